using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGui;
using PComponents;
using PForms;
using PersonnelStringLists;

namespace VReEntry
{
  /// <summary>
  /// Controller for the re-entry of employees
  /// </summary>
  public class ReEntryController : VPDocumentController
  {
    public ReEntryController(TVReEntryForm form)
      : base(form)
    {
      mForm = form;
      mVPlantSearchForm = new TVPlantSearchForm();
      mVPersonInChargeSearchForm = new TVPersonInChargeSearchForm();
      mVDesignationsSearchForm = new TVDesignationsSearchForm();
      mVCostCenterSearchForm = new TVCostCenterSearchForm();
      mVCostUnitSearchForm = new TVCostUnitSearchForm();
      mVEmployeeSearchForm = new TVEmployeeSearchForm();
      mVOccupationSearchForm = new TVOccupationSearchForm();
      mVOccupationGroupSearchForm = new TVOccupationGroupSearchForm();
      mVPlantPlaceSearchForm = new TVPlantPlaceSearchForm();
      mDsmRgnOnPartOfEnumStringList = new DsmRgnOnPartOfEnumStringList();
    }

    /// <summary>
    /// Dispose of the Object
    /// </summary>
    /// <param name="disposing">when true dispose of all managed resources</param>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Unload runs first so the search forms and dialogs are released before the base controller;
      // the nested finally blocks make sure the company settings cache and the date are still
      // disposed if an earlier step throws.
      if (disposing)
      {
        try
        {
          Unload();
        }
        finally
        {
          try
          {
            base.Dispose(true);
          }
          finally
          {
            try
            {
              mCCompanySettings.Dispose();
            }
            finally
            {
              mVDate.Dispose();
            }
          }
        }
      }
      else
      {
        // On the finalizer path only the base class is called, because the owned wrapper objects
        // may already have been finalized.
        base.Dispose(false);
      }
    }

    /// <summary>
    /// Every owned form and list may be null if it was never created, so each one is checked before
    /// disposing.
    /// </summary>
    private void Unload()
    {
      if (mVPlantSearchForm != null)
        mVPlantSearchForm.Dispose();
      if (mVPersonInChargeSearchForm != null)
        mVPersonInChargeSearchForm.Dispose();
      if (mVDesignationsSearchForm != null)
        mVDesignationsSearchForm.Dispose();
      if (mVCostCenterSearchForm != null)
        mVCostCenterSearchForm.Dispose();
      if (mVCostUnitSearchForm != null)
        mVCostUnitSearchForm.Dispose();
      if (mVEmployeeSearchForm != null)
        mVEmployeeSearchForm.Dispose();
      if (mVOccupationSearchForm != null)
        mVOccupationSearchForm.Dispose();
      if (mVOccupationGroupSearchForm != null)
        mVOccupationGroupSearchForm.Dispose();
      if (mDsmRgnOnPartOfEnumStringList != null)
        mDsmRgnOnPartOfEnumStringList.Dispose();

      if (mLicenceInformationOkDialog != null)
        mLicenceInformationOkDialog.Dispose();

      if (mVPlantPlaceSearchForm != null)
        mVPlantPlaceSearchForm.Dispose();
    }

    /// <summary>
    /// Gets the Sortierung
    /// </summary>        
    /// <param name="sortierung">Sortierung to be filled</param>
    public static void GetSortierung(ref BaseWrapper.Sortierung sortierung)
    {
      // The result is a copy of a freshly constructed default; the temporary is disposed whether
      // or not the copy succeeds.
      BaseWrapper.Sortierung sortierung1 = new BaseWrapper.Sortierung();
      try
      {
        sortierung = new BaseWrapper.Sortierung(sortierung1);
      }
      finally
      {
        sortierung1.Dispose();
      }
    }

    /// <summary>
    /// Gets the search form for plants
    /// </summary>
    /// <returns>the plant search form</returns>
    public PForms.TVPlantSearchForm GetPlantSearchForm()
    {
      return (TVPlantSearchForm)(mVPlantSearchForm);
    }

