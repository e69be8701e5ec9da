/*
 * Forwards user actions on the re-entry detail frame to the ReEntryDetailState held in mState,
 * which SetState assigns. Every handler except the entry-reason exit handler does nothing while
 * mState is null, so the frame only reacts once SetState has been called. Most lookup fields work
 * as a pair: a code edit panel and a caption panel or edit beside it. When focus leaves a lookup
 * field, an empty code clears its description, and a non-empty code that IsChanged reports as
 * edited triggers a search with false as the first argument. Clicking the field's button always
 * searches with true. Text and edit changes go through Change, which only calls EnableSave.
 */
using System;
using System.Windows.Forms;
using PComponents;
using VarCom10;
using VReEntry;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using PersonnelCompassignmentWrapper;
#pragma warning disable 1591
namespace VReEntry {
    public partial class TVReEntryDetailFrame : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Setter for property mState
        /// </summary>
        public void SetState(ReEntryDetailState state) {
            // Handlers read mState at the moment each event fires, so a later SetState call sends
            // all further events to the new state object. Passing null turns every handler into a
            // no-op, except the part of the entry-reason exit handler that clears its description.
            mState = state;
            
        }

        /// <summary>
        /// Runs when CancellationOfReEntryAction in ActionList1 is executed. The frame does no
        /// checks of its own and leaves all of the cancellation work to the state object.
        /// </summary>
        private void CancellationOfReEntryActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                mState.CancellationOfReEntry();
            } 
        }

        private void ValidFromVDateFieldVOnExit(System.Object sender, System.EventArgs e)
        {
            // Runs on Leave of the valid-from date. If the date was not edited, leaving the field
            // neither enables saving nor reprocesses the assignment fields. If it was edited,
            // saving is enabled before ProcessingAssingnmentFields runs.
            if (mState != null && ValidFromVDateField.IsChanged())
            {
                mState.EnableSave();
                mState.ProcessingAssingnmentFields();
            } 
        }

        private void OidEmployeeFunctionVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                // An emptied code also blanks the caption of OidEmployeeFunctionVPanel. Otherwise
                // the description of the previous value would stay visible.
                if (OidEmployeeFunctionVEditPanel.Text.Length == 0)
                {
                    OidEmployeeFunctionVPanel.Caption = "";
                } 
                // Both conditions are needed. A non-empty code that was not edited, for example
                // when the user just tabs through the field, starts no search and leaves the
                // caption as it is.
                if (OidEmployeeFunctionVEditPanel.Text.Length > 0 && OidEmployeeFunctionVEditPanel.IsChanged())
                {
                    mState.SearchDesignations(false, OidEmployeeFunctionVEditPanel.Text, TypeOfDesignationEnum.tyodEmployeeFunction);
                } 
            } 
        }

        private void OidEmployeeFunctionVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                // The button searches with true even when the code is empty or unchanged. This
                // differs from the exit handler, which skips both of those cases.
                mState.SearchDesignations(true, OidEmployeeFunctionVEditPanel.Text, TypeOfDesignationEnum.tyodEmployeeFunction);
            } 
        }

        private void OidEmployeeGroupVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (OidEmployeeGroupVEditPanel.Text.Length == 0)
                {
                    OidEmployeeGroupVPanel.Caption = "";
                } 
                // Same exit rule as the employee function field, with the employee-group
                // designation type and OidEmployeeGroupVPanel as the caption.
                if (OidEmployeeGroupVEditPanel.Text.Length > 0 && OidEmployeeGroupVEditPanel.IsChanged())
                {
                    mState.SearchDesignations(false, OidEmployeeGroupVEditPanel.Text, TypeOfDesignationEnum.tyodEmployeeGroup);
                } 
            } 
        }

        private void OidEmployeeGroupVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchDesignations(true, OidEmployeeGroupVEditPanel.Text, TypeOfDesignationEnum.tyodEmployeeGroup);
            } 
        }

        private void CostUnitVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (CostUnitVEditPanel.Text.Length == 0)
                {
                    CostUnitPanel.Caption = "";
                } 
                if (CostUnitVEditPanel.Text.Length > 0 && CostUnitVEditPanel.IsChanged())
                {
                    // Cost unit codes go to SearchCostUnit rather than SearchDesignations, and
                    // that method takes no designation type.
                    mState.SearchCostUnit(false, CostUnitVEditPanel.Text);
                } 
            } 
        }

        private void CostUnitVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchCostUnit(true, CostUnitVEditPanel.Text);
            } 
        }

        private void PersonInChargeVEditPanel2PanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (PersonInChargeVEditPanel2.Text.Length == 0)
                {
                    PersonInChargePanel2.Caption = "";
                } 
                if (PersonInChargeVEditPanel2.Text.Length > 0 && PersonInChargeVEditPanel2.IsChanged())
                {
                    // The last argument, 2, matches the second person-in-charge panel pair. The
                    // handlers for panel 1 pass 1 to the same method.
                    mState.SearchPersonInCharge(false, PersonInChargeVEditPanel2.Text, 2);
                } 
            } 
        }

        private void PersonInChargeVEditPanel2ButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchPersonInCharge(true, PersonInChargeVEditPanel2.Text, 2);
            } 
        }

        private void PersonInChargeVEditPanel1PanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (PersonInChargeVEditPanel1.Text.Length == 0)
                {
                    PersonInChargePanel1.Caption = "";
                } 
                if (PersonInChargeVEditPanel1.Text.Length > 0 && PersonInChargeVEditPanel1.IsChanged())
                {
                    // Same as the handler for panel 2, but the code comes from
                    // PersonInChargeVEditPanel1 and the call passes slot number 1.
                    mState.SearchPersonInCharge(false, PersonInChargeVEditPanel1.Text, 1);
                } 
            } 
        }

        private void PersonInChargeVEditPanel1ButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchPersonInCharge(true, PersonInChargeVEditPanel1.Text, 1);
            } 
        }

        private void OrgUnitVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (OrgUnitVEditPanel.Text.Length == 0)
                {
                    OrgUnitPanel.Caption = "";
                } 
                if (OrgUnitVEditPanel.Text.Length > 0 && OrgUnitVEditPanel.IsChanged())
                {
                    // Organisational units are looked up through SearchDesignations with the
                    // organizational-unit type.
                    mState.SearchDesignations(false, OrgUnitVEditPanel.Text, TypeOfDesignationEnum.tyodOrganizationalUnit);
                } 
            } 
        }

        private void OrgUnitVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchDesignations(true, OrgUnitVEditPanel.Text, TypeOfDesignationEnum.tyodOrganizationalUnit);
            } 
        }

        private void DepartmentVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (DepartmentVEditPanel.Text.Length == 0)
                {
                    DepartmentPanel.Caption = "";
                } 
                if (DepartmentVEditPanel.Text.Length > 0 && DepartmentVEditPanel.IsChanged())
                {
                    // Departments use the same SearchDesignations path with the department type.
                    mState.SearchDesignations(false, DepartmentVEditPanel.Text, TypeOfDesignationEnum.tyodDepartment);
                } 
            } 
        }

        private void DepartmentVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchDesignations(true, DepartmentVEditPanel.Text, TypeOfDesignationEnum.tyodDepartment);
            } 
        }

        private void CostCenterVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (CostCenterVEditPanel.Text.Length == 0)
                {
                    CostCenterPanel.Caption = "";
                } 
                if (CostCenterVEditPanel.Text.Length > 0 && CostCenterVEditPanel.IsChanged())
                {
                    // Cost centers have their own search method, SearchCostCenter, and it takes
                    // only the flag and the code.
                    mState.SearchCostCenter(false, CostCenterVEditPanel.Text);
                } 
            } 
        }

        private void CostCenterVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchCostCenter(true, CostCenterVEditPanel.Text);
            } 
        }

        private void EmployeeCircleVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (EmployeeCircleVEditPanel.Text.Length == 0)
                {
                    EmployeeCirclePanel.Caption = "";
                } 
                if (EmployeeCircleVEditPanel.Text.Length > 0 && EmployeeCircleVEditPanel.IsChanged())
                {
                    // Employee circle codes are looked up as designations of the employee-circle
                    // type.
                    mState.SearchDesignations(false, EmployeeCircleVEditPanel.Text, TypeOfDesignationEnum.tyodEmployeeCircle);
                } 
            } 
        }

        private void EmployeeCircleVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchDesignations(true, EmployeeCircleVEditPanel.Text, TypeOfDesignationEnum.tyodEmployeeCircle);
            } 
        }

        private void PlantVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (PlantVEditPanel.Text.Length == 0)
                {
                    PlantPanel.Caption = "";
                } 
                if (PlantVEditPanel.Text.Length > 0 && PlantVEditPanel.IsChanged())
                {
                    // Leaving the plant field searches only when the code was edited. Each text
                    // change has already called PlantChanged through PlantVEditPanel_OnEditChange.
                    mState.SearchPlant(false, PlantVEditPanel.Text);
                } 
            } 
        }

        private void PlantVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchPlant(true, PlantVEditPanel.Text);
            } 
        }

        private void VPanel2Exit(System.Object Sender, System.EventArgs e)
        {
            // Runs on Leave of VPanel2, which contains only DateOfEntryVDateField. When the
            // employment-law entry date was edited, its date is copied into the social-insurance
            // entry date, replacing whatever that field held before.
            if (mState != null && DateOfEntryVDateField.IsChanged())
            {
                DateOfEntrySIVDateField.SetDate(DateOfEntryVDateField.GetVDate());
            } 
        }

        private void OidEntryReasonVEditPanelPanelExit(System.Object Sender)
        {
            // This clearing step runs even when mState is null. OidEntryReasonVEdit is disabled in
            // the designer, so this handler's clearing is the only place in this frame where it is
            // written.
            if (OidEntryReasonVEditPanel.Text.Length == 0)
            {
                OidEntryReasonVEdit.Text = "";
            } 

            // The null check sits inside this condition rather than around the whole method. As a
            // result, a missing state skips only the search and not the clearing above it.
            if (mState != null && OidEntryReasonVEditPanel.Text.Length > 0 && OidEntryReasonVEditPanel.IsChanged())
            {
                mState.SearchDesignations(false, OidEntryReasonVEditPanel.Text, TypeOfDesignationEnum.tyodEntryReason);
            } 
        }

        private void OidEntryReasonVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchDesignations(true, OidEntryReasonVEditPanel.Text, TypeOfDesignationEnum.tyodEntryReason);
            } 
        }

        private void OidOccupationGroupReEntryVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (OidOccupationGroupReEntryVEditPanel.Text.Length == 0)
                {
                    // An emptied group description panel clears all four re-entry occupation
                    // controls: the group code, group text, occupation code and occupation text.
                    // The occupation is never left behind under an empty group.
                    OidOccupationGroupReEntryVEdit.Text = "";
                    OidOccupationGroupReEntryVEditPanel.Text = "";
                    OidOccupationReEntryVEdit.Text = "";
                    OidOccupationReEntryVEditPanel.Text = "";
                } 
                if (mState != null && OidOccupationGroupReEntryVEditPanel.Text.Length > 0 && OidOccupationGroupReEntryVEditPanel.IsChanged())
                {
                    // For the re-entry group, the value is passed as the third argument, with an
                    // empty second argument. The button handler below passes the panel text in the
                    // same position.
                    mState.SearchOccupationGroupReEntry(false, "", OidOccupationGroupReEntryVEditPanel.Text);
                } 
            } 
        }

        private void OidOccupationGroupReEntryVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchOccupationGroupReEntry(true, "", OidOccupationGroupReEntryVEditPanel.Text);
            } 
        }

        private void OidOccupationGroupReEntryVEditExit(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // The group code edit accepts at most 3 characters. Emptying it clears the same
                // four controls as emptying the group panel does.
                if (OidOccupationGroupReEntryVEdit.Text.Length == 0)
                {
                    OidOccupationGroupReEntryVEdit.Text = "";
                    OidOccupationGroupReEntryVEditPanel.Text = "";
                    OidOccupationReEntryVEdit.Text = "";
                    OidOccupationReEntryVEditPanel.Text = "";

                }
                else {
                    // A search runs only from this else branch, so an empty code never reaches
                    // SearchOccupationGroupReEntry.
                    if (mState != null && OidOccupationGroupReEntryVEdit.Text.Length > 0 && OidOccupationGroupReEntryVEdit.IsChanged())
                    {
                        mState.SearchOccupationGroupReEntry(false, "", OidOccupationGroupReEntryVEdit.Text);
                    }
                }
            } 
        }

        private void OidOccupationReEntryVEditExit(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // Emptying the occupation code, which accepts at most 7 characters, clears only
                // the occupation code and text. The group fields are left as they are.
                if (OidOccupationReEntryVEdit.Text.Length == 0)
                {
                    OidOccupationReEntryVEdit.Text = "";
                    OidOccupationReEntryVEditPanel.Text = "";
                } 
                if (mState != null && OidOccupationReEntryVEdit.Text.Length > 0 && OidOccupationReEntryVEdit.IsChanged())
                {
                    // The occupation code edit passes its text as the third argument. The
                    // occupation panel handlers below pass their text as the second argument
                    // instead, with the third left empty.
                    mState.SearchOccupationReEntry(false, "", OidOccupationReEntryVEdit.Text);
                } 
            } 
        }

        private void OidOccupationReEntryVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                // Emptying the occupation description panel clears only the occupation pair and
                // leaves the group untouched.
                if (OidOccupationReEntryVEditPanel.Text.Length == 0)
                {
                    OidOccupationReEntryVEdit.Text = "";
                    OidOccupationReEntryVEditPanel.Text = "";
                    OidOccupationReEntryVEdit.Text = "";
                    OidOccupationReEntryVEditPanel.Text = "";
                } 
                if (OidOccupationReEntryVEditPanel.Text.Length > 0 && OidOccupationReEntryVEditPanel.IsChanged())
                {
                    // Unlike the code edit, this handler sends the panel text as the second
                    // argument and an empty third.
                    mState.SearchOccupationReEntry(false, OidOccupationReEntryVEditPanel.Text, "");
                } 
            } 
        }

        private void OidOccupationReEntryVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchOccupationReEntry(true, OidOccupationReEntryVEditPanel.Text, "");
            } 
        }

        private void OidOccupationGroupPriorERVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                // Prior-employer group panel. As on the re-entry side, emptying it clears the
                // group and occupation codes and texts for the prior employer.
                if (OidOccupationGroupPriorERVEditPanel.Text.Length == 0)
                {
                    OidOccupationGroupPriorERVEdit.Text = "";
                    OidOccupationGroupPriorERVEditPanel.Text = "";
                    OidOccupationPriorERVEdit.Text = "";
                    OidOccupationPriorERVEditPanel.Text = "";
                } 
                if (mState != null && OidOccupationGroupPriorERVEditPanel.Text.Length > 0 && OidOccupationGroupPriorERVEditPanel.IsChanged())
                {
                    // The panel text goes in the third argument of SearchOccupationGroupPriorER,
                    // with an empty second argument.
                    mState.SearchOccupationGroupPriorER(false, "", OidOccupationGroupPriorERVEditPanel.Text);
                } 
            } 
        }

        private void OidOccupationGroupPriorERVEditPanelButtonClick(
            System.Object Sender)
        {
            if (mState != null)
            {
                mState.SearchOccupationGroupPriorER(true, "", OidOccupationGroupPriorERVEditPanel.Text);
            } 
        }

        private void OidOccupationGroupPriorERVEditExit(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // The prior-employer group code accepts at most 3 characters. Emptying it clears
                // all four prior-employer occupation controls.
                if (OidOccupationGroupPriorERVEdit.Text.Length == 0)
                {
                    OidOccupationGroupPriorERVEdit.Text = "";
                    OidOccupationGroupPriorERVEditPanel.Text = "";
                    OidOccupationPriorERVEdit.Text = "";
                    OidOccupationPriorERVEditPanel.Text = "";
                } 
                if (mState != null && OidOccupationGroupPriorERVEdit.Text.Length > 0 && OidOccupationGroupPriorERVEdit.IsChanged())
                {
                    // This call passes the typed group code as the second argument and leaves the
                    // third empty.
                    mState.SearchOccupationGroupPriorER(false, OidOccupationGroupPriorERVEdit.Text, "");
                } 
            } 
        }

        private void OidOccupationPriorERVEditExit(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // The prior-employer occupation code accepts at most 7 characters. Emptying it
                // clears only that occupation's code and panel text.
                if (OidOccupationPriorERVEdit.Text.Length == 0)
                {
                    OidOccupationPriorERVEdit.Text = "";
                    OidOccupationPriorERVEditPanel.Text = "";
                    OidOccupationPriorERVEdit.Text = "";
                    OidOccupationPriorERVEditPanel.Text = "";
                } 
                if (mState != null && OidOccupationPriorERVEdit.Text.Length > 0 && OidOccupationPriorERVEdit.IsChanged())
                {
                    // The prior occupation code is passed as the third argument, with an empty
                    // second.
                    mState.SearchOccupationPriorER(false, "", OidOccupationPriorERVEdit.Text);
                } 
            } 
        }

        private void OidOccupationPriorERVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (OidOccupationPriorERVEditPanel.Text.Length == 0)
                {
                    OidOccupationPriorERVEdit.Text = "";
                    OidOccupationPriorERVEditPanel.Text = "";
                    OidOccupationPriorERVEdit.Text = "";
                    OidOccupationPriorERVEditPanel.Text = "";
                } 
                // No mState check is repeated here because the enclosing block already guarantees
                // it. The panel text is sent as the second argument.
                if (OidOccupationPriorERVEditPanel.Text.Length > 0 && OidOccupationPriorERVEditPanel.IsChanged())
                {
                    mState.SearchOccupationPriorER(false, OidOccupationPriorERVEditPanel.Text, "");
                } 
            } 
        }

        /// <summary>
        /// Adapts the two-argument EventHandler form, used by the date fields' and edits'
        /// TextChanged events, to the one-argument ChangeEventHandler form used by the edit panels.
        /// Both forms therefore share one body.
        /// </summary>
        private void Change(System.Object Sender, System.EventArgs e)
        {
            Change((System.Object) Sender);
        }

        private void Change(System.Object Sender)
        {
            if (mState != null)
            {
                // Marks the record as saveable and nothing more. No validation or lookup happens
                // on plain text changes.
                mState.EnableSave();
            } 
        }

        private void OidOccupationPriorERVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                // The button passes the panel text as the second argument, the same position its
                // exit handler uses.
                mState.SearchOccupationPriorER(true, OidOccupationPriorERVEditPanel.Text, "");
            } 
        }

        private void LtdResidencePermitVCheckBoxClick(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // The "limited until" date field starts disabled in the designer. Ticking the box
                // enables it and unticking disables it again. While mState is null the click
                // changes nothing, so the field keeps its previous enabled state.
                ResidPermitLtdByVDateField.Enabled = LtdResidencePermitVCheckBox.Checked;
                if (!LtdResidencePermitVCheckBox.Checked)
                {
                    // Unticking also blanks the date text, so a disabled field holds no leftover
                    // date.
                    ResidPermitLtdByVDateField.Text = "";
                } 
                mState.EnableSave();
            }
        }

        private void LimitedWorkPermitVCheckBoxClick(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // Same rule for the work permit: the date is editable only while the box is
                // ticked, and it is cleared when the box is unticked.
                WorkPermitLtdByVDateField.Enabled = LimitedWorkPermitVCheckBox.Checked;
                if (!LimitedWorkPermitVCheckBox.Checked)
                {
                    WorkPermitLtdByVDateField.Text = "";
                } 
                mState.EnableSave();
            }
        }

        private void LimitedEmploymentVCheckBoxClick(System.Object Sender, System.EventArgs e)
        {
            if (mState != null)
            {
                // Same rule for limited employment. Saving is enabled on every click, whether the
                // box is ticked or unticked.
                EmploymentLtdByVDateField.Enabled = LimitedEmploymentVCheckBox.Checked;
                if (!LimitedEmploymentVCheckBox.Checked)
                {
                    EmploymentLtdByVDateField.Text = "";
                } 
                mState.EnableSave();
            }
        }

        private void PlantPlaceVEditPanelButtonClick(System.Object Sender)
        {
            if (mState != null)
            {
                // The place-of-employment button always searches with true, whatever the current
                // text.
                mState.SearchPlantPlace(true, PlantPlaceVEditPanel.Text);
            } 
        }

        private void PlantPlaceVEditPanelPanelExit(System.Object Sender)
        {
            if (mState != null)
            {
                if (PlantPlaceVEditPanel.Text.Length == 0)
                {
                    // An emptied place-of-employment code blanks the caption shown in
                    // PlantPlaceVPanel.
                    PlantPlaceVPanel.Caption = "";
                } 
                if (PlantPlaceVEditPanel.Text.Length > 0 && PlantPlaceVEditPanel.IsChanged())
                {
                    // Like the other lookups, this searches only when the code is non-empty and
                    // was edited.
                    mState.SearchPlantPlace(false, PlantPlaceVEditPanel.Text);
                } 
            } 
        }

        private void PlantVEditPanel_OnEditChange(System.Object Sender)
        {
            if (mState != null)
            {
                // The plant panel's OnEditChange is wired here instead of to Change. Every edit
                // therefore both enables saving and calls PlantChanged, in that order, before the
                // exit handler runs any search.
                mState.EnableSave();
                mState.PlantChanged();
            } 
        }
    }
}
#pragma warning restore 1591
