using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// The foundation data of a company for the payroll (name, address, communication),
    /// time-dependent; its ObjectID is the company's. Kept by the company master data outside
    /// the program's parts: they come from the data file.
    /// </summary>
    public class CCompanyFoundation : PHistoryObject<CCompanyFoundation, CCompanyRoot, CompanyFoundation>
    {
        public CCompanyFoundation()
        {
        }

        public CCompanyFoundation(CCompanyFoundation other)
        {
            Assign(other);
        }

        public CompanyFoundation GetCompanyFoundation()
        {
            return GetHistory();
        }

        /// <summary>
        /// The companies' foundation data valid today, by description.
        /// </summary>
        public static List<CCompanyFoundation> GetActiveCCompanyFoundations()
        {
            return Active(null).OrderBy(c => c.GetCompanyFoundation().GetFoundation().GetLongDescription(), StringComparer.CurrentCulture).ToList();
        }
    }
}
