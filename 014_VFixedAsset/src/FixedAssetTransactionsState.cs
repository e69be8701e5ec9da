/*
 * Lists the transactions of one fixed asset in a grid, filtered by depreciation area, by financial
 * year periods or a processing-date range, and by sort order. From the list the user can cancel
 * selected transactions or tick rows for a multi-transfer. The asset comes either from a data
 * source given at construction, in which case the code field is locked, or from a search dialog
 * driven by the code field. GetCallback turns the frame's controls into a filter and fetches the
 * rows, and FillData writes the row at mPos into the grid. Company changes rebuild the area and
 * year lists, and the tickable rows (mSelectables) and tick count (mMultiTransferCount) are always
 * reset together.
 */
namespace VFixedAsset
{
    using System;
    using System.Collections.Generic;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Drawing;
    using System.Windows.Forms;
    using VarCom10;
    using VWE.Framework.Base.Classes;
    using BaseWrapper;
    using AssetAccountingWrapper;
	using VAssetAccountingStringLists;
	using VAssetaccountingSetup;

    public partial class FixedAssetTransactionsState : NewCallbackListState<FixedAssetTransaction, FixedAssetTransactionCallback, EmptyData>
	{
        /// <summary>
        /// Frame whose controls are read to build the filter and written for display; it also
        /// supplies mGrid and the translator.
        /// </summary>
        private TVFixedAssetTransactionsFrame mFrame;
		/// <summary>
		/// Controller used for cached calculation methods and for the GetType checks that decide
		/// which actions and company selection are available.
		/// </summary>
		private FixedAssetBaseController mController;
        /// <summary>
        /// Set from outside through SetFixedAssetListState; Cancellation switches back to this
        /// state when a cancelled transaction carried a new asset group.
        /// </summary>
        private FixedAssetListState mFixedAssetListState;
		/// <summary>
		/// Search dialog used by SearchFixedAsset; when there is no data source, Initialize reads
		/// its last selection again to refetch the asset.
		/// </summary>
		private VAssetAccountingDialogs.TVFASelectFixedAssetForm mTVFASelectFixedAssetForm;
		/// <summary>
		/// Holds the current company and a working date; IsRowCancelable and
		/// FinancialYearComboBoxChange set that date before asking for open areas or the financial
		/// year.
		/// </summary>
		private VAssetaccountingStateHelper mStateHelper;
        /// <summary>
        /// Items behind the depreciation area combo box, rebuilt for each company by CheckCompany;
        /// the combo's SelectedIndex is used directly as an index into this list.
        /// </summary>
        private DepreciationAreaStringList mDepreciationAreaStringList;
        private FAFinancialYearStringList mFinancialYearStringList;
        /// <summary>
        /// Periods of the chosen financial year, shared by the From and To period combo boxes; it
        /// stays null until a year other than index 0 is picked.
        /// </summary>
        private FAFinancialYearPeriodStringList mFinancialYearPeriodStringList;
        private TransactionEnumStringList mTransactionEnumStringList;
        private SortEnumStringList mSortEnumStringList;
        /// <summary>
        /// When non-null, the asset is taken from this source's selected item and reloaded through
        /// it; the two-argument constructor leaves it null.
        /// </summary>
        private DataSource<FixedAsset, FATransactionFromAccounting> mDataSource;
        /// <summary>
        /// Translatable messages whose positions are fixed by Init: 0 and 1 confirm cancellation, 2
        /// reports a from/to conflict, 4 asks the user to cancel matching transfers.
        /// </summary>
        private TTntStringList mMessages;
        /// <summary>
        /// Asset whose transactions are listed; its ObjectID goes into every filter built by
        /// GetFilterData.
        /// </summary>
        private FixedAsset mFixedAsset;
        /// <summary>
        /// True once an asset has been chosen; CheckDepreciations, cancellation, archive jumps and
        /// the New action all require it.
        /// </summary>
        private Boolean mFixedAssetSet;
        /// <summary>
        /// Copied by CheckDepreciations from the asset's entry for the selected area; while true,
        /// only FullGoneOf transactions can be cancelled.
        /// </summary>
        private Boolean mIsFullDisposed;
        /// <summary>
        /// Also set by CheckDepreciations; rows are tested for tickability in FillData only while
        /// this is true.
        /// </summary>
        private Boolean mIsUnderConstruction;
        /// <summary>
        /// While true, Exit keeps the ticks and count; NextState sets it only around the switch to
        /// the edit state.
        /// </summary>
        private Boolean skipMultiTransferReset;
        /// <summary>
        /// Number of ticked check cells; every tick or untick changes it by one so it matches the
        /// grid, and the multi-transfer action needs more than one.
        /// </summary>
        private Int32 mMultiTransferCount;
        /// <summary>
        /// Row indices whose check cell may be ticked, filled row by row by CheckSelectability
        /// during FillData and emptied by ResetMultiTransfer.
        /// </summary>
        private List<Int32> mSelectables;
        /// <summary>
        /// Stops the running callback and detaches the frame from this state first, then disposes
        /// each owned object that exists. Members that are null, or that are not IDisposable where
        /// the code casts, are skipped. Called only from Dispose(true).
        /// </summary>
        private void ic()
        {
            StopCallback();
            mFrame.SetState(null);

            IDisposable lSelectables = mSelectables as IDisposable;
            if (lSelectables != null)
            {
                lSelectables.Dispose();
            }

            if (mTVFASelectFixedAssetForm != null)
            {
                mTVFASelectFixedAssetForm.Dispose();
            }

            if (mStateHelper != null)
            {
                mStateHelper.Dispose();
            }

            IDisposable lMessages = mMessages as IDisposable;
            if (lMessages != null)
            {
                lMessages.Dispose();
            }

            if (mDepreciationAreaStringList != null)
            {
                mDepreciationAreaStringList.Dispose();
            }

            if (mFinancialYearStringList != null)
            {
                mFinancialYearStringList.Dispose();
            }

            if (mFinancialYearPeriodStringList != null)
            {
                mFinancialYearPeriodStringList.Dispose();
            }

            if (mTransactionEnumStringList != null)
            {
                mTransactionEnumStringList.Dispose();
            }

            if (mSortEnumStringList != null)
            {
                mSortEnumStringList.Dispose();
            }

            IDisposable lFixedAsset = mFixedAsset as IDisposable;
            if (lFixedAsset != null)
            {
                lFixedAsset.Dispose();
            }
        }

        /// <summary>
        /// Without a data source the asset is chosen through the code field and the search dialog.
        /// </summary>
        public FixedAssetTransactionsState(TVFixedAssetTransactionsFrame frame, FixedAssetBaseController controller)
            : this(frame, controller, null)
        {
        }

        /// <summary>
        /// An empty FixedAsset is created so that Initialize always has something to compare the
        /// data source's item with. mGrid must be assigned before Init, because Init hides grid
        /// columns and sets up the check column.
        /// </summary>
        public FixedAssetTransactionsState(TVFixedAssetTransactionsFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> dataSource)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mGrid = frame.Grid;
            mFixedAsset = new FixedAsset();
            Init();
        }

        public override TVTranslator GetTranslator()
        {
            TVTranslator lTVTranslator = mFrame.ListTranslator;

            return lTVTranslator;
        }

        public override String GetId()
        {
            String lString = STATE_ID;

            return lString;
        }

        /// <summary>
        /// CheckDepreciations runs first, so that mIsFullDisposed and mIsUnderConstruction match
        /// the currently selected area before any row is filled. The sort enum is looked up from
        /// the sort combo's index; the final 0 is passed as it stands.
        /// </summary>
        public override FixedAssetTransactionCallback GetCallback()
        {
            FixedAssetTransactionCallback lCallback;
            FixedAssetTransactionFilter lFilter = null;
            this.CheckDepreciations();
            lFilter = this.GetFilterData();
            lCallback = FixedAssetTransaction.GetFixedAssetTransactions(lFilter, this.mSortEnumStringList.GetEnum(mFrame.SortComboBox.SelectedIndex), 0);

            return lCallback;
        }

