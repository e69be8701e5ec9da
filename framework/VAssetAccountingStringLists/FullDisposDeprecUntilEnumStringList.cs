/*
 * Pairs the three FullDisposDeprecUntilEnum values with texts. They run from the earliest end, the
 * month before disposal, to the latest, the end of the financial year.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// Until when a fully disposed asset is depreciated.
    /// </summary>
    public class FullDisposDeprecUntilEnumStringList : VEnumStringList<FullDisposDeprecUntilEnum>
    {
        public FullDisposDeprecUntilEnumStringList()
        {
            Add("Until Previous Month", FullDisposDeprecUntilEnum.UntilPreviousMonth);
            Add("Until Disposal Month", FullDisposDeprecUntilEnum.UntilDisposalMonth);
            Add("Until End Of Financial Year", FullDisposDeprecUntilEnum.UntilEndOfFinancialYear);
        }
    }
}
