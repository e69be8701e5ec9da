/*
 * Maps a note's date, subject and text to grid columns 0 to 2 for the panel list base, which
 * copies items in and out and writes each edited cell back through FromGrid.
 */
using System;
using System.Globalization;
using BaseWrapper;
using PComponents;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// The notes of a personnel record in a TPNotePanel; a new note is dated today.
    /// </summary>
    public class NoteListState : PPanelListState<Note>
    {
        public NoteListState(TPNotePanel panel, VDocumentController controller, VState owner)
            : base(panel, controller, owner)
        {
        }

        public override string GetId()
        {
            return "NoteListState";
        }

        protected override void ToGrid(Note item, int row)
        {
            // A note without a date gets today's date when it is first shown, so a row added with
            // New is dated; this changes the item itself, not only the cell.
            if (item.GetDate().IsEmpty())
                item.SetDate(new VDate(DateTime.Today));
            mGrid.SetCellValue(0, row, item.GetDate().ToString());
            mGrid.SetCellValue(1, row, item.GetSubject());
            mGrid.SetCellValue(2, row, item.GetText());
        }

        protected override void FromGrid(Note item, int col, string value)
        {
            DateTime date;
            switch (col)
            {
                case 0:
                    // The date is parsed with the current culture; text that does not parse leaves
                    // the old date in place.
                    if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                        item.SetDate(new VDate(date));
                    break;
                case 1: item.SetSubject(value); break;
                case 2: item.SetText(value); break;
            }
        }

        protected override bool IsEmpty(Note item)
        {
            // The date is left out here because a shown row always has one, so a note with only a
            // date counts as empty and GetmBos drops it.
            return (item.GetSubject() + item.GetText()).Trim().Length == 0;
        }
    }
}
