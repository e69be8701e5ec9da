namespace PersonnelWrapper
{
    /// <summary>
    /// What the list of the DEÜV senders is filtered by: the sender number starts with
    /// StdCompanyNumber, the name contains Name (empty: any).
    /// </summary>
    public class DEUVSenderFilter
    {
        private string mStdCompanyNumber = "";
        private string mName = "";

        public void SetStdCompanyNumber(string value) { mStdCompanyNumber = (value ?? "").Trim(); }

        public void SetName(string value) { mName = (value ?? "").Trim(); }

        public bool Fits(DEUVSenderTP sender)
        {
            return sender.GetStdCompanyNumber().StartsWith(mStdCompanyNumber, System.StringComparison.CurrentCultureIgnoreCase)
                && sender.GetName().IndexOf(mName, System.StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
