/*
 * Holds the code side of a list frame for fixed-asset transactions taken from accounting. Each
 * menu action, field exit, grid click and edit-panel button wired up in InitializeComponent goes
 * to a matching handler here, and the handler passes the call to a
 * FATransactionFromAccountingListState. That state is attached through SetState after
 * construction. Until then every handler does nothing.
 */
using System;
using System.Windows.Forms;
using ForwardSoftware.Windows.Forms;
using VarCom10;
using Burkovsky.Controls;
using VWE.Framework.Base;
using CostingStringLists;
using VNomledgerDialogs;
using NomledgerWrapper;
using BasicCostingWrapper;

using VFixedAsset;
using VAssetAccountingDialogs;
using AssetAccountingWrapper;

namespace VFixedAsset
{
	/// <summary>
    /// ImageListUserControl 
	/// </summary>
    public partial class TVFATransactionFromAccountingListFrame : ImageListUserControl
    {
        /// <summary>
        /// Target of every event handler below; stays null until SetState is called, and each
        /// handler checks it before calling.
        /// </summary>
        protected FATransactionFromAccountingListState mState;

        /// <summary>
        /// Only builds the controls; mState is still null here, so events raised before SetState
        /// are ignored.
        /// </summary>
        public TVFATransactionFromAccountingListFrame()
		{

			//This call is required by the Windows® Form Designer.
			InitializeComponent();
		
		}  // TVFATransactionFromAccountingListFrame

        #region Methods

        /// <summary>
        /// Replaces the state that handlers forward to; passing null switches all handlers off
        /// again.
        /// </summary>
        public void SetState(FATransactionFromAccountingListState state)
        {
            mState = state;
        }

        #endregion Methods

        /// <summary>
        /// Created in InitializeComponent as owner of the popup menus, action list and shared image
        /// list; Dispose disposes it along with them.
        /// </summary>
        private System.ComponentModel.IContainer components;

		#region GUI Handling Code

		#region EventHandling

		/// <summary>
		/// The field popup menu is shared by the asset account and cost centre panels, so clearing
		/// from either panel resets both filters.
		/// </summary>
		private void ClearFieldActionExecute(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.AssetAccountInit();
			    mState.CostCenterInit();
			}
		} // ClearFieldActionExecute
		private void ShowAccountingTransActionExecute(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.ShowAccountingTransaction();
			}
		} // ShowAccountingTransActionExecute
		private void FATransactionsActionExecute(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.ShowTransactions();
			}
		} // FATransactionsActionExecute
		private void MultiallocationActionExecute(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.HandleMultiallocation();
			}
		} // MultiallocationActionExecute
		private void SelectAllActionExecute(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.HandleSelectAll();
			}
		} // SelectAllActionExecute
		private void UnSelectAllActionExecute(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.HandleUnSelectAll();
			}
		} // UnSelectAllActionExecute
		private void FinishedActionExecute(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.FinishedActionExecute();
			}
		} // FinishedActionExecute
		/// <summary>
		/// Detail and Delete go to the state's controller instead of to the state itself.
		/// </summary>
		private void DetailActionExecute(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			mState.GetController().NextPage();
			}
		} // DetailActionExecute
		private void DeleteActionExecute(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			mState.GetController().Delete();
			}
		} // DeleteActionExecute
		private void ReferenceNoOperationComboBoxChange(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.ReferenceNoOperationComboBoxChange();
			}
		} // ReferenceNoOperationComboBoxChange
		/// <summary>
		/// Wired to Leave on both the from and to sequence number edits, so leaving either field
		/// triggers the same state call.
		/// </summary>
		private void ToSequenceNoEditExit(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.ToSequenceNoEditExit();
			}
		} // ToSequenceNoEditExit
		/// <summary>
		/// Wired to Leave on both the from and to amount fields, so leaving either one runs this
		/// same state call.
		/// </summary>
		private void ToAmountNumberFieldExit(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.ToAmountNumberFieldExit();
			}
		} // ToAmountNumberFieldExit
		/// <summary>
		/// Has the edit panel's own ButtonClickEventHandler signature, which passes only the sender
		/// and no event args.
		/// </summary>
		private void AssetAccountEditPanelButtonClick(System.Object Sender) {
			if (mState != null){
			    mState.AssetAccountEditPanelButtonClick();
			}
		} // AssetAccountEditPanelButtonClick
		private void ToDocumentDateFieldExit(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.ToDocumentDateFieldExit();
			}
		} // ToDocumentDateFieldExit
		private void FromDocumentDateFieldExit(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.FromDocumentDateFieldExit();
			}
		} // FromDocumentDateFieldExit
		private void ToTransactionDateFieldExit(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.ToTransactionDateFieldExit();
			}
		} // ToTransactionDateFieldExit
		private void FromTransactionDateFieldExit(System.Object Sender, System.EventArgs e) {
			if (mState != null){
			    mState.FromTransactionDateFieldExit();
			}
		} // FromTransactionDateFieldExit
		/// <summary>
		/// Converts the on-screen row and column into the grid's data row and column before calling
		/// the state, so the state works with data indices.
		/// </summary>
		private void GridClickCell(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			if (mState != null){
			    mState.GridClickCell(Grid.CellToDataColumnIndex(e.ColumnIndex), Grid.CellToDataRowIndex(e.RowIndex));
			}
		} // GridClickCell
		/// <summary>
		/// Same pattern as the account button, for the cost centre edit panel.
		/// </summary>
		private void CostCenterEditPanelButtonClick(System.Object Sender) {
			if (mState != null){
			    mState.CostCenterEditPanelButtonClick();
			}
		} // CostCenterEditPanelButtonClick

		#endregion EventHandling
      
		#endregion GUI Handling Code
    
    }  // TVFATransactionFromAccountingListFrame

}  // VFixedAsset
