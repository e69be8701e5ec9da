/*
 * Drives a detail page that edits one KPI variable: its code, note, type, multilingual
 * descriptions and an ordered list of nominal ledger accounts. Two grids are kept in step with two
 * lists: Grid1 mirrors mAccounts (accounts still available) and Grid2 mirrors mSelectedBos
 * (accounts chosen for the variable), row i of a grid matching entry i of its list. Initialize
 * loads the selected object for the current company and calls FillData, which fills Grid2 first
 * and then fills Grid1 without the accounts already chosen. The select, deselect, up and down
 * actions move entries between or within the lists and their grids. RetrieveData writes the
 * controls and Grid2's rows back to the object only when mChanged is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using VarCom10;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using InformationWrapper;
namespace KeyPerformanceIndicators
    {
    /// <summary>
    /// State for the KPI variable detail frame, working on KPIVariable objects taken from the data
    /// source.
    /// </summary>
    public class KeyPerformanceIndicatorsVarDetailState : VDetailState<KPIVariable, EmptyData>
        {
        /// <summary>
        /// Identifier returned by GetId.
        /// </summary>
        public static String STATE_ID = "KeyPerformanceIndicatorsVarDetailState";
        private TVKeyPerformanceIndicatorsVarDetailFrame mFrame;
        private KeyPerformanceIndicatorsController mController;
        private NomledgerHelpers.VAccountingStateHelper mStateHelper;
        /// <summary>
        /// Accounts shown in Grid1; its row indexes match this list's indexes.
        /// </summary>
        private List<NomledgerWrapper.NominalLedgerItemShort> mAccounts;
        /// <summary>
        /// Copies of the object's own accounts, made by SetSelectedAccounts and used up by
        /// FillSelectableGrid to keep those accounts out of Grid1.
        /// </summary>
        private List<NomledgerWrapper.NominalLedgerItemShort> mAccountsNotToShow;
        /// <summary>
        /// Accounts shown in Grid2, in the order they will be saved.
        /// </summary>
        private List<NomledgerWrapper.NominalLedgerItemShort> mSelectedBos;
        private NomledgerStringLists.AccountTypeStringList mAccountTypeStringList;
        private VInformationStringLists.KPIVariableTypeEnumStringList mKPIVariableTypeEnumStringList;
        /// <summary>
        /// Grid1 height and button tops as laid out at construction, used by Resize as the base for
        /// shifting the buttons.
        /// </summary>
        private int mHeight;
        private int mBitBtn2Top;
        private int mBitBtn1Top;
        private int mUpBitBtnTop;
        private int mDownBitBtnTop;

        public KeyPerformanceIndicatorsVarDetailState(TVKeyPerformanceIndicatorsVarDetailFrame frame, KeyPerformanceIndicatorsController controller, DataSource<KPIVariable, EmptyData> dataSource)
                : base(controller, dataSource)
            {
            mFrame = frame;
            mController = controller;

            mAccountsNotToShow = null;

            // If any setup step throws, the base is disposed before rethrowing, so a half-built
            // state doesn't keep its resources.
            try
                {
                mStateHelper = new NomledgerHelpers.VAccountingStateHelper();

                mAccounts = new List<NomledgerWrapper.NominalLedgerItemShort>();
                mSelectedBos = new List<NomledgerWrapper.NominalLedgerItemShort>();

                mAccountTypeStringList = new NomledgerStringLists.AccountTypeStringList();
                GetTranslator().Register(mAccountTypeStringList, "AccountTypeStringList");

                mKPIVariableTypeEnumStringList = new VInformationStringLists.KPIVariableTypeEnumStringList();
                GetTranslator().Register(mKPIVariableTypeEnumStringList, "KPIVariableTypeEnumStringList");
                // The combo lists the enum strings in list order, so a combo index and a
                // string-list index are the same number; FillData, RetrieveData and
                // EnableNLItemsTab rely on this.
                mFrame.TypeComboBox.Items.AddRange(mKPIVariableTypeEnumStringList.Strings.ToArray());

                // Captured before any resize so Resize can measure how far Grid1 has grown or
                // shrunk.
                mHeight = mFrame.Grid1.Height;
                mBitBtn2Top = mFrame.BitBtn2.Top;
                mBitBtn1Top = mFrame.BitBtn1.Top;
                mUpBitBtnTop = mFrame.UpBitBtn.Top;
                mDownBitBtnTop = mFrame.DownBitBtn.Top;
                }
            catch
                {
                base.Dispose(true);

                throw;
                }
            }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
            {
            if (disposing)
                {
                try
                    {
                    // Detaches the frame from this state before the helper and string lists it
                    // uses are released.
                    mFrame.SetState(null);

                    mStateHelper?.Dispose();
                    mAccountTypeStringList?.Dispose();
                    mKPIVariableTypeEnumStringList?.Dispose();

                    NetHelpers.delVec(ref mAccountsNotToShow);
                    NetHelpers.delVec(ref mAccounts);
                    NetHelpers.delVec(ref mSelectedBos);
                    }
                finally
                    {
                    // Runs in finally so the base is always disposed, even if releasing one of the
                    // members throws.
                    base.Dispose(true);
                    }
                }
            else
                base.Dispose(false);
            }

        public override TVTranslator GetTranslator()
            {
            return mFrame.DetailTranslator;
            }

        /// <summary>
        /// Copies the object's fields into the controls while a Guard on the document controller is
        /// held, then rebuilds both account grids.
        /// </summary>
        public override void FillData()
            {
            using (var guarded = new Guard(mDocumentController))
            using (var bo = new InformationWrapper.KPIVariableShort(mBo.GetShort()))
                {
                mFrame.CodeEdit.Text = bo.GetCode().ToString();
                mFrame.NoteMemo.Text = bo.GetNote().ToString();

                // The variable type enum is turned into a combo index through the same string list
                // that filled the combo.
                mFrame.TypeComboBox.SelectedIndex = mKPIVariableTypeEnumStringList.GetIndex(bo.GetVariableType());

                mFrame.DescriptionEdit.Text = bo.GetDescription().ToString();

                mFrame.VLanguageStringGrid1.SetLanguages(BaseWrapper.Language.GetLanguagesUsedForDependentText(), true);
                mFrame.VLanguageStringGrid1.SetStrings(bo.GetDescriptions());

                // Must run before FillSelectableGrid: it fills mAccountsNotToShow, which
                // FillSelectableGrid needs to leave the chosen accounts out of Grid1.
                SetSelectedAccounts(mBo.GetAccounts());
                FillSelectableGrid();
                }
            }

        /// <summary>
        /// Writes the controls back only when something was changed; otherwise the object is left
        /// as it is.
        /// </summary>
        public override void RetrieveData()
            {
            if (mChanged)
                {
                using (var bo = new InformationWrapper.KPIVariableShort(mBo.GetShort()))
                    {
                    using (var vCode = new VString(mFrame.CodeEdit.Text)) bo.SetCode(vCode);
                    using (var vString = new VString(mFrame.NoteMemo.Text)) bo.SetNote(vString);

                    // Descriptions come from the language grid, so every language it holds is
                    // written, not just the single DescriptionEdit text.
                    bo.SetDescriptions(mFrame.VLanguageStringGrid1.GetStrings());

                    bo.SetVariableType(mKPIVariableTypeEnumStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex));

                    // Accounts are set on mBo directly, as copies in Grid2's view order, while the
                    // other fields go through the short wrapper and are stored by SetShort.
                    mBo.SetAccounts(GetSelectedAccounts());

                    mBo.SetShort(bo);
                    }
                }
            }

        /// <summary>
        /// Order matters here: the company is set on the helper before Reload uses it, the document
        /// controller gets the object before FillData, and EnableNLItemsTab runs last because it
        /// reads the type that FillData put into the combo.
        /// </summary>
        public override void Initialize()
            {
            mFrame.SetState(this);

            CheckCompany();

            mBo = mDataSource.GetSelected();

            mBo.Reload(mStateHelper.GetCompanyShort());
            mDocumentController.SetBoInterface(mBo);

            FillData();

            // A new object gets focus on its code field, which is empty and usually entered first.
            if (mBo.IsNew())
                mFrame.CodeEdit.Focus();

            mDocumentController.UpdateActions();
            mDocumentController.SetActivePageIndex(GetPageIndex());

            EnableNLItemsTab();
            }

        /// <summary>
        /// Only objects that already exist can be reloaded.
        /// </summary>
        public override Boolean IsReloadable()
            {
            return !mBo.IsNew();
	        }

        public override void ReloadImpl()
            {
            mBo.ForceReload(mStateHelper.GetCompanyShort());
            }

        /// <summary>
        /// An empty description stops the save with the module's error 10001.
        /// </summary>
        public override void CheckValues()
            {
            if (string.IsNullOrEmpty(mFrame.DescriptionEdit.Text))
                VExceptionMgr.ThrowException("KeyPerformanceIndicators", 10001);
            }

        public override String GetId()
            {
            return STATE_ID;
            }

        /// <summary>
        /// Refills the type combo with the newly translated strings and puts back the previous
        /// index, so the chosen type stays the same.
        /// </summary>
        public override void TranslationStarted()
            {
            int currentIndex = mFrame.TypeComboBox.SelectedIndex;

            mFrame.TypeComboBox.Items.Clear();
            mFrame.TypeComboBox.Items.AddRange(mKPIVariableTypeEnumStringList.Strings.ToArray());

            mFrame.TypeComboBox.SelectedIndex = currentIndex;
            }

        /// <summary>
        /// Hides the detail tab for the manual calculation type; for any other type it shows the
        /// tab and makes page 0 active.
        /// </summary>
        public void EnableNLItemsTab()
            {
            TVKeyPerformanceIndicatorsVarDetailFrame f = mFrame;
            if (mKPIVariableTypeEnumStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex) == InformationWrapper.KPIVariableTypeEnum.KPIVARIABLETYPE_MANUALCALCULATION)
                f.tvPageControl1.HidePage(f.DetailTabSheet);
            else
                {
                f.tvPageControl1.ShowPage(f.DetailTabSheet);
                mFrame.tvPageControl1.ActivePageIndex = 0;
                }
            }

        /// <summary>
        /// Moves every row selected in Grid1 to the end of Grid2. Each account is added to
        /// mSelectedBos and Grid2, then looked up in mAccounts with IsEqual and removed from the
        /// list and Grid1 at the same index, which keeps both pairs in step.
        /// </summary>
        internal void SelectActionExecute()
            {
            var selectedBos = GetSelectedBos(mFrame.Grid1, mAccounts);
            for (int selectedBoIndex = 0; selectedBoIndex < selectedBos.Count; selectedBoIndex++)
                {
                var bo = selectedBos[selectedBoIndex];

                // An empty grid already has one row, so a row is appended only after the first
                // entry; the flag is true only for the last account moved.
                if (mSelectedBos.Count > 0)
                    mFrame.Grid2.AppendRow(selectedBoIndex == selectedBos.Count - 1);

                mSelectedBos.Add(bo);

                mFrame.Grid2.SetCellValue(0, mSelectedBos.Count - 1, bo.GetCode());
                mFrame.Grid2.SetCellValue(1, mSelectedBos.Count - 1, bo.GetShortname());
                mFrame.Grid2.SetCellValue(2, mSelectedBos.Count - 1, bo.GetLocalizedDescription());
                mFrame.Grid2.SetCellValue(3, mSelectedBos.Count - 1, mAccountTypeStringList.GetString(bo.GetAccountType()));
                mFrame.Grid2.SelectCellAt(0, mSelectedBos.Count - 1);

                // Only the first equal entry is removed, because of the break.
                for (int accountIndex = 0; accountIndex < mAccounts.Count; accountIndex++)
                    {
                    if (bo.IsEqual(mAccounts[accountIndex]))
                        {
                        mAccounts.RemoveAt(accountIndex);
                        mFrame.Grid1.RemoveRow(accountIndex);

                        break;
                        }
                    }
                }

            UpdateVActions();

            EnableSave();
            }

        /// <summary>
        /// Same as SelectActionExecute but the other way round: rows selected in Grid2 go back to
        /// the end of Grid1 and mAccounts, and are removed from mSelectedBos and Grid2.
        /// </summary>
        internal void DeSelectActionExecute()
            {
            var selectedBos = GetSelectedBos(mFrame.Grid2, mSelectedBos);
            for (int selectedBoIndex = 0; selectedBoIndex < selectedBos.Count; selectedBoIndex++)
                {
                var bo = selectedBos[selectedBoIndex];

                if (mAccounts.Count > 0)
                    mFrame.Grid1.AppendRow(selectedBoIndex == selectedBos.Count - 1);

                mAccounts.Add(bo);

                mFrame.Grid1.SetCellValue(0, mAccounts.Count - 1, bo.GetCode());
                mFrame.Grid1.SetCellValue(1, mAccounts.Count - 1, bo.GetShortname());
                mFrame.Grid1.SetCellValue(2, mAccounts.Count - 1, bo.GetLocalizedDescription());
                mFrame.Grid1.SetCellValue(3, mAccounts.Count - 1, mAccountTypeStringList.GetString(bo.GetAccountType()));
                mFrame.Grid1.SelectCellAt(0, mAccounts.Count - 1);

                for (int accountIndex = 0; accountIndex < mSelectedBos.Count; accountIndex++)
                    {
                    if (bo.IsEqual(mSelectedBos[accountIndex]))
                        {
                        mSelectedBos.RemoveAt(accountIndex);
                        mFrame.Grid2.RemoveRow(accountIndex);

                        break;
                        }
                    }
                }

            UpdateVActions();

            EnableSave();
            }

        /// <summary>
        /// Moves the first selected Grid2 row down one place; any other selected rows are ignored.
        /// With 4 rows, a selected index 1 gives lastIndex 3, and 1 &lt; 2 moves it to index 2 by
        /// removing and inserting. Index 2 (lastIndex - 1) is removed and appended, ending at 3.
        /// Index 3 is already last and stays put.
        /// </summary>
        internal void DownActionExecute()
            {
            var selectedBos = GetSelectedBos(mFrame.Grid2, mSelectedBos);
            for (int selectedBoIndex = 0; selectedBoIndex < selectedBos.Count; selectedBoIndex++)
                {
                if (selectedBoIndex == 0)
                    {
                    var bo = selectedBos[0];
                    if (mSelectedBos.Count != 0)
                        {
                        int selectedIndex = GetSelectedRowIndex(bo);
                        int lastIndex = mSelectedBos.Count - 1;

                        if (selectedIndex < lastIndex - 1)
                            {
                            mSelectedBos.RemoveAt(selectedIndex);
                            mFrame.Grid2.RemoveRow(selectedIndex);

                            mSelectedBos.Insert(selectedIndex + 1, bo);
                            mFrame.Grid2.InsertRow(selectedIndex + 1);
                            mFrame.Grid2.SetCellValue(0, selectedIndex + 1, bo.GetCode());
                            mFrame.Grid2.SetCellValue(1, selectedIndex + 1, bo.GetShortname());
                            mFrame.Grid2.SetCellValue(2, selectedIndex + 1, bo.GetLocalizedDescription());
                            mFrame.Grid2.SetCellValue(3, selectedIndex + 1, mAccountTypeStringList.GetString(bo.GetAccountType()));
                            mFrame.Grid2.SelectCellAt(0, selectedIndex + 1);
                            mFrame.Grid2.SelectRow(selectedIndex + 1);
                            }
                        else if (selectedIndex == lastIndex - 1)
                            {
                            mSelectedBos.RemoveAt(selectedIndex);
                            mFrame.Grid2.RemoveRow(selectedIndex);

                            mSelectedBos.Add(bo);
                            // After the removal the list has lastIndex entries, so appending puts
                            // the account at selectedIndex + 1, which equals lastIndex.
                            mFrame.Grid2.AppendRow();
                            mFrame.Grid2.SetCellValue(0, selectedIndex + 1, bo.GetCode());
                            mFrame.Grid2.SetCellValue(1, selectedIndex + 1, bo.GetShortname());
                            mFrame.Grid2.SetCellValue(2, selectedIndex + 1, bo.GetLocalizedDescription());
                            mFrame.Grid2.SetCellValue(3, selectedIndex + 1, mAccountTypeStringList.GetString(bo.GetAccountType()));
                            mFrame.Grid2.SelectCellAt(0, selectedIndex + 1);
                            mFrame.Grid2.SelectRow(selectedIndex + 1);
                            }
                        }
                    }
                }

            UpdateVActions();

            EnableSave();
            }

        /// <summary>
        /// Moves the first selected Grid2 row up one place by removing it and inserting it at index
        /// - 1; a row at index 0 stays where it is. For example, a row at 2 ends up at 1 and stays
        /// selected.
        /// </summary>
        internal void UpActionExecute()
            {
            var selectedBos = GetSelectedBos(mFrame.Grid2, mSelectedBos);
            for (int selectedBoIndex = 0; selectedBoIndex < selectedBos.Count; selectedBoIndex++)
                {
                if (selectedBoIndex == 0)
                    {
                    var bo = selectedBos[0];

                    int selectedIndex = -1;
                    if (mSelectedBos.Count != 0)
                        {
                        selectedIndex = GetSelectedRowIndex(bo);

                        if (selectedIndex >= 1 && selectedIndex <= mSelectedBos.Count)
                            {
                            mSelectedBos.RemoveAt(selectedIndex);
                            mFrame.Grid2.RemoveRow(selectedIndex);

                            mSelectedBos.Insert(selectedIndex - 1, bo);
                            mFrame.Grid2.InsertRow(selectedIndex - 1);
                            mFrame.Grid2.SetCellValue(0, selectedIndex - 1, bo.GetCode());
                            mFrame.Grid2.SetCellValue(1, selectedIndex - 1, bo.GetShortname());
                            mFrame.Grid2.SetCellValue(2, selectedIndex - 1, bo.GetLocalizedDescription());
                            mFrame.Grid2.SetCellValue(3, selectedIndex - 1, mAccountTypeStringList.GetString(bo.GetAccountType()));
                            mFrame.Grid2.SelectCellAt(0, selectedIndex - 1);
                            mFrame.Grid2.SelectRow(selectedIndex - 1);
                            }
                        }
                    }
                }

            UpdateVActions();

            EnableSave();
            }

        /// <summary>
        /// Opens the chart of accounts details for the current company and ledger, then sends the
        /// ODMSG_USER + 1 message to that view.
        /// </summary>
        internal void ChartOfAccountsActionExecute()
            {
            mFrame.ChartOfAccountsObjectDetails.OIDCompany = mStateHelper.GetCompanyShort().ObjectID;
            mFrame.ChartOfAccountsObjectDetails.ObjectID = mStateHelper.GetFinanceSetup().GetLedger().GetObjectID().ToString();
            mFrame.ChartOfAccountsObjectDetails.ShowObjectDetails();
            mFrame.ChartOfAccountsObjectDetails.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, null);
            }

        /// <summary>
        /// Keeps the buttons centred on Grid1 by shifting them half the height change. If the grid
        /// grows from 200 to 261, delta is 61 / 2 = 30 (integer division) and each button moves
        /// down 30 pixels.
        /// </summary>
        internal void Resize()
            {
            int delta = (mFrame.Grid1.Height - mHeight) / 2;
            mFrame.BitBtn2.Top = mBitBtn2Top + delta;
            mFrame.BitBtn1.Top = mBitBtn1Top + delta;
            mFrame.UpBitBtn.Top = mUpBitBtnTop + delta;
            mFrame.DownBitBtn.Top = mDownBitBtnTop + delta;
            }

        /// <summary>
        /// Stores the document controller's current company in the helper only when the helper's
        /// CheckCompany returns true.
        /// </summary>
        private void CheckCompany()
            {
            CompanyShort current = mDocumentController.GetCurrentCompany();

            if (mStateHelper.CheckCompany(current))
                mStateHelper.SetCompanyShort(current);
            }

        /// <summary>
        /// Reloads every nominal account for the finance setup into mAccounts and Grid1, leaving
        /// out those in mAccountsNotToShow. On a VException the error is shown and Grid1 is left
        /// empty.
        /// </summary>
        private void FillSelectableGrid()
            {
            NomledgerWrapper.NominalAccountFilter filter = null;

            NetHelpers.delVec(ref mAccounts);
            // Grid1 is emptied inside BeginUpdate/EndUpdate so it is redrawn once, after all rows
            // are set.
            mFrame.Grid1.BeginUpdate();
            mFrame.Grid1.Empty();
            try
                {
                using (filter = new NomledgerWrapper.NominalAccountFilter())
                    mAccounts = NomledgerWrapper.NominalLedgerItemShort.GetNominalAccounts(mStateHelper.GetFinanceSetupShort(), filter);
                }
            catch (VException vex)
                {
                TVMessageForm.ShowException(vex);
                mAccounts = new List<NomledgerWrapper.NominalLedgerItemShort>();
                }

            // Walks backwards so RemoveAt doesn't shift entries not yet checked. Each match
            // removes and disposes both the account and the exclusion copy, so one copy hides one
            // account and the exclusion list is used up. With accounts A, B, C, D and exclusions
            // B, D, Grid1 ends with A and C and the exclusion list is empty.
            for (int mAccountIndex = mAccounts.Count - 1; mAccountIndex >= 0; mAccountIndex--)
                {
                if (mAccountsNotToShow != null)
                    {
                    var mAccount = mAccounts[mAccountIndex];
                    for (int mAccountNotShowIndex = mAccountsNotToShow.Count - 1; mAccountNotShowIndex >= 0; mAccountNotShowIndex--)
                        {
                        if (mAccountsNotToShow[mAccountNotShowIndex].IsEqual(mAccount))
                            {
                            mAccount?.Dispose();
                            mAccounts.RemoveAt(mAccountIndex);
                            mAccountsNotToShow[mAccountNotShowIndex].Dispose();
                            mAccountsNotToShow.RemoveAt(mAccountNotShowIndex);
                            break;
                            }
                        }
                    }
                }

            for (int index = 0; index < mAccounts.Count; index++)
                {
                // Row 0 already exists in the emptied grid; rows are appended from the second
                // account on, and the flag is true only for the last one.
                if (index > 0)
                    mFrame.Grid1.AppendRow(index == mAccounts.Count - 1);

                mFrame.Grid1.SetCellValue(0, index, mAccounts[index].GetCode());
                mFrame.Grid1.SetCellValue(1, index, mAccounts[index].GetShortname());
                mFrame.Grid1.SetCellValue(2, index, mAccounts[index].GetLocalizedDescription());
                mFrame.Grid1.SetCellValue(3, index, mAccountTypeStringList.GetString(mAccounts[index].GetAccountType()));
                }

            if (mAccounts.Count > 0)
                mFrame.Grid1.SelectRow(0);

            mFrame.Grid1.EndUpdate();

            UpdateVActions();
            }

        /// <summary>
        /// Select needs an available account, deselect needs a chosen one, and moving up or down
        /// needs at least two chosen accounts.
        /// </summary>
        private void UpdateVActions()
            {
            mFrame.SelectAction.Enabled = mAccounts.Count > 0;
            mFrame.DeSelectAction.Enabled = mSelectedBos.Count > 0;
            mFrame.DownAction.Enabled = mSelectedBos.Count > 1;
            mFrame.UpAction.Enabled = mSelectedBos.Count > 1;
            }

        /// <summary>
        /// Returns the entries of bos whose grid row has column 0 selected; it relies on data row i
        /// holding bos[i], so the grid and the list must stay in step.
        /// </summary>
        private List<NomledgerWrapper.NominalLedgerItemShort> GetSelectedBos(VGrid grid, List<NomledgerWrapper.NominalLedgerItemShort> bos)
            {
            List<NomledgerWrapper.NominalLedgerItemShort> res = new List<NomledgerWrapper.NominalLedgerItemShort>();
            int rows = grid.GetRowCount();
            for (int bosIndex = 0; bosIndex < rows; bosIndex++)
                {
                if (grid.IsSelected(grid.DataToCellColumnIndex(0), grid.DataToCellRowIndex(bosIndex)))
                    {
                    res.Add(bos[bosIndex]);
                    }
                }
            return res;
            }

        /// <summary>
        /// Returns new copies of the chosen accounts in the order Grid2 shows them, using
        /// ViewToDataRowIndex for each view row, so a sorted or reordered view decides the saved
        /// order.
        /// </summary>
        private List<NomledgerWrapper.NominalLedgerItemShort> GetSelectedAccounts()
            {
            var res = new List<NomledgerWrapper.NominalLedgerItemShort>();

            if (mSelectedBos != null)
                for (int selectionIndex = 0; selectionIndex < mSelectedBos.Count; selectionIndex++)
                    res.Add(new NomledgerWrapper.NominalLedgerItemShort(mSelectedBos[mFrame.Grid2.ViewToDataRowIndex(selectionIndex)]));

            return res;
            }

        /// <summary>
        /// Finds the list index of the first account equal to the given one. It returns 0 for an
        /// empty list and mSelectedBos.Count when nothing matches.
        /// </summary>
        int GetSelectedRowIndex(NomledgerWrapper.NominalLedgerItemShort account)
            {
            int rowIndex = 0;
            if (mSelectedBos.Count > 0)
                {
                while (!mSelectedBos[rowIndex].IsEqual(account))
                    {
                    rowIndex++;
                    if (rowIndex >= mSelectedBos.Count)
                        break;
                    }
                }
            return rowIndex;
            }

        /// <summary>
        /// Replaces the chosen accounts with the given ones and rebuilds Grid2. Each account is
        /// copied twice: one copy is shown in Grid2, the other goes into mAccountsNotToShow for
        /// FillSelectableGrid to use up. A null list leaves Grid2 empty and both lists empty.
        /// </summary>
        private void SetSelectedAccounts(List<NomledgerWrapper.NominalLedgerItemShort> accounts)
            {
            NetHelpers.delVec(ref mSelectedBos);
            mSelectedBos = new List<NomledgerWrapper.NominalLedgerItemShort>();

            NetHelpers.delVec(ref mAccountsNotToShow);
            mAccountsNotToShow = new List<NomledgerWrapper.NominalLedgerItemShort>();

            mFrame.Grid2.Empty();

            if (accounts != null)
                {
                for (int accountIndex = 0; accountIndex < accounts.Count; accountIndex++)
                    {
                    mSelectedBos.Add(new NomledgerWrapper.NominalLedgerItemShort(accounts[accountIndex]));
                    mAccountsNotToShow.Add(new NomledgerWrapper.NominalLedgerItemShort(accounts[accountIndex]));

                    if (accountIndex > 0)
                        mFrame.Grid2.AppendRow(accountIndex == accounts.Count - 1);

                    mFrame.Grid2.SetCellValue(0, accountIndex, mSelectedBos[accountIndex].GetCode());
                    mFrame.Grid2.SetCellValue(1, accountIndex, mSelectedBos[accountIndex].GetShortname());
                    mFrame.Grid2.SetCellValue(2, accountIndex, mSelectedBos[accountIndex].GetLocalizedDescription());
                    mFrame.Grid2.SetCellValue(3, accountIndex, mAccountTypeStringList.GetString(mSelectedBos[accountIndex].GetAccountType()));
                    }
                }
            }

        /// <summary>
        /// Adds copies of the given accounts to the exclusion list, creating the list first if
        /// needed; entries already there are kept, and a null argument adds nothing.
        /// </summary>
        private void SetAccountsToIgnore(List<NomledgerWrapper.NominalLedgerItemShort> accounts)
            {
            if (mAccountsNotToShow is null)
                mAccountsNotToShow = new List<NomledgerWrapper.NominalLedgerItemShort>();

            if (accounts != null)
                {
                for (int accountIndex = 0; accountIndex < accounts.Count; accountIndex++)
                    mAccountsNotToShow.Add(new NomledgerWrapper.NominalLedgerItemShort(accounts[accountIndex]));
                }
            }
        }
    }
