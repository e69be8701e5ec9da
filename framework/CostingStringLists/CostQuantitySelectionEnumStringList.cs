/*
 * Pairs the two CostQuantitySelectionEnum values with display texts. NO_QUANTITIES is added first,
 * so it heads the list.
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// Which quantities a report prints.
    /// </summary>
    public class CostQuantitySelectionEnumStringList : VEnumStringList<CostQuantitySelectionEnum>
    {
        public CostQuantitySelectionEnumStringList()
        {
            Add("No quantities", CostQuantitySelectionEnum.NO_QUANTITIES);
            Add("Costing quantities", CostQuantitySelectionEnum.COSTING_QUANTITIES);
        }
    }
}
