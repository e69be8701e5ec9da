/*
 * Pairs the three DepreciationFromUntilEnum values with display texts, in the order transaction
 * month, next month, financial year.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// From when a changed value is depreciated.
    /// </summary>
    public class DepreciationFromUntilEnumStringList : VEnumStringList<DepreciationFromUntilEnum>
    {
        public DepreciationFromUntilEnumStringList()
        {
            Add("From Transaction Month", DepreciationFromUntilEnum.FromTransactionMonth);
            Add("From Next Month", DepreciationFromUntilEnum.FromNextMonth);
            Add("From Financial Year", DepreciationFromUntilEnum.FromFinancialYear);
        }
    }
}
