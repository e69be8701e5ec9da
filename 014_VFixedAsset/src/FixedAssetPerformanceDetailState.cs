/*
 * Drives a detail screen for editing one performance-units record of a fixed asset in one
 * depreciation area: a financial year, an allocation mode (by units, by percent or manual), a
 * yearly unit total and a per-period grid of month units. SetFixedAssetPerformanceListState must
 * be called before Initialize, which takes the selected asset and record, builds the
 * financial-year list, loads the remaining units and calls FillData to push values into the frame.
 * Frame event handlers then keep the period grid, the yearly units, the percent and the remaining
 * units consistent with each other. All of them share mPeriodUnitss, mTabRows and
 * mCorrectedRemainUnits. RetrieveData writes the edited values back into the record and hands it
 * to the list state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AssetAccountingWrapper;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using VAssetaccountingSetup;
using VAssetAccountingStringLists;

namespace VFixedAsset
{
    /// <summary>
    /// mBo, mDataSource, mDocumentController and mChanged are inherited from the base state; mBo is
    /// the FixedAsset whose performance units are edited here.
    /// </summary>
    public class FixedAssetPerformanceDetailState : VNewDetailState<FixedAsset, FATransactionFromAccounting>
    {
        /// <summary>
        /// Returned by GetId to identify this state.
        /// </summary>
        public static string STATE_ID = "FixedAssetPerformanceDetailState";

        #region private attributes

        TVFixedAssetPerformanceDetailFrame mFrame;
        FixedAssetBaseController mController;
        
        /// <summary>
        /// Supplies the record to edit in Initialize and receives it again in RetrieveData, so it
        /// must be set before Initialize runs.
        /// </summary>
        FixedAssetPerformanceListState mFixedAssetPerformanceListState;
        /// <summary>
        /// Financial years offered in the year combo box; rebuilt on every Initialize and narrowed
        /// to the record's own year for an existing record.
        /// </summary>
        FYsForNewPerformanceUnitsStringList mFinancialYearStringList;
        PerformanceUnitsAllocationEnumStringList mAllocationEnumStringList;
        /// <summary>
        /// The performance-units record being edited, taken from the list state in Initialize.
        /// </summary>
        PerformanceUnits mPU;
        VAssetaccountingStateHelper mStateHelper;
        /// <summary>
        /// Period rows of the current financial year; grid row i shows and receives
        /// mPeriodUnitss[i].
        /// </summary>
        List<PeriodUnits> mPeriodUnitss;
        /// <summary>
        /// Year whose periods are currently in the grid; null makes FinancialYearComboBoxChange
        /// reload the periods instead of returning early.
        /// </summary>
        FAFinancialYearShort mFinancialYear;
        /// <summary>
        /// Index 0 is the "exceed remaining units" message and index 1 the "units are 0" message;
        /// callers read them by index, so the order of the Add calls matters.
        /// </summary>
        TTntStringList mMessages;
        /// <summary>
        /// Holds the label written into the grid's total row.
        /// </summary>
        TTntStringList mRowName;
        /// <summary>
        /// True once InitPeriods has loaded mPeriodUnitss for the current year; cleared when the
        /// year changes so the next InitPeriods fetches fresh periods.
        /// </summary>
        bool mInitialized;
        bool mNewInitialize;
        /// <summary>
        /// Computed in Initialize from the full year list, before that list is narrowed for an
        /// existing record.
        /// </summary>
        bool mIsCreateable;
        /// <summary>
        /// Grid row index of the total row; loops bounded by it visit only period rows.
        /// </summary>
        int mTabRows;
        /// <summary>
        /// Upper bound for the yearly units, set at the end of FillData to the remaining units plus
        /// the record's own yearly units.
        /// </summary>
        readonly VFixed mCorrectedRemainUnits;

        #endregion

        /// <summary>
        /// The frame is detached first and mCorrectedRemainUnits is released in the innermost
        /// finally, so it is disposed even when releasing the helpers or base.Dispose throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {

                    mFrame.SetState(null);

                    IDisposable i1;
                    i1 = mStateHelper;
                    if (i1 != null) i1.Dispose();

                    IDisposable i2;
                    i2 = mFinancialYearStringList;
                    if (i2 != null) i2.Dispose();
                    
                    IDisposable i3;
                    i3 = mAllocationEnumStringList;
                    if (i3 != null) i3.Dispose();

                    IDisposable i4;
                    i4 = mFinancialYear as IDisposable;
                    if (i4 != null) i4.Dispose();

                    IDisposable i6;
                    i6 = mMessages as IDisposable;
                    if (i6 != null) i6.Dispose();

                    IDisposable i7;
                    i7 = mRowName as IDisposable;
                    if (i7 != null) i7.Dispose();

                    NetHelpers.delVec<PeriodUnits>(ref mPeriodUnitss);
                }
                finally
                {
                    try
                    {
                        base.Dispose(disposing);
                    }
                    finally
                    {
                        mCorrectedRemainUnits.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Binds the allocation list to its combo box once here; the financial-year list is bound
        /// later, on each Initialize.
        /// </summary>
        public FixedAssetPerformanceDetailState(TVFixedAssetPerformanceDetailFrame frame, FixedAssetBaseController controller, DataSource<FixedAsset, FATransactionFromAccounting> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
            mStateHelper = new VAssetaccountingStateHelper();
            mAllocationEnumStringList = new PerformanceUnitsAllocationEnumStringList();
            mFrame.AllocationComboBox.VItems = mAllocationEnumStringList;
            mMessages = new TTntStringList();
            mMessages.Add("The units of the financial year exceed the remaining units");
            mMessages.Add("The units of the financial year are 0");
            mRowName = new TTntStringList();
            mRowName.Add("Total");
            mCorrectedRemainUnits = new VFixed();
        }

        public override TVTranslator GetTranslator()
        {
            TVTranslator translator = mFrame.DetailTranslator;

            return translator;
        }

        /// <summary>
        /// Fills the frame from mBo and mPU while the document controller is guarded, then rebuilds
        /// the period grid and recomputes the upper bound for the yearly units.
        /// </summary>
        public override void FillData()
        {
            using (Guard dg = new Guard(mDocumentController))
            {
                mFrame.CodeEdit.Text = mBo.Code;
                mFrame.ShortNameEdit.Text = mBo.LocalizedShortName;
                mFrame.DepreciationAreaEdit.Text = mPU.DepreciationAreaShortObject.Code;
                mFrame.CurrencyEdit.Text = mPU.DepreciationAreaShortObject.Currency.Code;

                // Selects the record's year; if GetIndex throws because that year is not in the
                // list, it tries the year the state helper derives from a new VDate, and then
                // falls back to the first entry.
                try
                {
                    mFrame.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mPU.FinancialYear);
                }
                catch (VException)
                {
                    using (VDate Date = new VDate())
                    {
                        mStateHelper.SetDate(Date);
                    }

                    try
                    {
                        mFrame.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetFinancialYearShort());
                    }
                    catch (VException)
                    {
                        mFrame.FinancialYearComboBox.SelectedIndex = 0;
                    }
                }

                mFrame.AllocationComboBox.SelectedIndex = mAllocationEnumStringList.GetIndex(mPU.Allocation);
                mFrame.TextEdit.Text = mPU.Text;
                {
                    decimal value = mPU.Percent;
                    mFrame.PercentNumberField.SetFixed(value);
                }
                {
                    decimal value1 = mPU.TotalUnits;
                    mFrame.TotalUnitsNumberField.SetFixed(value1);
                }
                {
                    decimal value2 = mPU.AccumulatedUnits;
                    mFrame.UnitsFYNumberField.SetFixed(value2);
                }
                // Must run after the fields are filled: the year change rebuilds the grid and
                // overwrites the yearly-units field with the grid total, and the allocation change
                // sets which fields are enabled and updates the remaining units.
                FinancialYearComboBoxChange();
                AllocationComboBoxChange();

                // The remaining-units field is mPU.RemainUnits + AccumulatedUnits - yearly units,
                // so this sum is RemainUnits + AccumulatedUnits. For example, 400 remaining and
                // 100 accumulated give 400 in the field and a bound of 500.
                decimal value3 = mFrame.UnitsFYNumberField.GetDecimal();
                using (VFixed fix = new VFixed(mFrame.RemainUnitsNumberField.GetDecimal() + value3))
                {
                    mCorrectedRemainUnits.op_Assign(fix);
                }
            }
        }

        /// <summary>
        /// Writes frame values back into mPU only when something changed; a failed year lookup is
        /// reported, but the other fields are still written.
        /// </summary>
        public override void RetrieveData()
        {
            VException Exception = null;

            if (!mChanged) return;

            try
            {
                int index = mFrame.FinancialYearComboBox.SelectedIndex;
                mPU.FinancialYear = mFinancialYearStringList.GetObject(ref index);
            }
            catch (VException exc)
            {
                Exception = exc;
                GeneralExceptionHandler(Exception);
            }

            mPU.Allocation = mAllocationEnumStringList.GetEnum(mFrame.AllocationComboBox.SelectedIndex);
            mPU.Text = mFrame.TextEdit.Text;
            decimal val = mFrame.PercentNumberField.GetDecimal();
            mPU.Percent = val;
            decimal val1 = mFrame.UnitsFYNumberField.GetDecimal();
            mPU.AccumulatedUnits = val1;
            decimal Remainunits = mFrame.RemainUnitsNumberField.GetDecimal();
            mPU.RemainUnits = Remainunits;
            // Relies on grid row i matching mPeriodUnitss[i], as InitPeriods builds it.
            for (int i = 0; i < mPeriodUnitss.Count; i++)
            {
                decimal val2 = mFrame.PeriodsGrid.GetCellValueAsFixed(1, i).ToDecimal();
                mPeriodUnitss[i].MonthUnits = val2;
            }
            mPU.PeriodUnitssObject = mPeriodUnitss;

            mFixedAssetPerformanceListState.SetSelectedBo(mPU);
        }

        /// <summary>
        /// The order matters: bind the frame, check the company, fetch the asset and record,
        /// rebuild the year list, clear the current year, load the remaining units and only then
        /// fill the frame.
        /// </summary>
        public override void Initialize()
        {
            mFrame.SetState(this);
            CheckCompany();

            mBo = mDataSource.GetSelected();
            mPU = mFixedAssetPerformanceListState.GetSelected();
            mDocumentController.SetBoInterface(mPU);

            {
                IDisposable i;
                i = mFinancialYearStringList;
                if (i != null) i.Dispose();
                mFinancialYearStringList = null;
                mFinancialYearStringList = new FYsForNewPerformanceUnitsStringList(mBo.FixedAssetShort, mPU.DepreciationAreaShortObject, false);
            }
            // Creatable means at least one year is available for a new record; this is taken
            // before an existing record narrows the list.
            mIsCreateable = mFinancialYearStringList.Count != 0;

            if (!mPU.IsNew())
            {
                mFinancialYearStringList.Empty();
                mFinancialYearStringList.AddVObject(mPU.FinancialYear.Code, new FAFinancialYearShort(mPU.FinancialYear));
            }

            // Only a new record with no available year reaches this point; the list state is
            // marked unloaded before the exception is raised.
            if (mFinancialYearStringList.Count == 0)
            {
                mFixedAssetPerformanceListState.SetLoaded(false);
                VExceptionMgr.ThrowException("FAFinancialYear", 10012);
            }

            mFrame.FinancialYearComboBox.VItems = mFinancialYearStringList;
            // Clearing the current year and the loaded flag makes the year change inside FillData
            // always reload the periods.
            mInitialized = false;
            {
                IDisposable i;
                i = mFinancialYear as IDisposable;
                if (i != null) i.Dispose();
                mFinancialYear = null;
            }
            // Must be stored before FillData, because RemainUnits() and mCorrectedRemainUnits
            // derive from mPU.RemainUnits.
            decimal dec = PerformanceUnits.GetRemainUnits(mBo.FixedAssetShort, mPU.DepreciationAreaShortObject);
            mPU.RemainUnits = dec;

            SetEnabled();

            FillData();
            // The year can be chosen only for a new record; otherwise focus goes to the text
            // field.
            mFrame.FinancialYearComboBox.Enabled = mPU.IsNew();
            if (mFrame.FinancialYearComboBox.Enabled)
                mFrame.FinancialYearComboBox.Focus();
            else
                mFrame.TextEdit.Focus();
            mDocumentController.UpdateActions();
        }

        public override bool IsCreateable()
        {
            bool result = mIsCreateable;

            return result;
        }

        /// <summary>
        /// Only a saved record that has not been depreciated can be deleted.
        /// </summary>
        public override bool IsDeleteable()
        {
            bool result = !mPU.IsNew() && !mPU.IsDepreciated;

            return result;
        }

        /// <summary>
        /// Only a saved record can be reloaded.
        /// </summary>
        public override bool IsReloadable()
        {
            bool result = !mPU.IsNew();

            return result;
        }

        public override void ReloadImpl()
        {
            // Reloads the record in the current UI language.
            mPU.Reload(LocaleManager.Instance().GetCurrentLanguage().ObjectID);
        }

        public override bool IsPrintable()
        {
            bool result = false;

            return result;
        }

        public override string GetId()
        {
            string result = STATE_ID;

            return result;
        }

        /// <summary>
        /// The grid is translated before the base locale update runs.
        /// </summary>
        public override void StartLocaleUpdate()
        {
            mFrame.PeriodsGrid.Translate();

            base.StartLocaleUpdate();
        }

        /// <summary>
        /// Refills the combo box with the translated allocation strings and restores the selected
        /// index; this works because the list order does not change.
        /// </summary>
        public override void TranslationStarted()
        {
            int idx = mFrame.AllocationComboBox.SelectedIndex;
            mFrame.AllocationComboBox.Items.Clear();
            mFrame.AllocationComboBox.Items.AddRange(mAllocationEnumStringList.Strings.ToArray());
            mFrame.AllocationComboBox.SelectedIndex = idx;
        }

        public void SetFixedAssetPerformanceListState(FixedAssetPerformanceListState state)
        {
            mFixedAssetPerformanceListState = state;
        }

        /// <summary>
        /// Switches the grid to the newly selected year: it returns early when the list is empty or
        /// the same year is already loaded, otherwise it reloads the periods and redistributes the
        /// yearly units.
        /// </summary>
        public void FinancialYearComboBoxChange()
        {
            VException Exception = null;

            if (mFinancialYearStringList.Count == 0)
                    return;

            int index = mFrame.FinancialYearComboBox.SelectedIndex;
            // The null check short-circuits, so GetObject is not called when no year is loaded
            // yet.
            if ((mFinancialYear != null) && mFinancialYear.IsEqual(mFinancialYearStringList.GetObject(ref index)))
                return;

            {
                IDisposable i;
                i = mFinancialYear as IDisposable;
                if (i != null) i.Dispose();
                mFinancialYear = null;
            }
            // On failure the previous year is already released and mFinancialYear stays null, so
            // InitPeriods does nothing until a year loads.
            try
            {
                int selected = mFrame.FinancialYearComboBox.SelectedIndex;
                mFinancialYear = new FAFinancialYearShort(mFinancialYearStringList.GetObject(ref selected));
            }
            catch (VException exc)
            {
                Exception = exc;
                GeneralExceptionHandler(Exception);
                return;
            }

            // Clearing the flag makes InitPeriods fetch periods for the new year instead of
            // redrawing the old list.
            mInitialized = false;
            InitPeriods();
            using (Guard dg = new Guard(mDocumentController))
            {
                UnitsFYNumberFieldExit();
            }
        }

        /// <summary>
        /// ByUnits enables the yearly-units field, ByPercent enables the percent field, and Manual
        /// enables neither, leaving the grid's unit column as the only input (see
        /// PeriodsGridVOnCanEditCell). A completely depreciated record keeps both fields disabled.
        /// </summary>
        public void AllocationComboBoxChange()
        {
            if (mFrame.AllocationComboBox.SelectedIndex == mAllocationEnumStringList.GetIndex(PerformanceUnitsAllocationEnum.ByUnits))
            {
                mFrame.PercentNumberField.Enabled = false;
                mFrame.UnitsFYNumberField.Enabled = !IsCompletelyDepreciated();
            }
            else if (mFrame.AllocationComboBox.SelectedIndex == mAllocationEnumStringList.GetIndex(PerformanceUnitsAllocationEnum.ByPercent))
            {
                mFrame.PercentNumberField.Enabled = !IsCompletelyDepreciated();
                mFrame.UnitsFYNumberField.Enabled = false;
            }
            else if (mFrame.AllocationComboBox.SelectedIndex == mAllocationEnumStringList.GetIndex(PerformanceUnitsAllocationEnum.Manual))
            {
                mFrame.PercentNumberField.Enabled = false;
                mFrame.UnitsFYNumberField.Enabled = false;
            }
            // A disabled percent field is blanked so no stale percent is shown for the other
            // modes.
            if (!mFrame.PercentNumberField.Enabled)
            {
                mFrame.PercentNumberField.Text = "";
            }

            // In the computed modes any in-place grid edit is ended, because the grid values are
            // derived.
            if (mFrame.AllocationComboBox.SelectedIndex == mAllocationEnumStringList.GetIndex(PerformanceUnitsAllocationEnum.ByUnits)
                || mFrame.AllocationComboBox.SelectedIndex == mAllocationEnumStringList.GetIndex(PerformanceUnitsAllocationEnum.ByPercent))
            {
                mFrame.PeriodsGrid.HideInplaceEdit();
                mFrame.PeriodsGrid.EditorMode = false;
            }
            mFrame.PeriodsGrid.Refresh();
            RemainUnits();
        }

        /// <summary>
        /// A percent above 100 is reset to 0, not to 100; no lower bound is checked here. The
        /// yearly units are then total × percent / 100, e.g. 1200 total at 25 gives 300, and that
        /// value is distributed over the periods.
        /// </summary>
        public void PercentNumberFieldExit()
        {
            int pvalmax = 100;
            int pvalmin = 0;

            decimal min = pvalmin;
            decimal max = pvalmax;
            if (mFrame.PercentNumberField.GetDecimal() > max)
            {
                mFrame.PercentNumberField.SetDecimal(min);
            }

            decimal maximum = pvalmax;
            decimal value = mFrame.PercentNumberField.GetDecimal();
            decimal quotient = mFrame.TotalUnitsNumberField.GetDecimal() * value / maximum;
            mFrame.UnitsFYNumberField.SetDecimal(quotient);
            UnitsFYNumberFieldExit();
        }

        /// <summary>
        /// Distributes the yearly units over the periods that are not yet depreciated. It does
        /// nothing when the back button is pressed, while the document controller is in an update,
        /// or in Manual mode.
        /// </summary>
        public void UnitsFYNumberFieldExit()
        {
            int pvalmax = 100;
            int pvalmin = 0;

            if (mController.IsBackToolButtonPressed()
                || mDocumentController.IsInUpdate()
                || mFrame.AllocationComboBox.SelectedIndex == mAllocationEnumStringList.GetIndex(PerformanceUnitsAllocationEnum.Manual))
                return;

            decimal totalFYUnits = mFrame.UnitsFYNumberField.GetDecimal();

            FixedAssetGroupArea TheFixedAssetGroupAreaObject = mBo.FixedAssetData.FixedAssetAreasList[GetSelectedAreaIndex()].FixedAssetGroupArea;
            VFixed max = new VFixed(mCorrectedRemainUnits);
            // Above the bound, and unless the area allows depreciation below zero, the units are
            // clamped to mCorrectedRemainUnits; in ByPercent mode the percent is recomputed as
            // units × 100 / total. The zero message is shown only when no clamp happened.
            if (totalFYUnits > max && !TheFixedAssetGroupAreaObject.DepBelowZero)
            {
                TVMessageDialog.ShowMessage(mMessages.Strings[0]);
                totalFYUnits = mCorrectedRemainUnits.ToDecimal();

                if (mFrame.AllocationComboBox.SelectedIndex == mAllocationEnumStringList.GetIndex(PerformanceUnitsAllocationEnum.ByPercent))
                {
                    decimal value = (decimal)pvalmax;
                    decimal numerator = totalFYUnits * value;
                    decimal denominator = mFrame.TotalUnitsNumberField.GetDecimal();
                    decimal quotient = numerator / denominator;
                    mFrame.PercentNumberField.SetDecimal(quotient);
                }
            }
            else
                if (totalFYUnits == (decimal)pvalmin)
                    TVMessageDialog.ShowMessage(mMessages.Strings[1]);
            
            mFrame.UnitsFYNumberField.SetDecimal(totalFYUnits);
      
            using (VFixed remaindec = new VFixed(0))
            {
                using (VFixed alldec = new VFixed())
                {
                    alldec.setRoundMode(RoundMode.RoundTypeRoundHalfUp);

                    // Units already held by depreciated periods are subtracted so that only the
                    // rest is split. For example, a target of 1000 with 400 already depreciated
                    // leaves 600 for the open rows.
                    int rowscalc = RowsNotDepreciated();

                    decimal CompletelyDepreciatedUnits = UnitsAlreadyDepreciated();
                    totalFYUnits = totalFYUnits - CompletelyDepreciatedUnits;
                    decimal p = (decimal)pvalmin;
                    // If the depreciated periods already exceed the target, nothing is left to
                    // split, and in ByPercent mode the percent is set to the share already
                    // depreciated.
                    if (totalFYUnits < p)
                    {
                        totalFYUnits = (decimal)pvalmin;
                        if (mFrame.AllocationComboBox.SelectedIndex == mAllocationEnumStringList.GetIndex(PerformanceUnitsAllocationEnum.ByPercent))
                        {
                            decimal denominatorAlloc = mFrame.TotalUnitsNumberField.GetDecimal();
                            decimal xalloc = (decimal)pvalmax;
                            decimal quotientAlloc = UnitsAlreadyDepreciated() * xalloc / denominatorAlloc;
                            mFrame.PercentNumberField.SetDecimal(quotientAlloc);
                        }
                    }

                    // Each open row gets an equal share, rounded half up. With no open rows the
                    // share stays at its initial value and the loop below does not run.
                    if (rowscalc > 0)
                    {
                        decimal val = (decimal)rowscalc;
                        decimal quotient = totalFYUnits / val;
                        alldec.op_Assign(quotient);
                    }

                    bool setted = false;
                    // Walks the last rowscalc period rows with a running sum. The row where the
                    // sum passes the target, or the last row if it is still short, gets the target
                    // minus the previous rows' sum, and every later row gets 0. For example, if a
                    // share were stored as 34 for a target of 100 over three rows, the sums run
                    // 34, 68, 102, and the third row becomes 100 - 68 = 32.
                    for (int i = mTabRows - rowscalc; i < mTabRows; i++)
                    {
                        VFixed fix1 = new VFixed(alldec.op_Subscript(0));
                        VFixed fixx = new VFixed(remaindec);
                        remaindec.op_Assign(fix1 + fixx);
                        if (setted)
                            alldec.op_Assign(0);

                        VFixed fixx1 = new VFixed(remaindec);
                        if (fixx1 > totalFYUnits
                            || (i == mTabRows - 1 && fixx1 < totalFYUnits))
                        {
                            VFixed fix3 = new VFixed(alldec.op_Subscript(0));
                            VFixed fixx3 = new VFixed(remaindec);
                            remaindec.op_Assign(fixx3 - fix3);
                            VFixed fixx4 = new VFixed(remaindec);
                            alldec.op_Assign(totalFYUnits - fixx4);
                            setted = true;
                        }
                        mFrame.PeriodsGrid.SetCellValue(1, i, alldec.op_Subscript(0));
                    }
                    // Writes the grid total back, so the yearly-units field ends up equal to the
                    // sum of all periods, including the depreciated ones.
                    SumOfTargetUnits();
                }
            }
        }

        /// <summary>
        /// Sums the unit column over the period rows. If the sum exceeds mCorrectedRemainUnits and
        /// the area does not allow depreciation below zero, it posts a grid detail for the total
        /// row and returns false.
        /// </summary>
        bool CheckPeriodAmount()
        {
            using (VFixed suma = new VFixed(0))
            {
                for (int row = 0; row < mTabRows; row++)
                {
                    suma.op_Assign(suma + new VFixed(mFrame.PeriodsGrid.GetCellValueAsFixed(1, row)));
                }

                FixedAssetGroupArea fGroupArea = mBo.FixedAssetData.FixedAssetAreasList[GetSelectedAreaIndex()].FixedAssetGroupArea;

                VFixed remainCorrected = new VFixed(mCorrectedRemainUnits);
                VFixed fixx1 = new VFixed(suma);
                if (fixx1 > remainCorrected)
                {
                    if (!fGroupArea.DepBelowZero)
                    {
                        mFrame.PeriodsGrid.PostGridDetailInvoked(1, mTabRows - 1, false);
                        return false;
                    }
                }
                return true;
            }
        }

        void SetEnabled()
        {
            mFrame.AllocationComboBox.Enabled = !IsCompletelyDepreciated();
        }

        bool IsCompletelyDepreciated()
        {
            bool result = mPU.IsCompletelyDepreciated;

            return result;
        }

        /// <summary>
        /// Linear search for the asset area whose cached depreciation area equals the record's
        /// area; it returns FixedAssetAreasList.Count when none matches.
        /// </summary>
        int GetSelectedAreaIndex()
        {
            int areaindex;

            List<FixedAssetArea> FixedAssetAreasList = null;
            FixedAssetAreasList = mBo.FixedAssetData.FixedAssetAreasList;
            for (areaindex = 0; areaindex < FixedAssetAreasList.Count; areaindex++)
            {
                if (mController.GetCachedArea(FixedAssetAreasList[areaindex].FixedAssetGroupArea.DepreciationAreaOid).DepreciationAreaShortObject.IsEqual(mPU.DepreciationAreaShortObject))
                    break;
            }
            return areaindex;
        }

        /// <summary>
        /// Rebuilds the grid from mPeriodUnitss. The periods are refetched only when mInitialized
        /// is false: a new record gets initialized periods for the asset, area, year and language,
        /// while an existing record uses its own list.
        /// </summary>
        void InitPeriods()
        {
            decimal dTot = 0;

            VException Exception = null;

            if (mFinancialYear == null)
                return;

            if (!mInitialized)
            {
                try
                {
                    NetHelpers.delVec<PeriodUnits>(ref mPeriodUnitss);
                    if (mPU.IsNew())
                    {
                        mPeriodUnitss = PeriodUnits.GetInitializedPeriods(mBo.ObjectID, mPU.DepreciationAreaShortObject.ObjectID, mFinancialYear.ObjectID, LocaleManager.Instance().GetCurrentLanguage().ObjectID);
                    }
                    else
                    {
                        mPeriodUnitss = mPU.PeriodUnitssObject;
                    }
                }
                catch (VException exc)
                {
                    Exception = exc;
                    GeneralExceptionHandler(Exception);
                    return;
                }
            }

            mFrame.PeriodsGrid.Empty();
            // Columns: 0 period name, 1 month units, 2 depreciated flag, 3 depreciation. The first
            // period reuses the grid row left after Empty, so rows are appended only from the
            // second period on.
            for (int i = 0; i < mPeriodUnitss.Count; i++)
            {
                if (i > 0)
                    mFrame.PeriodsGrid.AppendRow();

                mFrame.PeriodsGrid.SetCellValue(0, i, mPeriodUnitss[i].PeriodName);
                decimal monthUnitValue = mPeriodUnitss[i].MonthUnits;
                mFrame.PeriodsGrid.SetCellValue(1, i, monthUnitValue);
                mFrame.PeriodsGrid.SetCellValue(2, i, mPeriodUnitss[i].IsDepreciated);
                decimal depVal = mPeriodUnitss[i].Depreciation;
                mFrame.PeriodsGrid.SetCellValue(3, i, depVal);
                decimal depreciationValue = mPeriodUnitss[i].Depreciation;
                dTot = dTot + depreciationValue;
            }
            // The last grid row becomes the total row; it gets the label and the depreciation
            // total here, and its unit total comes from SumOfTargetUnits.
            mTabRows = mFrame.PeriodsGrid.GetRowCount() - 1;
            mFrame.PeriodsGrid.SetCellValue(0, mTabRows, mRowName.Strings[0]);
            mFrame.PeriodsGrid.SetCellValue(3, mTabRows, dTot);

            SumOfTargetUnits();

            // The grid is sized for at most 9 rows of header height. For example, 14 grid rows
            // give 15, capped to 9, so the height is 9 × header height + 4.
            int num = mFrame.PeriodsGrid.GetRowCount() + 1;

            if (num > 9)
                num = 9;

            mFrame.PeriodsGrid.Height = num * mFrame.PeriodsGrid.ColumnHeadersHeight + 4;
            mInitialized = true;
        }

        /// <summary>
        /// Sums the unit column of the period rows into the total row and the yearly-units field,
        /// then refreshes the remaining units, keeping all three in step after any grid change.
        /// </summary>
        void SumOfTargetUnits()
        {
            decimal sum = 0;
            for (int rowSum = 0; rowSum < mTabRows; rowSum++)
            {
                decimal val = mFrame.PeriodsGrid.GetCellValueAsFixed(1, rowSum).ToDecimal();
                sum += val;
            }

            mFrame.PeriodsGrid.SetCellValue(1, mTabRows, sum);
            mFrame.UnitsFYNumberField.SetDecimal(sum);
            RemainUnits();
        }

        /// <summary>
        /// The record's stored yearly units are added back before the edited amount is subtracted,
        /// e.g. 400 remaining + 100 stored - 150 entered = 350.
        /// </summary>
        void RemainUnits()
        {
            decimal val = mFrame.UnitsFYNumberField.GetDecimal();
            decimal val1 = mPU.AccumulatedUnits;
            decimal result = mPU.RemainUnits + val1 - val;
            mFrame.RemainUnitsNumberField.SetDecimal(result);
        }

        /// <summary>
        /// Counts open periods; with no period list the count is 0, and UnitsAlreadyDepreciated
        /// likewise returns 0.
        /// </summary>
        int RowsNotDepreciated()
        {
            int rows = 0;
            if (mPeriodUnitss != null)
            {
                for (int i = 0; i < mPeriodUnitss.Count; i++)
                {
                    if (!mPeriodUnitss[i].IsDepreciated)
                        rows++;
                }
            }
            int result = rows;

            return result;
        }

        decimal UnitsAlreadyDepreciated()
        {
            decimal dec = 0;
            if (mPeriodUnitss != null)
            {
                for (int i = 0; i < mPeriodUnitss.Count; i++)
                {
                    if (mPeriodUnitss[i].IsDepreciated)
                    {
                        decimal value = mPeriodUnitss[i].MonthUnits;
                        dec += value;
                    }
                }
            }
            decimal result = dec;

            return result;
        }

        /// <summary>
        /// A cell is editable only in the unit column, in Manual mode, outside the total row, and
        /// only for a period whose depreciated flag (column 2) is not set.
        /// </summary>
        public void PeriodsGridVOnCanEditCell(int row, int col, ref bool CanEdit)
        {
            CanEdit = false;
            if (col == 1)
                CanEdit = mFrame.AllocationComboBox.SelectedIndex == mAllocationEnumStringList.GetIndex(PerformanceUnitsAllocationEnum.Manual) && row != mTabRows && !mFrame.PeriodsGrid.GetCellValueAsBool(2, row);
        }

        /// <summary>
        /// Units are shown without decimals and depreciation with two; the total row keeps its
        /// default format in the flag column, so it shows no checkbox.
        /// </summary>
        public void PeriodsGridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            switch (col)
            {
                case 1:
                    Format = VFormatType.Numeric;
                    DecimalPlaces = 0;
                    break;

                case 2:
                    if (row != mTabRows)
                        Format = VFormatType.Checkbox;
                    break;

                case 3:
                    Format = VFormatType.Numeric;
                    DecimalPlaces = 2;
                    break;
            }
        }
        
        /// <summary>
        /// View indices are mapped to data indices first, so the bold style for the name column and
        /// the total row follows the data, not the display order.
        /// </summary>
        public void PeriodsGridGetCellColor(DataGridViewCellFormattingEventArgs e)
        {
           int col = mFrame.PeriodsGrid.CellToDataColumnIndex(e.ColumnIndex);
           int row = mFrame.PeriodsGrid.CellToDataRowIndex(e.RowIndex);
           if (col == 0 || row == mTabRows)
           {
               e.CellStyle.Font = new System.Drawing.Font(e.CellStyle.Font, System.Drawing.FontStyle.Bold);
           }
        }

        /// <summary>
        /// For a non-empty unit cell, it reads the cell's value from the grid rather than the
        /// passed string. A negative value is made positive and written back. If CheckPeriodAmount
        /// rejects the new total, the cell is marked invalid and the totals are not refreshed.
        /// </summary>
        public void PeriodsGridCellValidate(int col, int row, ref string value, ref bool valid)
        {
            if (col == 1 && !string.IsNullOrEmpty(value))
            {
                VFixed valor;
                using (valor = new VFixed(mFrame.PeriodsGrid.GetCellValueAsFixed(col, row)))
                {
                    VFixed fix = new VFixed(valor);
                    if (fix < 0)
                    {
                        VFixed fixx = new VFixed(valor);
                        valor.op_Assign(fixx * -1);
                    }

                    mFrame.PeriodsGrid.SetCellValue(1, row, valor);

                    mFrame.PeriodsGrid.SetCellValue(col, row, valor);

                    valid = CheckPeriodAmount();
                    if (!valid)
                        return;
                    SumOfTargetUnits();
                }
            }   
        }

        /// <summary>
        /// Selects the unit cell of the first period that is not depreciated; if every period is
        /// depreciated, the row ends at mPeriodUnitss.Count, and with no list it is row 0.
        /// </summary>
        public void PeriodsGridEnter()
        {
            int row = 0;
            if (mPeriodUnitss != null)
            {
                for (row = 0; row < mPeriodUnitss.Count; row++)
                {
                    if (!mPeriodUnitss[row].IsDepreciated)
                        break;
                }
            }
            mFrame.PeriodsGrid.SelectCellAt(1, row);
        }

        public void PeriodsGridMessages()
        {
            TVMessageDialog.ShowMessage(mMessages.Strings[0]);
        }

        /// <summary>
        /// The helper takes the current company only when its CheckCompany accepts it.
        /// </summary>
        void CheckCompany()
        {
            CompanyShort currCompany = null;

            currCompany = mDocumentController.GetCurrentCompany();
            if (mStateHelper.CheckCompany(currCompany))
                mStateHelper.SetCompanyShort(currCompany);
        }
    }
}
