/*
 * Wires the transaction-from-accounting form to the shared fixed-asset controller. It answers the
 * base controller's four toolbar queries by asking the form's toolbar whether a named button is
 * pressed. It also forwards a chosen record to the form's list state and keeps one record of that
 * type for other code to set and read.
 */
using System.Windows.Forms;

using VarCom10;
using VAssetAccountingDialogs;
using VAssetAccountingStringLists;
using AssetAccountingWrapper;
using BaseWrapper;
using VAssetaccountingSetup;

namespace VFixedAsset
{
	public class FATransactionFromAccountingController:FixedAssetBaseController
	{
		public FATransactionFromAccountingController(TVFATransactionFromAccountingForm document)
			: base(document)
		{
			// The base class receives the same form as a plain document, and this typed copy gives
			// access to its toolbar, buttons and list state.
			mForm = document;
		}

		#region Button's
		public override bool IsBackToolButtonPressed()
		{
			return mForm.ClientToolBar.IsButtonPressed(mForm.BackToolButton.Name);
		}
		public override bool IsClearToolButtonPressed()
		{
			return mForm.ClientToolBar.IsButtonPressed(mForm.ClearToolButton.Name);
		}
		public override bool IsContinueToolButtonPressed()
		{
			return mForm.ClientToolBar.IsButtonPressed(mForm.ContinueToolButton.Name);
		}
		public override bool IsNewToolButtonPressed()
		{
			return mForm.ClientToolBar.IsButtonPressed(mForm.NewButton.Name);
		}
		#endregion

		#region TransationFromAccounting

		/// <summary>
		/// Passes the record straight to the list state; the fromAccounting property below is a
		/// separate slot that this method does not touch.
		/// </summary>
		public void SetSelectedData(FATransactionFromAccounting value)
		{
			mForm.mFATransactionFromAccountingListState.SetSelectedData(value);
		}
		public FATransactionFromAccounting fromAccounting
		{
			set { mFromAccounting = value; }
			get { return mFromAccounting; }
		}
		#endregion


		#region Private_Attribute

		private TVFATransactionFromAccountingForm mForm;
		private FATransactionFromAccounting mFromAccounting;
		
		#endregion
	}
}
