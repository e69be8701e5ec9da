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
        /// A new transaction of the chosen asset: the controller asks for its type and opens the
        /// page of that type.
        /// </summary>
        public override void Create()
        {
            if (this.IsFixedAssetSet())
            {
                this.mController.NewTransaction();
            }
        }

        /// <summary>
        /// How the columns show their values: the tick of the multi-transfer, the dates, the
        /// amounts and values with two decimals and the posted/canceled/cancellation flags.
        /// </summary>
        public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            switch (col)
            {
                case 0:
                case 17:
                case 18:
                case 19:
                    Format = VFormatType.Checkbox;
                    break;
                case 2:
                case 3:
                    Format = VFormatType.Date;
                    break;
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 24:
                    Format = VFormatType.Numeric;
                    DecimalPlaces = 2;
                    break;
            }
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
            List<FATransactionMultiTransfer> transfers = this.GetMultiTransfers(this.GetSelectedMultiTransferBos());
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

        /// <summary>
        /// The ticked invoice postings (of the area shown) and their postings in the other areas
        /// (the same invoice: kind, sequence and reference number), per area of the company.
        /// </summary>
        public List<FATransactionMultiTransfer> GetMultiTransfers(List<FixedAssetTransaction> selected)
        {
            List<FixedAssetTransaction> postings = FixedAssetTransaction.GetTransactionsOfAsset(this.mFixedAsset.ObjectID)
                .Where(t => !t.IsCanceled && !t.IsCancellation && selected.Any(s => s.TransactionType == t.TransactionType && s.SequenceNumber == t.SequenceNumber && s.ReferenceNumber == t.ReferenceNumber))
                .ToList();
            List<FATransactionMultiTransfer> transfers = new List<FATransactionMultiTransfer>();
            for (int i = 0; i < this.mDepreciationAreaStringList.Count; i++)
            {
                DepreciationAreaShort area = this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
                List<FixedAssetTransaction> inArea = postings.Where(t => t.DepreciationAreaShort.ObjectID == area.ObjectID).ToList();
                transfers.Add(new FATransactionMultiTransfer { DepreciationAreaShort = area, Transactions = inArea, Amount = inArea.Sum(t => t.Amount) });
            }
            return transfers;
        }
    }
}
