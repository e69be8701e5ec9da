namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// Which ZVK assignments a list shows: those of the company, and when set only those of
    /// the plant and the recipient.
    /// </summary>
    public class AssignmentPCompanyZVKFilter
    {
        private string mOidPCompany = "";
        private string mOidPlant = "";
        private string mOidRecipient = "";

        public void SetOidPCompany(string oid) { mOidPCompany = oid ?? ""; }

        public void SetOidPlant(string oid) { mOidPlant = oid ?? ""; }

        public void SetOidRecipient(string oid) { mOidRecipient = oid ?? ""; }

        public bool Matches(AssignmentPCompanyZVKRoot root)
        {
            return root.GetOidPCompany() == mOidPCompany
                && (mOidPlant.Length == 0 || root.GetOidPlant() == mOidPlant)
                && (mOidRecipient.Length == 0 || root.GetOidRecipient() == mOidRecipient);
        }
    }
}
