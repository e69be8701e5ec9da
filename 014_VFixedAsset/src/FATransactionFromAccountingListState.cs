/*
 * Shows a filterable grid of accounting entries that are waiting to become fixed-asset
 * transactions. GetFilterData copies the filter panel's controls into one shared filter object.
 * GetCallback starts an asynchronous load with that filter, and HandleFinish sends the completion
 * back through the document so CallbackFinished can reapply the user's last sort. FillData writes
 * each entry into fixed grid columns, with analysis codes from column 24 on. UpdateActions and
 * IsStateEnabled gate delete, finish, detail and navigation on the transaction status of the
 * selected rows. A licence-gated checkbox in column 0 marks entries of a single asset account for
 * multiallocation, and SaveImpl commits either a status change or a fixed asset built from the
 * detail state, which SetFixedAssetAdditionDetailState must supply first.
 */
using VAssetaccountingComponents;
using VAssetAccountingDialogs;
using VAssetaccountingSetup;
using AssetAccountingWrapper;
using BaseWrapper;
using BasicCostingWrapper;
using CostingDialogs;
using FrameworkStringLists;
using FrameworkWrapper;
using VNomledgerDialogs;
using NomledgerWrapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;

namespace VFixedAsset
{
	public partial class FATransactionFromAccountingListState : VarCom10.NewCallbackListState<AssetAccountingWrapper.FATransactionFromAccounting, AssetAccountingWrapper.FATransactionFromAccountingCallback, VarCom10.EmptyData>
	{
		/// <summary>
		/// Identifier that GetId returns to the state navigation.
		/// </summary>
		public static string STATE_ID = "FATransactionFromAccountingListState";

		/// <summary>
		/// Separator placed between codes in the asset-account and cost-centre panels, so picking
		/// 0100 and then 0200 shows "0100,0200".
		/// </summary>
		public static string DELIM = ",";

		/// <summary>
		/// Delegate type used to run CallbackFinished through the document's Invoke.
		/// </summary>
		private delegate void FinishDelegate();

		private FATransactionFromAccountingController mController;

		/// <summary>
		/// SaveImpl reads the transactions of a new asset from this state, so it must be set before
		/// a new asset is saved.
		/// </summary>
		private FixedAssetTransactionDetailState mFixedAssetAdditionDetailState;

		/// <summary>
		/// Source of the company, ledger and base currency used for filtering, display and commits.
		/// </summary>
		private VAssetaccountingSetup.VAssetaccountingStateHelper mStateHelper;

		/// <summary>
		/// Used only by DateBelongsToFinancialYearCheck to find the financial year a date falls in.
		/// </summary>
		private NomledgerHelpers.VAccountingStateHelper mVAccountingStateHelper;

		private TVFATransactionFromAccountingListFrame mFrame;

		/// <summary>
		/// A single filter instance is reused for every load, and GetFilterData rewrites each of
		/// its fields before the filter is handed out.
		/// </summary>
		private AssetAccountingWrapper.FATransactionFromAccountingFilter mFilter;

		private AssetAccountingWrapper.FixedAsset mFixedAsset;

		/// <summary>
		/// GetFilterData and DateBelongsToFinancialYearCheck look this list up with the
		/// financial-year combo box's selected index, so its order must match the combo's items.
		/// </summary>
		private NomledgerStringLists.FinancialYearStringList mFinancialYearStringList;

		private VAssetAccountingStringLists.TransactionStatusEnumStringList mTransactionStatusEnumStringList;

		private VAssetAccountingStringLists.TransactionTypeEnumStringList mTransactionTypeEnumStringList;

		private FrameworkStringLists.AttributeOperationEnumStringList mStringOperationEnumStringList;

		private VNomledgerDialogs.TVSelectAccountForm mTVSelectAccountForm;

		private TVSelectCostCentreBaseForm mTVSelectCostCentreBaseForm;

		private TVFATransactionFromAccountingNoteDlg mTVNoteDlgForm;

		private TVMultiallocationDialog mTVMultiallocationDialog;

		/// <summary>
		/// The messages are read by index: 0 is the from/to range error, 1 is the date outside the
		/// year, 2 is the account mismatch on ticking. The constructor fixes this order.
		/// </summary>
		private TTntStringList mMessages;

		private FrameworkStringLists.QuantityUnitStringList mQuantityUnitStringList;

		/// <summary>
		/// IsReloadable returns this value, and the constructor sets it to true.
		/// </summary>
		private bool mIsReloadable;

		/// <summary>
		/// True only while FinishedActionExecute runs, which makes SaveImpl commit the selected
		/// entry's status instead of a fixed asset.
		/// </summary>
		private bool mStatusChanged;

		/// <summary>
		/// Comma-joined codes shown in the asset-account panel. It grows in step with
		/// mAssetAccounts and is cleared with it in AssetAccountInit.
		/// </summary>
		private string mAssetAccountCodes;

		/// <summary>
		/// Accounts picked by the user. They go to the filter and also serve as the dialog's ignore
		/// list, so an account cannot be picked twice.
		/// </summary>
		private List<NomledgerWrapper.NominalLedgerItemShort> mAssetAccounts;

		private List<BasicCostingWrapper.CostCentreBase> mCostCentres;

		private string mCostCentreCodes;

		/// <summary>
		/// Runs parallel to mCostCentres: the oids go to the filter, and the cost-centre objects go
		/// to the selection dialog as the ignore list.
		/// </summary>
		private List<BaseWrapper.ObjectID> mSelectedCostCentreOids;

		/// <summary>
		/// Holds one entry per analysis-code column from column 24 on. FillData and EndLocaleUpdate
		/// loop over its count.
		/// </summary>
		private List<FrameworkWrapper.AnalysisCodeTable> mAnalysisCodeTables;

		private System.ComponentModel.ListSortDirection mSortDirection;

		/// <summary>
		/// -1 means the user has not sorted, so CallbackFinished leaves the loaded order unchanged.
		/// </summary>
		private int mSortCol;

		/// <summary>
		/// View index of the last clicked row, selected again after a sorted reload.
		/// </summary>
		private int mSelectedRow;

		/// <summary>
		/// Number of rows ticked in column 0. The multiallocation action needs at least 2, and
		/// unselect-all needs at least 1.
		/// </summary>
		private int mMultiallocationCount;

