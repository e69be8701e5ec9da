using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// The search of a company's customers by the beginning of their code: a single fitting
    /// customer is taken without asking unless forced. The customer taken last stays selected.
    /// </summary>
    public class TVSelectCustomerForm : TVSelectListForm
    {
        private KoreCustomerShort mSelected;

        public DialogResult ShowForm(KoreCustomerFilter filter, CompanyShort company, bool forced)
        {
            List<KoreCustomerShort> found = KoreCustomerShort.GetKoreCustomers(filter);
            if (found.Count == 0)
                found = KoreCustomerShort.GetKoreCustomers(new KoreCustomerFilter { OidFirma = filter.OidFirma });
            else if (!forced && found.Count == 1)
            {
                mSelected = found[0];
                return DialogResult.OK;
            }
            int index = ChooseRow("Customers of " + company, new[] { "Code", "Name" }, found.Select(c => new[] { c.Code, c.Description }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected = found[index];
            return DialogResult.OK;
        }

        /// <summary>
        /// The customer taken last, or null.
        /// </summary>
        public KoreCustomerShort GetSelectedCustomer()
        {
            return mSelected;
        }
    }
}
