using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// How a manual depreciation is spread over the periods.
    /// </summary>
    public class DepreciationAllocationEnumStringList : VEnumStringList<DepreciationAllocationEnum>
    {
        public DepreciationAllocationEnumStringList()
        {
            Add("Evenly", DepreciationAllocationEnum.StraightLine);
            Add("Per period", DepreciationAllocationEnum.Individual);
        }
    }
}
