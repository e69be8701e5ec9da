/*
 * Declares the main Fixed Assets document form as a partial class over TVDocument. It holds the
 * toolbar, the main menu, an action list, and a page control whose tab pages each host one screen
 * frame, such as the list, detail, search, transactions, journal or history frame. Alongside these
 * controls it keeps a controller, two data sources, one state object per screen, and a few flags.
 * The constructor builds the controls, pins the minimum window size to the designed size, and
 * disposes the form if building fails. GetDocumentController hands the stored controller to
 * callers of the TVDocument API.
 */
using System.Drawing;

using VarCom10;
using VNomledgerComponents;
using VNomledgerDialogs;
using FrameworkStringLists;
using VWE.Framework;


namespace VFixedAsset
{
    /// <summary>
    /// Главная форма модуля "Основные средства"
    /// Класс фрэймворка Fixed Assets
    /// </summary>
    public partial class TVFixedAssetForm : VarCom10.TVDocument
	{
		/// <summary>
		/// The toolbar buttons below are public fields, so other code can reach and change them
		/// directly, not only this form's own code.
		/// </summary>
		public VarCom10.TVToolBar ClientToolBar;
		public System.Windows.Forms.ToolStripButton BackToolButton;
		public System.Windows.Forms.ToolStripButton DetailToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton1;
		public System.Windows.Forms.ToolStripSplitButton NewButton;
        public System.Windows.Forms.ToolStripButton SaveButton;
        public System.Windows.Forms.ToolStripButton ProtokollButton;
		public System.Windows.Forms.ToolStripButton DeleteButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton7;
		public System.Windows.Forms.ToolStripSplitButton PrintButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton8;
        public System.Windows.Forms.ToolStripButton UpToolButton;
        public System.Windows.Forms.ToolStripButton DownToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton3;
        public System.Windows.Forms.ToolStripButton FirstToolButton;
        public System.Windows.Forms.ToolStripButton LastToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton2;
		public VarCom10.TVCompanyComboBox FirmaComboBox;
		public System.Windows.Forms.ToolStripSeparator ToolButton4;
        public System.Windows.Forms.ToolStripSeparator ToolButton10;
        public System.Windows.Forms.ToolStripButton ReloadToolButton;
        public System.Windows.Forms.ToolStripButton StopToolButton;
        public System.Windows.Forms.ToolStripButton SearchToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton6;
        public System.Windows.Forms.ToolStripButton TransactionsToolButton;

		public System.Windows.Forms.ToolStripButton JournalToolButton;

		public System.Windows.Forms.ToolStripButton PreviewToolButton;

		public System.Windows.Forms.ToolStripButton SpecResToolButton;
		public System.Windows.Forms.ToolStripButton PerformanceToolButton;
		public System.Windows.Forms.ToolStripButton TreeToolButton;

		public System.Windows.Forms.ToolStripButton SubAssetsToolButton;

		public System.Windows.Forms.ToolStripButton PicturesToolButton;

		public System.Windows.Forms.ToolStripButton DocumentsToolButton;

		public System.Windows.Forms.ToolStripSeparator ExtraSeparator2;

        public System.Windows.Forms.ToolStripButton HistoryToolButton;
		
		public System.Windows.Forms.ToolStripSeparator ExtraSeparator1;

		public System.Windows.Forms.ToolStripButton OpenGroupToolButton;
		public System.Windows.Forms.ToolStripButton ArchiveToolButton;


