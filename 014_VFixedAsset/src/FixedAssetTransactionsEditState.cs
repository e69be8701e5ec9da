/*
 * Shows one fixed-asset transaction in a detail frame and writes edits back to it. Initialize
 * takes the selected asset from the data source and the selected transaction from the linked
 * transactions state. It then chooses visible panels and editable fields from the transaction type
 * and its booked and canceled flags, and FillData copies the transaction into the frame. While the
 * user edits, field-exit and combo-change handlers keep amounts, net book value, quantity decimals
 * and dates consistent, and RetrieveData writes the edited values back only when mChanged is set.
 * SetFixedAssetTransactionsState must be called before Initialize, and owned wrappers and lists
 * are released through Dispose(true).
 */
using System;
using System.Data;

using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using AssetAccountingWrapper;
using PersonalAccWrapper;

using VCostingHelper;
using VAssetAccountingDialogs;
using VAssetAccountingStringLists;
using VAssetaccountingSetup;
using VPersonalAccountDialogs;
using VNomledgerDialogs;
using FrameworkStringLists;


namespace VFixedAsset
{
	/// <summary>
	/// The data source yields the FixedAsset held in mBo, while the transaction actually edited is
	/// the FixedAssetTransaction kept in mTa, taken from the linked transactions state.
	/// </summary>
	public class FixedAssetTransactionsEditState: VNewDetailState<AssetAccountingWrapper.FixedAsset, FATransactionFromAccounting>
	{
		/// <summary>
		/// Stores the frame and controller, builds the message and label lists whose entries are
		/// later read by position, creates the enum string lists and registers them with the
		/// frame's detail translator. If any step throws, the base part is disposed and the
		/// exception is rethrown.
		/// </summary>
		public FixedAssetTransactionsEditState(VFixedAsset.TVFixedAssetTransactionsEditFrame 
			frame, VFixedAsset.FixedAssetBaseController 
			controller, DataSource<AssetAccountingWrapper.FixedAsset, FATransactionFromAccounting> 
			ds)
			: base(controller, ds)
		{
			// mFrame must be set before GetTranslator is used further down, because GetTranslator
			// reads the frame's translator.
			this.mFrame = frame;
			this.mController = controller;
			// These stay null until later: the transactions state comes from
			// SetFixedAssetTransactionsState, the method list from InitDepreciationComboBox, and
			// the two accounts from FillData or SearchNLAccount.
			mFixedAssetTransactionsState = null;
			mCalculationMethodStringList = null;
			mSupplierAccount = null;
			mNLAccount = null;
			mEnable = true;
			// Only a default; Initialize recomputes the sign from the transaction amount before
			// any field handler runs.
			mPositiveSign = true;
			mNewMethodPanelVisible = false;

			try
			{
				mStateHelper = new VAssetaccountingStateHelper();

				// The account selection form is only created when IsWritingTranslation() is true,
				// and DisposeMembers disposes it under the same test.
				if (IsWritingTranslation())
					mTVSelectAccountForm = new TVSelectAccountForm();

				// The order of these Add calls fixes the indexes used later: 0 in
				// ExistingAdditionAmountNumberFieldExit, 1 and 3 in
				// NetBookValueBeginFYNumberFieldExit, 4 in CheckDateForOpenFY. Inserting an entry
				// shifts every later index.
				mMessages = new VarCom10.TTntStringList();
				mMessages.Add("Sum of Depreciationamounts is to high");
				mMessages.Add("Value must be greater/equal than \"Net Book Value\"");				
				mMessages.Add("Date must be within the same Financial Year as \"Transaction Date\"");
				mMessages.Add("\"Net Book Value\" must be less/equal than \"Aquisition Value\"");						
				mMessages.Add("Date is not within the same Financial Year as \"Transaction Date\"");

				// Indexes used by FillData: 0 and 1 name the other asset of a transfer, 2 is a
				// format string whose {0} takes the increase-life text, 3, 5 and 7 apply to
				// Revaluation, and 4 and 6 to all other types.
				mLabels = new VarCom10.TTntStringList();
				mLabels.Add("From Asset");
				mLabels.Add("To Asset");
				mLabels.Add("Increase {0} in months");
				mLabels.Add("New Rem. Life in Months");
				mLabels.Add("Amount");
				mLabels.Add("Revaluation Amount");
				mLabels.Add("Reserve");
				mLabels.Add("Depreciation Correction");

				//Initiates objects
				mArea = new DepreciationArea();
				// mArea and mFixedAsset act as the last-used area and asset; Initialize compares
				// the current selection against them to decide whether the calculation-method list
				// must be rebuilt.
				mFixedAsset = new AssetAccountingWrapper.FixedAsset();
				mQuantityUnitStringList = new QuantityUnitStringList(true);
				mTransactionEnumStringList = new TransactionEnumStringList();
				mDepreciationTypeEnumStringList = new AutomaticDepreciationTypeEnumStringList();
				mIncreaseLifeEnumStringList = new IncreaseLifeEnumStringList();
				mProcessingTimeEnumStringList = new CreditNoteProcessingTimeEnumStringList();
				mFullDisposDeprecUntilEnumStringList = new FullDisposDeprecUntilEnumStringList();
				mDepreciationFromUntilEnumStringList = new DepreciationFromUntilEnumStringList();

				// Index 0 of this combo is treated as "no unit" throughout: FillData falls back to
				// it, and RetrieveData and QuantityUnitComboBoxChange only look up a unit for
				// indexes above 0.
				mFrame.QuantityUnitComboBox.VItems = mQuantityUnitStringList;

				// The asset label is shown again only by FillData, and only for the transfer
				// transaction types.
				mFrame.DetailsTabSheet.Visible = false;
				mFrame.AssetLabel.Visible = false;

				// Each list is registered under the key given here, so those keys must match the
				// translator's entries for the texts to be translated.
				GetTranslator().Register(mTransactionEnumStringList, "TransactionEnumStringList");
				GetTranslator().Register(mDepreciationTypeEnumStringList, "DepreciationTypeEnumStringList");
				GetTranslator().Register(mIncreaseLifeEnumStringList, "IncreaseLifeEnumStringList");
				GetTranslator().Register(mProcessingTimeEnumStringList, "CreditNoteProcessingTimeEnumStringList");
				GetTranslator().Register(mFullDisposDeprecUntilEnumStringList, "FullDisposDeprecUntilEnumStringList");
				GetTranslator().Register(mDepreciationFromUntilEnumStringList, "DepreciationFromEnumStringList");
				GetTranslator().Register(mLabels, "Labels");
				GetTranslator().Register(mMessages, "Messages");
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Detaches this state from the frame first, then disposes every owned object that is not
		/// null. Called only from Dispose(true).
		/// </summary>
		private void DisposeMembers()
		{
			mFrame.SetState(null);

			if (IsWritingTranslation())
			{
				if (mTVSelectAccountForm != null)
				{
					mTVSelectAccountForm.Dispose();
				}
			}

			if (mStateHelper != null)
			{
				mStateHelper.Dispose();
			}

			if (mArea != null)
			{
				mArea.Dispose();
			}

			if (mFixedAsset != null)
			{
				mFixedAsset.Dispose();
			}

			if (mLabels != null)
			{
				mLabels.Dispose();
			}

			if (mMessages != null)
			{
				mMessages.Dispose();
			}

			if (mCalculationMethodStringList != null)
			{
				mCalculationMethodStringList.Dispose();
			}

			if (mQuantityUnitStringList != null)
			{
				mQuantityUnitStringList.Dispose();
			}
			
			if (mTransactionEnumStringList != null)
			{
				mTransactionEnumStringList.Dispose();
			}

			if (mDepreciationTypeEnumStringList != null)
			{
				mDepreciationTypeEnumStringList.Dispose();
			}

			if (mIncreaseLifeEnumStringList != null)
			{
				mIncreaseLifeEnumStringList.Dispose();
			}

			if (mProcessingTimeEnumStringList != null)
			{
				mProcessingTimeEnumStringList.Dispose();
			}

			if (mFullDisposDeprecUntilEnumStringList != null)
			{
				mFullDisposDeprecUntilEnumStringList.Dispose();
			}

			if (mDepreciationFromUntilEnumStringList != null)
			{
				mDepreciationFromUntilEnumStringList.Dispose();
			}

			if (mSupplierAccount != null) { mSupplierAccount.Dispose(); }
			if (mNLAccount != null) { mNLAccount.Dispose(); }
		}

		/// <summary>
		/// The constructor already calls this method, so it depends on mFrame having been assigned
		/// first.
		/// </summary>
		public override TVTranslator GetTranslator()
		{			
				return mFrame.DetailTranslator;
		}

		/// <summary>
		/// STATE_ID is a public static, non-readonly field, so assigning it changes the id returned
		/// by every instance.
		/// </summary>
		public override string GetId()
		{
				return STATE_ID;
		}

		/// <summary>
		/// Copies mBo and mTa into the frame controls. It needs Initialize to have set mBo, mTa and
		/// mTransactionType, and also needs the method list whenever the transaction has a
		/// depreciation method. The Guard on the document controller is held for the whole fill and
		/// is disposed in finally, even if a step throws.
		/// </summary>
		public override void FillData()
		{
			FixedAssetShort ass, ex, act;
			VarCom10.Guard Block = new VarCom10.Guard(this.mDocumentController);

			ass = null;
			act = null;
			ex = null;

			try
			{
				// Moves the grid selection to the first cell before the analysis codes are
				// refilled further down.
				mFrame.AnalysisCodesGrid.SelectCellAt(0,0);

				ass = mBo.FixedAssetShort;

				mFrame.CodeEdit.Text=ass.Code;
				mFrame.ShortNameEdit.Text=ass.LocalizedShortName;
				// The depreciation area's currency code is copied into every currency edit, so all
				// amount fields show the same currency.
				mFrame.DepreciationAreaEdit.Text=mTa.DepreciationAreaShort.Code;
				mFrame.CurrencyEdit.Text = mTa.DepreciationAreaShort.Currency.Code;
				mFrame.AmountCurrencyEdit.Text = mFrame.CurrencyEdit.Text;
				mFrame.CurrencyEdit1.Text = mFrame.CurrencyEdit.Text;
				mFrame.CurrencyEdit2.Text = mFrame.CurrencyEdit.Text;
				mFrame.CurrencyEdit3.Text = mFrame.CurrencyEdit.Text;
				mFrame.SalesAmountCurrencyEdit.Text = mFrame.CurrencyEdit.Text;
				mFrame.ReserveCurrencyEdit.Text = mFrame.CurrencyEdit.Text;
				mFrame.ResidualValueCurrencyEdit.Text = mFrame.CurrencyEdit.Text;
				mFrame.ProfitLossCurrencyEdit.Text = mFrame.CurrencyEdit.Text;
				mFrame.DeprNotUsedCurrencyEdit.Text = mFrame.CurrencyEdit.Text;
				
				mFrame.TransactionDateField.SetDate(mTa.TransactionDate);
				mFrame.FinancialYearEdit.Text=mTa.FinancialYear.Code;
				mFrame.ProcessingDateField.SetDate(mTa.ProcessingDate);
				mFrame.TransactionEdit.Text = mTransactionEnumStringList.GetString(mTransactionType);
				mFrame.BookedCheckBox.Checked=mTa.IsBooked;
				mFrame.CanceledCheckBox.Checked=mTa.IsCanceled;
				mFrame.CancellationCheckBox.Checked=mTa.IsCancellation;

				//Sets fields for transfer
				if (mTransactionType == TransactionEnum.ExistingTransfer | mTransactionType == TransactionEnum.ExistingTransport | mTransactionType == TransactionEnum.GroupTransfer)
				{
					// The current asset is compared with both ends of the transfer to show the
					// other end. For example, if it equals TransferFrom, the label reads label 1
					// and the edits show the TransferTo asset. If it matches neither end, the
					// edits keep their earlier text, although the label is still made visible.
					if (mTa.HasFixedAssetTransferFrom && mTa.HasFixedAssetTransferTo)
					{
						if (ass.IsEqual(mTa.FixedAssetTransferFrom))
						{
							ex = mTa.FixedAssetTransferFrom;
							act = mTa.FixedAssetTransferTo;
							mFrame.AssetLabel.Text = mLabels.Strings[1];
							mFrame.AssetEdit.Text = act.Code;
							mFrame.AssetNameEdit.Text = act.LocalizedShortName;
						}
						else if (ass.IsEqual(mTa.FixedAssetTransferTo))
						{
							ex = mTa.FixedAssetTransferTo;
							act = mTa.FixedAssetTransferFrom;
							mFrame.AssetLabel.Text = mLabels.Strings[0];
							mFrame.AssetEdit.Text = act.Code;
							mFrame.AssetNameEdit.Text = act.LocalizedShortName;
						}
					}
					
					mFrame.AssetLabel.Visible = true;
				}

				// Any previous supplier wrapper is disposed before a fresh copy is taken from the
				// transaction; RetrieveData writes this copy back.
				if (mSupplierAccount != null) { mSupplierAccount.Dispose(); mSupplierAccount = null; }

				if (mTa.HasSupplierAccount)
				{
					mSupplierAccount = new PersonalAccountShort(mTa.SupplierAccount);
					mFrame.SupplierEditPanel.Text = mSupplierAccount.GetCode().ToString();
					mFrame.SupplierShortEdit.Text = mSupplierAccount.GetShortAddress().ToString();
				}
				else
				{
					mFrame.SupplierEditPanel.Text = "";
					mFrame.SupplierShortEdit.Text = "";
				}

				// The VDate wrapper only lives for the call that passes it to the panel.
				using (VDate date = new VDate(mTa.DocumentDate))
				{
					mFrame.VTransactionReferencePanel_1.SetDocumentDate(date);
				}
				mFrame.VTransactionReferencePanel_1.SetReferenceNumber(mTa.ReferenceNumber);
				mFrame.VTransactionReferencePanel_1.SetPostingText(mTa.PostingText);

				// A unit that is not found in the list raises VException, which is reported; the
				// combo then falls back to index 0.
				if (mTa.HasQuantityUnit)
				{
					try
					{
						mFrame.QuantityUnitComboBox.SelectedIndex = mQuantityUnitStringList.GetIndex(mTa.QuantityUnit);
					}
					catch (VException e)
					{
						GeneralExceptionHandler(e);
						mFrame.QuantityUnitComboBox.SelectedIndex = 0;
					}
				}
				else
				{
					mFrame.QuantityUnitComboBox.SelectedIndex = 0;
				}
				// The combo change handler sets the quantity's decimal places, and for index 0 or
				// below it also zeroes the quantity. It therefore has to run before the quantity
				// is loaded on the next lines, or the loaded value would be wiped.
				this.QuantityUnitComboBoxChange();

				mFrame.QuantityNumberField.SetFixed(mTa.Quantity);				
				mFrame.AmountNumberField.SetFixed(mTa.Amount);				
				// The acquisition field also gets Amount because RetrieveData reads the amount
				// back from it for ExistingAddition, and from AmountNumberField for every other
				// type.
				mFrame.AcquisitionValueNumberField.SetFixed(mTa.Amount);				
				mFrame.DepreciationNumberField.SetFixed(mTa.DepreciationAmount);				
				mFrame.SpecDepreciationNumberField.SetFixed(mTa.SpecDepreciationAmount);				
				mFrame.GrantNumberField.SetFixed(mTa.Grant);
				// Net book value is Amount minus depreciation, special depreciation and grant, all
				// taken from the stored transaction. For example, 10000 - 3000 - 500 - 1000 =
				// 5500.
				mFrame.NetBookValueNumberField.SetFixed(mTa.Amount - mTa.DepreciationAmount - 
					mTa.SpecDepreciationAmount - mTa.Grant);				
				mFrame.NetBookValueBeginFYNumberField.SetFixed(mTa.NetBookValueBeginFY);				
				mFrame.LastDeprDateField.SetDate(mTa.LastDeprDate);
				mFrame.SalesAmountNumberField.SetFixed(mTa.SalesAmount);
				mFrame.ReserveNumberField.SetFixed(mTa.ReserveAmount);
				mFrame.ResidualValueNumberField.SetFixed(mTa.PartDisposNetBookValue);
				mFrame.ProfitLossNumberField.SetFixed(mTa.ProfitOrLoss);
				
				// Label 2 gets the increase-life text in its {0} slot. For Revaluation this text
				// is replaced again near the end of FillData.
				if (mTa.HasIncreaseLife && mTa.IncreaseLife != IncreaseLifeEnum.NONE)
				{
					string label = string.Format(mLabels.Strings[2], 
						mIncreaseLifeEnumStringList.GetString(mTa.IncreaseLife));
					mFrame.IncreaseLifeLabel.Text = label;
				}
				else
				{
					mFrame.IncreaseLifeLabel.Text = "";
				}
				// Both fields show the same stored month count; only IncreaseLifeNumberField is
				// read back in RetrieveData.
				mFrame.IncreaseLifeNumberField.SetInt(mTa.IncreasePeriodInMonths);
				mFrame.LifeNumberField.SetInt(mTa.IncreasePeriodInMonths);
				mFrame.DeprNotUsedNumberField.SetFixed(mTa.AmountNotUsedDeprIT);
				
				// A stored method that is missing from the list raises VException, which resets
				// the combo to index 0 and clears the method edits. With no method at all, the
				// index is set to -1, meaning nothing is selected.
				if (mTa.HasDepreciationMethod)
				{
					try
					{
						mFrame.NewMethodComboBox.SelectedIndex = mCalculationMethodStringList.GetIndex(mTa.DepreciationMethodShort);
						mFrame.MethodEdit.Text = mTa.DepreciationMethodShort.Code;
						mFrame.MethodShortEdit.Text = mTa.DepreciationMethodShort.Names.ToString();
					}
					catch (VException)
					{
						mFrame.NewMethodComboBox.SelectedIndex = 0;
						mFrame.MethodEdit.Text = "";
						mFrame.MethodShortEdit.Text = "";
					}
				}
				else
				{
					mFrame.NewMethodComboBox.SelectedIndex = -1;
					mFrame.MethodEdit.Text = "";
					mFrame.MethodShortEdit.Text = "";
				}
				// Refreshes the new-method short name from the combo selection; note that this
				// handler also calls EnableSave.
				this.NewMethodComboBoxChange();

				// RetrieveData writes this field back to NetBookValueBeginFY only when the field
				// is enabled.
				mFrame.NewResidualValueField.SetDecimal(mTa.NetBookValueBeginFY);

				// Same pattern as the supplier account: the old wrapper is disposed, and a fresh
				// copy is taken if the transaction has an asset account.
				if (mNLAccount != null) { mNLAccount.Dispose(); mNLAccount = null; }

				if (mTa.HasAssetAccount)
				{
					mNLAccount = new NominalLedgerItemShort(mTa.AssetAccount);
					mFrame.NLAccountEditPanel.Text = mNLAccount.GetCode().ToString();
					mFrame.NLAccountShortEdit.Text = mNLAccount.GetLocalizedDescription().ToString();
				}
				else
				{
					mFrame.NLAccountEditPanel.Text = "";
					mFrame.NLAccountShortEdit.Text = "";
				}

				// The old and new group, cost-centre, location and valuation-account values below
				// are display only; RetrieveData writes none of them back.
				if (mTa.HasAssetAccountOld)
				{
					mFrame.OldAccountEdit.Text = mTa.AssetAccountOld.GetCode().ToString();
					mFrame.OldAccountShortEdit.Text = mTa.AssetAccountOld.GetLocalizedDescription().ToString();
				}
				else
				{
					mFrame.OldAccountEdit.Text = "";
					mFrame.OldAccountShortEdit.Text = "";
				}

				if (mTa.HasAssetGroupNew)
				{
					mFrame.AssetGroupEdit.Text = mTa.AssetGroupNew.Code;
					mFrame.AssetGroupShortEdit.Text = mTa.AssetGroupNew.LocalizedShortName;
				}
				else
				{
					mFrame.AssetGroupEdit.Text = "";
					mFrame.AssetGroupShortEdit.Text = "";
				}

				if (mTa.HasAssetGroupOld)
				{
					mFrame.OldAssetGroupEdit.Text = mTa.AssetGroupOld.Code;
					mFrame.OldAssetGroupShortEdit.Text = mTa.AssetGroupOld.LocalizedShortName;
				}
				else
				{
					mFrame.OldAssetGroupEdit.Text = "";
					mFrame.OldAssetGroupShortEdit.Text = "";
				}

				if (mTa.HasAccValuationDeprNew)
				{
					mFrame.ValuationDeprAccountEdit.Text = mTa.AccValuationDeprNew.GetCode().ToString();
					mFrame.ValuationDeprAccountShortEdit.Text = mTa.AccValuationDeprNew.GetLocalizedDescription().ToString();
				}
				else
				{
					mFrame.ValuationDeprAccountEdit.Text = "";
					mFrame.ValuationDeprAccountShortEdit.Text = "";
				}

				if (mTa.HasAccValuationDeprOld)
				{
					mFrame.OldValuationDeprAccountEdit.Text = mTa.AccValuationDeprOld.GetCode().ToString();
					mFrame.OldValuationDeprAccountShortEdit.Text = mTa.AccValuationDeprOld.GetLocalizedDescription().ToString();
				}
				else
				{
					mFrame.OldValuationDeprAccountEdit.Text = "";
					mFrame.OldValuationDeprAccountShortEdit.Text = "";
				}

				if (mTa.HasAccountGroupNew)
				{
					mFrame.AccountGroupEdit.Text = mTa.AccountGroupNew.Code;
					mFrame.AccountGroupShortEdit.Text = mTa.AccountGroupNew.LocalizedName;
					//Edit panel for group transaction
					mFrame.AccountGroupEdit2.Text = mTa.AccountGroupNew.Code;
					mFrame.AccountGroupShortEdit2.Text = mTa.AccountGroupNew.LocalizedName;
				}
				else
				{
					mFrame.AccountGroupEdit.Text = "";
					mFrame.AccountGroupShortEdit.Text = "";
					//Edit panel for group transaction
					mFrame.AccountGroupEdit2.Text = "";
					mFrame.AccountGroupShortEdit2.Text = "";
				}

				if (mTa.HasAccountGroupOld)
				{
					mFrame.OldAccountGroupEdit.Text = mTa.AccountGroupOld.Code;
					mFrame.OldAccountGroupShortEdit.Text = mTa.AccountGroupOld.LocalizedName;
				}
				else
				{
					mFrame.OldAccountGroupEdit.Text = "";
					mFrame.OldAccountGroupShortEdit.Text = "";
				}

				if (mTa.HasCostCentreNew)
				{
					mFrame.CostCentreEdit.Text = mTa.CostCentreNew.Code;
					mFrame.CostCentreShortEdit.Text = mTa.CostCentreNew.Description.GetString();
				}
				else
				{
					mFrame.CostCentreEdit.Text = "";
					mFrame.CostCentreShortEdit.Text = "";
				}

				if (mTa.HasCostCentreOld)
				{
					mFrame.OldCostCentreEdit.Text = mTa.CostCentreOld.Code;
					mFrame.OldCostCentreShortEdit.Text = mTa.CostCentreOld.Description.GetString();
				}
				else
				{
					mFrame.OldCostCentreEdit.Text = "";
					mFrame.OldCostCentreShortEdit.Text = "";
				}

				if (mTa.HasLocationNew)
				{
					mFrame.LocationEdit.Text = mTa.LocationNew.Code;
					mFrame.LocationShortEdit.Text = mTa.LocationNew.LocalizedName;
				}
				else
				{
					mFrame.LocationEdit.Text = "";
					mFrame.LocationShortEdit.Text = "";
				}

				if (mTa.HasLocationOld)
				{
					mFrame.OldLocationEdit.Text = mTa.LocationOld.Code;
					mFrame.OldLocationShortEdit.Text = mTa.LocationOld.LocalizedName;
				}
				else
				{
					mFrame.OldLocationEdit.Text = "";
					mFrame.OldLocationShortEdit.Text = "";
				}

				// When there is no automatic depreciation value the edit is not cleared, so it
				// keeps whatever text it had before.
				if (mTa.HasAutomDepreciationValue)
					mFrame.AutomDeprTypeEdit.Text = mDepreciationTypeEnumStringList.GetString(mTa.AutomDepreciationValue);

				mFrame.ExternalAuditCheckBox.Checked = mTa.BasedOnExternalAudit;
				mFrame.PostCheckBox.Checked = mTa.Post;
				
				// As above, IncreaseEdit is left unchanged when the transaction has no
				// increase-life value.
				if (mTa.HasIncreaseLife)
					mFrame.IncreaseEdit.Text = mIncreaseLifeEnumStringList.GetString(mTa.IncreaseLife);

				if (mTa.HasProcessingTime)
					mFrame.StartProcessingEdit.Text = mProcessingTimeEnumStringList.GetString(mTa.ProcessingTime);
				else
					mFrame.StartProcessingEdit.Text = "";

				mFrame.DisposalDepreciationCheckBox.Checked = mTa.CalculateDisposalDepr;

				mFrame.CommissioningDateField.SetDate(mTa.CommissioningDate);

				// The helper fills the grid from the transaction's analysis codes; RetrieveData
				// reads them back through the same helper.
				mStateHelper.SetAnalysisCodes(mTa.AnalysisCodesObj, mFrame.AnalysisCodesGrid);

				mFrame.NoteMemo.Text = mTa.Note;

				//Settings used for ReValuation and transaction "Depr. Correction"
				if (mTransactionType == TransactionEnum.Revaluation)
				{
					mFrame.AmountLabel.Text = mLabels.Strings[5];
					mFrame.ReserveLabel.Text = mLabels.Strings[7];
					mFrame.IncreaseLifeLabel.Text = mLabels.Strings[3];

					mFrame.IncreaseLabel.Visible = false;
					mFrame.IncreaseEdit.Visible = false;
				}
				else
				{
					mFrame.AmountLabel.Text = mLabels.Strings[4];
					mFrame.ReserveLabel.Text = mLabels.Strings[6];
				}
			}
			finally
			{
				if (Block != null)
					Block.Dispose();
			}
		}

		/// <summary>
		/// Writes frame values back into mTa only when mChanged is set; otherwise the transaction
		/// is left untouched.
		/// </summary>
		public override void RetrieveData()
		{
			VDate date = null;
			if (!mChanged)
			{
				return;
			}
			else
			{				
				if (mSupplierAccount != null)
				{
					mTa.SupplierAccount = mSupplierAccount;
				}
				else
				{
					mTa.ClearSupplierAccount();
				}

				// The panel hands out the date through the ref parameter, and the using block
				// disposes that wrapper after it has been converted.
				mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref date);
				using (date)
				{
					mTa.DocumentDate = (DateTime)date.ToDateTime();
				}
				mTa.ReferenceNumber = mFrame.VTransactionReferencePanel_1.GetReferenceNumber();
				mTa.PostingText = mFrame.VTransactionReferencePanel_1.GetPostingText();
				
				// Index 0 means no unit, so it clears the unit. A lookup failure is reported and
				// also clears the unit.
				if (mFrame.QuantityUnitComboBox.SelectedIndex > 0)
				{
					try
					{
						int index = mFrame.QuantityUnitComboBox.SelectedIndex;
						mTa.QuantityUnit = mQuantityUnitStringList.GetObject(ref index);
					}
					catch(VException e)
					{
						GeneralExceptionHandler(e);
						mTa.ClearQuantityUnit();
					}
				}
				else
				{
					mTa.ClearQuantityUnit();
				}

				mTa.Quantity = mFrame.QuantityNumberField.GetDecimal();
				
				// For ExistingAddition the amount panel is hidden (see SetVisible), so the amount
				// comes from the acquisition-value field instead.
				if (mTransactionType == TransactionEnum.ExistingAddition)
				{
					mTa.Amount = mFrame.AcquisitionValueNumberField.GetDecimal();
				}
				else
				{
					mTa.Amount = mFrame.AmountNumberField.GetDecimal();
				}
				
				mTa.DepreciationAmount = mFrame.DepreciationNumberField.GetDecimal();				
				mTa.SpecDepreciationAmount = mFrame.SpecDepreciationNumberField.GetDecimal();
				mTa.Grant = mFrame.GrantNumberField.GetDecimal();
				
				// Stored first, then possibly overwritten a few lines further down by the new
				// residual value.
				decimal netbookvalue = mFrame.NetBookValueBeginFYNumberField.GetDecimal();

				mTa.NetBookValueBeginFY = netbookvalue;
				
				mTa.SalesAmount = mFrame.SalesAmountNumberField.GetDecimal();
				mTa.ReserveAmount = mFrame.ReserveNumberField.GetDecimal();
				// The month count is narrowed to short; values outside the short range do not fit.
				mTa.IncreasePeriodInMonths = (short)mFrame.IncreaseLifeNumberField.GetInt();
				
				if (mNLAccount != null)
				{
					mTa.AssetAccount = mNLAccount;
				}
				else
				{
					mTa.ClearAssetAccount();
				}

				// The combo item is wrapped in a new CalculationMethodShort before it is stored;
				// index 0 or a failed lookup clears the method.
				if (mFrame.NewMethodComboBox.SelectedIndex > 0)
				{
					try
					{
						int index = mFrame.NewMethodComboBox.SelectedIndex;
						mTa.DepreciationMethodShort = 
							new CalculationMethodShort(
							mCalculationMethodStringList.GetObject(ref index));
					}
					catch(VException e)
					{
						GeneralExceptionHandler(e);
						mTa.ClearDepreciationMethod();
					}
				}
				else
				{
					mTa.ClearDepreciationMethod();
				}

				// NetBookValueBeginFY was assigned from the begin-FY field just above and is
				// overwritten here by the new residual value field only when that field is
				// editable.
				decimal resvalue = mFrame.NewResidualValueField.GetDecimal();
				if (mFrame.NewResidualValueField.Enabled)
					mTa.NetBookValueBeginFY = resvalue;
				mTa.BasedOnExternalAudit = mFrame.ExternalAuditCheckBox.Checked;
				mTa.Note = mFrame.NoteMemo.Text;
				mTa.AnalysisCodesObj = mStateHelper.GetAnalysisCodes(mFrame.AnalysisCodesGrid);
			}
		}

		/// <summary>
		/// The order of steps matters. The state is attached and the company is checked; then the
		/// asset and transaction are selected and their type and sign recorded. SetVisible must run
		/// before the method-panel test because it sets mNewMethodPanelVisible. FillData runs last,
		/// and the actions are updated after it.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			CheckCompany();

			decimal zero = 0;

			mBo = mDataSource.GetSelected();
			// This throws if SetFixedAssetTransactionsState has not been called yet, because the
			// field is null from the constructor.
			mTa = mFixedAssetTransactionsState.GetSelected();
			mTransactionType = mTa.TransactionType;
			// Zero counts as positive. An amount of -200 sets mPositiveSign false, which
			// AmountNumberFieldExit then enforces.
			mPositiveSign = mTa.Amount >= zero;

			mDocumentController.SetBoInterface(mTa);

			SetEnabled();
			SetVisible();
			
			if (mNewMethodPanelVisible || mTa.HasDepreciationMethod)
			{
				// The method list is only rebuilt when the selected depreciation area or asset
				// differs from the cached copies. Otherwise the list built earlier is reused.
				if (!mFixedAssetTransactionsState.GetSelectedDepreciationArea().IsEqual(mArea) ||
					!mDataSource.GetSelected().IsEqual(mFixedAsset))
				{
					mArea = new DepreciationArea(mFixedAssetTransactionsState.GetSelectedDepreciationArea());
					mFixedAsset = new AssetAccountingWrapper.FixedAsset(mDataSource.GetSelected());

					// The return value is not needed because InitDepreciationComboBox also stores
					// the list in mCalculationMethodStringList.
					this.InitDepreciationComboBox();
					mFrame.NewMethodComboBox.VItems = mCalculationMethodStringList;
				}
			}

			this.FillData();
			mDocumentController.UpdateActions();
		}