        /// <summary>
        /// Writes the transaction at mPos into grid columns 0 to 25. Column 1 shows the financial
        /// year code only on the first row and on each row whose year differs from the row above.
        /// Hidden column 25 gets 1 on such a change after the first row and 0 otherwise. Example:
        /// years coded A, A, B give column 1 values A, empty, B and column 25 values 0, 0, 1.
        /// </summary>
        public override void FillData()
		{
			Int32 lCounter;
			FixedAssetTransaction lCurrentFixedAssetTransaction = null;
            CalculationMethod lCalculationMethod = null;

            // A state that is not valid writes nothing.
            if (!IsValid())
            {
                return;
            }
			
			using (Guard lGuard = new Guard(mDocumentController))
			{
                lCurrentFixedAssetTransaction = this.GetSelected();

                mFrame.ShortNameEdit.Text = mFixedAsset.FixedAssetShort.LocalizedShortName;

                // Every fill starts the row's tick cleared, which is why Reload and CheckCompany
                // reset mMultiTransferCount and mSelectables at the same time.
                this.mGrid.SetCellValue(0, mPos, false);

                // Rows are tested for tickability only when the asset is under construction and
                // the feature is enabled; otherwise the row never enters mSelectables, and
                // GridCanEditCell and GridClickCell refuse to tick it.
                if (mIsUnderConstruction && IsMultiTransferFeatureEnabled())
                {
                    CheckSelectability(this.mPos);
                }

                lCounter = 0;
            
                // The year comparison reads the previous entry of mBos, so the grouping follows
                // the order in which the callback delivered the rows.
                if (this.mPos == 0 || (this.mPos > 0 && this.mBos[mPos].FinancialYear.Code != this.mBos[mPos - 1].FinancialYear.Code))
			    {
                    this.mGrid.SetCellValue(1, mPos, lCurrentFixedAssetTransaction.FinancialYear.Code);

				    if (this.mPos > 0)
				    {
					    lCounter = 1;
				    }
			    }

                this.mGrid.SetCellValue(25, mPos, lCounter);

                DateTime lProcessingDate = lCurrentFixedAssetTransaction.ProcessingDate;
                this.mGrid.SetCellValue(2, mPos, lProcessingDate);

                DateTime lDocumentDate = lCurrentFixedAssetTransaction.DocumentDate;
                this.mGrid.SetCellValue(3, mPos, lDocumentDate);

                this.mGrid.SetCellValue(4, mPos, lCurrentFixedAssetTransaction.ReferenceNumber);
                this.mGrid.SetCellValue(5, mPos, this.mTransactionEnumStringList.GetString(this.GetSelected().TransactionType));
                this.mGrid.SetCellValue(6, mPos, lCurrentFixedAssetTransaction.TransactionNumber);

                this.mGrid.SetCellValue(7, mPos, lCurrentFixedAssetTransaction.PostingText);
                this.mGrid.SetCellValue(8, mPos, lCurrentFixedAssetTransaction.SummarizedPostingText);

                Decimal lAmount = lCurrentFixedAssetTransaction.Amount;
                this.mGrid.SetCellValue(9, mPos, lAmount);

                // The quantity cell is left unwritten when the transaction has no quantity unit or
                // its quantity is zero.
                if (this.GetSelected().HasQuantityUnit)
                {
                    Decimal lZero = 0;
                
                    if (lCurrentFixedAssetTransaction.Quantity != lZero)
                    {
                        Decimal lQuantity = lCurrentFixedAssetTransaction.Quantity;
                        this.mGrid.SetCellValue(10, mPos, lQuantity);
                    }
                }

                Decimal lAccumulatedAcquisitionAmount = lCurrentFixedAssetTransaction.AccumulatedAcquisitionAmount;
                this.mGrid.SetCellValue(11, mPos, lAccumulatedAcquisitionAmount);

                Decimal lAccumulatedDepreciationAmount = lCurrentFixedAssetTransaction.AccumulatedDepreciationAmount;
                this.mGrid.SetCellValue(12, mPos, lAccumulatedDepreciationAmount);

                Decimal lAccumulatedSpecDepreciationAmount = lCurrentFixedAssetTransaction.AccumulatedSpecDepreciationAmount;
                this.mGrid.SetCellValue(13, mPos, lAccumulatedSpecDepreciationAmount);
            
                Decimal lAccumulatedInterest = lCurrentFixedAssetTransaction.AccumulatedInterest;
                this.mGrid.SetCellValue(14, mPos, lAccumulatedInterest);

                Decimal lAccumulatedGrant = lCurrentFixedAssetTransaction.AccumulatedGrant;
                this.mGrid.SetCellValue(15, mPos, lAccumulatedGrant);

                Decimal lNetBookValue = lCurrentFixedAssetTransaction.NetBookValue;
                this.mGrid.SetCellValue(16, mPos, lNetBookValue);

                this.mGrid.SetCellValue(17, mPos, lCurrentFixedAssetTransaction.IsBooked);
                this.mGrid.SetCellValue(18, mPos, lCurrentFixedAssetTransaction.IsCanceled);
                this.mGrid.SetCellValue(19, mPos, lCurrentFixedAssetTransaction.IsCancellation);

                this.mGrid.SetCellValue(20, mPos, lCurrentFixedAssetTransaction.Note, true);

                this.mGrid.SetCellValue(21, mPos, lCurrentFixedAssetTransaction.SequenceNumber);
                this.mGrid.SetCellValue(22, mPos, lCurrentFixedAssetTransaction.OrderNumber);

                // Method code and part-disposal percent are shown only for transactions that have
                // a depreciation method; the method is taken from the controller's cache by the
                // short's ObjectID.
                if (lCurrentFixedAssetTransaction.HasDepreciationMethod)
			    {
				    lCalculationMethod = mController.GetCachedMethod(lCurrentFixedAssetTransaction.DepreciationMethodShort.ObjectID);

                    this.mGrid.SetCellValue(23, mPos, lCalculationMethod.CalculationMethodShortObject.Code);
                
                    Decimal lPartDisposalPercent = lCurrentFixedAssetTransaction.PartDisposalPercent;
                    this.mGrid.SetCellValue(24, mPos, lPartDisposalPercent);
			    }
			}
		}

        public override void RetrieveData()
        {
        }

        /// <summary>
        /// Clears the tick state when leaving this state, except during the switch to the edit
        /// state, so ticks survive the trip to the detail editor.
        /// </summary>
        public override void Exit()
		{
            if (this.skipMultiTransferReset)
            {
                return;
            }

            this.ResetMultiTransfer();
		}

        /// <summary>
        /// Attaches frame and grid to this state, then validates the company, which also rebuilds
        /// the area and year lists and resets multi-transfer. After that the asset is loaded from
        /// the data source or from the last search. Any VException leaves a newly constructed
        /// CompanyShort in the helper, disables the input controls and is reported.
        /// </summary>
        public override void Initialize()
        {
            String lString = null;
            VException lExcept = null;
            FixedAssetShort lFixedAssetShort = null;

            mFrame.SetState(this);
            mGrid.SetState(this);

            try
            {
                this.CheckCompany();

                if (mDataSource != null)
                {
                    mFrame.CodeEditPanel.Enabled = false;

                    // The selected item is reloaded before the comparison, so the comparison sees
                    // current data; mFixedAsset is replaced and the state marked not loaded only
                    // when the item differs.
                    mDataSource.GetSelected().Reload();
                    if (!mFixedAsset.IsEqual(mDataSource.GetSelected()))
                    {
                        mFixedAsset = new FixedAsset(mDataSource.GetSelected());
                        this.mFixedAssetSet = true;

                        SetLoaded(false);
                    }

                    mFrame.CodeEditPanel.Text = mDataSource.GetSelected().Code;
                    mFrame.ShortNameEdit.Text = mFixedAsset.LocalizedShortName;
                    lString = this.mStateHelper.GetCompanyShort().ShortName;

                    // Export heading: company short name, asset code and asset name, each pair
                    // separated by six spaces.
                    lString = lString + "      " + mFrame.CodeEditPanel.Text + "      " + mFrame.ShortNameEdit.Text;
                    this.mGrid.AdditionalExcelInfo = lString;

                    this.InitMultiTransferFeature();

                    this.Load();
                }
                else
                {
                    // Only an asset chosen earlier is refetched, by the ObjectID of the dialog's
                    // last selection, so the asset's data is read again on each entry.
                    if (this.mFixedAssetSet)
                    {
                        lFixedAssetShort = mTVFASelectFixedAssetForm.GetSelectedFixedAssetShort();

                        this.mFixedAsset = FixedAsset.GetFixedAsset(lFixedAssetShort.ObjectID);
                        mFrame.CodeEditPanel.Text = this.mFixedAsset.FixedAssetShort.Code;

                        this.Load();
                    }

                    // Input controls are enabled only on this path; with a data source the code
                    // panel stays disabled.
                    this.SetEnabled(true);
                    this.mFrame.CodeEditPanel.Focus();
                }

                mDocumentController.UpdateActions();
            }
            catch (VException lExcept2)
            {
                lExcept = lExcept2;

                CompanyShort lCompanyShort = new CompanyShort();

                this.mStateHelper.SetCompanyShort(lCompanyShort);
                this.SetEnabled(false);
                this.GeneralExceptionHandler(lExcept);
            }
        }

