namespace VCostCentreBase
{
	using System;
	using BasicCostingWrapper;
	using Burkovsky.Controls;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.ExceptionServices;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using VarCom10;
	
	public class TVCostCentreBaseForm : TVDocument
	{
		#region IComponents
		public VarCom10.TVToolBar ClientToolBar;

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

		public VarCom10.TVCompanyComboBox FirmaComboBox;

		public ToolStripSeparator ToolButton6;

		public ToolStripButton HistoryToolButton;

		public ToolStripSeparator ToolButton4;

		public ToolStripButton ReloadToolButton;

		public ToolStripSeparator ToolButton2;

		public ToolStripButton ToolButtonAnalysis;

		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;

		public TabPage ListTabSheet;

		public TVCostCentreBaseListFrame VCostCentreBaseListFrame1;

		public TabPage DetailTabSheet;

		public TVCostCentreBaseDetailFrame VCostCentreBaseDetailFrame1;

		public TabPage HistoryListTabSheet;

		public TVCostCentreBaseHistoryListFrame VCostCentreBaseHistoryListFrame1;

		public TabPage HistoryDetailTabSheet;

		public TVCostCentreBaseHistoryDetailFrame VCostCentreBaseHistoryDetailFrame1;

		public StatusStrip BoStatusBar;

		public VarCom10.TTntActionList ActionList1;

		public VarCom10.TVTranslator FormTranslator;

		public VarCom10.TVTranslator ToolbarTranslator;

		public VarCom10.TVHelpInfo VHelpInfo1;

		public ToolStripStatusLabel toolStripStatusLabel3;

		public ToolStripStatusLabel toolStripStatusLabel2;

		private Burkovsky.Controls.TTntAction ActionAnalysenKST;

		private ImageList imageList1;

		private ImageList imageList2;

		private Burkovsky.Controls.TTntAction HistoryActionKST;

		public ToolStripStatusLabel toolStripStatusLabel1;

		private VarCom10.SharedImageList1 sharedImageList11;

		protected internal ImageList BaseImageListSmall;

		private IContainer components;
		#endregion
		private CostCentreBaseController mCostCentreBaseController;
		private CostCentreBaseListState mCostCentreBaseListState;
		private CostCentreBaseDetailState mCostCentreBaseDetailState;
		private CostCentreBaseHistoryListState mCostCentreBaseHistoryListState;
		private CostCentreBaseHistoryDetailState mCostCentreBaseHistoryDetailState;
		
