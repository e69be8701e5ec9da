/*
 * Maps a contact's five text fields to grid columns 0 to 4 for the panel list base. The base
 * copies items in and out, writes each edited cell back through FromGrid and marks the owner
 * changed.
 */
using PComponents;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// The contacts of a personnel record in a TPContactPanel.
    /// </summary>
    public class ContactListState : PPanelListState<Contact>
    {
        public ContactListState(TPContactPanel panel, VDocumentController controller, VState owner)
            : base(panel, controller, owner)
        {
        }

        public override string GetId()
        {
            return "ContactListState";
        }

        /// <summary>
        /// The column order here must match the switch in FromGrid, or edits land in the wrong
        /// field.
        /// </summary>
        protected override void ToGrid(Contact item, int row)
        {
            mGrid.SetCellValue(0, row, item.GetName());
            mGrid.SetCellValue(1, row, item.GetFunction());
            mGrid.SetCellValue(2, row, item.GetTelephoneNumber());
            mGrid.SetCellValue(3, row, item.GetEmailAddress());
            mGrid.SetCellValue(4, row, item.GetRemark());
        }

        protected override void FromGrid(Contact item, int col, string value)
        {
            // A column outside 0 to 4 changes nothing.
            switch (col)
            {
                case 0: item.SetName(value); break;
                case 1: item.SetFunction(value); break;
                case 2: item.SetTelephoneNumber(value); break;
                case 3: item.SetEmailAddress(value); break;
                case 4: item.SetRemark(value); break;
            }
        }

        protected override bool IsEmpty(Contact item)
        {
            // A row counts as empty only when all five fields together trim to nothing, e.g. a
            // name of spaces and nothing else; GetmBos then drops it.
            return (item.GetName() + item.GetFunction() + item.GetTelephoneNumber() + item.GetEmailAddress() + item.GetRemark()).Trim().Length == 0;
        }
    }
}
