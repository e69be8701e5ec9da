using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// A company (client) of the program, as the documents select it.
    /// </summary>
    public class CompanyShort : BusinessObject
    {
        public string Code { get; set; }

        public string ShortName { get; set; }

        public Language Language { get; set; }

        /// <summary>
        /// The country whose rules the company keeps its books by.
        /// </summary>
        public JurisdictionEnum Jurisdiction { get; set; }

        /// <summary>
        /// The consolidation (group) company this company belongs to, or empty.
        /// </summary>
        public string OidConsolidationCompany { get; set; }

        public CompanyShort()
        {
        }

        public CompanyShort(CompanyShort other)
        {
            DataStore.CopyInto(other, this);
        }

        public bool IsEqual(CompanyShort other)
        {
            return other != null && other.ObjectID == ObjectID;
        }

        /// <summary>
        /// All companies, by code.
        /// </summary>
        public static List<CompanyShort> GetCompanies()
        {
            List<CompanyShort> companies = DataStore.Current.Select<CompanyShort>();
            companies.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return companies;
        }

        public override string ToString()
        {
            return Code + " " + ShortName;
        }
    }
}
