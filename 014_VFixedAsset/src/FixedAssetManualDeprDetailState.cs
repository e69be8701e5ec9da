/*
 * Drives a form for entering a manual or special depreciation on the selected fixed asset. The
 * user picks a depreciation area, a financial year and an allocation, then either spreads one
 * amount evenly over the periods (straight line) or ticks periods and edits per-period amounts in
 * a grid. Initialize loads the asset and, for a fresh entry, builds a default transaction and
 * fills the controls; changes to area, year or allocation clear mInitialized and call InitPeriods,
 * which refetches existing period depreciations and rebuilds the grid and the corrected net book
 * value. Grid columns are 0 period name, 1 existing amount, 2 transaction type, 3 include checkbox
 * and 4 new amount. Save copies controls and grid back through RetrieveData, creates the
 * transaction and returns to the previous state.
 */
#pragma warning disable 109

namespace VFixedAsset
{

using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using AssetAccountingWrapper;
using VAssetAccountingStringLists;

/// <summary>
/// Represents a manual depreciation for a special depreciation state
/// </summary>
public partial class FixedAssetManualDeprDetailState : FixedAssetTransactionBaseDetailState<TVFixedAssetManualDeprDetailFrame>
{
	/// <summary>
	/// identifier
	/// </summary>
	public static string STATE_ID = "FixedAssetManualDeprDetailState";
	/// <summary>
	/// Holds the label that InitPeriods writes into column 0 of the total row; its single entry is
	/// added in the constructor.
	/// </summary>
	private TTntStringList mRowName;
	private DepreciationAllocationEnumStringList mDepreciationAllocationEnumStringList;
	/// <summary>
	/// Transaction edited by this state; InitTransaction replaces it after disposing the old one,
	/// RetrieveData fills it from the controls, and Save passes it to the create call.
	/// </summary>
	private FixedAssetTransaction mTransaction;
	/// <summary>
	/// One entry per period row of the grid, in row order; RetrieveData reads row i back into entry
	/// i, so the grid must have been built from this list by InitPeriods.
	/// </summary>
	private System.Collections.Generic.List<ExistingDepreciation> mExistingDepreciations;
	private DepreciationArea mDepreciationArea;
	/// <summary>
	/// The asset's own record for the chosen area, found in DepreciationAreaComboBoxChange; while
	/// it is null, InitPeriods does nothing and CheckPeriodAmount accepts any sum.
	/// </summary>
	private FixedAssetArea mFixedAssetArea;
	/// <summary>
	/// Set only in FinancialYearComboBoxChange; Save uses its ObjectID, and InitPeriods returns
	/// early while it is null.
	/// </summary>
	private FAFinancialYearShort mFinancialYear;
	/// <summary>
	/// False makes the next InitPeriods fetch the existing depreciations again and reset their new
	/// amounts; InitPeriods sets it true at the end, so later calls only redraw the grid from the
	/// list.
	/// </summary>
	private bool mInitialized;
	/// <summary>
	/// Number of period rows; when the grid has a total row (FixedRows is 1) it is also that row's
	/// index, which the edit, format and colour handlers compare against.
	/// </summary>
	private int mTabRows;
	/// <summary>
	/// Net book value less DepResValue plus the existing amounts of periods that already carry a
	/// transaction type, rebuilt by InitPeriods; it caps the amounts unless the area may depreciate
	/// below zero. Being readonly, it is changed only in place through op_Assign.
	/// </summary>
	private readonly VFixed mCorrectedNetBookValue;

	public FixedAssetManualDeprDetailState(TVFixedAssetManualDeprDetailFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> dataSource)
		: base(ref frame, controller, dataSource)
	{
		mDepreciationAllocationEnumStringList = new DepreciationAllocationEnumStringList();
		mCorrectedNetBookValue = new VFixed();
		mRowName = new TTntStringList();
		mRowName.Add("Total");
		// TranslationStarted later refills the combo from the same list when the language changes.
		mFrame.AllocationComboBox.Items.AddRange(mDepreciationAllocationEnumStringList.Strings.ToArray());
	}

	#region VFixedAssetDataSource methods

	/// <summary>
	/// </summary>
	public override void FillData()
	{
		// fill controls with the data of the transaction
		using(Guard guard = new Guard(mDocumentController))
		{
			mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelCaption(mTransactionEnumStringList.GetString(mTransactionType));
			mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelVisible(true);
			using(var tmpTransactionDate = new VDate(mTransaction.TransactionDate))
				mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(tmpTransactionDate);
			mFrame.VFATransactionDateFinancialYearPanel_1.SetFinancialYear(mTransaction.FinancialYear);
			mFrame.CodeEdit.Text = mBo.FixedAssetShort.Code;
			mFrame.CodeShortEdit.Text = mBo.FixedAssetShort.LocalizedShortName;
			// select default depreciation area
			mFrame.DepreciationAreaComboBox.SelectedIndex = 0;
			// Searches the area list for the transaction's area; if none matches, index 0 selected
			// above stays.
			int i;
			for (i = 0; i < mDepreciationAreaStringList.Count; i++)
			{
				DepreciationAreaShort depreciationAreaShort = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
				if (mTransaction.DepreciationAreaShort.IsEqual(depreciationAreaShort))
				{
					mFrame.DepreciationAreaComboBox.SelectedIndex = i;
					break;
				}
			}
			// Rebuilds the area-dependent members, currency and allocation setup for the chosen
			// area before the remaining fields and the period grid are filled.
			DepreciationAreaComboBoxChange();
			using(var tmpDocumentDate = new VDate(mTransaction.DocumentDate))
				mFrame.VTransactionReferencePanel_1.SetDocumentDate(tmpDocumentDate);
			mFrame.VTransactionReferencePanel_1.SetReferenceNumber(mTransaction.ReferenceNumber);
			mFrame.VTransactionReferencePanel_1.SetPostingText(mTransaction.PostingText);
			decimal value = mTransaction.Amount;
			mFrame.AmountNumberField.SetFixed(value);
			mFrame.NoteMemo.Text = mTransaction.Note;
			mStateHelper.SetAnalysisCodes(mTransaction.AnalysisCodesObj, mFrame.AnalysisCodesGrid);
			// The allocation is applied before InitPeriods builds the grid, because the
			// IsTransaction defaults and the checkbox editability both depend on whether straight
			// line is selected.
			AllocationComboBoxChange();
			InitPeriods();
		}
	}

