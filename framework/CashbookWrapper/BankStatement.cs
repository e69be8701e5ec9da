using System.Collections.Generic;

namespace CashbookWrapper
{
    /// <summary>
    /// A bank statement as read from a file: the own account it is for, its currency and its
    /// transactions.
    /// </summary>
    public class BankStatement
    {
        public BankStatement(string account, string currency)
        {
            Account = account;
            Currency = currency;
            Lines = new List<BankStatementPostingLine>();
        }

        public string Account { get; private set; }

        public string Currency { get; set; }

        public List<BankStatementPostingLine> Lines { get; private set; }
    }
}