		#region constructor
		public TVCostCentreBaseForm() : base()
		{
			bool success = false;
			try
			{
				InitializeComponent();
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}
		
		public override VDocumentController GetDocumentController()
		{
			return mCostCentreBaseController;
		}
		
		public override void  Initialize()
		{
			CostCentreBaseHistoryListState lCostCentreBaseHistoryListState;
			CostCentreBaseListState lCostCentreBaseListState;
			CostCentreBaseController lCostCentreBaseController;
			//[INSTANCE]:
			lCostCentreBaseController = new CostCentreBaseController(this);
			mCostCentreBaseController = lCostCentreBaseController;
			lCostCentreBaseListState = new CostCentreBaseListState(VCostCentreBaseListFrame1, lCostCentreBaseController);
			mCostCentreBaseListState = lCostCentreBaseListState;
			mCostCentreBaseDetailState = new CostCentreBaseDetailState(VCostCentreBaseDetailFrame1, mCostCentreBaseController, lCostCentreBaseListState, lCostCentreBaseListState);
			lCostCentreBaseHistoryListState = new CostCentreBaseHistoryListState(VCostCentreBaseHistoryListFrame1, mCostCentreBaseController, mCostCentreBaseListState);
			mCostCentreBaseHistoryListState = lCostCentreBaseHistoryListState;
			mCostCentreBaseHistoryDetailState = new CostCentreBaseHistoryDetailState(VCostCentreBaseHistoryDetailFrame1, mCostCentreBaseController, lCostCentreBaseHistoryListState);
			//[INIT]:
			mCostCentreBaseController.AddState(mCostCentreBaseListState);
			mCostCentreBaseController.AddState(mCostCentreBaseDetailState);
			mCostCentreBaseController.AddState(mCostCentreBaseHistoryListState);
			mCostCentreBaseController.AddState(mCostCentreBaseHistoryDetailState);
			//set navigators for the detail states
			mCostCentreBaseDetailState.SetNavigator(mCostCentreBaseListState);
			mCostCentreBaseHistoryDetailState.SetNavigator(mCostCentreBaseHistoryListState);
			//[TRANSITIONS]:
			mCostCentreBaseListState.AddState(StateNavigation.NEXT_STATE, mCostCentreBaseDetailState);
			mCostCentreBaseListState.AddState(StateNavigation.HISTORY_STATE, mCostCentreBaseHistoryListState);
			mCostCentreBaseDetailState.AddState(StateNavigation.PREVIOUS_STATE, mCostCentreBaseListState);
			mCostCentreBaseDetailState.AddState(StateNavigation.HISTORY_STATE, mCostCentreBaseHistoryListState);
			mCostCentreBaseHistoryListState.AddState(StateNavigation.NEXT_STATE, mCostCentreBaseHistoryDetailState);
			mCostCentreBaseHistoryDetailState.AddState(StateNavigation.PREVIOUS_STATE, mCostCentreBaseHistoryListState);
			mCostCentreBaseHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mCostCentreBaseDetailState);
			//[PAGE INDEX]:
			mCostCentreBaseListState.SetPageIndex(0);
			mCostCentreBaseDetailState.SetPageIndex(1);
			mCostCentreBaseHistoryListState.SetPageIndex(2);
			mCostCentreBaseHistoryDetailState.SetPageIndex(3);
			//[FRAME]:
			VCostCentreBaseListFrame1.SetState(mCostCentreBaseListState);
			VCostCentreBaseDetailFrame1.SetState(mCostCentreBaseDetailState);
			VCostCentreBaseHistoryListFrame1.SetState(mCostCentreBaseHistoryListState);
			VCostCentreBaseHistoryDetailFrame1.SetState(mCostCentreBaseHistoryDetailState);
			mCostCentreBaseController.InitCompanyComboBox(FirmaComboBox);
			mCostCentreBaseController.SetState(mCostCentreBaseListState);
		}
		#endregion
		
		#region UpdateVActions
		public override void  UpdateVActions()
		{
			CostCentreBaseController lCostCentreBaseController = mCostCentreBaseController;
			if (lCostCentreBaseController != null)
			{
				//[COMPANY SELECTION]:
				FirmaComboBox.Visible = lCostCentreBaseController.IsCompanySelectionEnabled();
				FirmaComboBox.Enabled = mCostCentreBaseController.IsCompanySelectable();
				//[EXPRESSIONS]:
				bool mIsDistribution = !(string.IsNullOrEmpty(mCostCentreBaseController.GetCurrentCompany().OidConsolidationCompany));
				SetReload(mCostCentreBaseController.IsReloadable());
				SetBack(mCostCentreBaseController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
				SetDetail(mCostCentreBaseController.IsStateEnabled(StateNavigation.NEXT_STATE) && mCostCentreBaseListState.HasData());
				SetNext(!mCostCentreBaseController.IsLastItem());
				SetPrevious(!mCostCentreBaseController.IsFirstItem());
				SetLast(!mCostCentreBaseController.IsLastItem());
				SetFirst(!mCostCentreBaseController.IsFirstItem());
				SetSave(mCostCentreBaseController.IsSaveable() && !mIsDistribution);
				SetNew(mCostCentreBaseController.IsCreateable() && !mIsDistribution);
				SetDelete(mCostCentreBaseController.IsDeleteable() && !mIsDistribution);
				SetPrint(mCostCentreBaseController.IsPrintable());
				VCostCentreBaseDetailFrame1.Enabled = !mIsDistribution;
				HistoryActionKST.Enabled = mCostCentreBaseController.IsHistoryEnabled()
					&& mCostCentreBaseListState != null
					&& mCostCentreBaseListState.CanHistory()
					&& !mIsDistribution;
			}
			bool lIsDetailActive = mCostCentreBaseDetailState != null
				&& mCostCentreBaseDetailState.IsCurrentState()
				&& !mCostCentreBaseDetailState.IsNew();
			bool lIsListActive = mCostCentreBaseListState != null
				&& mCostCentreBaseListState.IsCurrentState()
				&& mCostCentreBaseListState.HasData();
			ActionAnalysenKST.Enabled = lIsDetailActive || lIsListActive;
		}
		#endregion
		
		#region SetActivePageIndex
		public override void  SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}
		#endregion
		
