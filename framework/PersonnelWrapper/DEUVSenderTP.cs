/*
 * Holds one version of a DEÜV sender's attributes as public properties, with a Get/Set pair for
 * each. Dates go in and out as new VDate objects built from the given or stored one. When an
 * address or communication property is null, its getter returns a fresh empty object that is never
 * stored, so any edit to it must come back through the matching setter. Strings pass through Text,
 * and only the sender number is also trimmed. The name keeps its line breaks and can be read raw
 * or joined into one line.
 */
using System;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// The attributes of a DEÜV sender (one version): its sender number (Betriebsnummer) and
    /// name, address, the start dates of the reporting procedures, and a contact (salutation
    /// code and communication) in general and for KVdR, AAG, EEL/BEA, UV and eAU.
    /// </summary>
    public class DEUVSenderTP : PData
    {
        public string OidDEUVSender { get; set; } = "";

        public string StdCompanyNumber { get; set; } = "";

        /// <summary>
        /// The name, one line per row.
        /// </summary>
        public string Name { get; set; } = "";

        public PostalAddress Address { get; set; } = new PostalAddress();

        public VDate DateOfAdmission { get; set; } = new VDate(VDate.EMPTYDATE);

        public string Department { get; set; } = "";

        public string PersonInCharge { get; set; } = "";

        public string PerfidiaPath { get; set; } = "";

        public bool DeclarationByBreak { get; set; }

        public VDate DateOfStartZahls { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate DateOfStartPension { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate DateOfStartAAG { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate DateOfStartEEL { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate DateOfStartBEA { get; set; } = new VDate(VDate.EMPTYDATE);

        /// <summary>
        /// Salutation code of the general contact; each of SexKVDR to SexEAU pairs with the
        /// Communication of the same suffix below.
        /// </summary>
        public string Sex { get; set; } = "";

        public string SexKVDR { get; set; } = "";

        public string SexAAG { get; set; } = "";

        public string SexEEL { get; set; } = "";

        public string SexUV { get; set; } = "";

        public string SexEAU { get; set; } = "";

        public Communication Coms { get; set; } = new Communication();

        public Communication ComsKVDR { get; set; } = new Communication();

        public Communication ComsAAG { get; set; } = new Communication();

        public Communication ComsEEL { get; set; } = new Communication();

        public Communication ComsUV { get; set; } = new Communication();

        public Communication ComsEAU { get; set; } = new Communication();

        public string GetOidDEUVSender() { return Text(OidDEUVSender); }

        public string GetStdCompanyNumber() { return Text(StdCompanyNumber); }

        /// <summary>
        /// Trimmed, unlike the other text setters: DEUVSenderFilter matches the sender number by
        /// prefix, so a stored " 12345678" would fail the filter "123".
        /// </summary>
        public void SetStdCompanyNumber(string value) { StdCompanyNumber = Text(value).Trim(); }

        /// <summary>
        /// The name in one line (its rows joined by blanks).
        /// </summary>
        public string GetName()
        {
            // Splits on CRLF and LF, trims each row and drops blank ones, then joins the rest with
            // single blanks: the rows "Muster GmbH\r\n  Werk 2 \n\n" give "Muster GmbH Werk 2".
            // DEUVSenderFilter searches this joined form, so a filter text can span a row break as
            // one blank.
            return string.Join(" ", Text(Name).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(r => r.Trim()).Where(r => r.Length > 0));
        }

        /// <summary>
        /// The stored rows unchanged, line breaks included.
        /// </summary>
        public string GetNameRows() { return Text(Name); }

        public void SetName(string value) { Name = Text(value); }

        /// <summary>
        /// A null Address yields a new empty PostalAddress that is not stored, so edits to it are
        /// lost unless passed back through SetAddress; a stored address is returned as is.
        /// </summary>
        public PostalAddress GetAddress() { return Address ?? new PostalAddress(); }

        public void SetAddress(PostalAddress value) { Address = Copy(value); }

        /// <summary>
        /// Returns a new VDate built from the stored date, and the setter stores a new one built
        /// from its argument, so the caller's object and the field are different objects.
        /// </summary>
        public VDate GetDateOfAdmission() { return new VDate(DateOfAdmission); }

        public void SetDateOfAdmission(VDate value) { DateOfAdmission = new VDate(value); }

        public string GetDepartment() { return Text(Department); }

        public void SetDepartment(string value) { Department = Text(value); }

        public string GetPersonInCharge() { return Text(PersonInCharge); }

        public void SetPersonInCharge(string value) { PersonInCharge = Text(value); }

        public string GetPerfidiaPath() { return Text(PerfidiaPath); }

        public void SetPerfidiaPath(string value) { PerfidiaPath = Text(value); }

        public bool GetDeclarationByBreak() { return DeclarationByBreak; }

        public void SetDeclarationByBreak(bool value) { DeclarationByBreak = value; }

        public VDate GetDateOfStartZahls() { return new VDate(DateOfStartZahls); }

        public void SetDateOfStartZahls(VDate value) { DateOfStartZahls = new VDate(value); }

        public VDate GetDateOfStartPension() { return new VDate(DateOfStartPension); }

        public void SetDateOfStartPension(VDate value) { DateOfStartPension = new VDate(value); }

        public VDate GetDateOfStartAAG() { return new VDate(DateOfStartAAG); }

        public void SetDateOfStartAAG(VDate value) { DateOfStartAAG = new VDate(value); }

        public VDate GetDateOfStartEEL() { return new VDate(DateOfStartEEL); }

        public void SetDateOfStartEEL(VDate value) { DateOfStartEEL = new VDate(value); }

        public VDate GetDateOfStartBEA() { return new VDate(DateOfStartBEA); }

        public void SetDateOfStartBEA(VDate value) { DateOfStartBEA = new VDate(value); }

        public string GetSex() { return Text(Sex); }

        public void SetSex(string value) { Sex = Text(value); }

        public string GetSexKVDR() { return Text(SexKVDR); }

        public void SetSexKVDR(string value) { SexKVDR = Text(value); }

        public string GetSexAAG() { return Text(SexAAG); }

        public void SetSexAAG(string value) { SexAAG = Text(value); }

        public string GetSexEEL() { return Text(SexEEL); }

        public void SetSexEEL(string value) { SexEEL = Text(value); }

        public string GetSexUV() { return Text(SexUV); }

        public void SetSexUV(string value) { SexUV = Text(value); }

        public string GetSexEAU() { return Text(SexEAU); }

        public void SetSexEAU(string value) { SexEAU = Text(value); }

        /// <summary>
        /// As with GetAddress, a null field gives an unstored empty Communication; the same holds
        /// for the KVdR, AAG, EEL, UV and eAU contacts below.
        /// </summary>
        public Communication GetComs() { return Coms ?? new Communication(); }

        public void SetComs(Communication value) { Coms = Copy(value); }

        public Communication GetComsKVDR() { return ComsKVDR ?? new Communication(); }

        public void SetComsKVDR(Communication value) { ComsKVDR = Copy(value); }

        public Communication GetComsAAG() { return ComsAAG ?? new Communication(); }

        public void SetComsAAG(Communication value) { ComsAAG = Copy(value); }

        public Communication GetComsEEL() { return ComsEEL ?? new Communication(); }

        public void SetComsEEL(Communication value) { ComsEEL = Copy(value); }

        public Communication GetComsUV() { return ComsUV ?? new Communication(); }

        public void SetComsUV(Communication value) { ComsUV = Copy(value); }

        public Communication GetComsEAU() { return ComsEAU ?? new Communication(); }

        public void SetComsEAU(Communication value) { ComsEAU = Copy(value); }
    }
}
