/*
 * Shows a read-only grid of the fixed asset transactions created from one accounting transaction,
 * which is the record selected in the parent list state. Initialize registers this state with the
 * frame and grid and syncs the company. It then takes the parent's selection, fills the header
 * fields from it and loads the rows. GetBos fetches the rows using that record's ObjectID and the
 * helper's company. FillData writes one row's columns. Dispose undoes the frame registration and
 * disposes the helper and string lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;
using VAssetaccountingSetup;
using VAssetAccountingStringLists;

namespace VFixedAsset
{
	public class FATransactionFromAccountingTransactionsState : VNewListState<FixedAssetTransaction, EmptyData>
	{
		private TVFATransactionFromAccountingTransactionsFrame mFrame;
		private FixedAssetBaseController mController;
		private VAssetaccountingStateHelper mStateHelper;
		private TransactionEnumStringList mTransactionEnumStringList;
		private TransactionTypeEnumStringList mTransactionTypeEnumStringList;
		private FATransactionFromAccountingListState mParent;
		private FATransactionFromAccounting mBo;
		public static String STATE_ID = "FATransactionFromAccountingTransactionsState";
		public FATransactionFromAccountingTransactionsState(TVFATransactionFromAccountingTransactionsFrame frame, FixedAssetBaseController controller, FATransactionFromAccountingListState parent)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mParent = parent;
			mGrid = frame.Grid;
			mStateHelper = new VAssetaccountingStateHelper();
			mTransactionEnumStringList = new TransactionEnumStringList();
			mTransactionTypeEnumStringList = new TransactionTypeEnumStringList();
		}
		/// <summary>
		/// Reverses the SetState(this) made in Initialize before releasing the objects the state
		/// owns.
		/// </summary>
		private void DisposeResources()
		{
			mFrame.SetState(null);
			if (mStateHelper != null)
			{
				mStateHelper.Dispose();
			}
			if (mTransactionEnumStringList != null)
			{
				mTransactionEnumStringList.Dispose();
			}
			if (mTransactionTypeEnumStringList != null)
			{
				mTransactionTypeEnumStringList.Dispose();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The try/finally runs base disposal even if one of the helper disposals throws.
				try
				{
					DisposeResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		public override TVTranslator GetTranslator()
		{
			return mFrame.ListTranslator;
		}
		public override String GetId()
		{
			return STATE_ID;
		}
		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);
			// This must run before Load, because GetBos reads the company from mStateHelper.
			CheckCompany();
			// mBo must be set before Load, since GetBos reads mBo.ObjectID; the header fields
			// below also read it, so the parent must have a selection.
			mBo = mParent.GetSelected();
			((TextBox)mFrame.TypeEdit).Text = mTransactionTypeEnumStringList.GetString(mBo.TransactionType);
			((TextBox)mFrame.AccountEdit).Text = mBo.AssetAccount.GetCode().ToString();
			Decimal amount = mBo.Amount;

			mFrame.AmountNumberField.SetFixed(amount);
			((TextBox)mFrame.CurrencyEdit).Text = mStateHelper.GetBaseCurrency().Code;

			Load();
			// If no valid row remains after loading, mPos becomes -1 so that no row counts as
			// current.
			if (!IsValid())
			{
				mPos = -1;
			}
			// Refreshes the document actions for the new row state.
			mDocumentController.UpdateActions();
		}
		public override void FillData()
		{
			int zero = 0;
			if (!IsValid())
			{
				return;
			}
			// The Guard is disposed on every exit from this block, including the early return for
			// rows without a quantity unit.
			using (Guard guard = new Guard(mDocumentController))
			{
				FixedAssetTransaction transaction = GetSelected();
				mGrid.SetCellValue(0, mPos, transaction.FixedAssetCode);
				DateTime processingDate = transaction.ProcessingDate;
				mGrid.SetCellValue(1, mPos, processingDate);
				DateTime documentDate = transaction.DocumentDate;
				mGrid.SetCellValue(2, mPos, documentDate);
				mGrid.SetCellValue(3, mPos, transaction.ReferenceNumber);
				mGrid.SetCellValue(4, mPos, mTransactionEnumStringList.GetString(transaction.TransactionType));
				mGrid.SetCellValue(5, mPos, transaction.TransactionNumber);
				mGrid.SetCellValue(6, mPos, transaction.PostingText);
				Decimal amount = transaction.Amount;

				mGrid.SetCellValue(7, mPos, amount);
				// Column 8 (quantity) is written only for transactions with a quantity unit and a
				// nonzero quantity. A quantity of 0 leaves the cell unset.
				if (!GetSelected().HasQuantityUnit)
				{
					return;
				}
				Decimal fixedQuantity = zero;

				if (transaction.Quantity != fixedQuantity)
				{
					Decimal quantity = transaction.Quantity;
					mGrid.SetCellValue(8, mPos, quantity);
				}
			}
		}
		/// <summary>
		/// Empty because every cell is read-only, so there is nothing to read back.
		/// </summary>
		public override void RetrieveData()
		{
		}
		public override List<FixedAssetTransaction> GetBos()
		{
			return FixedAssetTransaction.GetTransactionsForTransactionFromAccounting(mBo.ObjectID, mStateHelper.GetCompany().ObjectID);
		}
		public override Boolean IsDeleteable()
		{
			return false;
		}
		public override Boolean GridIsCellEditable(int col, int row)
		{
			return false;
		}
		/// <summary>
		/// The helper takes the document controller's current company only when its CheckCompany
		/// accepts it; otherwise it keeps the company it already had.
		/// </summary>
		private void CheckCompany()
		{
			CompanyShort currentCompany = null;
			currentCompany = mDocumentController.GetCurrentCompany();
			if (mStateHelper.CheckCompany(currentCompany))
			{
				mStateHelper.SetCompanyShort(currentCompany);
			}
		}
	}
}
