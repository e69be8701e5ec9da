namespace PComponents
{
    /// <summary>
    /// The contacts of a personnel record (run by PersonnelGui.ContactListState).
    /// </summary>
    public class TPContactPanel : TPListPanel
    {
        public TPContactPanel()
        {
            AddColumn("Name", 160);
            AddColumn("Funktion", 120);
            AddColumn("Telefon", 110);
            AddColumn("E-Mail", 160);
            AddColumn("Bemerkung", 200);
        }
    }
}
