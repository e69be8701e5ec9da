/*
 * Drives the form for reposting a fixed asset to another fixed asset. The user picks a target
 * asset, sets dates, an optional quantity and the amount per depreciation area, and the form turns
 * these into one transaction per checked area row. Initialize loads the source asset and, on a
 * fresh start, resets the placeholder transactions, quantity and per-area flags; FillData then
 * draws the grid from them. The grid has six columns: area code, include checkbox, currency,
 * acquisition value, amount to repost and the remainder. mFullDisposal and mPeriodClosed, indexed
 * like the grid rows, decide which rows can be checked, and Save runs RetrieveData before posting
 * and going back.
 */
using System;

namespace VFixedAsset
{
    public class FixedAssetRepostDetailState : FixedAssetTransactionBaseDetailState<TVFixedAssetRepostDetailFrame>
    {
        /// <summary>
        /// Only one of this and mFixedAssetSearchState is set at a time, by the two setters below;
        /// Save reloads the target asset in whichever one is set.
        /// </summary>
        private FixedAssetListState mFixedAssetListState;
        private FixedAssetSearchState mFixedAssetSearchState;
        private VAssetAccountingDialogs.TVFASelectFixedAssetForm mTVFASelectFixedAssetForm;
        private FrameworkStringLists.QuantityUnitStringList mQuantityUnitStringList;
        private VAssetAccountingStringLists.StatusEnumStringList mStatusEnumStringList;
        private System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetTransaction> mTransactions;
        /// <summary>
        /// The target asset of the repost. It is null until SearchFixedAsset loads one, and it is
        /// disposed and cleared again whenever the target code field ends up empty.
        /// </summary>
        private AssetAccountingWrapper.FixedAsset mFixedAsset;
        private BasicCostingWrapper.QuantityUnit mQuantityUnit;
        /// <summary>
        /// Quantity held by the source asset, read by GetQuantity; it stays 0 when the source has
        /// no quantity unit. The quantity entered on the form may not exceed it in size.
        /// </summary>
        private readonly BaseWrapper.VFixed mMaxQuantity;
        /// <summary>
        /// Quantity entered on the form, kept as a negative number. For example, typing 3 is stored
        /// as -3 by QuantityNumberFieldExit, and RetrieveData copies it into each transaction as it
        /// stands.
        /// </summary>
        private readonly BaseWrapper.VFixed mQuantity;
        /// <summary>
        /// Acquisition value of the source asset's balance-sheet area, refreshed by every SetValues
        /// call; DepreciationAreasGridValueValidate warns when an amount exceeds it.
        /// </summary>
        private readonly BaseWrapper.VFixed mMaxAmount;
        /// <summary>
        /// Grid row of the balance-sheet area, or -1 while none has been found; FillData sets it
        /// and CheckCompany resets it when the area list is rebuilt.
        /// </summary>
        private int mRowBalanceSheet = -1;
        /// <summary>
        /// True once the user edits the processing date directly, which stops DocumentDateFieldExit
        /// from copying the document date over it.
        /// </summary>
        private bool mDateChanged;
        private bool mTaDateChanged;
        /// <summary>
        /// Set in Initialize when the chosen transaction type is a repost addition; RetrieveData
        /// then uses that type whatever the full-repost checkbox says.
        /// </summary>
        private bool mRepostAddition;
        /// <summary>
        /// Per-row flag for an area that is fully disposed in the source or the target asset; such
        /// rows cannot be checked.
        /// </summary>
        private bool[] mFullDisposal;
        /// <summary>
        /// Per-row flag for an area whose period is closed at the document date, filled by
        /// DocumentDateFieldExit; such rows cannot be checked either.
        /// </summary>
        private bool[] mPeriodClosed;

        public static string STATE_ID = "FixedAssetRepostDetailState";

        public FixedAssetRepostDetailState(TVFixedAssetRepostDetailFrame frame, FixedAssetBaseController controller, VarCom10.DataSource<AssetAccountingWrapper.FixedAsset, AssetAccountingWrapper.FATransactionFromAccounting> dataSource)
            : base(ref frame, controller, dataSource)
        {
            mTVFASelectFixedAssetForm = new VAssetAccountingDialogs.TVFASelectFixedAssetForm();
            mQuantityUnitStringList = new FrameworkStringLists.QuantityUnitStringList(true);
            mStatusEnumStringList = new VAssetAccountingStringLists.StatusEnumStringList();
            mMaxQuantity = new BaseWrapper.VFixed();
            mQuantity = new BaseWrapper.VFixed();
            mMaxAmount = new BaseWrapper.VFixed();
            // The quantity unit list is bound to the combo box once, here; later code only changes
            // the selected index, and index 0 is treated as no unit.
            mFrame.QuantityUnitComboBox.VItems = mQuantityUnitStringList;
        }

        /// <summary>
        /// Copies the header fields from the first transaction and then builds one grid row per
        /// depreciation area. It relies on mTransactions holding at least one entry, which
        /// InitTransaction or RetrieveData provide.
        /// </summary>
        public override void FillData()
        {
            int i;
            AssetAccountingWrapper.FixedAssetTransaction trtn = null;
            AssetAccountingWrapper.DepreciationAreaShort dprc = null;
            AssetAccountingWrapper.FixedAssetTransaction trnsct = null;

            // While the guard is held, the field writes below are meant not to count as user
            // edits.
            using (var guard = new VarCom10.Guard(mDocumentController))
            {
                mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelCaption(mTransactionEnumStringList.GetString(mTransactionType));
                mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelVisible(true);
                mFrame.FromCodeEdit.Text = mBo.FixedAssetShort.Code;
                mFrame.FromCodeShortEdit.Text = mBo.FixedAssetShort.LocalizedShortName;
                if (mFixedAsset != null)
                {
                    mFrame.ToCodeEditPanel.Text = mFixedAsset.FixedAssetShort.Code;
                    mFrame.ToCodeShortEdit.Text = mFixedAsset.FixedAssetShort.LocalizedShortName;
                }
                bool notFullDisposal = true;
                bool periodOpen = true;
                for (i = 0; i < mDepreciationAreaStringList.Count; ++i)
                {
                    // Header fields are shared by all transactions, so they are read from row 0's
                    // transaction only; this is also where the grid is emptied, so that later rows
                    // can append.
                    if (i == 0)
                    {
                        trtn = mTransactions[0];
                        mFrame.DisposalCheckBox.Checked = trtn.CalculateDisposalDepr;
                        using (BaseWrapper.VDate trDt = new BaseWrapper.VDate(trtn.TransactionDate))
                        {
                            mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(trDt);
                        }
                        mFrame.VFATransactionDateFinancialYearPanel_1.SetFinancialYear(trtn.FinancialYear);
                        System.DateTime docD = trtn.DocumentDate;
                        mFrame.DocumentDateField.SetDate(docD);
                        mFrame.ReferenceNumberEdit.Text = trtn.ReferenceNumber;
                        System.DateTime procD = trtn.ProcessingDate;
                        mFrame.ProcessingDateField.SetDate(procD);
                        mFrame.PostingTextEdit.Text = trtn.PostingText;
                        // Only the full repost type checks the box; both the partial type and the
                        // repost addition type leave it unchecked.
                        if (trtn.TransactionType == AssetAccountingWrapper.TransactionEnum.TE_FIXED_RE_POSTING)
                        {
                            mFrame.FullRepostCheckBox.Checked = true;
                        }
                        else
                        {
                            mFrame.FullRepostCheckBox.Checked = false;
                        }
                        ShowQuantity();
                        mFrame.TransferQuantityCheckBox.Checked = trtn.IsQuantityForToFixedAsset;
                        mFrame.NoteMemo.Text = trtn.Note;
                        mStateHelper.SetAnalysisCodes(trtn.AnalysisCodesObj,
                            mFrame.AnalysisCodesGrid);
                        mFrame.DepreciationAreasGrid.Empty();
                        // Runs the document date logic again so that the closed-period flags and
                        // the processing date match the loaded date.
                        DocumentDateFieldExit();
                    }
                    else
                    {
                        mFrame.DepreciationAreasGrid.AppendRow();
                    }
                    // GetObject takes the index by ref, so passing the loop variable is safe only
                    // as long as GetObject leaves it unchanged.
                    dprc = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
                    if (dprc.BelongsToBalanceSheet)
                    {
                        mRowBalanceSheet = i;
                    }
                    mFrame.DepreciationAreasGrid.SetCellValue(0, i, dprc.Code);
                    mFrame.DepreciationAreasGrid.SetCellValue(1, i, false);
                    mFrame.DepreciationAreasGrid.SetCellValue(2, i, dprc.Currency.Code);
                    // Each row starts unchecked in column 1. It is checked only when a transaction
                    // exists for the area and the area is neither fully disposed nor in a closed
                    // period.
                    notFullDisposal = !mFullDisposal[i];
                    periodOpen = !mPeriodClosed[i];
                    byte chkedVal;
                    // Looks for the first transaction that belongs to this area; the break after a
                    // match ends the search, and the continue skips transactions for other areas.
                    for (int j = 0; j < mTransactions.Count; ++j)
                    {
                        trnsct = mTransactions[j];
                        if (trnsct.DepreciationAreaShort.IsEqual(dprc))
                        {
                            if (notFullDisposal && periodOpen)
                            {
                                chkedVal = 1;
                            }
                            else
                            {
                                chkedVal = 0;
                            }
                            mFrame.DepreciationAreasGrid.SetCellValue(1, i, chkedVal != 0);
                            decimal amnt = trnsct.Amount;
                            // Shows the stored amount as it was saved; RetrieveData saves the
                            // negated grid value, so a reloaded transaction shows the sign that
                            // was stored.
                            mFrame.DepreciationAreasGrid.SetCellValue(4, i, amnt);
                        }
                        else
                        {
                            continue;
                        }
                        break;
                    }
                    // Fills the acquisition value and remainder columns for this row, and applies
                    // the full-repost override of column 4 when that box is checked.
                    SetValues(dprc, i);
                }
            }
        }

