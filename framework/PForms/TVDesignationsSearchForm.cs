namespace PForms
{
    /// <summary>
    /// Searches a designation (Bezeichnung) of the personnel master data.
    /// </summary>
    public class TVDesignationsSearchForm : TVSearchForm
    {
        public TVDesignationsSearchForm()
        {
            Text = "Bezeichnung suchen";
        }
    }
}
