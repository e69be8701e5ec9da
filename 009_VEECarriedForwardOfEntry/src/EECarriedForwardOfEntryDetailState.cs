/*
 * Shows one carried-forward tax entry in a detail frame and copies its values between the frame
 * controls and the business object mBo, which comes from the base class along with mChanged and
 * mDocumentController. The constructor loads the combo box item lists from the controller and
 * registers this state with the frame. FillData enables or disables the fields, fills the employee
 * header, then pushes every value of mBo into the controls. RetrieveData pulls them back only when
 * something changed, and keeps a copy in mShadowBo. CheckValues may ask the user for confirmation
 * and aborts by throwing. Dispose releases the string list, the shadow copy, the frame link and
 * the shared employee.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using FrameworkWrapper;
using PComponents;
using PersonnelBosEECRWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using VarCom10;

namespace VEECarriedForwardOfEntry {
  /// <summary>
  /// Workflow detail state typed on EECarriedForwardOfEntry, with EmptyData as its second type
  /// argument; it is paired with the list state passed to the constructor.
  /// </summary>
  public class EECarriedForwardOfEntryDetailState : VPWfDetailState<EECarriedForwardOfEntry, EmptyData> {
    /// <summary>
    /// Identifier returned by GetId; it is a static field that is not readonly.
    /// </summary>
    public static string STATE_ID = "EECarriedForwardOfEntryDetailState";

    private TVEECarriedForwardOfEntryDetailFrame mFrame;
    private EECarriedForwardOfEntryController mController;
    /// <summary>
    /// Declared here but not assigned anywhere in this class.
    /// </summary>
    private FrameworkStringLists.CurrencyStringList mCurrencyStringList;
    private PersonnelGui.StateType mListType;
    /// <summary>
    /// Five fixed texts added in the constructor; FillEmployee reads index 4, the separator placed
    /// before the journalized-until date, so the order of the Add calls must stay as it is.
    /// </summary>
    private TTntStringList mStringList;
    /// <summary>
    /// Snapshot of mBo taken at the end of every RetrieveData that runs past its mChanged check;
    /// when mBo.GetExc() is true, it is copied back into mBo before the frame values are read.
    /// </summary>
    private EECarriedForwardOfEntry mShadowBo;
    private string mPTopPanel1GetKey;
    /// <summary>
    /// Employee taken from the list state; the reference is readonly, but FillEmployee may
    /// overwrite its contents with Assign, and Dispose disposes it last.
    /// </summary>
    private readonly EmployeeShort mEmployeeShort;

    /// <summary>
    /// The state shows the record selected in listState and shares its employee (the one of
    /// the selected record).
    /// </summary>
    public EECarriedForwardOfEntryDetailState(TVEECarriedForwardOfEntryDetailFrame frame, EECarriedForwardOfEntryController controller, EECarriedForwardOfEntryListState listState)
      : base(controller, listState) {
      mFrame = frame;
      mController = controller;
      // The string list is built before any fill, because FillEmployee indexes into it.
      mStringList = new TTntStringList();
      mStringList.Add("Mitarbeiter");
      mStringList.Add("Steuer-Vorträge");
      mStringList.Add("Neu");
      mStringList.Add("Neu nach Umsetzung");
      mStringList.Add(" - abgerechnet bis ");
      mShadowBo = new EECarriedForwardOfEntry();
      // The detail state works on the same EmployeeShort object the list state returns, not on a
      // new one.
      mEmployeeShort = listState.GetEmployeeShort();
      // The combo item lists are set here, before any FillFields call, because FillFields selects
      // entries by index within these same lists.
      mFrame.ChurchTaxComboBox.VItems = controller.GetChurchTaxEnumStringList();
      mFrame.ChurchTaxSpouseComboBox.VItems = controller.GetChurchTaxEnumStringList();
      mFrame.TaxBracketComboBox.VItems = controller.GetTaxBracketStringList();
      // Lets the frame call back into this state; DisposeMembers undoes this with SetState(null).
      mFrame.SetState(this);
    }
    
    /// <summary>
    /// Releases what this state created and detaches it from the frame; it is called from
    /// Dispose(true) before base.Dispose.
    /// </summary>
    private void DisposeMembers() {
      // mStringList is disposed only if it implements IDisposable; the following block sets the
      // field to null either way.
      IDisposable stringListDisposable = mStringList as IDisposable;
      if(stringListDisposable != null) {
        stringListDisposable.Dispose();
      } {
        mStringList = null;
      } 
      // mShadowBo converts to IDisposable without a cast, so it is disposed whenever it is not
      // null.
      IDisposable shadowBoDisposable = mShadowBo;
      if(shadowBoDisposable != null) {
        shadowBoDisposable.Dispose();
      } {
        mShadowBo = null;
      } mFrame.SetState(null); 
    }

    /// <summary>
    /// Runs inside a Guard built from the controller; the Guard is disposed in finally, even when a
    /// fill step throws.
    /// </summary>
    public override void FillData() {
      Guard guard = null;
      try {
        guard = new Guard(mController);
        // A new record shows read-only fields unless the controller says it came from an entry; in
        // every other case the fields are enabled.
        if(mBo.IsNew() && !mController.IsFromEntry) {
          this.FieldsEnabled(false);
        } else {
          this.FieldsEnabled(true);
        }
        // FillEmployee runs before FillFields because, in the from-entry case, it also attaches
        // the employee to mBo.
        this.FillEmployee();
        FillFields();
      } finally {
        guard.Dispose();
      }
    }
    
    /// <summary>
    /// Copies each value of mBo into its control: counts and years with SetInt, amounts with
    /// SetFixed, dates with SetDate, flags through Checked.
    /// </summary>
    public void FillFields() {  
      mFrame.YearOfCertificateOfWageTaxDeducationVNumberField.SetInt(mBo.GetYearOfCertificateOfWageTaxDeducation());
      mFrame.SerialNumberVNumberField.SetInt(mBo.GetSerialNumber());
      mFrame.EmploymentFromVDateField.SetDate(mBo.GetEmploymentFrom());
      mFrame.EmploymentUntilVDateField.SetDate(mBo.GetEmploymentUntil());
      mFrame.ExclusionAnnualIncomeTaxReturnVCheckBox.Checked = mBo.GetExclusionAnnualIncomeTaxReturn();
      mFrame.NoSignificanceVCheckBox.Checked = mBo.GetNoSignificance();
      mFrame.GrossPayVNumberField.SetFixed(mBo.GetGrossPay());
      mFrame.IncomeTaxVNumberField.SetFixed(mBo.GetIncomeTax());
      mFrame.SolidarityChargeVNumberField.SetFixed(mBo.GetSolidarityCharge());
      mFrame.ChurchTaxEEVNumberField.SetFixed(mBo.GetChurchTaxEE());
      mFrame.ChurchTaxSpouseVNumberField.SetFixed(mBo.GetChurchTaxSpouse());
      mFrame.TaxPrivilegedPensionsOfOneYearVNumberField.SetFixed(mBo.GetTaxPrivilegedPensionsOfOneYear());
      mFrame.TaxPrivilegedPensionsDiverseYearsVNumberField.SetFixed(mBo.GetTaxPrivilegedPensionsDiverseYears());
      mFrame.ReducedTaxedPayDiverseYearsVNumberField.SetFixed(mBo.GetReducedTaxedPayDiverseYears());
      mFrame.IncomeTaxDiverseYearsVNumberField.SetFixed(mBo.GetIncomeTaxDiverseYears());          
      mFrame.SolidarityChargeDiverseYearsVNumberField.SetFixed(mBo.GetSolidarityChargeDiverseYears());
      mFrame.ChurchTaxEEDiverseYearsVNumberField.SetFixed(mBo.GetChurchTaxEEDiverseYears());
      mFrame.ChurchTaxSpouseDiverseYearsVNumberField.SetFixed(mBo.GetChurchTaxSpouseDiverseYears());
      mFrame.TaxFreeContributionsOfERVNumberField.SetFixed(mBo.GetTaxFreeContributionsOfER());
      mFrame.TaxableCompensationsVNumberField.SetFixed(mBo.GetTaxableCompensations());
      mFrame.AddressPreviousERVMemo.Text = mBo.GetAddressPreviousER();
      mFrame.GrossPayTherefromBonusVNumberField.SetFixed(mBo.GetGrossPayTherefromBonus());
      mFrame.NumberOfUVNumberField.SetInt(mBo.GetNumberOfU());
      // Runs after the year field is set, so the visibility of the letter check boxes follows the
      // year just loaded rather than the previous one.
      YearOfCertificateOfWageTaxDeducationUpdate();
      mFrame.LetterSVCheckBox.Checked = mBo.GetLetterS();
      mFrame.LetterBVCheckBox.Checked = mBo.GetLetterB();
      mFrame.LetterVVCheckBox.Checked = mBo.GetLetterV();
      mFrame.LetterFVCheckBox.Checked = mBo.GetLetterF();
      mFrame.LetterMVCheckBox.Checked = mBo.GetLetterM();
      mFrame.WageReplacementBenefitVNumberField.SetFixed(mBo.GetWageReplacementBenefit());
      mFrame.TaxfreeWageDBAVNumberField.SetFixed(mBo.GetTaxfreeWageDBA());
      mFrame.TaxfreeWageATEVNumberField.SetFixed(mBo.GetTaxfreeWageATE());
      mFrame.TaxfreeERWorkOfDriveVNumberField.SetFixed(mBo.GetTaxfreeERWorkOfDrive());
      mFrame.LumpSumTaxationERWorkOfDriveVNumberField.SetFixed(mBo.GetLumpSumTaxationERWorkOfDrive());
      mFrame.TaxableCompensationVNumberField.SetFixed(mBo.GetTaxableCompensation());
      mFrame.TaxfreeAllowanceOfBoardVNumberField.SetFixed(mBo.GetTaxfreeAllowanceOfBoard());
      mFrame.TaxfreeERWorkOfHauseholdVNumberField.SetFixed(mBo.GetTaxfreeERWorkOfHausehold());
      mFrame.ErPIVNumberField.SetFixed(mBo.GetErPI());
      mFrame.EePIVNumberField.SetFixed(mBo.GetEePI());
      mFrame.TaxfreeERAllowanceHIandNIVNumberField.SetFixed(mBo.GetTaxfreeERAllowanceHIandNI());
      mFrame.EeTotalSIVNumberField.SetFixed(mBo.GetEeTotalSI());
      mFrame.ChildAllowanceVNumberField.SetFixed(mBo.GetChildAllowance());
      mFrame.DeathInServiceBenefitVNumberField.SetFixed(mBo.GetDeathInServiceBenefit());
      mFrame.EeRateVHIandVNIVNumberField.SetFixed(mBo.GetEeRateVHIandVNI());
      mFrame.DuesOfEmployeeAssociationVNumberField.SetFixed(mBo.GetDuesOfEmployeeAssociation());
      mFrame.TaxBracketVNumberField.SetInt(mBo.GetTaxBracket());
      // The bracket is shown twice: as a number in the field and as a combo entry found with
      // IndexOfTb on the same bracket value.
      mFrame.TaxBracketComboBox.SelectedIndex = mController.GetTaxBracketStringList().IndexOfTb(mBo.GetTaxBracket());
      mFrame.ChildReliefVNumberField.SetFixed(mBo.GetChildRelief());
      // The enum is mapped to a combo index through the same church tax list that the constructor
      // gave the combo, so index and item match.
      mFrame.ChurchTaxComboBox.SelectedIndex = mController.GetChurchTaxEnumStringList().GetIndex(mBo.GetTypeChurchTaxEmployee());
      mFrame.ChurchTaxSpouseComboBox.SelectedIndex = mController.GetChurchTaxEnumStringList().GetIndex(mBo.GetTypeChurchTaxSpouse());
      mFrame.FreeAllowanceYYVNumberField.SetFixed(mBo.GetFreeAllowanceYY());
      mFrame.AddAmountYYVNumberField.SetFixed(mBo.GetAddAmountYY());
      mFrame.EeNIVNumberField.SetFixed(mBo.GetEeNI());
      mFrame.EeUIVNumberField.SetFixed(mBo.GetEeUI());
      mFrame.RateToPHIandPNIevidencedVNumberField.SetFixed(mBo.GetRateToPHIandPNIevidenced());
      mFrame.ErBVVNumberField.SetFixed(mBo.GetErBV());
      mFrame.EeBVVNumberField.SetFixed(mBo.GetEeBV());
      mFrame.TaxfreeERAllowanceVHIVNumberField.SetFixed(mBo.GetTaxfreeERAllowanceVHI());
      mFrame.TaxfreeERAllowanceNIandPNIVNumberField.SetFixed(mBo.GetTaxfreeERAllowanceNIandPNI());
      mFrame.TaxfreeERAllowancePensionVNumberField.SetFixed(mBo.GetTaxfreeERAllowancePension());
      mFrame.PercentageSplitVNumberField.SetFixed(mBo.GetPercentageSplit());
      mFrame.DoubleTaxacationAgreementTurkeyVNumberField.SetFixed(mBo.GetDoubleTaxacationAgreementTurkey());
      mFrame.TaxableERAdditionalPensionVNumberField.SetFixed(mBo.GetTaxableERAdditionalPension());
      mFrame.TaxableEEAdditionalPensionVNumberField.SetFixed(mBo.GetTaxableEEAdditionalPension());
      mFrame.TaxfreeCarFaresVNumberField.SetFixed(mBo.GetTaxfreeCarFares());
    }

    /// <summary>
    /// Copies the controls back into mBo; if mChanged is false, neither mBo nor the snapshot is
    /// touched.
    /// </summary>
    public override void RetrieveData() {
      if(!mChanged) {
        return;
      }
      // With GetExc set, mBo is first reset to the last retrieved values and then overwritten
      // field by field from the frame.
      if(mBo.GetExc()) {
        mBo.Assign(mShadowBo);
      } mBo.SetYearOfCertificateOfWageTaxDeducation(mFrame.YearOfCertificateOfWageTaxDeducationVNumberField.GetInt());
      // A new record always gets serial number 0 and the shared employee; an existing record takes
      // its serial number from the field.
      if(mBo.IsNew()) {
        mBo.SetSerialNumber(0);
        mBo.SetEmployeeShort(mEmployeeShort);
      } else {
        mBo.SetSerialNumber(mFrame.SerialNumberVNumberField.GetInt());
      } mBo.SetEmploymentFrom(mFrame.EmploymentFromVDateField.GetVDate());
      mBo.SetEmploymentUntil(mFrame.EmploymentUntilVDateField.GetVDate());
      mBo.SetExclusionAnnualIncomeTaxReturn(mFrame.ExclusionAnnualIncomeTaxReturnVCheckBox.Checked);
      mBo.SetNoSignificance(mFrame.NoSignificanceVCheckBox.Checked);
      mBo.SetGrossPay(mFrame.GrossPayVNumberField.GetFixed());
      mBo.SetIncomeTax(mFrame.IncomeTaxVNumberField.GetFixed());
      mBo.SetSolidarityCharge(mFrame.SolidarityChargeVNumberField.GetFixed());
      mBo.SetChurchTaxEE(mFrame.ChurchTaxEEVNumberField.GetFixed());
      mBo.SetChurchTaxSpouse(mFrame.ChurchTaxSpouseVNumberField.GetFixed());
      mBo.SetTaxPrivilegedPensionsOfOneYear(mFrame.TaxPrivilegedPensionsOfOneYearVNumberField.GetFixed());
      mBo.SetTaxPrivilegedPensionsDiverseYears(mFrame.TaxPrivilegedPensionsDiverseYearsVNumberField.GetFixed());
      mBo.SetReducedTaxedPayDiverseYears(mFrame.ReducedTaxedPayDiverseYearsVNumberField.GetFixed());
      mBo.SetIncomeTaxDiverseYears(mFrame.IncomeTaxDiverseYearsVNumberField.GetFixed());
      mBo.SetSolidarityChargeDiverseYears(mFrame.SolidarityChargeDiverseYearsVNumberField.GetFixed());
      mBo.SetChurchTaxEEDiverseYears(mFrame.ChurchTaxEEDiverseYearsVNumberField.GetFixed());
      mBo.SetChurchTaxSpouseDiverseYears(mFrame.ChurchTaxSpouseDiverseYearsVNumberField.GetFixed());
      mBo.SetTaxFreeContributionsOfER(mFrame.TaxFreeContributionsOfERVNumberField.GetFixed());
      mBo.SetTaxableCompensations(mFrame.TaxableCompensationsVNumberField.GetFixed());
      mBo.SetAddressPreviousER(mFrame.AddressPreviousERVMemo.Text);
      mBo.SetGrossPayTherefromBonus(mFrame.GrossPayTherefromBonusVNumberField.GetFixed());
      mBo.SetNumberOfU(mFrame.NumberOfUVNumberField.GetInt());
      mBo.SetLetterS(mFrame.LetterSVCheckBox.Checked);
      mBo.SetLetterB(mFrame.LetterBVCheckBox.Checked);
      mBo.SetLetterV(mFrame.LetterVVCheckBox.Checked);
      mBo.SetLetterF(mFrame.LetterFVCheckBox.Checked);
      mBo.SetLetterM(mFrame.LetterMVCheckBox.Checked);
      mBo.SetWageReplacementBenefit(mFrame.WageReplacementBenefitVNumberField.GetFixed());
      mBo.SetTaxfreeWageDBA(mFrame.TaxfreeWageDBAVNumberField.GetFixed());
      mBo.SetTaxfreeWageATE(mFrame.TaxfreeWageATEVNumberField.GetFixed());
      mBo.SetTaxfreeERWorkOfDrive(mFrame.TaxfreeERWorkOfDriveVNumberField.GetFixed());
      mBo.SetLumpSumTaxationERWorkOfDrive(mFrame.LumpSumTaxationERWorkOfDriveVNumberField.GetFixed());
      mBo.SetTaxableCompensation(mFrame.TaxableCompensationVNumberField.GetFixed());
      mBo.SetTaxfreeAllowanceOfBoard(mFrame.TaxfreeAllowanceOfBoardVNumberField.GetFixed());
      mBo.SetTaxfreeERWorkOfHausehold(mFrame.TaxfreeERWorkOfHauseholdVNumberField.GetFixed());
      mBo.SetErPI(mFrame.ErPIVNumberField.GetFixed());
      mBo.SetEePI(mFrame.EePIVNumberField.GetFixed());
      mBo.SetTaxfreeERAllowanceHIandNI(mFrame.TaxfreeERAllowanceHIandNIVNumberField.GetFixed());
      mBo.SetEeTotalSI(mFrame.EeTotalSIVNumberField.GetFixed());
      mBo.SetChildAllowance(mFrame.ChildAllowanceVNumberField.GetFixed());
      mBo.SetDeathInServiceBenefit(mFrame.DeathInServiceBenefitVNumberField.GetFixed());
      mBo.SetEeRateVHIandVNI(mFrame.EeRateVHIandVNIVNumberField.GetFixed());
      mBo.SetDuesOfEmployeeAssociation(mFrame.DuesOfEmployeeAssociationVNumberField.GetFixed());
      // The bracket is read from the number field, not from TaxBracketComboBox.
      mBo.SetTaxBracket(mFrame.TaxBracketVNumberField.GetInt());
      mBo.SetChildRelief(mFrame.ChildReliefVNumberField.GetFixed());  
      // Church tax types are looked up by the combo's displayed Text through GetEnum, not by
      // SelectedIndex.
      mBo.SetTypeChurchTaxEmployee(mController.GetChurchTaxEnumStringList().GetEnum(mFrame.ChurchTaxComboBox.Text));
      mBo.SetTypeChurchTaxSpouse(mController.GetChurchTaxEnumStringList().GetEnum(mFrame.ChurchTaxSpouseComboBox.Text));
      mBo.SetFreeAllowanceYY(mFrame.FreeAllowanceYYVNumberField.GetFixed());
      mBo.SetAddAmountYY(mFrame.AddAmountYYVNumberField.GetFixed());
      mBo.SetEeNI(mFrame.EeNIVNumberField.GetFixed());
      mBo.SetEeUI(mFrame.EeUIVNumberField.GetFixed());
      mBo.SetRateToPHIandPNIevidenced(mFrame.RateToPHIandPNIevidencedVNumberField.GetFixed());
      mBo.SetErBV(mFrame.ErBVVNumberField.GetFixed());
      mBo.SetEeBV(mFrame.EeBVVNumberField.GetFixed());
      mBo.SetTaxfreeERAllowanceVHI(mFrame.TaxfreeERAllowanceVHIVNumberField.GetFixed());
      mBo.SetTaxfreeERAllowanceNIandPNI(mFrame.TaxfreeERAllowanceNIandPNIVNumberField.GetFixed());
      mBo.SetTaxfreeERAllowancePension(mFrame.TaxfreeERAllowancePensionVNumberField.GetFixed());
      mBo.SetPercentageSplit(mFrame.PercentageSplitVNumberField.GetFixed());
      mBo.SetDoubleTaxacationAgreementTurkey(mFrame.DoubleTaxacationAgreementTurkeyVNumberField.GetFixed());
      mBo.SetTaxableERAdditionalPension(mFrame.TaxableERAdditionalPensionVNumberField.GetFixed());
      mBo.SetTaxableEEAdditionalPension(mFrame.TaxableEEAdditionalPensionVNumberField.GetFixed());
      mBo.SetTaxfreeCarFares(mFrame.TaxfreeCarFaresVNumberField.GetFixed());
      // Taken after every setter, so the snapshot holds exactly what was just read from the frame.
      mShadowBo.Assign(mBo);        
    }

    public override string GetId() {
      return STATE_ID;
    }
    
    /// <summary>
    /// Switches the editable controls together; the serial number field, the key panel and the
    /// description are not part of this set. The U1 marshaling only sets how the bool crosses an
    /// interop boundary.
    /// </summary>
    public void FieldsEnabled([MarshalAs(UnmanagedType.U1)] bool enabled) {
      mFrame.YearOfCertificateOfWageTaxDeducationVNumberField.Enabled = enabled;
      mFrame.EmploymentFromVDateField.Enabled = enabled;
      mFrame.EmploymentUntilVDateField.Enabled = enabled;
      mFrame.ExclusionAnnualIncomeTaxReturnVCheckBox.Enabled = enabled;
      mFrame.NoSignificanceVCheckBox.Enabled = enabled;
      mFrame.GrossPayVNumberField.Enabled = enabled;
      mFrame.IncomeTaxVNumberField.Enabled = enabled;
      mFrame.SolidarityChargeVNumberField.Enabled = enabled;
      mFrame.ChurchTaxSpouseVNumberField.Enabled = enabled;
      mFrame.TaxPrivilegedPensionsOfOneYearVNumberField.Enabled = enabled;
      mFrame.TaxPrivilegedPensionsDiverseYearsVNumberField.Enabled = enabled;
      mFrame.ChurchTaxEEVNumberField.Enabled = enabled;
      mFrame.ReducedTaxedPayDiverseYearsVNumberField.Enabled = enabled;
      mFrame.IncomeTaxDiverseYearsVNumberField.Enabled = enabled;          
      mFrame.SolidarityChargeDiverseYearsVNumberField.Enabled = enabled;
      mFrame.ChurchTaxEEDiverseYearsVNumberField.Enabled = enabled;
      mFrame.ChurchTaxSpouseDiverseYearsVNumberField.Enabled = enabled;
      mFrame.TaxFreeContributionsOfERVNumberField.Enabled = enabled;
      mFrame.TaxableCompensationsVNumberField.Enabled = enabled;
      mFrame.AddressPreviousERVMemo.Enabled = enabled;      
      mFrame.TaxBracketVNumberField.Enabled = enabled;
      mFrame.TaxBracketComboBox.Enabled = enabled;
      mFrame.ChildReliefVNumberField.Enabled = enabled;
      mFrame.FreeAllowanceYYVNumberField.Enabled = enabled;
      mFrame.AddAmountYYVNumberField.Enabled = enabled;
      mFrame.ChurchTaxComboBox.Enabled = enabled;
      mFrame.ChurchTaxSpouseComboBox.Enabled = enabled;
      mFrame.GrossPayTherefromBonusVNumberField.Enabled = enabled;
      mFrame.NumberOfUVNumberField.Enabled = enabled;
      mFrame.LetterSVCheckBox.Enabled = enabled;
      mFrame.LetterBVCheckBox.Enabled = enabled;
      mFrame.LetterVVCheckBox.Enabled = enabled;
      mFrame.LetterFVCheckBox.Enabled = enabled;
      mFrame.LetterMVCheckBox.Enabled = enabled;
      mFrame.WageReplacementBenefitVNumberField.Enabled = enabled;
      mFrame.TaxfreeWageDBAVNumberField.Enabled = enabled;
      mFrame.TaxfreeWageATEVNumberField.Enabled = enabled;
      mFrame.TaxfreeERWorkOfDriveVNumberField.Enabled = enabled;
      mFrame.LumpSumTaxationERWorkOfDriveVNumberField.Enabled = enabled;
      mFrame.TaxableCompensationVNumberField.Enabled = enabled;
      mFrame.TaxfreeAllowanceOfBoardVNumberField.Enabled = enabled;
      mFrame.TaxfreeERWorkOfHauseholdVNumberField.Enabled = enabled;
      mFrame.ErPIVNumberField.Enabled = enabled;
      mFrame.EePIVNumberField.Enabled = enabled;
      mFrame.TaxfreeERAllowanceHIandNIVNumberField.Enabled = enabled;
      mFrame.EeTotalSIVNumberField.Enabled = enabled;
      mFrame.ChildAllowanceVNumberField.Enabled = enabled;
      mFrame.DeathInServiceBenefitVNumberField.Enabled = enabled;
      mFrame.EeRateVHIandVNIVNumberField.Enabled = enabled;
      mFrame.DuesOfEmployeeAssociationVNumberField.Enabled = enabled;
      mFrame.EeNIVNumberField.Enabled = enabled;
      mFrame.EeUIVNumberField.Enabled = enabled;
      mFrame.RateToPHIandPNIevidencedVNumberField.Enabled = enabled;
      mFrame.ErBVVNumberField.Enabled = enabled;
      mFrame.EeBVVNumberField.Enabled = enabled;
      mFrame.TaxfreeERAllowanceVHIVNumberField.Enabled = enabled;
      mFrame.TaxfreeERAllowanceNIandPNIVNumberField.Enabled = enabled;
      mFrame.TaxfreeERAllowancePensionVNumberField.Enabled = enabled;
      // The percentage split field follows its own rule and may stay disabled even when enabled is
      // true.
      PercentageSplitVNumberFieldEnabled(enabled);
      mFrame.DoubleTaxacationAgreementTurkeyVNumberField.Enabled = enabled;
      mFrame.TaxableERAdditionalPensionVNumberField.Enabled = enabled;
      mFrame.TaxableEEAdditionalPensionVNumberField.Enabled = enabled;
      mFrame.TaxfreeCarFaresVNumberField.Enabled = enabled;
    }

    public void SetListType(PersonnelGui.StateType listType) {
      mListType = listType;
    }

    /// <summary>
    /// Asks for confirmation when the employee is a successor; returning normally lets processing
    /// go on.
    /// </summary>
    public override void CheckValues() {
      bool IsEESuccessor;
      string message;
      BaseWrapper.VException ex = null;
      message = null;
      IsEESuccessor = false;
      try {
        // If the lookup throws a VException, the error is shown and IsEESuccessor stays false, so
        // no question is asked and the method returns normally.
        IsEESuccessor = Employee.IsEESuccessor(mEmployeeShort.GetObjectID());
      } catch (BaseWrapper.VException vex) {
        ex = vex;
        mDocumentController.ShowException(ex);
      }
      if(IsEESuccessor) {
        message = "Wollen Sie automatisch ermittelte Vorträge überschreiben?";
        // The dialog asks whether automatically determined carry-forwards should be overwritten.
        DialogResult result = TVMessageDialog.MessageDlg(message, MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
        if(result == DialogResult.No) {
          // Answering No throws InternalException, which ends the caller's processing; Yes simply
          // returns.
          throw new BaseWrapper.InternalException();
        }
      }
    }

    /// <summary>
    /// Fills the key and description header from the shared employee; when coming from an entry, it
    /// first reloads that employee from the workflow.
    /// </summary>
    public void FillEmployee() {
      if(mController.IsFromEntry) {
        // Overwrites the contents of the EmployeeShort shared with the list state, so the list
        // state sees this employee too.
        mEmployeeShort.Assign(mController.WfEmployment.GetRoot());
        mBo.SetEmployeeShort(mEmployeeShort);
      }
      // A personnel number of 0 or below counts as no employee and clears both header fields. For
      // number 1234 the key shows "1234" and the description shows surname, a comma, first name,
      // the separator text, then the journalized-until date.
      if(mEmployeeShort.GetPersonnelNumber() > 0) {
        mFrame.DescriptionVEdit.Text = mEmployeeShort.GetSurname() + 
          ", " + mEmployeeShort.GetFirstname() + 
          mStringList.Strings[4] + DateHelper.GetViewDate(mEmployeeShort.GetJournalizedUntil());
        int ani = mEmployeeShort.GetPersonnelNumber();
 
        mFrame.KeyVEditPanel.Text = ani.ToString();      
      } else {
        mFrame.KeyVEditPanel.Text = "";
        mFrame.DescriptionVEdit.Text = "";
      }
    }
    /// <summary>
    /// Only tax bracket 4 lets the split field follow b; any other bracket, read from the field's
    /// current value, sets the field to 0 and disables it. For example, bracket 3 with b true still
    /// gives 0 and disabled.
    /// </summary>
    public void PercentageSplitVNumberFieldEnabled([MarshalAs(UnmanagedType.U1)] bool b) {
      if(mFrame.TaxBracketVNumberField.GetInt() == 4) {
        mFrame.PercentageSplitVNumberField.Enabled = b;
      } else {
        BaseWrapper.VFixed zero = null;
        try {
          // The temporary VFixed is disposed in finally once SetFixed has been called.
          zero = (new BaseWrapper.VFixed(0));
          mFrame.PercentageSplitVNumberField.SetFixed(zero);
        } finally {
          zero.Dispose();
        } mFrame.PercentageSplitVNumberField.Enabled = false;
      }
    }
    /// <summary>
    /// Sets the visibility and label of the B and V letter check boxes from the year in the field.
    /// 2015 or 0 hides both; 2022 hides B and shows the V box labelled "E"; 2009 shows both, with
    /// the V box labelled "V".
    /// </summary>
    public void YearOfCertificateOfWageTaxDeducationUpdate() {
      int YearOfCertificate = mFrame.YearOfCertificateOfWageTaxDeducationVNumberField.GetInt();
      if(YearOfCertificate > 2010 || YearOfCertificate == 0) {
        mFrame.LetterBVCheckBox.Visible = false;
        mFrame.LetterVVCheckBox.Visible = false;
        // Only the year 2022 shows the V box again and changes its label; any year from 1 to 2010
        // resets the label to "V".
        if(YearOfCertificate == 2022) {
          mFrame.LetterVVCheckBox.Visible = true;
          mFrame.LetterVVCheckBox.Text = "E";
        }
      } else {
        mFrame.LetterBVCheckBox.Visible = true;
        mFrame.LetterVVCheckBox.Visible = true;
        mFrame.LetterVVCheckBox.Text = "V";
      }
    }
    /// <summary>
    /// Empty override: this state copies nothing when the base class asks for employee copy
    /// assignments.
    /// </summary>
    protected override void EmployeeCopyAssignments() {
    }

    /// <summary>
    /// The nested finally blocks make sure base.Dispose and then mEmployeeShort.Dispose still run
    /// if an earlier step throws. The order is this state's members, then the base, then the
    /// employee.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if(disposing) {
        try {
          this.DisposeMembers();
        } finally {
          try {
            base.Dispose(true);
          } finally {
            mEmployeeShort.Dispose();
          }
        }
      } else {
        // On the finalizer path, only the base class is called; no members are released.
        base.Dispose(false);
      }
    }
  }
}
