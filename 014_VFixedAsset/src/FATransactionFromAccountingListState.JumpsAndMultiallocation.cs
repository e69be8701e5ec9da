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
		/// <summary>
		/// A new company: the helper, the financial years of the filter, whether entries of
		/// different accounts may be allocated together (a new-addition offset account), and the
		/// analysis codes of the accounting (filter panel and grid columns 24 on).
		/// </summary>
		public override bool CheckCompany()
		{
			bool changed = base.CheckCompany();
			if (!changed)
			{
				return false;
			}
			CompanyShort company = mDocumentController.GetCurrentCompany();
			mStateHelper.SetCompanyShort(company);
			mFinancialYearStringList?.Dispose();
			mFinancialYearStringList = new NomledgerStringLists.FinancialYearStringList(company, true);
			mFrame.FinancialYearComboBox.VItems = mFinancialYearStringList;
			mFrame.FinancialYearComboBox.SelectedIndex = 0;
			try
			{
				mIsNewAdditionOffsetAccount = mStateHelper.GetAssetaccountingSetup().IsNewAdditionOffsetAccount;
			}
			catch (VException)
			{
				mIsNewAdditionOffsetAccount = false;
			}
			mFrame.AnalysisFilterPanel1.SetCompanyShort(company);
			mFrame.AnalysisFilterPanel1.SetAnalysisCodeCategory(FrameworkWrapper.AnalysisCodeCategoryEnum.Accounting);
			mAnalysisCodeTables = FrameworkWrapper.AnalysisCodeCategory.GetAnalysisCodeCategory(company, FrameworkWrapper.AnalysisCodeCategoryEnum.Accounting).GetAnalysisCodeTables();
			for (int i = 24; i < mGrid.GetColumnCount(); i++)
			{
				if (i - 24 < mAnalysisCodeTables.Count)
				{
					mGrid.UnHideColumn(i);
				}
				else
				{
					mGrid.HideColumn(i);
				}
			}
			EndLocaleUpdate();
			ClearBos();
			return true;
		}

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
		/// Opens the posting document of the selected entry (the invoice or credit note it was
		/// posted from) in its module, through the frame's object details.
		/// </summary>
		public void ShowAccountingTransaction()
		{
			if (!IsValid())
			{
				return;
			}
			mFrame.ShowTransactionObjectDetails.ObjectID = GetSelected().OidNLTransaction;
			mFrame.ShowTransactionObjectDetails.OIDCompany = mDocumentController.GetCurrentCompany().ObjectID;
			if (mFrame.ShowTransactionObjectDetails.ShowObjectDetails())
			{
				mFrame.ShowTransactionObjectDetails.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, GetSelected().OidNLTransaction);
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
