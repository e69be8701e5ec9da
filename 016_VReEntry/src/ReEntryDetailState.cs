/*
 * Runs a detail view for an employee's re-entry employment record. Initialize takes the selected
 * business object from the data source, copies its root into an employee summary and its
 * employment part into a working employment object, and calls FillData to push dates, flags,
 * occupations and organisational assignments into the frame's controls. Search methods open lookup
 * forms, write the chosen object id into the working employment or the occupation fields, and
 * refresh the matching display. RetrieveData copies control values back and blanks every
 * assignment whose display text is empty. It then hands the employment to the business object, and
 * a shadow copy keeps that result. Initialize must run first, because every other method reads the
 * objects it loads.
 */
using System.Collections.Generic;
using System;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using VarCom10;
using PersonnelGui;

namespace VReEntry
{
    /// <summary>
    /// Detail state over EEEmployment business objects with no extra data type. It refuses both
    /// creation and deletion, and it lets a save through only when the controller reports success.
    /// </summary>
    public class ReEntryDetailState : VarCom10.VDetailState<EEEmployment, VarCom10.EmptyData>
    {
        /// <summary>
        /// Base of the state id. GetId appends the list type's numeric value to it, so the same
        /// view opened from different list types gets a distinct id.
        /// </summary>
        public static string STATE_ID = "ReEntryDetailState";

        /// <summary>
        /// Frame whose controls this state reads and writes. Initialize attaches the state to it
        /// and ReleaseResources detaches it again.
        /// </summary>
        private TVReEntryDetailFrame                        mFrame;
        private ReEntryController                           mController;
        /// <summary>
        /// Set only through SetListType; until then it holds the enum's default value. It feeds
        /// GetId and decides in FillData whether the fields are enabled.
        /// </summary>
        private PersonnelGui.StateType                      mListType;

        /// <summary>
        /// Working summary of the business object's root, copied in by Initialize. It supplies the
        /// name, the personnel number, the journalized-until date and the sex, which picks male or
        /// female descriptions.
        /// </summary>
        private readonly EmployeeShort                      mEmployeeShort;
        /// <summary>
        /// Working copy of the business object's employment part. Searches write object ids into it
        /// directly, and RetrieveData hands it back to the business object with SetEmployment;
        /// Dispose releases it.
        /// </summary>
        private readonly Employment                         mEmployment;

        //Variables para almacenar temporalmente el valor de los textos de los panes
        private string                                      mPersonInChargeVEditPanel1Text;
        private string                                      mPersonInChargeVEditPanel2Text;
        private string                                      mPersonInChargeVEditPanel3Text;
        /// <summary>
        /// Several fill and clean methods write the shown panel text here, or clear it, alongside
        /// the panel itself.
        /// </summary>
        private string                                      mEmployeeCircleVEditPanelText;
        private string                                      mEmployeeGroupVEditPanelText;
        private string                                      mEmployeeFunctionVEditPanelText;
        private string                                      mEmploymentGroupVEditPanelText;
        private string                                      mDepartmentVEditPanelText;
        private string                                      mOrgUnitVEditPanelText;
        private string                                      mCostCenterVEditPanelText;
        private string                                      mCostUnitVEditPanelText;
        private string                                      mOfficeVEditPanelText;
        private string                                      mLocationVEditPanelText;
        private string                                      mEntryReasonVEditPanelText;
        private string                                      mPlantPlaceVEditPanelText;

        //Objetos de BusinessObject
        private PersonnelBosEEWrapper.EEEmployment          mShadowBo;
        /// <summary>
        /// Texts are read by position (index 2 in AskCancellationOfReEntry, index 3 in
        /// FillEmployee), so the order of the Add calls in the constructor must not change.
        /// </summary>
        private TTntStringList                              mStringList;
        /// <summary>
        /// Taken from the working employment in Initialize, each time the state is initialized.
        /// </summary>
        private List<PartCostCenter>                        mPartCostCenters;
        private List<PartCostUnit>                          mPartCostUnits;
        private List<PartEmployeeGroup>                     mPartEmployeeGroups;
        /// <summary>
        /// Not assigned in the code shown.
        /// </summary>
        private PartCostCenter                              mPartCostCenter;
        private PartCostUnit                                mPartCostUnit;
        private PartEmployeeGroup                           mPartEmployeeGroup;
        /// <summary>
        /// The four occupation ids are kept apart from mEmployment while editing. FillData loads
        /// them, the search helpers update them by reference, and RetrieveData writes each one back
        /// only if its description panel still shows text.
        /// </summary>
        private string                                      mOidOccupationGroupPriorER;
        private string                                      mOidOccupationGroupReEntry;
        private string                                      mOidOccupationPriorER;
        private string                                      mOidOccupationReEntry;

        /// <summary>
        /// Only stores collaborators and creates the working objects; no control is touched until
        /// Initialize runs.
        /// </summary>
        public ReEntryDetailState(TVReEntryDetailFrame frame, ReEntryController controller, DataSource<EEEmployment, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
            mEmployeeShort = new EmployeeShort();
            mEmployment = new Employment();
            // Shadow business object. RetrieveData copies the business object into it at the end,
            // and later restores from it when mBo.Exc is set.
            mShadowBo = new EEEmployment();
            // The state reads the texts 2 (the question of the revocation) and 3 (between the
            // name and the date journalized until).
            mStringList = new TTntStringList();
            // The two empty entries come first so that the question lands at index 2 and the
            // suffix at index 3, the positions read elsewhere.
            mStringList.Add("");
            mStringList.Add("");
            mStringList.Add("Soll der Wiedereintritt widerrufen werden?");
            mStringList.Add(", abgerechnet bis ");
        }
        

        /// <summary>
        /// Called from Dispose(true). It releases the shadow object and the string list, and breaks
        /// the frame's link back to this state.
        /// </summary>
        private void ReleaseResources()
        {
            if (mShadowBo != null)
            {
                mShadowBo.Dispose();
            }
            // The string list is disposed only if its type implements IDisposable; otherwise it is
            // left to the garbage collector.
            if (mStringList is IDisposable)
            {
                (mStringList as IDisposable).Dispose();
            }
            // Counterpart of SetState(this) in Initialize. Without it the frame would keep
            // pointing at a disposed state.
            mFrame.SetState(null);
        }