		public System.Windows.Forms.ToolStripSeparator ToolButton9;
		public System.Windows.Forms.ToolStripButton CancellationToolButton;
		public System.Windows.Forms.ToolStripButton ClearToolButton;
		public System.Windows.Forms.ToolStripButton ContinueToolButton;
		/// <summary>
		/// Each screen of the module is a TabPage inside this page control, and each page is paired
		/// with the frame field declared right after it.
		/// </summary>
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public System.Windows.Forms.TabPage ListTabSheet;
		public TVFixedAssetListFrame VFixedAssetListFrame1;
		public System.Windows.Forms.TabPage DetailTabSheet;
		/// <summary>
		/// Two fields share this frame type: this one sits on DetailTabSheet, and
		/// VFixedAssetDetailFrame1_1 sits on HistoryDetailTabSheet, so one frame class serves two
		/// pages.
		/// </summary>
		public TVFixedAssetDetailFrame VFixedAssetDetailFrame1_0;
		public System.Windows.Forms.TabPage ShowPicturesTabSheet;
		public TVShowPicturesFrame VShowPicturesFrame1;
		public System.Windows.Forms.TabPage SubAssetTabSheet;
		public TVSubAssetsFrame VSubAssetsFrame1;
		public System.Windows.Forms.TabPage ShowDocumentsTabSheet;
		public TVShowDocumentsFrame VShowDocumentsFrame1;
		public System.Windows.Forms.TabPage SearchTabSheet;
		public TVFixedAssetSearchFrame VFixedAssetSearchFrame1;
		public System.Windows.Forms.TabPage AdditionTabSheet;
		/// <summary>
		/// The addition page and the single-transaction page use two different frame types,
		/// TVFixedAssetTransactionDetailFrame1 and TVFixedAssetTransactionDetailFrame2, even though
		/// their field names differ only in the suffix.
		/// </summary>
		public TVFixedAssetTransactionDetailFrame1 VFixedAssetTransactionDetailFrame1_0;
		public System.Windows.Forms.TabPage TransactionsTabSheet;
		public TVFixedAssetTransactionsFrame VFixedAssetTransactionsFrame1;

        /// <summary>
        /// Форма просмотра одной операции 
        /// </summary>
		public System.Windows.Forms.TabPage TransactionDetailTabSheet;
		public TVFixedAssetTransactionDetailFrame2 VFixedAssetTransactionDetailFrame1_1;

		public System.Windows.Forms.TabPage RepostTabSheet;
		public TVFixedAssetRepostDetailFrame VFixedAssetRepostDetailFrame1;

		public System.Windows.Forms.TabPage ManualDeprTabSheet;
		public TVFixedAssetManualDeprDetailFrame VFixedAssetManualDeprDetailFrame1;

		public System.Windows.Forms.TabPage WriteUpDownTabSheet;
        public System.Windows.Forms.TabPage RevaluationTabSheet;

        public TVFixedAssetWriteUpDownDetailFrame VFixedAssetWriteUpDownDetailFrame1;
        public TVFixedAssetRevaluationDetailFrame VFixedAssetRevaluationDetailFrame1;

		public System.Windows.Forms.TabPage JournalTabSheet;
		public TVFixedAssetJournalFrame VFixedAssetJournalFrame1;

		public System.Windows.Forms.TabPage TransactionsEditTabSheet;
		public TVFixedAssetTransactionsEditFrame VFixedAssetTransactionsEditFrame1;

		public System.Windows.Forms.TabPage DeprPreviewTabSheet;
		public TVFixedAssetDeprPreviewFrame VFixedAssetDeprPreviewFrame1;

		public System.Windows.Forms.TabPage PerformanceListTabSheet;
		public TVFixedAssetPerformanceListFrame VFixedAssetPerformanceListFrame1;

		public System.Windows.Forms.TabPage PerformanceDetailTabSheet;
		public TVFixedAssetPerformanceDetailFrame VFixedAssetPerformanceDetailFrame1;

		public System.Windows.Forms.TabPage TransferTabSheet;
		public TVFixedAssetTransferDetailFrame VFixedAssetTransferDetailFrame1;

		public System.Windows.Forms.TabPage HistoryListTabSheet;
		public TVFixedAssetHistoryListFrame VFixedAssetHistoryListFrame1;

