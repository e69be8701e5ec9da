/*
 * Forwards the user-interface events of a fixed-asset transaction detail frame to the object held
 * in mState, which does the actual work. Every handler first checks mState for null and does
 * nothing when it is unset, so an event raised while no state is attached is dropped, and any ref
 * argument keeps the value the caller passed in. Grid handlers convert visible cell coordinates to
 * data coordinates through that grid's own CellToDataColumnIndex and CellToDataRowIndex before
 * calling the state, so the state receives only data indexes. Cell-validation handlers add one
 * more rule: they call the state only while the cell is still valid, and they restore the incoming
 * text if the state rejects it.
 */
#region Using directives

using System;
using System.Windows.Forms;
using AssetAccountingWrapper;
using System.Runtime.InteropServices;
using VarCom10;
#endregion




namespace VFixedAsset
{
	public partial class TVFixedAssetTransactionDetailFrame : ImageListUserControl, ITransactionDetailFrame 
    {
		#region event handlers
		/// <summary>
		/// Deselect and select share one state method, and the boolean picks the direction: false
		/// here asks the state to deselect the sub-assets.
		/// </summary>
		private void DeselectAllSubAssetsActionExecute(object Sender, EventArgs e) 
		{
			if (mState != null)
			{
				mState.SelectAllSubAssetsActionExecute(false);
			}
		}
		/// <summary>
		/// Same call as the deselect handler, but with true.
		/// </summary>
		private void SelectAllSubAssetsActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.SelectAllSubAssetsActionExecute(true);
			}
		}
		/// <summary>
		/// Areas have only a select handler here, and the state method takes no flag.
		/// </summary>
		private void SelectAllAreasActionExecute(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.SelectAllAreasActionExecute();
			}
		}

		/// <summary>
		/// Called for each cell the grid formats. When mState is null the formatter the grid passed
		/// in stays unchanged. Otherwise it is replaced outright by the state's result for the data
		/// cell, not merged with it.
		/// </summary>
		private void AnalysisCodesGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
		{
			if (mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataCol = AnalysisCodesGrid.CellToDataColumnIndex(col);
				dataRow = AnalysisCodesGrid.CellToDataRowIndex(row);
				formatter = mState.AnalysisCodesGridCellFormatter(dataCol, dataRow);
			}
		}
		/// <summary>
		/// The state call takes the row before the column, the reverse of the formatter and
		/// editor-type calls. Keep that order when changing either side. If mState is null, CanEdit
		/// stays as the grid set it.
		/// </summary>
		private void AnalysisCodesGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataRow = AnalysisCodesGrid.CellToDataRowIndex(ARow);
				dataCol = AnalysisCodesGrid.CellToDataColumnIndex(ACol);
				mState.AnalysisCodesGridVOnCanEditCell(dataRow, dataCol, ref CanEdit);
			}
		}
		/// <summary>
		/// The editor type is replaced by the state's answer. With no state, the grid's default in
		/// AEditor stands.
		/// </summary>
		private void AnalysisCodesGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			if (mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataCol = AnalysisCodesGrid.CellToDataColumnIndex(ACol);
				dataRow = AnalysisCodesGrid.CellToDataRowIndex(ARow);
				AEditor = mState.AnalysisCodesGridGetEditorType(dataCol, dataRow);
			}
		}
		/// <summary>
		/// Leaving the preset edit panel runs the preset search with false, while clicking its
		/// button runs it with true. The flag is the only difference between the two paths.
		/// </summary>
		private void PresetEditPanelPanelExit(object Sender)
		{
			if (mState != null)
			{
                mState.SearchPresetFixedAsset(false);
			}
		}
		/// <summary>
		/// Button path of the preset search; see the exit handler above for the false case.
		/// </summary>
		private void PresetEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
			    mState.SearchPresetFixedAsset(true);
			}
		}
		/// <summary>
		/// From here to the full-sales change handler, each editor event maps to the state method
		/// of the matching name. Neither the sender nor the event data is passed on.
		/// </summary>
		private void PartialQuantityNumberFieldExit(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.PartialQuantityNumberFieldExit();
			}
		}
		private void PartialPercentNumberFieldExit(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.PartialPercentNumberFieldExit();
			}
		}
		private void PartialQuantityUnitComboBoxChange(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.PartialQuantityUnitComboBoxChange();
			}
		}
		private void DeterminationValueComboBoxChange(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.DeterminationValueComboBoxChange();
			}
		}
		/// <summary>
		/// Disposal date has both an exit and a change handler, and the state receives them as
		/// separate calls.
		/// </summary>
		private void DisposalDateFieldExit(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.DisposalDateFieldExit();
			}
		}
		private void DisposalDateFieldChange(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.DisposalDateFieldChange();
			}
		}
		private void ReserveCreationComboBoxChange(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.ReserveCreationComboBoxChange();
			}
		}
		private void ReserveNumberFieldExit(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.ReserveNumberFieldExit();
			}
		}
		private void FullSalesNumberFieldExit(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.FullSalesNumberFieldExit();
			}
		}
		private void FullSalesNumberFieldChange(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.FullSalesNumberFieldChange();
			}
		}
		/// <summary>
		/// This date exit goes to DocumentDateFieldExit, so the control it is wired to drives the
		/// document date.
		/// </summary>
		private void VOnDateExit(object sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.DocumentDateFieldExit();
			}
		}

		/// <summary>
		/// A shared change handler that can be wired to several controls. Because the sender is not
		/// passed on, the state method cannot tell from this call which control changed.
		/// </summary>
		private void FieldChange(Object sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.FieldChange();
			}
		}


		private void CommissioningDateFieldVOnExit(object sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.CommissioningDateFieldExit();
			}
		}


        /// <summary>
        /// Supplier search follows the same pattern as the preset search: false when the panel is
        /// left, true when its button is clicked.
        /// </summary>
        private void SupplierEditPanelPanelExit(object Sender)
        {
            if (mState != null)
            {
                mState.SearchSupplierAccount(false);
            }
        }


        private void SupplierEditPanelButtonClick(object Sender)
        {
            if (mState != null)
            {
                mState.SearchSupplierAccount(true);
            }
        }


		private void QuantityNumberFieldExit(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.QuantityNumberFieldExit();
			}
		}
		
		
		/// <summary>
		/// As with the quantity exit above, the state method receives no value from this handler.
		/// </summary>
		private void AmountNumberFieldExit(object Sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.AmountNumberFieldExit();
			}
		}


		/// <summary>
		/// Row-first argument order again, as for the analysis-codes grid.
		/// </summary>
		private void DepreciationAreasGrid2VOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if(mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataRow = DepreciationAreasGrid2.CellToDataRowIndex(ARow);
				dataCol = DepreciationAreasGrid2.CellToDataColumnIndex(ACol);
				mState.DepreciationAreasGrid2VOnCanEditCell(dataRow, dataCol, ref CanEdit);
			}
		}
		/// <summary>
		/// Format type and decimal places are both ref values that the state may overwrite. When
		/// mState is null, the grid keeps its own.
		/// </summary>
		private void DepreciationAreasGrid2GetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid2.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid2.CellToDataRowIndex(Row);				
				mState.DepreciationAreasGrid2GetFormat(dataCol, dataRow, ref vFormat,ref DecimalPlaces); 			
			}
		}
		private void DepreciationAreasGrid2GetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			if(mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid2.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid2.CellToDataRowIndex(ARow);
				
				AEditor = mState.DepreciationAreasGrid2GetEditorType(dataCol, dataRow);
			}
		}
		/// <summary>
		/// The enter events of grid 2, the sub-asset disposal grid, grid 1 and the grid 1 partial
		/// grid all go to the shared GridEnter with the sender, so that method must tell the grids
		/// apart from it. Grids 3, 4 and 5 call their own enter methods instead.
		/// </summary>
		private void DepreciationAreasGrid2Enter(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.GridEnter(Sender);
			}
		}

		/// <summary>
		/// Only the index of the chosen combo item reaches the state. The ref Value text is neither
		/// passed nor changed here, so it keeps whatever the grid put in it.
		/// </summary>
		private void DepreciationAreasGrid2ComboChange(object Sender, int ACol, int ARow, int aItemIndex, ref string Value)
		{
			if(mState != null)
			{
				int 
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid2.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid2.CellToDataRowIndex(ARow);

				mState.DepreciationAreasGrid2ComboChange(dataCol, dataRow, aItemIndex);
			}
		}

		/// <summary>
		/// The MarshalAs attribute marshals the bool as a single byte when the handler is called
		/// through interop. Grids 1, 1 partial, 2 and 5 report check-box clicks to the shared
		/// DepreciationAreasGridCheckBoxClick with the sender, which is how it can identify the
		/// source grid. Grid 3 uses its own method.
		/// </summary>
		private void DepreciationAreasGrid2CheckBoxClick(object Sender, int ACol, int ARow, [MarshalAs(UnmanagedType.U1)] bool State)
		{
			if (mState != null) 
			{
				int 
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid2.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid2.CellToDataRowIndex(ARow);

				mState.DepreciationAreasGridCheckBoxClick(Sender, dataCol, dataRow, State); 	
			}
		}


		/// <summary>
		/// Validation runs only while the grid still reports the cell as valid. An already-invalid
		/// cell is left alone, Value included. The incoming text is saved first so that a rejection
		/// undoes any rewrite by the state. For example, if the grid passes "1,5" and the state
		/// turns it into "1.50" and sets Valid to false, Value goes back to "1,5". An accepted
		/// value keeps whatever the state wrote.
		/// </summary>
		private void DepreciationAreasGrid2CellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
		{
			int 
				dataCol = 0,
				dataRow = 0;

			// _Valid is the constant true, so the comparison below is the same as testing Valid.
			const bool _Valid = true;
			string tempValue = null;
			if ((mState != null)) 
			{
				tempValue = Value;
				if ((Valid == _Valid))
				{
					dataCol = DepreciationAreasGrid2.CellToDataColumnIndex(ACol);
					dataRow = DepreciationAreasGrid2.CellToDataRowIndex(ARow);
					// Grids 2 and 5 share this state validator and pass the sender so it can tell
					// them apart.
					mState.DepreciationAreasGridCellValidate(Sender, dataCol, dataRow, ref Value, ref Valid); 	
					if ((!Valid))
					{
						Value = tempValue;
					}													
				}
			}
		}


		/// <summary>
		/// In grids 3, 4 and 5, invoking a cell's detail calls the same area-messages method. The
		/// cell and mustShow arguments are not passed on, so the call is the same whichever cell
		/// was invoked.
		/// </summary>
		private void DepreciationAreasGrid4VOnDetailInvoked(object sender, VCell Cell, [MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			if(mState != null)
			{
				mState.DepreciationAreasGridMessages();
			}
		}

		/// <summary>
		/// Row first, as in the other can-edit handlers.
		/// </summary>
		private void DepreciationAreasGrid4VOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if(mState != null)
			{				
				int
					dataCol = 0,
					dataRow = 0;
				
				dataRow = DepreciationAreasGrid4.CellToDataRowIndex(ARow);
				dataCol = DepreciationAreasGrid4.CellToDataColumnIndex(ACol);
				mState.DepreciationAreasGrid4VOnCanEditCell(dataRow, dataCol, ref CanEdit);
			}
		}
		private void DepreciationAreasGrid4GetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid4.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid4.CellToDataRowIndex(Row);				
				mState.DepreciationAreasGrid4GetFormat(dataCol, dataRow, ref vFormat, ref DecimalPlaces); 			
			}
		}


		/// <summary>
		/// Grid 4 has its own enter method, which takes no sender.
		/// </summary>
		private void DepreciationAreasGrid4Enter(object Sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.DepreciationAreasGrid4Enter();
			}
		}
		/// <summary>
		/// Same save, validate and restore steps as for grid 2, but routed to a grid-4 method that
		/// does not take the sender.
		/// </summary>
		private void DepreciationAreasGrid4CellValidateWide(object Sender, int ACol, int ARow, ref String Value, ref bool Valid)
		{
			int
				dataCol = 0,
				dataRow = 0;

			const bool _Valid = true;
			string tempValue = null;
			if ((mState != null)) 
			{
				tempValue = Value;
				if ((Valid == _Valid))
				{
					dataCol = DepreciationAreasGrid4.CellToDataColumnIndex(ACol);
					dataRow = DepreciationAreasGrid4.CellToDataRowIndex(ARow);
					mState.DepreciationAreasGrid4CellValidate(dataCol, dataRow, ref Value, ref Valid);
					if ((!Valid))
					{
						Value = tempValue;
					}
				}
			}
		}


		/// <summary>
		/// Same messages call as grids 4 and 5.
		/// </summary>
		private void DepreciationAreasGrid3VOnDetailInvoked(object sender, VCell Cell, [MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			if(mState != null)
			{
				mState.DepreciationAreasGridMessages();
			}
		}

		private void DepreciationAreasGrid3VOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if(mState != null)
			{				
				int
					dataCol = 0,
					dataRow = 0;
				
				dataRow = DepreciationAreasGrid3.CellToDataRowIndex(ARow);
				dataCol = DepreciationAreasGrid3.CellToDataColumnIndex(ACol);
				mState.DepreciationAreasGrid3VOnCanEditCell(dataRow, dataCol, ref CanEdit);
			}
		}
		private void DepreciationAreasGrid3GetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid3.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid3.CellToDataRowIndex(Row);				
				mState.DepreciationAreasGrid3GetFormat(dataCol, dataRow, ref vFormat, ref DecimalPlaces); 			
			}
		}
		

		private void DepreciationAreasGrid3Enter(object Sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.DepreciationAreasGrid3Enter();
			}
		}
		
		/// <summary>
		/// Grid 3 uses its own check-box method, though it still passes the sender.
		/// </summary>
		private void DepreciationAreasGrid3CheckBoxClick(object Sender, int ACol, int ARow, [MarshalAs(UnmanagedType.U1)] bool State)
		{
			if (mState != null) 
			{
				int 
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid3.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid3.CellToDataRowIndex(ARow);

				mState.DepreciationAreasGrid3CheckBoxClick(Sender, dataCol, dataRow, State); 	
			}
		}


		/// <summary>
		/// Grid 3 validation, with the same valid-only guard and restore of the incoming text as
		/// the other grids.
		/// </summary>
		private void DepreciationAreasGrid3CellValidate(object Sender, int ACol, int ARow, ref String Value, ref bool Valid)
		{
			int
				dataCol = 0,
				dataRow = 0;

			const bool _Valid = true;
			string tempValue = null;
			if ((mState != null)) 
			{
				tempValue = Value;
				if ((Valid == _Valid))
				{
					dataCol = DepreciationAreasGrid3.CellToDataColumnIndex(ACol);
					dataRow = DepreciationAreasGrid3.CellToDataRowIndex(ARow);
					mState.DepreciationAreasGrid3CellValidate(dataCol, dataRow, ref Value, ref Valid);
					if ((!Valid))
					{
						Value = tempValue;
					}
				}
			}
		}

		
		/// <summary>
		/// The sub-asset disposal grid has can-edit, format and enter handlers here, but no
		/// editor-type or validation handler.
		/// </summary>
		private void SubAssetsDisposalGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if(mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;
				
				dataRow = SubAssetsDisposalGrid.CellToDataRowIndex(ARow);
				dataCol = SubAssetsDisposalGrid.CellToDataColumnIndex(ACol);
				mState.SubAssetsDisposalGridVOnCanEditCell(dataRow, dataCol, ref CanEdit);
			}
		}
		private void SubAssetsDisposalGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;
				
				dataCol = SubAssetsDisposalGrid.CellToDataColumnIndex(ACol);
				dataRow = SubAssetsDisposalGrid.CellToDataRowIndex(Row);				
				mState.SubAssetsDisposalGridGetFormat(dataCol, dataRow, ref vFormat,ref DecimalPlaces); 			
			}
		} 
		/// <summary>
		/// Shares GridEnter with the depreciation grids and passes the sender.
		/// </summary>
		private void SubAssetsDisposalGridEnter(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.GridEnter(Sender);
			}
		}


		private void QuantityUnitComboBoxChange(object Sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.QuantityUnitComboBoxChange();
			}
		}


		private void DepreciationAreasGrid1VOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataRow = DepreciationAreasGrid1.CellToDataRowIndex(ARow);
				dataCol = DepreciationAreasGrid1.CellToDataColumnIndex(ACol);
				mState.DepreciationAreasGrid1VOnCanEditCell(dataRow, dataCol, ref CanEdit); 
			}
		}
		private void DepreciationAreasGrid1GetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if (mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid1.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid1.CellToDataRowIndex(Row);				
				mState.DepreciationAreasGrid1GetFormat(dataCol, dataRow, ref vFormat, ref DecimalPlaces); 			
			}
		}
		

		private void DepreciationAreasGrid1Enter(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.GridEnter(Sender);
			} 
		} 
		
		/// <summary>
		/// Grid 1 clicks go to the shared check-box method. The sender identifies the grid there.
		/// </summary>
		private void DepreciationAreasGrid1CheckBoxClick(object Sender, int ACol, int ARow, [MarshalAs(UnmanagedType.U1)] bool State)
		{
			if (mState != null)
			{
				int 
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid1.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid1.CellToDataRowIndex(ARow);
	
				mState.DepreciationAreasGridCheckBoxClick(Sender, dataCol, dataRow, State); 
			}
		}
		private void DepreciationAreasGrid1GetEditorType(int ACol, int ARow, ref TEditorType editor)
		{
			if (mState != null)
			{
				int 
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid1.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid1.CellToDataRowIndex(ARow);
				
				editor = mState.DepreciationAreasGrid1GetEditorType(dataCol, dataRow);
			}
		}


		/// <summary>
		/// Coordinates are converted with the partial grid's own mapping, not grid 1's, before the
		/// shared check-box method is called. Using the other grid's mapping here would send it the
		/// wrong data indexes.
		/// </summary>
		private void DepreciationAreasGrid1PartialCheckBoxClick(object Sender, int ACol, int ARow, [MarshalAs(UnmanagedType.U1)] bool State)
		{
			if (mState != null)
			{
				int 
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid1Partial.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid1Partial.CellToDataRowIndex(ARow);

				mState.DepreciationAreasGridCheckBoxClick(Sender, dataCol, dataRow, State); 
			}
		}


		/// <summary>
		/// The editor type for the partial grid comes from its own state method, separate from grid
		/// 1's.
		/// </summary>
		private void DepreciationAreasGrid1PartialGetEditorType(int ACol, int ARow, ref TEditorType editor)
		{
			if (mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid1Partial.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid1Partial.CellToDataRowIndex(ARow);

				editor = mState.DepreciationAreasGrid1PartialGetEditorType(dataCol, dataRow);
			}
		}
		private void DepreciationAreasGrid1PartialGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if (mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid1Partial.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid1Partial.CellToDataRowIndex(Row);
				mState.DepreciationAreasGrid1PartialGetFormat(dataCol, dataRow, ref vFormat, ref DecimalPlaces); 			
			}
		}
		
		
		private void DepreciationAreasGrid1PartialVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataRow = DepreciationAreasGrid1Partial.CellToDataRowIndex(ARow);
				dataCol = DepreciationAreasGrid1Partial.CellToDataColumnIndex(ACol);
				mState.DepreciationAreasGrid1PartialVOnCanEditCell(dataRow, dataCol, ref CanEdit); 
			}
		}

		private void DepreciationAreasGrid1PartialEnter(object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.GridEnter(Sender);
			} 
		} 

		/// <summary>
		/// The partial grid validates through a method named as a row validation. It still receives
		/// a single cell's data column and row, with the same valid-only guard and restore of the
		/// incoming text.
		/// </summary>
		private void DepreciationAreasGrid1PartialCellValidate(object Sender, int ACol, int ARow, ref String Value, ref bool Valid)
		{
			int
				dataCol = 0,
				dataRow = 0;

			const bool _Valid = true;
			string tempValue = null;
			if ((mState != null)) 
			{
				tempValue = Value;
				if ((Valid == _Valid))
				{
					dataCol = DepreciationAreasGrid1Partial.CellToDataColumnIndex(ACol);
					dataRow = DepreciationAreasGrid1Partial.CellToDataRowIndex(ARow);
					mState.DepreciationAreasGrid1PartialRowValidate(dataCol, dataRow, ref Value, ref Valid);
					if ((!Valid))
					{
						Value = tempValue;
					}
				}
			}
		}

		
		
		/// <summary>
		/// The grid 5 handlers have underscore names but follow the same pattern as the other
		/// grids.
		/// </summary>
		private void DepreciationAreasGrid5_Enter(object sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.DepreciationAreasGrid5Enter();
			}
		}
		private void DepreciationAreasGrid5_OnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if(mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;
				
				dataRow = DepreciationAreasGrid5.CellToDataRowIndex(ARow);
				dataCol = DepreciationAreasGrid5.CellToDataColumnIndex(ACol);
				mState.DepreciationAreasGrid5VOnCanEditCell(dataRow, dataCol, ref CanEdit);
			}
		}
		/// <summary>
		/// Shares the state validator with grid 2, and the sender tells them apart. A rejected
		/// value is restored to the incoming text as above.
		/// </summary>
		private void DepreciationAreasGrid5_OnCellValidate(object Sender, int ACol, int ARow, ref String Value, ref bool Valid)
		{
			int
				dataCol = 0,
				dataRow = 0;

			const bool _Valid = true;
			string tempValue = null;
			if ((mState != null)) 
			{
				tempValue = Value;
				if ((Valid == _Valid))
				{
					dataCol = DepreciationAreasGrid5.CellToDataColumnIndex(ACol);
					dataRow = DepreciationAreasGrid5.CellToDataRowIndex(ARow);
					mState.DepreciationAreasGridCellValidate(Sender, dataCol, dataRow, ref Value, ref Valid);
					if ((!Valid))
					{
						Value = tempValue;
					}
				}
			}
		}
		private void DepreciationAreasGrid5_OnGetFormatType(int ACol, int ARow, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				int
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid5.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid5.CellToDataRowIndex(ARow);				
				mState.DepreciationAreasGrid5GetFormat(dataCol, dataRow, ref vFormat, ref DecimalPlaces); 			
			}
		}
		/// <summary>
		/// Same messages call as grids 3 and 4. The invoked cell is ignored.
		/// </summary>
		private void DepreciationAreasGrid5_VOnDetailInvoked(object Sender, VCell Cell, [MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			if(mState != null)
			{
				mState.DepreciationAreasGridMessages();
			}
		}
		private void DepreciationAreasGrid5_OnGetEditorType(int ACol, int ARow, ref TEditorType editor)
		{
			if(mState != null)
			{
				int 
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid5.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid5.CellToDataRowIndex(ARow);
				
				editor = mState.DepreciationAreasGrid5GetEditorType(dataCol, dataRow);
			}
		}
		/// <summary>
		/// Grid 5 clicks also go to the shared check-box method with the sender.
		/// </summary>
		private void DepreciationAreasGrid5_OnCheckBoxClick(object Sender, int ACol, int ARow, [MarshalAs(UnmanagedType.U1)] bool State)
		{
			if (mState != null) 
			{
				int 
					dataCol = 0,
					dataRow = 0;

				dataCol = DepreciationAreasGrid5.CellToDataColumnIndex(ACol);
				dataRow = DepreciationAreasGrid5.CellToDataRowIndex(ARow);

				mState.DepreciationAreasGridCheckBoxClick(Sender, dataCol, dataRow, State); 	
			}
		}

		/// <summary>
		/// This handler passes both the sender and the event arguments straight through to the
		/// state.
		/// </summary>
		private void SingleAllocationCheckBox_Click(object sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.SingleAllocationCheckBox_Click(sender, e);
			}
		}
		#endregion
	}
}