        /// <summary>
        /// Rebuilds mTransactions from the form, creating a transaction only for rows whose column
        /// 1 checkbox is set; unchecked areas produce nothing. Header fields, quantity, note and
        /// analysis codes are copied into every transaction.
        /// </summary>
        public override void RetrieveData()
        {
            // The old list is freed first, so the earlier transactions are dropped and not merged.
            VarCom10.NetHelpers.delVec(ref mTransactions);
            mTransactions = new System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetTransaction>();
            for (int i = 0; i < mDepreciationAreaStringList.Count; ++i)
            {

                if (!mFrame.DepreciationAreasGrid.GetCellValueAsBool(1, i))
                {
                    continue;
                }
                AssetAccountingWrapper.FixedAssetTransaction trn = new AssetAccountingWrapper.FixedAssetTransaction();

                trn.CalculateDisposalDepr = mFrame.DisposalCheckBox.Checked;
                BaseWrapper.VDate trDt = null;
                mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref trDt);
                using (trDt)
                {
                    trn.TransactionDate = (System.DateTime)trDt.ToDateTime();
                }
                trn.FinancialYear = mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear();
                trn.DepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
                trn.DocumentDate = (System.DateTime)mFrame.DocumentDateField.GetVDate().ToDateTime();
                trn.ReferenceNumber = mFrame.ReferenceNumberEdit.Text;
                trn.ProcessingDate = (System.DateTime)mFrame.ProcessingDateField.GetVDate().ToDateTime();
                trn.PostingText = mFrame.PostingTextEdit.Text;
                // Type precedence: a repost addition wins, then a checked full-repost box gives a
                // full repost, and anything else is a partial repost.
                if (mRepostAddition)
                {
                    trn.TransactionType = AssetAccountingWrapper.TransactionEnum.TE_FIXED_REPOST_ADDITION;
                }
                else if (mFrame.FullRepostCheckBox.Checked)
                {
                    trn.TransactionType = AssetAccountingWrapper.TransactionEnum.TE_FIXED_RE_POSTING;
                }
                else
                {
                    trn.TransactionType = AssetAccountingWrapper.TransactionEnum.TE_FIXED_PARTIAL_RE_POSTING;
                }
                if (mQuantityUnit != null)
                {
                    trn.QuantityUnit = mQuantityUnit;
                }
                else
                {
                    trn.ClearQuantityUnit();
                }
                decimal qntity = mQuantity.ToDecimal();
                trn.Quantity = qntity;
                trn.IsQuantityForToFixedAsset = mFrame.TransferQuantityCheckBox.Checked;
                // cur is fetched here but the amount below is not converted; the grid already
                // holds values in each area's own currency.
                FrameworkWrapper.VCurrency cur = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject.Currency;
                decimal amt;
                using (var field = new BaseWrapper.VFixed(mFrame.DepreciationAreasGrid.GetCellValueAsFixed(4, i)))
                {
                    // The grid shows amounts as positive and the transaction stores them negated;
                    // for example, 1500 in column 4 becomes an Amount of -1500.
                    amt = (field * -1).ToDecimal();
                }
                trn.Amount = amt;
                trn.Note = mFrame.NoteMemo.Text;
                trn.AnalysisCodesObj =
                    mStateHelper.GetAnalysisCodes(mFrame.AnalysisCodesGrid);
                // The source asset's asset account, when it has one, goes on every transaction;
                // otherwise the account is cleared explicitly.
                AssetAccountingWrapper.FixedAssetShort mFAShort;
                mFAShort = mBo.FixedAssetShort;
                if (mFAShort.HasAssetAccount)
                {
                    trn.AssetAccount = mFAShort.AssetAccount;
                }
                else
                {
                    trn.ClearAssetAccount();
                }
                trn.FixedAssetTransferFrom = mFAShort;
                // When no target asset is selected, FixedAssetTransferTo is left unset.
                if (mFixedAsset != null)
                {
                    trn.FixedAssetTransferTo = mFixedAsset.FixedAssetShort;
                }
                mTransactions.Add(trn);
            }
        }

        /// <summary>
        /// Prepares the state each time it is shown. When mNewInitialize is true it resets the
        /// transactions, quantity, target and per-area flags; otherwise it keeps what the user
        /// entered. A failed Save sets the flag to false for exactly this reason. Any VException
        /// resets the company to an empty one and is then rethrown.
        /// </summary>
        public override void Initialize()
        {
            mFrame.SetState(this);
            try
            {
                mRepostAddition = false;
                mTransactionType = mController.GetSelectedTransactionType();
                if (mTransactionType == AssetAccountingWrapper.TransactionEnum.TE_FIXED_REPOST_ADDITION)
                {
                    mRepostAddition = true;
                }
                CheckCompany();
                mBo = mDataSource.GetSelected();
                // The selected source asset is reloaded so that its areas and quantity are current
                // before they are read.
                mBo.Reload();
                mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
                // The state cannot work without depreciation areas, because FillData and the
                // per-row arrays are all sized from this list.
                if (mDepreciationAreaStringList.Count == 0)
                {
                    BaseWrapper.VExceptionMgr.ThrowException("DepreciationArea", 10003);
                }
                if (mNewInitialize)
                {
                    InitTransaction();
                    // GetQuantity has to run after InitTransaction, because both reset
                    // mQuantityUnit, and only GetQuantity sets it again from the source asset.
                    GetQuantity();
                    SetChanged(false);
                    mDateChanged = false;
                    mFrame.ToCodeEditPanel.Text = "";
                    mFrame.ToCodeShortEdit.Text = "";
                    mFixedAsset = null;
                    // Both flag arrays must exist before FillData indexes them; InitPeriodClosed
                    // is also run again by DocumentDateFieldExit.
                    InitFullDisposal();
                    InitPeriodClosed();
                }
                FillData();
                SetEnabled();
                // Set back to true after every display, so that the next visit starts afresh
                // unless Save clears it.
                mNewInitialize = true;
            }
            catch (BaseWrapper.VException)
            {
                BaseWrapper.CompanyShort comSht = new BaseWrapper.CompanyShort();
                mStateHelper.SetCompanyShort(comSht);
                throw;
            }
        }
        public override string GetId()
        {
            return STATE_ID;
        }