        /// <summary>
        /// Does nothing when the target state is not enabled. Otherwise the callback is stopped
        /// before the switch.
        /// </summary>
        public override void NextState(Int32 stateId)
		{
            VState lTheState = null;

            if (!IsStateEnabled(stateId))
            {
                return;
            }
			
			StopCallback();
			
			lTheState = GetState(stateId);

            // The target is identified by its id string; only the edit state keeps the
            // multi-transfer selection across the switch.
            if (lTheState.GetId() == "FixedAssetTransactionsEditState")
            {
                skipMultiTransferReset = true;
            }

			mDocumentController.SetState(lTheState);

            // Cleared right after the switch, so any later exit resets the selection again.
            skipMultiTransferReset = false;
		}
		
		/// <summary>
		/// The sub-asset state is allowed only with a data source whose selected asset is a main
		/// asset, and only when the base also allows it. Without a data source, or for other
		/// states, the base decides.
		/// </summary>
		public override Boolean IsStateEnabled(Int32 stateId)
		{
			Boolean lIsStateEnabled;
            Boolean lReturnValue = base.IsStateEnabled(stateId);

            if(mDataSource != null && stateId == StateNavigation.SUBASSET_STATE)
			{
				if (mDataSource.GetSelected().FixedAssetShort.FixedAssetShortData.MainSubAsset == MainSubEnum.MAIN_ASSET && lReturnValue == true)
				{
					lIsStateEnabled = true;
				}
				else
				{
					lIsStateEnabled = false;
				}
			}
			else
			{
				lIsStateEnabled = lReturnValue;
			}
			
			return lIsStateEnabled;
		}

        /// <summary>
        /// Transactions cannot be deleted from this list; removal goes through Cancellation.
        /// </summary>
        public override Boolean IsDeleteable()
		{
            Boolean lRet = false;

            return lRet;
        }

        public override Boolean IsPrintable()
		{
            Boolean lRet = false;

            return lRet;
        }

        /// <summary>
        /// The three multi-transfer actions are enabled purely from mMultiTransferCount and
        /// mSelectables.
        /// </summary>
        public override void UpdateActions()
        {
			mFrame.MultiTransferAction.Enabled = this.CanEnableMultiTransferAction();
            mFrame.SelectAllAction.Enabled = this.CanEnableSelectAllAction();
            mFrame.UnSelectAllAction.Enabled = this.CanEnableUnSelectAllAction();
        }

        /// <summary>
        /// Only existing transactions are written back to mFixedAsset. The state is then marked not
        /// loaded, and the data source's item is forced to reload so that it reflects the write.
        /// </summary>
        public override void SaveImpl()
        {
            if (!this.GetSelected().IsNew())
            {
                this.GetSelected().SetFixedAssetTransaction(this.mFixedAsset);
                this.SetLoaded(false);

                if (mDataSource != null)
                {
                    mDataSource.GetSelected().ForceReload();
                }
            }
        }

        /// <summary>
        /// The tick state is reset before the base reload, so the counting starts at zero when the
        /// rows are filled again.
        /// </summary>
        public override void Reload()
        {
            this.ResetMultiTransfer();
            base.Reload();
        }

