/*
 * Holds the attribute values of one version of a ZVK assignment; AssignmentPCompanyZVK names it as
 * the history type of its PHistoryObject, next to AssignmentPCompanyZVKRoot for company, plant and
 * recipient. Every value is a public property with a Get/Set pair: strings pass through the
 * inherited Text both ways, and amounts and dates are rebuilt as new VFixed or VDate objects.
 * Communication is stored through Copy and read back as an empty instance when null. Plain flags,
 * the enum and the int pass unchanged.
 */
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// The attributes of a ZVK assignment (one version): the company's membership number at
    /// the fund, the certificate, the monthly restructuring amount, the calculation flags, the
    /// three bank connections (levy, restructuring money, additional contributions; each
    /// taken from the recipient unless overwritten), the ZVE reporting data and how to reach
    /// the fund.
    /// </summary>
    public class AssignmentPCompanyZVKTP : PData
    {
        /// <summary>
        /// IdentNumber is also the default sort key of
        /// AssignmentPCompanyZVK.GetActiveAssignmentPCompanyZVKs: any field name its Field helper
        /// does not know sorts by this value.
        /// </summary>
        public string IdentNumber { get; set; } = "";
        /// <summary>
        /// A new version holds PossibleCertificateEnum.None, since the enum's default is 0 and None
        /// is 0.
        /// </summary>
        public PossibleCertificateEnum PossibleCertificate { get; set; }
        /// <summary>
        /// The monthly amount starts as a parameterless new VFixed, so the getter has an object to
        /// build from.
        /// </summary>
        public VFixed MonthlyrecapitalisationAmount { get; set; } = new VFixed();
        public bool CalculateAddContZvk { get; set; }
        public bool CalculateAssessmZvk { get; set; }
        /// <summary>
        /// Bank block 1 is the Overwrite flag and the six fields below it; blocks 2 and 3 repeat
        /// the same fields with suffixes 2 and 3 and no array, so code that handles all connections
        /// must name each block's fields.
        /// </summary>
        public bool Overwrite1 { get; set; }
        /// <summary>
        /// The Oid fields hold object ids as strings and stay empty until set.
        /// </summary>
        public string OidBank1 { get; set; } = "";
        public string AccountNumber1 { get; set; } = "";
        public string Iban1 { get; set; } = "";
        public string ReasonOfTransferCurrentYear1 { get; set; } = "";
        public string ReasonOfTransferPreviousYear1 { get; set; } = "";
        public string OidCompanyAccount1 { get; set; } = "";
        public bool Overwrite2 { get; set; }
        public string OidBank2 { get; set; } = "";
        public string AccountNumber2 { get; set; } = "";
        public string Iban2 { get; set; } = "";
        public string ReasonOfTransferCurrentYear2 { get; set; } = "";
        public string ReasonOfTransferPreviousYear2 { get; set; } = "";
        public string OidCompanyAccount2 { get; set; } = "";
        public bool Overwrite3 { get; set; }
        public string OidBank3 { get; set; } = "";
        public string AccountNumber3 { get; set; } = "";
        public string Iban3 { get; set; } = "";
        public string ReasonOfTransferCurrentYear3 { get; set; } = "";
        public string ReasonOfTransferPreviousYear3 { get; set; } = "";
        public string OidCompanyAccount3 { get; set; } = "";
        /// <summary>
        /// FileNumber starts at 0, and its setter takes any int without a check.
        /// </summary>
        public int FileNumber { get; set; }
        public bool Admission { get; set; }
        public string AdmissionNumber { get; set; } = "";
        /// <summary>
        /// Both admission dates start as VDate.EMPTYDATE rather than null, so their getters have a
        /// value to build from on a new version.
        /// </summary>
        public VDate DateOfAdmission { get; set; } = new VDate(VDate.EMPTYDATE);
        public VDate DateOfAdmissionMonthly { get; set; } = new VDate(VDate.EMPTYDATE);
        public string SenderDescription { get; set; } = "";
        public string SenderText { get; set; } = "";
        public string OidRecipientAdvice { get; set; } = "";
        /// <summary>
        /// Communication starts as a new instance, but the public setter can assign null, which
        /// GetCommunication covers.
        /// </summary>
        public Communication Communication { get; set; } = new Communication();

        /// <summary>
        /// Each string getter and setter passes through the inherited Text; code that reads or
        /// writes the property directly skips that step.
        /// </summary>
        public string GetIdentNumber() { return Text(IdentNumber); }

        public void SetIdentNumber(string value) { IdentNumber = Text(value); }

        public PossibleCertificateEnum GetPossibleCertificate() { return PossibleCertificate; }

        public void SetPossibleCertificate(PossibleCertificateEnum value) { PossibleCertificate = value; }

        /// <summary>
        /// The getter returns a new VFixed built from the stored one, and the setter stores a new
        /// one built from value, so the caller never holds the stored instance itself.
        /// </summary>
        public VFixed GetMonthlyrecapitalisationAmount() { return new VFixed(MonthlyrecapitalisationAmount); }

        public void SetMonthlyrecapitalisationAmount(VFixed value) { MonthlyrecapitalisationAmount = new VFixed(value); }

        public bool GetCalculateAddContZvk() { return CalculateAddContZvk; }

        public void SetCalculateAddContZvk(bool value) { CalculateAddContZvk = value; }

        public bool GetCalculateAssessmZvk() { return CalculateAssessmZvk; }

        public void SetCalculateAssessmZvk(bool value) { CalculateAssessmZvk = value; }

        /// <summary>
        /// The accessors of the three bank blocks follow the same pattern in the same order; a
        /// change to one block's accessors has to be repeated in the other two to keep them
        /// parallel.
        /// </summary>
        public bool GetOverwrite1() { return Overwrite1; }

        public void SetOverwrite1(bool value) { Overwrite1 = value; }

        public string GetOidBank1() { return Text(OidBank1); }

        public void SetOidBank1(string value) { OidBank1 = Text(value); }

        public string GetAccountNumber1() { return Text(AccountNumber1); }

        public void SetAccountNumber1(string value) { AccountNumber1 = Text(value); }

        public string GetIban1() { return Text(Iban1); }

        public void SetIban1(string value) { Iban1 = Text(value); }

        public string GetReasonOfTransferCurrentYear1() { return Text(ReasonOfTransferCurrentYear1); }

        public void SetReasonOfTransferCurrentYear1(string value) { ReasonOfTransferCurrentYear1 = Text(value); }

        public string GetReasonOfTransferPreviousYear1() { return Text(ReasonOfTransferPreviousYear1); }

        public void SetReasonOfTransferPreviousYear1(string value) { ReasonOfTransferPreviousYear1 = Text(value); }

        public string GetOidCompanyAccount1() { return Text(OidCompanyAccount1); }

        public void SetOidCompanyAccount1(string value) { OidCompanyAccount1 = Text(value); }

        public bool GetOverwrite2() { return Overwrite2; }

        public void SetOverwrite2(bool value) { Overwrite2 = value; }

        public string GetOidBank2() { return Text(OidBank2); }

        public void SetOidBank2(string value) { OidBank2 = Text(value); }

        public string GetAccountNumber2() { return Text(AccountNumber2); }

        public void SetAccountNumber2(string value) { AccountNumber2 = Text(value); }

        public string GetIban2() { return Text(Iban2); }

        public void SetIban2(string value) { Iban2 = Text(value); }

        public string GetReasonOfTransferCurrentYear2() { return Text(ReasonOfTransferCurrentYear2); }

        public void SetReasonOfTransferCurrentYear2(string value) { ReasonOfTransferCurrentYear2 = Text(value); }

        public string GetReasonOfTransferPreviousYear2() { return Text(ReasonOfTransferPreviousYear2); }

        public void SetReasonOfTransferPreviousYear2(string value) { ReasonOfTransferPreviousYear2 = Text(value); }

        public string GetOidCompanyAccount2() { return Text(OidCompanyAccount2); }

        public void SetOidCompanyAccount2(string value) { OidCompanyAccount2 = Text(value); }

        public bool GetOverwrite3() { return Overwrite3; }

        public void SetOverwrite3(bool value) { Overwrite3 = value; }

        public string GetOidBank3() { return Text(OidBank3); }

        public void SetOidBank3(string value) { OidBank3 = Text(value); }

        public string GetAccountNumber3() { return Text(AccountNumber3); }

        public void SetAccountNumber3(string value) { AccountNumber3 = Text(value); }

        public string GetIban3() { return Text(Iban3); }

        public void SetIban3(string value) { Iban3 = Text(value); }

        public string GetReasonOfTransferCurrentYear3() { return Text(ReasonOfTransferCurrentYear3); }

        public void SetReasonOfTransferCurrentYear3(string value) { ReasonOfTransferCurrentYear3 = Text(value); }

        public string GetReasonOfTransferPreviousYear3() { return Text(ReasonOfTransferPreviousYear3); }

        public void SetReasonOfTransferPreviousYear3(string value) { ReasonOfTransferPreviousYear3 = Text(value); }

        public string GetOidCompanyAccount3() { return Text(OidCompanyAccount3); }

        public void SetOidCompanyAccount3(string value) { OidCompanyAccount3 = Text(value); }

        public int GetFileNumber() { return FileNumber; }

        public void SetFileNumber(int value) { FileNumber = value; }

        public bool GetAdmission() { return Admission; }

        public void SetAdmission(bool value) { Admission = value; }

        public string GetAdmissionNumber() { return Text(AdmissionNumber); }

        public void SetAdmissionNumber(string value) { AdmissionNumber = Text(value); }

        /// <summary>
        /// Like the amount, the dates cross in both directions as new VDate objects.
        /// </summary>
        public VDate GetDateOfAdmission() { return new VDate(DateOfAdmission); }

        public void SetDateOfAdmission(VDate value) { DateOfAdmission = new VDate(value); }

        public VDate GetDateOfAdmissionMonthly() { return new VDate(DateOfAdmissionMonthly); }

        public void SetDateOfAdmissionMonthly(VDate value) { DateOfAdmissionMonthly = new VDate(value); }

        public string GetSenderDescription() { return Text(SenderDescription); }

        public void SetSenderDescription(string value) { SenderDescription = Text(value); }

        public string GetSenderText() { return Text(SenderText); }

        public void SetSenderText(string value) { SenderText = Text(value); }

        public string GetOidRecipientAdvice() { return Text(OidRecipientAdvice); }

        public void SetOidRecipientAdvice(string value) { OidRecipientAdvice = Text(value); }

        /// <summary>
        /// When Communication is null, a fresh empty instance is returned but not stored, so
        /// changes made to it are lost unless it is passed back through SetCommunication.
        /// </summary>
        public Communication GetCommunication() { return Communication ?? new Communication(); }

        /// <summary>
        /// Stores what the inherited Copy returns for value.
        /// </summary>
        public void SetCommunication(Communication value) { Communication = Copy(value); }
    }
}
