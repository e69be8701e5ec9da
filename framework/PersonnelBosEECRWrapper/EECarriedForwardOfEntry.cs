/*
 * Holds one carried-forward wage-tax certificate of an employee's previous employer as a stored
 * business object. Its plain properties are what gets stored, and the Get/Set pairs wrap the dates
 * in VDate and the amounts in VFixed. Commit checks the employee, year, employment period and tax
 * bracket against the data store, numbers the certificate among the employee's other certificates
 * of the same year, and then hands over to the base class, recording in mExc whether it failed.
 * GetEECarriedForwardOfEntries selects one company's records by filter and fills each record's
 * cached employee. GetEmployeeShort and Print then reuse that cache instead of loading the
 * employee again, and Print turns the list into a header row plus one row per record for the
 * report renderer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;
using PersonnelWrapper;

namespace PersonnelBosEECRWrapper
{
    /// <summary>
    /// The carried-forward tax figures of an employee from a previous employer's wage tax
    /// certificate (Lohnsteuerbescheinigung) of one year, entered when the employee joins: the
    /// employment period, tax bracket, church tax, letters and the amounts. Several
    /// certificates of one year are told apart by their serial number, which Commit gives a
    /// new one (0). The employee is kept by ObjectID.
    /// </summary>
    public class EECarriedForwardOfEntry : BusinessObject
    {
        /// <summary>
        /// Module name passed with every VException that Commit throws.
        /// </summary>
        private const string Module = "EECarriedForwardOfEntry";

        /// <summary>
        /// Set by Commit: true after any exception, false after success. Assign copies it, and
        /// GetExc reads it.
        /// </summary>
        private bool mExc;
        /// <summary>
        /// Cached root of the employee named by OidEmployee; null until it is loaded or set.
        /// GetEmployeeShort reloads it whenever its ObjectID no longer matches OidEmployee, so
        /// assigning OidEmployee directly is enough to make the cache stale.
        /// </summary>
        private EmployeeShort mEmployeeShort;

        /// <summary>
        /// Empty means no employee, and Commit refuses it. SetEmployeeShort keeps this id and the
        /// cache in step.
        /// </summary>
        public string OidEmployee { get; set; } = "";
        public int YearOfCertificateOfWageTaxDeducation { get; set; }
        /// <summary>
        /// 0 means not yet numbered: Commit then gives the record the next number after the highest
        /// among the employee's other certificates of the same year.
        /// </summary>
        public int SerialNumber { get; set; }
        public int NumberOfU { get; set; }
        /// <summary>
        /// Commit accepts only values from 0 through 6 and refuses anything else.
        /// </summary>
        public int TaxBracket { get; set; }

        /// <summary>
        /// Both employment dates default to empty, meaning open. Commit checks their order and year
        /// only for the dates that are set.
        /// </summary>
        public VDate EmploymentFrom { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate EmploymentUntil { get; set; } = new VDate(VDate.EMPTYDATE);

        public bool ExclusionAnnualIncomeTaxReturn { get; set; }
        public bool NoSignificance { get; set; }
        public bool LetterS { get; set; }
        public bool LetterB { get; set; }
        public bool LetterV { get; set; }
        public bool LetterF { get; set; }
        public bool LetterM { get; set; }

        public string AddressPreviousER { get; set; } = "";

        public ChurchTaxEnum TypeChurchTaxEmployee { get; set; }

        public ChurchTaxEnum TypeChurchTaxSpouse { get; set; }

        /// <summary>
        /// Amounts are stored as decimal; the VFixed getters and setters in the Values region
        /// convert on every access.
        /// </summary>
        public decimal GrossPay { get; set; }
        public decimal IncomeTax { get; set; }
        public decimal SolidarityCharge { get; set; }
        public decimal ChurchTaxEE { get; set; }
        public decimal ChurchTaxSpouse { get; set; }
        public decimal TaxPrivilegedPensionsOfOneYear { get; set; }
        public decimal TaxPrivilegedPensionsDiverseYears { get; set; }
        public decimal ReducedTaxedPayDiverseYears { get; set; }
        public decimal IncomeTaxDiverseYears { get; set; }
        public decimal SolidarityChargeDiverseYears { get; set; }
        public decimal ChurchTaxEEDiverseYears { get; set; }
        public decimal ChurchTaxSpouseDiverseYears { get; set; }
        public decimal TaxFreeContributionsOfER { get; set; }
        public decimal TaxableCompensations { get; set; }
        public decimal GrossPayTherefromBonus { get; set; }
        public decimal WageReplacementBenefit { get; set; }
        public decimal TaxfreeWageDBA { get; set; }
        public decimal TaxfreeWageATE { get; set; }
        public decimal TaxfreeERWorkOfDrive { get; set; }
        public decimal LumpSumTaxationERWorkOfDrive { get; set; }
        public decimal TaxableCompensation { get; set; }
        public decimal TaxfreeAllowanceOfBoard { get; set; }
        public decimal TaxfreeERWorkOfHausehold { get; set; }
        public decimal ErPI { get; set; }
        public decimal EePI { get; set; }
        public decimal TaxfreeERAllowanceHIandNI { get; set; }
        public decimal EeTotalSI { get; set; }
        public decimal ChildAllowance { get; set; }
        public decimal DeathInServiceBenefit { get; set; }
        public decimal EeRateVHIandVNI { get; set; }
        public decimal DuesOfEmployeeAssociation { get; set; }
        public decimal ChildRelief { get; set; }
        public decimal FreeAllowanceYY { get; set; }
        public decimal AddAmountYY { get; set; }
        public decimal EeNI { get; set; }
        public decimal EeUI { get; set; }
        public decimal RateToPHIandPNIevidenced { get; set; }
        public decimal ErBV { get; set; }
        public decimal EeBV { get; set; }
        public decimal TaxfreeERAllowanceVHI { get; set; }
        public decimal TaxfreeERAllowanceNIandPNI { get; set; }
        public decimal TaxfreeERAllowancePension { get; set; }
        public decimal PercentageSplit { get; set; }
        public decimal DoubleTaxacationAgreementTurkey { get; set; }
        public decimal TaxableERAdditionalPension { get; set; }
        public decimal TaxableEEAdditionalPension { get; set; }
        public decimal TaxfreeCarFares { get; set; }

        #region Values

        /// <summary>
        /// Queries the data store only when there is no cache or the cache belongs to another
        /// ObjectID. An id that finds no employee yields an empty EmployeeShort. The result is a
        /// new EmployeeShort built from the cache, so callers never hold the cached instance
        /// itself.
        /// </summary>
        public EmployeeShort GetEmployeeShort()
        {
            if (mEmployeeShort == null || mEmployeeShort.GetObjectID() != OidEmployee)
            {
                Employee employee = DataStore.Current.Get<Employee>(OidEmployee);
                mEmployeeShort = employee == null ? new EmployeeShort() : employee.GetRoot();
            }
            return new EmployeeShort(mEmployeeShort);
        }

        /// <summary>
        /// A null argument clears the cache and sets OidEmployee to "", which Commit then refuses.
        /// Otherwise the cache gets a new EmployeeShort built from the argument, and OidEmployee
        /// takes the argument's ObjectID.
        /// </summary>
        public void SetEmployeeShort(EmployeeShort employee)
        {
            mEmployeeShort = employee == null ? null : new EmployeeShort(employee);
            OidEmployee = employee == null ? "" : employee.GetObjectID();
        }

        public int GetYearOfCertificateOfWageTaxDeducation() { return YearOfCertificateOfWageTaxDeducation; }
        public void SetYearOfCertificateOfWageTaxDeducation(int value) { YearOfCertificateOfWageTaxDeducation = value; }

        public int GetSerialNumber() { return SerialNumber; }
        public void SetSerialNumber(int value) { SerialNumber = value; }

        public int GetNumberOfU() { return NumberOfU; }
        public void SetNumberOfU(int value) { NumberOfU = value; }

        public int GetTaxBracket() { return TaxBracket; }
        public void SetTaxBracket(int value) { TaxBracket = value; }

        /// <summary>
        /// The getter returns a new VDate built from the property, and the setter stores a new one
        /// built from the argument, so the caller's instance and the stored one are separate
        /// objects.
        /// </summary>
        public VDate GetEmploymentFrom() { return new VDate(EmploymentFrom); }
        public void SetEmploymentFrom(VDate value) { EmploymentFrom = new VDate(value); }

        public VDate GetEmploymentUntil() { return new VDate(EmploymentUntil); }
        public void SetEmploymentUntil(VDate value) { EmploymentUntil = new VDate(value); }

        public bool GetExclusionAnnualIncomeTaxReturn() { return ExclusionAnnualIncomeTaxReturn; }
        public void SetExclusionAnnualIncomeTaxReturn(bool value) { ExclusionAnnualIncomeTaxReturn = value; }

        public bool GetNoSignificance() { return NoSignificance; }
        public void SetNoSignificance(bool value) { NoSignificance = value; }

        public bool GetLetterS() { return LetterS; }
        public void SetLetterS(bool value) { LetterS = value; }

        public bool GetLetterB() { return LetterB; }
        public void SetLetterB(bool value) { LetterB = value; }

        public bool GetLetterV() { return LetterV; }
        public void SetLetterV(bool value) { LetterV = value; }

        public bool GetLetterF() { return LetterF; }
        public void SetLetterF(bool value) { LetterF = value; }

        public bool GetLetterM() { return LetterM; }
        public void SetLetterM(bool value) { LetterM = value; }

        /// <summary>
        /// A null value is read and written as "", so callers never see null here.
        /// </summary>
        public string GetAddressPreviousER() { return AddressPreviousER ?? ""; }
        public void SetAddressPreviousER(string value) { AddressPreviousER = value ?? ""; }

        public ChurchTaxEnum GetTypeChurchTaxEmployee() { return TypeChurchTaxEmployee; }
        public void SetTypeChurchTaxEmployee(ChurchTaxEnum value) { TypeChurchTaxEmployee = value; }

        public ChurchTaxEnum GetTypeChurchTaxSpouse() { return TypeChurchTaxSpouse; }
        public void SetTypeChurchTaxSpouse(ChurchTaxEnum value) { TypeChurchTaxSpouse = value; }

        /// <summary>
        /// Every amount pair from here on works the same way: the setter keeps only the decimal
        /// obtained through GetDecimal, and the getter builds a new VFixed on each read.
        /// </summary>
        public VFixed GetGrossPay() { return new VFixed(GrossPay); }
        public void SetGrossPay(VFixed value) { GrossPay = new VFixed(value).GetDecimal(); }

        public VFixed GetIncomeTax() { return new VFixed(IncomeTax); }
        public void SetIncomeTax(VFixed value) { IncomeTax = new VFixed(value).GetDecimal(); }

        public VFixed GetSolidarityCharge() { return new VFixed(SolidarityCharge); }
        public void SetSolidarityCharge(VFixed value) { SolidarityCharge = new VFixed(value).GetDecimal(); }

        public VFixed GetChurchTaxEE() { return new VFixed(ChurchTaxEE); }
        public void SetChurchTaxEE(VFixed value) { ChurchTaxEE = new VFixed(value).GetDecimal(); }

        public VFixed GetChurchTaxSpouse() { return new VFixed(ChurchTaxSpouse); }
        public void SetChurchTaxSpouse(VFixed value) { ChurchTaxSpouse = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxPrivilegedPensionsOfOneYear() { return new VFixed(TaxPrivilegedPensionsOfOneYear); }
        public void SetTaxPrivilegedPensionsOfOneYear(VFixed value) { TaxPrivilegedPensionsOfOneYear = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxPrivilegedPensionsDiverseYears() { return new VFixed(TaxPrivilegedPensionsDiverseYears); }
        public void SetTaxPrivilegedPensionsDiverseYears(VFixed value) { TaxPrivilegedPensionsDiverseYears = new VFixed(value).GetDecimal(); }

        public VFixed GetReducedTaxedPayDiverseYears() { return new VFixed(ReducedTaxedPayDiverseYears); }
        public void SetReducedTaxedPayDiverseYears(VFixed value) { ReducedTaxedPayDiverseYears = new VFixed(value).GetDecimal(); }

        public VFixed GetIncomeTaxDiverseYears() { return new VFixed(IncomeTaxDiverseYears); }
        public void SetIncomeTaxDiverseYears(VFixed value) { IncomeTaxDiverseYears = new VFixed(value).GetDecimal(); }

        public VFixed GetSolidarityChargeDiverseYears() { return new VFixed(SolidarityChargeDiverseYears); }
        public void SetSolidarityChargeDiverseYears(VFixed value) { SolidarityChargeDiverseYears = new VFixed(value).GetDecimal(); }

        public VFixed GetChurchTaxEEDiverseYears() { return new VFixed(ChurchTaxEEDiverseYears); }
        public void SetChurchTaxEEDiverseYears(VFixed value) { ChurchTaxEEDiverseYears = new VFixed(value).GetDecimal(); }

        public VFixed GetChurchTaxSpouseDiverseYears() { return new VFixed(ChurchTaxSpouseDiverseYears); }
        public void SetChurchTaxSpouseDiverseYears(VFixed value) { ChurchTaxSpouseDiverseYears = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxFreeContributionsOfER() { return new VFixed(TaxFreeContributionsOfER); }
        public void SetTaxFreeContributionsOfER(VFixed value) { TaxFreeContributionsOfER = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxableCompensations() { return new VFixed(TaxableCompensations); }
        public void SetTaxableCompensations(VFixed value) { TaxableCompensations = new VFixed(value).GetDecimal(); }

        public VFixed GetGrossPayTherefromBonus() { return new VFixed(GrossPayTherefromBonus); }
        public void SetGrossPayTherefromBonus(VFixed value) { GrossPayTherefromBonus = new VFixed(value).GetDecimal(); }

        public VFixed GetWageReplacementBenefit() { return new VFixed(WageReplacementBenefit); }
        public void SetWageReplacementBenefit(VFixed value) { WageReplacementBenefit = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxfreeWageDBA() { return new VFixed(TaxfreeWageDBA); }
        public void SetTaxfreeWageDBA(VFixed value) { TaxfreeWageDBA = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxfreeWageATE() { return new VFixed(TaxfreeWageATE); }
        public void SetTaxfreeWageATE(VFixed value) { TaxfreeWageATE = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxfreeERWorkOfDrive() { return new VFixed(TaxfreeERWorkOfDrive); }
        public void SetTaxfreeERWorkOfDrive(VFixed value) { TaxfreeERWorkOfDrive = new VFixed(value).GetDecimal(); }

        public VFixed GetLumpSumTaxationERWorkOfDrive() { return new VFixed(LumpSumTaxationERWorkOfDrive); }
        public void SetLumpSumTaxationERWorkOfDrive(VFixed value) { LumpSumTaxationERWorkOfDrive = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxableCompensation() { return new VFixed(TaxableCompensation); }
        public void SetTaxableCompensation(VFixed value) { TaxableCompensation = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxfreeAllowanceOfBoard() { return new VFixed(TaxfreeAllowanceOfBoard); }
        public void SetTaxfreeAllowanceOfBoard(VFixed value) { TaxfreeAllowanceOfBoard = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxfreeERWorkOfHausehold() { return new VFixed(TaxfreeERWorkOfHausehold); }
        public void SetTaxfreeERWorkOfHausehold(VFixed value) { TaxfreeERWorkOfHausehold = new VFixed(value).GetDecimal(); }

        public VFixed GetErPI() { return new VFixed(ErPI); }
        public void SetErPI(VFixed value) { ErPI = new VFixed(value).GetDecimal(); }

        public VFixed GetEePI() { return new VFixed(EePI); }
        public void SetEePI(VFixed value) { EePI = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxfreeERAllowanceHIandNI() { return new VFixed(TaxfreeERAllowanceHIandNI); }
        public void SetTaxfreeERAllowanceHIandNI(VFixed value) { TaxfreeERAllowanceHIandNI = new VFixed(value).GetDecimal(); }

        public VFixed GetEeTotalSI() { return new VFixed(EeTotalSI); }
        public void SetEeTotalSI(VFixed value) { EeTotalSI = new VFixed(value).GetDecimal(); }

        public VFixed GetChildAllowance() { return new VFixed(ChildAllowance); }
        public void SetChildAllowance(VFixed value) { ChildAllowance = new VFixed(value).GetDecimal(); }

        public VFixed GetDeathInServiceBenefit() { return new VFixed(DeathInServiceBenefit); }
        public void SetDeathInServiceBenefit(VFixed value) { DeathInServiceBenefit = new VFixed(value).GetDecimal(); }

        public VFixed GetEeRateVHIandVNI() { return new VFixed(EeRateVHIandVNI); }
        public void SetEeRateVHIandVNI(VFixed value) { EeRateVHIandVNI = new VFixed(value).GetDecimal(); }

        public VFixed GetDuesOfEmployeeAssociation() { return new VFixed(DuesOfEmployeeAssociation); }
        public void SetDuesOfEmployeeAssociation(VFixed value) { DuesOfEmployeeAssociation = new VFixed(value).GetDecimal(); }

        public VFixed GetChildRelief() { return new VFixed(ChildRelief); }
        public void SetChildRelief(VFixed value) { ChildRelief = new VFixed(value).GetDecimal(); }

        public VFixed GetFreeAllowanceYY() { return new VFixed(FreeAllowanceYY); }
        public void SetFreeAllowanceYY(VFixed value) { FreeAllowanceYY = new VFixed(value).GetDecimal(); }

        public VFixed GetAddAmountYY() { return new VFixed(AddAmountYY); }
        public void SetAddAmountYY(VFixed value) { AddAmountYY = new VFixed(value).GetDecimal(); }

        public VFixed GetEeNI() { return new VFixed(EeNI); }
        public void SetEeNI(VFixed value) { EeNI = new VFixed(value).GetDecimal(); }

        public VFixed GetEeUI() { return new VFixed(EeUI); }
        public void SetEeUI(VFixed value) { EeUI = new VFixed(value).GetDecimal(); }

        public VFixed GetRateToPHIandPNIevidenced() { return new VFixed(RateToPHIandPNIevidenced); }
        public void SetRateToPHIandPNIevidenced(VFixed value) { RateToPHIandPNIevidenced = new VFixed(value).GetDecimal(); }

        public VFixed GetErBV() { return new VFixed(ErBV); }
        public void SetErBV(VFixed value) { ErBV = new VFixed(value).GetDecimal(); }

        public VFixed GetEeBV() { return new VFixed(EeBV); }
        public void SetEeBV(VFixed value) { EeBV = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxfreeERAllowanceVHI() { return new VFixed(TaxfreeERAllowanceVHI); }
        public void SetTaxfreeERAllowanceVHI(VFixed value) { TaxfreeERAllowanceVHI = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxfreeERAllowanceNIandPNI() { return new VFixed(TaxfreeERAllowanceNIandPNI); }
        public void SetTaxfreeERAllowanceNIandPNI(VFixed value) { TaxfreeERAllowanceNIandPNI = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxfreeERAllowancePension() { return new VFixed(TaxfreeERAllowancePension); }
        public void SetTaxfreeERAllowancePension(VFixed value) { TaxfreeERAllowancePension = new VFixed(value).GetDecimal(); }

        public VFixed GetPercentageSplit() { return new VFixed(PercentageSplit); }
        public void SetPercentageSplit(VFixed value) { PercentageSplit = new VFixed(value).GetDecimal(); }

        public VFixed GetDoubleTaxacationAgreementTurkey() { return new VFixed(DoubleTaxacationAgreementTurkey); }
        public void SetDoubleTaxacationAgreementTurkey(VFixed value) { DoubleTaxacationAgreementTurkey = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxableERAdditionalPension() { return new VFixed(TaxableERAdditionalPension); }
        public void SetTaxableERAdditionalPension(VFixed value) { TaxableERAdditionalPension = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxableEEAdditionalPension() { return new VFixed(TaxableEEAdditionalPension); }
        public void SetTaxableEEAdditionalPension(VFixed value) { TaxableEEAdditionalPension = new VFixed(value).GetDecimal(); }

        public VFixed GetTaxfreeCarFares() { return new VFixed(TaxfreeCarFares); }
        public void SetTaxfreeCarFares(VFixed value) { TaxfreeCarFares = new VFixed(value).GetDecimal(); }

        #endregion

        /// <summary>
        /// Whether the last Commit failed: the object may then hold what Commit changed before
        /// it failed.
        /// </summary>
        public bool GetExc()
        {
            return mExc;
        }

        /// <summary>
        /// Takes all values of other, its ObjectID too.
        /// </summary>
        public void Assign(EECarriedForwardOfEntry other)
        {
            // A null argument or assigning an object to itself does nothing, so the round trip
            // below never reads and writes the same instance.
            if (other == null || ReferenceEquals(other, this))
                return;
            // Copies every serialized property by a JSON round trip. With Replace, Json.NET
            // creates new nested objects (such as the VDate properties) rather than filling this
            // object's existing ones in place.
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
            // The fields below are set directly after the round trip. The cached employee is the
            // same instance as other's, but GetEmployeeShort only ever hands out copies of it.
            ObjectID = other.ObjectID;
            mExc = other.mExc;
            mEmployeeShort = other.mEmployeeShort;
        }

        /// <summary>
        /// Checks and stores the figures; a new serial number (0) becomes the next one of the
        /// employee's certificates of the year. Throws a VException to refuse.
        /// </summary>
        public override void Commit()
        {
            // Any exception, whether from the checks or from base.Commit, sets mExc and is
            // rethrown unchanged.
            try
            {
                // The employee must exist in the data store; a non-empty id alone is not enough.
                if (OidEmployee.Length == 0 || DataStore.Current.Get<Employee>(OidEmployee) == null)
                    throw new VException(Module, "Es ist kein Mitarbeiter angegeben.", 0);
                // An unset year (0) falls below 1900 and is refused.
                if (YearOfCertificateOfWageTaxDeducation < 1900 || YearOfCertificateOfWageTaxDeducation > 9999)
                    throw new VException(Module, "Bitte geben Sie das Jahr der Lohnsteuerbescheinigung an.", 0);
                // This check applies only when both dates are set. Example: a period running from
                // a later day back to an earlier day is refused, and an open end never is.
                if (!EmploymentFrom.IsEmpty() && !EmploymentUntil.IsEmpty() && EmploymentFrom.op_GreaterThan(EmploymentUntil))
                    throw new VException(Module, "Das Dienstverhältnis endet vor seinem Beginn.", 0);
                // Each date that is set must lie in the certificate year. A period that starts in
                // the year before the certificate year is refused even when it ends inside the
                // certificate year.
                if ((!EmploymentFrom.IsEmpty() && EmploymentFrom.GetYear() != YearOfCertificateOfWageTaxDeducation)
                    || (!EmploymentUntil.IsEmpty() && EmploymentUntil.GetYear() != YearOfCertificateOfWageTaxDeducation))
                    throw new VException(Module, "Das Dienstverhältnis muss im Jahr der Lohnsteuerbescheinigung liegen.", 0);
                if (TaxBracket < 0 || TaxBracket > 6)
                    throw new VException(Module, "Die Steuerklasse muss zwischen 1 und 6 liegen.", 0);
                // Gathers the other certificates of the same employee and year. Excluding its own
                // ObjectID lets a record that is already stored be committed again with its own
                // serial number without clashing with itself.
                List<EECarriedForwardOfEntry> sameYear = DataStore.Current.Select<EECarriedForwardOfEntry>(c => c.OidEmployee == OidEmployee
                    && c.YearOfCertificateOfWageTaxDeducation == YearOfCertificateOfWageTaxDeducation && c.ObjectID != ObjectID);
                // Worked example: if the others are numbered 1 and 3, a new record gets 4, because
                // gaps are not filled; with no others it gets 1. A nonzero number only has to be
                // unused among the others, so 2 would be accepted in that example.
                if (SerialNumber == 0)
                    SerialNumber = sameYear.Count == 0 ? 1 : sameYear.Max(c => c.SerialNumber) + 1;
                else if (sameYear.Any(c => c.SerialNumber == SerialNumber))
                    throw new VException(Module, "Die lfd.-Nr. " + SerialNumber + " ist für dieses Jahr schon vergeben.", 0);
                // Storing happens only after every check has passed and SerialNumber is final, so
                // a refused record is not written. A number assigned above stays on the object
                // even if base.Commit throws.
                base.Commit();
                mExc = false;
            }
            catch
            {
                mExc = true;
                throw;
            }
        }

        /// <summary>
        /// The figures of the employees of the company (by personnel number, year and serial
        /// number, then as sortierung says): only those of the personnel number (0: any), whose
        /// surname starts with surname, of the year (0: any) and, with a cut-off date, of the
        /// employees who had not left before it.
        /// </summary>
        public static List<EECarriedForwardOfEntry> GetEECarriedForwardOfEntries(string oidPCompany, int personnelNumber, string surname, int year, VDate fixedDateOfWithDrawal, Sortierung sortierung)
        {
            // Maps the ObjectID of each employee of the company to its root. Records whose
            // employee is not in this map fail TryGetValue below and are left out.
            Dictionary<string, EmployeeShort> employees = DataStore.Current.Select<Employee>(e => e.GetRoot().GetOidPCompany() == oidPCompany)
                .ToDictionary(e => e.ObjectID, e => e.GetRoot());
            List<EECarriedForwardOfEntry> list = DataStore.Current.Select<EECarriedForwardOfEntry>(c =>
            {
                EmployeeShort e;
                // Filter rules: personnelNumber 0 or less and year 0 or less each mean any. A null
                // or blank surname matches everyone, because every string starts with "". A null
                // or empty cut-off, or an employee without a withdrawal date, keeps the record;
                // otherwise the withdrawal must be on or after the cut-off.
                return employees.TryGetValue(c.OidEmployee, out e)
                    && (personnelNumber <= 0 || e.GetPersonnelNumber() == personnelNumber)
                    && e.GetSurname().StartsWith((surname ?? "").Trim(), StringComparison.CurrentCultureIgnoreCase)
                    && (year <= 0 || c.YearOfCertificateOfWageTaxDeducation == year)
                    && (fixedDateOfWithDrawal == null || fixedDateOfWithDrawal.IsEmpty() || e.DateOfWithDrawal.IsEmpty() || e.DateOfWithDrawal.op_GreaterThanOrEqual(fixedDateOfWithDrawal));
            });
            // Attaching the employee, whose ObjectID equals OidEmployee, makes the cache valid.
            // Sorting below, and later GetEmployeeShort calls such as those in Print, then use it
            // without loading the employee again.
            foreach (EECarriedForwardOfEntry c in list)
                c.mEmployeeShort = employees[c.OidEmployee];
            // Default order: personnel number, then certificate year, then serial number.
            list = list.OrderBy(c => c.mEmployeeShort.GetPersonnelNumber()).ThenBy(c => c.YearOfCertificateOfWageTaxDeducation).ThenBy(c => c.SerialNumber).ToList();
            // A given sortierung is applied on top of the default order. It looks up each field
            // name as a public property of this class by reflection, so the names must be such
            // properties and their values must be IComparable.
            return sortierung == null ? list : sortierung.Apply(list, (c, field) => (IComparable)typeof(EECarriedForwardOfEntry).GetProperty(field).GetValue(c));
        }

        /// <summary>
        /// Prints the figures of list (the report goes through the report renderer into the
        /// output folder); the number of records printed.
        /// </summary>
        public static int Print(CompanyShort company, List<EECarriedForwardOfEntry> list)
        {
            // The only report parameter is the company's text, which is "" when no company is
            // given.
            List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Company", company == null ? "" : company.ToString()),
            };
            // The header row comes first, and each data row below must keep its column order.
            List<List<string>> rows = new List<List<string>>
            {
                new List<string> { "Pers.-Nr.", "Name, Vorname", "Jahr LStB", "lfd.-Nr.", "von", "bis", "StKl", "Bruttoarbeitslohn", "Lohnsteuer", "Solidaritätszuschlag", "Kirchensteuer AN", "Kirchensteuer Ehegatte" },
            };
            foreach (EECarriedForwardOfEntry c in list)
            {
                // Uses the cache filled by GetEECarriedForwardOfEntries when the list came from
                // there; otherwise each record loads its own employee.
                EmployeeShort e = c.GetEmployeeShort();
                rows.Add(new List<string>
                {
                    e.GetPersonnelNumber().ToString(), e.GetSurname() + ", " + e.GetFirstname(), c.YearOfCertificateOfWageTaxDeducation.ToString(),
                    c.SerialNumber.ToString(), c.EmploymentFrom.ToString(), c.EmploymentUntil.ToString(), c.TaxBracket.ToString(),
                    c.GetGrossPay().ToString(), c.GetIncomeTax().ToString(), c.GetSolidarityCharge().ToString(), c.GetChurchTaxEE().ToString(), c.GetChurchTaxSpouse().ToString(),
                });
            }
            // Renders into the data store's output folder under this report name. The return value
            // counts records, not rows: three records make four rows with the header and return 3.
            Stubs.ReportRenderer.Render(DataStore.GetOutputFolder(), "EECarriedForwardOfEntry", parameters, rows);
            return list.Count;
        }
    }
}
