using System.Linq;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The financial years of an asset's company that have no performance units of the asset
    /// in the area yet (a new record may be made for them).
    /// </summary>
    public class FYsForNewPerformanceUnitsStringList : VBoStringList<FAFinancialYearShort>
    {
        public FYsForNewPerformanceUnitsStringList(FixedAssetShort asset, DepreciationAreaShort area, bool withEmpty)
        {
            FixedAsset fixedAsset = FixedAsset.GetFixedAsset(asset.ObjectID);
            var taken = DataStore.Current.Select<PerformanceUnits>(u => u.FixedAssetOid == asset.ObjectID && u.DepreciationAreaOid == area.ObjectID && u.FinancialYear != null)
                .Select(u => u.FinancialYear.ObjectID).ToList();
            Fill(FAFinancialYear.GetFAFinancialYears(fixedAsset.CompanyOid).Where(y => !taken.Contains(y.ObjectID)).Select(y => y.FAFinancialYearShort), y => y.Code, withEmpty);
        }

        public void Empty()
        {
            Clear();
        }

        public void AddVObject(string text, FAFinancialYearShort year)
        {
            Add(text, year);
        }
    }
}