		/// <summary>
		/// When true, ticking skips the rule that all ticked rows must share one account.
		/// </summary>
		private bool mIsNewAdditionOffsetAccount;

		/// <summary>
		/// Account code (column 1) of the first ticked row. Every later tick must match it.
		/// </summary>
		private string mFirstSelectedCode;

		/// <summary>
		/// Fills the three filter combo boxes from their string lists in list order. GetEnum in
		/// GetFilterData relies on the combo index being the list index.
		/// </summary>
		public FATransactionFromAccountingListState(TVFATransactionFromAccountingListFrame frame, FATransactionFromAccountingController controller)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mStateHelper = new VAssetaccountingSetup.VAssetaccountingStateHelper();
			mVAccountingStateHelper = new NomledgerHelpers.VAccountingStateHelper();
			mFilter = new AssetAccountingWrapper.FATransactionFromAccountingFilter();
			mTransactionStatusEnumStringList = new VAssetAccountingStringLists.TransactionStatusEnumStringList();
			mTransactionTypeEnumStringList = new VAssetAccountingStringLists.TransactionTypeEnumStringList();
			mStringOperationEnumStringList = new FrameworkStringLists.AttributeOperationEnumStringList();
			mQuantityUnitStringList = new FrameworkStringLists.QuantityUnitStringList(true);
			mMessages = new TTntStringList();
			// Placeholders {0} and {1} take the field labels when ToAmountNumberFieldExit and
			// ToSequenceNoEditExit format this message.
			mMessages.Add("\"to {0}\" must be greater/equal than \"from {1}\" or empty");
			mMessages.Add("The date is not within the chosen financial year");
			mMessages.Add("Only transactions of the same account can be allocated together");
			mAssetAccounts = new List<NomledgerWrapper.NominalLedgerItemShort>();
			mSelectedCostCentreOids = new List<BaseWrapper.ObjectID>();
			mCostCentres = new List<BasicCostingWrapper.CostCentreBase>();
			mAnalysisCodeTables = new List<FrameworkWrapper.AnalysisCodeTable>();
			// Both -1 values act as "none yet" markers for sorting and the reselected row.
			mSortCol = -1;
			mSelectedRow = -1;
			mIsReloadable = true;
			// GetFilterData treats index 0 of each combo as no restriction on that field.
			mFrame.TransactionStatusComboBox.Items.AddRange(mTransactionStatusEnumStringList.Strings.ToArray());
			mFrame.TransactionTypeComboBox.Items.AddRange(mTransactionTypeEnumStringList.Strings.ToArray());
			mFrame.ReferenceNoOperationComboBox.Items.AddRange(mStringOperationEnumStringList.Strings.ToArray());
		}

		/// <summary>
		/// Releases this state's resources. The callback is stopped and the frame detached before
		/// the helpers, string lists and object lists are disposed. The four dialog fields are
		/// disposed only when IsWritingTranslation returns true. The lists are released through
		/// NetHelpers.delVec.
		/// </summary>
		private void gv()
		{
			StopCallback();
			mFrame.SetState(null);
			if (IsWritingTranslation())
			{
				mTVSelectAccountForm?.Dispose();
				mTVSelectCostCentreBaseForm?.Dispose();
				mTVNoteDlgForm?.Dispose();
				mTVMultiallocationDialog?.Dispose();
			}
			mStateHelper?.Dispose();
			mVAccountingStateHelper?.Dispose();
			mFinancialYearStringList?.Dispose();
			(mMessages as IDisposable)?.Dispose();
			(mFilter as IDisposable)?.Dispose();
			(mFixedAsset as IDisposable)?.Dispose();
			mTransactionStatusEnumStringList?.Dispose();
			mTransactionTypeEnumStringList?.Dispose();
			mStringOperationEnumStringList?.Dispose();
			NetHelpers.delVec(ref mAssetAccounts);
			NetHelpers.delVec(ref mSelectedCostCentreOids);
			NetHelpers.delVec(ref mCostCentres);
			NetHelpers.delVec(ref mAnalysisCodeTables);
		}

		/// <summary>
		/// The frame's list translator handles this state's texts.
		/// </summary>
		public override VarCom10.TVTranslator GetTranslator()
		{
			VarCom10.TVTranslator result = mFrame.ListTranslator;
			return result;
		}

		public override AssetAccountingWrapper.FATransactionFromAccountingCallback GetCallback()
		{
			AssetAccountingWrapper.FATransactionFromAccountingCallback fATransactionFromAccountingCallback = null;
			// The filter is read from the panel when this call runs, so panel edits take effect
			// only on the next load.
			fATransactionFromAccountingCallback = AssetAccountingWrapper.FATransactionFromAccounting.GetFATransactionsFromAccounting(GetFilterData(), 0);
			if (fATransactionFromAccountingCallback != null)
			{
				// Subscribes HandleFinish so the sort can be reapplied when loading ends. A null
				// callback gets no handler.
				fATransactionFromAccountingCallback.EventFinish += HandleFinish;
			}
			AssetAccountingWrapper.FATransactionFromAccountingCallback result = fATransactionFromAccountingCallback;
			return result;
		}

		/// <summary>
		/// Binds the frame and grid to this state and applies the multiallocation licence check. It
		/// then checks the company, loads the list once, and gives the document controller either
		/// the selected entry or an empty interface. On a VException it sets an empty company in
		/// the state helper and passes the exception to the general handler.
		/// </summary>
		public override void Initialize()
		{
			BaseWrapper.VException ex = null;
			// The asset an entry is posted to is chosen (or created) anew for each entry.
			mFixedAsset = new AssetAccountingWrapper.FixedAsset();
			mFrame.SetState(this);
			mGrid.SetState(this);
			InitMultiallocationFeature();
			try
			{
				CheckCompany();
				if (!mLoaded)
				{
					Load();
				}
				if (!IsValid())
				{
					// A position of -1 marks that no entry is selected.
					mPos = -1;
					mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
				}
				else
				{
					mDocumentController.SetBoInterface(GetSelected());
				}
				mDocumentController.UpdateActions();
			}
			catch (BaseWrapper.VException ex2)
			{
				ex = ex2;
				CompanyShort companyShort = new CompanyShort();
				mStateHelper.SetCompanyShort(companyShort);
				GeneralExceptionHandler(ex);
			}
		}

