namespace PComponents
{
    /// <summary>
    /// The notes of a personnel record (run by PersonnelGui.NoteListState).
    /// </summary>
    public class TPNotePanel : TPListPanel
    {
        public TPNotePanel()
        {
            AddColumn("Datum", 80);
            AddColumn("Betreff", 180);
            AddColumn("Notiz", 420);
        }
    }
}
