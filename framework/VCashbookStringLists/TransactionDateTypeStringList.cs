/*
 * Offers which date an import's postings take, indexed in Add order: booking date 0, value date 1,
 * provide 2. GetEnum and GetIndex convert between that position and the stored enum value.
 */
using CashbookWrapper;
using VarCom10;

namespace VCashbookStringLists
{
    /// <summary>
    /// Which date the postings of an import take.
    /// </summary>
    public class TransactionDateTypeStringList : VStringList
    {
        public TransactionDateTypeStringList()
        {
            Add("Booking Date", TransactionDateTypeEnum.TDT_BOOKING_DATE);
            Add("Value Date", TransactionDateTypeEnum.TDT_VALUE_DATE);
            Add("Provide Date", TransactionDateTypeEnum.TDT_PROVIDE);
        }

        public TransactionDateTypeEnum GetEnum(int index)
        {
            return (TransactionDateTypeEnum)GetObjectAt(index);
        }

        public int GetIndex(TransactionDateTypeEnum value)
        {
            return FindIndex(o => (TransactionDateTypeEnum)o == value);
        }
    }
}
