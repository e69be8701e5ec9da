/*
 * Pairs each asset category with its display text and finds the text for a category.
 */
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// The texts of the asset categories.
    /// </summary>
    public class AssetStringList : VStringList
    {
        public AssetStringList()
        {
            Add("Fixed assets", AssetEnum.AE_FIXED_ASSETS);
            Add("Current assets", AssetEnum.AE_CURRENT_ASSETS);
            Add("Cash and bank", AssetEnum.AE_CASH);
        }

        public string GetString(AssetEnum value)
        {
            // Each stored object is cast to AssetEnum and compared with value.
            int index = FindIndex(o => (AssetEnum)o == value);
            // An unlisted category gives an empty string.
            return index < 0 ? "" : Strings[index];
        }
    }
}