		/// <summary>
		/// Transactions cannot be created or deleted from this state; reloading is reported as
		/// possible, but ReloadImpl does nothing.
		/// </summary>
		public override bool IsCreateable()
		{
			return false;
		}

		public override bool IsDeleteable()
		{
			return false;
		}

		public override bool IsReloadable()
		{
			bool rel = true;
			return rel;
		}

		public override void ReloadImpl()
		{
		}

		/// <summary>
		/// Must be called before Initialize, which reads this state to get the selected transaction
		/// and depreciation area.
		/// </summary>
		public void SetFixedAssetTransactionsState(VFixedAsset.FixedAssetTransactionsState f)
		{
			mFixedAssetTransactionsState = f;
		}

		public void SearchSupplierAccount(bool mustShow)
		{
		}		

		/// <summary>
		/// Keeps a copy of the current account in nlia and disposes the current wrapper. It then
		/// searches with a temporary form, restricted to loss and profit accounts, and the helper
		/// fills the two NL edits. Save is enabled when the search returns an account. If the
		/// helper leaves hasOldAccount true, mNLAccount is replaced by a copy of the earlier
		/// account.
		/// </summary>
		public void SearchNLAccount(bool mustShow)
		{
			NominalLedgerItemShort nlia = null;

			bool hasOldAccount = mNLAccount != null;
			if (hasOldAccount)
				nlia = new NominalLedgerItemShort(mNLAccount);
			
			if (mNLAccount != null)
				mNLAccount.Dispose();
			mNLAccount = null;			

			TVSelectAccountForm f = new TVSelectAccountForm();
			mNLAccount = mStateHelper.SearchAccount(
				f, 
				mustShow, 
				ref hasOldAccount, 
				nlia,
				NomledgerWrapper.AccountTypeEnum.ATE_LOSS | 
				NomledgerWrapper.AccountTypeEnum.ATE_PROFIT,
				mFrame.NLAccountEditPanel, 
				mFrame.NLAccountShortEdit, ShowAccountTypeEnum.NLGENERAL);

			if (mNLAccount != null)
				EnableSave();

			if (hasOldAccount)
				mNLAccount = new NomledgerWrapper.NominalLedgerItemShort(nlia);

			f.Dispose();
		}

