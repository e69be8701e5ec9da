namespace PForms
{
    /// <summary>
    /// Searches a postal code and its town. Only created and handed out by the hire's controller here: no
    /// part searches with it.
    /// </summary>
    public class TVPostalCodeSearchForm : TVSearchForm
    {
        public TVPostalCodeSearchForm()
        {
            Text = "Postleitzahl suchen";
        }
    }
}
