using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The areas a value column adds up.
    /// </summary>
    public class AreaTypeStringList : VEnumStringList<CostingAreaTypeEnum>
    {
        public AreaTypeStringList()
        {
            Add("Actual", CostingAreaTypeEnum.ACTUAL);
            Add("Plan", CostingAreaTypeEnum.PLAN);
            Add("Costing measure", CostingAreaTypeEnum.COSTING_MEASURE);
        }
    }
}