        /// <summary>
        /// este método sirve para rellenar en la interfaz los valores recuperados de la tabla
        /// </summary>
        public override void FillData()
        {
            // The whole fill runs inside one Guard on the controller, which is disposed when the
            // block ends, also on an exception.
            using (Guard guard = new Guard(mController))
            {
                FillEmployee();
                // Picks the valid-from date shown. With no withdrawal date, the business object's
                // own valid-from date is shown. Otherwise it is kept only when it lies after the
                // day following journalized-until, and else that following day is shown. Example:
                // journalized until day 10 makes the limit day 11, so valid-from day 8 shows day
                // 11 and valid-from day 14 shows day 14. Valid-from day 11 is not greater, so it
                // takes the else branch, which also shows day 11.
                if (mEmployment.GetDateOfWithDrawal().IsEmpty())
                {
                    mFrame.ValidFromVDateField.SetDate(mBo.GetValidFrom());
                }
                else if (mBo.GetValidFrom().op_GreaterThan(mEmployeeShort.GetJournalizedUntil().AddDay(1)))
                {
                    mFrame.ValidFromVDateField.SetDate(mBo.GetValidFrom());
                }
                else
                {
                    mFrame.ValidFromVDateField.SetDate(mEmployeeShort.GetJournalizedUntil().AddDay(1));
                }
                // Plain date fields are copied one to one from the working employment.
                mFrame.DateOfEntryVDateField.SetDate(mEmployment.GetDateOfEntry());
                mFrame.DateOfEntrySIVDateField.SetDate(mEmployment.GetDateOfEntrySI());
                mFrame.DateOfWithDrawalVDateField.SetDate(mEmployment.GetDateOfWithDrawal());
                mFrame.DateOfWithDrawalSIVDateField.SetDate(mEmployment.GetDateOfWithDrawalSI());
                mFrame.ContractStartVDateField.SetDate(mEmployment.GetContractStart());
                mFrame.ProbationStartVDateField.SetDate(mEmployment.GetProbationStart());
                mFrame.ProbationEndVDateField.SetDate(mEmployment.GetProbationEnd());
                mFrame.AllowableEntryDateVDateField.SetDate(mEmployment.GetAllowableEntryDate());
                mFrame.EntryDateBrancheVDateField.SetDate(mEmployment.GetEntryDateBranche());
                // An empty entry-reason id skips the lookup and clears both controls below.
                if (mEmployment.GetOidEntryReason().Length > 0)
                {
                    try
                    {
                        // The lookup uses the business object's effective and valid dates, not the
                        // date just put into the frame. The VDate copies and the designation are
                        // disposed when the using block ends.
                        using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                        using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                        using (PersonnelWrapper.Designation ofObjectFromObjectId = new PersonnelWrapper.Designation(PersonnelWrapper.Designation.GetObjectFromObjectId(mEmployment.GetOidEntryReason(), effectiveFrom, validFrom, TypeOfDesignationEnum.tyodEntryReason)))
                        {
                            // Panel gets the designation key and the edit box gets its long
                            // description; the panel text is also kept in
                            // mEntryReasonVEditPanelText.
                            mFrame.OidEntryReasonVEditPanel.Text = ofObjectFromObjectId.GetDesignationRoot().GetDesignation();
                            mEntryReasonVEditPanelText           = mFrame.OidEntryReasonVEditPanel.Text;
                            mFrame.OidEntryReasonVEdit.Text = ofObjectFromObjectId.GetDesignationTP().GetLongDescription();                            
                        }
                    }
                    catch (VException ex)
                    {
                        // A failed lookup is reported through the document controller and the fill
                        // continues. The two entry-reason controls then keep whatever text they
                        // held before.
                        BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                        mDocumentController.ShowException(vException);
                    }
                }
                else
                {
                    mFrame.OidEntryReasonVEditPanel.Text = "";
                    mEntryReasonVEditPanelText = mFrame.OidEntryReasonVEditPanel.Text;
                    mFrame.OidEntryReasonVEdit.Text = "";
                }
                // Each limitation flag is paired with its limit date. FieldsEnabled later uses
                // these check boxes to decide whether the matching date fields can be edited.
                mFrame.LimitedEmploymentVCheckBox.Checked = mEmployment.GetLimitedEmployment();
                mFrame.EmploymentLtdByVDateField.SetDate(mEmployment.GetEmploymentLtdBy());
                mFrame.LimitedWorkPermitVCheckBox.Checked = mEmployment.GetLimitedWorkPermit();
                mFrame.WorkPermitLtdByVDateField.SetDate(mEmployment.GetWorkPermitLtdBy());
                mFrame.LtdResidencePermitVCheckBox.Checked = mEmployment.GetLtdResidencePermit();
                mFrame.ResidPermitLtdByVDateField.SetDate(mEmployment.GetResidPermitLtdBy());
                mFrame.PassportValidToVDateField.SetDate(mEmployment.GetPassportValidTo());
                // The id is stored before the lookup, so RetrieveData can write it back even if
                // the lookup below fails, as long as the panel keeps text.
                mOidOccupationPriorER = mEmployment.GetOidOccupationPriorER();
                if (mEmployment.GetOidOccupationPriorER().Length > 0)
                {
                    try
                    {
                        using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                        using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                        using (Occupation ofObjectFromObjectId = new Occupation(Occupation.GetObjectFromObjectId(mEmployment.GetOidOccupationPriorER(), effectiveFrom, validFrom)))
                        {
                            // The key goes into the edit box and the long description into the
                            // panel. This is the reverse of the entry-reason layout above.
                            mFrame.OidOccupationPriorERVEdit.Text = ofObjectFromObjectId.GetRoot().GetAKey();
                            // Only a male employee gets the male description; every other sex
                            // value gets the female one.
                            if (mEmployeeShort.GetSexEnum() == SexEnum.sexMale)
                                mFrame.OidOccupationPriorERVEditPanel.Text = ofObjectFromObjectId.GetHistory().GetMLongDescription();
                            else
                                mFrame.OidOccupationPriorERVEditPanel.Text = ofObjectFromObjectId.GetHistory().GetFLongDescription();
                        }
                    }
                    catch (VException ex)
                    {
                        BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                        this.mDocumentController.ShowException(vException);
                    }
                }
                else
                {
                    // With no prior occupation both controls are blanked, and RetrieveData will
                    // then store an empty id.
                    mFrame.OidOccupationPriorERVEditPanel.Text = "";
                    mFrame.OidOccupationPriorERVEdit.Text = "";
                }
                // Same pattern as the prior occupation, for the occupation group before re-entry.
                mOidOccupationGroupPriorER                            = mEmployment.GetOidOccupationGroupPriorER();
                if (mEmployment.GetOidOccupationGroupPriorER().Length > 0)
                {
                    try
                    {
                        using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                        using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                        using (OccupationGroup ofObjectFromObjectId = new OccupationGroup(OccupationGroup.GetObjectFromObjectId(mOidOccupationGroupPriorER, effectiveFrom, validFrom)))
                        {
                            mFrame.OidOccupationGroupPriorERVEdit.Text = ofObjectFromObjectId.GetRoot().GetAKey();
                            if (mEmployeeShort.GetSexEnum() == SexEnum.sexMale)
                                mFrame.OidOccupationGroupPriorERVEditPanel.Text = ofObjectFromObjectId.GetHistory().GetMLongDescription();
                            else
                                mFrame.OidOccupationGroupPriorERVEditPanel.Text = ofObjectFromObjectId.GetHistory().GetFLongDescription();
                        }
                    }
                    catch (VException ex)
                    {
                        BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                        this.mDocumentController.ShowException(vException);
                    }
                }
                else
                {
                    mFrame.OidOccupationGroupPriorERVEditPanel.Text = "";
                    mFrame.OidOccupationGroupPriorERVEdit.Text = "";
                }
                // Same pattern for the occupation at re-entry.
                mOidOccupationReEntry = mEmployment.GetOidOccupationReEntry();
                if (mEmployment.GetOidOccupationReEntry().Length > 0)
                {
                    try
                    {
                        using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                        using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                        using (Occupation ofObjectFromObjectId = new Occupation(Occupation.GetObjectFromObjectId(mOidOccupationReEntry, effectiveFrom, validFrom)))
                        {
                            mFrame.OidOccupationReEntryVEdit.Text = ofObjectFromObjectId.GetRoot().GetAKey();
                            if (mEmployeeShort.GetSexEnum() == SexEnum.sexMale)
                                mFrame.OidOccupationReEntryVEditPanel.Text = ofObjectFromObjectId.GetHistory().GetMLongDescription();
                            else
                                mFrame.OidOccupationReEntryVEditPanel.Text = ofObjectFromObjectId.GetHistory().GetFLongDescription();
                        }
                    }
                    catch (VException ex)
                    {
                        BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                        this.mDocumentController.ShowException(vException);
                    }
                }
                else
                {
                    mFrame.OidOccupationReEntryVEditPanel.Text = "";
                    mFrame.OidOccupationReEntryVEdit.Text = "";
                }
                // Same pattern for the occupation group at re-entry.
                mOidOccupationGroupReEntry = mEmployment.GetOidOccupationGroupReEntry();
                if (mEmployment.GetOidOccupationGroupReEntry().Length > 0)
                {
                    try
                    {
                        using (VDate effectiveFrom = new VDate(mBo.GetEffectiveFrom()))
                        using (VDate validFrom = new VDate(mBo.GetValidFrom()))
                        using (OccupationGroup ofObjectFromObjectId = new OccupationGroup(OccupationGroup.GetObjectFromObjectId(mOidOccupationGroupReEntry, effectiveFrom, validFrom)))
                        {
                            mFrame.OidOccupationGroupReEntryVEdit.Text = ofObjectFromObjectId.GetRoot().GetAKey();
                            if (mEmployeeShort.GetSexEnum() == SexEnum.sexMale)
                                mFrame.OidOccupationGroupReEntryVEditPanel.Text = ofObjectFromObjectId.GetHistory().GetMLongDescription();
                            else
                                mFrame.OidOccupationGroupReEntryVEditPanel.Text = ofObjectFromObjectId.GetHistory().GetFLongDescription();
                        }
                    }
                    catch (VException ex)
                    {
                        BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                        this.mDocumentController.ShowException(vException);
                    }
                }
                else
                {
                    mFrame.OidOccupationGroupReEntryVEditPanel.Text = "";
                    mFrame.OidOccupationGroupReEntryVEdit.Text = "";
                }
                // Each of these shows the assignment whose id is in the working employment, or
                // clears its display when the id is empty.
                FillPlant();
                FillEmployeeCircle();
                FillEmployeeGroup();
                FillEmployeeFunction();
                FillCostCenter();
                FillCostUnit();
                FillDepartment();
                FillOrgUnit();
                FillPersonInCharge1();
                FillPersonInCharge2();
                FillPlantPlace();
                // Runs after the valid-from field was set above, because the company settings are
                // read for the date shown in the frame.
                AssignmentFieldsRequired();
                // Fields become editable only when the list type is LIST and the withdrawal date
                // field shows text. Any other list type, or an empty withdrawal date, leaves them
                // all disabled. The byte is only an intermediate 1 or 0.
                byte b = (mListType == StateType.LIST && !string.IsNullOrEmpty(mFrame.DateOfWithDrawalVDateField.Text)) ? (byte)1 : (byte)0;
                FieldsEnabled(b != 0);
            }
        }

