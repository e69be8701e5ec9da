/*
 * Lists the depreciation areas of one asset whose group area has a performance depreciation
 * method. Each area is shown by its code and name joined with a space, so code 10 and name Tax
 * give "10 Tax".
 */
using System.Linq;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The depreciation areas in which an asset is depreciated by performance units.
    /// </summary>
    public class DeprAreaWithUnitDepreciationStringList : VBoStringList<DepreciationArea>
    {
        public DeprAreaWithUnitDepreciationStringList(FixedAssetShort asset, bool withEmpty)
        {
            FixedAsset fixedAsset = FixedAsset.GetFixedAsset(asset.ObjectID);
            // The type pattern also fails when the lookup returns null, so areas whose method
            // cannot be found are dropped; so are areas whose DepreciationArea lookup gives null.
            var areas = fixedAsset.FixedAssetData.FixedAssetAreasList
                .Where(a => a.FixedAssetGroupArea.HasDepreciationMethod && DataStore.Current.Get<CalculationMethod>(a.FixedAssetGroupArea.DepreciationMethodOid) is CalculationMethod m && m.DepreciationType == DepreciationTypeEnum.Performance)
                .Select(a => DataStore.Current.Get<DepreciationArea>(a.FixedAssetGroupArea.DepreciationAreaOid)).Where(a => a != null);
            Fill(areas, a => a.Code + " " + a.Name, withEmpty);
        }
    }
}
