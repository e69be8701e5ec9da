using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// A company's data for the employment office (its employer number, Betriebsnummer),
    /// time-dependent; its ObjectID is the company's. Kept by the company master data outside
    /// the program's parts: they come from the data file.
    /// </summary>
    public class CCompanyEmploymentOffice : PHistoryObject<CCompanyEmploymentOffice, CCompanyRoot, CompanyEmploymentOffice>
    {
        public static CCompanyEmploymentOffice GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "CCompanyEmploymentOffice");
        }

        /// <summary>
        /// The companies' employment office data valid at date.
        /// </summary>
        public static List<CCompanyEmploymentOffice> GetEmploymentOfficesAt(VDate date)
        {
            return Active(null).Select(o => GetObjectFromObjectId(o.ObjectID, null, date)).ToList();
        }
    }
}
