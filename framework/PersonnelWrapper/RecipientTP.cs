namespace PersonnelWrapper
{
    /// <summary>
    /// The attributes of a recipient (one version): description, kind, mode of payment, bank
    /// account, and for a ZVK recipient its ZVK attributes.
    /// </summary>
    public class RecipientTP : PData
    {
        public RecipientTP()
        {
        }

        public RecipientTP(RecipientTP other)
        {
            Assign(other);
        }

        public string LongDescription { get; set; } = "";

        public TypeOfRecipientEnum TypeOfRecipient { get; set; }

        public ModeOfPaymentEnum ModeOfPayment { get; set; }

        public BankAccount BankAccount { get; set; } = new BankAccount();

        public ZvkAttributes ZvkAttributs { get; set; }

        public string GetLongDescription() { return Text(LongDescription); }

        public void SetLongDescription(string value) { LongDescription = Text(value); }

        public TypeOfRecipientEnum GetTypeOfRecipient() { return TypeOfRecipient; }

        public void SetTypeOfRecipient(TypeOfRecipientEnum value) { TypeOfRecipient = value; }

        public ModeOfPaymentEnum GetModeOfPayment() { return ModeOfPayment; }

        public void SetModeOfPayment(ModeOfPaymentEnum value) { ModeOfPayment = value; }

        public BankAccount GetBankAccount() { return BankAccount ?? new BankAccount(); }

        public void SetBankAccount(BankAccount value) { BankAccount = Copy(value); }

        public bool HasZvkAttributes() { return ZvkAttributs != null; }

        public ZvkAttributes GetZvkAttributs() { return ZvkAttributs; }

        public void SetZvkAttributs(ZvkAttributes value) { ZvkAttributs = value == null ? null : Copy(value); }
    }
}
