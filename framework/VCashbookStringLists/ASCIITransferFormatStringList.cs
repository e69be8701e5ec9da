using CashbookWrapper;
using VarCom10;

namespace VCashbookStringLists
{
    /// <summary>
    /// The ASCII transfer formats of one layout (AFT_NONE: all), led by an empty entry for "no
    /// format" when withEmptyEntry.
    /// </summary>
    public class ASCIITransferFormatStringList : VStringList
    {
        public ASCIITransferFormatStringList(AsciiFormatTypeEnum type, bool withEmptyEntry)
        {
            if (withEmptyEntry)
                Add("", null);
            foreach (ASCIITransferFormat format in ASCIITransferFormat.GetFormats(type))
                Add(format.ToString(), format);
        }

        /// <summary>
        /// The format at index (null for the empty entry).
        /// </summary>
        public ASCIITransferFormat GetObject(ref int index)
        {
            return (ASCIITransferFormat)GetObjectAt(index);
        }

        /// <summary>
        /// The index of format (by its ObjectID), or -1.
        /// </summary>
        public int GetIndex(ASCIITransferFormat format)
        {
            string id = format == null ? null : format.ObjectID;
            return FindIndex(o => (o == null ? null : ((ASCIITransferFormat)o).ObjectID) == id);
        }
    }
}
