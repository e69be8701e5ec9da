using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// An ASCII transfer format: the layout of a bank statement file whose lines each hold one
    /// transaction. The formats are set up in the cashbook's settings (the data file holds
    /// them); this module reads files with them.
    /// </summary>
    public class ASCIITransferFormat : BusinessObject
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public AsciiFormatTypeEnum Type { get; set; } = AsciiFormatTypeEnum.AFT_DELIMITED;

        /// <summary>
        /// The character between the fields of a delimited layout.
        /// </summary>
        public string Separator { get; set; } = ";";

        /// <summary>
        /// The lines at the top of the file that hold no transaction (column titles).
        /// </summary>
        public int HeaderLines { get; set; }

        public string DateFormat { get; set; } = "dd.MM.yyyy";

        public string DecimalSeparator { get; set; } = ",";

        /// <summary>
        /// The statement's own account (IBAN, or bank code/account number).
        /// </summary>
        public AsciiField Account { get; set; } = new AsciiField();

        public AsciiField BookingDate { get; set; } = new AsciiField();

        public AsciiField ValueDate { get; set; } = new AsciiField();

        /// <summary>
        /// The amount, negative for a debit.
        /// </summary>
        public AsciiField Amount { get; set; } = new AsciiField();

        public AsciiField Currency { get; set; } = new AsciiField();

        public AsciiField Purpose { get; set; } = new AsciiField();

        public AsciiField CounterpartyName { get; set; } = new AsciiField();

        public AsciiField CounterpartyAccount { get; set; } = new AsciiField();

        public AsciiField Reference { get; set; } = new AsciiField();

        /// <summary>
        /// The formats of the given layout (AFT_NONE: all), by code.
        /// </summary>
        public static List<ASCIITransferFormat> GetFormats(AsciiFormatTypeEnum type)
        {
            return DataStore.Current.Select<ASCIITransferFormat>(f => type == AsciiFormatTypeEnum.AFT_NONE || f.Type == type)
                .OrderBy(f => f.Code, System.StringComparer.Ordinal).ToList();
        }

        public override string ToString()
        {
            return Code + " " + Name;
        }
    }
}
