/*
 * Drives the detail screen for entering a revaluation transaction on the selected fixed asset.
 * Initialize checks the company, reloads the selected asset, builds a fresh FixedAssetTransaction
 * unless the last Save failed, and calls FillData to push the transaction into the frame; Save
 * calls RetrieveData to copy the controls back, submits the result and returns to the previous
 * state. Choosing a depreciation area rebuilds the area-dependent fields: the full-disposal flag,
 * the depreciation start date, the maximum correction and the method list. The field-exit and
 * validation handlers then use these fields to reset or clamp what the user typed.
 */
namespace VFixedAsset
{
	using System;
	using System.Collections.Generic;
	using VarCom10;
	using BaseWrapper;
	using AssetAccountingWrapper;
	using VAssetAccountingStringLists;
	using VAssetAccountingDialogs;
	using VNomledgerDialogs;
	using VWE.Framework.Base.Classes;
	#pragma warning disable 0108

	public class FixedAssetRevaluationDetailState : FixedAssetTransactionBaseDetailState<TVFixedAssetRevaluationDetailFrame>
	{
		/// <summary>
		/// Returned by GetId as the key this state is known by.
		/// </summary>
		public static string STATE_ID = "FixedAssetRevaluationDetailState";

		/// <summary>
		/// Disposed in ReleaseResources only while IsWritingTranslation holds.
		/// </summary>
		private TVDepreciationPlanForm mTVDepreciationPlanForm;
		private TVSelectAccountForm mTVSelectAccountForm;
		/// <summary>
		/// The transaction being edited. InitTransaction creates it, FillData shows it, and
		/// RetrieveData writes the controls back into it.
		/// </summary>
		private FixedAssetTransaction mTransaction;
		private DepreciationArea mDepreciationArea;
		private VAssetAccountingStringLists.RevaluationProcessingTimeEnumStringList mProcessingTimeEnumStringList;
		/// <summary>
		/// Taken from the matching asset area. Together with a retirement date, it caps the
		/// document date in DocumentDateFieldExit.
		/// </summary>
		private bool mFullDisposal;
		/// <summary>
		/// The reference is readonly, but its value is reassigned through op_Assign on each area
		/// change. An empty date turns off the start-date check on the document date.
		/// </summary>
		private readonly VDate mDeprStartDate;
		/// <summary>
		/// Upper bound for the absolute depreciation correction. It is reset to zero on every area
		/// change and stays zero until a matching area with an accepted status is found.
		/// </summary>
		private decimal mMaxAmount;
		
		public FixedAssetRevaluationDetailState(TVFixedAssetRevaluationDetailFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> dataSource)
			: base(ref frame, controller, dataSource) {
			// The combo gets the display strings here, and TranslationStarted refills it from the
			// same list.
			mProcessingTimeEnumStringList = new VAssetAccountingStringLists.RevaluationProcessingTimeEnumStringList();
			mDeprStartDate = new VDate(VDate.EMPTYDATE);
			((System.Windows.Forms.ComboBox)mFrame.ProcessingTimeComboBox).Items.AddRange(mProcessingTimeEnumStringList.Strings.ToArray());
		}
		
		/// <summary>
		/// Called from Dispose(true). It releases each owned object that is not null or that
		/// implements IDisposable.
		/// </summary>
		private void ReleaseResources() {
			if (IsWritingTranslation()) {
				if (mTVDepreciationPlanForm != null)
					mTVDepreciationPlanForm.Dispose();
				if (mTVSelectAccountForm != null)
					mTVSelectAccountForm.Dispose();
			}
			if (mProcessingTimeEnumStringList != null)
				mProcessingTimeEnumStringList.Dispose();
			if (mTransaction is IDisposable)
				((IDisposable)mTransaction).Dispose();
			if (mDepreciationArea is IDisposable)
				((IDisposable)mDepreciationArea).Dispose();
		}
		