		/// <summary>
		/// Forces the typed amount to match the sign the transaction had when it was loaded. For
		/// example, if the original was -200 and 150 is typed, the field becomes -150. Zero is
		/// accepted for either sign.
		/// </summary>
		public void AmountNumberFieldExit()
		{
			int t = 0;
			int negative = -1;

			if (mPositiveSign && mFrame.AmountNumberField.GetDecimal() >= (decimal)t)
			{
				//OK
			}
			else if (!mPositiveSign && mFrame.AmountNumberField.GetDecimal() <= (decimal)t)
			{
				//OK
			}
			else
			{
				decimal value = mFrame.AmountNumberField.GetDecimal() * (decimal)negative;
				mFrame.AmountNumberField.SetDecimal(value);
			}    
		}

		/// <summary>
		/// Recomputes net book value from the four edit fields. If it falls below zero and the
		/// depreciation area is not Calculative, message 0 is shown and all four fields are
		/// restored from mTa. For example, 1000 - 800 - 300 - 0 = -100 triggers the reset; the
		/// value is then recomputed and shown.
		/// </summary>
		public void ExistingAdditionAmountNumberFieldExit()
		{
            int t = 0;
            decimal zero = (decimal)t;

            decimal nbv = GetCalcNetBookValue();
			
			if (nbv < zero && ! mFixedAssetTransactionsState.GetSelectedDepreciationArea().Calculative)
			{
				TVMessageDialog.ShowMessage(mMessages.Strings[0]);
				decimal value;
				
				value = mTa.Amount;
				mFrame.AcquisitionValueNumberField.SetFixed(value);

				value = mTa.DepreciationAmount;
				mFrame.DepreciationNumberField.SetFixed(value); 

				value = mTa.SpecDepreciationAmount;
				mFrame.SpecDepreciationNumberField.SetFixed(value);

				value = mTa.Grant;
				mFrame.GrantNumberField.SetFixed(value);

				nbv = GetCalcNetBookValue();
			}

			mFrame.NetBookValueNumberField.SetDecimal(nbv);
		}

