/*
 * Keeps four strings set at construction and returns each unchanged through its own getter; the
 * fields are readonly, so later calls always return the constructor's values.
 */
using System;

namespace CashbookWrapper
{
    /// <summary>
    /// A posting session that an import created, as its import session shows it: the company,
    /// the session's name and the bank account.
    /// </summary>
    public class BankStatementImportPostingSession : IDisposable
    {
        private readonly string mCompanyShortName;
        private readonly string mSessionName;
        private readonly string mBankAccountCode;
        private readonly string mBankAccountShortName;

        /// <summary>
        /// Stores the arguments as given, without checks, so a null passed here comes back from its
        /// getter.
        /// </summary>
        public BankStatementImportPostingSession(string companyShortName, string sessionName, string bankAccountCode, string bankAccountShortName)
        {
            mCompanyShortName = companyShortName;
            mSessionName = sessionName;
            mBankAccountCode = bankAccountCode;
            mBankAccountShortName = bankAccountShortName;
        }

        public string GetCompanyShortName()
        {
            return mCompanyShortName;
        }

        public string GetBankStatementPostingSessionName()
        {
            return mSessionName;
        }

        public string GetBankAccountCode()
        {
            return mBankAccountCode;
        }

        public string GetBankAccountShortName()
        {
            return mBankAccountShortName;
        }

        /// <summary>
        /// Empty: the object holds no resources, so disposing it changes nothing and the getters
        /// still work afterwards.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
