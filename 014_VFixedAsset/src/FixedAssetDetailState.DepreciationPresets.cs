/*
 * Keeps the fixed-asset detail form's grids in step with the shadow business object. The supplier
 * and cost-centre grids each have a Main checkbox column, and the first ticked row is written back
 * as the asset's single main supplier or cost centre. The Show methods fill one grid row from a
 * data object. InitDepreciationGrids rebuilds a set of per-area arrays, one slot per
 * depreciation-area column, and StatusComboBoxChange and the preset methods then read and reset
 * those slots by column index, so it must run before them. Depreciation start dates are preset
 * from the chosen start rule, measured against the financial year found for the commissioning or
 * acquisition date.
 */
using VAssetAccountingDialogs;
using AssetAccountingWrapper;
using BaseWrapper;
using BasicCostingWrapper;
using CostingDialogs;
using VCostingHelper;
using CostingStringLists;
using VNomledgerComponents;
using VNomledgerDialogs;
using NomledgerHelpers;
using NomledgerStringLists;
using VPersonalAccountDialogs;
using PersonalAccWrapper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using VAssetaccountingComponents;
using VAssetaccountingSetup;
using VAssetAccountingStringLists;
using VBusinessGraphics;
using VFrameworkComponents;
using FrameworkStringLists;
using VWE.Framework.Base;

namespace VFixedAsset
{
	public partial class FixedAssetDetailState : VNewDetailState<FixedAsset, FATransactionFromAccounting>
	{
		#region Suppliers

		/// <summary>
		/// Makes sure a main supplier exists. If no row in the Main column is ticked, it ticks row
		/// 0, refreshes the grid and writes that choice back through SetMainSupplier. With an empty
		/// supplier list it returns at once, so row 0 is only touched when it exists.
		/// </summary>
		private void MainSupplier()
		{
			// no data available
			if (0 == mSupplierAccountsSeq.Count)
			{
				return;
			}

			int row = -1;
			bool main = false;
			// Starts at -1 so the first pass tests row 0 and stops at the first ticked row. If no
			// row is ticked, row reaches Count and short-circuiting skips the read, so main stays
			// false. Example: with three rows and only row 1 ticked, the loop ends with row 1 and
			// main true.
			do
			{
				row++;
			}
			while (row < mSupplierAccountsSeq.Count && !(main = mFrame.SupplierGrid.GetCellValueAsBool((int) ESupplierGridColumn.Main, row)));
			if (!main)
			{
				mFrame.SupplierGrid.SetCellValue((int) ESupplierGridColumn.Main, 0, true);
				mFrame.SupplierGrid.Refresh();
				SetMainSupplier();
			}
		}

		/// <summary>
		/// Uses the same first-ticked-row scan as MainSupplier, then stores that row's entry of
		/// mSupplierAccountsSeq as the supplier account, or null if nothing is ticked. This relies
		/// on grid row n showing mSupplierAccountsSeq[n]. An empty list leaves main false and
		/// clears the supplier.
		/// </summary>
		private void SetMainSupplier()
		{
			int row = -1;
			bool main = false;
			do
			{
				row++;
			}
			while (row < mSupplierAccountsSeq.Count && !(main = mFrame.SupplierGrid.GetCellValueAsBool((int) ESupplierGridColumn.Main, row)));

			FixedAssetData data;
			// History mode edits HistoryData instead of the current FixedAssetData, so the main
			// supplier goes to whichever record the form is showing.
			if (mIsHistory)
			{
				data = mShadowBo.HistoryData;
			}
			else
			{
				data = mShadowBo.FixedAssetData;
			}
			if (main)
			{
				data.FixedAssetCommona.SupplierAccount = mSupplierAccountsSeq[row];
			}
			else
			{
				data.FixedAssetCommona.SupplierAccount = null;
			}
		}