        /// <summary>
        /// Este método sirve para guardar los datos en los BO en caso de que se haga algún cambio
        /// </summary>
        public override void RetrieveData()
        {
            // If the view is not marked as changed, nothing is written back. The controller's date
            // and object id are not updated either.
            if (!mChanged)
            {
                return;
            }
            // When mBo.Exc is set, the business object is first reset from the shadow copy. That
            // copy holds the state from the end of the previous retrieval, or a fresh object
            // before the first one.
            if (mBo.Exc)
            {
                mBo.Assign(mShadowBo);
            }
            // Valid-from goes onto the business object itself; all the other values go onto the
            // working employment, which is attached at the end.
            mBo.SetValidFrom(mFrame.ValidFromVDateField.GetVDate());            
            mEmployment.SetDateOfEntry(mFrame.DateOfEntryVDateField.GetVDate());
            mEmployment.SetDateOfEntrySI(mFrame.DateOfEntrySIVDateField.GetVDate());
            mEmployment.SetContractStart(mFrame.ContractStartVDateField.GetVDate());
            mEmployment.SetProbationStart(mFrame.ProbationStartVDateField.GetVDate());
            mEmployment.SetProbationEnd(mFrame.ProbationEndVDateField.GetVDate());
            mEmployment.SetAllowableEntryDate(mFrame.AllowableEntryDateVDateField.GetVDate());
            mEmployment.SetEntryDateBranche(mFrame.EntryDateBrancheVDateField.GetVDate());
            // Only clearing is handled here; a chosen entry reason was already written into the
            // employment by the search.
            if (mFrame.OidEntryReasonVEditPanel.Text.Length == 0)
                mEmployment.SetOidEntryReason("");
            mEmployment.SetLimitedEmployment(mFrame.LimitedEmploymentVCheckBox.Checked);
            mEmployment.SetEmploymentLtdBy(mFrame.EmploymentLtdByVDateField.GetVDate());
            mEmployment.SetLimitedWorkPermit(mFrame.LimitedWorkPermitVCheckBox.Checked);
            mEmployment.SetWorkPermitLtdBy(mFrame.WorkPermitLtdByVDateField.GetVDate());
            mEmployment.SetLtdResidencePermit(mFrame.LtdResidencePermitVCheckBox.Checked);
            mEmployment.SetResidPermitLtdBy(mFrame.ResidPermitLtdByVDateField.GetVDate());
            mEmployment.SetPassportValidTo(mFrame.PassportValidToVDateField.GetVDate());
            // Each occupation id is written back only if its description panel still shows text.
            // An empty panel, for example after a failed lookup or a group change, stores an empty
            // id.
            if (mFrame.OidOccupationPriorERVEditPanel.Text.Length > 0)
                mEmployment.SetOidOccupationPriorER(mOidOccupationPriorER);
            else
                mEmployment.SetOidOccupationPriorER("");
            if (mFrame.OidOccupationGroupPriorERVEditPanel.Text.Length > 0)
                mEmployment.SetOidOccupationGroupPriorER(mOidOccupationGroupPriorER);
            else
                mEmployment.SetOidOccupationGroupPriorER("");
            if (mFrame.OidOccupationReEntryVEditPanel.Text.Length > 0)
                mEmployment.SetOidOccupationReEntry(mOidOccupationReEntry);
            else
                mEmployment.SetOidOccupationReEntry("");
            if (mFrame.OidOccupationGroupReEntryVEditPanel.Text.Length > 0)
                mEmployment.SetOidOccupationGroupReEntry(mOidOccupationGroupReEntry);
            else
                mEmployment.SetOidOccupationGroupReEntry("");
            // Assignment ids were set by the searches. Here an id is cleared only when its panel
            // is empty, which covers displays cleared by the clean methods, PlantChanged or
            // ProcessingAssingnmentFields.
            if (string.IsNullOrEmpty(mFrame.PlantVEditPanel.Text))
                mEmployment.SetOidPlant("");
            if (string.IsNullOrEmpty(mFrame.EmployeeCircleVEditPanel.Text))
                mEmployment.SetOidEmployeeCircle("");
            if (mFrame.OidEmployeeGroupVEditPanel.Text.Length == 0)
                mEmployment.SetOidEmployeeGroup("");
            if (mFrame.OidEmployeeFunctionVEditPanel.Text.Length == 0)
                mEmployment.SetOidEmployeeFunction("");
            if (string.IsNullOrEmpty(mFrame.CostCenterVEditPanel.Text))
                mEmployment.SetOidCostCenter("");
            if (string.IsNullOrEmpty(mFrame.CostUnitVEditPanel.Text))
                mEmployment.SetOidCostUnit("");
            if (string.IsNullOrEmpty(mFrame.DepartmentVEditPanel.Text))
                mEmployment.SetOidDepartment("");
            if (string.IsNullOrEmpty(mFrame.OrgUnitVEditPanel.Text))
                mEmployment.SetOidOrgUnit("");
            if (string.IsNullOrEmpty(mFrame.PersonInChargeVEditPanel1.Text))
                mEmployment.SetOidPersonInCharge1("");
            if (string.IsNullOrEmpty(mFrame.PersonInChargeVEditPanel2.Text))
                mEmployment.SetOidPersonInCharge2("");
            if (string.IsNullOrEmpty(mFrame.PlantPlaceVEditPanel.Text))
                mEmployment.SetOidPlantPlace("");
            // The controller receives the new valid-from date and the root object's id, for later
            // use by its own logic.
            mController.SetmVDate(new VDate(mBo.GetValidFrom()));
            mController.SetOid(mBo.GetRoot().GetObjectID());
            // The employment goes back onto the business object before the shadow copy is taken,
            // so the shadow includes it.
            mBo.SetEmployment(mEmployment);
            mShadowBo.Assign(mBo);
        }

        /// <summary>
        /// Order matters. The frame is attached first, the selected business object is loaded and
        /// copied into the working objects, and the controller and document controller are pointed
        /// at it. Only then is the view filled and the controller's actions refreshed.
        /// CancellationOfReEntry calls this again to reload after a cancellation.
        /// </summary>
        public override void Initialize()
        {
            mFrame.SetState(this);
            // Replaces mBo with the data source's current selection; every later step reads from
            // this object.
            mBo = mDataSource.GetSelected();
            // Assign copies the root and the employment into the objects created in the
            // constructor, so they stay the same instances across repeated calls.
            mEmployeeShort.Assign(mBo.GetRoot());
            mEmployment.Assign(mBo.GetEmployment());
            mPartCostCenters = mEmployment.GetPartCostCenters();
            mPartCostUnits = mEmployment.GetPartCostUnits();
            mController.SetmVDate(new VDate(mBo.GetValidFrom()));
            mDocumentController.SetBoInterface(mBo);
            FillData();
            mController.UpdateActions();
        }