    /// <summary>
    ///  Gets the search form for personInCharge
    /// </summary>
    /// <returns>the personInCharge search form</returns>

    public PForms.TVPersonInChargeSearchForm GetPersonInChargeSearchForm()
    {
      return (TVPersonInChargeSearchForm)(mVPersonInChargeSearchForm);
    }

    /// <summary>
    /// Gets the search form for designations
    /// </summary>
    /// <returns>the designation search form</returns>
    public PForms.TVDesignationsSearchForm GetDesignationsSearchForm()
    {
      return (TVDesignationsSearchForm)(mVDesignationsSearchForm);
    }

    /// <summary>
    /// Gets the search form for costCenter
    /// </summary>
    /// <returns>the costCenter search form</returns>
    public PForms.TVCostCenterSearchForm GetCostCenterSearchForm()
    {
      return (TVCostCenterSearchForm)(mVCostCenterSearchForm);
    }

    /// <summary>
    ///  Gets the search form for costUnit
    /// </summary>
    /// <returns>the  costUnit search form</returns>
    public PForms.TVCostUnitSearchForm GetCostUnitSearchForm()
    {
      return (TVCostUnitSearchForm)(mVCostUnitSearchForm);
    }

    /// <summary>
    /// Gets the search form for Employee
    /// </summary>
    /// <returns>the Employee search form</returns>
    public PForms.TVEmployeeSearchForm GetEmployeeSearchForm()
    {
      return (TVEmployeeSearchForm)(mVEmployeeSearchForm);
    }

    /// <summary>
    /// Gets the string list for DsmRgnOnPartOfEnum
    /// </summary>
    /// <returns>the DsmRgnOnPartOfEnum string list</returns>
    public DsmRgnOnPartOfEnumStringList GetDsmRgnOnPartOfEnumStringList()
    {
      return (DsmRgnOnPartOfEnumStringList)(mDsmRgnOnPartOfEnumStringList);
    }

    /// <summary>
    ///  Gets the search form for Occupation
    /// </summary>
    /// <returns>the  Occupation search form</returns>
    public PForms.TVOccupationSearchForm GetOccupationSearchForm()
    {
      return (TVOccupationSearchForm)(mVOccupationSearchForm);
    }

    /// <summary>
    /// Gets the search form for OccupationGroup
    /// </summary>
    /// <returns>the OccupationGroup search form</returns>
    public PForms.TVOccupationGroupSearchForm GetOccupationGroupSearchForm()
    {
      return (TVOccupationGroupSearchForm)(mVOccupationGroupSearchForm);
    }

    /// <summary>
    /// Gets the search form for PlantPlaces
    /// </summary>
    /// <returns>the PlantPlaces search form</returns>
    public PForms.TVPlantPlaceSearchForm GetPlantPlaceSearchForm()
    {
      return (TVPlantPlaceSearchForm)(mVPlantPlaceSearchForm);
    }

    /// <summary>
    /// Can company be changed?
    /// </summary>
    /// <returns>true, if company change is enabled</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsCompanySelectionEnabled()
    {
      return true;
    }

    /// <summary>
    /// Is the a HE character enabled?
    /// </summary>
    /// <returns>true, if HE is enabled</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsHEEnabled()
    {
      // Only the list state with this id can be cast to ReEntryCBListState; any other state, or
      // none, leaves the action disabled.
      if (mState != null && mState.GetId() == "ReEntryCBListState0")
        return ((ReEntryCBListState)mState).IsValid();
      return false;
    }


    /// <summary>
    /// Is the a ReEntry character enabled?
    /// </summary>
    /// <returns>true, if ReEntry is enabled</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsReEntryEnabled()
    {
      // The re-entry action needs the detail state and a saveable document.
      if (mState != null && mState.GetId() == "ReEntryDetailState0")
        return IsSaveable();
      return false;
    }

    /// <summary>
    /// Is the cancellation of a ReEntry enabled?
    /// </summary>
    /// <returns>true, if the cancellation of a ReEntry is enabled</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCancellationOfReEntryEnabled()
    {
      // Cancellation is offered whenever the detail state is active, whether or not the document
      // is saveable.
      if (mState != null && mState.GetId() == "ReEntryDetailState0")
        return true;
      return false;
    }

