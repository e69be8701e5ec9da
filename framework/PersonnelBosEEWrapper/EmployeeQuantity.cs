using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The answer of the licence check of the employee count (Entry.CheckEntryAllowance): the
    /// active employees, those counted by the licence's conditions, the employees licensed, the
    /// difference, whether the entry is allowed and the message to show.
    /// </summary>
    public class EmployeeQuantity
    {
        private readonly bool mSuccessful;
        private readonly string mMessage;
        private readonly decimal mActiveEE;
        private readonly decimal mActiveEEByLicence;
        private readonly decimal mLicencedEE;

        public EmployeeQuantity(bool successful, string message, decimal activeEE, decimal activeEEByLicence, decimal licencedEE)
        {
            mSuccessful = successful;
            mMessage = message ?? "";
            mActiveEE = activeEE;
            mActiveEEByLicence = activeEEByLicence;
            mLicencedEE = licencedEE;
        }

        public bool GetSuccessful() { return mSuccessful; }

        public string GetMessage() { return mMessage; }

        public VFixed GetActiveEE() { return new VFixed(mActiveEE); }

        public VFixed GetActiveEEByLicence() { return new VFixed(mActiveEEByLicence); }

        public VFixed GetLicencedEE() { return new VFixed(mLicencedEE); }

        /// <summary>
        /// Employees licensed less those counted (negative: more than licensed).
        /// </summary>
        public VFixed GetDiff() { return new VFixed(mLicencedEE - mActiveEEByLicence); }
    }
}