        public override string GetId()
        {
            // Example: a list type whose numeric value is 2 gives the id "ReEntryDetailState2".
            string id = STATE_ID + Convert.ToString((int)mListType); 
            return id;
        }

        /// <summary>
        /// Returns false in every case, so this state never offers creation.
        /// </summary>
        public override bool IsCreateable()
        {
            bool createable = false;
            return createable;
        }

        /// <summary>
        /// Returns false in every case, so this state never offers deletion.
        /// </summary>
        public override bool IsDeleteable()
        {
            bool deleteable = false;
            return deleteable;
        }

        /// <summary>
        /// The save is dropped silently when the controller's GetEqSuccessful returns false; no
        /// message is shown here.
        /// </summary>
        public override void Save()
        {
            if (!mController.GetEqSuccessful())
            {
                return;
            }
            base.Save();
        }

        /// <summary>
        /// Should be called before Initialize, because FillData reads the list type when deciding
        /// whether fields are enabled.
        /// </summary>
        public void SetListType(StateType listType)
        {
            this.mListType = listType;
        }

        /// <summary>
        /// Switches the editable controls together. The three limit-date fields are special: when
        /// disabling they are turned off, and when enabling each follows its check box, so an
        /// unchecked limitation keeps its date field disabled. The withdrawal date fields and the
        /// description and key boxes are not touched here.
        /// </summary>
        public void FieldsEnabled(bool enabled)
        {
            mFrame.DateOfEntryVDateField.Enabled = enabled;
            mFrame.ContractStartVDateField.Enabled = enabled;
            mFrame.ProbationStartVDateField.Enabled = enabled;
            mFrame.ProbationEndVDateField.Enabled = enabled;
            mFrame.AllowableEntryDateVDateField.Enabled = enabled;
            mFrame.EntryDateBrancheVDateField.Enabled = enabled;
            mFrame.LimitedEmploymentVCheckBox.Enabled = enabled;
            if (!enabled)
            {
                mFrame.EmploymentLtdByVDateField.Enabled = enabled;
                mFrame.WorkPermitLtdByVDateField.Enabled = enabled;
                mFrame.ResidPermitLtdByVDateField.Enabled = enabled;
            }
            else
            {
                mFrame.EmploymentLtdByVDateField.Enabled = mFrame.LimitedEmploymentVCheckBox.Checked;
                mFrame.WorkPermitLtdByVDateField.Enabled = mFrame.LimitedWorkPermitVCheckBox.Checked;
                mFrame.ResidPermitLtdByVDateField.Enabled = mFrame.LtdResidencePermitVCheckBox.Checked;
            }
            mFrame.LimitedWorkPermitVCheckBox.Enabled = enabled;
            mFrame.LtdResidencePermitVCheckBox.Enabled = enabled;
            mFrame.PassportValidToVDateField.Enabled = enabled;
            mFrame.OidOccupationPriorERVEditPanel.Enabled = enabled;
            mFrame.OidOccupationPriorERVEdit.Enabled = enabled;
            mFrame.OidOccupationGroupPriorERVEdit.Enabled = enabled;
            mFrame.OidOccupationGroupPriorERVEditPanel.Enabled = enabled;
            mFrame.OidOccupationReEntryVEditPanel.Enabled = enabled;
            mFrame.OidOccupationReEntryVEdit.Enabled = enabled;
            mFrame.OidOccupationGroupReEntryVEdit.Enabled = enabled;
            mFrame.OidOccupationGroupReEntryVEditPanel.Enabled = enabled;
            mFrame.OidEntryReasonVEditPanel.Enabled = enabled;
            mFrame.OidEntryReasonVEdit.Enabled = enabled;
            mFrame.DateOfEntrySIVDateField.Enabled = enabled;
            mFrame.ValidFromVDateField.Enabled = enabled;
            mFrame.PlantVEditPanel.Enabled = enabled;
            mFrame.EmployeeCircleVEditPanel.Enabled = enabled;
            mFrame.OidEmployeeGroupVEditPanel.Enabled = enabled;
            mFrame.OidEmployeeFunctionVEditPanel.Enabled = enabled;
            mFrame.CostCenterVEditPanel.Enabled = enabled;
            mFrame.CostUnitVEditPanel.Enabled = enabled;
            mFrame.DepartmentVEditPanel.Enabled = enabled;
            mFrame.OrgUnitVEditPanel.Enabled = enabled;
            mFrame.PersonInChargeVEditPanel1.Enabled = enabled;
            mFrame.PersonInChargeVEditPanel2.Enabled = enabled;
            mFrame.PlantPlaceVEditPanel.Enabled = enabled;
        }

        public void SetDates()
        {
        }

        /// <summary>
        /// Nothing happens unless the user answers Yes. After a Yes the view is re-initialized even
        /// when the cancellation throws, so it shows the selection as the data source now holds it.
        /// </summary>
        public void CancellationOfReEntry()
        {
            BaseWrapper.VException vException = null;
            if (this.AskCancellationOfReEntry())
            {
                try
                {
                    mBo.CancellationOfReEntry();
                }
                catch (BaseWrapper.VException ex)
                {
                    vException = (BaseWrapper.VException)ex;
                    // The error is shown and then swallowed, so Initialize below still runs.
                    mDocumentController.ShowException(vException);
                }
                this.Initialize();
            }
        }

        /// <summary>
        /// Shows the question at index 2 of the string list with Yes and No buttons, Yes being the
        /// default. Only a Yes result returns true; No or any other result returns false.
        /// </summary>
        public bool AskCancellationOfReEntry()
        {
            bool askCancellationOfReEntry;
            System.Windows.Forms.DialogResult dialogResult = TVMessageDialog.MessageDlg(mStringList.Strings[2], global::System.Windows.Forms.MessageBoxIcon.Question, global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxDefaultButton.Button1);
            if (dialogResult == global::System.Windows.Forms.DialogResult.Yes)
            {
                askCancellationOfReEntry = true;
            }
            else
            {
                askCancellationOfReEntry = false;
            }
            return askCancellationOfReEntry;
        }

        public override void CheckValues()
        {
            // Passes the valid-from date from the frame and the root's journalized-until date to
            // the controller, which decides whether to warn.
            mController.GetWarning(mFrame.ValidFromVDateField.GetVDate(), mBo.GetRoot().GetJournalizedUntil());
        }

        /// <summary>
        /// First recomputes which assignments are required, because that depends on the valid-from
        /// date. Then, for each of the ten assignments, a required one is shown again from its id
        /// and an optional one has its display cleared. A cleared display makes RetrieveData blank
        /// that id. The plant place is not part of this pass.
        /// </summary>
        public void ProcessingAssingnmentFields()
        {
            AssignmentFieldsRequired();
            if (mFrame.PlantVEditPanel.Required)
            {
                FillPlant();
            }
            else
            {
                CleanAssignmentPlant();
            }
            if (mFrame.EmployeeCircleVEditPanel.Required)
            {
                FillEmployeeCircle();
            }
            else
            {
                CleanAssignmentEmployeeCircle();
            }
            if (mFrame.OidEmployeeGroupVEditPanel.Required)
            {
                FillEmployeeGroup();
            }
            else
            {
                CleanAssignmentEmployeeGroup();
            }
            if (mFrame.OidEmployeeFunctionVEditPanel.Required)
            {
                FillEmployeeFunction();
            }
            else
            {
                CleanAssignmentEmployeeFunction();
            }
            if (mFrame.CostCenterVEditPanel.Required)
            {
                FillCostCenter();
            }
            else
            {
                CleanAssignmentCostCenter();
            }
            if (mFrame.CostUnitVEditPanel.Required)
            {
                FillCostUnit();
            }
            else
            {
                CleanAssignmentCostUnit();
            }
            if (mFrame.DepartmentVEditPanel.Required)
            {
                FillDepartment();
            }
            else
            {
                CleanAssignmentDepartment();
            }
            if (mFrame.OrgUnitVEditPanel.Required)
            {
                FillOrgUnit();
            }
            else
            {
                CleanAssignmentOrgUnit();
            }
            if (mFrame.PersonInChargeVEditPanel1.Required)
            {
                FillPersonInCharge1();
            }
            else
            {
                CleanAssignmentPersonInCharge1();
            }
            if (mFrame.PersonInChargeVEditPanel2.Required)
            {
                FillPersonInCharge2();
            }
            else
            {
                CleanAssignmentPersonInCharge2();
            }
        }

