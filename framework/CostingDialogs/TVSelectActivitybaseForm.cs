using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// The choice of a costing quantity (activity base) of a company; quantities to ignore are
    /// not offered. QuantityUnitOid is the unit the chosen quantities must have (empty: any).
    /// </summary>
    public class TVSelectActivitybaseForm : TVSelectListForm
    {
        private List<CostingQuantityShort> mIgnored = new List<CostingQuantityShort>();
        private List<CostingQuantityShort> mSelected = new List<CostingQuantityShort>();

        public string QuantityUnitOid { get; set; } = "";

        public void SetQuantitiesToIgnore(List<CostingQuantityShort> quantities)
        {
            mIgnored = quantities == null ? new List<CostingQuantityShort>() : new List<CostingQuantityShort>(quantities);
        }

        /// <summary>
        /// Lets the user choose among the company's quantities (mustShow: even when only one is
        /// left, which is otherwise taken without asking).
        /// </summary>
        public DialogResult ShowForm(bool multiSelect, string oidCompany, bool onlyWithUnit, bool mustShow)
        {
            mSelected = new List<CostingQuantityShort>();
            List<CostingQuantityShort> offered = CostingQuantityShort.GetCostingQuantityShorts(oidCompany)
                .Where(q => !mIgnored.Any(i => i.ObjectID == q.ObjectID)).ToList();
            if (!mustShow && offered.Count == 1)
            {
                mSelected.Add(offered[0]);
                return DialogResult.OK;
            }
            int index = ChooseRow("Quantities", new[] { "Code", "Unit" },
                offered.Select(q => new[] { q.Code, (DataStore.Current.Get<QuantityUnit>(q.OidQuantityUnit) ?? new QuantityUnit()).Code ?? "" }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected.Add(offered[index]);
            return DialogResult.OK;
        }

        /// <summary>
        /// Copies of the chosen quantities; with checkUnit null when they do not all have the
        /// unit QuantityUnitOid (or, without one, the same unit).
        /// </summary>
        public List<CostingQuantityShort> GetSelectedActivitybases(bool checkUnit)
        {
            string unit = string.IsNullOrEmpty(QuantityUnitOid) ? mSelected.Select(q => q.OidQuantityUnit).FirstOrDefault() : QuantityUnitOid;
            if (checkUnit && mSelected.Any(q => q.OidQuantityUnit != unit))
                return null;
            return mSelected.Select(q => new CostingQuantityShort(q)).ToList();
        }
    }
}
