using System.Collections.Generic;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// The transactions of one bank account of one company that an import session read, kept
    /// for the bank statement posting. The import session's recognition settings go with it
    /// (ImportSessionID).
    /// </summary>
    public class BankStatementPostingSession : BusinessObject
    {
        public string Name { get; set; }

        public string ImportSessionID { get; set; }

        public string CompanyID { get; set; }

        public string BankAccountID { get; set; }

        public string Currency { get; set; }

        public VDate CreationDate { get; set; } = new VDate(VDate.EMPTYDATE);

        public List<BankStatementPostingLine> Lines { get; set; } = new List<BankStatementPostingLine>();

        /// <summary>
        /// The posting sessions that the import session importSessionId created.
        /// </summary>
        public static List<BankStatementPostingSession> GetByImportSession(string importSessionId)
        {
            return DataStore.Current.Select<BankStatementPostingSession>(s => s.ImportSessionID == importSessionId);
        }
    }
}