        /// <summary>
        /// Reads the company settings for the frame's valid-from date and the business object's
        /// effective date. Each use-flag becomes the Required flag of its panel.
        /// </summary>
        public void AssignmentFieldsRequired()
        {
            CompanySettings companySettings = null;
            VDate validFrom = new VDate(mFrame.ValidFromVDateField.GetVDate());
            VDate effectiveFrom = new VDate(mBo.GetEffectiveFrom());
            // The controller fills companySettings through the reference parameter; the using
            // block then disposes whatever it returned.
            mController.GetCompanySetting(ref companySettings, effectiveFrom, validFrom);
            using (companySettings)
            {
                mFrame.PlantVEditPanel.Required = companySettings.GetUsePlants();
                mFrame.EmployeeCircleVEditPanel.Required = companySettings.GetUseEmployeeCircle();
                mFrame.OidEmployeeGroupVEditPanel.Required = companySettings.GetUseEmployeeGroup();
                mFrame.OidEmployeeFunctionVEditPanel.Required = companySettings.GetUseEmployeeFunction();
                mFrame.CostCenterVEditPanel.Required = companySettings.GetUseCostCenter();
                mFrame.CostUnitVEditPanel.Required = companySettings.GetUseCostUnit();
                mFrame.DepartmentVEditPanel.Required = companySettings.GetUseDepartment();
                mFrame.OrgUnitVEditPanel.Required = companySettings.GetUseOrgUnit();
                mFrame.PersonInChargeVEditPanel1.Required = companySettings.GetUsePersonInCharge1();
                mFrame.PersonInChargeVEditPanel2.Required = companySettings.GetUsePersonInCharge2();
            }
        }

        /// <summary>
        /// A different plant makes the chosen plant place stale. Its display is cleared, so
        /// RetrieveData will store an empty plant-place id.
        /// </summary>
        public void PlantChanged()
        {
            mFrame.PlantPlaceVEditPanel.Text = "";
            mFrame.PlantPlaceVPanel.Caption = "";
            mPlantPlaceVEditPanelText = "";
        }

        #region Searches of the assignments

        /// <summary>
        /// Looks up a designation of the kind type (text: its start) and assigns the one chosen.
        /// </summary>
        public void SearchDesignations(bool mustShow, string text, TypeOfDesignationEnum type)
        {
            // Opens the designation search for the current company and the frame's valid-from
            // date; mustShow and the start text are passed to the form unchanged.
            PForms.TVDesignationsSearchForm form = mController.GetDesignationsSearchForm();
            form.ShowDesignations(mustShow, mController.GetCurrentCompany().ObjectID, type, text, mFrame.ValidFromVDateField.GetVDate());
            // Null means nothing was chosen. Take then only shows the current assignment again.
            string oid = form.GetSelected() == null ? null : form.GetSelected().ObjectID;
            // Only the six kinds listed are handled. For any other designation type the selection
            // is ignored and nothing is refreshed.
            switch (type)
            {
                case TypeOfDesignationEnum.tyodEmployeeCircle:
                    Take(oid, mEmployment.SetOidEmployeeCircle, FillEmployeeCircle);
                    break;
                case TypeOfDesignationEnum.tyodEmployeeGroup:
                    Take(oid, mEmployment.SetOidEmployeeGroup, FillEmployeeGroup);
                    break;
                case TypeOfDesignationEnum.tyodEmployeeFunction:
                    Take(oid, mEmployment.SetOidEmployeeFunction, FillEmployeeFunction);
                    break;
                case TypeOfDesignationEnum.tyodDepartment:
                    Take(oid, mEmployment.SetOidDepartment, FillDepartment);
                    break;
                case TypeOfDesignationEnum.tyodOrganizationalUnit:
                    Take(oid, mEmployment.SetOidOrgUnit, FillOrgUnit);
                    break;
                case TypeOfDesignationEnum.tyodEntryReason:
                    Take(oid, mEmployment.SetOidEntryReason, FillEntryReason);
                    break;
            }
        }

        /// <summary>
        /// Plant search for the current company at the frame's valid-from date. The chosen id goes
        /// into the employment, and the plant display is refreshed.
        /// </summary>
        public void SearchPlant(bool mustShow, string text)
        {
            PForms.TVPlantSearchForm form = mController.GetPlantSearchForm();
            form.ShowPlants(mustShow, mController.GetCurrentCompany().ObjectID, text, mFrame.ValidFromVDateField.GetVDate());
            Take(form.GetSelected() == null ? null : form.GetSelected().ObjectID, mEmployment.SetOidPlant, FillPlant);
        }

        /// <summary>
        /// Looks up a place of the plant assigned.
        /// </summary>
        public void SearchPlantPlace(bool mustShow, string text)
        {
            PForms.TVPlantPlaceSearchForm form = mController.GetPlantPlaceSearchForm();
            // Places are offered only for the plant id currently in the working employment, which
            // may not yet be saved to the business object.
            form.ShowPlantPlaces(mustShow, mEmployment.GetOidPlant(), text, mFrame.ValidFromVDateField.GetVDate());
            Take(form.GetSelected() == null ? null : form.GetSelected().ObjectID, mEmployment.SetOidPlantPlace, FillPlantPlace);
        }

        /// <summary>
        /// Same flow as the plant search, for cost centres.
        /// </summary>
        public void SearchCostCenter(bool mustShow, string text)
        {
            PForms.TVCostCenterSearchForm form = mController.GetCostCenterSearchForm();
            form.ShowCostCenters(mustShow, mController.GetCurrentCompany().ObjectID, text, mFrame.ValidFromVDateField.GetVDate());
            Take(form.GetSelected() == null ? null : form.GetSelected().ObjectID, mEmployment.SetOidCostCenter, FillCostCenter);
        }

        /// <summary>
        /// Same flow as the plant search, for cost units.
        /// </summary>
        public void SearchCostUnit(bool mustShow, string text)
        {
            PForms.TVCostUnitSearchForm form = mController.GetCostUnitSearchForm();
            form.ShowPCostUnits(mustShow, mController.GetCurrentCompany().ObjectID, text, mFrame.ValidFromVDateField.GetVDate());
            Take(form.GetSelected() == null ? null : form.GetSelected().ObjectID, mEmployment.SetOidCostUnit, FillCostUnit);
        }

        /// <summary>
        /// Looks up the person in charge of the slot (1 or 2).
        /// </summary>
        public void SearchPersonInCharge(bool mustShow, string text, int slot)
        {
            PForms.TVPersonInChargeSearchForm form = mController.GetPersonInChargeSearchForm();
            form.ShowPersonInCharges(mustShow, mController.GetCurrentCompany().ObjectID, text, mFrame.ValidFromVDateField.GetVDate());
            string oid = form.GetSelected() == null ? null : form.GetSelected().ObjectID;
            // Any slot value other than 1 is treated as slot 2.
            if (slot == 1)
                Take(oid, mEmployment.SetOidPersonInCharge1, FillPersonInCharge1);
            else
                Take(oid, mEmployment.SetOidPersonInCharge2, FillPersonInCharge2);
        }