        public override void StartLocaleUpdate()
        {
            mFrame.DepreciationAreasGrid.Translate();
            // The grid headers are translated before the base class updates the rest of the frame.
            base.StartLocaleUpdate();
        }

        /// <summary>
        /// Posts the transactions built by RetrieveData for the source asset, reloads the affected
        /// data and goes back to the previous state. On a VException, mNewInitialize becomes false
        /// so that the next Initialize keeps the user's input for correction, and the exception is
        /// rethrown.
        /// </summary>
        public override void Save()
        {
            using (VarCom10.VWaitCursor cw = new VarCom10.VWaitCursor())
            {
                try
                {
                    RetrieveData();
                    AssetAccountingWrapper.FixedAssetTransaction.SetFixedAssetTransactions(mBo, mTransactions, null, null);
                    // The source asset is forced to reload after posting so its areas and quantity
                    // reflect the repost; the target is reloaded through the list or search state
                    // below.
                    mBo.ForceReload();
                    mNewInitialize = true;
                    if (mFixedAssetListState != null)
                    {
                        mFixedAssetListState.ReloadToFixedAssetInMbos(mFixedAsset);
                    }
                    if (mFixedAssetSearchState != null)
                    {
                        mFixedAssetSearchState.ReloadToFixedAssetInMbos(mFixedAsset);
                    }
                    // The transactions view is flagged as not loaded, so it fetches again the next
                    // time it is shown.
                    mFixedAssetTransactionsState.SetLoaded(false);
                    mDocumentController.SetState(GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
                }
                catch (BaseWrapper.VException)
                {
                    mNewInitialize = false;
                    throw;
                }
            }
        }

        /// <summary>
        /// Setting one owning state clears the other, so Save only ever reloads the target asset in
        /// one of them.
        /// </summary>
        public void SetFixedAssetListState(FixedAssetListState listState)
        {
            mFixedAssetListState = listState;
            mFixedAssetSearchState = null;
        }

        public void SetFixedAssetSearchState(FixedAssetSearchState srchState)
        {
            mFixedAssetSearchState = srchState;
            mFixedAssetListState = null;
        }

        /// <summary>
        /// Picks the target asset through the selection dialog, filtered by company, asset type and
        /// the typed code, with the source asset excluded. With mustShow false it returns at once
        /// unless the code field changed. A chosen asset is kept only when its balance-sheet status
        /// is a valid target for the source's status; otherwise, or on cancel, the code is cleared,
        /// and the final block then drops the target.
        /// </summary>
        public void SearchFixedAsset(bool mustShow)
        {
            VAssetAccountingDialogs.TVFASelectFixedAssetForm tvfaSelFaForm = null;
            AssetAccountingWrapper.FixedAssetFilter flt = null;
            System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetShort> assetsToIgnore =
                null;
            AssetAccountingWrapper.FixedAssetShort mFixedAssetShort = null;
            string mssgTxt = null, strFromStatus = null, strToStatus = null;
            if (!mustShow && !mFrame.ToCodeEditPanel.IsChanged()) return;
            assetsToIgnore = new System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetShort>();
            // A copy of the source asset is passed in so that it cannot be picked as its own
            // target; the list is freed right away, after the dialog has received it.
            assetsToIgnore.Add(new AssetAccountingWrapper.FixedAssetShort(mBo.FixedAssetShort));
            tvfaSelFaForm = new VAssetAccountingDialogs.TVFASelectFixedAssetForm();
            tvfaSelFaForm.SetAssetsToIgnore(assetsToIgnore);
            VarCom10.NetHelpers.delVec(ref assetsToIgnore);
            flt = new AssetAccountingWrapper.FixedAssetFilter();
            flt.Company = mStateHelper.GetCompanyShort();
            flt.Type = AssetAccountingWrapper.FolderEnum.ASSET;
            flt.Code = mFrame.ToCodeEditPanel.Text.Trim();
            if (tvfaSelFaForm.ShowFixedAssets(flt, mustShow, false) == System.Windows.Forms.DialogResult.OK)
            {

                mFixedAssetShort = tvfaSelFaForm.GetSelectedFixedAssetShort();
                AssetAccountingWrapper.StatusEnum fromStatus = AssetAccountingWrapper.StatusEnum.SE_INVESTMENT,
                    toStatus = AssetAccountingWrapper.StatusEnum.SE_INVESTMENT;
                try
                {
                    // The previous target is disposed before the new one replaces it.
                    mFixedAsset?.Dispose();
                    mFixedAsset = new AssetAccountingWrapper.FixedAsset(AssetAccountingWrapper.FixedAsset.GetFixedAsset(mFixedAssetShort.ObjectID));
                    fromStatus = GetStatusEnum(mBo);
                    toStatus = GetStatusEnum(mFixedAsset);
                }
                catch (BaseWrapper.VException e)
                {
                    // When loading fails, the handler reports the error and the method returns
                    // early; the target code text and SetEnabled are left as they were.
                    GeneralExceptionHandler(e);
                    tvfaSelFaForm.Dispose();
                    return;
                }

                mFrame.ToCodeEditPanel.Text = mFixedAsset.FixedAssetShort.Code;
                mFrame.ToCodeShortEdit.Text = mFixedAsset.FixedAssetShort.LocalizedShortName;
                if (CheckFromToStatus(fromStatus, toStatus))
                {
                    // The disposal flags are cleared and rebuilt from both assets, so an area
                    // fully disposed in either one becomes inactive. ShowIfAreaIsActive then
                    // re-checks the grid rows to match.
                    InitFullDisposal();
                    WhichAreaIsFullDisposed(mBo);
                    WhichAreaIsFullDisposed(mFixedAsset);
                    ShowIfAreaIsActive();
                    FieldChange();
                }
                else
                {
                    mssgTxt = null;
                    strFromStatus = null;
                    strToStatus = null;
                    strFromStatus = mStatusEnumStringList.GetString(fromStatus);
                    strToStatus = mStatusEnumStringList.GetString(toStatus);
                    // Message 25 takes the source status and then the target status as its two
                    // placeholders.
                    mssgTxt = string.Format(mMessages.Strings[25], strFromStatus, strToStatus);
                    VarCom10.TVMessageDialog.ShowMessage(mssgTxt);
                    mFrame.ToCodeEditPanel.Text = "";
                }
                mFrame.ToCodeEditPanel.Focus();

            }
            else
            {
                mFrame.ToCodeEditPanel.Text = "";
            }
            // An empty code means no valid target, whether the dialog was cancelled or the status
            // check failed; the stored target is released here.
            if (string.IsNullOrEmpty(mFrame.ToCodeEditPanel.Text))
            {
                mFrame.ToCodeShortEdit.Text = "";
                mFixedAsset?.Dispose();
                mFixedAsset = null;
            }
            tvfaSelFaForm?.Dispose();
            // Controls are enabled again against the new target state, and the document actions
            // are refreshed, since save depends on it.
            SetEnabled();
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Column rules: nothing is editable without a target asset or areas. Column 1 is editable
        /// only for rows that are not fully disposed and not in a closed period, and column 4 only
        /// in a partial repost on a checked row. The columns 0, 2, 3 and 5 stay read-only.
        /// </summary>
        public void DepreciationAreasGridVOnCanEditCell(int row, int col, ref bool CanEdit)
        {
            // For an out-of-range cell the method returns before CanEdit is set, so the caller's
            // value is kept.
            if (!mFrame.DepreciationAreasGrid.IsRowIndexValid(row) || !mFrame.DepreciationAreasGrid.IsColumnIndexValid(col))
                return;

            CanEdit = false;
            if (!ToFixedAssetSelected() || mDepreciationAreaStringList == null || mDepreciationAreaStringList.Count == 0)
            {
                return;
            }
            else if (col == 1)
            {
                CanEdit = !mFullDisposal[row] && !mPeriodClosed[row];
            }
            else if (col == 4)
            {
                if (!mFrame.FullRepostCheckBox.Checked && mFrame.DepreciationAreasGrid.GetCellValueAsBool(1, row))
                {
                    CanEdit = true;
                }
                else CanEdit = false;
            }
        }

        /// <summary>
        /// Columns 3 to 5 hold money with two decimals. The code and currency columns keep the
        /// format the caller passed in.
        /// </summary>
        public void DepreciationAreasGridGetFormat(int col, int row, ref VarCom10.VFormatType Format, ref int DecimalPlaces)
        {
            switch (col)
            {
                case 0:
                case 2:
                    break;

                case 1:
                    Format = VarCom10.VFormatType.Checkbox;
                    break;

                case 3:
                case 4:
                case 5:
                    Format = VarCom10.VFormatType.Numeric;
                    DecimalPlaces = 2;
                    break;
            }
        }

        /// <summary>
        /// Reacts to a click on a row's include checkbox. Unchecking the balance-sheet row shows a
        /// warning. Unchecking the last checked row shows a message and sets the row back to
        /// checked, so at least one area is always selected.
        /// </summary>
        public void DepreciationAreasGridCheckBoxClick(int col, int row, bool state)
        {
            // to be sure we check only boolean column
            if (col != 1)
                return;

            // The remainder column is recomputed for the clicked row before either branch runs.
            SetValues(row);

            if (state)
            {
                mFrame.DepreciationAreasGrid.Refresh();
            }
            else
            {
                // Only unchecking marks the form as changed here; checking just refreshes the
                // grid.
                FieldChange();
                if (row == mRowBalanceSheet)
                {
                    VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[1]);
                }
                bool foundOne = false;
                for (int i = 0; i < mFrame.DepreciationAreasGrid.GetRowCount(); i++)
                {
                    if (mFrame.DepreciationAreasGrid.GetCellValueAsBool(1, i))
                    {
                        foundOne = true;
                        break;
                    }
                }

                if (!foundOne)
                {
                    VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[0]);
                    mFrame.DepreciationAreasGrid.SetCellValue(1, row, true);
                    // After the forced re-check, SetValues runs again so that the row's computed
                    // columns match its restored state.
                    SetValues(row);
                }
                mFrame.DepreciationAreasGrid.SelectCellAt(1, row);
                mFrame.DepreciationAreasGrid.Refresh();
            }
        }

