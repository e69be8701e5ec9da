using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace VCostingHelper
{
    /// <summary>
    /// The customers (their codes) a report on cost units is restricted to.
    /// </summary>
    public class EditDebitorVGrid : EditItemsVGrid<string>
    {
        private CompanyShort mCompany;

        public EditDebitorVGrid(VGrid grid, CompanyShort company)
            : base(grid, null)
        {
            mCompany = company;
            Initialize();
        }

        /// <summary>
        /// Another company: its customers are offered, those chosen before are dropped.
        /// </summary>
        public void SetCompany(CompanyShort company)
        {
            if (mCompany == null || company == null || mCompany.ObjectID != company.ObjectID)
                DeleteAll();
            mCompany = company;
            Initialize();
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetChoices()
        {
            return KoreCustomerShort.GetKoreCustomers(new KoreCustomerFilter { OidFirma = mCompany == null ? null : mCompany.ObjectID })
                .Select(c => new KeyValuePair<string, string>(c.Code + " " + c.Description, c.Code));
        }
    }
}