		/// <summary>
		/// Fills one supplier row. A one-off account gets only its one-off short address in Name1.
		/// Other accounts get the short address plus street, postal code, town and country taken
		/// from the account's postal address.
		/// </summary>
		private void ShowSupplier(PersonalAccWrapper.PersonalAccountShort supplier, int row)
		{
			mFrame.SupplierGrid.SetCellValue((int) ESupplierGridColumn.ACode, row, supplier.GetCode());
			if (supplier.IsOneOffAccount())
			{
				mFrame.SupplierGrid.SetCellValue((int) ESupplierGridColumn.Name1, row, supplier.GetOneOffShortAddress());
			}
			else
			{
				mFrame.SupplierGrid.SetCellValue((int) ESupplierGridColumn.Name1, row, supplier.GetShortAddress());
				mFrame.SupplierGrid.SetCellValue((int) ESupplierGridColumn.Street, row, supplier.GetPersonalAccountAddress().PostalAddress.Street, true);
				mFrame.SupplierGrid.SetCellValue((int) ESupplierGridColumn.PostalCode, row, supplier.GetPersonalAccountAddress().PostalAddress.PostalCode);
				mFrame.SupplierGrid.SetCellValue((int) ESupplierGridColumn.Town, row, supplier.GetPersonalAccountAddress().PostalAddress.Town);
				mFrame.SupplierGrid.SetCellValue((int) ESupplierGridColumn.Country, row, supplier.GetPersonalAccountAddress().PostalAddress.Country.CodeAndLocalizedDescription);
			}
			FixedAssetData data;
			if (mIsHistory)
			{
				data = mShadowBo.HistoryData;
			}
			else
			{
				data = mShadowBo.FixedAssetData;
			}
			// The Main cell is only written when the record already has a supplier account.
			// Otherwise the row's existing Main value is left as it is.
			if (data.FixedAssetCommona.HasSupplierAccount)
			{
				mFrame.SupplierGrid.SetCellValue((int) ESupplierGridColumn.Main, row, supplier.IsEqual(data.FixedAssetCommona.SupplierAccount));
			}
		}
		#endregion

		#region Cost Centres
		/// <summary>
		/// Cost-centre counterpart of MainSupplier: if nothing is ticked, it ticks row 0, refreshes
		/// the grid and stores that choice. It does nothing when there are no cost centres.
		/// </summary>
		private void MainCostCentre()
		{
			// no data available
			if (0 == mCostCentresSeq.Count)
			{
				return;
			}

			int row = -1;
			bool main = false;
			do
			{
				row++;
			}
			while (row < mCostCentresSeq.Count && !(main = mFrame.CostCentreGrid.GetCellValueAsBool((int) ECostCentreGridColumn.Main, row)));
			if (!main)
			{
				mFrame.CostCentreGrid.SetCellValue((int) ECostCentreGridColumn.Main, 0, true);
				mFrame.CostCentreGrid.Refresh();
				SetMainCostCentre();
			}
		}
		/// <summary>
		/// Scans for the first ticked row and stores its cost centre on FixedAssetShort, or null if
		/// none is ticked. Unlike SetMainSupplier, it does not look at mIsHistory.
		/// </summary>
		private void SetMainCostCentre()
		{
			int row = -1;
			bool main = false;
			do
			{
				row++;
			}
			while (row < mCostCentresSeq.Count && !(main = mFrame.CostCentreGrid.GetCellValueAsBool((int) ECostCentreGridColumn.Main, row)));

			if (main)
			{
				mShadowBo.FixedAssetShort.CostCentre = (BasicCostingWrapper.CostCentreBase) mCostCentresSeq[row].CostCentre;
			}
			else
			{
				mShadowBo.FixedAssetShort.CostCentre = null;
			}
		}
		/// <summary>
		/// Shows one cost centre's code, description and share. The Main tick is set by comparing
		/// ObjectID with the stored main cost centre, and only when one is set.
		/// </summary>
		private void ShowCostCentre(FACostCentre data, int row)
		{
			mFrame.CostCentreGrid.SetCellValue((int) ECostCentreGridColumn.Code, row, data.CostCentre.Code);
			mFrame.CostCentreGrid.SetCellValue((int) ECostCentreGridColumn.Text, row, data.CostCentre.Description.GetString());
			decimal val = data.Share;
			mFrame.CostCentreGrid.SetCellValue((int) ECostCentreGridColumn.Rate, row, val);

			if (mShadowBo.FixedAssetShort.HasCostCentre)
			{
				mFrame.CostCentreGrid.SetCellValue((int) ECostCentreGridColumn.Main, row, data.CostCentre.ObjectID == mShadowBo.FixedAssetShort.CostCentre.ObjectID);
			}
		}
		#endregion