        /// <summary>
        /// Looks up an occupation (of the group chosen) by description (text) or key.
        /// </summary>
        public void SearchOccupationPriorER(bool mustShow, string text, string key)
        {
            // Passes the prior-occupation id and group id by reference, so the helper updates
            // these fields directly, together with the four controls that show them.
            SearchOccupation(mustShow, text, key, ref mOidOccupationPriorER, ref mOidOccupationGroupPriorER, mFrame.OidOccupationPriorERVEdit,
                mFrame.OidOccupationPriorERVEditPanel, mFrame.OidOccupationGroupPriorERVEdit, mFrame.OidOccupationGroupPriorERVEditPanel);
        }

        /// <summary>
        /// Same as the prior occupation, but for the re-entry occupation pair.
        /// </summary>
        public void SearchOccupationReEntry(bool mustShow, string text, string key)
        {
            SearchOccupation(mustShow, text, key, ref mOidOccupationReEntry, ref mOidOccupationGroupReEntry, mFrame.OidOccupationReEntryVEdit,
                mFrame.OidOccupationReEntryVEditPanel, mFrame.OidOccupationGroupReEntryVEdit, mFrame.OidOccupationGroupReEntryVEditPanel);
        }

        /// <summary>
        /// Looks up an occupation group by description or key.
        /// </summary>
        public void SearchOccupationGroupPriorER(bool mustShow, string text, string key)
        {
            // The argument order is mirrored from the occupation search: the group id and its
            // controls come first, the occupation second.
            SearchOccupationGroup(mustShow, text, key, ref mOidOccupationGroupPriorER, ref mOidOccupationPriorER, mFrame.OidOccupationGroupPriorERVEdit,
                mFrame.OidOccupationGroupPriorERVEditPanel, mFrame.OidOccupationPriorERVEdit, mFrame.OidOccupationPriorERVEditPanel);
        }

        /// <summary>
        /// Same as the prior group, for the re-entry group.
        /// </summary>
        public void SearchOccupationGroupReEntry(bool mustShow, string text, string key)
        {
            SearchOccupationGroup(mustShow, text, key, ref mOidOccupationGroupReEntry, ref mOidOccupationReEntry, mFrame.OidOccupationGroupReEntryVEdit,
                mFrame.OidOccupationGroupReEntryVEditPanel, mFrame.OidOccupationReEntryVEdit, mFrame.OidOccupationReEntryVEditPanel);
        }

        /// <summary>
        /// The entry chosen in a search (oid; null: none) is assigned and shown; without one the
        /// assignment as it was is shown again.
        /// </summary>
        private void Take(string oid, Action<string> assign, Action fill)
        {
            // A null id leaves the employment unchanged, but the display is still refreshed, so a
            // cancelled search restores what was shown before.
            if (oid != null)
                assign(oid);
            // The refresh runs under its own Guard on the controller, released when the statement
            // ends.
            using (Guard guard = new Guard(mController))
                fill();
            // Save is enabled only after a real selection, so a cancelled search does not mark the
            // view as changeable.
            if (oid != null)
                EnableSave();
        }

        private void SearchOccupation(bool mustShow, string text, string key, ref string oidOccupation, ref string oidGroup,
            TVEdit keyEdit, TVEditPanel panel, TVEdit groupKeyEdit, TVEditPanel groupPanel)
        {
            PForms.TVOccupationSearchForm form = mController.GetOccupationSearchForm();
            // The search is limited to the current group id and uses the employee's sex and the
            // frame's valid-from date.
            form.ShowOccupations(mustShow, oidGroup, text, key, mEmployeeShort.GetSexEnum(), mFrame.ValidFromVDateField.GetVDate());
            Occupation occupation = form.GetSelected();
            if (occupation != null)
            {
                // Choosing an occupation also sets the group to the occupation's own group, so the
                // pair stays consistent.
                oidOccupation = occupation.ObjectID;
                oidGroup = occupation.GetRoot().GetOidOccupationGroup();
            }
            using (Guard guard = new Guard(mController))
            {
                // Both displays are refreshed even when nothing was chosen.
                ShowOccupation(oidOccupation, false, keyEdit, panel);
                ShowOccupation(oidGroup, true, groupKeyEdit, groupPanel);
            }
            if (occupation != null)
                EnableSave();
        }

        /// <summary>
        /// Another group drops the occupation (it belongs to the group before).
        /// </summary>
        private void SearchOccupationGroup(bool mustShow, string text, string key, ref string oidGroup, ref string oidOccupation,
            TVEdit groupKeyEdit, TVEditPanel groupPanel, TVEdit keyEdit, TVEditPanel panel)
        {
            PForms.TVOccupationGroupSearchForm form = mController.GetOccupationGroupSearchForm();
            form.ShowOccupationGroups(mustShow, text, key, mEmployeeShort.GetSexEnum(), mFrame.ValidFromVDateField.GetVDate());
            OccupationGroup group = form.GetSelected();
            // Only a group different from the current one replaces it and empties the occupation
            // id. Re-choosing the same group keeps the occupation. Example: with group A and
            // occupation X, choosing group B leaves the occupation empty, while choosing A again
            // keeps X.
            if (group != null && group.ObjectID != oidGroup)
            {
                oidGroup = group.ObjectID;
                oidOccupation = "";
            }
            // The group is shown first and then the occupation, which may now be empty and blanks
            // its controls.
            using (Guard guard = new Guard(mController))
            {
                ShowOccupation(oidGroup, true, groupKeyEdit, groupPanel);
                ShowOccupation(oidOccupation, false, keyEdit, panel);
            }
            if (group != null)
                EnableSave();
        }

        /// <summary>
        /// Shows the key and the description (for the employee's sex) of the occupation or
        /// occupation group; empty fields for none.
        /// </summary>
        private void ShowOccupation(string oid, bool group, TVEdit keyEdit, TVEditPanel panel)
        {
            string key = "";
            string description = "";
            // An empty or null id skips the lookup, so both controls are set to empty text.
            if (!string.IsNullOrEmpty(oid))
            {
                OccupationTP history;
                if (group)
                {
                    // Lookups use the business object's effective and valid dates. A failure is
                    // not caught here and leaves the method, passing through the caller's Guard
                    // scope.
                    OccupationGroup occupationGroup = OccupationGroup.GetObjectFromObjectId(oid, mBo.GetEffectiveFrom(), mBo.GetValidFrom());
                    key = occupationGroup.GetRoot().GetAKey();
                    history = occupationGroup.GetHistory();
                }
                else
                {
                    Occupation occupation = Occupation.GetObjectFromObjectId(oid, mBo.GetEffectiveFrom(), mBo.GetValidFrom());
                    key = occupation.GetRoot().GetAKey();
                    history = occupation.GetHistory();
                }
                // The male description is used only for a male employee; every other value takes
                // the female one.
                description = mEmployeeShort.GetSexEnum() == SexEnum.sexMale ? history.GetMLongDescription() : history.GetFLongDescription();
            }
            keyEdit.Text = key;
            panel.Text = description;
        }

        /// <summary>
        /// Both controls are cleared first, so an empty id or a failing lookup leaves them blank
        /// rather than showing the previous reason.
        /// </summary>
        private void FillEntryReason()
        {
            mFrame.OidEntryReasonVEditPanel.Text = "";
            mFrame.OidEntryReasonVEdit.Text = "";
            if (mEmployment.GetOidEntryReason().Length == 0)
                return;
            Designation designation = Designation.GetObjectFromObjectId(mEmployment.GetOidEntryReason(), mBo.GetEffectiveFrom(), mBo.GetValidFrom(), TypeOfDesignationEnum.tyodEntryReason);
            mFrame.OidEntryReasonVEditPanel.Text = designation.GetDesignationRoot().GetDesignation();
            mFrame.OidEntryReasonVEdit.Text = designation.GetDesignationTP().GetLongDescription();
        }

        #endregion

