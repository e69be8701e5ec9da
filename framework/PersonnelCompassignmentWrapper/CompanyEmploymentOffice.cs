using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// A company's data for the employment office (one version).
    /// </summary>
    public class CompanyEmploymentOffice : PData
    {
        public EmploymentOffice GeneralEmploymentOffice { get; set; } = new EmploymentOffice();

        public EmploymentOffice GetGeneralEmploymentOffice() { return GeneralEmploymentOffice ?? new EmploymentOffice(); }
    }
}
