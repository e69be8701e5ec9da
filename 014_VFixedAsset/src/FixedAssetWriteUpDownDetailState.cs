/*
 * Drives the detail screen for one fixed-asset transaction of the write-up, current-value
 * write-down or grant kind, booked against a single depreciation area. Initialize checks the
 * company, reloads the selected asset, creates a fresh transaction when mNewInitialize is set, and
 * then calls FillData to copy it into the frame controls. Field handlers check input against
 * per-area limits held in shared fields: mMaxAmount, mDepBelowZero, mFullDisposal and
 * mDeprStartDate. DepreciationAreaComboBoxChange resets and recomputes those fields. Save calls
 * RetrieveData to copy the controls back, hands the transaction to SetFixedAssetTransactions, and
 * then navigates to the previous state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using VarCom10;
using BaseWrapper;

namespace VFixedAsset{
    
	/// <summary>
	/// Which kind of transaction this is comes from mTransactionType, and the IsWriteUp,
	/// IsWriteDownCurrValue and IsGrant checks steer visibility, sign rules and limits throughout.
	/// </summary>
	public class FixedAssetWriteUpDownDetailState : FixedAssetTransactionBaseDetailState<TVFixedAssetWriteUpDownDetailFrame>{
		public static string STATE_ID = "FixedAssetWriteUpDownDetailState";
		
		private VAssetAccountingDialogs.TVDepreciationPlanForm mTVDepreciationPlanForm;
		
		private VNomledgerDialogs.TVSelectAccountForm mTVSelectAccountForm;
		
		/// <summary>
		/// The transaction being edited. InitTransaction creates it, FillData shows it,
		/// RetrieveData writes the controls back into it, and Save submits it.
		/// </summary>
		private AssetAccountingWrapper.FixedAssetTransaction mTransaction;
		
		/// <summary>
		/// Wrapper built from the selected area on each area change. It stays null when that lookup
		/// raises VException, which makes DocumentDateFieldExit skip its open-area check.
		/// </summary>
		private AssetAccountingWrapper.DepreciationArea mDepreciationArea;
		
		/// <summary>
		/// Combo indexes map to enum values through GetIndex and GetEnum, so the combo items must
		/// keep this list's order.
		/// </summary>
		private VAssetAccountingStringLists.WriteUpDownProcessingTimeEnumStringList mProcessingTimeEnumStringList;
		
		/// <summary>
		/// Set from the matching area's IsFullDisposed. When true, DocumentDateFieldExit keeps the
		/// document date before the asset's retirement date.
		/// </summary>
		private bool mFullDisposal;
		
		/// <summary>
		/// True only for write-downs or grants on a calculative area whose group allows it. When
		/// true, CheckAmount lets the amount exceed mMaxAmount.
		/// </summary>
		private bool mDepBelowZero;
		
		/// <summary>
		/// Readonly instance that is only mutated through op_Assign, so the one object released in
		/// Dispose stays the same. When empty, the document date has no lower bound.
		/// </summary>
		private readonly BaseWrapper.VDate mDeprStartDate = new BaseWrapper.VDate();
		
		/// <summary>
		/// Upper limit for the entered amount, reset to zero on every area change. A write-up
		/// compares against it after negating the amount.
		/// </summary>
		private decimal mMaxAmount;
		
		public FixedAssetWriteUpDownDetailState(TVFixedAssetWriteUpDownDetailFrame frame, FixedAssetBaseController controller, VarCom10.DataSource<AssetAccountingWrapper.FixedAsset, AssetAccountingWrapper.FATransactionFromAccounting> dataSource)
			: base(ref frame, controller, dataSource){
			// Filled once here. TranslationStarted refills the items when the language changes.
			this.mProcessingTimeEnumStringList = new VAssetAccountingStringLists.WriteUpDownProcessingTimeEnumStringList();
			this.mFrame.ProcessingTimeComboBox.Items.AddRange(this.mProcessingTimeEnumStringList.Strings.ToArray());
		}
		
		/// <summary>
		/// Forms are disposed only while a translation is being written. The transaction and area
		/// are disposed only if they implement IDisposable, since they are cast with as.
		/// </summary>
		private void DisposeMembers(){
			if (base.IsWritingTranslation())
			{
				this.mTVDepreciationPlanForm?.Dispose();
				this.mTVSelectAccountForm?.Dispose();
			}
			this.mProcessingTimeEnumStringList?.Dispose();
			(this.mTransaction as IDisposable)?.Dispose();
			(this.mDepreciationArea as IDisposable)?.Dispose();
		}
		
		public override void FillData(){
			// Every control write happens inside a Guard on the document controller, and the using
			// block releases it even if a wrapper call throws.
			using (Guard guard = new Guard(this.mDocumentController))
			{
				this.mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelCaption(this.mTransactionEnumStringList.GetString(this.mTransactionType));
				this.mFrame.VFATransactionDateFinancialYearPanel_1.SetTypeLabelVisible(true);
				using (VDate date = new VDate(this.mTransaction.TransactionDate))
				{
					this.mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(date);
				}
				this.mFrame.VFATransactionDateFinancialYearPanel_1.SetFinancialYear(this.mTransaction.FinancialYear);
				this.mFrame.CodeEdit.Text = this.mBo.FixedAssetShort.Code;
				this.mFrame.CodeShortEdit.Text = this.mBo.FixedAssetShort.LocalizedShortName;
				// Index 0 is set first, so if no list entry matches the transaction's area, the
				// first area stays selected.
				this.mFrame.DepreciationAreaComboBox.SelectedIndex = 0;
				for (int i = 0; i < this.mDepreciationAreaStringList.Count; i++)
				{
					AssetAccountingWrapper.DepreciationAreaShort depreciationAreaShortObject = this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
					if (this.mTransaction.DepreciationAreaShort.IsEqual(depreciationAreaShortObject))
					{
						this.mFrame.DepreciationAreaComboBox.SelectedIndex = i;
						break;
					}
				}
				// Called explicitly so that currency, limits, method list and enabled states
				// follow the area just selected.
				this.DepreciationAreaComboBoxChange();
				using (VDate date = new VDate(this.mTransaction.DocumentDate))
				{
					this.mFrame.VTransactionReferencePanel_1.SetDocumentDate(date);
				}
				this.mFrame.VTransactionReferencePanel_1.SetReferenceNumber(this.mTransaction.ReferenceNumber);
				this.mFrame.VTransactionReferencePanel_1.SetPostingText(this.mTransaction.PostingText);
				decimal amount = this.mTransaction.Amount;
				this.mFrame.AmountNumberField.SetFixed(amount);
				// Without an asset account, both edits are cleared so text from an earlier
				// transaction does not stay on screen.
				if (this.mTransaction.HasAssetAccount)
				{
					this.mFrame.AssetAccountEditPanel.Text = this.mTransaction.AssetAccount.GetCode().ToString();
					this.mFrame.AssetAccountShortEdit.Text = this.mTransaction.AssetAccount.GetShortname().ToString();
				}
				else
				{
					this.mFrame.AssetAccountEditPanel.Text = "";
					this.mFrame.AssetAccountShortEdit.Text = "";
				}
				this.mFrame.ExternalAuditCheckBox.Checked = this.mTransaction.BasedOnExternalAudit;
				this.mFrame.PostCheckBox.Checked = this.mTransaction.Post;
				// Without a processing time, the combo keeps whatever selection it already had.
				if (this.mTransaction.HasProcessingTime)
				{
					this.mFrame.ProcessingTimeComboBox.SelectedIndex = this.mProcessingTimeEnumStringList.GetIndex(this.mTransaction.ProcessingTime);
				}
				this.mFrame.NoteMemo.Text = this.mTransaction.Note;
				this.mStateHelper.SetAnalysisCodes(this.mTransaction.AnalysisCodesObj, this.mFrame.AnalysisCodesGrid);
				// Runs last so that PostCheckBox follows the loaded audit flag. If the audit box
				// is unchecked, Post is forced back to true, overriding the value just loaded at
				// 90.
				this.ExternalAuditCheckBoxClick();
			}
		}
		
		/// <summary>
		/// Mirrors FillData in the other direction. Dates come back from the panels through ref
		/// parameters as VDate objects, which are converted and then disposed.
		/// </summary>
		public override void RetrieveData(){
			VDate transactionDate = null;
			this.mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref transactionDate);
			using (transactionDate)
			{
				this.mTransaction.TransactionDate = transactionDate.ToDateTime();
			}
			this.mTransaction.FinancialYear = this.mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear();
			int selectedIndex = this.mFrame.DepreciationAreaComboBox.SelectedIndex;
			this.mTransaction.DepreciationAreaShort = this.mDepreciationAreaStringList.GetObject(ref selectedIndex).DepreciationAreaShortObject;
			this.mTransaction.TransactionType = this.mTransactionType;
			VDate documentDate = null;
			this.mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref documentDate);
			using (documentDate)
			{
				this.mTransaction.DocumentDate = documentDate.ToDateTime();
			}
			this.mTransaction.ReferenceNumber = this.mFrame.VTransactionReferencePanel_1.GetReferenceNumber();
			this.mTransaction.PostingText = this.mFrame.VTransactionReferencePanel_1.GetPostingText();
			decimal @decimal = this.mFrame.AmountNumberField.GetDecimal();
			this.mTransaction.Amount = @decimal;
			// SelectedIndex 0 or -1 means no new method. Any higher index is looked up in
			// mCalculationMethodStringList, which InitDepreciationComboBox built alongside the
			// combo items.
			if (this.mFrame.NewMethodComboBox.SelectedIndex <= 0)
			{
				this.mTransaction.ClearDepreciationMethod();
			}
			else
			{
				try
				{
					int selectedIndex2 = this.mFrame.NewMethodComboBox.SelectedIndex;
					this.mTransaction.DepreciationMethodShort = this.mCalculationMethodStringList.GetObject(ref selectedIndex2);
				}
				catch (VException ex)
				{
					this.GeneralExceptionHandler(ex);
					this.mTransaction.ClearDepreciationMethod();
				}
			}
			this.mTransaction.BasedOnExternalAudit = this.mFrame.ExternalAuditCheckBox.Checked;
			this.mTransaction.Post = this.mFrame.PostCheckBox.Checked;
			// Processing time is only written back when the transaction already carries one, set
			// either by InitTransaction for write-ups and write-downs or by loaded data.
			if (this.mTransaction.HasProcessingTime)
			{
				this.mTransaction.ProcessingTime = this.mProcessingTimeEnumStringList.GetEnum(this.mFrame.ProcessingTimeComboBox.SelectedIndex);
			}
			this.mTransaction.Note = this.mFrame.NoteMemo.Text;
			List<VString> analysisCodes = this.mStateHelper.GetAnalysisCodes(this.mFrame.AnalysisCodesGrid);
			this.mTransaction.AnalysisCodesObj = analysisCodes;
			// The list returned by the helper is released with delVec once it has been assigned to
			// the transaction.
			NetHelpers.delVec<VString>(ref analysisCodes);
		}
		
		/// <summary>
		/// The order matters. CheckCompany may rebuild the area list before the count check. The
		/// asset must be loaded before FillData reads its code. mNewInitialize decides whether a
		/// new transaction replaces the current one.
		/// </summary>
		public override void Initialize(){
			this.mFrame.SetState(this);
			try
			{
				this.CheckCompany();
				this.mBo = this.mDataSource.GetSelected();
				this.mBo.Reload();
				this.mDocumentController.SetBoInterface(new EmptyBoInterface());
				// FillData and the area combo need at least one area, so an empty list aborts
				// initialization with a VException.
				if (this.mDepreciationAreaStringList.Count == 0)
				{
					VExceptionMgr.ThrowException("DepreciationArea", 10003);
				}
				// Save sets this to false after a failure, so re-entering the state keeps the
				// user's edited transaction instead of starting a blank one.
				if (this.mNewInitialize)
				{
					this.InitTransaction();
					base.SetChanged(false);
				}
				// The grant panel is shown only for grants. External audit and processing time are
				// shown for write-downs and write-ups, and the post panel only for write-downs.
				this.mFrame.GrantPanel.Visible = this.IsGrant();
				this.mFrame.ExternalAuditPanel.Visible = (this.IsWriteDownCurrValue() || this.IsWriteUp());
				this.mFrame.PostPanel.Visible = this.IsWriteDownCurrValue();
				this.mFrame.ProcessingTimePanel.Visible = (this.IsWriteDownCurrValue() || this.IsWriteUp());
				this.FillData();
				this.mNewInitialize = true;
			}
			catch (VException)
			{
				// On any VException the helper's company is reset to a newly constructed
				// CompanyShort before the exception is rethrown.
				CompanyShort companyShort = new CompanyShort();
				this.mStateHelper.SetCompanyShort(companyShort);
				throw;
			}
		}
		
		public override string GetId(){
			return FixedAssetWriteUpDownDetailState.STATE_ID;
		}
		
		/// <summary>
		/// The whole save runs under a wait cursor. The transaction list is released with delVec on
		/// both the success path and the VException path.
		/// </summary>
		public override void Save(){
			using (VWaitCursor vWaitCursor = new VWaitCursor())
			{
				List<AssetAccountingWrapper.FixedAssetTransaction> list = new List<AssetAccountingWrapper.FixedAssetTransaction>();
				try
				{
					this.RetrieveData();
					// The list receives a new FixedAssetTransaction constructed from mTransaction,
					// and mTransaction itself stays with this state.
					list.Add(new AssetAccountingWrapper.FixedAssetTransaction(this.mTransaction));
					AssetAccountingWrapper.FixedAssetTransaction.SetFixedAssetTransactions(this.mBo, list, null, null);
					NetHelpers.delVec<AssetAccountingWrapper.FixedAssetTransaction>(ref list);
					this.mBo.ForceReload();
					// On success the next Initialize starts a new transaction. The transactions
					// state is marked not loaded, and control returns to the previous state.
					this.mNewInitialize = true;
					this.mFixedAssetTransactionsState.SetLoaded(false);
					this.mDocumentController.SetState(base.GetState(StateNavigation.PREVIOUS_STATE));
				}
				catch (VException)
				{
					NetHelpers.delVec<AssetAccountingWrapper.FixedAssetTransaction>(ref list);
					// On failure the next Initialize keeps the current transaction, and the
					// exception is rethrown to the caller.
					this.mNewInitialize = false;
					throw;
				}
			}
		}
		
		/// <summary>
		/// Saves the selected index, refills the items with the strings in the new language, and
		/// restores the index. Because the order is unchanged, a selection at index 1 still points
		/// to the same enum value.
		/// </summary>
		public override void TranslationStarted(){
			int selectedIndex = this.mFrame.ProcessingTimeComboBox.SelectedIndex;
			this.mFrame.ProcessingTimeComboBox.Items.Clear();
			this.mFrame.ProcessingTimeComboBox.Items.AddRange(this.mProcessingTimeEnumStringList.Strings.ToArray());
			this.mFrame.ProcessingTimeComboBox.SelectedIndex = selectedIndex;
		}
		
		/// <summary>
		/// Runs a chain of date corrections. Each check reads the document date from the panel
		/// again, so later checks see earlier corrections. The order is empty date, financial year,
		/// open area, retirement date, then depreciation start.
		/// </summary>
		public void DocumentDateFieldExit(){
			AssetAccountingWrapper.FixedAssetShortData fixedAssetShortData = null;
			using (VWaitCursor vWaitCursor = new VWaitCursor())
			{
				VDate vDate = null;
				this.mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref vDate);
				bool isEmpty;
				using (vDate)
				{
					isEmpty = vDate.IsEmpty();
				}
				// An empty document date is replaced with a newly constructed VDate before the
				// financial-year check runs.
				if (isEmpty)
				{
					using (VDate date = new VDate())
					{
						this.mFrame.VTransactionReferencePanel_1.SetDocumentDate(date);
					}
				}
				// Only warns about the financial year and never changes the date. It also stores
				// the date in the state helper.
				this.CheckDateForCorrectFY(this.mFrame.VTransactionReferencePanel_1.DocumentDateField);
				try
				{
					if (this.mDepreciationArea != null)
					{
						// If the area is not open, a message is shown and the document date is
						// reset to a new VDate. A VException from the check is reported without
						// stopping the remaining checks.
						if (!this.mStateHelper.IsDepreciationAreaOpen(this.mDepreciationArea.DepreciationAreaShortObject))
						{
							TVMessageDialog.ShowMessage(this.mMessages.Strings[30]);
							using (VDate date = new VDate())
							{
								this.mFrame.VTransactionReferencePanel_1.SetDocumentDate(date);
							}
						}
					}
				}
				catch (VException ex)
				{
					this.GeneralExceptionHandler(ex);
				}
				fixedAssetShortData = this.mBo.FixedAssetShort.FixedAssetShortData;
				// Applies only to fully disposed areas that have a retirement date. For example,
				// with retirement on the 10th, an entry of the 15th is reset to the 10th after a
				// message.
				if (this.mFullDisposal && fixedAssetShortData.RetirementDate != VWE.Framework.Base.Classes.Defines.EMPTYDATE)
				{
					DateTime retirementDate = fixedAssetShortData.RetirementDate;
					VDate vDate2 = null;
					this.mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref vDate2);
					bool isAfterRetirement;
					using (vDate2)
					{
						isAfterRetirement = vDate2.ToDateTime() >= retirementDate;
					}
					if (isAfterRetirement)
					{
						TVMessageDialog.ShowMessage(this.mMessages.Strings[33]);
						using (VDate documentDate = new VDate(fixedAssetShortData.RetirementDate))
						{
							this.mFrame.VTransactionReferencePanel_1.SetDocumentDate(documentDate);
						}
					}
				}
				// An empty start date means no area matched or its status was rejected, so there
				// is no lower bound to enforce. The early return still disposes the wait cursor.
				if (this.mDeprStartDate.IsEmpty())
				{
					return;
				}
				VDate vDate3 = null;
				this.mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref vDate3);
				bool isBeforeDeprStart;
				using (vDate3)
				{
					isBeforeDeprStart = vDate3.op_LessThan(this.mDeprStartDate);
				}
				// A date before the depreciation start is replaced with the start date itself.
				// mDeprStartDate is passed without disposing it, because the field owns it.
				if (isBeforeDeprStart)
				{
					TVMessageDialog.ShowMessage(this.mMessages.Strings[34]);
					this.mFrame.VTransactionReferencePanel_1.SetDocumentDate(this.mDeprStartDate);
				}
			}
		}
		
		/// <summary>
		/// First resets all per-area state, so a failure part way through leaves safe defaults: max
		/// zero, no below-zero, empty start date, no full disposal. It then finds the asset's area
		/// record whose group area maps, through the controller's cache, to the selected area, and
		/// takes the limits from it.
		/// </summary>
		public void DepreciationAreaComboBoxChange(){
			List<AssetAccountingWrapper.FixedAssetArea> list = null;
			AssetAccountingWrapper.FixedAssetGroupArea fixedAssetGroupArea = null;
			VException ex = null;
			this.FieldChange();
			IDisposable depreciationArea = this.mDepreciationArea as IDisposable;
			if (depreciationArea != null)
			{
				depreciationArea.Dispose();
			}
			this.mDepreciationArea = null;
			this.mFullDisposal = false;
			this.mDepBelowZero = false;
			this.mDeprStartDate.op_Assign(VDate.EMPTYDATE);
			decimal num = default(decimal);
			this.mMaxAmount = num;
			AssetAccountingWrapper.DepreciationArea depreciationArea2;
			int num2;
			try
			{
				int selectedIndex = this.mFrame.DepreciationAreaComboBox.SelectedIndex;
				depreciationArea2 = this.mDepreciationAreaStringList.GetObject(ref selectedIndex);
				this.mDepreciationArea = new AssetAccountingWrapper.DepreciationArea(depreciationArea2);
				this.mFrame.CurrencyEdit.Text = this.mDepreciationArea.DepreciationAreaShortObject.Currency.Code;
			}
			catch (VException ex2)
			{
				ex = ex2;
				this.GeneralExceptionHandler(ex);
				// This early return skips the delVec and SetEnabled at the end of the method.
				return;
			}
			list = null;
			try
			{
				list = this.mBo.FixedAssetData.FixedAssetAreasList;
				num2 = 0;
				while (num2 < list.Count)
				{
					fixedAssetGroupArea = list[num2].FixedAssetGroupArea;
					// Only the first matching record is used. The loop breaks after a match
					// whether or not its status passes.
					if (this.mDepreciationArea.IsEqual(this.mController.GetCachedArea(fixedAssetGroupArea.DepreciationAreaOid)))
					{
						// When the status is rejected, IsStatusOk clears the area selection, and
						// the limits stay at their reset values.
						if (this.IsStatusOk(fixedAssetGroupArea.Status))
						{
							this.mFullDisposal = list[num2].IsFullDisposed;
							using (VDate date = new VDate(list[num2].DeprStartDate))
							{
								this.mDeprStartDate.op_Assign(date);
							}
							if (this.IsWriteDownCurrValue() || this.IsGrant())
							{
								// For write-downs and grants the limit is the current net book
								// value.
								this.mDepBelowZero = (this.mDepreciationArea.Calculative && fixedAssetGroupArea.DepBelowZero);
								decimal netBookValue = list[num2].NetBookValue;
								this.mMaxAmount = netBookValue;
							}
							else
							{
								decimal totalWriteUp = list[num2].TotalWriteUp;
								decimal totalWriteDownCurrValue = list[num2].TotalWriteDownCurrValue;
								decimal totalSpecDepreciation = list[num2].TotalSpecDepreciation;
								decimal totalDepreciation = list[num2].TotalDepreciation;
								// For write-ups the limit is the accumulated reductions minus
								// earlier write-ups. With grants 100, depreciation 500, special
								// 50, write-down 30 and write-up 80, the limit is 100+500+50+30-80
								// = 600.
								decimal num3 = list[num2].TotalGrants + totalDepreciation + totalSpecDepreciation + totalWriteDownCurrValue - totalWriteUp;
								this.mMaxAmount = num3;
							}
							this.mFrame.NewMethodComboBox.Items.Clear();
							this.mFrame.NewMethodComboBox.Items.AddRange(this.InitDepreciationComboBox().Strings.ToArray());
							this.mFrame.NewMethodShortEdit.Text = "";
							// When the group area has no depreciation method, the combo is
							// disabled and forced to index 0. RetrieveData turns index 0 into
							// ClearDepreciationMethod.
							this.mFrame.NewMethodComboBox.Enabled = fixedAssetGroupArea.HasDepreciationMethod;
							if (!this.mFrame.NewMethodComboBox.Enabled)
							{
								this.mFrame.NewMethodComboBox.SelectedIndex = 0;
							}
							if (this.IsGrant())
							{
								// For grants, an asset account is allowed only if the area
								// transfers financial or cost data. Otherwise the account is
								// removed from both the transaction and the edits.
								this.mFrame.AssetAccountEditPanel.Enabled = (this.mDepreciationArea.TransferDataFin || this.mDepreciationArea.TransferDataCost);
								if (!this.mFrame.AssetAccountEditPanel.Enabled)
								{
									this.mTransaction.ClearAssetAccount();
									this.mFrame.AssetAccountEditPanel.Text = "";
									this.mFrame.AssetAccountShortEdit.Text = "";
								}
							}
						}
						break;
					}
					num2++;
				}
			}
			catch (VException ex3)
			{
				ex = ex3;
				this.GeneralExceptionHandler(ex);
			}
			NetHelpers.delVec<AssetAccountingWrapper.FixedAssetArea>(ref list);
			this.SetEnabled();
		}
		
		/// <summary>
		/// Index 0 is the no-method entry, so only higher indexes show a short name.
		/// </summary>
		public void NewMethodComboBoxChange(){
			AssetAccountingWrapper.CalculationMethodShort calculationMethodShort = null;
			this.FieldChange();
			this.mFrame.NewMethodShortEdit.Text = "";
			if (this.mFrame.NewMethodComboBox.SelectedIndex > 0)
			{
				int selectedIndex = this.mFrame.NewMethodComboBox.SelectedIndex;
				calculationMethodShort = this.mCalculationMethodStringList.GetObject(ref selectedIndex);
				this.mFrame.NewMethodShortEdit.Text = calculationMethodShort.Shortname;
			}
		}
		
		/// <summary>
		/// Normalises the sign before checking limits: write-downs and grants are kept positive,
		/// and write-ups negative. For example, entering 250 on a write-up becomes -250, and
		/// entering -40 on a grant becomes 40.
		/// </summary>
		public void AmountNumberFieldExit(){
			int num = 0;
			int num2 = -1;
			decimal @decimal = this.mFrame.AmountNumberField.GetDecimal();
			if (((this.IsWriteDownCurrValue() || this.IsGrant()) && @decimal < num) || (this.IsWriteUp() && @decimal > num))
			{
				decimal num4 = num2;
				@decimal *= num4;
				this.mFrame.AmountNumberField.SetDecimal(@decimal);
			}
			this.CheckAmount();
		}
		
		/// <summary>
		/// The plan action is disabled first, then enabled only for a selected method that has
		/// plan-specific data. A lookup failure leaves it disabled.
		/// </summary>
		public void MethodPopupMenuPopup(){
			VException ex = null;
			AssetAccountingWrapper.CalculationMethodShort obj = null;
			this.mFrame.DepreciationPlanAction.Enabled = false;
			try
			{
				if (this.mFrame.NewMethodComboBox.SelectedIndex > 0)
				{
					int selectedIndex = this.mFrame.NewMethodComboBox.SelectedIndex;
					obj = this.mCalculationMethodStringList.GetObject(ref selectedIndex);
					if (obj.GetCalcMethodByOid().HasDepreciationPlanSpecificData)
					{
						this.mFrame.DepreciationPlanAction.Enabled = true;
					}
				}
			}
			catch (VException ex2)
			{
				ex = ex2;
				this.GeneralExceptionHandler(ex);
			}
		}
		
		/// <summary>
		/// Looks up the method by the current index again and shows its percentage list in a local
		/// form, which is disposed right after showing. The enabling in MethodPopupMenuPopup limits
		/// this to a selected method that has plan data.
		/// </summary>
		public void DepreciationPlanAction(){
			AssetAccountingWrapper.CalculationMethod calculationMethod = null;
			VAssetAccountingDialogs.TVDepreciationPlanForm tVDepreciationPlanForm = null;
			VException ex = null;
			List<decimal> list = null;
			AssetAccountingWrapper.DepreciationPlanMethodData depreciationPlanMethodData = null;
			try
			{
				int selectedIndex = this.mFrame.NewMethodComboBox.SelectedIndex;
				AssetAccountingWrapper.CalculationMethodShort @object = this.mCalculationMethodStringList.GetObject(ref selectedIndex);
				calculationMethod = @object.GetCalcMethodByOid();
				if (calculationMethod.HasDepreciationPlanSpecificData)
				{
					depreciationPlanMethodData = calculationMethod.DepreciationPlanSpecificData;
					list = depreciationPlanMethodData.Percents;
					tVDepreciationPlanForm = new VAssetAccountingDialogs.TVDepreciationPlanForm();
					VString vString = new VString(calculationMethod.CalculationMethodShortObject.Code);
					tVDepreciationPlanForm.ShowDepreciationPlan(vString, list);
					IDisposable disposable = tVDepreciationPlanForm;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			catch (VException ex2)
			{
				ex = ex2;
				this.GeneralExceptionHandler(ex);
			}
		}
		
		/// <summary>
		/// The helper receives the current account, if there is one, and updates the found flag
		/// through ref. The flag then decides whether the returned account is stored or the account
		/// is cleared. Save is enabled only when a non-null result differs from the stored account.
		/// </summary>
		public void SearchAssetAccount(bool showDialog){
			NomledgerWrapper.NominalLedgerItemShort nominalLedgerItemShort = null;
			VNomledgerDialogs.TVSelectAccountForm tVSelectAccountForm = null;
			NomledgerWrapper.NominalLedgerItemShort nominalLedgerItemShort2 = null;
			if (this.mTransaction.HasAssetAccount)
			{
				nominalLedgerItemShort2 = new NomledgerWrapper.NominalLedgerItemShort(this.mTransaction.AssetAccount);
			}
			tVSelectAccountForm = new VNomledgerDialogs.TVSelectAccountForm();
			bool flag = this.mTransaction.HasAssetAccount;
			nominalLedgerItemShort = this.mStateHelper.SearchAccount(tVSelectAccountForm, showDialog, ref flag, nominalLedgerItemShort2, NomledgerWrapper.AccountTypeEnum.ATE_ASSET, this.mFrame.AssetAccountEditPanel, this.mFrame.AssetAccountShortEdit, AssetAccountingWrapper.ShowAccountTypeEnum.NLASSET);
			if (nominalLedgerItemShort != null && !((object)nominalLedgerItemShort).Equals(this.mTransaction.AssetAccount))
			{
				this.EnableSave();
			}
			if (flag)
			{
				this.mTransaction.AssetAccount = nominalLedgerItemShort;
			}
			else
			{
				this.mTransaction.ClearAssetAccount();
			}
			IDisposable disposable = tVSelectAccountForm;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		
		/// <summary>
		/// The post checkbox is editable only while external audit is checked. Unchecking the audit
		/// box forces Post to true.
		/// </summary>
		public void ExternalAuditCheckBoxClick(){
			this.FieldChange();
			this.mFrame.PostCheckBox.Enabled = this.mFrame.ExternalAuditCheckBox.Checked;
			if (!this.mFrame.ExternalAuditCheckBox.Checked)
			{
				this.mFrame.PostCheckBox.Checked = true;
			}
		}
		
		/// <summary>
		/// With no area selected, for example after IsStatusOk rejects one, the changed flag is
		/// cleared instead of enabling save.
		/// </summary>
		public void FieldChange(){
			if (this.mFrame.DepreciationAreaComboBox.SelectedIndex != -1)
			{
				this.EnableSave();
			}
			else
			{
				base.SetChanged(false);
			}
		}
		
		/// <summary>
		/// When the helper's company check returns true, the company is stored, the area list is
		/// replaced, and the combo is rebound. After that the base check runs, and the date panel
		/// takes the helper's date and company.
		/// </summary>
		private void CheckCompany(){
			CompanyShort companyShort = null;
			companyShort = this.mDocumentController.GetCurrentCompany();
			if (this.mStateHelper.CheckCompany(companyShort))
			{
				this.mStateHelper.SetCompanyShort(companyShort);
				IDisposable disposable = this.mDepreciationAreaStringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
				this.mDepreciationAreaStringList = new VAssetAccountingStringLists.DepreciationAreaStringList(companyShort, false, true);
				this.mFrame.DepreciationAreaComboBox.VItems = this.mDepreciationAreaStringList;
			}
			base.CheckCompany();
			VDate date = null;
			this.mStateHelper.GetDate(ref date);
			using (date)
			{
				this.mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(date);
			}
			this.mFrame.VFATransactionDateFinancialYearPanel_1.SetCompanyShort(this.mStateHelper.GetCompanyShort());
		}
		
		/// <summary>
		/// Replaces any previous transaction. The area comes from the transactions state's selected
		/// index and falls back to the balance-sheet area on VException. The type, the transaction
		/// date and document date, and the financial year all come from the controller or the
		/// helper.
		/// </summary>
		private void InitTransaction(){
			IDisposable disposable = this.mTransaction as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			this.mTransaction = new AssetAccountingWrapper.FixedAssetTransaction();
			try
			{
				int selectedDepreciationAreaIndex = this.mFixedAssetTransactionsState.GetSelectedDepreciationAreaIndex();
				this.mTransaction.DepreciationAreaShort = this.mDepreciationAreaStringList.GetObject(ref selectedDepreciationAreaIndex).DepreciationAreaShortObject;
			}
			catch (VException)
			{
				this.mTransaction.DepreciationAreaShort = this.mDepreciationAreaStringList.GetAreaBalanceSheet().DepreciationAreaShortObject;
			}
			this.mTransaction.TransactionType = this.mController.GetSelectedTransactionType();
			this.mTransactionType = this.mTransaction.TransactionType;
			VDate transactionDate = null;
			this.mStateHelper.GetDate(ref transactionDate);
			using (transactionDate)
			{
				this.mTransaction.TransactionDate = transactionDate.ToDateTime();
			}
			this.mTransaction.FinancialYear = this.mStateHelper.GetFinancialYearShort();
			VDate documentDate = null;
			this.mStateHelper.GetDate(ref documentDate);
			using (documentDate)
			{
				this.mTransaction.DocumentDate = documentDate.ToDateTime();
			}
			// Write-ups default to NEW_VOUCHER and write-downs to AS_SUGGESTED. Other types get no
			// processing time here.
			if (this.IsWriteUp())
			{
				this.mTransaction.ProcessingTime = AssetAccountingWrapper.CreditNoteProcessingTimeEnum.NEW_VOUCHER;
			}
			else if (this.IsWriteDownCurrValue())
			{
				this.mTransaction.ProcessingTime = AssetAccountingWrapper.CreditNoteProcessingTimeEnum.AS_SUGGESTED;
			}
		}
		
		private void CheckDateForCorrectFY(TVDateField dateField){
			// The warning is suppressed while the document controller is in an update. The date is
			// stored in the helper either way.
			if (!this.mDocumentController.IsInUpdate() && !this.mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear().IsValidForDate(dateField.GetDate()))
			{
				TVMessageDialog.ShowMessage(this.mMessages.Strings[37]);
			}
			this.mStateHelper.SetDate(dateField.GetVDate());
		}
		
		/// <summary>
		/// Skipped while the back button is pressed. Write-up amounts are negated before comparing.
		/// For example, with a max of 600, -700 becomes 700, exceeds 600, and is reset to -600.
		/// </summary>
		private void CheckAmount(){
			int num = -1;
			if (this.mController.IsBackToolButtonPressed())
			{
				return;
			}
			decimal num2 = this.mFrame.AmountNumberField.GetDecimal();
			if (this.IsWriteUp())
			{
				decimal num3 = num;
				num2 *= num3;
			}
			if (num2 <= this.mMaxAmount)
			{
				return;
			}
			// For write-downs and grants, an amount over the limit is allowed when below-zero
			// depreciation is permitted. Otherwise it is reset to the limit, so with a max of
			// 1000, an entry of 1200 becomes 1000.
			if (this.IsWriteDownCurrValue() || this.IsGrant())
			{
				if (this.mDepBelowZero)
				{
					return;
				}
				TVMessageDialog.ShowMessage(this.mMessages.Strings[35]);
				this.mFrame.AmountNumberField.SetDecimal(this.mMaxAmount);
				return;
			}
			TVMessageDialog.ShowMessage(this.mMessages.Strings[36]);
			decimal num4 = num;
			decimal num5 = this.mMaxAmount * num4;
			this.mFrame.AmountNumberField.SetDecimal(num5);
		}
		
		private bool IsStatusOk(AssetAccountingWrapper.StatusEnum status){
			bool flag = false;
			string text = null;
			AssetAccountingWrapper.StatusEnum statusEnum = status;
			// Active, closed and disposed areas always pass, and inactive ones pass only for
			// write-ups and write-downs. All other statuses reject the area, clear the selection
			// and reset the currency.
			switch (statusEnum)
			{
			case AssetAccountingWrapper.StatusEnum.ACTIVE:
			case AssetAccountingWrapper.StatusEnum.CLOSED:
			case AssetAccountingWrapper.StatusEnum.FULLY_DISPOSED:
				flag = true;
				break;
			case AssetAccountingWrapper.StatusEnum.PASSIVE:
			case AssetAccountingWrapper.StatusEnum.PLANNED_TO_INCLUDE:
			case AssetAccountingWrapper.StatusEnum.PLANNED_TO_TRANSFER:
				break;
			case AssetAccountingWrapper.StatusEnum.PLANNED_TO_REVALUATE:
			case AssetAccountingWrapper.StatusEnum.PROVISIONAL_DISPOSING:
				break;
			case AssetAccountingWrapper.StatusEnum.INACTIVE:
				if (this.IsWriteDownCurrValue() || this.IsWriteUp())
				{
					flag = true;
				}
				break;
			case AssetAccountingWrapper.StatusEnum.DISPOSED:
				flag = true;
				break;
			}
			// The rejection message includes the transaction type's display name. FieldChange then
			// clears the changed flag, because no area is selected any more.
			if (!flag)
			{
				text = null;
				text = string.Format(this.mMessages.Strings[32], this.mTransactionEnumStringList.GetString(this.mTransactionType));
				TVMessageDialog.ShowMessage(text);
				this.mFrame.DepreciationAreaComboBox.SelectedIndex = -1;
				this.mFrame.CurrencyEdit.Text = "";
				this.FieldChange();
			}
			return flag;
		}
		
		/// <summary>
		/// Disposes the previous method list and returns a new one. The new list is also stored in
		/// mCalculationMethodStringList, which the index lookups in the other method handlers
		/// depend on.
		/// </summary>
		private VAssetAccountingStringLists.CalculationMethodStringList InitDepreciationComboBox(){
			VAssetAccountingStringLists.CalculationMethodStringList result;
			using (VWaitCursor vWaitCursor = new VWaitCursor())
			{
				IDisposable disposable = this.mCalculationMethodStringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
				this.mCalculationMethodStringList = null;
				// With no area or no asset data, the unfiltered list is used. Otherwise methods
				// are filtered by asset type and area. If building the filtered list fails, the
				// unfiltered list is used.
				if (this.mFrame.DepreciationAreaComboBox.SelectedIndex == -1 || !this.mBo.FixedAssetShort.HasFixedAssetShortData)
				{
					this.mCalculationMethodStringList = new VAssetAccountingStringLists.CalculationMethodStringList(true);
					result = this.mCalculationMethodStringList;
				}
				else
				{
					try
					{
						int selectedIndex = this.mFrame.DepreciationAreaComboBox.SelectedIndex;
						this.mCalculationMethodStringList = new VAssetAccountingStringLists.CalculationMethodStringList(AssetAccountingWrapper.MethodTypeEnum.DEPRECIATION, AssetAccountingWrapper.MethodTypeEnum.REAL_DEPRECIATION, this.mBo.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.FixedAssetType, this.mDepreciationAreaStringList.GetObject(ref selectedIndex), true, this.mStateHelper.GetAssetaccountingSetup().IsPerformRelatedDepr);
					}
					catch (VException ex)
					{
						this.GeneralExceptionHandler(ex);
						this.mCalculationMethodStringList = new VAssetAccountingStringLists.CalculationMethodStringList(true);
					}
					result = this.mCalculationMethodStringList;
				}
			}
			return result;
		}
		
		/// <summary>
		/// With no area selected, every entry control is disabled. With an area selected, the
		/// method combo and account panel keep the states set by DepreciationAreaComboBoxChange.
		/// </summary>
		private void SetEnabled(){
			int num;
			if (this.mFrame.DepreciationAreaComboBox.SelectedIndex != -1)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			bool flag = num != 0;
			this.mFrame.VTransactionReferencePanel_1.SetEnabled(flag);
			this.mFrame.AmountNumberField.Enabled = flag;
			this.mFrame.ProcessingTimeComboBox.Enabled = flag;
			if (!flag)
			{
				this.mFrame.NewMethodComboBox.Enabled = flag;
				this.mFrame.AssetAccountEditPanel.Enabled = flag;
			}
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing){
			// The nested finally blocks make sure base disposal and the release of mDeprStartDate
			// still run if DisposeMembers throws. The finalizer path only calls the base class.
			if (disposing)
			{
				try
				{
					this.DisposeMembers();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						((IDisposable)this.mDeprStartDate).Dispose();
					}
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
