/*
 * Pairs the eight StatusEnum values with texts for the states an asset can have in a depreciation
 * area. They start with active and under construction and end with retired.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The states of an asset in a depreciation area.
    /// </summary>
    public class StatusEnumStringList : VEnumStringList<StatusEnum>
    {
        public StatusEnumStringList()
        {
            Add("Active", StatusEnum.ACTIVE);
            Add("Under construction", StatusEnum.UNDERCONSTRUCTION);
            Add("No depreciation", StatusEnum.NO_DEPRECIATIONS);
            Add("Not depreciable", StatusEnum.NonDepreciable);
            Add("Inactive", StatusEnum.INACTIVE);
            Add("Altered", StatusEnum.ALTERED);
            Add("New depreciation demand", StatusEnum.NEW_DEMAND_DEPR);
            Add("Retired", StatusEnum.RETIRED);
        }
    }
}
