/*
 * Offers the kinds of bank statement import by display name. The order of the Add calls fixes the
 * indexes: ASCII is at 0 and the importer at 1. GetEnum maps an index to its value, and GetIndex
 * maps a value back to its index.
 */
using CashbookWrapper;
using VarCom10;

namespace VCashbookStringLists
{
    /// <summary>
    /// The kinds of format a bank statement file is read in.
    /// </summary>
    public class BankStatementTransferImportTypeStringList : VStringList
    {
        public BankStatementTransferImportTypeStringList()
        {
            Add("ASCII Transfer Format", BankStatementTransferFormatTypeEnum.BSTFT_ASCII);
            Add("Bank Statement Importer", BankStatementTransferFormatTypeEnum.BSTFT_BANK_STATEMENT_IMPORTER);
        }

        public BankStatementTransferFormatTypeEnum GetEnum(int index)
        {
            return (BankStatementTransferFormatTypeEnum)GetObjectAt(index);
        }

        public int GetIndex(BankStatementTransferFormatTypeEnum value)
        {
            return FindIndex(o => (BankStatementTransferFormatTypeEnum)o == value);
        }
    }
}
