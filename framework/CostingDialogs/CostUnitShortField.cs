using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// The code of a cost unit of the document's company: a typed code is looked up when the
    /// user leaves the field, the button searches.
    /// </summary>
    public class CostUnitShortField : TVEditPanel
    {
        private readonly CostUnitSearch mSearch = new CostUnitSearch();
        private CompanyShort mCompany;
        private CostUnitShort mCostUnit;

        public void SetCompanyShort(CompanyShort company, VDocumentController controller)
        {
            mCompany = company;
        }

        /// <summary>
        /// The cost unit taken (an empty one when none).
        /// </summary>
        public CostUnitShort GetCostUnitShort()
        {
            return mCostUnit == null ? new CostUnitShort() : new CostUnitShort(mCostUnit);
        }

        /// <summary>
        /// Shows the cost unit (an empty one clears the field).
        /// </summary>
        public void SetCostUnitShort(CostUnitShort costUnit)
        {
            mCostUnit = costUnit == null || costUnit.IsNew() ? null : new CostUnitShort(costUnit);
            Text = mCostUnit == null ? "" : mCostUnit.Code;
        }

        protected override void PanelExited()
        {
            base.PanelExited();
            if (IsChanged())
                Search(false);
        }

        protected override void ButtonClicked()
        {
            base.ButtonClicked();
            Search(true);
        }

        /// <summary>
        /// A cost unit with exactly the typed code is taken without asking (unless forced),
        /// otherwise the user chooses among those whose code starts with it.
        /// </summary>
        private void Search(bool forced)
        {
            string code = forced ? "" : Text;
            if (!forced && string.IsNullOrEmpty(code))
            {
                SetCostUnitShort(null);
                return;
            }
            List<CostUnitShort> found = CostUnitShort.GetCostUnitShorts(mCompany == null ? null : mCompany.ObjectID)
                .Where(u => u.Code.StartsWith(code, System.StringComparison.OrdinalIgnoreCase)).ToList();
            CostUnitShort exact = found.FirstOrDefault(u => u.Code == code);
            CostUnitShort chosen = !forced && exact != null ? exact : mSearch.Choose(found);
            if (chosen != null)
                SetCostUnitShort(chosen);
            else
                Text = mCostUnit == null ? "" : mCostUnit.Code;
        }

        /// <summary>
        /// The list the user chooses a cost unit from.
        /// </summary>
        private sealed class CostUnitSearch : TVSelectListForm
        {
            public CostUnitShort Choose(List<CostUnitShort> costUnits)
            {
                int index = ChooseRow("Cost units", new[] { "Code", "Description" },
                    costUnits.Select(u => new[] { u.Code, u.Description.GetString() }).ToList());
                return index < 0 ? null : costUnits[index];
            }
        }
    }
}
