/*
 * Offers the two period lengths of a depreciation preview, yearly and monthly, as display texts
 * paired with their PreviewVersionEnum values.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The periods of a depreciation preview.
    /// </summary>
    public class PreviewVersionEnumStringList : VEnumStringList<PreviewVersionEnum>
    {
        public PreviewVersionEnumStringList()
        {
            Add("Yearly", PreviewVersionEnum.Yearly);
            Add("Monthly", PreviewVersionEnum.Monthly);
        }
    }
}
