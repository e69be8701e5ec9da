/*
 * Hosts a fixed-asset transactions window in which twelve pages, each a frame paired with its own
 * state object, sit in one tabless page control under a single FixedAssetTransactionsController.
 * Initialize builds the controller and states, links the states by StateNavigation keys, gives
 * each state the index of its page, binds frames to states and then makes the transaction list the
 * current state. UpdateVActions then recomputes which toolbar buttons and menu actions are visible
 * or enabled, based on the current state and the controller. The keypad plus key is caught in
 * HandleKeyDown and consumed in HandleKeyPressed. Closing asks the controller first, and
 * FormDestroy then stores preview settings and disposes the states and the controller.
 */
#pragma warning disable 1591

namespace VFixedAsset
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Burkovsky.Controls;
	using ForwardSoftware.Windows.Forms;
	using VarCom10;
	using System.Collections.Generic;
	using AssetAccountingWrapper;
	using BasicCostingWrapper;
	using CostingStringLists;
	using NomledgerStringLists;
	using NomledgerWrapper;
	using VAssetAccountingStringLists;
	using VWE.Framework;

	/// <summary>
	/// Designer fields hold the toolbar, the tab pages with their frames, the Extra menu and the
	/// actions. The m-prefixed fields hold the controller and the states that Initialize builds.
	/// Toolbar items and menu items that share an action are enabled together through that action.
	/// </summary>
	public class TVFixedAssetTransactionsForm : TVDocument
	{
		public TVToolBar ClientToolBar;
		public ToolStripButton BackToolButton;
		public ToolStripButton DetailToolButton;
		public ToolStripSeparator ToolButton1;
		public ToolStripSplitButton NewButton;
		public ToolStripButton SaveButton;
		public ToolStripButton DeleteButton;
		public ToolStripSeparator ToolButton7;
		public ToolStripSplitButton PrintButton;
		public ToolStripSeparator ToolButton8;
		public ToolStripButton FirstToolButton;
		public ToolStripButton UpToolButton;
		public ToolStripButton DownToolButton;
		public ToolStripButton LastToolButton;
		public ToolStripSeparator ToolButton3;
		public ToolStripButton ProtokollButton;
		public ToolStripSeparator ToolButton2;
		public TVCompanyComboBox FirmaComboBox;
		public ToolStripSeparator ToolButton4;
		public ToolStripButton ReloadToolButton;
		public ToolStripButton StopToolButton;
		public ToolStripSeparator ToolButton10;
		public ToolStripButton JournalToolButton;
		public ToolStripButton PreviewToolButton;
		public ToolStripButton SpecResToolButton;
		public ToolStripButton PerformanceToolButton;
		public ToolStripSeparator TntToolButton1;
		public ToolStripButton ArchiveToolButton;
		public ToolStripSeparator ToolButton6;
		public ToolStripButton CancellationToolButton;
		public TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public TabPage ListTabSheet;
		public TVFixedAssetTransactionsFrame VFixedAssetTransactionsFrame1_2;
		public TabPage TransactionDetailTabSheet;
		public TVFixedAssetTransactionDetailFrame2 VFixedAssetTransactionDetailFrame1_1;
		public TabPage RepostTabSheet;
		public TVFixedAssetRepostDetailFrame VFixedAssetRepostDetailFrame1;
		public TabPage ManualDeprTabSheet;
		public TVFixedAssetManualDeprDetailFrame VFixedAssetManualDeprDetailFrame1;
		public TabPage WriteUpDownTabSheet;
		public TVFixedAssetWriteUpDownDetailFrame VFixedAssetWriteUpDownDetailFrame1;
		public TabPage JournalTabSheet;
		public TVFixedAssetJournalFrame VFixedAssetJournalFrame1;
		public TabPage TransactionsEditTabSheet;
		public TVFixedAssetTransactionsEditFrame VFixedAssetTransactionsEditFrame1;
		public TabPage PreviewTabSheet;
		public TVFixedAssetDeprPreviewFrame VFixedAssetDeprPreviewFrame1;
		public TabPage PerformanceListTabSheet;
		public TVFixedAssetPerformanceListFrame VFixedAssetPerformanceListFrame1;
		public TabPage PerformanceDetailTabSheet;
		public TVFixedAssetPerformanceDetailFrame VFixedAssetPerformanceDetailFrame1;
		public TabPage TransferTabSheet;
		public TVFixedAssetTransferDetailFrame VFixedAssetTransferDetailFrame1;
		public TabPage RevaluationTabSheet;
		public TVFixedAssetRevaluationDetailFrame VFixedAssetRevaluationDetailFrame1;
		public StatusStrip BoStatusBar;
		public TTntActionList ActionList1;
		public TTntAction StopAction;
		public TTntAction JournalAction;
		public TTntAction CancellationAction;
		public TTntAction OpenSpecResAction;
		public TTntAction PreviewAction;
		public TTntAction PerformanceAction;
		public TTntAction ActionCallNativeArchive;
		public TVTranslator FormTranslator;
		public TVTranslator ToolbarTranslator;
		public TVHelpInfo VHelpInfo1;
		public ToolStripStatusLabel toolStripStatusLabel3;
		public ToolStripStatusLabel toolStripStatusLabel2;
		public MenuStrip MainMenu1;
		public ToolStripMenuItem Extra;
		public ToolStripMenuItem Stop1;
		public ToolStripSeparator N1;
		public ToolStripMenuItem Journal1;
		public ToolStripMenuItem Preview1;
		public ToolStripMenuItem SpecialReserve1;
		public ToolStripMenuItem PerformanceUnits1;
		public ToolStripSeparator N3;
		public ToolStripMenuItem Archive1;
		public ToolStripSeparator N2;
		public ToolStripMenuItem CancellationAction1;
		public ToolStripStatusLabel toolStripStatusLabel1;
		private SharedImageList1 sharedImageList11;
		protected internal ImageList BaseImageListSmall;
		private IContainer components;

		/// <summary>
		/// Stays null until Initialize runs, and is set back to null in FormDestroy; UpdateVActions
		/// and GetDocumentController depend on this.
		/// </summary>
		private FixedAssetTransactionsController mFixedAssetController;

		/// <summary>
		/// A single data source that wraps the list state and is passed to every detail state, so
		/// all pages work on the same transaction data.
		/// </summary>
		private FixedAssetTransactionsDataSource mDataSource;
		private FixedAssetTransactionDetailState2 mFixedAssetTransactionDetailState;
		private FixedAssetTransactionsEditState mFixedAssetTransactionsEditState;
		private FixedAssetRepostDetailState mFixedAssetRepostDetailState;
		private FixedAssetManualDeprDetailState mFixedAssetManualDeprDetailState;
		private FixedAssetWriteUpDownDetailState mFixedAssetWriteUpDownDetailState;
		private FixedAssetTransferDetailState mFixedAssetTransferDetailState;
		private FixedAssetRevaluationDetailState mFixedAssetRevaluationDetailState;
		private FixedAssetTransactionsState mFixedAssetTransactionsState;
		private FixedAssetJournalState mFixedAssetJournalState;
		private FixedAssetDeprPreviewState mFixedAssetDeprPreviewState;
		private FixedAssetPerformanceListState mFixedAssetPerformanceListState;
		private FixedAssetPerformanceDetailState mFixedAssetPerformanceDetailState;

		 /// <summary>
		 /// Set in HandleKeyDown when the keypad plus key goes down, and read and cleared in the
		 /// KeyPress that follows.
		 /// </summary>
		 bool mAddKey;

		public TVFixedAssetTransactionsForm()
		{
			mAddKey = false;

			// If InitializeComponent throws, initialized stays false and the finally block
			// disposes the half-built form before the exception propagates.
			bool initialized = false;
			try
			{
				InitializeComponent();
				// These two assignments fix the minimum size at the size InitializeComponent gave
				// the form. The first keeps the minimum width and takes the current height; the
				// second takes the current width and keeps the new height. With the designer Size
				// of 740 by 561, MinimumSize becomes 740 by 561.
				MinimumSize = new Size(MinimumSize.Width, Height);
				MinimumSize = new Size(Width, MinimumSize.Height);
				initialized = true;
			}
			finally
			{
				if (!initialized) base.Dispose(true);
			}
		}

		/// <summary>
		/// Returns null before Initialize has run.
		/// </summary>
		public override VDocumentController GetDocumentController()
		{
			VDocumentController retval = mFixedAssetController;
			return retval;

		}

		/// <summary>
		/// The order of construction matters. The controller comes first because every state takes
		/// it. The list state comes before the data source because the data source wraps it. Every
		/// other state then receives both the controller and the data source.
		/// </summary>
		public override void Initialize()
		{
			mFixedAssetController = new FixedAssetTransactionsController(this);
 			// Fixes the asset type the controller works with before any state is created.
 			mFixedAssetController.SetType(FixedAssetType.FA_TYPE_MOVEABLE);

			mFixedAssetTransactionsState = new FixedAssetTransactionsState(VFixedAssetTransactionsFrame1_2, mFixedAssetController);

			mDataSource = new FixedAssetTransactionsDataSource(mFixedAssetTransactionsState);

			mFixedAssetTransactionsEditState = new FixedAssetTransactionsEditState(VFixedAssetTransactionsEditFrame1, mFixedAssetController, mDataSource);
			mFixedAssetTransactionDetailState = new FixedAssetTransactionDetailState2(VFixedAssetTransactionDetailFrame1_1, mFixedAssetController, mDataSource);
			mFixedAssetRepostDetailState = new FixedAssetRepostDetailState(VFixedAssetRepostDetailFrame1, mFixedAssetController, mDataSource);
			mFixedAssetManualDeprDetailState = new FixedAssetManualDeprDetailState(VFixedAssetManualDeprDetailFrame1, mFixedAssetController, mDataSource);
			mFixedAssetWriteUpDownDetailState = new FixedAssetWriteUpDownDetailState(VFixedAssetWriteUpDownDetailFrame1, mFixedAssetController, mDataSource);
			mFixedAssetTransferDetailState = new FixedAssetTransferDetailState(VFixedAssetTransferDetailFrame1, mFixedAssetController, mDataSource);
			mFixedAssetJournalState = new FixedAssetJournalState(VFixedAssetJournalFrame1, mFixedAssetController, mDataSource);
			mFixedAssetDeprPreviewState = new FixedAssetDeprPreviewState(VFixedAssetDeprPreviewFrame1, mFixedAssetController, mDataSource);
			mFixedAssetPerformanceListState = new FixedAssetPerformanceListState(VFixedAssetPerformanceListFrame1, mFixedAssetController, mDataSource);
			mFixedAssetPerformanceDetailState = new FixedAssetPerformanceDetailState(VFixedAssetPerformanceDetailFrame1, mFixedAssetController, mDataSource);
			mFixedAssetRevaluationDetailState = new FixedAssetRevaluationDetailState(VFixedAssetRevaluationDetailFrame1, mFixedAssetController, mDataSource);
			// These calls give each detail state a direct reference to the list state, and give
			// the performance detail state a reference to the performance list. This is separate
			// from the PREVIOUS_STATE links added below.
			mFixedAssetTransactionDetailState.SetFixedAssetTransactionsState(mFixedAssetTransactionsState);
			mFixedAssetRepostDetailState.SetFixedAssetTransactionsState(mFixedAssetTransactionsState);
			mFixedAssetManualDeprDetailState.SetFixedAssetTransactionsState(mFixedAssetTransactionsState);
			mFixedAssetWriteUpDownDetailState.SetFixedAssetTransactionsState(mFixedAssetTransactionsState);
			mFixedAssetTransferDetailState.SetFixedAssetTransactionsState(mFixedAssetTransactionsState);
			mFixedAssetTransactionsEditState.SetFixedAssetTransactionsState(mFixedAssetTransactionsState);
			mFixedAssetPerformanceDetailState.SetFixedAssetPerformanceListState(mFixedAssetPerformanceListState);
			mFixedAssetRevaluationDetailState.SetFixedAssetTransactionsState(mFixedAssetTransactionsState);

			// Registers all twelve states with the controller. The controller's IsStateEnabled and
			// GetCurrentState, used later, work across these states.
			mFixedAssetController.AddState(mFixedAssetTransactionsState);
			mFixedAssetController.AddState(mFixedAssetTransactionsEditState);
			mFixedAssetController.AddState(mFixedAssetTransactionDetailState);
			mFixedAssetController.AddState(mFixedAssetRepostDetailState);
			mFixedAssetController.AddState(mFixedAssetManualDeprDetailState);
			mFixedAssetController.AddState(mFixedAssetWriteUpDownDetailState);
			mFixedAssetController.AddState(mFixedAssetTransferDetailState);
			mFixedAssetController.AddState(mFixedAssetJournalState);
			mFixedAssetController.AddState(mFixedAssetDeprPreviewState);
			mFixedAssetController.AddState(mFixedAssetPerformanceListState);
			mFixedAssetController.AddState(mFixedAssetPerformanceDetailState);
			mFixedAssetController.AddState(mFixedAssetRevaluationDetailState);

			// Builds the navigation graph out of the list. NEXT_STATE leads to the edit page, and
			// each other key leads to a page for one kind of transaction or report.
			mFixedAssetTransactionsState.AddState
				(StateNavigation.NEXT_STATE, mFixedAssetTransactionsEditState );
			mFixedAssetTransactionsState.AddState
				(StateNavigation.TRANSACTION_STATE, mFixedAssetTransactionDetailState );
			mFixedAssetTransactionsState.AddState
				(StateNavigation.REPOST_STATE, mFixedAssetRepostDetailState );
			mFixedAssetTransactionsState.AddState
				(StateNavigation.DEPRECIATION_STATE, mFixedAssetManualDeprDetailState );
			mFixedAssetTransactionsState.AddState
				(StateNavigation.WRITE_UP_DOWN_STATE, mFixedAssetWriteUpDownDetailState );
			mFixedAssetTransactionsState.AddState
				(StateNavigation.TRANSFER_STATE, mFixedAssetTransferDetailState );
			mFixedAssetTransactionsState.AddState
				(StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mFixedAssetTransactionsState.AddState
				(StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mFixedAssetTransactionsState.AddState
				(StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );
			mFixedAssetTransactionsState.AddState
				(StateNavigation.REVALUATION_STATE, mFixedAssetRevaluationDetailState );

			// Each detail page goes back to the transaction list through PREVIOUS_STATE. The
			// performance detail page is the exception and goes back to the performance list.
			mFixedAssetTransactionDetailState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );

			mFixedAssetRepostDetailState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );

			mFixedAssetManualDeprDetailState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );

			mFixedAssetWriteUpDownDetailState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );

			mFixedAssetTransferDetailState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );

			// Journal, depreciation preview and performance list are linked to one another, so the
			// user can move between these reports without first returning to the list.
			mFixedAssetJournalState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );
			mFixedAssetJournalState.AddState
				(StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mFixedAssetJournalState.AddState
				(StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );

			mFixedAssetDeprPreviewState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );
			mFixedAssetDeprPreviewState.AddState
				(StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mFixedAssetDeprPreviewState.AddState
				(StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );

			mFixedAssetPerformanceListState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );
			mFixedAssetPerformanceListState.AddState
				(StateNavigation.NEXT_STATE, mFixedAssetPerformanceDetailState );
			mFixedAssetPerformanceListState.AddState
				(StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mFixedAssetPerformanceListState.AddState
				(StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );

			mFixedAssetPerformanceDetailState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetPerformanceListState );

			mFixedAssetRevaluationDetailState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );

			mFixedAssetTransactionsEditState.AddState
				(StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );
			// Set the navigator
			mFixedAssetTransactionsEditState.SetNavigator(mFixedAssetTransactionsState);
			// The edit page and the performance detail page are the only states given a navigator.
			// They are also the only pages on which UpdateVActions enables First, Previous, Next
			// and Last.
			mFixedAssetPerformanceDetailState.SetNavigator(mFixedAssetPerformanceListState);

			// These indices must match the order in which InitializeComponent adds the tab pages
			// to VPageControlWithoutTabs1, running List 0 through Revaluation 11.
			// SetActivePageIndex uses them directly, so reordering the pages without renumbering
			// here would show the wrong frame.
			mFixedAssetTransactionsState.SetPageIndex(0);
			mFixedAssetTransactionDetailState.SetPageIndex(1);
			mFixedAssetRepostDetailState.SetPageIndex(2);
			mFixedAssetManualDeprDetailState.SetPageIndex(3);
			mFixedAssetWriteUpDownDetailState.SetPageIndex(4);
			mFixedAssetJournalState.SetPageIndex(5);
			mFixedAssetTransactionsEditState.SetPageIndex(6);
			mFixedAssetDeprPreviewState.SetPageIndex(7);
			mFixedAssetPerformanceListState.SetPageIndex(8);
			mFixedAssetPerformanceDetailState.SetPageIndex(9);
			mFixedAssetTransferDetailState.SetPageIndex(10);
			mFixedAssetRevaluationDetailState.SetPageIndex(11);


			VFixedAssetTransactionsFrame1_2.SetState(mFixedAssetTransactionsState);
			VFixedAssetTransactionsEditFrame1.SetState(mFixedAssetTransactionsEditState);
			VFixedAssetTransactionDetailFrame1_1.SetState(mFixedAssetTransactionDetailState);
			VFixedAssetRepostDetailFrame1.SetState(mFixedAssetRepostDetailState);
			VFixedAssetManualDeprDetailFrame1.SetState(mFixedAssetManualDeprDetailState);
			VFixedAssetWriteUpDownDetailFrame1.SetState(mFixedAssetWriteUpDownDetailState); 
			VFixedAssetTransferDetailFrame1.SetState(mFixedAssetTransferDetailState);
			VFixedAssetJournalFrame1.SetState(mFixedAssetJournalState);
			VFixedAssetPerformanceListFrame1.SetState(mFixedAssetPerformanceListState);
			VFixedAssetPerformanceDetailFrame1.SetState(mFixedAssetPerformanceDetailState);
			VFixedAssetRevaluationDetailFrame1.SetState(mFixedAssetRevaluationDetailState);

			// Passes the toolbar's company combo box to the controller so the controller can fill
			// it.
			mFixedAssetController.InitCompanyComboBox(FirmaComboBox); 

			// Activates the list page only after every link, index and frame binding is in place.
			mFixedAssetController.SetState(mFixedAssetTransactionsState);
		}

		// is called in update_actions of the Document
		public override void UpdateVActions()
		{	
				// Returns early before Initialize has run and after FormDestroy, because the
				// controller is null at both times.
				if (mFixedAssetController == null) return;

				

				// enable/disable combobox for company-selection
				FirmaComboBox.Visible = mFixedAssetController.IsCompanySelectionEnabled();
				// The separator is hidden together with the company combo box, so no stray divider
				// remains on the toolbar.
				ToolButton2.Visible = mFixedAssetController.IsCompanySelectionEnabled();
				FirmaComboBox.Enabled = mFixedAssetController.IsCompanySelectable();

				// enable/disable stopaction:
				StopAction.Enabled = mFixedAssetTransactionsState.IsCurrentState() && mFixedAssetTransactionsState.IsStopActionEnabled() ||
					 mFixedAssetPerformanceListState.IsCurrentState() && mFixedAssetPerformanceListState.IsStopActionEnabled() ;
				
				// enable/disable Menuoption Reload and ReloadButton

				SetReload(mFixedAssetController.IsReloadable() && StopAction.Enabled == false && mFixedAssetTransactionsState.IsFixedAssetSet());

				// enable/disable Back and BackButton

				SetBack(mFixedAssetController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));

				// enable/disable Detail and DetailButton

				bool hasSelectedRow =
					!mFixedAssetTransactionsState.IsCurrentState() ||
					(mFixedAssetTransactionsState.IsCurrentState() && 
					 mFixedAssetTransactionsState.IsOneRowSelected());
				
				// hasSelectedRow is true on any page other than the list. On the list it is true
				// only when exactly one row is selected, so Detail stays disabled when no row or
				// several rows are selected.
				SetDetail(mFixedAssetController.IsStateEnabled(StateNavigation.NEXT_STATE) 
					&& hasSelectedRow);

				// enable/disable Next and NextButton
			
		

				bool is_detail_page =
					mFixedAssetTransactionsEditState.IsCurrentState()
					|| mFixedAssetPerformanceDetailState.IsCurrentState();

				//disable if inside last_row and state focused
				SetNext(!mFixedAssetController.IsLastItem() && is_detail_page);

				// enable/disable Previous and PreviousButton
			
				// disable if inside first_row and state focused
				SetPrevious(!mFixedAssetController.IsFirstItem() && is_detail_page);

				// enable/disable Last and LastButton
			
				// disable if inside last_row and state focused
				SetLast(!mFixedAssetController.IsLastItem() && is_detail_page);

				// enable/disable First and FirstButton
			
				// disable if inside first_row and state focused
				SetFirst(!mFixedAssetController.IsFirstItem() && is_detail_page);

				// enable/disable Save and Savebutton

				SetSave(mFixedAssetController.IsSaveable());

				// enable/disable New and NewButton

				// disable if not creatable, if no fixed asset is set or while loading
				SetNew(mFixedAssetController.IsCreateable() && 
					mFixedAssetTransactionsState.IsFixedAssetSet() && StopAction.Enabled == false);	
				        
				// enable/disable Delete and Deletebutton

				SetDelete(mFixedAssetController.IsDeleteable());

				// enable/disable Print and PrintButton 

				SetPrint(mFixedAssetController.IsPrintable());

				// enable/disable report actions

				bool is_state_max_one_row_selected =
					(mFixedAssetTransactionsState.IsCurrentState()
					 && mFixedAssetTransactionsState.IsFixedAssetSet()
					 && !StopAction.Enabled)
					|| (mFixedAssetPerformanceListState.IsCurrentState()
						&& !StopAction.Enabled)
					|| mFixedAssetJournalState.IsCurrentState()
					|| mFixedAssetDeprPreviewState.IsCurrentState();

				// A report action can be enabled only on the list with an asset set, on the
				// performance list, on the journal or on the preview, and on the two lists only
				// while nothing is loading. StopAction.Enabled is assigned earlier in this method
				// because these tests, Reload and New all read it.
				bool is_report_active = is_state_max_one_row_selected;
			
				// enable/disable Journalaction

				bool is_journal_active = is_report_active;
				// Journal, Preview and Performance share the report condition above, and the
				// controller adds a further check for each of them. OpenSpecResAction uses the
				// report condition alone.
				JournalAction.Enabled = is_journal_active && mFixedAssetController.IsJournalActionEnabled();

				// enable/disable OpenSpecResAction

				OpenSpecResAction.Enabled = is_report_active;
			
				// enable/disable PreviewAction

				bool is_preview_active = is_report_active;
				PreviewAction.Enabled = is_preview_active && mFixedAssetController.IsPreviewActionEnabled(); // checks if item is deprec -> enabled
			
				// enable/disable PerformanceAction

				bool is_performance_active = is_report_active;
				PerformanceAction.Enabled = is_performance_active && mFixedAssetController.IsPerformanceActionEnabled(); // checks if item is performance -> enabled

				// enable/disable CancelAction
				CancellationAction.Enabled =  
					(mFixedAssetTransactionsState.IsCurrentState() || mFixedAssetTransactionsEditState.IsCurrentState()) &&
					mFixedAssetTransactionsState.IsRowCancelable();

				// enable/ disable ActionCallNativeArchive
				ActionCallNativeArchive.Enabled = 
					(mFixedAssetTransactionsState.IsCurrentState() || mFixedAssetTransactionsEditState.IsCurrentState()) &&
					mFixedAssetTransactionsState.IsJumpToArchiveEnabled();
			
		}
		
		/// <summary>
		/// The index comes from the numbers that Initialize passed to SetPageIndex.
		/// </summary>
		public override void SetActivePageIndex(int index)
		{ 
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		/// <summary>
		/// The base handler runs first. A pending plus key is then passed to the current state as
		/// VK_ADD_KEY_PRESSED_EVENT. Marking the event handled stops the '+' character from
		/// reaching the focused control, and the flag is cleared so only that one keystroke is
		/// acted on.
		/// </summary>
		public override void HandleKeyPressed(object sender, KeyPressEventArgs e)
		{
			base.HandleKeyPressed(sender, e); 
			if (mAddKey)
			{
				VState current_state = mFixedAssetController.GetCurrentState();
				
				if (current_state != null)
				{
					current_state.NotifyState(StateEvents.VK_ADD_KEY_PRESSED_EVENT);
				}
				
				e.Handled = true;
				mAddKey = false;
			}
		}
		
		/// <summary>
		/// Keys.Add is the numeric keypad plus key. This handler only records it; KeyDown comes
		/// before KeyPress, so HandleKeyPressed sees the flag for the same keystroke.
		/// </summary>
		public override void HandleKeyDown(object Sender, System.Windows.Forms.KeyEventArgs e)
		{
			base.HandleKeyDown(Sender, e); 
			if (e.KeyCode == Keys.Add)
			{
				mAddKey =true;
			}

		}

		/// <summary>
		/// When disposing is true, components is disposed first, and the finally block makes sure
		/// base.Dispose runs even if that throws. components owns the objects created with it in
		/// InitializeComponent, such as the action list, the image lists and the help info.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if ( components != null ) components.Dispose();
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

		/// <summary>
		/// Designer layout. The order of the VPageControlWithoutTabs1.Controls.Add calls sets the
		/// page indices used in Initialize. Buttons bound to a null action here get their shared
		/// actions in the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetTransactionsForm));
			ClientToolBar = new TVToolBar();
			BackToolButton = new ToolStripButton();
			DetailToolButton = new ToolStripButton();
			ToolButton1 = new ToolStripSeparator();
			NewButton = new ToolStripSplitButton();
			SaveButton = new ToolStripButton();
			DeleteButton = new ToolStripButton();
			ToolButton7 = new ToolStripSeparator();
			PrintButton = new ToolStripSplitButton();
			ToolButton8 = new ToolStripSeparator();
			FirstToolButton = new ToolStripButton();
			UpToolButton = new ToolStripButton();
			DownToolButton = new ToolStripButton();
			LastToolButton = new ToolStripButton();
			ToolButton3 = new ToolStripSeparator();
			ProtokollButton = new ToolStripButton();
			ToolButton2 = new ToolStripSeparator();
			FirmaComboBox = new TVCompanyComboBox();
			ToolButton4 = new ToolStripSeparator();
			ReloadToolButton = new ToolStripButton();
			StopToolButton = new ToolStripButton();
			ToolButton10 = new ToolStripSeparator();
			JournalToolButton = new ToolStripButton();
			PreviewToolButton = new ToolStripButton();
			SpecResToolButton = new ToolStripButton();
			PerformanceToolButton = new ToolStripButton();
			TntToolButton1 = new ToolStripSeparator();
			ArchiveToolButton = new ToolStripButton();
			ToolButton6 = new ToolStripSeparator();
			CancellationToolButton = new ToolStripButton();
			VPageControlWithoutTabs1 = new TVPageControlWithoutTabs();
			ListTabSheet = new TabPage();
			VFixedAssetTransactionsFrame1_2 = new TVFixedAssetTransactionsFrame();
			TransactionDetailTabSheet = new TabPage();
			VFixedAssetTransactionDetailFrame1_1 = new TVFixedAssetTransactionDetailFrame2();
			RepostTabSheet = new TabPage();
			VFixedAssetRepostDetailFrame1 = new TVFixedAssetRepostDetailFrame();
			ManualDeprTabSheet = new TabPage();
			VFixedAssetManualDeprDetailFrame1 = new TVFixedAssetManualDeprDetailFrame();
			WriteUpDownTabSheet = new TabPage();
			VFixedAssetWriteUpDownDetailFrame1 = new TVFixedAssetWriteUpDownDetailFrame();
			JournalTabSheet = new TabPage();
			VFixedAssetJournalFrame1 = new TVFixedAssetJournalFrame();
			TransactionsEditTabSheet = new TabPage();
			VFixedAssetTransactionsEditFrame1 = new TVFixedAssetTransactionsEditFrame();
			PreviewTabSheet = new TabPage();
			VFixedAssetDeprPreviewFrame1 = new TVFixedAssetDeprPreviewFrame();
			PerformanceListTabSheet = new TabPage();
			VFixedAssetPerformanceListFrame1 = new TVFixedAssetPerformanceListFrame();
			PerformanceDetailTabSheet = new TabPage();
			VFixedAssetPerformanceDetailFrame1 = new TVFixedAssetPerformanceDetailFrame();
			TransferTabSheet = new TabPage();
			VFixedAssetTransferDetailFrame1 = new TVFixedAssetTransferDetailFrame();
			RevaluationTabSheet = new TabPage();
			VFixedAssetRevaluationDetailFrame1 = new TVFixedAssetRevaluationDetailFrame();
			toolStripStatusLabel1 = new ToolStripStatusLabel();
			toolStripStatusLabel2 = new ToolStripStatusLabel();
			toolStripStatusLabel3 = new ToolStripStatusLabel();
			BoStatusBar = new StatusStrip();
			ActionList1 = new TTntActionList(components);
			StopAction = new TTntAction();
			JournalAction = new TTntAction();
			PreviewAction = new TTntAction();
			OpenSpecResAction = new TTntAction();
			PerformanceAction = new TTntAction();
			ActionCallNativeArchive = new TTntAction();
			CancellationAction = new TTntAction();
			sharedImageList11 = new SharedImageList1(components);
			BaseImageListSmall = sharedImageList11.NewImageList(components, sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			Extra = new ToolStripMenuItem();
			Stop1 = new ToolStripMenuItem();
			N1 = new ToolStripSeparator();
			Journal1 = new ToolStripMenuItem();
			Preview1 = new ToolStripMenuItem();
			SpecialReserve1 = new ToolStripMenuItem();
			PerformanceUnits1 = new ToolStripMenuItem();
			N3 = new ToolStripSeparator();
			Archive1 = new ToolStripMenuItem();
			N2 = new ToolStripSeparator();
			CancellationAction1 = new ToolStripMenuItem();
			FormTranslator = new TVTranslator();
			ToolbarTranslator = new TVTranslator();
			VHelpInfo1 = new TVHelpInfo(components);
			MainMenu1 = new MenuStrip();
			ClientToolBar.SuspendLayout();
			VPageControlWithoutTabs1.SuspendLayout();
			ListTabSheet.SuspendLayout();
			TransactionDetailTabSheet.SuspendLayout();
			RepostTabSheet.SuspendLayout();
			ManualDeprTabSheet.SuspendLayout();
			WriteUpDownTabSheet.SuspendLayout();
			JournalTabSheet.SuspendLayout();
			TransactionsEditTabSheet.SuspendLayout();
			PreviewTabSheet.SuspendLayout();
			PerformanceListTabSheet.SuspendLayout();
			PerformanceDetailTabSheet.SuspendLayout();
			TransferTabSheet.SuspendLayout();
			RevaluationTabSheet.SuspendLayout();
			BoStatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(FormTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ToolbarTranslator)).BeginInit();
			MainMenu1.SuspendLayout();
			SuspendLayout();
			// 
			// ClientToolBar
			// 
			ClientToolBar.Items.AddRange(new ToolStripItem[] { BackToolButton, 
			                                                 	DetailToolButton, 
			                                                 	ToolButton1, 
			                                                 	NewButton, 
			                                                 	SaveButton, 
			                                                 	DeleteButton, 
			                                                 	ToolButton7, 
			                                                 	PrintButton, 
			                                                 	ToolButton8, 
			                                                 	FirstToolButton, 
			                                                 	UpToolButton, 
			                                                 	DownToolButton, 
			                                                 	LastToolButton, 
			                                                 	ToolButton3, 
			                                                 	ProtokollButton, 
			                                                 	ToolButton2, 
			                                                 	FirmaComboBox, 
			                                                 	ToolButton4, 
			                                                 	ReloadToolButton, 
			                                                 	StopToolButton, 
			                                                 	ToolButton10, 
			                                                 	JournalToolButton, 
			                                                 	PreviewToolButton, 
			                                                 	SpecResToolButton, 
			                                                 	PerformanceToolButton, 
			                                                 	TntToolButton1, 
			                                                 	ArchiveToolButton, 
			                                                 	ToolButton6, 
			                                                 	CancellationToolButton});
			ClientToolBar.LicensedButtons = (List<string>)resources.GetObject("ClientToolBar.LicensedButtons");
			ClientToolBar.Location = new Point(0, 0);
			ClientToolBar.Name = "ClientToolBar";
			ClientToolBar.RenderMode = ToolStripRenderMode.System;
			ClientToolBar.Size = new Size(740, 26);
			ClientToolBar.TabIndex = 0;
			ClientToolBar.Text = "ClientToolBar";
			// 
			// BackToolButton
			// 
			ActionList1.SetAction(BackToolButton, null);
			BackToolButton.Name = "BackToolButton";
			BackToolButton.Size = new Size(36, 23);
			BackToolButton.Text = "Back";
			BackToolButton.ToolTipText = "Back";
			// 
			// DetailToolButton
			// 
			ActionList1.SetAction(DetailToolButton, null);
			DetailToolButton.Name = "DetailToolButton";
			DetailToolButton.Size = new Size(41, 23);
			DetailToolButton.Text = "Detail";
			// 
			// ToolButton1
			// 
			ActionList1.SetAction(ToolButton1, null);
			ToolButton1.Name = "ToolButton1";
			ToolButton1.Size = new Size(6, 26);
			// 
			// NewButton
			// 
			ActionList1.SetAction(NewButton, null);
			NewButton.Name = "NewButton";
			NewButton.Size = new Size(83, 23);
			NewButton.Text = "NewButton";
			// 
			// SaveButton
			// 
			ActionList1.SetAction(SaveButton, null);
			SaveButton.Name = "SaveButton";
			SaveButton.Size = new Size(71, 23);
			SaveButton.Text = "SaveButton";
			// 
			// DeleteButton
			// 
			ActionList1.SetAction(DeleteButton, null);
			DeleteButton.Name = "DeleteButton";
			DeleteButton.Size = new Size(80, 23);
			DeleteButton.Text = "DeleteButton";
			// 
			// ToolButton7
			// 
			ActionList1.SetAction(ToolButton7, null);
			ToolButton7.Name = "ToolButton7";
			ToolButton7.Size = new Size(6, 26);
			// 
			// PrintButton
			// 
			ActionList1.SetAction(PrintButton, null);
			PrintButton.Name = "PrintButton";
			PrintButton.Size = new Size(84, 23);
			PrintButton.Text = "PrintButton";
			// 
			// ToolButton8
			// 
			ActionList1.SetAction(ToolButton8, null);
			ToolButton8.Name = "ToolButton8";
			ToolButton8.Size = new Size(6, 26);
			// 
			// FirstToolButton
			// 
			ActionList1.SetAction(FirstToolButton, null);
			FirstToolButton.Name = "FirstToolButton";
			FirstToolButton.Size = new Size(33, 23);
			FirstToolButton.Text = "First";
			FirstToolButton.ToolTipText = "First";
			// 
			// UpToolButton
			// 
			ActionList1.SetAction(UpToolButton, null);
			UpToolButton.Name = "UpToolButton";
			UpToolButton.Size = new Size(26, 23);
			UpToolButton.Text = "Up";
			UpToolButton.ToolTipText = "Previous";
			// 
			// DownToolButton
			// 
			ActionList1.SetAction(DownToolButton, null);
			DownToolButton.Name = "DownToolButton";
			DownToolButton.Size = new Size(42, 23);
			DownToolButton.Text = "Down";
			DownToolButton.ToolTipText = "Next";
			// 
			// LastToolButton
			// 
			ActionList1.SetAction(LastToolButton, null);
			LastToolButton.Name = "LastToolButton";
			LastToolButton.Size = new Size(67, 23);
			LastToolButton.Text = "LastAction";
			LastToolButton.ToolTipText = "Last";
			// 
			// ToolButton3
			// 
			ActionList1.SetAction(ToolButton3, null);
			ToolButton3.Name = "ToolButton3";
			ToolButton3.Size = new Size(6, 26);
			ToolButton3.Visible = false;
			// 
			// ProtokollButton
			// 
			ActionList1.SetAction(ProtokollButton, null);
			ProtokollButton.Name = "ProtokollButton";
			ProtokollButton.Size = new Size(59, 19);
			ProtokollButton.Text = "Protokoll";
			ProtokollButton.Visible = false;
			// 
			// ToolButton2
			// 
			ActionList1.SetAction(ToolButton2, null);
			ToolButton2.Name = "ToolButton2";
			ToolButton2.Size = new Size(6, 26);
			// 
			// FirmaComboBox
			// 
			ActionList1.SetAction(FirmaComboBox, null);
			FirmaComboBox.Name = "FirmaComboBox";
			FirmaComboBox.Size = new Size(121, 23);
			// 
			// ToolButton4
			// 
			ActionList1.SetAction(ToolButton4, null);
			ToolButton4.Name = "ToolButton4";
			ToolButton4.Size = new Size(6, 26);
			// 
			// ReloadToolButton
			// 
			ActionList1.SetAction(ReloadToolButton, null);
			ReloadToolButton.Name = "ReloadToolButton";
			ReloadToolButton.Size = new Size(47, 19);
			ReloadToolButton.Text = "Reload";
			// 
			// StopToolButton
			// 
			ActionList1.SetAction(StopToolButton, StopAction);
			StopToolButton.Image = ((Image)(resources.GetObject("StopToolButton.Image")));
			StopToolButton.ImageTransparentColor = Color.White;
			StopToolButton.Name = "StopToolButton";
			StopToolButton.Size = new Size(97, 20);
			StopToolButton.Text = "Stop Loading";
			StopToolButton.ToolTipText = "Stop Loading";
			// 
			// ToolButton10
			// 
			ActionList1.SetAction(ToolButton10, null);
			ToolButton10.Name = "ToolButton10";
			ToolButton10.Size = new Size(6, 6);
			// 
			// JournalToolButton
			// 
			ActionList1.SetAction(JournalToolButton, JournalAction);
			JournalToolButton.Image = ((Image)(resources.GetObject("JournalToolButton.Image")));
			JournalToolButton.ImageTransparentColor = Color.White;
			JournalToolButton.Name = "JournalToolButton";
			JournalToolButton.Size = new Size(65, 20);
			JournalToolButton.Text = "Journal";
			JournalToolButton.ToolTipText = "Journal";
			// 
			// PreviewToolButton
			// 
			ActionList1.SetAction(PreviewToolButton, PreviewAction);
			PreviewToolButton.Image = ((Image)(resources.GetObject("PreviewToolButton.Image")));
			PreviewToolButton.ImageTransparentColor = Color.White;
			PreviewToolButton.Name = "PreviewToolButton";
			PreviewToolButton.Size = new Size(138, 20);
			PreviewToolButton.Text = "Depreciation Preview";
			PreviewToolButton.ToolTipText = "Preview";
			// 
			// SpecResToolButton
			// 
			ActionList1.SetAction(SpecResToolButton, OpenSpecResAction);
			SpecResToolButton.Image = ((Image)(resources.GetObject("SpecResToolButton.Image")));
			SpecResToolButton.ImageTransparentColor = Color.White;
			SpecResToolButton.Name = "SpecResToolButton";
			SpecResToolButton.Size = new Size(107, 20);
			SpecResToolButton.Text = "Special Reserve";
			SpecResToolButton.ToolTipText = "Special Reserve";
			// 
			// PerformanceToolButton
			// 
			ActionList1.SetAction(PerformanceToolButton, PerformanceAction);
			PerformanceToolButton.Image = ((Image)(resources.GetObject("PerformanceToolButton.Image")));
			PerformanceToolButton.ImageTransparentColor = Color.White;
			PerformanceToolButton.Name = "PerformanceToolButton";
			PerformanceToolButton.Size = new Size(125, 20);
			PerformanceToolButton.Text = "Performance Units";
			PerformanceToolButton.ToolTipText = "Performance Units";
			// 
			// TntToolButton1
			// 
			ActionList1.SetAction(TntToolButton1, null);
			TntToolButton1.Name = "TntToolButton1";
			TntToolButton1.Size = new Size(6, 6);
			// 
			// ArchiveToolButton
			// 
			ActionList1.SetAction(ArchiveToolButton, ActionCallNativeArchive);
			ArchiveToolButton.Image = ((Image)(resources.GetObject("ArchiveToolButton.Image")));
			ArchiveToolButton.ImageTransparentColor = Color.White;
			ArchiveToolButton.Name = "ArchiveToolButton";
			ArchiveToolButton.Size = new Size(67, 20);
			ArchiveToolButton.Text = "Archive";
			// 
			// ToolButton6
			// 
			ActionList1.SetAction(ToolButton6, null);
			ToolButton6.Name = "ToolButton6";
			ToolButton6.Size = new Size(6, 6);
			// 
			// CancellationToolButton
			// 
			ActionList1.SetAction(CancellationToolButton, CancellationAction);
			CancellationToolButton.Image = ((Image)(resources.GetObject("CancellationToolButton.Image")));
			CancellationToolButton.ImageTransparentColor = Color.White;
			CancellationToolButton.Name = "CancellationToolButton";
			CancellationToolButton.Size = new Size(93, 20);
			CancellationToolButton.Text = "Cancellation";
			CancellationToolButton.ToolTipText = "Cancellation";
			// 
			// VPageControlWithoutTabs1
			// 
			VPageControlWithoutTabs1.ActivePage = ListTabSheet;
			VPageControlWithoutTabs1.ActivePageIndex = 0;
			VPageControlWithoutTabs1.Controls.Add(ListTabSheet);
			VPageControlWithoutTabs1.Controls.Add(TransactionDetailTabSheet);
			VPageControlWithoutTabs1.Controls.Add(RepostTabSheet);
			VPageControlWithoutTabs1.Controls.Add(ManualDeprTabSheet);
			VPageControlWithoutTabs1.Controls.Add(WriteUpDownTabSheet);
			VPageControlWithoutTabs1.Controls.Add(JournalTabSheet);
			VPageControlWithoutTabs1.Controls.Add(TransactionsEditTabSheet);
			VPageControlWithoutTabs1.Controls.Add(PreviewTabSheet);
			VPageControlWithoutTabs1.Controls.Add(PerformanceListTabSheet);
			VPageControlWithoutTabs1.Controls.Add(PerformanceDetailTabSheet);
			VPageControlWithoutTabs1.Controls.Add(TransferTabSheet);
			VPageControlWithoutTabs1.Controls.Add(RevaluationTabSheet);
			VPageControlWithoutTabs1.Dock = DockStyle.Fill;
			VPageControlWithoutTabs1.Location = new Point(0, 26);
			VPageControlWithoutTabs1.Multiline = true;
			VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			VPageControlWithoutTabs1.SelectedIndex = 0;
			VPageControlWithoutTabs1.Size = new Size(740, 511);
			VPageControlWithoutTabs1.TabIndex = 1;
			VPageControlWithoutTabs1.TabStop = false;
			// 
			// ListTabSheet
			// 
			ActionList1.SetAction(ListTabSheet, null);
			ListTabSheet.Controls.Add(VFixedAssetTransactionsFrame1_2);
			ListTabSheet.ImageIndex = 1;
			ListTabSheet.Location = new Point(4, 40);
			ListTabSheet.Name = "ListTabSheet";
			ListTabSheet.Size = new Size(732, 467);
			ListTabSheet.TabIndex = 1;
			// 
			// VFixedAssetTransactionsFrame1_2
			// 
			VFixedAssetTransactionsFrame1_2.Dock = DockStyle.Fill;
			VFixedAssetTransactionsFrame1_2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetTransactionsFrame1_2.Location = new Point(0, 0);
			VFixedAssetTransactionsFrame1_2.Name = "VFixedAssetTransactionsFrame1_2";
			VFixedAssetTransactionsFrame1_2.Size = new Size(732, 467);
			VFixedAssetTransactionsFrame1_2.TabIndex = 0;
			// 
			// TransactionDetailTabSheet
			// 
			ActionList1.SetAction(TransactionDetailTabSheet, null);
			TransactionDetailTabSheet.Controls.Add(VFixedAssetTransactionDetailFrame1_1);
			TransactionDetailTabSheet.ImageIndex = 2;
			TransactionDetailTabSheet.Location = new Point(4, 40);
			TransactionDetailTabSheet.Name = "TransactionDetailTabSheet";
			TransactionDetailTabSheet.Size = new Size(784, 473);
			TransactionDetailTabSheet.TabIndex = 2;
			TransactionDetailTabSheet.Text = "TransactionDetailTabSheet";
			// 
			// VFixedAssetTransactionDetailFrame1_1
			// 
			VFixedAssetTransactionDetailFrame1_1.Dock = DockStyle.Fill;
			VFixedAssetTransactionDetailFrame1_1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetTransactionDetailFrame1_1.Location = new Point(0, 0);
			VFixedAssetTransactionDetailFrame1_1.Name = "VFixedAssetTransactionDetailFrame1_1";
			VFixedAssetTransactionDetailFrame1_1.Size = new Size(784, 473);
			VFixedAssetTransactionDetailFrame1_1.TabIndex = 0;
			// 
			// RepostTabSheet
			// 
			ActionList1.SetAction(RepostTabSheet, null);
			RepostTabSheet.Controls.Add(VFixedAssetRepostDetailFrame1);
			RepostTabSheet.ImageIndex = 3;
			RepostTabSheet.Location = new Point(4, 40);
			RepostTabSheet.Name = "RepostTabSheet";
			RepostTabSheet.Size = new Size(784, 473);
			RepostTabSheet.TabIndex = 3;
			RepostTabSheet.Text = "RepostTabSheet";
			// 
			// VFixedAssetRepostDetailFrame1
			// 
			VFixedAssetRepostDetailFrame1.Dock = DockStyle.Fill;
			VFixedAssetRepostDetailFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetRepostDetailFrame1.Location = new Point(0, 0);
			VFixedAssetRepostDetailFrame1.Name = "VFixedAssetRepostDetailFrame1";
			VFixedAssetRepostDetailFrame1.Size = new Size(784, 473);
			VFixedAssetRepostDetailFrame1.TabIndex = 0;
			// 
			// ManualDeprTabSheet
			// 
			ActionList1.SetAction(ManualDeprTabSheet, null);
			ManualDeprTabSheet.Controls.Add(VFixedAssetManualDeprDetailFrame1);
			ManualDeprTabSheet.ImageIndex = 4;
			ManualDeprTabSheet.Location = new Point(4, 40);
			ManualDeprTabSheet.Name = "ManualDeprTabSheet";
			ManualDeprTabSheet.Size = new Size(784, 473);
			ManualDeprTabSheet.TabIndex = 4;
			ManualDeprTabSheet.Text = "ManualDeprTabSheet";
			// 
			// VFixedAssetManualDeprDetailFrame1
			// 
			VFixedAssetManualDeprDetailFrame1.Dock = DockStyle.Fill;
			VFixedAssetManualDeprDetailFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetManualDeprDetailFrame1.Location = new Point(0, 0);
			VFixedAssetManualDeprDetailFrame1.Name = "VFixedAssetManualDeprDetailFrame1";
			VFixedAssetManualDeprDetailFrame1.Size = new Size(784, 473);
			VFixedAssetManualDeprDetailFrame1.TabIndex = 0;
			// 
			// WriteUpDownTabSheet
			// 
			ActionList1.SetAction(WriteUpDownTabSheet, null);
			WriteUpDownTabSheet.Controls.Add(VFixedAssetWriteUpDownDetailFrame1);
			WriteUpDownTabSheet.ImageIndex = 5;
			WriteUpDownTabSheet.Location = new Point(4, 40);
			WriteUpDownTabSheet.Name = "WriteUpDownTabSheet";
			WriteUpDownTabSheet.Size = new Size(784, 473);
			WriteUpDownTabSheet.TabIndex = 5;
			WriteUpDownTabSheet.Text = "WriteUpDownTabSheet";
			// 
			// VFixedAssetWriteUpDownDetailFrame1
			// 
			VFixedAssetWriteUpDownDetailFrame1.Dock = DockStyle.Fill;
			VFixedAssetWriteUpDownDetailFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetWriteUpDownDetailFrame1.Location = new Point(0, 0);
			VFixedAssetWriteUpDownDetailFrame1.Name = "VFixedAssetWriteUpDownDetailFrame1";
			VFixedAssetWriteUpDownDetailFrame1.Size = new Size(784, 473);
			VFixedAssetWriteUpDownDetailFrame1.TabIndex = 0;
			// 
			// JournalTabSheet
			// 
			ActionList1.SetAction(JournalTabSheet, null);
			JournalTabSheet.Controls.Add(VFixedAssetJournalFrame1);
			JournalTabSheet.ImageIndex = 6;
			JournalTabSheet.Location = new Point(4, 40);
			JournalTabSheet.Name = "JournalTabSheet";
			JournalTabSheet.Size = new Size(784, 473);
			JournalTabSheet.TabIndex = 6;
			JournalTabSheet.Text = "JournalTabSheet";
			// 
			// VFixedAssetJournalFrame1
			// 
			VFixedAssetJournalFrame1.Dock = DockStyle.Fill;
			VFixedAssetJournalFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetJournalFrame1.Location = new Point(0, 0);
			VFixedAssetJournalFrame1.Name = "VFixedAssetJournalFrame1";
			VFixedAssetJournalFrame1.Size = new Size(784, 473);
			VFixedAssetJournalFrame1.TabIndex = 0;
			// 
			// TransactionsEditTabSheet
			// 
			ActionList1.SetAction(TransactionsEditTabSheet, null);
			TransactionsEditTabSheet.Controls.Add(VFixedAssetTransactionsEditFrame1);
			TransactionsEditTabSheet.ImageIndex = 7;
			TransactionsEditTabSheet.Location = new Point(4, 40);
			TransactionsEditTabSheet.Name = "TransactionsEditTabSheet";
			TransactionsEditTabSheet.Size = new Size(784, 473);
			TransactionsEditTabSheet.TabIndex = 7;
			TransactionsEditTabSheet.Text = "TransactionsEditTabSheet";
			// 
			// VFixedAssetTransactionsEditFrame1
			// 
			VFixedAssetTransactionsEditFrame1.Dock = DockStyle.Fill;
			VFixedAssetTransactionsEditFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetTransactionsEditFrame1.Location = new Point(0, 0);
			VFixedAssetTransactionsEditFrame1.Name = "VFixedAssetTransactionsEditFrame1";
			VFixedAssetTransactionsEditFrame1.Size = new Size(784, 473);
			VFixedAssetTransactionsEditFrame1.TabIndex = 0;
			// 
			// PreviewTabSheet
			// 
			ActionList1.SetAction(PreviewTabSheet, null);
			PreviewTabSheet.Controls.Add(VFixedAssetDeprPreviewFrame1);
			PreviewTabSheet.ImageIndex = 8;
			PreviewTabSheet.Location = new Point(4, 40);
			PreviewTabSheet.Name = "PreviewTabSheet";
			PreviewTabSheet.Size = new Size(784, 473);
			PreviewTabSheet.TabIndex = 8;
			PreviewTabSheet.Text = "PreviewTabSheet";
			// 
			// VFixedAssetDeprPreviewFrame1
			// 
			VFixedAssetDeprPreviewFrame1.Dock = DockStyle.Fill;
			VFixedAssetDeprPreviewFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetDeprPreviewFrame1.Location = new Point(0, 0);
			VFixedAssetDeprPreviewFrame1.Name = "VFixedAssetDeprPreviewFrame1";
			VFixedAssetDeprPreviewFrame1.Size = new Size(784, 473);
			VFixedAssetDeprPreviewFrame1.TabIndex = 0;
			// 
			// PerformanceListTabSheet
			// 
			ActionList1.SetAction(PerformanceListTabSheet, null);
			PerformanceListTabSheet.Controls.Add(VFixedAssetPerformanceListFrame1);
			PerformanceListTabSheet.ImageIndex = 9;
			PerformanceListTabSheet.Location = new Point(4, 40);
			PerformanceListTabSheet.Name = "PerformanceListTabSheet";
			PerformanceListTabSheet.Size = new Size(784, 473);
			PerformanceListTabSheet.TabIndex = 9;
			PerformanceListTabSheet.Text = "PerformanceListTabSheet";
			// 
			// VFixedAssetPerformanceListFrame1
			// 
			VFixedAssetPerformanceListFrame1.Dock = DockStyle.Fill;
			VFixedAssetPerformanceListFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetPerformanceListFrame1.Location = new Point(0, 0);
			VFixedAssetPerformanceListFrame1.Name = "VFixedAssetPerformanceListFrame1";
			VFixedAssetPerformanceListFrame1.Size = new Size(784, 473);
			VFixedAssetPerformanceListFrame1.TabIndex = 0;
			// 
			// PerformanceDetailTabSheet
			// 
			ActionList1.SetAction(PerformanceDetailTabSheet, null);
			PerformanceDetailTabSheet.Controls.Add(VFixedAssetPerformanceDetailFrame1);
			PerformanceDetailTabSheet.ImageIndex = 10;
			PerformanceDetailTabSheet.Location = new Point(4, 40);
			PerformanceDetailTabSheet.Name = "PerformanceDetailTabSheet";
			PerformanceDetailTabSheet.Size = new Size(784, 473);
			PerformanceDetailTabSheet.TabIndex = 10;
			PerformanceDetailTabSheet.Text = "PerformanceDetailTabSheet";
			// 
			// VFixedAssetPerformanceDetailFrame1
			// 
			VFixedAssetPerformanceDetailFrame1.Dock = DockStyle.Fill;
			VFixedAssetPerformanceDetailFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetPerformanceDetailFrame1.Location = new Point(0, 0);
			VFixedAssetPerformanceDetailFrame1.Name = "VFixedAssetPerformanceDetailFrame1";
			VFixedAssetPerformanceDetailFrame1.Size = new Size(784, 473);
			VFixedAssetPerformanceDetailFrame1.TabIndex = 0;
			// 
			// TransferTabSheet
			// 
			ActionList1.SetAction(TransferTabSheet, null);
			TransferTabSheet.Controls.Add(VFixedAssetTransferDetailFrame1);
			TransferTabSheet.ImageIndex = 11;
			TransferTabSheet.Location = new Point(4, 40);
			TransferTabSheet.Name = "TransferTabSheet";
			TransferTabSheet.Size = new Size(784, 473);
			TransferTabSheet.TabIndex = 11;
			TransferTabSheet.Text = "TransferTabSheet";
			// 
			// VFixedAssetTransferDetailFrame1
			// 
			VFixedAssetTransferDetailFrame1.Dock = DockStyle.Fill;
			VFixedAssetTransferDetailFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetTransferDetailFrame1.Location = new Point(0, 0);
			VFixedAssetTransferDetailFrame1.Name = "VFixedAssetTransferDetailFrame1";
			VFixedAssetTransferDetailFrame1.Size = new Size(784, 473);
			VFixedAssetTransferDetailFrame1.TabIndex = 0;
			// 
			// RevaluationTabSheet
			// 
			ActionList1.SetAction(RevaluationTabSheet, null);
			RevaluationTabSheet.Controls.Add(VFixedAssetRevaluationDetailFrame1);
			RevaluationTabSheet.ImageIndex = 12;
			RevaluationTabSheet.Location = new Point(4, 40);
			RevaluationTabSheet.Name = "RevaluationTabSheet";
			RevaluationTabSheet.Size = new Size(784, 473);
			RevaluationTabSheet.TabIndex = 12;
			RevaluationTabSheet.Text = "RevaluationTabSheet";
			// 
			// VFixedAssetRevaluationDetailFrame1
			// 
			VFixedAssetRevaluationDetailFrame1.Dock = DockStyle.Fill;
			VFixedAssetRevaluationDetailFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			VFixedAssetRevaluationDetailFrame1.Location = new Point(0, 0);
			VFixedAssetRevaluationDetailFrame1.Name = "VFixedAssetRevaluationDetailFrame1";
			VFixedAssetRevaluationDetailFrame1.Size = new Size(784, 473);
			VFixedAssetRevaluationDetailFrame1.TabIndex = 0;
			// 
			// toolStripStatusLabel1
			// 
			ActionList1.SetAction(toolStripStatusLabel1, null);
			toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel1.BorderStyle = Border3DStyle.Sunken;
			toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			toolStripStatusLabel1.Size = new Size(87, 19);
			toolStripStatusLabel1.Text = "\'Last changed\'";
			// 
			// toolStripStatusLabel2
			// 
			ActionList1.SetAction(toolStripStatusLabel2, null);
			toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel2.BorderStyle = Border3DStyle.Sunken;
			toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			toolStripStatusLabel2.Size = new Size(319, 19);
			toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			ActionList1.SetAction(toolStripStatusLabel3, null);
			toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel3.BorderStyle = Border3DStyle.Sunken;
			toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			toolStripStatusLabel3.Size = new Size(319, 19);
			toolStripStatusLabel3.Spring = true;
			// 
			// BoStatusBar
			// 
			BoStatusBar.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, 
			                                               	toolStripStatusLabel2, 
			                                               	toolStripStatusLabel3});
			BoStatusBar.Location = new Point(0, 537);
			BoStatusBar.Name = "BoStatusBar";
			BoStatusBar.Size = new Size(740, 24);
			BoStatusBar.TabIndex = 2;
			BoStatusBar.Tag = "950";
			// 
			// ActionList1
			// 
			ActionList1.ActionImages = BaseImageListSmall;
			ActionList1.Actions.Add(StopAction);
			ActionList1.Actions.Add(JournalAction);
			ActionList1.Actions.Add(PreviewAction);
			ActionList1.Actions.Add(OpenSpecResAction);
			ActionList1.Actions.Add(PerformanceAction);
			ActionList1.Actions.Add(ActionCallNativeArchive);
			ActionList1.Actions.Add(CancellationAction);
			ActionList1.BackgroundImage = ((Image)(resources.GetObject("ActionList1.BackgroundImage")));
			ActionList1.BackgroundImageLayout = ImageLayout.Center;
			ActionList1.Location = new Point(308, 60);
			ActionList1.MaximumSize = new Size(26, 26);
			ActionList1.MinimumSize = new Size(26, 26);
			ActionList1.Name = "ActionList1";
			ActionList1.Size = new Size(26, 26);
			ActionList1.TabIndex = 3;
			ActionList1.Visible = false;
			// 
			// StopAction
			// 
			StopAction.Category = "";
			StopAction.Checked = false;
			StopAction.ID = "StopAction";
			StopAction.ImageIndex = 42;
			StopAction.ShortcutKeys = Keys.None;
			StopAction.Text = "Stop Loading";
			StopAction.ToolTipText = "Stop Loading";
			StopAction.Execute += new EventHandler(StopActionExecute);
			// 
			// JournalAction
			// 
			JournalAction.Category = "";
			JournalAction.Checked = false;
			JournalAction.ID = "JournalAction";
			JournalAction.ImageIndex = 78;
			JournalAction.ShortcutKeys = Keys.None;
			JournalAction.Text = "Journal";
			JournalAction.ToolTipText = "Journal";
			JournalAction.Execute += new EventHandler(JournalActionExecute);
			// 
			// PreviewAction
			// 
			PreviewAction.Category = "";
			PreviewAction.Checked = false;
			PreviewAction.ID = "PreviewAction";
			PreviewAction.ImageIndex = 50;
			PreviewAction.ShortcutKeys = Keys.None;
			PreviewAction.Text = "Depreciation Preview";
			PreviewAction.ToolTipText = "Preview";
			PreviewAction.Execute += new EventHandler(PreviewActionExecute);
			// 
			// OpenSpecResAction
			// 
			OpenSpecResAction.Category = "";
			OpenSpecResAction.Checked = false;
			OpenSpecResAction.ID = "OpenSpecResAction";
			OpenSpecResAction.ImageIndex = 129;
			OpenSpecResAction.ShortcutKeys = Keys.None;
			OpenSpecResAction.Text = "Special Reserve";
			OpenSpecResAction.ToolTipText = "Special Reserve";
			OpenSpecResAction.Execute += new EventHandler(OpenSpecResActionExecute);
			// 
			// PerformanceAction
			// 
			PerformanceAction.Category = "";
			PerformanceAction.Checked = false;
			PerformanceAction.ID = "PerformanceAction";
			PerformanceAction.ImageIndex = 64;
			PerformanceAction.ShortcutKeys = Keys.None;
			PerformanceAction.Text = "Performance Units";
			PerformanceAction.ToolTipText = "Performance Units";
			PerformanceAction.Execute += new EventHandler(PerformanceActionExecute);
			// 
			// ActionCallNativeArchive
			// 
			ActionCallNativeArchive.Category = "";
			ActionCallNativeArchive.Checked = false;
			ActionCallNativeArchive.ID = "ActionCallNativeArchive";
			ActionCallNativeArchive.ImageIndex = 38;
			ActionCallNativeArchive.ShortcutKeys = Keys.None;
			ActionCallNativeArchive.Text = "Archive";
			ActionCallNativeArchive.ToolTipText = "";
			ActionCallNativeArchive.Execute += new EventHandler(ActionCallNativeArchiveExecute);
			// 
			// CancellationAction
			// 
			CancellationAction.Category = "";
			CancellationAction.Checked = false;
			CancellationAction.ID = "CancellationAction";
			CancellationAction.ImageIndex = 47;
			CancellationAction.ShortcutKeys = Keys.None;
			CancellationAction.Text = "Cancellation";
			CancellationAction.ToolTipText = "Cancellation";
			CancellationAction.Execute += new EventHandler(CancellationActionExecute);
			// 
			// Extra
			// 
			ActionList1.SetAction(Extra, null);
			Extra.DropDownItems.AddRange(new ToolStripItem[] { Stop1, 
			                                               	N1, 
			                                               	Journal1, 
			                                               	Preview1, 
			                                               	SpecialReserve1, 
			                                               	PerformanceUnits1, 
			                                               	N3, 
			                                               	Archive1, 
			                                               	N2, 
			                                               	CancellationAction1});
			Extra.MergeAction = MergeAction.Insert;
			Extra.MergeIndex = 6;
			Extra.Name = "Extra";
			Extra.Size = new Size(44, 20);
			Extra.Text = "E&xtra";
			// 
			// Stop1
			// 
			ActionList1.SetAction(Stop1, StopAction);
			Stop1.Image = ((Image)(resources.GetObject("Stop1.Image")));
			Stop1.ImageTransparentColor = Color.White;
			Stop1.Name = "Stop1";
			Stop1.Size = new Size(185, 22);
			Stop1.Text = "Stop Loading";
			Stop1.ToolTipText = "Stop Loading";
			// 
			// N1
			// 
			ActionList1.SetAction(N1, null);
			N1.Name = "N1";
			N1.Size = new Size(182, 6);
			// 
			// Journal1
			// 
			ActionList1.SetAction(Journal1, JournalAction);
			Journal1.Image = ((Image)(resources.GetObject("Journal1.Image")));
			Journal1.ImageTransparentColor = Color.White;
			Journal1.Name = "Journal1";
			Journal1.Size = new Size(185, 22);
			Journal1.Text = "Journal";
			Journal1.ToolTipText = "Journal";
			// 
			// Preview1
			// 
			ActionList1.SetAction(Preview1, PreviewAction);
			Preview1.Image = ((Image)(resources.GetObject("Preview1.Image")));
			Preview1.ImageTransparentColor = Color.White;
			Preview1.Name = "Preview1";
			Preview1.Size = new Size(185, 22);
			Preview1.Text = "Depreciation Preview";
			Preview1.ToolTipText = "Preview";
			// 
			// SpecialReserve1
			// 
			ActionList1.SetAction(SpecialReserve1, OpenSpecResAction);
			SpecialReserve1.Image = ((Image)(resources.GetObject("SpecialReserve1.Image")));
			SpecialReserve1.ImageTransparentColor = Color.White;
			SpecialReserve1.Name = "SpecialReserve1";
			SpecialReserve1.Size = new Size(185, 22);
			SpecialReserve1.Text = "Special Reserve";
			SpecialReserve1.ToolTipText = "Special Reserve";
			// 
			// PerformanceUnits1
			// 
			ActionList1.SetAction(PerformanceUnits1, PerformanceAction);
			PerformanceUnits1.Image = ((Image)(resources.GetObject("PerformanceUnits1.Image")));
			PerformanceUnits1.ImageTransparentColor = Color.White;
			PerformanceUnits1.Name = "PerformanceUnits1";
			PerformanceUnits1.Size = new Size(185, 22);
			PerformanceUnits1.Text = "Performance Units";
			PerformanceUnits1.ToolTipText = "Performance Units";
			// 
			// N3
			// 
			ActionList1.SetAction(N3, null);
			N3.Name = "N3";
			N3.Size = new Size(182, 6);
			// 
			// Archive1
			// 
			ActionList1.SetAction(Archive1, ActionCallNativeArchive);
			Archive1.Image = ((Image)(resources.GetObject("Archive1.Image")));
			Archive1.ImageTransparentColor = Color.White;
			Archive1.Name = "Archive1";
			Archive1.Size = new Size(185, 22);
			Archive1.Text = "Archive";
			// 
			// N2
			// 
			ActionList1.SetAction(N2, null);
			N2.Name = "N2";
			N2.Size = new Size(182, 6);
			// 
			// CancellationAction1
			// 
			ActionList1.SetAction(CancellationAction1, CancellationAction);
			CancellationAction1.Image = ((Image)(resources.GetObject("CancellationAction1.Image")));
			CancellationAction1.ImageTransparentColor = Color.White;
			CancellationAction1.Name = "CancellationAction1";
			CancellationAction1.Size = new Size(185, 22);
			CancellationAction1.Text = "Cancellation";
			CancellationAction1.ToolTipText = "Cancellation";
			// 
			// FormTranslator
			// 
			FormTranslator.BackgroundImage = ((Image)(resources.GetObject("FormTranslator.BackgroundImage")));
			FormTranslator.BackgroundImageLayout = ImageLayout.Center;
			FormTranslator.BorderStyle = BorderStyle.FixedSingle;
			FormTranslator.DifferentParent = null;
			FormTranslator.Location = new Point(10, 10);
			FormTranslator.MaximumSize = new Size(26, 26);
			FormTranslator.MinimumSize = new Size(26, 26);
			FormTranslator.Module = "FixedAsset";
			FormTranslator.Name = "FormTranslator";
			FormTranslator.ParentControl = this;
			FormTranslator.Size = new Size(26, 26);
			FormTranslator.TabIndex = 4;
			// 
			// ToolbarTranslator
			// 
			ToolbarTranslator.BackgroundImage = ((Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
			ToolbarTranslator.BackgroundImageLayout = ImageLayout.Center;
			ToolbarTranslator.BorderStyle = BorderStyle.FixedSingle;
			ToolbarTranslator.DifferentParent = "toolbar";
			ToolbarTranslator.Location = new Point(628, 128);
			ToolbarTranslator.MaximumSize = new Size(26, 26);
			ToolbarTranslator.MinimumSize = new Size(26, 26);
			ToolbarTranslator.Module = "base";
			ToolbarTranslator.Name = "ToolbarTranslator";
			ToolbarTranslator.ParentControl = ClientToolBar;
			ToolbarTranslator.Size = new Size(26, 26);
			ToolbarTranslator.TabIndex = 5;
			// 
			// VHelpInfo1
			// 
			VHelpInfo1.BackgroundImage = ((Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
			VHelpInfo1.BackgroundImageLayout = ImageLayout.Center;
			VHelpInfo1.BorderStyle = BorderStyle.FixedSingle;
			VHelpInfo1.HelpFile = "Assetaccounting";
			VHelpInfo1.HelpPage = "FixedAsset";
			VHelpInfo1.Location = new Point(24, 72);
			VHelpInfo1.MaximumSize = new Size(26, 26);
			VHelpInfo1.MinimumSize = new Size(26, 26);
			VHelpInfo1.Name = "VHelpInfo1";
			VHelpInfo1.Size = new Size(26, 26);
			VHelpInfo1.TabIndex = 6;
			// 
			// MainMenu1
			// 
			MainMenu1.Items.AddRange(new ToolStripItem[] { Extra});
			MainMenu1.Location = new Point(0, 27);
			MainMenu1.Name = "MainMenu1";
			MainMenu1.Size = new Size(792, 24);
			MainMenu1.TabIndex = 7;
			MainMenu1.Tag = "70";
			MainMenu1.Visible = false;
			// 
			// TVFixedAssetTransactionsForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			Controls.Add(MainMenu1);
			Controls.Add(VPageControlWithoutTabs1);
			Controls.Add(BoStatusBar);
			Controls.Add(ActionList1);
			Controls.Add(FormTranslator);
			Controls.Add(ToolbarTranslator);
			Controls.Add(VHelpInfo1);
			Controls.Add(ClientToolBar);
			Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			ForeColor = SystemColors.ControlText;
			ID = "VFixedAssetTransactionsForm";
			Location = new Point(214, 125);
			Name = "TVFixedAssetTransactionsForm";
			Size = new Size(740, 561);
			Tag = "1000";
			Text = "FixedAssetTransactions";
			FormClosed += new FormClosedEventHandler(FormDestroy);
			FormClosing += new FormClosingEventHandler(FormCloseQuery);
			Load += new EventHandler(TVFixedAssetTransactionsForm_Load);
			ClientToolBar.ResumeLayout(false);
			ClientToolBar.PerformLayout();
			VPageControlWithoutTabs1.ResumeLayout(false);
			ListTabSheet.ResumeLayout(false);
			TransactionDetailTabSheet.ResumeLayout(false);
			RepostTabSheet.ResumeLayout(false);
			ManualDeprTabSheet.ResumeLayout(false);
			WriteUpDownTabSheet.ResumeLayout(false);
			JournalTabSheet.ResumeLayout(false);
			TransactionsEditTabSheet.ResumeLayout(false);
			PreviewTabSheet.ResumeLayout(false);
			PerformanceListTabSheet.ResumeLayout(false);
			PerformanceDetailTabSheet.ResumeLayout(false);
			TransferTabSheet.ResumeLayout(false);
			RevaluationTabSheet.ResumeLayout(false);
			BoStatusBar.ResumeLayout(false);
			BoStatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(FormTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ToolbarTranslator)).EndInit();
			MainMenu1.ResumeLayout(false);
			MainMenu1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
			
		}


		/// <summary>
		/// Runs after the close was allowed. The states are disposed only if they implement
		/// IDisposable, the data source first and the controller last.
		/// </summary>
		private void FormDestroy(object Sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// The preview settings are stored before the preview state is disposed further down.
			mFixedAssetDeprPreviewState.StoreSettings();
			if (mDataSource is IDisposable)
			{
				((IDisposable) mDataSource).Dispose();
			}
			
			if (mFixedAssetTransactionsState is IDisposable)
			{
				((IDisposable) mFixedAssetTransactionsState).Dispose();
			}

			if (mFixedAssetTransactionsEditState is IDisposable)
			{
				((IDisposable) mFixedAssetTransactionsEditState).Dispose();
			}

			if (mFixedAssetTransactionDetailState is IDisposable)
			{
				((IDisposable) mFixedAssetTransactionDetailState).Dispose();
			}

			if (mFixedAssetRepostDetailState is IDisposable)
			{
				((IDisposable) mFixedAssetRepostDetailState).Dispose();
			}

			if (mFixedAssetManualDeprDetailState is IDisposable)
			{
				((IDisposable) mFixedAssetManualDeprDetailState).Dispose();
			}

			if (mFixedAssetWriteUpDownDetailState is IDisposable)
			{
				((IDisposable) mFixedAssetWriteUpDownDetailState).Dispose();
			}

			if (mFixedAssetTransferDetailState is IDisposable)
			{
				((IDisposable) mFixedAssetTransferDetailState).Dispose();
			}

			if (mFixedAssetJournalState is IDisposable)
			{
				((IDisposable) mFixedAssetJournalState).Dispose();
			}

			if (mFixedAssetDeprPreviewState is IDisposable)
			{
				((IDisposable) mFixedAssetDeprPreviewState).Dispose();
			}

			if (mFixedAssetPerformanceListState is IDisposable)
			{
				((IDisposable) mFixedAssetPerformanceListState).Dispose();
			}

			if (mFixedAssetPerformanceDetailState is IDisposable)
			{
				((IDisposable) mFixedAssetPerformanceDetailState).Dispose();
			}

			if (mFixedAssetRevaluationDetailState is IDisposable)
			{
				((IDisposable) mFixedAssetRevaluationDetailState).Dispose();
			}

			if (mFixedAssetController is IDisposable)
			{
				((IDisposable) mFixedAssetController).Dispose();
			}
			// Setting the controller to null makes any later UpdateVActions call return at once.
			mFixedAssetController= null;
		}

		/// <summary>
		/// The close goes ahead only when the controller's OnClose returns true. When it returns
		/// false the form stays open and FormDestroy does not run.
		/// </summary>
		private void FormCloseQuery(object Sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (!mFixedAssetController.OnClose())
			{
				e.Cancel = true;
			}
			else
			{
				e.Cancel = false;
			}
		}

		/// <summary>
		/// The list state decides what is opened. ActionCallNativeArchive is enabled only on the
		/// list or edit page, and only while the list state reports jump-to-archive as enabled.
		/// </summary>
		private void ActionCallNativeArchiveExecute(object Sender, EventArgs e)
		{
			mFixedAssetTransactionsState.JumpToArchive();
		}

		private void PerformanceActionExecute(object Sender, EventArgs e)
		{	
			mFixedAssetController.PerformanceActionExecute();
		}

		private void PreviewActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetController.PreviewActionExecute();
		}

		private void OpenSpecResActionExecute(object Sender, EventArgs e)
		{
			// Opens the special reserve details for the fixed asset the list state currently
			// holds, whichever report page is active.
			mFixedAssetTransactionsState.ShowSpecialReserveObjectDetails(mFixedAssetTransactionsState.GetFixedAsset());
		}

		/// <summary>
		/// Cancellation is always carried out by the list state, even when the edit page is
		/// showing.
		/// </summary>
		private void CancellationActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetTransactionsState.Cancellation();
		}

		private void JournalActionExecute(object Sender, EventArgs e)
		{
			mFixedAssetController.JournalActionExecute();
		}

		/// <summary>
		/// Stops loading in whichever of the two loading states is current, mirroring the condition
		/// that enables StopAction. If neither is current, nothing happens.
		/// </summary>
		private void StopActionExecute(object Sender, EventArgs e)
		{
			if (mFixedAssetTransactionsState.IsCurrentState())
			{
				mFixedAssetTransactionsState.StopCallback();
			}
			else if (mFixedAssetPerformanceListState.IsCurrentState())
			{
				mFixedAssetPerformanceListState.StopCallback();
			}
		}

		/// <summary>
		/// Code that has to run just before the Form is displayed is placed in the Load handler
		/// so that the form is centered when it is shown.
		/// </summary>
		private void TVFixedAssetTransactionsForm_Load(object sender, System.EventArgs e)
		{
			// form part			
			MdiParent = System.Windows.Forms.Application.OpenForms[0];
			// The form becomes an MDI child of the first open form and takes that form's icon, so
			// the first form must already be open when this runs.
			Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
		
			// toolbar part 				
			TTntActionList actionList = null;
			// The SaveAction found on the first open form supplies the action list that owns the
			// shared actions. The standard toolbar buttons are then bound to that form's actions
			// by name, so Save, Back, Detail and the other shared buttons run the parent's
			// actions. Their enabled state is the one UpdateVActions sets through SetSave, SetBack
			// and the similar calls.
			Burkovsky.Controls.TTntAction currentAction = VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "SaveAction");
			if (currentAction != null)
			{
				actionList = (TTntActionList)currentAction.ActionList;
			}
			actionList.SetAction(SaveButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "SaveAction"));								   
			actionList.SetAction(BackToolButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "BackAction"));
			actionList.SetAction(DetailToolButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "DetailAction"));
			actionList.SetAction(NewButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "NewAction"));				
			actionList.SetAction(DeleteButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "DeleteAction"));				
			actionList.SetAction(PrintButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "PrintAction"));
			actionList.SetAction(FirstToolButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "FirstAction"));			
			actionList.SetAction(UpToolButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "PreviousAction"));			
			actionList.SetAction(DownToolButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "NextAction"));
			actionList.SetAction(LastToolButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "LastAction"));
			actionList.SetAction(ReloadToolButton , VarCom10.NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0] , "ReloadAction")); 
		
		}

	}
}
