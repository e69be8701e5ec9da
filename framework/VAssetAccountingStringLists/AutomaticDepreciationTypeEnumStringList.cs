/*
 * Pairs the three origins of a posted depreciation with their display texts, added in the order
 * automatic, manual, correction.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// How a posted depreciation came about.
    /// </summary>
    public class AutomaticDepreciationTypeEnumStringList : VEnumStringList<AutomaticDepreciationTypeEnum>
    {
        public AutomaticDepreciationTypeEnumStringList()
        {
            Add("Automatic", AutomaticDepreciationTypeEnum.Automatic);
            Add("Manual", AutomaticDepreciationTypeEnum.Manual);
            Add("Correction", AutomaticDepreciationTypeEnum.Correction);
        }
    }
}