		#region Analysis Codes Split
		/// <summary>
		/// Every split row shows the same class code, the localized short name of
		/// mSplitAnalysisCodeTable, next to the row's own analysis code and share.
		/// </summary>
		private void ShowAnalysisSplit(AnalysisSplit data, int row)
		{
			mFrame.AnalysisCodeSplitGrid.SetCellValue((int) EAnalysisCodeSplitGridColumn.ClassCode, row, mSplitAnalysisCodeTable.GetLocalizedShortName());
			mFrame.AnalysisCodeSplitGrid.SetCellValue((int) EAnalysisCodeSplitGridColumn.Code, row, data.AnalysisCode);
			decimal val = data.Share;
			mFrame.AnalysisCodeSplitGrid.SetCellValue((int) EAnalysisCodeSplitGridColumn.Rate, row, val);
		}
		#endregion

		#region Insurances
		/// <summary>
		/// Writes one insurance row. The index code and base-for-calculation columns are only
		/// written when the entry has an index, so they keep any earlier contents otherwise. The
		/// base year is shown as an int.
		/// </summary>
		private void ShowInsurance(FAInsurance data, int row)
		{
			mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.Code, row, mInsuranceStringList.GetString(data.Insurance));
			mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.Version, row, mInsuranceVersionEnumStringList.GetString(data.Insurance.Version));
			if (data.HasIndex)
			{
				mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.CodeIndex, row, data.Index.Code);
				mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.BaseCalc, row, mBaseCalcIEnum1StringList.GetString(data.Index.BaseForCalc));
			}
			mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.OriginYear, row, (int) data.BaseYear);
			decimal val = data.InsuranceBaseValue;
			mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.OriginValue, row, val);
			mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.Increase, row, data.Increase);
			val = data.InsuranceManualValue;
			mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.Manual, row, val);
			val = data.InsuranceValue;
			mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.Assessed, row, val);
			DateTime date = data.StartDate;
			mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.DateStart, row, date);
			date = data.EndDate;
			mFrame.InsuranceGrid.SetCellValue((int) EInsuranceColumn.DateEnd, row, date);
		}
		#endregion
		/// <summary>
		/// Frees the previous method string lists through NetHelpers.delVec, then builds three
		/// lists holding one null slot per area. This lets the slots be indexed by depreciation
		/// column before they are filled. It depends on mNumOfAreas being set first.
		/// </summary>
		private void CreateMethodStringlists()
		{
			NetHelpers.delVec(ref mCalculationDeprMethodStringLists);
			NetHelpers.delVec(ref mCalculationSpecDeprMethodStringLists);
			NetHelpers.delVec(ref mCalculationInterestMethodStringLists);
			mCalculationDeprMethodStringLists = new List<CalculationMethodStringList>();
			mCalculationSpecDeprMethodStringLists = new List<CalculationMethodStringList>();
			mCalculationInterestMethodStringLists = new List<CalculationMethodStringList>();
			for (int i = 0; i < mNumOfAreas; i++)
			{
				mCalculationDeprMethodStringLists.Add(null);
				mCalculationSpecDeprMethodStringLists.Add(null);
				mCalculationInterestMethodStringLists.Add(null);
			}
		}

		/// <summary>
		/// Rebuilds the depreciation grids and all per-area state from mDepreciationsSeq. The Guard
		/// on the document controller is disposed in the finally block, which also covers the early
		/// return. With no areas it returns before touching mNumOfAreas, the arrays or the grids.
		/// </summary>
		private void InitDepreciationGrids()
		{
			Guard state = new Guard(mDocumentController);
			try
			{
				// The frame's state is reset to null and then set to this before the grids are
				// rebuilt.
				mFrame.SetState(null);
				mFrame.SetState(this);
				int numOfAreas = mDepreciationsSeq.Count;
				if (0 == numOfAreas)
				{
					return;
				}

				mNumOfAreas = numOfAreas;

				// Old arrays are dropped and the old useful-life list is disposed before
				// everything is reallocated at the new area count.
				mSpecialDep = null;
				mCalculative = null;
				mDepBelowZero = null;
				mImputedInterest = null;
				mReducedDepreciation = null;
				mDeprMethodPercent = null;
				mSpecDeprMethodPercent = null;
				mDeprMethodPerformance = null;
				mDeprMethodEmpty = null;
				mSpecDeprMethodEmpty = null;
				mInterestMethodEmpty = null;
				mStatusCalc = null;
				mStatus = null;
				mDeprRelevantDataUnchangeable = null;
				mSpecDeprRelevantDataUnchangeable = null;
				mDeprBaseUser = null;
				mLifetimeEditable = null;
				mDifferingAssetAccount = null;
				mFixDeprAmount = null;
				mPerfUnits = null;
				if (null != mUsefullLifeOID) mUsefullLifeOID.Dispose();

				mSpecialDep = new bool[mNumOfAreas];
				mCalculative = new bool[mNumOfAreas];
				mDepBelowZero = new bool[mNumOfAreas];
				mImputedInterest = new bool[mNumOfAreas];
				mReducedDepreciation = new bool[mNumOfAreas];
				mDeprMethodPercent = new bool[mNumOfAreas];
				mSpecDeprMethodPercent = new bool[mNumOfAreas];
				mDeprMethodPerformance = new bool[mNumOfAreas];
				mDeprMethodEmpty = new bool[mNumOfAreas];
				mSpecDeprMethodEmpty = new bool[mNumOfAreas];
				mInterestMethodEmpty = new bool[mNumOfAreas];
				mStatusCalc = new bool[mNumOfAreas];
				mStatus = new StatusEnum[mNumOfAreas];
				mDeprRelevantDataUnchangeable = new bool[mNumOfAreas];
				mSpecDeprRelevantDataUnchangeable = new bool[mNumOfAreas];
				mDeprBaseUser = new bool[mNumOfAreas];
				mLifetimeEditable = new bool[mNumOfAreas];
				mDifferingAssetAccount = new bool[mNumOfAreas];
				mFixDeprAmount = new bool[mNumOfAreas];
				mPerfUnits = new VFixed[mNumOfAreas];

				mUsefullLifeOID = new TTntStringList();

				CreateMethodStringlists();

				bool deprAccImput = false;
				TTntStringList dataColHeaders = new TTntStringList();

				int ii;
				for (ii = 0; ii < mNumOfAreas; ++ii)
				{
					FixedAssetGroupArea areaData = mDepreciationsSeq[ii].FixedAssetGroupArea;
					DepreciationArea area;
					// Tries the area string list first. If that throws VException, it falls back
					// to the controller's cached area.
					try
					{
						area = mDepreciationAreaStringList.GetObjectByOid(areaData.DepreciationAreaOid);
					}
					catch (VException)
					{
						area = (DepreciationArea) mController.GetCachedArea(areaData.DepreciationAreaOid);
					}

					string depTableCode = area.DepreciationAreaShortObject.Code;
					// Headers are added in mDepreciationsSeq order, so grid column ii always means
					// mDepreciationsSeq[ii].
					dataColHeaders.Add(depTableCode);

					// A new asset takes the area's DepBelowZero setting as its default. Existing
					// assets keep their stored value.
					if (mBo.IsNew())
					{
						areaData.DepBelowZero = area.DepBelowZero;
					}

					// If several areas belong to the balance sheet, the last one wins. If none
					// does, mColBalanceSheet keeps its previous value.
					if (area.DepreciationAreaShortObject.BelongsToBalanceSheet)
					{
						mColBalanceSheet = ii;
					}

					mSpecialDep[ii] = area.DepreciationAreaShortObject.SpecialDep;
					mCalculative[ii] = area.Calculative;
					mDepBelowZero[ii] = area.DepBelowZero;
					mImputedInterest[ii] = area.DepreciationAreaShortObject.ImputedInterest;
					mDifferingAssetAccount[ii] = area.DifferingAssetAccount;
					mReducedDepreciation[ii] = mStateHelper.GetJurisdiction(area).UsesReducedDepreciation;
					// Every column starts with no method chosen (the Empty flags true, the percent
					// and performance flags false), status None, zero performance units and an
					// empty useful-life OID.
					mDeprMethodPercent[ii] = false;
					mSpecDeprMethodPercent[ii] = false;
					mDeprMethodPerformance[ii] = false;
					mDeprMethodEmpty[ii] = true;
					mSpecDeprMethodEmpty[ii] = true;
					mInterestMethodEmpty[ii] = true;
					mStatusCalc[ii] = false;
					mStatus[ii] = StatusEnum.None;
					mDeprRelevantDataUnchangeable[ii] = false;
					mSpecDeprRelevantDataUnchangeable[ii] = false;
					mDeprBaseUser[ii] = false;
					mLifetimeEditable[ii] = true;
					// Under the JIT jurisdiction, lifetime stays editable only while the asset is
					// not activated for that area. Other jurisdictions always start editable.
					if (mStateHelper.GetJurisdiction(area).ToIdl == JurisdictionEnum.JIT)
					{
						mLifetimeEditable[ii] = !mBo.IsActivated(area.ObjectID);
					}
					mFixDeprAmount[ii] = false;
					mPerfUnits[ii] = new VFixed(0);
					// One empty placeholder per column keeps mUsefullLifeOID.Strings[col] valid
					// for later writes.
					mUsefullLifeOID.Add("");
				}

				// deprAccImput is passed as false; nothing in this method sets it.
				mFrame.DepreciationGrid.InitGrid(mBo.Type, mDetailFormatter, numOfAreas, dataColHeaders, mColBalanceSheet, mCompanyWithPerformance, mCompanyWithSpecDepr, mCompanyWithInterest, deprAccImput, mCompanyWithIndirDeprValuationAcc, mCompanyWithAdditionOffsetAccount, mCompanyWithDisposalOffsetAccount);
				mFrame.DepreciationAmountsGrid.InitGrid(numOfAreas, dataColHeaders, mColBalanceSheet, mCompanyWithSpecDepr, mCompanyWithInterest, mStateHelper.GetJurisdiction().UsesTaxAcquisitionValue);
				dataColHeaders.Dispose();
			}
			finally
			{
				state.Dispose();
			}
		}

		/// <summary>
		/// Applies a newly chosen status to one depreciation column. The first block runs on its
		/// own. The if/else chain that follows handles NonDepreciable, InvestInProgress and
		/// ImpOrdPURCH, which are never OrdPURCH or ExPURCH, so at most one of the two parts
		/// changes the column.
		/// </summary>
		private void StatusComboBoxChange(int col, string selection)
		{
			int usefLife = 5;
			int usefLifeMonth = 0;

			mStatusCalc[col] = false;
			mStatus[col] = mStatusEnumStringList.GetEnum(selection);
			// mStatusCalc is true only for OrdPURCH or ExPURCH in a non-calculative area. In that
			// case almost every depreciation, special-depreciation, interest and interruption
			// field in the column is cleared and its flags are reset.
			if (mStatus[col] == StatusEnum.OrdPURCH || mStatus[col] == StatusEnum.ExPURCH)
			{
				mStatusCalc[col] = !mController.GetCachedArea(mDepreciationsSeq[col].FixedAssetGroupArea.DepreciationAreaOid).Calculative;
			}
			if (mStatusCalc[col])
			{
				mFrame.DepreciationGrid.ClearAccGrp(col);
				mFrame.DepreciationGrid.ClearDeprStart(col);
				mFrame.DepreciationGrid.ClearDateDeprStart(col);
				mFrame.DepreciationGrid.ClearDateLastDepr(col);
				mFrame.DepreciationGrid.ClearAssetDesc(col);
				mFrame.DepreciationGrid.ClearLifeYears(col);
				mFrame.DepreciationGrid.ClearLifeMonths(col);
				mFrame.DepreciationGrid.ClearResLife(col);
				mFrame.DepreciationGrid.ClearDeprMethod(col);
				mFrame.DepreciationGrid.ClearDeprPercent(col);
				mFrame.DepreciationGrid.ClearFixDeprAmount(col);
				mFrame.DepreciationGrid.ClearFactorForShift(col);
				ErasePerformance(col);
				EraseSpecDepr(col);
				mFrame.DepreciationGrid.ClearDeprZero(col);
				mFrame.DepreciationGrid.ClearResValue(col);
				mFrame.DepreciationGrid.ClearReplInd(col);
				EraseInterest(col);
				mFrame.DepreciationGrid.ClearDeprInterruptFrom(col);
				mFrame.DepreciationGrid.ClearDeprInterruptTo(col);
				mDeprMethodPercent[col] = false;
				mSpecDeprMethodPercent[col] = false;
				mDeprMethodPerformance[col] = false;
				mDeprMethodEmpty[col] = true;
				mSpecDeprMethodEmpty[col] = true;
				mInterestMethodEmpty[col] = true;
				mDeprBaseUser[col] = false;
				mFixDeprAmount[col] = false;
				mUsefullLifeOID.Strings[col] = "";
			}
			// NonDepreciable clears the ordinary depreciation fields but keeps special
			// depreciation, residual value, replacement index and interest.
			if (mStatus[col] == StatusEnum.NonDepreciable)
			{
				mFrame.DepreciationGrid.ClearDeprStart(col);
				mFrame.DepreciationGrid.ClearDateDeprStart(col);
				mFrame.DepreciationGrid.ClearDateLastDepr(col);
				mFrame.DepreciationGrid.ClearAssetDesc(col);
				mFrame.DepreciationGrid.ClearLifeYears(col);
				mFrame.DepreciationGrid.ClearLifeMonths(col);
				mFrame.DepreciationGrid.ClearResLife(col);
				mFrame.DepreciationGrid.ClearDeprMethod(col);
				mFrame.DepreciationGrid.ClearDeprPercent(col);
				mFrame.DepreciationGrid.ClearFixDeprAmount(col);
				mFrame.DepreciationGrid.ClearFactorForShift(col);
				ErasePerformance(col);
				mFrame.DepreciationGrid.ClearDeprZero(col);
				mFrame.DepreciationGrid.ClearDeprInterruptFrom(col);
				mFrame.DepreciationGrid.ClearDeprInterruptTo(col);
				mDeprMethodPercent[col] = false;
				mDeprMethodPerformance[col] = false;
				mDeprMethodEmpty[col] = true;
				mDeprBaseUser[col] = false;
				mFixDeprAmount[col] = false;
				mUsefullLifeOID.Strings[col] = "";
			}
			else if (mStatus[col] == StatusEnum.InvestInProgress)
			{
				mFrame.DepreciationGrid.ClearDeprStart(col);
				mFrame.DepreciationGrid.ClearDateDeprStart(col);
				mFrame.DepreciationGrid.ClearDateLastDepr(col);
				mFrame.DepreciationGrid.ClearDeprMethod(col);
				mFrame.DepreciationGrid.ClearDeprPercent(col);
				mFrame.DepreciationGrid.ClearFixDeprAmount(col);
				mFrame.DepreciationGrid.ClearFactorForShift(col);
				ErasePerformance(col);
				EraseSpecDepr(col);
				mFrame.DepreciationGrid.ClearDeprZero(col);
				mFrame.DepreciationGrid.ClearResValue(col);
				mFrame.DepreciationGrid.ClearDeprInterruptFrom(col);
				mFrame.DepreciationGrid.ClearDeprInterruptTo(col);
				mDeprMethodPercent[col] = false;
				mSpecDeprMethodPercent[col] = false;
				mDeprMethodPerformance[col] = false;
				mDeprMethodEmpty[col] = true;
				mSpecDeprMethodEmpty[col] = true;
				mDeprBaseUser[col] = false;
				mFixDeprAmount[col] = false;
			}
			else if (mStatus[col] == StatusEnum.ImpOrdPURCH)
			{
				mFrame.DepreciationGrid.ClearAssetDesc(col);
				mFrame.DepreciationGrid.SetLifeYears(col, usefLife);
				mFrame.DepreciationGrid.SetLifeMonths(col, usefLifeMonth);
				mUsefullLifeOID.Strings[col] = "";

				SetResidualLife(col);
				SetPercentage(col);
			}
		}
		/// <summary>
		/// Chooses the reference date (the commissioning date if set, otherwise the acquisition
		/// date) and passes it to mStateHelper.SetDate. It then reports whether
		/// GetFinancialYearShort finds a year for it; a VException means no year. An empty
		/// acquisition date returns false without calling SetDate. The result is also cached in
		/// mFinYearExists.
		/// </summary>
		private bool CheckForFinancialYear()
		{
			mFinYearExists = false;
			using (VDate acqDate = new VDate(mFrame.AcquisitionDateField.GetVDate()))
			{
				if (acqDate.IsEmpty())
				{
					return false;
				}
				using (VDate commDate = new VDate(mFrame.CommissioningDateField.GetVDate()))
				using (VDate startDate = new VDate())
				{
					if (commDate.IsEmpty())
					{
						startDate.op_Assign(acqDate);
					}
					else
					{
						startDate.op_Assign(commDate);
					}

					try
					{
						mStateHelper.SetDate(startDate);
						mStateHelper.GetFinancialYearShort();
						mFinYearExists = true;
					}
					catch (VException)
					{
						mFinYearExists = false;
					}
					return mFinYearExists;
				}
			}
		}

		/// <summary>
		/// Computes and writes the depreciation start date for one column from the start-rule text
		/// in selection. It then updates the special-depreciation start to match.
		/// </summary>
		private void PresetDeprStartDate(int col, string selection)
		{
			DateTime dateDeprStart = mFrame.DepreciationGrid.GetDateDeprStart(col);
			bool selectedAfterCommissioning = selection == mDepreciationStartEnumStringList.GetString(DepreciationStartEnum.AfterCommissioning);
			bool dateDeprStartIsEmpty = MAWrapperHelper.IsEmptyDate(dateDeprStart);
			// With no financial year and no acquisition date, nothing is changed.
			if (!CheckForFinancialYear())
			{
				VDate acqDate = mFrame.AcquisitionDateField.GetVDate();
				if (acqDate.IsEmpty())
				{
					return;
				}
				// Any rule other than AfterCommissioning takes its date from mStateHelper, which
				// CheckForFinancialYear has just passed a date via SetDate, and the rule cell is
				// switched to AfterCommissioning.
				if (!selectedAfterCommissioning)
				{
					VDate currentDate = null;
					mStateHelper.GetDate(ref currentDate);
					using (currentDate)
					{
						dateDeprStart = (DateTime) currentDate.ToDateTime();
					}
					mFrame.DepreciationGrid.SetDeprStart(col, mDepreciationStartEnumStringList.GetString(DepreciationStartEnum.AfterCommissioning));
				}
				// Without a financial year, the date is only written for new assets or when the
				// start date is empty. It is moved to the first of its month, so the 17th becomes
				// the 1st.
				if (mBo.IsNew() || dateDeprStartIsEmpty)
				{
					dateDeprStart = MAWrapperHelper.GetFirstDayOfMonth(dateDeprStart);
					mFrame.DepreciationGrid.SetDateDeprStart(col, dateDeprStart);
					PresetSpecDeprStartDate(col);
				}
			}
			else
			{
				// With a financial year, the date is read from mStateHelper the same way, but the
				// rule cell is left as chosen.
				if (!selectedAfterCommissioning)
				{
					VDate currentDate = null;
					mStateHelper.GetDate(ref currentDate);
					using (currentDate)
					{
						dateDeprStart = (DateTime) currentDate.ToDateTime();
					}
				}
				using (VDate finStart = new VDate(mStateHelper.GetFinancialYearShort().StartDate))
				using (VDate finEnd = new VDate(mStateHelper.GetFinancialYearShort().EndDate))
				{
					string selection1 = selection;
					if (selection1 == mDepreciationStartEnumStringList.GetString(DepreciationStartEnum.HalfYear))
					{
						int monthsToMid;
						// Counts the months of the financial year inclusively and halves them with
						// integer division. A year running from month 1 to month 12 gives (12 - 1
						// + 1) / 2 = 6, so the midpoint is the start plus six months. A
						// seven-month year gives 3.
						monthsToMid = (finEnd.GetYear() * 12 + finEnd.GetMonth() - (finStart.GetYear() * 12 + finStart.GetMonth()) + 1) / 2;
						using (VDate dateMid = new VDate(finStart.AddMonth(monthsToMid)))
						{
							// A date before the midpoint moves back to the financial-year start.
							// Otherwise it moves to the midpoint.
							if (dateDeprStart < (DateTime) dateMid.ToDateTime())
							{
								dateDeprStart = (DateTime) finStart.ToDateTime();
							}
							else
							{
								dateDeprStart = (DateTime) dateMid.ToDateTime();
							}
							using (VDate limit = new VDate(1, 0, 2004))
							{
								string ac;
								ac = mDepreciationsSeq[col].FixedAssetGroupArea.DepreciationAreaOid;
								// The message is only a warning shown outside updates, for the
								// balance-sheet column, when the area's jurisdiction disallows the
								// half-year rule and the start falls on or after limit. It also
								// switches to the depreciation tab. The computed date is still
								// written.
								if (!mDocumentController.IsInUpdate() && !mStateHelper.GetJurisdiction(mController.GetCachedArea(ac)).HalfYearRuleAllowed && col == mColBalanceSheet && dateDeprStart >= (DateTime) limit.ToDateTime())
								{
									string msg = string.Format(mMessages.Strings[9], DateHelper.GetViewDate(limit));
									TVMessageDialog.ShowMessage(msg);
									mFrame.PageControl1.ActivePage = mFrame.DepreciationTabSheet;
								}
							}
						}
					}
					else if (selection1 == mDepreciationStartEnumStringList.GetString(DepreciationStartEnum.MonthStart))
					{
						dateDeprStart = MAWrapperHelper.GetFirstDayOfMonth(dateDeprStart);
					}
					else if (selection1 == mDepreciationStartEnumStringList.GetString(DepreciationStartEnum.NextMonthStart))
					{
						// NextMonthStart goes to the first day of the following month, so the 17th
						// becomes the 1st of the next month. Any rule not listed here, such as
						// AfterCommissioning, keeps the date as read.
						DateTime dateDeprStart1 = MAWrapperHelper.GetFirstDayOfMonth(dateDeprStart);
						dateDeprStart = dateDeprStart1.AddMonths(1);
					}
					else if (selection1 == mDepreciationStartEnumStringList.GetString(DepreciationStartEnum.FinancialYear))
					{
						dateDeprStart = (DateTime) finStart.ToDateTime();
					}
					else if (selection1 == mDepreciationStartEnumStringList.GetString(DepreciationStartEnum.NextFinancialYear))
					{
						// NextFinancialYear starts on the day after the current financial year
						// ends.
						dateDeprStart = (DateTime) finEnd.AddDay(1).ToDateTime();
					}
					mFrame.DepreciationGrid.SetDateDeprStart(col, dateDeprStart);
					PresetSpecDeprStartDate(col);
				}
			}
		}
		/// <summary>
		/// Does nothing unless the company uses special depreciation. A blank special method clears
		/// the special start date. Otherwise the special start is set to the ordinary start for new
		/// assets, or when it is empty or earlier. After this it is never before the ordinary
		/// start.
		/// </summary>
		private void PresetSpecDeprStartDate(int col, string selection)
		{
			if (!mCompanyWithSpecDepr)
			{
				return;
			}
			if (String.IsNullOrEmpty(selection.Trim()))
			{
				mFrame.DepreciationGrid.ClearDateSpecDeprStart(col);
				return;
			}
			DateTime specDepr;
			specDepr = mFrame.DepreciationGrid.GetDateSpecDeprStart(col);
			DateTime start;
			start = mFrame.DepreciationGrid.GetDateDeprStart(col);
			if (mBo.IsNew() || MAWrapperHelper.IsEmptyDate(specDepr) || specDepr < start)
			{
				mFrame.DepreciationGrid.SetDateSpecDeprStart(col, start);
			}
		}
		/// <summary>
		/// Reads the column's special-depreciation method from the grid and passes it to the
		/// two-argument overload.
		/// </summary>
		private void PresetSpecDeprStartDate(int col)
		{
			string selection = null;

			if (!mCompanyWithSpecDepr)
			{
				return;
			}
			selection = mFrame.DepreciationGrid.GetSpecDeprMethod(col);
			PresetSpecDeprStartDate(col, selection);
		}
		/// <summary>
		/// Writes the date from GetLastDeprDate into the column's last-depreciation cell.
		/// </summary>
		private void PresetLastDeprDate(int col)
		{
			DateTime lastDepr = GetLastDeprDate(col);
			mFrame.DepreciationGrid.SetDateLastDepr(col, lastDepr);
		}
		/// <summary>
		/// Uses the same GetLastDeprDate value as PresetLastDeprDate, but writes it to the
		/// processing-date cell.
		/// </summary>
		private void PresetProcessingDate(int col)
		{
			DateTime lastDepr = GetLastDeprDate(col);
			mFrame.DepreciationGrid.SetProcessingDate(col, lastDepr);
		}
	}
}