        /// <summary>
        /// Validates an amount typed into column 4. A negative value is turned positive, so -200
        /// becomes 200; the value is written back; and a warning appears when it exceeds
        /// mMaxAmount. valid is never set here, so a large amount is only warned about, not
        /// rejected.
        /// </summary>
        public void DepreciationAreasGridValueValidate(int col, int row, decimal value, ref bool valid)
        {
            int nlssI = 0, lesn1 = -1;
            string infoMssg = null;
            if (col != 4) { return; }
            if (value < nlssI)
            {
                value *= lesn1;
            }
            mFrame.DepreciationAreasGrid.SetCellValue(4, row, value);
            decimal amnt = mMaxAmount.ToDecimal();
            // mMaxAmount holds the balance-sheet area's acquisition value from the latest
            // SetValues call. For example, with 1000 there and 1200 typed, the message appears,
            // but 1200 stays in the cell.
            if (value > amnt)
            {
                infoMssg = string.Format(mMessages.Strings[24],
                    mFrame.DepreciationAreasGrid.GetHeaderText(4));
                VarCom10.TVMessageDialog.ShowMessage(infoMssg);
            }
            // Every row's remainder column is recomputed, because any of them may have changed.
            SetDepreciationAreas();
        }

        /// <summary>
        /// Handles a committed edit of a column 4 cell. Editing row 0 also fills every other active
        /// row with that amount converted by ValueExchange into that row's currency, and each
        /// converted amount goes through the same validation. Edits in other rows affect only that
        /// row.
        /// </summary>
        public void DepreciationAreasGridCellValidate(int col, int row, ref string Value, ref bool valid)
        {
            FrameworkWrapper.VCurrency cur1 = null;

            // Only cells actually being edited are handled, so values set by code do not trigger
            // validation or the spreading to other rows.
            if (!mFrame.DepreciationAreasGrid[col, row].IsInEditMode) { return; }
            decimal val = VCostingHelper.MAStringHelper.ToDecimal(Value);
            DepreciationAreasGridValueValidate(col, row, val, ref valid);

            if (row != 0)
                return;

            cur1 = mDepreciationAreaStringList.GetObject(ref row).DepreciationAreaShortObject.Currency;
            // The loop starts at row 1 because row 0 is the source of the amount being copied.
            for (int lesn1 = 1; lesn1 < mFrame.DepreciationAreasGrid.GetRowCount(); lesn1++)
            {
                if (!IsAreaActive(lesn1))
                {
                    continue;
                }
                FrameworkWrapper.VCurrency cur2 = mDepreciationAreaStringList.GetObject(ref lesn1).DepreciationAreaShortObject.Currency;
                decimal conn = ValueExchange(val, cur1, cur2);
                DepreciationAreasGridValueValidate(col, lesn1, conn, ref valid);
            }
        }

        /// <summary>
        /// Checks every row that is allowed, meaning not fully disposed and not in a closed period.
        /// Blocked rows are set to unchecked, even if they had been checked.
        /// </summary>
        public void SelectAllActionExecute()
        {
            FieldChange();
            for (int i = 0; i < mFrame.DepreciationAreasGrid.GetRowCount(); i++)
            {
                mFrame.DepreciationAreasGrid.SetCellValue(1,
                    i,
                    !mFullDisposal[i] && !mPeriodClosed[i]);
            }
            SetDepreciationAreas();
            mFrame.DepreciationAreasGrid.Refresh();
        }

