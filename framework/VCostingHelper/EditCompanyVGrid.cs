using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using VarCom10;

namespace VCostingHelper
{
    /// <summary>
    /// The companies consolidated into the document's company whose postings a report adds; the
    /// grid is active only for a consolidation company.
    /// </summary>
    public class EditCompanyVGrid : EditItemsVGrid<CompanyShort>
    {
        private string mOidCompany;

        public EditCompanyVGrid(VGrid grid, string oidCompany, TTntStringList messages)
            : base(grid, messages)
        {
            mOidCompany = oidCompany;
        }

        public void SetCompany(string oidCompany)
        {
            if (oidCompany != mOidCompany)
                DeleteAll();
            mOidCompany = oidCompany;
        }

        /// <summary>
        /// Whether other companies are consolidated into the company.
        /// </summary>
        public bool IsActive()
        {
            return GetChoices().Any();
        }

        protected override IEnumerable<KeyValuePair<string, CompanyShort>> GetChoices()
        {
            return CompanyShort.GetCompanies().Where(c => c.OidConsolidationCompany == mOidCompany && c.ObjectID != mOidCompany)
                .Select(c => new KeyValuePair<string, CompanyShort>(c.ToString(), c));
        }

        protected override string GetText(CompanyShort item)
        {
            return item.ToString();
        }
    }
}
