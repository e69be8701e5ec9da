/*
 * Hosts a representative address document in which a list page and a detail page share one tabless
 * page control under a toolbar and a status bar. InitializeComponent builds the controls.
 * Initialize then creates a RepresentativeController and one state per page, links the states to
 * each other and to their frames, and starts in the list state. UpdateVActions asks the controller
 * which toolbar items apply, and the Load handler binds most buttons to actions found by name on
 * the first open form. Closing is first put to the controller, and once the form has closed the
 * states and the controller are disposed.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using Burkovsky.Controls;

namespace WeltaTo {
/// <summary>
/// Document form whose behaviour comes from the controller and two states built in Initialize; the
/// class itself mostly wires controls to them and relays events.
/// </summary>
public class TWeltaToForm : VarCom10.TVDocument {

	/// <summary>
	/// Represents the list state of the document
	/// </summary>
	public RepresentativeListState mRepresentativeListState;
	/// <summary>
	/// Represents the detail state of the document
	/// </summary>
	public RepresentativeDetailState mRepresentativeDetailState;

	/// <summary>
	/// Toolbar whose item order is fixed by the array in InitializeComponent; Initialize may remove
	/// ToolButton2 from it.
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
	/// <summary>
	/// Separator in front of FirmaComboBox; Initialize removes it when the controller turns company
	/// selection off.
	/// </summary>
	public System.Windows.Forms.ToolStripSeparator ToolButton2;
	/// <summary>
	/// Company selector; UpdateVActions sets its visibility and enabled state from the controller,
	/// and Initialize fills it only when company selection is on.
	/// </summary>
	public VarCom10.TVCompanyComboBox FirmaComboBox;
	public System.Windows.Forms.ToolStripSeparator ToolButton4;
	public System.Windows.Forms.ToolStripButton ReloadToolButton;
	/// <summary>
	/// Page control without tabs that switches between ListTabSheet (index 0) and DetailTabSheet
	/// (index 1); the states select pages through SetActivePageIndex.
	/// </summary>
	public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
	public System.Windows.Forms.TabPage ListTabSheet;
	public TWeltaToListFrame WeltaToListFrame1;
	public System.Windows.Forms.TabPage DetailTabSheet;
	public TWeltaToDetailFrame WeltaToDetailFrame1;
	public System.Windows.Forms.StatusStrip BoStatusBar;
	public VarCom10.TTntActionList ActionList1;
	public System.Windows.Forms.ToolStripButton ExportButton;
	public System.Windows.Forms.ToolStripSeparator ToolButton5;
	public VarCom10.TVTranslator FormTranslator;
	public VarCom10.TVTranslator ToolbarTranslator;
	public VarCom10.TVHelpInfo VHelpInfo1;
	public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
	public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
	public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
	// 
	// BaseImageListSmall
	// 
	private VarCom10.SharedImageList1 sharedImageList11;
	/// <summary>
	/// Small image list copied from the shared image lists; it becomes ActionList1.ActionImages.
	/// </summary>
	protected internal System.Windows.Forms.ImageList BaseImageListSmall;
	/// <summary>
	/// Container handed to ActionList1, VHelpInfo1 and sharedImageList11 at construction; Dispose
	/// disposes it.
	/// </summary>
	private System.ComponentModel.IContainer components;
	// 
	// ActionExport
	// 
	private Burkovsky.Controls.TTntAction ActionExport;
	//
    // RepresentativeController
    //
    private RepresentativeController mRepresentativeController;

	/// <summary>
	/// Builds the controls; the controller and states are created later, in Initialize, so
	/// GetDocumentController returns null until then.
	/// </summary>
	public TWeltaToForm () {
		// Stays false unless InitializeComponent returns normally, so the finally block can tell a
		// failed build from a good one.
		bool ec = false;
		try {
			InitializeComponent();

			ec = true;
		} finally {
			// On a failed build the base form is disposed before the exception leaves the
			// constructor, releasing whatever controls were already created.
			if (!ec)
				base.Dispose(true);

		}
	}

    /// <summary>
    /// Returns the controller of this document
    /// </summary>
    /// <returns></returns>
    public override VDocumentController GetDocumentController()
    {
        // Null before Initialize runs and again after FormDestroy.
        return mRepresentativeController;
    }

    /// <summary>
    /// Initializes the document
    /// </summary>
    public override void Initialize()
    {
        // The controller must exist first because both state constructors take it.
        mRepresentativeController = new RepresentativeController(this);
        // The list state is built before the detail state because the detail state constructor
        // takes it.
        mRepresentativeListState = new RepresentativeListState(this.WeltaToListFrame1, mRepresentativeController);
        // Both states get the address type from GetAddressType, so the list and the detail work on
        // the same kind of address.
        mRepresentativeListState.SetAddressType(GetAddressType());
        mRepresentativeDetailState = new RepresentativeDetailState(this.WeltaToDetailFrame1, mRepresentativeController, mRepresentativeListState);
        mRepresentativeDetailState.SetAddressType(GetAddressType());

        // Add states
        mRepresentativeController.AddState(mRepresentativeListState);
        // Registers the list state first and the detail state second.
        mRepresentativeController.AddState(mRepresentativeDetailState);
        // The detail state navigates through the list state, which the toolbar's First, Previous,
        // Next and Last buttons rely on.
        this.mRepresentativeDetailState.SetNavigator(this.mRepresentativeListState);
        // Links NEXT_STATE from list to detail and PREVIOUS_STATE from detail back to list;
        // UpdateVActions checks these links through IsStateEnabled to enable Detail and Back.
        this.mRepresentativeListState.AddState(StateNavigation.NEXT_STATE, mRepresentativeDetailState);
        this.mRepresentativeDetailState.AddState(StateNavigation.PREVIOUS_STATE, mRepresentativeListState);
        // Page indexes match the order in which ListTabSheet and DetailTabSheet were added to the
        // page control, so 0 is the list and 1 the detail.
        this.mRepresentativeListState.SetPageIndex(0);
        this.mRepresentativeDetailState.SetPageIndex(1);

        // Assign the document behavior to the frames
        WeltaToListFrame1.SetState(mRepresentativeListState);
        // Each frame receives its own state, which gives the frames their document behaviour.
        WeltaToDetailFrame1.SetState(mRepresentativeDetailState);

        // Only the separator is removed here; UpdateVActions hides the combo box itself through
        // its Visible property.
        if (!mRepresentativeController.IsCompanySelectionEnabled())
        {
            ClientToolBar.Items.Remove(this.ToolButton2);
        }
        else
        {
            // The combo box is filled only when company selection is on.
            mRepresentativeController.InitCompanyComboBox(FirmaComboBox);
        }

        // Set the initial state
        mRepresentativeController.SetState(mRepresentativeListState);
    }

	/// <summary>
	/// Updates the button bar and menu
	/// </summary>
	public override void UpdateVActions () {
		// Skips all updates before Initialize has created the controller and after FormDestroy has
		// cleared it.
		if (mRepresentativeController != null) {
			// Visibility follows whether company selection is on at all, and enabled follows
			// whether a company may be chosen right now.
			this.FirmaComboBox.Visible = mRepresentativeController.IsCompanySelectionEnabled();
			this.FirmaComboBox.Enabled = mRepresentativeController.IsCompanySelectable();

			// Each Set call passes on one yes/no answer from the controller; this method makes no
			// decisions of its own.
			SetReload(mRepresentativeController.IsReloadable());

			//
			// Navigation bar
			//
			SetBack(mRepresentativeController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
			//
			// Detail bar/page
			//
			SetDetail(mRepresentativeController.IsStateEnabled(StateNavigation.NEXT_STATE));
			//
			// Item bar
			//
			SetNext(!mRepresentativeController.IsLastItem());
			// Next and Last both depend on IsLastItem, and Previous and First both depend on
			// IsFirstItem. When the current item is reported as both first and last, all four are
			// disabled.
			SetPrevious(!mRepresentativeController.IsFirstItem());
			SetLast(!mRepresentativeController.IsLastItem());
			SetFirst(!mRepresentativeController.IsFirstItem());
			//
			// Editing
			//
			SetSave(mRepresentativeController.IsSaveable());
			// New, Save and Delete each follow a separate controller check, so Save can be enabled
			// while Delete is not.
			SetNew(mRepresentativeController.IsCreateable());
			SetDelete(mRepresentativeController.IsDeleteable());
			//
			// Print
			//
			SetPrint(mRepresentativeController.IsPrintable());
		}
	}

	/// <summary>
	/// Sets the pagecontrol to the given index
	/// </summary>
	/// <param name="index"> </param>
	public override void SetActivePageIndex (int index) {
		// Index 0 shows the list frame and 1 the detail frame, as set up in Initialize.
		this.VPageControlWithoutTabs1.ActivePageIndex = index;
	}

	/// <summary>
	/// Builds the designer-style control tree. Layout is suspended and ISupportInitialize.BeginInit
	/// is called first, and these are matched by ResumeLayout and EndInit at the end, so property
	/// changes in between do not trigger layouts partway through.
	/// </summary>
	private void InitializeComponent () {
			System.ComponentModel.ComponentResourceManager componentResources = null;

			System.Windows.Forms.ToolStripItem[] array1 = null;
			System.Windows.Forms.ToolStripItem[] array2 = null;
			components = new System.ComponentModel.Container();

			// Resource manager for this form type; it supplies LicensedButtons, background images
			// and the export button image.
			componentResources = new System.ComponentModel.ComponentResourceManager(typeof(TWeltaToForm));
			ClientToolBar = new VarCom10.TVToolBar();
			BackToolButton = new System.Windows.Forms.ToolStripButton();
			DetailToolButton = new System.Windows.Forms.ToolStripButton();
			ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
			NewButton = new System.Windows.Forms.ToolStripSplitButton();
			SaveButton = new System.Windows.Forms.ToolStripButton();
			DeleteButton = new System.Windows.Forms.ToolStripButton();
			ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
			PrintButton = new System.Windows.Forms.ToolStripSplitButton();
			ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
			FirstToolButton = new System.Windows.Forms.ToolStripButton();
			UpToolButton = new System.Windows.Forms.ToolStripButton();
			DownToolButton = new System.Windows.Forms.ToolStripButton();
			LastToolButton = new System.Windows.Forms.ToolStripButton();
			ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
			ProtokollButton = new System.Windows.Forms.ToolStripButton();
			ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
			FirmaComboBox = new VarCom10.TVCompanyComboBox();
			ToolButton4 = new System.Windows.Forms.ToolStripSeparator();
			ReloadToolButton = new System.Windows.Forms.ToolStripButton();
			VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			ListTabSheet = new System.Windows.Forms.TabPage();
			WeltaToListFrame1 = new WeltaTo.TWeltaToListFrame();
			DetailTabSheet = new System.Windows.Forms.TabPage();
			WeltaToDetailFrame1 = new WeltaTo.TWeltaToDetailFrame();
			toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			BoStatusBar = new System.Windows.Forms.StatusStrip();
			// ActionList1 and VHelpInfo1 register with the components container, so Dispose frees
			// them along with the container.
			ActionList1 = new VarCom10.TTntActionList(this.components);
			FormTranslator = new VarCom10.TVTranslator();
			ToolbarTranslator = new VarCom10.TVTranslator();
			VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			ClientToolBar.SuspendLayout();
			VPageControlWithoutTabs1.SuspendLayout();
			ListTabSheet.SuspendLayout();
			DetailTabSheet.SuspendLayout();
			BoStatusBar.SuspendLayout();
			ActionExport = new Burkovsky.Controls.TTntAction();
			ExportButton = new System.Windows.Forms.ToolStripButton();
			ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
			((System.ComponentModel.ISupportInitialize)ActionList1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.FormTranslator).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ToolbarTranslator).BeginInit();
			this.SuspendLayout();
			sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			// Makes this form's own small image list from the shared BaseImageListSmall, tied to
			// the same container.
			BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
			//
			// ClientToolBar
			//
			array1 = new System.Windows.Forms.ToolStripItem[] {this.BackToolButton, this.DetailToolButton, this.ToolButton1, this.NewButton, this.SaveButton, this.DeleteButton, this.ToolButton7, this.PrintButton, this.ToolButton8, this.FirstToolButton, this.UpToolButton, this.DownToolButton, this.LastToolButton, this.ToolButton3, this.ProtokollButton, this.ToolButton2, this.FirmaComboBox, this.ToolButton4, this.ReloadToolButton, this.ToolButton5, this.ExportButton};
			// The array order is the left-to-right order of toolbar items; ToolButton2 sits just
			// before FirmaComboBox.
			this.ClientToolBar.Items.AddRange(array1);
			// LicensedButtons is read as a List<string> from the resources; a different stored
			// type would make this cast throw.
			this.ClientToolBar.LicensedButtons = ((List<string>)(componentResources.GetObject("ClientToolBar.LicensedButtons")));
			this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ClientToolBar.Size = new System.Drawing.Size(667, 26);
			this.ClientToolBar.TabIndex = 0;
			this.ClientToolBar.Text = "ClientToolBar";
			// Toolbar items start with no action. TWeltaToForm_Load binds the shared actions at
			// run time, and ExportButton is the one item given an action here.
			this.ActionList1.SetAction(this.BackToolButton, null);
			this.BackToolButton.Name = "BackToolButton";
			this.BackToolButton.Size = new System.Drawing.Size(36, 23);
			this.BackToolButton.Text = "Back";
			this.BackToolButton.ToolTipText = "Back";
			this.ActionList1.SetAction(this.DetailToolButton, null);
			this.DetailToolButton.Name = "DetailToolButton";
			this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
			this.DetailToolButton.Text = "Detail";
			this.ActionList1.SetAction(this.ToolButton1, null);
			this.ToolButton1.Name = "ToolButton1";
			this.ToolButton1.Size = new System.Drawing.Size(6, 26);
			this.ActionList1.SetAction(this.NewButton, null);
			this.NewButton.Name = "NewButton";
			this.NewButton.Size = new System.Drawing.Size(83, 23);
			this.NewButton.Text = "NewButton";
			this.ActionList1.SetAction(this.SaveButton, null);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(71, 23);
			this.SaveButton.Text = "SaveButton";
			this.ActionList1.SetAction(this.DeleteButton, null);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(80, 23);
			this.DeleteButton.Text = "DeleteButton";
			this.ActionList1.SetAction(this.ToolButton7, null);
			this.ToolButton7.Name = "ToolButton7";
			this.ToolButton7.Size = new System.Drawing.Size(6, 26);
			this.ActionList1.SetAction(this.PrintButton, null);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(84, 23);
			this.PrintButton.Text = "PrintButton";
			this.ActionList1.SetAction(this.ToolButton8, null);
			this.ToolButton8.Name = "ToolButton8";
			this.ToolButton8.Size = new System.Drawing.Size(6, 26);
			this.ActionList1.SetAction(this.FirstToolButton, null);
			this.FirstToolButton.Name = "FirstToolButton";
			this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
			this.FirstToolButton.Text = "First";
			this.FirstToolButton.ToolTipText = "First";
			this.ActionList1.SetAction(this.UpToolButton, null);
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Size = new System.Drawing.Size(26, 23);
			this.UpToolButton.Text = "Up";
			this.UpToolButton.ToolTipText = "Previous";
			this.ActionList1.SetAction(this.DownToolButton, null);
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size(42, 23);
			this.DownToolButton.Text = "Down";
			this.DownToolButton.ToolTipText = "Next";
			this.ActionList1.SetAction(this.LastToolButton, null);
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size(67, 23);
			this.LastToolButton.Text = "LastAction";
			this.LastToolButton.ToolTipText = "Last";
			this.ActionList1.SetAction(this.ToolButton3, null);
			this.ToolButton3.Name = "ToolButton3";
			this.ToolButton3.Size = new System.Drawing.Size(6, 26);
			// ToolButton3 and ProtokollButton are created but hidden.
			this.ToolButton3.Visible = false;
			this.ActionList1.SetAction(this.ProtokollButton, null);
			this.ProtokollButton.Name = "ProtokollButton";
			this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
			this.ProtokollButton.Text = "Protokoll";
			this.ProtokollButton.Visible = false;
			this.ActionList1.SetAction(this.ToolButton2, null);
			this.ToolButton2.Name = "ToolButton2";
			this.ToolButton2.Size = new System.Drawing.Size(6, 26);
			this.ActionList1.SetAction(this.FirmaComboBox, null);
			this.FirmaComboBox.Name = "FirmaComboBox";
			this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
			this.ActionList1.SetAction(this.ToolButton4, null);
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Size = new System.Drawing.Size(6, 6);
			this.ActionList1.SetAction(this.ReloadToolButton, null);
			this.ReloadToolButton.Name = "ReloadToolButton";
			this.ReloadToolButton.Size = new System.Drawing.Size(47, 19);
			this.ReloadToolButton.Text = "Reload";
			//
			// VPageControlWithoutTabs1
			//
			this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			// Adding ListTabSheet before DetailTabSheet gives them page indexes 0 and 1.
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(667, 392);
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			this.ActionList1.SetAction(this.ListTabSheet, null);
			// The list frame fills its tab sheet; the detail frame is placed the same way below.
			this.ListTabSheet.Controls.Add(WeltaToListFrame1);
			this.ListTabSheet.ImageIndex = 1;
			this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.Size = new System.Drawing.Size(659, 366);
			this.ListTabSheet.TabIndex = 0;
			this.WeltaToListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WeltaToListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WeltaToListFrame1.Location = new System.Drawing.Point(0, 0);
			this.WeltaToListFrame1.Name = "WeltaToListFrame1";
			this.WeltaToListFrame1.Size = new System.Drawing.Size(659, 366);
			this.WeltaToListFrame1.TabIndex = 0;
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.Controls.Add(WeltaToDetailFrame1);
			this.DetailTabSheet.ImageIndex = 1;
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size(659, 366);
			this.DetailTabSheet.TabIndex = 1;
			this.WeltaToDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WeltaToDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WeltaToDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.WeltaToDetailFrame1.Name = "WeltaToDetailFrame1";
			this.WeltaToDetailFrame1.Size = new System.Drawing.Size(659, 366);
			this.WeltaToDetailFrame1.TabIndex = 0;
			//
			// toolStripStatusLabel1
			//
			this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
			// All three status labels get sunken borders on every side.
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
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(282, 19);
			// Labels 2 and 3 spring, so they share any width that label 1 leaves over.
			this.toolStripStatusLabel2.Spring = true;
			//
			// toolStripStatusLabel3
			//
			this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
			this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(282, 19);
			this.toolStripStatusLabel3.Spring = true;
			//
			// BoStatusBar
			//
			array2 = new System.Windows.Forms.ToolStripItem[] {this.toolStripStatusLabel1, this.toolStripStatusLabel2, this.toolStripStatusLabel3};
			this.BoStatusBar.Items.AddRange(array2);
			this.BoStatusBar.Location = new System.Drawing.Point(0, 418);
			this.BoStatusBar.Name = "BoStatusBar";
			this.BoStatusBar.Size = new System.Drawing.Size(667, 24);
			this.BoStatusBar.TabIndex = 2;
			this.BoStatusBar.Tag = "950";
			// Actions in ActionList1 take their images from BaseImageListSmall.
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(componentResources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			// The action list is a hidden 26x26 control placed far below the 442-pixel client
			// area.
			this.ActionList1.Location = new System.Drawing.Point(316, 32697);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			this.FormTranslator.BackgroundImage = ((System.Drawing.Image)(componentResources.GetObject("FormTranslator.BackgroundImage")));
			this.FormTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// FormTranslator uses module "WeltaToForm" and covers the whole form, while
			// ToolbarTranslator uses module "base" with DifferentParent "toolbar" and covers only
			// ClientToolBar.
			this.FormTranslator.DifferentParent = null;
			this.FormTranslator.Location = new System.Drawing.Point(10, 10);
			this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.FormTranslator.Module = "WeltaToForm";
			this.FormTranslator.Name = "FormTranslator";
			this.FormTranslator.ParentControl = this;
			this.FormTranslator.Size = new System.Drawing.Size(26, 26);
			this.FormTranslator.TabIndex = 4;
			this.ToolbarTranslator.BackgroundImage = ((System.Drawing.Image)(componentResources.GetObject("ToolbarTranslator.BackgroundImage")));
			this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolbarTranslator.DifferentParent = "toolbar";
			this.ToolbarTranslator.Location = new System.Drawing.Point(30, 10);
			this.ToolbarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ToolbarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ToolbarTranslator.Module = "base";
			this.ToolbarTranslator.Name = "ToolbarTranslator";
			this.ToolbarTranslator.ParentControl = this.ClientToolBar;
			this.ToolbarTranslator.Size = new System.Drawing.Size(26, 26);
			this.ToolbarTranslator.TabIndex = 5;
			// Sets ToolButton4 a second time, and this later size of 6x26 overrides the earlier
			// 6x6.
			this.ActionList1.SetAction(this.ToolButton4, null);
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Size = new System.Drawing.Size(6, 26);
			// ExportButton is bound to the form's own ActionExport rather than to an action from
			// the main form.
			this.ActionList1.SetAction(this.ExportButton, this.ActionExport);
			this.ExportButton.Image = ((System.Drawing.Image)(componentResources.GetObject("ExportButton.Image")));
			this.ExportButton.ImageTransparentColor = System.Drawing.Color.White;
			this.ExportButton.Name = "ExportButton";
			this.ExportButton.Size = new System.Drawing.Size(47, 19);
			this.ExportButton.Text = "Export CSV";
			this.ExportButton.ToolTipText = "Export CSV";
			// ActionExport is added to ActionList1 before its properties are set, and running it
			// calls ActionExport_Execute.
			this.ActionList1.Actions.Add(ActionExport);
			this.ActionExport.Category = "";
			this.ActionExport.Checked = false;
			this.ActionExport.ID = "ActionExport";
			this.ActionExport.ImageIndex = 113;
			this.ActionExport.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ActionExport.Text = "Export CSV";
			this.ActionExport.ToolTipText = "";
			this.ActionExport.Execute += new System.EventHandler(this.ActionExport_Execute);
			this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(componentResources.GetObject("VHelpInfo1.BackgroundImage")));
			this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// Help file and page for this document.
			this.VHelpInfo1.HelpFile = "Accounting";
			this.VHelpInfo1.HelpPage = "Representative";
			this.VHelpInfo1.Location = new System.Drawing.Point(112, 80);
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.TabIndex = 6;
			//
			// TWeltaToForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(667, 442);
			// The page control, which fills the form, is added before the toolbar and status
			// strip. WinForms docks later-added controls first, so the toolbar and status bar take
			// their edges and the page control gets the space left over.
			this.Controls.Add(VPageControlWithoutTabs1);
			this.Controls.Add(BoStatusBar);
			this.Controls.Add(ActionList1);
			this.Controls.Add(FormTranslator);
			this.Controls.Add(ToolbarTranslator);
			this.Controls.Add(VHelpInfo1);
			this.Controls.Add(ClientToolBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "WeltaToForm";
			this.Location = new System.Drawing.Point(243, 183);
			this.Name = "TWeltaToForm";
			this.ShowInTaskbar = false;
			this.Tag = "1000";
			this.Text = "Representative";
			// Load binds the shared actions, FormClosing asks the controller whether closing is
			// allowed, and FormClosed disposes the states and the controller.
			this.Load += new System.EventHandler(this.TWeltaToForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			this.BoStatusBar.ResumeLayout(false);
			this.BoStatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)ActionList1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.FormTranslator).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ToolbarTranslator).EndInit();
			// Layout resumes only after every child has been set up, and PerformLayout then
			// applies all the changes at once.
			this.ResumeLayout(false);
			this.PerformLayout();
	}

	/// <summary>
	/// Free used resources
	/// </summary>
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected override void Dispose ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
		// The finally block makes sure base.Dispose runs even if disposing the container throws.
		try {
			// The container is disposed only on an explicit Dispose; it is left alone when
			// disposing is false.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
		} finally {
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Runs after the form has closed. It disposes the detail state, then the list state, then the
	/// controller.
	/// </summary>
	private void FormDestroy (object Sender, System.Windows.Forms.FormClosedEventArgs e) {
		if (this.mRepresentativeDetailState != null) {
			((System.IDisposable)this.mRepresentativeDetailState).Dispose();
		}
		if (this.mRepresentativeListState != null) {
			((System.IDisposable)this.mRepresentativeListState).Dispose();
		}
		if (this.mRepresentativeController != null) {
			((System.IDisposable)this.mRepresentativeController).Dispose();
		}
		// Only the controller field is cleared, which makes UpdateVActions skip its work and
		// GetDocumentController return null from here on.
		this.mRepresentativeController = null;
	}

	/// <summary>
	/// Closing goes ahead only if the controller's OnClose returns true.
	/// </summary>
	private void FormCloseQuery (object Sender, System.Windows.Forms.FormClosingEventArgs e) {
		if (this.mRepresentativeController != null) {
			// Cancels when OnClose returns false: !false is true, so Cancel becomes true and the
			// form stays open.
			e.Cancel = (!this.mRepresentativeController.OnClose() == true);
			if (!e.Cancel) {
				// Once closing is certain, the detail frame is disabled so it takes no more input
				// while the form shuts down.
				this.WeltaToDetailFrame1.Enabled = false;
			}
		}
	}

	private void TWeltaToForm_Load (object sender, System.EventArgs e) {
		// Skipped while designing, because the main form and its actions exist only at run time.
		if (!this.DesignMode && !VarCom10.NetHelpers.Designing()) {
            // The first open form becomes this form's MDI parent and supplies its icon.
            MdiParent = Application.OpenForms[0];
            Icon = Application.OpenForms[0].Icon;
            var al = (TTntActionList)null;
            // The action list used for binding is the one that owns the main form's SaveAction.
            var action = VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
            if (action != null)
            {
                al = (TTntActionList)action.ActionList;
            }

            // Each toolbar button is bound to the main form action with the matching name.
            // UpToolButton takes PreviousAction and DownToolButton takes NextAction.
            al.SetAction(this.SaveButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
            al.SetAction(this.BackToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
            al.SetAction(this.DetailToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
            al.SetAction(this.NewButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
            al.SetAction(this.DeleteButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
            al.SetAction(this.PrintButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
            al.SetAction(this.FirstToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
            al.SetAction(this.UpToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
            al.SetAction(this.DownToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
            al.SetAction(this.LastToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
            al.SetAction(this.ReloadToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
		}
	}

	/// <summary>
	/// This document keeps the representatives.
	/// </summary>
	private PersonalAccWrapper.AddressTypeEnum GetAddressType () {
		// Fixed to Representative; Initialize passes this to both states.
		return PersonalAccWrapper.AddressTypeEnum.Representative;
	}

	/// <summary>
	/// Export shares the print path. The controller's CSV flag is set for this one DoPrint call and
	/// then cleared, so a normal Print produces ordinary output.
	/// </summary>
	private void ActionExport_Execute (object sender, System.EventArgs e) {
		mRepresentativeController.SetPrintAsCSV(true);
		DoPrint();
		mRepresentativeController.SetPrintAsCSV(false);
	}
}

}//namespace