		/// <summary>
		/// Keeps the begin-of-year value between the calculated net book value and the acquisition
		/// value. For example, with acquisition 1000 and calculated value 600, entering 500 shows
		/// message 1 and entering 1200 shows message 3, and both reset the field to 600. The second
		/// check runs on the value left by the first.
		/// </summary>
		public void NetBookValueBeginFYNumberFieldExit()
		{
			if (mFrame.NetBookValueBeginFYNumberField.GetDecimal() < this.GetCalcNetBookValue())
			{
				VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[1]);
				mFrame.NetBookValueBeginFYNumberField.SetDecimal(this.GetCalcNetBookValue());
			}

			if (mFrame.NetBookValueBeginFYNumberField.GetDecimal() > mFrame.AcquisitionValueNumberField.GetDecimal())
			{
				VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[3]);
				mFrame.NetBookValueBeginFYNumberField.SetDecimal(this.GetCalcNetBookValue());
			}
		}

		/// <summary>
		/// An empty document date is replaced by a newly constructed VDate, and the date is then
		/// checked against the transaction's financial year.
		/// </summary>
		public void DocumentDateFieldExit()
		{
			VDate date = null;
			bool isEmpty;

			mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref date);
			using (date)
			{
				isEmpty = date.IsEmpty();
			}

			if (isEmpty)
			{
				using (date = new VDate())
				{
					mFrame.VTransactionReferencePanel_1.SetDocumentDate(date);
				}
			}
			this.CheckDateForOpenFY(mFrame.VTransactionReferencePanel_1.DocumentDateField);
		}

		/// <summary>
		/// Without a unit (index 0 or below), the quantity is zeroed and shown with no decimals.
		/// Otherwise the decimal places come from the selected unit.
		/// </summary>
		public void QuantityUnitComboBoxChange()
		{
			int t = 0;

			if (mFrame.QuantityUnitComboBox.SelectedIndex <= 0)
			{
				decimal zero = (decimal)t;

				mFrame.QuantityNumberField.SetFixed(zero);
				mFrame.QuantityNumberField.DecimalPlaces = 0;
			}
			else
			{
				int index = mFrame.QuantityUnitComboBox.SelectedIndex;
				mFrame.QuantityNumberField.DecimalPlaces =
					(int)mQuantityUnitStringList.GetObject(ref index).DecimalPlaces;
			}
		}

		/// <summary>
		/// Shows the short name of the selected method; index 0 or below clears it. Saving is
		/// enabled on every call, including the call from FillData.
		/// </summary>
		public void NewMethodComboBoxChange()
		{
			CalculationMethodShort mc = null;

			this.EnableSave();
						
			if (mFrame.NewMethodComboBox.SelectedIndex > 0)
			{
				int index = mFrame.NewMethodComboBox.SelectedIndex;
				mc = mCalculationMethodStringList.GetObject(ref index);
				mFrame.NewMethodShortEdit.Text = mc.Shortname;
			}
			else
			{
				mFrame.NewMethodShortEdit.Text = "";
			}
		}

		/// <summary>
		/// The grid callbacks below only pass through to the state helper, which owns the
		/// analysis-code grid logic.
		/// </summary>
		public void AnalysisCodesGridVOnCanEditCell(int col, int row, ref bool CanEdit)
		{
			mStateHelper.AnalysisCodesGridVOnCanEditCell(col, row, ref CanEdit);
		}

		public TEditorType AnalysisCodesGridGetEditorType(int col, int row)
		{
			return mStateHelper.AnalysisCodesGridGetEditorType(mFrame.AnalysisCodesGrid, col, row);
		}

		public VCellFormatter AnalysisCodesGridCellFormatter(int col, int row)
		{
			VCellFormatter format = 
				mStateHelper.AnalysisCodesGridCellFormatter(col, row);
				return format;
		}

		/// <summary>
		/// Hands the current company to the helper only when the helper's CheckCompany accepts it.
		/// It then loads the asset-accounting analysis codes. A VException whose What() is exactly
		/// "No Category" is ignored; any other is passed to GeneralExceptionHandler.
		/// </summary>
		private void CheckCompany()
		{			
			VException e = null;
			CompanyShort c;
			c = mDocumentController.GetCurrentCompany();

			if (mStateHelper.CheckCompany(c))
				mStateHelper.SetCompanyShort(c);

			try
			{
				mStateHelper.GetCodes(AnalysisCodeCategoryEnum.AssetAccounting, true, false);
			}
			catch (VException ex)
			{
				e = ex;
				if (e.What() != "No Category")
				{
					this.GeneralExceptionHandler(e);
				}
			}
		}

		/// <summary>
		/// First hides every optional panel so nothing stays visible from a previously shown
		/// transaction type, then shows panels by type. For example, Disposal shows the amount,
		/// sales amount, reserve and disposal panels. Also sets mNewMethodPanelVisible, which
		/// Initialize reads.
		/// </summary>
		private void SetVisible()										
		{
			mFrame.RepostPanel.Visible = false;
			mFrame.SupplierPanel.Visible = false;
			mFrame.QuantityPanel.Visible = false;
			mFrame.AmountPanel.Visible = false;
			mFrame.ExistingAdditionPanel.Visible = false;
			mFrame.SalesAmountPanel.Visible = false;
			mFrame.ReservePanel.Visible = false;
			mFrame.IncreaseLifePanel.Visible = false;
			mFrame.NewMethodPanel.Visible = false;
			mFrame.NewResidualValuePanel.Visible = false;
			mFrame.NLAccountPanel.Visible = false;
			mFrame.OldAccountPanel.Visible = false;
			mFrame.CostCentrePanel.Visible = false;
			mFrame.DisposalPanel.Visible = false;
			mFrame.DeprNotUsedPanel.Visible = false;
			mFrame.AutomDepreciationPanel.Visible = false;
			mFrame.ExternalAuditPanel.Visible = false;
			mFrame.PostPanel.Visible = false;
			mFrame.UnderConstructionPanel.Visible = false;
			mFrame.CommissioningPanel.Visible = false;
			mFrame.StartProcessingPanel.Visible = false;
			mFrame.DisposalDepreciationPanel.Visible = false;

			mNewMethodPanelVisible = false;

			if (mTransactionType == TransactionEnum.ExistingTransfer ||
				mTransactionType == TransactionEnum.ExistingTransport ||
				mTransactionType == TransactionEnum.GroupTransfer)
			{
				mFrame.RepostPanel.Visible = true;
			}

			if (mTransactionType == TransactionEnum.Addition ||
				mTransactionType == TransactionEnum.ExistingAddition ||
				mTransactionType == TransactionEnum.CreditNote ||
				mTransactionType == TransactionEnum.NewAddition ||
				mTransactionType == TransactionEnum.FullCreditNote)
			{
				mFrame.SupplierPanel.Visible = true;
			}
            
			if (mTransactionType == TransactionEnum.Addition ||
				mTransactionType == TransactionEnum.ExistingAddition ||
				mTransactionType == TransactionEnum.CreditNote ||
				mTransactionType == TransactionEnum.NewAddition ||
				mTransactionType == TransactionEnum.ExistingTransfer ||
				mTransactionType == TransactionEnum.ExistingTransport ||
				mTransactionType == TransactionEnum.PartialGoneOf)
			{
				mFrame.QuantityPanel.Visible = true;
			}
			
			if ( mTransactionType != TransactionEnum.ExistingAddition && 
				 mTransactionType != TransactionEnum.Group_Account &&
				 mTransactionType != TransactionEnum.Group_C_Centre &&
				 mTransactionType != TransactionEnum.UnderConstruction )
			{
				mFrame.AmountPanel.Visible = true;
			}
                       
			if (mTransactionType == TransactionEnum.ExistingAddition)
				mFrame.ExistingAdditionPanel.Visible = true;

			if (mTransactionType == TransactionEnum.Disposal || mTransactionType == TransactionEnum.PartialGoneOf)
				mFrame.SalesAmountPanel.Visible = true;

			if (mTransactionType == TransactionEnum.Disposal || mTransactionType == TransactionEnum.Revaluation)
				mFrame.ReservePanel.Visible = true;

			if (mTransactionType == TransactionEnum.Disposal || mTransactionType == TransactionEnum.PartialGoneOf)
				mFrame.DisposalPanel.Visible = true;

			if (mTransactionType == TransactionEnum.NewAddition || mTransactionType == TransactionEnum.Revaluation)
			{
				mFrame.IncreaseLifePanel.Visible = true;
				// The increase-life number is shown only when the transaction has an increase-life
				// value other than NONE.
				mFrame.IncreaseLifeNumberField.Visible = mTa.HasIncreaseLife && mTa.IncreaseLife != IncreaseLifeEnum.NONE;
			}

			if (mTransactionType == TransactionEnum.NewAddition || 
				mTransactionType == TransactionEnum.AutomaticIndexRevaluation ||
				mTransactionType == TransactionEnum.Update ||
				mTransactionType == TransactionEnum.AutomaticReserveRevaluation ||
				mTransactionType == TransactionEnum.Revaluation)
			{
				mFrame.NewMethodPanel.Visible = true;
				mNewMethodPanelVisible = true;
			}

			if (mTransactionType == TransactionEnum.Revaluation)
				mFrame.NewResidualValuePanel.Visible = true;

			if (mTransactionType == TransactionEnum.AutomaticIndexRevaluation)
				mFrame.NLAccountPanel.Visible = true;

			// Both types show the new and old account panels, but only Group_Account also shows
			// the account-group controls inside them.
			if (mTransactionType == TransactionEnum.UnderConstruction || mTransactionType == TransactionEnum.Group_Account)
			{
				mFrame.NLAccountPanel.Visible = true;
				mFrame.OldAccountPanel.Visible = true;

				bool g = mTransactionType == TransactionEnum.Group_Account;

				mFrame.AccountGroupLabel.Visible = g;
				mFrame.AccountGroupEdit.Visible = g;
				mFrame.AccountGroupShortEdit.Visible = g;

				mFrame.OldAccountGroupLabel.Visible = g;
				mFrame.OldAccountGroupEdit.Visible = g;
				mFrame.OldAccountGroupShortEdit.Visible = g;
			}

			if (mTransactionType == TransactionEnum.Group_C_Centre)
				mFrame.CostCentrePanel.Visible = true;

			// For Depreciation, the depreciation-not-used panel depends on the jurisdiction of the
			// selected depreciation area using reduced depreciation.
			if (mTransactionType == TransactionEnum.Depreciation)
			{
				if (mStateHelper.GetJurisdiction(mFixedAssetTransactionsState.GetSelectedDepreciationArea().DepreciationAreaShortObject).UsesReducedDepreciation)
					mFrame.DeprNotUsedPanel.Visible = true;

				if (mTa.HasAutomDepreciationValue)
					mFrame.AutomDepreciationPanel.Visible = true;
			}

			if (mTransactionType == TransactionEnum.NewAddition || 
				mTransactionType == TransactionEnum.Update ||
				mTransactionType == TransactionEnum.AutomaticReserveRevaluation)
			{
				mFrame.ExternalAuditPanel.Visible = true;
			}

			if (mTransactionType == TransactionEnum.Update)
			{
				mFrame.PostPanel.Visible = true;
			}

			if (mTransactionType == TransactionEnum.NewAddition)
			{
				mFrame.CommissioningPanel.Visible = true;				
			}

			if (mTransactionType == TransactionEnum.UnderConstruction)
			{
				mFrame.UnderConstructionPanel.Visible = true;				
			}

			if (mTransactionType == TransactionEnum.CreditNote ||
				mTransactionType == TransactionEnum.FullCreditNote ||
				mTransactionType == TransactionEnum.AutomaticReserveRevaluation ||
				mTransactionType == TransactionEnum.Update)
			{
				mFrame.StartProcessingPanel.Visible = true;
			}

			if (mTransactionType == TransactionEnum.FullCreditNote)
			{
				mFrame.DisposalDepreciationPanel.Visible = true;
			}
		}

		/// <summary>
		/// mEnable is true only when the transaction is not booked, canceled or a cancellation, and
		/// its type is in the listed set. Types outside the set, such as Revaluation or
		/// Depreciation, are always read-only. Additions additionally require
		/// CheckForOnlyAdditionTransaction to pass for the selected depreciation area.
		/// </summary>
		private void SetEnabled()
		{
			mEnable = !(mTa.IsBooked || mTa.IsCanceled || mTa.IsCancellation);

			if (mEnable && (
				mTransactionType == TransactionEnum.Addition ||
				mTransactionType == TransactionEnum.ExistingAddition ||
				mTransactionType == TransactionEnum.CreditNote ||
				mTransactionType == TransactionEnum.NewAddition ||
				mTransactionType == TransactionEnum.FullCreditNote ||
				mTransactionType == TransactionEnum.ExistingTransfer ||
				mTransactionType == TransactionEnum.ExistingTransport ||
				mTransactionType == TransactionEnum.PartialGoneOf ||
				mTransactionType == TransactionEnum.Disposal || 
				mTransactionType == TransactionEnum.Update ||
				mTransactionType == TransactionEnum.AutomaticReserveRevaluation ||
				mTransactionType == TransactionEnum.AutomaticIndexRevaluation ||
				mTransactionType == TransactionEnum.SpecialDepreciation ||
				mTransactionType == TransactionEnum.DepreciationCorrection ||
				mTransactionType == TransactionEnum.Group_Account ||
				mTransactionType == TransactionEnum.Group_C_Centre ||
				mTransactionType == TransactionEnum.UnderConstruction) )
			{
				mEnable = true;
			}
			else
			{
				mEnable = false;
			}

			if (mTransactionType == TransactionEnum.Addition || mTransactionType == TransactionEnum.ExistingAddition)
			{
				mEnable = mEnable && mBo.CheckForOnlyAdditionTransaction(mFixedAssetTransactionsState.GetSelectedDepreciationArea().ObjectID);
			}

			mFrame.VTransactionReferencePanel_1.SetChangeable(mEnable);

			// Whether the document date is changeable depends only on the transaction type, not on
			// mEnable.
			mFrame.VTransactionReferencePanel_1.SetDocumentDateChangeable(
				!(mTransactionType == TransactionEnum.Depreciation || 
				mTransactionType == TransactionEnum.AutomaticSpecialDepreciation || 
				mTransactionType == TransactionEnum.SpecialDepreciation ||
				mTransactionType == TransactionEnum.DepreciationCorrection ||
				mTransactionType == TransactionEnum.ReserveReversal) );

			//Editpanels			
			mFrame.AmountNumberField.Enabled = mEnable && (mTransactionType == TransactionEnum.Addition || mTransactionType == TransactionEnum.ExistingAddition);		
			mFrame.AcquisitionValueNumberField.Enabled = mEnable;			
			mFrame.DepreciationNumberField.Enabled = mEnable;			
			mFrame.SpecDepreciationNumberField.Enabled = mEnable;			
			mFrame.GrantNumberField.Enabled = mEnable;			
			mFrame.NetBookValueBeginFYNumberField.Enabled = mEnable;			
			mFrame.SalesAmountNumberField.Enabled = mEnable;			
			mFrame.ReserveNumberField.Enabled = mEnable;			
			// These three controls are disabled for every transaction, whatever the value of
			// mEnable.
			mFrame.IncreaseLifeNumberField.Enabled = false;			
			mFrame.NewMethodComboBox.Enabled = false;			
			mFrame.NewResidualValueField.Enabled = false;			
			mFrame.NLAccountEditPanel.Enabled = mEnable && mTransactionType != TransactionEnum.UnderConstruction && mTransactionType != TransactionEnum.Group_Account;			
			// The external-audit checkbox is enabled for NewAddition even when the transaction is
			// booked.
			mFrame.ExternalAuditCheckBox.Enabled = mTransactionType == TransactionEnum.NewAddition;			
		}

		/// <summary>
		/// Uses the live field values, with the acquisition field rather than the amount field. For
		/// example, 1000 - 200 - 100 - 50 = 650.
		/// </summary>
		private decimal GetCalcNetBookValue()
		{
			decimal gr = mFrame.GrantNumberField.GetDecimal();
			decimal spec = mFrame.SpecDepreciationNumberField.GetDecimal();
			decimal depr = mFrame.DepreciationNumberField.GetDecimal();
			decimal acc = mFrame.AcquisitionValueNumberField.GetDecimal();
			decimal ret = acc - depr - spec - gr;
			return ret;
		}

		/// <summary>
		/// Shows a warning only, and only when the document controller is not in an update. The
		/// date is passed to the helper in either case.
		/// </summary>
		private void CheckDateForOpenFY(VarCom10.TVDateField field)
		{
			if (! mDocumentController.IsInUpdate())
			{
				if (! mTa.FinancialYear.IsValidForDate((DateTime)field.GetDate()))
				{
					VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[4]);
				}
			}

			mStateHelper.SetDate(field.GetVDate());
		}

		/// <summary>
		/// Builds the depreciation-method list for the current asset's type and the cached
		/// depreciation area, using the setup's related-depreciation flag. A wait cursor is shown
		/// during the build and is disposed in finally.
		/// </summary>
		private VAssetAccountingStringLists.CalculationMethodStringList InitDepreciationComboBox()
		{
			VarCom10.VWaitCursor c = null;
			try
			{
				c = new VarCom10.VWaitCursor();

				// The previous list is disposed before a new one is built; if building fails the
				// unfiltered list is used.
				if (mCalculationMethodStringList != null)
				{
					mCalculationMethodStringList.Dispose();
					mCalculationMethodStringList = null;
				}

				try
				{
					mCalculationMethodStringList = 
						new VAssetAccountingStringLists.CalculationMethodStringList(
						MethodTypeEnum.DEPRECIATION,
						MethodTypeEnum.BookMethod,
						this.mBo.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.FixedAssetType,
						this.mArea,
						true,
						this.mStateHelper.GetAssetaccountingSetup().IsPerformRelatedDepr);
				}
				catch (VException e)
				{
					GeneralExceptionHandler(e);
					mCalculationMethodStringList = new VAssetAccountingStringLists.CalculationMethodStringList(true);
				}

				return mCalculationMethodStringList;
			}
			finally
			{
				if (c != null)
					c.Dispose();
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// With disposing true, member disposal runs first, and base disposal still runs in
			// finally if it throws. With disposing false, only the base is disposed.
			if (disposing)
			{
				try
				{
					this.DisposeMembers();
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

		private TVFixedAssetTransactionsEditFrame mFrame;
		private VFixedAsset.FixedAssetBaseController mController;
		private TVSelectPersonalAccountForm mTVSelectPersonalAccountForm;
		private TVSelectAccountForm mTVSelectAccountForm;
		/// <summary>
		/// Source of the selected transaction and depreciation area; it is null until
		/// SetFixedAssetTransactionsState is called.
		/// </summary>
		private FixedAssetTransactionsState mFixedAssetTransactionsState;
		private VAssetaccountingSetup.VAssetaccountingStateHelper mStateHelper;
		/// <summary>
		/// The transaction being edited. It is set in Initialize and read by nearly every other
		/// method.
		/// </summary>
		private FixedAssetTransaction mTa;
		/// <summary>
		/// It is null until InitDepreciationComboBox runs, and is then replaced each time the area
		/// or asset changes.
		/// </summary>
		private VAssetAccountingStringLists.CalculationMethodStringList mCalculationMethodStringList;
		private FrameworkStringLists.QuantityUnitStringList mQuantityUnitStringList;
		private VAssetAccountingStringLists.TransactionEnumStringList mTransactionEnumStringList;
		private VAssetAccountingStringLists.AutomaticDepreciationTypeEnumStringList mDepreciationTypeEnumStringList;
		private VAssetAccountingStringLists.IncreaseLifeEnumStringList 
			mIncreaseLifeEnumStringList;
		private VAssetAccountingStringLists.CreditNoteProcessingTimeEnumStringList 
			mProcessingTimeEnumStringList;
		private VAssetAccountingStringLists.FullDisposDeprecUntilEnumStringList 
			mFullDisposDeprecUntilEnumStringList;
		private VAssetAccountingStringLists.DepreciationFromUntilEnumStringList 
			mDepreciationFromUntilEnumStringList;
		/// <summary>
		/// Both lists are read by position, so their Add order in the constructor must stay in step
		/// with the indexes used.
		/// </summary>
		private VarCom10.TTntStringList mLabels;
		private VarCom10.TTntStringList mMessages;
		/// <summary>
		/// Owned copies that are disposed when replaced and in DisposeMembers; RetrieveData writes
		/// them back to the transaction.
		/// </summary>
		private PersonalAccWrapper.PersonalAccountShort mSupplierAccount;
		private NomledgerWrapper.NominalLedgerItemShort mNLAccount;
		/// <summary>
		/// The last-used area and asset, compared in Initialize to decide whether the method list
		/// must be rebuilt.
		/// </summary>
		private DepreciationArea mArea;
		private AssetAccountingWrapper.FixedAsset mFixedAsset;
		private TransactionEnum mTransactionType;		
		/// <summary>
		/// mEnable is the result of SetEnabled; mPositiveSign is the original amount's sign;
		/// mNewMethodPanelVisible is set by SetVisible.
		/// </summary>
		private bool mEnable, mPositiveSign, mNewMethodPanelVisible;
		public static	string STATE_ID = "FixedAssetTransactionsEditState";
	}
}
