using System.Collections.Generic;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VFixedAsset
{
	/// <summary>
	/// The rest of the list of accounting entries to take over: the upper dates of the filter,
	/// the jumps to the archive and to the accounting entry, and the joint allocation of several
	/// entries to one asset.
	/// </summary>
	public partial class FATransactionFromAccountingListState
	{
		public void ToTransactionDateFieldExit()
		{
			CheckDateRange(mFrame.FromTransactionDateField, mFrame.ToTransactionDateField, mFrame.FromTransactionDateLabel.Text);
		}

		public void ToDocumentDateFieldExit()
		{
			CheckDateRange(mFrame.FromDocumentDateField, mFrame.ToDocumentDateField, mFrame.FromDocumentDateLabel.Text);
		}

		/// <summary>
		/// An upper date before the lower one is cleared and focused again; else it must lie in
		/// the chosen financial year.
		/// </summary>
		private void CheckDateRange(TVDateField from, TVDateField to, string label)
		{
			if (!from.GetVDate().IsEmpty() && !to.GetVDate().IsEmpty() && to.GetVDate() < from.GetVDate())
			{
				TVMessageDialog.ShowMessage(string.Format(mMessages.Strings[0], label, label));
				to.Text = "";
				to.Focus();
				return;
			}
			DateBelongsToFinancialYearCheck(to);
		}

		public bool IsJumpToArchiveEnabled()
		{
			return LicenseAndISWInfo.GetLicenseAndISWInfo().IsLicensed("ARAA02") && IsValid();
		}

		/// <summary>
		/// Opens the archived document of the selected entry (by its reference number).
		/// </summary>
		public void JumpToArchive()
		{
			if (!IsValid())
			{
				return;
			}
			try
			{
				Jump.ArchiveDocument(mDocumentController.GetCurrentCompany().Code, GetSelected().ReferenceNumber);
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
			}
		}

		/// <summary>
		/// Opens the accounting entry of the selected line in the ledger's journal (another
		/// module).
		/// </summary>
		public void ShowAccountingTransaction()
		{
			if (!IsValid())
			{
				return;
			}
			using (TVObjectDetails details = new TVObjectDetails())
			{
				details.PackageName = "VNominalLedger.bpl";
				details.FormClassName = "TVNominalLedgerJournalForm";
				details.OIDCompany = mDocumentController.GetCurrentCompany().ObjectID;
				details.Parameter = GetSelected().SequenceNumber.ToString();
				details.ShowObjectDetails();
			}
		}

		/// <summary>
		/// Allocates the ticked entries (of one account) together to one asset: the dialog asks
		/// for the asset and the areas, and the postings it builds are made for each entry.
		/// </summary>
		public void HandleMultiallocation()
		{
			if (!IsMultiallocationFeatureEnabled() || !CanEnableMultiallocationAction())
			{
				return;
			}
			List<FATransactionFromAccounting> entries = GetSelectedMultiallocationBos();
			List<MultiSelection> selections = new List<MultiSelection>();
			try
			{
				CompanyShort company = mStateHelper.GetCompanyShort();
				List<FATransactionAccumAmount> amounts = FATransactionFromAccounting.GetAccumulatedAmounts(entries, company.ObjectID);
				using (TVMultiallocationDialog dialog = new TVMultiallocationDialog(company, amounts, entries, selections))
				{
					if (dialog.ShowDialog() != DialogResult.OK || dialog.GetFixedAsset() == null)
					{
						return;
					}
					foreach (MultiSelection selection in dialog.GetMultiSelections())
					{
						FixedAssetTransaction.SetFixedAssetTransactions(dialog.GetFixedAsset(), selection.Transactions, selection.AccTransaction, null);
					}
				}
			}
			catch (VException ex)
			{
				GeneralExceptionHandler(ex);
			}
			mMultiallocationCount = 0;
			SetLoaded(false);
			Load();
			mDocumentController.UpdateActions();
		}
	}
}
