/*
 * Handles the events of the fixed asset's depreciation grid, where each column is one depreciation
 * area, indexed into mDepreciationsSeq, and each row is one setting of that area.
 * DepreciationGridVOnCanEditCell decides which cells may be edited, using per-column flag arrays
 * such as mStatus, mStatusCalc and the method flags. DepreciationGridComboChange resets some of
 * those flags and sets them again from the chosen calculation method. DepreciationGridCellValidate
 * checks typed values, corrects or rejects them, and writes dependent cells.
 * DepreciationGridCheckBoxClick reacts to the below-zero checkbox, so the editability decided
 * later follows earlier combo and checkbox changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using BaseWrapper;
using AssetAccountingWrapper;
using VCostingHelper;
using VAssetAccountingStringLists;
using VarCom10;
using System.Windows.Forms;
using VAssetAccountingDialogs;
using NomledgerWrapper;

namespace VFixedAsset {
	public partial class FixedAssetDetailState : VarCom10.VNewDetailState<AssetAccountingWrapper.FixedAsset,AssetAccountingWrapper.FATransactionFromAccounting> {

	/// <summary>
	/// Out-of-range row or column returns with CanEdit untouched; otherwise CanEdit starts false,
	/// and each row kind is enabled by its own combination of per-column flags. Rows that match no
	/// branch stay read-only.
	/// </summary>
	public void DepreciationGridVOnCanEditCell( int row,  int col,  ref bool CanEdit) {
		// don't try edit for out of bound col or row
		if ( !mFrame.DepreciationGrid.IsRowIndexValid(row) || !mFrame.DepreciationGrid.IsColumnIndexValid(col) || col<0)
			return;
		// Default to read-only so that rows not listed below, and every cell while no areas are
		// loaded, cannot be edited.
		CanEdit = false;
		if ( mDepreciationsSeq== null)
			return;
		if ( mFrame.DepreciationGrid.IsAccGrpRow(row)) {
			// The IsAccGrpRow row is blocked only by mStatusCalc for the column.
			CanEdit = !(mStatusCalc[col]);
		} else if ( mFrame.DepreciationGrid.IsStatusRow(row)) {
			CanEdit = !(mDeprRelevantDataUnchangeable[col]);
		} else if ( mFrame.DepreciationGrid.IsDeprStartRow(row)) {
			// Besides the common status checks, the depreciation start also needs an existing
			// financial year (mFinYearExists).
			CanEdit = !mDeprRelevantDataUnchangeable[col] && !mStatusCalc[col] && mFinYearExists && mStatus[col] != StatusEnum.NEW_DEMAND_DEPR && mStatus[col] != StatusEnum.ALTERED;
		} else if ( mFrame.DepreciationGrid.IsDateDeprStartRow(row)) {
			// The start date is typed by hand only when the start combo shows the USER_BY_DATE
			// text; the test compares the displayed string, not an enum value.
			CanEdit = !mDeprRelevantDataUnchangeable[col] && !mStatusCalc[col] && mStatus[col] != StatusEnum.NEW_DEMAND_DEPR && mStatus[col] != StatusEnum.ALTERED && mFrame.DepreciationGrid.GetDeprStart(col) == this.mDepreciationStartEnumStringList.GetString(DepreciationStartEnum.USER_BY_DATE);
		} else if ( mFrame.DepreciationGrid.IsDateLastDeprRow(row)) {
			CanEdit = !mDeprRelevantDataUnchangeable[col] && !mStatusCalc[col] && mStatus[col] != StatusEnum.NEW_DEMAND_DEPR && mStatus[col] != StatusEnum.ALTERED;
		} else if ( mFrame.DepreciationGrid.IsRetirementDateRow(row)) {
			// always editable for status retired
			CanEdit = mStatus[col] == StatusEnum.RETIRED;
		} else if ( this.mFrame.DepreciationGrid.IsLifeYearsRow(row) || this.mFrame.DepreciationGrid.IsLifeMonthsRow(row)) {
			// Life years and months are also closed for RETIRED areas and for columns whose
			// mLifetimeEditable flag is false.
			CanEdit = !mStatusCalc[col] && mStatus[col] != StatusEnum.NEW_DEMAND_DEPR && mStatus[col] != StatusEnum.RETIRED && mLifetimeEditable[col];
		} else if (this.mFrame.DepreciationGrid.IsDeprMethodRow(row)) {
			// A reduced depreciation whose data is unchangeable keeps its method, so the method
			// combo is locked in that case.
			bool keepOriginal = this.mReducedDepreciation[col] && this.mDeprRelevantDataUnchangeable[col];
			// on reduced depreciation dep method remains the same
			CanEdit = !keepOriginal && !mStatusCalc[col] && mStatus[col] != StatusEnum.NEW_DEMAND_DEPR && mStatus[col] != StatusEnum.ALTERED;
		} else if ( this.mFrame.DepreciationGrid.IsDeprPercentRow(row)) {
			// The percent is typed only when a method is chosen and that method neither supplies
			// its own percent (mDeprMethodPercent, set for plan methods in the combo handler) nor
			// is performance based.
			CanEdit = !mStatusCalc[col] && mStatus[col] != StatusEnum.NEW_DEMAND_DEPR && mStatus[col] != StatusEnum.ALTERED && !mDeprMethodEmpty[col] && !mDeprMethodPercent[col] && !mDeprMethodPerformance[col];
		} else if (this.mFrame.DepreciationGrid.IsFixDeprAmount(row)) {
			CanEdit = this.mFixDeprAmount[col];
		} else if ( this.mFrame.DepreciationGrid.IsFactorForShiftRow(row)) {
			CanEdit = !mStatusCalc[col] && mStatus[col] != StatusEnum.NEW_DEMAND_DEPR && mStatus[col] != StatusEnum.ALTERED;
		} else if ( this.mFrame.DepreciationGrid.IsPerformanceRow(row)) {
			CanEdit = !mStatusCalc[col] && mStatus[col] != StatusEnum.NEW_DEMAND_DEPR && mStatus[col] != StatusEnum.ALTERED && mDeprMethodPerformance[col];
		} else if ( this.mFrame.DepreciationGrid.IsResUnitsRow(row)) {
			// Residual units may be entered only for performance methods while mPerfUnits for the
			// column is still zero.
			CanEdit = !mStatusCalc[col] && mStatus[col] != StatusEnum.NEW_DEMAND_DEPR && mStatus[col] != StatusEnum.ALTERED && mDeprMethodPerformance[col] && new VFixed (mPerfUnits[col])==0;
		} else if ( mFrame.DepreciationGrid.IsSpecDeprMethodRow(row)) {
			// The three special depreciation rows need mSpecialDep for the column; the percent and
			// start date also need a chosen special method.
			CanEdit = mSpecialDep[col] && !mStatusCalc[col] && mStatus[col] != StatusEnum.ALTERED;
		} else if ( mFrame.DepreciationGrid.IsSpecDeprPercentRow(row)) {
			CanEdit = mSpecialDep[col] && !mStatusCalc[col] && mStatus[col] != StatusEnum.ALTERED && !mSpecDeprMethodEmpty[col] && !mSpecDeprMethodPercent[col];
		} else if ( mFrame.DepreciationGrid.IsDateSpecDeprStartRow(row)) {
			CanEdit = mSpecialDep[col] && !mSpecDeprRelevantDataUnchangeable[col] && !mStatusCalc[col] && mStatus[col] != StatusEnum.ALTERED && !mSpecDeprMethodEmpty[col];
		} else if ( mFrame.DepreciationGrid.IsDeprZeroRow(row)) {
			// The below-zero checkbox needs both mCalculative and mDepBelowZero for the column.
			CanEdit = mCalculative[col] && mDepBelowZero[col] && !mStatusCalc[col] && mStatus[col] != StatusEnum.NEW_DEMAND_DEPR && mStatus[col] != StatusEnum.ALTERED;
		} else if ( mFrame.DepreciationGrid.IsResValueRow(row)) {
			// The residual value is locked while the below-zero checkbox is ticked; ticking it
			// also clears the value in DepreciationGridCheckBoxClick.
			CanEdit = !mFrame.DepreciationGrid.GetDeprZero(col) && !mStatusCalc[col] && mStatus[col] != StatusEnum.ALTERED;
		} else if ( mFrame.DepreciationGrid.IsReplIndRow(row)) {
			CanEdit = !mStatusCalc[col];
		} else if ( mFrame.DepreciationGrid.IsInterestMethodRow(row)) {
			CanEdit = mImputedInterest[col] && !mStatusCalc[col];
		} else if ( mFrame.DepreciationGrid.IsInterestPercentRow(row)) {
			CanEdit = mImputedInterest[col] && !mStatusCalc[col] && !mInterestMethodEmpty[col];
		} else if ( mFrame.DepreciationGrid.IsDeprInterruptFromRow(row)) {
			// The interruption dates chain: from needs a start date, and to needs a from date.
			CanEdit = !mFrame.DepreciationGrid.IsDateDeprStartEmpty(col);
		} else if ( mFrame.DepreciationGrid.IsDeprInterruptToRow(row)) {
			CanEdit = !mFrame.DepreciationGrid.IsDeprInterruptFromEmpty(col);
			// differing asset accounts per amort.-area
		} else if ( mFrame.DepreciationGrid.IsAssetAccountRow(row) ||
			mFrame.DepreciationGrid.IsValuationDeprAccountRow(row) ||
			mFrame.DepreciationGrid.IsAdditionOffsetAccountRow(row) ||
			mFrame.DepreciationGrid.IsDisposalOffsetAccountRow(row)) {
			// Account rows per area are editable only when mDifferingAssetAccount is set for the
			// column.
			CanEdit = mDifferingAssetAccount[col];
		}
	}

	/// <summary>
	/// valid is only ever set to false here, which rejects the entry; other branches keep it and
	/// correct the cell instead, showing a message and writing the corrected text back through
	/// value.
	/// </summary>
	public void DepreciationGridCellValidate( int col,  int row,  ref string value,  ref bool valid) {
		int nil = 0;
		// This bound of 999 is used below as the upper limit for life years and months, not for a
		// percentage.
		int depPercentMax = 999;
		int factorForShiftMin = -100;
		int factorForShiftMax = 100;
		int minResUnits = 1;

		decimal percentage;
		string errMsg = null;
		decimal life;
		decimal resValue;
		string resValueRowHeader = null;
		DateTime DateDeprStart, depDateDeprInterruptFrom;
		string performance = null;
		decimal performanceValue, resUnits;
		decimal currentRes;
		string sPerform = null;
		VFixed performanceVFixed, performanceMaxVFixed;
		string sPerfMax = null;
		string erMsg = null;
		decimal maxPerforms;
		string calcAccMsg = null;
		string dummyArea = null;
		// mValidate is set on every call, before any row test.
		mValidate = true;

		if ( mFrame.DepreciationGrid.IsDateDeprStartRow(row)) {
			// empty not allowed
			if ( string.IsNullOrEmpty(value.Trim())) {
				valid = false;
			} else {
			}
		} else if ( mFrame.DepreciationGrid.IsDateLastDeprRow(row)) {
			// An empty last depreciation date is refused if a date is already stored for the area;
			// otherwise the processing date is cleared with it.
			if ( string.IsNullOrEmpty(value.Trim())) {
				if ( !MAWrapperHelper.IsEmptyDate(GetLastDeprDate(col))) {
					// a stored last depreciation date cannot be removed
					valid = false;
				} else {
					// erase processing date, too
					mFrame.DepreciationGrid.ClearProcessingDate(col);
				}
			} else {
				// validation of date
				DateTime date = MAWrapperHelper.StringToDateTime(value);
				// The processing date follows the last depreciation date only when
				// CheckLastDeprDate accepts it.
				valid = CheckLastDeprDate(col, date);
				if ( valid)
					mFrame.DepreciationGrid.SetProcessingDate(col, date);
			}
		} else if ( mFrame.DepreciationGrid.IsDateSpecDeprStartRow(row)) {
			// empty not allowed
			if ( string.IsNullOrEmpty(value.Trim())) {
				valid = false;
			} else {
				// The special start date is compared with the normal start date currently in the
				// grid.
				DateTime selectedSpecialDate = mFrame.DepreciationGrid.GetDateDeprStart(col);
				DateTime date = MAWrapperHelper.StringToDateTime(value);
				// special date must not before normal date
				if ( date < selectedSpecialDate)
					valid = false;
				else {
				}
			}
		} else if ( this.mFrame.DepreciationGrid.IsLifeYearsRow(row)) {
			// avoid empty entry
			if ( string.IsNullOrEmpty(value.Trim())) {
				// An empty years cell is set to zero first, so the read below gets a number.
				this.mFrame.DepreciationGrid.Focus();
				this.mFrame.DepreciationGrid.SetCellValue(col, row, 0);
			}
			life = this.mFrame.DepreciationGrid.GetLifeYears(col);
			// For example, 1000 years is above 999: a message is shown, the life becomes 0, valid
			// stays true and CheckUsefulLife runs on the corrected value.
			if ( life < (decimal) nil || life > (decimal) depPercentMax) {
				errMsg = this.mMessages.Strings[1];
				VarCom10.TVMessageDialog.ShowMessage(errMsg);
				life = nil;
				value = "0";
			}
			this.mFrame.DepreciationGrid.SetLifeYears(col, life);
			CheckUsefulLife(col);
		} else if ( this.mFrame.DepreciationGrid.IsLifeMonthsRow(row)) {
			life = this.mFrame.DepreciationGrid.GetLifeMonths(col);
			if ( life < (decimal) nil || life > (decimal) depPercentMax) {
				errMsg = this.mMessages.Strings[1];
				VarCom10.TVMessageDialog.ShowMessage(errMsg);
				life = nil;
				value = "0";
			}
			this.mFrame.DepreciationGrid.SetLifeMonths(col, life);
			CheckUsefulLife(col);
		} else if ( mFrame.DepreciationGrid.IsDeprPercentRow(row) ||
			mFrame.DepreciationGrid.IsFactorForShiftRow(row) ||
			mFrame.DepreciationGrid.IsInterestPercentRow(row)) {
			// percentage is read from whichever of the three rows was edited; all three share the
			// same limits below.
			percentage = nil;
			if ( mFrame.DepreciationGrid.IsDeprPercentRow(row))
				percentage = mFrame.DepreciationGrid.GetDeprPercent(col);
			if ( mFrame.DepreciationGrid.IsFactorForShiftRow(row))
				percentage = mFrame.DepreciationGrid.GetFactorForShift(col);
			if ( mFrame.DepreciationGrid.IsInterestPercentRow(row))
				percentage = mFrame.DepreciationGrid.GetInterestPercent(col);
			// Dep Area is needed for JurisdictionAreaShort 
			dummyArea = mDepreciationsSeq[col].FixedAssetGroupArea.DepreciationAreaOid;
			bool negShiftAllowed;
			// The area's jurisdiction comes from the cached area found by the area oid; only that
			// jurisdiction can allow a negative shift factor.
			if ( mFrame.DepreciationGrid.IsFactorForShiftRow(row) && mStateHelper.GetJurisdiction(mController.GetCachedArea(dummyArea)).AllowNegativeDeprShift)
				// only allowed for factorforshift and only if the jurisdiction permits it
				negShiftAllowed = true;
			else
				negShiftAllowed = false;

			// && binds tighter than ||, so this reads (negative allowed and below -100) or (not
			// allowed and below 0) or above 100. For example, -5 is accepted only when negatives
			// are allowed, -150 is always refused, and 150 is refused for all three rows.
			if ( (negShiftAllowed && percentage < factorForShiftMin) || !negShiftAllowed && percentage < nil || percentage > factorForShiftMax) {
				errMsg = null;
				if ( negShiftAllowed)
					errMsg = string.Format(this.mMessages.Strings[12], "-100",  "100");
				else
					errMsg = string.Format(this.mMessages.Strings[3], "100");
				VarCom10.TVMessageDialog.ShowMessage(errMsg);
				// The edited cell is reset to zero and valid stays true, so the corrected zero is
				// accepted.
				if ( mFrame.DepreciationGrid.IsDeprPercentRow(row))
					mFrame.DepreciationGrid.SetDeprPercent(col, nil);
				if ( mFrame.DepreciationGrid.IsFactorForShiftRow(row))
					mFrame.DepreciationGrid.SetFactorForShift(col, nil);
				if ( mFrame.DepreciationGrid.IsInterestPercentRow(row))
					mFrame.DepreciationGrid.SetInterestPercent(col, nil);
				value = "0";
			}
		} else if ( this.mFrame.DepreciationGrid.IsPerformanceRow(row)) {
			performanceValue = this.mFrame.DepreciationGrid.GetPerformance(col);
			// Zero or negative performance is replaced by 1 and accepted after the message.
			if ( performanceValue <= (decimal) nil) {
				performance = string.Format(this.mMessages.Strings[7], this.mFrame.DepreciationGrid.GetPerformanceRowHeader());
				VarCom10.TVMessageDialog.ShowMessage(performance);
				resUnits = (decimal) minResUnits;
				this.mFrame.DepreciationGrid.SetPerformance(col, resUnits);
				value = "1";
			} else {
				performanceVFixed = new VFixed(mPerfUnits[col]);
				// With no performance units recorded yet, the whole performance becomes the
				// residual units.
				if ( performanceVFixed == 0) {
					// setting perf without having resunits set earlier
					mFrame.DepreciationGrid.SetResUnits(col, performanceValue);
				} else {
					// Residual units are moved by the change in performance. For example, area
					// PerfInUnits 1000 and new performance 1200 give +200; with ResidualUnits 700
					// and mPerfUnits 300 the result is 700 - 300 + 200 = 600. A negative result
					// rejects the entry.
					currentRes = mDepreciationsSeq[col].FixedAssetGroupArea.PerfInUnits;
					resUnits = performanceValue - currentRes;
					currentRes = mPerfUnits[col].ToDecimal();
					resUnits = mDepreciationsSeq[col].ResidualUnits - currentRes + resUnits;
					if ( resUnits < (decimal) nil)
						// force a valid amount
						valid = false;
					else
						mFrame.DepreciationGrid.SetResUnits(col, resUnits);
				}
			}
		} else if ( this.mFrame.DepreciationGrid.IsResUnitsRow(row)) {
			resUnits = this.mFrame.DepreciationGrid.GetResUnits(col);
			maxPerforms = this.mFrame.DepreciationGrid.GetPerformance(col);
			// Residual units below zero or above the performance are rejected after the message.
			if ( resUnits < (decimal) nil || resUnits > maxPerforms) {
				// unable to accept beyond limit
				sPerform = null;
				erMsg = null;
				sPerfMax = null;
				sPerform = this.mFrame.DepreciationGrid.GetResUnitsRowHeader();
				performanceMaxVFixed = new VFixed(maxPerforms);
				sPerfMax = FixedHelper.GetViewFixed(performanceMaxVFixed);
				erMsg= string.Format(this.mMessages.Strings[0], sPerform, sPerfMax);
				VarCom10.TVMessageDialog.ShowMessage(erMsg);
				this.mFrame.DepreciationGrid.SetPerformance(col, maxPerforms);
				valid = false;
			}
		} else if ( this.mFrame.DepreciationGrid.IsResValueRow(row)) {
			resValue = this.mFrame.DepreciationGrid.GetResValue(col);
			// A negative residual value becomes zero after a message and is accepted.
			if ( resValue < (decimal) nil) {
				resValueRowHeader = null;
				calcAccMsg = null;
				resValueRowHeader = this.mFrame.DepreciationGrid.GetResValueRowHeader();
				calcAccMsg = string.Format(this.mMessages.Strings[2], resValueRowHeader);
				VarCom10.TVMessageDialog.ShowMessage(calcAccMsg);
				resValue = (decimal) nil;
				this.mFrame.DepreciationGrid.SetResValue(col, resValue);
				value = "0";
			}
		} else if ( this.mFrame.DepreciationGrid.IsDeprInterruptFromRow(row)) {
			if ( string.IsNullOrEmpty(value.Trim()))
				// empty value clears the interrupt end, too
				this.mFrame.DepreciationGrid.ClearDeprInterruptTo(col);
			else {
				DateDeprStart = this.mFrame.DepreciationGrid.GetDateDeprStart(col);
				depDateDeprInterruptFrom = MAWrapperHelper.StringToDateTime(value);
				// The interruption start is moved to the first day of its month before it is
				// compared with the depreciation start; a refused entry is also blanked.
				DateTime firstDateInterrupt = MAWrapperHelper.GetFirstDayOfMonth(depDateDeprInterruptFrom);
				// interrupt must not start before depreciation start
				if ( firstDateInterrupt < DateDeprStart) {
					valid = false;
					value = "";
				} else {
					this.mFrame.DepreciationGrid.SetDeprInterruptFrom(col, firstDateInterrupt);
				}
			}
		} else if ( this.mFrame.DepreciationGrid.IsDeprInterruptToRow(row)) {
			// An empty end is refused while a start is set; with no start it is accepted.
			if ( string.IsNullOrEmpty(value.Trim())) {
				if ( !this.mFrame.DepreciationGrid.IsDeprInterruptFromEmpty(col))
					valid = false;
			} else {
				depDateDeprInterruptFrom = this.mFrame.DepreciationGrid.GetDeprInterruptFrom(col);
				DateTime depDateDeprInterruptTo = MAWrapperHelper.StringToDateTime(value);
				// The end is moved to the last day of its month, so an end in the month before the
				// start month is refused.
				DateTime lastDateInterrupt = MAWrapperHelper.GetLastDayOfMonth(depDateDeprInterruptTo);
				if ( lastDateInterrupt < depDateDeprInterruptFrom) {
					valid = false;
				} else {
					this.mFrame.DepreciationGrid.SetDeprInterruptTo(col, lastDateInterrupt);
				}
			}
		} else if ( mFrame.DepreciationGrid.IsAssetAccountRow(row) ||
			mFrame.DepreciationGrid.IsValuationDeprAccountRow(row) ||
			mFrame.DepreciationGrid.IsAdditionOffsetAccountRow(row) ||
			mFrame.DepreciationGrid.IsDisposalOffsetAccountRow(row)) {
			// empty value resets the account of the area
			if ( string.IsNullOrEmpty(value)) {
				// Only an empty value is handled: it sets the matching account of the area object
				// to null. There is no Trim here, so whitespace does not count as empty.
				if ( mFrame.DepreciationGrid.IsAssetAccountRow(row)) {
					mDepreciationsSeq[col].FixedAssetGroupArea.AssetAccount = null;
				} else if ( mFrame.DepreciationGrid.IsValuationDeprAccountRow(row)) {
					mDepreciationsSeq[col].FixedAssetGroupArea.AccValuationDepr = null;
				} else if ( mFrame.DepreciationGrid.IsAdditionOffsetAccountRow(row)) {
					mDepreciationsSeq[col].FixedAssetGroupArea.AccNewAddOffset = null;
				} else if ( mFrame.DepreciationGrid.IsDisposalOffsetAccountRow(row)) {
					mDepreciationsSeq[col].FixedAssetGroupArea.AccDisposalOffset = null;
				}
			}
		}
	}

	/// <summary>
	/// Grid changes of the status, start, method, special method and interest method combos; all
	/// other rows return after save is enabled.
	/// </summary>
	public void DepreciationGridComboChange( int col,  int row,  string selection) {
		int nil = 0;
		CalculationMethod selectedCalcMethod = null;
		decimal percentage;
		List<DepreciationPlanIT> depPlan= null;
		SpecDepreciationMethodData specData = null;
		ImputedInterestMethodData imputedData= null;
		VException exc= null;

		if ( !mFrame.DepreciationGrid.IsRowIndexValid(row) || !mFrame.DepreciationGrid.IsColumnIndexValid(col))
			return;
		// Save is enabled for any valid combo cell, before it is known whether the row is handled.
		this.EnableSave();
		if ( mFrame.DepreciationGrid.IsStatusRow(row)) {
			// A status chosen with no start type set first gets the LEGAL start, with its start
			// date, last depreciation date and residual life preset, and only then is the status
			// change applied.
			if ( mFrame.DepreciationGrid.IsDeprStartEmpty(col)) {
				mFrame.DepreciationGrid.SetDeprStart(col, this.mDepreciationStartEnumStringList.GetString(DepreciationStartEnum.LEGAL));
				PresetDeprStartDate(col, this.mDepreciationStartEnumStringList.GetString (DepreciationStartEnum.LEGAL));
				PresetLastDeprDate(col);
				SetResidualLife(col);
			}
			StatusComboBoxChange(col, selection);
			mFrame.DepreciationGrid.Refresh();
			return;
		} else if ( mFrame.DepreciationGrid.IsDeprStartRow(row)) {
			// The start presets run in this order and return without the method handling below.
			PresetDeprStartDate(col, selection);
			PresetLastDeprDate(col);
			PresetProcessingDate(col);
			SetResidualLife(col);
			return;
		} else if ( mFrame.DepreciationGrid.IsDeprMethodRow(row)) {
			// The method flags are reset to "no method" and then set again only from the chosen
			// method further down; if that fails, they stay reset.
			mDeprMethodPercent[col] = false;
			mDeprMethodPerformance[col] = false;
			mDeprMethodEmpty[col] = true;
			mDeprBaseUser[col] = false;
			mFixDeprAmount[col] = false;
			// get rid of obsolete depreciation plans if present
			depPlan = mDepreciationsSeq[col].DepreciationPlanITs;
			// The user is told about an existing plan, but the plan is deleted whether or not one
			// existed.
			if ( depPlan.Count > 0) {
				// erase depreciation plan 
				VarCom10.TVMessageDialog.ShowMessage(this.mMessages.Strings[8]);
			}
			VarCom10.NetHelpers.delVec<DepreciationPlanIT>(ref depPlan);
			// A fresh empty list replaces the deleted plan, so the area never holds a null plan
			// list.
			mDepreciationsSeq[col].DepreciationPlanITs = new List<DepreciationPlanIT>();
		} else if ( mFrame.DepreciationGrid.IsSpecDeprMethodRow(row)) {
			mSpecDeprMethodPercent[col] = false;
			mSpecDeprMethodEmpty[col] = true;
			// The special start date is preset from the selection, even an empty one.
			PresetSpecDeprStartDate(col, selection);
		} else if ( mFrame.DepreciationGrid.IsInterestMethodRow(row)) {
			// Interest Method
			mInterestMethodEmpty[col] = true;
		} else {
			return;
		}
		// An empty selection clears the cells that depend on the method; the flags keep their
		// "empty" values set above.
		if ( string.IsNullOrEmpty(selection.Trim())) {
			if ( mFrame.DepreciationGrid.IsDeprMethodRow(row)) {
				mFrame.DepreciationGrid.ClearDeprPercent(col);
				mFrame.DepreciationGrid.ClearFixDeprAmount(col);
				ErasePerformance(col);
				// erase base for depreciation
				mFrame.DepreciationAmountsGrid.ClearDeprBase(col);
			} else if ( mFrame.DepreciationGrid.IsSpecDeprMethodRow(row)) {
				mFrame.DepreciationGrid.ClearSpecDeprPercent(col);
			} else if ( mFrame.DepreciationGrid.IsInterestMethodRow(row)) {
				mFrame.DepreciationGrid.ClearInterestPercent(col);
			}
			mFrame.DepreciationGrid.Refresh();
		} else {
			try {
				selectedCalcMethod = null;
				if ( mFrame.DepreciationGrid.IsDeprMethodRow(row)) {
					// The column's string list maps the shown text to an object, whose calculation
					// method is wrapped in a new CalculationMethod.
					selectedCalcMethod = new CalculationMethod(mCalculationDeprMethodStringLists[col].GetObject(selection).GetCalcMethodByOid());
				} else if ( mFrame.DepreciationGrid.IsSpecDeprMethodRow(row)) {
					selectedCalcMethod = new CalculationMethod(mCalculationSpecDeprMethodStringLists[col].GetObject(selection).GetCalcMethodByOid());
				} else if ( mFrame.DepreciationGrid.IsInterestMethodRow(row)) {
					selectedCalcMethod = new CalculationMethod(mCalculationInterestMethodStringLists[col].GetObject(selection).GetCalcMethodByOid());
				}
				// user base only when the method's base for calculation is user defined
				mDeprBaseUser[col] = (selectedCalcMethod.CalculationMethodShortObject.BaseForCalc == BaseCalcEnum.USER);
				percentage = (decimal) nil;
				// The kinds of method data are tried in this order, and only the first one present
				// is used.
				if ( selectedCalcMethod.HasDepreciationSpecificData) {
					// deppreciation percent is ruled by preset percentage of calcMehod or Depreciation-Area
					SetPercentage(selectedCalcMethod, col);
					// base of depreciation according to automatic update setting 
					DetermineDepreciationBase(selectedCalcMethod.CalculationMethodShortObject, col);
					// set average usefull life from selected method
					SetAverageUsefullLife(selectedCalcMethod, col);
				} else if ( selectedCalcMethod.HasDepreciationPlanSpecificData) {
					// similar to DepreciationSpecificData; the DepreciationPlanITs were already reset above
					mDeprMethodEmpty[col] = false;
					// Plan methods set mDeprMethodPercent, which keeps the percent row read-only
					// in DepreciationGridVOnCanEditCell, and the percent is cleared.
					mDeprMethodPercent[col] = true;
					// erase percentage any time of using depreciation plan
					mFrame.DepreciationGrid.ClearDeprPercent(col);
					// base of depreciation according to automatic update setting 
					DetermineDepreciationBase(selectedCalcMethod.CalculationMethodShortObject, col);
				} else if ( selectedCalcMethod.HasSpecDepreciationSpecificData) {
					mSpecDeprMethodEmpty[col] = false;
					specData = selectedCalcMethod.SpecDepreciationSpecificData;
					// decided to use method percentage unchecked, dep percentage modifyable 
					percentage = specData.Percentage;
					// A non-zero method percentage sets mSpecDeprMethodPercent, locking the
					// special percent row; a zero percentage leaves it editable.
					if ( percentage != (decimal) nil)
						mSpecDeprMethodPercent[col] = true;
					mFrame.DepreciationGrid.SetSpecDeprPercent(col, percentage);
				} else if ( selectedCalcMethod.HasImputedInterestSpecificData) {
					mInterestMethodEmpty[col] = false;
					imputedData = selectedCalcMethod.ImputedInterestSpecificData;
					percentage = imputedData.Percentage;
					mFrame.DepreciationGrid.SetInterestPercent(col, percentage);
				}
			} catch ( VException exc2) {
				// A VException goes to GeneralExceptionHandler; the grid is still refreshed and
				// the flags keep their reset values.
				exc = exc2;
				GeneralExceptionHandler(exc);
			}
			mFrame.DepreciationGrid.Refresh();
		}
	}

	/// <summary>
	/// Only the below-zero row is handled; the bool is marshalled as one byte.
	/// </summary>
	public void DepreciationGridCheckBoxClick( int col,  int row,  [MarshalAs(UnmanagedType.U1)] bool state) {
		if ( !mFrame.DepreciationGrid.IsDeprZeroRow(row))
			return;
		this.EnableSave();
		// Ticking clears the residual value and recalculates the depreciation base; unticking only
		// refreshes, and the residual value becomes editable again.
		if ( state) {
			// erase value when type evaluation of dep base is selected
			mFrame.DepreciationGrid.ClearResValue(col);
			DetermineDepreciationBase(col);
		}
		mFrame.DepreciationGrid.Refresh();
	}
}
}
