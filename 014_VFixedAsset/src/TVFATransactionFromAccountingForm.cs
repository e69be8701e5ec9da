/*
 * Hosts an asset-accounting document window that shows thirteen frames on a tabless page control,
 * each frame driven by a state object registered with one controller. Initialize builds the
 * controller, a shared data source and the states, links the states into a navigation graph, gives
 * each one a page index and its frame, and finally makes the list state current. UpdateVActions
 * recomputes which toolbar and menu actions are enabled from the current state and from controller
 * queries. The action handlers rewire the target state's PREVIOUS_STATE link before delegating to
 * the controller, so Back returns to where the user came from. Closing asks the controller for
 * consent, then stores settings and disposes every state and the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AssetAccountingWrapper;

namespace VFixedAsset
{
	/// <summary>
	/// Document form whose behaviour lives in the controller and state objects created in
	/// Initialize; the form itself only wires them together, maps actions to handlers and keeps
	/// action enablement current.
	/// </summary>
	public class TVFATransactionFromAccountingForm : VarCom10.TVDocument
	{
		#region Member Variables

		/// <summary>
		/// Created in Initialize and set back to null in FormDestroy; UpdateVActions checks it for
		/// null so that refreshes arriving before Initialize or after closing do nothing.
		/// </summary>
		private FATransactionFromAccountingController mFixedAssetController;

		/// <summary>
		/// Built from the list state and handed to most other states, so they all read the record
		/// selected in the list through this one object.
		/// </summary>
		private FATransactionFromAccountingDataSource mDataSource;

		private FixedAssetDetailState mFixedAssetDetailState;

		private FixedAssetTransactionsState mFixedAssetTransactionsState;

		private FixedAssetTransactionsEditState mFixedAssetTransactionsEditState;

		private SubAssetsState mSubAssetsState;

		private ShowPicturesState mShowPicturesState;

		private ShowDocumentsState mShowDocumentsState;

		private FixedAssetJournalState mFixedAssetJournalState;

		private FixedAssetDeprPreviewState mFixedAssetDeprPreviewState;

		private FixedAssetPerformanceListState mFixedAssetPerformanceListState;

		private FixedAssetPerformanceDetailState mFixedAssetPerformanceDetailState;

		/// <summary>
		/// Transactions view reached from the list through TRANSACTION_STATE; it is built on the
		/// list state rather than on the shared data source.
		/// </summary>
		private FATransactionFromAccountingTransactionsState mFATransactionsState;

		/// <summary>
		/// Entry state shown at page 0; it also acts as navigator for most other states and owns
		/// loading, stopping, clearing and archive jumps.
		/// </summary>
		public FATransactionFromAccountingListState mFATransactionFromAccountingListState;

		/// <summary>
		/// Detail state for the selected transaction; its input check and split status decide
		/// whether Continue is enabled.
		/// </summary>
		public FixedAssetTransactionDetailState3 mFATransactionFromAccountingDetailState;

		/// <summary>
		/// Set by HandleKeyDown when the keypad plus key goes down, then read and cleared by
		/// HandleKeyPressed for the same keystroke.
		/// </summary>
		private bool mAddKey = false;
		#endregion

		#region Controls

		public System.Windows.Forms.MenuStrip MainMenu1;
		public System.Windows.Forms.ToolStripMenuItem Extra;
		public System.Windows.Forms.ToolStripMenuItem Stop1;
		public System.Windows.Forms.ToolStripSeparator N1;
		public System.Windows.Forms.ToolStripMenuItem Transactions1;
		public System.Windows.Forms.ToolStripMenuItem Journal1;
		public System.Windows.Forms.ToolStripMenuItem DepreciationPreview1;
		public System.Windows.Forms.ToolStripMenuItem SpecialReserve1;
		public System.Windows.Forms.ToolStripMenuItem PerformanceUnits1;
		public System.Windows.Forms.ToolStripMenuItem SubAssets1;
		public System.Windows.Forms.ToolStripMenuItem ShowPictures1;
		public System.Windows.Forms.ToolStripMenuItem ShowDocuments1;
		public System.Windows.Forms.ToolStripSeparator N2;
		public System.Windows.Forms.ToolStripMenuItem Clear1;
		public System.Windows.Forms.ToolStripMenuItem ArchiveAction1;
		private System.Windows.Forms.ToolStripMenuItem ContinueAction1;
		private Burkovsky.Controls.TTntAction ShowLicenseInfoAction;
		private System.Windows.Forms.ToolStripSeparator N3;
		private System.Windows.Forms.ToolStripMenuItem ShowLicenseInfo1;
		/// <summary>
		/// Toolbar whose standard buttons (Save, Back, Detail, New, Delete, Print, navigation,
		/// Reload) are bound in the Load handler to actions of the first open form; the remaining
		/// buttons use this form's ActionList1.
		/// </summary>
		public VarCom10.TVToolBar ClientToolBar;
		public System.Windows.Forms.ToolStripButton BackToolButton;
		public System.Windows.Forms.ToolStripButton DetailToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton1;
		public System.Windows.Forms.ToolStripSplitButton NewButton;
		public System.Windows.Forms.ToolStripButton SaveButton;
		public System.Windows.Forms.ToolStripButton DeleteButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton7;
		public System.Windows.Forms.ToolStripSplitButton PrintButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton8;
		public System.Windows.Forms.ToolStripButton FirstToolButton;
		public System.Windows.Forms.ToolStripButton UpToolButton;
		public System.Windows.Forms.ToolStripButton DownToolButton;
		public System.Windows.Forms.ToolStripButton LastToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton3;
		public System.Windows.Forms.ToolStripButton ProtokollButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton2;
		public VarCom10.TVCompanyComboBox FirmaComboBox;
		public System.Windows.Forms.ToolStripSeparator ToolButton4;
		public System.Windows.Forms.ToolStripButton ReloadToolButton;
		public System.Windows.Forms.ToolStripButton StopToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton11;
		public System.Windows.Forms.ToolStripButton TransactionsToolButton;
		public System.Windows.Forms.ToolStripButton JournalToolButton;
		public System.Windows.Forms.ToolStripButton PreviewToolButton;
		public System.Windows.Forms.ToolStripButton PerformanceToolButton;
		public System.Windows.Forms.ToolStripButton PicturesToolButton;
		public System.Windows.Forms.ToolStripButton ToolButton5;
		public System.Windows.Forms.ToolStripSeparator ToolButton6;
		public System.Windows.Forms.ToolStripButton ClearToolButton;
		public System.Windows.Forms.ToolStripButton ArchiveToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton10;
		public System.Windows.Forms.ToolStripButton ContinueToolButton;
		/// <summary>
		/// Page control without tabs; the order in which InitializeComponent adds pages fixes the
		/// indices the states receive in Initialize.
		/// </summary>
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public System.Windows.Forms.TabPage ListTabSheet;
		public TVFATransactionFromAccountingListFrame VFATransactionFromAccountingListFrame1;
		public System.Windows.Forms.TabPage DetailTabSheet_1;
		public TVFixedAssetTransactionDetailFrame3 VFixedAssetTransactionDetailFrame1_2;
		public System.Windows.Forms.TabPage FixedAssetTabSheet;
		public TVFixedAssetDetailFrame VFixedAssetDetailFrame1;
		public System.Windows.Forms.TabPage PicturesTabSheet;
		public TVShowPicturesFrame VShowPicturesFrame1;
		public System.Windows.Forms.TabPage SubAssetTabSheet;
		public TVSubAssetsFrame VSubAssetsFrame1;
		public System.Windows.Forms.TabPage DocumentsTabSheet;
		public TVShowDocumentsFrame VShowDocumentsFrame1;
		public System.Windows.Forms.TabPage TransactionsTabSheet;
		public TVFixedAssetTransactionsFrame VFixedAssetTransactionsFrame1;
		public System.Windows.Forms.TabPage JournalTabSheet;
		public TVFixedAssetJournalFrame VFixedAssetJournalFrame1;
		public System.Windows.Forms.TabPage TransactionsEditTabSheet;
		public TVFixedAssetTransactionsEditFrame VFixedAssetTransactionsEditFrame1;
		public System.Windows.Forms.TabPage PreviewTabSheet;
		public TVFixedAssetDeprPreviewFrame VFixedAssetDeprPreviewFrame1;
		public System.Windows.Forms.TabPage PerformanceListTabSheet;
		public TVFixedAssetPerformanceListFrame VFixedAssetPerformanceListFrame1;
		public System.Windows.Forms.TabPage PerformanceDetailTabSheet;
		public TVFixedAssetPerformanceDetailFrame VFixedAssetPerformanceDetailFrame1;
		public System.Windows.Forms.TabPage FATransactionsTabSheet;
		public TVFATransactionFromAccountingTransactionsFrame VFATransactionFromAccountingTransactionsFrame1;
		public System.Windows.Forms.StatusStrip BoStatusBar;
		/// <summary>
		/// Holds this form's own actions (Stop, Transactions, Journal and so on); their Enabled
		/// flags are set in UpdateVActions and drive the bound buttons and menu items.
		/// </summary>
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction StopAction;
		public Burkovsky.Controls.TTntAction ClearAction;
		public Burkovsky.Controls.TTntAction TransactionsAction;
		public Burkovsky.Controls.TTntAction JournalAction;
		public Burkovsky.Controls.TTntAction OpenSpecResAction;
		public Burkovsky.Controls.TTntAction SubAssetsAction;
		public Burkovsky.Controls.TTntAction ShowPicturesAction;
		public Burkovsky.Controls.TTntAction ShowDocumentsAction;
		public Burkovsky.Controls.TTntAction ContinueAction;
		public Burkovsky.Controls.TTntAction PreviewAction;
		public Burkovsky.Controls.TTntAction PerformanceAction;
		public Burkovsky.Controls.TTntAction ActionCallNativeArchive;
		public VarCom10.TVTranslator FormTranslator;
		public VarCom10.TVTranslator ToolbarTranslator;
		public VarCom10.TVHelpInfo VHelpInfo1;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Construction and Destruction

		/// <summary>
		/// The constructor only builds the designer controls; states and the controller are created
		/// later, in Initialize.
		/// </summary>
		public TVFATransactionFromAccountingForm()
			: base()
		{
			// Stays false if InitializeComponent throws, so the finally block can release the
			// partly built form before the exception propagates.
			bool success = false;

			try
			{
				// Required for Windows Form Designer support
				InitializeComponent();

				Size minimumSize = MinimumSize;
				minimumSize.Height = Height;
				minimumSize = MinimumSize;
				minimumSize.Width = Width;

				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}

		}

		/// <summary>
		/// On explicit disposal the designer container is released first, and the base class is
		/// disposed even if that throws; the finalizer path only calls the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
		#endregion
		
		#region Methods

		/// <summary>
		/// Returns null before Initialize runs and after FormDestroy has cleared the controller.
		/// </summary>
		public override VarCom10.VDocumentController GetDocumentController()
		{
			return mFixedAssetController;
		}

		/// <summary>
		/// Completes the keypad plus handling started in HandleKeyDown. When Continue is enabled,
		/// the detail state is notified and Continue runs directly; otherwise the event goes to
		/// whatever state is current. Example: numpad plus on a completed split addition triggers
		/// Continue as if its button were pressed.
		/// </summary>
		public override void HandleKeyPressed(Object sender, KeyPressEventArgs e)
		{
			VarCom10.VState state = null;

			base.HandleKeyPressed(sender, e);
			if (mAddKey)
			{
				if (ContinueAction.Enabled)
				{
					mFATransactionFromAccountingDetailState.NotifyState(VarCom10.StateEvents.VK_ADD_KEY_PRESSED_EVENT);
					ContinueActionExecute(this, e);
				}
				else
				{
					// The controller may have no current state; the event is then dropped, but the
					// key still counts as handled.
					state = mFixedAssetController.GetCurrentState();
					if (state != null)
						state.NotifyState(VarCom10.StateEvents.VK_ADD_KEY_PRESSED_EVENT);
				}

				// Marking the key handled keeps the plus character out of the focused control, and
				// clearing the flag makes sure one KeyDown triggers at most one action.
				e.Handled = true;
				mAddKey = false;
			}
		}

		/// <summary>
		/// Only Keys.Add, the numeric keypad plus, sets the flag; the plus on the main keyboard has
		/// a different key code and passes through unchanged.
		/// </summary>
		public override void HandleKeyDown(Object Sender, KeyEventArgs e)
		{
			base.HandleKeyDown(Sender, e);
			if (e.KeyCode == Keys.Add)
				mAddKey = true;
		}

		/// <summary>
		/// Order matters: the controller comes first, the list state must exist before the data
		/// source that wraps it, and all other states need both. The state is made current only at
		/// the end, once all links, page indices and frames are in place.
		/// </summary>
		public override void Initialize()
		{
			mFixedAssetController = new FATransactionFromAccountingController(this);
			// Fixes the document type the controller works with for this form.
			mFixedAssetController.SetType(FixedAssetDocumentTypeEnum.AddTransfer);
			mFATransactionFromAccountingListState = new FATransactionFromAccountingListState(VFATransactionFromAccountingListFrame1, mFixedAssetController);
			mDataSource = new FATransactionFromAccountingDataSource(mFATransactionFromAccountingListState);
			mFATransactionFromAccountingDetailState = new FixedAssetTransactionDetailState3(VFixedAssetTransactionDetailFrame1_2, mFixedAssetController, mDataSource);
			mFixedAssetDetailState = new FixedAssetDetailState(VFixedAssetDetailFrame1, mFixedAssetController, mDataSource, FolderEnum.Adds);
			mFixedAssetTransactionsState = new FixedAssetTransactionsState(VFixedAssetTransactionsFrame1, mFixedAssetController, mDataSource);
			mFixedAssetTransactionsEditState = new FixedAssetTransactionsEditState(VFixedAssetTransactionsEditFrame1, mFixedAssetController, mDataSource);
			mShowPicturesState = new ShowPicturesState(VShowPicturesFrame1, mFixedAssetController, mDataSource);
			mSubAssetsState = new SubAssetsState(VSubAssetsFrame1, mFixedAssetController, mDataSource);
			mShowDocumentsState = new ShowDocumentsState(VShowDocumentsFrame1, mFixedAssetController, mDataSource);
			mFixedAssetJournalState = new FixedAssetJournalState(VFixedAssetJournalFrame1, mFixedAssetController, mDataSource);
			mFixedAssetDeprPreviewState = new FixedAssetDeprPreviewState(VFixedAssetDeprPreviewFrame1, mFixedAssetController, mDataSource);
			mFixedAssetPerformanceListState = new FixedAssetPerformanceListState(VFixedAssetPerformanceListFrame1, mFixedAssetController, mDataSource);
			mFixedAssetPerformanceDetailState = new FixedAssetPerformanceDetailState(VFixedAssetPerformanceDetailFrame1, mFixedAssetController, mDataSource);
			mFATransactionsState = new FATransactionFromAccountingTransactionsState(VFATransactionFromAccountingTransactionsFrame1, mFixedAssetController, mFATransactionFromAccountingListState);

			// Back references between states, so that list and detail can update each other, the
			// asset detail can reach the transaction detail, and each edit or detail state can
			// reach its list.
			mFATransactionFromAccountingListState.SetFixedAssetAdditionDetailState(mFATransactionFromAccountingDetailState);
			mFATransactionFromAccountingDetailState.SetFATransactionFromAccountingListState(mFATransactionFromAccountingListState);
			mFixedAssetDetailState.SetFixedAssetAdditionDetailState(mFATransactionFromAccountingDetailState);
			mFixedAssetTransactionsEditState.SetFixedAssetTransactionsState(mFixedAssetTransactionsState);
			mFixedAssetPerformanceDetailState.SetFixedAssetPerformanceListState(mFixedAssetPerformanceListState);

			// Registers all thirteen states so the controller can switch among them and find the
			// current one.
			mFixedAssetController.AddState(mFATransactionFromAccountingListState);
			mFixedAssetController.AddState(mFATransactionFromAccountingDetailState);
			mFixedAssetController.AddState(mFixedAssetDetailState);
			mFixedAssetController.AddState(mFixedAssetTransactionsState);
			mFixedAssetController.AddState(mFixedAssetTransactionsEditState);
			mFixedAssetController.AddState(mShowPicturesState);
			mFixedAssetController.AddState(mSubAssetsState);
			mFixedAssetController.AddState(mShowDocumentsState);
			mFixedAssetController.AddState(mFixedAssetJournalState);
			mFixedAssetController.AddState(mFixedAssetDeprPreviewState);
			mFixedAssetController.AddState(mFixedAssetPerformanceListState);
			mFixedAssetController.AddState(mFixedAssetPerformanceDetailState);
			mFixedAssetController.AddState(mFATransactionsState);

			// The navigation graph: each AddState names the state reached from this one for a
			// given navigation kind, which controller queries such as IsStateEnabled rely on.
			mFATransactionFromAccountingListState.AddState(VarCom10.StateNavigation.NEXT_STATE, mFATransactionFromAccountingDetailState);
			mFATransactionFromAccountingListState.AddState(VarCom10.StateNavigation.TRANSACTION_STATE, mFATransactionsState);

			mFATransactionFromAccountingDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFATransactionFromAccountingListState);
			mFATransactionFromAccountingDetailState.AddState(VarCom10.StateNavigation.EFFECTIVE_STATE, mFixedAssetDetailState);
			// SetNavigator names the state whose records First/Previous/Next/Last step through
			// while this state is shown; most views use the list, while the edit and performance
			// detail states step through their own parent lists.
			mFATransactionFromAccountingDetailState.SetNavigator(mFATransactionFromAccountingListState);

			// The asset detail starts with the list as its PREVIOUS_STATE; ContinueActionExecute
			// replaces that link with the transaction detail.
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFATransactionFromAccountingListState);
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState);
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.SUBASSET_STATE, mSubAssetsState);
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.PICTURE_STATE, mShowPicturesState);
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.DOCUMENT_STATE, mShowDocumentsState);
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.JOURNAL_STATE, mFixedAssetJournalState);
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState);
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState);
			mFixedAssetDetailState.SetNavigator(mFATransactionFromAccountingListState);

			// The satellite views (transactions, sub-assets, pictures, documents, journal,
			// preview, performance) all link to one another, so the user can move between them
			// without going back to the asset detail.
			mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.NEXT_STATE, mFixedAssetTransactionsEditState);
			mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.SUBASSET_STATE, mSubAssetsState);
			mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.PICTURE_STATE, mShowPicturesState);
			mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.DOCUMENT_STATE, mShowDocumentsState);
			mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.JOURNAL_STATE, mFixedAssetJournalState);
			mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState);
			mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState);
			mFixedAssetTransactionsState.SetNavigator(mFATransactionFromAccountingListState);

			mFixedAssetTransactionsEditState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState);
			mFixedAssetTransactionsEditState.SetNavigator(mFixedAssetTransactionsState);

			mSubAssetsState.AddState(VarCom10.StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState);
			mSubAssetsState.AddState(VarCom10.StateNavigation.PICTURE_STATE, mShowPicturesState);
			mSubAssetsState.AddState(VarCom10.StateNavigation.DOCUMENT_STATE, mShowDocumentsState);
			mSubAssetsState.AddState(VarCom10.StateNavigation.JOURNAL_STATE, mFixedAssetJournalState);
			mSubAssetsState.AddState(VarCom10.StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState);
			mSubAssetsState.AddState(VarCom10.StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState);
			mSubAssetsState.SetNavigator(mFATransactionFromAccountingListState);

			mShowPicturesState.AddState(VarCom10.StateNavigation.SUBASSET_STATE, mSubAssetsState);
			mShowPicturesState.AddState(VarCom10.StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState);
			mShowPicturesState.AddState(VarCom10.StateNavigation.DOCUMENT_STATE, mShowDocumentsState);
			mShowPicturesState.AddState(VarCom10.StateNavigation.JOURNAL_STATE, mFixedAssetJournalState);
			mShowPicturesState.AddState(VarCom10.StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState);
			mShowPicturesState.AddState(VarCom10.StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState);
			mShowPicturesState.SetNavigator(mFATransactionFromAccountingListState);

			mShowDocumentsState.AddState(VarCom10.StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState);
			mShowDocumentsState.AddState(VarCom10.StateNavigation.SUBASSET_STATE, mSubAssetsState);
			mShowDocumentsState.AddState(VarCom10.StateNavigation.PICTURE_STATE, mShowPicturesState);
			mShowDocumentsState.AddState(VarCom10.StateNavigation.JOURNAL_STATE, mFixedAssetJournalState);
			mShowDocumentsState.AddState(VarCom10.StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState);
			mShowDocumentsState.AddState(VarCom10.StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState);
			mShowDocumentsState.SetNavigator(mFATransactionFromAccountingListState);

			mFixedAssetJournalState.AddState(VarCom10.StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState);
			mFixedAssetJournalState.AddState(VarCom10.StateNavigation.SUBASSET_STATE, mSubAssetsState);
			mFixedAssetJournalState.AddState(VarCom10.StateNavigation.PICTURE_STATE, mShowPicturesState);
			mFixedAssetJournalState.AddState(VarCom10.StateNavigation.DOCUMENT_STATE, mShowDocumentsState);
			mFixedAssetJournalState.AddState(VarCom10.StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState);
			mFixedAssetJournalState.AddState(VarCom10.StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState);
			mFixedAssetJournalState.SetNavigator(mFATransactionFromAccountingListState);

			mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState);
			mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.SUBASSET_STATE, mSubAssetsState);
			mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.PICTURE_STATE, mShowPicturesState);
			mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.DOCUMENT_STATE, mShowDocumentsState);
			mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.JOURNAL_STATE, mFixedAssetJournalState);
			mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState);
			mFixedAssetDeprPreviewState.SetNavigator(mFATransactionFromAccountingListState);

			mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.NEXT_STATE, mFixedAssetPerformanceDetailState);
			mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState);
			mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.SUBASSET_STATE, mSubAssetsState);
			mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.PICTURE_STATE, mShowPicturesState);
			mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.DOCUMENT_STATE, mShowDocumentsState);
			mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.JOURNAL_STATE, mFixedAssetJournalState);
			mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState);
			mFixedAssetPerformanceListState.SetNavigator(mFATransactionFromAccountingListState);

			mFixedAssetPerformanceDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetPerformanceListState);
			mFixedAssetPerformanceDetailState.SetNavigator(mFixedAssetPerformanceListState);

			// This view has only a way back to the list; no sub-views are reachable from it.
			mFATransactionsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFATransactionFromAccountingListState);

			// The indices match the order in which InitializeComponent adds pages: List 0, Detail
			// 1, FixedAsset 2, Pictures 3, SubAsset 4, Documents 5, Transactions 6, Journal 7,
			// TransactionsEdit 8, Preview 9, PerformanceList 10, PerformanceDetail 11,
			// FATransactions 12. Reordering pages without updating these would display the wrong
			// frame.
			mFATransactionFromAccountingListState.SetPageIndex(0);
			mFATransactionFromAccountingDetailState.SetPageIndex(1);
			mFixedAssetDetailState.SetPageIndex(2);
			mShowPicturesState.SetPageIndex(3);
			mSubAssetsState.SetPageIndex(4);
			mShowDocumentsState.SetPageIndex(5);
			mFixedAssetTransactionsState.SetPageIndex(6);
			mFixedAssetJournalState.SetPageIndex(7);
			mFixedAssetTransactionsEditState.SetPageIndex(8);
			mFixedAssetDeprPreviewState.SetPageIndex(9);
			mFixedAssetPerformanceListState.SetPageIndex(10);
			mFixedAssetPerformanceDetailState.SetPageIndex(11);
			mFATransactionsState.SetPageIndex(12);

			// Set custom frames
			VFATransactionFromAccountingListFrame1.SetState(mFATransactionFromAccountingListState);
			// Each frame gets its state, which completes the two-way link made when the state was
			// constructed with that frame.
			VFixedAssetTransactionDetailFrame1_2.SetState(mFATransactionFromAccountingDetailState);
			VFixedAssetDetailFrame1.SetState(mFixedAssetDetailState);
			VFixedAssetTransactionsFrame1.SetState(mFixedAssetTransactionsState);
			VFixedAssetTransactionsEditFrame1.SetState(mFixedAssetTransactionsEditState);
			VSubAssetsFrame1.SetState(mSubAssetsState);
			VShowPicturesFrame1.SetState(mShowPicturesState);
			VShowDocumentsFrame1.SetState(mShowDocumentsState);
			VFixedAssetJournalFrame1.SetState(mFixedAssetJournalState);
			VFixedAssetDeprPreviewFrame1.SetState(mFixedAssetDeprPreviewState);
			VFixedAssetPerformanceListFrame1.SetState(mFixedAssetPerformanceListState);
			VFixedAssetPerformanceDetailFrame1.SetState(mFixedAssetPerformanceDetailState);
			VFATransactionFromAccountingTransactionsFrame1.SetState(mFATransactionsState);

			// Fills the company selector before the first state becomes current, so loading can
			// use the selected company.
			mFixedAssetController.InitCompanyComboBox(FirmaComboBox);

			mFixedAssetController.SetState(mFATransactionFromAccountingListState);
		}

		/// <summary>
		/// Recomputes every action's enabled flag from scratch on each call. StopAction is
		/// evaluated first because Reload, Delete and the Transactions condition read
		/// StopAction.Enabled to mean that a load is running.
		/// </summary>
		public override void UpdateVActions()
		{
			// Reused for two different purposes: first record navigation, then availability of the
			// sub-views.
			bool subDetailsState = false;
			bool selected = false;

			if (mFixedAssetController == null)
				return;
			
			// CompanyCombo
			FirmaComboBox.Visible = mFixedAssetController.IsCompanySelectionEnabled();
			// The separator is shown and hidden together with the company selector, so the toolbar
			// never shows an orphaned divider.
			ToolButton2.Visible = mFixedAssetController.IsCompanySelectionEnabled();
			FirmaComboBox.Enabled = mFixedAssetController.IsCompanySelectable();

			// StopAction
			StopAction.Enabled = ((mFATransactionFromAccountingListState.IsCurrentState() && mFATransactionFromAccountingListState.IsStopActionEnabled()) ||
									(mFixedAssetPerformanceListState.IsCurrentState() && mFixedAssetPerformanceListState.IsStopActionEnabled()));

			// ReloadAction
			SetReload(mFixedAssetController.IsReloadable() && (!StopAction.Enabled));

			// BackAction
			SetBack(mFixedAssetController.IsStateEnabled(VarCom10.StateNavigation.PREVIOUS_STATE));

			// DetailAction
			selected = ((!mFixedAssetTransactionsState.IsCurrentState() && !mFATransactionFromAccountingListState.IsCurrentState())
					|| (mFixedAssetTransactionsState.IsCurrentState() && mFixedAssetTransactionsState.IsOneRowSelected())
					|| (mFATransactionFromAccountingListState.IsCurrentState() && mFATransactionFromAccountingListState.IsOneRowSelected()));
			// Detail needs a NEXT_STATE link and, in the two list-like states, exactly one
			// selected row. Example: in the list with three rows selected, selected is false and
			// Detail is disabled; in the asset detail, selected is true and only the link counts.
			SetDetail(mFixedAssetController.IsStateEnabled(VarCom10.StateNavigation.NEXT_STATE) && selected);

			// Goto
			subDetailsState = (mFATransactionFromAccountingListState.IsCurrentState() || mFixedAssetPerformanceDetailState.IsCurrentState());
			// Record stepping is offered only in the list and in performance detail. Example: on
			// the first item in the list, Previous and First are disabled while Next and Last
			// remain enabled.
			SetNext((!mFixedAssetController.IsLastItem()) && subDetailsState);
			SetPrevious((!mFixedAssetController.IsFirstItem()) && subDetailsState);
			SetLast((!mFixedAssetController.IsLastItem()) && subDetailsState);
			SetFirst((!mFixedAssetController.IsFirstItem()) && subDetailsState);
			// SaveAction
			SetSave(mFixedAssetController.IsSaveable());

			// NewAction
			SetNew(mFixedAssetPerformanceListState.IsCurrentState());

			// DeleteAction
			SetDelete(mFixedAssetController.IsDeleteable() && (!StopAction.Enabled));

			// PrintAction
			SetPrint(mFixedAssetController.IsPrintable());

			// TransactionsAction
			if ((mFixedAssetDetailState.IsCurrentState() && (!mFixedAssetDetailState.IsBoNew())) ||
				mFixedAssetTransactionsState.IsCurrentState() && (!StopAction.Enabled) || 
				(mFixedAssetPerformanceListState.IsCurrentState() && (!StopAction.Enabled)) ||
				mShowPicturesState.IsCurrentState() ||
				mShowDocumentsState.IsCurrentState() ||	
				mSubAssetsState.IsCurrentState() ||
				mFixedAssetJournalState.IsCurrentState() ||
				mFixedAssetDeprPreviewState.IsCurrentState())
				subDetailsState = true;
			else
				subDetailsState = false;
			// Sub-views are available from the asset detail (unless the asset is new), from
			// transactions or the performance list while nothing is loading, and from any
			// satellite view. Because && binds tighter than ||, the transactions clause groups
			// correctly without brackets. Each action also needs the controller's own permission.
			TransactionsAction.Enabled = subDetailsState && mFixedAssetController.IsTransactionsActionEnabled();

			// SubAssetsAction		
			SubAssetsAction.Enabled = subDetailsState && mFixedAssetController.IsSubAssetsActionEnabled();

			// ShowPicturesAction	
			ShowPicturesAction.Enabled = subDetailsState && mFixedAssetController.IsShowPicturesActionEnabled();

			// ShowDocumentsAction
			ShowDocumentsAction.Enabled = subDetailsState && mFixedAssetController.IsShowDocumentsActionEnabled();

			//JournalAction
			JournalAction.Enabled = subDetailsState && mFixedAssetController.IsJournalActionEnabled();

			//PreviewAction
			PreviewAction.Enabled = subDetailsState && mFixedAssetController.IsPreviewActionEnabled();

			// PerformanceAction
			PerformanceAction.Enabled = subDetailsState && mFixedAssetController.IsPerformanceActionEnabled();

			// ClearAction
			ClearAction.Enabled = mFATransactionFromAccountingListState.IsCurrentState() && (!mFATransactionFromAccountingListState.IsStopActionEnabled());

			// Continue requires the controller's permission, an addition transaction and a
			// completed split. If any of the three is false, both the button and the keypad plus
			// path are unavailable.
			if (mFixedAssetController.IsContinueActionEnabled() && mFATransactionFromAccountingDetailState.IsAdditionTransaction() && mFATransactionFromAccountingDetailState.IsSplitComplete())
				ContinueAction.Enabled = true;
			else
				ContinueAction.Enabled = false;

			// OpenSpecResAction
			OpenSpecResAction.Enabled = subDetailsState;

			// ACTIONCALLNATIVEARCHIVE -- Jump to Archive
			ActionCallNativeArchive.Enabled = (mFATransactionFromAccountingListState != null && mFATransactionFromAccountingListState.IsJumpToArchiveEnabled()) ? true : false;
		}

		/// <summary>
		/// Called with a state's page index; the value goes straight to the page control, so it
		/// must fall within 0 to 12.
		/// </summary>
		public override void SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}
		#endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the designer container, which owns components created with it, such as the
        /// action list, shared image list and help info.
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                IDisposable obj = components as IDisposable;
                if (obj != null)
                    obj.Dispose();
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFATransactionFromAccountingForm));
            this.ClientToolBar = new VarCom10.TVToolBar();
            this.BackToolButton = new System.Windows.Forms.ToolStripButton();
            this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
            this.UpToolButton = new System.Windows.Forms.ToolStripButton();
            this.DownToolButton = new System.Windows.Forms.ToolStripButton();
            this.LastToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
            this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
            this.ToolButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.StopToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton11 = new System.Windows.Forms.ToolStripSeparator();
            this.TransactionsToolButton = new System.Windows.Forms.ToolStripButton();
            this.JournalToolButton = new System.Windows.Forms.ToolStripButton();
            this.PreviewToolButton = new System.Windows.Forms.ToolStripButton();
            this.PerformanceToolButton = new System.Windows.Forms.ToolStripButton();
            this.PicturesToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton5 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton6 = new System.Windows.Forms.ToolStripSeparator();
            this.ClearToolButton = new System.Windows.Forms.ToolStripButton();
            this.ArchiveToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton10 = new System.Windows.Forms.ToolStripSeparator();
            this.ContinueToolButton = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.FixedAssetTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetDetailFrame1 = new VFixedAsset.TVFixedAssetDetailFrame();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VFATransactionFromAccountingListFrame1 = new VFixedAsset.TVFATransactionFromAccountingListFrame();
            this.DetailTabSheet_1 = new System.Windows.Forms.TabPage();
            this.VFixedAssetTransactionDetailFrame1_2 = new VFixedAsset.TVFixedAssetTransactionDetailFrame3();
            this.PicturesTabSheet = new System.Windows.Forms.TabPage();
            this.VShowPicturesFrame1 = new VFixedAsset.TVShowPicturesFrame();
            this.SubAssetTabSheet = new System.Windows.Forms.TabPage();
            this.VSubAssetsFrame1 = new VFixedAsset.TVSubAssetsFrame();
            this.DocumentsTabSheet = new System.Windows.Forms.TabPage();
            this.VShowDocumentsFrame1 = new VFixedAsset.TVShowDocumentsFrame();
            this.TransactionsTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetTransactionsFrame1 = new VFixedAsset.TVFixedAssetTransactionsFrame();
            this.JournalTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetJournalFrame1 = new VFixedAsset.TVFixedAssetJournalFrame();
            this.TransactionsEditTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetTransactionsEditFrame1 = new VFixedAsset.TVFixedAssetTransactionsEditFrame();
            this.PreviewTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetDeprPreviewFrame1 = new VFixedAsset.TVFixedAssetDeprPreviewFrame();
            this.PerformanceListTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetPerformanceListFrame1 = new VFixedAsset.TVFixedAssetPerformanceListFrame();
            this.PerformanceDetailTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetPerformanceDetailFrame1 = new VFixedAsset.TVFixedAssetPerformanceDetailFrame();
            this.FATransactionsTabSheet = new System.Windows.Forms.TabPage();
            this.VFATransactionFromAccountingTransactionsFrame1 = new VFixedAsset.TVFATransactionFromAccountingTransactionsFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.StopAction = new Burkovsky.Controls.TTntAction();
            this.TransactionsAction = new Burkovsky.Controls.TTntAction();
            this.JournalAction = new Burkovsky.Controls.TTntAction();
            this.PreviewAction = new Burkovsky.Controls.TTntAction();
            this.PerformanceAction = new Burkovsky.Controls.TTntAction();
            this.ShowPicturesAction = new Burkovsky.Controls.TTntAction();
            this.ShowDocumentsAction = new Burkovsky.Controls.TTntAction();
            this.ClearAction = new Burkovsky.Controls.TTntAction();
            this.ActionCallNativeArchive = new Burkovsky.Controls.TTntAction();
            this.ContinueAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(object)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.SubAssetsAction = new Burkovsky.Controls.TTntAction();
            this.OpenSpecResAction = new Burkovsky.Controls.TTntAction();
            this.ShowLicenseInfoAction = new Burkovsky.Controls.TTntAction();
            this.Extra = new System.Windows.Forms.ToolStripMenuItem();
            this.Stop1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N1 = new System.Windows.Forms.ToolStripSeparator();
            this.Transactions1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Journal1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DepreciationPreview1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SpecialReserve1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PerformanceUnits1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SubAssets1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowPictures1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowDocuments1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N2 = new System.Windows.Forms.ToolStripSeparator();
            this.Clear1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ArchiveAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ContinueAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N3 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowLicenseInfo1 = new System.Windows.Forms.ToolStripMenuItem();
            this.FormTranslator = new VarCom10.TVTranslator();
            this.ToolbarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.MainMenu1 = new System.Windows.Forms.MenuStrip();
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.FixedAssetTabSheet.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet_1.SuspendLayout();
            this.PicturesTabSheet.SuspendLayout();
            this.SubAssetTabSheet.SuspendLayout();
            this.DocumentsTabSheet.SuspendLayout();
            this.TransactionsTabSheet.SuspendLayout();
            this.JournalTabSheet.SuspendLayout();
            this.TransactionsEditTabSheet.SuspendLayout();
            this.PreviewTabSheet.SuspendLayout();
            this.PerformanceListTabSheet.SuspendLayout();
            this.PerformanceDetailTabSheet.SuspendLayout();
            this.FATransactionsTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
            this.MainMenu1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientToolBar
            // 
            this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackToolButton,
            this.DetailToolButton,
            this.ToolButton1,
            this.NewButton,
            this.SaveButton,
            this.DeleteButton,
            this.ToolButton7,
            this.PrintButton,
            this.ToolButton8,
            this.FirstToolButton,
            this.UpToolButton,
            this.DownToolButton,
            this.LastToolButton,
            this.ToolButton3,
            this.ProtokollButton,
            this.ToolButton2,
            this.FirmaComboBox,
            this.ToolButton4,
            this.ReloadToolButton,
            this.StopToolButton,
            this.ToolButton11,
            this.TransactionsToolButton,
            this.JournalToolButton,
            this.PreviewToolButton,
            this.PerformanceToolButton,
            this.PicturesToolButton,
            this.ToolButton5,
            this.ToolButton6,
            this.ClearToolButton,
            this.ArchiveToolButton,
            this.ToolButton10,
            this.ContinueToolButton});
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(724, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            // 
            // BackToolButton
            // 
            this.ActionList1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(36, 23);
            this.BackToolButton.Text = "Back";
            this.BackToolButton.ToolTipText = "Back";
            // 
            // DetailToolButton
            // 
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
            this.DetailToolButton.Text = "Detail";
            // 
            // ToolButton1
            // 
            this.ActionList1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            // 
            // NewButton
            // 
            this.ActionList1.SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "NewButton";
            // 
            // SaveButton
            // 
            this.ActionList1.SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "SaveButton";
            // 
            // DeleteButton
            // 
            this.ActionList1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";
            // 
            // ToolButton7
            // 
            this.ActionList1.SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
            // 
            // PrintButton
            // 
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            // 
            // ToolButton8
            // 
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            // 
            // FirstToolButton
            // 
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
            this.FirstToolButton.Text = "First";
            this.FirstToolButton.ToolTipText = "First";
            // 
            // UpToolButton
            // 
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(26, 23);
            this.UpToolButton.Text = "Up";
            this.UpToolButton.ToolTipText = "Previous";
            // 
            // DownToolButton
            // 
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(42, 23);
            this.DownToolButton.Text = "Down";
            this.DownToolButton.ToolTipText = "Next";
            // 
            // LastToolButton
            // 
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(67, 23);
            this.LastToolButton.Text = "LastAction";
            this.LastToolButton.ToolTipText = "Last";
            // 
            // ToolButton3
            // 
            this.ActionList1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 26);
            this.ToolButton3.Visible = false;
            // 
            // ProtokollButton
            // 
            this.ActionList1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 19);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            // 
            // ToolButton2
            // 
            this.ActionList1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 26);
            // 
            // FirmaComboBox
            // 
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
            // 
            // ToolButton4
            // 
            this.ActionList1.SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(6, 26);
            // 
            // ReloadToolButton
            // 
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(47, 19);
            this.ReloadToolButton.Text = "Reload";
            // 
            // StopToolButton
            // 
            this.ActionList1.SetAction(this.StopToolButton, this.StopAction);
            this.StopToolButton.Image = ((System.Drawing.Image)(resources.GetObject("StopToolButton.Image")));
            this.StopToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.StopToolButton.Name = "StopToolButton";
            this.StopToolButton.Size = new System.Drawing.Size(97, 20);
            this.StopToolButton.Text = "Stop Loading";
            this.StopToolButton.ToolTipText = "Stop Loading";
            // 
            // ToolButton11
            // 
            this.ActionList1.SetAction(this.ToolButton11, null);
            this.ToolButton11.Name = "ToolButton11";
            this.ToolButton11.Size = new System.Drawing.Size(6, 6);
            // 
            // TransactionsToolButton
            // 
            this.ActionList1.SetAction(this.TransactionsToolButton, this.TransactionsAction);
            this.TransactionsToolButton.Image = ((System.Drawing.Image)(resources.GetObject("TransactionsToolButton.Image")));
            this.TransactionsToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.TransactionsToolButton.Name = "TransactionsToolButton";
            this.TransactionsToolButton.Size = new System.Drawing.Size(94, 20);
            this.TransactionsToolButton.Text = "Transactions";
            this.TransactionsToolButton.ToolTipText = "Transactions";
            // 
            // JournalToolButton
            // 
            this.ActionList1.SetAction(this.JournalToolButton, this.JournalAction);
            this.JournalToolButton.Image = ((System.Drawing.Image)(resources.GetObject("JournalToolButton.Image")));
            this.JournalToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.JournalToolButton.Name = "JournalToolButton";
            this.JournalToolButton.Size = new System.Drawing.Size(65, 20);
            this.JournalToolButton.Text = "Journal";
            this.JournalToolButton.ToolTipText = "Journal";
            // 
            // PreviewToolButton
            // 
            this.ActionList1.SetAction(this.PreviewToolButton, this.PreviewAction);
            this.PreviewToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PreviewToolButton.Image")));
            this.PreviewToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PreviewToolButton.Name = "PreviewToolButton";
            this.PreviewToolButton.Size = new System.Drawing.Size(138, 20);
            this.PreviewToolButton.Text = "Depreciation Preview";
            this.PreviewToolButton.ToolTipText = "Preview";
            // 
            // PerformanceToolButton
            // 
            this.ActionList1.SetAction(this.PerformanceToolButton, this.PerformanceAction);
            this.PerformanceToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PerformanceToolButton.Image")));
            this.PerformanceToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PerformanceToolButton.Name = "PerformanceToolButton";
            this.PerformanceToolButton.Size = new System.Drawing.Size(125, 20);
            this.PerformanceToolButton.Text = "Performance Units";
            this.PerformanceToolButton.ToolTipText = "Performance Units";
            // 
            // PicturesToolButton
            // 
            this.ActionList1.SetAction(this.PicturesToolButton, this.ShowPicturesAction);
            this.PicturesToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PicturesToolButton.Image")));
            this.PicturesToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PicturesToolButton.Name = "PicturesToolButton";
            this.PicturesToolButton.Size = new System.Drawing.Size(69, 20);
            this.PicturesToolButton.Text = "Pictures";
            this.PicturesToolButton.ToolTipText = "Pictures";
            // 
            // ToolButton5
            // 
            this.ActionList1.SetAction(this.ToolButton5, this.ShowDocumentsAction);
            this.ToolButton5.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton5.Image")));
            this.ToolButton5.ImageTransparentColor = System.Drawing.Color.White;
            this.ToolButton5.Name = "ToolButton5";
            this.ToolButton5.Size = new System.Drawing.Size(88, 20);
            this.ToolButton5.Text = "Documents";
            this.ToolButton5.ToolTipText = "Documents";
            // 
            // ToolButton6
            // 
            this.ActionList1.SetAction(this.ToolButton6, null);
            this.ToolButton6.Name = "ToolButton6";
            this.ToolButton6.Size = new System.Drawing.Size(6, 6);
            // 
            // ClearToolButton
            // 
            this.ActionList1.SetAction(this.ClearToolButton, this.ClearAction);
            this.ClearToolButton.Image = ((System.Drawing.Image)(resources.GetObject("ClearToolButton.Image")));
            this.ClearToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ClearToolButton.Name = "ClearToolButton";
            this.ClearToolButton.Size = new System.Drawing.Size(105, 20);
            this.ClearToolButton.Text = "Clear Selection";
            this.ClearToolButton.ToolTipText = "Clear Selection";
            // 
            // ArchiveToolButton
            // 
            this.ActionList1.SetAction(this.ArchiveToolButton, this.ActionCallNativeArchive);
            this.ArchiveToolButton.Image = ((System.Drawing.Image)(resources.GetObject("ArchiveToolButton.Image")));
            this.ArchiveToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ArchiveToolButton.Name = "ArchiveToolButton";
            this.ArchiveToolButton.Size = new System.Drawing.Size(67, 20);
            this.ArchiveToolButton.Text = "Archive";
            // 
            // ToolButton10
            // 
            this.ActionList1.SetAction(this.ToolButton10, null);
            this.ToolButton10.Name = "ToolButton10";
            this.ToolButton10.Size = new System.Drawing.Size(6, 6);
            // 
            // ContinueToolButton
            // 
            this.ActionList1.SetAction(this.ContinueToolButton, this.ContinueAction);
            this.ContinueToolButton.Image = ((System.Drawing.Image)(resources.GetObject("ContinueToolButton.Image")));
            this.ContinueToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ContinueToolButton.Name = "ContinueToolButton";
            this.ContinueToolButton.Size = new System.Drawing.Size(76, 20);
            this.ContinueToolButton.Text = "Continue";
            this.ContinueToolButton.ToolTipText = "Continue";
            // 
            // VPageControlWithoutTabs1
            // 
            this.VPageControlWithoutTabs1.ActivePage = this.TransactionsEditTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 8;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet_1);
            this.VPageControlWithoutTabs1.Controls.Add(this.FixedAssetTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.PicturesTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.SubAssetTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DocumentsTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.TransactionsTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.JournalTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.TransactionsEditTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.PreviewTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.PerformanceListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.PerformanceDetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.FATransactionsTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(724, 512);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // FixedAssetTabSheet
            // 
            this.ActionList1.SetAction(this.FixedAssetTabSheet, null);
            this.FixedAssetTabSheet.Controls.Add(this.VFixedAssetDetailFrame1);
            this.FixedAssetTabSheet.ImageIndex = 2;
            this.FixedAssetTabSheet.Location = new System.Drawing.Point(4, 40);
            this.FixedAssetTabSheet.Name = "FixedAssetTabSheet";
            this.FixedAssetTabSheet.Size = new System.Drawing.Size(716, 468);
            this.FixedAssetTabSheet.TabIndex = 2;
            this.FixedAssetTabSheet.Text = "FixedAssetTabSheet";
            // 
            // VFixedAssetDetailFrame1
            // 
            this.VFixedAssetDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetDetailFrame1.Name = "VFixedAssetDetailFrame1";
            this.VFixedAssetDetailFrame1.Size = new System.Drawing.Size(716, 468);
            this.VFixedAssetDetailFrame1.TabIndex = 0;
            // 
            // ListTabSheet
            // 
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VFATransactionFromAccountingListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 40);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(815, 396);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VFATransactionFromAccountingListFrame1
            // 
            this.VFATransactionFromAccountingListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFATransactionFromAccountingListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFATransactionFromAccountingListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFATransactionFromAccountingListFrame1.Name = "VFATransactionFromAccountingListFrame1";
            this.VFATransactionFromAccountingListFrame1.Size = new System.Drawing.Size(815, 396);
            this.VFATransactionFromAccountingListFrame1.TabIndex = 0;
            // 
            // DetailTabSheet_1
            // 
            this.ActionList1.SetAction(this.DetailTabSheet_1, null);
            this.DetailTabSheet_1.Controls.Add(this.VFixedAssetTransactionDetailFrame1_2);
            this.DetailTabSheet_1.ImageIndex = 1;
            this.DetailTabSheet_1.Location = new System.Drawing.Point(4, 40);
            this.DetailTabSheet_1.Name = "DetailTabSheet_1";
            this.DetailTabSheet_1.Size = new System.Drawing.Size(815, 396);
            this.DetailTabSheet_1.TabIndex = 1;
            // 
            // VFixedAssetTransactionDetailFrame1_2
            // 
            this.VFixedAssetTransactionDetailFrame1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetTransactionDetailFrame1_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetTransactionDetailFrame1_2.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetTransactionDetailFrame1_2.Name = "VFixedAssetTransactionDetailFrame1_2";
            this.VFixedAssetTransactionDetailFrame1_2.Size = new System.Drawing.Size(815, 396);
            this.VFixedAssetTransactionDetailFrame1_2.TabIndex = 0;
            // 
            // PicturesTabSheet
            // 
            this.ActionList1.SetAction(this.PicturesTabSheet, null);
            this.PicturesTabSheet.Controls.Add(this.VShowPicturesFrame1);
            this.PicturesTabSheet.ImageIndex = 3;
            this.PicturesTabSheet.Location = new System.Drawing.Point(4, 40);
            this.PicturesTabSheet.Name = "PicturesTabSheet";
            this.PicturesTabSheet.Size = new System.Drawing.Size(716, 468);
            this.PicturesTabSheet.TabIndex = 3;
            this.PicturesTabSheet.Text = "PicturesTabSheet";
            // 
            // VShowPicturesFrame1
            // 
            this.VShowPicturesFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VShowPicturesFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VShowPicturesFrame1.Location = new System.Drawing.Point(0, 0);
            this.VShowPicturesFrame1.Name = "VShowPicturesFrame1";
            this.VShowPicturesFrame1.Size = new System.Drawing.Size(716, 468);
            this.VShowPicturesFrame1.TabIndex = 0;
            // 
            // SubAssetTabSheet
            // 
            this.ActionList1.SetAction(this.SubAssetTabSheet, null);
            this.SubAssetTabSheet.Controls.Add(this.VSubAssetsFrame1);
            this.SubAssetTabSheet.ImageIndex = 4;
            this.SubAssetTabSheet.Location = new System.Drawing.Point(4, 40);
            this.SubAssetTabSheet.Name = "SubAssetTabSheet";
            this.SubAssetTabSheet.Size = new System.Drawing.Size(716, 468);
            this.SubAssetTabSheet.TabIndex = 4;
            this.SubAssetTabSheet.Text = "SubAssetTabSheet";
            // 
            // VSubAssetsFrame1
            // 
            this.VSubAssetsFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VSubAssetsFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VSubAssetsFrame1.Location = new System.Drawing.Point(0, 0);
            this.VSubAssetsFrame1.Name = "VSubAssetsFrame1";
            this.VSubAssetsFrame1.Size = new System.Drawing.Size(716, 468);
            this.VSubAssetsFrame1.TabIndex = 0;
            // 
            // DocumentsTabSheet
            // 
            this.ActionList1.SetAction(this.DocumentsTabSheet, null);
            this.DocumentsTabSheet.Controls.Add(this.VShowDocumentsFrame1);
            this.DocumentsTabSheet.ImageIndex = 5;
            this.DocumentsTabSheet.Location = new System.Drawing.Point(4, 40);
            this.DocumentsTabSheet.Name = "DocumentsTabSheet";
            this.DocumentsTabSheet.Size = new System.Drawing.Size(716, 468);
            this.DocumentsTabSheet.TabIndex = 5;
            this.DocumentsTabSheet.Text = "DocumentsTabSheet";
            // 
            // VShowDocumentsFrame1
            // 
            this.VShowDocumentsFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VShowDocumentsFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VShowDocumentsFrame1.Location = new System.Drawing.Point(0, 0);
            this.VShowDocumentsFrame1.Name = "VShowDocumentsFrame1";
            this.VShowDocumentsFrame1.Size = new System.Drawing.Size(716, 468);
            this.VShowDocumentsFrame1.TabIndex = 0;
            // 
            // TransactionsTabSheet
            // 
            this.ActionList1.SetAction(this.TransactionsTabSheet, null);
            this.TransactionsTabSheet.Controls.Add(this.VFixedAssetTransactionsFrame1);
            this.TransactionsTabSheet.ImageIndex = 6;
            this.TransactionsTabSheet.Location = new System.Drawing.Point(4, 40);
            this.TransactionsTabSheet.Name = "TransactionsTabSheet";
            this.TransactionsTabSheet.Size = new System.Drawing.Size(716, 468);
            this.TransactionsTabSheet.TabIndex = 6;
            this.TransactionsTabSheet.Text = "TransactionsTabSheet";
            // 
            // VFixedAssetTransactionsFrame1
            // 
            this.VFixedAssetTransactionsFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetTransactionsFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetTransactionsFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetTransactionsFrame1.Name = "VFixedAssetTransactionsFrame1";
            this.VFixedAssetTransactionsFrame1.Size = new System.Drawing.Size(716, 468);
            this.VFixedAssetTransactionsFrame1.TabIndex = 0;
            // 
            // JournalTabSheet
            // 
            this.ActionList1.SetAction(this.JournalTabSheet, null);
            this.JournalTabSheet.Controls.Add(this.VFixedAssetJournalFrame1);
            this.JournalTabSheet.ImageIndex = 7;
            this.JournalTabSheet.Location = new System.Drawing.Point(4, 40);
            this.JournalTabSheet.Name = "JournalTabSheet";
            this.JournalTabSheet.Size = new System.Drawing.Size(716, 468);
            this.JournalTabSheet.TabIndex = 7;
            this.JournalTabSheet.Text = "JournalTabSheet";
            // 
            // VFixedAssetJournalFrame1
            // 
            this.VFixedAssetJournalFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetJournalFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetJournalFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetJournalFrame1.Name = "VFixedAssetJournalFrame1";
            this.VFixedAssetJournalFrame1.Size = new System.Drawing.Size(716, 468);
            this.VFixedAssetJournalFrame1.TabIndex = 0;
            // 
            // TransactionsEditTabSheet
            // 
            this.ActionList1.SetAction(this.TransactionsEditTabSheet, null);
            this.TransactionsEditTabSheet.Controls.Add(this.VFixedAssetTransactionsEditFrame1);
            this.TransactionsEditTabSheet.ImageIndex = 8;
            this.TransactionsEditTabSheet.Location = new System.Drawing.Point(4, 40);
            this.TransactionsEditTabSheet.Name = "TransactionsEditTabSheet";
            this.TransactionsEditTabSheet.Size = new System.Drawing.Size(716, 468);
            this.TransactionsEditTabSheet.TabIndex = 8;
            this.TransactionsEditTabSheet.Text = "TransactionsEditTabSheet";
            // 
            // VFixedAssetTransactionsEditFrame1
            // 
            this.VFixedAssetTransactionsEditFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetTransactionsEditFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetTransactionsEditFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetTransactionsEditFrame1.Name = "VFixedAssetTransactionsEditFrame1";
            this.VFixedAssetTransactionsEditFrame1.Size = new System.Drawing.Size(716, 468);
            this.VFixedAssetTransactionsEditFrame1.TabIndex = 0;
            // 
            // PreviewTabSheet
            // 
            this.ActionList1.SetAction(this.PreviewTabSheet, null);
            this.PreviewTabSheet.Controls.Add(this.VFixedAssetDeprPreviewFrame1);
            this.PreviewTabSheet.ImageIndex = 9;
            this.PreviewTabSheet.Location = new System.Drawing.Point(4, 40);
            this.PreviewTabSheet.Name = "PreviewTabSheet";
            this.PreviewTabSheet.Size = new System.Drawing.Size(716, 468);
            this.PreviewTabSheet.TabIndex = 9;
            this.PreviewTabSheet.Text = "PreviewTabSheet";
            // 
            // VFixedAssetDeprPreviewFrame1
            // 
            this.VFixedAssetDeprPreviewFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetDeprPreviewFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetDeprPreviewFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetDeprPreviewFrame1.Name = "VFixedAssetDeprPreviewFrame1";
            this.VFixedAssetDeprPreviewFrame1.Size = new System.Drawing.Size(716, 468);
            this.VFixedAssetDeprPreviewFrame1.TabIndex = 0;
            // 
            // PerformanceListTabSheet
            // 
            this.ActionList1.SetAction(this.PerformanceListTabSheet, null);
            this.PerformanceListTabSheet.Controls.Add(this.VFixedAssetPerformanceListFrame1);
            this.PerformanceListTabSheet.ImageIndex = 10;
            this.PerformanceListTabSheet.Location = new System.Drawing.Point(4, 40);
            this.PerformanceListTabSheet.Name = "PerformanceListTabSheet";
            this.PerformanceListTabSheet.Size = new System.Drawing.Size(716, 468);
            this.PerformanceListTabSheet.TabIndex = 10;
            this.PerformanceListTabSheet.Text = "PerformanceListTabSheet";
            // 
            // VFixedAssetPerformanceListFrame1
            // 
            this.VFixedAssetPerformanceListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetPerformanceListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetPerformanceListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetPerformanceListFrame1.Name = "VFixedAssetPerformanceListFrame1";
            this.VFixedAssetPerformanceListFrame1.Size = new System.Drawing.Size(716, 468);
            this.VFixedAssetPerformanceListFrame1.TabIndex = 0;
            // 
            // PerformanceDetailTabSheet
            // 
            this.ActionList1.SetAction(this.PerformanceDetailTabSheet, null);
            this.PerformanceDetailTabSheet.Controls.Add(this.VFixedAssetPerformanceDetailFrame1);
            this.PerformanceDetailTabSheet.ImageIndex = 11;
            this.PerformanceDetailTabSheet.Location = new System.Drawing.Point(4, 40);
            this.PerformanceDetailTabSheet.Name = "PerformanceDetailTabSheet";
            this.PerformanceDetailTabSheet.Size = new System.Drawing.Size(716, 468);
            this.PerformanceDetailTabSheet.TabIndex = 11;
            this.PerformanceDetailTabSheet.Text = "PerformanceDetailTabSheet";
            // 
            // VFixedAssetPerformanceDetailFrame1
            // 
            this.VFixedAssetPerformanceDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetPerformanceDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetPerformanceDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetPerformanceDetailFrame1.Name = "VFixedAssetPerformanceDetailFrame1";
            this.VFixedAssetPerformanceDetailFrame1.Size = new System.Drawing.Size(716, 468);
            this.VFixedAssetPerformanceDetailFrame1.TabIndex = 0;
            // 
            // FATransactionsTabSheet
            // 
            this.ActionList1.SetAction(this.FATransactionsTabSheet, null);
            this.FATransactionsTabSheet.Controls.Add(this.VFATransactionFromAccountingTransactionsFrame1);
            this.FATransactionsTabSheet.Location = new System.Drawing.Point(4, 40);
            this.FATransactionsTabSheet.Name = "FATransactionsTabSheet";
            this.FATransactionsTabSheet.Size = new System.Drawing.Size(716, 468);
            this.FATransactionsTabSheet.TabIndex = 12;
            this.FATransactionsTabSheet.Text = "FATransactionsTabSheet";
            // 
            // VFATransactionFromAccountingTransactionsFrame1
            // 
            this.VFATransactionFromAccountingTransactionsFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFATransactionFromAccountingTransactionsFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFATransactionFromAccountingTransactionsFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFATransactionFromAccountingTransactionsFrame1.Name = "VFATransactionFromAccountingTransactionsFrame1";
            this.VFATransactionFromAccountingTransactionsFrame1.Size = new System.Drawing.Size(716, 468);
            this.VFATransactionFromAccountingTransactionsFrame1.TabIndex = 0;
            // 
            // toolStripStatusLabel1
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // toolStripStatusLabel2
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(311, 19);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(311, 19);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // BoStatusBar
            // 
            this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.BoStatusBar.Location = new System.Drawing.Point(0, 538);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(724, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.StopAction);
            this.ActionList1.Actions.Add(this.TransactionsAction);
            this.ActionList1.Actions.Add(this.JournalAction);
            this.ActionList1.Actions.Add(this.PreviewAction);
            this.ActionList1.Actions.Add(this.PerformanceAction);
            this.ActionList1.Actions.Add(this.ShowPicturesAction);
            this.ActionList1.Actions.Add(this.ShowDocumentsAction);
            this.ActionList1.Actions.Add(this.ClearAction);
            this.ActionList1.Actions.Add(this.ActionCallNativeArchive);
            this.ActionList1.Actions.Add(this.ContinueAction);
            this.ActionList1.Actions.Add(this.SubAssetsAction);
            this.ActionList1.Actions.Add(this.OpenSpecResAction);
            this.ActionList1.Actions.Add(this.ShowLicenseInfoAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(484, 116);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // StopAction
            // 
            this.StopAction.Category = "";
            this.StopAction.Checked = false;
            this.StopAction.ID = "StopAction";
            this.StopAction.ImageIndex = 42;
            this.StopAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.StopAction.Text = "Stop Loading";
            this.StopAction.ToolTipText = "Stop Loading";
            this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
            // 
            // TransactionsAction
            // 
            this.TransactionsAction.Category = "";
            this.TransactionsAction.Checked = false;
            this.TransactionsAction.ID = "TransactionsAction";
            this.TransactionsAction.ImageIndex = 52;
            this.TransactionsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.TransactionsAction.Text = "Transactions";
            this.TransactionsAction.ToolTipText = "Transactions";
            this.TransactionsAction.Execute += new System.EventHandler(this.TransactionsActionExecute);
            // 
            // JournalAction
            // 
            this.JournalAction.Category = "";
            this.JournalAction.Checked = false;
            this.JournalAction.ID = "JournalAction";
            this.JournalAction.ImageIndex = 78;
            this.JournalAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.JournalAction.Text = "Journal";
            this.JournalAction.ToolTipText = "Journal";
            this.JournalAction.Execute += new System.EventHandler(this.JournalActionExecute);
            // 
            // PreviewAction
            // 
            this.PreviewAction.Category = "";
            this.PreviewAction.Checked = false;
            this.PreviewAction.ID = "PreviewAction";
            this.PreviewAction.ImageIndex = 50;
            this.PreviewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.PreviewAction.Text = "Depreciation Preview";
            this.PreviewAction.ToolTipText = "Preview";
            this.PreviewAction.Execute += new System.EventHandler(this.PreviewActionExecute);
            // 
            // PerformanceAction
            // 
            this.PerformanceAction.Category = "";
            this.PerformanceAction.Checked = false;
            this.PerformanceAction.ID = "PerformanceAction";
            this.PerformanceAction.ImageIndex = 64;
            this.PerformanceAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.PerformanceAction.Text = "Performance Units";
            this.PerformanceAction.ToolTipText = "Performance Units";
            this.PerformanceAction.Execute += new System.EventHandler(this.PerformanceActionExecute);
            // 
            // ShowPicturesAction
            // 
            this.ShowPicturesAction.Category = "";
            this.ShowPicturesAction.Checked = false;
            this.ShowPicturesAction.ID = "ShowPicturesAction";
            this.ShowPicturesAction.ImageIndex = 101;
            this.ShowPicturesAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowPicturesAction.Text = "Pictures";
            this.ShowPicturesAction.ToolTipText = "Pictures";
            this.ShowPicturesAction.Execute += new System.EventHandler(this.ShowPicturesActionExecute);
            // 
            // ShowDocumentsAction
            // 
            this.ShowDocumentsAction.Category = "";
            this.ShowDocumentsAction.Checked = false;
            this.ShowDocumentsAction.ID = "ShowDocumentsAction";
            this.ShowDocumentsAction.ImageIndex = 76;
            this.ShowDocumentsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowDocumentsAction.Text = "Documents";
            this.ShowDocumentsAction.ToolTipText = "Documents";
            this.ShowDocumentsAction.Execute += new System.EventHandler(this.ShowDocumentsActionExecute);
            // 
            // ClearAction
            // 
            this.ClearAction.Category = "";
            this.ClearAction.Checked = false;
            this.ClearAction.ID = "ClearAction";
            this.ClearAction.ImageIndex = 105;
            this.ClearAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ClearAction.Text = "Clear Selection";
            this.ClearAction.ToolTipText = "Clear Selection";
            this.ClearAction.Execute += new System.EventHandler(this.ClearActionExecute);
            // 
            // ActionCallNativeArchive
            // 
            this.ActionCallNativeArchive.Category = "";
            this.ActionCallNativeArchive.Checked = false;
            this.ActionCallNativeArchive.ID = "ActionCallNativeArchive";
            this.ActionCallNativeArchive.ImageIndex = 38;
            this.ActionCallNativeArchive.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ActionCallNativeArchive.Text = "Archive";
            this.ActionCallNativeArchive.ToolTipText = "";
            this.ActionCallNativeArchive.Execute += new System.EventHandler(this.ActionCallNativeArchiveExecute);
            // 
            // ContinueAction
            // 
            this.ContinueAction.Category = "";
            this.ContinueAction.Checked = false;
            this.ContinueAction.ID = "ContinueAction";
            this.ContinueAction.ImageIndex = 22;
            this.ContinueAction.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.ContinueAction.Text = "Continue";
            this.ContinueAction.ToolTipText = "Continue";
            this.ContinueAction.Execute += new System.EventHandler(this.ContinueActionExecute);
            // 
            // SubAssetsAction
            // 
            this.SubAssetsAction.Category = "";
            this.SubAssetsAction.Checked = false;
            this.SubAssetsAction.ID = "SubAssetsAction";
            this.SubAssetsAction.ImageIndex = 106;
            this.SubAssetsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SubAssetsAction.Text = "Sub Assets";
            this.SubAssetsAction.ToolTipText = "SubAssets";
            this.SubAssetsAction.Execute += new System.EventHandler(this.SubAssetsActionExecute);
            // 
            // OpenSpecResAction
            // 
            this.OpenSpecResAction.Category = "";
            this.OpenSpecResAction.Checked = false;
            this.OpenSpecResAction.ID = "OpenSpecResAction";
            this.OpenSpecResAction.ImageIndex = 129;
            this.OpenSpecResAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.OpenSpecResAction.Text = "Special Reserve";
            this.OpenSpecResAction.ToolTipText = "Special Reserve";
            this.OpenSpecResAction.Execute += new System.EventHandler(this.OpenSpecResActionExecute);
            // 
            // ShowLicenseInfoAction
            // 
            this.ShowLicenseInfoAction.Category = "";
            this.ShowLicenseInfoAction.Checked = false;
            this.ShowLicenseInfoAction.ID = "ShowLicenseInfoAction";
            this.ShowLicenseInfoAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowLicenseInfoAction.Text = "Show License Info";
            this.ShowLicenseInfoAction.ToolTipText = "";
            this.ShowLicenseInfoAction.Execute += new System.EventHandler(this.ShowLicenseInfoActionExecute);
            // 
            // Extra
            // 
            this.ActionList1.SetAction(this.Extra, null);
            this.Extra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Stop1,
            this.N1,
            this.Transactions1,
            this.Journal1,
            this.DepreciationPreview1,
            this.SpecialReserve1,
            this.PerformanceUnits1,
            this.SubAssets1,
            this.ShowPictures1,
            this.ShowDocuments1,
            this.N2,
            this.Clear1,
            this.ArchiveAction1,
            this.ContinueAction1,
            this.N3,
            this.ShowLicenseInfo1});
            this.Extra.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.Extra.MergeIndex = 6;
            this.Extra.Name = "Extra";
            this.Extra.Size = new System.Drawing.Size(44, 20);
            this.Extra.Text = "E&xtra";
            // 
            // Stop1
            // 
            this.ActionList1.SetAction(this.Stop1, this.StopAction);
            this.Stop1.Image = ((System.Drawing.Image)(resources.GetObject("Stop1.Image")));
            this.Stop1.ImageTransparentColor = System.Drawing.Color.White;
            this.Stop1.Name = "Stop1";
            this.Stop1.Size = new System.Drawing.Size(185, 22);
            this.Stop1.Text = "Stop Loading";
            this.Stop1.ToolTipText = "Stop Loading";
            // 
            // N1
            // 
            this.ActionList1.SetAction(this.N1, null);
            this.N1.Name = "N1";
            this.N1.Size = new System.Drawing.Size(182, 6);
            // 
            // Transactions1
            // 
            this.ActionList1.SetAction(this.Transactions1, this.TransactionsAction);
            this.Transactions1.Image = ((System.Drawing.Image)(resources.GetObject("Transactions1.Image")));
            this.Transactions1.ImageTransparentColor = System.Drawing.Color.White;
            this.Transactions1.Name = "Transactions1";
            this.Transactions1.Size = new System.Drawing.Size(185, 22);
            this.Transactions1.Text = "Transactions";
            this.Transactions1.ToolTipText = "Transactions";
            // 
            // Journal1
            // 
            this.ActionList1.SetAction(this.Journal1, this.JournalAction);
            this.Journal1.Image = ((System.Drawing.Image)(resources.GetObject("Journal1.Image")));
            this.Journal1.ImageTransparentColor = System.Drawing.Color.White;
            this.Journal1.Name = "Journal1";
            this.Journal1.Size = new System.Drawing.Size(185, 22);
            this.Journal1.Text = "Journal";
            this.Journal1.ToolTipText = "Journal";
            // 
            // DepreciationPreview1
            // 
            this.ActionList1.SetAction(this.DepreciationPreview1, this.PreviewAction);
            this.DepreciationPreview1.Image = ((System.Drawing.Image)(resources.GetObject("DepreciationPreview1.Image")));
            this.DepreciationPreview1.ImageTransparentColor = System.Drawing.Color.White;
            this.DepreciationPreview1.Name = "DepreciationPreview1";
            this.DepreciationPreview1.Size = new System.Drawing.Size(185, 22);
            this.DepreciationPreview1.Text = "Depreciation Preview";
            this.DepreciationPreview1.ToolTipText = "Preview";
            // 
            // SpecialReserve1
            // 
            this.ActionList1.SetAction(this.SpecialReserve1, this.OpenSpecResAction);
            this.SpecialReserve1.Image = ((System.Drawing.Image)(resources.GetObject("SpecialReserve1.Image")));
            this.SpecialReserve1.ImageTransparentColor = System.Drawing.Color.White;
            this.SpecialReserve1.Name = "SpecialReserve1";
            this.SpecialReserve1.Size = new System.Drawing.Size(185, 22);
            this.SpecialReserve1.Text = "Special Reserve";
            this.SpecialReserve1.ToolTipText = "Special Reserve";
            // 
            // PerformanceUnits1
            // 
            this.ActionList1.SetAction(this.PerformanceUnits1, this.PerformanceAction);
            this.PerformanceUnits1.Image = ((System.Drawing.Image)(resources.GetObject("PerformanceUnits1.Image")));
            this.PerformanceUnits1.ImageTransparentColor = System.Drawing.Color.White;
            this.PerformanceUnits1.Name = "PerformanceUnits1";
            this.PerformanceUnits1.Size = new System.Drawing.Size(185, 22);
            this.PerformanceUnits1.Text = "Performance Units";
            this.PerformanceUnits1.ToolTipText = "Performance Units";
            // 
            // SubAssets1
            // 
            this.ActionList1.SetAction(this.SubAssets1, this.SubAssetsAction);
            this.SubAssets1.Image = ((System.Drawing.Image)(resources.GetObject("SubAssets1.Image")));
            this.SubAssets1.ImageTransparentColor = System.Drawing.Color.White;
            this.SubAssets1.Name = "SubAssets1";
            this.SubAssets1.Size = new System.Drawing.Size(185, 22);
            this.SubAssets1.Text = "Sub Assets";
            this.SubAssets1.ToolTipText = "SubAssets";
            // 
            // ShowPictures1
            // 
            this.ActionList1.SetAction(this.ShowPictures1, this.ShowPicturesAction);
            this.ShowPictures1.Image = ((System.Drawing.Image)(resources.GetObject("ShowPictures1.Image")));
            this.ShowPictures1.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowPictures1.Name = "ShowPictures1";
            this.ShowPictures1.Size = new System.Drawing.Size(185, 22);
            this.ShowPictures1.Text = "Pictures";
            this.ShowPictures1.ToolTipText = "Pictures";
            // 
            // ShowDocuments1
            // 
            this.ActionList1.SetAction(this.ShowDocuments1, this.ShowDocumentsAction);
            this.ShowDocuments1.Image = ((System.Drawing.Image)(resources.GetObject("ShowDocuments1.Image")));
            this.ShowDocuments1.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowDocuments1.Name = "ShowDocuments1";
            this.ShowDocuments1.Size = new System.Drawing.Size(185, 22);
            this.ShowDocuments1.Text = "Documents";
            this.ShowDocuments1.ToolTipText = "Documents";
            // 
            // N2
            // 
            this.ActionList1.SetAction(this.N2, null);
            this.N2.Name = "N2";
            this.N2.Size = new System.Drawing.Size(182, 6);
            // 
            // Clear1
            // 
            this.ActionList1.SetAction(this.Clear1, this.ClearAction);
            this.Clear1.Image = ((System.Drawing.Image)(resources.GetObject("Clear1.Image")));
            this.Clear1.ImageTransparentColor = System.Drawing.Color.White;
            this.Clear1.Name = "Clear1";
            this.Clear1.Size = new System.Drawing.Size(185, 22);
            this.Clear1.Text = "Clear Selection";
            this.Clear1.ToolTipText = "Clear Selection";
            // 
            // ArchiveAction1
            // 
            this.ActionList1.SetAction(this.ArchiveAction1, this.ActionCallNativeArchive);
            this.ArchiveAction1.Image = ((System.Drawing.Image)(resources.GetObject("ArchiveAction1.Image")));
            this.ArchiveAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.ArchiveAction1.Name = "ArchiveAction1";
            this.ArchiveAction1.Size = new System.Drawing.Size(185, 22);
            this.ArchiveAction1.Text = "Archive";
            // 
            // ContinueAction1
            // 
            this.ActionList1.SetAction(this.ContinueAction1, this.ContinueAction);
            this.ContinueAction1.Image = ((System.Drawing.Image)(resources.GetObject("ContinueAction1.Image")));
            this.ContinueAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.ContinueAction1.Name = "ContinueAction1";
            this.ContinueAction1.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.ContinueAction1.Size = new System.Drawing.Size(185, 22);
            this.ContinueAction1.Text = "Continue";
            this.ContinueAction1.ToolTipText = "Continue";
            // 
            // N3
            // 
            this.ActionList1.SetAction(this.N3, null);
            this.N3.Name = "N3";
            this.N3.Size = new System.Drawing.Size(182, 6);
            // 
            // ShowLicenseInfo1
            // 
            this.ActionList1.SetAction(this.ShowLicenseInfo1, this.ShowLicenseInfoAction);
            this.ShowLicenseInfo1.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowLicenseInfo1.Name = "ShowLicenseInfo1";
            this.ShowLicenseInfo1.Size = new System.Drawing.Size(185, 22);
            this.ShowLicenseInfo1.Text = "Show License Info";
            // 
            // FormTranslator
            // 
            this.FormTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormTranslator.BackgroundImage")));
            this.FormTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormTranslator.DifferentParent = null;
            this.FormTranslator.Location = new System.Drawing.Point(10, 10);
            this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.Module = "FATransactionFromAccounting";
            this.FormTranslator.Name = "FormTranslator";
            this.FormTranslator.ParentControl = this;
            this.FormTranslator.Size = new System.Drawing.Size(26, 26);
            this.FormTranslator.TabIndex = 4;
            // 
            // ToolbarTranslator
            // 
            this.ToolbarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
            this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolbarTranslator.DifferentParent = "toolbar";
            this.ToolbarTranslator.Location = new System.Drawing.Point(660, 104);
            this.ToolbarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.Module = "base";
            this.ToolbarTranslator.Name = "ToolbarTranslator";
            this.ToolbarTranslator.ParentControl = this.ClientToolBar;
            this.ToolbarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.TabIndex = 5;
            // 
            // VHelpInfo1
            // 
            this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Assetaccounting";
            this.VHelpInfo1.HelpPage = "FATransactionFromAccounting";
            this.VHelpInfo1.Location = new System.Drawing.Point(16, 48);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // MainMenu1
            // 
            this.MainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Extra});
            this.MainMenu1.Location = new System.Drawing.Point(0, 26);
            this.MainMenu1.Name = "MainMenu1";
            this.MainMenu1.Size = new System.Drawing.Size(792, 24);
            this.MainMenu1.TabIndex = 7;
            this.MainMenu1.Tag = "70";
            this.MainMenu1.Visible = false;
            // 
            // TVFATransactionFromAccountingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.MainMenu1);
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.ToolbarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VFATransactionFromAccountingForm";
            this.Location = new System.Drawing.Point(221, 121);
            this.Name = "TVFATransactionFromAccountingForm";
            this.Size = new System.Drawing.Size(724, 562);
            this.Tag = "1000";
            this.Text = "FATransactionFromAccounting";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.Load += new System.EventHandler(this.TVFATransactionFromAccountingForm_Load);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.FixedAssetTabSheet.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet_1.ResumeLayout(false);
            this.PicturesTabSheet.ResumeLayout(false);
            this.SubAssetTabSheet.ResumeLayout(false);
            this.DocumentsTabSheet.ResumeLayout(false);
            this.TransactionsTabSheet.ResumeLayout(false);
            this.JournalTabSheet.ResumeLayout(false);
            this.TransactionsEditTabSheet.ResumeLayout(false);
            this.PreviewTabSheet.ResumeLayout(false);
            this.PerformanceListTabSheet.ResumeLayout(false);
            this.PerformanceDetailTabSheet.ResumeLayout(false);
            this.FATransactionsTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
            this.MainMenu1.ResumeLayout(false);
            this.MainMenu1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Runs after closing has been allowed. Settings are stored first, while the preview and
		/// pictures states are still alive; the data source and all states are then disposed, and
		/// the controller comes last because the states were built on it.
		/// </summary>
		private void FormDestroy(System.Object Sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// save setting
			mFixedAssetDeprPreviewState.StoreSettings();
			// The data source is disposed only if its type implements IDisposable.
			mShowPicturesState.StoreSettings();

			if (mDataSource is IDisposable)
				((IDisposable)mDataSource).Dispose();

			if (mFATransactionsState != null)
				mFATransactionsState.Dispose();

			if (mShowDocumentsState != null)
				mShowDocumentsState.Dispose();

			if (mShowPicturesState != null)
				mShowPicturesState.Dispose();

			if (mSubAssetsState != null)
				mSubAssetsState.Dispose();

			if (mFixedAssetPerformanceListState != null)
				mFixedAssetPerformanceListState.Dispose();

			if (mFixedAssetPerformanceDetailState != null)
				mFixedAssetPerformanceDetailState.Dispose();

			if (mFixedAssetDeprPreviewState != null)
				mFixedAssetDeprPreviewState.Dispose();

			if (mFixedAssetJournalState != null)
				mFixedAssetJournalState.Dispose();

			if (mFixedAssetTransactionsState != null)
				mFixedAssetTransactionsState.Dispose();

			if (mFixedAssetTransactionsEditState != null)
				mFixedAssetTransactionsEditState.Dispose();

			if (mFixedAssetDetailState != null)
				mFixedAssetDetailState.Dispose();

			if (mFATransactionFromAccountingDetailState != null)
				mFATransactionFromAccountingDetailState.Dispose();

			if (mFATransactionFromAccountingListState != null)
				mFATransactionFromAccountingListState.Dispose();

			if (mFixedAssetController != null)
				mFixedAssetController.Dispose();

			// Clearing the field makes any later UpdateVActions or GetDocumentController call see
			// null instead of a disposed controller.
			mFixedAssetController = null;
		}

		/// <summary>
		/// The controller decides whether closing may go ahead; when OnClose returns false, the
		/// close is cancelled and FormDestroy does not run.
		/// </summary>
		private void FormCloseQuery(Object Sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = (!mFixedAssetController.OnClose());
		}

		/// <summary>
		/// Enabled only when the list state reports that jumping to the archive is possible, as
		/// computed in UpdateVActions.
		/// </summary>
		private void ActionCallNativeArchiveExecute(System.Object Sender, System.EventArgs e)
		{
			if (mFATransactionFromAccountingListState != null)
				mFATransactionFromAccountingListState.JumpToArchive();
		}

		/// <summary>
		/// Opening a sub-view resets its PREVIOUS_STATE so Back returns to a sensible origin. From
		/// the asset detail, Back leads to that detail; from a satellite view, it borrows that
		/// view's own PREVIOUS_STATE. Example: journal opened from detail, then performance, then
		/// Back goes to detail, not journal.
		/// </summary>
		private void PerformanceActionExecute(Object Sender, System.EventArgs e)
		{
            // The old link is removed first, so a stale origin from an earlier visit cannot
            // remain.
            mFixedAssetPerformanceListState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
				mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			else
				mFixedAssetPerformanceListState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			mFixedAssetController.PerformanceActionExecute();
		}

		/// <summary>
		/// Same back-link rewiring as the performance handler, applied to the depreciation preview
		/// before the controller switches to it.
		/// </summary>
		private void PreviewActionExecute(Object Sender, EventArgs e)
		{
            mFixedAssetDeprPreviewState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
				mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			else
				mFixedAssetDeprPreviewState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			mFixedAssetController.PreviewActionExecute();
		}

		/// <summary>
		/// Continue moves from the transaction detail to the asset detail. Back from there is
		/// pointed at the transaction detail, replacing the list link set in Initialize. Save is
		/// enabled and the controller advances only if the detail input passes its check.
		/// </summary>
		private void ContinueActionExecute(Object Sender, EventArgs e)
		{
			// Reset Previous State
			mFixedAssetDetailState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			// set the new state
			mFixedAssetDetailState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFATransactionFromAccountingDetailState);
			// The back link is already rewired even when the check fails; the user then stays on
			// the transaction detail.
			if (mFATransactionFromAccountingDetailState.CheckInput())
			{
				mFixedAssetDetailState.EnableSave();
				mFixedAssetController.ContinueActionExecute();
			}
		}

		/// <summary>
		/// Rewires the documents view's back link to its origin, then lets the controller show it.
		/// </summary>
		private void ShowDocumentsActionExecute(Object Sender, EventArgs e)
		{
            mShowDocumentsState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
				mShowDocumentsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			else
				mShowDocumentsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			mFixedAssetController.ShowDocumentsActionExecute();
		}

		/// <summary>
		/// Rewires the pictures view's back link to its origin, then lets the controller show it.
		/// </summary>
		private void ShowPicturesActionExecute(Object Sender, EventArgs e)
		{
            mShowPicturesState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
				mShowPicturesState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			else
				mShowPicturesState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			mFixedAssetController.ShowPicturesActionExecute();
		}

		/// <summary>
		/// Rewires the sub-assets view's back link to its origin, then lets the controller show it.
		/// </summary>
		private void SubAssetsActionExecute(Object Sender, EventArgs e)
		{
            mSubAssetsState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
				mSubAssetsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			else
				mSubAssetsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			mFixedAssetController.SubAssetsActionExecute();
		}

		/// <summary>
		/// No state change happens here: the special reserve details for the asset held by the
		/// asset detail state are shown through the transactions state.
		/// </summary>
		private void OpenSpecResActionExecute(Object Sender, EventArgs e)
		{
			mFixedAssetTransactionsState.ShowSpecialReserveObjectDetails(mFixedAssetDetailState.GetFixedAsset());
		}

		/// <summary>
		/// Rewires the journal view's back link to its origin, then lets the controller show it.
		/// </summary>
		private void JournalActionExecute(Object Sender, EventArgs e)
		{
            mFixedAssetJournalState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
				mFixedAssetJournalState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			else
				mFixedAssetJournalState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			mFixedAssetController.JournalActionExecute();
		}

		/// <summary>
		/// Rewires the transactions view's back link to its origin, then lets the controller show
		/// it.
		/// </summary>
		private void TransactionsActionExecute(Object Sender, EventArgs e)
		{
            mFixedAssetTransactionsState.RemoveState(VarCom10.StateNavigation.PREVIOUS_STATE);
			if (mFixedAssetDetailState.IsCurrentState())
				mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetDetailState);
			else
				mFixedAssetTransactionsState.AddState(VarCom10.StateNavigation.PREVIOUS_STATE, mFixedAssetController.GetCurrentState().GetState(VarCom10.StateNavigation.PREVIOUS_STATE));
			mFixedAssetController.TransactionsActionExecute();
		}

		/// <summary>
		/// Enabled only while the list is current and not loading.
		/// </summary>
		private void ClearActionExecute(Object Sender, EventArgs e)
		{
			mFATransactionFromAccountingListState.ClearSelection();
		}

		/// <summary>
		/// Mirrors the StopAction condition in UpdateVActions: the running load of whichever list
		/// is current is stopped.
		/// </summary>
		private void StopActionExecute(Object Sender, EventArgs e)
		{
			if (mFATransactionFromAccountingListState.IsCurrentState())
				mFATransactionFromAccountingListState.StopCallback();
			else if (mFixedAssetPerformanceListState.IsCurrentState())
				mFixedAssetPerformanceListState.StopCallback();
		}

		/// <summary>
		/// Attaches this form as an MDI child of the first open form and takes that form's icon.
		/// The standard toolbar buttons are then bound to same-named actions of that form, through
		/// the action list that contains its SaveAction.
		/// </summary>
		private void TVFATransactionFromAccountingForm_Load(object sender, EventArgs e)
		{
			VarCom10.TTntActionList actionList = null;
			Burkovsky.Controls.TTntAction tntAction = null;
			
			MdiParent = Application.OpenForms[0];
			Icon = Application.OpenForms[0].Icon;
			// Search for Save Action and use the actionlist for this tabsheet
			actionList = null;
			// The save action's owning list is used for all the bindings below, so each button
			// follows the enabled state of the main form's action rather than an action of this
			// form.
			tntAction = VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
			if(tntAction != null)
				actionList = (VarCom10.TTntActionList)tntAction.ActionList;

			actionList.SetAction(SaveButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "SaveAction"));
			actionList.SetAction(BackToolButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "BackAction"));
			actionList.SetAction(DetailToolButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "DetailAction"));
			actionList.SetAction(NewButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "NewAction"));
			actionList.SetAction(DeleteButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "DeleteAction"));
			actionList.SetAction(PrintButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "PrintAction"));
			actionList.SetAction(FirstToolButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "FirstAction"));
			actionList.SetAction(UpToolButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "PreviousAction"));
			actionList.SetAction(DownToolButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "NextAction"));
			actionList.SetAction(LastToolButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "LastAction"));
			actionList.SetAction(ReloadToolButton, VarCom10.NetHelpers.FindActionByName(
				Application.OpenForms[0], "ReloadAction")); 
		}

		/// <summary>
		/// The license information is shown by the controller; the form only forwards the menu
		/// command.
		/// </summary>
		private void ShowLicenseInfoActionExecute(object sender, EventArgs e)
		{
			mFixedAssetController.ShowLicenseInfo();
		}

		#endregion
	}
}
