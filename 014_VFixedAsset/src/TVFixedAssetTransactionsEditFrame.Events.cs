/*
 * Event handlers that pass grid, field, panel and combo box events from this frame on to the state
 * object held in mState. Each handler does nothing while mState is null. The three analysis-code
 * grid handlers first turn the grid's display cell coordinates into data column and row indexes
 * and then ask the state for a formatter, an editability flag or an editor type. The other
 * handlers call a single matching state method. Dispose runs an extra cleanup step before base
 * disposal, but only when disposing explicitly.
 */
namespace VFixedAsset
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using VarCom10;
    using NomledgerStringLists;

    public partial class TVFixedAssetTransactionsEditFrame : ImageListUserControl
    {
        /// <summary>
        /// When no state is attached, formatter is left as the grid passed it, so the grid keeps
        /// its own formatting.
        /// </summary>
        private void AnalysisCodesGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
        {
            if (this.mState != null)
            {
                formatter = this.mState.AnalysisCodesGridCellFormatter(this.AnalysisCodesGrid.CellToDataColumnIndex(col),
                                                                       this.AnalysisCodesGrid.CellToDataRowIndex(row));
            }
        }

        private void AnalysisCodesGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
        {
            if (this.mState != null)
            {
                // Unlike the other two grid handlers, this state method takes the data row index
                // first and the column index second, so both sides must keep that order.
                this.mState.AnalysisCodesGridVOnCanEditCell(this.AnalysisCodesGrid.CellToDataRowIndex(ARow),
                                                            this.AnalysisCodesGrid.CellToDataColumnIndex(ACol), ref
                                                                CanEdit);
            }
        }

        private void AnalysisCodesGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
        {
            if (this.mState != null)
            {
                AEditor = this.mState.AnalysisCodesGridGetEditorType(this.AnalysisCodesGrid.CellToDataColumnIndex(ACol),
                                                                     this.AnalysisCodesGrid.CellToDataRowIndex(ARow));
            }
        }

      
        private void NLAccountEditPanelPanelExit(object Sender)
        {
            if (this.mState != null)
            {
                // Leaving the panel calls the same account search as the button but passes false,
                // while the button click passes true.
                this.mState.SearchNLAccount(false);
            }
        }

        private void NLAccountEditPanelButtonClick(object Sender)
        {
            if (this.mState != null)
            {
                this.mState.SearchNLAccount(true);
            }
        }

        private void NewMethodComboBoxChange(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.NewMethodComboBoxChange();
            }
        }

        private void NetBookValueBeginFYNumberFieldExit(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.NetBookValueBeginFYNumberFieldExit();
            }
        }

        private void ExistingAdditionAmountNumberFieldExit(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.ExistingAdditionAmountNumberFieldExit();
            }
        }

        private void AmountNumberFieldExit(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.AmountNumberFieldExit();
            }
        }

        private void QuantityUnitComboBoxChange(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.QuantityUnitComboBoxChange();
            }
        }

        /// <summary>
        /// A general change handler that only asks the state to update save enablement and checks
        /// no values itself.
        /// </summary>
        private void FieldChange(object Sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.EnableSave();
            }
        }

        private void DocumentDateFieldVOnExit(object sender, EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.DocumentDateFieldExit();
            }
        }

        
        private void SupplierEditPanelPanelExit(object Sender)
        {
            if (this.mState != null)
            {
                // As with the nominal ledger account panel, leaving the panel passes false and the
                // button click passes true.
                this.mState.SearchSupplierAccount(false);
            }
        }

        private void SupplierEditPanelButtonClick(object Sender)
        {
            if (this.mState != null)
            {
                this.mState.SearchSupplierAccount(true);
            }
        }

        /// <summary>
        /// The attribute lets corrupted-state exceptions reach this method's handling, and the
        /// finally block runs base disposal even if the cleanup call throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Runs only on explicit disposal and before the base control is disposed.
                    this.gp();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path the call above is skipped and only the base class cleans
                // up.
                base.Dispose(false);
            }
        }
    }
}
