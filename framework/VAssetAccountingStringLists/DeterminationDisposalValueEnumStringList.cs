/*
 * Pairs the four DeterminationDisposalValueEnum values with texts for a partial disposal. PARTIAL
 * is shown as By percent, so the text and the member name differ.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// How the value of a partial disposal is determined.
    /// </summary>
    public class DeterminationDisposalValueEnumStringList : VEnumStringList<DeterminationDisposalValueEnum>
    {
        public DeterminationDisposalValueEnumStringList()
        {
            Add("Manual", DeterminationDisposalValueEnum.MANUAL);
            Add("Both manual", DeterminationDisposalValueEnum.BOTH_MANUAL);
            Add("By percent", DeterminationDisposalValueEnum.PARTIAL);
            Add("By quantity", DeterminationDisposalValueEnum.QUANTITY);
        }
    }
}