		public override void FillData() {
			// The guard is disposed in finally, so it covers the whole fill even if a control
			// setter throws.
			Guard guard = new Guard(mDocumentController);
			try {
				mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelCaption(mTransactionEnumStringList.GetString(mTransactionType));
				mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelVisible(true);
				{
					VDate transactionDate = new VDate(mTransaction.TransactionDate);
					try {
						mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(transactionDate);
					}
					finally {
						((IDisposable)transactionDate).Dispose();
					}
				}
				mFrame.VFATransactionDateFinancialYearPanel_1.SetFinancialYear(mTransaction.FinancialYear);
				((System.Windows.Forms.TextBox)mFrame.CodeEdit).Text = mBo.FixedAssetShort.Code;
				((System.Windows.Forms.TextBox)mFrame.CodeShortEdit).Text = mBo.FixedAssetShort.LocalizedShortName;
				// Index 0 stays selected when no list entry equals the transaction's area.
				mFrame.DepreciationAreaComboBox.SelectedIndex = 0;
				for (int i = 0; i < mDepreciationAreaStringList.Count; i++) {
					DepreciationAreaShort areaShort = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
					if (mTransaction.DepreciationAreaShort.IsEqual(areaShort)) {
						mFrame.DepreciationAreaComboBox.SelectedIndex = i;
						break;
					}
				}
				// Called directly so that the area-dependent fields and the method list match the
				// area just selected.
				DepreciationAreaComboBoxChange();
				{
					VDate documentDate = new VDate(mTransaction.DocumentDate);
					try {
						mFrame.VTransactionReferencePanel_1.SetDocumentDate(documentDate);
					}
					finally {
						((IDisposable)documentDate).Dispose();
					}
				}
				mFrame.VTransactionReferencePanel_1.SetReferenceNumber(mTransaction.ReferenceNumber);
				mFrame.VTransactionReferencePanel_1.SetPostingText(mTransaction.PostingText);
				decimal reserveAmount = mTransaction.ReserveAmount;
				mFrame.DepreciationCorrectionField.SetFixed(reserveAmount);
				decimal amount = mTransaction.Amount;
				mFrame.RevaluationAmountField.SetFixed(amount);
				decimal netBookValue = mTransaction.NetBookValueBeginFY;
				mFrame.NewResidualValueField.SetFixed(netBookValue);
				// A life increase shows only when the flag is set and the period is positive.
				// Otherwise the field shows 0, which RetrieveData reads back as "clear the
				// increase".
				if (mTransaction.HasIncreaseLife && mTransaction.IncreasePeriodInMonths > 0) {
					decimal increasePeriod = (decimal)mTransaction.IncreasePeriodInMonths;
					mFrame.IncreaseReslifeField.SetFixed(increasePeriod);
				}
				else {
					decimal noIncrease = 0;
					mFrame.IncreaseReslifeField.SetFixed(noIncrease);
				}
				// Without a processing time on the transaction, the combo keeps whatever selection
				// it already had.
				if (mTransaction.HasProcessingTime) {
					mFrame.ProcessingTimeComboBox.SelectedIndex = mProcessingTimeEnumStringList.GetIndex(mTransaction.ProcessingTime);
				}
				mFrame.NoteMemo.Text = mTransaction.Note;
				mStateHelper.SetAnalysisCodes(mTransaction.AnalysisCodesObj, mFrame.AnalysisCodesGrid);
			}
			finally {
				((IDisposable)guard).Dispose();
			}
		}
		