        /// <summary>
        /// Recomputes the closed-period flags for the document date and updates the grid checkboxes
        /// to match. It copies the document date into the processing date unless the user has set
        /// the processing date. An empty document date becomes today. Nothing runs while the back
        /// button is being handled.
        /// </summary>
        public void DocumentDateFieldExit()
        {
            int i;
            VarCom10.Guard guard1 = null;
            if (mController.IsBackToolButtonPressed())
                return;

            using (VarCom10.VWaitCursor cw = new VarCom10.VWaitCursor())
            {
                // The flags are cleared first, so areas that were closed under the previous date
                // become available again.
                InitPeriodClosed();

                if (mFrame.DocumentDateField.GetVDate().IsEmpty())
                {
                    mFrame.DocumentDateField.SetDate(new BaseWrapper.VDate(System.DateTime.Today));
                }
                CheckDateForCorrectFY(mFrame.DocumentDateField);
                mStateHelper.SetDate(mFrame.DocumentDateField.GetVDate());
                bool periodClosed = false;

                // When IsDepreciationAreaOpen fails, the error is handled and the areas after that
                // point keep their cleared flag.
                try
                {
                    for (i = 0; i < mDepreciationAreaStringList.Count; ++i)
                    {
                        if (!mStateHelper.IsDepreciationAreaOpen
                            (mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject))
                        {
                            mPeriodClosed[i] = true;
                            periodClosed = true;
                        }
                    }
                }
                catch (BaseWrapper.VException e)
                {
                    GeneralExceptionHandler(e);
                }
                // This resets column 1 in every row to its active state, so manual checkbox
                // choices are replaced whenever the document date is left.
                ShowIfAreaIsActive();

                if (periodClosed)
                {
                    VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[13]);
                }

                if (mDateChanged)
                {
                    return;
                }

                // The processing date is copied inside a Guard on the document controller.
                // ProcessingDateFieldChange ignores changes while the controller reports
                // IsInUpdate.
                using (guard1 = new VarCom10.Guard(mDocumentController))
                {
                    mFrame.ProcessingDateField.SetDate(mFrame.DocumentDateField.GetDate());
                    CheckDateForCorrectFY(mFrame.ProcessingDateField);
                }
            }
        }

        /// <summary>
        /// Clearing the processing date hands control back to the document date. mDateChanged is
        /// reset and DocumentDateFieldExit copies the document date in again. Only a processing
        /// date the user set is checked against the financial year.
        /// </summary>
        public void ProcessingDateFieldExit()
        {
            if (mFrame.ProcessingDateField.GetVDate().IsEmpty())
            {
                mDateChanged = false;
                DocumentDateFieldExit();
            }

            if (!mDateChanged) //Date changed by user
                return;
            CheckDateForCorrectFY(mFrame.ProcessingDateField);
        }

        /// <summary>
        /// Only changes made outside a controller update count as user edits; those set
        /// mDateChanged and mark the form as changed.
        /// </summary>
        public void ProcessingDateFieldChange()
        {
            if (mDocumentController.IsInUpdate())
                return;
            mDateChanged = true;
            FieldChange();
        }

        /// <summary>
        /// A full repost moves the whole quantity. The field and mQuantity are set to minus
        /// mMaxQuantity, so a source quantity of 5 gives -5. The rows are then recomputed so column
        /// 4 takes each full acquisition value.
        /// </summary>
        public void FullRepostCheckBoxClick()
        {
            if (mFrame.FullRepostCheckBox.Checked)
            {
                BaseWrapper.VFixed field = new BaseWrapper.VFixed(mMaxQuantity);
                mFrame.QuantityNumberField.SetFixed(new BaseWrapper.VFixed(field * -1));
                mQuantity.op_Assign(mFrame.QuantityNumberField.GetFixed());
            }
            SetDepreciationAreas();
            mFrame.DepreciationAreasGrid.Refresh();
        }

        public void DisposalCheckBoxClick()
        {
            EnableSave();
        }

        /// <summary>
        /// Applies the selected quantity unit. A unit is used only when an index above 0 is
        /// selected and the source has a non-zero quantity. In that case the field is enabled with
        /// the unit's decimal places and a copy of the unit is kept. Otherwise the field is
        /// disabled and zeroed, and mQuantityUnit stays null.
        /// </summary>
        public void QuantityUnitComboBoxChange()
        {
            int fvIndex1 = 0;
            FieldChange();
            // The previous unit is disposed here, before any branch, so no path keeps an old unit.
            mQuantityUnit?.Dispose();
            mQuantityUnit = null;
            bool hasQuantity = false;
            if (mFrame.QuantityUnitComboBox.SelectedIndex > fvIndex1)
            {
                BaseWrapper.VFixed field = new BaseWrapper.VFixed(mMaxQuantity);
                hasQuantity = !(field == fvIndex1);
            }
            if (hasQuantity)
            {
                mFrame.QuantityNumberField.Enabled = true;
                int nuInd = mFrame.QuantityUnitComboBox.SelectedIndex;
                mFrame.QuantityNumberField.DecimalPlaces = mQuantityUnitStringList.GetObject(ref nuInd).DecimalPlaces;
                int quInd = mFrame.QuantityUnitComboBox.SelectedIndex;
                mQuantityUnit = new BasicCostingWrapper.QuantityUnit(mQuantityUnitStringList.GetObject(ref quInd));
            }
            else
            {
                mFrame.QuantityNumberField.Enabled = false;
                decimal decValue = fvIndex1;
                mFrame.QuantityNumberField.SetFixed(decValue);
                mFrame.QuantityNumberField.DecimalPlaces = 0;
            }
            // Runs the quantity change logic afterwards so that the transfer checkbox's enabled
            // state follows the new quantity.
            QuantityNumberFieldChange();
        }

        /// <summary>
        /// Normalises and limits the quantity on leaving the field. A positive entry is negated, so
        /// 3 becomes -3. A value below minus mMaxQuantity is reported and reset to that limit, and
        /// the focus returns to the field. Only a value within range is checked against the
        /// target's unit and stored in mQuantity.
        /// </summary>
        public void QuantityNumberFieldExit()
        {
            int nValue = 0, nVlaue = -1, decimalP;
            string msgStr = null, sVString = null, sMString = null, unStr = null;

            if (mFrame.QuantityNumberField.GetDecimal() > nValue)
            {
                decimal vVlaue = nVlaue;
                decimal rVal = mFrame.QuantityNumberField.GetDecimal() * vVlaue;
                mFrame.QuantityNumberField.SetDecimal(rVal);
            }
            msgStr = null;
            BaseWrapper.VFixed field, field2;
            field2 = new BaseWrapper.VFixed(mMaxQuantity);
            // The limit is minus the source quantity. With a source quantity of 5, entering 7
            // gives -7, which is below -5, so the message shows and the field goes back to -5.
            decimal comparingVal = (field2 * -1).ToDecimal();
            if (mFrame.QuantityNumberField.GetDecimal() < comparingVal)
            {
                decimalP = mFrame.QuantityUnitComboBox.SelectedIndex;
                decimalP = mQuantityUnitStringList.GetObject(ref decimalP).DecimalPlaces;
                sVString = null;
                sMString = null;
                unStr = null;
                sVString = mFrame.QuantityLabel.Text;
                // The maximum is formatted with the decimal places of the unit selected in the
                // combo box, so the message shows it in the same precision as the field.
                sMString = VarCom10.FixedHelper.GetViewFixed(mMaxQuantity.op_Subscript(decimalP));
                unStr = "";
                if (mQuantityUnit != null)
                {
                    unStr = mQuantityUnit.Code;
                }
                msgStr = string.Format(mMessages.Strings[7], sVString, sMString, unStr);
                VarCom10.TVMessageDialog.ShowMessage(msgStr);
                field = new BaseWrapper.VFixed(mMaxQuantity);
                mFrame.QuantityNumberField.SetFixed(new BaseWrapper.VFixed(field * -1));
                mFrame.QuantityNumberField.Focus();
            }
            else
            {
                CheckQuantityUnits();
                mQuantity.op_Assign(mFrame.QuantityNumberField.GetFixed());
            }
        }

        /// <summary>
        /// The transfer checkbox makes sense only with a quantity, so a zero quantity disables it
        /// and any other value enables it.
        /// </summary>
        public void QuantityNumberFieldChange()
        {
            int num = 0;
            FieldChange();
            decimal decValue = num;
            if (mFrame.QuantityNumberField.GetDecimal() == decValue)
            {
                mFrame.TransferQuantityCheckBox.Enabled = false;
            }
            else
            {
                mFrame.TransferQuantityCheckBox.Enabled = true;
            }
        }

        public void TransferQuantityCheckBoxClick()
        {
            FieldChange();
            if (mFrame.TransferQuantityCheckBox.Checked)
            {
                // Checking the box re-validates the units at once; unchecking needs no check.
                CheckQuantityUnits();
            }
        }

        /// <summary>
        /// Save is enabled only while at least one area is not fully disposed, since otherwise
        /// nothing could be posted.
        /// </summary>
        public void FieldChange()
        {
            if (!IsAllFullDisposal())
            {
                EnableSave();
            }
        }

        /// <summary>
        /// When the helper's CheckCompany returns true for the current company, the company is
        /// stored and the area list is rebuilt for it. The balance-sheet row is reset, because row
        /// indexes from the old list no longer apply. The date panel then takes the helper's date
        /// and company in every case.
        /// </summary>
        void CheckCompany()
        {
            BaseWrapper.CompanyShort company;
            BaseWrapper.VDate date1 = null;

            company = mDocumentController.GetCurrentCompany();
            if (mStateHelper.CheckCompany(company))
            {
                mStateHelper.SetCompanyShort(company);
                mDepreciationAreaStringList?.Dispose();
                mDepreciationAreaStringList = new VAssetAccountingStringLists.DepreciationAreaStringList(company, false, true);
                mRowBalanceSheet = -1;
            }
            base.CheckCompany();
            mStateHelper.GetDate(ref date1);
            using (date1)
            {
                mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(date1);
            }
            mFrame.VFATransactionDateFinancialYearPanel_1.SetCompanyShort(mStateHelper.GetCompanyShort());
        }

        /// <summary>
        /// Creates one placeholder transaction per depreciation area, dated with the helper's date
        /// and financial year and given the selected type, and clears quantity, unit and limits.
        /// FillData reads the header fields from the first placeholder. A failure in setting the
        /// dates is reported, and that area's transaction is still added, partly filled.
        /// </summary>
        void InitTransaction()
        {
            mQuantityUnit = null;
            mQuantity.op_Assign(0);
            mMaxQuantity.op_Assign(0);
            mMaxAmount.op_Assign(0);
            VarCom10.NetHelpers.delVec(ref mTransactions);
            mTransactions = new System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetTransaction>();
            for (int i = 0; i < mDepreciationAreaStringList.Count; ++i)
            {
                AssetAccountingWrapper.FixedAssetTransaction trnsctn = new AssetAccountingWrapper.FixedAssetTransaction();
                try
                {
                    BaseWrapper.VDate date = null;
                    mStateHelper.GetDate(ref date);
                    using (date)
                    {
                        trnsctn.TransactionDate = (System.DateTime)date.ToDateTime();
                    }
                    trnsctn.FinancialYear = mStateHelper.GetFinancialYearShort();
                    BaseWrapper.VDate date3 = null;
                    mStateHelper.GetDate(ref date3);
                    using (date3)
                    {
                        trnsctn.DocumentDate = (System.DateTime)date3.ToDateTime();
                    }
                    trnsctn.DepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
                }
                catch (BaseWrapper.VException e)
                {
                    GeneralExceptionHandler(e);
                }
                trnsctn.TransactionType = mTransactionType;
                mTransactions.Add(trnsctn);
            }
        }

        /// <summary>
        /// Resets the disposal flags to all false, sized to the current area list so that they
        /// index like the grid rows.
        /// </summary>
        void InitFullDisposal()
        {
            mFullDisposal = null;
            mFullDisposal = new bool[mDepreciationAreaStringList.Count];
            for (int i = 0; i < mDepreciationAreaStringList.Count; ++i)
            {
                mFullDisposal[i] = false;
            }
        }

        /// <summary>
        /// Same reset for the closed-period flags; DocumentDateFieldExit fills them in again.
        /// </summary>
        void InitPeriodClosed()
        {
            mPeriodClosed = null;
            mPeriodClosed = new bool[mDepreciationAreaStringList.Count];
            for (int i = 0; i < mDepreciationAreaStringList.Count; ++i)
            {
                mPeriodClosed[i] = false;
            }
        }

        /// <summary>
        /// Marks as fully disposed each grid row whose area is fully disposed in the given asset.
        /// Areas are matched to rows through the controller's cached area. Areas with no matching
        /// row are skipped, and a null asset changes nothing. Flags are only ever set to true, so
        /// calling it for two assets combines their results.
        /// </summary>
        void WhichAreaIsFullDisposed(AssetAccountingWrapper.FixedAsset fa)
        {
            AssetAccountingWrapper.FixedAssetData faData = null;
            System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetArea> areasList = null;
            AssetAccountingWrapper.FixedAssetGroupArea areGroup = null;
            if (fa != null)
            {
                faData = fa.FixedAssetData;
                areasList = faData.FixedAssetAreasList;
                for (int i = 0; i < areasList.Count; ++i)
                {
                    areGroup = areasList[i].FixedAssetGroupArea;
                    bool found = false;
                    int j;
                    for (j = 0; j < mDepreciationAreaStringList.Count; ++j)
                    {
                        if (mController.GetCachedArea(areGroup.DepreciationAreaOid).IsEqual(mDepreciationAreaStringList.GetObject(ref j)))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        continue;
                    }
                    // j still holds the matching row index, because the inner loop ended by break.
                    if (areasList[i].IsFullDisposed)
                    {
                        mFullDisposal[j] = true;
                    }
                }
            }
        }
        /// <summary>
        /// Sets each row's include checkbox to whether the area is active and recomputes that row's
        /// amounts. If the balance-sheet row turns out inactive, it warns, once for that row.
        /// </summary>
        void ShowIfAreaIsActive()
        {
            bool actArea;
            for (int i = 0; i < mFrame.DepreciationAreasGrid.GetRowCount(); i++)
            {
                actArea = !mFullDisposal[i] && !mPeriodClosed[i];
                mFrame.DepreciationAreasGrid.SetCellValue(1, i, actArea);
                if (!actArea && i == mRowBalanceSheet)
                {
                    VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[1]);
                }
                SetValues(i);
            }
        }

        /// <summary>
        /// Returns true only when the flags exist and every entry is true. A null array or an empty
        /// area list gives false, because result keeps its initial value.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsAllFullDisposal()
        {
            bool result = false;
            if (mFullDisposal != null)
            {
                for (int i = 0; i < mDepreciationAreaStringList.Count; ++i)
                {
                    result = mFullDisposal[i];
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Converts an amount between two currencies at the given date using the asset accounting
        /// setup's conversion table. It returns the amount unchanged when the currencies are equal,
        /// when no table exists, or when the rate lookup fails. An inverse rate divides and a
        /// direct rate multiplies; for example, 100 at rate 2 gives 200 direct or 50 inverse,
        /// rounded for the target currency.
        /// </summary>
        decimal ValueExchange(decimal acquValue,
                                FrameworkWrapper.VCurrency fromCurrency,
                                FrameworkWrapper.VCurrency toCurrency,
                                BaseWrapper.VDate date)
        {
            decimal rVal;
            FrameworkWrapper.ConversionRate conRtId = null;
            if (toCurrency.IsEqual(fromCurrency) || !mStateHelper.GetAssetaccountingSetupShort().HasConversionTable)
            {
                return acquValue;
            }
            conRtId = null;
            try
            {
                conRtId = FrameworkWrapper.ExchangeRate.GetConversionRateStruct(mStateHelper.GetAssetaccountingSetupShort().ConversionTable, fromCurrency, toCurrency, date);
            }
            catch (BaseWrapper.VException e)
            {
                GeneralExceptionHandler(e);
                return acquValue;
            }

            if (conRtId.IsInverseRate())
            {
                using (BaseWrapper.VFixed field = new BaseWrapper.VFixed(conRtId.GetRate()))
                {
                    rVal = toCurrency.RoundAmount((acquValue / field).ToDecimal());
                }
            }
            else
            {
                using (BaseWrapper.VFixed field = new BaseWrapper.VFixed(conRtId.GetRate()))
                {
                    rVal = toCurrency.RoundAmount((acquValue * field).ToDecimal());
                }
            }

            return rVal;
        }

        /// <summary>
        /// Converts from the base currency to toCurrency at the document date through the
        /// three-argument overload.
        /// </summary>
        decimal ValueExchange(decimal acquValue,
                                FrameworkWrapper.VCurrency fromCurrency,
                                FrameworkWrapper.VCurrency toCurrency)
        {
            return ValueExchange(acquValue, toCurrency, mFrame.DocumentDateField.GetVDate());
        }

        /// <summary>
        /// Uses the helper's base currency as the source currency and passes it on to the full
        /// conversion.
        /// </summary>
        decimal ValueExchange(decimal acquValue,
                                FrameworkWrapper.VCurrency toCurrency,
                                BaseWrapper.VDate date)
        {
            FrameworkWrapper.VCurrency curr = null;

            curr = mStateHelper.GetBaseCurrency();
            decimal returnVal = ValueExchange(acquValue, curr, toCurrency, date);
            return returnVal;
        }

        /// <summary>
        /// Short form that converts from the base currency at the document date.
        /// </summary>
        decimal ValueExchange(decimal acquValue, FrameworkWrapper.VCurrency toCurrency)
        {
            return ValueExchange(acquValue, toCurrency, mFrame.DocumentDateField.GetVDate());
        }

        /// <summary>
        /// Reads the source asset's quantity unit and quantity into mQuantityUnit and mMaxQuantity,
        /// leaving both empty when there is no unit. The unit combo box is always disabled
        /// afterwards, so the unit comes only from the source asset.
        /// </summary>
        void GetQuantity()
        {
            BaseWrapper.VException fault = null;
            AssetAccountingWrapper.FixedAssetCommon comm = null;
            mQuantityUnit = null;
            mQuantity.op_Assign(0);
            mMaxQuantity.op_Assign(0);
            try
            {
                comm = mBo.FixedAssetData.FixedAssetCommona;
                if( comm.HasQuantityUnit )
                {
                    mQuantityUnit = new BasicCostingWrapper.QuantityUnit(comm.QuantityUnit);
                    decimal quant = comm.Quantity;
                    mMaxQuantity.op_Assign(quant);
                }
            }
            catch (BaseWrapper.VException e)
            {
                fault = e;
                GeneralExceptionHandler(fault);
            }
            mFrame.QuantityUnitComboBox.Enabled = false;
        }

        /// <summary>
        /// Selects the combo box entry for mQuantityUnit, falling back to index 0 when there is
        /// none or it cannot be found. It then applies the selection and shows mQuantity in the
        /// field.
        /// </summary>
        void ShowQuantity()
        {
            BaseWrapper.VException fault = null;
            if (mQuantityUnit != null)
            {
                try
                {
                    mFrame.QuantityUnitComboBox.SelectedIndex = mQuantityUnitStringList.GetIndex(mQuantityUnit);
                }
                catch (BaseWrapper.VException e)
                {
                    fault = e;
                    GeneralExceptionHandler(fault);
                    mFrame.QuantityUnitComboBox.SelectedIndex = 0;
                }
            }
            else
            {
                mFrame.QuantityUnitComboBox.SelectedIndex = 0;
            }
            // QuantityUnitComboBoxChange disposes the old unit and builds a new one from the
            // selected entry, so after a fallback to index 0 the unit is gone.
            QuantityUnitComboBoxChange();
            mFrame.QuantityNumberField.SetFixed(mQuantity);
        }

        /// <summary>
        /// Recomputes the value columns for every row, for example after a full-repost change or an
        /// amount change.
        /// </summary>
        void SetDepreciationAreas()
        {
            for (int i = 0; i < mDepreciationAreaStringList.Count; i++)
            {
                SetValues(i);
            }
        }

        /// <summary>
        /// Fills the computed columns for one grid row from the source asset's areas. Column 3 gets
        /// the acquisition value; with a full repost, column 4 is set to it as well; and column 5
        /// becomes column 3 minus column 4. For example, 1000 and 400 give 600, and a full repost
        /// gives 0. It also sets mMaxAmount to the balance-sheet area's acquisition value, or 0 if
        /// none exists.
        /// </summary>
        void SetValues(AssetAccountingWrapper.DepreciationAreaShort shrt, int row)
        {
            BaseWrapper.VException fault = null;
            AssetAccountingWrapper.DepreciationAreaShort dprc = null;
            BaseWrapper.VFixed tVFix = null;
            // mMaxAmount is reset before the loop, so a source with no balance-sheet area leaves
            // it at 0.
            mMaxAmount.op_Assign(0);
            System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetArea> areaList = null;
            try
            {
                areaList = mBo.FixedAssetData.FixedAssetAreasList;
                for (int i = 0; i < areaList.Count; ++i)
                {
                    decimal acqVal = areaList[i].AcqusitionValue;
                    AssetAccountingWrapper.FixedAssetGroupArea gArea = areaList[i].FixedAssetGroupArea;
                    dprc = mController.GetCachedArea(gArea.DepreciationAreaOid).DepreciationAreaShortObject;
                    // The balance-sheet check looks at every area, not just the one for this row,
                    // which is why it comes before the match test.
                    if (dprc.BelongsToBalanceSheet)
                    {
                        using (var field2 = new BaseWrapper.VFixed(acqVal))
                        {
                            mMaxAmount.op_Assign(field2);
                        }
                    }
                    if (dprc.IsEqual(shrt))
                    {
                        mFrame.DepreciationAreasGrid.SetCellValue(3, row, acqVal);
                        if (mFrame.FullRepostCheckBox.Checked)
                        {
                            mFrame.DepreciationAreasGrid.SetCellValue(4, row, acqVal);
                        }
                        using (BaseWrapper.VFixed field2 = new BaseWrapper.VFixed(mFrame.DepreciationAreasGrid.GetCellValueAsFixed(4, row)))
                        using (var field3 = new BaseWrapper.VFixed(mFrame.DepreciationAreasGrid.GetCellValueAsFixed(3, row)))
                        {
                            tVFix = new BaseWrapper.VFixed(field3 - field2);
                        }
                        mFrame.DepreciationAreasGrid.SetCellValue(5, row, tVFix);
                        // The remainder value is disposed once it has been written to the grid.
                        tVFix?.Dispose();
                    }
                    else { continue; }
                }
            }
            catch (BaseWrapper.VException e)
            {
                fault = e;
                GeneralExceptionHandler(fault);
            }
            VarCom10.NetHelpers.delVec(ref areaList);
        }

        /// <summary>
        /// Looks up the area object for the row and fills the row through the main overload.
        /// </summary>
        void SetValues(int row)
        {
            SetValues(mDepreciationAreaStringList.GetObject(ref row).DepreciationAreaShortObject, row);
        }

        /// <summary>
        /// Returns the status of the asset's first balance-sheet area. With no such area, or when
        /// reading the areas fails after the error is handled, it throws an InternalException, so
        /// callers always get a real status or an exception.
        /// </summary>
        private AssetAccountingWrapper.StatusEnum GetStatusEnum(AssetAccountingWrapper.FixedAsset mFa)
        {
            System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetArea> areasList = null;
            AssetAccountingWrapper.FixedAssetGroupArea gArea = null;
            BaseWrapper.VException transException = null;
            AssetAccountingWrapper.DepreciationAreaShort dprc = null;

            try
            {
                areasList = mFa.FixedAssetData.FixedAssetAreasList;
                for (int i = 0; i < areasList.Count; ++i)
                {
                    gArea = areasList[i].FixedAssetGroupArea;
                    dprc = mController.GetCachedArea(gArea.DepreciationAreaOid).DepreciationAreaShortObject;
                    if (dprc.BelongsToBalanceSheet)
                    {
                        VarCom10.NetHelpers.delVec(ref areasList);
                        return gArea.Status;
                    }
                }
            }
            catch (BaseWrapper.VException e)
            {
                transException = e;
                GeneralExceptionHandler(transException);
            }
            VarCom10.NetHelpers.delVec(ref areasList);
            throw new BaseWrapper.InternalException("GetStatusEnum: Fixed Asset has no Area that belongs to Balance sheet!");
        }

        /// <summary>
        /// Tells whether an asset with the source status may be reposted to one with the target
        /// status. For example, INVESTMENT to INDIVIDUAL gives false and INDIVIDUAL to INVESTMENT
        /// gives true. ACTIVE blocks only the targets INVENTORY, PART and PART_OF_GROUP. A source
        /// status listed in no case gives true.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool CheckFromToStatus(AssetAccountingWrapper.StatusEnum fromStatus,
                                AssetAccountingWrapper.StatusEnum toStatus)
        {
            bool relt = true;
            switch (fromStatus)
            {
                case AssetAccountingWrapper.StatusEnum.SE_INVESTMENT:
                case AssetAccountingWrapper.StatusEnum.SE_GROUP:
                    switch (toStatus)
                    {
                        case AssetAccountingWrapper.StatusEnum.SE_INVESTMENT:
                        case AssetAccountingWrapper.StatusEnum.SE_GROUP:
                        case AssetAccountingWrapper.StatusEnum.SE_NONEXISTENT:
                            break;

                        default:
                            relt = false;
                            break;
                    }
                    break;

                case AssetAccountingWrapper.StatusEnum.SE_INVENTORY_EQUIPMENT_GROUP:
                case AssetAccountingWrapper.StatusEnum.SE_NONEXISTENT:
                    switch (toStatus)
                    {
                        case AssetAccountingWrapper.StatusEnum.SE_INVESTMENT:
                        case AssetAccountingWrapper.StatusEnum.SE_INVENTORY_EQUIPMENT_GROUP:
                        case AssetAccountingWrapper.StatusEnum.SE_GROUP:
                        case AssetAccountingWrapper.StatusEnum.SE_NONEXISTENT:
                        case AssetAccountingWrapper.StatusEnum.SE_INDIVIDUAL:
                            break;

                        default:
                            relt = false;
                            break;
                    }
                    break;

                case AssetAccountingWrapper.StatusEnum.ACTIVE:
                    switch (toStatus)
                    {
                        case AssetAccountingWrapper.StatusEnum.SE_INVENTORY:
                        case AssetAccountingWrapper.StatusEnum.SE_PART:
                        case AssetAccountingWrapper.StatusEnum.SE_PART_OF_GROUP:
                            relt = false;
                            break;
                    }
                    break;

                case AssetAccountingWrapper.StatusEnum.SE_INVENTORY:
                case AssetAccountingWrapper.StatusEnum.SE_PART:
                    switch (toStatus)
                    {
                        case AssetAccountingWrapper.StatusEnum.SE_INVENTORY:
                        case AssetAccountingWrapper.StatusEnum.SE_PART:
                            break;

                        default:
                            relt = false;
                            break;
                    }
                    break;

                case AssetAccountingWrapper.StatusEnum.SE_INDIVIDUAL:
                    switch (toStatus)
                    {
                        case AssetAccountingWrapper.StatusEnum.SE_INVESTMENT:
                        case AssetAccountingWrapper.StatusEnum.SE_INVENTORY_EQUIPMENT_GROUP:
                        case AssetAccountingWrapper.StatusEnum.SE_GROUP:
                        case AssetAccountingWrapper.StatusEnum.SE_INDIVIDUAL:
                            break;

                        default:
                            relt = false;
                            break;
                    }
                    break;

                case AssetAccountingWrapper.StatusEnum.SE_PART_OF_GROUP:
                    switch (toStatus)
                    {
                        case AssetAccountingWrapper.StatusEnum.SE_PART_OF_GROUP:
                            break;

                        default:
                            relt = false;
                            break;
                    }
                    break;
            }
            return relt;
        }

        /// <summary>
        /// Enables the input controls only once a target asset code is present. With a target, the
        /// grid is enabled unless every area is fully disposed. The full-repost and unit handlers
        /// then rerun to set the quantity field, the transfer checkbox and column 4 to match.
        /// </summary>
        void SetEnabled()
        {
            if (!ToFixedAssetSelected())
            {
                mFrame.DocumentDateField.Enabled = false;
                mFrame.ReferenceNumberEdit.Enabled = false;
                mFrame.ProcessingDateField.Enabled = false;
                mFrame.PostingTextEdit.Enabled = false;
                mFrame.FullRepostCheckBox.Enabled = false;
                mFrame.QuantityNumberField.Enabled = false;
                mFrame.TransferQuantityCheckBox.Enabled = false;
                mFrame.DepreciationAreasGrid.Enabled = false;
            }
            else
            {
                mFrame.DocumentDateField.Enabled = true;
                mFrame.ReferenceNumberEdit.Enabled = true;
                mFrame.ProcessingDateField.Enabled = true;
                mFrame.PostingTextEdit.Enabled = true;
                mFrame.FullRepostCheckBox.Enabled = true;
                byte gridEna;
                if (!IsAllFullDisposal())
                {
                    gridEna = 1;
                }
                else
                {
                    gridEna = 0;
                }
                mFrame.DepreciationAreasGrid.Enabled = gridEna != 0;
                // This call has side effects: when the full-repost box is checked, the quantity is
                // reset to minus the source quantity on every SetEnabled call.
                FullRepostCheckBoxClick();
                QuantityUnitComboBoxChange();
            }
            mFrame.DepreciationAreasGrid.Refresh();
        }

        /// <summary>
        /// The target counts as selected when the code field holds any non-blank text, even before
        /// SearchFixedAsset has loaded an asset.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool ToFixedAssetSelected()
        {
            if (String.IsNullOrEmpty(mFrame.ToCodeEditPanel.Text.Trim()))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Only warns when the date is outside the panel's financial year and never changes it; it
        /// does nothing while the controller is in an update.
        /// </summary>
        void CheckDateForCorrectFY(VarCom10.TVDateField field)
        {
            if (!mDocumentController.IsInUpdate())
            {
                if (!mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear().
                    IsValidForDate((System.DateTime)field.GetDate()))
                {
                    VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[37]);
                }
            }
        }

        /// <summary>
        /// Prevents transferring a quantity to a target with a different unit. It acts only when a
        /// target is loaded and the quantity is non-zero. When the target has a unit that differs
        /// from the source's, it shows a message and unchecks the transfer box. A target without a
        /// unit passes.
        /// </summary>
        void CheckQuantityUnits()
        {
            int fvIndex1 = 0;
            AssetAccountingWrapper.FixedAssetCommon comGroup;
            AssetAccountingWrapper.FixedAssetCommon comFA;
            comGroup = null;
            comFA = null;
            if (mFixedAsset != null)
            {
                if (mFrame.QuantityNumberField.GetDecimal() != fvIndex1)
                {
                    comGroup = mBo.FixedAssetData.FixedAssetCommona;
                    comFA = mFixedAsset.FixedAssetData.FixedAssetCommona;

                    if (comFA.HasQuantityUnit)
                    {
                        if (!comGroup.QuantityUnit.IsEqual(comFA.QuantityUnit))
                        {
                            VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[26]);
                            mFrame.TransferQuantityCheckBox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used to decide which rows receive the converted amount when row 0 is edited. It gives
        /// false whenever either flag array is not yet set.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsAreaActive(int row)
        {
            int fvIndex = 0;
            if (mFullDisposal == null || mPeriodClosed == null)
            {
                return false;
            }
            if (mFullDisposal[row] && !mPeriodClosed[row])
            {
                fvIndex = 0;
            }
            else
            {
                fvIndex = 1;
            }
            return fvIndex != 0;
        }

        /// <summary>
        /// Releases the owned members first and then the base class, and frees the three VFixed
        /// fields last. Each step is nested in a finally block, so a failure in an earlier step
        /// does not skip the later ones.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposed)
        {
            if (disposed)
            {
                try
                {
                    ReleaseMembers();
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
                            mMaxAmount.Dispose();
                        }
                        finally
                        {
                            try
                            {
                                mQuantity.Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    mMaxQuantity.Dispose();
                                }
                                finally
                                {
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Disposes the wrapper objects this state created or took over and drops the per-area
        /// arrays and the transaction list. The VFixed fields are excluded; Dispose frees them
        /// separately afterwards.
        /// </summary>
        void ReleaseMembers()
        {
            mQuantityUnitStringList?.Dispose();
            mStatusEnumStringList?.Dispose();
            mQuantityUnit?.Dispose();
            mFixedAsset?.Dispose();
            mFullDisposal = null;
            mPeriodClosed = null;
            VarCom10.NetHelpers.delVec(ref mTransactions);
        }
    }
}
