using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The report schemes of a company by name; withEmpty puts an empty entry (no scheme)
    /// first.
    /// </summary>
    public class CostingReportFormStringList : VStringList
    {
        private readonly CompanyShort mCompany;
        private readonly bool mWithEmpty;

        public CostingReportFormStringList(CompanyShort company, bool withEmpty)
        {
            mCompany = company;
            mWithEmpty = withEmpty;
            Fill();
        }

        /// <summary>
        /// Reads the company's schemes anew.
        /// </summary>
        public override void Reload()
        {
            Clear();
            Fill();
        }

        private void Fill()
        {
            CompanyShort company = mCompany;
            if (mWithEmpty)
                Add("", new CostingReportFormShort());
            foreach (CostingReportFormShort form in CostingReportFormShort.GetCostingReportFormShorts(company == null ? null : company.ObjectID))
                Add(form.ReportName, form);
        }

        public CostingReportFormShort GetObject(ref int index)
        {
            return (CostingReportFormShort)GetObjectAt(index);
        }

        /// <summary>
        /// The index of the scheme; an unknown or empty oid throws.
        /// </summary>
        public int GetIndexByOid(string oid)
        {
            int index = string.IsNullOrEmpty(oid) ? -1 : FindIndex(o => ((CostingReportFormShort)o).ObjectID == oid);
            if (index < 0)
                throw new VException("CostingReportFormStringList", "The report scheme is not in the list.", 0);
            return index;
        }
    }
}
