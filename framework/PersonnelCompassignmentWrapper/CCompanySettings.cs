using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// The payroll settings of a company, time-dependent; its ObjectID is the company's. Kept by
    /// the company master data outside the program's parts: they come from the data file.
    /// </summary>
    public class CCompanySettings : PHistoryObject<CCompanySettings, PCompany, CompanySettings>
    {
        public string GetObjectid()
        {
            return ObjectID ?? "";
        }

        public PCompany GetPCompany()
        {
            return GetRoot();
        }

        public CompanySettings GetCompanySettings()
        {
            return GetHistory();
        }

        /// <summary>
        /// The settings of the company valid at validTimePoint as known at effectiveTimePoint;
        /// a VException when the company has none.
        /// </summary>
        public static CCompanySettings GetObjectFromObjectId(string oidCompany, VDate effectiveTimePoint, VDate validTimePoint)
        {
            if (string.IsNullOrEmpty(oidCompany))
                throw new VException("CCompanySettings", "Es ist keine Firma gewählt.", 0);
            return GetAt(oidCompany, effectiveTimePoint, validTimePoint, "CCompanySettings");
        }
    }
}
