/*
 * Wires the fixed-asset form's menu and toolbar actions to a set of navigation states that a
 * controller switches between. Most handlers find which view is current (detail, list or search),
 * record it as the target state's PREVIOUS_STATE link, and only then ask the controller to move
 * there. Two handlers switch all states between the hierarchy list and the search as the source of
 * navigation, rewiring navigators, the data source and predecessor links before activating the new
 * view. On load the toolbar buttons are bound to named actions of the first open form. On close,
 * settings are stored and the states, data sources and controller are disposed; closing itself can
 * be vetoed by the controller.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using Burkovsky.Controls;

namespace VFixedAsset
{
	public partial class TVFixedAssetForm : TVDocument
	{
		/// <summary>
		/// Runs after the form has closed. Settings of four states are stored first, ahead of the
		/// disposal block below, so they are written while those states are still live.
		/// </summary>
		private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
			// The form's own settings are skipped when GetParameter returns "show"; the four state
			// settings below are stored in every case.
			if (GetParameter() != "show")
			{
				StoreSettings();
			}
			mFixedAssetListState.StoreSettings();
			mFixedAssetSearchState.StoreSettings();
			mFixedAssetDeprPreviewState.StoreSettings();
			mShowPicturesState.StoreSettings();
			
			// Dispose aller Member
			if (mHistoryDataSource is IDisposable)
			{
				((IDisposable)mHistoryDataSource).Dispose();
			}
			// Each data source is disposed through a type test, so one whose runtime type does not
			// implement IDisposable is left alone.
			if (mDataSource is IDisposable)
			{
				((IDisposable)mDataSource).Dispose();
			}
			// Every state is null-checked before Dispose, so a state field that was never assigned
			// is skipped instead of throwing.
			if (mShowDocumentsState != null)
			{
				mShowDocumentsState.Dispose();
			}
			if (mShowPicturesState != null)
			{
				mShowPicturesState.Dispose();
			}
			if (mSubAssetsState != null)
			{
				mSubAssetsState.Dispose();
			}
			if (mFixedAssetHistoryListState != null)
			{
				mFixedAssetHistoryListState.Dispose();
			}
			if (mFixedAssetHistoryDetailState != null)
			{
				mFixedAssetHistoryDetailState.Dispose();
			}
			if (mFixedAssetPerformanceListState != null)
			{
				mFixedAssetPerformanceListState.Dispose();
			}
			if (mFixedAssetPerformanceDetailState != null)
			{
				mFixedAssetPerformanceDetailState.Dispose();
			}
			if (mFixedAssetDeprPreviewState != null)
			{
				mFixedAssetDeprPreviewState.Dispose();
			}
			if (mFixedAssetJournalState != null)
			{
				mFixedAssetJournalState.Dispose();
			}
			if (mFixedAssetTransactionsState != null)
			{
				mFixedAssetTransactionsState.Dispose();
			}
			if (mFixedAssetTransactionsEditState != null)
			{
				mFixedAssetTransactionsEditState.Dispose();
			}
			if (mFixedAssetDetailState != null)
			{
				mFixedAssetDetailState.Dispose();
			}
			if (mFixedAssetAdditionDetailState != null)
			{
				mFixedAssetAdditionDetailState.Dispose();
			}
			if (mFixedAssetTransactionDetailState != null)
			{
				mFixedAssetTransactionDetailState.Dispose();
			}
			if (mFixedAssetRepostDetailState != null)
			{
				mFixedAssetRepostDetailState.Dispose();
			}
			if (mFixedAssetManualDeprDetailState != null)
			{
				mFixedAssetManualDeprDetailState.Dispose();
			}
			if (mFixedAssetWriteUpDownDetailState != null)
			{
				mFixedAssetWriteUpDownDetailState.Dispose();
			}
			if (mFixedAssetTransferDetailState != null)
			{
				mFixedAssetTransferDetailState.Dispose();
			}
			if (mFixedAssetRevaluationDetailState != null)
			{
				mFixedAssetRevaluationDetailState.Dispose();
			}
			if (mFixedAssetSearchState != null)
			{
				mFixedAssetSearchState.Dispose();
			}
			if (mFixedAssetListState != null)
			{
				mFixedAssetListState.Dispose();
			}
			// The controller is disposed after all the states it switches between.
			if (mFixedAssetController != null)
			{
				mFixedAssetController.Dispose();
			}
			// Cleared after disposal so the form keeps no reference to a disposed controller.
			mFixedAssetController = null;
		}

		/// <summary>
		/// The controller decides whether closing may proceed: OnClose returning false gives
		/// tempVariable true, which sets e.Cancel and keeps the form open; true lets the close go
		/// on.
		/// </summary>
		private void FormCloseQuery(object Sender, FormClosingEventArgs e)
		{
			bool tempVariable = !mFixedAssetController.OnClose();
			e.Cancel = tempVariable;
		}

		/// <summary>
		/// Opens the history list with a back link to the view it was called from. The old
		/// PREVIOUS_STATE link is removed before the new one is added. Detail, list and search are
		/// checked in that order and the first current one wins. The link is set before the
		/// controller switches, so back navigation from the history is ready as soon as it shows.
		/// </summary>
		private void HistoryActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetHistoryListState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
			{
				mFixedAssetHistoryListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			}
			else if (mFixedAssetListState.IsCurrentState())
			{
				mFixedAssetHistoryListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetListState);
			}
			else if (mFixedAssetSearchState.IsCurrentState())
			{
				mFixedAssetHistoryListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetSearchState);
			}
			else
			{
				// Fallback when none of detail, list or search is current: the predecessor of the
				// current state is used. Example: if the transactions view is current and came
				// from the list, the history's back link points to the list, skipping the
				// transactions view.
				mFixedAssetHistoryListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			}
			mFixedAssetController.HistoryActionExecute();
		}

		/// <summary>
		/// Sends JumpToArchive to list or search when either is current. From the detail view the
		/// target is chosen by the id of the detail's predecessor; any other current state routes
		/// to the transactions state.
		/// </summary>
		private void ActionCallNativeArchiveExecute(object Sender, EventArgs e)
		{
			if (mFixedAssetListState.IsCurrentState())
			{
				mFixedAssetListState.JumpToArchive();
			}
			else if (mFixedAssetSearchState.IsCurrentState())
			{
				mFixedAssetSearchState.JumpToArchive();
			}
			else if (mFixedAssetDetailState.IsCurrentState())
			{
				// Example: detail opened from the list has predecessor id "FixedAssetListState",
				// so the list jumps; if the id matches neither string, nothing happens.
				if (mFixedAssetDetailState.GetState(VarCom10.StateNavigation.PREVIOUS_STATE).GetId() == "FixedAssetListState")
				{
					mFixedAssetListState.JumpToArchive();
				}
				else if (mFixedAssetDetailState.GetState(VarCom10.StateNavigation.PREVIOUS_STATE).GetId() == "FixedAssetSearchState")
				{
					mFixedAssetSearchState.JumpToArchive();
				}
			}
			else
			{
				mFixedAssetTransactionsState.JumpToArchive();
			}
		}

		/// <summary>
		/// Always goes through the list state, whichever view is current.
		/// </summary>
		private void OpenGroupActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetListState.ShowFixedAssetGroupObjectDetails();
		}

		/// <summary>
		/// Same back-link pattern as HistoryActionExecute, here for the performance list: the old
		/// link is removed, then detail, list or search, or else the current state's own
		/// predecessor, becomes the new one before the controller switches.
		/// </summary>
		private void PerformanceActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetPerformanceListState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
			{
				mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			}
			else if (mFixedAssetListState.IsCurrentState())
			{
				mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetListState);
			}
			else if (mFixedAssetSearchState.IsCurrentState())
			{
				mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetSearchState);
			}
			else
			{
				mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			}
			mFixedAssetController.PerformanceActionExecute();
		}

		/// <summary>
		/// Chosen by the state that is the data source's current source, not by which view is on
		/// screen. That source is set by ShowTreeActionExecute or SearchAssetsActionExecute, so the
		/// selection comes from list or search even while another view is shown. If the source is
		/// neither, nothing happens.
		/// </summary>
		private void OpenSpecResActionExecute(object Sender, EventArgs e)
		{
			if ((mDataSource.GetDataSource() == mFixedAssetListState))
			{
				mFixedAssetTransactionsState.ShowSpecialReserveObjectDetails(mFixedAssetListState.GetSelected());
			}
			else if ((mDataSource.GetDataSource() == mFixedAssetSearchState))
			{
				mFixedAssetTransactionsState.ShowSpecialReserveObjectDetails(mFixedAssetSearchState.GetSelected());
			}
		}

		/// <summary>
		/// Same back-link pattern as HistoryActionExecute, for the depreciation preview.
		/// </summary>
		private void PreviewActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetDeprPreviewState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
			{
				mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			}
			else if (mFixedAssetListState.IsCurrentState())
			{
				mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetListState);
			}
			else if (mFixedAssetSearchState.IsCurrentState())
			{
				mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetSearchState);
			}
			else
			{
				mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			}
			mFixedAssetController.PreviewActionExecute();
		}

		/// <summary>
		/// Same back-link pattern as HistoryActionExecute, for the journal.
		/// </summary>
		private void JournalActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetJournalState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
			{
				mFixedAssetJournalState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			}
			else if (mFixedAssetListState.IsCurrentState())
			{
				mFixedAssetJournalState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetListState);
			}
			else if (mFixedAssetSearchState.IsCurrentState())
			{
				mFixedAssetJournalState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetSearchState);
			}
			else
			{
				mFixedAssetJournalState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			}
			mFixedAssetController.JournalActionExecute();
		}

		/// <summary>
		/// Handled by the transactions state directly, with no change to navigation links.
		/// </summary>
		private void CancellationActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetTransactionsState.Cancellation();
		}

		/// <summary>
		/// Same back-link pattern as HistoryActionExecute, for the transactions view.
		/// </summary>
		private void TransactionsActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetTransactionsState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
			{
				mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			}
			else if (mFixedAssetListState.IsCurrentState())
			{
				mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetListState);
			}
			else if (mFixedAssetSearchState.IsCurrentState())
			{
				mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetSearchState);
			}
			else
			{
				mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			}
			mFixedAssetController.TransactionsActionExecute();
		}

		/// <summary>
		/// The detail's predecessor is set to the addition detail before validation, so the link is
		/// changed even when CheckInput fails and nothing else happens. Only valid input enables
		/// saving in the detail state and lets the controller continue.
		/// </summary>
		private void ContinueActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetDetailState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetAdditionDetailState);
			
			if (mFixedAssetAdditionDetailState.CheckInput())
			{
				mFixedAssetDetailState.EnableSave();
				mFixedAssetController.ContinueActionExecute();
			}
		}

		/// <summary>
		/// Same back-link pattern as HistoryActionExecute, for the documents view.
		/// </summary>
		private void ShowDocumentsActionExecute(object Sender, EventArgs e)
		{
			mShowDocumentsState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
			{
				mShowDocumentsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			}
			else if (mFixedAssetListState.IsCurrentState())
			{
				mShowDocumentsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetListState);
			}
			else if (mFixedAssetSearchState.IsCurrentState())
			{
				mShowDocumentsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetSearchState);
			}
			else
			{
				mShowDocumentsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			}
			mFixedAssetController.ShowDocumentsActionExecute();
		}

		/// <summary>
		/// Same back-link pattern as HistoryActionExecute, for the pictures view.
		/// </summary>
		private void ShowPicturesActionExecute(object Sender, EventArgs e)
		{
			mShowPicturesState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
			{
				mShowPicturesState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			}
			else if (mFixedAssetListState.IsCurrentState())
			{
				mShowPicturesState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetListState);
			}
			else if (mFixedAssetSearchState.IsCurrentState())
			{
				mShowPicturesState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetSearchState);
			}
			else
			{
				mShowPicturesState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			}
			mFixedAssetController.ShowPicturesActionExecute();
		}

		/// <summary>
		/// Same back-link pattern as HistoryActionExecute, for the sub-assets view.
		/// </summary>
		private void SubAssetsActionExecute(object Sender, EventArgs e)
		{
			mSubAssetsState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
			{
				mSubAssetsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			}
			else if (mFixedAssetListState.IsCurrentState())
			{
				mSubAssetsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetListState);
			}
			else if (mFixedAssetSearchState.IsCurrentState())
			{
				mSubAssetsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetSearchState);
			}
			else
			{
				mSubAssetsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			}
			mFixedAssetController.SubAssetsActionExecute();
		}

		/// <summary>
		/// Puts the form in search mode. The steps run in a fixed order: ten states get the search
		/// as navigator, the data source moves to the search, and the detail and addition detail
		/// get the search as predecessor. SetState comes last, so the controller activates the
		/// search only after every link already points to it.
		/// </summary>
		private void SearchAssetsActionExecute(object Sender, EventArgs e)
		{
			// Navigatoren in den States umstellen
			mFixedAssetDetailState.SetNavigator(mFixedAssetSearchState);
			mFixedAssetAdditionDetailState.SetNavigator(mFixedAssetSearchState);
			mFixedAssetTransactionsState.SetNavigator(mFixedAssetSearchState);
			mSubAssetsState.SetNavigator(mFixedAssetSearchState);
			mShowPicturesState.SetNavigator(mFixedAssetSearchState);
			mShowDocumentsState.SetNavigator(mFixedAssetSearchState);
			mFixedAssetJournalState.SetNavigator(mFixedAssetSearchState);
			mFixedAssetDeprPreviewState.SetNavigator(mFixedAssetSearchState);
			mFixedAssetPerformanceListState.SetNavigator(mFixedAssetSearchState);
			mFixedAssetHistoryListState.SetNavigator(mFixedAssetSearchState);
			// Datasource auf den State Suche setzen
			mDataSource.SetDataSource(mFixedAssetSearchState);
			// Previousbehandlung, die Vorgänger der States werden auf Suche gesetzt
			mFixedAssetDetailState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetSearchState);
			mFixedAssetAdditionDetailState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			mFixedAssetAdditionDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetSearchState);
			// The repost state is given the search through its own setter. Transfer and
			// transactions get null as list state, so in search mode they hold no list reference.
			mFixedAssetRepostDetailState.SetFixedAssetSearchState(mFixedAssetSearchState);
			mFixedAssetTransferDetailState.SetFixedAssetListState(null);
			mFixedAssetTransactionsState.SetFixedAssetListState(null);
			// 1 in search mode; ShowTreeActionExecute sets it back to 0.
			mFirstFrame = 1;
			mFixedAssetController.SetState(mFixedAssetSearchState);
		}

		/// <summary>
		/// Mirror of SearchAssetsActionExecute for the hierarchy list. The same ten states get the
		/// list as navigator, the data source and the predecessor links of detail and addition
		/// detail move to the list, and the controller switches last.
		/// </summary>
		private void ShowTreeActionExecute(object Sender, EventArgs e)
		{
			// Navigatoren in den States umstellen
			mFixedAssetDetailState.SetNavigator(mFixedAssetListState);
			mFixedAssetAdditionDetailState.SetNavigator(mFixedAssetListState);
			mFixedAssetTransactionsState.SetNavigator(mFixedAssetListState);
			mSubAssetsState.SetNavigator(mFixedAssetListState);
			mShowPicturesState.SetNavigator(mFixedAssetListState);
			mShowDocumentsState.SetNavigator(mFixedAssetListState);
			mFixedAssetJournalState.SetNavigator(mFixedAssetListState);
			mFixedAssetDeprPreviewState.SetNavigator(mFixedAssetListState);
			mFixedAssetPerformanceListState.SetNavigator(mFixedAssetListState);
			mFixedAssetHistoryListState.SetNavigator(mFixedAssetListState);
			// Datasource auf den State Hierarchy setzen
			mDataSource.SetDataSource(mFixedAssetListState);
			// Previousbehandlung, die Vorgänger der States werden auf Hierarchy gesetzt
			mFixedAssetDetailState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetListState);
			mFixedAssetAdditionDetailState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			mFixedAssetAdditionDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetListState);
			// In tree mode repost, transfer and transactions all receive the list state, where
			// search mode gives transfer and transactions null.
			mFixedAssetRepostDetailState.SetFixedAssetListState(mFixedAssetListState);
			mFixedAssetTransferDetailState.SetFixedAssetListState(mFixedAssetListState);
			mFixedAssetTransactionsState.SetFixedAssetListState(mFixedAssetListState);
			mFirstFrame = 0;
			mFixedAssetController.SetState(mFixedAssetListState);
		}

		/// <summary>
		/// Affects only the search state's selection, whichever view is current.
		/// </summary>
		private void ClearActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetSearchState.ClearSelection();
		}

		/// <summary>
		/// StopCallback goes to the first current state among list, search, transactions and
		/// performance list. For any other current state the action does nothing.
		/// </summary>
		private void StopActionExecute(object Sender, EventArgs e)
		{
			if (mFixedAssetListState.IsCurrentState())
			{
				mFixedAssetListState.StopCallback();
			}
			else if (mFixedAssetSearchState.IsCurrentState())
			{
				mFixedAssetSearchState.StopCallback();
			}
			else if (mFixedAssetTransactionsState.IsCurrentState())
			{
				mFixedAssetTransactionsState.StopCallback();
			}
			else if (mFixedAssetPerformanceListState.IsCurrentState())
			{
				mFixedAssetPerformanceListState.StopCallback();
			}
		}

		/// <summary>
		/// Makes this form an MDI child of the first open form and takes that form's icon. The
		/// action list is taken from the parent's SaveAction, and each toolbar button is then bound
		/// to the parent action of the given name, so the buttons fire the shared parent actions.
		/// </summary>
		private void TVFixedAssetForm_Load(object sender, EventArgs e)
		{
			VarCom10.TTntActionList tempVar_action = null;
			TTntAction tempVar_object = null;
			MdiParent = System.Windows.Forms.Application.OpenForms[0];
			Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
			tempVar_object = VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");
			if ((tempVar_object != null))
			{
				tempVar_action = (VarCom10.TTntActionList)tempVar_object.ActionList;
			}
			tempVar_action.SetAction(SaveButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction"));
			tempVar_action.SetAction(BackToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
			tempVar_action.SetAction(DetailToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
			tempVar_action.SetAction(NewButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction"));
			tempVar_action.SetAction(DeleteButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction"));
			tempVar_action.SetAction(PrintButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
			tempVar_action.SetAction(FirstToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
			// Up is bound to PreviousAction and Down to NextAction; First and Last map by name.
			tempVar_action.SetAction(UpToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
			tempVar_action.SetAction(DownToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
			tempVar_action.SetAction(LastToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
			tempVar_action.SetAction(ReloadToolButton, VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));
		}

		/// <summary>
		/// Delegates to the controller without touching navigation links.
		/// </summary>
		private void ShowLicenseInfoActionExecute(object sender, EventArgs e)
		{
			mFixedAssetController.ShowLicenseInfo();
		}

		/// <summary>
		/// When disposing, components are released in a try so the base form is always disposed,
		/// even if dispose throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// On the finalizer path (disposing false) dispose() is skipped and only the base class
			// is released.
			if (disposing)
			{
				try
				{
					dispose();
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
	}
}