		public System.Windows.Forms.TabPage HistoryDetailTabSheet;
		public TVFixedAssetDetailFrame VFixedAssetDetailFrame1_1;
		public System.Windows.Forms.StatusStrip BoStatusBar;
		/// <summary>
		/// These actions are the shared command objects. The toolbar buttons and menu items with
		/// matching names above and below sit beside them, but this file does not show how they are
		/// linked.
		/// </summary>
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction StopAction;
		public Burkovsky.Controls.TTntAction ClearAction;
		public Burkovsky.Controls.TTntAction ShowTreeAction;
		public Burkovsky.Controls.TTntAction SearchAssetsAction;
		public Burkovsky.Controls.TTntAction SubAssetsAction;
		public Burkovsky.Controls.TTntAction ShowPicturesAction;
		public Burkovsky.Controls.TTntAction ShowDocumentsAction;
		public Burkovsky.Controls.TTntAction ContinueAction;
		/// <summary>
		/// This action is private, unlike most others, so it is reachable only from within this
		/// class, including its other partial parts.
		/// </summary>
		private Burkovsky.Controls.TTntAction ShowLicenseInfoAction;
		public Burkovsky.Controls.TTntAction TransactionsAction;
		public Burkovsky.Controls.TTntAction CancellationAction;
		public Burkovsky.Controls.TTntAction JournalAction;
		public Burkovsky.Controls.TTntAction PreviewAction;
		public Burkovsky.Controls.TTntAction OpenSpecResAction;
		public Burkovsky.Controls.TTntAction PerformanceAction;

		public Burkovsky.Controls.TTntAction OpenGroupAction;
		public Burkovsky.Controls.TTntAction ActionCallNativeArchive;
		public Burkovsky.Controls.TTntAction HistoryAction;
		/// <summary>
		/// The form and the toolbar each have their own translator instance.
		/// </summary>
		public VarCom10.TVTranslator FormTranslator;
		public VarCom10.TVTranslator ToolbarTranslator;
		public VarCom10.TVHelpInfo VHelpInfo1;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		/// <summary>
		/// The Extra menu groups items that largely mirror the toolbar commands. N1 to N6 are its
		/// separators.
		/// </summary>
		public System.Windows.Forms.MenuStrip MainMenu1;
		public System.Windows.Forms.ToolStripMenuItem Extra;
		public System.Windows.Forms.ToolStripMenuItem Stop1;
		public System.Windows.Forms.ToolStripSeparator N1;

		public System.Windows.Forms.ToolStripMenuItem ShowTreeAction1;
		public System.Windows.Forms.ToolStripMenuItem SearchAssetsAction1;
		public System.Windows.Forms.ToolStripSeparator N2;
		public System.Windows.Forms.ToolStripMenuItem Transactions1;
		public System.Windows.Forms.ToolStripMenuItem Journal1;
		public System.Windows.Forms.ToolStripMenuItem DepreciationPreview1;
		public System.Windows.Forms.ToolStripMenuItem OpenSpecialReserve1;
		public System.Windows.Forms.ToolStripMenuItem PerformanceAction1;
		public System.Windows.Forms.ToolStripMenuItem SubAssets1;
		public System.Windows.Forms.ToolStripMenuItem ShowPictures1;
		public System.Windows.Forms.ToolStripMenuItem ShowDocuments1;
		public System.Windows.Forms.ToolStripSeparator N5;
		public System.Windows.Forms.ToolStripMenuItem History1;
		public System.Windows.Forms.ToolStripSeparator N4;
		public System.Windows.Forms.ToolStripMenuItem FixedAssetGroup1;
		public System.Windows.Forms.ToolStripMenuItem Archive1;
		public System.Windows.Forms.ToolStripSeparator N3;
		public System.Windows.Forms.ToolStripMenuItem CancellationAction1;
		public System.Windows.Forms.ToolStripMenuItem Clear1;
		/// <summary>
		/// These three menu items are private, while the rest of the menu is public.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem Continue1;
		private System.Windows.Forms.ToolStripSeparator N6;
		private System.Windows.Forms.ToolStripMenuItem ShowLicenseInfo1;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        /// <summary>
        /// Image sources for the toolbar and menus. BaseImageListSmall is protected internal, so
        /// subclasses and code in the same assembly can use it.
        /// </summary>
        private SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        /// <summary>
        /// This is the designer component container that owns the non-visual components created in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The document controller returned by GetDocumentController. The override returns this
        /// field as it is at the moment of the call.
        /// </summary>
        private FixedAssetController mFixedAssetController;

