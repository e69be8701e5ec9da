/*
 * Offers the four kinds of fixed asset for selection. Three are given as literal values, while the
 * movable kind uses the FixedAssetType constant, so only that entry follows the constant.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The kinds of assets.
    /// </summary>
    public class AssetTypeEnumStringList : VEnumStringList<int>
    {
        public AssetTypeEnumStringList()
        {
            Add("Intangible asset", 0);
            Add("Immovable asset", 1);
            Add("Movable asset", FixedAssetType.FA_TYPE_MOVEABLE);
            Add("Financial asset", 3);
        }
    }
}
