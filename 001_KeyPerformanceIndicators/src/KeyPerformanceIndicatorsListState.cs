/*
 * Shows key performance indicator formula results for the selected company in a grid and keeps
 * that grid, the preset panel and the print options in step. The base list state drives loading,
 * selection and the CRUD flow. It calls back into GetBos for the rows, FillData and RetrieveData
 * to move the selected row between object and grid, and SaveImpl or DeleteImpl to persist. Nearly
 * every server call takes a preset built fresh from the frame's preset panel (financial year,
 * currency, budget and comparison), so panel changes take effect on the next load, calculation,
 * commit or print. Print options are loaded from per-user settings before the options dialog opens
 * and saved again each time a report is built.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using InformationWrapper;
using NomledgerHelpers;
using NomledgerWrapper;
using VarCom10;
using VInformationStringLists;

namespace KeyPerformanceIndicators
{
    #region Class KeyPerformanceIndicatorsListState

    /// <summary>
    /// List state whose business objects are KPIFormulaComp entries. It drives the list frame and
    /// its grid through the base VListState, using mBos as the loaded list and mPos as the selected
    /// index.
    /// </summary>
    public class KeyPerformanceIndicatorsListState : VListState<KPIFormulaComp, EmptyData>
    {
        #region KeyPerformanceIndicatorsListState implementation

        #region Attributes

        /// <summary>
        /// Controller passed to the base constructor, also kept here for internal access.
        /// </summary>
        internal KeyPerformanceIndicatorsController mController;
        /// <summary>
        /// Value returned by GetId; the navigation uses it to identify this state.
        /// </summary>
        public static String STATE_ID = "KeyPerformanceIndicatorsListState";
        private TVKeyPerformanceIndicatorsListFrame mFrame;
        /// <summary>
        /// Owned helper that holds the active company and supplies the base currency; cleanup
        /// disposes it.
        /// </summary>
        private VAccountingStateHelper mStateHelper;
        /// <summary>
        /// Maps a formula unit enum to display text for grid column 8; it is registered with the
        /// translator in the constructor.
        /// </summary>
        private KPIForumlaUnitIdlEnumStringList mKPIForumlaUnitIdlEnumStringList;
        /// <summary>
        /// Formula picker dialog, created once and reused by AddFormular for each add.
        /// </summary>
        private TVSelectFormulaForm mTVSelectFormulaForm;
        /// <summary>
        /// Print options dialog, created once so that options set in one print run stay in place
        /// for the next.
        /// </summary>
        private TVKeyPerformanceIndicatorsPrintOptionsDlg mTVKeyPerformanceIndicatorsPrintOptionsDlg;

        private Boolean mIsFavourite;
        /// <summary>
        /// Result of the most recent FormulasExist call.
        /// </summary>
        private Boolean mFormulasExist;

        #endregion

        #region Class Methods

        public KeyPerformanceIndicatorsListState(TVKeyPerformanceIndicatorsListFrame frame, KeyPerformanceIndicatorsController controller)
            : base(controller)
        {
            mController = controller;
            mFrame = frame;
            // The grid is taken from the frame once here, so the state always works on that
            // frame's grid.
            mGrid = frame.Grid;
            mStateHelper = new VAccountingStateHelper();
            mKPIForumlaUnitIdlEnumStringList = new KPIForumlaUnitIdlEnumStringList();
            // The string list is registered with the frame's list translator, which GetTranslator
            // returns, so its unit texts follow that translator.
            GetTranslator().Register(mKPIForumlaUnitIdlEnumStringList, "KPIForumlaUnitIdlEnumStringList");
            mTVSelectFormulaForm = new TVSelectFormulaForm();
            mTVKeyPerformanceIndicatorsPrintOptionsDlg = new TVKeyPerformanceIndicatorsPrintOptionsDlg();
            // Both print helpers get this state as their source, so base printing calls back into
            // GetPrintCallback and GetPrintServiceCallback.
            SetPrintHelper(new VPrintHelper(this, controller));
            SetPrintServiceHelper(new VPrintServiceHelper(this, controller));
        }

        /// <summary>
        /// Releases what this state owns. It runs only from Dispose with disposing set to true.
        /// </summary>
        private void cleanup()
        {
            // Set reference to null, because objects are not owned
            mFrame.SetState(null);
            // The frame and grid are only detached, never disposed, because they outlive this
            // state.
            mGrid.SetState(null);

            // Delete owned objects
            VAccountingStateHelper stateHelper = mStateHelper;
            // Each owned field is copied to a local and null-checked, so a partly built state can
            // still be cleaned up.
            if (null != stateHelper)
            {
                stateHelper.Dispose();
            }

            KPIForumlaUnitIdlEnumStringList kPIForumlaUnitIdlEnumStringList = mKPIForumlaUnitIdlEnumStringList;
            if (null != kPIForumlaUnitIdlEnumStringList)
            {
                kPIForumlaUnitIdlEnumStringList.Dispose();
            }

            TVSelectFormulaForm tVSelectFormulaForm = mTVSelectFormulaForm;
            if (null != tVSelectFormulaForm)
            {
                tVSelectFormulaForm.Dispose();
            }

            TVKeyPerformanceIndicatorsPrintOptionsDlg tVKeyPerformanceIndicatorsPrintOptionsDlg = mTVKeyPerformanceIndicatorsPrintOptionsDlg;
            if (null != tVKeyPerformanceIndicatorsPrintOptionsDlg)
            {
                tVKeyPerformanceIndicatorsPrintOptionsDlg.Dispose();
            }
        }
        public override VarCom10.TVTranslator GetTranslator()
        {
            return mFrame.ListTranslator;
        }
        /// <summary>
        /// Runs when the state becomes active. The frame and grid must point back to this state
        /// before any data is loaded, because grid callbacks such as GridGetCellFormatter are
        /// answered by this state.
        /// </summary>
        public override void Initialize()
        {
            mFrame.SetState(this);
            mGrid.SetState(this);
            // The result is ignored here. The call still copies the current company into the
            // helper and the preset panel when the helper accepts it, and Load depends on that
            // company.
            CheckCompany();

            // A first activation loads the list. A return to this state, for example from the
            // detail state, only refreshes the selected row from the list it already has.
            if (mBos == null)
            {
                Load();
            }
            else
            {
                FillData();
            }

            // With no valid selection the position is reset to -1, and the document controller
            // gets an empty interface, so no action works on a stale object.
            if (!IsValid())
            {
                mPos = -1;
                mDocumentController.SetBoInterface(new EmptyBoInterface());
            }
            else
            {
                mDocumentController.SetBoInterface(GetSelected());
            }

            mDocumentController.UpdateActions();
        }
        /// <summary>
        /// Writes the selected object into its grid row mPos: columns 0 and 1 hold the editable
        /// flags, 2 and 3 the formula code and description, 4 the value, 5 an image cell, 6 the
        /// budget value, 7 the threshold, 8 the unit text, 9 the note and 10 the creating user. It
        /// does nothing when there is no valid selection.
        /// </summary>
        public override void FillData()
        {
            KPIFormulaCompShort kpiFormulaCompShort = null;
            KPIFormula kpiFormula = null;

            if (IsValid())
            {
                // The guard wraps every grid write. The short and formula wrappers are disposed in
                // reverse order at the end of the block.
                using (Guard guard = new Guard(mDocumentController))
                {
                    using (kpiFormulaCompShort = new KPIFormulaCompShort(GetSelected().GetShort()))
                    {
                        using (kpiFormula = new KPIFormula(kpiFormulaCompShort.GetFormula()))
                        {

                            mGrid.SetCellValue(0, mPos, kpiFormulaCompShort.IsFavorite());
                            mGrid.SetCellValue(1, mPos, kpiFormulaCompShort.InWIN());
                            mGrid.SetCellValue(2, mPos, kpiFormula.GetCode());
                            mGrid.SetCellValue(3, mPos, kpiFormula.GetDescription());
                            mGrid.SetCellValue(4, mPos, kpiFormulaCompShort.GetValue());
                            // Image cells are addressed by display row and column, not data index,
                            // so both indices are converted before use.
                            int displayRow = mGrid.DataToCellRowIndex(mPos);
                            int idCol = mGrid.DataToCellColumnIndex(5);
                            mGrid.AddMultiImage(idCol, displayRow, 0, CellHAlign.Center, CellVAlign.Center);

                            Int32 currentColor = kpiFormulaCompShort.GetCurrentColor();
                            // A colour image is added only for positive colour values; zero or
                            // less leaves the image cell empty.
                            if (currentColor > 0)
                            {
                                mGrid.AddCellImage(idCol, displayRow, currentColor);
                            }
                            mGrid.SetCellValue(6, mPos, kpiFormulaCompShort.GetBudgetValue());
                            // Formulas with no threshold leave column 7 as it was.
                            if (kpiFormula.HasThreshold())
                            {
                                mGrid.SetCellValue(7, mPos, kpiFormula.GetThreshold());
                            }
                            mGrid.SetCellValue(8, mPos, mKPIForumlaUnitIdlEnumStringList.GetString(kpiFormula.GetUnit()));
                            mGrid.SetCellValue(9, mPos, kpiFormula.GetNote());
                            mGrid.SetCellValue(10, mPos, kpiFormula.GetCreateUser());

                            mFrame.ActualDateField.SetDate(kpiFormulaCompShort.GetValueDate());
                            mFrame.BudgetDateField.SetDate(kpiFormulaCompShort.GetBudgetDate());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes any open in-place editor so the edited value reaches the grid. It then copies the
        /// two flag columns back into the selected object, but only when the base state has marked
        /// the row as changed.
        /// </summary>
        public override void RetrieveData()
        {
            KPIFormulaCompShort kpiFormulaCompShort = null;
            mGrid.HideInplaceEdit();
            mGrid.EditorMode = false;

            if (IsValid() && mChanged)
            {
                using (kpiFormulaCompShort = new KPIFormulaCompShort(GetSelected().GetShort()))
                {
                    kpiFormulaCompShort.SetFavorite(mGrid.GetCellValueAsBool(0, mPos));
                    kpiFormulaCompShort.SetWIN(mGrid.GetCellValueAsBool(1, mPos));
                    // The favourite and WIN flags are only changed on a wrapper copy of the short
                    // data, so SetShort is needed to store them on the object.
                    GetSelected().SetShort(kpiFormulaCompShort);
                }
            }
        }
        public override String GetId()
        {
            return STATE_ID;
        }
        /// <summary>
        /// Loads all formula results for the active company and the current preset. When the all
        /// checkbox is unchecked, only favourites are kept. If no favourites are found, the
        /// checkbox is ticked and the full list is returned instead. Example: of 5 results with 2
        /// favourites, the 2 favourites are returned; with 0 favourites, all 5 are returned and the
        /// checkbox shows checked.
        /// </summary>
        public override List<KPIFormulaComp> GetBos()
        {
            KPIVPreset kpiPreset = null;
            GetPreset(ref kpiPreset);

            List<KPIFormulaComp> kpiFormulaComps;
            using (kpiPreset)
            {
                kpiFormulaComps = KPIFormulaComp.GetKPIFormulaComps(mStateHelper.GetCompanyShort().ObjectID, kpiPreset);
            }

            // needed as bos are destroyed during search
            List<KPIFormulaComp> kpiFormulaCompsCopy = BaseFunctions.copyVectorOfPointers<KPIFormulaComp>(kpiFormulaComps);

            // The list is walked from the end, so RemoveAt never shifts an entry that has not been
            // checked yet, and each removed entry is disposed before removal.
            if (!mFrame.AllCheckBox.Checked)
            {
                for (Int32 i = kpiFormulaComps.Count - 1; i >= 0; --i)
                {
                    if (!kpiFormulaComps[i].GetShort().IsFavorite())
                    {
                        var tmp = kpiFormulaComps[i];
                        if (tmp != null)
                        {
                            tmp.Dispose();
                        }
                        kpiFormulaComps.RemoveAt(i);
                    }
                }

                if (kpiFormulaComps.Count == 0)
                {
                    mFrame.AllCheckBox.Checked = true;
                    // The filtered list is empty at this point, and the copy becomes the result.
                    NetHelpers.delVec<KPIFormulaComp>(ref kpiFormulaComps);
                    return kpiFormulaCompsCopy;
                }
            }

            // When the filtered or full list is returned, the unused copy is deleted so that each
            // object in it is released.
            NetHelpers.delVec<KPIFormulaComp>(ref kpiFormulaCompsCopy);
            return kpiFormulaComps;
        }
        public override void UpdateActions()
        {
            mFrame.NewAction.Enabled = IsCreateable();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            // Detail navigation is enabled only when the base state allows the next state.
            mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
        }
        public override void Print()
        {
            // Saved options are pushed into the dialog first, so it opens with the user's last
            // choices. Cancelling the dialog prints nothing.
            GetSettings();
            if (System.Windows.Forms.DialogResult.OK == mTVKeyPerformanceIndicatorsPrintOptionsDlg.ShowDialog())
            {
                base.Print();
            }
        }
        /// <summary>
        /// Builds the print options, which also saves them to the user settings. It then hands
        /// them, with the company id, the export format and the target file name, to the KPI print
        /// call. The options and the file name wrapper are disposed after the callback is created.
        /// </summary>
        public override VPrintCallback GetPrintCallback()
        {
            KPIVPrint print = null;
            GetOptions(ref print);

            using (print)
            {
                using (VString reportFileName = new VString(GetPrintHelper().GetFileName()))
                {
                    return KPIFormulaComp.Print(mStateHelper.GetCompanyShort().ObjectID.ToString(), print, GetPrintHelper().GetReportExportFormat(), reportFileName);
                }
            }
        }
        /// <summary>
        /// Same flow as GetPrintCallback, but for the print service, which is passed the service
        /// type instead of a format and file name.
        /// </summary>
        public override VPrintServiceCallback GetPrintServiceCallback()
        {
            KPIVPrint print = null;
            GetOptions(ref print);
            using (print)
            {
                return KPIFormulaComp.PrintServiceReport(mStateHelper.GetCompanyShort().ObjectID.ToString(), print, GetPrintServiceHelper().GetServiceType());
            }
        }
        /// <summary>
        /// Only the favourite and WIN columns can be edited, and only when rows are loaded.
        /// </summary>
        public override Boolean GridIsCellEditable(Int32 col, Int32 row)
        {
            return col <= 1 && mBos != null && mBos.Count > 0;
        }
        /// <summary>
        /// Returns a formatter for columns 0, 1, 4, 6 and 7; every other column, and column 7 on an
        /// invalid row, gets null.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(Int32 col, Int32 row)
        {
            switch (col)
            {
                case 0:
                case 1:
                    {
                        return new VBoolCellFormatter();
                    }
                case 4:
                case 6:
                    {
                        VFixedCellFormatter cellFormatter = new VFixedCellFormatter();
                        Int32 baseCurrencyDecimals = 0;
                        try
                        {
                            // Should always be the negative value of the unit
                            baseCurrencyDecimals = -mStateHelper.GetBaseCurrency().DecimalPlaces;
                        }
                        catch (VException)
                        {
                            // keep massurption above
                        }
                        // If reading the base currency failed, 0 is used instead.
                        cellFormatter.SetDecimalPlaces(baseCurrencyDecimals);
                        cellFormatter.SetShowThousandSeparator(true);

                        return cellFormatter;
                    }
                case 7:
                    {
                        if (IsValid(row))
                        {
                            Int32 decimalPlaces = 0;
                            // Thresholds in the amount unit show no decimals; every other unit
                            // shows 2.
                            decimalPlaces = GetPos(row).GetShort().GetFormula().GetUnit() == KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_AMOUNT ? 0 : 2;

                            VFixedCellFormatter cellFormatter = new VFixedCellFormatter();
                            cellFormatter.SetDecimalPlaces(decimalPlaces);
                            cellFormatter.SetShowThousandSeparator(true);
                            return cellFormatter;
                        }
                        break;
                    }
            }

            return null;
        }
        #endregion

        #region Company Changed Handling
        public override Boolean IsCompanySelectable()
        {
            return true;
        }
        /// <summary>
        /// Reloads only when the state helper accepts the newly selected company; otherwise the
        /// list keeps the previous company's data.
        /// </summary>
        public override void CompanySelectionChanged(Int32 i)
        {
            if (CheckCompany())
            {
                Reload();
            }
        }
        #endregion

        #region NomUtils.IPrintable implementation
        public override Boolean IsPrintable()
        {
            return mBos != null && mBos.Count > 0;
        }
        #endregion

        #region NomUtils.ICrudable Implementation
        public override void Create()
        {
            AddFormular();
        }
        /// <summary>
        /// Commits the selected result for the active company, in the current UI language, with the
        /// current preset.
        /// </summary>
        public override void SaveImpl()
        {
            KPIVPreset kpiPreset = null;
            GetPreset(ref kpiPreset);
            using (kpiPreset)
            {
                GetSelected().Commit(mStateHelper.GetCompanyShort(), LocaleManager.Instance().GetCurrentLanguage().ObjectID, kpiPreset);
            }
        }
        public override void DeleteImpl()
        {
            GetSelected().Delete(mStateHelper.GetCompanyShort());
        }
        #endregion

        #region State Navigation
        /// <summary>
        /// Before switching to the detail state, its preset panel gets the same company and preset
        /// as this list, so the detail view starts with matching filters. Disabled targets are
        /// ignored.
        /// </summary>
        public override void NextState(Int32 stateId)
        {
            if (IsStateEnabled(stateId))
            {
                if (VarCom10.StateNavigation.NEXT_STATE == stateId)
                {
                    KeyPerformanceIndicatorsDetailState keyPerformanceIndicatorsDetailState = this.GetState(VarCom10.StateNavigation.NEXT_STATE) as KeyPerformanceIndicatorsDetailState;
                    if (null != keyPerformanceIndicatorsDetailState)
                    {
                        // The false argument is passed through to the detail panel as it stands.
                        keyPerformanceIndicatorsDetailState.GetFrame().tvEnterPresetPanel1.SetCompanyShort(mStateHelper.GetCompanyShort(), false);
                        KPIVPreset kpiPreset = null;
                        GetPreset(ref kpiPreset);
                        using (kpiPreset)
                        {
                            keyPerformanceIndicatorsDetailState.GetFrame().tvEnterPresetPanel1.SetPreset(kpiPreset);
                        }
                    }
                }
                mDocumentController.SetState(GetState(stateId));
            }
        }
        #endregion

        #region Print Options
        /// <summary>
        /// An empty file name is set before printing, for PDF output.
        /// </summary>
        public void PrintAReport()
        {
            GetPrintHelper().ChangeReportExportFormat(ReportExportFormatEnum.Pdf);
            GetPrintHelper().SetFileName("");
            Print();
        }
        /// <summary>
        /// With show set, the file name is empty. Otherwise the print service helper's file name is
        /// used. The regional settings are saved before Print runs.
        /// </summary>
        public void PrintAReportAsText(bool show)
        {
            String fileName = null;
            if (show)
            {
                fileName = "";
            }
            else
            {
                fileName = GetPrintServiceHelper().GetFileName();
            }
            GetPrintHelper().SetFileName(fileName);
            GetPrintHelper().ChangeReportExportFormat(ReportExportFormatEnum.AS_TEXT, show);
            VPrintHelper.SaveRegionalSettings();
            Print();
        }
        public void PrintAReportAsText()
        {
            PrintAReportAsText(false);
        }
        #endregion

        #region Select Formula
        /// <summary>
        /// Reports whether any formula is defined at all. An access denied error is shown and gives
        /// false; any other VException is shown and gives true. The formula list is only counted
        /// and then deleted.
        /// </summary>
        internal Boolean FormulasExist()
        {
            try
            {
                List<KPIFormula> kpiFormulas = KPIFormula.GetKPIFormulas();
                mFormulasExist = kpiFormulas.Count > 0;

                NetHelpers.delVec<KPIFormula>(ref kpiFormulas);
            }
            catch (AccessDeniedException accessDeniedException)
            {
                mDocumentController.ShowException(accessDeniedException);
                mFormulasExist = false;
            }
            catch (VException vException)
            {
                mDocumentController.ShowException(vException);
                mFormulasExist = true;
            }
            return mFormulasExist;
        }
        internal Boolean IsThereAtLeastOneBo()
        {
            return mBos != null && mBos.Count > 0;
        }

        #endregion

        #region Adding a formula by selecting it
        /// <summary>
        /// Lets the user add formulas to the current company. Formulas already present under the
        /// current preset are passed to the picker as ones to leave out. Each picked formula
        /// becomes a new KPIFormulaComp that is committed at once, and the list is reloaded
        /// afterwards. Cancelling commits nothing, but the ignore list is still released.
        /// </summary>
        internal void AddFormular()
        {
            KPIFormulaCompShort kpiFormulaCompShort = null;
            KPIVPreset kpiPreset = null;

            GetPreset(ref kpiPreset);
            List<KPIFormulaComp> kpiFormulaComps;
            using (kpiPreset)
            {
                kpiFormulaComps = KPIFormulaComp.GetKPIFormulaComps(mStateHelper.GetCompanyShort().ObjectID, kpiPreset);
            }

            List<KPIFormula> formulasToIgnore = new List<KPIFormula>();
            for (Int32 i = 0; i < kpiFormulaComps.Count; ++i)
            {
                // A separate KPIFormula is built for each entry, so the ignore list stays valid
                // after the loaded results are deleted on the next line.
                formulasToIgnore.Add(new KPIFormula(kpiFormulaComps[i].GetShort().GetFormula()));
            }
            NetHelpers.delVec<KPIFormulaComp>(ref kpiFormulaComps);

            mTVSelectFormulaForm.SetFormulasToIgnore(formulasToIgnore);
            if (System.Windows.Forms.DialogResult.OK == mTVSelectFormulaForm.ShowFormulas("", true, true))
            {
                List<KPIFormula> kpiFormulas = mTVSelectFormulaForm.GetSelectedFormulas();

                for (Int32 i = 0; i < kpiFormulas.Count; ++i)
                {
                    KPIFormulaComp kpiFormulaComp = new KPIFormulaComp();
                    using (kpiFormulaCompShort = new KPIFormulaCompShort())
                    {
                        kpiFormulaCompShort.SetFormula(kpiFormulas[i]);
                        kpiFormulaComp.SetShort(kpiFormulaCompShort);
                        mBos.Add(kpiFormulaComp);
                        // Pointing mPos at the new last entry makes GetSelected return it for the
                        // commit below.
                        mPos = mBos.Count - 1;
                        // A new preset is built for each commit, because the using block disposes
                        // the previous one.
                        GetPreset(ref kpiPreset);
                        using (kpiPreset)
                        {
                            GetSelected().Commit(mStateHelper.GetCompanyShort(), LocaleManager.Instance().GetCurrentLanguage().ObjectID, kpiPreset);
                        }
                    }
                }

                Reload();
            }

            NetHelpers.delVec<KPIFormula>(ref formulasToIgnore);
        }
        #endregion

        #region Calculate
        /// <summary>
        /// Asks the server to recalculate every result for the active company under the current
        /// preset, then reloads. A VException is shown, and the list is then not reloaded.
        /// </summary>
        internal void CalculateAll()
        {
            try
            {
                KPIVPreset kpiPreset = null;
                GetPreset(ref kpiPreset);
                using (kpiPreset)
                {
                    KPIFormulaComp.CalculateAll(mStateHelper.GetCompanyShort().ObjectID, kpiPreset);
                }
                Reload();
            }
            catch (VException vException)
            {
                mDocumentController.ShowException(vException);
            }
        }
        #endregion

        #region EnterPresetPanel and AllCheckBox
        internal void AllCheckBoxClick()
        {
            Reload();
        }
        /// <summary>
        /// Budget column 6 is hidden while the panel's budget reports itself as new, and shown
        /// otherwise.
        /// </summary>
        internal void EnterPresetPanelBudgetChange()
        {
            AccountingBudgetShort accountingBudgetShort = null;
            mFrame.tvEnterPresetPanel1.GetBudget(ref accountingBudgetShort);
            Boolean isNew;
            using (accountingBudgetShort)
            {
                isNew = accountingBudgetShort.IsNew();
            }
            if (isNew)
            {
                mGrid.HideColumn(6);
            }
            else
            {
                mGrid.UnHideColumn(6);
            }
        }
        /// <summary>
        /// Threshold column 7 is shown only for the target comparison. The budget check then runs
        /// as well, so one comparison change updates both columns.
        /// </summary>
        internal void EnterPresetPanelComparisonChange()
        {
            if (KPIComparisonEnum.KPI_COMPARISON_ENUM_T_TARGET == mFrame.tvEnterPresetPanel1.GetComparisonEnum())
            {
                mGrid.UnHideColumn(7);
            }
            else
            {
                mGrid.HideColumn(7);
            }
            EnterPresetPanelBudgetChange();
        }
        #endregion

        #region private methods

        /// <summary>
        /// Returns true when the helper accepts the controller's current company. In that case the
        /// helper and the preset panel are both switched to that company. A false result changes
        /// neither.
        /// </summary>
        private Boolean CheckCompany()
        {
            CompanyShort active = mDocumentController.GetCurrentCompany();
            if (mStateHelper.CheckCompany(active))
            {
                mStateHelper.SetCompanyShort(active);
                mFrame.tvEnterPresetPanel1.SetCompanyShort(active, false);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds a preset from the panel's financial year, currency, budget and comparison, and
        /// returns a new copy in preset. The caller owns that copy and must dispose it; every
        /// caller here wraps it in using. The working preset and the panel objects are disposed on
        /// exit.
        /// </summary>
        private void GetPreset(ref KPIVPreset preset)
        {
            KPIVPreset kpiVPreset = null;
            AccountingBudgetShort accountingBudgetShort = null;
            FinancialYear financialYear = null;
            using (kpiVPreset = new KPIVPreset())
            {
                mFrame.tvEnterPresetPanel1.GetFinancialYear(ref financialYear);
                using (financialYear)
                {
                    kpiVPreset.SetOidFinancialYear(financialYear.GetObjectID());
                }
                kpiVPreset.SetCurrency(mFrame.tvEnterPresetPanel1.GetCurrencyEnum());
                mFrame.tvEnterPresetPanel1.GetBudget(ref accountingBudgetShort);
                using (accountingBudgetShort)
                {
                    kpiVPreset.SetOidBudget(accountingBudgetShort.GetObjectID());
                }
                kpiVPreset.SetComparison(mFrame.tvEnterPresetPanel1.GetComparisonEnum());
                preset = new KPIVPreset(kpiVPreset);
            }
        }
        /// <summary>
        /// Builds print options from the current preset, the all checkbox and the dialog's choices,
        /// stamps the current local time and UI language, and saves the dialog choices for this
        /// user. It returns a new copy that the caller owns and must dispose.
        /// </summary>
        private void GetOptions(ref KPIVPrint print)
        {
            KPIVPrint kpiVPrint = null;
            KPIVPreset kpiPreset = null;
            using (kpiVPrint = new KPIVPrint())
            {
                GetPreset(ref kpiPreset);
                using (kpiPreset)
                {
                    kpiVPrint.SetPreset(kpiPreset);
                }
                // An unchecked all checkbox means the report lists favourites only, the same
                // filter GetBos applies to the grid.
                Boolean printOnlyFavorits = !mFrame.AllCheckBox.Checked;

                kpiVPrint.SetPrintOnlyFavorits(printOnlyFavorits);
                kpiVPrint.SetVarianceType(mTVKeyPerformanceIndicatorsPrintOptionsDlg.GetBudgetVariance());
                kpiVPrint.SetPrintZeroIndicators(mTVKeyPerformanceIndicatorsPrintOptionsDlg.GetPrintZeroPositions());
                kpiVPrint.SetPrintVariablesValues(mTVKeyPerformanceIndicatorsPrintOptionsDlg.GetPrintVariables());
                kpiVPrint.SetPrintPeriods(mTVKeyPerformanceIndicatorsPrintOptionsDlg.GetPrintValues());

                DateTime dt = System.DateTime.Now;
                kpiVPrint.SetPrintTime(dt.ToLongTimeString());

                kpiVPrint.SetOidLanguage(LocaleManager.Instance().GetCurrentLanguage().ObjectID);


                StoreSettings();

                print = new KPIVPrint(kpiVPrint);
            }
        }
        /// <summary>
        /// Saves the four dialog choices under the Init section for the current user. The budget
        /// variance is stored as its integer value and each flag as T or F, which GetSettings reads
        /// back.
        /// </summary>
        private void StoreSettings()
        {
            List<Setting> settings = new List<Setting>();

            Setting settingBudget = new Setting();
            settingBudget.SetSection("Init");
            settingBudget.SetIdent("BudgetVariance");
            using (VString value = new VString(((Int32)mTVKeyPerformanceIndicatorsPrintOptionsDlg.GetBudgetVariance()).ToString()))
            {
                settingBudget.SetValue(value);
            }
            settings.Add(settingBudget);

            Setting settingZero = new Setting();
            settingZero.SetSection("Init");
            settingZero.SetIdent("ZeroPositions");
            using (VString trueString = mTVKeyPerformanceIndicatorsPrintOptionsDlg.GetPrintZeroPositions() ?
                new VString("T") :
                new VString("F"))
            {
                settingZero.SetValue(trueString);
            }

            settings.Add(settingZero);

            Setting settingVariables = new Setting();
            settingVariables.SetSection("Init");
            settingVariables.SetIdent("PrintVariables");
            using (VString trueString = mTVKeyPerformanceIndicatorsPrintOptionsDlg.GetPrintVariables() ?
                new VString("T") :
                new VString("F"))
            {
                settingVariables.SetValue(trueString);
            }
            settings.Add(settingVariables);

            Setting settingValues = new Setting();
            settingValues.SetSection("Init");
            settingValues.SetIdent("PrintValues");
            using (VString trueString = mTVKeyPerformanceIndicatorsPrintOptionsDlg.GetPrintValues() ?
                new VString("T") :
                new VString("F"))
            {
                settingValues.SetValue(trueString);
            }
            settings.Add(settingValues);

            using(VString user = new VString(Priravio.Instance().GetUserID()))
            {
                Setting.Save(settings, user.ToString(), "KeyPerformancePrintOptions");
            }

            // The settings list is deleted after saving, so each Setting is released.
            NetHelpers.delVec<Setting>(ref settings);
        }
        /// <summary>
        /// Applies saved entries to the print options dialog, matching on section and ident.
        /// Entries that match nothing are skipped, and choices with no saved entry keep their
        /// current dialog value. Example: a stored ZeroPositions of F unchecks the zero positions
        /// option.
        /// </summary>
        private void GetSettings()
        {
            using (VString user = new VString(Priravio.Instance().GetUserID()))
            {
                List<Setting> settings = Setting.GetSettings(user.ToString(), "KeyPerformancePrintOptions");
                for (Int32 i = 0; i < settings.Count; ++i)
                {
                    if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "BudgetVariance")
                    {
                        mTVKeyPerformanceIndicatorsPrintOptionsDlg.SetBudgetVariance((KPIBudgetVarianceIdlEnum)System.Convert.ToInt32(settings[i].GetValue()));
                    }
                    if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "ZeroPositions")
                    {
                        mTVKeyPerformanceIndicatorsPrintOptionsDlg.SetPrintZeroPositions(settings[i].GetValue() == "T");
                    }
                    if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "PrintVariables")
                    {
                        mTVKeyPerformanceIndicatorsPrintOptionsDlg.SetPrintVariables(settings[i].GetValue() == "T");
                    }
                    if (settings[i].GetSection() == "Init" && settings[i].GetIdent() == "PrintValues")
                    {
                        using (VString trueString = new VString("T"))
                        {
                            mTVKeyPerformanceIndicatorsPrintOptionsDlg.SetPrintValues(settings[i].GetValue() == trueString);
                        }
                    }
                }
            }
        }
        #endregion

        #region Disposable

        /// <summary>
        /// Owned objects are released only on an explicit dispose. The base dispose still runs in
        /// the finally block if cleanup throws.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            try
            {
                if (disposing)
                {
                    this.cleanup();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion

        #endregion
    }
    #endregion
}