    /// <summary>
    /// Stops any running interaction
    /// </summary>
    public void StopExecuted()
    {
      ((ReEntryCBListState)(mState)).StopCallback();
    }

    /// <summary>
    /// Gets the current companySettings
    /// </summary>
    /// <param name="companySettings">Settings to be filled</param>
    /// <param name="effectiveTimePoint">begin of validity</param>
    /// <param name="validTimePoint">end of validity</param>
    public void GetCompanySetting(ref PersonnelCompassignmentWrapper.CompanySettings companySettings, BaseWrapper.VDate effectiveTimePoint, BaseWrapper.VDate validTimePoint)
    {
      try
      {
        bool alreadyRead = false;
        // Reuse the cached settings only when they were read at all, belong to the current
        // company, and both requested dates fall inside the cached effective and valid ranges; any
        // miss triggers a fresh read.
        if (string.IsNullOrEmpty(mCCompanySettings.GetObjectid()) == false
           && ((BWObjectStruct)(GetCurrentCompany())).ObjectID == mCCompanySettings.GetPCompany().GetOidCompany()
           && effectiveTimePoint.op_GreaterThanOrEqual(mCCompanySettings.GetEffectiveFrom()))
        {
          BaseWrapper.VDate effectiveUntil = null;
          // GetEffectiveUntil hands back a new date object through the ref parameter, so it is
          // disposed right after the range check.
          mCCompanySettings.GetEffectiveUntil(ref effectiveUntil);
          try
          {
            alreadyRead = effectiveTimePoint.op_LessThanOrEqual(effectiveUntil)
               && validTimePoint.op_GreaterThanOrEqual(mCCompanySettings.GetValidFrom())
               && validTimePoint.op_LessThanOrEqual(mCCompanySettings.GetValidUntil());
          }
          finally
          {
            if (effectiveUntil != null)
              effectiveUntil.Dispose();
          }
        }

        if (alreadyRead == false)
        {
          // Assign replaces the cached settings in place, so the readonly cache field keeps one
          // instance for the life of the controller.
          mCCompanySettings.Assign((BWBoInterface)(PersonnelCompassignmentWrapper.CCompanySettings.GetObjectFromObjectId(((BWObjectStruct)(GetCurrentCompany())).ObjectID, effectiveTimePoint, validTimePoint)));
        }
        // The caller receives a new CompanySettings built from the cache.
        companySettings = new PersonnelCompassignmentWrapper.CompanySettings(mCCompanySettings.GetCompanySettings());
      }
      finally
      {
        // This method takes ownership of both date arguments and disposes them even when the read
        // throws, so callers must not use them afterwards.
        try
        {
          if (effectiveTimePoint != null)
            effectiveTimePoint.Dispose();
        }
        finally
        {
          if (validTimePoint != null)
            validTimePoint.Dispose();
        }
      }
    }

    /// <summary>
    /// Gets the license information as OK dialog box
    /// </summary>
    public void GetLicenceInfo()
    {
      PersonnelBosEEWrapper.EmployeeQuantity employeeQuantity = null;
      BaseWrapper.VException exception = null;
      employeeQuantity = null;
      try
      {
        // Entry class "0.0" only queries the current licence figures for display; GetEqSuccessful
        // passes "1.0" to check whether one more employee is allowed.
        employeeQuantity = GetEmployeeQuantity("0.0");
      }
      catch (BaseWrapper.VException performCheckEntryAllowanceException)
      {
        exception = (VException)(performCheckEntryAllowanceException);
        ShowException((BaseWrapper.VException)(exception));
      }
      // A null quantity means the check failed and the error has already been shown, so no licence
      // dialog follows.
      if (employeeQuantity != null)
      {
        ShowLicenceInformation((PersonnelBosEEWrapper.EmployeeQuantity)(employeeQuantity));
      }
    }

