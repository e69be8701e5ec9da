/*
 * Runs one MDI document window with a list page and a detail page for carried-forward entries,
 * driven by a shared controller. Initialize creates the controller and the list and detail states,
 * and links them as next and previous states. It registers both states with the controller and
 * starts on the list. UpdateVActions reads the controller's answers to show, hide, enable or
 * disable toolbar items, and Load binds the standard toolbar buttons to the main window's actions.
 * On closing, the controller may cancel the close; once closed, the states are disposed before the
 * controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PersonnelGui;
using VarCom10;
using System.Data.SqlClient;
using Burkovsky.Controls;

namespace VEECarriedForwardOfEntry
{
	public  class TVEECarriedForwardOfEntryForm : VarCom10.TVDocument
	{
		private ToolStripSeparator toolStripSeparator1;
		public ToolStripButton NewAfterDislocationToolButton;
		public TTntAction NewAfterDislocationAction;
		
		public EECarriedForwardOfEntryListState mEECarriedForwardOfEntryListState;
		protected internal ImageList BaseImageListSmall;
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal EECarriedForwardOfEntryDetailState mEECarriedForwardOfEntryDetailState;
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
		public ToolStripButton ProtokollButton;
		public ToolStripSeparator ToolButton2;
		public VarCom10.TVCompanyComboBox FirmaComboBox;
		public ToolStripSeparator ToolButton4;
		public ToolStripButton ReloadToolButton;
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public System.Windows.Forms.TabPage ListTabSheet;
		public TVEECarriedForwardOfEntryListFrame VEECarriedForwardOfEntryListFrame1;
		public System.Windows.Forms.TabPage DetailTabSheet;
		public TVEECarriedForwardOfEntryDetailFrame VEECarriedForwardOfEntryDetailFrame1;
		public System.Windows.Forms.StatusStrip BoStatusBar;
		public VarCom10.TTntActionList ActionList1;
		public VarCom10.TVTranslator FormVTranslator;
		public VarCom10.TVTranslator ToolBarTranslator;
		public VarCom10.TVHelpInfo VHelpInfo1;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Stays null until Initialize runs and is set back to null by FormDestroy; UpdateVActions
		/// and FormCloseQuery check for null, so they do nothing outside that window.
		/// </summary>
		private EECarriedForwardOfEntryController mEECarriedForwardOfEntryController;

		public TVEECarriedForwardOfEntryForm()
		{
			try
			{
				InitializeComponent();
			}
			catch (Exception error)
			{
				// Disposes whatever InitializeComponent had already created before the failure,
				// then passes the exception on to the caller.
				Dispose (true);
				throw (error);
			}
		}
		
		/// <summary>
		/// Whether the list's grid can be seen (the list page is shown).
		/// </summary>
		public bool isGridVisible
		{
			// UpdateVActions checks this, through the list state's Owner, so the extra toolbar
			// action is enabled only when the list grid is actually shown.
			get { return VEECarriedForwardOfEntryListFrame1.Grid.Visible; }
		}

		public override VarCom10.VDocumentController GetDocumentController()
		{
			return mEECarriedForwardOfEntryController;
		}
		/// <summary>
		/// The order matters: the controller must exist before the states, because both states take
		/// it in their constructors. The detail state also receives the list state as its navigator
		/// and as its PREVIOUS_STATE.
		/// </summary>
		public override void  Initialize()
		{
			
			mEECarriedForwardOfEntryController = new EECarriedForwardOfEntryController(this);
			mEECarriedForwardOfEntryListState = new EECarriedForwardOfEntryListState(VEECarriedForwardOfEntryListFrame1, mEECarriedForwardOfEntryController, this);
			mEECarriedForwardOfEntryDetailState = new EECarriedForwardOfEntryDetailState(VEECarriedForwardOfEntryDetailFrame1, mEECarriedForwardOfEntryController, mEECarriedForwardOfEntryListState);
			
			mEECarriedForwardOfEntryController.AddState(mEECarriedForwardOfEntryListState);
			mEECarriedForwardOfEntryController.AddState(mEECarriedForwardOfEntryDetailState);
			
			mEECarriedForwardOfEntryDetailState.SetNavigator(mEECarriedForwardOfEntryListState);
			mEECarriedForwardOfEntryListState.AddState(StateNavigation.NEXT_STATE, mEECarriedForwardOfEntryDetailState);
			mEECarriedForwardOfEntryDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEECarriedForwardOfEntryListState);

			// Page indexes 0 and 1 match the order in which ListTabSheet and DetailTabSheet are
			// added to VPageControlWithoutTabs1.
			mEECarriedForwardOfEntryListState.SetPageIndex(0);
			mEECarriedForwardOfEntryDetailState.SetPageIndex(1);
			mEECarriedForwardOfEntryDetailState.SetListType(StateType.LIST); //Listentyp setzen
			mEECarriedForwardOfEntryListState.SetListType(StateType.LIST);   //ListStatus Instanz merken, Listentyp setzen
			
			// Makes the list the current state only after every link is in place, so the first
			// page change sees complete navigation.
			mEECarriedForwardOfEntryController.SetState(mEECarriedForwardOfEntryListState);

            mEECarriedForwardOfEntryController.InitCompanyComboBox(FirmaComboBox); //Combobox initialisieren

			// Sets the toolbar from the newly current list state.
			UpdateVActions();
		}
		
		public override void  UpdateVActions()
		{
			
			if (mEECarriedForwardOfEntryController != null)
			{
				// The company combo box and the separator before it share one visibility flag, so
				// they appear and disappear together.
				FirmaComboBox.Visible = mEECarriedForwardOfEntryController.IsCompanySelectionEnabled();
				ToolButton2.Visible = mEECarriedForwardOfEntryController.IsCompanySelectionEnabled();
				
				FirmaComboBox.Enabled = mEECarriedForwardOfEntryController.IsCompanySelectable();

				this.SetReload(mEECarriedForwardOfEntryController.IsReloadable());

                // When the controller reports IsFromEntry, Back is disabled whatever the
                // previous-state check would say.
                if (mEECarriedForwardOfEntryController.IsFromEntry)
                {
                    this.SetBack(false);
                }
                else
                {
                    this.SetBack(mEECarriedForwardOfEntryController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
                }
  				
				this.SetDetail(mEECarriedForwardOfEntryController.IsStateEnabled(StateNavigation.NEXT_STATE));
				// Next and Last both follow !IsLastItem, and Previous and First both follow
				// !IsFirstItem. If the controller reports the current item as both first and last,
				// all four navigation buttons are disabled.
				this.SetNext(!mEECarriedForwardOfEntryController.IsLastItem());
				this.SetPrevious(!mEECarriedForwardOfEntryController.IsFirstItem());
				this.SetLast(!mEECarriedForwardOfEntryController.IsLastItem());
				this.SetFirst(!mEECarriedForwardOfEntryController.IsFirstItem());
				this.SetSave(mEECarriedForwardOfEntryController.IsSaveable());
				this.SetNew(mEECarriedForwardOfEntryController.IsCreateable());
				this.SetDelete(mEECarriedForwardOfEntryController.IsDeleteable());
				this.SetPrint(mEECarriedForwardOfEntryController.IsPrintable());

                this.SetProtokoll(mEECarriedForwardOfEntryController.IsInsertsFromVouchersEnabled());
				// Hier Buttons für weitere Aktionen anpassen
                if (mEECarriedForwardOfEntryListState.IsCurrentState() && mEECarriedForwardOfEntryListState.Owner.isGridVisible)
                {
                    this.NewAfterDislocationAction.Enabled = true;

                }
                else
                {
                    this.NewAfterDislocationAction.Enabled = false;
                }
                // Ende
                ClientToolBar.Refresh();
			}
		}
		
		public override void  SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}
		/// <summary>
		/// Disposes the designer components container. Dispose(true) calls this before handing off
		/// to the base class.
		/// </summary>
		private void dz()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		/// <summary>
		/// Creates and lays out the toolbar, the two pages, the status bar, the action list, the
		/// translators and the help marker. It also registers NewAfterDislocationAction with
		/// Ctrl+Shift+N as its shortcut and NewAfterDislocationAction_Execute as its handler. Only
		/// NewAfterDislocationToolButton gets an action here; the other toolbar buttons receive the
		/// main window's actions in the Load handler.
		/// </summary>
		private void  InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVEECarriedForwardOfEntryForm));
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
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.NewAfterDislocationToolButton = new System.Windows.Forms.ToolStripButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ListTabSheet = new System.Windows.Forms.TabPage();
			this.VEECarriedForwardOfEntryListFrame1 = new TVEECarriedForwardOfEntryListFrame();
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.VEECarriedForwardOfEntryDetailFrame1 = new TVEECarriedForwardOfEntryDetailFrame();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.BoStatusBar = new System.Windows.Forms.StatusStrip();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.NewAfterDislocationAction = new Burkovsky.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists) this.sharedImageList11).NewImageList(this.components, ((VarCom10.SharedImageList1) this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			this.FormVTranslator = new VarCom10.TVTranslator();
			this.ToolBarTranslator = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			this.BoStatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.FormVTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.ToolBarTranslator)).BeginInit();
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
            this.toolStripSeparator1,
            this.NewAfterDislocationToolButton});
			this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>) (resources.GetObject("ClientToolBar.LicensedButtons")));
			this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ClientToolBar.Size = new System.Drawing.Size(802, 26);
			this.ClientToolBar.TabIndex = 0;
			this.ClientToolBar.Text = "ClientToolBar";
			// 
			// BackToolButton
			// 
			this.ActionList1.SetAction(this.BackToolButton, null);
			this.BackToolButton.Name = "BackToolButton";
			this.BackToolButton.Size = new System.Drawing.Size(36, 23);
			this.BackToolButton.Text = "Back";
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
			// 
			// UpToolButton
			// 
			this.ActionList1.SetAction(this.UpToolButton, null);
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Size = new System.Drawing.Size(26, 23);
			this.UpToolButton.Text = "Up";
			// 
			// DownToolButton
			// 
			this.ActionList1.SetAction(this.DownToolButton, null);
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size(42, 23);
			this.DownToolButton.Text = "Down";
			// 
			// LastToolButton
			// 
			this.ActionList1.SetAction(this.LastToolButton, null);
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size(67, 23);
			this.LastToolButton.Text = "LastAction";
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
			this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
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
			this.ReloadToolButton.Size = new System.Drawing.Size(82, 19);
			this.ReloadToolButton.Text = "ReloadAction";
			// 
			// toolStripSeparator1
			// 
			this.ActionList1.SetAction(this.toolStripSeparator1, null);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 6);
			// 
			// NewAfterDislocationToolButton
			// 
			this.ActionList1.SetAction(this.NewAfterDislocationToolButton, this.NewAfterDislocationAction);
			this.NewAfterDislocationToolButton.Image = ((System.Drawing.Image) (resources.GetObject("NewAfterDislocationToolButton.Image")));
			this.ActionList1.SetImageIndex(this.NewAfterDislocationToolButton, 0, 3, 2, 0, ((System.Drawing.Color?) (System.Drawing.Color.White)), null);
			this.NewAfterDislocationToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.NewAfterDislocationToolButton.Name = "NewAfterDislocationToolButton";
			this.NewAfterDislocationToolButton.Size = new System.Drawing.Size(141, 20);
			this.NewAfterDislocationToolButton.Text = "Neu nach Umsetzung";
			this.NewAfterDislocationToolButton.ToolTipText = "Neu nach Umsetzung";
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(802, 526);
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			// 
			// ListTabSheet
			// 
			this.ActionList1.SetAction(this.ListTabSheet, null);
			this.ListTabSheet.Controls.Add(this.VEECarriedForwardOfEntryListFrame1);
			this.ListTabSheet.ImageIndex = 1;
			this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.Size = new System.Drawing.Size(794, 500);
			this.ListTabSheet.TabIndex = 0;
			// 
			// VEECarriedForwardOfEntryListFrame1
			// 
			this.VEECarriedForwardOfEntryListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VEECarriedForwardOfEntryListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.VEECarriedForwardOfEntryListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VEECarriedForwardOfEntryListFrame1.Name = "VEECarriedForwardOfEntryListFrame1";
			this.VEECarriedForwardOfEntryListFrame1.Size = new System.Drawing.Size(794, 500);
			this.VEECarriedForwardOfEntryListFrame1.TabIndex = 0;
			// 
			// DetailTabSheet
			// 
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.Controls.Add(this.VEECarriedForwardOfEntryDetailFrame1);
			this.DetailTabSheet.ImageIndex = 1;
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size(794, 500);
			this.DetailTabSheet.TabIndex = 1;
			// 
			// VEECarriedForwardOfEntryDetailFrame1
			// 
			this.VEECarriedForwardOfEntryDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VEECarriedForwardOfEntryDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.VEECarriedForwardOfEntryDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VEECarriedForwardOfEntryDetailFrame1.Name = "VEECarriedForwardOfEntryDetailFrame1";
			this.VEECarriedForwardOfEntryDetailFrame1.Size = new System.Drawing.Size(794, 500);
			this.VEECarriedForwardOfEntryDetailFrame1.TabIndex = 0;
			// 
			// toolStripStatusLabel1
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
			this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
			this.toolStripStatusLabel1.Text = "\'Last changed\'";
			// 
			// toolStripStatusLabel2
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
			this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(350, 19);
			this.toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
			this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(350, 19);
			this.toolStripStatusLabel3.Spring = true;
			// 
			// BoStatusBar
			// 
			this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
			this.BoStatusBar.Location = new System.Drawing.Point(0, 552);
			this.BoStatusBar.Name = "BoStatusBar";
			this.BoStatusBar.Size = new System.Drawing.Size(802, 24);
			this.BoStatusBar.TabIndex = 2;
			this.BoStatusBar.Tag = "950";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.NewAfterDislocationAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(644, 4);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// NewAfterDislocationAction
			// 
			this.NewAfterDislocationAction.Category = "";
			this.NewAfterDislocationAction.Checked = false;
			this.NewAfterDislocationAction.ID = "NewAfterDislocationAction";
			this.NewAfterDislocationAction.ImageIndex = 129;
			this.NewAfterDislocationAction.ShortcutKeys = ((System.Windows.Forms.Keys) (((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
			this.NewAfterDislocationAction.Text = "Neu nach Umsetzung";
			this.NewAfterDislocationAction.ToolTipText = "Neu nach Umsetzung";
			this.NewAfterDislocationAction.Execute += new System.EventHandler(this.NewAfterDislocationAction_Execute);
			// 
			// sharedImageList11
			// 
			this.sharedImageList11.Cache = new ForwardSoftware.Windows.Forms.HierarchyCache("VarCom10", "SharedImages", "VarCom10.SharedImages"); //  Hier kommt eine Objektreferenz hin, die in einem Dictionary Key value paires steht
			// 
			// FormVTranslator
			// 
			this.FormVTranslator.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("FormVTranslator.BackgroundImage")));
			this.FormVTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.FormVTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FormVTranslator.DifferentParent = null;
			this.FormVTranslator.Location = new System.Drawing.Point(512, 32);
			this.FormVTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.FormVTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.FormVTranslator.Module = "PYEECarriedForwardOfEntry";
			this.FormVTranslator.Name = "FormVTranslator";
			this.FormVTranslator.ParentControl = this;
			this.FormVTranslator.Size = new System.Drawing.Size(26, 26);
			this.FormVTranslator.TabIndex = 4;
			// 
			// ToolBarTranslator
			// 
			this.ToolBarTranslator.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("ToolBarTranslator.BackgroundImage")));
			this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolBarTranslator.DifferentParent = "ToolBar";
			this.ToolBarTranslator.Location = new System.Drawing.Point(544, 32);
			this.ToolBarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ToolBarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ToolBarTranslator.Module = "base";
			this.ToolBarTranslator.Name = "ToolBarTranslator";
			this.ToolBarTranslator.ParentControl = this.ClientToolBar;
			this.ToolBarTranslator.Size = new System.Drawing.Size(26, 26);
			this.ToolBarTranslator.TabIndex = 5;
			// 
			// VHelpInfo1
			// 
			this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("VHelpInfo1.BackgroundImage")));
			this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VHelpInfo1.HelpFile = "Personnel";
			this.VHelpInfo1.HelpPage = "EECarriedForwardOfEntry";
			this.VHelpInfo1.Location = new System.Drawing.Point(576, 32);
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.TabIndex = 6;
			// 
			// TVEECarriedForwardOfEntryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(802, 576);
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.BoStatusBar);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.FormVTranslator);
			this.Controls.Add(this.ToolBarTranslator);
			this.Controls.Add(this.VHelpInfo1);
			this.Controls.Add(this.ClientToolBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "VEECarriedForwardOfEntryForm";
			this.Location = new System.Drawing.Point(216, 99);
			this.Name = "TVEECarriedForwardOfEntryForm";
			this.ShowInTaskbar = false;
			this.Tag = "1000";
			this.Text = "Mitarbeiter - Steuer-Vorträge";
			this.Load += new System.EventHandler(this.TVEECarriedForwardOfEntryForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			this.BoStatusBar.ResumeLayout(false);
			this.BoStatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.FormVTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.ToolBarTranslator)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		private void  FormDestroy(System.Object Sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			VarCom10.VDocumentController tmpController = null;
			
			//Controller ist so eigentlich nicht zu trennen
			tmpController = mEECarriedForwardOfEntryController;
			// The field is cleared before anything is disposed. From this point, UpdateVActions
			// and FormCloseQuery see null and skip their work.
			mEECarriedForwardOfEntryController = null;
			
			//hier alle States freigeben, falls diese existieren
			if (mEECarriedForwardOfEntryDetailState != null)
            {
				// The states are disposed before the controller that holds them; the controller is
				// released last through the local copy.
				mEECarriedForwardOfEntryDetailState.Dispose();
            }
			if (mEECarriedForwardOfEntryListState != null)
            {
				mEECarriedForwardOfEntryListState.Dispose();
            }
			
			//Controller freigeben ...
			if (tmpController != null)
			{
				tmpController.Dispose();
			}
		}
		
		private void  FormCloseQuery(System.Object Sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			
			//Falls Datensatz geändert wurde ist eine Rückfrage erforderlich,
			//sonst wirkt es nicht so, als ob etwas gespeichert wurde ...
			if (mEECarriedForwardOfEntryController != null)
			{
                // Passes the detail state to CheckWorkflow; if CheckWorkflow returns true, the
                // close is cancelled and the window stays open.
                e.Cancel = mEECarriedForwardOfEntryController.CheckWorkflow(mEECarriedForwardOfEntryDetailState);
			}
		}
		
		private void  TVEECarriedForwardOfEntryForm_Load(System.Object sender, System.EventArgs e)
		{
			// The first open form is used as the MDI parent and as the source of the window's
			// icon.
			this.MdiParent = Application.OpenForms[0];
			this.Icon = Application.OpenForms[0].Icon;
			// In diesem Beispiel wird eine Verbindung zwischen den Buttons und den
			// Actions der darüberliegenden Form geschaffen. 
            // Parent-ActionList holen
            VarCom10.TTntActionList parentActionList = null;
            //wir nutzen direkt eine Action der Parent-ActionList Form,
            //um die Parent-ActionList Instanz zu bekommen
            Burkovsky.Controls.TTntAction parentAction = VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
            // The main window's action list is found through its SaveAction. The code looks up
            // that action and takes the list it belongs to.
            if (parentAction != null)
                parentActionList = (VarCom10.TTntActionList)parentAction.ActionList;
            // alle Buttons-Einträge der Form an dessen Parent-ActionList Einträge binden
			 parentActionList.SetAction(this.SaveButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
			
			 parentActionList.SetAction(this.BackToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
			
			 parentActionList.SetAction(this.DetailToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
			
			 parentActionList.SetAction(this.NewButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
			
			 parentActionList.SetAction(this.DeleteButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
			
			 parentActionList.SetAction(this.PrintButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
			
			 parentActionList.SetAction(this.FirstToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
			
			 // Up maps to PreviousAction and Down maps to NextAction; the action names differ from
			 // the button names.
			 parentActionList.SetAction(this.UpToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
			
			 parentActionList.SetAction(this.DownToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
			
			 parentActionList.SetAction(this.LastToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
			
			 parentActionList.SetAction(this.ReloadToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
			
		}

		/// <summary>
		/// Passes the request on to the list state, which runs the insert-after-move step itself.
		/// </summary>
		private void NewAfterDislocationAction_Execute(object sender, System.EventArgs e)
		{
            //Anfrage stellen wo eingefügt werden soll
            mEECarriedForwardOfEntryListState.NewAfterDislocationExecute();
		}
		
		/// <summary>
		/// With disposing true, the components container is released through dz, and the finally
		/// block makes sure base.Dispose(true) still runs if that throws. With disposing false,
		/// only the base class is called.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void  Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
	        if (disposing)
	        {
	            try
	            {
	            	dz();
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