        /// <summary>
        /// The form keeps two data sources: one for the assets, and a separate one for the history
        /// screens.
        /// </summary>
        private FixedAssetDataSource mDataSource;

        private FixedAssetHistoryDataSource mHistoryDataSource;

        /// <summary>
        /// There is one state object per screen page. Each field's type matches the frame it
        /// drives, and the addition and transaction-detail states use the two distinct
        /// TransactionDetailState types.
        /// </summary>
        private FixedAssetListState mFixedAssetListState;
        private FixedAssetSearchState mFixedAssetSearchState;
        private FixedAssetDetailState mFixedAssetDetailState;
        private FixedAssetTransactionDetailState1 mFixedAssetAdditionDetailState;
        private FixedAssetTransactionDetailState2 mFixedAssetTransactionDetailState;
        private FixedAssetRepostDetailState mFixedAssetRepostDetailState;
        private FixedAssetManualDeprDetailState mFixedAssetManualDeprDetailState;
        private FixedAssetWriteUpDownDetailState mFixedAssetWriteUpDownDetailState;
        private FixedAssetTransferDetailState mFixedAssetTransferDetailState;
        private FixedAssetTransactionsState mFixedAssetTransactionsState;
        private FixedAssetTransactionsEditState mFixedAssetTransactionsEditState;
        private FixedAssetRevaluationDetailState mFixedAssetRevaluationDetailState;
        private SubAssetsState mSubAssetsState;
        private ShowPicturesState mShowPicturesState;
        private ShowDocumentsState mShowDocumentsState;
        private FixedAssetJournalState mFixedAssetJournalState;
        private FixedAssetDeprPreviewState mFixedAssetDeprPreviewState;
        private FixedAssetPerformanceListState mFixedAssetPerformanceListState;
        private FixedAssetPerformanceDetailState mFixedAssetPerformanceDetailState;
        private FixedAssetHistoryListState mFixedAssetHistoryListState;
        /// <summary>
        /// This field reuses the FixedAssetDetailState type from mFixedAssetDetailState, which
        /// matches the reuse of TVFixedAssetDetailFrame for the history detail page.
        /// </summary>
        private FixedAssetDetailState mFixedAssetHistoryDetailState;
        /// <summary>
        /// These are form-wide flags. Only mFirstFrame and mAddKey are set in the constructor, and
        /// mDiaKey and mEscKey keep their default of false.
        /// </summary>
        private int mFirstFrame;
        private bool mAddKey;
        private bool mDiaKey;
        private bool mEscKey;

        /// <summary>
        /// Конструктор формы
        /// </summary>
        /// <remarks>Вызывается из кода создания формы</remarks>
        public TVFixedAssetForm()
		{
            //
            // Необходимо для поддержки конструктора формы Windows Forms
            //
            mFirstFrame = 0;
            // lInit records whether construction finished, so the finally block can tell success
            // from failure without a catch clause.
            mAddKey = false;
            bool lInit = false;
            try
            {
                // Creates every control, action and tab page declared above. Nothing that depends
                // on those objects may run before this call.
                InitializeComponent();
                // Runs after InitializeComponent so that Height and Width hold the designed size.
                // If the designer makes the form 800 by 600, the user cannot shrink it below 800
                // by 600.
                this.MinimumSize = new Size { Height = this.Height, Width = this.Width };
                // This is reached only if both previous statements completed without throwing.
                lInit = true;
            }
            finally
            {
                // If InitializeComponent or the size assignment throws, lInit stays false, and the
                // partly built form releases its resources here. Since there is no catch, the
                // exception still reaches the code that called new.
                if (!lInit)
                {
                    // Calls the base class's Dispose directly with true, which skips any Dispose
                    // override declared in this class.
                    base.Dispose(true);
                }
            }
        }
		/// <summary>
		/// Exposes the controller through the TVDocument contract. The method does not create a
		/// controller, so it returns whatever mFixedAssetController currently holds.
		/// </summary>
		public override VarCom10.VDocumentController GetDocumentController()
		{
			return mFixedAssetController;
		}
	}
}