    /// <summary>
    /// checks whether a creation of a new employee is allowed
    /// </summary>
    /// <returns>Whether a creation of a new employee is allowed</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetEqSuccessful()
    {
      PersonnelBosEEWrapper.EmployeeQuantity employeeQuantity = null;
      bool result;
      BaseWrapper.VException exception = null;
      employeeQuantity = null;
      try
      {
        employeeQuantity = GetEmployeeQuantity("1.0");
      }
      catch (BaseWrapper.VException performCheckEntryAllowanceException)
      {
        exception = (VException)(performCheckEntryAllowanceException);
        ShowException((BaseWrapper.VException)(exception));
      }
      if (employeeQuantity != null)
      {
        // The licence dialog is shown on a refusal and also on success when a message is present,
        // such as a warning close to the limit.
        if (employeeQuantity.GetSuccessful() == false
            || string.IsNullOrEmpty(employeeQuantity.GetMessage()) == false)
        {
          ShowLicenceInformation((PersonnelBosEEWrapper.EmployeeQuantity)(employeeQuantity));
        }
        result = (((bool)(employeeQuantity.GetSuccessful())));
      }
      else
      {
        // If the check itself failed, creation is not blocked; the error has already been shown to
        // the user.
        result = true;
      }
      return ((bool)(result));
    }

    /// <summary>
    /// Errors from the check are shown here and swallowed, so callers see null instead of an
    /// exception and their own catch blocks are not reached by this call.
    /// </summary>
    private PersonnelBosEEWrapper.EmployeeQuantity GetEmployeeQuantity(string entryClass)
    {
      PersonnelBosEEWrapper.EmployeeQuantity result = null;
      BaseWrapper.VException exception = null;
      result = null;
      try
      {
        result = PersonnelBosEEWrapper.Entry.CheckEntryAllowance(entryClass);
      }
      catch (BaseWrapper.VException performCheckEntryAllowanceException)
      {
        exception = (VException)(performCheckEntryAllowanceException);
        ShowException((BaseWrapper.VException)(exception));
      }
      return (PersonnelBosEEWrapper.EmployeeQuantity)(result);
    }

    private void ShowLicenceInformation(PersonnelBosEEWrapper.EmployeeQuantity employeeQuantity)
    {
      // Any earlier dialog is disposed before a new one replaces it, so at most one licence dialog
      // is held and Unload releases the last one.
      TLicenceInformationOkDialog tempmLicenceInformationOkDialog = mLicenceInformationOkDialog;
      if (tempmLicenceInformationOkDialog != null)
      {
        tempmLicenceInformationOkDialog.Dispose();
      }
      mLicenceInformationOkDialog = new TLicenceInformationOkDialog(employeeQuantity);
      // ShowDialog is modal, so the caller waits until the user closes the licence information.
      mLicenceInformationOkDialog.ShowDialog();
    }

    // Instance fields
    private TVReEntryForm mForm;
    private TVPlantSearchForm mVPlantSearchForm;
    private TVDesignationsSearchForm mVDesignationsSearchForm;
    private TVCostCenterSearchForm mVCostCenterSearchForm;
    private TVCostUnitSearchForm mVCostUnitSearchForm;
    private TVPersonInChargeSearchForm mVPersonInChargeSearchForm;
    private TVEmployeeSearchForm mVEmployeeSearchForm;
    private DsmRgnOnPartOfEnumStringList mDsmRgnOnPartOfEnumStringList;
    private TVOccupationSearchForm mVOccupationSearchForm;
    private TVOccupationGroupSearchForm mVOccupationGroupSearchForm;
    private TVPlantPlaceSearchForm mVPlantPlaceSearchForm;

    private bool mReEntry = false;
    

    private readonly PersonnelCompassignmentWrapper.CCompanySettings
         mCCompanySettings =
                    new PersonnelCompassignmentWrapper.CCompanySettings();
    private readonly BaseWrapper.VDate mVDate = new BaseWrapper.VDate();
    private TLicenceInformationOkDialog mLicenceInformationOkDialog;
  }
}
