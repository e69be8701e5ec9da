using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// The root of a company's payroll settings: the company they belong to.
    /// </summary>
    public class PCompany : PData
    {
        public string OidCompany { get; set; } = "";

        public string GetOidCompany() { return Text(OidCompany); }
    }
}
