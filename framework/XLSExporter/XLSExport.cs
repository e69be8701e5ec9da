using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace XLSExporter
{
    /// <summary>
    /// Writes what a grid shows into an Excel workbook (.xlsx, one sheet): an optional title
    /// line (the grid's AdditionalExcelInfo), the headers of the visible columns in their
    /// order, then a line per row; numbers are written as numbers, everything else as the
    /// text the cell shows.
    /// </summary>
    public static class XLSExport
    {
        public static void ExportGrid(DataGridView grid, string title, string path)
        {
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            List<List<object>> lines = new List<List<object>>();
            if (!string.IsNullOrEmpty(title))
                lines.Add(new List<object> { title });
            lines.Add(columns.Select(c => (object)c.HeaderText).ToList());
            for (int row = 0; row < grid.RowCount; row++)
            {
                if (grid.Rows[row].IsNewRow)
                    continue;
                lines.Add(columns.Select(c => CellContent(grid.Rows[row].Cells[c.Index])).ToList());
            }
            Write(path, lines);
        }

        private static object CellContent(DataGridViewCell cell)
        {
            object value = cell.Value;
            if (value is decimal || value is double || value is float || value is int || value is long || value is short)
                return value;
            return Convert.ToString(cell.FormattedValue);
        }

        /// <summary>
        /// Writes the lines (each a list of cells: a number or a text) into the workbook at
        /// path, replacing it.
        /// </summary>
        public static void Write(string path, List<List<object>> lines)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbook = document.AddWorkbookPart();
                workbook.Workbook = new Workbook();
                WorksheetPart sheet = workbook.AddNewPart<WorksheetPart>();
                SheetData data = new SheetData();
                sheet.Worksheet = new Worksheet(data);
                for (int line = 0; line < lines.Count; line++)
                {
                    Row row = new Row { RowIndex = (uint)(line + 1) };
                    for (int column = 0; column < lines[line].Count; column++)
                        row.Append(NewCell(ColumnName(column) + (line + 1), lines[line][column]));
                    data.Append(row);
                }
                workbook.Workbook.AppendChild(new Sheets()).Append(new Sheet { Id = workbook.GetIdOfPart(sheet), SheetId = 1, Name = "Sheet1" });
            }
        }

        private static Cell NewCell(string reference, object value)
        {
            if (value != null && !(value is string))
                return new Cell { CellReference = reference, CellValue = new CellValue(Convert.ToDecimal(value)), DataType = CellValues.Number };
            return new Cell { CellReference = reference, DataType = CellValues.InlineString, InlineString = new InlineString(new Text(Convert.ToString(value) ?? "") { Space = SpaceProcessingModeValues.Preserve }) };
        }

        private static string ColumnName(int index)
        {
            string name = "";
            for (index++; index > 0; index = (index - 1) / 26)
                name = (char)('A' + (index - 1) % 26) + name;
            return name;
        }
    }
}
