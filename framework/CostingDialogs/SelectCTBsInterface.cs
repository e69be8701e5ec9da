using System.Collections.Generic;
using BasicCostingWrapper;

namespace CostingDialogs
{
    /// <summary>
    /// What a TVSelectCostTypeBaseForm asks of its owner: fill the dialog's grid with the cost
    /// types that may still be chosen (for a search code), and give them in the grid's order.
    /// </summary>
    public interface SelectCTBsInterface
    {
        void FillUnassignedCTBs(TVSelectCostTypeBaseForm form, string searchCode);

        List<CostTypeBaseShort> GetUnselectedCTBs();
    }
}
