using System;
using AssetAccountingWrapper;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;
using VNomledgerDialogs;

namespace VFixedAsset
{
	/// <summary>
	/// The members of the asset detail state that its other parts use: the columns of its grids,
	/// the editors of the grid cells, the search of the accounts, the check of the dates and the
	/// value of an insurance.
	/// </summary>
	public partial class FixedAssetDetailState
	{
		private enum ESupplierGridColumn { ACode, Name1, Street, Town, PostalCode, Country, Main }

		private enum ECostCentreGridColumn { Code, Text, Rate, Main }

		private enum EAnalysisCodeSplitGridColumn { ClassCode, Code, Rate }

		private enum EInsuranceColumn { Code, Version, CodeIndex, OriginYear, BaseCalc, OriginValue, Increase, Manual, Assessed, DateStart, DateEnd }

		/// <summary>
		/// The account whose code the panel holds: an asset account for the asset account, any
		/// account of the ledger for the others (the offset accounts through their own dialog).
		/// </summary>
		private NominalLedgerItemShort SearchAccount(bool mustShow, ref bool isSet, NominalLedgerItemShort account, TVEditPanel panel, TVEdit edit, ShowAccountTypeEnum showType)
		{
			if (showType == ShowAccountTypeEnum.NLASSET)
			{
				using (TVSelectAccountForm form = new TVSelectAccountForm())
				{
					return mStateHelper.SearchAccount(form, mustShow, ref isSet, account, AssetEnum.AE_FIXED_ASSETS, panel, edit);
				}
			}
			using (TVSelectAccountForm form = showType == ShowAccountTypeEnum.NLGENERAL ? new TVSelectAccountForm() : new TVSelectOffsetAccountForm())
			{
				return mStateHelper.SearchAccount(form, mustShow, ref isSet, account, AccountTypeEnum.ATE_ALL, panel, edit, showType);
			}
		}

		/// <summary>
		/// The commissioning date may not lie before the acquisition date; the start and last
		/// dates of the depreciation follow the dates.
		/// </summary>
		private void CheckDates()
		{
			VDate acquisitionDate = mFrame.AcquisitionDateField.GetVDate();
			VDate commissioningDate = mFrame.CommissioningDateField.GetVDate();
			if (!acquisitionDate.IsEmpty() && !commissioningDate.IsEmpty() && commissioningDate < acquisitionDate)
			{
				TVMessageDialog.ShowMessage(String.Format(mMessages.Strings[6], mFrame.CommissioningLabel.Text, mFrame.AcquisitionLabel.Text));
				mFrame.CommissioningDateField.SetDate(new VDate(VDate.EMPTYDATE));
				mFrame.CommissioningDateField.Focus();
			}
			EnableSave();
			InitDeprStartDate();
			InitDates();
			mFrame.DepreciationGrid.Refresh();
		}

		/// <summary>
		/// The value an insurance row insures: for a percent insurance its base value, raised by
		/// the index from the base year to this year where the row increases; else the value
		/// typed in. selection is the text just chosen in column col.
		/// </summary>
		private void GetInsuranceValue(ref VFixed value, int col, int row, String selection)
		{
			decimal result = 0;
			String insuranceText = col == (int) EInsuranceColumn.Code ? selection : mFrame.InsuranceGrid.GetCellValueAsString((int) EInsuranceColumn.Code, row);
			Insurance insurance = mInsuranceStringList.GetObject(insuranceText);
			if (insurance != null)
			{
				if (insurance.Version == InsuranceVersionEnum.IVE_AmountInPercents)
				{
					result = mFrame.InsuranceGrid.GetCellValueAsFixed((int) EInsuranceColumn.OriginValue, row).ToDecimal();
					String indexText = col == (int) EInsuranceColumn.CodeIndex ? selection : mFrame.InsuranceGrid.GetCellValueAsString((int) EInsuranceColumn.CodeIndex, row);
					IndexSeries index = mInsuranceIndexSeriesStringList.GetObject(indexText);
					if (index != null && mFrame.InsuranceGrid.GetCellValueAsBool((int) EInsuranceColumn.Increase, row))
					{
						decimal baseIndex = index.GetIndexValue(mFrame.InsuranceGrid.GetCellValueAsInt((int) EInsuranceColumn.OriginYear, row));
						decimal currentIndex = index.GetIndexValue(DateTime.Today.Year);
						if (baseIndex != 0 && currentIndex != 0)
						{
							result = result * currentIndex / baseIndex;
						}
					}
				}
				else
				{
					result = mFrame.InsuranceGrid.GetCellValueAsFixed((int) EInsuranceColumn.Manual, row).ToDecimal();
				}
			}
			value = new VFixed(Math.Round(result, 2, MidpointRounding.AwayFromZero));
		}

