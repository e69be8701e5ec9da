namespace PersonnelWrapper
{
    /// <summary>
    /// A bank connection: the bank (its ObjectID), account number, IBAN and the reason for
    /// transfer printed on payments.
    /// </summary>
    public class BankAccount : PData
    {
        public string OidBank { get; set; } = "";

        public string AccountNumber { get; set; } = "";

        public string Iban { get; set; } = "";

        public string ReasonForTransfer { get; set; } = "";

        public string GetOidBank() { return Text(OidBank); }

        public void SetOidBank(string value) { OidBank = Text(value); }

        public string GetAccountNumber() { return Text(AccountNumber); }

        public void SetAccountNumber(string value) { AccountNumber = Text(value); }

        public string GetIban() { return Text(Iban); }

        public void SetIban(string value) { Iban = Text(value); }

        public string GetReasonForTransfer() { return Text(ReasonForTransfer); }

        public void SetReasonForTransfer(string value) { ReasonForTransfer = Text(value); }
    }
}
