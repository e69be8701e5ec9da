using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// A payment exchange format of the cashbook: what it is for (Type) and, for a bank
    /// statement importer, which file format it reads. The formats are set up in the cashbook's
    /// settings (the data file holds them).
    /// </summary>
    public class PaymentExportFormat : BusinessObject
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public PaymentExportFormatTypeEnum Type { get; set; }

        public BankStatementFileFormatEnum FileFormat { get; set; }

        /// <summary>
        /// The formats of the given type, by code.
        /// </summary>
        public static List<PaymentExportFormat> GetFormats(PaymentExportFormatTypeEnum type)
        {
            return DataStore.Current.Select<PaymentExportFormat>(f => f.Type == type)
                .OrderBy(f => f.Code, System.StringComparer.Ordinal).ToList();
        }

        public override string ToString()
        {
            return Code + " " + Name;
        }
    }
}