		/// <summary>
		/// Writes the entry at mPos into its grid row, and does nothing when no valid entry is
		/// selected. The writes run inside a Guard on the document controller.
		/// </summary>
		public override void FillData()
		{
			if (IsValid())
			{
				int num = 0;
				using (VarCom10.Guard guard = new VarCom10.Guard(mDocumentController))
				{
					AssetAccountingWrapper.FATransactionFromAccounting selected = GetSelected();
					// Column 0 starts unticked on every fill, and Reload resets
					// mMultiallocationCount to 0 to match.
					mGrid.SetCellValue(0, mPos, false);
					mGrid.SetCellValue(1, mPos, selected.AssetAccount.GetCode());
					mGrid.SetCellValue(2, mPos, selected.AssetAccount.GetShortname());
					DateTime val = selected.DocumentDate;
					mGrid.SetCellValue(3, mPos, val);
					DateTime val2 = selected.TransactionDate;
					mGrid.SetCellValue(4, mPos, val2);
					string @string = selected.FinancialYear.GetCode();
					mGrid.SetCellValue(5, mPos, @string);
					string referenceNumber = selected.ReferenceNumber;
					mGrid.SetCellValue(6, mPos, referenceNumber);
					int sequenceNumber = selected.SequenceNumber;
					mGrid.SetCellValue(7, mPos, sequenceNumber);
					int processId = selected.ProcessId;
					mGrid.SetCellValue(8, mPos, processId);
					string string2 = mTransactionTypeEnumStringList.GetString(selected.TransactionType);
					mGrid.SetCellValue(9, mPos, string2);
					// Column 10 shows the company's base currency, the same for every row, not a
					// value taken from the entry.
					string code = mStateHelper.GetBaseCurrency().Code;
					mGrid.SetCellValue(10, mPos, code);
					decimal amount = selected.Amount;
					mGrid.SetCellValue(11, mPos, amount);
					decimal remainingAmount = selected.RemainingAmount;
					mGrid.SetCellValue(12, mPos, remainingAmount);
					// Columns 13–15 are written only for entries with a foreign currency. Other
					// rows leave those cells untouched.
					if (selected.HasForeignCurrency)
					{
						string code2 = selected.ForeignCurrency.Code;
						mGrid.SetCellValue(13, mPos, code2);
						decimal foreignAmount = selected.ForeignAmount;
						mGrid.SetCellValue(14, mPos, foreignAmount);
						decimal foreignRemainingAmount = selected.ForeignRemainingAmount;
						mGrid.SetCellValue(15, mPos, foreignRemainingAmount);
					}
					string postingText = selected.PostingText;
					mGrid.SetCellValue(16, mPos, postingText);
					string costCentres = selected.CostCentres;
					mGrid.SetCellValue(17, mPos, costCentres);
					string costUnits = selected.CostUnits;
					mGrid.SetCellValue(18, mPos, costUnits);
					string string3 = mTransactionStatusEnumStringList.GetString(selected.TransactionStatus);
					mGrid.SetCellValue(19, mPos, string3);
					// The unit code comes from the quantity-unit list by the unit's oid. Entries
					// without a unit get an empty string.
					if (selected.HasQuantityUnit)
					{
						string code3 = mQuantityUnitStringList.GetObjectByOid(selected.QuantityUnit.ObjectID).Code;
						mGrid.SetCellValue(20, mPos, code3);
					}
					else
					{
						mGrid.SetCellValue(20, mPos, "");
					}
					decimal quantity = selected.Quantity;
					mGrid.SetCellValue(21, mPos, quantity);
					decimal remainingQuantity = selected.RemainingQuantity;
					mGrid.SetCellValue(22, mPos, remainingQuantity);
					string note = selected.Note;
					mGrid.SetCellValue(23, mPos, note, true);
					// Analysis code i goes to column 24 + i, so with three analysis tables the
					// codes land in columns 24, 25 and 26.
					for (num = 0; num < mAnalysisCodeTables.Count; num++)
					{
						string value = selected.AnalysisCodes[num];
						mGrid.SetCellValue(num + 24, mPos, value);
					}
				}
			}
		}

		/// <summary>
		/// Left empty because no grid cell is editable (see GridIsCellEditable), so there is
		/// nothing to read back.
		/// </summary>
		public override void RetrieveData()
		{
		}

		public AssetAccountingWrapper.FixedAsset GetFixedAsset()
		{
			AssetAccountingWrapper.FixedAsset result = mFixedAsset;
			return result;
		}

		/// <summary>
		/// Stores a new FixedAsset constructed from value, not the passed object itself.
		/// </summary>
		public void SetFixedAsset(AssetAccountingWrapper.FixedAsset @value)
		{
			mFixedAsset = new AssetAccountingWrapper.FixedAsset(@value);
		}

		public AssetAccountingWrapper.FATransactionFromAccounting GetFATransactionFromAccounting()
		{
			AssetAccountingWrapper.FATransactionFromAccounting selected = GetSelected();
			return selected;
		}

		public void SetFATransactionFromAccounting(AssetAccountingWrapper.FATransactionFromAccounting value)
		{
			SetSelectedBo(value);
		}

		/// <summary>
		/// Same effect as SetFATransactionFromAccounting, but derived classes can override it.
		/// </summary>
		public virtual void SetSelectedData(AssetAccountingWrapper.FATransactionFromAccounting value)
		{
			SetSelectedBo(value);
		}

		public override string GetId()
		{
			string sTATE_ID = STATE_ID;
			return sTATE_ID;
		}

		/// <summary>
		/// After a locale change, relabels each analysis column header with the table's localized
		/// short name. The data column 24 + i is converted to its grid cell column before the
		/// header is set.
		/// </summary>
		public override void EndLocaleUpdate()
		{
			base.EndLocaleUpdate();
			string value = null;
			if (mAnalysisCodeTables == null)
			{
				// Without analysis tables there are no extra headers to relabel.
				return;
			}
			int num = 0;
			while (true)
			{
				if (num < mAnalysisCodeTables.Count)
				{
					value = mAnalysisCodeTables[num].GetLocalizedShortName().ToString();
					mGrid.SetHeaderText(mGrid.DataToCellColumnIndex(num + 24), value);
					num++;
					continue;
				}
				return;
			}
		}

