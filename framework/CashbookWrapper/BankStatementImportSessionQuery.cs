using System;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// Which import sessions the list shows: created from/to a date (empty: open), whose code
    /// contains a text, and the current user's only or everybody's.
    /// </summary>
    public class BankStatementImportSessionQuery : IDisposable
    {
        private VDate mFromDate = new VDate(VDate.EMPTYDATE);
        private VDate mToDate = new VDate(VDate.EMPTYDATE);
        private string mCode = "";
        private bool mShowAllSessions;

        public void SetFromDate(VDate date)
        {
            mFromDate = new VDate(date);
        }

        public void SetToDate(VDate date)
        {
            mToDate = new VDate(date);
        }

        public void SetCode(VString code)
        {
            mCode = code == null ? "" : code.ToString().Trim();
        }

        public void SetShowAllSessions(bool showAll)
        {
            mShowAllSessions = showAll;
        }

        /// <summary>
        /// Whether the session fits the query; userId is the current user.
        /// </summary>
        public bool Matches(BankStatementImportSession session, string userId)
        {
            VDate created = session.GetCreationDate();
            if (!mFromDate.IsEmpty() && created.op_LessThan(mFromDate))
                return false;
            if (!mToDate.IsEmpty() && created.op_GreaterThan(mToDate))
                return false;
            if (mCode.Length > 0 && session.GetCode().ToString().IndexOf(mCode, StringComparison.OrdinalIgnoreCase) < 0)
                return false;
            return mShowAllSessions || session.GetCreator().ToString() == userId;
        }

        public void Dispose()
        {
        }
    }
}
