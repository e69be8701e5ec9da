/*
 * Hosts a costing-reports document as an MDI child whose four frames sit on a tab-less page
 * control, each driven by a state object registered with a CostingReportsController. Initialize
 * builds those states, links them into the controller and a navigation matrix (next, previous,
 * search), ties each to a page index and frame, and chooses the start state by whether schemes
 * exist. UpdateVActions polls the controller to enable or disable the toolbar and menu actions.
 * DoPrint prints directly or through the print scheduler, depending on a mail flag of the current
 * detail item. On load the toolbar buttons are bound to the main form's actions, and on close the
 * controller may veto before the states and controller are disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;
using VWE.Framework.Base;
using VUserAdministration;
using CostingDialogs;
using Burkovsky.Controls;


namespace VCostingReports
{
	public class TVCostingReportsForm : VarCom10.TVDocument
    {
    	
    	/// <summary>
    	/// Stays null until Initialize runs and is set back to null in FormDestroy; UpdateVActions
    	/// checks for null because of this.
    	/// </summary>
    	private CostingReportsController mCostingReportsController = null;
    	/// <summary>
    	/// The four state fields are created only in Initialize, so DoPrint, IsWithMail and the
    	/// action handlers depend on Initialize having run first.
    	/// </summary>
    	public CostingReportsListState mCostingReportsListState = null;
    	public CostingReportsDetailState mCostingReportsDetailState = null;
    	public CostingReportsFormListState mCostingReportsFormListState = null;
    	public CostingReportsFormDetailState mCostingReportsFormDetailState = null;
    	/// <summary>
    	/// Created in the constructor and disposed in Dispose, not in FormDestroy.
    	/// </summary>
    	public TSelectHierarchyDialog mHierarchyForm = null;
    	public TVSelectCompanyForm mCompanyForm = null;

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
    	public System.Windows.Forms.ToolStripSeparator ToolButton9;
    	public System.Windows.Forms.ToolStripButton AssignPositionsToolButton;
    	public System.Windows.Forms.ToolStripButton TntToolButton1;
    	public System.Windows.Forms.ToolStripSeparator ToolButton6;
    	public System.Windows.Forms.ToolStripButton OutputToolButton;
    	public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
    	public System.Windows.Forms.TabPage ListTabSheet;
    	public TVCostingReportsListFrame VCostingReportsListFrame1;
    	public System.Windows.Forms.TabPage DetailTabSheet;
    	public TVCostingReportsDetailFrame VCostingReportsDetailFrame1;
    	public System.Windows.Forms.TabPage ListFormTabSheet;
    	public TVCostingReportsFormListFrame VCostingReportsFormListFrame1;
    	public System.Windows.Forms.TabPage DetailFormTabSheet;
    	public TVCostingReportsFormDetailFrame VCostingReportsFormDetailFrame1;
    	public System.Windows.Forms.StatusStrip BoStatusBar;
    	public VarCom10.TTntActionList ActionList1;
    	public Burkovsky.Controls.TTntAction ReportAction;
    	public Burkovsky.Controls.TTntAction LikeHierarchyAction;
    	public VarCom10.TVTranslator FormTranslator;
    	public VarCom10.TVTranslator ToolbarTranslator;
    	public VarCom10.TVHelpInfo VHelpInfo1;
    	public System.Windows.Forms.MenuStrip MainMenu1;
    	public System.Windows.Forms.ToolStripMenuItem Extras1;
    	public System.Windows.Forms.ToolStripMenuItem ReportAction1;
    	public System.Windows.Forms.ToolStripMenuItem PositionsaccordingtoHierarchy1;
    	public System.Windows.Forms.ToolStripMenuItem N1;
    	public System.Windows.Forms.ToolStripMenuItem Printreport1;
    	public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
    	public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    	public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    	private VarCom10.SharedImageList1 sharedImageList11;
    	protected internal System.Windows.Forms.ImageList BaseImageListSmall;
    	private System.ComponentModel.IContainer components;
    	
    	/// <summary>
    	/// InitializeComponent has to run before Initialize, because Initialize passes the
    	/// designer-created frames to the state constructors.
    	/// </summary>
    	public TVCostingReportsForm() : base()
    	{
    		//
    		// Required for Windows Form Designer support
    		//
    		InitializeComponent();
    		
    		mHierarchyForm = new TSelectHierarchyDialog();
    		mCompanyForm = new TVSelectCompanyForm();
    	}
    
    	/// <summary>
    	/// If the detail state is not current, for example when printing from the list page, it is
    	/// initialized first so that RetrieveData and the mail check have a current item to read.
    	/// </summary>
    	public override void DoPrint() {
    		if (!mCostingReportsDetailState.IsCurrentState())
    		{
    			mCostingReportsDetailState.Initialize();
    		}
    		mCostingReportsDetailState.RetrieveData();
    		
    		if (IsWithMail())
    		{
    			mCostingReportsDetailState.PrintAReport();
    		}
    		else
    		{
    			mCostingReportsController.FormCallPrintSheduler();
    		}
    	}
    	
    	/// <summary>
    	/// The order of steps matters: the controller must exist before the states that take it,
    	/// and each detail state receives its list state. The navigation matrix and page indexes
    	/// must be set before the first SetState call at the end.
    	/// </summary>
    	public override void Initialize() {
    		//mCostingReportsController initialisieren
    		this.mCostingReportsController = new CostingReportsController(this);

    		//UserStates initilaisieren
    		mCostingReportsListState = new CostingReportsListState(VCostingReportsListFrame1, mCostingReportsController);
    		// This state and the form-detail state below also receive their matching list state.
    		mCostingReportsDetailState = new CostingReportsDetailState(VCostingReportsDetailFrame1, mCostingReportsController, mCostingReportsListState);
    		mCostingReportsFormListState = new CostingReportsFormListState(VCostingReportsFormListFrame1, mCostingReportsController);
    		mCostingReportsFormDetailState = new CostingReportsFormDetailState(VCostingReportsFormDetailFrame1, mCostingReportsController, mCostingReportsFormListState);
    		
    		// MacroStates der Bridge bekannt machen
    		mCostingReportsController.ListState = mCostingReportsListState;
            // Only the list and detail states are assigned to these controller properties; the
            // form states are known to the controller only through AddState.
            mCostingReportsController.DetailState = mCostingReportsDetailState;

    		// Alle Anwendungszustände im Document Controller bekannt machen
    		mCostingReportsController.AddState(mCostingReportsListState);
            mCostingReportsController.AddState(mCostingReportsDetailState);
    		mCostingReportsController.AddState(mCostingReportsFormListState);
    		mCostingReportsController.AddState(mCostingReportsFormDetailState);
    	
            // Die Anwendungszustände, die in einen Dokumentenzustände aufgerufen werden
            // in diesen Folgezustand einfügen ( siehe State PATTERN )
            mCostingReportsDetailState.SetNavigator (mCostingReportsListState);
            mCostingReportsFormDetailState.SetNavigator (mCostingReportsFormListState);

            // Die Zustandsmatrix aufbauen
            mCostingReportsListState.AddState(StateNavigation.NEXT_STATE, mCostingReportsDetailState);
            mCostingReportsListState.AddState(StateNavigation.SEARCH_STATE, mCostingReportsFormListState);

            mCostingReportsDetailState.AddState(StateNavigation.PREVIOUS_STATE, mCostingReportsListState);
            mCostingReportsDetailState.AddState(StateNavigation.SEARCH_STATE, mCostingReportsFormListState);

    		mCostingReportsFormListState.AddState(StateNavigation.NEXT_STATE, mCostingReportsFormDetailState);
    		mCostingReportsFormListState.AddState(StateNavigation.PREVIOUS_STATE, mCostingReportsListState);
    	
    		mCostingReportsFormDetailState.AddState(StateNavigation.PREVIOUS_STATE, mCostingReportsFormListState);

    		
    		
            // Anwendungszuständen ihre Seite im Registerkartendialog zuordnen
            mCostingReportsListState.SetPageIndex(0);
            mCostingReportsDetailState.SetPageIndex(1);
            mCostingReportsFormListState.SetPageIndex(2);
            mCostingReportsFormDetailState.SetPageIndex(3);

            // Frame zuordnen
            VCostingReportsListFrame1.SetState(mCostingReportsListState);
            VCostingReportsDetailFrame1.SetState(mCostingReportsDetailState);
            VCostingReportsFormListFrame1.SetState(mCostingReportsFormListState);
    		VCostingReportsFormDetailFrame1.SetState(mCostingReportsFormDetailState);

			// Lets the form-list state reach the report detail state directly, outside the
			// navigation matrix.
			mCostingReportsFormListState.SetCostingReportsDetailState(mCostingReportsDetailState);

            ((VarCom10.VDocumentController)this.mCostingReportsController).InitCompanyComboBox(FirmaComboBox);
    		
    		// Startzustand der Dokumentenbridge festlegen
            if (!mCostingReportsListState.SchemesExist())
            {
    			try
    			{
    				mCostingReportsController.SetState(mCostingReportsFormListState);
    				mCostingReportsFormListState.Initialize();
    				mCostingReportsFormListState.ShowEmptyMessage();
    				mCostingReportsFormListState.Create();
    				mCostingReportsFormDetailState.Initialize();
    			}
    			catch (VException e)
    			{
    				this.mCostingReportsController.ShowException(e);
    				this.mCostingReportsController.SetState(mCostingReportsListState);
    			}
    		}
            else
            {
              this.mCostingReportsController.SetState(mCostingReportsListState);
            }

    		
    	}

    	/// <summary>
    	/// Re-derives every action's enabled state from the controller and does nothing while the
    	/// controller is null, either before Initialize or after FormDestroy.
    	/// </summary>
    	public override void UpdateVActions() {
    		if (this.mCostingReportsController != null) {
				this.FirmaComboBox.Visible = this.mCostingReportsController.IsCompanySelectionEnabled();
    			this.FirmaComboBox.Enabled = this.mCostingReportsController.IsCompanySelectable();

    			if (mCostingReportsFormListState.IsCurrentState() || 
    			mCostingReportsFormDetailState.IsCurrentState() || 
    			mCostingReportsDetailState.IsCurrentState() ||
    			mCostingReportsListState.IsCurrentState()) {

    				this.SetReload(mCostingReportsController.IsReloadable());
    			}
    			else {
    				this.SetReload(false);
    			}
    			this.SetReload(mCostingReportsController.IsReloadable());

    			this.SetBack(this.mCostingReportsController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
    			this.SetDetail(this.mCostingReportsController.IsStateEnabled(StateNavigation.NEXT_STATE));
    			// At the last item Next and Last are disabled; at the first item Previous and
    			// First are disabled. A single item disables all four.
    			this.SetNext(!this.mCostingReportsController.IsLastItem());
    			this.SetPrevious(!this.mCostingReportsController.IsFirstItem());
    			this.SetLast(!this.mCostingReportsController.IsLastItem());
    			this.SetFirst(!this.mCostingReportsController.IsFirstItem());

    			this.SetSave(this.mCostingReportsController.IsSaveable());
    			this.SetNew(this.mCostingReportsController.IsCreateable());
    			this.SetDelete(this.mCostingReportsController.IsDeleteable());
    			this.SetPrint(this.mCostingReportsController.IsPrintable());

    			// Per the matrix built in Initialize, only the List and Detail states have a
    			// SEARCH_STATE entry, so Schemes is enabled only on those two pages.
    			this.ReportAction.Enabled = this.mCostingReportsController.IsStateEnabled(StateNavigation.SEARCH_STATE);
    			
    			// Requires the form-detail page to be current and that state's own check to pass.
    			this.LikeHierarchyAction.Enabled = this.mCostingReportsFormDetailState.IsCurrentState() && mCostingReportsFormDetailState.IsInsertLikeHierarchyOK();
    		}
    	}

    	/// <summary>
    	/// Switches the visible page; the index is one of those assigned through SetPageIndex in
    	/// Initialize.
    	/// </summary>
    	public override void SetActivePageIndex(int index) {
    		this.VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		public override VarCom10.VDocumentController GetDocumentController() {
    		VarCom10.VDocumentController lController = this.mCostingReportsController;
    		return lController;
    	}

		/// <summary>
		/// Reads the mail flag from the detail state's current item; DoPrint calls it only after
		/// RetrieveData.
		/// </summary>
		public bool IsWithMail()
		{
			bool lResult = mCostingReportsDetailState.GetCurrent().IsWithMailToHeader;
			return lResult;
		}

		/// <summary>
		/// The try/finally makes base.Dispose(true) run even if disposing the container or either
		/// dialog throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
					if (mHierarchyForm != null)
					{
						mHierarchyForm.Dispose();
					}
					if (mCompanyForm != null)
					{
						mCompanyForm.Dispose();
					}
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCostingReportsForm));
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
			this.ToolButton9 = new System.Windows.Forms.ToolStripSeparator();
			this.AssignPositionsToolButton = new System.Windows.Forms.ToolStripButton();
			this.TntToolButton1 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton6 = new System.Windows.Forms.ToolStripSeparator();
			this.OutputToolButton = new System.Windows.Forms.ToolStripButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ListTabSheet = new System.Windows.Forms.TabPage();
			this.VCostingReportsListFrame1 = new TVCostingReportsListFrame();
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.VCostingReportsDetailFrame1 = new TVCostingReportsDetailFrame();
			this.ListFormTabSheet = new System.Windows.Forms.TabPage();
			this.VCostingReportsFormListFrame1 = new TVCostingReportsFormListFrame();
			this.DetailFormTabSheet = new System.Windows.Forms.TabPage();
			this.VCostingReportsFormDetailFrame1 = new TVCostingReportsFormDetailFrame();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ReportAction = new Burkovsky.Controls.TTntAction();
			this.ReportAction1 = new System.Windows.Forms.ToolStripMenuItem();
			this.BoStatusBar = new System.Windows.Forms.StatusStrip();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.LikeHierarchyAction = new Burkovsky.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			this.PositionsaccordingtoHierarchy1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Printreport1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Extras1 = new System.Windows.Forms.ToolStripMenuItem();
			this.N1 = new System.Windows.Forms.ToolStripMenuItem();
			this.FormTranslator = new VarCom10.TVTranslator();
			this.ToolbarTranslator = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			this.MainMenu1 = new System.Windows.Forms.MenuStrip();
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			this.ListFormTabSheet.SuspendLayout();
			this.DetailFormTabSheet.SuspendLayout();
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
				this.ToolButton9,
				this.AssignPositionsToolButton,
				this.TntToolButton1,
				this.ToolButton6,
				this.OutputToolButton});
			this.ClientToolBar.LicensedButtons = (System.Collections.Generic.List<string>)resources.GetObject("ClientToolBar.LicensedButtons");
			this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ClientToolBar.Size = new System.Drawing.Size(414, 26);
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
			this.PrintButton.Size = new System.Drawing.Size(84, 19);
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
			this.FirstToolButton.Size = new System.Drawing.Size(33, 19);
			this.FirstToolButton.Text = "First";
			this.FirstToolButton.ToolTipText = "First";
			// 
			// UpToolButton
			// 
			this.ActionList1.SetAction(this.UpToolButton, null);
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Size = new System.Drawing.Size(26, 19);
			this.UpToolButton.Text = "Up";
			this.UpToolButton.ToolTipText = "Previous";
			// 
			// DownToolButton
			// 
			this.ActionList1.SetAction(this.DownToolButton, null);
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size(42, 19);
			this.DownToolButton.Text = "Down";
			this.DownToolButton.ToolTipText = "Next";
			// 
			// LastToolButton
			// 
			this.ActionList1.SetAction(this.LastToolButton, null);
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size(67, 19);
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
			// ToolButton9
			// 
			this.ActionList1.SetAction(this.ToolButton9, null);
			this.ToolButton9.Name = "ToolButton9";
			this.ToolButton9.Size = new System.Drawing.Size(6, 26);
			// 
			// AssignPositionsToolButton
			// 
			this.ActionList1.SetAction(this.AssignPositionsToolButton, this.ReportAction);
			this.AssignPositionsToolButton.Image = (System.Drawing.Image)resources.GetObject("AssignPositionsToolButton.Image");
			this.AssignPositionsToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.AssignPositionsToolButton.Name = "AssignPositionsToolButton";
			this.AssignPositionsToolButton.Size = new System.Drawing.Size(74, 20);
			this.AssignPositionsToolButton.Text = "Schemes";
			this.AssignPositionsToolButton.ToolTipText = "Schemes";
			// 
			// TntToolButton1
			// 
			this.ActionList1.SetAction(this.TntToolButton1, this.LikeHierarchyAction);
			this.TntToolButton1.Image = (System.Drawing.Image)resources.GetObject("TntToolButton1.Image");
			this.TntToolButton1.ImageTransparentColor = System.Drawing.Color.White;
			this.TntToolButton1.Name = "TntToolButton1";
			this.TntToolButton1.Size = new System.Drawing.Size(199, 20);
			this.TntToolButton1.Text = "Positions according to Hierarchy";
			this.TntToolButton1.ToolTipText = "Positions according to Hierarchy";
			// 
			// ToolButton6
			// 
			this.ActionList1.SetAction(this.ToolButton6, null);
			this.ToolButton6.Name = "ToolButton6";
			this.ToolButton6.Size = new System.Drawing.Size(6, 26);
			// 
			// OutputToolButton
			// 
			this.ActionList1.SetAction(this.OutputToolButton, null);
			this.OutputToolButton.Name = "OutputToolButton";
			this.OutputToolButton.Size = new System.Drawing.Size(109, 19);
			this.OutputToolButton.Text = "OutputToolButton";
			this.OutputToolButton.Visible = false;
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.ListFormTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailFormTabSheet);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(414, 284);
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			// 
			// ListTabSheet
			// 
			this.ActionList1.SetAction(this.ListTabSheet, null);
			this.ListTabSheet.Controls.Add(this.VCostingReportsListFrame1);
			this.ListTabSheet.ImageIndex = 1;
			this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.Size = new System.Drawing.Size(406, 258);
			this.ListTabSheet.TabIndex = 0;
			// 
			// VCostingReportsListFrame1
			// 
			this.VCostingReportsListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VCostingReportsListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VCostingReportsListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VCostingReportsListFrame1.Name = "VCostingReportsListFrame1";
			this.VCostingReportsListFrame1.Size = new System.Drawing.Size(406, 258);
			this.VCostingReportsListFrame1.TabIndex = 0;
			// 
			// DetailTabSheet
			// 
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.Controls.Add(this.VCostingReportsDetailFrame1);
			this.DetailTabSheet.ImageIndex = 1;
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size(406, 258);
			this.DetailTabSheet.TabIndex = 1;
			// 
			// VCostingReportsDetailFrame1
			// 
			this.VCostingReportsDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VCostingReportsDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VCostingReportsDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VCostingReportsDetailFrame1.Name = "VCostingReportsDetailFrame1";
			this.VCostingReportsDetailFrame1.Size = new System.Drawing.Size(406, 258);
			this.VCostingReportsDetailFrame1.TabIndex = 0;
			// 
			// ListFormTabSheet
			// 
			this.ActionList1.SetAction(this.ListFormTabSheet, null);
			this.ListFormTabSheet.Controls.Add(this.VCostingReportsFormListFrame1);
			this.ListFormTabSheet.ImageIndex = 2;
			this.ListFormTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ListFormTabSheet.Name = "ListFormTabSheet";
			this.ListFormTabSheet.Size = new System.Drawing.Size(406, 258);
			this.ListFormTabSheet.TabIndex = 2;
			this.ListFormTabSheet.Text = "Costing Report";
			// 
			// VCostingReportsFormListFrame1
			// 
			this.VCostingReportsFormListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VCostingReportsFormListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VCostingReportsFormListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VCostingReportsFormListFrame1.Name = "VCostingReportsFormListFrame1";
			this.VCostingReportsFormListFrame1.Size = new System.Drawing.Size(406, 258);
			this.VCostingReportsFormListFrame1.TabIndex = 0;
			// 
			// DetailFormTabSheet
			// 
			this.ActionList1.SetAction(this.DetailFormTabSheet, null);
			this.DetailFormTabSheet.Controls.Add(this.VCostingReportsFormDetailFrame1);
			this.DetailFormTabSheet.ImageIndex = 3;
			this.DetailFormTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailFormTabSheet.Name = "DetailFormTabSheet";
			this.DetailFormTabSheet.Size = new System.Drawing.Size(406, 258);
			this.DetailFormTabSheet.TabIndex = 3;
			this.DetailFormTabSheet.Text = "Costing Report";
			// 
			// VCostingReportsFormDetailFrame1
			// 
			this.VCostingReportsFormDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VCostingReportsFormDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VCostingReportsFormDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VCostingReportsFormDetailFrame1.Name = "VCostingReportsFormDetailFrame1";
			this.VCostingReportsFormDetailFrame1.Size = new System.Drawing.Size(406, 258);
			this.VCostingReportsFormDetailFrame1.TabIndex = 0;
			// 
			// toolStripStatusLabel1
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
			this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
			this.toolStripStatusLabel1.Text = "'Last changed'";
			// 
			// toolStripStatusLabel2
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
			this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(156, 19);
			this.toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
			this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(156, 19);
			this.toolStripStatusLabel3.Spring = true;
			// 
			// ReportAction
			// 
			this.ReportAction.Category = "";
			this.ReportAction.Checked = false;
			this.ReportAction.ID = "ReportAction";
			this.ReportAction.ImageIndex = 30;
			this.ReportAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ReportAction.Text = "Schemes";
			this.ReportAction.ToolTipText = "Schemes";
			this.ReportAction.Execute += new System.EventHandler(this.ReportActionExecute);
			// 
			// ReportAction1
			// 
			this.ActionList1.SetAction(this.ReportAction1, this.ReportAction);
			this.ReportAction1.Image = (System.Drawing.Image)resources.GetObject("ReportAction1.Image");
			this.ReportAction1.ImageTransparentColor = System.Drawing.Color.White;
			this.ReportAction1.Name = "ReportAction1";
			this.ReportAction1.Size = new System.Drawing.Size(246, 22);
			this.ReportAction1.Text = "Schemes";
			this.ReportAction1.ToolTipText = "Schemes";
			// 
			// BoStatusBar
			// 
			this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripStatusLabel1,
				this.toolStripStatusLabel2,
				this.toolStripStatusLabel3});
			this.BoStatusBar.Location = new System.Drawing.Point(0, 310);
			this.BoStatusBar.Name = "BoStatusBar";
			this.BoStatusBar.Size = new System.Drawing.Size(414, 24);
			this.BoStatusBar.TabIndex = 2;
			this.BoStatusBar.Tag = "950";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.ReportAction);
			this.ActionList1.Actions.Add(this.LikeHierarchyAction);
			this.ActionList1.BackgroundImage = (System.Drawing.Image)resources.GetObject("ActionList1.BackgroundImage");
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(300, 84);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// LikeHierarchyAction
			// 
			this.LikeHierarchyAction.Category = "";
			this.LikeHierarchyAction.Checked = false;
			this.LikeHierarchyAction.ID = "LikeHierarchyAction";
			this.LikeHierarchyAction.ImageIndex = 36;
			this.LikeHierarchyAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.LikeHierarchyAction.Text = "Positions according to Hierarchy";
			this.LikeHierarchyAction.ToolTipText = "Positions according to Hierarchy";
			this.LikeHierarchyAction.Execute += new System.EventHandler(this.LikeHierarchyActionExecute);
			// 
			// PositionsaccordingtoHierarchy1
			// 
			this.ActionList1.SetAction(this.PositionsaccordingtoHierarchy1, this.LikeHierarchyAction);
			this.PositionsaccordingtoHierarchy1.Image = (System.Drawing.Image)resources.GetObject("PositionsaccordingtoHierarchy1.Image");
			this.PositionsaccordingtoHierarchy1.ImageTransparentColor = System.Drawing.Color.White;
			this.PositionsaccordingtoHierarchy1.Name = "PositionsaccordingtoHierarchy1";
			this.PositionsaccordingtoHierarchy1.Size = new System.Drawing.Size(246, 22);
			this.PositionsaccordingtoHierarchy1.Text = "Positions according to Hierarchy";
			this.PositionsaccordingtoHierarchy1.ToolTipText = "Positions according to Hierarchy";
			// 
			// Printreport1
			// 
			this.ActionList1.SetAction(this.Printreport1, null);
			this.Printreport1.Image = (System.Drawing.Image)resources.GetObject("Printreport1.Image");
			this.Printreport1.ImageTransparentColor = System.Drawing.Color.White;
			this.Printreport1.Name = "Printreport1";
			this.Printreport1.Size = new System.Drawing.Size(246, 22);
			this.Printreport1.Text = "Print report";
			this.Printreport1.ToolTipText = "Generate print report in various formats";
			// 
			// Extras1
			// 
			this.ActionList1.SetAction(this.Extras1, null);
			this.Extras1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ReportAction1,
				this.PositionsaccordingtoHierarchy1,
				this.N1,
				this.Printreport1});
			this.Extras1.Name = "Extras1";
			this.Extras1.Size = new System.Drawing.Size(49, 20);
			this.Extras1.Text = "Extras";
			// 
			// N1
			// 
			this.ActionList1.SetAction(this.N1, null);
			this.N1.Name = "N1";
			this.N1.Size = new System.Drawing.Size(246, 22);
			this.N1.Text = "-";
			// 
			// FormTranslator
			// 
			this.FormTranslator.BackgroundImage = (System.Drawing.Image)resources.GetObject("FormTranslator.BackgroundImage");
			this.FormTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FormTranslator.DifferentParent = null;
			this.FormTranslator.Location = new System.Drawing.Point(1, 1);
			this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.FormTranslator.Module = "VCostingReportsForm";
			this.FormTranslator.Name = "FormTranslator";
			this.FormTranslator.ParentControl = this;
			this.FormTranslator.Size = new System.Drawing.Size(26, 26);
			this.FormTranslator.TabIndex = 4;
			// 
			// ToolbarTranslator
			// 
			this.ToolbarTranslator.BackgroundImage = (System.Drawing.Image)resources.GetObject("ToolbarTranslator.BackgroundImage");
			this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolbarTranslator.DifferentParent = "toolbar";
			this.ToolbarTranslator.Location = new System.Drawing.Point(1, 1);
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
			this.VHelpInfo1.BackgroundImage = (System.Drawing.Image)resources.GetObject("VHelpInfo1.BackgroundImage");
			this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VHelpInfo1.HelpFile = "Costing";
			this.VHelpInfo1.HelpPage = "CostingReports";
			this.VHelpInfo1.Location = new System.Drawing.Point(112, 80);
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.TabIndex = 6;
			// 
			// MainMenu1
			// 
			this.MainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Extras1});
			this.MainMenu1.Location = new System.Drawing.Point(344, 88);
			this.MainMenu1.Name = "MainMenu1";
			this.MainMenu1.Size = new System.Drawing.Size(200, 24);
			this.MainMenu1.TabIndex = 0;
			// 
			// TVCostingReportsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.BoStatusBar);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.FormTranslator);
			this.Controls.Add(this.ToolbarTranslator);
			this.Controls.Add(this.VHelpInfo1);
			this.Controls.Add(this.ClientToolBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "VCostingReportsForm";
			this.Location = new System.Drawing.Point(314, 173);
			this.Name = "TVCostingReportsForm";
			this.Tag = "1000";
			this.Text = "CostingReports";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
			this.Load += new System.EventHandler(this.TVCostingReportsForm_Load);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			this.ListFormTabSheet.ResumeLayout(false);
			this.DetailFormTabSheet.ResumeLayout(false);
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
		/// Disposes the four states before the controller, then clears the field so that later
		/// UpdateVActions calls skip all controller access.
		/// </summary>
		private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
			if (mCostingReportsDetailState != null)
			{
				mCostingReportsDetailState.Dispose();
			}
			if (mCostingReportsListState != null)
			{
				mCostingReportsListState.Dispose();
			}
			if (mCostingReportsFormDetailState != null)
			{
				mCostingReportsFormDetailState.Dispose();
			}
			if (mCostingReportsFormListState != null)
			{
				mCostingReportsFormListState.Dispose();
			}
			if (mCostingReportsController != null)
			{
				mCostingReportsController.Dispose();
			}
			mCostingReportsController = null;
		}

		/// <summary>
		/// The controller's OnClose returning false cancels the close.
		/// </summary>
		private void FormCloseQuery(object Sender, FormClosingEventArgs e)
		{
			e.Cancel = !this.mCostingReportsController.OnClose();
		}

		/// <summary>
		/// Acts only when the form-detail state is current, the same condition that gates the
		/// action's Enabled flag.
		/// </summary>
		private void LikeHierarchyActionExecute(object Sender, EventArgs e)
		{
			if (mCostingReportsFormDetailState.IsCurrentState())
			{
				mCostingReportsFormDetailState.PositionsAccordingToHierarchy();
			}
		}

		/// <summary>
		/// Moves from the current state to its search state and then rewires that search state's
		/// PREVIOUS_STATE, so Back returns to where the user came from rather than the fixed target
		/// set in Initialize.
		/// </summary>
		private void ReportActionExecute(object Sender, EventArgs e)
		{
			if (mCostingReportsFormListState != null)
			{
				// Notifies the form-list state before the transition.
				mCostingReportsFormListState.CalledFromList();
				VState lCurrentState = this.mCostingReportsController.GetCurrentState();
				if (lCurrentState != null)
				{
					VState lSearchState = lCurrentState.GetState(StateNavigation.SEARCH_STATE);
					if (lSearchState != null)
					{
						// Captured before NextState, because after the transition the detail state
						// is no longer current.
						bool lFromDetail = mCostingReportsDetailState.IsCurrentState();
						lCurrentState.NextState(StateNavigation.SEARCH_STATE);
						// The old PREVIOUS entry (List, set in Initialize, or one from an earlier
						// call) is removed so the entry added next replaces it.
						lSearchState.RemoveState(StateNavigation.PREVIOUS_STATE);
						// Example: coming from Detail while the list holds no item, Back leads to
						// List; coming from List, or from Detail with items, Back returns to that
						// same state.
						if (lFromDetail && !mCostingReportsListState.IsThereAtLeastOneBo())
						{
							lSearchState.AddState(StateNavigation.PREVIOUS_STATE, mCostingReportsListState);
						}
						else
						{
							lSearchState.AddState(StateNavigation.PREVIOUS_STATE, lCurrentState);
						}
					}
				}
			}
		}

		/// <summary>
		/// Uses the first open application form as MDI parent and icon source, and takes the action
		/// list owning its "SaveAction" as the list through which the toolbar buttons are bound to
		/// the main form's actions.
		/// </summary>
		private void TVCostingReportsForm_Load(object sender, EventArgs e)
		{
			Form lMainForm = Application.OpenForms[0];
			this.MdiParent = lMainForm;
			this.Icon = lMainForm.Icon;

			TTntActionList lActionList = null;
			TTntAction lSaveAction = NetHelpers.FindActionByName(lMainForm, "SaveAction");
			if (lSaveAction != null)
			{
				lActionList = (TTntActionList)lSaveAction.ActionList;
			}
			lActionList.SetAction(SaveButton, NetHelpers.FindActionByName(lMainForm, "SaveAction"));
			lActionList.SetAction(BackToolButton, NetHelpers.FindActionByName(lMainForm, "BackAction"));
			lActionList.SetAction(DetailToolButton, NetHelpers.FindActionByName(lMainForm, "DetailAction"));
			lActionList.SetAction(NewButton, NetHelpers.FindActionByName(lMainForm, "NewAction"));
			lActionList.SetAction(DeleteButton, NetHelpers.FindActionByName(lMainForm, "DeleteAction"));
			lActionList.SetAction(PrintButton, NetHelpers.FindActionByName(lMainForm, "PrintAction"));
			lActionList.SetAction(FirstToolButton, NetHelpers.FindActionByName(lMainForm, "FirstAction"));
			lActionList.SetAction(UpToolButton, NetHelpers.FindActionByName(lMainForm, "PreviousAction"));
			lActionList.SetAction(DownToolButton, NetHelpers.FindActionByName(lMainForm, "NextAction"));
			lActionList.SetAction(LastToolButton, NetHelpers.FindActionByName(lMainForm, "LastAction"));
			lActionList.SetAction(ReloadToolButton, NetHelpers.FindActionByName(lMainForm, "ReloadAction"));

			// Runs after the form is loaded and laid out, on the detail frame's page control.
			mCostingReportsDetailState.mFrame.VPageControl1.InitializeOriginalState();
		}
    }
}
