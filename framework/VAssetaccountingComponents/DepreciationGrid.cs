/*
 * Shows and edits the depreciation parameters of an asset or group in a VGrid with one column per
 * depreciation area and one row per parameter. The Row enum gives each row's index, sRowNames its
 * default header in the same order, and mRowNames the list headers are read from, exposed through
 * GetDeprRowNamesForTranslation. InitGrid creates the columns and rows and hides rows by folder
 * type and feature flags; it must run before the per-row members, which all index into those rows.
 * Each parameter has a setter, a getter, a Clear that stores null, a row test and an emptiness
 * test built on IsEmptyCell, while GetCellFormatter picks date, number or checkbox display from
 * the value type a cell holds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetaccountingComponents
{
    /// <summary>
    /// The depreciation parameters of an asset (or group): one column for each depreciation
    /// area, one row for each parameter (account group, status, start, useful life, methods,
    /// rates, accounts ...), named in the row headers. Column numbers are the numbers of the
    /// areas; rows the company does not use (performance, special depreciation, interest,
    /// accounts) are hidden.
    /// </summary>
    public class DepreciationGrid : VGrid
    {
        /// <summary>The rows of the grid.</summary>
        public enum Row
        {
            /// <summary>
            /// The numeric value of each member is the row index, so this order must match
            /// sRowNames one to one (31 entries each); inserting a member shifts every later row
            /// and header.
            /// </summary>
            AccGrp,
            Status,
            DeprStart,
            DateDeprStart,
            DateLastDepr,
            RetirementDate,
            AssetDesc,
            LifeYears,
            LifeMonths,
            ResLife,
            DeprMethod,
            DeprPercent,
            FixDeprAmount,
            FactorForShift,
            Performance,
            ResUnits,
            SpecDeprMethod,
            SpecDeprPercent,
            DateSpecDeprStart,
            DeprZero,
            ResValue,
            ReplInd,
            InterestMethod,
            InterestPercent,
            ProcessingDate,
            DeprInterruptFrom,
            DeprInterruptTo,
            AssetAccount,
            ValuationDeprAccount,
            AdditionOffsetAccount,
            DisposalOffsetAccount
        }

        /// <summary>
        /// Default header texts in Row order; InitGrid creates one row per entry and reads header
        /// texts by the same index.
        /// </summary>
        private static readonly string[] sRowNames =
        {
            "Account group",
            "Status",
            "Start of depreciation",
            "Depreciation start date",
            "Last depreciation",
            "Retirement date",
            "Useful-life table",
            "Useful life (years)",
            "Useful life (months)",
            "Residual life (years / months)",
            "Depreciation method",
            "Depreciation %",
            "Fixed depreciation amount",
            "Factor for shifts",
            "Performance (units)",
            "Residual units",
            "Special depreciation method",
            "Special depreciation %",
            "Special depreciation start",
            "Depreciation below zero",
            "Residual value",
            "Replacement index",
            "Imputed interest method",
            "Imputed interest %",
            "Processing date",
            "Interruption from",
            "Interruption until",
            "Asset account",
            "Valuation account depreciation",
            "Offset account addition",
            "Offset account disposal"
        };

        /// <summary>
        /// Filled from sRowNames in the constructor. InitGrid and the Get...RowHeader members read
        /// header texts from this list, so its contents at call time decide what they show.
        /// </summary>
        private readonly TTntStringList mRowNames = new TTntStringList();

        /// <summary>
        /// Copies the defaults into this instance's list and turns on wide row headers, since the
        /// headers name the parameters.
        /// </summary>
        public DepreciationGrid()
        {
            foreach (string name in sRowNames)
                mRowNames.Add(name);
            RowHeadersVisible = true;
            RowHeadersWidth = 200;
        }

        /// <summary>Whether the grid keeps its column widths (nothing is stored here).</summary>
        public bool SaveSettings { get; set; }

        /// <summary>
        /// Returns the mRowNames field itself, the list InitGrid and the Get...RowHeader members
        /// read from.
        /// </summary>
        public TTntStringList GetDeprRowNamesForTranslation()
        {
            return mRowNames;
        }

        /// <summary>
        /// Builds one column for each area (headers: the areas' names) and shows the rows the
        /// company uses: performance, special depreciation, interest, the account rows (with
        /// deprAccImput the accounts are entered here), the valuation and offset accounts.
        /// </summary>
        public void InitGrid(FolderEnum type, VCellFormatter detailFormatter, int numOfAreas, TTntStringList headers, int colBalanceSheet, bool withPerformance, bool withSpecDepr,
            bool withInterest, bool deprAccImput, bool withIndirValuation, bool withAdditionOffset, bool withDisposalOffset)
        {
            // Clearing first lets InitGrid be called again without adding a second set of columns.
            Columns.Clear();
            for (int i = 0; i < numOfAreas; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                // A null or short headers list leaves the remaining columns untitled: with five
                // areas and three headers, columns 3 and 4 get "".
                column.HeaderText = headers != null && i < headers.Count ? headers.Strings[i] : "";
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Width = 140;
                Columns.Add(column);
            }
            // Row count follows the sRowNames array, so every Row member gets a row.
            RowsCount = sRowNames.Length;
            for (int row = 0; row < sRowNames.Length; row++)
                Rows[row].HeaderCell.Value = mRowNames.Strings[row];
            // Anything other than a group folder counts as an asset. Rows holding per-asset dates,
            // residual life and processing date are hidden for groups.
            bool asset = type != FolderEnum.GROUP;
            Show(Row.DateDeprStart, asset);
            Show(Row.DateLastDepr, asset);
            Show(Row.RetirementDate, asset);
            Show(Row.ResLife, asset);
            Show(Row.ProcessingDate, asset);
            Show(Row.Performance, withPerformance);
            // The flags combine: a group with withPerformance true shows the Performance row but
            // hides ResUnits, because ResUnits also needs asset.
            Show(Row.ResUnits, withPerformance && asset);
            Show(Row.SpecDeprMethod, withSpecDepr);
            Show(Row.SpecDeprPercent, withSpecDepr);
            // Special-depreciation method and percent depend only on withSpecDepr, while the start
            // date also needs an asset.
            Show(Row.DateSpecDeprStart, withSpecDepr && asset);
            Show(Row.InterestMethod, withInterest);
            Show(Row.InterestPercent, withInterest);
            // All four account rows require deprAccImput. With it false they stay hidden whatever
            // withIndirValuation, withAdditionOffset or withDisposalOffset say; with it true, each
            // of the last three also needs its own flag.
            Show(Row.AssetAccount, deprAccImput);
            Show(Row.ValuationDeprAccount, deprAccImput && withIndirValuation);
            Show(Row.AdditionOffsetAccount, deprAccImput && withAdditionOffset);
            Show(Row.DisposalOffsetAccount, deprAccImput && withDisposalOffset);
        }

        /// <summary>
        /// Sets visibility only when IsRowIndexValid accepts the index, so a row outside the grid
        /// is skipped instead of indexed.
        /// </summary>
        private void Show(Row row, bool visible)
        {
            if (IsRowIndexValid((int)row))
                Rows[(int)row].Visible = visible;
        }

        /// <summary>
        /// Decides emptiness per value type. Null is empty; a DateTime is empty only when it equals
        /// VDate.EMPTYDATE; anything else is empty when its trimmed text is blank. So "  " is
        /// empty, but decimal 0 ("0") and bool false ("False") are not.
        /// </summary>
        private bool IsEmptyCell(int col, int row)
        {
            object value = GetCellValue(col, row);
            if (value == null)
                return true;
            // A DateTime is compared with the empty-date constant rather than converted to text,
            // since its text is never blank.
            if (value is DateTime)
                return (DateTime)value == VDate.EMPTYDATE;
            return value.ToString().Trim().Length == 0;
        }

        /// <summary>The values show as dates and numbers where the cell holds one.</summary>
        protected override VCellFormatter GetCellFormatter(int col, int row)
        {
            // A formatter from the base grid takes precedence. Only when it has none is the format
            // chosen from the runtime type of the cell value.
            VCellFormatter formatter = base.GetCellFormatter(col, row);
            if (formatter != null)
                return formatter;
            object value = GetCellValue(col, row);
            // A new date formatter is made on each call for DateTime or VDate values. Other types
            // fall through: an int, such as the life years, gets null and so the default display.
            if (value is DateTime || value is VDate)
                return new VDateCellFormatter();
            if (value is decimal)
                return GetFormatter(VFormatType.Numeric, 2);
            if (value is bool)
                return new VBoolCellFormatter();
            return null;
        }

        /// <summary>
        /// Returns -1 when no cell is current; otherwise the column, and so the area, of the
        /// current cell.
        /// </summary>
        public int GetSelectedColumnIndex()
        {
            return CurrentCell == null ? -1 : CurrentCell.ColumnIndex;
        }

        /// <summary>
        /// These read the header text from mRowNames by the row index.
        /// </summary>
        public string GetPerformanceRowHeader() { return mRowNames.Strings[(int)Row.Performance]; }

        public string GetResUnitsRowHeader() { return mRowNames.Strings[(int)Row.ResUnits]; }

        public string GetResValueRowHeader() { return mRowNames.Strings[(int)Row.ResValue]; }

        /// <summary>Whether row is the row of the fixed depreciation amount.</summary>
        public bool IsFixDeprAmount(int row) { return IsFixDeprAmountRow(row); }

        /// <summary>The useful life in years typed as a whole number.</summary>
        public void SetLifeYears(int col, ref int value) { SetLifeYears(col, value); }

        /// <summary>
        /// The decimal-to-int cast truncates toward zero, so 4.9 becomes 4 and -1.5 becomes -1. A
        /// value outside the int range throws OverflowException.
        /// </summary>
        public void SetLifeYears(int col, decimal value) { SetLifeYears(col, (int)value); }

        /// <summary>
        /// Both forward to the int overload for the LifeMonths row, with the same truncation for
        /// decimals as SetLifeYears.
        /// </summary>
        public void SetLifeMonths(int col, ref int value) { SetLifeMonths(col, value); }

        public void SetLifeMonths(int col, decimal value) { SetLifeMonths(col, (int)value); }

        /// <summary>
        /// Forwards to the bool overload; the ref parameter is not changed.
        /// </summary>
        public void SetDeprZero(int col, ref bool value) { SetDeprZero(col, value); }

        /// <summary>
        /// Text rows store the string as given and trim it on read. The Empty test treats null and
        /// blank text alike.
        /// </summary>
        public void SetAccGrp(int col, string value) { SetCellValue(col, (int)Row.AccGrp, value); }
        public string GetAccGrp(int col) { return GetCellValueAsString(col, (int)Row.AccGrp).Trim(); }
        public void ClearAccGrp(int col) { SetCellValue(col, (int)Row.AccGrp, null); }
        public bool IsAccGrpRow(int row) { return row == (int)Row.AccGrp; }
        public bool IsAccGrpEmpty(int col) { return IsEmptyCell(col, (int)Row.AccGrp); }

        /// <summary>
        /// Status row; same text pattern as the account group.
        /// </summary>
        public void SetStatus(int col, string value) { SetCellValue(col, (int)Row.Status, value); }
        public string GetStatus(int col) { return GetCellValueAsString(col, (int)Row.Status).Trim(); }
        public void ClearStatus(int col) { SetCellValue(col, (int)Row.Status, null); }
        public bool IsStatusRow(int row) { return row == (int)Row.Status; }
        public bool IsStatusEmpty(int col) { return IsEmptyCell(col, (int)Row.Status); }

        /// <summary>
        /// DeprStart holds text, separate from the DateDeprStart row below, which holds a date.
        /// </summary>
        public void SetDeprStart(int col, string value) { SetCellValue(col, (int)Row.DeprStart, value); }
        public string GetDeprStart(int col) { return GetCellValueAsString(col, (int)Row.DeprStart).Trim(); }
        public void ClearDeprStart(int col) { SetCellValue(col, (int)Row.DeprStart, null); }
        public bool IsDeprStartRow(int row) { return row == (int)Row.DeprStart; }
        public bool IsDeprStartEmpty(int col) { return IsEmptyCell(col, (int)Row.DeprStart); }

        /// <summary>
        /// Date rows store a DateTime and read back through GetCellValueAsVDate(...).GetDate(). The
        /// Empty test also counts VDate.EMPTYDATE as empty, not just null.
        /// </summary>
        public void SetDateDeprStart(int col, DateTime value) { SetCellValue(col, (int)Row.DateDeprStart, value); }
        public DateTime GetDateDeprStart(int col) { return GetCellValueAsVDate(col, (int)Row.DateDeprStart).GetDate(); }
        public void ClearDateDeprStart(int col) { SetCellValue(col, (int)Row.DateDeprStart, null); }
        public bool IsDateDeprStartRow(int row) { return row == (int)Row.DateDeprStart; }
        public bool IsDateDeprStartEmpty(int col) { return IsEmptyCell(col, (int)Row.DateDeprStart); }

        /// <summary>
        /// Last depreciation date; hidden for groups by InitGrid.
        /// </summary>
        public void SetDateLastDepr(int col, DateTime value) { SetCellValue(col, (int)Row.DateLastDepr, value); }
        public DateTime GetDateLastDepr(int col) { return GetCellValueAsVDate(col, (int)Row.DateLastDepr).GetDate(); }
        public void ClearDateLastDepr(int col) { SetCellValue(col, (int)Row.DateLastDepr, null); }
        public bool IsDateLastDeprRow(int row) { return row == (int)Row.DateLastDepr; }
        public bool IsDateLastDeprEmpty(int col) { return IsEmptyCell(col, (int)Row.DateLastDepr); }

        /// <summary>
        /// Retirement date; hidden for groups.
        /// </summary>
        public void SetRetirementDate(int col, DateTime value) { SetCellValue(col, (int)Row.RetirementDate, value); }
        public DateTime GetRetirementDate(int col) { return GetCellValueAsVDate(col, (int)Row.RetirementDate).GetDate(); }
        public void ClearRetirementDate(int col) { SetCellValue(col, (int)Row.RetirementDate, null); }
        public bool IsRetirementDateRow(int row) { return row == (int)Row.RetirementDate; }
        public bool IsRetirementDateEmpty(int col) { return IsEmptyCell(col, (int)Row.RetirementDate); }

        /// <summary>
        /// The AssetDesc row holds text under the header "Useful-life table"; same text pattern.
        /// </summary>
        public void SetAssetDesc(int col, string value) { SetCellValue(col, (int)Row.AssetDesc, value); }
        public string GetAssetDesc(int col) { return GetCellValueAsString(col, (int)Row.AssetDesc).Trim(); }
        public void ClearAssetDesc(int col) { SetCellValue(col, (int)Row.AssetDesc, null); }
        public bool IsAssetDescRow(int row) { return row == (int)Row.AssetDesc; }
        public bool IsAssetDescEmpty(int col) { return IsEmptyCell(col, (int)Row.AssetDesc); }

        /// <summary>
        /// Stores an int and reads it with GetCellValueAsInt. Its cells get no formatter from
        /// GetCellFormatter, since an int is not among the types it checks.
        /// </summary>
        public void SetLifeYears(int col, int value) { SetCellValue(col, (int)Row.LifeYears, value); }
        public int GetLifeYears(int col) { return GetCellValueAsInt(col, (int)Row.LifeYears); }
        public void ClearLifeYears(int col) { SetCellValue(col, (int)Row.LifeYears, null); }
        public bool IsLifeYearsRow(int row) { return row == (int)Row.LifeYears; }
        public bool IsLifeYearsEmpty(int col) { return IsEmptyCell(col, (int)Row.LifeYears); }

        /// <summary>
        /// Months of useful life; stored as an int like the years.
        /// </summary>
        public void SetLifeMonths(int col, int value) { SetCellValue(col, (int)Row.LifeMonths, value); }
        public int GetLifeMonths(int col) { return GetCellValueAsInt(col, (int)Row.LifeMonths); }
        public void ClearLifeMonths(int col) { SetCellValue(col, (int)Row.LifeMonths, null); }
        public bool IsLifeMonthsRow(int row) { return row == (int)Row.LifeMonths; }
        public bool IsLifeMonthsEmpty(int col) { return IsEmptyCell(col, (int)Row.LifeMonths); }

        /// <summary>
        /// Residual life is kept as one text cell, hidden for groups.
        /// </summary>
        public void SetResLife(int col, string value) { SetCellValue(col, (int)Row.ResLife, value); }
        public string GetResLife(int col) { return GetCellValueAsString(col, (int)Row.ResLife).Trim(); }
        public void ClearResLife(int col) { SetCellValue(col, (int)Row.ResLife, null); }
        public bool IsResLifeRow(int row) { return row == (int)Row.ResLife; }
        public bool IsResLifeEmpty(int col) { return IsEmptyCell(col, (int)Row.ResLife); }

        /// <summary>
        /// Depreciation method is stored as text.
        /// </summary>
        public void SetDeprMethod(int col, string value) { SetCellValue(col, (int)Row.DeprMethod, value); }
        public string GetDeprMethod(int col) { return GetCellValueAsString(col, (int)Row.DeprMethod).Trim(); }
        public void ClearDeprMethod(int col) { SetCellValue(col, (int)Row.DeprMethod, null); }
        public bool IsDeprMethodRow(int row) { return row == (int)Row.DeprMethod; }
        public bool IsDeprMethodEmpty(int col) { return IsEmptyCell(col, (int)Row.DeprMethod); }

        /// <summary>
        /// Decimal rows store a decimal, shown with two places by GetCellFormatter, and read back
        /// through GetCellValueAsFixed(...).ToDecimal(). A stored 0 is not empty for the Empty
        /// test.
        /// </summary>
        public void SetDeprPercent(int col, decimal value) { SetCellValue(col, (int)Row.DeprPercent, value); }
        public decimal GetDeprPercent(int col) { return GetCellValueAsFixed(col, (int)Row.DeprPercent).ToDecimal(); }
        public void ClearDeprPercent(int col) { SetCellValue(col, (int)Row.DeprPercent, null); }
        public bool IsDeprPercentRow(int row) { return row == (int)Row.DeprPercent; }
        public bool IsDeprPercentEmpty(int col) { return IsEmptyCell(col, (int)Row.DeprPercent); }

        /// <summary>
        /// Fixed depreciation amount; IsFixDeprAmount above also tests this row.
        /// </summary>
        public void SetFixDeprAmount(int col, decimal value) { SetCellValue(col, (int)Row.FixDeprAmount, value); }
        public decimal GetFixDeprAmount(int col) { return GetCellValueAsFixed(col, (int)Row.FixDeprAmount).ToDecimal(); }
        public void ClearFixDeprAmount(int col) { SetCellValue(col, (int)Row.FixDeprAmount, null); }
        public bool IsFixDeprAmountRow(int row) { return row == (int)Row.FixDeprAmount; }
        public bool IsFixDeprAmountEmpty(int col) { return IsEmptyCell(col, (int)Row.FixDeprAmount); }

        /// <summary>
        /// Factor for shifts is a decimal row; same pattern.
        /// </summary>
        public void SetFactorForShift(int col, decimal value) { SetCellValue(col, (int)Row.FactorForShift, value); }
        public decimal GetFactorForShift(int col) { return GetCellValueAsFixed(col, (int)Row.FactorForShift).ToDecimal(); }
        public void ClearFactorForShift(int col) { SetCellValue(col, (int)Row.FactorForShift, null); }
        public bool IsFactorForShiftRow(int row) { return row == (int)Row.FactorForShift; }
        public bool IsFactorForShiftEmpty(int col) { return IsEmptyCell(col, (int)Row.FactorForShift); }

        /// <summary>
        /// Visible only when InitGrid gets withPerformance; the members work on the cell either
        /// way.
        /// </summary>
        public void SetPerformance(int col, decimal value) { SetCellValue(col, (int)Row.Performance, value); }
        public decimal GetPerformance(int col) { return GetCellValueAsFixed(col, (int)Row.Performance).ToDecimal(); }
        public void ClearPerformance(int col) { SetCellValue(col, (int)Row.Performance, null); }
        public bool IsPerformanceRow(int row) { return row == (int)Row.Performance; }
        public bool IsPerformanceEmpty(int col) { return IsEmptyCell(col, (int)Row.Performance); }

        /// <summary>
        /// Visible only with withPerformance on an asset folder.
        /// </summary>
        public void SetResUnits(int col, decimal value) { SetCellValue(col, (int)Row.ResUnits, value); }
        public decimal GetResUnits(int col) { return GetCellValueAsFixed(col, (int)Row.ResUnits).ToDecimal(); }
        public void ClearResUnits(int col) { SetCellValue(col, (int)Row.ResUnits, null); }
        public bool IsResUnitsRow(int row) { return row == (int)Row.ResUnits; }
        public bool IsResUnitsEmpty(int col) { return IsEmptyCell(col, (int)Row.ResUnits); }

        /// <summary>
        /// Special-depreciation method, as text; shown only with withSpecDepr.
        /// </summary>
        public void SetSpecDeprMethod(int col, string value) { SetCellValue(col, (int)Row.SpecDeprMethod, value); }
        public string GetSpecDeprMethod(int col) { return GetCellValueAsString(col, (int)Row.SpecDeprMethod).Trim(); }
        public void ClearSpecDeprMethod(int col) { SetCellValue(col, (int)Row.SpecDeprMethod, null); }
        public bool IsSpecDeprMethodRow(int row) { return row == (int)Row.SpecDeprMethod; }
        public bool IsSpecDeprMethodEmpty(int col) { return IsEmptyCell(col, (int)Row.SpecDeprMethod); }

        /// <summary>
        /// Special-depreciation percent; shown only with withSpecDepr.
        /// </summary>
        public void SetSpecDeprPercent(int col, decimal value) { SetCellValue(col, (int)Row.SpecDeprPercent, value); }
        public decimal GetSpecDeprPercent(int col) { return GetCellValueAsFixed(col, (int)Row.SpecDeprPercent).ToDecimal(); }
        public void ClearSpecDeprPercent(int col) { SetCellValue(col, (int)Row.SpecDeprPercent, null); }
        public bool IsSpecDeprPercentRow(int row) { return row == (int)Row.SpecDeprPercent; }
        public bool IsSpecDeprPercentEmpty(int col) { return IsEmptyCell(col, (int)Row.SpecDeprPercent); }

        /// <summary>
        /// Special-depreciation start date; needs withSpecDepr and an asset folder to show.
        /// </summary>
        public void SetDateSpecDeprStart(int col, DateTime value) { SetCellValue(col, (int)Row.DateSpecDeprStart, value); }
        public DateTime GetDateSpecDeprStart(int col) { return GetCellValueAsVDate(col, (int)Row.DateSpecDeprStart).GetDate(); }
        public void ClearDateSpecDeprStart(int col) { SetCellValue(col, (int)Row.DateSpecDeprStart, null); }
        public bool IsDateSpecDeprStartRow(int row) { return row == (int)Row.DateSpecDeprStart; }
        public bool IsDateSpecDeprStartEmpty(int col) { return IsEmptyCell(col, (int)Row.DateSpecDeprStart); }

        /// <summary>
        /// A bool cell shown through VBoolCellFormatter. Because IsEmptyCell tests text, a stored
        /// false is not empty; only null, from Clear or never set, is.
        /// </summary>
        public void SetDeprZero(int col, bool value) { SetCellValue(col, (int)Row.DeprZero, value); }
        public bool GetDeprZero(int col) { return GetCellValueAsBool(col, (int)Row.DeprZero); }
        public void ClearDeprZero(int col) { SetCellValue(col, (int)Row.DeprZero, null); }
        public bool IsDeprZeroRow(int row) { return row == (int)Row.DeprZero; }
        public bool IsDeprZeroEmpty(int col) { return IsEmptyCell(col, (int)Row.DeprZero); }

        /// <summary>
        /// Residual value is a decimal row; GetResValueRowHeader gives its header text.
        /// </summary>
        public void SetResValue(int col, decimal value) { SetCellValue(col, (int)Row.ResValue, value); }
        public decimal GetResValue(int col) { return GetCellValueAsFixed(col, (int)Row.ResValue).ToDecimal(); }
        public void ClearResValue(int col) { SetCellValue(col, (int)Row.ResValue, null); }
        public bool IsResValueRow(int row) { return row == (int)Row.ResValue; }
        public bool IsResValueEmpty(int col) { return IsEmptyCell(col, (int)Row.ResValue); }

        /// <summary>
        /// Replacement index is stored as text.
        /// </summary>
        public void SetReplInd(int col, string value) { SetCellValue(col, (int)Row.ReplInd, value); }
        public string GetReplInd(int col) { return GetCellValueAsString(col, (int)Row.ReplInd).Trim(); }
        public void ClearReplInd(int col) { SetCellValue(col, (int)Row.ReplInd, null); }
        public bool IsReplIndRow(int row) { return row == (int)Row.ReplInd; }
        public bool IsReplIndEmpty(int col) { return IsEmptyCell(col, (int)Row.ReplInd); }

        /// <summary>
        /// Interest method, as text, shown only with withInterest.
        /// </summary>
        public void SetInterestMethod(int col, string value) { SetCellValue(col, (int)Row.InterestMethod, value); }
        public string GetInterestMethod(int col) { return GetCellValueAsString(col, (int)Row.InterestMethod).Trim(); }
        public void ClearInterestMethod(int col) { SetCellValue(col, (int)Row.InterestMethod, null); }
        public bool IsInterestMethodRow(int row) { return row == (int)Row.InterestMethod; }
        public bool IsInterestMethodEmpty(int col) { return IsEmptyCell(col, (int)Row.InterestMethod); }

        /// <summary>
        /// Interest percent, a decimal shown only with withInterest.
        /// </summary>
        public void SetInterestPercent(int col, decimal value) { SetCellValue(col, (int)Row.InterestPercent, value); }
        public decimal GetInterestPercent(int col) { return GetCellValueAsFixed(col, (int)Row.InterestPercent).ToDecimal(); }
        public void ClearInterestPercent(int col) { SetCellValue(col, (int)Row.InterestPercent, null); }
        public bool IsInterestPercentRow(int row) { return row == (int)Row.InterestPercent; }
        public bool IsInterestPercentEmpty(int col) { return IsEmptyCell(col, (int)Row.InterestPercent); }

        /// <summary>
        /// Processing date; hidden for groups.
        /// </summary>
        public void SetProcessingDate(int col, DateTime value) { SetCellValue(col, (int)Row.ProcessingDate, value); }
        public DateTime GetProcessingDate(int col) { return GetCellValueAsVDate(col, (int)Row.ProcessingDate).GetDate(); }
        public void ClearProcessingDate(int col) { SetCellValue(col, (int)Row.ProcessingDate, null); }
        public bool IsProcessingDateRow(int row) { return row == (int)Row.ProcessingDate; }
        public bool IsProcessingDateEmpty(int col) { return IsEmptyCell(col, (int)Row.ProcessingDate); }

        /// <summary>
        /// Start of a depreciation interruption; a date row that InitGrid never hides.
        /// </summary>
        public void SetDeprInterruptFrom(int col, DateTime value) { SetCellValue(col, (int)Row.DeprInterruptFrom, value); }
        public DateTime GetDeprInterruptFrom(int col) { return GetCellValueAsVDate(col, (int)Row.DeprInterruptFrom).GetDate(); }
        public void ClearDeprInterruptFrom(int col) { SetCellValue(col, (int)Row.DeprInterruptFrom, null); }
        public bool IsDeprInterruptFromRow(int row) { return row == (int)Row.DeprInterruptFrom; }
        public bool IsDeprInterruptFromEmpty(int col) { return IsEmptyCell(col, (int)Row.DeprInterruptFrom); }

        /// <summary>
        /// End of the interruption; the grid does not check it against the start date.
        /// </summary>
        public void SetDeprInterruptTo(int col, DateTime value) { SetCellValue(col, (int)Row.DeprInterruptTo, value); }
        public DateTime GetDeprInterruptTo(int col) { return GetCellValueAsVDate(col, (int)Row.DeprInterruptTo).GetDate(); }
        public void ClearDeprInterruptTo(int col) { SetCellValue(col, (int)Row.DeprInterruptTo, null); }
        public bool IsDeprInterruptToRow(int row) { return row == (int)Row.DeprInterruptTo; }
        public bool IsDeprInterruptToEmpty(int col) { return IsEmptyCell(col, (int)Row.DeprInterruptTo); }

        /// <summary>
        /// Asset account; visible only with deprAccImput.
        /// </summary>
        public void SetAssetAccount(int col, string value) { SetCellValue(col, (int)Row.AssetAccount, value); }
        public string GetAssetAccount(int col) { return GetCellValueAsString(col, (int)Row.AssetAccount).Trim(); }
        public void ClearAssetAccount(int col) { SetCellValue(col, (int)Row.AssetAccount, null); }
        public bool IsAssetAccountRow(int row) { return row == (int)Row.AssetAccount; }
        public bool IsAssetAccountEmpty(int col) { return IsEmptyCell(col, (int)Row.AssetAccount); }

        /// <summary>
        /// Needs deprAccImput and withIndirValuation to show.
        /// </summary>
        public void SetValuationDeprAccount(int col, string value) { SetCellValue(col, (int)Row.ValuationDeprAccount, value); }
        public string GetValuationDeprAccount(int col) { return GetCellValueAsString(col, (int)Row.ValuationDeprAccount).Trim(); }
        public void ClearValuationDeprAccount(int col) { SetCellValue(col, (int)Row.ValuationDeprAccount, null); }
        public bool IsValuationDeprAccountRow(int row) { return row == (int)Row.ValuationDeprAccount; }
        public bool IsValuationDeprAccountEmpty(int col) { return IsEmptyCell(col, (int)Row.ValuationDeprAccount); }

        /// <summary>
        /// Needs deprAccImput and withAdditionOffset to show.
        /// </summary>
        public void SetAdditionOffsetAccount(int col, string value) { SetCellValue(col, (int)Row.AdditionOffsetAccount, value); }
        public string GetAdditionOffsetAccount(int col) { return GetCellValueAsString(col, (int)Row.AdditionOffsetAccount).Trim(); }
        public void ClearAdditionOffsetAccount(int col) { SetCellValue(col, (int)Row.AdditionOffsetAccount, null); }
        public bool IsAdditionOffsetAccountRow(int row) { return row == (int)Row.AdditionOffsetAccount; }
        public bool IsAdditionOffsetAccountEmpty(int col) { return IsEmptyCell(col, (int)Row.AdditionOffsetAccount); }

        /// <summary>
        /// The last row, index 30; needs deprAccImput and withDisposalOffset to show.
        /// </summary>
        public void SetDisposalOffsetAccount(int col, string value) { SetCellValue(col, (int)Row.DisposalOffsetAccount, value); }
        public string GetDisposalOffsetAccount(int col) { return GetCellValueAsString(col, (int)Row.DisposalOffsetAccount).Trim(); }
        public void ClearDisposalOffsetAccount(int col) { SetCellValue(col, (int)Row.DisposalOffsetAccount, null); }
        public bool IsDisposalOffsetAccountRow(int row) { return row == (int)Row.DisposalOffsetAccount; }
        public bool IsDisposalOffsetAccountEmpty(int col) { return IsEmptyCell(col, (int)Row.DisposalOffsetAccount); }
    }
}
