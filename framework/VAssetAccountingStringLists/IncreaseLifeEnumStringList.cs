/*
 * Pairs each text shown to the user with its IncreaseLifeEnum value, giving a choice list of the
 * three ways a posting may treat an asset's useful life.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// How a posting changes the useful life.
    /// </summary>
    public class IncreaseLifeEnumStringList : VEnumStringList<IncreaseLifeEnum>
    {
        public IncreaseLifeEnumStringList()
        {
            Add("No change", IncreaseLifeEnum.NONE);
            Add("Add to the life", IncreaseLifeEnum.ADD);
            Add("New residual life", IncreaseLifeEnum.REM_LIFE);
        }
    }
}