	/// <summary>
	/// </summary>
	public override void RetrieveData()
	{
		// pass data from the form to the transaction

		VDate tmpTransactionDate = null;
		// GetDate hands back a VDate through the ref parameter; the using block disposes it after
		// the conversion.
		mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref tmpTransactionDate);
		using(tmpTransactionDate)
			{
				mTransaction.TransactionDate = (DateTime)tmpTransactionDate.ToDateTime();
			}
		mTransaction.FinancialYear = mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear();
		int depAreaComboSelectedIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
		mTransaction.DepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref depAreaComboSelectedIndex).DepreciationAreaShortObject;
		mTransaction.TransactionType = mTransactionType;
		VDate tmpDocumentDate = null;
		mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref tmpDocumentDate);
		using(tmpDocumentDate)
			{
				mTransaction.DocumentDate = (DateTime)tmpDocumentDate.ToDateTime();
			}
		mTransaction.ReferenceNumber = mFrame.VTransactionReferencePanel_1.GetReferenceNumber();
		mTransaction.PostingText = mFrame.VTransactionReferencePanel_1.GetPostingText();
		decimal aAmount = mFrame.AmountNumberField.GetDecimal();
		mTransaction.Amount = aAmount;
		// Column 4 holds the new amount and column 3 the include flag of period row i; the total
		// row is never read because the loop stops at the list count.
		for (int i = 0; i < mExistingDepreciations.Count; i++)
		{
			decimal target = mFrame.PeriodsGrid.GetCellValueAsFixed(4, i).ToDecimal();
			mExistingDepreciations[i].NewAmount = target;
			mExistingDepreciations[i].IsTransaction = mFrame.PeriodsGrid.GetCellValueAsBool(3, i);
		}
		mTransaction.Note = mFrame.NoteMemo.Text;
		var analysisCodes = mStateHelper.GetAnalysisCodes(mFrame.AnalysisCodesGrid);
		mTransaction.AnalysisCodesObj = analysisCodes;
		// The analysis-code vector is released with delVec once it has been assigned to the
		// transaction.
		NetHelpers.delVec(ref analysisCodes);
	}

	/// <summary>
	/// </summary>
	public override void Initialize()
	{
		// a new Manual Depreciation-State is initialized
		mFrame.SetState(this);
		try
		{
			// Runs first because it rebuilds the depreciation-area list that the count check below
			// and InitTransaction read.
			CheckCompany();
			mBo = mDataSource.GetSelected();
			mBo.Reload();
			mDocumentController.SetBoInterface(new EmptyBoInterface());
			if (mDepreciationAreaStringList.Count == 0)
				VExceptionMgr.ThrowException("DepreciationArea", 10003);
			// Save sets mNewInitialize after a successful save and clears it after a failed one,
			// so returning after a failure leaves the entered data as it was.
			if (mNewInitialize)
			{
				InitTransaction();
				mFrame.AllocationComboBox.SelectedIndex = 0;
				this.SetChanged(false);
				// Clearing the flag makes InitPeriods fetch fresh existing depreciations for the
				// new transaction.
				mInitialized = false;
				FillData();
			}
		}
		catch (VException)
		{
			// On failure the helper's company is replaced with an empty CompanyShort before the
			// exception is passed on.
			CompanyShort aCompany = new CompanyShort();
			mStateHelper.SetCompanyShort(aCompany);
			throw;
		}
	}

	/// <summary>
	/// Returns the state identification.
	/// </summary>
	/// <returns></returns>
	public override string GetId()
	{
		return STATE_ID;
	}

	/// <summary>
	/// Called when the translation of the gui begins
	/// </summary>
	public override void StartLocaleUpdate()
	{
		mFrame.PeriodsGrid.Translate();
		// call inherited method
		base.StartLocaleUpdate();
	}
	#endregion

	#region TradingBaseDataSource methods
	/// <summary>
	/// saves the manual depreciation of the asset and returns to the previous state
	/// </summary>
	public override void Save()
	{
		// saves the special depreciation item of the asset
		NewManualDepreciation manualDepreciation = null;
		using(var aCursor = new VWaitCursor())
		{
			try
			{
				// Copies controls and grid first, so the existing-depreciation list and the
				// transaction hold the user's values.
				RetrieveData();
				manualDepreciation = new NewManualDepreciation();
				manualDepreciation.ExistingDepreciations = mExistingDepreciations;
				manualDepreciation.FixedAssetTransaction = mTransaction;

				// Needs mFinancialYear, which only FinancialYearComboBoxChange sets.
				manualDepreciation.CreateManualDeprTransaction(mBo.ObjectID, mFinancialYear.ObjectID);
				mBo.ForceReload();
				// The next Initialize will build a fresh transaction, and the transactions list
				// state is flagged as not loaded before navigation back to it.
				mNewInitialize = true;
				mFixedAssetTransactionsState.SetLoaded(false);
                mDocumentController.SetState(GetState(StateNavigation.PREVIOUS_STATE));
			}
			catch(VException)
			{
				// Keeps the entered data for the next Initialize and rethrows; the using block
				// still restores the cursor.
				mNewInitialize = false;
				throw;
			}
		}
	}
	#endregion

	#region Translation
	/// <summary>
	/// Called when the translation of the gui begins
	/// </summary>
	public override void TranslationStarted()
	{
		// fill lang.-dependent enum stringlists
		int depAllocation = mFrame.AllocationComboBox.SelectedIndex;
		// Clearing the items loses the selection, so the saved index is put back after the
		// localized strings are added.
		mFrame.AllocationComboBox.Items.Clear();
		mFrame.AllocationComboBox.Items.AddRange(mDepreciationAllocationEnumStringList.Strings.ToArray());
		mFrame.AllocationComboBox.SelectedIndex = depAllocation;
	}
	#endregion

	#region GUI Actions
	/// <summary>
	/// </summary>
	/// <param name="row"></param>
	/// <param name="col"></param>
	/// <param name="CanEdit"></param>
	public void PeriodsGridVOnCanEditCell(int row, int col, ref bool CanEdit)
	{
		// don't edit when enum"StraightLine"
		// don't edit last row
		CanEdit = false;
		// Column 3 is editable only outside straight line and not on the total row; column 4
		// additionally needs its row's checkbox ticked. Every other column stays read-only, so
		// with straight line the grid is filled only by AmountNumberFieldExit.
		if(col == 3)
			CanEdit = mFrame.AllocationComboBox.SelectedIndex != mDepreciationAllocationEnumStringList.GetIndex(DepreciationAllocationEnum.StraightLine) &&
				row != mTabRows;
		else if(col == 4)
			// check disabled, check box inactive, row = mTabRows : can't edit
			CanEdit = (mFrame.AllocationComboBox.SelectedIndex != mDepreciationAllocationEnumStringList.GetIndex(DepreciationAllocationEnum.StraightLine) &&
			mFrame.PeriodsGrid.GetCellValueAsBool(3, row) &&
			row != mTabRows);
	}

	/// <summary>
	/// </summary>
	/// <param name="col"></param>
	/// <param name="row"></param>
	/// <param name="Format"></param>
	/// <param name="DecimalPlaces"></param>
	public void PeriodsGridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
	{
		switch (col)
		{
			// Existing and new amounts show as currency with two decimals; the include column is a
			// checkbox on every row but the total row.
			case 1:
			case 4:
				Format = VFormatType.Currency;
				DecimalPlaces = 2;
				break;
			case 3:
				if (row != mTabRows)
					Format = VFormatType.Checkbox;
				break;
		}
	}

	/// <summary>
	/// </summary>
	/// <param name="e"></param>
	public void PeriodsGridGetCellColor(DataGridViewCellFormattingEventArgs e)
	{
		// The event reports data indices, which are converted to cell indices before comparing
		// with column 0 and mTabRows; period names and the total row are drawn bold.
		int row = mFrame.PeriodsGrid.DataToCellRowIndex(e.RowIndex);
		int col = mFrame.PeriodsGrid.DataToCellColumnIndex(e.ColumnIndex);
		if(col == 0  ||
			row == mTabRows )
		{
			e.CellStyle.Font = new System.Drawing.Font(e.CellStyle.Font, FontStyle.Bold);
		}
	}

	/// <summary>
	/// </summary>
	/// <param name="col"></param>
	/// <param name="row"></param>
	/// <param name="value"></param>
	/// <param name="valid"></param>
	public void PeriodsGridCellValidate(int col, int row, ref string value, ref bool valid)
	{
		// sanitycheck
		switch (col)
		{
			case 4:
				// A negative entry is made positive, so "-120" becomes 120, before it is written
				// back to column 4 of the edited row.
				using(VFixed newValue = new VFixed(FixedHelper.GetDbFixed(value)))
				{
					VFixed compValue = new VFixed(newValue);
					// it is just important for an depreciation to be positive.
					if((VFixed)compValue < 0)
					{
						VFixed aValue = new VFixed(newValue);
						newValue.op_Assign((VFixed)aValue * -1);
					}
					// try to adjust value to new dimension
					mFrame.PeriodsGrid.SetCellValue(4, row, newValue);
					mFrame.PeriodsGrid.SetCellValue(col, row, newValue);
					// If the period amounts now exceed the corrected net book value the edit is
					// rejected and the total row is left unchanged; otherwise the total is
					// recomputed.
					valid = CheckPeriodAmount();
					if(!valid)
						return;
					SumOfTargetAmounts();
				}
				break;
			default:
				break;
		}
	}
	/// <summary>
	/// </summary>
	/// <param name="col"></param>
	/// <param name="row"></param>
	/// <param name="state"></param>
	public void PeriodsGridCheckBoxClick(int col, int row, bool state)
	{
		// write results immediadly in the table
		switch(col)
		{
			case 3:
				if(state)
				{
					// Ticking a period proposes its existing amount from column 1 as the new
					// amount and runs the limit check; unticking empties the new amount. The total
					// is recomputed either way.
					mFrame.PeriodsGrid.SetCellValue(4, row, mFrame.PeriodsGrid.GetCellValueAsFixed(1, row));
					CheckPeriodAmount();
				}
				else
				{
					mFrame.PeriodsGrid.SetCellValue(4, row, "");
				}
				SumOfTargetAmounts();
				break;
			default:
				break;
		}
	}
	/// <summary>
	/// </summary>
	public void PeriodsGridEnter()
	{
		// Moves the selection to the include checkbox of the first period row.
		mFrame.PeriodsGrid.SelectCellAt(3, 0);
	}
	/// <summary>
	/// </summary>
	public void PeriodsGridPopupMenuPopup()
	{
		// Enable context menu
		bool aEnable =
			mFrame.AllocationComboBox.SelectedIndex != mDepreciationAllocationEnumStringList.GetIndex(DepreciationAllocationEnum.StraightLine);
		// Select all and deselect all are offered only when the allocation is not straight line,
		// matching the edit rule for column 3.
		mFrame.SelectAllAction.Enabled = aEnable;
		mFrame.DeselectAllAction.Enabled = aEnable;
	}

	/// <summary>
	/// </summary>
	public void PeriodsGridMessages()
	{
		// informs about danger of zero depreciation
		string message = mMessages.Strings[31];
		// Message 31 gets the corrected net book value as its first argument and the area's
		// currency code from CurrencyEdit as its second.
		string viewValue = FixedHelper.GetViewFixed(mCorrectedNetBookValue.op_Subscript(2));
		string toolBarText;
		toolBarText = mFrame.CurrencyEdit.Text;
		message = String.Format(
			message,
			viewValue,
			toolBarText);
		TVMessageDialog.ShowMessage(message);
	}
	/// <summary>
	/// </summary>
	public void SelectAllActionExecute()
	{
		// selects all checkboxes and write down the result targetAmount values
		for (int i = 0; i < mTabRows; i++)
		{
			// Only unticked rows get the existing amount copied, so amounts already entered on
			// ticked rows stay; the loop stops before the total row.
			if(mFrame.PeriodsGrid.GetCellValueAsBool(3, i) == false)
			{
				mFrame.PeriodsGrid.SetCellValue(3, i, true);
				mFrame.PeriodsGrid.SetCellValue(4, i, mFrame.PeriodsGrid.GetCellValueAsFixed(1, i));
			}
		}
		SumOfTargetAmounts();
	}

	/// <summary>
	/// </summary>
	public void DeselectAllActionExecute()
	{
		// Unticks every period row and empties its new amount; the total row is skipped because
		// the loop ends at mTabRows.
		for (int i = 0; i < mTabRows; i++)
		{
			mFrame.PeriodsGrid.SetCellValue(3, i, false);
			mFrame.PeriodsGrid.SetCellValue(4, i, "");
		}
		SumOfTargetAmounts();
	}

	/// <summary>
	/// </summary>
	public void FinancialYearComboBoxChange()
	{
		// reinit table if necessary
		Guard guard = null;
		// Returns when the panel still shows the same year, so the grid is not reloaded without a
		// real change.
		if(mFinancialYear != null &&
			mFinancialYear.IsEqual(mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear()))
			return;
		if(mFinancialYear != null)
			mFinancialYear.Dispose();
		mFinancialYear = null;
		try
		{
			// If this fails, mFinancialYear stays null after the handler runs, and InitPeriods
			// then leaves the grid untouched.
			mFinancialYear = new FAFinancialYearShort(mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear());
		}
		catch(VException ex)
		{
			GeneralExceptionHandler(ex);
			return;
		}
		// Forces a fresh fetch of the existing depreciations for the new year, then reapplies the
		// straight-line split under a guard.
		mInitialized = false;
		InitPeriods();
		using(guard = new Guard(mDocumentController))
			AmountNumberFieldExit();
	}

	/// <summary>
	/// </summary>
	public void DocumentDateFieldExit()
	{
		using(var aCursor = new VWaitCursor())
		try
		{
			VDate documentDate = null;
			VDate emptyDate;
			bool isEmpty;
			mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref documentDate);
			using (documentDate)
			{
				// The date object is disposed right after IsEmpty is read; an empty date is
				// written back to the panel as a new empty VDate.
				isEmpty = documentDate.IsEmpty();
			}
			if(isEmpty)
				using(emptyDate = new VDate())
				mFrame.VTransactionReferencePanel_1.SetDocumentDate(emptyDate);
			// Warns when the date is outside the selected financial year, unless the document
			// controller is in update, and stores the date in the state helper in every case.
			CheckDateForCorrectFY(mFrame.VTransactionReferencePanel_1.DocumentDateField);
			try
			{
				// If the selected area is not open, message 30 is shown and the document date is
				// cleared.
				if(mDepreciationArea != null &&
					!mStateHelper.IsDepreciationAreaOpen(mDepreciationArea.DepreciationAreaShortObject))
				{
					TVMessageDialog.ShowMessage(mMessages.Strings[30]);
					VDate aDate;
					using(aDate = new VDate())
					mFrame.VTransactionReferencePanel_1.SetDocumentDate(aDate);
				}
			}
			catch(VException aEx)
			{
				GeneralExceptionHandler(aEx);
			}
		}
		catch(VException ex)
		{
			GeneralExceptionHandler(ex);
		}
	}

	/// <summary>
	/// </summary>
	public void DepreciationAreaComboBoxChange()
	{
		// Runs first so save is enabled or disabled by whether an area is selected.
		FieldChange();
		if(mDepreciationArea != null) mDepreciationArea.Dispose();
		mDepreciationArea = null;
		if(mFixedAssetArea != null) mFixedAssetArea.Dispose();
		mFixedAssetArea = null;
		try
		{
			int comboBoxIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
			// The previous area objects were disposed above; if building the new one fails, both
			// stay null and the method stops.
			mDepreciationArea = new DepreciationArea(mDepreciationAreaStringList.GetObject(ref comboBoxIndex));
			mFrame.CurrencyEdit.Text = mDepreciationArea.DepreciationAreaShortObject.Currency.Code;
		}
		catch(VException ex)
		{
			GeneralExceptionHandler(ex);
			return;
		}
		try
		{
			FixedAssetGroupArea fixedAssetGroupArea;
			// Looks for the asset's own area whose group area matches the chosen area through the
			// controller's cache; with no match mFixedAssetArea stays null.
			for (int i = 0; i < mBo.FixedAssetData.FixedAssetAreasList.Count; i++)
			{
				fixedAssetGroupArea = mBo.FixedAssetData.FixedAssetAreasList[i].FixedAssetGroupArea;
				if(mDepreciationArea.IsEqual(mController.GetCachedArea(fixedAssetGroupArea.DepreciationAreaOid)) == true)
				{
					int useDepreciationArea = 0;
					mFixedAssetArea = new FixedAssetArea(mBo.FixedAssetData.FixedAssetAreasList[i]);
					// it is only possible to change asset depreciations manually in special depreciation areas.
					if (IsManualSpecDepr() && (mDepreciationArea.DepreciationAreaShortObject.SpecialDep == false))
						useDepreciationArea = 29;
					// manual depreciation is not possible on assets with any other status
					switch (fixedAssetGroupArea.Status)
					{
						case StatusEnum.ACTIVE:
						case StatusEnum.PartiallyDiscarded:
						case StatusEnum.PartiallySold:
						case StatusEnum.Revalued:
						case StatusEnum.Transferred:
							break;
						default:
							useDepreciationArea = 27;
							break;
					}

					if (useDepreciationArea != 0)
					{
						// AreaError clears the area selection and disposes mDepreciationArea, so
						// the allocation and grid setup below is skipped.
						AreaError(useDepreciationArea);
						return;
					}
					break;
				}
			}
		}
		catch(VException ex)
		{
			GeneralExceptionHandler(ex);
		}
		// depreciation with depreciation frequency yearly must not be divided into periods
		if (mDepreciationArea.DepreciationFrequencies == DepreciationFrequenciesEnum.Yearly)
		{
			mFrame.AllocationComboBox.SelectedIndex = -1;
			using(Guard guard = new Guard(mDocumentController))
			{
				mFrame.AllocationComboBox.Enabled = false;
				mFrame.PeriodsGrid.FixedRows = 0;
			}
		}
		else
		{
			if(mFrame.AllocationComboBox.SelectedIndex == -1)
				mFrame.AllocationComboBox.SelectedIndex = mDepreciationAllocationEnumStringList.GetIndex(DepreciationAllocationEnum.StraightLine);
			mFrame.AllocationComboBox.Enabled = true;
			mFrame.PeriodsGrid.FixedRows = 1;
		}
		AllocationComboBoxChange();
		// When the document controller is not in update, existing depreciations are fetched again
		// and the straight-line amount is redistributed.
		if(!mDocumentController.IsInUpdate())
		{
			mInitialized = false;
			InitPeriods();
			using(Guard guard = new Guard(mDocumentController))
				AmountNumberFieldExit();
		}
	}

	/// <summary>
	/// With straight line the amount is spread evenly over the periods; the last period takes
	/// the rounding rest. An amount above the corrected net book value is cut down to it unless
	/// the area depreciates below zero.
	/// </summary>
	public void AmountNumberFieldExit()
	{
		// Only straight line spreads the amount; with no period rows there is nothing to fill.
		if(mFrame.AllocationComboBox.SelectedIndex != mDepreciationAllocationEnumStringList.GetIndex(DepreciationAllocationEnum.StraightLine) || mTabRows <= 0)
			return;
		// A negative typed amount is treated as positive and written back below.
		decimal amount = Math.Abs(mFrame.AmountNumberField.GetDecimal());
		if(mFixedAssetArea != null && !mFixedAssetArea.FixedAssetGroupArea.DepBelowZero && amount > mCorrectedNetBookValue.ToDecimal())
		{
			PeriodsGridMessages();
			amount = mCorrectedNetBookValue.ToDecimal();
		}
		mFrame.AmountNumberField.SetDecimal(amount);
		// Each row gets the rounded share and the last row takes the rest. For 200 over 3 periods
		// the share is 66.67, the rows get 66.67, 66.67 and 66.66, and they add to 200 exactly.
		decimal share = Math.Round(amount / mTabRows, 2, MidpointRounding.AwayFromZero);
		decimal rest = amount;
		for(int i = 0; i < mTabRows; i++)
		{
			decimal value = i == mTabRows - 1 ? rest : share;
			rest -= value;
			// Every period row is ticked, so RetrieveData reports each one as part of the
			// transaction.
			mFrame.PeriodsGrid.SetCellValue(3, i, true);
			mFrame.PeriodsGrid.SetCellValue(4, i, value);
		}
		SumOfTargetAmounts();
		FieldChange();
	}

	/// <summary>
	/// </summary>
	public void AllocationComboBoxChange()
	{
		// deactivate amountfield when enum clicked
		FieldChange();
		// Other allocations take their amounts per period from the grid, so the total field is
		// disabled and emptied; straight line enables it and closes any open cell editor, since
		// CanEdit then locks columns 3 and 4.
		if(mFrame.AllocationComboBox.SelectedIndex != mDepreciationAllocationEnumStringList.GetIndex(DepreciationAllocationEnum.StraightLine))
		{
			mFrame.AmountNumberField.Enabled = false;
			mFrame.AmountNumberField.Text = "";
		}
		else
		{
			mFrame.AmountNumberField.Enabled = true;
			mFrame.PeriodsGrid.HideInplaceEdit();
			mFrame.PeriodsGrid.EditorMode = false;
		}

		// Outside an update the grid is rebuilt from freshly fetched data so the IsTransaction
		// defaults match the new allocation.
		if(!mDocumentController.IsInUpdate())
		{
			mInitialized = false;
			InitPeriods();
		}
	}

	/// <summary>
	/// pointermethod, sets state changed in mTransactionBase
	/// </summary>
	public void FieldChange()
	{
		// Save is enabled only with an area selected; AreaError sets the index to -1 before
		// calling this, which marks the state as unchanged.
		if(mFrame.DepreciationAreaComboBox.SelectedIndex != -1)
			EnableSave();
		else
			SetChanged(false);
	}
	#endregion

	#region private methods

	/// <summary>
	/// Releases the objects this state created or fetched; mCorrectedNetBookValue is disposed
	/// separately in Dispose.
	/// </summary>
	private void DisposeMembers()
	{
		if(mDepreciationAllocationEnumStringList != null) mDepreciationAllocationEnumStringList.Dispose();
		if(mDepreciationArea != null) mDepreciationArea.Dispose();
		if(mFixedAssetArea != null) mFixedAssetArea.Dispose();
		if(mFinancialYear != null) mFinancialYear.Dispose();
		if(mTransaction != null) mTransaction.Dispose();
		NetHelpers.delVec(ref mExistingDepreciations);
	}

	private void CheckCompany()
	{
		// recreate dependent linecode stringlists
		CompanyShort aCom = null;
		aCom = mDocumentController.GetCurrentCompany();
		// When the helper's CheckCompany returns true, the current company is stored and the area
		// list is rebuilt and rebound to the combo after the old list is disposed.
		if (mStateHelper.CheckCompany(aCom))
		{
			mStateHelper.SetCompanyShort(aCom);
			if(mDepreciationAreaStringList != null) mDepreciationAreaStringList.Dispose();
			mDepreciationAreaStringList = new DepreciationAreaStringList(aCom, false, true);
			mFrame.DepreciationAreaComboBox.VItems = mDepreciationAreaStringList;
		}
		
		base.CheckCompany();

		// The date panel then receives the helper's date and company.
		VDate aDate = null;
		mStateHelper.GetDate(ref aDate);
		using(aDate)
		{
			mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(aDate);
		}
		mFrame.VFATransactionDateFinancialYearPanel_1.SetCompanyShort(mStateHelper.GetCompanyShort());
	}


	private void InitTransaction()
	{
		//  fill the transaction with some default values
		if(mTransaction != null) mTransaction.Dispose();
		mTransaction = new FixedAssetTransaction();
		try
		{
			VDate aDate = null;
			mStateHelper.GetDate(ref aDate);
			using(aDate)
			{
				mTransaction.TransactionDate = (DateTime)aDate.ToDateTime();
			}
			mTransaction.FinancialYear = mStateHelper.GetFinancialYearShort();
			VDate aDocDate = null;
			mStateHelper.GetDate(ref aDocDate);
			using(aDocDate)
			{
				mTransaction.DocumentDate = (DateTime)aDocDate.ToDateTime();
			}
			// Uses the area selected in the transactions list state; a VException in any step here
			// jumps to the fallback, which sets the balance-sheet area and skips the steps after
			// the failing one.
			int selectedDepreciationAreaIndex = mFixedAssetTransactionsState.GetSelectedDepreciationAreaIndex();
			mTransaction.DepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref selectedDepreciationAreaIndex).DepreciationAreaShortObject;
		}
		catch(VException)
		{
			mTransaction.DepreciationAreaShort = mDepreciationAreaStringList.GetAreaBalanceSheet().DepreciationAreaShortObject;
		}
		// The type is also cached in mTransactionType, which FillData displays and RetrieveData
		// writes back.
		mTransaction.TransactionType = mController.GetSelectedTransactionType();
		mTransactionType = mTransaction.TransactionType;
	}

	private void SumOfTargetAmounts()
	{
		// fills the last row with the sum of target amounts
		using(VFixed aSum = new VFixed(0))
		{
			// Without a total row, as for yearly areas, there is nothing to fill. Rows of 33.33,
			// 33.33 and 33.34 give 100 in column 4 of row mTabRows.
			if(mFrame.PeriodsGrid.FixedRows != 1)
				return;
				
			for(int i = 0; i < mTabRows; i++)
			{
				using(VFixed aTmpFixed = new VFixed(mFrame.PeriodsGrid.GetCellValueAsFixed(4, i)))
				{
					aSum.op_Assign(aSum + aTmpFixed);
				}
			}
			mFrame.PeriodsGrid.SetCellValue(4, mTabRows, aSum);
		}
	}

	private void InitPeriods()
	{
		// initializes the periods in the depreciation table
		if((mDepreciationArea == null) || (mFinancialYear == null) || (mFixedAssetArea == null))
			return;

		if(!mInitialized)
		{
			try
			{
			NetHelpers.delVec(ref mExistingDepreciations);
			// IsManualDepr selects the plain existing depreciations, otherwise the special ones,
			// both for this asset, area, year and the current language.
			if(IsManualDepr())
				mExistingDepreciations = ExistingDepreciation.GetExistingDepreciations(
				mBo.ObjectID,
				mDepreciationArea.ObjectID, mFinancialYear.ObjectID,
				LocaleManager.Instance().GetCurrentLanguage().ObjectID);
			else
				mExistingDepreciations = ExistingDepreciation.GetExistingSpecialDepreciations(
					mBo.ObjectID,
					mDepreciationArea.ObjectID, mFinancialYear.ObjectID,
					LocaleManager.Instance().GetCurrentLanguage().ObjectID);
			}
			catch(VException ex)
			{
				GeneralExceptionHandler(ex);
				return;
			}
		}
		int amount = 0;
		decimal newValueTarget;
		VFixed sumColumn5;
		decimal newValueExisting;
		VFixed result1;
		decimal newValueExisting2;
		VFixed result2;
		decimal tmpAmount;
		VFixed stupidNewNetValue;
		using(sumColumn5 = new VFixed(0))
		{
		// Example: net book value 1000 and DepResValue 100 give 900; periods with existing amounts
		// 50 and 30 and a transaction type then raise it to 980.
		tmpAmount = mFixedAssetArea.FixedAssetGroupArea.DepResValue;
		using(stupidNewNetValue = new VFixed(mFixedAssetArea.NetBookValue - tmpAmount))
			mCorrectedNetBookValue.op_Assign(stupidNewNetValue);
		mFrame.PeriodsGrid.Empty();
		// No row is appended for the first period; it is written to row 0.
		for (int jj = 0; jj < mExistingDepreciations.Count; jj++)
		{
			if(jj > 0)
				mFrame.PeriodsGrid.AppendRow();
			mFrame.PeriodsGrid.SetCellValue(0, jj, mExistingDepreciations[jj].PeriodName);
			if(mExistingDepreciations[jj].HasTransactionType)
			{
				mFrame.PeriodsGrid.SetCellValue(2, jj, mTransactionEnumStringList.GetString(mExistingDepreciations[jj].TransactionType));
				newValueTarget = mExistingDepreciations[jj].ExistingAmount;
				mFrame.PeriodsGrid.SetCellValue(1, jj, newValueTarget);
				newValueExisting = mExistingDepreciations[jj].ExistingAmount;
				using(result1 = new VFixed(mCorrectedNetBookValue))
					mCorrectedNetBookValue.op_Assign(result1 + newValueExisting);
				newValueExisting2 = mExistingDepreciations[jj].ExistingAmount;
				using(result2 = new VFixed(sumColumn5))
					sumColumn5.op_Assign(result2 + newValueExisting2);
			}
			
			// Straight line includes every period and, on a fresh load, resets new amounts to zero
			// for AmountNumberFieldExit to fill; other allocations on a fresh load start included
			// periods at their existing amount. Once mInitialized is true, the list's values are
			// kept.
			if(mFrame.AllocationComboBox.SelectedIndex == mDepreciationAllocationEnumStringList.GetIndex(DepreciationAllocationEnum.StraightLine))
			{
				mExistingDepreciations[jj].IsTransaction = true;
				if(!mInitialized)
				{
					decimal tmpValue = amount;
					mExistingDepreciations[jj].NewAmount = tmpValue;
				}
			}
			else if(mExistingDepreciations[jj].IsTransaction && !mInitialized)
			{
				decimal tmpValue = mExistingDepreciations[jj].ExistingAmount;
				mExistingDepreciations[jj].NewAmount = tmpValue;
			}
			mFrame.PeriodsGrid.SetCellValue(3, jj, mExistingDepreciations[jj].IsTransaction);
			if(mExistingDepreciations[jj].IsTransaction)
			{
				decimal tmp = mExistingDepreciations[jj].NewAmount;
				mFrame.PeriodsGrid.SetCellValue(4, jj, tmp);
			}
			else
			{
				mFrame.PeriodsGrid.SetCellValue(4, jj, "");
			}
		}
		// With a total row the last grid row is left out of mTabRows, labelled from mRowName and
		// given the sum of existing amounts in column 1.
		mTabRows = mFrame.PeriodsGrid.GetRowCount();
		if(mFrame.PeriodsGrid.FixedRows == 1)
		{
			mTabRows--;
			mFrame.PeriodsGrid.SetCellValue(0, mTabRows, mRowName.Strings[0]);
			mFrame.PeriodsGrid.SetCellValue(1, mTabRows, sumColumn5);
			SumOfTargetAmounts();
		}
		// The height fits one row more than the grid has, capped at 13, plus header and 4 pixels;
		// 12 periods and a total row give 14, capped to 13.
		int aTabRows = mFrame.PeriodsGrid.GetRowCount() + 1;
		if(aTabRows > 13)
			aTabRows = 13;
		mFrame.PeriodsGrid.Height = (aTabRows
			* mFrame.PeriodsGrid.RowTemplate.Height)
			+ mFrame.PeriodsGrid.ColumnHeadersHeight + 4;
		
		mInitialized = true;
		}
	}

	private void CheckDateForCorrectFY(TVDateField aField)
	{
		// The warning is suppressed while the document controller is in update.
		if (!mDocumentController.IsInUpdate())
		{
			if (!mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear().IsValidForDate((DateTime)aField.GetDate()))
			{
				TVMessageDialog.ShowMessage(mMessages.Strings[37]);
			}
		}
		mStateHelper.SetDate(aField.GetVDate());
	}

	private void AreaError(int errNo)
	{
		// pass error message, reset areaComboBox and BaseClass
		TVMessageDialog.ShowMessage(mMessages.Strings[errNo]);
		// Clears the area and currency and disposes mDepreciationArea; mFixedAssetArea is left as
		// found.
		mFrame.DepreciationAreaComboBox.SelectedIndex = -1;
		mFrame.CurrencyEdit.Text = "";
		FieldChange();
		if(mDepreciationArea != null) mDepreciationArea.Dispose();
		mDepreciationArea = null;
	}

	private void CheckAmount(VFixed amount)
	{
		// sanity check for irregular input in amountfield
		if (mController.IsBackToolButtonPressed()) return;
		if (mDocumentController.IsInUpdate()) return;
		using(VFixed tmpAmount = new VFixed(amount))
		if(tmpAmount == 0)
		{
			TVMessageDialog.ShowMessage(mMessages.Strings[28]);
			return;
		}
		if (mFixedAssetArea == null)
			return;
		
		// Possibility to depreciate below zero  // check depreciation against net book value
		if (!mFixedAssetArea.FixedAssetGroupArea.DepBelowZero)
		{
			VFixed aCorrectedNetBookValue;
			using(aCorrectedNetBookValue = new VFixed(mCorrectedNetBookValue))
			using(VFixed aAmount = new VFixed(amount))
			{
				if (aAmount > aCorrectedNetBookValue)
				{
					amount.op_Assign(mCorrectedNetBookValue);
					string message = mMessages.Strings[31];
					string viewValue = FixedHelper.GetViewFixed(amount.op_Subscript(2));
					string toolBarText;
					toolBarText = mFrame.CurrencyEdit.Text;
					message = String.Format(
						message,
						viewValue,
						toolBarText);
					TVMessageDialog.ShowMessage(message);
				}
			}
		}
	}

	private bool CheckPeriodAmount()
	{
		// returns true if the sum of all period amounts does not exceed mCorrectedNetBookValue
		using(VFixed tmpAmount = new VFixed(0))
		{
		// Sums column 4 over the period rows only. With a limit of 500, rows of 300 and 250 give
		// 550, so the check fails.
		for(int i = 0; i < mTabRows; i++)
		{
			using(VFixed amount = new VFixed(mFrame.PeriodsGrid.GetCellValueAsFixed(4, i)))
			using(VFixed aTmpAmount = new VFixed(tmpAmount))
				tmpAmount.op_Assign(aTmpAmount + amount);
		}
		if(mFixedAssetArea == null)
			return true;
		if(mFixedAssetArea.FixedAssetGroupArea.DepBelowZero)
			return true;

		using(VFixed aCorrectedNetBookValue = new VFixed(mCorrectedNetBookValue))
		using(VFixed aTmpAmount = new VFixed(tmpAmount))
		if(aTmpAmount > aCorrectedNetBookValue)
		{
			// Before returning false, PostGridDetailInvoked is called for column 4, row 0.
			mFrame.PeriodsGrid.PostGridDetailInvoked(4, 0, false);
			return false;
		}
		}				
		return true;
	}

	#endregion

	#region Attributes & Indexer Access
	#endregion

	#region Construction and Finalization
	/// <summary>
	/// dtor
	/// </summary>
	/// <param name="disposing"></param>
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions ]
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			// The nested finally blocks make base disposal and disposal of mCorrectedNetBookValue
			// run even if an earlier step throws; the finalizer path only calls the base.
			try
			{
				DisposeMembers();
			}
			finally
			{
				try
				{
					base.Dispose(true);
				}
				finally
				{
					mCorrectedNetBookValue.Dispose();
				}
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
	#endregion
}
}
