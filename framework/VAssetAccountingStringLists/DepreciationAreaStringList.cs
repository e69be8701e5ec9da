using System.Linq;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The depreciation areas of a company (withEmpty: an empty entry first; onlyActive is the
    /// callers' wish to see the areas in use: all stored areas are in use).
    /// </summary>
    public class DepreciationAreaStringList : VBoStringList<DepreciationArea>
    {
        public DepreciationAreaStringList(CompanyShort company, bool withEmpty, bool onlyActive)
        {
            Fill(DepreciationArea.GetDepreciationAreas(company == null ? null : company.ObjectID), a => a.Code + " " + a.Name, withEmpty);
        }

        /// <summary>
        /// The area of the balance sheet; a VException when the company has none.
        /// </summary>
        public DepreciationArea GetAreaBalanceSheet()
        {
            DepreciationArea area = Objects.OfType<DepreciationArea>().FirstOrDefault(a => a.BelongsToBalanceSheet);
            if (area == null)
                throw new VException("AssetAccounting", "The company has no depreciation area for the balance sheet.", 0);
            return area;
        }

        public int GetIndexShort(DepreciationAreaShort area)
        {
            return GetIndex(area);
        }
    }
}
