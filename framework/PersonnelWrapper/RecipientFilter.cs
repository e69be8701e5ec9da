namespace PersonnelWrapper
{
    /// <summary>
    /// What the list of the recipients is filtered by: the kind (Tore), the key starts with
    /// RecipientKey, the name contains LongDescription, the postal code starts with PostalCode,
    /// the city contains City (each empty: any), and the mode of payment when one is set.
    /// </summary>
    public class RecipientFilter
    {
        private TypeOfRecipientEnum mTore = TypeOfRecipientEnum.None;
        private string mRecipientKey = "";
        private string mLongDescription = "";
        private string mPostalCode = "";
        private string mCity = "";
        private ModeOfPaymentEnum? mMope;

        public void SetTore(TypeOfRecipientEnum value) { mTore = value; }

        public void SetRecipientKey(string value) { mRecipientKey = (value ?? "").Trim(); }

        public void SetLongDescription(string value) { mLongDescription = (value ?? "").Trim(); }

        public void SetPostalCode(string value) { mPostalCode = (value ?? "").Trim(); }

        public void SetCity(string value) { mCity = (value ?? "").Trim(); }

        public void SetMope(ModeOfPaymentEnum value) { mMope = value; }

        public void ClearMope() { mMope = null; }

        public bool Fits(Recipient recipient)
        {
            RecipientTP history = recipient.GetHistory();
            PostalAddress address = history.GetAddress();
            return recipient.IsOfType(mTore)
                && recipient.GetRoot().GetRecipientKey().StartsWith(mRecipientKey, System.StringComparison.CurrentCultureIgnoreCase)
                && history.GetLongDescription().IndexOf(mLongDescription, System.StringComparison.CurrentCultureIgnoreCase) >= 0
                && address.GetPostalCode().StartsWith(mPostalCode, System.StringComparison.CurrentCultureIgnoreCase)
                && address.GetCity().IndexOf(mCity, System.StringComparison.CurrentCultureIgnoreCase) >= 0
                && (mMope == null || history.GetModeOfPayment() == mMope.Value);
        }
    }
}
