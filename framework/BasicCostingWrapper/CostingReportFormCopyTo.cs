using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// Copies a report scheme to a company (the same or another) under a new name, with the
    /// target company's cost type hierarchy. With TakeoverCostTypeAssociation the positions keep
    /// their cost types: those of the target company with the same codes, assigned in the target
    /// hierarchy; without, the positions are copied without cost types. Quantities, overhead and
    /// cost rates are taken over where the target company has them under the same code.
    /// </summary>
    public class CostingReportFormCopyTo
    {
        public string OidTargetCompany { get; set; }

        public string TargetReportName { get; set; } = "";

        public CostingHierarchy TargetChartOfCostTypes { get; set; }

        public bool TakeoverCostTypeAssociation { get; set; }

        /// <summary>
        /// Stores the copy of form (of company oidCompany); the language and the time are those of
        /// the request. The copy is checked and stored like any scheme.
        /// </summary>
        public CostingReportForm CopyCostingReportForm(string oidCompany, CostingReportForm form, string oidLanguage, string time)
        {
            CompanyShort target = DataStore.Current.Get<CompanyShort>(OidTargetCompany);
            if (target == null)
                throw new VException("CostingReportFormCopyTo", "The target company does not exist.", 1);
            if (TargetChartOfCostTypes == null)
                throw new VException("CostingReportFormCopyTo", "The copy needs a cost type hierarchy of the target company.", 2);
            bool sameCompany = oidCompany == OidTargetCompany;
            Dictionary<string, CostTypeBaseShort> costTypes = CostTypeBaseShort.GetCostTypeBaseShorts(new CostTypeBaseFilter { OidCompany = OidTargetCompany })
                .GroupBy(c => c.Code).ToDictionary(g => g.Key, g => g.First());
            Dictionary<string, CostingQuantityShort> quantities = CostingQuantityShort.GetCostingQuantityShorts(OidTargetCompany)
                .GroupBy(q => q.Code).ToDictionary(g => g.Key, g => g.First());

            CostingReportForm copy = new CostingReportForm(form);
            copy.ObjectID = null;
            CostingReportFormShort header = copy.CostingReportFormShort;
            header.ObjectID = null;
            header.ReportName = TargetReportName;
            copy.CostingReportFormShort = header;
            copy.CostTypeHierarchies = new List<CostingHierarchy> { TargetChartOfCostTypes };

            List<CostingReportFormRow> rows = copy.ReportRows;
            foreach (CostingReportFormRow reportRow in rows)
            {
                FormRow row = reportRow.Row;
                List<CostTypeBaseShort> rowCostTypes = row.GetCostTypesForHierarchy(null, true);
                row.DetailCostTypes = new List<CostingReportFormRowCostType>();
                if (TakeoverCostTypeAssociation)
                {
                    List<CostTypeBaseShort> mapped = sameCompany ? rowCostTypes
                        : rowCostTypes.Where(c => costTypes.ContainsKey(c.Code)).Select(c => costTypes[c.Code]).ToList();
                    row.SetCostTypesForHierarchy(TargetChartOfCostTypes, mapped.GroupBy(c => c.ObjectID).Select(g => g.First()).ToList());
                }
                if (!sameCompany)
                {
                    row.CostingQuantities = row.CostingQuantities.Where(q => quantities.ContainsKey(q.Code)).Select(q => quantities[q.Code]).ToList();
                    row.OidOverheadrate = SameCode<OverheadRate>(row.OidOverheadrate, r => r.Code, r => r.OidCompany);
                    row.OidCostrate = SameCode<CostRate>(row.OidCostrate, r => r.Code, r => r.OidCompany);
                }
                reportRow.Row = row;
            }
            copy.ReportRows = rows;
            copy.Commit(target);
            return copy;
        }

        /// <summary>
        /// The object of the target company with the code of the object oid, or empty.
        /// </summary>
        private string SameCode<T>(string oid, System.Func<T, string> code, System.Func<T, string> company) where T : BusinessObject
        {
            T source = DataStore.Current.Get<T>(oid);
            if (source == null)
                return "";
            T target = DataStore.Current.Select<T>(t => company(t) == OidTargetCompany && code(t) == code(source)).FirstOrDefault();
            return target == null ? "" : target.ObjectID;
        }
    }
}