        private void FillEmployee()
        {
            // Builds "Surname, Firstname" followed by the suffix at index 3 of the string list and
            // the journalized-until date as formatted by DateHelper.
            mFrame.DescriptionVEdit.Text = mEmployeeShort.GetSurname() + ", " + mEmployeeShort.GetFirstname() + mStringList.Strings[3] + DateHelper.GetViewDate(mEmployeeShort.GetJournalizedUntil());
            // A personnel number of zero or below shows an empty key box instead of a number.
            if (mEmployeeShort.GetPersonnelNumber() > 0)
            {
                mFrame.KeyVEdit.Text = "" + mEmployeeShort.GetPersonnelNumber();
            }
            else
            {
                mFrame.KeyVEdit.Text = "";
            }
        }

        /// <summary>
        /// The plant key goes into the edit panel and the long description into the caption. An
        /// empty id clears both through CleanAssignmentPlant.
        /// </summary>
        private void FillPlant()
        {
            PPlantFoundation pPlantFoundation = null;
            if (mEmployment.GetOidPlant().Length > 0)
            {
                try
                {
                    // The VDate copies and the plant object exist only for this block and are
                    // disposed at its end.
                    using (VDate effectiveFrom = new VDate(mBo.GetEffectiveFrom()))
                    using (VDate validFrom = new VDate(mBo.GetValidFrom()))
                    using (PPlantFoundation ofObjectFromObjectId = new PPlantFoundation(PPlantFoundation.GetObjectFromObjectId(mEmployment.GetOidPlant(), effectiveFrom, validFrom)))
                    {
                        pPlantFoundation = ofObjectFromObjectId;
                        mFrame.PlantVEditPanel.Text = pPlantFoundation.GetPlant().GetPlantKey();
                        mFrame.PlantPanel.Caption = pPlantFoundation.GetPlant().GetLongDescription();
                    }
                }
                catch (VException ex)
                {
                    // On a failed lookup the error is shown and the method returns. The plant
                    // controls keep whatever they showed before.
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                // Returns so that a set id, whether found or failed, never reaches the clear step
                // below.
                return;
            }
            CleanAssignmentPlant();
        }

        /// <summary>
        /// Same pattern as FillPlant: look up the employee circle by its id at the business
        /// object's dates, show designation and long description, or clear the display when the id
        /// is empty.
        /// </summary>
        private void FillEmployeeCircle()
        {
            Designation designation = null;
            if (mEmployment.GetOidEmployeeCircle().Length > 0)
            {
                try
                {
                    using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                    using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                    using (Designation ofObjectFromObjectId = new Designation(Designation.GetObjectFromObjectId(mEmployment.GetOidEmployeeCircle(), effectiveFrom, validFrom, TypeOfDesignationEnum.tyodEmployeeCircle)))
                    {
                        designation = ofObjectFromObjectId;
                        mFrame.EmployeeCircleVEditPanel.Text = designation.GetDesignationRoot().GetDesignation();
                        mFrame.EmployeeCirclePanel.Caption = designation.GetDesignationTP().GetLongDescription();
                    }
                }
                catch (VException ex)
                {
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                return;
            }
            CleanAssignmentEmployeeCircle();
        }

        /// <summary>
        /// Same pattern for the employee group; the shown designation is also kept in
        /// mEmployeeGroupVEditPanelText.
        /// </summary>
        private void FillEmployeeGroup()
        {
            Designation designation = null;
            if (mEmployment.GetOidEmployeeGroup().Length > 0)
            {
                try
                {
                    using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                    using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                    using (Designation ofObjectFromObjectId = new Designation(Designation.GetObjectFromObjectId(mEmployment.GetOidEmployeeGroup(), effectiveFrom, validFrom, TypeOfDesignationEnum.tyodEmployeeGroup)))
                    {
                        designation = ofObjectFromObjectId;
                        mFrame.OidEmployeeGroupVEditPanel.Text = designation.GetDesignationRoot().GetDesignation();
                        mEmployeeGroupVEditPanelText = mFrame.OidEmployeeGroupVEditPanel.Text;
                        mFrame.OidEmployeeGroupVPanel.Caption = designation.GetDesignationTP().GetLongDescription();
                    }
                }
                catch (VException ex)
                {
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                return;
            }
            CleanAssignmentEmployeeGroup();
        }

        /// <summary>
        /// Same pattern for the employee function; the shown designation is also kept in
        /// mEmployeeFunctionVEditPanelText.
        /// </summary>
        private void FillEmployeeFunction()
        {
            Designation designation = null;
            if (mEmployment.GetOidEmployeeFunction().Length > 0)
            {
                try
                {
                    using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                    using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                    using (Designation ofObjectFromObjectId = new Designation(Designation.GetObjectFromObjectId(mEmployment.GetOidEmployeeFunction(), effectiveFrom, validFrom, TypeOfDesignationEnum.tyodEmployeeFunction)))
                    {
                        designation = ofObjectFromObjectId;
                        mFrame.OidEmployeeFunctionVEditPanel.Text = designation.GetDesignationRoot().GetDesignation();
                        mEmployeeFunctionVEditPanelText = mFrame.OidEmployeeFunctionVEditPanel.Text;
                        mFrame.OidEmployeeFunctionVPanel.Caption = designation.GetDesignationTP().GetLongDescription();
                    }
                }
                catch (VException ex)
                {
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                return;
            }
            CleanAssignmentEmployeeFunction();
        }

        /// <summary>
        /// Same pattern for the cost centre, with the cost-centre key in the edit panel and the
        /// history's long description in the caption.
        /// </summary>
        private void FillCostCenter()
        {
            CostCenter costCenter = null;
            if (mEmployment.GetOidCostCenter().Length > 0)
            {
                try
                {
                    using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                    using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                    using (CostCenter ofObjectFromObjectId = new CostCenter(CostCenter.GetObjectFromObjectId(mEmployment.GetOidCostCenter(), effectiveFrom, validFrom)))
                    {
                        costCenter = ofObjectFromObjectId;
                        mFrame.CostCenterVEditPanel.Text = costCenter.GetRoot().GetCostCenter();
                        mFrame.CostCenterPanel.Caption = costCenter.GetHistory().GetLongDescription();
                    }
                }
                catch (VException ex)
                {
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                return;
            }
            CleanAssignmentCostCenter();
        }

        /// <summary>
        /// Same pattern for the cost unit. Here the business object's dates are passed directly
        /// instead of through disposed VDate copies.
        /// </summary>
        private void FillCostUnit()
        {
            PCostUnit pCostUnit = null;
            if (mEmployment.GetOidCostUnit().Length > 0)
            {
                try
                {
                    using (PCostUnit ofObjectFromObjectId = new PCostUnit(PCostUnit.GetObjectFromObjectId(mEmployment.GetOidCostUnit(), mBo.GetEffectiveFrom(), mBo.GetValidFrom())))
                    {
                        pCostUnit = ofObjectFromObjectId;
                        mFrame.CostUnitVEditPanel.Text = pCostUnit.GetRoot().GetPCostUnit();
                        mFrame.CostUnitPanel.Caption = pCostUnit.GetHistory().GetLongDescription();
                    }
                }
                catch (VException ex)
                {
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                return;
            }
            CleanAssignmentCostUnit();
        }

        /// <summary>
        /// Same pattern for the department designation.
        /// </summary>
        private void FillDepartment()
        {
            Designation designation = null;
            if (mEmployment.GetOidDepartment().Length > 0)
            {
                try
                {
                    using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                    using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                    using (Designation ofObjectFromObjectId = new Designation(Designation.GetObjectFromObjectId(mEmployment.GetOidDepartment(), effectiveFrom, validFrom, TypeOfDesignationEnum.tyodDepartment)))
                    {
                        designation = ofObjectFromObjectId;
                        mFrame.DepartmentVEditPanel.Text = designation.GetDesignationRoot().GetDesignation();
                        mFrame.DepartmentPanel.Caption = designation.GetDesignationTP().GetLongDescription();
                    }
                }
                catch (VException ex)
                {
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                return;
            }
            CleanAssignmentDepartment();
        }

        /// <summary>
        /// Same pattern for the organisational-unit designation.
        /// </summary>
        private void FillOrgUnit()
        {
            Designation designation = null;
            if (mEmployment.GetOidOrgUnit().Length > 0)
            {
                try
                {
                    using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                    using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                    using (Designation ofObjectFromObjectId = new Designation(Designation.GetObjectFromObjectId(mEmployment.GetOidOrgUnit(), effectiveFrom, validFrom, TypeOfDesignationEnum.tyodOrganizationalUnit)))
                    {
                        designation = ofObjectFromObjectId;
                        mFrame.OrgUnitVEditPanel.Text = designation.GetDesignationRoot().GetDesignation();
                        mFrame.OrgUnitPanel.Caption = designation.GetDesignationTP().GetLongDescription();
                    }
                }
                catch (VException ex)
                {
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                return;
            }
            CleanAssignmentOrgUnit();
        }

        /// <summary>
        /// Same pattern for the first person in charge: key from the root, long description from
        /// the history.
        /// </summary>
        private void FillPersonInCharge1()
        {
            PersonInCharge personInCharge = null;
            if (mEmployment.GetOidPersonInCharge1().Length > 0)
            {
                try
                {
                    using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                    using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                    using (PersonInCharge ofObjectFromObjectId = new PersonInCharge(PersonInCharge.GetObjectFromObjectId(mEmployment.GetOidPersonInCharge1(), effectiveFrom, validFrom)))
                    {
                        personInCharge = ofObjectFromObjectId;
                        mFrame.PersonInChargeVEditPanel1.Text = personInCharge.GetRoot().GetPersonInCharge();
                        mFrame.PersonInChargePanel1.Caption = personInCharge.GetHistory().GetLongDescription();
                    }
                }
                catch (VException ex)
                {
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                return;
            }
            CleanAssignmentPersonInCharge1();
        }

        /// <summary>
        /// Same pattern for the second person in charge.
        /// </summary>
        private void FillPersonInCharge2()
        {
            PersonInCharge personInCharge = null;
            if (mEmployment.GetOidPersonInCharge2().Length > 0)
            {
                try
                {
                    using (BaseWrapper.VDate effectiveFrom = new BaseWrapper.VDate(mBo.GetEffectiveFrom()))
                    using (BaseWrapper.VDate validFrom = new BaseWrapper.VDate(mBo.GetValidFrom()))
                    using (PersonInCharge ofObjectFromObjectId = new PersonInCharge(PersonInCharge.GetObjectFromObjectId(mEmployment.GetOidPersonInCharge2(), effectiveFrom, validFrom)))
                    {
                        personInCharge = ofObjectFromObjectId;
                        mFrame.PersonInChargeVEditPanel2.Text = personInCharge.GetRoot().GetPersonInCharge();
                        mFrame.PersonInChargePanel2.Caption = personInCharge.GetHistory().GetLongDescription();
                    }
                }
                catch (VException ex)
                {
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                return;
            }
            CleanAssignmentPersonInCharge2();
        }

        /// <summary>
        /// The plant place is shown by its company number, with "street, city" from its address as
        /// the caption. A null or empty id clears the display and the kept text.
        /// </summary>
        private void FillPlantPlace()
        {
            PlantPlace plantPlace = null;
            if (!string.IsNullOrEmpty(mEmployment.GetOidPlantPlace()))
            {
                try
                {
                    using (PlantPlace ofObjectFromObjectId = new PlantPlace(PlantPlace.GetObjectFromObjectId(mEmployment.GetOidPlantPlace(), mBo.GetEffectiveFrom(), mBo.GetValidFrom())))
                    {
                        plantPlace = ofObjectFromObjectId;
                        mFrame.PlantPlaceVEditPanel.Text = plantPlace.GetRoot().GetStandardCompanyNumber();
                        mFrame.PlantPlaceVPanel.Caption = plantPlace.GetHistory().GetAddress().GetStreet() + ", "
                                                     + plantPlace.GetHistory().GetAddress().GetCity();
                        mPlantPlaceVEditPanelText = mFrame.PlantPlaceVEditPanel.Text;
                    }
                }
                catch (VException ex)
                {
                    BaseWrapper.VException vException = (BaseWrapper.VException)ex;
                    mDocumentController.ShowException(vException);
                }
                return;
            }
            mFrame.PlantPlaceVEditPanel.Text = "";
            mFrame.PlantPlaceVPanel.Caption = "";
            mPlantPlaceVEditPanelText = "";
        }

        /// <summary>
        /// Clears only the display. The plant id stays in the working employment until RetrieveData
        /// sees the empty panel and blanks it.
        /// </summary>
        private void CleanAssignmentPlant()
        {
            mFrame.PlantVEditPanel.Text = "";
            mFrame.PlantPanel.Caption = "";
        }

        /// <summary>
        /// Clears the display and the kept text. The id itself is blanked only later, by
        /// RetrieveData.
        /// </summary>
        private void CleanAssignmentEmployeeCircle()
        {
            mFrame.EmployeeCircleVEditPanel.Text = "";
            mEmployeeCircleVEditPanelText = "";
            mFrame.EmployeeCirclePanel.Caption = "";
        }

        /// <summary>
        /// Same as the other clean methods, for the employee group.
        /// </summary>
        private void CleanAssignmentEmployeeGroup()
        {
            mFrame.OidEmployeeGroupVEditPanel.Text = "";
            mEmployeeGroupVEditPanelText = "";
            mFrame.OidEmployeeGroupVPanel.Caption = "";
        }

        /// <summary>
        /// Same as the other clean methods, for the employee function.
        /// </summary>
        private void CleanAssignmentEmployeeFunction()
        {
            mFrame.OidEmployeeFunctionVEditPanel.Text = "";
            mEmployeeFunctionVEditPanelText = "";
            mFrame.OidEmployeeFunctionVPanel.Caption = "";
        }

        /// <summary>
        /// Same as the other clean methods, for the cost centre.
        /// </summary>
        private void CleanAssignmentCostCenter()
        {
            mFrame.CostCenterVEditPanel.Text = "";
            mCostCenterVEditPanelText = "";
            mFrame.CostCenterPanel.Caption = "";
        }

        /// <summary>
        /// Same as the other clean methods, for the cost unit.
        /// </summary>
        private void CleanAssignmentCostUnit()
        {
            mFrame.CostUnitVEditPanel.Text = "";
            mCostUnitVEditPanelText = "";
            mFrame.CostUnitPanel.Caption = "";
        }

        /// <summary>
        /// Same as the other clean methods, for the department.
        /// </summary>
        private void CleanAssignmentDepartment()
        {
            mFrame.DepartmentVEditPanel.Text = "";
            mDepartmentVEditPanelText = "";
            mFrame.DepartmentPanel.Caption = "";
        }

        /// <summary>
        /// Same as the other clean methods, for the organisational unit.
        /// </summary>
        private void CleanAssignmentOrgUnit()
        {
            mFrame.OrgUnitVEditPanel.Text = "";
            mOrgUnitVEditPanelText = "";
            mFrame.OrgUnitPanel.Caption = "";
        }

        /// <summary>
        /// Same as the other clean methods, for the first person in charge.
        /// </summary>
        private void CleanAssignmentPersonInCharge1()
        {
            mFrame.PersonInChargeVEditPanel1.Text = "";
            mPersonInChargeVEditPanel1Text = "";
            mFrame.PersonInChargePanel1.Caption = "";
        }

        /// <summary>
        /// Same as the other clean methods, for the second person in charge.
        /// </summary>
        private void CleanAssignmentPersonInCharge2()
        {
            mFrame.PersonInChargeVEditPanel2.Text = "";
            mPersonInChargeVEditPanel2Text = "";
            mFrame.PersonInChargePanel2.Caption = "";
        }

        /// <summary>
        /// On an explicit dispose, the nested try/finally blocks make each step run even if an
        /// earlier one throws. The steps are: release resources and detach the frame, dispose the
        /// base, dispose the working employment, and finally dispose the employee summary. On a
        /// finalizer-style call only the base is disposed.
        /// </summary>
        override protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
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
                            mEmployment.Dispose();
                        }
                        finally
                        {
                            mEmployeeShort.Dispose();
                        }
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
