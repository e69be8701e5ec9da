/*
 * Fills a VEnumStringList with nine display texts, each paired with one
 * CreditNoteProcessingTimeEnum value, in the order the constructor adds them. Unlike a filter
 * list, it has no empty first entry, so every entry maps to a real value.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// When a posting changes the depreciation.
    /// </summary>
    public class WriteUpDownProcessingTimeEnumStringList : VEnumStringList<CreditNoteProcessingTimeEnum>
    {
        public WriteUpDownProcessingTimeEnumStringList()
        {
            // Each Add pairs one text with one value. Every value here is non-null, so there is no
            // blank choice.
            Add("Immediately", CreditNoteProcessingTimeEnum.immediatly);
            Add("Document date", CreditNoteProcessingTimeEnum.Document_date);
            Add("From the financial year", CreditNoteProcessingTimeEnum.Fiscalyear);
            Add("Single", CreditNoteProcessingTimeEnum.SINGLE);
            Add("As suggested", CreditNoteProcessingTimeEnum.AS_SUGGESTED);
            Add("As balance change", CreditNoteProcessingTimeEnum.AS_BALANCE_CHANGE);
            Add("New voucher", CreditNoteProcessingTimeEnum.NEW_VOUCHER);
            Add("Six month pro rata", CreditNoteProcessingTimeEnum.SIX_MONTH_PRO_RATA);
            Add("Year pro rata", CreditNoteProcessingTimeEnum.YEAR_PRO_RATA);
        }
    }
}
