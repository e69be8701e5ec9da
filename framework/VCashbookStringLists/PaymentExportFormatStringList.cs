using CashbookWrapper;
using VarCom10;

namespace VCashbookStringLists
{
    /// <summary>
    /// The payment exchange formats of one type, led by an empty entry for "no format" when
    /// withEmptyEntry.
    /// </summary>
    public class PaymentExportFormatStringList : VStringList
    {
        public PaymentExportFormatStringList(PaymentExportFormatTypeEnum type, bool withEmptyEntry)
        {
            if (withEmptyEntry)
                Add("", null);
            foreach (PaymentExportFormat format in PaymentExportFormat.GetFormats(type))
                Add(format.ToString(), format);
        }

        /// <summary>
        /// The format at index (null for the empty entry).
        /// </summary>
        public PaymentExportFormat GetObject(ref int index)
        {
            return (PaymentExportFormat)GetObjectAt(index);
        }

        /// <summary>
        /// The index of format (by its ObjectID), or -1.
        /// </summary>
        public int GetIndex(PaymentExportFormat format)
        {
            string id = format == null ? null : format.ObjectID;
            return FindIndex(o => (o == null ? null : ((PaymentExportFormat)o).ObjectID) == id);
        }
    }
}