		#region Dispose
		private void DisposeComponents()
		{
			IContainer lComponents = components;
			if (lComponents != null)
			{
				lComponents.Dispose();
			}
		}
		#endregion
		
		#region InitializeComponent
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVCostCentreBaseForm));
			ClientToolBar = new VarCom10.TVToolBar();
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
			FirmaComboBox = new VarCom10.TVCompanyComboBox();
			ToolButton6 = new ToolStripSeparator();
			HistoryToolButton = new ToolStripButton();
			ToolButton4 = new ToolStripSeparator();
			ReloadToolButton = new ToolStripButton();
			ToolButton2 = new ToolStripSeparator();
			ToolButtonAnalysis = new ToolStripButton();
			VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			ListTabSheet = new TabPage();
			VCostCentreBaseListFrame1 = new TVCostCentreBaseListFrame();
			DetailTabSheet = new TabPage();
			VCostCentreBaseDetailFrame1 = new TVCostCentreBaseDetailFrame();
			HistoryListTabSheet = new TabPage();
			VCostCentreBaseHistoryListFrame1 = new TVCostCentreBaseHistoryListFrame();
			HistoryDetailTabSheet = new TabPage();
			VCostCentreBaseHistoryDetailFrame1 = new TVCostCentreBaseHistoryDetailFrame();
			toolStripStatusLabel1 = new ToolStripStatusLabel();
			toolStripStatusLabel2 = new ToolStripStatusLabel();
			toolStripStatusLabel3 = new ToolStripStatusLabel();
			BoStatusBar = new StatusStrip();
			ActionList1 = new VarCom10.TTntActionList(components);
			HistoryActionKST = new Burkovsky.Controls.TTntAction();
			ActionAnalysenKST = new Burkovsky.Controls.TTntAction();
			sharedImageList11 = new VarCom10.SharedImageList1(components);
			BaseImageListSmall = sharedImageList11.NewImageList(components, ((VarCom10.SharedImageList1)sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			FormTranslator = new VarCom10.TVTranslator();
			ToolbarTranslator = new VarCom10.TVTranslator();
			VHelpInfo1 = new VarCom10.TVHelpInfo(components);
			ClientToolBar.SuspendLayout();
			VPageControlWithoutTabs1.SuspendLayout();
			ListTabSheet.SuspendLayout();
			DetailTabSheet.SuspendLayout();
			HistoryListTabSheet.SuspendLayout();
			HistoryDetailTabSheet.SuspendLayout();
			BoStatusBar.SuspendLayout();
			((ISupportInitialize)ActionList1).BeginInit();
			((ISupportInitialize)FormTranslator).BeginInit();
			((ISupportInitialize)ToolbarTranslator).BeginInit();
			SuspendLayout();
			// 
			// ClientToolBar
			// 
			ClientToolBar.Items.AddRange(new ToolStripItem[] {
				BackToolButton,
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
				FirmaComboBox,
				ToolButton6,
				HistoryToolButton,
				ToolButton4,
				ReloadToolButton,
				ToolButton2,
				ToolButtonAnalysis});
			ClientToolBar.LicensedButtons = (System.Collections.Generic.List<string>)resources.GetObject("ClientToolBar.LicensedButtons");
			ClientToolBar.Location = new Point(0, 0);
			ClientToolBar.Name = "ClientToolBar";
			ClientToolBar.RenderMode = ToolStripRenderMode.System;
			ClientToolBar.Size = new Size(414, 26);
			ClientToolBar.TabIndex = 0;
			ClientToolBar.Text = "ClientToolBar";
			// 
			// BackToolButton
			// 
			ActionList1.SetAction(BackToolButton, null);
			BackToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			BackToolButton.Image = (Image)resources.GetObject("BackToolButton.Image");
			BackToolButton.ImageTransparentColor = Color.White;
			BackToolButton.Name = "BackToolButton";
			BackToolButton.Size = new Size(23, 23);
			BackToolButton.Text = "Back";
			BackToolButton.ToolTipText = "Back";
			// 
			// DetailToolButton
			// 
			ActionList1.SetAction(DetailToolButton, null);
			DetailToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			DetailToolButton.Image = (Image)resources.GetObject("DetailToolButton.Image");
			DetailToolButton.ImageTransparentColor = Color.White;
			DetailToolButton.Name = "DetailToolButton";
			DetailToolButton.Size = new Size(23, 23);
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
			NewButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			NewButton.Image = (Image)resources.GetObject("NewButton.Image");
			NewButton.ImageTransparentColor = Color.White;
			NewButton.Name = "NewButton";
			NewButton.Size = new Size(32, 23);
			NewButton.Text = "NewButton";
			// 
			// SaveButton
			// 
			ActionList1.SetAction(SaveButton, null);
			SaveButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			SaveButton.Image = (Image)resources.GetObject("SaveButton.Image");
			SaveButton.ImageTransparentColor = Color.White;
			SaveButton.Name = "SaveButton";
			SaveButton.Size = new Size(23, 23);
			SaveButton.Text = "SaveButton";
			// 
			// DeleteButton
			// 
			ActionList1.SetAction(DeleteButton, null);
			DeleteButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			DeleteButton.Image = (Image)resources.GetObject("DeleteButton.Image");
			DeleteButton.ImageTransparentColor = Color.White;
			DeleteButton.Name = "DeleteButton";
			DeleteButton.Size = new Size(23, 23);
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
			PrintButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			PrintButton.Image = (Image)resources.GetObject("PrintButton.Image");
			PrintButton.ImageTransparentColor = Color.White;
			PrintButton.Name = "PrintButton";
			PrintButton.Size = new Size(32, 23);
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
			FirstToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			FirstToolButton.Image = (Image)resources.GetObject("FirstToolButton.Image");
			FirstToolButton.ImageTransparentColor = Color.White;
			FirstToolButton.Name = "FirstToolButton";
			FirstToolButton.Size = new Size(23, 23);
			FirstToolButton.Text = "First";
			FirstToolButton.ToolTipText = "First";
			// 
			// UpToolButton
			// 
			ActionList1.SetAction(UpToolButton, null);
			UpToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			UpToolButton.Image = (Image)resources.GetObject("UpToolButton.Image");
			UpToolButton.ImageTransparentColor = Color.White;
			UpToolButton.Name = "UpToolButton";
			UpToolButton.Size = new Size(23, 23);
			UpToolButton.Text = "Up";
			UpToolButton.ToolTipText = "Previous";
			// 
			// DownToolButton
			// 
			ActionList1.SetAction(DownToolButton, null);
			DownToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			DownToolButton.Image = (Image)resources.GetObject("DownToolButton.Image");
			DownToolButton.ImageTransparentColor = Color.White;
			DownToolButton.Name = "DownToolButton";
			DownToolButton.Size = new Size(23, 23);
			DownToolButton.Text = "Down";
			DownToolButton.ToolTipText = "Next";
			// 
			// LastToolButton
			// 
			ActionList1.SetAction(LastToolButton, null);
			LastToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			LastToolButton.Image = (Image)resources.GetObject("LastToolButton.Image");
			LastToolButton.ImageTransparentColor = Color.White;
			LastToolButton.Name = "LastToolButton";
			LastToolButton.Size = new Size(23, 23);
			LastToolButton.Text = "LastAction";
			LastToolButton.ToolTipText = "Last";
			// 
			// ToolButton3
			// 
			ActionList1.SetAction(ToolButton3, null);
			ToolButton3.Name = "ToolButton3";
			ToolButton3.Size = new Size(6, 26);
			// 
			// FirmaComboBox
			// 
			ActionList1.SetAction(FirmaComboBox, null);
			FirmaComboBox.Name = "FirmaComboBox";
			FirmaComboBox.Size = new Size(121, 23);
			// 
			// ToolButton6
			// 
			ActionList1.SetAction(ToolButton6, null);
			ToolButton6.Name = "ToolButton6";
			ToolButton6.Size = new Size(6, 25);
			// 
			// HistoryToolButton
			// 
			ActionList1.SetAction(HistoryToolButton, HistoryActionKST);
			HistoryToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			HistoryToolButton.Image = (Image)resources.GetObject("HistoryToolButton.Image");
			HistoryToolButton.ImageTransparentColor = Color.White;
			HistoryToolButton.Name = "HistoryToolButton";
			HistoryToolButton.Size = new Size(23, 20);
			HistoryToolButton.Text = "HistoryAction";
			HistoryToolButton.ToolTipText = "HistoryAction";
			// 
			// ToolButton4
			// 
			ActionList1.SetAction(ToolButton4, null);
			ToolButton4.Name = "ToolButton4";
			ToolButton4.Size = new Size(6, 25);
			// 
			// ReloadToolButton
			// 
			ActionList1.SetAction(ReloadToolButton, null);
			ReloadToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ReloadToolButton.Image = (Image)resources.GetObject("ReloadToolButton.Image");
			ReloadToolButton.ImageTransparentColor = Color.White;
			ReloadToolButton.Name = "ReloadToolButton";
			ReloadToolButton.Size = new Size(23, 20);
			ReloadToolButton.Text = "Reload";
			// 
			// ToolButton2
			// 
			ActionList1.SetAction(ToolButton2, null);
			ToolButton2.Name = "ToolButton2";
			ToolButton2.Size = new Size(6, 25);
			// 
			// ToolButtonAnalysis
			// 
			ActionList1.SetAction(ToolButtonAnalysis, ActionAnalysenKST);
			ToolButtonAnalysis.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ToolButtonAnalysis.Image = (Image)resources.GetObject("ToolButtonAnalysis.Image");
			ToolButtonAnalysis.ImageTransparentColor = Color.White;
			ToolButtonAnalysis.Name = "ToolButtonAnalysis";
			ToolButtonAnalysis.Size = new Size(23, 20);
			ToolButtonAnalysis.Text = "ActionAnalysen";
			ToolButtonAnalysis.ToolTipText = "Show Analysis";
			// 
			// VPageControlWithoutTabs1
			// 
			VPageControlWithoutTabs1.ActivePage = ListTabSheet;
			VPageControlWithoutTabs1.ActivePageIndex = 0;
			VPageControlWithoutTabs1.Controls.Add(ListTabSheet);
			VPageControlWithoutTabs1.Controls.Add(DetailTabSheet);
			VPageControlWithoutTabs1.Controls.Add(HistoryListTabSheet);
			VPageControlWithoutTabs1.Controls.Add(HistoryDetailTabSheet);
			VPageControlWithoutTabs1.Dock = DockStyle.Fill;
			VPageControlWithoutTabs1.Location = new Point(0, 26);
			VPageControlWithoutTabs1.Multiline = true;
			VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			VPageControlWithoutTabs1.SelectedIndex = 0;
			VPageControlWithoutTabs1.Size = new Size(414, 284);
			VPageControlWithoutTabs1.TabIndex = 1;
			VPageControlWithoutTabs1.TabStop = false;
			// 
			// ListTabSheet
			// 
			ActionList1.SetAction(ListTabSheet, null);
			ListTabSheet.Controls.Add(ToolbarTranslator);
			ListTabSheet.Controls.Add(VCostCentreBaseListFrame1);
			ListTabSheet.ImageIndex = 1;
			ListTabSheet.Location = new Point(4, 22);
			ListTabSheet.Name = "ListTabSheet";
			ListTabSheet.Size = new Size(406, 258);
			ListTabSheet.TabIndex = 0;
			// 
			// VCostCentreBaseListFrame1
			// 
			VCostCentreBaseListFrame1.Dock = DockStyle.Fill;
			VCostCentreBaseListFrame1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			VCostCentreBaseListFrame1.Location = new Point(0, 0);
			VCostCentreBaseListFrame1.Name = "VCostCentreBaseListFrame1";
			VCostCentreBaseListFrame1.Size = new Size(406, 258);
			VCostCentreBaseListFrame1.TabIndex = 0;
			// 
			// DetailTabSheet
			// 
			ActionList1.SetAction(DetailTabSheet, null);
			DetailTabSheet.Controls.Add(VCostCentreBaseDetailFrame1);
			DetailTabSheet.ImageIndex = 1;
			DetailTabSheet.Location = new Point(4, 22);
			DetailTabSheet.Name = "DetailTabSheet";
			DetailTabSheet.Size = new Size(784, 493);
			DetailTabSheet.TabIndex = 1;
			// 
			// VCostCentreBaseDetailFrame1
			// 
			VCostCentreBaseDetailFrame1.Dock = DockStyle.Fill;
			VCostCentreBaseDetailFrame1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			VCostCentreBaseDetailFrame1.Location = new Point(0, 0);
			VCostCentreBaseDetailFrame1.Name = "VCostCentreBaseDetailFrame1";
			VCostCentreBaseDetailFrame1.Size = new Size(784, 493);
			VCostCentreBaseDetailFrame1.TabIndex = 0;
			// 
			// HistoryListTabSheet
			// 
			ActionList1.SetAction(HistoryListTabSheet, null);
			HistoryListTabSheet.Controls.Add(VCostCentreBaseHistoryListFrame1);
			HistoryListTabSheet.ImageIndex = 2;
			HistoryListTabSheet.Location = new Point(4, 22);
			HistoryListTabSheet.Name = "HistoryListTabSheet";
			HistoryListTabSheet.Size = new Size(784, 493);
			HistoryListTabSheet.TabIndex = 2;
			// 
			// VCostCentreBaseHistoryListFrame1
			// 
			VCostCentreBaseHistoryListFrame1.Dock = DockStyle.Fill;
			VCostCentreBaseHistoryListFrame1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			VCostCentreBaseHistoryListFrame1.Location = new Point(0, 0);
			VCostCentreBaseHistoryListFrame1.Name = "VCostCentreBaseHistoryListFrame1";
			VCostCentreBaseHistoryListFrame1.Size = new Size(784, 493);
			VCostCentreBaseHistoryListFrame1.TabIndex = 0;
			// 
			// HistoryDetailTabSheet
			// 
			ActionList1.SetAction(HistoryDetailTabSheet, null);
			HistoryDetailTabSheet.Controls.Add(VCostCentreBaseHistoryDetailFrame1);
			HistoryDetailTabSheet.ImageIndex = 3;
			HistoryDetailTabSheet.Location = new Point(4, 22);
			HistoryDetailTabSheet.Name = "HistoryDetailTabSheet";
			HistoryDetailTabSheet.Size = new Size(784, 493);
			HistoryDetailTabSheet.TabIndex = 3;
			// 
			// VCostCentreBaseHistoryDetailFrame1
			// 
			VCostCentreBaseHistoryDetailFrame1.Dock = DockStyle.Fill;
			VCostCentreBaseHistoryDetailFrame1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			VCostCentreBaseHistoryDetailFrame1.Location = new Point(0, 0);
			VCostCentreBaseHistoryDetailFrame1.Name = "VCostCentreBaseHistoryDetailFrame1";
			VCostCentreBaseHistoryDetailFrame1.Size = new Size(784, 493);
			VCostCentreBaseHistoryDetailFrame1.TabIndex = 0;
			// 
			// toolStripStatusLabel1
			// 
			ActionList1.SetAction(toolStripStatusLabel1, null);
			toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel1.BorderStyle = Border3DStyle.Sunken;
			toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			toolStripStatusLabel1.Size = new Size(87, 19);
			toolStripStatusLabel1.Text = "'Last changed'";
			// 
			// toolStripStatusLabel2
			// 
			ActionList1.SetAction(toolStripStatusLabel2, null);
			toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel2.BorderStyle = Border3DStyle.Sunken;
			toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			toolStripStatusLabel2.Size = new Size(156, 19);
			toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			ActionList1.SetAction(toolStripStatusLabel3, null);
			toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel3.BorderStyle = Border3DStyle.Sunken;
			toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			toolStripStatusLabel3.Size = new Size(156, 19);
			toolStripStatusLabel3.Spring = true;
			// 
			// BoStatusBar
			// 
			BoStatusBar.Items.AddRange(new ToolStripItem[] {
				toolStripStatusLabel1,
				toolStripStatusLabel2,
				toolStripStatusLabel3});
			BoStatusBar.Location = new Point(0, 310);
			BoStatusBar.Name = "BoStatusBar";
			BoStatusBar.Size = new Size(414, 24);
			BoStatusBar.TabIndex = 2;
			BoStatusBar.Tag = "950";
			// 
			// ActionList1
			// 
			ActionList1.ActionImages = BaseImageListSmall;
			ActionList1.Actions.Add(ActionAnalysenKST);
			ActionList1.Actions.Add(HistoryActionKST);
			ActionList1.BackgroundImage = (Image)resources.GetObject("ActionList1.BackgroundImage");
			ActionList1.BackgroundImageLayout = ImageLayout.Center;
			ActionList1.Location = new Point(356, 8);
			ActionList1.MaximumSize = new Size(26, 26);
			ActionList1.MinimumSize = new Size(26, 26);
			ActionList1.Name = "ActionList1";
			ActionList1.Size = new Size(26, 26);
			ActionList1.TabIndex = 3;
			ActionList1.Visible = false;
			// 
			// HistoryActionKST
			// 
			HistoryActionKST.Category = "";
			HistoryActionKST.Checked = false;
			HistoryActionKST.ID = "HistoryActionKST";
			HistoryActionKST.ImageIndex = 33;
			HistoryActionKST.ShortcutKeys = Keys.None;
			HistoryActionKST.Text = "HistoryAction";
			HistoryActionKST.ToolTipText = "HistoryAction";
			HistoryActionKST.Execute += new EventHandler(HistoryAction_Execute);
			// 
			// ActionAnalysenKST
			// 
			ActionAnalysenKST.Category = "";
			ActionAnalysenKST.Checked = false;
			ActionAnalysenKST.ID = "ActionAnalysenKST";
			ActionAnalysenKST.ImageIndex = 74;
			ActionAnalysenKST.ShortcutKeys = Keys.None;
			ActionAnalysenKST.Text = "ActionAnalysen";
			ActionAnalysenKST.ToolTipText = "Show Analysis";
			ActionAnalysenKST.Execute += new EventHandler(ActionAnalysen_Execute);
			// 
			// FormTranslator
			// 
			FormTranslator.BackgroundImage = (Image)resources.GetObject("FormTranslator.BackgroundImage");
			FormTranslator.BackgroundImageLayout = ImageLayout.Center;
			FormTranslator.BorderStyle = BorderStyle.FixedSingle;
			FormTranslator.DifferentParent = null;
			FormTranslator.Location = new Point(544, 8);
			FormTranslator.MaximumSize = new Size(26, 26);
			FormTranslator.MinimumSize = new Size(26, 26);
			FormTranslator.Module = "costcentrebase";
			FormTranslator.Name = "FormTranslator";
			FormTranslator.ParentControl = this;
			FormTranslator.Size = new Size(26, 26);
			FormTranslator.TabIndex = 4;
			// 
			// ToolbarTranslator
			// 
			ToolbarTranslator.BackgroundImage = (Image)resources.GetObject("ToolbarTranslator.BackgroundImage");
			ToolbarTranslator.BackgroundImageLayout = ImageLayout.Center;
			ToolbarTranslator.BorderStyle = BorderStyle.FixedSingle;
			ToolbarTranslator.DifferentParent = "toolbar";
			ToolbarTranslator.Location = new Point(177, 0);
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
			VHelpInfo1.BackgroundImage = (Image)resources.GetObject("VHelpInfo1.BackgroundImage");
			VHelpInfo1.BackgroundImageLayout = ImageLayout.Center;
			VHelpInfo1.BorderStyle = BorderStyle.FixedSingle;
			VHelpInfo1.HelpFile = "Costing";
			VHelpInfo1.HelpPage = "CostCentre";
			VHelpInfo1.Location = new Point(112, 80);
			VHelpInfo1.MaximumSize = new Size(26, 26);
			VHelpInfo1.MinimumSize = new Size(26, 26);
			VHelpInfo1.Name = "VHelpInfo1";
			VHelpInfo1.Size = new Size(26, 26);
			VHelpInfo1.TabIndex = 6;
			// 
			// TVCostCentreBaseForm
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			Controls.Add(VPageControlWithoutTabs1);
			Controls.Add(BoStatusBar);
			Controls.Add(ActionList1);
			Controls.Add(FormTranslator);
			Controls.Add(VHelpInfo1);
			Controls.Add(ClientToolBar);
			Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			ForeColor = SystemColors.ControlText;
			ID = "VCostCentreBaseForm";
			Location = new Point(258, 144);
			Name = "TVCostCentreBaseForm";
			Tag = "1000";
			Text = "CostCentreBase";
			FormClosed += new FormClosedEventHandler(FormDestroy);
			FormClosing += new FormClosingEventHandler(FormCloseQuery);
			Load += new EventHandler(TVCostCentreBaseForm_Load);
			ClientToolBar.ResumeLayout(false);
			ClientToolBar.PerformLayout();
			VPageControlWithoutTabs1.ResumeLayout(false);
			ListTabSheet.ResumeLayout(false);
			DetailTabSheet.ResumeLayout(false);
			HistoryListTabSheet.ResumeLayout(false);
			HistoryDetailTabSheet.ResumeLayout(false);
			BoStatusBar.ResumeLayout(false);
			BoStatusBar.PerformLayout();
			((ISupportInitialize)ActionList1).EndInit();
			((ISupportInitialize)FormTranslator).EndInit();
			((ISupportInitialize)ToolbarTranslator).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
		
		#region event handlers
		private void FormDestroy(Object sender, FormClosedEventArgs e)
		{
			mCostCentreBaseDetailState = null;
			mCostCentreBaseListState = null;
			mCostCentreBaseController = null;
		}
		
		private void FormCloseQuery(Object sender, FormClosingEventArgs e)
		{
			CostCentreBaseController lCostCentreBaseController;
			lCostCentreBaseController = mCostCentreBaseController;
			if (lCostCentreBaseController != null)
			{
				e.Cancel = !lCostCentreBaseController.OnClose();
				if (!(e.Cancel))
				{
					VCostCentreBaseListFrame1.Enabled = false;
				}
			}
		}
		
		private void TVCostCentreBaseForm_Load(Object sender, EventArgs e)
		{
			MdiParent = Application.OpenForms[0];
			Icon = Application.OpenForms[0].Icon;
			TTntActionList lddbaseactions = null;
			Burkovsky.Controls.TTntAction ltmp = NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "SaveAction");
			if (ltmp != null)
			{
				lddbaseactions = (VarCom10.TTntActionList) (ltmp.ActionList);
			}
			lddbaseactions.SetAction(SaveButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "SaveAction"));
			lddbaseactions.SetAction(BackToolButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "BackAction"));
			lddbaseactions.SetAction(DetailToolButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "DetailAction"));
			lddbaseactions.SetAction(NewButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "NewAction"));
			lddbaseactions.SetAction(DeleteButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "DeleteAction"));
			lddbaseactions.SetAction(PrintButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "PrintAction"));
			lddbaseactions.SetAction(FirstToolButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "FirstAction"));
			lddbaseactions.SetAction(UpToolButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "PreviousAction"));
			lddbaseactions.SetAction(DownToolButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "NextAction"));
			lddbaseactions.SetAction(LastToolButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "LastAction"));
			lddbaseactions.SetAction(ReloadToolButton, NetHelpers.FindActionByName((Control) (Application.OpenForms[0]), "ReloadAction"));
		}
		
		private void ActionAnalysen_Execute(Object sender, EventArgs e)
		{
			bool lIsListCurrent = mCostCentreBaseListState != null && mCostCentreBaseListState.IsCurrentState();
			if (lIsListCurrent || (mCostCentreBaseDetailState != null && mCostCentreBaseDetailState.IsCurrentState()))
			{
				mCostCentreBaseListState.ShowAnalysis();
			}
		}
		
		private void HistoryAction_Execute(Object sender, EventArgs e)
		{
			if (mCostCentreBaseController != null)
			{
				bool lIsListCurrent = mCostCentreBaseListState != null && mCostCentreBaseListState.IsCurrentState();
				if (lIsListCurrent
					|| (mCostCentreBaseDetailState != null && mCostCentreBaseListState != null && mCostCentreBaseDetailState.IsCurrentState()))
				{
					mCostCentreBaseController.IsCodeEdit = ((DBListState<CostCentreBase, EmptyData>) mCostCentreBaseListState).GetSelected().Note.Contains("%CODEEDIT%");
					mCostCentreBaseController.History();
				}
			}
		}
		
		[HandleProcessCorruptedStateExceptions]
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
			{
				base.Dispose(false);
			}
		}
		#endregion
	}
}
