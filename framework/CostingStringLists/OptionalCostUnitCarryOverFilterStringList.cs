using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// Which cost units a search takes by their optional carry-over.
    /// </summary>
    public class OptionalCostUnitCarryOverFilterStringList : VEnumStringList<OptionalCostUnitCarryOverFilterEnum>
    {
        public OptionalCostUnitCarryOverFilterStringList()
        {
            Add("All", OptionalCostUnitCarryOverFilterEnum.All);
            Add("With carry-over", OptionalCostUnitCarryOverFilterEnum.With);
            Add("Without carry-over", OptionalCostUnitCarryOverFilterEnum.Without);
        }
    }
}
