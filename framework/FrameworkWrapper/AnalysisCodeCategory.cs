using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>
    /// The analysis code tables that apply to a category in a company, in their order.
    /// </summary>
    public class AnalysisCodeCategory : BusinessObject
    {
        public string OidCompany { get; set; }

        public AnalysisCodeCategoryEnum Category { get; set; }

        public List<CodeCategoryRelation> CodeCategoryRelations { get; set; } = new List<CodeCategoryRelation>();

        /// <summary>
        /// The category of the company; a company that has not set it up gets one without
        /// tables.
        /// </summary>
        public static AnalysisCodeCategory GetAnalysisCodeCategory(CompanyShort company, AnalysisCodeCategoryEnum category)
        {
            string oidCompany = company == null ? null : company.ObjectID;
            return DataStore.Current.Select<AnalysisCodeCategory>(c => c.OidCompany == oidCompany && c.Category == category).FirstOrDefault()
                ?? new AnalysisCodeCategory { OidCompany = oidCompany, Category = category };
        }

        /// <summary>
        /// The tables of the category, in the order of its relations.
        /// </summary>
        public List<AnalysisCodeTable> GetAnalysisCodeTables()
        {
            return CodeCategoryRelations.Select(r => r.GetAnalysisCodeTable()).ToList();
        }
    }
}