		/// <summary>
		/// Recomputes every action from the current selection. Detail and fixed-asset transactions
		/// need exactly one selected row, and the accounting-transaction view also needs a linked
		/// ledger transaction.
		/// </summary>
		public override void UpdateActions()
		{
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.DetailAction.Enabled = IsStateEnabled(VarCom10.StateNavigation.NEXT_STATE) && IsOneRowSelected();
			mFrame.FinishedAction.Enabled = IsToFinish();
			mFrame.MultiallocationAction.Enabled = CanEnableMultiallocationAction();
			mFrame.SelectAllAction.Enabled = CanEnableSelectAllAction();
			mFrame.UnSelectAllAction.Enabled = CanEnableUnSelectAllAction();
			mFrame.FATransactionsAction.Enabled = (IsStateEnabled(VarCom10.StateNavigation.TRANSACTION_STATE) && IsValid() && IsOneRowSelected());
			// OidNLTransaction being non-empty is what links the entry to a nominal ledger
			// transaction that can be shown.
			mFrame.ShowAccountingTransAction.Enabled = (IsValid() && !string.IsNullOrEmpty(GetSelected().OidNLTransaction) && IsOneRowSelected());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsStateEnabled(int stateId)
		{
			bool num = base.IsStateEnabled(stateId);
			if (!IsValid())
			{
				return num;
			}
			if (stateId == VarCom10.StateNavigation.NEXT_STATE)
			{
				// The detail state is closed to entries that are already PROCESSED or
				// FIN_DISPOSED, even if the base would allow it.
				return GetSelected().TransactionStatus != AssetAccountingWrapper.TransactionStatusEnum.PROCESSED && GetSelected().TransactionStatus != AssetAccountingWrapper.TransactionStatusEnum.FIN_DISPOSED && num;
			}
			if (stateId == VarCom10.StateNavigation.TRANSACTION_STATE)
			{
				// The open (imported) status is the one IsDeleteable also requires. A row with that
				// status has no fixed-asset transactions to show.
				return GetSelected().TransactionStatus != AssetAccountingWrapper.TransactionStatusEnum.IMPORTED && num;
			}
			return num;
		}

		/// <summary>
		/// Delete is only allowed when every selected row is still open (imported). A single other
		/// status in the selection blocks the whole delete.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsDeleteable()
		{
			List<AssetAccountingWrapper.FATransactionFromAccounting> list = null;
			if (!IsValid())
			{
				return false;
			}
			if (mGrid.SelectedRows.Count == 0)
			{
				return false;
			}
			bool result = true;
			// GetSelectedBos returns new objects, so they are released with delVec after the
			// check.
			list = GetSelectedBos();
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].TransactionStatus != AssetAccountingWrapper.TransactionStatusEnum.IMPORTED)
				{
					result = false;
					break;
				}
			}
			NetHelpers.delVec(ref list);
			return result;
		}

		/// <summary>
		/// Asks once for a note, then deletes each selected entry with that note set on it. For
		/// each entry mPos is moved to its row, because base.DoDelete works on the entry at mPos.
		/// After the first entry, the delete confirmation is turned off. At the end the original
		/// position and the confirmation setting are restored.
		/// </summary>
		public override void DoDelete()
		{
			TVFATransactionFromAccountingNoteDlg tVFATransactionFromAccountingNoteDlg = null;
			int mPos = 0;
			List<AssetAccountingWrapper.FATransactionFromAccounting> list = null;
			if (mGrid.SelectedRows.Count == 0)
			{
				// An InternalException aborts the delete when nothing is selected or the note
				// dialog is not confirmed with OK.
				throw new BaseWrapper.InternalException();
			}
			tVFATransactionFromAccountingNoteDlg = new TVFATransactionFromAccountingNoteDlg();
			if (tVFATransactionFromAccountingNoteDlg.Show() != DialogResult.OK)
			{
				tVFATransactionFromAccountingNoteDlg?.Dispose();
				throw new BaseWrapper.InternalException();
			}
			// Remembers the current position so it can be restored after the loop moves it.
			mPos = base.mPos;
			list = GetSelectedBos();
			int i = 0;
			while (true)
			{
				if (i < list.Count)
				{
					// The list holds new objects built from the grid, so each entry's row is found
					// again by its oid.
					base.mPos = FindPosByOid(list[i].ObjectID);
					GetSelected().Note = tVFATransactionFromAccountingNoteDlg.GetNote();
					base.DoDelete();
					SetAskDelete(false);
					i++;
					continue;
				}
				base.mPos = mPos;
				SetAskDelete(true);
				tVFATransactionFromAccountingNoteDlg?.Dispose();
				return;
			}
		}

		/// <summary>
		/// Takes one of three paths. During FinishedActionExecute it commits only the selected
		/// entry. For a new asset it commits the asset together with the detail state's
		/// transactions and the source entry. Otherwise it commits the existing asset alone.
		/// </summary>
		public override void SaveImpl()
		{
			List<AssetAccountingWrapper.FixedAssetTransaction> list = null;
			if (mStatusChanged)
			{
				GetSelected().Commit();
				return;
			}
			if (mFixedAsset.IsNew())
			{
				// SetLoaded(false) after the commit makes the list load again the next time it is
				// used.
				list = mFixedAssetAdditionDetailState.GetTransactions();
				mFixedAsset.Commit(mStateHelper.GetCompanyShort(), list, GetSelected());
				SetLoaded(false);
				// For a new addition split, the document returns to this list instead of moving
				// on.
				if (mFixedAssetAdditionDetailState.IsNewAdditionSplit())
				{
					mDocumentController.SetState(this);
					return;
				}
				// Replaces the PREVIOUS_STATE link of the state after NEXT_STATE's effective state
				// with this list. It is removed first and then added again.
				GetState(VarCom10.StateNavigation.NEXT_STATE).GetState(VarCom10.StateNavigation.EFFECTIVE_STATE).RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
				GetState(VarCom10.StateNavigation.NEXT_STATE).GetState(VarCom10.StateNavigation.EFFECTIVE_STATE).AddState(VarCom10.StateNavigation.PREVIOUS_STATE, this);
			}
			else
			{
				mFixedAsset.Commit();
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsToFinish()
		{
			List<AssetAccountingWrapper.FATransactionFromAccounting> list = null;
			if (!IsValid())
			{
				return false;
			}
			if (mGrid.SelectedRows.Count == 0)
			{
				return false;
			}
			bool result = true;
			list = GetSelectedBos();
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].TransactionStatus != AssetAccountingWrapper.TransactionStatusEnum.IMPORTED)
				{
					result = false;
					break;
				}
			}
			NetHelpers.delVec(ref list);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsReloadable()
		{
			bool result = mIsReloadable;
			return result;
		}

		/// <summary>
		/// Resets the remembered row to 0 and the tick count to 0, because FillData clears every
		/// checkbox on the reload. It then reapplies the licence-based visibility.
		/// </summary>
		public override void Reload()
		{
			mSelectedRow = 0;
			mMultiallocationCount = 0;
			InitMultiallocationFeature();
			base.Reload();
		}

		/// <summary>
		/// Collects rows whose column 0 is selected in the view and converts each view index to a
		/// data index to read mBos. Each entry is added as a newly constructed object, which
		/// callers release with delVec.
		/// </summary>
		public override List<AssetAccountingWrapper.FATransactionFromAccounting> GetSelectedBos()
		{
			List<AssetAccountingWrapper.FATransactionFromAccounting> list = null;
			list = new List<AssetAccountingWrapper.FATransactionFromAccounting>();
			int num = 0;
			while (true)
			{
				if (num < mGrid.GetRowCount())
				{
					if (mGrid.IsSelected(0, num))
					{
						list.Add(new AssetAccountingWrapper.FATransactionFromAccounting(mBos[mGrid.ViewToDataRowIndex(num)]));
					}
					num++;
					continue;
				}
				return list;
			}
		}

		/// <summary>
		/// Collects the rows whose column 0 checkbox is ticked and adds each as a newly constructed
		/// FATransactionFromAccounting.
		/// </summary>
		public List<AssetAccountingWrapper.FATransactionFromAccounting> GetSelectedMultiallocationBos()
		{
			List<AssetAccountingWrapper.FATransactionFromAccounting> list = null;
			list = new List<AssetAccountingWrapper.FATransactionFromAccounting>();
			int num = 0;
			while (true)
			{
				if (num < mGrid.GetRowCount())
				{
					if (mGrid.GetCellValueAsBool(0, num))
					{
						list.Add(new AssetAccountingWrapper.FATransactionFromAccounting(mBos[num]));
					}
					num++;
					continue;
				}
				return list;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool CanEnableMultiallocationAction()
		{
			// Multiallocation needs at least two ticked entries.
			bool result = mMultiallocationCount > 1;
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool CanEnableSelectAllAction()
		{
			bool result = IsValid();
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool CanEnableUnSelectAllAction()
		{
			bool result = mMultiallocationCount >= 1;
			return result;
		}

		/// <summary>
		/// The feature is available only when the licence info's IsDalbeza returns true. Any
		/// VException from the check counts as unavailable.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsMultiallocationFeatureEnabled()
		{
			try
			{
				return LicenseAndISWInfo.GetLicenseAndISWInfo().IsDalbeza();
			}
			catch (BaseWrapper.VException)
			{
				return false;
			}
		}

		/// <summary>
		/// Shows or hides the checkbox column and the three multiallocation actions together.
		/// ColumnHide[0] is set alongside, and the grid is refreshed so the change appears.
		/// </summary>
		public void InitMultiallocationFeature()
		{
			if (IsMultiallocationFeatureEnabled())
			{
				mFrame.MultiallocationAction.Visible = true;
				mGrid.UnHideColumn(0);
				mGrid.ColumnHide[0] = "true";
				mFrame.SelectAllAction.Visible = true;
				mFrame.UnSelectAllAction.Visible = true;
			}
			else
			{
				mFrame.MultiallocationAction.Visible = false;
				mGrid.HideColumn(0);
				mGrid.ColumnHide[0] = "false";
				mFrame.SelectAllAction.Visible = false;
				mFrame.UnSelectAllAction.Visible = false;
			}
			mGrid.Refresh();
		}

		public void SetFixedAssetAdditionDetailState(FixedAssetTransactionDetailState value)
		{
			mFixedAssetAdditionDetailState = value;
		}

		/// <summary>
		/// Column 0 is a checkbox and columns 3–4 are dates. Amounts (11, 12, 14, 15) and
		/// quantities (21, 22) are numeric with 2 decimals. Every other column keeps the format it
		/// was passed.
		/// </summary>
		public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
			switch (col)
			{
			case 0:
				Format = VFormatType.Checkbox;
				break;
			case 1:
				break;
			case 2:
				break;
			case 3:
			case 4:
				Format = VFormatType.Date;
				break;
			case 5:
				break;
			case 6:
				break;
			case 7:
				break;
			case 8:
				break;
			case 9:
				break;
			case 10:
				break;
			case 11:
			case 12:
			case 14:
			case 15:
			case 21:
			case 22:
				Format = VFormatType.Numeric;
				DecimalPlaces = 2;
				break;
			case 13:
				break;
			case 16:
				break;
			case 17:
				break;
			case 18:
				break;
			case 19:
				break;
			case 20:
				break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool GridIsCellEditable(int col, int row)
		{
			bool result = false;
			return result;
		}

		/// <summary>
		/// Records the clicked row's view index, then toggles the tick when column 0 is clicked.
		/// Unticking is always allowed. The first tick records the row's account code, and a later
		/// tick on another code shows message 2 and leaves the cell unchanged. For example, after
		/// ticking a 0100 row, ticking a 0200 row is refused.
		/// </summary>
		public void GridClickCell(int col, int row)
		{
			mSelectedRow = mGrid.DataToViewRowIndex(row);
			if (col == 0)
			{
				bool flag = !mGrid.GetCellValueAsBool(0, row);
				if (flag)
				{
					if (mIsNewAdditionOffsetAccount)
					{
						mGrid.SetCellValue(0, row, flag);
						mMultiallocationCount++;
					}
					else if (mMultiallocationCount == 0)
					{
						mFirstSelectedCode = mGrid.GetCellValueAsString(1, row);
						mGrid.SetCellValue(0, row, flag);
						mMultiallocationCount = 1;
					}
					else if (mMultiallocationCount > 0)
					{
						if (mFirstSelectedCode != mGrid.GetCellValueAsString(1, row))
						{
							TVMessageDialog.ShowMessage(mMessages.Strings[2]);
						}
						else
						{
							mGrid.SetCellValue(0, row, flag);
							mMultiallocationCount++;
						}
					}
				}
				else
				{
					mGrid.SetCellValue(0, row, flag);
					mMultiallocationCount--;
				}
			}
			// Any click can change the count or the selection, so the actions are refreshed.
			mDocumentController.UpdateActions();
		}

		/// <summary>
		/// Stores the column and direction so CallbackFinished can sort the same way after the next
		/// load.
		/// </summary>
		public override void GridSortingFinished(int col)
		{
			if (mGrid.SortOrder == SortOrder.Ascending)
			{
				mSortDirection = System.ComponentModel.ListSortDirection.Ascending;
			}
			else
			{
				mSortDirection = System.ComponentModel.ListSortDirection.Descending;
			}
			mSortCol = col;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCompanySelectable()
		{
			bool result = true;
			return result;
		}

		/// <summary>
		/// Refills the three combos with the retranslated strings and puts each selected index
		/// back, so the filter choice survives a language change.
		/// </summary>
		public override void TranslationStarted()
		{
			int selectedIndex = mFrame.TransactionStatusComboBox.SelectedIndex;
			mFrame.TransactionStatusComboBox.Items.Clear();
			mFrame.TransactionStatusComboBox.Items.AddRange(mTransactionStatusEnumStringList.Strings.ToArray());
			mFrame.TransactionStatusComboBox.SelectedIndex = selectedIndex;
			selectedIndex = mFrame.TransactionTypeComboBox.SelectedIndex;
			mFrame.TransactionTypeComboBox.Items.Clear();
			mFrame.TransactionTypeComboBox.Items.AddRange(mTransactionTypeEnumStringList.Strings.ToArray());
			mFrame.TransactionTypeComboBox.SelectedIndex = selectedIndex;
			selectedIndex = mFrame.ReferenceNoOperationComboBox.SelectedIndex;
			mFrame.ReferenceNoOperationComboBox.Items.Clear();
			mFrame.ReferenceNoOperationComboBox.Items.AddRange(mStringOperationEnumStringList.Strings.ToArray());
			mFrame.ReferenceNoOperationComboBox.SelectedIndex = selectedIndex;
		}

		/// <summary>
		/// Resets every filter control to index 0 (no restriction) or empty text and empties the
		/// account and cost-centre choices. It then clears the loaded entries and the tick count
		/// and refreshes visibility and actions.
		/// </summary>
		public void ClearSelection()
		{
			mFrame.FinancialYearComboBox.SelectedIndex = 0;
			mFrame.TransactionTypeComboBox.SelectedIndex = 0;
			mFrame.TransactionStatusComboBox.SelectedIndex = 0;
			mFrame.ReferenceNoOperationComboBox.SelectedIndex = 0;
			// Called because the operation index is now 0, which disables and clears the
			// reference-number edit.
			ReferenceNoOperationComboBoxChange();
			mFrame.FromTransactionDateField.Text = "";
			mFrame.ToTransactionDateField.Text = "";
			mFrame.FromDocumentDateField.Text = "";
			mFrame.ToDocumentDateField.Text = "";
			mFrame.FromSequenceNoEdit.Text = "";
			mFrame.ToSequenceNoEdit.Text = "";
			mFrame.FromAmountNumberField.Text = "";
			mFrame.ToAmountNumberField.Text = "";
			AssetAccountInit();
			CostCenterInit();
			ClearBos();
			mMultiallocationCount = 0;
			InitMultiallocationFeature();
			mDocumentController.UpdateActions();
		}

		/// <summary>
		/// Clears the panel text, the code string and the account list together, so they stay
		/// consistent.
		/// </summary>
		public void AssetAccountInit()
		{
			mFrame.AssetAccountEditPanel.Text = "";
			mAssetAccountCodes = "";
			NetHelpers.delVec(ref mAssetAccounts);
			mAssetAccounts = new List<NomledgerWrapper.NominalLedgerItemShort>();
		}

		public void CostCenterInit()
		{
			mFrame.CostCentreEditPanel.Text = "";
			mCostCentreCodes = "";
			NetHelpers.delVec(ref mSelectedCostCentreOids);
			mSelectedCostCentreOids = new List<BaseWrapper.ObjectID>();
			NetHelpers.delVec(ref mCostCentres);
			mCostCentres = new List<BasicCostingWrapper.CostCentreBase>();
		}

		/// <summary>
		/// Opens the account picker with the already chosen accounts ignored and the asset range
		/// set to AE_NONE up to AE_FIXED_ASSETS. It appends every account the user confirms.
		/// Cancelling leaves the choice unchanged.
		/// </summary>
		public void AssetAccountEditPanelButtonClick()
		{
			VNomledgerDialogs.TVSelectAccountForm tVSelectAccountForm = null;
			List<NomledgerWrapper.NominalLedgerItemShort> list = null;
			tVSelectAccountForm = new VNomledgerDialogs.TVSelectAccountForm();
			tVSelectAccountForm.SetAccountsToIgnore(mAssetAccounts);
			if (tVSelectAccountForm.ShowAccounts("", NomledgerWrapper.AssetEnum.AE_NONE, NomledgerWrapper.AssetEnum.AE_FIXED_ASSETS, mStateHelper.GetLedger(), true, true) == DialogResult.OK)
			{
				list = tVSelectAccountForm.GetSelectedAccounts();
				for (int i = 0; i < list.Count; i++)
				{
					// The count is checked before each Add, so only the very first account ever
					// picked gets no separator. Every later one, even within the same dialog
					// result, is preceded by a comma.
					if (mAssetAccounts.Count > 0)
					{
						mAssetAccountCodes += DELIM;
					}
					mAssetAccountCodes += list[i].GetCode();
					mAssetAccounts.Add(new NomledgerWrapper.NominalLedgerItemShort(list[i]));
				}
				mFrame.AssetAccountEditPanel.Text = mAssetAccountCodes;
			}
			tVSelectAccountForm?.Dispose();
		}

		/// <summary>
		/// Works like the account picker but for cost centres of the current company. It keeps the
		/// oids, the objects and the comma-joined codes in step.
		/// </summary>
		public void CostCenterEditPanelButtonClick()
		{
			TVSelectCostCentreBaseForm tVSelectCostCentreBaseForm = null;
			BasicCostingWrapper.CostCentreBaseFilter costCentreBaseFilter = null;
			List<BasicCostingWrapper.CostCentreBase> list = null;
			CompanyShort companyShort = mStateHelper.GetCompanyShort();
			costCentreBaseFilter = new BasicCostingWrapper.CostCentreBaseFilter();
			costCentreBaseFilter.OidCompany = companyShort.ObjectID;
			tVSelectCostCentreBaseForm = new TVSelectCostCentreBaseForm();
			tVSelectCostCentreBaseForm.SetCostCentreBasesToIgnore(mCostCentres);
			if (tVSelectCostCentreBaseForm.ShowForm(costCentreBaseFilter, companyShort, true, true) == DialogResult.OK)
			{
				list = tVSelectCostCentreBaseForm.GetSelectedCostCentreBases();
				for (int i = 0; i < list.Count; i++)
				{
					if (mSelectedCostCentreOids.Count > 0)
					{
						mCostCentreCodes += DELIM;
					}
					mCostCentreCodes += list[i].Code;
					mSelectedCostCentreOids.Add(new BaseWrapper.ObjectID(list[i].ObjectID));
					mCostCentres.Add(new BasicCostingWrapper.CostCentreBase(list[i]));
				}
				mFrame.CostCentreEditPanel.Text = mCostCentreCodes;
			}
			tVSelectCostCentreBaseForm?.Dispose();
		}

		/// <summary>
		/// Clears the from transaction date when it falls outside the chosen financial year.
		/// </summary>
		public void FromTransactionDateFieldExit()
		{
			DateBelongsToFinancialYearCheck(mFrame.FromTransactionDateField);
		}

		public void FromDocumentDateFieldExit()
		{
			DateBelongsToFinancialYearCheck(mFrame.FromDocumentDateField);
		}

		/// <summary>
		/// Compares the amounts only when both fields have text. If To is below From, for example
		/// From 100 and To 50, it shows message 0, clears To and puts focus back on it.
		/// </summary>
		public void ToAmountNumberFieldExit()
		{
			using (BaseWrapper.VFixed vFixed = new BaseWrapper.VFixed(mFrame.FromAmountNumberField.GetFixed()))
			{
				using (BaseWrapper.VFixed vFixed2 = new BaseWrapper.VFixed(mFrame.ToAmountNumberField.GetFixed()))
				{
					if (!string.IsNullOrEmpty(mFrame.FromAmountNumberField.Text) && !string.IsNullOrEmpty(mFrame.ToAmountNumberField.Text))
					{
						using (BaseWrapper.VFixed vFixed3 = new BaseWrapper.VFixed(vFixed))
						{
							using (BaseWrapper.VFixed vFixed4 = new BaseWrapper.VFixed(vFixed2))
							{
								if (vFixed4 < vFixed3)
								{
									string text = null;
									string text2 = mFrame.FromAmountLabel.Text;
									text = string.Format(mMessages.Strings[0], text2, text2);
									TVMessageDialog.ShowMessage(text);
									mFrame.ToAmountNumberField.Text = "";
									mFrame.ToAmountNumberField.Focus();
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Checks the sequence range only when both fields parse as integers, so empty or
		/// non-numeric text is not checked here.
		/// </summary>
		public void ToSequenceNoEditExit()
		{
			string text = mFrame.FromSequenceNoEdit.Text;
			string text2 = mFrame.ToSequenceNoEdit.Text;
			// The numbers are compared as the filter takes them, so From 9 To 10 is a valid range.
			if (int.TryParse(text, out int from) && int.TryParse(text2, out int to) && to < from)
			{
				string text3 = null;
				string text4 = mFrame.FromSequenceNoLabel.Text;
				text3 = string.Format(mMessages.Strings[0], text4, text4);
				TVMessageDialog.ShowMessage(text3);
				mFrame.ToSequenceNoEdit.Text = "";
				mFrame.ToSequenceNoEdit.Focus();
			}
		}

		/// <summary>
		/// A reference number only applies once an operation other than index 0 is chosen.
		/// Disabling the edit clears its text, so the filter gets an empty reference.
		/// </summary>
		public void ReferenceNoOperationComboBoxChange()
		{
			mFrame.ReferenceNoEdit.Enabled = (mFrame.ReferenceNoOperationComboBox.SelectedIndex > 0);
			if (!mFrame.ReferenceNoEdit.Enabled)
			{
				mFrame.ReferenceNoEdit.Text = "";
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsOneRowSelected()
		{
			bool result = mGrid.SelectedRows.Count == 1;
			return result;
		}

		/// <summary>
		/// Ticks every unticked row whose account matches the first ticked row, or every row when
		/// the offset-account flag is set. With nothing ticked yet and the flag off, nothing
		/// changes, because there is no code to match.
		/// </summary>
		public void HandleSelectAll()
		{
			for (int i = 0; i < mGrid.GetRowCount(); i++)
			{
				bool flag = !mGrid.GetCellValueAsBool(0, i);
				if (flag && (mIsNewAdditionOffsetAccount || (mMultiallocationCount > 0 && mFirstSelectedCode == mGrid.GetCellValueAsString(1, i))))
				{
					mGrid.SetCellValue(0, i, flag);
					mMultiallocationCount++;
				}
			}
			mDocumentController.UpdateActions();
		}

		/// <summary>
		/// Unticks every ticked row and lowers the count once per row, so it returns to 0.
		/// </summary>
		public void HandleUnSelectAll()
		{
			for (int i = 0; i < mGrid.GetRowCount(); i++)
			{
				bool cellValueAsBool = mGrid.GetCellValueAsBool(0, i);
				if (cellValueAsBool)
				{
					mGrid.SetCellValue(0, i, !cellValueAsBool);
					mMultiallocationCount--;
				}
			}
			mDocumentController.UpdateActions();
		}

		public void ShowTransactions()
		{
			mController.FATransactionsActionExecute();
		}

		/// <summary>
		/// Sets mStatusChanged so that SaveImpl commits only the entry. It then marks each selected
		/// entry PROCESSED and saves it on its own, moving mPos to the entry's row each time. A
		/// VException goes to the general handler and skips the entries not yet saved.
		/// </summary>
		public void FinishedActionExecute()
		{
			int mPos = 0;
			List<AssetAccountingWrapper.FATransactionFromAccounting> list = null;
			BaseWrapper.VException ex = null;
			mStatusChanged = true;
			try
			{
				mPos = base.mPos;
				list = GetSelectedBos();
				for (int i = 0; i < list.Count; i++)
				{
					base.mPos = FindPosByOid(list[i].ObjectID);
					GetSelected().TransactionStatus = AssetAccountingWrapper.TransactionStatusEnum.PROCESSED;
					EnableSave();
					Save();
				}
				base.mPos = mPos;
			}
			catch (BaseWrapper.VException ex2)
			{
				ex = ex2;
				GeneralExceptionHandler(ex);
			}
			mDocumentController.UpdateActions();
			// Cleared so that later saves take the fixed-asset path in SaveImpl again.
			mStatusChanged = false;
		}

		/// <summary>
		/// After a load, reapplies the stored sort and selects the remembered row under a wait
		/// cursor. Without a stored sort column the loaded order stays.
		/// </summary>
		public void CallbackFinished()
		{
			if (mSortCol == -1)
			{
				return;
			}
			using (VarCom10.VWaitCursor vWaitCursor = new VarCom10.VWaitCursor())
			{
				mGrid.Sort(mGrid.Columns[mSortCol], mSortDirection);
				mGrid.SelectCellAt(0, mGrid.ViewToDataRowIndex(mSelectedRow));
			}
		}

		/// <summary>
		/// Copies the panel into the shared filter. A combo at index 0 clears its field, and any
		/// other index maps through the matching string list. Dates, sequence numbers, amounts,
		/// accounts, cost centres and analysis codes are always copied.
		/// </summary>
		private AssetAccountingWrapper.FATransactionFromAccountingFilter GetFilterData()
		{
			mFilter.Company = mStateHelper.GetCompanyShort();
			if (mFrame.FinancialYearComboBox.SelectedIndex > 0)
			{
				int mIndex = mFrame.FinancialYearComboBox.SelectedIndex;
				mFilter.FinancialYear = mFinancialYearStringList.GetObject(ref mIndex);
			}
			else
			{
				mFilter.FinancialYear = null;
			}
			if (mFrame.TransactionTypeComboBox.SelectedIndex > 0)
			{
				mFilter.TransactionType = mTransactionTypeEnumStringList.GetEnum(mFrame.TransactionTypeComboBox.SelectedIndex);
			}
			else
			{
				mFilter.ClearTransactionType();
			}
			if (mFrame.TransactionStatusComboBox.SelectedIndex > 0)
			{
				mFilter.TransactionStatus = mTransactionStatusEnumStringList.GetEnum(mFrame.TransactionStatusComboBox.SelectedIndex);
			}
			else
			{
				mFilter.ClearTransactionStatus();
			}
			if (mFrame.ReferenceNoOperationComboBox.SelectedIndex > 0)
			{
				mFilter.ReferenceNoOperation = mStringOperationEnumStringList.GetEnum(mFrame.ReferenceNoOperationComboBox.SelectedIndex);
			}
			else
			{
				mFilter.ClearReferenceNoOperation();
			}
			mFilter.ReferenceNumber = mFrame.ReferenceNoEdit.Text;
			mFilter.FromTransactionDate = mFrame.FromTransactionDateField.GetDate();
			mFilter.ToTransactionDate = mFrame.ToTransactionDateField.GetDate();
			mFilter.FromDocumentDate = mFrame.FromDocumentDateField.GetDate();
			mFilter.ToDocumentDate = mFrame.ToDocumentDateField.GetDate();
			mFilter.FromSequenceNo = mFrame.FromSequenceNoEdit.Text;
			mFilter.ToSequenceNo = mFrame.ToSequenceNoEdit.Text;
			decimal @decimal = mFrame.FromAmountNumberField.GetDecimal();
			mFilter.FromAmount = @decimal;
			@decimal = mFrame.ToAmountNumberField.GetDecimal();
			mFilter.ToAmount = @decimal;
			mFilter.AssetAccounts = mAssetAccounts;
			mFilter.OidsCostCentres = mSelectedCostCentreOids;
			mFilter.AnalysisCodes = mFrame.AnalysisFilterPanel1.GetAnalysisCodes();
			AssetAccountingWrapper.FATransactionFromAccountingFilter result = mFilter;
			return result;
		}

		/// <summary>
		/// Runs only when a financial year is chosen and the date is not empty. If the helper maps
		/// the date to another year, or the lookup throws a VException, it shows message 1, clears
		/// the date and refocuses it.
		/// </summary>
		private void DateBelongsToFinancialYearCheck(VarCom10.TVDateField dateField)
		{
			if (mFrame.FinancialYearComboBox.SelectedIndex != 0 && !dateField.GetVDate().IsEmpty())
			{
				mVAccountingStateHelper.SetDate(dateField.GetVDate());
				try
				{
					int mIndex = mFrame.FinancialYearComboBox.SelectedIndex;
					if (mVAccountingStateHelper.GetFinancialYear().IsEqual(mFinancialYearStringList.GetObject(ref mIndex)))
					{
						return;
					}
				}
				catch (BaseWrapper.VException)
				{
				}
				TVMessageDialog.ShowMessage(mMessages.Strings[1]);
				dateField.Text = "";
				dateField.Focus();
			}
		}

		/// <summary>
		/// Runs CallbackFinished through the document's Invoke, so the grid is sorted on the thread
		/// that owns the document.
		/// </summary>
		private void HandleFinish(int totalcount)
		{
			mDocumentController.GetVDocument().Invoke(new FinishDelegate(CallbackFinished));
		}

		/// <summary>
		/// On explicit disposal, gv releases this state's resources, and base disposal runs in
		/// finally so it happens even if gv throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					gv();
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			else
			{
				base.Dispose(disposing: false);
			}
		}
	}
}
