namespace PForms
{
    /// <summary>
    /// Searches an employee of the data taken over from a former payroll (migration). Only created and handed out by the hire's controller here: no
    /// part searches with it.
    /// </summary>
    public class TVMigrationEmployeeSearchForm : TVSearchForm
    {
        public TVMigrationEmployeeSearchForm()
        {
            Text = "Mitarbeiter der Datenübernahme suchen";
        }
    }
}
