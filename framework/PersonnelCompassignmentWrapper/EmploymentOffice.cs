using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// What the employment office knows a company by: its employer number (Betriebsnummer).
    /// </summary>
    public class EmploymentOffice : PData
    {
        public string EmployerNumber { get; set; } = "";

        public string GetEmployerNumber() { return Text(EmployerNumber); }
    }
}