        /// <summary>
        /// After loading, no row is current or selected. Because IsRowCancelable and
        /// IsJumpToArchiveEnabled return false without a current cell, those actions stay off until
        /// the user picks a row.
        /// </summary>
        public override void Finished()
        {
            base.Finished();
            this.mGrid.ClearSelection();
            this.mGrid.CurrentCell = null;
            this.mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Company selection is offered only when the controller's GetType returns 2.
        /// </summary>
        public override Boolean IsCompanySelectable()
        {
            Boolean lReturnValue = this.mController.GetType() == 2;

            return lReturnValue;
        }

        /// <summary>
        /// Initializes again for the new company, then empties the asset fields, the chosen-asset
        /// flag and the rows, so the user must pick an asset valid for that company.
        /// </summary>
        public override void CompanySelectionChanged(Int32 dummy)
        {
            this.Initialize();
            mFrame.CodeEditPanel.Text = "";
            mFrame.ShortNameEdit.Text = "";
            this.mFixedAssetSet = false;
            this.ClearBos();
            this.mDocumentController.UpdateActions();
        }

        /// <summary>
        /// When the base accepts the current company, that company is stored in the helper and
        /// multi-transfer is reset and set up again. The area list is rebuilt with the
        /// balance-sheet area preselected, and the year list is rebuilt with index 0 (date-range
        /// mode). The VException for an empty area list is thrown only after both combo boxes have
        /// been bound.
        /// </summary>
        public override Boolean CheckCompany()
        {
            CompanyShort lCompanyShort = null;
			Boolean lReturnValue = base.CheckCompany();

            if (lReturnValue)
            {
                lCompanyShort = mDocumentController.GetCurrentCompany();

                this.mStateHelper.SetCompanyShort(lCompanyShort);

                this.ResetMultiTransfer();
                this.InitMultiTransferFeature();

                // The previous company's list is disposed before it is replaced.
                if (this.mDepreciationAreaStringList != null)
                {
                    this.mDepreciationAreaStringList.Dispose();
                    this.mDepreciationAreaStringList = null;
                }

                this.mDepreciationAreaStringList = new DepreciationAreaStringList(lCompanyShort, false, true);
                this.mFrame.DepreciationAreasComboBox.VItems = this.mDepreciationAreaStringList;
                
                try
                {
                    // If looking up the balance-sheet area throws, the first area is selected
                    // instead; either way the change handler runs to clear the rows and show the
                    // currency.
                    this.mFrame.DepreciationAreasComboBox.SelectedIndex = this.mDepreciationAreaStringList.GetIndex(this.mDepreciationAreaStringList.GetAreaBalanceSheet());
                    this.DepreciationAreasComboBoxChange();
                }
                catch (VException)
                {
                    this.mFrame.DepreciationAreasComboBox.SelectedIndex = 0;
                    this.DepreciationAreasComboBoxChange();
                }

                if (this.mFinancialYearStringList != null)
                {
                    this.mFinancialYearStringList.Dispose();
                    this.mFinancialYearStringList = null;
                }

                this.mFinancialYearStringList = new FAFinancialYearStringList(lCompanyShort, true);
                this.mFrame.FinancialYearComboBox.VItems = this.mFinancialYearStringList;
                // Index 0 puts FinancialYearComboBoxChange into date-range mode, so after a
                // company change the filter works on processing dates rather than periods.
                this.mFrame.FinancialYearComboBox.SelectedIndex = 0;
                this.FinancialYearComboBoxChange();
                
                if (this.mDepreciationAreaStringList.Count == 0)
                {
                    VExceptionMgr.ThrowException("DepreciationArea",
											     10003);
                }
            }

            return lReturnValue;
        }
        
        /// <summary>
        /// No cell is edited through this hook; ticking the check column is handled by
        /// GridCanEditCell and GridClickCell.
        /// </summary>
        public override Boolean GridIsCellEditable(Int32 col, Int32 row)
		{
			Boolean lReturnValue = false;
	
			return lReturnValue;
		}

        /// <summary>
        /// The sort combo holds plain strings, so after a language switch its items are rebuilt
        /// from the translated enum list and the previous index is restored, which keeps the chosen
        /// sort.
        /// </summary>
        public override void TranslationStarted()
        {
            Int32 lSort = mFrame.SortComboBox.SelectedIndex;

            this.mFrame.SortComboBox.Items.Clear();
            this.mFrame.SortComboBox.Items.AddRange(this.mSortEnumStringList.Strings.ToArray());

            mFrame.SortComboBox.SelectedIndex = lSort;
        }

        /// <summary>
        /// Greys columns 2 to 10 of rows that are cancelled or are cancellations, and greys the
        /// check column of any row that cannot be ticked. Example: column 5 of a cancelled row is
        /// greyed, while column 11 of the same row and column 1 are left alone.
        /// </summary>
        public void GridCellColor(
			Int32 col,
			Int32 row,
			DataGridViewElementStates aState,
			ref Pen aBrush,
			ref Font aFont)
		{
            Color lColor;

			// Guards against painting before rows exist or for rows outside the grid.
			if (this.mBos == null || this.mBos.Count == 0)
			{
				return;
			}

			if (!mFrame.Grid.IsRowIndexValid(row))
			{
				return;
			}

            if (col <= 10 && col > 1)
            {
                if (this.mBos[row].IsCancellation || this.mBos[row].IsCanceled)
                {
                    lColor = SystemColors.ButtonFace;
                    aBrush.Color = lColor;
                }
            }

            if (col == 0 && !mSelectables.Contains(row))
            {
                lColor = SystemColors.ButtonFace;
                aBrush.Color = lColor;
            }
        }

        /// <summary>
        /// A click on column 0 flips the tick only for rows in mSelectables and moves
        /// mMultiTransferCount by one in the same direction. Clicks elsewhere change nothing, but
        /// the actions are refreshed every time. Example: ticking two tickable rows gives a count
        /// of 2, which enables the multi-transfer action.
        /// </summary>
        public void GridClickCell(Int32 col, Int32 row)
        {
            Boolean lIsChecked;

            if (col == 0 && IsMultiTransferFeatureEnabled())
            {
                // The new value is the opposite of what the cell holds now.
                lIsChecked = !this.mGrid.GetCellValueAsBool(0, row);

                if (lIsChecked)
                {
                    if (this.mSelectables.Contains(row))
                    {
                        this.mGrid.SetCellValue(0, row, lIsChecked);
                        this.mMultiTransferCount++;
                    }
                }
                else
                {
                    if (this.mSelectables.Contains(row))
                    {
                        this.mGrid.SetCellValue(0, row, lIsChecked);
                        this.mMultiTransferCount--;
                    }
                }
            }
            
            this.mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Only column 0 is decided here, and only tickable rows may be edited there; other columns
        /// keep the value the caller passed in.
        /// </summary>
        public void GridCanEditCell(Int32 col, Int32 row, ref Boolean CanEdit)
		{
            if (this.mBos == null || this.mBos.Count == 0 || !this.mGrid.IsRowIndexValid(row) || !this.mGrid.IsColumnIndexValid(col))
            {
                return;
            }

            if (col == 0)
            {
                CanEdit = this.mSelectables.Contains(row);
            }
        }

        /// <summary>
        /// Adds the row to mSelectables when the transaction is an AP invoice, an AP invoice
        /// reduction or an AP part payment, is neither cancelled nor a cancellation, and every
        /// listed depreciation area is open for its processing date. If the area list is null or
        /// empty, only the type and cancel checks apply.
        /// </summary>
        public void CheckSelectability(Int32 row)
        {
            Boolean lCheck = true;
            FixedAssetTransaction lTransaction = this.mBos[row];

            switch (lTransaction.TransactionType)
            {
                case TransactionEnum.AP_INVOICE:
                case TransactionEnum.AP_INVOICEREDUCTION:
                case TransactionEnum.AP_PARTPMT:
                    {
                        lCheck = true;
                        break;
                    }

                default:
                    {
                        lCheck = false;
                        break;
                    }
            }

            if (lCheck && !lTransaction.IsCanceled && !lTransaction.IsCancellation)
            {
                lCheck = true;
            }
            else
            {
                lCheck = false;
            }

            if (lCheck && this.mDepreciationAreaStringList != null && this.mDepreciationAreaStringList.Count > 0)
            {
                DateTime lProcessingDate = lTransaction.ProcessingDate;

                CompanyShort lCompanyShort = this.mStateHelper.GetCompanyShort();

                // The financial year for the row's processing date is looked up once and reused
                // for every area.
                FAFinancialYear lFAFinancialYear = FAFinancialYear.GetFAFinancialYearForDate(lCompanyShort, lProcessingDate);

                for (Int32 i = 0; i < this.mDepreciationAreaStringList.Count; ++i)
                {
                    // The loop stops at the first closed area, and then the row stays untickable.
                    if (!VAssetaccountingStateHelper.IsDepreciationAreaOpen(this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject, ref lProcessingDate, lFAFinancialYear))
                    {
                        lCheck = false;

                        break;
                    }
                }
            }

            if (lCheck)
            {
                // The row is appended without a duplicate check, so each row is expected to be
                // filled once between resets.
                this.mSelectables.Add(row);
            }
        }

        public void GridOnSelectionChanged()
        {
            mDocumentController.UpdateActions();
        }

		public Int32 GetSelectedDepreciationAreaIndex()
		{
			Int32 lReturnValue = this.mFrame.DepreciationAreasComboBox.SelectedIndex;

			return lReturnValue;
		}

        /// <summary>
        /// Kept so that Cancellation can return to the asset list when an asset group changed.
        /// </summary>
        public void SetFixedAssetListState(FixedAssetListState fixedAssetListState)
        {
            this.mFixedAssetListState = fixedAssetListState;
        }
		
        /// <summary>
        /// Clears the rows, which belonged to the previous area, and shows the currency code of the
        /// newly selected area. With no areas it returns before indexing the list; lookup failures
        /// are reported.
        /// </summary>
        public void DepreciationAreasComboBoxChange()
        {
            VException lExcept = null;
			DepreciationAreaShort lDepreciationAreaShort = null;

			if (this.mDepreciationAreaStringList.Count == 0)
			{
				return;
			}

            this.ClearBos();

            try
            {
                Int32 lIndex = this.mFrame.DepreciationAreasComboBox.SelectedIndex;
                lDepreciationAreaShort = this.mDepreciationAreaStringList.GetObject(ref lIndex).DepreciationAreaShortObject;

                this.mFrame.CurrencyEdit.Text = lDepreciationAreaShort.Currency.Code;
            }
            catch (VException lExcept2)
            {
                lExcept = lExcept2;
                this.GeneralExceptionHandler(lExcept);
            }
		}

        /// <summary>
        /// Index 0 of the year combo means date-range mode: the period combos are disabled and
        /// cleared, and the date fields are enabled. Any higher index loads that year's periods and
        /// preselects the whole year.
        /// </summary>
        public void FinancialYearComboBoxChange()
        {
            VException lExcept = null;

            FAFinancialYear lFAFinancialYear = null;
            FAFinancialYearShort lFAFinancialYearShort = null;
            BaseWrapper.VDate lVDate;
            DateTime lDate;

            if (this.mFrame.FinancialYearComboBox.SelectedIndex > 0)
            {
                try
                {
                    Int32 lPos = this.mFrame.FinancialYearComboBox.SelectedIndex;
                    lFAFinancialYear = FAFinancialYear.GetFAFinancialYear(this.mFinancialYearStringList.GetObject(ref lPos).ObjectID);

                    if (this.mFinancialYearPeriodStringList != null)
                    {
                        this.mFinancialYearPeriodStringList.Dispose();
                        this.mFinancialYearPeriodStringList = null;
                    }

                    // A fresh period list is built for the chosen year; the old one is disposed
                    // first because both period combos hold it.
                    this.mFinancialYearPeriodStringList = new FAFinancialYearPeriodStringList(lFAFinancialYear, false);

                    this.mFrame.FromPeriodComboBox.Enabled = true;
                    this.mFrame.ToPeriodComboBox.Enabled = true;
                    this.mFrame.FromProcessingDateField.Enabled = false;
                    this.mFrame.ToProcessingDateField.Enabled = false;

                    this.mFrame.FromPeriodComboBox.VItems = this.mFinancialYearPeriodStringList;
                    this.mFrame.FromPeriodComboBox.SelectedIndex = 0;

                    this.mFrame.ToPeriodComboBox.VItems = this.mFinancialYearPeriodStringList;
                    // Example: a year with 12 periods selects From index 0 and To index 11,
                    // covering the whole year.
                    this.mFrame.ToPeriodComboBox.SelectedIndex = this.mFinancialYearPeriodStringList.Count - 1;

                    // The date fields are emptied so that GetFilterData reads only the periods.
                    this.mFrame.FromProcessingDateField.Text = "";
                    this.mFrame.ToProcessingDateField.Text = "";
                }
                catch (VException lExcept2)
                {
                    lExcept = lExcept2;
                    this.GeneralExceptionHandler(lExcept);
                }
            }
            else
            {
                this.mFrame.FromPeriodComboBox.Enabled = false;
                this.mFrame.ToPeriodComboBox.Enabled = false;
                this.mFrame.FromProcessingDateField.Enabled = true;
                this.mFrame.ToProcessingDateField.Enabled = true;

                // Index -1 is what GetFilterData reads as use the date fields instead of the
                // periods.
                this.mFrame.FromPeriodComboBox.SelectedIndex = -1;
                this.mFrame.ToPeriodComboBox.SelectedIndex = -1;
                this.mFrame.FromProcessingDateField.SetDate(VDate.EMPTYDATE);

                lFAFinancialYearShort = new FAFinancialYearShort();

                try
                {
                    // With more than one year listed, the To date defaults to the end of the
                    // helper's financial year for a newly constructed VDate. If that throws, the
                    // end of the last listed year is used. With one year or none, the To field
                    // keeps its previous value.
                    if (this.mFinancialYearStringList.Count > 1)
                    {
                        using (var lTempVDate = new VDate())
                        {
                            lVDate = lTempVDate;
                            this.mStateHelper.SetDate(lVDate);
                        }

                        lFAFinancialYearShort = new FAFinancialYearShort(this.mStateHelper.GetFinancialYearShort());
                        lDate = lFAFinancialYearShort.EndDate;

                        this.mFrame.ToProcessingDateField.SetDate(lDate);
                    }
                }
                catch (VException)
                {
                    Int32 lCounter = this.mFinancialYearStringList.Count - 1;
                    lFAFinancialYearShort = new FAFinancialYearShort(this.mFinancialYearStringList.GetObject(ref lCounter));

                    DateTime lDate1 = lFAFinancialYearShort.EndDate;

                    this.mFrame.ToProcessingDateField.SetDate(lDate1);
                }
            }
        }

        /// <summary>
        /// A To period before the From period shows the from/to message and resets To to the last
        /// period. Example: From 5 and To 3 gives the message and To becomes Count - 1.
        /// </summary>
        public void ToPeriodComboBoxChange()
        {
            if (this.mFrame.ToPeriodComboBox.SelectedIndex < this.mFrame.FromPeriodComboBox.SelectedIndex)
            {
                this.FromToMessage(this.mFrame.PeriodLabel2.Text);
                this.mFrame.ToPeriodComboBox.SelectedIndex = this.mFinancialYearPeriodStringList.Count - 1;
            }
        }

        /// <summary>
        /// Runs only when both dates are filled. A To date strictly earlier than the From date
        /// shows the message and clears To; equal dates are accepted.
        /// </summary>
        public void ToProcessingDateFieldExit()
        {
            VDate lVDate3;

            using (VDate lVDate = new VDate(this.mFrame.FromProcessingDateField.GetVDate()))
            using (VDate lVDate2 = new VDate(this.mFrame.ToProcessingDateField.GetVDate()))
            {
                if (lVDate.IsEmpty())
                {
                    return;
                }

                if (lVDate2.IsEmpty())
                {
                    return;
                }

                lVDate3 = lVDate2;
                if (!lVDate3.op_LessThan(lVDate))
                {
                    return;
                }

                this.FromToMessage(this.mFrame.ProcessingDateLabel.Text);
                this.mFrame.ToProcessingDateField.Text = "";
            }
        }

        /// <summary>
        /// When the controller's GetType returns 1, New and Cancellation are hidden and disabled.
        /// Otherwise New needs a chosen asset and Cancellation needs IsRowCancelable. Detail needs
        /// the next state to be enabled and exactly one selected row.
        /// </summary>
        public void TransactionsPopupMenuPopup()
        {
            if (this.mController.GetType() == 1)
            {
                this.mFrame.NewAction.Visible = false;
                this.mFrame.NewAction.Enabled = false;

                this.mFrame.CancellationAction.Visible = false;
                this.mFrame.CancellationAction.Enabled = false;
            }
            else
            {
                this.mFrame.NewAction.Enabled = this.IsFixedAssetSet();
                this.mFrame.CancellationAction.Enabled = this.IsRowCancelable();
            }

            mFrame.DetailAction.Enabled = this.IsStateEnabled(StateNavigation.NEXT_STATE) && this.IsOneRowSelected();
        }

        public Boolean IsOneRowSelected()
		{
			Boolean lReturnValue = this.mGrid.SelectedRows.Count == 1;

			return lReturnValue;
		}
		
        public Boolean IsFixedAssetSet()
		{
			Boolean lReturnValue = this.mFixedAssetSet;

			return lReturnValue;
		}

        /// <summary>
        /// Every selected row must pass, and one failing row disables cancellation for the whole
        /// selection. Cancellations, cancelled rows, acquisitions, asset group creations, free-run
        /// depreciation and payment-plan depreciation never pass. Example: a normal row selected
        /// together with an acquisition gives false.
        /// </summary>
        public Boolean IsRowCancelable()
        {
            Boolean lReturnValue = false;
            FixedAssetTransaction lFixedAssetTransaction;
			BaseWrapper.InternalException lExcept = null;

            if (this.mBos == null || this.mBos.Count == 0)
            {
                return false;
            }

            if (!this.mFixedAssetSet)
            {
                return false;
            }

			if (this.mGrid.CurrentCell == null)
			{
				return false;
			}

            lReturnValue = true;

            List<FixedAssetTransaction> lSelectedBoList = this.GetSelectedBos();
                
            if (lSelectedBoList.Count == 0)
            {
                lReturnValue = false;
            }

            for (Int32 i = 0; i < lSelectedBoList.Count; ++i)
            {
                lFixedAssetTransaction = lSelectedBoList[i];

                // Once the asset is fully disposed in the area, only FullGoneOf transactions pass
                // this test.
                if (lFixedAssetTransaction.IsCancellation || lFixedAssetTransaction.IsCanceled || lFixedAssetTransaction.TransactionType == TransactionEnum.ACQUISITION || lFixedAssetTransaction.TransactionType == TransactionEnum.CREATEFIXEDASSETGROUP || lFixedAssetTransaction.TransactionType == TransactionEnum.DEPRECIATIONCALCULATIONFREERUN || lFixedAssetTransaction.TransactionType == TransactionEnum.PAYMENTPLANDEPRECIATION || (this.mIsFullDisposed && lFixedAssetTransaction.TransactionType != TransactionEnum.FullGoneOf))
                {
                    lReturnValue = false;
                    break;
                }
                else
                {
                    // The helper's date is set to the row's processing date before the open check,
                    // and only the area selected in the combo is checked, unlike
                    // CheckSelectability, which checks every area.
                    using (var vDate = new VDate(lFixedAssetTransaction.ProcessingDate))
                    {
                        VDate lDate = vDate;
                        this.mStateHelper.SetDate(lDate);
                    }

                    try
                    {
                        Int32 lDepreciationAreaPos = this.mFrame.DepreciationAreasComboBox.SelectedIndex;

                        if (!this.mStateHelper.IsDepreciationAreaOpen(this.mDepreciationAreaStringList.GetObject(ref lDepreciationAreaPos)))
                        {
                            lReturnValue = false;

                            break;
                        }
                    }
                    catch (BaseWrapper.InternalException lExcept2)
                    {
                        lExcept = lExcept2;
                        this.GeneralExceptionHandler(lExcept);
                        lReturnValue = false;

                        break;
                    }
                }
            }

            VarCom10.NetHelpers.delVec(ref lSelectedBoList);

            return lReturnValue;
        }

        /// <summary>
        /// After confirmation, each selected transaction gets its amount negated and is flagged as
        /// a cancellation. Partner asset codes of transfers are collected for a reminder. The whole
        /// list is saved in one call and the asset's source is reloaded. Control then returns to
        /// the asset list when an asset group changed, or this state is reloaded.
        /// </summary>
        public void Cancellation()
        {
            const Int32 multiplicator = -1;

            Boolean lMustReloadContainer = false;
            List<FixedAssetTransaction> lSelectedBoList;
            String lSingleFixedAssetShort, lSourceFixedAssetsString;
			String lString = null;
            FixedAssetShort lGivingFixedAssetShort, lTakingFixedAssetShort, lFixedAssetShort;
            VWaitCursor lCursor = null;
            lSelectedBoList = null;
            lFixedAssetShort = null;
            lGivingFixedAssetShort = null;
            lSingleFixedAssetShort = null;
            lTakingFixedAssetShort = null;
            lSourceFixedAssetsString = null;
            VException lExcept = null;

            // Message 1 shows the number of selected rows; message 0 is used for a single row.
            if (this.mGrid.SelectedRows.Count > 1)
			{
				lString = String.Format(this.mMessages.Strings[1], this.mGrid.SelectedRows.Count);
			}
			else
			{
                lString = this.mMessages.Strings[0]; // Cancel transaction ?
			}

            if (TVMessageDialog.MessageDlg(lString, MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.No)
            {
                return;
            }

			using (lCursor = new VWaitCursor())
			{
				lSelectedBoList = GetSelectedBos();

				lMustReloadContainer = false;
                lSourceFixedAssetsString = "";

                lFixedAssetShort = this.mFixedAsset.FixedAssetShort;

                for (Int32 i = 0; i < lSelectedBoList.Count; ++i)
                {
                    // For a transfer, the partner is whichever side is not this asset. Example:
                    // for asset A, a transfer from A to B adds B, and a second one from C to A
                    // makes the text B, C. If this asset is on neither side, an empty code is
                    // appended.
                    if (lSelectedBoList[i].TransactionType == TransactionEnum.TRANSFERFA || lSelectedBoList[i].TransactionType == TransactionEnum.TRANSFERFIXUNTIL || lSelectedBoList[i].TransactionType == TransactionEnum.MULTITRANSFERFA)
                    {
                        if (lSelectedBoList[i].HasFixedAssetTransferFrom && lSelectedBoList[i].HasFixedAssetTransferTo)
                        {
                            lGivingFixedAssetShort = lSelectedBoList[i].FixedAssetTransferFrom;
                            lTakingFixedAssetShort = lSelectedBoList[i].FixedAssetTransferTo;
                            lSingleFixedAssetShort = "";

                            if (lFixedAssetShort.IsEqual(lGivingFixedAssetShort))
                            {
                                lSingleFixedAssetShort = lTakingFixedAssetShort.Code;
                            }
                            else if (lFixedAssetShort.IsEqual(lTakingFixedAssetShort))
                            {
                                lSingleFixedAssetShort = lGivingFixedAssetShort.Code;
                            }

                            if (lSourceFixedAssetsString != "")
                            {
                                lSourceFixedAssetsString = lSourceFixedAssetsString + ", ";
                            }

                            lSourceFixedAssetsString = lSourceFixedAssetsString + lSingleFixedAssetShort;
                        }
                    }

					// Example: an amount of 150 is saved as -150, so the booking reverses the
					// original.
					Decimal lMultiplicator = multiplicator;
					lSelectedBoList[i].Amount *= lMultiplicator;
                    lSelectedBoList[i].IsCancellation = true;

					if (lSelectedBoList[i].HasAssetGroupNew)
					{
						lMustReloadContainer = true;
					}
                }

                // The reminder is shown before saving, whatever the outcome of the save.
                if (lSourceFixedAssetsString != "")
                {
                    TVMessageDialog.ShowMessage(String.Format(this.mMessages.Strings[4], lSourceFixedAssetsString)); // Please cancel also the corresponding transfer transaction(s) for the Fixed Asset(s) {0}
                }

                try
                {
                    FixedAssetTransaction.SetFixedAssetTransactions(this.mFixedAsset, lSelectedBoList, null, null);

                    // Whichever object supplied the asset is forced to reload, so the new
                    // cancellation rows are read back.
                    if (mDataSource != null)
                    {
                        mDataSource.GetSelected().ForceReload();
                    }
                    else
                    {
                        this.mFixedAsset.ForceReload();
                    }
                }
                catch (VException lExcept2)
                {
                    lExcept = lExcept2;

                    this.GeneralExceptionHandler(lExcept);
                }

				// A failed save has already been reported; the list is still released, the state
				// marked not loaded and the view switched or reloaded.
				VarCom10.NetHelpers.delVec(ref lSelectedBoList);

				SetLoaded(false);

                // A new asset group on any cancelled row sends the user back to the refreshed
                // asset list when that state is known; otherwise this state is made current again
                // and reloaded.
                if (lMustReloadContainer && this.mFixedAssetListState != null)
                {
                    this.mFixedAssetListState.Reload();
                    this.mDocumentController.SetState(this.mFixedAssetListState);
                }
                else
                {
                    this.mDocumentController.SetState(this);
                    this.Load();
                }

                this.mDocumentController.UpdateActions();
			}
		}

        /// <summary>
        /// Requires the license check for the fixed key to pass, rows loaded, an asset chosen and a
        /// current cell. Exactly one row must be selected, and it must be an acquisition, an asset
        /// group creation or an AP invoice, AP invoice reduction or AP part payment.
        /// </summary>
        public Boolean IsJumpToArchiveEnabled()
        {
            Boolean lReturnValue = false;
            List<FixedAssetTransaction> lSelectedBoList;
            Boolean result;

            Boolean lIsLicensed = false;
            lIsLicensed = LicenseAndISWInfo.GetLicenseAndISWInfo().IsLicensed("ARAA02");

            if (!lIsLicensed)
            {
                return false;
            }

            if (this.mBos == null || this.mBos.Count == 0)
            {
                return false;
            }

            if (!this.mFixedAssetSet)
            {
                return false;
            }

            if (this.mGrid.CurrentCell == null)
            {
                return false;
            }

            lReturnValue = false;

            lSelectedBoList = this.GetSelectedBos();

            if (lSelectedBoList.Count == 1)
            {
                if (lSelectedBoList[0].TransactionType == TransactionEnum.ACQUISITION || lSelectedBoList[0].TransactionType == TransactionEnum.CREATEFIXEDASSETGROUP || lSelectedBoList[0].TransactionType == TransactionEnum.AP_INVOICE || lSelectedBoList[0].TransactionType == TransactionEnum.AP_INVOICEREDUCTION || lSelectedBoList[0].TransactionType == TransactionEnum.AP_PARTPMT)
                {
                    lReturnValue = true;
                }
            }

            VarCom10.NetHelpers.delVec(ref lSelectedBoList);

            result = lReturnValue;

            return result;
        }

        /// <summary>
        /// Returns the held instance itself.
        /// </summary>
        public FixedAsset GetFixedAsset()
        {
            FixedAsset lFixedAsset = this.mFixedAsset;

            return lFixedAsset;
        }

        /// <summary>
        /// Wraps value in a new FixedAsset; mFixedAssetSet is not changed here.
        /// </summary>
        public void SetFixedAsset(FixedAsset value)
        {
            this.mFixedAsset = new FixedAsset(value);
        }

        /// <summary>
        /// Does nothing when the code panel's button is hidden, or when the dialog is not forced
        /// and the code was not changed. The search uses the current company, assets only, the
        /// trimmed code and fully disposed assets too. On OK the asset, code, name and export
        /// heading are set. Otherwise the code is cleared, and an empty code also clears the name
        /// and the chosen flag. The rows are cleared in every case that gets past the first check.
        /// </summary>
        public void SearchFixedAsset(Boolean mustShow)
        {
			FixedAssetFilter lFilter = null;
            FixedAssetShort lFixedAssetShort = null;
			String lString = null;

            if (!mFrame.CodeEditPanel.ButtonControl.Visible || (!mustShow && !mFrame.CodeEditPanel.IsChanged()))
			{
				return;
			}

            lFixedAssetShort = null;

			lFilter = new FixedAssetFilter();
			lFilter.Company = this.mStateHelper.GetCompanyShort();
			lFilter.Type = FolderEnum.ASSET;
            lFilter.Code = mFrame.CodeEditPanel.Text.Trim();
            lFilter.WithFullDisposal = true;

            if (this.mTVFASelectFixedAssetForm.ShowFixedAssets(lFilter, mustShow, false) == DialogResult.OK)
            {
                lFixedAssetShort = new FixedAssetShort(this.mTVFASelectFixedAssetForm.GetSelectedFixedAssetShort());
                mFrame.CodeEditPanel.Text = lFixedAssetShort.Code;

                this.mFrame.ShortNameEdit.Text = lFixedAssetShort.LocalizedShortName;
                this.mFixedAsset = FixedAsset.GetFixedAsset(lFixedAssetShort.ObjectID);
				this.mFixedAssetSet = true;

				lString = this.mStateHelper.GetCompanyShort().ShortName;
				lString = lString + "      " + mFrame.CodeEditPanel.Text + "      " + mFrame.ShortNameEdit.Text;
				this.mGrid.AdditionalExcelInfo = lString;
            }
            else
            {
                mFrame.CodeEditPanel.Text = "";
            }

			if (String.IsNullOrEmpty(mFrame.CodeEditPanel.Text))
			{
                mFrame.ShortNameEdit.Text = "";
				this.mFixedAssetSet = false;
			}

			this.ClearBos();
            this.mDocumentController.UpdateActions();
		}

        /// <summary>
        /// Changing the sort only stores the choice; the next load uses it through GetCallback.
        /// </summary>
        public void SortComboBoxChange()
        {
            this.StoreSettings();
        }

        /// <summary>
        /// Opens the object details for the asset's ObjectID and then sends the ODMSG_USER + 1
        /// message with that same id.
        /// </summary>
        public void ShowSpecialReserveObjectDetails(FixedAsset fixedAsset)
        {
			String s2 = null;
            this.mFrame.OpenSpecResObjectDetails.ObjectID = fixedAsset.ObjectID;
            this.mFrame.OpenSpecResObjectDetails.ShowObjectDetails();
            s2 = fixedAsset.ObjectID;
            this.mFrame.OpenSpecResObjectDetails.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, s2);
        }

        public DepreciationArea GetSelectedDepreciationArea()
        {
            Int32 pos = this.mFrame.DepreciationAreasComboBox.SelectedIndex;
            DepreciationArea lArea = mDepreciationAreaStringList.GetObject(ref pos);
            
            return lArea;
        }

        /// <summary>
        /// Returns new FixedAssetTransaction objects built from the ticked rows, in grid order; an
        /// empty list means nothing is ticked.
        /// </summary>
        public List<FixedAssetTransaction> GetSelectedMultiTransferBos()
        {
            var bosList = new List<FixedAssetTransaction>();

            // use count of items shown in grid to prevent mal-access
            for (var i = 0; i < this.mGrid.GetRowCount(); i++)
            {
                if (this.mGrid.GetCellValueAsBool(0, i))
                {
                    bosList.Add(new FixedAssetTransaction(this.mBos[i]));
                }
            }

            return bosList;
        }

        /// <summary>
        /// Example: one ticked row gives false, two give true.
        /// </summary>
        public Boolean CanEnableMultiTransferAction()
        {
			Boolean lReturnValue = this.mMultiTransferCount > 1;

            return lReturnValue;
        }

        /// <summary>
        /// Enabled only while some tickable rows exist and fewer rows are ticked than are tickable.
        /// Example: 3 tickable rows with 1 ticked gives true; with 3 ticked it gives false.
        /// </summary>
        public Boolean CanEnableSelectAllAction()
        {
			Boolean lReturnValue = (this.mSelectables.Count == 0 || this.mSelectables.Count <= this.mMultiTransferCount) ? false : true;

            return lReturnValue;
        }

        public Boolean CanEnableUnSelectAllAction()
        {
			Boolean lReturnValue = (this.mMultiTransferCount == 0) ? false : true;

            return lReturnValue;
        }

        /// <summary>
        /// Ticks every tickable row that is not ticked yet and counts only those, so the count
        /// matches the ticks. Example: 3 tickable rows with 1 already ticked add 2 to the count.
        /// </summary>
        public void HandleSelectAll()
        {
            var lCount = mSelectables.Count;

            for (var i = 0; i < lCount; i++)
            {
                // that's what we want to check
                var r = mSelectables[i];
                
                var lChecked = this.mGrid.GetCellValueAsBool(0, r);
                
                // increase counter if not already selected
                if (!lChecked)
                {
                    this.mGrid.SetCellValue(0, r, true);
                    this.mMultiTransferCount++;
                }
            }

            this.mDocumentController.UpdateActions();
        }        

        /// <summary>
        /// Mirror of HandleSelectAll: only ticked rows are cleared and counted down, so the count
        /// ends at zero when every tick was on a tickable row.
        /// </summary>
        public void HandleUnSelectAll()
        {
            var lCount = mSelectables.Count;

            for (var i = 0; i < lCount; i++)
            {
                // that's what we want to check
                var r = this.mSelectables[i];
                
                var lChecked = this.mGrid.GetCellValueAsBool(0, r);

                // decrease counter if already selected
                if (lChecked)
                {
                    this.mGrid.SetCellValue(0, r, false);
                    this.mMultiTransferCount--;
                }
            }

            this.mDocumentController.UpdateActions();
        }

        /// <summary>
        /// The feature follows IsDalbeza of the license info; any VException while asking counts as
        /// disabled.
        /// </summary>
        public Boolean IsMultiTransferFeatureEnabled()
        {
            try
            {
                return LicenseAndISWInfo.GetLicenseAndISWInfo().IsDalbeza();
            }
            catch (VException)
            {
                return false;
            }
        }

        /// <summary>
        /// Shows or hides the check column 0, column 8, the select-all and unselect-all actions and
        /// the hide-balanced controls together. ColumnHide is set to the string true when the
        /// columns are shown and false when they are hidden. The grid is refreshed so the change
        /// appears at once.
        /// </summary>
        public void InitMultiTransferFeature()
        {
            if (this.IsMultiTransferFeatureEnabled())
            {
                this.mFrame.MultiTransferAction.Visible = true;
                this.mGrid.UnHideColumn(0);
				this.mGrid.ColumnHide[0] = "true";
				this.mGrid.UnHideColumn(8);
				this.mGrid.ColumnHide[8] = "true";
                this.mFrame.SelectAllAction.Visible = true;
                this.mFrame.UnSelectAllAction.Visible = true;
                this.mFrame.HideBalancedLabel.Visible = true;
                this.mFrame.HideBalancedCheckBox.Visible = true;
            }
            else
            {
                this.mFrame.MultiTransferAction.Visible = false;
                this.mGrid.HideColumn(0);
				this.mGrid.ColumnHide[0] = "false";
				this.mGrid.HideColumn(8);
				this.mGrid.ColumnHide[8] = "false";
                this.mFrame.SelectAllAction.Visible = false;
                this.mFrame.UnSelectAllAction.Visible = false;
                this.mFrame.HideBalancedLabel.Visible = false;
                this.mFrame.HideBalancedCheckBox.Visible = false;
            }

			this.mGrid.Refresh();
        }

        /// <summary>
        /// Forgets the count and the tickable rows; the grid's ticks are cleared only when FillData
        /// writes the rows again.
        /// </summary>
        public void ResetMultiTransfer()
        {
            this.mMultiTransferCount = 0;
            this.mSelectables.Clear();
        }

		/// <summary>
		/// Creates the owned helpers and the messages in the order their indices are read
		/// elsewhere. It fills the sort combo with date and document number as default, so that a
		/// stored index read later by GetSettings has items to point at. It also registers the
		/// translatable lists and hides columns 13, 14 and 25.
		/// </summary>
		private void Init()
		{
			mTVFASelectFixedAssetForm = new VAssetAccountingDialogs.TVFASelectFixedAssetForm();
			mStateHelper = new VAssetaccountingStateHelper();
            mSelectables = new List<Int32>();

			mMessages = new TTntStringList();
            mMessages.Add("Cancel transaction ?");
            mMessages.Add("Cancel these {0} transactions ?");
            mMessages.Add("\"to {0}\" must be greater/equal than \"from {1}\" or empty");
			mMessages.Add("Exception in Multitransfer");
            mMessages.Add("Please cancel also the corresponding transfer transaction(s) for the Fixed Asset(s) {0}");

			mTransactionEnumStringList = new TransactionEnumStringList();
			mSortEnumStringList = new SortEnumStringList();

			this.mFrame.SortComboBox.Items.AddRange(this.mSortEnumStringList.Strings.ToArray());
            this.mFrame.SortComboBox.SelectedIndex = this.mSortEnumStringList.GetIndex(SortEnum.DATEANDDOCUMENTNUMBER);

			this.GetTranslator().Register(this.mTransactionEnumStringList, "TransactionEnumStringList");
			this.GetTranslator().Register(this.mSortEnumStringList, "SortEnumStringList");
			this.GetTranslator().Register(this.mMessages, "Messages");

			// These hold the accumulated special depreciation and interest written by FillData,
			// and the hidden year-change marker.
			this.mGrid.HideColumn(13);
			this.mGrid.HideColumn(14);
			this.mGrid.HideColumn(25);

			this.GetSettings();
			this.InitMultiTransferFeature();
		}

        /// <summary>
        /// Builds the filter from the asset, the selected area and either the period combos or the
        /// date fields. Period mode uses the From period's start date and the To period's end date.
        /// Date mode uses the From field and the To field, and an empty To leaves MAXDATE. A
        /// VException while reading these keeps whatever had been set up to that point.
        /// </summary>
        private FixedAssetTransactionFilter GetFilterData()
        {
            FixedAssetTransactionFilter lFilter = null;
            FAFinancialPeriod lFromFAFinancialPeriod, lToFAFinancialPeriod;
            DateTime lFromProcessingDate, lToProcessingDate;

            lFromFAFinancialPeriod = null;
            lToFAFinancialPeriod = null;
            lFilter = new FixedAssetTransactionFilter();

            lFilter.FixedAssetOid = this.mFixedAsset.ObjectID;

            Int32 lSelectedIndex = this.mFrame.DepreciationAreasComboBox.SelectedIndex;
            DepreciationArea lDepreciationArea = mDepreciationAreaStringList.GetObject(ref lSelectedIndex);
            lFilter.DepreciationAreaOid = lDepreciationArea.ObjectID;

            // Default upper bound, so that an empty To field means no upper limit.
            lFilter.ToProcessingDate = Defines.MAXDATE;
            try
            {
                if (this.mFrame.FromPeriodComboBox.SelectedIndex >= 0)
                {
                    Int32 lIndex = this.mFrame.FromPeriodComboBox.SelectedIndex;
                    lFromFAFinancialPeriod = this.mFinancialYearPeriodStringList.GetObject(ref lIndex);

                    lFromProcessingDate = lFromFAFinancialPeriod.StartDate;
                    lFilter.FromProcessingDate = lFromProcessingDate;
                }
                else
                {
                    lFilter.FromProcessingDate = (DateTime)this.mFrame.FromProcessingDateField.GetDate();
                }

                if (this.mFrame.ToPeriodComboBox.SelectedIndex >= 0)
                {
                    Int32 lIndex = this.mFrame.ToPeriodComboBox.SelectedIndex;
                    lToFAFinancialPeriod = this.mFinancialYearPeriodStringList.GetObject(ref lIndex);

                    lToProcessingDate = lToFAFinancialPeriod.EndDate;
                    lFilter.ToProcessingDate = lToProcessingDate;
                }
                else if(this.mFrame.ToProcessingDateField.GetVDate().op_Inequality(VDate.EMPTYDATE))
                {
                    lFilter.ToProcessingDate = (DateTime)this.mFrame.ToProcessingDateField.GetDate();
                }
            }
            catch (VException)
            {
            }

            lFilter.ShowCanceled = this.mFrame.CanceledCheckBox.Checked;
            lFilter.HideBalanced = this.mFrame.HideBalancedCheckBox.Checked;

            return lFilter;
        }
        
        private void SetEnabled(Boolean enabled)
        {
            this.mFrame.CodeEditPanel.Enabled = enabled;
            this.mFrame.DepreciationAreasComboBox.Enabled = enabled;
            this.mFrame.FinancialYearComboBox.Enabled = enabled;
        }
		
        /// <summary>
        /// Finds the asset's area entry whose group area belongs to the depreciation area selected
        /// in the combo, taken from the data source's item when there is one. It copies that
        /// entry's full-disposal and under-construction flags. When no entry matches, the loop ends
        /// at Count and both flags keep their previous values.
        /// </summary>
        private void CheckDepreciations()
        {
            List<FixedAssetArea> lFixedAssetAreaList = null;
            Int32 lArea;
            FixedAssetGroupArea lFixedAssetGroupArea = null;
            VException lExcept = null;
            DepreciationArea lDA = null;

            if (!mFixedAssetSet)
            {
                return;
            }

            lFixedAssetAreaList = null;
            lFixedAssetGroupArea = null;
            lArea = 0;

            try
            {
                if (mDataSource != null)
                {
                    lFixedAssetAreaList = mDataSource.GetSelected().FixedAssetData.FixedAssetAreasList;
                }
                else
                {
                    lFixedAssetAreaList = this.mFixedAsset.FixedAssetData.FixedAssetAreasList;
                }

                for (; lArea < lFixedAssetAreaList.Count; ++lArea)
                {
                    lFixedAssetGroupArea = lFixedAssetAreaList[lArea].FixedAssetGroupArea;

                    Int32 lIndex = mFrame.DepreciationAreasComboBox.SelectedIndex;
                    lDA = mDepreciationAreaStringList.GetObject(ref lIndex);

                    if (lFixedAssetGroupArea.DepreciationAreaOid == lDA.ObjectID)
                    {
                        break;
                    }
                }
            }
            catch (VException lExcept2)
            {
                lExcept = lExcept2;

                this.GeneralExceptionHandler(lExcept);
            }

            if (lArea < lFixedAssetAreaList.Count)
            {
                this.mIsFullDisposed = lFixedAssetAreaList[lArea].IsFullDisposed;
                this.mIsUnderConstruction = lFixedAssetAreaList[lArea].FixedAssetGroupArea.Status == StatusEnum.UNDERCONSTRUCTION;
            }

            VarCom10.NetHelpers.delVec(ref lFixedAssetAreaList);
        }

        /// <summary>
        /// Message 2 takes the field name for both placeholders, naming the same label as to and
        /// from.
        /// </summary>
        private void FromToMessage(String attributeName)
        {
            String lString = String.Format(this.mMessages.Strings[2], attributeName, attributeName);
            TVMessageDialog.ShowMessage(lString);
        }

        /// <summary>
        /// Stores the sort combo's index as a string under section Init, key Sort, for the current
        /// user in the FixedAssetTransactions settings; GetSettings reads it back.
        /// </summary>
        private void StoreSettings()
        {
            Setting lSetting = null;
            VString lStr = null;
            List<Setting> lList = new List<Setting>();

            lSetting = null;
            lSetting = new Setting();

            lSetting.SetSection("Init");
            lSetting.SetIdent("Sort");

            using(VString lTempStr = new VString(this.mFrame.SortComboBox.SelectedIndex.ToString()))
            {
                lStr = lTempStr;
                lSetting.SetValue(lStr.op_Implicit());
            }

            lList.Add(lSetting);

            using (VString lTempStr = new VString(Priravio.Instance().GetUserID()))
            {
                lStr = lTempStr;
                Setting.Save(lList, lStr.ToString(), "FixedAssetTransactions");
                VarCom10.NetHelpers.delVec(ref lList);
            }
        }

        /// <summary>
        /// Applies every stored Init/Sort entry in order, so when several exist the last one
        /// decides the sort index.
        /// </summary>
        private void GetSettings()
        {
            Int32 i;
            List<Setting> lList = null;
            VString lStr = null;

            lList = null;

            using (VString lTempStr = new VString(Priravio.Instance().GetUserID()))
            {
                lStr = lTempStr;
                lList = Setting.GetSettings(lStr.ToString(), "FixedAssetTransactions");

                for (i = 0; i < lList.Count; ++i)
                {
                    if (lList[i].GetSection() == "Init")
                    {
                        if (lList[i].GetIdent() == "Sort")
                        {
                            this.mFrame.SortComboBox.SelectedIndex = VCostingHelper.MAStringHelper.ToInt(lList[i].GetValue());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When disposing, releases the owned objects through ic and then runs the base disposal in
        /// a finally block, so the base cleanup happens even if ic throws. Without disposing, only
        /// the base runs.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ic();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
	}
}