		public TEditorType AnalysisCodesGridGetEditorType(int col, int row)
		{
			return mStateHelper.AnalysisCodesGridGetEditorType(mFrame.AnalysisCodesGrid, col, row);
		}

		/// <summary>
		/// The code of a split line is one of the codes of the split table.
		/// </summary>
		public TEditorType AnalysisCodeSplitGridGetEditorType(int col, int row)
		{
			if (col != (int) EAnalysisCodeSplitGridColumn.Code || mSplitAnalysisCodeTable == null)
			{
				return TEditorType.String;
			}
			TTntStringList codes = new TTntStringList();
			foreach (FrameworkWrapper.AnalysisCodeEntry entry in mSplitAnalysisCodeTable.CodeEntries)
			{
				if (!entry.Stop)
				{
					codes.Add(entry.Text);
				}
			}
			mFrame.AnalysisCodeSplitGrid.AssignComboItems(codes);
			return TEditorType.ComboList;
		}

		/// <summary>
		/// The rows of an area column that are chosen from a list: account group, status, start
		/// of depreciation, the three methods and the replacement index.
		/// </summary>
		public TEditorType DepreciationGridGetEditorType(int col, int row)
		{
			TTntStringList items = null;
			if (mDepreciationsSeq == null || !mFrame.DepreciationGrid.IsColumnIndexValid(col) || col >= mDepreciationsSeq.Count)
			{
				return TEditorType.String;
			}
			if (mFrame.DepreciationGrid.IsAccGrpRow(row))
			{
				items = InitAccountGroupComboBox(col);
			}
			else if (mFrame.DepreciationGrid.IsStatusRow(row))
			{
				items = mStatusEnumStringList;
			}
			else if (mFrame.DepreciationGrid.IsDeprStartRow(row))
			{
				items = mDepreciationStartEnumStringList;
			}
			else if (mFrame.DepreciationGrid.IsDeprMethodRow(row))
			{
				items = InitDepreciationComboBox(col);
			}
			else if (mFrame.DepreciationGrid.IsSpecDeprMethodRow(row))
			{
				items = InitSpecDepreciationComboBox(col);
			}
			else if (mFrame.DepreciationGrid.IsInterestMethodRow(row))
			{
				items = InitImputedInterestComboBox(col);
			}
			else if (mFrame.DepreciationGrid.IsReplIndRow(row))
			{
				items = mReplacementIndexSeriesStringList;
			}
			if (items == null)
			{
				return TEditorType.String;
			}
			mFrame.DepreciationGrid.AssignComboItems(items);
			return TEditorType.ComboList;
		}

		/// <summary>
		/// The insurance and its index series are chosen from their lists.
		/// </summary>
		public TEditorType InsuranceGridGetEditorType(int col, int row)
		{
			if (col == (int) EInsuranceColumn.Code)
			{
				mFrame.InsuranceGrid.AssignComboItems(mInsuranceStringList);
				return TEditorType.ComboList;
			}
			if (col == (int) EInsuranceColumn.CodeIndex)
			{
				mFrame.InsuranceGrid.AssignComboItems(mInsuranceIndexSeriesStringList);
				return TEditorType.ComboList;
			}
			return TEditorType.String;
		}

		/// <summary>
		/// A code typed in looks the cost centre up (the dialog opens where it is not unique);
		/// the shares range from 1 to 99999999, an empty share counts 1.
		/// </summary>
		public void CostCentreGridCellValidate(int col, int row, ref String value)
		{
			if (col == (int) ECostCentreGridColumn.Code)
			{
				if (row < mCostCentresSeq.Count && mCostCentresSeq[row].CostCentre != null && !mCostCentresSeq[row].CostCentre.IsNew()
					&& value.Trim() == mCostCentresSeq[row].CostCentre.Code)
				{
					return;
				}
				mFrame.CostCentreGrid.SetCellValue(col, row, value);
				CostCentreGridVOnDetailInvoked(col, row, false);
				value = mFrame.CostCentreGrid.GetCellValueAsString(col, row);
			}
			else if (col == (int) ECostCentreGridColumn.Rate)
			{
				int share;
				if (String.IsNullOrEmpty(value.Trim()))
				{
					value = "1";
				}
				if (!Int32.TryParse(value.Trim(), out share) || share < 1 || share > 99999999)
				{
					TVMessageDialog.ShowMessage(mMessages.Strings[5]);
					value = "1";
				}
				EnableSave();
			}
		}
	}
}
