/*
 * Handles the supplier, cost-centre, insurance and text grids of the fixed asset detail screen:
 * their add and remove actions, which cells may be edited, cell formats, and reactions to combo,
 * checkbox and validation events. The supplier, cost-centre and insurance grids each mirror a list
 * field (mSupplierAccountsSeq, mCostCentresSeq, mInsurancesSeq) whose index equals the grid row.
 * Adding or removing therefore changes both at the same position. Edits call EnableSave, and most
 * actions finish with UpdateActions. In the insurance grid, column 8 holds a computed value that
 * GetInsuranceValue refills whenever one of its inputs changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using CostingEditDialogs;
using VarCom10;
using PersonalAccWrapper;
using VAssetaccountingComponents;
using VAssetAccountingDialogs;
using VAssetaccountingSetup;
using VPersonalAccountDialogs;
using BasicCostingWrapper;
using VCostingHelper;
using CostingStringLists;



namespace VFixedAsset
{
	public partial class FixedAssetDetailState : VNewDetailState<FixedAsset,FATransactionFromAccounting>
	{
		/// <summary>
		/// Opens a supplier picker limited to the current company's suppliers, with accounts
		/// already in mSupplierAccountsSeq passed as ones to ignore. Each chosen account that is
		/// not already on the list is then added to the grid and the list.
		/// </summary>
		public void AddSupplierAction()
		{
			PersonalAccountFilter vAccountFilter = null;
			TVSelectPersonalAccountForm vSelectForm = null;
			int i, j;
			PersonalAccountShort vAccountShort;
			List<PersonalAccountShort> vAccountsList;
			int vGridCount;
			Boolean vIsOnTheList;
			DialogResult vDialogResult;
			vAccountsList = null;
			vAccountShort = null;
			vDialogResult = DialogResult.None;
			using (vAccountFilter = new PersonalAccountFilter())
			{
				vAccountFilter.SetPersonalAccountType(PersonalAccountTypeEnum.PersonalAccount_ALLSupplier);
				vAccountFilter.SetCompany(mStateHelper.GetCompanyShort());
				vSelectForm = new TVSelectPersonalAccountForm(mController);
				vSelectForm.SetAccountsToIgnore(mSupplierAccountsSeq);
				try
				{
					// If showing the picker throws, the form is disposed and nothing changes. An
					// InternalException is dropped silently, while a VException is reported first.
					vDialogResult = vSelectForm.ShowForm(vAccountFilter, false, true, true, true);
				}
				catch (InternalException)
				{
					vSelectForm.Dispose();
					return;
				}
				catch (VException exc)
				{
					vSelectForm.Dispose();
					GeneralExceptionHandler(exc);
					return;
				}
				try
				{
					if (vDialogResult == DialogResult.OK)
					{
						vAccountsList = vSelectForm.GetSelectedAccounts();
						for (i = 0; i <= vAccountsList.Count - 1; i++)
						{
							vAccountShort = vAccountsList[i];
							vIsOnTheList = false;
							for (j = 0; j <= mSupplierAccountsSeq.Count - 1; j++)
							{
								if (vAccountShort.IsEqual(mSupplierAccountsSeq[j]))
								{
									vIsOnTheList = true;
									break;
								}
							}
							if (!vIsOnTheList)
							{
								EnableSave();
								vGridCount = mSupplierAccountsSeq.Count;
								// Equal counts mean the grid has no spare row, so one is appended.
								// Otherwise the existing unfilled row is used. Example: an empty
								// list with a one-row grid gives vGridCount 0, so no row is
								// appended and the supplier is shown in row 0.
								if (vGridCount == mFrame.SupplierGrid.GetRowCount())
								{
									mFrame.SupplierGrid.AppendRow();
								}
								// The list keeps its own PersonalAccountShort built from the
								// selection, not the selected instance that delVec releases below.
								mSupplierAccountsSeq.Add(new PersonalAccountShort(vAccountShort));
								// MainSupplier runs after every single add, so it sees the list as
								// grown so far.
								MainSupplier();
								ShowSupplier(vAccountShort, vGridCount);
							}
						}
						NetHelpers.delVec(ref vAccountsList);
					}
				}
				catch (InternalException exc)
				{
					GeneralExceptionHandler(exc);
				}
				vSelectForm.Dispose();
				UpdateActions();
			}
		}
		/// <summary>
		/// Removes the selected row from the grid and the same index from mSupplierAccountsSeq,
		/// disposing that entry first. It relies on the selected row index being a valid list
		/// index, which holds while rows and entries stay aligned.
		/// </summary>
		public void RemoveSupplierAction()
		{
			IDisposable tempVar;
			EnableSave();
			int vRow = mFrame.SupplierGrid.GetSelectedRowIndex();
			mFrame.SupplierGrid.RemoveRow(vRow);
			tempVar = mSupplierAccountsSeq[vRow];
			if (tempVar != null)
			{
				tempVar.Dispose();
			}
			mSupplierAccountsSeq.RemoveAt(vRow);
			MainSupplier();
			UpdateActions();
		}
		/// <summary>
		/// Rows past the end of mCostCentresSeq have no entry and stay read-only. Column 0 is
		/// editable on any row that has an entry. Columns 2 and 3 are editable only when the row's
		/// CostCentre reports IsNew false. Column 1 is always read-only.
		/// </summary>
		public void CostCentreGridVOnCanEditCell(int row, int col, ref Boolean CanEdit)
		{
			CanEdit = false;
			if (mCostCentresSeq == null || mCostCentresSeq.Count == 0 || !mFrame.CostCentreGrid.IsRowIndexValid(row) || row > mCostCentresSeq.Count - 1)
			{
				return;
			}
			switch (col)
			{
			case 0:
				CanEdit = true;
				break;
			case 2:
				CanEdit = !mCostCentresSeq[row].CostCentre.IsNew();
				break;
			case 3:
				CanEdit = !mCostCentresSeq[row].CostCentre.IsNew();
				break;
			}
		}
		/// <summary>
		/// Columns not listed keep whatever format and decimal places the caller passed in.
		/// </summary>
		public void CostCentreGridGetFormat(int col, int row, ref VFormatType formatType, ref int DecimalPlaces)
		{
			switch (col)
			{
			case 0:
				formatType = VFormatType.Text;
				break;
			case 2:
				formatType = VFormatType.Numeric;
				DecimalPlaces = 0;
				break;
			case 3:
				formatType = VFormatType.Checkbox;
				break;
			}
		}
		/// <summary>
		/// Column 3 behaves as a single choice. Checking a row clears column 3 in every other row.
		/// Unchecking any row sets row 0 to checked, so one row stays marked; unchecking row 0
		/// simply re-checks it. SetMainCostCentre runs after the grid values are set.
		/// </summary>
		public void CostCentreGridCheckBoxClick(int col, int row, Boolean state)
		{
			if (col != 3)
			{
				return;
			}
			EnableSave();
			if (state)
			{
				for (int i = 0; i <= mFrame.CostCentreGrid.GetRowCount() - 1; i++)
				{
					if (i != row)
					{
						mFrame.CostCentreGrid.SetCellValue(3, i, false);
					}
				}
			}
			else
			{
				mFrame.CostCentreGrid.SetCellValue(3, 0, true);
			}
			mFrame.CostCentreGrid.Refresh();
			SetMainCostCentre();
		}
		/// <summary>
		/// An empty list means the grid's existing blank row receives the first entry, so a row is
		/// appended only when entries already exist. Example: with 2 entries, row 2 is appended and
		/// entry 2 is added.
		/// </summary>
		public void AddCostCentreAction()
		{
			PerformOnExit();
			EnableSave();
			if (mCostCentresSeq.Count > 0)
			{
				mFrame.CostCentreGrid.AppendRow();
			}
			mCostCentresSeq.Add(new FACostCentre());
			mFrame.CostCentreGrid.SelectCellAt(1, mFrame.CostCentreGrid.GetRowCount() - 1);
			mFrame.CostCentreGrid.SelectCellAt(0, mFrame.CostCentreGrid.GetRowCount() - 1);
			UpdateActions();
		}
		public void CostCentreGridVOnDetailInvoked(int col, int row, Boolean mustShow)
		{
			int i;
			List<CostCentreBase> vAlreadySelCCsList;
			List<CostCentreBase> vNewCCsList = null;
			vAlreadySelCCsList = null;
			InternalException exc = null;
			// The blank row of a grid without cost centres has no entry yet (Add Cost Centre
			// makes it), so there is nothing to choose for.
			if (row > mCostCentresSeq.Count - 1)
			{
				return;
			}
			// Opens a multi-select cost centre picker seeded with the trimmed cell text and the
			// current company's ObjectID. The cost centres of every other row are passed as
			// already selected, and the edited row's own one is left out of that list.
			mCCDialog = new TVTinyCCForm();
			mCCDialog.DefaultParameter(mFrame.CostCentreGrid.GetCellValueAsString(col, row).Trim(), mController.GetCurrentCompany().ObjectID);
			vAlreadySelCCsList = new List<CostCentreBase>();
			for (i = 0; i <= mCostCentresSeq.Count - 1; i++)
			{
				if (i != row)
				{
					vAlreadySelCCsList.Add(new CostCentreBase(mCostCentresSeq[i].CostCentre));
				}
			}
			mCCDialog.AlreadySelectedCostCentreBases = vAlreadySelCCsList;
			mCCDialog.MultiSelect = true;
			DialogResult vDialogResult = mCCDialog.ShowForm(mustShow);
			try
			{
				mFrame.CostCentreGrid.SelectCellAt(col, row);
				// Whatever the dialog result, the row is redrawn from its stored entry, so text
				// typed into the cell but not confirmed is replaced.
				ShowCostCentre(mCostCentresSeq[row], row);
				if (vDialogResult == DialogResult.OK)
				{
					EnableSave();
					vNewCCsList = mCCDialog.GetSelectedCCs();
					for (i = 0; i <= vNewCCsList.Count - 1; i++)
					{
						// With multi-select, the first choice replaces the current row and each
						// further choice gets a new row and entry. AppendRow is told whether it is
						// the last row. New rows go to the end of the list, so the extra choices
						// fill those new entries, whichever row is edited.
						if (i > 0)
						{
							// Example: with three choices, i = 1 calls AppendRow(false) and i = 2
							// calls AppendRow(true).
							Boolean tempVar = i == vNewCCsList.Count - 1 ? true : false;
							var vIsLast = tempVar;
							mFrame.CostCentreGrid.AppendRow(vIsLast);
							mCostCentresSeq.Add(new FACostCentre());
						}
						int vRow = i > 0 ? mCostCentresSeq.Count - 1 : row;
						mCostCentresSeq[vRow].CostCentre = vNewCCsList[i];
						mFrame.CostCentreGrid.SelectCellAt(2, vRow);
						ShowCostCentre(mCostCentresSeq[vRow], vRow);
					}
				}
				// MainCostCentre runs even when the dialog was cancelled.
				MainCostCentre();
			}
			catch (InternalException ex)
			{
				exc = ex;
				GeneralExceptionHandler(exc);
			}
			UpdateActions();
		}
		/// <summary>
		/// The grid is disabled while the row and its entry are removed, then re-enabled and
		/// focused.
		/// </summary>
		public void RemoveCostCentreAction()
		{
			IDisposable tempVar;
			mFrame.CostCentreGrid.Enabled = false;
			EnableSave();
			int vRow = mFrame.CostCentreGrid.GetSelectedRowIndex();
			// Selection moves to the row above before the removal, or to row 0 when the first row
			// is removed. Example: removing row 3 selects row 2.
			int vSelectRow = vRow > 0 ? vRow - 1 : 0;
			mFrame.CostCentreGrid.SelectCellAt(0, vSelectRow);
			mFrame.CostCentreGrid.RemoveRow(vRow);
			tempVar = mCostCentresSeq[vRow] as IDisposable;
			if (tempVar != null)
			{
				tempVar.Dispose();
			}
			mCostCentresSeq.RemoveAt(vRow);
			MainCostCentre();
			UpdateActions();
			mFrame.CostCentreGrid.Enabled = true;
			mFrame.CostCentreGrid.Focus();
		}
		/// <summary>
		/// The switch is on col - 2, so case n applies to column n + 2. The type is read from the
		/// column 1 text; if that text can't be parsed, the enum default is kept.
		/// </summary>
		public void InsuranceGridVOnCanEditCell(int row, int col, ref Boolean CanEdit)
		{
			CanEdit = false;
			if (mInsurancesSeq == null || mInsurancesSeq.Count == 0)
			{
				return;
			}
			if (col == 0)
			{
				CanEdit = true;
			}
			 // Column 0 was already made editable above and keeps that value when this returns.
			 // Every other column requires an insurance to be chosen in column 0.
			 if (String.IsNullOrEmpty(mFrame.InsuranceGrid.GetCellValueAsString(0, row).Trim()))
			{
				return;
			}
			InsuranceVersionEnum vEnum = default(InsuranceVersionEnum);
			try
			{
				vEnum = mInsuranceVersionEnumStringList.GetEnum(mFrame.InsuranceGrid.GetCellValueAsString(1, row));
			}
			catch (VException)
			{
				// Ignore the exception
			}
			
			switch (col - 2 )
			{
				// Columns 2 and 3 are editable only for a percent-based insurance. Column 4 (case
				// 2) and column 8 (case 6) stay read-only.
				case 0:
					CanEdit = vEnum == InsuranceVersionEnum.IVE_AmountInPercents ? true : false ;
                    break;
				case 1:
					CanEdit = vEnum == InsuranceVersionEnum.IVE_AmountInPercents ? true : false ;
                    break ;
				case 2:
					break ;
				case 3:
				// Columns 5 and 6 are editable only for a percent-based insurance whose column 4
				// base is replacement value times coefficient.
				case 4:
					if (vEnum == InsuranceVersionEnum.IVE_AmountInPercents)
					{
						try
						{
							CanEdit = mBaseCalcIEnum1StringList.GetEnum(mFrame.InsuranceGrid.GetCellValueAsString(4, row)) == IndexBaseCalcEnum.IBCE_ReplacementValueTimesCoefficient ? true : false ;
	                    }
						catch (VException)
						{
							// Ignore the exception
						}
					}
					break ;
				case 5:
					// Column 7 is editable only for an absolute-value insurance. Columns 9 and 10
					// (cases 7 and 8) are editable whenever an insurance is chosen.
					CanEdit = vEnum == InsuranceVersionEnum.IVE_AmountInAbsoluteValue ? true : false ;
	                break ;
				case 6:
					break ;
				case 7:
				case 8:
	                CanEdit = true ;
	                break ;
			}
		}
		/// <summary>
		/// Column 6 is shown as a checkbox and columns 9 and 10 as dates. Other columns keep the
		/// format the caller passed in.
		/// </summary>
		public void InsuranceGridGetFormat(int col, int row, ref VFormatType formatType, ref int DecimalPlaces)
		{
			switch (col)
			{
			case 6:
				formatType = VFormatType.Checkbox;
				break;
			case 9:
			case 10:
				formatType = VFormatType.Date;
				break;
			}
		}
		/// <summary>
		/// The switch is on col - 3. Column 3 gets whole numbers with no thousands separator.
		/// Columns 5, 7 and 8 get two decimals with a separator. Both accept positive values only.
		/// Columns 4 and 6, any other column and invalid rows return null.
		/// </summary>
		public VCellFormatter InsuranceGridGetCellFormatter(int col, int row)
		{
			VFixedCellFormatter vFixedGridCellFormatter = null;
			VCellFormatter vCellFormatter = null;
			vFixedGridCellFormatter = new VFixedCellFormatter();
			vCellFormatter = null;
			if (mFrame.InsuranceGrid.IsRowIndexValid(row))
			{
				switch (col - 3 )
				{
	                case 0:
	                    vFixedGridCellFormatter.SetDecimalPlaces(0);
	                    vFixedGridCellFormatter.SetShowThousandSeparator(false);
	                    vFixedGridCellFormatter.SetPositiveValuesOnly(true);
	                    vCellFormatter = vFixedGridCellFormatter;
	                    break;
					case 1:
						break;
					case 2:
					case 4:
					case 5:
	                    vFixedGridCellFormatter.SetDecimalPlaces(2);
	                    vFixedGridCellFormatter.SetShowThousandSeparator(true);
	                    vFixedGridCellFormatter.SetPositiveValuesOnly(true);
	                    vCellFormatter = vFixedGridCellFormatter;
	                    break;
					case 3:
						break;
					default:
						vCellFormatter = null;
						break;
				}
			}
			VCellFormatter tempVar = vCellFormatter;
			return tempVar;
		}
		public void InsuranceGridComboChange(int col, int row, String selection)
		{
			VDate vDate = null;
			IndexBaseCalcEnum vBaseCalcEnum;
			VDate vDateTemp;
			InsuranceVersionEnum vEnum;
			VFixed vInsuranceVal = null;
			VException exc2;
			Insurance vInsurance = null;
			vDate = null;
			exc2 = null;
			if (!(mFrame.InsuranceGrid.IsRowIndexValid(row) && mFrame.InsuranceGrid.IsColumnIndexValid(col)))
			{
				return;
			}
			// The in-place editor is hidden while dependent cells are rewritten, and edit mode is
			// turned back on at the end.
			mFrame.InsuranceGrid.HideInplaceEdit();
			mFrame.InsuranceGrid.EditorMode = false;
			EnableSave();
			// Any combo change clears the base, base value, checkbox and computed value cells
			// (columns 4, 5, 6, 8). Choosing an insurance in column 0 also clears columns 1, 2, 3,
			// 7, 9 and 10, so an empty choice leaves the row blank.
			mFrame.InsuranceGrid.SetCellValue(4, row, "");
			mFrame.InsuranceGrid.SetCellValue(5, row, "");
			mFrame.InsuranceGrid.SetCellValue(6, row, false);
			mFrame.InsuranceGrid.SetCellValue(8, row, "");
			if (col == 0)
			{
				mFrame.InsuranceGrid.SetCellValue(2, row, "");
				mFrame.InsuranceGrid.SetCellValue(1, row, "");
				mFrame.InsuranceGrid.SetCellValue(3, row, "");
				mFrame.InsuranceGrid.SetCellValue(7, row, "");
				mFrame.InsuranceGrid.SetCellValue(9, row, "");
				mFrame.InsuranceGrid.SetCellValue(10, row, "");
				if (!String.IsNullOrEmpty(selection.Trim()))
				{
					vEnum = default(InsuranceVersionEnum);
					try
					{
						vInsurance = mInsuranceStringList.GetObject(selection);
						vEnum = vInsurance.Version;
						mFrame.InsuranceGrid.SetCellValue(1, row, mInsuranceVersionEnumStringList.GetString(vEnum));
						if (vEnum == InsuranceVersionEnum.IVE_AmountInPercents)
						{
							// For a percent-based insurance, column 3 gets the year of the
							// acquisition date field. When that date is empty, the year of a newly
							// constructed VDate is used instead.
							using (vDateTemp = new VDate(mFrame.AcquisitionDateField.GetVDate()))
							{
								if (vDateTemp.IsEmpty())
								{
									using (vDate = new VDate())
									{
										vDateTemp.op_Assign(vDate);
									}
								}
								mFrame.InsuranceGrid.SetCellValue(3, row, vDateTemp.GetYear());
							}
						}
						GetInsuranceValue(ref vInsuranceVal, col, row, selection);
						mFrame.InsuranceGrid.SetCellValue(8, row, vInsuranceVal);
					}
					catch (VException exc)
					{
						exc2 = exc;
						GeneralExceptionHandler(exc2);
					}
				}
			}
			else if (col == 2 && !String.IsNullOrEmpty(selection.Trim()))
			{
				try
				{
					vBaseCalcEnum = mInsuranceIndexSeriesStringList.GetObject(selection).BaseForCalc;
					mFrame.InsuranceGrid.SetCellValue(4, row, mBaseCalcIEnum1StringList.GetString(vBaseCalcEnum));
					// For bases taken from accounting, column 5 is filled from the depreciation
					// amounts grid's balance-sheet column. Any other base leaves column 5 empty.
					if (vBaseCalcEnum == IndexBaseCalcEnum.IBCE_AcquisitionValueFromAccounting || vBaseCalcEnum == IndexBaseCalcEnum.IBCE_ReplacementValueFromAccounting)
					{
						Decimal vAcquValue = mFrame.DepreciationAmountsGrid.GetAcquValue(mColBalanceSheet);
						mFrame.InsuranceGrid.SetCellValue(5, row, vAcquValue);
					}
					else if (vBaseCalcEnum == IndexBaseCalcEnum.IBCE_AcquisitionValueFromAccountingAdapted)
					{
						Decimal vHistAcquValue = mFrame.DepreciationAmountsGrid.GetHistAcquValue(mColBalanceSheet);
						mFrame.InsuranceGrid.SetCellValue(5, row, vHistAcquValue);
					}
				}
				catch (VException exc)
				{
					exc2 = exc;
					GeneralExceptionHandler(exc2);
				}
				// Column 8 is recomputed even when the index series lookup failed. An empty column
				// 2 selection skips this, leaving the cleared cells empty.
				GetInsuranceValue(ref vInsuranceVal, col, row, selection);
				mFrame.InsuranceGrid.SetCellValue(8, row, vInsuranceVal);
			}
			mFrame.InsuranceGrid.Focus();
			mFrame.InsuranceGrid.EditorMode = true;
			mFrame.InsuranceGrid.Refresh();
		}
		public void InsuranceGridCellValidate(int col, int row, ref String value, ref Boolean valid)
		{
			VDate vDateTemp;
			VFixed vInsuranceVal = null, vDecValue = null;
			int vMinYear = 1900, vMaxYear = 2050;
			DateTime vNextBeginDate, vActBeginDate;
			Decimal vYear, vValue;
			// The year checked is read from the grid cell. It is replaced by a new VDate's year
			// when the entered value is blank or "0". The range 1900 to 2050 is inclusive: 1899 is
			// rejected and 2050 passes. valid is only ever set to false here, never back to true.
			if (col == 3)
			{
				vYear = mFrame.InsuranceGrid.GetCellValueAsFixed(3, row).ToDecimal();
				if (String.IsNullOrEmpty(value.Trim()) || value == "0")
				{
					using (vDateTemp = new VDate())
					{
						vYear = vDateTemp.GetYear();
					}
				}
				if (vYear < (Decimal) vMinYear || vYear > (Decimal) vMaxYear)
				{
					valid = false;
				}
				if (valid)
				{
					GetInsuranceValue(ref vInsuranceVal, col, row, "");
					mFrame.InsuranceGrid.SetCellValue(8, row, vInsuranceVal);
				}
			}
			else if (col == 5)
			{
				GetInsuranceValue(ref vDecValue, col, row, "");
				mFrame.InsuranceGrid.SetCellValue(8, row, vDecValue);
			}
			else if (col == 7)
			{
				// An absolute amount in column 7 is copied straight into column 8.
				vValue = mFrame.InsuranceGrid.GetCellValueAsFixed(7, row).ToDecimal();
				mFrame.InsuranceGrid.SetCellValue(8, row, vValue);
			}
			else if (col == 9 || col == 10)
			{
				if (!String.IsNullOrEmpty(value))
				{
					vActBeginDate = default(DateTime);
					vNextBeginDate = default(DateTime);
					// Both branches read column 9 as the current begin date and column 10 as the
					// next one. The edit is rejected only when both dates are set and column 10 is
					// earlier; equal dates pass.
					if (col == 9)
					{
						vActBeginDate = (DateTime) mFrame.InsuranceGrid.GetCellValueAsVDate(9, row).ToDateTime();
						vNextBeginDate = (DateTime) mFrame.InsuranceGrid.GetCellValueAsVDate(10, row).ToDateTime();
					}
					else
					{
						vActBeginDate = (DateTime) mFrame.InsuranceGrid.GetCellValueAsVDate(9, row).ToDateTime();
						vNextBeginDate = (DateTime) mFrame.InsuranceGrid.GetCellValueAsVDate(10, row).ToDateTime();
					}
					if (!MAWrapperHelper.IsEmptyDate(vNextBeginDate) && !MAWrapperHelper.IsEmptyDate(vActBeginDate) && vNextBeginDate < vActBeginDate)
					{
						valid = false;
					}
				}
			}
		}
		/// <summary>
		/// Only the column 6 checkbox matters here. Ticking or unticking it recomputes column 8.
		/// </summary>
		public void InsuranceGridCheckBoxClick(int col, int row, Boolean state)
		{
			VFixed vInsuranceVal = null;
			if (col != 6)
			{
				return;
			}
			EnableSave();
			GetInsuranceValue(ref vInsuranceVal, col, row, "");
			mFrame.InsuranceGrid.SetCellValue(8, row, vInsuranceVal);
		}
		public void AddInsuranceAction()
		{
			PerformOnExit();
			EnableSave();
			// An empty list uses the grid's existing blank row, so a row is appended only when
			// entries already exist.
			if (mInsurancesSeq.Count > 0)
			{
				mFrame.InsuranceGrid.AppendRow();
			}
			mInsurancesSeq.Add(new FAInsurance());
			mFrame.InsuranceGrid.SelectCellAt(1, mFrame.InsuranceGrid.GetRowCount() - 1);
			mFrame.InsuranceGrid.SelectCellAt(0, mFrame.InsuranceGrid.GetRowCount() - 1);
			UpdateActions();
		}
		/// <summary>
		/// Selection moves to the first cell before the row and the entry at the same index are
		/// removed. Unlike the other grids, no main entry is recomputed afterwards.
		/// </summary>
		public void RemoveInsuranceAction()
		{
			PerformOnExit();
			EnableSave();
			int vRow = mFrame.InsuranceGrid.GetSelectedRowIndex();
			mFrame.InsuranceGrid.SelectCellAt(0, 0);
			mFrame.InsuranceGrid.RemoveRow(vRow);
			IDisposable tempVar = mInsurancesSeq[vRow] as IDisposable;
			if (tempVar != null)
			{
				tempVar.Dispose();
			}
			mInsurancesSeq.RemoveAt(vRow);
			UpdateActions();
		}
		/// <summary>
		/// A new formatter is built on every call. Valid rows are limited to 100 characters, while
		/// invalid rows get a formatter with no limit set.
		/// </summary>
		public VCellFormatter TextGridGetCellFormatter(int col, int row)
		{
			VCellFormatter vCellFormatter = null;
			vCellFormatter = new VCellFormatter();
			if (mFrame.TextGrid.IsRowIndexValid(row))
			{
				vCellFormatter.SetMaxLength(100);
			}
			VCellFormatter tempVar = vCellFormatter;
			return tempVar;
		}
	}
} // end of root namespace
