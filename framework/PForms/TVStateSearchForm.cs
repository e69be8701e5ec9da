namespace PForms
{
    /// <summary>
    /// Searches a federal state. Only created and handed out by the hire's controller here: no
    /// part searches with it.
    /// </summary>
    public class TVStateSearchForm : TVSearchForm
    {
        public TVStateSearchForm()
        {
            Text = "Bundesland suchen";
        }
    }
}
