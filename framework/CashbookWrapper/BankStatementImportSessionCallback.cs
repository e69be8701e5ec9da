using System.Collections.Generic;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// The import sessions a query found, handed to the list one after the other.
    /// </summary>
    public class BankStatementImportSessionCallback : VCallback<BankStatementImportSession>
    {
        public BankStatementImportSessionCallback(IEnumerable<BankStatementImportSession> sessions)
            : base(sessions, 0)
        {
        }
    }
}
