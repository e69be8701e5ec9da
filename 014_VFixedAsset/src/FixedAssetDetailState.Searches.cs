/*
 * Edit-panel and grid handlers for a fixed-asset detail screen. Most Search* methods follow one
 * path: skip unless forced or the panel text changed, start from the value held in mShadowBo, open
 * a selection dialog seeded with the typed text, then write the chosen code and name back to the
 * frame and call EnableSave when the pick differs. Cancelling restores the previous code or blanks
 * the panel, and a blank panel clears the stored value. The mIsHistory flag decides whether
 * history data or current data is read and written, so the same handlers serve both views. The
 * other handlers react to combo boxes, date fields, name fields and the supplier grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using AssetAccountingWrapper;
using BaseWrapper;
using NomledgerWrapper;
using VAssetAccountingDialogs;
using BasicCostingWrapper;
using CostingEditDialogs;

namespace VFixedAsset {
    public partial class FixedAssetDetailState : VNewDetailState<FixedAsset,FATransactionFromAccounting> {

        /// <summary>
        /// Shows the object-details print window, then sends it a message one past ODMSG_USER that
        /// carries the current asset's ObjectID.
        /// </summary>
        public override void Print() {
            mFrame.PrintAssetObjectDetails.ShowObjectDetails();
            mFrame.PrintAssetObjectDetails.SendMsg(VarCom10.ObjectDetailsMsg.ODMSG_USER+1, mBo.FixedAssetShort.ObjectID);
        }

        /// <summary>
        /// Combines the base result with a null check on mBo, and limits the sub-asset state to
        /// main assets. For example, with the base returning true, mBo loaded and MainSubAsset
        /// equal to SUB, SUBASSET_STATE yields false.
        /// </summary>
        public override bool IsStateEnabled(int stateId) {
            bool stateEnabled = base.IsStateEnabled(stateId);
            bool retVal;
            // This check comes before any mBo dereference; the && on the next line short-circuits,
            // so a null mBo never reaches the MainSubAsset reads.
            stateEnabled = stateEnabled && (mBo != null);

            if (stateEnabled && stateId == VarCom10.StateNavigation.SUBASSET_STATE) {
                // History views read the flag from HistoryShortData and current views from
                // FixedAssetShortData, because the two may differ.
                if (mIsHistory) {
                    retVal = (mBo.FixedAssetShort.HistoryShortData.MainSubAsset == MainSubEnum.MAIN_ASSET) && stateEnabled;
                }
                else {
                    retVal = (mBo.FixedAssetShort.FixedAssetShortData.MainSubAsset == MainSubEnum.MAIN_ASSET) && stateEnabled;
                }
            }
            else {
                retVal = stateEnabled;
            }
            return retVal;
        }


        /// <summary>
        /// The history instance gets the "History" prefix so that it and the current-data instance
        /// report distinct ids.
        /// </summary>
        public override string GetId() {
            return mIsHistory ? "History" + STATE_ID : STATE_ID;
        }

        /// <summary>
        /// Retranslates the depreciation, depreciation-amount and cost-centre grids before the base
        /// class handles the rest of the locale change.
        /// </summary>
        public override void StartLocaleUpdate() {
            mFrame.DepreciationGrid.Translate();
            mFrame.DepreciationAmountsGrid.Translate();
            mFrame.CostCentreGrid.Translate();
            base.StartLocaleUpdate();
        }

        /// <summary>
        /// Leaving a new, non-history asset with the back button discards the edit: data is
        /// reloaded, the changed flag is reset and false is returned, so no save is offered. Every
        /// other case goes to the base decision.
        /// </summary>
        public override bool ShouldSave() {
            bool result;
            if (!mIsHistory && IsBoNew() && mController.IsBackToolButtonPressed()) {
                RetrieveData();
                SetChanged(false);
                result = false;
            }
            else {
                result = base.ShouldSave();
            }
            return result;
        }

        /// <summary>
        /// Repopulates both combo boxes from their string lists. Restoring by index keeps the same
        /// entry selected only while each list keeps its order and count.
        /// </summary>
        public override void TranslationStarted() {
            // use remembered selectedIndex to restore state as AddRange(..) sets it to 0
            int tmpIndex = mFrame.AssetTypeComboBox.SelectedIndex;
            mFrame.AssetTypeComboBox.Items.Clear();
            mFrame.AssetTypeComboBox.Items.AddRange(mAssetTypeEnumStringList.Strings.ToArray());
            mFrame.AssetTypeComboBox.SelectedIndex = tmpIndex;

            // use remembered selectedIndex to restore state as AddRange(..) sets it to 0
            tmpIndex = mFrame.MainSubComboBox.SelectedIndex;
            mFrame.MainSubComboBox.Items.Clear();
            mFrame.MainSubComboBox.Items.AddRange(mMainSubEnumStringList.Strings.ToArray());
            mFrame.MainSubComboBox.SelectedIndex = tmpIndex;
        }

        /// <summary>
        /// Returns false when no business object is loaded, instead of throwing.
        /// </summary>
        public bool IsBoNew() {
            return (mBo != null) && mBo.IsNew();
        }

        /// <summary>
        /// Stores the addition detail state reference on this state for later use.
        /// </summary>
        public void SetFixedAssetAdditionDetailState(FixedAssetTransactionDetailState aState) {
            mFixedAssetAdditionDetailState = aState;
        }

        /// <summary>
        /// When the long name is blank or whitespace only, it is filled with the short name on
        /// leaving the short-name field.
        /// </summary>
        public void ShortNameEditExit() {
            if (string.IsNullOrEmpty(mFrame.NameMemo.Text.Trim())) {
                mFrame.NameMemo.Text = mFrame.ShortNameEdit.Text;
            }
        }

        /// <summary>
        /// When the short name is blank, it is filled from the long name with CRLF pairs removed
        /// and cut to the short field's MaxLength. Example: "Office\r\nDesk" with MaxLength 8
        /// becomes "OfficeDesk", then "OfficeDe". A lone "\n" is kept.
        /// </summary>
        public void NameMemoExit() {
            string temp = null;
            if (string.IsNullOrEmpty(mFrame.ShortNameEdit.Text.Trim())) {
                temp = mFrame.NameMemo.Text.Replace("\r\n", "");
                mFrame.ShortNameEdit.Text = temp.Substring(0, temp.Length < mFrame.ShortNameEdit.MaxLength ? temp.Length : mFrame.ShortNameEdit.MaxLength);
            }
        }

        /// <summary>
        /// Picks the main asset this asset belongs to. The current asset is put on the ignore list
        /// so it cannot be chosen as its own main asset.
        /// </summary>
        public void SearchMainFixedAsset(bool mustShow) {
            if (!mustShow && !mFrame.BelongsToEditPanel.IsChanged()) {
                return;
            }
            List<FixedAssetShort> assetsToIgnore = new List<FixedAssetShort>();
            assetsToIgnore.Add(new FixedAssetShort(mShadowBo.FixedAssetShort));
            TVFASelectFixedAssetForm selectForm = new TVFASelectFixedAssetForm();
            selectForm.SetAssetsToIgnore(assetsToIgnore);
            NetHelpers.delVec(ref assetsToIgnore);
            // History views edit HistoryData and current views edit FixedAssetData; fixedAssetData
            // points at the one being changed.
            FixedAssetData fixedAssetData = null;
            if (mIsHistory) {
                fixedAssetData = mShadowBo.HistoryData;
            }
            else {
                fixedAssetData = mShadowBo.FixedAssetData;
            }
            // Starts as an empty FixedAssetShort so the IsEqual comparison below has an object to
            // compare against even when no main asset was stored.
            FixedAssetShort realMainFixedAsset = new FixedAssetShort();
            FixedAssetShort newMainFixedAsset = null;
            bool bIsSetBefore = fixedAssetData.HasMainAsset;
            if (bIsSetBefore) {
                try {
                    // The stored main asset is reloaded by ObjectID so its code can be restored on
                    // cancel. A VException is passed to the handler, and the method returns with
                    // nothing changed.
                    realMainFixedAsset = FixedAssetShort.GetFixedAssetShort(fixedAssetData.MainAsset.ObjectID);
                } catch (VException e) {
                    GeneralExceptionHandler(e);
                    return;
                }
            }
            if (mustShow || !string.IsNullOrEmpty(mFrame.BelongsToEditPanel.Text)) {
                // The trimmed panel text seeds the search, and mustShow is passed through to the
                // dialog as well.
                if (selectForm.ShowMainFixedAssets(mFrame.BelongsToEditPanel.Text.Trim(), mStateHelper.GetCompanyShort(), mustShow)==DialogResult.OK) {
                    newMainFixedAsset = selectForm.GetSelectedFixedAssetShort();
                    mFrame.BelongsToEditPanel.Text = newMainFixedAsset.Code;
                    // A pick equal to the existing main asset only rewrites the panel text and
                    // does not enable saving.
                    if (!newMainFixedAsset.IsEqual(realMainFixedAsset)) {
                        realMainFixedAsset = newMainFixedAsset;
                        bIsSetBefore = true;
                        EnableSave();
                    }
                }
                else if (bIsSetBefore) {
                    mFrame.BelongsToEditPanel.Text = realMainFixedAsset.Code;
                }
                else {
                    mFrame.BelongsToEditPanel.Text = "";
                }
            }
            // The form is created whether or not it was shown, so it is disposed here outside the
            // show branch.
            if (selectForm != null) {
                selectForm.Dispose();
            }
            // A blank panel clears the main asset, even one that was set before.
            if (string.IsNullOrEmpty(mFrame.BelongsToEditPanel.Text) && bIsSetBefore) {
                bIsSetBefore = false;
            }
            // The tooltip follows the stored value: the main asset's localized short name, or
            // empty when it was cleared.
            if (bIsSetBefore) {
                fixedAssetData.MainAsset = new FixedAssetShort(realMainFixedAsset);
                mFrame.toolTip1.SetToolTip(mFrame.BelongsToEditPanel, fixedAssetData.MainAsset.LocalizedShortName);
            }
            else {
                fixedAssetData.MainAsset = null;
                mFrame.toolTip1.SetToolTip(mFrame.BelongsToEditPanel, "");
            }
        }

        /// <summary>
        /// Picks the asset's location. It works on mShadowBo.FixedAssetShort directly, with no
        /// history/current split. newLocation starts as the stored location or as an empty
        /// FALocation.
        /// </summary>
        public void SearchLocation(bool mustShow) {
            if (!mustShow && !mFrame.LocationEditPanel.IsChanged()) {
                return;
            }
            FALocation newLocation = null;
            bool bIsSetBefore = mShadowBo.FixedAssetShort.HasLocation;
            if (bIsSetBefore) {
                newLocation = mShadowBo.FixedAssetShort.Location;
            }
            else {
                newLocation = new FALocation();
            }
            if (mustShow || !string.IsNullOrEmpty(mFrame.LocationEditPanel.Text)) {
                TVSelectLocationForm selectForm = new TVSelectLocationForm();
                if (selectForm.ShowLocations(mFrame.LocationEditPanel.Text.Trim(), (CompanyShort)mStateHelper.GetCompanyShort(), mustShow, false) == DialogResult.OK) {
                    mFrame.LocationEditPanel.Text = selectForm.GetSelectedLocation().Code;
                    // The selection counts as a change unless a location was set before and the
                    // dialog returned an equal one. A change updates the short-name field, copies
                    // the location and enables saving.
                    if (!(bIsSetBefore && selectForm.GetSelectedLocation().IsEqual(newLocation))) {
                        mFrame.LocationShortEdit.Text = selectForm.GetSelectedLocation().LocalizedName;
                        newLocation = new FALocation(selectForm.GetSelectedLocation());
                        bIsSetBefore = true;
                        EnableSave();
                    }
                }
                else if (bIsSetBefore) {
                    mFrame.LocationEditPanel.Text = newLocation.Code;
                }
                else {
                    mFrame.LocationEditPanel.Text = "";
                }
                if (selectForm != null) {
                    selectForm.Dispose();
                }
            }
            // A panel left blank removes a previously set location, blanks its name and enables
            // saving.
            if (string.IsNullOrEmpty(mFrame.LocationEditPanel.Text) && bIsSetBefore) {
                bIsSetBefore = false;
                mFrame.LocationShortEdit.Text = "";
                EnableSave();
            }
            // ClearLocation is used instead of assigning null when no location remains.
            if (bIsSetBefore) {
                mShadowBo.FixedAssetShort.Location = newLocation;
            }
            else {
                mShadowBo.FixedAssetShort.ClearLocation();
            }
        }

        /// <summary>
        /// Picks the asset's project, in the same way as SearchLocation. The selected project is
        /// stored as returned by the dialog, without a copy constructor.
        /// </summary>
        public void SearchProject(bool mustShow) {
            if (!mustShow && !mFrame.ProjectEditPanel.IsChanged()) {
                return;
            }
            FAProject newProject = null;
            bool bIsSetBefore = mShadowBo.FixedAssetShort.HasProject;
            if (bIsSetBefore) {
                newProject = mShadowBo.FixedAssetShort.Project;
            }
            else {
                newProject = new FAProject();
            }
            if (mustShow || !string.IsNullOrEmpty(mFrame.ProjectEditPanel.Text)) {
                TVSelectProjectForm selectForm = new TVSelectProjectForm();
                if (selectForm.ShowProjects(mFrame.ProjectEditPanel.Text.Trim(), (CompanyShort)mStateHelper.GetCompanyShort(), mustShow, false) == DialogResult.OK) {
                    mFrame.ProjectEditPanel.Text = selectForm.GetSelectedProject().Code;
                    // Unchanged picks leave the name field and the save state alone; a new pick
                    // updates both.
                    if (!(bIsSetBefore && selectForm.GetSelectedProject().IsEqual(newProject))) {
                        mFrame.ProjectShortEdit.Text = selectForm.GetSelectedProject().LocalizedName;
                        newProject = selectForm.GetSelectedProject();
                        bIsSetBefore = true;
                        EnableSave();
                    }
                }
                else if (bIsSetBefore) {
                    mFrame.ProjectEditPanel.Text = newProject.Code;
                }
                else {
                    mFrame.ProjectEditPanel.Text = "";
                }
                if (selectForm != null) {
                    selectForm.Dispose();
                }
            }
            // Clearing the panel removes a project that was set before, blanks its name and
            // enables saving.
            if (string.IsNullOrEmpty(mFrame.ProjectEditPanel.Text) && bIsSetBefore) {
                bIsSetBefore = false;
                mFrame.ProjectShortEdit.Text = "";
                EnableSave();
            }
            if (bIsSetBefore) {
                mShadowBo.FixedAssetShort.Project = newProject;
            }
            else {
                mShadowBo.FixedAssetShort.ClearProject();
            }
        }

        /// <summary>
        /// Picks the responsible person on the history or current short data, chosen by mIsHistory.
        /// newPerson stays null when no person was set.
        /// </summary>
        public void SearchPerson(bool mustShow) {
            if (!mustShow && !mFrame.PersonEditPanel.IsChanged()) {
                return;
            }
            FAPerson newPerson = null;
            FixedAssetShortData fixedAssetShortData = null;
            if (mIsHistory) {
                fixedAssetShortData = mShadowBo.FixedAssetShort.HistoryShortData;
            }
            else {
                fixedAssetShortData = mShadowBo.FixedAssetShort.FixedAssetShortData;
            }
            bool bIsSetBefore = fixedAssetShortData.HasResponsiblePerson;
            if (bIsSetBefore) {
                newPerson = new FAPerson(fixedAssetShortData.ResponsiblePerson);
            }
            if (mustShow || !string.IsNullOrEmpty(mFrame.PersonEditPanel.Text)) {
                TVSelectPersonForm selectForm = new TVSelectPersonForm();
                if (selectForm.ShowPersons(mFrame.PersonEditPanel.Text.Trim(), (CompanyShort)mStateHelper.GetCompanyShort(), mustShow, false) == DialogResult.OK) {
                    mFrame.PersonEditPanel.Text = selectForm.GetSelectedPerson().Code;
                    // The bIsSetBefore test short-circuits, so IsEqual is never called with a null
                    // newPerson.
                    if (!(bIsSetBefore && selectForm.GetSelectedPerson().IsEqual(newPerson))) {
                        mFrame.PersonShortEdit.Text = selectForm.GetSelectedPerson().LocalizedName;
                        newPerson = new FAPerson(selectForm.GetSelectedPerson());
                        bIsSetBefore = true;
                        EnableSave();
                    }
                }
                else if (bIsSetBefore) {
                    mFrame.PersonEditPanel.Text = newPerson.Code;
                }
                else {
                    mFrame.PersonEditPanel.Text = "";
                }
                if (selectForm != null) {
                    selectForm.Dispose();
                }
            }
            // A blank panel removes a previously set person, blanks the name field and enables
            // saving.
            if (string.IsNullOrEmpty(mFrame.PersonEditPanel.Text) && bIsSetBefore) {
                bIsSetBefore = false;
                mFrame.PersonShortEdit.Text = "";
                EnableSave();
            }
            if (bIsSetBefore) {
                fixedAssetShortData.ResponsiblePerson = newPerson;
            }
            else {
                fixedAssetShortData.ResponsiblePerson = null;
            }
        }

        /// <summary>
        /// Sets the asset account through the shared SearchAccount helper with the NLASSET account
        /// type. The helper gets bIsSetBefore by ref, and the flag's value after the call decides
        /// whether a copy of the result is stored or the account is set to null.
        /// </summary>
        public void SearchAssetAccount(bool mustShow) {
            if (!mustShow && !mFrame.AssetAccountEditPanel.IsChanged()) {
                return;
            }
            NominalLedgerItemShort newNominalLedgerItem = null;
            bool bIsSetBefore = mShadowBo.FixedAssetShort.HasAssetAccount;
            if (bIsSetBefore) {
                newNominalLedgerItem = new NominalLedgerItemShort(mShadowBo.FixedAssetShort.AssetAccount);
            }
            newNominalLedgerItem = SearchAccount(mustShow, ref bIsSetBefore, newNominalLedgerItem, mFrame.AssetAccountEditPanel, mFrame.AssetAccountShortEdit, ShowAccountTypeEnum.NLASSET);
            if (bIsSetBefore) {
                mShadowBo.FixedAssetShort.AssetAccount = new NominalLedgerItemShort(newNominalLedgerItem);
            }
            else {
                mShadowBo.FixedAssetShort.AssetAccount = null;
            }
        }

        /// <summary>
        /// Same flow as the asset account, for the valuation-depreciation account on history or
        /// current data, using the NLGENERAL account type.
        /// </summary>
        public void SearchValuationDeprAccount(bool mustShow) {
            if (!mustShow && !mFrame.ValuationDeprAccountEditPanel.IsChanged()) {
                return;
            }
            NominalLedgerItemShort newNominalLedgerItem = null;
            FixedAssetData fixedAssetData = null;
            if (mIsHistory) {
                fixedAssetData = mShadowBo.HistoryData;
            }
            else {
                fixedAssetData = mShadowBo.FixedAssetData;
            }
            bool bIsSetBefore = fixedAssetData.FixedAssetCommona.HasAccValuationDepr;
            if (bIsSetBefore) {
                newNominalLedgerItem = new NominalLedgerItemShort(fixedAssetData.FixedAssetCommona.AccValuationDepr);
            }
            newNominalLedgerItem = SearchAccount(mustShow, ref bIsSetBefore, newNominalLedgerItem, mFrame.ValuationDeprAccountEditPanel, mFrame.ValuationDeprAccountShortEdit, ShowAccountTypeEnum.NLGENERAL);
            if (bIsSetBefore) {
                fixedAssetData.FixedAssetCommona.AccValuationDepr = new NominalLedgerItemShort(newNominalLedgerItem);
            }
            else {
                fixedAssetData.FixedAssetCommona.AccValuationDepr = null;
            }
        }

        /// <summary>
        /// Same flow for the special valuation-depreciation account, also history-aware and of type
        /// NLGENERAL.
        /// </summary>
        public void SearchValuationSpecDeprAccount(bool mustShow) {
            if (!mustShow && !mFrame.ValuationSpecDeprAccountEditPanel.IsChanged()) {
                return;
            }
            NominalLedgerItemShort newNominalLedgerItem = null;
            FixedAssetData fixedAssetData = null;
            if (mIsHistory) {
                fixedAssetData = mShadowBo.HistoryData;
            }
            else {
                fixedAssetData = mShadowBo.FixedAssetData;
            }
            bool bIsSetBefore = fixedAssetData.FixedAssetCommona.HasAccValuationSpecDepr;
            if (bIsSetBefore) {
                newNominalLedgerItem = new NominalLedgerItemShort(fixedAssetData.FixedAssetCommona.AccValuationSpecDepr);
            }
            newNominalLedgerItem = SearchAccount(mustShow, ref bIsSetBefore, newNominalLedgerItem, mFrame.ValuationSpecDeprAccountEditPanel, mFrame.ValuationSpecDeprAccountShortEdit, ShowAccountTypeEnum.NLGENERAL);
            if (bIsSetBefore) {
                fixedAssetData.FixedAssetCommona.AccValuationSpecDepr = new NominalLedgerItemShort(newNominalLedgerItem);
            }
            else {
                fixedAssetData.FixedAssetCommona.AccValuationSpecDepr = null;
            }
        }

        /// <summary>
        /// Sets the addition offset account with type NLADDITIONOFFSET. It reads and writes
        /// FixedAssetData in both history and current views.
        /// </summary>
        public void SearchAdditionOffsetAccount(bool mustShow) {
            if (!mustShow && !mFrame.AdditionOffsetAccountEditPanel.IsChanged()) {
                return;
            }
            NominalLedgerItemShort newNominalLedgerItem = null;
            bool bIsSetBefore = mShadowBo.FixedAssetData.FixedAssetCommona.HasAccNewAddOffset;
            if (bIsSetBefore) {
                newNominalLedgerItem = new NominalLedgerItemShort(mShadowBo.FixedAssetData.FixedAssetCommona.AccNewAddOffset);
            }
            newNominalLedgerItem = SearchAccount(mustShow, ref bIsSetBefore, newNominalLedgerItem, mFrame.AdditionOffsetAccountEditPanel, mFrame.AdditionOffsetAccountShortEdit, ShowAccountTypeEnum.NLADDITIONOFFSET);
            if (bIsSetBefore) {
                mShadowBo.FixedAssetData.FixedAssetCommona.AccNewAddOffset = new NominalLedgerItemShort(newNominalLedgerItem);
            }
            else {
                mShadowBo.FixedAssetData.FixedAssetCommona.AccNewAddOffset = null;
            }
        }

        /// <summary>
        /// Sets the disposal offset account with type NLDISPOSALOFFSET, again on FixedAssetData in
        /// both views.
        /// </summary>
        public void SearchDisposalOffsetAccount(bool mustShow) {
            if (!mustShow && !mFrame.DisposalOffsetAccountEditPanel.IsChanged()) {
                return;
            }
            NominalLedgerItemShort newNominalLedgerItem = null;
            bool bIsSetBefore = mShadowBo.FixedAssetData.FixedAssetCommona.HasAccDisposalOffset;
            if (bIsSetBefore) {
                newNominalLedgerItem = new NominalLedgerItemShort(mShadowBo.FixedAssetData.FixedAssetCommona.AccDisposalOffset);
            }
            newNominalLedgerItem = SearchAccount(mustShow, ref bIsSetBefore, newNominalLedgerItem, mFrame.DisposalOffsetAccountEditPanel, mFrame.DisposalOffsetAccountShortEdit, ShowAccountTypeEnum.NLDISPOSALOFFSET);
            if (bIsSetBefore) {
                mShadowBo.FixedAssetData.FixedAssetCommona.AccDisposalOffset = new NominalLedgerItemShort(newNominalLedgerItem);
            }
            else {
                mShadowBo.FixedAssetData.FixedAssetCommona.AccDisposalOffset = null;
            }
        }

        /// <summary>
        /// Picks the cost centre with the TVTinyCCForm dialog, which is kept in the mCCDialog
        /// field. The dialog is seeded with the panel text and the current company's ObjectID.
        /// </summary>
        public void SearchCostCentre(bool mustShow) {
            if (!mustShow && !mFrame.CostCentreEditPanel.IsChanged()) {
                return;
            }
            CompanyShort myCompanyShort = mStateHelper.GetCompanyShort();
            CostCentreBase costCentreBase = new CostCentreBase();
            bool bIsSetBefore = mShadowBo.FixedAssetShort.HasCostCentre;
            if (bIsSetBefore) {
                costCentreBase = new CostCentreBase(mShadowBo.FixedAssetShort.CostCentre);
            }
            if (mustShow || !string.IsNullOrEmpty(mFrame.CostCentreEditPanel.Text)) {
                mCCDialog = new TVTinyCCForm();
                mCCDialog.DefaultParameter(mFrame.CostCentreEditPanel.Text, mController.GetCurrentCompany().ObjectID);
                if (mCCDialog.ShowForm(mustShow) == DialogResult.OK) {
                    mFrame.CostCentreEditPanel.Text = mCCDialog.GetSelectedCC().Code;
                    // Cost centres are compared by ObjectID; picking the stored one again changes
                    // neither the description nor the save state.
                    if (!(bIsSetBefore && mCCDialog.GetSelectedCC().ObjectID == costCentreBase.ObjectID)) {
                        // The short field gets the cost centre's description text rather than a
                        // localized name.
                        mFrame.CostCentreShortEdit.Text = mCCDialog.GetSelectedCC().Description.GetString();
                        costCentreBase = new CostCentreBase(mCCDialog.GetSelectedCC());
                        bIsSetBefore = true;
                        EnableSave();
                    }
                }
                else if (bIsSetBefore) {
                    mFrame.CostCentreEditPanel.Text = costCentreBase.Code;
                }
                else {
                    mFrame.CostCentreEditPanel.Text = "";
                }
            }
            // A blank panel removes a previously set cost centre, blanks the description and
            // enables saving.
            if (string.IsNullOrEmpty(mFrame.CostCentreEditPanel.Text) && bIsSetBefore) {
                bIsSetBefore = false;
                mFrame.CostCentreShortEdit.Text = "";
                EnableSave();
            }
            // A copy of the selected cost centre is stored, not the dialog's object.
            if (bIsSetBefore) {
                mShadowBo.FixedAssetShort.CostCentre = new CostCentreBase(costCentreBase);
            }
            else {
                mShadowBo.FixedAssetShort.CostCentre = null;
            }
        }

        /// <summary>
        /// Picks the cost unit on history or current data, chosen by mIsHistory, using the
        /// TVTinyCUForm dialog held in mCUDialog. Cost units are compared by ObjectID, in the same
        /// way as cost centres.
        /// </summary>
        public void SearchCostUnit(bool mustShow) {
            if (!mustShow && !mFrame.CostUnitEditPanel.IsChanged()) {
                return;
            }
            CompanyShort myCompanyShort = mStateHelper.GetCompanyShort();
            CostUnitShort newCostUnit = new CostUnitShort();
            FixedAssetData fixedAssetData = null;
            if (mIsHistory) {
                fixedAssetData = mShadowBo.HistoryData;
            }
            else {
                fixedAssetData = mShadowBo.FixedAssetData;
            }
            bool bIsSetBefore = fixedAssetData.FixedAssetCommona.HasCostUnit;
            if (bIsSetBefore) {
                newCostUnit = new CostUnitShort(fixedAssetData.FixedAssetCommona.CostUnit);
            }
            if (mustShow || !string.IsNullOrEmpty(mFrame.CostUnitEditPanel.Text)) {
                mCUDialog = new TVTinyCUForm();
                mCUDialog.DefaultParameter(mFrame.CostUnitEditPanel.Text, mController.GetCurrentCompany().ObjectID);
                if (mCUDialog.ShowForm(mustShow) == DialogResult.OK) {
                    mFrame.CostUnitEditPanel.Text = mCUDialog.GetSelectedCU().Code;
                    if (!(bIsSetBefore && mCUDialog.GetSelectedCU().ObjectID == newCostUnit.ObjectID)) {
                        mFrame.CostUnitShortEdit.Text = mCUDialog.GetSelectedCU().Description.GetString();
                        newCostUnit = new CostUnitShort(mCUDialog.GetSelectedCU());
                        bIsSetBefore = true;
                        EnableSave();
                    }
                }
                else if (bIsSetBefore) {
                    mFrame.CostUnitEditPanel.Text = newCostUnit.Code;
                }
                else {
                    mFrame.CostUnitEditPanel.Text = "";
                }
            }
            // Clearing the panel removes a cost unit that was set before, blanks its description
            // and enables saving.
            if (string.IsNullOrEmpty(mFrame.CostUnitEditPanel.Text) && bIsSetBefore) {
                bIsSetBefore = false;
                mFrame.CostUnitShortEdit.Text = "";
                EnableSave();
            }
            if (bIsSetBefore) {
                fixedAssetData.FixedAssetCommona.CostUnit = newCostUnit;
            }
            else {
                fixedAssetData.FixedAssetCommona.CostUnit = null;
            }
        }

        /// <summary>
        /// The "belongs to" panel is editable only while SUB is selected. Any other choice disables
        /// it and blanks its text.
        /// </summary>
        public void MainSubComboBoxChange() {
            EnableSave();
            if (mFrame.MainSubComboBox.SelectedIndex == mMainSubEnumStringList.GetIndex(MainSubEnum.SUB)) {
                mFrame.BelongsToEditPanel.Enabled = true;
            }
            else {
                mFrame.BelongsToEditPanel.Enabled = false;
                mFrame.BelongsToEditPanel.Text = "";
            }
        }

        /// <summary>
        /// Any change of asset type enables saving and rebuilds the method string lists.
        /// </summary>
        public void AssetTypeComboBoxChange() {
            EnableSave();
            CreateMethodStringlists();
        }

        public void QuantityUnitComboBoxChange() {
            EnableSave();
            // Index 0 or no selection (-1) disables the quantity and resets it to 0 with no
            // decimals. Otherwise the decimals come from the selected unit; a unit with
            // DecimalPlaces 2 gives two decimals.
            if (mFrame.QuantityUnitComboBox.SelectedIndex <= 0) {
                mFrame.QuantityNumberField.Enabled = false;
                mFrame.QuantityNumberField.SetDecimal(0);
                mFrame.QuantityNumberField.DecimalPlaces = 0;
            }
            else {
                mFrame.QuantityNumberField.Enabled = true;
                int tmpIndex = mFrame.QuantityUnitComboBox.SelectedIndex;
                mFrame.QuantityNumberField.DecimalPlaces = mQuantityUnitStringList.GetObject(ref tmpIndex).DecimalPlaces;
            }
        }

        public void AcquisitionDateFieldExit() {
            // An empty acquisition date is replaced with a new VDate and checked, unless the back
            // button was pressed. When the back button was pressed, or the date is not empty, the
            // dates are checked only if the field changed.
            if (!mController.IsBackToolButtonPressed() && mFrame.AcquisitionDateField.GetVDate().IsEmpty()) {
                mFrame.AcquisitionDateField.SetDate(new VDate());
            }
            else if (!mFrame.AcquisitionDateField.IsChanged()) {
                return;
            }
            CheckDates();
        }

        /// <summary>
        /// The dates are checked only when the commissioning date was edited.
        /// </summary>
        public void CommissioningDateFieldExit() {
            if (!mFrame.CommissioningDateField.IsChanged()) {
                return;
            }
            CheckDates();
        }

        /// <summary>
        /// Blocks with a message and focuses the field only when a non-history view is on the
        /// General tab with an empty acquisition date. A sender that is not a TVPageControl, or a
        /// history view, returns true.
        /// </summary>
        public bool CheckAcquisitionDate(object Sender) {
            bool retVal = true;
            TVPageControl tvPageControl = Sender as TVPageControl;
            if (!mIsHistory && tvPageControl != null) {
                if (tvPageControl.ActivePage == mFrame.GeneralTabSheet) {
                    retVal = !mFrame.AcquisitionDateField.GetVDate().IsEmpty();
                } else {
                    retVal = true;
                }

                if (!retVal) {
                    TVMessageDialog.ShowMessage(mMessages.Strings[10]);
                    mFrame.AcquisitionDateField.Focus();
                }
            }
            
            return retVal;
        }

        /// <summary>
        /// No cell is editable without supplier accounts. Otherwise only column 6 is, the checkbox
        /// column handled below.
        /// </summary>
        public void SupplierGridVOnCanEditCell(int row, int col, ref bool CanEdit) {
            CanEdit = false;
            if (mSupplierAccountsSeq == null || mSupplierAccountsSeq.Count == 0) {
                return;
            }
            if (col == 6) {
                CanEdit = true;
            }
        }

        /// <summary>
        /// Column 6 is drawn as a checkbox; other columns keep the format they were passed.
        /// </summary>
        public void SupplierGridGetFormat(int col, int row, ref VFormatType formatType, ref int DecimalPlaces) {
            if (col != 6) {
                return;
            }
            formatType = VFormatType.Checkbox;
        }

        /// <summary>
        /// Keeps column 6 single-choice. Checking a row unchecks every other row, and unchecking
        /// any row, row 0 included, sets row 0 checked. With three rows, checking row 2 clears rows
        /// 0 and 1. The grid is refreshed before SetMainSupplier reads it.
        /// </summary>
        public void SupplierGridCheckBoxClick(int col, int row, bool state) {
            if (col != 6) {
                return;
            }
            EnableSave();
            if (state) {
                int i = 0;
                while (i < mFrame.SupplierGrid.GetRowCount()) {
                    if (i != row) {
                        mFrame.SupplierGrid.SetCellValue(6, i, false);
                    }
                    i = i + 1;
                }
            }
            else {
                mFrame.SupplierGrid.SetCellValue(6, 0, true);
            }
            mFrame.SupplierGrid.Refresh();
            SetMainSupplier();
        }
    }
}
