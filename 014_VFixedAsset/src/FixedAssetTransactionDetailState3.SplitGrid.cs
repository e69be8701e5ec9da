using System;
using System.Globalization;
using AssetAccountingWrapper;
using VarCom10;

namespace VFixedAsset
{
/// <summary>
/// The split of an accounting line into heads (a group with the count of its assets) and their
/// children (one asset each): which cells may be edited, the rows of the children and their codes.
/// </summary>
public partial class FixedAssetTransactionDetailState3
{
/// <summary>
/// Head rows: group, account (where the groups have their own accounts), supplier, reference,
/// amount, quantity and the count of children; the first head's children take its reference.
/// Child rows: the code of the asset, its amount, its quantity where it has a unit and, outside
/// new additions, when its credit note is processed.
/// </summary>
public void SplitGridVOnCanEditCell(int row, int col, ref bool canEdit)
{
     canEdit = false;
     if (mSplits == null || row < 0 || row >= mSplits.Count)
     {
          return;
     }
     if (IsHeadRow(row))
     {
          switch (col)
          {
               case 1:
                    canEdit = IsNewAdditionSplit();
                    break;
               case 2:
                    canEdit = mAdditionalGroupsActive;
                    break;
               case 4:
               case 5:
               case 6:
               case 7:
                    canEdit = row == 0;
                    break;
               case 8:
               case 14:
                    canEdit = true;
                    break;
               case 11:
                    canEdit = !string.IsNullOrEmpty(mFrame.SplitGrid.GetCellValueAsString(10, row));
                    break;
          }
     } else
     {
          switch (col)
          {
               case 3:
               case 9:
                    canEdit = true;
                    break;
               case 12:
                    canEdit = IsQuantityRow(row);
                    break;
               case 13:
                    canEdit = !IsNewAdditionSplit();
                    break;
          }
     }
}

/// <summary>
/// When a child's credit note is processed is chosen from the list; col and row are those of the
/// grid's cells.
/// </summary>
public TEditorType SplitGridGetEditor(int col, int row)
{
     if (mFrame.SplitGrid.CellToDataColumnIndex(col) != 13)
     {
          return TEditorType.String;
     }
     mFrame.SplitGrid.AssignComboItems(mProcessingTimeEnumStringList);
     return TEditorType.ComboList;
}

/// <summary>
/// Gives the head row as many children as its column 14 asks for: the children it has are
/// replaced, each new child takes the head's data and the head's amount and quantity are spread
/// over them.
/// </summary>
private void CreateChilds(int row)
{
     VGrid grid = mFrame.SplitGrid;
     int count = Math.Max(grid.GetCellValueAsInt(14, row), 1);

     for (int i = row + GetRowCount(row); i > row; i--)
     {
          mSplits.RemoveAt(i);
          grid.RemoveRow(i);
     }
     for (int i = 1; i <= count; i++)
     {
          FATransactionSplit split = new FATransactionSplit();
          split.Type = SplitRowTypeEnum.child;
          mSplits.Insert(row + i, split);
          if (row + i < grid.GetRowCount())
          {
               grid.InsertRow(row + i);
          } else
          {
               grid.AppendRow(false);
          }
          ShowChild(row + i, row);
     }
     SetPartialAmount(row);
     if (!string.IsNullOrEmpty(grid.GetCellValueAsString(10, row)))
     {
          SetPartialQuantity(row);
     }
     grid.Refresh();
     mDocumentController.UpdateActions();
}

/// <summary>
/// The code typed into the first child of a head numbers the head's other children: its
/// trailing number counts on (A-009, A-010, ...); a code without a number gets one appended.
/// </summary>
private void GenerateCodes(int row)
{
     VGrid grid = mFrame.SplitGrid;
     string code = grid.GetCellValueAsString(3, row).Trim();
     if (string.IsNullOrEmpty(code))
     {
          return;
     }
     int digits = 0;
     while (digits < code.Length && char.IsDigit(code[code.Length - 1 - digits]))
     {
          digits++;
     }
     string prefix = code.Substring(0, code.Length - digits);
     long number = digits == 0 ? 1 : long.Parse(code.Substring(code.Length - digits), CultureInfo.InvariantCulture);
     for (int i = row + 1; i < mSplits.Count && !IsHeadRow(i); i++)
     {
          number++;
          grid.SetCellValue(3, i, prefix + number.ToString(CultureInfo.InvariantCulture).PadLeft(digits, '0'));
     }
}
}
}
