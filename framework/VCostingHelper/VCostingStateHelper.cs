using System;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;

namespace VCostingHelper
{
    /// <summary>
    /// What the costing states keep of their company: the company itself, its costing setup, its
    /// default hierarchies, its base currency, and a date with its costing year.
    /// </summary>
    public class VCostingStateHelper : IDisposable
    {
        private CompanyShort mCompany;
        private DateTime mDate = DateTime.Today;

        /// <summary>
        /// Whether company is another one than the helper's (or the helper has none yet).
        /// </summary>
        public bool CheckCompany(CompanyShort company)
        {
            return company != null && (mCompany == null || mCompany.ObjectID != company.ObjectID);
        }

        public void SetCompanyShort(CompanyShort company)
        {
            mCompany = company == null ? null : new CompanyShort(company);
        }

        public CompanyShort GetCompanyShort()
        {
            return mCompany;
        }

        public CompanyShort GetCompany()
        {
            return mCompany;
        }

        private string OidCompany
        {
            get { return mCompany == null ? null : mCompany.ObjectID; }
        }

        /// <summary>
        /// The costing setup of the company for the year of the helper's date.
        /// </summary>
        public CostingSetup GetCostingSetup()
        {
            return CostingSetup.GetCostingSetup(OidCompany, GetCostingYear().ObjectID);
        }

        /// <summary>
        /// The company's default hierarchy of the type (else its first one); UNDEFINED asks for
        /// any type and may find none (null). A company without a hierarchy of the type throws.
        /// </summary>
        public CostingHierarchy GetDefaultHierarchy(HierarchyTypeEnum type)
        {
            var hierarchies = DataStore.Current.Select<CostingHierarchy>(h => h.OidCompany == OidCompany && (type == HierarchyTypeEnum.UNDEFINED || h.HierarchyType == type))
                .OrderBy(h => h.Code, StringComparer.Ordinal).ToList();
            CostingHierarchy hierarchy = hierarchies.FirstOrDefault(h => h.IsDefault) ?? hierarchies.FirstOrDefault();
            if (hierarchy == null && type != HierarchyTypeEnum.UNDEFINED)
                throw new VException("VCostingStateHelper", "The company has no hierarchy of the kind " + type + ".", 0);
            return hierarchy;
        }

        public VCurrency GetBaseCurrency()
        {
            return new VCurrency(GetCostingSetup().BaseCurrency ?? new VCurrency());
        }

        public void SetDate(VDate date)
        {
            mDate = date == null || date.IsEmpty() ? DateTime.Today : date.GetDate();
        }

        /// <summary>
        /// The company's costing year that holds the helper's date (an empty one when none).
        /// </summary>
        public CostingYear GetCostingYear()
        {
            return CostingYear.GetCostingYearForDate(mCompany, mDate);
        }

        public void Dispose()
        {
        }
    }
}
