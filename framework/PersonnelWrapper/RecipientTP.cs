/*
 * Holds one version of a recipient's attributes. Text fields are read and written through Text,
 * object fields are stored through Copy, and the copy constructor goes through Assign. Bank
 * account and address start as empty objects, while the ZVK and BV parts stay null until set;
 * HasZvkAttributes and HasBvAttributes test for that null.
 */
namespace PersonnelWrapper
{
    /// <summary>
    /// The attributes of a recipient (one version): description, kind, address, company number,
    /// mode of payment and kind of bank transfer, bank account, and for a ZVK or BV recipient
    /// its ZVK or BV attributes.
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

        public PostalAddress Address { get; set; } = new PostalAddress();

        public string StandardCompanyNumber { get; set; } = "";

        public TypeOfBankTransferEnum TypeOfBankTransfer { get; set; }

        public BV BvAttributs { get; set; }

        public string GetLongDescription() { return Text(LongDescription); }

        public void SetLongDescription(string value) { LongDescription = Text(value); }

        public TypeOfRecipientEnum GetTypeOfRecipient() { return TypeOfRecipient; }

        public void SetTypeOfRecipient(TypeOfRecipientEnum value) { TypeOfRecipient = value; }

        public ModeOfPaymentEnum GetModeOfPayment() { return ModeOfPayment; }

        public void SetModeOfPayment(ModeOfPaymentEnum value) { ModeOfPayment = value; }

        /// <summary>
        /// When the property is null, a new empty account is returned but not stored, so changes
        /// made to that object are not kept.
        /// </summary>
        public BankAccount GetBankAccount() { return BankAccount ?? new BankAccount(); }

        public void SetBankAccount(BankAccount value) { BankAccount = Copy(value); }

        public bool HasZvkAttributes() { return ZvkAttributs != null; }

        /// <summary>
        /// Unlike GetBvAttributs, this returns null when the recipient has no ZVK part, so a caller
        /// needs HasZvkAttributes or a null check before reading it.
        /// </summary>
        public ZvkAttributes GetZvkAttributs() { return ZvkAttributs; }

        /// <summary>
        /// A null value removes the ZVK part, and HasZvkAttributes then gives false; any other
        /// value is stored through Copy.
        /// </summary>
        public void SetZvkAttributs(ZvkAttributes value) { ZvkAttributs = value == null ? null : Copy(value); }

        /// <summary>
        /// The result is never null, which lets RecipientFilter.Fits read the postal code and city
        /// without a check; the empty address returned in that case is not stored.
        /// </summary>
        public PostalAddress GetAddress() { return Address ?? new PostalAddress(); }

        public void SetAddress(PostalAddress value) { Address = Copy(value); }

        public string GetStandardCompanyNumber() { return Text(StandardCompanyNumber); }

        public void SetStandardCompanyNumber(string value) { StandardCompanyNumber = Text(value); }

        public TypeOfBankTransferEnum GetTypeOfBankTransferEnum() { return TypeOfBankTransfer; }

        public void SetTypeOfBankTransferEnum(TypeOfBankTransferEnum value) { TypeOfBankTransfer = value; }

        public bool HasBvAttributes() { return BvAttributs != null; }

        /// <summary>
        /// The BV attributes (empty ones when the recipient has none).
        /// </summary>
        public BV GetBvAttributs() { return BvAttributs ?? new BV(); }

        /// <summary>
        /// As with SetZvkAttributs, null removes the BV part, yet GetBvAttributs still returns an
        /// empty BV afterwards.
        /// </summary>
        public void SetBvAttributs(BV value) { BvAttributs = value == null ? null : Copy(value); }
    }
}
