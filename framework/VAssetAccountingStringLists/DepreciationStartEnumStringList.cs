/*
 * Pairs the eight DepreciationStartEnum values with texts for choosing when an asset's
 * depreciation starts. Most entries name a fixed point, such as the law, a month, the half-year or
 * the financial year. The last entry takes a date the user gives.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// When depreciation starts.
    /// </summary>
    public class DepreciationStartEnumStringList : VEnumStringList<DepreciationStartEnum>
    {
        public DepreciationStartEnumStringList()
        {
            Add("As the law says", DepreciationStartEnum.LEGAL);
            Add("Start of month", DepreciationStartEnum.MonthStart);
            Add("Start of next month", DepreciationStartEnum.NextMonthStart);
            Add("Half-year rule", DepreciationStartEnum.HalfYear);
            Add("Start of financial year", DepreciationStartEnum.FinancialYear);
            Add("Start of next financial year", DepreciationStartEnum.NextFinancialYear);
            Add("After commissioning", DepreciationStartEnum.AfterCommissioning);
            Add("At a date of the user", DepreciationStartEnum.USER_BY_DATE);
        }
    }
}
