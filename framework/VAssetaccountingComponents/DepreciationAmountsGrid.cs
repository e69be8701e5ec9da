/*
 * Shows the money values of an asset in a VGrid whose columns are depreciation areas and whose
 * rows are fixed amounts. The Row enum gives each row's index, sRowNames its default header text
 * in the same order, and mRowNames the list the headers are actually read from, which callers
 * reach through GetAmountsRowNamesForTranslation. InitGrid creates the columns and rows that the
 * other members index into, so it runs first. Each amount then has four members: a setter storing
 * a decimal (or, for the currency, a text), a getter reading it back, a Clear that stores null,
 * and a test of whether a row index is that row.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace VAssetaccountingComponents
{
    /// <summary>
    /// The values of an asset: one column for each depreciation area, one row for each amount
    /// (acquisition, replacement and tax values, depreciation base, grants, total depreciation,
    /// write-downs/-ups, interest, net book value). Rows of what the company does not use are
    /// hidden.
    /// </summary>
    public class DepreciationAmountsGrid : VGrid
    {
        /// <summary>The rows of the grid.</summary>
        public enum Row
        {
            /// <summary>
            /// The numeric value of each member is used directly as a row index, so this order must
            /// match sRowNames entry for entry; inserting a member here without inserting its name
            /// at the same position shifts every header below it.
            /// </summary>
            Currency,
            AcquValue,
            HistAcquValue,
            TaxAcquValue,
            ReplValue,
            DeprBase,
            Grant,
            TotalDepr,
            TotalSpecDepr,
            TotalWriteDown,
            TotalWriteUp,
            TotalInterest,
            NetBookValue
        }

        /// <summary>
        /// Default header texts, one per Row member and in the same order; InitGrid creates exactly
        /// as many rows as this array has entries (13).
        /// </summary>
        private static readonly string[] sRowNames =
        {
            "Currency",
            "Acquisition value",
            "Historical acquisition value",
            "Tax acquisition value",
            "Replacement value",
            "Depreciation base",
            "Grants",
            "Total depreciation",
            "Total special depreciation",
            "Total write-down",
            "Total write-up",
            "Total imputed interest",
            "Net book value"
        };

        /// <summary>
        /// The constructor fills this from sRowNames. InitGrid reads the headers from here, not
        /// from sRowNames, so whatever this list holds when InitGrid runs is what the row headers
        /// show.
        /// </summary>
        private readonly TTntStringList mRowNames = new TTntStringList();

        public DepreciationAmountsGrid()
        {
            // Copies the defaults once per grid instance; the static array itself is never
            // changed.
            foreach (string name in sRowNames)
                mRowNames.Add(name);
            // Row headers carry the amount names, so they are turned on and widened to fit texts
            // such as "Historical acquisition value".
            RowHeadersVisible = true;
            RowHeadersWidth = 200;
        }

        /// <summary>Whether the grid keeps its column widths (nothing is stored here).</summary>
        public bool SaveSettings { get; set; }

        /// <summary>
        /// Returns the mRowNames field itself rather than a new list, so the headers are built from
        /// its contents at the time InitGrid runs.
        /// </summary>
        public TTntStringList GetAmountsRowNamesForTranslation()
        {
            return mRowNames;
        }

        /// <summary>
        /// Builds one column for each area and shows the rows the company uses (special
        /// depreciation, interest, the tax acquisition value).
        /// </summary>
        public void InitGrid(int numOfAreas, TTntStringList headers, int colBalanceSheet, bool withSpecDepr, bool withInterest, bool usesTaxAcquisitionValue)
        {
            // Clearing first lets InitGrid be called again without adding a second set of columns.
            Columns.Clear();
            for (int i = 0; i < numOfAreas; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                // A missing or short headers list leaves the remaining columns untitled: with
                // numOfAreas 3 and two headers, the third column's header is "".
                column.HeaderText = headers != null && i < headers.Count ? headers.Strings[i] : "";
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Width = 140;
                Columns.Add(column);
            }
            // Sets one row per sRowNames entry, so the row count follows the array, not the enum.
            RowsCount = sRowNames.Length;
            for (int row = 0; row < sRowNames.Length; row++)
                Rows[row].HeaderCell.Value = mRowNames.Strings[row];
            // Only these three rows depend on the flags; every other row is left as RowsCount
            // created it.
            Rows[(int)Row.TotalSpecDepr].Visible = withSpecDepr;
            Rows[(int)Row.TotalInterest].Visible = withInterest;
            Rows[(int)Row.TaxAcquValue].Visible = usesTaxAcquisitionValue;
        }

        /// <summary>Whether row is the row of the tax acquisition value.</summary>
        public bool IsTaxAcquValue(int row) { return IsTaxAcquValueRow(row); }

        /// <summary>The amounts show as numbers with two places.</summary>
        protected override VCellFormatter GetCellFormatter(int col, int row)
        {
            // The base formatter wins when it has one; only otherwise does a decimal cell get the
            // numeric format.
            VCellFormatter formatter = base.GetCellFormatter(col, row);
            // Only decimal values get this format, so the currency text and empty (null) cells
            // keep the default display.
            if (formatter == null && GetCellValue(col, row) is decimal)
                formatter = GetFormatter(VFormatType.Numeric, 2);
            return formatter;
        }

        /// <summary>
        /// The currency row holds text, not a decimal; the getter trims the stored string, so " EUR
        /// " reads back as "EUR".
        /// </summary>
        public void SetCurrency(int col, string value) { SetCellValue(col, (int)Row.Currency, value); }
        public string GetCurrency(int col) { return GetCellValueAsString(col, (int)Row.Currency).Trim(); }
        public void ClearCurrency(int col) { SetCellValue(col, (int)Row.Currency, null); }
        public bool IsCurrencyRow(int row) { return row == (int)Row.Currency; }

        /// <summary>
        /// Each amount is stored as a decimal and read back through
        /// GetCellValueAsFixed(...).ToDecimal(); Clear stores null in place of a value.
        /// </summary>
        public void SetAcquValue(int col, decimal value) { SetCellValue(col, (int)Row.AcquValue, value); }
        public decimal GetAcquValue(int col) { return GetCellValueAsFixed(col, (int)Row.AcquValue).ToDecimal(); }
        public void ClearAcquValue(int col) { SetCellValue(col, (int)Row.AcquValue, null); }
        public bool IsAcquValueRow(int row) { return row == (int)Row.AcquValue; }

        /// <summary>
        /// Same pattern as the acquisition value, on the HistAcquValue row.
        /// </summary>
        public void SetHistAcquValue(int col, decimal value) { SetCellValue(col, (int)Row.HistAcquValue, value); }
        public decimal GetHistAcquValue(int col) { return GetCellValueAsFixed(col, (int)Row.HistAcquValue).ToDecimal(); }
        public void ClearHistAcquValue(int col) { SetCellValue(col, (int)Row.HistAcquValue, null); }
        public bool IsHistAcquValueRow(int row) { return row == (int)Row.HistAcquValue; }

        /// <summary>
        /// The tax acquisition value row is hidden unless InitGrid gets usesTaxAcquisitionValue
        /// true; its members still read and write the cell while hidden.
        /// </summary>
        public void SetTaxAcquValue(int col, decimal value) { SetCellValue(col, (int)Row.TaxAcquValue, value); }
        public decimal GetTaxAcquValue(int col) { return GetCellValueAsFixed(col, (int)Row.TaxAcquValue).ToDecimal(); }
        public void ClearTaxAcquValue(int col) { SetCellValue(col, (int)Row.TaxAcquValue, null); }
        public bool IsTaxAcquValueRow(int row) { return row == (int)Row.TaxAcquValue; }

        /// <summary>
        /// Replacement value row; same set, get, clear and row-test pattern.
        /// </summary>
        public void SetReplValue(int col, decimal value) { SetCellValue(col, (int)Row.ReplValue, value); }
        public decimal GetReplValue(int col) { return GetCellValueAsFixed(col, (int)Row.ReplValue).ToDecimal(); }
        public void ClearReplValue(int col) { SetCellValue(col, (int)Row.ReplValue, null); }
        public bool IsReplValueRow(int row) { return row == (int)Row.ReplValue; }

        /// <summary>
        /// Depreciation base row; same pattern.
        /// </summary>
        public void SetDeprBase(int col, decimal value) { SetCellValue(col, (int)Row.DeprBase, value); }
        public decimal GetDeprBase(int col) { return GetCellValueAsFixed(col, (int)Row.DeprBase).ToDecimal(); }
        public void ClearDeprBase(int col) { SetCellValue(col, (int)Row.DeprBase, null); }
        public bool IsDeprBaseRow(int row) { return row == (int)Row.DeprBase; }

        /// <summary>
        /// Grants row; same pattern.
        /// </summary>
        public void SetGrant(int col, decimal value) { SetCellValue(col, (int)Row.Grant, value); }
        public decimal GetGrant(int col) { return GetCellValueAsFixed(col, (int)Row.Grant).ToDecimal(); }
        public void ClearGrant(int col) { SetCellValue(col, (int)Row.Grant, null); }
        public bool IsGrantRow(int row) { return row == (int)Row.Grant; }

        /// <summary>
        /// Total depreciation row; same pattern.
        /// </summary>
        public void SetTotalDepr(int col, decimal value) { SetCellValue(col, (int)Row.TotalDepr, value); }
        public decimal GetTotalDepr(int col) { return GetCellValueAsFixed(col, (int)Row.TotalDepr).ToDecimal(); }
        public void ClearTotalDepr(int col) { SetCellValue(col, (int)Row.TotalDepr, null); }
        public bool IsTotalDeprRow(int row) { return row == (int)Row.TotalDepr; }

        /// <summary>
        /// Hidden unless InitGrid gets withSpecDepr true; the cell is still reachable through these
        /// members.
        /// </summary>
        public void SetTotalSpecDepr(int col, decimal value) { SetCellValue(col, (int)Row.TotalSpecDepr, value); }
        public decimal GetTotalSpecDepr(int col) { return GetCellValueAsFixed(col, (int)Row.TotalSpecDepr).ToDecimal(); }
        public void ClearTotalSpecDepr(int col) { SetCellValue(col, (int)Row.TotalSpecDepr, null); }
        public bool IsTotalSpecDeprRow(int row) { return row == (int)Row.TotalSpecDepr; }

        /// <summary>
        /// Total write-down row; same pattern.
        /// </summary>
        public void SetTotalWriteDown(int col, decimal value) { SetCellValue(col, (int)Row.TotalWriteDown, value); }
        public decimal GetTotalWriteDown(int col) { return GetCellValueAsFixed(col, (int)Row.TotalWriteDown).ToDecimal(); }
        public void ClearTotalWriteDown(int col) { SetCellValue(col, (int)Row.TotalWriteDown, null); }
        public bool IsTotalWriteDownRow(int row) { return row == (int)Row.TotalWriteDown; }

        /// <summary>
        /// Total write-up row; same pattern.
        /// </summary>
        public void SetTotalWriteUp(int col, decimal value) { SetCellValue(col, (int)Row.TotalWriteUp, value); }
        public decimal GetTotalWriteUp(int col) { return GetCellValueAsFixed(col, (int)Row.TotalWriteUp).ToDecimal(); }
        public void ClearTotalWriteUp(int col) { SetCellValue(col, (int)Row.TotalWriteUp, null); }
        public bool IsTotalWriteUpRow(int row) { return row == (int)Row.TotalWriteUp; }

        /// <summary>
        /// Hidden unless InitGrid gets withInterest true; the cell stays readable and writable.
        /// </summary>
        public void SetTotalInterest(int col, decimal value) { SetCellValue(col, (int)Row.TotalInterest, value); }
        public decimal GetTotalInterest(int col) { return GetCellValueAsFixed(col, (int)Row.TotalInterest).ToDecimal(); }
        public void ClearTotalInterest(int col) { SetCellValue(col, (int)Row.TotalInterest, null); }
        public bool IsTotalInterestRow(int row) { return row == (int)Row.TotalInterest; }

        /// <summary>
        /// Net book value is the last row, index 12, matching the last entry of sRowNames.
        /// </summary>
        public void SetNetBookValue(int col, decimal value) { SetCellValue(col, (int)Row.NetBookValue, value); }
        public decimal GetNetBookValue(int col) { return GetCellValueAsFixed(col, (int)Row.NetBookValue).ToDecimal(); }
        public void ClearNetBookValue(int col) { SetCellValue(col, (int)Row.NetBookValue, null); }
        public bool IsNetBookValueRow(int row) { return row == (int)Row.NetBookValue; }
    }
}
