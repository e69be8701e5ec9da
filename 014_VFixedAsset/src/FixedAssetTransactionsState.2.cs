namespace VFixedAsset
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using VarCom10;
    using BaseWrapper;
    using AssetAccountingWrapper;

    /// <summary>
    /// The rest of the list of an asset's transactions: a row chosen by its header, the jump to
    /// the archive and the combined transfer of several ticked bookings.
    /// </summary>
    public partial class FixedAssetTransactionsState
    {
        /// <summary>
        /// Selects the booking of the grid's row viewRow (a row of the view).
        /// </summary>
        public void SetSelected(int viewRow)
        {
            if (viewRow < 0)
            {
                return;
            }
            this.Select(this.mGrid.CellToDataRowIndex(viewRow));
            this.mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Opens the archived document of the selected booking (by its reference number).
        /// </summary>
        public void JumpToArchive()
        {
            if (!this.IsValid())
            {
                return;
            }
            try
            {
                Jump.ArchiveDocument(this.mDocumentController.GetCurrentCompany().Code, this.GetSelected().ReferenceNumber);
            }
            catch (VException ex)
            {
                this.mDocumentController.ShowException(ex);
            }
        }

        /// <summary>
        /// Transfers the ticked bookings (of an asset under construction) together to another
        /// asset: the dialog takes them per area and builds the transfer postings, which are
        /// then made.
        /// </summary>
        public void HandleMultiTransfer()
        {
            if (!this.IsMultiTransferFeatureEnabled() || !this.CanEnableMultiTransferAction())
            {
                return;
            }
            List<FixedAssetTransaction> selected = this.GetSelectedMultiTransferBos();
            List<FATransactionMultiTransfer> transfers = selected
                .GroupBy(t => t.DepreciationAreaShort.ObjectID)
                .Select(g => new FATransactionMultiTransfer { DepreciationAreaShort = g.First().DepreciationAreaShort, Transactions = g.ToList(), Amount = g.Sum(t => t.Amount) })
                .ToList();
            try
            {
                using (TVMultiTransferDialog dialog = new TVMultiTransferDialog(this.mStateHelper.GetCompanyShort(), this.mFixedAsset, transfers))
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    FixedAssetTransaction.SetFixedAssetTransactions(dialog.GetFromFixedAsset(), dialog.GetTransferTransactions(), null, null);
                }
            }
            catch (VException ex)
            {
                TVMessageDialog.ShowMessage(this.mMessages.Strings[3]);
                this.GeneralExceptionHandler(ex);
            }
            this.ResetMultiTransfer();
            this.Reload();
            this.mDocumentController.UpdateActions();
        }
    }
}
