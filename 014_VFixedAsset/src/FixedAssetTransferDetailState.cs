/*
 * Runs the detail screen for a fixed-asset transfer transaction, moving data between a
 * TVFixedAssetTransferDetailFrame and mTransactions. mTransactions holds one FixedAssetTransaction
 * per depreciation area when IsActivateAssetUnderConstr or IsNomLedgerTransfer is true, and a
 * single balance-sheet transaction otherwise. Initialize loads the selected asset, builds the
 * transactions and the per-area flag arrays, and sets the panels and grid columns for the
 * transaction type. It then calls FillData to copy the transactions into the header fields and the
 * depreciation areas grid. Grid and lookup handlers keep the checkboxes, new accounts and new
 * group, cost centre and location in step with mTransactions. Save validates, rebuilds
 * mTransactions from the screen with RetrieveData, writes them and moves to another state.
 */
using System;

namespace VFixedAsset {
	/// <summary>
	/// Holds one row per entry of mDepreciationAreaStringList in DepreciationAreasGrid, so a grid
	/// row index, an index into that list and an index into the bool flag arrays all name the same
	/// depreciation area.
	/// </summary>
	public class FixedAssetTransferDetailState : FixedAssetTransactionBaseDetailState<TVFixedAssetTransferDetailFrame> {
		/// <summary>
		/// Column indexes into DepreciationAreasGrid; the cell get/set calls, the editability
		/// switch and EraseGridLine all address cells through these constants, so the order must
		/// match the frame's column layout.
		/// </summary>
		private const int COL_NAME = 0;
		private const int COL_CHECKBOX = 1;
		private const int COL_ACCOUNTNEW = 2;
		private const int COL_ACCOUNTOLD = 3;
		private const int COL_VALDEPRACCOUNTNEW = 4;
		private const int COL_VALDEPRACCOUNTOLD = 5;
		private const int COL_PERIODS = 6;
		private const int COL_CALCMETHOD = 7;
		private const int COL_ACCOUNT_GROUP_NEW = 8;
		/// <summary>
		/// Target state used by Save when a new asset group was chosen; stays null unless
		/// SetFixedAssetListState is called, and then Save falls back to the previous state.
		/// </summary>
		private FixedAssetListState mFixedAssetListState;
		private VNomledgerDialogs.TVSelectAccountForm mTVSelectAccountForm;
		private CostingEditDialogs.TVTinyCCForm mCCDialog;
		private VAssetAccountingDialogs.TVFASelectFixedAssetForm mTVSelectFixedAssetGroupForm;
		private VAssetAccountingDialogs.TVSelectLocationForm mTVSelectLocationForm;
		/// <summary>
		/// Transactions being edited; built by InitTransaction, replaced by RetrieveData, and
		/// indexed by grid row in the cell handlers, so in activation and nominal-ledger modes
		/// entry n belongs to area row n.
		/// </summary>
		private System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetTransaction> mTransactions;
		/// <summary>
		/// New asset group, cost centre and location picked by the Search methods; null means no
		/// change was chosen and RetrieveData then leaves the transaction's new value untouched.
		/// </summary>
		private AssetAccountingWrapper.FixedAssetShort mAssetGroup;
		private BasicCostingWrapper.CostCentreBase mCostCentre;
		private AssetAccountingWrapper.FALocation mLocation;
		private VAssetAccountingStringLists.AccountGroupStringList mAccountGroupStringList;
		/// <summary>
		/// Per-area flags sized to mDepreciationAreaStringList.Count and filled by
		/// WhichAreaIsFullDisposedOrNotUnderConstr and DocumentDateFieldExit; IsAreaActive reads
		/// them to decide which rows may be checked.
		/// </summary>
		private bool[] mStatusUnderConstr;
		private bool[] mFullDisposal;
		private bool[] mPeriodClosed;
		private bool[] mAreaWithDiffAcc;
		private bool mDepBelowZero;
		/// <summary>
		/// Computed in CheckCompany; together with mAreaWithDiffAcc it gates editing of the new
		/// valuation-depreciation account column.
		/// </summary>
		private bool mValuationDeprAccountEnabled;
		private readonly BaseWrapper.VDate mDeprStartDate;
		/// <summary>
		/// Row of the last area whose DepreciationAreaShort belongs to the balance sheet, set in
		/// FillData; -1 means no such row, and because no row index matches -1, the
		/// balance-sheet-only branches are skipped.
		/// </summary>
		private int mRowBalanceSheet;
		public FixedAssetTransferDetailState(TVFixedAssetTransferDetailFrame frame, FixedAssetBaseController controller, VarCom10.DataSource<AssetAccountingWrapper.FixedAsset, AssetAccountingWrapper.FATransactionFromAccounting> dataSource)
			: base(ref frame, controller, dataSource) {
			// Starts as an empty date; it is only disposed in Dispose.
			mDeprStartDate = new BaseWrapper.VDate(BaseWrapper.VDate.EMPTYDATE);
			mRowBalanceSheet = -1;
		}
		/// <summary>
		/// Frees the lookup forms, picked objects, string list, flag arrays and transaction list;
		/// the dialog forms are disposed only when IsWritingTranslation returns true.
		/// </summary>
		private void ReleaseResources() {
			if (base.IsWritingTranslation()) {
				mTVSelectAccountForm?.Dispose();
				mTVSelectFixedAssetGroupForm?.Dispose();
				mTVSelectLocationForm?.Dispose();
			}
			(mAssetGroup as System.IDisposable)?.Dispose();
			(mCostCentre as System.IDisposable)?.Dispose();
			(mLocation as System.IDisposable)?.Dispose();
			mAccountGroupStringList?.Dispose();
			mStatusUnderConstr = null;
			mFullDisposal = null;
			mPeriodClosed = null;
			mAreaWithDiffAcc = null;
			// delVec empties and releases mTransactions through the ref, so the field must not be
			// read after this without InitTransaction.
			VarCom10.NetHelpers.delVec(ref mTransactions);
		}
		/// <summary>
		/// Copies mTransactions and the asset into the screen: header fields come from
		/// mTransactions[0], each grid row's cells come from the first transaction whose area
		/// equals that row's area, and the old group, cost centre and location come from the asset.
		/// Rows with no matching transaction keep only the area code and an unchecked box.
		/// </summary>
		public override void FillData() {
			BaseWrapper.VDate periodCalcDate;
			BaseWrapper.VDate lDocDate;
			string lBAStr;
			int i;
			AssetAccountingWrapper.FixedAssetTransaction transaction;
			AssetAccountingWrapper.FixedAssetTransaction lTransaction;
			AssetAccountingWrapper.FixedAssetShort lAssetGroupShort;
			AssetAccountingWrapper.DepreciationAreaShort lDepreciationAreaShort;
			AssetAccountingWrapper.FixedAssetData lFixedAssetData = null;
			lAssetGroupShort = null;
			lDepreciationAreaShort = null;
			transaction = null;
			lBAStr = null;
			bool recordFollows;
			// The Guard over the document controller is held for the whole fill, so all field
			// changes made here happen inside that guarded scope.
			using (VarCom10.Guard allProperies = new VarCom10.Guard(mDocumentController)) {
				mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelCaption(mTransactionEnumStringList.GetString(mTransactionType));
				mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelVisible(true);
				lAssetGroupShort = mBo.FixedAssetShort;
				lFixedAssetData = mBo.FixedAssetData;
				System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetArea> lAssetAreas = lFixedAssetData.FixedAssetAreasList;
				mFrame.CodeEdit.Text = lAssetGroupShort.Code;
				mFrame.CodeShortEdit.Text = lAssetGroupShort.LocalizedShortName;
				// One pass per depreciation area; the first pass also sets the header fields and
				// empties the grid, later passes append a row, so the grid ends with exactly one
				// row per area.
				for (i = 0; i < mDepreciationAreaStringList.Count; i++) {
					if (i == 0) {
						transaction = mTransactions[0];
						BaseWrapper.VDate lProcessingDate;
						using (lProcessingDate = new BaseWrapper.VDate(transaction.TransactionDate)) {
							mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(lProcessingDate);
						}
						mFrame.VFATransactionDateFinancialYearPanel_1.SetFinancialYear(transaction.FinancialYear);
						try {
							mFrame.DepreciationAreaComboBox.SelectedIndex = mDepreciationAreaStringList.GetIndexShort(transaction.DepreciationAreaShort);
						} catch (BaseWrapper.VException) {
							mFrame.DepreciationAreaComboBox.SelectedIndex = 0;
						}
						using (lDocDate = new BaseWrapper.VDate(transaction.DocumentDate)) {
							mFrame.VTransactionReferencePanel_1.SetDocumentDate(lDocDate);
						}
						// A new transaction has no processing date yet, so the processing field
						// takes the document date just shown; a stored one keeps its own
						// processing date unless that date is empty.
						if (transaction.IsNew()) {
							BaseWrapper.VDate tempDate = null;
							mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref tempDate);
							mFrame.ProcessTimeDateField.SetDate( tempDate );
						} else {
							using (periodCalcDate = new BaseWrapper.VDate( transaction.ProcessingDate )) {
								if (!periodCalcDate.IsEmpty()) {
									System.DateTime processingDate = transaction.ProcessingDate;
									mFrame.ProcessTimeDateField.SetDate( processingDate );
								}
							}
						}
						mFrame.VTransactionReferencePanel_1.SetReferenceNumber(transaction.ReferenceNumber);
						mFrame.VTransactionReferencePanel_1.SetPostingText(transaction.PostingText);
						if (mAssetGroup != null) {
							mFrame.NewAssetGroupEditPanel.Text = mAssetGroup.Code;
							mFrame.NewAssetGroupShortEdit.Text = mAssetGroup.LocalizedShortName;
						} else {
							mFrame.NewAssetGroupEditPanel.Text = "";
							mFrame.NewAssetGroupShortEdit.Text = "";
						}
						if (mCostCentre != null) {
							mFrame.NewCostCentreEditPanel.Text = mCostCentre.Code;
							mFrame.NewCostCentreShortEdit.Text = mCostCentre.Description.GetString();
						} else {
							mFrame.NewCostCentreEditPanel.Text = "";
							mFrame.NewCostCentreShortEdit.Text = "";
						}
						if (mLocation != null) {
							mFrame.NewLocationEditPanel.Text = mLocation.Code;
							mFrame.NewLocationShortEdit.Text = mLocation.LocalizedName;
						} else {
							mFrame.NewLocationEditPanel.Text = "";
							mFrame.NewLocationShortEdit.Text = "";
						}
						// The new-code checkbox and edit always start cleared;
						// ChangeCodeCheckBoxClick re-enables the edit only after the user ticks
						// the box.
						mFrame.ChangeCodeCheckBox.Checked = false;
						mFrame.NewCodeEdit.Text = "";
						ShowNewCodeEdit = false;
						mFrame.NoteMemo.Text = transaction.Note;
						mStateHelper.SetAnalysisCodes(transaction.AnalysisCodesObj, mFrame.AnalysisCodesGrid);
						mFrame.DepreciationAreasGrid.Empty();
					} else {
						mFrame.DepreciationAreasGrid.AppendRow();
					}
					lDepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
					// When several areas belong to the balance sheet the later one wins, because
					// each match overwrites mRowBalanceSheet.
					if (lDepreciationAreaShort.BelongsToBalanceSheet) {
						mRowBalanceSheet = i;
					}
					mFrame.DepreciationAreasGrid.SetCellValue(COL_NAME, i, lDepreciationAreaShort.Code);
					mFrame.DepreciationAreasGrid.SetCellValue(COL_CHECKBOX, i, false);
					int index = 0;
					// Linear search for the transaction of this row's area; the break stops at the
					// first match, so duplicates for the same area are ignored.
					while (index < mTransactions.Count) {
						lTransaction = mTransactions[index];
						recordFollows = lTransaction.DepreciationAreaShort.IsEqual(lDepreciationAreaShort);
						if (recordFollows) {
							lBAStr = null;
							if (lTransaction.HasAssetAccount) {
								lBAStr = lTransaction.AssetAccount.GetCode().ToString();
							} else {
								lBAStr = "";
							}
							mFrame.DepreciationAreasGrid.SetCellValue(COL_ACCOUNTNEW, i, lBAStr);
							if (lTransaction.HasAccValuationDeprNew) {
								lBAStr = lTransaction.AccValuationDeprNew.GetCode().ToString();
							} else {
								lBAStr = "";
							}
							mFrame.DepreciationAreasGrid.SetCellValue(COL_VALDEPRACCOUNTNEW, i, lBAStr);
							// The checkbox is set to IsAreaActive, not to whether the user chose
							// it before, so a row for a disposed, closed or otherwise inactive
							// area comes back unchecked.
							mFrame.DepreciationAreasGrid.SetCellValue(COL_CHECKBOX, i, IsAreaActive(i));
							// Fills the old-account columns; it must run after the checkbox above
							// is set because InitOldAccounts skips unchecked rows.
							InitOldAccounts(lTransaction);
							mFrame.DepreciationAreasGrid.SetCellValue(COL_PERIODS, i, lTransaction.IncreasePeriodInMonths);
							if (lTransaction.HasDepreciationMethod) {
								// A failing lookup of the method or account group code is
								// swallowed and shown as an empty cell instead of aborting the
								// whole fill.
								try {
									lBAStr = lTransaction.DepreciationMethodShort.Code;
								} catch (BaseWrapper.VException) {
									lBAStr = "";
								}
							} else {
								lBAStr = "";
							}
							mFrame.DepreciationAreasGrid.SetCellValue(COL_CALCMETHOD, i, lBAStr);
							if (lTransaction.HasAccountGroupNew) {
								try {
									lBAStr = lTransaction.AccountGroupNew.Code;
								} catch (BaseWrapper.VException) {
									lBAStr = "";
								}
							} else {
								lBAStr = "";
							}
							mFrame.DepreciationAreasGrid.SetCellValue(COL_ACCOUNT_GROUP_NEW, i, lBAStr);
							break;
						}
						index++;
					}
				}
				VarCom10.NetHelpers.delVec(ref lAssetAreas);
				mFrame.OldAssetGroupEdit.Text = mBo.Parent.FixedAssetShort.Code;
				mFrame.OldAssetGroupShortEdit.Text = mBo.Parent.FixedAssetShort.LocalizedShortName;
				if (lAssetGroupShort.HasCostCentre) {
					mFrame.OldCostCentreEdit.Text = lAssetGroupShort.CostCentre.Code;
					mFrame.OldCostCentreShortEdit.Text = lAssetGroupShort.CostCentre.Description.GetString();
				} else {
					mFrame.OldCostCentreEdit.Text = "";
					mFrame.OldCostCentreShortEdit.Text = "";
				}
				if (lAssetGroupShort.HasLocation) {
					mFrame.OldLocationEdit.Text = lAssetGroupShort.Location.Code;
					mFrame.OldLocationShortEdit.Text = lAssetGroupShort.Location.LocalizedName;
				} else {
					mFrame.OldLocationEdit.Text = "";
					mFrame.OldLocationShortEdit.Text = "";
				}
				// mRowBalanceSheet is set to -1 for the call so that ShowIfAreaIsActive and
				// EnableNewFields match no row: no balance-sheet warning pops up during loading
				// and the new asset group is not cleared. The value is restored afterwards.
				int lBalanceSheet = mRowBalanceSheet;
				mRowBalanceSheet = -1;
				DocumentDateFieldExit();
				mRowBalanceSheet = lBalanceSheet;
			}
		}
		/// <summary>
		/// Rebuilds mTransactions from the screen. In activation and nominal-ledger modes only
		/// checked rows are kept; otherwise only balance-sheet rows. Each kept row copies its
		/// existing transaction and overwrites the header, new values and note from the frame.
		/// Example: three areas in activation mode with rows 0 and 2 checked gives a list of two
		/// transactions.
		/// </summary>
		public override void RetrieveData() {
			BaseWrapper.VDate lProcessingDate;
			BaseWrapper.VDate lDocDate;
			AssetAccountingWrapper.FixedAssetTransaction lTransaction;
			int i;
			System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetTransaction> newList = null;
			lTransaction = null;
			bool recordFollows;
			BaseWrapper.VException error;
			AssetAccountingWrapper.FixedAssetShort lAssetGroupShort = null;
			error = null;
			// Closes any open in-place editor so a value still being typed is committed to the
			// grid before the cells are read.
			mFrame.DepreciationAreasGrid.HideInplaceEdit();
			mFrame.DepreciationAreasGrid.EditorMode = false;
			newList = new System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetTransaction>();
			for (i = 0; i < mDepreciationAreaStringList.Count; i++) {
				if (IsActivateAssetUnderConstr() || IsNomLedgerTransfer()) {
					if (!mFrame.DepreciationAreasGrid.GetCellValueAsBool(COL_CHECKBOX, i)){ continue; }
				} else if (!mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject.BelongsToBalanceSheet){ continue; }
				recordFollows = false;
				int index;
				// Finds the transaction for this row's area through the controller's cached area;
				// after a match, index still points at it and is used below for the copy.
				for (index = 0; index < mTransactions.Count; index++) {
					if (mController.GetCachedArea(mDepreciationAreaStringList.GetObject(ref i).ObjectID).DepreciationAreaShortObject.IsEqual(mTransactions[index].DepreciationAreaShort)) {
						recordFollows = true;
						break;
					}
				}
				if (!recordFollows){ continue; }
				// The transaction is copied, so changes made here do not touch the old list until
				// the swap at the end of the method.
				lTransaction = new AssetAccountingWrapper.FixedAssetTransaction( mTransactions [ index ] );
				lProcessingDate = null;
				mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref lProcessingDate);
				lTransaction.TransactionDate = lProcessingDate.ToDateTime();
				lProcessingDate.Dispose();
				lTransaction.FinancialYear = mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear();
				lTransaction.DepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
				lTransaction.TransactionType = mTransactionType;
				lDocDate = null;
				mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref lDocDate);
				lTransaction.DocumentDate = lDocDate.ToDateTime();
				lDocDate.Dispose();
				lTransaction.ProcessingDate = mFrame.ProcessTimeDateField.GetVDate().ToDateTime();
				lTransaction.ReferenceNumber = mFrame.VTransactionReferencePanel_1.GetReferenceNumber();
				lTransaction.PostingText = mFrame.VTransactionReferencePanel_1.GetPostingText();
				lAssetGroupShort = mBo.FixedAssetShort;
				// Null picks leave the copied transaction's new group, cost centre or location as
				// they were, so clearing a lookup field does not clear a value already stored on
				// the transaction.
				if (mAssetGroup != null) {
					lTransaction.AssetGroupNew = mAssetGroup;
				}
				if (mCostCentre != null) {
					lTransaction.CostCentreNew = mCostCentre;
				}
				if (mLocation != null) {
					lTransaction.LocationNew = mLocation;
				}
				if (IsActivateAssetUnderConstr() || IsNomLedgerTransfer()) {
					// An empty account-group cell clears the value. An unknown code raises
					// VException, which is reported, and the value is then cleared rather than the
					// retrieval being stopped.
					if (string.IsNullOrEmpty(mFrame.DepreciationAreasGrid.GetCellValueAsString(COL_ACCOUNT_GROUP_NEW, i).Trim())) {
						lTransaction.ClearAccountGroupNew();
					} else {
						try {
							lTransaction.AccountGroupNew = InitAccountGroupComboBox(i).GetObject(mFrame.DepreciationAreasGrid.GetCellValueAsString(COL_ACCOUNT_GROUP_NEW, i));
						} catch (BaseWrapper.VException e) {
							error = e;
							GeneralExceptionHandler(error);
							lTransaction.ClearAccountGroupNew();
						}
					}
				}
				if (IsActivateAssetUnderConstr()) {
					// The periods cell is cast to short; CellValidate has already turned an empty
					// cell into "1".
					lTransaction.IncreasePeriodInMonths = (short)mFrame.DepreciationAreasGrid.GetCellValueAsInt(COL_PERIODS, i);
					if (string.IsNullOrEmpty(mFrame.DepreciationAreasGrid.GetCellValueAsString(COL_CALCMETHOD, i).Trim())) {
						lTransaction.ClearDepreciationMethod();
					} else {
						try {
							lTransaction.DepreciationMethodShort = InitDepreciationComboBox(i).GetObject(mFrame.DepreciationAreasGrid.GetCellValueAsString(COL_CALCMETHOD, i));
						} catch (BaseWrapper.VException e2) {
							error = e2;
							GeneralExceptionHandler(error);
							lTransaction.ClearDepreciationMethod();
						}
					}
					lTransaction.ChangeAssetNumber = mFrame.ChangeCodeCheckBox.Checked;
					lTransaction.NewAssetNumber = mFrame.NewCodeEdit.Text;
				}
				lTransaction.Note = mFrame.NoteMemo.Text;
				lTransaction.AnalysisCodesObj = mStateHelper.GetAnalysisCodes(mFrame.AnalysisCodesGrid);
				newList.Add(lTransaction);
			}
			// The old list is released and replaced by a copy of newList, and then newList itself
			// is released, so mTransactions ends up holding only the rows kept above.
			VarCom10.NetHelpers.delVec(ref mTransactions);
			mTransactions = BaseWrapper.BaseFunctions.copyVectorOfPointers(newList);
			VarCom10.NetHelpers.delVec(ref newList);
		}
		/// <summary>
		/// Sets up the state for display. When mNewInitialize is true it rebuilds transactions and
		/// flags, clears previous picks and chooses panels and columns for the transaction type;
		/// when false, as after a failed Save, it keeps those and only refills the screen. It
		/// always ends by calling FillData.
		/// </summary>
		public override void Initialize() {
			AssetAccountingWrapper.AssetaccountingSetup lAssetaccountingSetup = null;
			mFrame.SetState(this);
			try {
				mTransactionType = mController.GetSelectedTransactionType();
				CheckCompany();
				mBo = mDataSource.GetSelected();
				mBo.Reload();
				mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
				// Raises VException when the company has no depreciation areas; the catch below
				// then resets the helper's company before rethrowing.
				if (mDepreciationAreaStringList.Count == 0) {
					BaseWrapper.VExceptionMgr.ThrowException("DepreciationArea", 10003);
				}
				if (mNewInitialize) {
					InitTransaction();
					// Flags must exist before FillData, because IsAreaActive returns false for
					// every row while any flag array is null.
					InitPeriodClosed();
					SetChanged(false);
					WhichAreaIsFullDisposedOrNotUnderConstr();
					(mAssetGroup as System.IDisposable)?.Dispose();
					mAssetGroup = null;
					(mCostCentre as System.IDisposable)?.Dispose();
					mCostCentre = null;
					(mLocation as System.IDisposable)?.Dispose();
					mLocation = null;
					mFrame.DepreciationAreaPanel.Visible = false;
					mFrame.AssetGroupPanel.Visible = false;
					mFrame.CostCentrePanel.Visible = false;
					mFrame.DepreciationAreasPanel.Visible = false;
					mFrame.NewAssetNumberPanel.Visible = false;
					// The two valuation-depreciation columns stay hidden unless the setup uses
					// indirect depreciation valuation accounts.
					lAssetaccountingSetup = mStateHelper.GetAssetaccountingSetup();
					if (!lAssetaccountingSetup.IsIndirDeprValuationAcc) {
						mFrame.DepreciationAreasGrid.HideColumn(COL_VALDEPRACCOUNTNEW);
						mFrame.DepreciationAreasGrid.HideColumn(COL_VALDEPRACCOUNTOLD);
					}
					if (IsActivateAssetUnderConstr()) {
						mFrame.AssetGroupPanel.Visible = true;
						// In activation mode the periods and method columns are shown, so the last
						// visible column loses fill sizing; in nominal-ledger mode they are hidden
						// and the last visible column fills the rest of the grid with at least 65
						// pixels.
						mFrame.DepreciationAreasGrid.Columns[mFrame.DepreciationAreasGrid.GetVisibleColumnCount() - 1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
						mFrame.DepreciationAreasGrid.Columns[mFrame.DepreciationAreasGrid.GetVisibleColumnCount() - 1].MinimumWidth = 5;
						mFrame.DepreciationAreasGrid.UnHideColumn(COL_PERIODS);
						mFrame.DepreciationAreasGrid.UnHideColumn(COL_CALCMETHOD);
						mFrame.DepreciationAreasPanel.Visible = true;
						mFrame.NewAssetNumberPanel.Visible = true;
					} else if (IsNomLedgerTransfer()) {
						mFrame.AssetGroupPanel.Visible = true;
						mFrame.DepreciationAreasGrid.HideColumn(COL_PERIODS);
						mFrame.DepreciationAreasGrid.HideColumn(COL_CALCMETHOD);
						mFrame.DepreciationAreasGrid.Columns[mFrame.DepreciationAreasGrid.GetVisibleColumnCount() - 1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
						mFrame.DepreciationAreasGrid.Columns[mFrame.DepreciationAreasGrid.GetVisibleColumnCount() - 1].MinimumWidth = 65;
						mFrame.DepreciationAreasPanel.Visible = true;
					} else if (IsCostCentreTransfer()) {
						mFrame.DepreciationAreaPanel.Visible = true;
						mFrame.CostCentrePanel.Visible = true;
					}
					mFrame.PageControl1.ActivePage = mFrame.DetailsTabSheet;
				}
				FillData();
				// Set back to true so the next Initialize does a full rebuild; Save sets it to
				// false on failure to keep the current setup.
				mNewInitialize = true;
			} catch (BaseWrapper.VException) {
				// On failure the helper's company is replaced by a fresh CompanyShort, so the next
				// CheckCompany sees whatever the helper makes of that object and not the company
				// just used.
				BaseWrapper.CompanyShort lCompanyShort = new BaseWrapper.CompanyShort();
				mStateHelper.SetCompanyShort(lCompanyShort);
				throw;
			}
		}
		public override string GetId() {
			string result = STATE_ID;
			return result;
		}
		/// <summary>
		/// Saves under a wait cursor in a fixed order: CheckValues may cancel, RetrieveData
		/// rebuilds mTransactions, SetFixedAssetTransactions writes them for mBo, then mBo is
		/// force-reloaded and the transactions state is marked as not loaded so it reloads when
		/// shown.
		/// </summary>
		public override void Save() {
			using (VarCom10.VWaitCursor waitCursor = new VarCom10.VWaitCursor()) {
				try {
					CheckValues();
					RetrieveData();
					AssetAccountingWrapper.FixedAssetTransaction.SetFixedAssetTransactions(mBo, mTransactions, null, null);
					mBo.ForceReload();
					mNewInitialize = true;
					mFixedAssetTransactionsState.SetLoaded(false);
					// A chosen asset group together with a known list state sends the user to the
					// reloaded list, and the frame is detached from this state first; otherwise
					// the previous state is restored.
					if ( mAssetGroup != null && mFixedAssetListState != null ) {
						mFrame.SetState ( null );
						mFixedAssetListState.Reload();
						mDocumentController.SetState( mFixedAssetListState );
					} else {
						mDocumentController.SetState(GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
					}
				} catch (BaseWrapper.VException) {
					// After a failed save the next Initialize skips the full rebuild so the screen
					// is refilled from the current mTransactions.
					mNewInitialize = false;
					throw;
				}
			}
		}
		/// <summary>
		/// Only for activation: if the new-account cell of the balance-sheet row is empty, the user
		/// is asked a Yes/No question, and No throws InternalException to stop Save before anything
		/// is written.
		/// </summary>
		public override void CheckValues() {
			if (IsActivateAssetUnderConstr() && string.IsNullOrEmpty(mFrame.DepreciationAreasGrid.GetCellValueAsString(COL_ACCOUNTNEW, mRowBalanceSheet)) && VarCom10.TVMessageDialog.MessageDlg(mMessages.Strings[39], System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) {
				throw new BaseWrapper.InternalException();
			}
		}
		public void SetFixedAssetListState(FixedAssetListState value) {
			mFixedAssetListState = value;
		}
		/// <summary>
		/// Checks the processing date against the financial year, moving focus back when that
		/// fails. A non-empty processing date earlier than the asset's acquisition date is reported
		/// and cleared; dateOk is true exactly in that case.
		/// </summary>
		public void ProcessDocumentDateFieldExit() {
			if (!CheckDateForCorrectFY(mFrame.ProcessTimeDateField) && mFrame.ProcessTimeDateField.CanFocus) {
				mFrame.ProcessTimeDateField.SetFocus();
			}
			BaseWrapper.VDate docDate;
			if (!mFrame.ProcessTimeDateField.GetVDate().IsEmpty()) {
				bool dateOk;
				using (docDate = new BaseWrapper.VDate(mBo.FixedAssetShort.FixedAssetShortData.AcquisitionDate)) {
					dateOk = mFrame.ProcessTimeDateField.GetVDate().op_LessThan(docDate);
				}
				if (dateOk) {
					VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[22]);
					mFrame.ProcessTimeDateField.SetDate ( BaseWrapper.VDate.EMPTYDATE );
				}
			}
		}
		/// <summary>
		/// Runs when the document date changes and from FillData: recomputes closed periods for
		/// every area, puts a default VDate into an empty document date, then updates row
		/// checkboxes and grid enabling, and copies the document date into the processing date.
		/// </summary>
		public void DocumentDateFieldExit() {
			using (VarCom10.VWaitCursor cursor = new VarCom10.VWaitCursor()) {
				BaseWrapper.VDate lDocDate = null;
				int i;
				bool period;
				BaseWrapper.VException error = null;
				BaseWrapper.VDate docDate;
				// mPeriodClosed is reset to all false before the loop, so an area reopened by a
				// new date becomes usable again.
				InitPeriodClosed();
				mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref lDocDate);
				bool lDocDate_IsEmpty = lDocDate.IsEmpty();
				lDocDate.Dispose();
				if (lDocDate_IsEmpty) {
					using (docDate = new BaseWrapper.VDate()) {
						mFrame.VTransactionReferencePanel_1.SetDocumentDate(docDate);
					}
				}
				CheckDateForCorrectFY(mFrame.VTransactionReferencePanel_1.DocumentDateField);
				period = false;
				// A VException from the open-period check is reported and ends the loop, leaving
				// the remaining areas marked as open.
				try {
					for (i = 0; i < mDepreciationAreaStringList.Count; i++) {
						if (!mStateHelper.IsDepreciationAreaOpen(mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject)) {
							mPeriodClosed[i] = true;
							period = true;
						}
					}
				} catch (BaseWrapper.VException e) {
					error = e;
					GeneralExceptionHandler(error);
				}
				ShowIfAreaIsActive();
				mFrame.DepreciationAreasGrid.Enabled = EnableGrid();
				mFrame.DepreciationAreasGrid.Refresh();
				// Shown once after the grid refresh when at least one area has a closed period.
				if (period) {
					VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[13]);
				}
				mFrame.ProcessTimeDateField.SetDate( mFrame.VTransactionReferencePanel_1.DocumentDateField.GetDate() );
			}
		}
		/// <summary>
		/// Grid callback deciding cell editability. Bad indexes or missing flags leave CanEdit as
		/// the grid passed it. Otherwise it defaults to false, so the name and old-account columns
		/// are never editable.
		/// </summary>
		public void DepreciationAreasGridVOnCanEditCell(int row, int col, ref bool CanEdit) {
			if (!mFrame.DepreciationAreasGrid.IsRowIndexValid(row) || !mFrame.DepreciationAreasGrid.IsColumnIndexValid(col) || mAreaWithDiffAcc == null) {
				return;
			}
			CanEdit = false;
			if (mDepreciationAreaStringList == null || mDepreciationAreaStringList.Count == 0) {
				return;
			}
			switch (col) {
			case COL_CHECKBOX:
				CanEdit = IsAreaActive(row);
				break;
			case COL_ACCOUNTNEW:
				// The new asset account may be edited only on a checked row whose area is the
				// balance sheet or allows a differing asset account.
				CanEdit = mFrame.DepreciationAreasGrid.GetCellValueAsBool(COL_CHECKBOX, row) && mAreaWithDiffAcc[row];
				break;
			case COL_VALDEPRACCOUNTNEW:
				// The new valuation account needs the same conditions plus
				// mValuationDeprAccountEnabled from CheckCompany.
				CanEdit = mFrame.DepreciationAreasGrid.GetCellValueAsBool(COL_CHECKBOX, row) && (mValuationDeprAccountEnabled && mAreaWithDiffAcc[row]);
				break;
			case COL_PERIODS:
			case COL_CALCMETHOD:
			case COL_ACCOUNT_GROUP_NEW:
				CanEdit = mFrame.DepreciationAreasGrid.GetCellValueAsBool(COL_CHECKBOX, row);
				break;
			}
		}
		/// <summary>
		/// The checkbox and periods columns are formatted as text; Format is left as passed for
		/// every other column.
		/// </summary>
		public void DepreciationAreasGridGetFormat(int col, int row, ref VarCom10.VFormatType Format, ref int DecimalPlaces) {
			switch ( col )
			{
			case COL_CHECKBOX:
				Format = VarCom10.VFormatType.Text;
				break;
			case COL_PERIODS:
				Format = VarCom10.VFormatType.Text;
				break;
			}
		}
		/// <summary>
		/// Returns a detail formatter only for the two new-account columns and null for all others.
		/// A new formatter object is created on every call.
		/// </summary>
		public VarCom10.VCellFormatter DepreciationAreasGridFormatter(int col, int row) {
			VarCom10.VCellFormatter lFormatter;
			VarCom10.VDetailCellFormatter lAccountFormatter = null;
			lFormatter = null;
			lAccountFormatter = new VarCom10.VDetailCellFormatter();
			lFormatter = null;
			if (col == COL_ACCOUNTNEW || col == COL_VALDEPRACCOUNTNEW) {
				lFormatter = lAccountFormatter;
			}
			return lFormatter;
		}
		/// <summary>
		/// Empty period cells are turned into "1". Emptying a new-account cell clears the matching
		/// account on mTransactions[row] at once, so the cleared value survives into RetrieveData.
		/// </summary>
		public void DepreciationAreasGridCellValidate(int col, int row, ref string value, ref bool valid) {
			if (col == COL_PERIODS) {
				if (string.IsNullOrEmpty(value.Trim())) {
					value = "1";
				}
			} else if ( col == COL_ACCOUNTNEW || col == COL_VALDEPRACCOUNTNEW ) {
				if ( string.IsNullOrEmpty ( value.Trim() ) ) {
					if ( col == COL_ACCOUNTNEW ) {
						mTransactions [ row ].ClearAssetAccount();
					} else {
						mTransactions [ row ].ClearAccValuationDeprNew();
					}
				}
			}
		}
		/// <summary>
		/// Entering the grid places the selection on the first row's checkbox.
		/// </summary>
		public void DepreciationAreasGridEnter() {
			mFrame.DepreciationAreasGrid.SelectCellAt(COL_CHECKBOX, 0);
		}
		/// <summary>
		/// Checking a row reloads its old accounts. Unchecking marks a change, warns if it is the
		/// balance-sheet row and clears the row's cells, but if no row would stay checked the box
		/// is re-checked with a message, so at least one row always remains checked.
		/// </summary>
		public void DepreciationAreasGridCheckBoxClick(Object Sender, int col, int row, bool state) {
			if (col != COL_CHECKBOX) {
				return;
			}
			EnableNewFields(row);
			if (state) {
				InitOldAccounts(mTransactions[row]);
				mFrame.DepreciationAreasGrid.Refresh();
			} else {
				FieldChange();
				if (row == mRowBalanceSheet) {
					VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[1]);
				}
				bool active = false;
				for (int i = 0; i < mFrame.DepreciationAreasGrid.GetRowCount(); i++) {
					if (mFrame.DepreciationAreasGrid.GetCellValueAsBool(COL_CHECKBOX, i)) {
						active = true;
						break;
					}
				}
				if (!active) {
					VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[0]);
					mFrame.DepreciationAreasGrid.SetCellValue(COL_CHECKBOX, row, true);
					mFrame.DepreciationAreasGrid.Refresh();
					EnableNewFields(row);
				} else {
					EraseGridLine(row);
				}
				mFrame.DepreciationAreasGrid.SelectCellAt(COL_CHECKBOX, row);
			}
		}
		/// <summary>
		/// Opens or resolves the account lookup for a new-account cell. The account currently
		/// stored for the row is the default, and the account the row already holds (asset's for
		/// the balance-sheet row, group area's for others) is excluded. The chosen text goes to the
		/// grid and the flag decides whether the transaction keeps or clears the account.
		/// </summary>
		public void DepreciationAreasGridVOnDetailInvoked(int col, int row, bool mustShow) {
			if (!mFrame.DepreciationAreasGrid.IsRowIndexValid(row))
				return;
			if (col == COL_ACCOUNTNEW) {
				NomledgerWrapper.NominalLedgerItemShort lDefaultAccount = null;
				bool lAccount;
				// The assignment also records whether the transaction already had an account;
				// SearchAccount updates the flag by ref to report whether an account was finally
				// chosen.
				if (lAccount = mTransactions[row].HasAssetAccount) {
					lDefaultAccount = new NomledgerWrapper.NominalLedgerItemShort(mTransactions[row].AssetAccount);
				}
				System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort> lAccountsToIgnore = new System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort>();
				if (row == mRowBalanceSheet) {
					AssetAccountingWrapper.FixedAssetShort lAssetGroup = mBo.FixedAssetShort;
					if (lAssetGroup.HasAssetAccount) {
						lAccountsToIgnore.Add(new NomledgerWrapper.NominalLedgerItemShort(lAssetGroup.AssetAccount));
					}
				} else {
					// Non-balance-sheet rows read the asset's area at the same index as the grid
					// row.
					AssetAccountingWrapper.FixedAssetGroupArea lAssetGroupArea = mBo.FixedAssetData.FixedAssetAreasList[row].FixedAssetGroupArea;
					if (lAssetGroupArea.HasAssetAccount) {
						lAccountsToIgnore.Add(new NomledgerWrapper.NominalLedgerItemShort(lAssetGroupArea.AssetAccount));
					}
				}
				VarCom10.TVEditPanel editPanel = new VarCom10.TVEditPanel();
				VarCom10.TVEdit lAccountField = new VarCom10.TVEdit();
				editPanel.Text = mFrame.DepreciationAreasGrid.GetCellValueAsString(col, row);
				((System.Windows.Forms.TextBoxBase)editPanel.EditControl).Modified = true;
				VNomledgerDialogs.TVSelectAccountForm lSelectAccountForm = new VNomledgerDialogs.TVSelectAccountForm();
				lDefaultAccount = mStateHelper.SearchAccount(lSelectAccountForm, mustShow, ref lAccount, lDefaultAccount, NomledgerWrapper.AssetEnum.AE_FIXED_ASSETS, editPanel, lAccountField, lAccountsToIgnore);
				VarCom10.NetHelpers.delVec(ref lAccountsToIgnore);
				mFrame.DepreciationAreasGrid.SetCellValue(col, row, editPanel.Text);
				if (lAccount) {
					mTransactions[row].AssetAccount = lDefaultAccount;
					FieldChange();
				} else {
					mTransactions[row].ClearAssetAccount();
				}
				lSelectAccountForm?.Dispose();
			} else if (col == COL_VALDEPRACCOUNTNEW) {
				NomledgerWrapper.NominalLedgerItemShort lDefaultAccount = null;
				AssetAccountingWrapper.FixedAssetData lFixedAssetData = mBo.FixedAssetData;
				AssetAccountingWrapper.FixedAssetCommon lFA = lFixedAssetData.FixedAssetCommona;
				bool chosenLimit;
				if (chosenLimit = mTransactions[row].HasAccValuationDeprNew) {
					lDefaultAccount = new NomledgerWrapper.NominalLedgerItemShort(mTransactions[row].AccValuationDeprNew);
				}
				var accountsToIgnore = new System.Collections.Generic.List<NomledgerWrapper.NominalLedgerItemShort>();
				if (row == mRowBalanceSheet) {
					if (lFA.HasAccValuationDepr) {
						accountsToIgnore.Add(new NomledgerWrapper.NominalLedgerItemShort(lFA.AccValuationDepr));
					}
				} else {
					AssetAccountingWrapper.FixedAssetGroupArea lAreaCommon = mBo.FixedAssetData.FixedAssetAreasList[row].FixedAssetGroupArea;
					if (lAreaCommon.HasAccValuationDepr) {
						accountsToIgnore.Add(new NomledgerWrapper.NominalLedgerItemShort(lAreaCommon.AccValuationDepr));
					}
				}
				VNomledgerDialogs.TVSelectAccountForm lSelectAccountForm = new VNomledgerDialogs.TVSelectAccountForm();
				lSelectAccountForm.SetAccountsToIgnore(accountsToIgnore);
				VarCom10.TVEditPanel editPanel = new VarCom10.TVEditPanel();
				VarCom10.TVEdit lAccountField = new VarCom10.TVEdit();
				editPanel.Text = mFrame.DepreciationAreasGrid.GetCellValueAsString(col, row);
				((System.Windows.Forms.TextBoxBase)editPanel.EditControl).Modified = true;
				// Same flow as the asset account branch but for the valuation-depreciation
				// account, allowing all account types and passing Depreciation as the account kind
				// to show.
				lDefaultAccount = mStateHelper.SearchAccount(lSelectAccountForm, mustShow, ref chosenLimit, lDefaultAccount, NomledgerWrapper.AccountTypeEnum.ATE_ALL, editPanel, lAccountField, AssetAccountingWrapper.ShowAccountTypeEnum.Depreciation, accountsToIgnore);
				VarCom10.NetHelpers.delVec(ref accountsToIgnore);
				mFrame.DepreciationAreasGrid.SetCellValue(col, row, editPanel.Text);
				if (chosenLimit) {
					mTransactions[row].AccValuationDeprNew = lDefaultAccount;
					FieldChange();
				} else {
					mTransactions[row].ClearAccValuationDeprNew();
				}
				lSelectAccountForm?.Dispose();
			}
		}
		/// <summary>
		/// Context-menu action: sets every row's checkbox to IsAreaActive, so inactive rows end up
		/// unchecked, and updates the new asset group field for each row.
		/// </summary>
		public void SelectAllActionExecute() {
			VarCom10.VGrid controlToShow;
			controlToShow = mFrame.AreasPopupMenu.SourceControl as VarCom10.VGrid;
			if (controlToShow != null) {
				FieldChange();
				for (int i = 0; i < controlToShow.GetRowCount(); i++) {
					controlToShow.SetCellValue(COL_CHECKBOX, i, IsAreaActive(i));
					EnableNewFields(i);
				}
				controlToShow.Refresh();
			}
		}
		/// <summary>
		/// Resolves the new asset group from the edit text or a dialog. Without a dialog the method
		/// does nothing unless the text changed. The parent's group is excluded from the choice,
		/// and a confirmed pick prefills grid rows through InitFromAssetGroup.
		/// </summary>
		public void SearchAssetGroup(bool showDialog) {
			AssetAccountingWrapper.FixedAssetShort lBufferAssetGroup = null;
			bool loProceed;
			AssetAccountingWrapper.FixedAssetFilter lFixedAssetFilter = null;
			System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetShort> toDisabList = null;
			lFixedAssetFilter = null;
			if (!showDialog && !mFrame.NewAssetGroupEditPanel.IsChanged()) {
				return;
			}
			lBufferAssetGroup = null;
			loProceed = mAssetGroup != null;
			// A copy of the current pick is kept so that a cancelled search can restore its code.
			if (loProceed) {
				lBufferAssetGroup = new AssetAccountingWrapper.FixedAssetShort(mAssetGroup);
			}
			toDisabList = new System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetShort>();
			toDisabList.Add(new AssetAccountingWrapper.FixedAssetShort(mBo.Parent.FixedAssetShort));
			VAssetAccountingDialogs.TVFASelectFixedAssetForm tinyFormDialog = new VAssetAccountingDialogs.TVFASelectFixedAssetForm();
			tinyFormDialog.SetAssetsToIgnore(toDisabList);
			lFixedAssetFilter = new AssetAccountingWrapper.FixedAssetFilter();
			lFixedAssetFilter.Company = mStateHelper.GetCompanyShort();
			lFixedAssetFilter.Code = mFrame.NewAssetGroupEditPanel.Text;
			if (showDialog || !string.IsNullOrEmpty(mFrame.NewAssetGroupEditPanel.Text)) {
				if (tinyFormDialog.ShowFixedAssetGroups( lFixedAssetFilter, showDialog, false ) == System.Windows.Forms.DialogResult.OK) {
					mFrame.NewAssetGroupEditPanel.Text = tinyFormDialog.GetSelectedFixedAssetShort().Code;
					mFrame.NewAssetGroupShortEdit.Text = tinyFormDialog.GetSelectedFixedAssetShort().LocalizedShortName;
					lBufferAssetGroup = new AssetAccountingWrapper.FixedAssetShort(tinyFormDialog.GetSelectedFixedAssetShort());
					loProceed = true;
					InitFromAssetGroup(lBufferAssetGroup);
				} else if (loProceed) {
					mFrame.NewAssetGroupEditPanel.Text = lBufferAssetGroup.Code;
				} else {
					mFrame.NewAssetGroupEditPanel.Text = "";
				}
			}
			tinyFormDialog?.Dispose();
			// An empty field always means no group, whatever the dialog returned.
			if (string.IsNullOrEmpty(mFrame.NewAssetGroupEditPanel.Text)) {
				loProceed = false;
				mFrame.NewAssetGroupShortEdit.Text = "";
			}
			VarCom10.NetHelpers.delVec(ref toDisabList);
			(mAssetGroup as System.IDisposable)?.Dispose();
			mAssetGroup = null;
			if (loProceed) {
				mAssetGroup = new AssetAccountingWrapper.FixedAssetShort(lBufferAssetGroup);
				FieldChange();
			}
			// Whether a new asset number may be entered depends on the chosen group, so it is
			// re-evaluated after every change.
			ChangeCodeCheckBoxClick();
		}
		/// <summary>
		/// Resolves the new cost centre the same way as SearchAssetGroup, excluding the asset's
		/// current cost centre from the choice; no grid rows are touched.
		/// </summary>
		public void SearchCostCentre(bool showDialog) {
			BasicCostingWrapper.CostCentreBase lBufferCostCentre = null;
			bool loProceed;
			AssetAccountingWrapper.FixedAssetShort lFixedAsset = null;
			System.Collections.Generic.List<BasicCostingWrapper.CostCentreBase> toDisabList = null;
			lFixedAsset = null;
			if (!showDialog && !mFrame.NewCostCentreEditPanel.IsChanged()) {
				return;
			}
			loProceed = mCostCentre != null;
			lBufferCostCentre = null;
			if (loProceed) {
				lBufferCostCentre = new BasicCostingWrapper.CostCentreBase(mCostCentre);
			} else {
				lBufferCostCentre = new BasicCostingWrapper.CostCentreBase();
			}
			toDisabList = new System.Collections.Generic.List<BasicCostingWrapper.CostCentreBase>();
			lFixedAsset = mBo.FixedAssetShort;
			if (lFixedAsset.HasCostCentre) {
				toDisabList.Add(new BasicCostingWrapper.CostCentreBase(lFixedAsset.CostCentre));
			}
			// The dialog is searched for the typed code within the current company's id.
			mCCDialog = new CostingEditDialogs.TVTinyCCForm();
			mCCDialog.DefaultParameter(mFrame.NewCostCentreEditPanel.Text, mController.GetCurrentCompany().ObjectID);
			mCCDialog.AlreadySelectedCostCentreBases = toDisabList;
			if (showDialog || !string.IsNullOrEmpty(mFrame.NewCostCentreEditPanel.Text)) {
				if (mCCDialog.ShowForm(showDialog) == System.Windows.Forms.DialogResult.OK) {
					mFrame.NewCostCentreEditPanel.Text = mCCDialog.GetSelectedCC().Code;
					mFrame.NewCostCentreShortEdit.Text = mCCDialog.GetSelectedCC().Description.GetString();
					lBufferCostCentre = new BasicCostingWrapper.CostCentreBase(mCCDialog.GetSelectedCC());
					loProceed = true;
				} else if (loProceed) {
					mFrame.NewCostCentreEditPanel.Text = lBufferCostCentre.Code;
				} else {
					mFrame.NewCostCentreEditPanel.Text = "";
				}
			}
			// An empty code field leaves no cost centre picked and clears the description.
			if (string.IsNullOrEmpty(mFrame.NewCostCentreEditPanel.Text)) {
				loProceed = false;
				mFrame.NewCostCentreShortEdit.Text = "";
			}
			VarCom10.NetHelpers.delVec(ref toDisabList);
			(mCostCentre as System.IDisposable)?.Dispose();
			mCostCentre = null;
			if (loProceed) {
				mCostCentre = new BasicCostingWrapper.CostCentreBase(lBufferCostCentre);
				FieldChange();
			}
		}
		/// <summary>
		/// Resolves the new location the same way, excluding the asset's current location and
		/// searching with the trimmed edit text in the helper's company.
		/// </summary>
		public void SearchLocation(bool showDialog) {
			AssetAccountingWrapper.FALocation lBufferLocation = null;
			bool loProceed;
			AssetAccountingWrapper.FixedAssetShort lFixedAsset = null;
			System.Collections.Generic.List<AssetAccountingWrapper.FALocation> toDisabList = null;
			lFixedAsset = null;
			if (!showDialog && !mFrame.NewLocationEditPanel.IsChanged()) {
				return;
			}
			lBufferLocation = null;
			loProceed = mLocation != null;
			if (loProceed) {
				lBufferLocation = new AssetAccountingWrapper.FALocation(mLocation);
			}
			toDisabList = new System.Collections.Generic.List<AssetAccountingWrapper.FALocation>();
			lFixedAsset = mBo.FixedAssetShort;
			if (lFixedAsset.HasLocation) {
				toDisabList.Add(lFixedAsset.Location);
			}
			VAssetAccountingDialogs.TVSelectLocationForm lLocationForm = new VAssetAccountingDialogs.TVSelectLocationForm();
			lLocationForm.SetLocationsToIgnore(toDisabList);
			BaseWrapper.CompanyShort lCompanyShort = mStateHelper.GetCompanyShort();
			if (showDialog || !string.IsNullOrEmpty(mFrame.NewLocationEditPanel.Text)) {
				if (lLocationForm.ShowLocations(mFrame.NewLocationEditPanel.Text.Trim(), lCompanyShort, showDialog, false) == System.Windows.Forms.DialogResult.OK) {
					mFrame.NewLocationEditPanel.Text = lLocationForm.GetSelectedLocation().Code;
					mFrame.NewLocationShortEdit.Text = lLocationForm.GetSelectedLocation().LocalizedName;
					lBufferLocation = new AssetAccountingWrapper.FALocation(lLocationForm.GetSelectedLocation());
					loProceed = true;
				} else if (loProceed) {
					mFrame.NewLocationEditPanel.Text = lBufferLocation.Code;
				} else {
					mFrame.NewLocationEditPanel.Text = "";
				}
			}
			lLocationForm?.Dispose();
			if (string.IsNullOrEmpty(mFrame.NewLocationEditPanel.Text)) {
				loProceed = false;
				mFrame.NewLocationShortEdit.Text = "";
			}
			VarCom10.NetHelpers.delVec(ref toDisabList);
			// The field is cleared and only set again when a location was confirmed or kept.
			mLocation = null;
			if (loProceed) {
				mLocation = new AssetAccountingWrapper.FALocation(lBufferLocation);
				FieldChange();
			}
		}
		/// <summary>
		/// Decides whether the new-code edit is usable. With automatic numbering in the setup it is
		/// always disabled and cleared. Otherwise the new group, or the parent when none is picked,
		/// is loaded and the edit follows the checkbox; when that group numbers automatically,
		/// ticking the box also fills in its next number.
		/// </summary>
		public void ChangeCodeCheckBoxClick() {
			AssetAccountingWrapper.FixedAsset lFixedAsset = null;
			bool thisIsGroupAsset;
			AssetAccountingWrapper.FixedAssetGroupData lGroupAssetData = null;
			if (mStateHelper.GetAssetaccountingSetup().HasAutomaticNumber) {
				thisIsGroupAsset = false;
			} else {
				lFixedAsset = null;
				if (mAssetGroup != null) {
					lFixedAsset = AssetAccountingWrapper.FixedAsset.GetFixedAsset(mAssetGroup.ObjectID);
				} else {
					lFixedAsset = new AssetAccountingWrapper.FixedAsset(mBo.Parent);
				}
				lGroupAssetData = lFixedAsset.GroupSpecificData;
				// thisIsGroupAsset becomes the negation of the group's HasAutomaticNumber, so this
				// branch runs exactly when the group numbers automatically.
				if (!(thisIsGroupAsset = !lGroupAssetData.HasAutomaticNumber)) {
					ShowNewCodeEdit = mFrame.ChangeCodeCheckBox.Checked;
					if (mFrame.ChangeCodeCheckBox.Checked) {
						mFrame.NewCodeEdit.Text = AssetAccountingWrapper.FixedAssetTransaction.GetNextAutomaticFixedAssetNumber(mController.GetCurrentCompany().ObjectID, lFixedAsset.ObjectID);
					}
					return;
				}
			}
			ShowNewCodeEdit = mFrame.ChangeCodeCheckBox.Checked && thisIsGroupAsset;
		}
		/// <summary>
		/// Marks the document as changed. Nominal-ledger and cost-centre transfers may always be
		/// saved; other types only while EnableGrid is true, and otherwise the changed flag is
		/// reset.
		/// </summary>
		public void FieldChange() {
			if (IsNomLedgerTransfer() || IsCostCentreTransfer()) {
				EnableSave();
			} else {
				if (EnableGrid()) {
					EnableSave();
				} else {
					SetChanged(false);
				}
			}
		}
		/// <summary>
		/// On a change of company the area list and combo box are rebuilt and the balance-sheet row
		/// is reset. After the base check the date panel gets the helper's date and company.
		/// </summary>
		private void CheckCompany() {
			BaseWrapper.VDate lDate = null;
			BaseWrapper.CompanyShort lCurrentCompany = null;
			lCurrentCompany = mDocumentController.GetCurrentCompany();
			if (mStateHelper.CheckCompany(lCurrentCompany)) {
				mStateHelper.SetCompanyShort(lCurrentCompany);
				mDepreciationAreaStringList?.Dispose();
				mDepreciationAreaStringList = new VAssetAccountingStringLists.DepreciationAreaStringList(lCurrentCompany, false, true);
				mFrame.DepreciationAreaComboBox.VItems = mDepreciationAreaStringList;
				mRowBalanceSheet = -1;
			}
			base.CheckCompany();
			mStateHelper.GetDate(ref lDate);
			mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(lDate);
			lDate.Dispose();
			mFrame.VFATransactionDateFinancialYearPanel_1.SetCompanyShort(mStateHelper.GetCompanyShort());
			// Since && binds tighter than ||, activation mode always enables the valuation
			// account, and nominal-ledger transfers need indirect depreciation valuation accounts
			// in the setup.
			mValuationDeprAccountEnabled = IsActivateAssetUnderConstr() || IsNomLedgerTransfer() && mStateHelper.GetAssetaccountingSetup().IsIndirDeprValuationAcc;
		}
		/// <summary>
		/// Builds fresh transactions with the helper's date, financial year and document date: one
		/// per area in activation and nominal-ledger modes, otherwise one for the balance-sheet
		/// area.
		/// </summary>
		private void InitTransaction() {
			BaseWrapper.VDate lDocDate = null;
			BaseWrapper.VDate lDate = null;
			AssetAccountingWrapper.FixedAssetTransaction lTransaction;
			int i;
			int lNumberOfAreas;
			BaseWrapper.VException error = null;
			mFrame.SetState(this);
			VarCom10.NetHelpers.delVec(ref mTransactions);
			mTransactions = new System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetTransaction>();
			lNumberOfAreas = 1;
			if (IsActivateAssetUnderConstr() || IsNomLedgerTransfer()) {
				lNumberOfAreas = mDepreciationAreaStringList.Count;
			}
			for (i = 0; i < lNumberOfAreas; i++) {
				lTransaction = new AssetAccountingWrapper.FixedAssetTransaction();
				try {
					mStateHelper.GetDate(ref lDate);
					lTransaction.TransactionDate = lDate.ToDateTime();
					lDate.Dispose();
					lTransaction.FinancialYear = mStateHelper.GetFinancialYearShort();
					mStateHelper.GetDate(ref lDocDate);
					lTransaction.DocumentDate = lDocDate.ToDateTime();
					lDocDate.Dispose();
					if (IsActivateAssetUnderConstr()) {
						lTransaction.DepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
						// Activation transactions start with a one-month period, which
						// InitFromAsset may replace with the area's own period.
						lTransaction.IncreasePeriodInMonths = 1;
						InitFromAsset(lTransaction);
					} else if (IsNomLedgerTransfer()) {
						lTransaction.DepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
					} else {
						lTransaction.DepreciationAreaShort = mDepreciationAreaStringList.GetAreaBalanceSheet().DepreciationAreaShortObject;
					}
				} catch (BaseWrapper.VException e2) {
					error = e2;
					GeneralExceptionHandler(error);
				}
				lTransaction.TransactionType = mTransactionType;
				mTransactions.Add(lTransaction);
			}
		}
		/// <summary>
		/// Copies period, depreciation method and account group from the asset's areas into a
		/// transaction, using the areas that match its depreciation area and are not under
		/// construction. The period in months is years * 12 + months, so 4 years 6 months gives 54.
		/// </summary>
		private void InitFromAsset(AssetAccountingWrapper.FixedAssetTransaction transaction) {
			AssetAccountingWrapper.FixedAssetGroupArea lGroupArea;
			int i;
			System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetArea> lAreas;
			bool recordFollows;
			AssetAccountingWrapper.FixedAssetData lFixedAssetData = null;
			lAreas = null;
			lGroupArea = null;
			mFrame.SetState(this);
			lFixedAssetData = mBo.FixedAssetData;
			lAreas = lFixedAssetData.FixedAssetAreasList;
			for (i = 0; i < lAreas.Count; i++) {
				lGroupArea = lAreas[i].FixedAssetGroupArea;
				recordFollows = false;
				for (int index = 0; index < mDepreciationAreaStringList.Count; index++) {
					if (mController.GetCachedArea(lGroupArea.DepreciationAreaOid).DepreciationAreaShortObject.IsEqual(transaction.DepreciationAreaShort)) {
						recordFollows = true;
						break;
					}
				}
				if (!recordFollows){ continue; }
				if (lGroupArea.Status != AssetAccountingWrapper.StatusEnum.UNDERCONSTRUCTION) {
					transaction.IncreasePeriodInMonths = (short)(lGroupArea.PeriodInYears * 12 + lGroupArea.PeriodInMonths);
					if (lGroupArea.HasDepreciationMethod) {
						transaction.DepreciationMethodShort.ObjectID = lGroupArea.DepreciationMethodOid;
					}
					if (lGroupArea.HasAccountGroup) {
						transaction.AccountGroupNew = lGroupArea.AccountGroup;
					}
				}
			}
			VarCom10.NetHelpers.delVec(ref lAreas);
		}
		/// <summary>
		/// After a new asset group is picked, prefills each checked row p of mTransactions from the
		/// group. The new accounts are taken only where the area allows differing accounts;
		/// activation also takes periods, method and account group. Other transaction types return
		/// at once.
		/// </summary>
		private void InitFromAssetGroup(AssetAccountingWrapper.FixedAssetShort assetGroup) {
			AssetAccountingWrapper.FixedAssetGroupArea lGroupArea;
			int i;
			int p;
			AssetAccountingWrapper.FixedAssetTransaction lTransaction;
			AssetAccountingWrapper.FixedAsset lFixedAsset;
			lTransaction = null;
			lGroupArea = null;
			mFrame.SetState(this);
			if (!IsActivateAssetUnderConstr() && !IsNomLedgerTransfer()){ return; }
			using (VarCom10.VWaitCursor cursor = new VarCom10.VWaitCursor()) {
				System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetGroupArea> lAreas = null;
				lFixedAsset = null;
				try {
					// A group that cannot be loaded is reported and the grid is left as it was.
					lFixedAsset = AssetAccountingWrapper.FixedAsset.GetFixedAsset(assetGroup.ObjectID);
					lAreas = lFixedAsset.GroupSpecificData.FixedAssetGroupAreasList;
				} catch (BaseWrapper.VException e) {
					BaseWrapper.VException error = e;
					GeneralExceptionHandler(error);
					return;
				}
				for (p = 0; p < mTransactions.Count; p++) {
					lTransaction = mTransactions[p];
					for (i = 0; i < lAreas.Count; i++) {
						lGroupArea = lAreas[i];
						bool recordFollows = false;
						for (int index = 0; index < mDepreciationAreaStringList.Count; index++) {
							if (mController.GetCachedArea(lGroupArea.DepreciationAreaOid).DepreciationAreaShortObject.IsEqual(lTransaction.DepreciationAreaShort)) {
								recordFollows = true;
								break;
							}
						}
						if (!recordFollows){ continue; }
						if (mFrame.DepreciationAreasGrid.GetCellValueAsBool(COL_CHECKBOX, p)) {
							if (assetGroup.HasAssetAccount && mAreaWithDiffAcc [p] ) {
								mFrame.DepreciationAreasGrid.SetCellValue(COL_ACCOUNTNEW, p, assetGroup.AssetAccount.GetCode().ToString());
								lTransaction.AssetAccount = assetGroup.AssetAccount;
							} else {
								mFrame.DepreciationAreasGrid.SetCellValue(COL_ACCOUNTNEW, p, "");
								lTransaction.ClearAssetAccount();
							}
							if (lFixedAsset.GroupSpecificData.FixedAssetCommonb.HasAccValuationDepr && mAreaWithDiffAcc [p] ) {
								mFrame.DepreciationAreasGrid.SetCellValue(COL_VALDEPRACCOUNTNEW, p, lFixedAsset.GroupSpecificData.FixedAssetCommonb.AccValuationDepr.GetCode().ToString());
								lTransaction.AccValuationDeprNew = lFixedAsset.GroupSpecificData.FixedAssetCommonb.AccValuationDepr;
							} else {
								mFrame.DepreciationAreasGrid.SetCellValue(COL_VALDEPRACCOUNTNEW, p, "");
								lTransaction.ClearAccValuationDeprNew();
							}
							// Nominal-ledger transfers take only the accounts; the periods, method
							// and account group columns are hidden in that mode.
							if (IsNomLedgerTransfer()){ break; }
							int lTotalPeriodInMonths = lGroupArea.PeriodInYears * 12 + lGroupArea.PeriodInMonths;
							// A group area with no period gives 0 months, which is shown as 1; for
							// example 2 years 3 months shows 27.
							if (lTotalPeriodInMonths == 0) {
								lTotalPeriodInMonths = 1;
							}
							mFrame.DepreciationAreasGrid.SetCellValue(COL_PERIODS, p, lTotalPeriodInMonths);
							if (lGroupArea.HasDepreciationMethod) {
								mFrame.DepreciationAreasGrid.SetCellValue(COL_CALCMETHOD, p, AssetAccountingWrapper.CalculationMethodShort.GetCalcMethodShort(lGroupArea.DepreciationMethodOid).Code);
							} else {
								mFrame.DepreciationAreasGrid.SetCellValue(COL_CALCMETHOD, p, "");
							}
							if (lGroupArea.HasAccountGroup) {
								mFrame.DepreciationAreasGrid.SetCellValue(COL_ACCOUNT_GROUP_NEW, p, lGroupArea.AccountGroup.Code);
							} else {
								mFrame.DepreciationAreasGrid.SetCellValue(COL_ACCOUNT_GROUP_NEW, p, "");
							}
						}
						// Only the first group area for the transaction's depreciation area is
						// used.
						break;
					}
				}
				VarCom10.NetHelpers.delVec(ref lAreas);
			}
		}
		/// <summary>
		/// Fills the old-account cells and the transaction's old accounts from the asset. It treats
		/// position i in the asset's area list as grid row i and stops at the first checked row
		/// whose area matches the transaction.
		/// </summary>
		private void InitOldAccounts(AssetAccountingWrapper.FixedAssetTransaction transaction) {
			int i;
			string lAccountStr;
			AssetAccountingWrapper.FixedAssetGroupArea lAreaCommon;
			AssetAccountingWrapper.FixedAssetCommon lFACommon;
			AssetAccountingWrapper.FixedAssetShort lFixedAsset = null;
			System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetArea> lAreas;
			bool recordFollows;
			AssetAccountingWrapper.FixedAssetData lFixedAssetData = null;
			lFACommon = null;
			lAreas = null;
			lAreaCommon = null;
			lAccountStr = null;
			lFixedAsset = mBo.FixedAssetShort;
			lFixedAssetData = mBo.FixedAssetData;
			lFACommon = lFixedAssetData.FixedAssetCommona;
			lAreas = lFixedAssetData.FixedAssetAreasList;
			for (i = 0; i < lAreas.Count; i++) {
				if (!mFrame.DepreciationAreasGrid.GetCellValueAsBool(COL_CHECKBOX, i)){ continue; }
				lAreaCommon = lAreas[i].FixedAssetGroupArea;
				recordFollows = false;
				for (int index = 0; index < mDepreciationAreaStringList.Count; index++) {
					if (mController.GetCachedArea(lAreaCommon.DepreciationAreaOid).DepreciationAreaShortObject.IsEqual(transaction.DepreciationAreaShort)) {
						recordFollows = true;
						break;
					}
				}
				if (!recordFollows){ continue; }
				lAccountStr = null;
				// The balance-sheet row takes the asset's own account when it has one; otherwise,
				// and on other rows, the group area's account is used, and when neither exists the
				// old account is cleared.
				if (i == mRowBalanceSheet && lFixedAsset.HasAssetAccount) {
					lAccountStr = lFixedAsset.AssetAccount.GetCode().ToString();
					transaction.AssetAccountOld = lFixedAsset.AssetAccount;
				} else if (lAreaCommon.HasAssetAccount) {
					lAccountStr = lAreaCommon.AssetAccount.GetCode().ToString();
					transaction.AssetAccountOld = lAreaCommon.AssetAccount;
				} else {
					lAccountStr = "";
					transaction.ClearAssetAccountOld();
				}
				mFrame.DepreciationAreasGrid.SetCellValue(COL_ACCOUNTOLD, i, lAccountStr);
				if (i == mRowBalanceSheet && lFACommon.HasAccValuationDepr) {
					lAccountStr = lFACommon.AccValuationDepr.GetCode().ToString();
					transaction.AccValuationDeprOld = lFACommon.AccValuationDepr;
				} else if (lAreaCommon.HasAccValuationDepr) {
					lAccountStr = lAreaCommon.AccValuationDepr.GetCode().ToString();
					transaction.AccValuationDeprOld = lAreaCommon.AccValuationDepr;
				} else {
					lAccountStr = "";
					transaction.ClearAccValuationDeprOld();
				}
				mFrame.DepreciationAreasGrid.SetCellValue(COL_VALDEPRACCOUNTOLD, i, lAccountStr);
				break;
			}
		}
		/// <summary>
		/// The four Init methods allocate a flag array with one false entry per depreciation area,
		/// dropping any earlier values.
		/// </summary>
		private void InitStatusUnderConstr() {
			mStatusUnderConstr = null;
			mStatusUnderConstr = new bool[mDepreciationAreaStringList.Count];
			for (int i = 0; i < mDepreciationAreaStringList.Count; i++) {
				mStatusUnderConstr[i] = false;
			}
		}
		private void InitFullDisposal() {
			mFullDisposal = null;
			mFullDisposal = new bool[mDepreciationAreaStringList.Count];
			for (int i = 0; i < mDepreciationAreaStringList.Count; i++) {
				mFullDisposal[i] = false;
			}
		}
		private void InitPeriodClosed() {
			mPeriodClosed = null;
			mPeriodClosed = new bool[mDepreciationAreaStringList.Count];
			for (int i = 0; i < mDepreciationAreaStringList.Count; i++) {
				mPeriodClosed[i] = false;
			}
		}
		private void InitAreaWithDiffAcc() {
			mAreaWithDiffAcc = null;
			mAreaWithDiffAcc = new bool[mDepreciationAreaStringList.Count];
			for (int i = 0; i < mDepreciationAreaStringList.Count; i++) {
				mAreaWithDiffAcc[i] = false;
			}
		}
		/// <summary>
		/// Rebuilds the full-disposal, under-construction and differing-account flags from the
		/// asset's areas. Each asset area is matched to its position j in
		/// mDepreciationAreaStringList; areas with no match leave their flags false.
		/// </summary>
		private void WhichAreaIsFullDisposedOrNotUnderConstr() {
			int i, j;
			System.Collections.Generic.List<AssetAccountingWrapper.FixedAssetArea> lAreas;
			AssetAccountingWrapper.FixedAssetGroupArea lGroupArea;
			bool recordFollows;
			AssetAccountingWrapper.FixedAssetData lFixedAssetData = null;
			lAreas = null;
			lGroupArea = null;
			InitFullDisposal();
			InitStatusUnderConstr();
			InitAreaWithDiffAcc();
			lFixedAssetData = mBo.FixedAssetData;
			lAreas = lFixedAssetData.FixedAssetAreasList;
			for (i = 0; i < lAreas.Count; i++) {
				lGroupArea = lAreas[i].FixedAssetGroupArea;
				recordFollows = false;
				for (j = 0; j < mDepreciationAreaStringList.Count; j++) {
					if (mController.GetCachedArea(lGroupArea.DepreciationAreaOid).IsEqual(mDepreciationAreaStringList.GetObject(ref j))) {
						recordFollows = true;
						break;
					}
				}
				if (!recordFollows){ continue; }
				mFullDisposal[j] = lAreas [ i ].IsFullDisposed;
				mStatusUnderConstr[j] = lGroupArea.Status == AssetAccountingWrapper.StatusEnum.UNDERCONSTRUCTION;
				// Balance-sheet areas always count as allowing a differing asset account.
				mAreaWithDiffAcc[j] = mDepreciationAreaStringList.GetObject(ref j).DepreciationAreaShortObject.BelongsToBalanceSheet || mDepreciationAreaStringList.GetObject(ref j).DifferingAssetAccount;
			}
		}
		/// <summary>
		/// Refreshes row checkboxes after the flags change. Nominal-ledger mode only enables the
		/// new group field, and cost-centre mode leaves everything as it is. Otherwise inactive
		/// rows are unchecked (active rows keep their value) and the balance-sheet row gets a
		/// warning if it is inactive.
		/// </summary>
		private void ShowIfAreaIsActive() {
			if (IsNomLedgerTransfer()) {
				mFrame.NewAssetGroupEditPanel.Enabled = true;
				return;
			}
			if (IsCostCentreTransfer()) {
				return;
			}
			for (int i = 0; i < mFrame.DepreciationAreasGrid.GetRowCount(); i++) {
				bool wasActive = IsAreaActive ( i );
				if (!wasActive) {
					mFrame.DepreciationAreasGrid.SetCellValue ( COL_CHECKBOX, i, wasActive );
				}
				EnableNewFields(i);
				if (!wasActive && i == mRowBalanceSheet) {
					VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[1]);
				}
			}
		}
		/// <summary>
		/// The grid is usable unless every area is fully disposed or every period is closed; in
		/// activation mode at least one area must also be under construction.
		/// </summary>
		private bool EnableGrid() {
			return !IsAllFullDisposal() && !IsPeriodClosed() && (!IsActivateAssetUnderConstr() || IsStatusUnderConstr());
		}
		/// <summary>
		/// Returns true only when every area is fully disposed: the loop stops at the first false.
		/// With flags [true, false] the result is false, and with zero areas or null flags it is
		/// false as well.
		/// </summary>
		private bool IsAllFullDisposal() {
			int i;
			bool isFullDisposal = false;
			if (mFullDisposal != null) {
				for (i = 0; i < mDepreciationAreaStringList.Count; i++) {
					if (!(isFullDisposal = mFullDisposal[i])){ break; }
				}
			}
			return isFullDisposal;
		}
		/// <summary>
		/// Same all-true test for closed periods, so one open area is enough to return false.
		/// </summary>
		private bool IsPeriodClosed() {
			int i;
			bool isClosed = false;
			if (mPeriodClosed != null) {
				for (i = 0; i < mDepreciationAreaStringList.Count; i++) {
					if (!(isClosed = mPeriodClosed[i])){ break; }
				}
			}
			return isClosed;
		}
		/// <summary>
		/// Any-true test: returns true at the first area under construction, false for none, zero
		/// areas or null flags.
		/// </summary>
		private bool IsStatusUnderConstr() {
			int i;
			bool isUnderConstr = false;
			if (mStatusUnderConstr != null) {
				for (i = 0; i < mDepreciationAreaStringList.Count; i++) {
					if ((isUnderConstr = mStatusUnderConstr[i])){ break; }
				}
			}
			return isUnderConstr;
		}
		/// <summary>
		/// Warns when the date is outside the panel's financial year, except while the document
		/// controller is updating, where it returns true. The field's date is stored in the helper
		/// in every case.
		/// </summary>
		private bool CheckDateForCorrectFY(VarCom10.TVDateField dateField) {
			bool correctFY = true;
			if (!mDocumentController.IsInUpdate() && !mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear().IsValidForDate(dateField.GetDate())) {
				VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[37]);
				correctFY = false;
			}
			mStateHelper.SetDate(dateField.GetVDate());
			return correctFY;
		}
		/// <summary>
		/// Only the balance-sheet row controls the new asset group field: unchecking that row
		/// disables the field and drops the current group pick.
		/// </summary>
		private void EnableNewFields(int row) {
			if (row == mRowBalanceSheet) {
				mFrame.NewAssetGroupEditPanel.Enabled = mFrame.DepreciationAreasGrid.GetCellValueAsBool(COL_CHECKBOX, row);
				if (!mFrame.NewAssetGroupEditPanel.Enabled) {
					mFrame.NewAssetGroupEditPanel.Text = "";
					mFrame.NewAssetGroupShortEdit.Text = "";
					(mAssetGroup as System.IDisposable)?.Dispose();
					mAssetGroup = null;
				}
			}
		}
		/// <summary>
		/// Blanks every value column of a row except name and checkbox; the row's transaction
		/// object is left unchanged.
		/// </summary>
		private void EraseGridLine(int row) {
			mFrame.DepreciationAreasGrid.SetCellValue(COL_ACCOUNTNEW, row, "");
			mFrame.DepreciationAreasGrid.SetCellValue(COL_ACCOUNTOLD, row, "");
			mFrame.DepreciationAreasGrid.SetCellValue(COL_VALDEPRACCOUNTNEW, row, "");
			mFrame.DepreciationAreasGrid.SetCellValue(COL_VALDEPRACCOUNTOLD, row, "");
			mFrame.DepreciationAreasGrid.SetCellValue(COL_PERIODS, row, "");
			mFrame.DepreciationAreasGrid.SetCellValue(COL_CALCMETHOD, row, "");
			mFrame.DepreciationAreasGrid.SetCellValue(COL_ACCOUNT_GROUP_NEW, row, "");
		}
		/// <summary>
		/// The method and account-group columns get a combo list built for the row's area each time
		/// an editor opens; all other columns use a plain string editor.
		/// </summary>
		public VarCom10.TEditorType DepreciationAreasGridGetEditorType(int col, int row) {
			VarCom10.TTntStringList items = null;
			if (col == COL_CALCMETHOD) {
				items = InitDepreciationComboBox(row);
			} else if (col == COL_ACCOUNT_GROUP_NEW) {
				items = InitAccountGroupComboBox(row);
			}
			if (items == null) {
				return VarCom10.TEditorType.String;
			}
			mFrame.DepreciationAreasGrid.AssignComboItems(items);
			return VarCom10.TEditorType.ComboList;
		}
		/// <summary>
		/// Rebuilds the list of depreciation calculation methods for the asset type and the row's
		/// area on each call. If that fails the error is reported and the list built with the
		/// single true argument is returned instead.
		/// </summary>
		private VAssetAccountingStringLists.CalculationMethodStringList InitDepreciationComboBox(int row) {
			using (VarCom10.VWaitCursor cursor = new VarCom10.VWaitCursor()) {
				mCalculationMethodStringList?.Dispose();
				mCalculationMethodStringList = null;
				try {
					mCalculationMethodStringList = new VAssetAccountingStringLists.CalculationMethodStringList(AssetAccountingWrapper.MethodTypeEnum.DEPRECIATION, AssetAccountingWrapper.MethodTypeEnum.DEPRECIATION, mBo.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.FixedAssetType, mDepreciationAreaStringList.GetObject(ref row), true, mStateHelper.GetAssetaccountingSetup().IsPerformRelatedDepr);
				} catch (BaseWrapper.VException e) {
					BaseWrapper.VException error = e;
					GeneralExceptionHandler(error);
					mCalculationMethodStringList = new VAssetAccountingStringLists.CalculationMethodStringList(true);
				}
				return mCalculationMethodStringList;
			}
		}
		/// <summary>
		/// Rebuilds the account-group list for the company and the row's area; a failure is
		/// reported and the field is returned as it stands.
		/// </summary>
		private VAssetAccountingStringLists.AccountGroupStringList InitAccountGroupComboBox(int row) {
			using (VarCom10.VWaitCursor cursor = new VarCom10.VWaitCursor()) {
				try {
					mAccountGroupStringList?.Dispose();
					mAccountGroupStringList = new VAssetAccountingStringLists.AccountGroupStringList(mStateHelper.GetCompanyShort(), mDepreciationAreaStringList.GetObject(ref row).DepreciationAreaShortObject, true);
				} catch (BaseWrapper.VException e) {
					BaseWrapper.VException error = e;
					GeneralExceptionHandler(error);
				}
				return mAccountGroupStringList;
			}
		}
		/// <summary>
		/// A row is active only when all three flag arrays exist and its area is not fully disposed
		/// and has an open period. In activation mode the area must also be under construction, and
		/// in nominal-ledger mode it must allow a differing account.
		/// </summary>
		private bool IsAreaActive(int row) {
			return (mFullDisposal == null || mPeriodClosed == null || mStatusUnderConstr == null) ? false : !mFullDisposal[row] && !mPeriodClosed[row] && (!IsActivateAssetUnderConstr() || mStatusUnderConstr[row]) && (!IsNomLedgerTransfer() || mAreaWithDiffAcc[row]);
		}
		/// <summary>
		/// Write-only switch for the new-code edit; turning it off also empties the text so no
		/// stale number is saved.
		/// </summary>
		public bool ShowNewCodeEdit {
			set {
				mFrame.NewCodeEdit.Enabled = value;
				if (!value) {
					mFrame.NewCodeEdit.Text = "";
				}
			}
		}
		/// <summary>
		/// Each cleanup step sits in a finally, so the base dispose and the date dispose still run
		/// if an earlier step throws.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try {ReleaseResources();}
				finally {
					try {base.Dispose(true);}
					finally {
						mDeprStartDate.Dispose();
					}}
			} else {
				base.Dispose(false);
			}
		}
		/// <summary>
		/// Public static and not readonly; GetId returns its value at the time of the call.
		/// </summary>
		public static string STATE_ID = "FixedAssetTransferDetailState";
	}
}
