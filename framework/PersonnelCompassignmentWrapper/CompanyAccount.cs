using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// A bank account of a company (the payments to funds leave from it), valid in a period.
    /// Company accounts are kept by the company master data (outside the program's parts):
    /// they come from the data file.
    /// </summary>
    public class CompanyAccount : BusinessObject
    {
        public string OidPCompany { get; set; } = "";

        public string Description { get; set; } = "";

        public string Iban { get; set; } = "";

        public VDate ValidFrom { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate ValidUntil { get; set; } = new VDate(VDate.MAXDATE);

        public string GetDescription()
        {
            return Description ?? "";
        }

        /// <summary>
        /// The accounts of the company valid on some day from validFrom to validUntil, by
        /// description.
        /// </summary>
        public static List<CompanyAccount> GetCompanyAccounts(string oidPCompany, VDate validFrom, VDate validUntil)
        {
            return DataStore.Current.Select<CompanyAccount>(a => a.OidPCompany == oidPCompany
                    && (validUntil.IsEmpty() || a.ValidFrom.op_LessThanOrEqual(validUntil))
                    && (validFrom.IsEmpty() || a.ValidUntil.IsEmpty() || a.ValidUntil.op_GreaterThanOrEqual(validFrom)))
                .OrderBy(a => a.GetDescription()).ToList();
        }
    }
}