		/// <summary>
		/// Reverses FillData, copying each control back into mTransaction. Save calls it before
		/// submitting.
		/// </summary>
		public override void RetrieveData() {
			{
				VDate transactionDate = null;
				mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref transactionDate);
				try {
					mTransaction.TransactionDate = (DateTime)transactionDate.ToDateTime();
				}
				finally {
					((VObject)transactionDate).Dispose();
				}
			}
			mTransaction.FinancialYear = mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear();
			int i = mFrame.DepreciationAreaComboBox.SelectedIndex;
			mTransaction.DepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
			mTransaction.TransactionType = mTransactionType;
			{
				VDate documentDate = null;
				mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref documentDate);
				try {
					mTransaction.DocumentDate = (DateTime)documentDate.ToDateTime();
				}
				finally {
					((VObject)documentDate).Dispose();
				}
			}
			mTransaction.ReferenceNumber = mFrame.VTransactionReferencePanel_1.GetReferenceNumber();
			mTransaction.PostingText = mFrame.VTransactionReferencePanel_1.GetPostingText();
			decimal reserveAmount = mFrame.DepreciationCorrectionField.GetDecimal();
			mTransaction.ReserveAmount = reserveAmount;
			decimal amount = mFrame.RevaluationAmountField.GetDecimal();
			mTransaction.Amount = amount;
			decimal netBookValue = mFrame.NewResidualValueField.GetDecimal();
			mTransaction.NetBookValueBeginFY = netBookValue;
			// The life extension is written only for a positive month count. A zero clears
			// IncreaseLife and the period, which a failed save may have left on the transaction.
			if (mFrame.IncreaseReslifeField.GetInt() > 0) {
				mTransaction.IncreaseLife = IncreaseLifeEnum.ADD;
				mTransaction.IncreasePeriodInMonths = (short)mFrame.IncreaseReslifeField.GetInt();
			}
			else {
				mTransaction.ClearIncreaseLife();
				mTransaction.IncreasePeriodInMonths = 0;
			}
			// Index 0 is treated the same as no selection, so the first list entry is never stored
			// as a method.
			if (mFrame.NewMethodComboBox.SelectedIndex <= 0) {
				mTransaction.ClearDepreciationMethod();
			}
			else {
				try {
					int methodIndex = mFrame.NewMethodComboBox.SelectedIndex;
					mTransaction.DepreciationMethodShort = mCalculationMethodStringList.GetObject(ref methodIndex);
				}
				catch (VException ex) {
					GeneralExceptionHandler(ex);
					mTransaction.ClearDepreciationMethod();
				}
			}
			// The processing time is only written back when the transaction already carries one.
			if (mTransaction.HasProcessingTime) {
				mTransaction.ProcessingTime = mProcessingTimeEnumStringList.GetEnum(mFrame.ProcessingTimeComboBox.SelectedIndex);
			}
			mTransaction.Note = mFrame.NoteMemo.Text;
			System.Collections.Generic.List<VString> analysisCodes = mStateHelper.GetAnalysisCodes(mFrame.AnalysisCodesGrid);
			mTransaction.AnalysisCodesObj = analysisCodes;
			NetHelpers.delVec(ref analysisCodes);
		}
		
		/// <summary>
		/// Raises an exception if the company has no depreciation areas. On any VException the
		/// helper is switched to an empty company before the exception is rethrown.
		/// </summary>
		public override void Initialize() {
			mFrame.SetState(this);
			try {
				CheckCompany();
				mBo = mDataSource.GetSelected();
				mBo.Reload();
				mDocumentController.SetBoInterface(new EmptyBoInterface());
				if (mDepreciationAreaStringList.Count == 0) {
					VExceptionMgr.ThrowException("DepreciationArea", 10003);
				}
				// mNewInitialize is false only after a failed Save. Re-entering then keeps the
				// user's unsaved transaction instead of starting over.
				if (mNewInitialize) {
					InitTransaction();
					SetChanged(false);
				}
				FillData();
				// Set here so that the next entry starts a fresh transaction.
				mNewInitialize = true;
			}
			catch (VException) {
				CompanyShort emptyCompany = new CompanyShort();
				mStateHelper.SetCompanyShort(emptyCompany);
				throw;
			}
		}
		
		public override string GetId() {
			string id = STATE_ID;
			return id;
		}
		
		public override void Save() {
			using (VWaitCursor waitCursor = new VWaitCursor()) {
				List<FixedAssetTransaction> transactions = new List<FixedAssetTransaction>();
				try {
					RetrieveData();
					// A new transaction built from mTransaction is handed over, not the edited
					// object itself.
					transactions.Add(new FixedAssetTransaction(mTransaction));
					FixedAssetTransaction.SetFixedAssetTransactions(mBo, transactions, null, null);
					NetHelpers.delVec(ref transactions);
					// On success the asset is reloaded, the transaction list is marked for reload
					// so it shows the new entry, and navigation returns to the previous state.
					mBo.ForceReload();
					mNewInitialize = true;
					mFixedAssetTransactionsState.SetLoaded(false);
					mDocumentController.SetState(GetState(StateNavigation.PREVIOUS_STATE));
				}
				catch (VException) {
					NetHelpers.delVec(ref transactions);
					// Keeps mTransaction for the next Initialize so the user can correct the input
					// and save again.
					mNewInitialize = false;
					throw;
				}
			}
		}
		
		public override void TranslationStarted() {
			// The strings are re-read after a language change, and the selection is restored by
			// position.
			int selectedIndex = mFrame.ProcessingTimeComboBox.SelectedIndex;
			((System.Windows.Forms.ComboBox)mFrame.ProcessingTimeComboBox).Items.Clear();
			((System.Windows.Forms.ComboBox)mFrame.ProcessingTimeComboBox).Items.AddRange(mProcessingTimeEnumStringList.Strings.ToArray());
			mFrame.ProcessingTimeComboBox.SelectedIndex = selectedIndex;
		}
		
		/// <summary>
		/// Runs the document-date checks in order, with each step reading the date the previous
		/// step may have reset. First an empty date is normalised, then the financial year is
		/// checked, then a closed area clears the date. For a fully disposed area a date on or
		/// after the retirement date is set to the retirement date, and finally a date before the
		/// depreciation start is raised to that start.
		/// </summary>
		public void DocumentDateFieldExit() {
			using (VWaitCursor waitCursor = new VWaitCursor()) {
				bool isEmpty;
				VDate currentDocumentDate = null;
				mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref currentDocumentDate);
				try {
					isEmpty = currentDocumentDate.IsEmpty();
				}
				finally {
					((VObject)currentDocumentDate).Dispose();
				}
				if (isEmpty) {
					{
						VDate emptyDate = new VDate();
						try {
							mFrame.VTransactionReferencePanel_1.SetDocumentDate(emptyDate);
						}
						finally {
							((IDisposable)emptyDate).Dispose();
						}
					}
				}
				// Also stores the field's date in the state helper, whether or not the financial
				// year warning appears.
				CheckDateForCorrectFY(mFrame.VTransactionReferencePanel_1.DocumentDateField);
				try {
					// The check is skipped when no area is loaded.
					if (mDepreciationArea != null && !mStateHelper.IsDepreciationAreaOpen(mDepreciationArea.DepreciationAreaShortObject)) {
						TVMessageDialog.ShowMessage(mMessages.Strings[30]);
						{
							VDate emptyDate = new VDate();
							try {
								mFrame.VTransactionReferencePanel_1.SetDocumentDate(emptyDate);
							}
							finally {
								((IDisposable)emptyDate).Dispose();
							}
						}
					}
				}
				catch (VException ex) {
					GeneralExceptionHandler(ex);
				}
				FixedAssetShortData shortData = mBo.FixedAssetShort.FixedAssetShortData;
				// Runs only for a fully disposed area with a retirement date. Because the
				// comparison is >=, a date equal to the retirement date also shows the message.
				if (mFullDisposal && shortData.RetirementDate != Defines.EMPTYDATE) {
					System.DateTime retirementDate = shortData.RetirementDate;
					bool isAfterRetirement;
					VDate documentDate = null;
					mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref documentDate);
					try {
						isAfterRetirement = (DateTime)documentDate.ToDateTime() >= retirementDate;
					}
					finally {
						((VObject)documentDate).Dispose();
					}
					if (isAfterRetirement) {
						TVMessageDialog.ShowMessage(mMessages.Strings[33]);
						{
							VDate retirementVDate = new VDate(shortData.RetirementDate);
							try {
								mFrame.VTransactionReferencePanel_1.SetDocumentDate(retirementVDate);
							}
							finally {
								((IDisposable)retirementVDate).Dispose();
							}
						}
					}
				}
				if (mDeprStartDate.IsEmpty())
					return;
				bool isBeforeDeprStart;
				VDate checkedDocumentDate = null;
				mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref checkedDocumentDate);
				try {
					// Example: with a depreciation start of 1 March and an entered date of 15
					// February, message 34 shows and the field becomes 1 March.
					isBeforeDeprStart = checkedDocumentDate.op_LessThan(mDeprStartDate);
				}
				finally {
					((VObject)checkedDocumentDate).Dispose();
				}
				if (!isBeforeDeprStart)
					return;
				TVMessageDialog.ShowMessage(mMessages.Strings[34]);
				mFrame.VTransactionReferencePanel_1.SetDocumentDate(mDeprStartDate);
			}
		}
		
		/// <summary>
		/// Resets all area-dependent fields before the lookup, so a failed lookup leaves no full
		/// disposal, an empty start date and a maximum of zero. That early return also skips
		/// SetEnabled.
		/// </summary>
		public void DepreciationAreaComboBoxChange() {
			FieldChange();
			if (mDepreciationArea is IDisposable)
				((IDisposable)mDepreciationArea).Dispose();
			mDepreciationArea = null;
			mFullDisposal = false;
			mDeprStartDate.op_Assign(VDate.EMPTYDATE);
			decimal zero = 0;
			mMaxAmount = zero;
			try {
				int areaIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
				mDepreciationArea = new DepreciationArea(mDepreciationAreaStringList.GetObject(ref areaIndex));
				((System.Windows.Forms.TextBox)mFrame.DepreciationCorrectionCurrency).Text = mDepreciationArea.DepreciationAreaShortObject.Currency.Code;
				((System.Windows.Forms.TextBox)mFrame.RevaluationAmountCurrency).Text = mDepreciationArea.DepreciationAreaShortObject.Currency.Code;
			}
			catch (VException ex) {
				GeneralExceptionHandler(ex);
				return;
			}
			{
				System.Collections.Generic.List<FixedAssetArea> assetAreas = null;
				try {
					assetAreas = mBo.FixedAssetData.FixedAssetAreasList;
					// Only the first asset area whose group area maps to the selected area is
					// used. The loop stops there whether or not its status is accepted.
					for (int i = 0; i < assetAreas.Count; i++) {
						FixedAssetGroupArea groupArea = assetAreas[i].FixedAssetGroupArea;
						if (!mDepreciationArea.IsEqual(mController.GetCachedArea(groupArea.DepreciationAreaOid)))
							continue;
						// A rejected status shows a message and clears the area selection inside
						// IsStatusOk, leaving the reset values in place.
						if (IsStatusOk(groupArea.Status)) {
							mFullDisposal = assetAreas[i].IsFullDisposed;
							{
								VDate deprStartDate = new VDate(assetAreas[i].DeprStartDate);
								try {
									mDeprStartDate.op_Assign(deprStartDate);
								}
								finally {
									((VObject)deprStartDate).Dispose();
								}
							}
							decimal totalWriteUp = assetAreas[i].TotalWriteUp;
							decimal totalWriteDown = assetAreas[i].TotalWriteDownCurrValue;
							decimal totalSpecDepreciation = assetAreas[i].TotalSpecDepreciation;
							decimal totalDepreciation = assetAreas[i].TotalDepreciation;
							// Example: grants 1000 + depreciation 4000 + special 500 + write-down
							// 200 - write-up 300 gives a maximum correction of 5400.
							decimal maxAmount = assetAreas[i].TotalGrants + totalDepreciation + totalSpecDepreciation + totalWriteDown - totalWriteUp;
							mMaxAmount = maxAmount;
							((System.Windows.Forms.ComboBox)mFrame.NewMethodComboBox).Items.Clear();
							((System.Windows.Forms.ComboBox)mFrame.NewMethodComboBox).Items.AddRange(InitDepreciationComboBox().Strings.ToArray());
							((System.Windows.Forms.TextBox)mFrame.NewMethodShortEdit).Text = "";
							((System.Windows.Forms.Control)mFrame.NewMethodComboBox).Enabled = groupArea.HasDepreciationMethod;
							if (!((System.Windows.Forms.Control)mFrame.NewMethodComboBox).Enabled) {
								mFrame.NewMethodComboBox.SelectedIndex = 0;
							}
						}
						break;
					}
				}
				catch (VException ex) {
					GeneralExceptionHandler(ex);
				}
				NetHelpers.delVec(ref assetAreas);
			}
			SetEnabled();
		}
		
		/// <summary>
		/// The short name is shown only for a real method (index above 0). Otherwise the field is
		/// left blank.
		/// </summary>
		public void NewMethodComboBoxChange() {
			CalculationMethodShort methodShort = null;
			FieldChange();
			((System.Windows.Forms.TextBox)mFrame.NewMethodShortEdit).Text = "";
			if (mFrame.NewMethodComboBox.SelectedIndex > 0) {
				int methodIndex = mFrame.NewMethodComboBox.SelectedIndex;
				methodShort = mCalculationMethodStringList.GetObject(ref methodIndex);
				((System.Windows.Forms.TextBox)mFrame.NewMethodShortEdit).Text = methodShort.Shortname;
			}
		}
		
		/// <summary>
		/// Skipped while the back button is pressed, so leaving the screen raises no dialog.
		/// </summary>
		public void DepreciationCorrectionValidation() {
			if (mController.IsBackToolButtonPressed())
				return;
			decimal correction = mFrame.DepreciationCorrectionField.GetDecimal();
			decimal zero = 0;
			int minusOne = -1;
			// The correction is always stored as a negative amount. Example: entering 250 or -250
			// gives -250, and with a maximum of 5400 an entry of 6000 shows message 40 and becomes
			// -5400.
			decimal sign = correction < zero ? (decimal)minusOne : (decimal)1;
			correction *= sign;
			decimal negate = (decimal)(-1);
			decimal negativeCorrection = correction * negate;
			mFrame.DepreciationCorrectionField.SetDecimal(negativeCorrection);
			// While mMaxAmount is still zero, any nonzero entry is capped to zero.
			if (correction > mMaxAmount) {
				TVMessageDialog.ShowMessage(mMessages.Strings[40]);
				decimal negateMax = (decimal)(-1);
				decimal negativeMax = mMaxAmount * negateMax;
				mFrame.DepreciationCorrectionField.SetDecimal(negativeMax);
			}
		}
		
		public void RevaluationAmountValidation() {
		}
		
		/// <summary>
		/// Only flips the sign. Example: -800 becomes 800, and positive values and zero are left
		/// unchanged.
		/// </summary>
		public void NewResidualValueValidation() {
			decimal residualValue = mFrame.NewResidualValueField.GetDecimal();
			decimal zero = 0;
			if (residualValue < zero) {
				decimal negate = (decimal)(-1);
				decimal positiveValue = residualValue * negate;
				mFrame.NewResidualValueField.SetDecimal(positiveValue);
			}
		}
		
		/// <summary>
		/// Takes the absolute month count and caps it at 1200. Example: -30 becomes 30, and 1500
		/// shows message 41 and becomes 1200.
		/// </summary>
		public void IncreaseReslifeValidation() {
			int months = mFrame.IncreaseReslifeField.GetInt();
			if (months < 0)
				months *= -1;
			if (months > 1200) {
				TVMessageDialog.ShowMessage(mMessages.Strings[41]);
				months = 1200;
			}
			mFrame.IncreaseReslifeField.SetInt(months);
		}
		
		public void MethodPopupMenuPopup() {
			// The action is disabled first, so it stays disabled when no method is selected or the
			// lookup throws.
			mFrame.DepreciationPlanAction.Enabled = false;
			try {
				if (mFrame.NewMethodComboBox.SelectedIndex > 0) {
					int methodIndex = mFrame.NewMethodComboBox.SelectedIndex;
					CalculationMethodShort methodShort = mCalculationMethodStringList.GetObject(ref methodIndex);
					if (methodShort.GetCalcMethodByOid().HasDepreciationPlanSpecificData) {
						mFrame.DepreciationPlanAction.Enabled = true;
					}
				}
			}
			catch (VException ex) {
				GeneralExceptionHandler(ex);
			}
		}
		
		/// <summary>
		/// Looks up the selected method again and shows its plan percentages in a form that is
		/// disposed right after it is shown. Methods without plan data show nothing.
		/// </summary>
		public void DepreciationPlanAction() {
			CalculationMethod method = null;
			DepreciationPlanMethodData planData = null;
			System.Collections.Generic.List<decimal> percents = null;
			TVDepreciationPlanForm planForm = null;
			try {
				int methodIndex = mFrame.NewMethodComboBox.SelectedIndex;
				CalculationMethodShort methodShort = mCalculationMethodStringList.GetObject(ref methodIndex);
				method = methodShort.GetCalcMethodByOid();
				if (method.HasDepreciationPlanSpecificData) {
					planData = method.DepreciationPlanSpecificData;
					percents = planData.Percents;
					planForm = new TVDepreciationPlanForm();
					VString methodCode = new VString(method.CalculationMethodShortObject.Code);
					planForm.ShowDepreciationPlan(methodCode, percents);
					((IDisposable)planForm).Dispose();
				}
			}
			catch (VException ex) {
				GeneralExceptionHandler(ex);
			}
		}
		
		/// <summary>
		/// Saving is offered only while an area is selected. Without one the state is marked
		/// unchanged.
		/// </summary>
		public void FieldChange() {
			if (mFrame.DepreciationAreaComboBox.SelectedIndex != -1) {
				EnableSave();
			}
			else {
				SetChanged(false);
			}
		}
		
		/// <summary>
		/// When the helper accepts the current company, the area list is rebuilt for that company
		/// and bound to the combo. The date panel then gets the helper's date and company after the
		/// base check.
		/// </summary>
		private void CheckCompany() {
			CompanyShort company = mDocumentController.GetCurrentCompany();
			if (mStateHelper.CheckCompany(company)) {
				mStateHelper.SetCompanyShort(company);
				if (mDepreciationAreaStringList != null)
					((IDisposable)mDepreciationAreaStringList).Dispose();
				mDepreciationAreaStringList = new VAssetAccountingStringLists.DepreciationAreaStringList(company, false, true);
				mFrame.DepreciationAreaComboBox.VItems = mDepreciationAreaStringList;
			}
			base.CheckCompany();
			{
				VDate currentDate = null;
				mStateHelper.GetDate(ref currentDate);
				try {
					mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(currentDate);
				}
				finally {
					((VObject)currentDate).Dispose();
				}
			}
			mFrame.VFATransactionDateFinancialYearPanel_1.SetCompanyShort(mStateHelper.GetCompanyShort());
		}
		
		/// <summary>
		/// Starts a new transaction on the area chosen in the transaction list. If that lookup
		/// fails, it falls back to the balance-sheet area. The transaction date and the document
		/// date both come from the helper's current date.
		/// </summary>
		private void InitTransaction() {
			if (mTransaction is IDisposable)
				((IDisposable)mTransaction).Dispose();
			mTransaction = new FixedAssetTransaction();
			try {
				int areaIndex = mFixedAssetTransactionsState.GetSelectedDepreciationAreaIndex();
				mTransaction.DepreciationAreaShort = mDepreciationAreaStringList.GetObject(ref areaIndex).DepreciationAreaShortObject;
			}
			catch (VException) {
				mTransaction.DepreciationAreaShort = mDepreciationAreaStringList.GetAreaBalanceSheet().DepreciationAreaShortObject;
			}
			mTransaction.TransactionType = mController.GetSelectedTransactionType();
			mTransactionType = mTransaction.TransactionType;
			{
				VDate transactionDate = null;
				mStateHelper.GetDate(ref transactionDate);
				try {
					mTransaction.TransactionDate = (DateTime)transactionDate.ToDateTime();
				}
				finally {
					((VObject)transactionDate).Dispose();
				}
			}
			mTransaction.FinancialYear = mStateHelper.GetFinancialYearShort();
			{
				VDate documentDate = null;
				mStateHelper.GetDate(ref documentDate);
				try {
					mTransaction.DocumentDate = (DateTime)documentDate.ToDateTime();
				}
				finally {
					((VObject)documentDate).Dispose();
				}
			}
			// New revaluations start with the SINGLE processing time.
			mTransaction.ProcessingTime = CreditNoteProcessingTimeEnum.SINGLE;
		}
		
		private void CheckDateForCorrectFY(TVDateField dateField) {
			// The financial-year warning is suppressed while the document controller is updating.
			if (!mDocumentController.IsInUpdate() && !mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear().IsValidForDate((DateTime)(dateField.GetDate()))) {
				TVMessageDialog.ShowMessage(mMessages.Strings[37]);
			}
			mStateHelper.SetDate(dateField.GetVDate());
		}
		
		/// <summary>
		/// Accepts INACTIVE, ACTIVE, CLOSED, DISPOSED and FULLY_DISPOSED. Any other status shows
		/// message 32 with the transaction name, clears the area selection and the currencies, and
		/// returns false.
		/// </summary>
		private bool IsStatusOk(StatusEnum status) {
			bool isOk = false;
			System.String message = null;
			switch (status) {
				case AssetAccountingWrapper.StatusEnum.INACTIVE:
				case AssetAccountingWrapper.StatusEnum.ACTIVE:
				case AssetAccountingWrapper.StatusEnum.CLOSED:
				case AssetAccountingWrapper.StatusEnum.DISPOSED:
				case AssetAccountingWrapper.StatusEnum.FULLY_DISPOSED:
					isOk = true;
					break;
				case AssetAccountingWrapper.StatusEnum.PASSIVE:
					break;
				case AssetAccountingWrapper.StatusEnum.PLANNED_TO_INCLUDE:
					break;
				case AssetAccountingWrapper.StatusEnum.PLANNED_TO_TRANSFER:
					break;
				case AssetAccountingWrapper.StatusEnum.PLANNED_TO_REVALUATE:
					break;
				case AssetAccountingWrapper.StatusEnum.PROVISIONAL_DISPOSING:
					break;
			}
			if (!isOk) {
				message = System.String.Format(mMessages.Strings[32], mTransactionEnumStringList.GetString(mTransactionType));
				TVMessageDialog.ShowMessage(message);
				mFrame.DepreciationAreaComboBox.SelectedIndex = -1;
				((System.Windows.Forms.TextBox)mFrame.DepreciationCorrectionCurrency).Text = "";
				((System.Windows.Forms.TextBox)mFrame.RevaluationAmountCurrency).Text = "";
				// With the selection now -1, this marks the state as unchanged rather than
				// enabling Save.
				FieldChange();
			}
			return isOk;
		}
		
		/// <summary>
		/// The returned list is also kept in mCalculationMethodStringList, which other methods
		/// index by combo position, so the combo items and this field must be rebuilt together.
		/// </summary>
		private VAssetAccountingStringLists.CalculationMethodStringList InitDepreciationComboBox() {
			using (VWaitCursor waitCursor = new VWaitCursor()) {
				if (mCalculationMethodStringList != null)
					((IDisposable)mCalculationMethodStringList).Dispose();
				mCalculationMethodStringList = null;
				// Without a selected area or asset short data, only the general list built with
				// true is used.
				if (mFrame.DepreciationAreaComboBox.SelectedIndex == -1 || !mBo.FixedAssetShort.HasFixedAssetShortData) {
					mCalculationMethodStringList = new CalculationMethodStringList(true);
					return mCalculationMethodStringList;
				}
				try {
					int areaIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
					// Filters the methods by the depreciation and full-disposal types, the asset
					// type, the selected area and the related-depreciation setup. A failure falls
					// back to the general list.
					mCalculationMethodStringList = new CalculationMethodStringList(MethodTypeEnum.DEPRECIATION, MethodTypeEnum.FULL_DISPOSAL, mBo.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.FixedAssetType, mDepreciationAreaStringList.GetObject(ref areaIndex), true, mStateHelper.GetAssetaccountingSetup().IsPerformRelatedDepr);
				}
				catch (VException ex) {
					GeneralExceptionHandler(ex);
					mCalculationMethodStringList = new CalculationMethodStringList(true);
				}
				return mCalculationMethodStringList;
			}
		}
		
		/// <summary>
		/// The method combo is only disabled here, never enabled. Enabling depends on
		/// HasDepreciationMethod in DepreciationAreaComboBoxChange.
		/// </summary>
		private void SetEnabled() {
			bool enabled = mFrame.DepreciationAreaComboBox.SelectedIndex != -1;
			mFrame.VTransactionReferencePanel_1.SetEnabled(enabled);
			((System.Windows.Forms.Control)mFrame.DepreciationCorrectionField).Enabled = enabled;
			((System.Windows.Forms.Control)mFrame.ProcessingTimeComboBox).Enabled = enabled;
			if (!enabled) {
				((System.Windows.Forms.Control)mFrame.NewMethodComboBox).Enabled = enabled;
			}
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing) {
			// The nested finally blocks make sure the base dispose and the start-date disposal
			// each run even if an earlier step throws. The non-disposing path only calls the base.
			if (disposing) {
				try {
					ReleaseResources();
				}
				finally {
					try {
						base.Dispose(true);
					}
					finally {
						((IDisposable)mDeprStartDate).Dispose();
					}
				}
			}
			else {
				base.Dispose(false);
			}
		}
	}
}
