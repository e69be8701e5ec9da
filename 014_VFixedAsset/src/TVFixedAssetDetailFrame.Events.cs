/*
 * Relays user-interface events from the fixed asset detail frame to the state object in mState,
 * which makes every decision; each handler here does nothing while mState is null. Grid handlers
 * first turn the grid's cell coordinates into data coordinates with CellToDataColumnIndex and
 * CellToDataRowIndex, and hand ref parameters through, so the state can set cell formatters,
 * editor types, edit permission, display formats and validated values. Edit panels share one
 * search method per field, called with false when focus leaves the panel and true when its button
 * is clicked. Plain field changes only enable saving, and Dispose releases hidden tab sheets
 * before the base disposal.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using VarCom10;
using VBusinessGraphics;
using VWE.Framework;
using BaseWrapper;
using BasicCostingWrapper;
using AssetAccountingWrapper;
using VAssetaccountingComponents;

namespace VFixedAsset
{
    /// <summary>
    /// ViziVision detail frame object for Fixed Asset
    /// </summary>
    public partial class TVFixedAssetDetailFrame : ImageListUserControl
    {
        #region Other presenter event handlers

        /// <summary>
        /// Runs as the depreciation menu opens and hands over to a state method dedicated to that
        /// menu. The CancelEventArgs is neither read nor passed on, so the menu opens whatever the
        /// state does.
        /// </summary>
        private void DepreciationPopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e)
        {
            if(mState != null)
            {
                mState.DepreciationPopupMenuPopup();
            }
        }

        /// <summary>
        /// The cost centre menu and the supplier menu below share one behaviour: each opening asks
        /// the state to update its actions, so item availability is recomputed every time rather
        /// than cached from an earlier opening. Neither handler sets e.Cancel, so the menu always
        /// opens.
        /// </summary>
        private void CostCentresPopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e)
        {
            if(mState != null)
            {
                mState.UpdateActions();
            }
        }

        private void SuppliersPopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e)
        {
            if(mState != null)
            {
                mState.UpdateActions();
            }
        }

        #endregion

        #region Other action event handlers

        /// <summary>
        /// Every action handler in this region forwards to a state method of matching name with no
        /// arguments. Sender and e are dropped, so whatever row or record the action works on has
        /// to come from the state's own data or from the controls, not from the event.
        /// </summary>
        private void RemoveAnalysisCodeSplitActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.RemoveAnalysisCodeSplitAction();
            }
        }

        private void AddAnalysisCodeSplitActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.AddAnalysisCodeSplitAction();
            }
        }

        private void RemoveInsuranceActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.RemoveInsuranceAction();
            }
        }

        private void AddInsuranceActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.AddInsuranceAction();
            }
        }

        private void SplitDepreciationAccActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.SplitDepreciationAccAction();
            }
        }

        /// <summary>
        /// Two separate actions reach two separate state methods whose names differ only by the
        /// Show prefix. The spelling here must match the state's method names exactly.
        /// </summary>
        private void ShowUsefullLifeActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.ShowUsefullLifeAction();
            }
        }

        private void UsefullLifeActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.UsefullLifeAction();
            }
        }

        private void SpecDepreciationActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.SpecDepreciationAction();
            }
        }

        private void DepreciationPlanActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.DepreciationPlanAction();
            }
        }

        private void AccountGroupActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.AccountGroupAction();
            }
        }

        private void RemoveCostCentreActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.RemoveCostCentreAction();
            }
        }

        private void AddCostCentreActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.AddCostCentreAction();
            }
        }

        private void RemoveSupplierActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.RemoveSupplierAction();
            }
        }

        private void AddSupplierActionExecute(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.AddSupplierAction();
            }
        }

        #endregion

        #region Analysis Code grid event handlers

        /// <summary>
        /// The formatter is replaced by the state's result only when a state exists. Otherwise the
        /// grid keeps the formatter it passed in. The state receives data indices, so a grid whose
        /// displayed columns or rows differ from its data keeps working through this mapping.
        /// </summary>
        private void AnalysisCodesGridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
        {
            if (mState != null)
            {
                formatter = mState.AnalysisCodesGridCellFormatter(AnalysisCodesGrid.CellToDataColumnIndex(col),
                    AnalysisCodesGrid.CellToDataRowIndex(row));
            }
        }

        /// <summary>
        /// The state method takes the data row first and the data column second, the reverse of the
        /// format and editor calls around it. Every CanEdit handler in this file follows that
        /// row-then-column order, so keep it when changing a call. CanEdit is passed by ref, so the
        /// state can refuse an edit. With no state, the grid's own answer stands.
        /// </summary>
        private void AnalysisCodesGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref System.Boolean CanEdit)
        {
            if(mState != null)
            {
                mState.AnalysisCodesGridVOnCanEditCell(AnalysisCodesGrid.CellToDataRowIndex(ARow),
                    AnalysisCodesGrid.CellToDataColumnIndex(ACol),ref CanEdit);
            }
        }

        /// <summary>
        /// AEditor is overwritten by the state's choice for the mapped data cell. It is left
        /// untouched when there is no state.
        /// </summary>
        private void AnalysisCodesGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
        {
            if(mState != null)
            {
                AEditor = mState.AnalysisCodesGridGetEditorType(AnalysisCodesGrid.CellToDataColumnIndex(ACol),
                    AnalysisCodesGrid.CellToDataRowIndex(ARow));
            }
        }

        /// <summary>
        /// Leaving the analysis code grid lets the state react once to the whole grid losing focus,
        /// not to each cell.
        /// </summary>
        private void AnalysisCodesGridExit(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.AnalysisCodeGridExit();
            }
        }

        #endregion

        #region Analysis Code split grid event handlers

        /// <summary>
        /// Both Cell and mustShow are ignored here, unlike the depreciation and cost centre detail
        /// handlers. The state must therefore work out from its own data which row the detail
        /// belongs to.
        /// </summary>
        private void AnalysisCodeSplitGridVOnDetailInvoked (System.Object sender, VarCom10.VCell Cell, bool mustShow)
        {
            if(mState != null)
            {
                mState.AnalysisCodeSplitGridVOnDetailInvoked();
            }
        }

        /// <summary>
        /// Same row-then-column order as the other CanEdit handlers.
        /// </summary>
        private void AnalysisCodeSplitGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref System.Boolean CanEdit)
        {
            if(mState != null)
            {
                mState.AnalysisCodeSplitGridVOnCanEditCell(AnalysisCodeSplitGrid.CellToDataRowIndex(ARow),
                    AnalysisCodeSplitGrid.CellToDataColumnIndex(ACol),ref CanEdit);
            }
        }

        /// <summary>
        /// Both vFormat and DecimalPlaces are passed by ref, so the state sets the display format
        /// and precision of the mapped data cell together.
        /// </summary>
        private void AnalysisCodeSplitGridGetFormatType(int ACol, int Row, ref VarCom10.VFormatType vFormat, ref int DecimalPlaces)
        {
            if(mState != null)
            {
                mState.AnalysisCodeSplitGridGetFormat(AnalysisCodeSplitGrid.CellToDataColumnIndex(ACol),
                    AnalysisCodeSplitGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
            }
        }

        private void AnalysisCodeSplitGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
        {
            if(mState != null)
            {
                AEditor = mState.AnalysisCodeSplitGridGetEditorType(AnalysisCodeSplitGrid.CellToDataColumnIndex(ACol),
                    AnalysisCodeSplitGrid.CellToDataRowIndex(ARow));
            }
        }

        /// <summary>
        /// Only values the grid already judged valid are forwarded; with Valid false on entry,
        /// nothing happens and the grid's verdict stands. Valid itself is not passed on, so the
        /// state can rewrite Value through the ref but cannot reject it here.
        /// </summary>
        private void AnalysisCodeSplitGridCellValidateWide(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
        {
            if (mState != null)
            {
                if (Valid == true)
                {
                    mState.AnalysisCodeSplitGridCellValidate(
                        AnalysisCodeSplitGrid.CellToDataColumnIndex(ACol), 
                        AnalysisCodeSplitGrid.CellToDataRowIndex(ARow), 
                        ref Value);
                }
            }
        }

        #endregion

        #region Depreciation amounts grid event handlers

        /// <summary>
        /// DepreciationAmountsGrid is cast to VGrid on every use to reach the index mapping. A
        /// control of another type would throw InvalidCastException here.
        /// </summary>
        private void DepreciationAmountsGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref System.Boolean CanEdit)
        {
            if(mState != null)
            {
                mState.DepreciationAmountsGridVOnCanEditCell(((VGrid)DepreciationAmountsGrid).CellToDataRowIndex(ARow),
                    ((VGrid)DepreciationAmountsGrid).CellToDataColumnIndex(ACol),ref CanEdit);
            }
        }

        /// <summary>
        /// Unlike the analysis code split grid, both Value and Valid go to the state by ref. The
        /// state can therefore rewrite the text and also turn a valid entry into a rejected one.
        /// </summary>
        private void DepreciationAmountsGridCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
        {
            if (mState != null)
            {
                if (Valid == true)
                {
                    mState.DepreciationAmountsGridCellValidate(
                        ((VGrid)DepreciationAmountsGrid).CellToDataColumnIndex(ACol), 
                        ((VGrid)DepreciationAmountsGrid).CellToDataRowIndex(ARow), 
                        ref Value, ref Valid);
                }
            }
        }

        #endregion

        #region Depreciation grid event handlers

         /// <summary>
         /// The invoked cell's column and row are mapped to data indices, and mustShow is passed
         /// through unchanged, so the state knows both which cell and which request was made.
         /// </summary>
         private void DepreciationGridVOnDetailInvoked (System.Object sender, VarCom10.VCell Cell, bool mustShow)
        {
            if(mState != null)
            {
                mState.DepreciationGridVOnDetailInvoked(((VGrid)DepreciationGrid).CellToDataColumnIndex(Cell.col), ((VGrid)DepreciationGrid).CellToDataRowIndex(Cell.row), mustShow);
            }
        }

        private void DepreciationGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref System.Boolean CanEdit)
        {
            if(mState != null)
            {
                mState.DepreciationGridVOnCanEditCell(((VGrid)DepreciationGrid).CellToDataRowIndex(ARow),
                    ((VGrid)DepreciationGrid).CellToDataColumnIndex(ACol),ref CanEdit);
            }
        }

        /// <summary>
        /// Only right-button presses are handled; left and middle clicks pass through untouched.
        /// The grid is cast to DataGridView for HitTest and to VGrid for index mapping, so the
        /// control must support both.
        /// </summary>
        private void DepreciationGridMouseDown(object Sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(mState != null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // HitTest runs twice at the same point, so the column and row always describe
                    // the same spot. Over an area that is not a cell, DataGridView reports -1 for
                    // the index. That -1 still goes through the mapping, so the state method has
                    // to accept whatever the mapping returns for it.
                    int vColIndex = ((DataGridView)DepreciationGrid).HitTest(e.X, e.Y).ColumnIndex;
                    int vRowIndex = ((DataGridView)DepreciationGrid).HitTest(e.X, e.Y).RowIndex;
                    mState.DepreciationGridMouseDown(((VGrid)DepreciationGrid).CellToDataColumnIndex(vColIndex), ((VGrid)DepreciationGrid).CellToDataRowIndex(vRowIndex));
                }
            }
        }

        private void DepreciationGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
        {
            if(mState != null)
            {
                AEditor = mState.DepreciationGridGetEditorType(((VGrid)DepreciationGrid).CellToDataColumnIndex(ACol),
                    ((VGrid)DepreciationGrid).CellToDataRowIndex(ARow));
            }
        }

        /// <summary>
        /// Value is passed on by value even though the grid supplies it by ref, so any change the
        /// state makes does not reach the combo. aItemIndex is dropped, which leaves the state
        /// working from the selected text only.
        /// </summary>
        private void DepreciationGridComboChange(object Sender, int ACol, int ARow, int aItemIndex, ref string Value)
        {
            if(mState != null)
            {
                mState.DepreciationGridComboChange(((VGrid)DepreciationGrid).CellToDataColumnIndex(ACol),
                    ((VGrid)DepreciationGrid).CellToDataRowIndex(ARow), Value);
            }
        }

        /// <summary>
        /// State is the checkbox's new value, passed with the mapped data cell.
        /// </summary>
        private void DepreciationGridCheckBoxClick(object Sender, int ACol, int ARow, bool State)
        {
            if(mState != null)
            {
                mState.DepreciationGridCheckBoxClick(((VGrid)DepreciationGrid).CellToDataColumnIndex(ACol),
                    ((VGrid)DepreciationGrid).CellToDataRowIndex(ARow), State);
            }
        }

        /// <summary>
        /// The same pattern as the amounts grid: only already valid input is forwarded, and the
        /// state may rewrite Value or clear Valid.
        /// </summary>
        private void DepreciationGridCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
        {
            if(mState != null)
            {
                if (Valid == true)
                {
                    mState.DepreciationGridCellValidate(((VGrid)DepreciationGrid).CellToDataColumnIndex(ACol),
                        ((VGrid)DepreciationGrid).CellToDataRowIndex(ARow), ref Value, ref Valid);
                }
            }
        }

        /// <summary>
        /// The grid supplies row before column, while the state receives column then row, for the
        /// old cell first and then the new one. Allow is never passed on, so the state is told
        /// about the move but cannot stop it through this handler.
        /// </summary>
        private void DepreciationGridCellChanging(object Sender, int OldRow, int OldCol, int NewRow, int NewCol, ref bool Allow)
        {
            if(mState != null)
            {
                mState.DepreciationGridCellChanging(((VGrid)DepreciationGrid).CellToDataColumnIndex(OldCol), ((VGrid)DepreciationGrid).CellToDataRowIndex(OldRow),
                    ((VGrid)DepreciationGrid).CellToDataColumnIndex(NewCol), ((VGrid)DepreciationGrid).CellToDataRowIndex(NewRow));
            }
        }

        #endregion

        #region Asset details event handlers

        /// <summary>
        /// Any language text change only enables saving; language and text are not looked at. The
        /// cast requires mState to be a VState at run time, otherwise it throws
        /// InvalidCastException.
        /// </summary>
        private void VLanguageStringGrid1LanguageStringChange(System.Object Sender, BaseWrapper.Language language, ref System.String text) 
        {
            if(mState != null)
            {
                ((VState)mState).EnableSave();
            }
        }

        /// <summary>
        /// The belongs-to panel, like every edit panel pair below, calls one search method: false
        /// when focus leaves the panel and true when its button is clicked. That flag is the only
        /// way the state can tell the two triggers apart.
        /// </summary>
        private void BelongsToEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchMainFixedAsset(false);
            }
        }

        private void BelongsToEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchMainFixedAsset(true);
            }
        }

        /// <summary>
        /// Combo box changes such as this one, and the quantity unit and asset type ones, pass no
        /// sender or value. The state reads the combo itself.
        /// </summary>
        private void MainSubComboBoxChange(object Sender, System.EventArgs e) 
        {
            if(mState != null)
            {
                mState.MainSubComboBoxChange();
            }
        }
        
        /// <summary>
        /// The commissioning and acquisition dates are handed over when focus leaves the field, not
        /// on each keystroke, so the state sees only the finished entry.
        /// </summary>
        private void CommissioningDateFieldExit(object Sender, System.EventArgs e) 
        {
            if(mState != null)
            {
                mState.CommissioningDateFieldExit();
            }
        }

        private void AcquisitionDateFieldExit(object Sender, System.EventArgs e) 
        {
            if(mState != null)
            {
                mState.AcquisitionDateFieldExit();
            }
        }
        
        private void QuantityUnitComboBoxChange(object Sender, System.EventArgs e) 
        {
            if(mState != null)
            {
                mState.QuantityUnitComboBoxChange();
            }
        }

        private void ProjectEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchProject(false);
            }
        }

        private void ProjectEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchProject(true);
            }
        }

        private void LocationEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchLocation(false);
            }
        }

        private void LocationEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchLocation(true);
            }
        }

        private void AssetTypeComboBoxChange(object Sender, System.EventArgs e) 
        {
            if(mState != null)
            {
                mState.AssetTypeComboBoxChange();
            }
        }
        
        /// <summary>
        /// Fires when focus leaves the name memo, which lets the state act on the complete name.
        /// </summary>
        private void NameMemoExit(object Sender, System.EventArgs e) 
        {
            if(mState != null)
            {
                mState.NameMemoExit();
            }
        }

        private void PersonEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchPerson(false);
            }
        }

        private void PersonEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchPerson(true);
            }
        }

        /// <summary>
        /// The same formatter rule as the analysis code grid: the grid's formatter is replaced only
        /// when a state exists.
        /// </summary>
        private void InsuranceGridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
        {
            if (mState != null)
            {
                formatter = mState.InsuranceGridGetCellFormatter(InsuranceGrid.CellToDataColumnIndex(col), InsuranceGrid.CellToDataRowIndex(row));
            }
        }

        /// <summary>
        /// Row-then-column order for the CanEdit call, as in the other grids.
        /// </summary>
        private void InsuranceGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref System.Boolean CanEdit)
        {
            if(mState != null)
            {
                mState.InsuranceGridVOnCanEditCell(InsuranceGrid.CellToDataRowIndex(ARow),
                    InsuranceGrid.CellToDataColumnIndex(ACol),ref CanEdit);
            }
        }

        private void InsuranceGridGetFormatType(int ACol, int Row, ref VarCom10.VFormatType vFormat, ref int DecimalPlaces)
        {
            if(mState != null)
            {
                mState.InsuranceGridGetFormat(InsuranceGrid.CellToDataColumnIndex(ACol), InsuranceGrid.CellToDataRowIndex(Row),
                    ref vFormat, ref DecimalPlaces);
            }
        }

        private void InsuranceGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
        {
            if(mState != null)
            {
                AEditor = mState.InsuranceGridGetEditorType(InsuranceGrid.CellToDataColumnIndex(ACol),
                    InsuranceGrid.CellToDataRowIndex(ARow));
            }
        }

        /// <summary>
        /// As with the depreciation grid, Value reaches the state by value and the item index is
        /// dropped.
        /// </summary>
        private void InsuranceGridComboChange(object Sender, int ACol, int ARow, int aItemIndex, ref string Value)
        {
            if(mState != null)
            {
                mState.InsuranceGridComboChange(InsuranceGrid.CellToDataColumnIndex(ACol),
                    InsuranceGrid.CellToDataRowIndex(ARow), Value);
            }
        }

        private void InsuranceGridCheckBoxClick(object Sender, int ACol, int ARow, bool State)
        {
            if(mState != null)
            {
                mState.InsuranceGridCheckBoxClick(InsuranceGrid.CellToDataColumnIndex(ACol),
                    InsuranceGrid.CellToDataRowIndex(ARow), State);
            }
        }

        /// <summary>
        /// Only values the grid already accepted are forwarded. The typed text is kept first, so
        /// that if the state rejects it, any rewrite the state made through the ref is thrown away.
        /// </summary>
        private void InsuranceGridCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
        {
            if (mState != null)
            {
                string oldValue;
                if (Valid == true)
                {
                    oldValue = Value;
                    mState.InsuranceGridCellValidate(InsuranceGrid.CellToDataColumnIndex(ACol),
                        InsuranceGrid.CellToDataRowIndex(ARow), ref Value, ref Valid);
                    if (Valid == false)
                    {
                        // For example, if the user types "abc" and the state sets Valid to false
                        // after changing Value, Value returns to "abc". The grid then shows the
                        // rejected input rather than the state's replacement.
                        Value = oldValue;
                    }
                }
            }
        }


        /// <summary>
        /// The cost centre and cost unit panels follow the false-on-exit, true-on-button search
        /// convention.
        /// </summary>
        private void CostCentreEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchCostCentre(false);
            }
        }

        private void CostCentreEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchCostCentre(true);
            }
        }
        
        private void CostUnitEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchCostUnit(false);
            }
        }

        private void CostUnitEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchCostUnit(true);
            }
        }

        #endregion

        #region Supplier and Cost Centre grid event handlers

        /// <summary>
        /// The cost centre detail call maps the invoked cell and forwards mustShow, matching the
        /// depreciation grid rather than the analysis code split grid.
        /// </summary>
        private void CostCentreGridVOnDetailInvoked (System.Object sender, VarCom10.VCell Cell, bool mustShow)
        {
            if(mState != null)
            {
                mState.CostCentreGridVOnDetailInvoked(CostCentreGrid.CellToDataColumnIndex(Cell.col),
                    CostCentreGrid.CellToDataRowIndex(Cell.row), mustShow);
            }
        }

        private void CostCentreGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref System.Boolean CanEdit)
        {
            if(mState != null)
            {
                mState.CostCentreGridVOnCanEditCell(CostCentreGrid.CellToDataRowIndex(ARow),
                    CostCentreGrid.CellToDataColumnIndex(ACol),ref CanEdit);
            }
        }

        private void CostCentreGridGetFormatType(int ACol, int Row, ref VarCom10.VFormatType vFormat, ref int DecimalPlaces)
        {
            if(mState != null)
            {
                mState.CostCentreGridGetFormat(CostCentreGrid.CellToDataColumnIndex(ACol), CostCentreGrid.CellToDataRowIndex(Row),
                    ref vFormat, ref DecimalPlaces);
            }
        }

        private void CostCentreGridCheckBoxClick(object Sender, int ACol, int ARow, bool State)
        {
            if(mState != null)
            {
                mState.CostCentreGridCheckBoxClick(CostCentreGrid.CellToDataColumnIndex(ACol),
                    CostCentreGrid.CellToDataRowIndex(ARow), State);
            }
        }

        /// <summary>
        /// The state receives Value by ref but not Valid. It can therefore change the entered text
        /// but cannot reject it from this handler.
        /// </summary>
        private void CostCentreGridCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
        {
            if(mState != null)
            {
                if (Valid == true)
                {
                    mState.CostCentreGridCellValidate(CostCentreGrid.CellToDataColumnIndex(ACol),
                        CostCentreGrid.CellToDataRowIndex(ARow), ref Value);
                }
            }
        }

        /// <summary>
        /// The supplier grid routes only edit permission, format and checkbox events through here,
        /// each mapped to data indices first.
        /// </summary>
        private void SupplierGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref System.Boolean CanEdit)
        {
            if(mState != null)
            {
                mState.SupplierGridVOnCanEditCell(SupplierGrid.CellToDataRowIndex(ARow),
                    SupplierGrid.CellToDataColumnIndex(ACol),ref CanEdit);
            }
        }

        private void SupplierGridGetFormatType(int ACol, int Row, ref VarCom10.VFormatType vFormat, ref int DecimalPlaces)
        {
            if(mState != null)
            {
                mState.SupplierGridGetFormat(SupplierGrid.CellToDataColumnIndex(ACol), SupplierGrid.CellToDataRowIndex(Row),
                    ref vFormat, ref DecimalPlaces);
            }
        }

        private void SupplierGridCheckBoxClick(object Sender, int ACol, int ARow, bool State)
        {
            if(mState != null)
            {
                mState.SupplierGridCheckBoxClick(SupplierGrid.CellToDataColumnIndex(ACol),
                    SupplierGrid.CellToDataRowIndex(ARow), State);
            }
        }
        #endregion

        #region Financial details event handlers

        /// <summary>
        /// Every financial account panel in this region uses one search method per account. It is
        /// called with false when focus leaves the panel and true when the panel's button is
        /// clicked.
        /// </summary>
        private void DisposalOffsetAccountEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchDisposalOffsetAccount(false);
            }
        }

        private void DisposalOffsetAccountEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchDisposalOffsetAccount(true);
            }
        }

        private void AdditionOffsetAccountEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchAdditionOffsetAccount(false);
            }
        }

        private void AdditionOffsetAccountEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchAdditionOffsetAccount(true);
            }
        }

        private void ValuationSpecDeprAccountEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchValuationSpecDeprAccount(false);
            }
        }

        private void ValuationSpecDeprAccountEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchValuationSpecDeprAccount(true);
            }
        }

        private void ValuationDeprAccountEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchValuationDeprAccount(false);
            }
        }

        private void ValuationDeprAccountEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchValuationDeprAccount(true);
            }
        }

        private void AssetAccountEditPanelPanelExit(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchAssetAccount(false);
            }
        }

        private void AssetAccountEditPanelButtonClick(System.Object Sender)
        {
            if(mState != null)
            {
                mState.SearchAssetAccount(true);
            }
        }

        #endregion

        #region Page Control event handlers

        /// <summary>
        /// Before the tab changes, the state checks the acquisition date and receives the tab
        /// control as sender. A false result cancels the switch, so the user stays on the current
        /// page. A true result clears Cancel explicitly, overriding any earlier handler that set
        /// it. With no state, e.Cancel keeps whatever value it arrived with.
        /// </summary>
        private void PageControl1Changing(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            if(mState != null)
            {
                if(mState.CheckAcquisitionDate(sender) == false)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        #endregion

        #region Events for common fields

        /// <summary>
        /// Leaving the short name field is the point at which the state handles the entered name.
        /// </summary>
        private void ShortNameEditExit(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.ShortNameEditExit();
            }
        }

        /// <summary>
        /// Shared change handler for plain fields: it ignores the sender, so any change to any
        /// field wired here enables saving. It relies on the same VState cast as the language grid
        /// handler.
        /// </summary>
        private void FieldChange(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                ((VState)mState).EnableSave();
            }
        }

        #endregion

        #region Tool tip event handlers

        /// <summary>
        /// One hover handler serves many controls. Passing sender lets the state pick the tooltip
        /// for the control under the mouse.
        /// </summary>
        private void Edit_MouseHover(object sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.SetToolTip(sender);
            }
        }

        #endregion

        #region Text grid event handlers

        /// <summary>
        /// Text grid cells get their formatter from the state for the mapped data cell. Without a
        /// state, the grid keeps its own formatter.
        /// </summary>
        private void TextGrid_VOnFormatCell(int ACol, int ARow, ref VCellFormatter formatter)
        {
            if(mState != null)
            {
                formatter = mState.TextGridGetCellFormatter(TextGrid.CellToDataColumnIndex(ACol),
                    TextGrid.CellToDataRowIndex(ARow));
            }
        }

        /// <summary>
        /// Clipboard import and export take no arguments. The state decides which text lines to
        /// read or write.
        /// </summary>
        private void GetTextFromClipboardActionExecute(object sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.GetTextFromClipboardAction();
            }
        }

        private void TextToClipboardActionExecute(object sender, EventArgs e)
        {
            if(mState != null)
            {
                mState.TextToClipboardAction();
            }
        }

        /// <summary>
        /// The text menu handler does not touch e.Cancel, so the menu opens after the state has
        /// prepared it.
        /// </summary>
        private void TextPopupMenu_Opening(object sender, CancelEventArgs e)
        {
            if(mState != null)
            {
                mState.TextPopupMenuPopup();
            }
        }

        /// <summary>
        /// Line insertion and removal are left entirely to the state. No row index comes from this
        /// frame.
        /// </summary>
        private void InsertLineAction_Execute(object sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.InsertLineActionExecute();
            }
        }

        private void RemoveLineAction_Execute(object sender, EventArgs e)
        {
            if (mState != null)
            {
                mState.RemoveLineActionExecute();
            }
        }
        #endregion

        #region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
			// When disposing, the frame's own components are released first; the finally block
			// makes sure base.Dispose still runs if ReleaseHiddenTabSheets throws, so the control's
			// handle and child controls are released either way.
			if (disposing) 
			{
                try
                {
                    ReleaseHiddenTabSheets();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
			else 
            {
                // On the finalizer path ReleaseHiddenTabSheets is skipped and only base cleanup
                // runs, following the standard dispose pattern, which leaves other managed objects
                // alone during finalization.
                base.Dispose(disposing);
            }
        }

        #endregion

    }
}
