namespace PForms
{
    /// <summary>
    /// The search dialog of the user-defined value types; the documents that hold it create
    /// and release it, none shows it.
    /// </summary>
    public class TVValueTypeUserSearchForm : TVSearchForm
    {
        public TVValueTypeUserSearchForm()
        {
            Text = "Wertart suchen";
        }
    }
}
