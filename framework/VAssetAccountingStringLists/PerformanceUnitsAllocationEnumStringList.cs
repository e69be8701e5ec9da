using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// How the performance units of a year are spread over its months.
    /// </summary>
    public class PerformanceUnitsAllocationEnumStringList : VEnumStringList<PerformanceUnitsAllocationEnum>
    {
        public PerformanceUnitsAllocationEnumStringList()
        {
            Add("By Units", PerformanceUnitsAllocationEnum.ByUnits);
            Add("By Percent", PerformanceUnitsAllocationEnum.ByPercent);
            Add("Manual", PerformanceUnitsAllocationEnum.Manual);
        }
    }
}
