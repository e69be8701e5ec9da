/*
 * Pairs the two ReserveCreationEnum values, none and manual, with their display texts.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// Whether a reserve is created.
    /// </summary>
    public class ReserveCreationEnumStringList : VEnumStringList<ReserveCreationEnum>
    {
        public ReserveCreationEnumStringList()
        {
            Add("None", ReserveCreationEnum.NONE);
            Add("Manual", ReserveCreationEnum.MANUAL);
        }
    }
}
