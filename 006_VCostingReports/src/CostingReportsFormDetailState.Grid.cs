using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace VCostingReports
{
    /// <summary>
    /// The scheme's header, hierarchies and positions shown in the frame, and how the position
    /// grid's cells are read and edited. Position grid columns: 0 number, 1 text, 2 kind, 3 level,
    /// 4 summed positions, 5 to 7 reference columns, 8 quantities, 9 overhead kind, 10 overhead
    /// rate, 11 overhead percentage, 12 cost rate, 13 cost rate kind, 14 manual cost rate, from 15
    /// one column per cost type hierarchy.
    /// </summary>
    public partial class CostingReportsFormDetailState
    {
        /// <summary>
        /// The image a cell shows when something is assigned (a green dot).
        /// </summary>
        private const int AssignedImage = 110;

        public override void FillData()
        {
            // The hidden edit holds the text of the current row in the user's language: the
            // position grid's text cell writes it, the language grid keeps it with the others.
            mFrame.LanguageGrid.CurrentLanguageEdit = mFrame.DummyEdit;
            using (new Guard(mDocumentController))
            {
                CostingReportFormShort header = mBo.CostingReportFormShort;
                mFrame.NameEdit.Text = header.ReportName;
                mFrame.ReportTypeComboBox.SelectedIndex = mCostingReportFormRepTypeStringList.GetIndex(header.Reportart);
                mFrame.AllCTCheckBox1.Checked = mBo.AllCostTypes;
                // Once a scheme takes all cost types, it keeps them.
                mFrame.AllCTCheckBox1.Enabled = !mBo.AllCostTypes;

                mFrame.HierarchyGrid.Empty();
                if (mBo.AllCostTypes)
                    FillHierarchyGridData(0);
                else
                {
                    FillHierarchyGridWithDefaults();
                    mFrame.HierarchyGrid.RowsCount = System.Math.Max(1, mHierarchies.Count);
                    for (int i = 0; i < mHierarchies.Count; i++)
                        FillHierarchyGridData(i);
                }
                SetGridCostTypeColumns();

                mFrame.PositionGrid.Empty();
                mFrame.PositionGrid.RowsCount = System.Math.Max(1, mBos.Count);
                for (int row = 0; row < mBos.Count; row++)
                    FillGridData(row);
                // The texts of row 0, selected below: GridRowChanging loads none while the
                // framework fills under its guard (after Save).
                mFrame.LanguageGrid.SetStrings(mBos.Count == 0 ? new LocalizedString() : mBos[0].Row.FormRowShort.Descriptions);
            }
            if (mBos.Count > 0)
            {
                mFrame.PositionGrid.SelectCellAt(1, 0);
                GridRowChanging(-1, 0);
            }
            ReportFormPageControlChange();
            EnableFields();
        }

        /// <summary>
        /// Shows the position of row in the grid (its number is its row, counted from 1).
        /// </summary>
        private void FillGridData(int row)
        {
            VGrid grid = mFrame.PositionGrid;
            CostingReportFormRow position = mBos[row];
            FormRow formRow = position.Row;
            FormRowShort rowShort = formRow.FormRowShort;
            bool rates = rowShort.Positionsart == CostingReportFormRowTypeEnum.PlansPosition || rowShort.Positionsart == CostingReportFormRowTypeEnum.CostRates;
            bool plan = rowShort.Positionsart == CostingReportFormRowTypeEnum.PlansPosition;

            grid.SetCellValue(0, row, row + 1);
            grid.SetCellValue(1, row, rowShort.LocalizedDescription);
            grid.SetCellValue(2, row, mCostingReportFormRowTypeStringList.GetString(rowShort.Positionsart));
            grid.SetCellValue(3, row, mCostingReportFormLevelStringList.GetString(formRow.AuswertLevel));
            SetSumImage(position.SummationRows.Count == 0, row);
            grid.SetCellValue(5, row, (int)formRow.ReferenceColumn);
            grid.SetCellValue(6, row, (int)formRow.ReferenceColumn2);
            grid.SetCellValue(7, row, (int)formRow.ReferenceColumn3);
            DisplayQuantityCodes(formRow.CostingQuantities, row);
            OverheadRate overheadRate = DataStore.Current.Get<OverheadRate>(formRow.OidOverheadrate);
            CostRate costRate = DataStore.Current.Get<CostRate>(formRow.OidCostrate);
            grid.SetCellValue(9, row, rates ? mCostingReportFormOverheadTypeStringListWithStandard.GetString(formRow.WhatforanOverheadType) : "");
            grid.SetCellValue(10, row, rates && overheadRate != null ? overheadRate.Code : "");
            grid.SetCellValue(11, row, formRow.FreeValue);
            grid.SetCellValue(12, row, plan && costRate != null ? costRate.Code : "");
            grid.SetCellValue(13, row, plan ? mCostingReportFormCostRateTypeStringListWithStandard.GetString(formRow.WhatforanCostRateType) : "");
            grid.SetCellValue(14, row, formRow.ManValue);
            for (int i = 0; i < mHierarchies.Count; i++)
                SetCostTypeImage(formRow.GetCostTypesForHierarchy(mHierarchies[i], mBo.AllCostTypes).Count == 0, row, i + 15);
        }

        /// <summary>
        /// Marks the hierarchy cell of the row when cost types are assigned (empty: no mark).
        /// </summary>
        private void SetCostTypeImage(bool empty, int row, int col)
        {
            SetImage(empty, row, col);
        }

        /// <summary>
        /// Marks the summed positions' cell of the row when it adds up positions.
        /// </summary>
        private void SetSumImage(bool empty, int row)
        {
            SetImage(empty, row, 4);
        }

        private void SetImage(bool empty, int row, int col)
        {
            mFrame.PositionGrid.AddMultiImage(col, row, 0, CellHAlign.Center, CellVAlign.Center);
            if (!empty)
                mFrame.PositionGrid.AddCellImage(col, row, AssignedImage);
        }

        /// <summary>
        /// The kind of the position in row, as the grid shows it (the stored one when the grid
        /// shows none).
        /// </summary>
        private CostingReportFormRowTypeEnum GetRowType(int row)
        {
            int index = mCostingReportFormRowTypeStringList.IndexOf(mFrame.PositionGrid.GetCellValueAsString(2, row));
            if (index >= 0)
                return mCostingReportFormRowTypeStringList.GetEnum(index);
            return row >= 0 && mBos != null && row < mBos.Count ? mBos[row].Row.FormRowShort.Positionsart : CostingReportFormRowTypeEnum.CostTypes;
        }

        private CostingReportFormRepTypeEnum GetReportType()
        {
            int index = mFrame.ReportTypeComboBox.SelectedIndex;
            return index < 0 ? CostingReportFormRepTypeEnum.COST_CENTRE : mCostingReportFormRepTypeStringList.GetEnum(index);
        }

        /// <summary>
        /// The overhead kind the row shows (none: the standard one).
        /// </summary>
        private CostingReportFormOverheadTypeEnum GetOverheadValue(int row)
        {
            int index = mCostingReportFormOverheadTypeStringListWithStandard.IndexOf(mFrame.PositionGrid.GetCellValueAsString(9, row));
            return index < 0 ? CostingReportFormOverheadTypeEnum.UseStandard : mCostingReportFormOverheadTypeStringListWithStandard.GetEnum(index);
        }

        /// <summary>
        /// The cost rate kind the row shows (none: the standard one).
        /// </summary>
        private CostingReportFormCostRateTypeEnum GetWhatForAnCostRateType(int row)
        {
            int index = mCostingReportFormCostRateTypeStringListWithStandard.IndexOf(mFrame.PositionGrid.GetCellValueAsString(13, row));
            return index < 0 ? CostingReportFormCostRateTypeEnum.UseStandard : mCostingReportFormCostRateTypeStringListWithStandard.GetEnum(index);
        }

        /// <summary>
        /// Text, kind, level and reference columns can be edited in every position (the text not
        /// in business line and cash flow positions), the overhead cells in plan and cost rate
        /// positions (the percentage only for a manual overhead), the cost rate cells in plan
        /// positions. Summed positions, quantities and cost types are chosen by double click.
        /// </summary>
        public bool GridIsCellEditable(int col, int row)
        {
            if (mBos == null || row < 0 || row >= mBos.Count)
                return false;
            CostingReportFormRowTypeEnum type = GetRowType(row);
            bool rates = type == CostingReportFormRowTypeEnum.PlansPosition || type == CostingReportFormRowTypeEnum.CostRates;
            switch (col)
            {
                case 1:
                    return type != CostingReportFormRowTypeEnum.BuisnessLine && type != CostingReportFormRowTypeEnum.CashFlow;
                case 2:
                case 3:
                case 5:
                case 6:
                case 7:
                    return true;
                case 9:
                case 10:
                    return rates;
                case 11:
                    return rates && GetOverheadValue(row) == CostingReportFormOverheadTypeEnum.Manual;
                case 12:
                case 13:
                case 14:
                    return type == CostingReportFormRowTypeEnum.PlansPosition;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Kind, level, overhead and cost rate cells choose from their lists.
        /// </summary>
        public TEditorType GridGetEditor(int col, int row)
        {
            TTntStringList items;
            switch (col)
            {
                case 2:
                    items = mCostingReportFormRowTypeStringList;
                    break;
                case 3:
                    items = mCostingReportFormLevelStringList;
                    break;
                case 9:
                    items = mCostingReportFormOverheadTypeStringListWithStandard;
                    break;
                case 10:
                    items = mOverheadRatesStringList;
                    break;
                case 12:
                    items = mCostRatesStringList;
                    break;
                case 13:
                    items = mCostingReportFormCostRateTypeStringListWithStandard;
                    break;
                default:
                    return GridIsCellEditable(col, row) ? TEditorType.String : TEditorType.None;
            }
            mFrame.PositionGrid.AssignComboItems(items);
            return TEditorType.Combo;
        }

        /// <summary>
        /// The user chose another report type.
        /// </summary>
        public void ReportTypeChange()
        {
            FieldChange();
        }
    }
}
