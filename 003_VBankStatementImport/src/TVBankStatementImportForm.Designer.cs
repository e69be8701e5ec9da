using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable CS0169
#pragma warning disable SA1129
#pragma warning disable CS0108
#pragma warning disable SA1214
#pragma warning disable SA1516
#pragma warning disable SA1306
#pragma warning disable SA1642
#pragma warning disable CS1591
#pragma warning disable SA1513
#pragma warning disable SA1601

namespace VBankStatementImport;

public partial class TVBankStatementImportForm
{
    /// <summary>
    /// ToolBar
    /// </summary>
    public VarCom10.TVToolBar ClientToolBar;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton BackToolButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton DetailToolButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripSeparator ToolButton1;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripSplitButton NewButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton SaveButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton DeleteButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripSeparator ToolButton7;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripSplitButton PrintButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripSeparator ToolButton8;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton FirstToolButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton UpToolButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton DownToolButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton LastToolButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripSeparator ToolButton2;
    /// <summary>
    /// ToolBar
    /// </summary>
    public VarCom10.TVCompanyComboBox FirmaComboBox;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripSeparator ToolButton4;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton ProtokollButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripSeparator ToolButton3;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton ReloadToolButton;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripSeparator ToolButton6;
    /// <summary>
    /// ToolBar
    /// </summary>
    public ToolStripButton ToolButton5;
    /// <summary>
    /// PageControl
    /// </summary>
    public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
    /// <summary>
    /// ListsContainerTab
    /// </summary>
    public TabPage ListTabSheet;
    /// <summary>
    /// ListLayout
    /// </summary>
    public TVBankStatementImportSessionListFrame VBankStatementImportSessionListFrame1;
    /// <summary>
    /// DetailContainerTab
    /// </summary>
    public TabPage DetailTabSheet;
    /// <summary>
    /// DetailLayout
    /// </summary>
    public TVBankStatementImportSessionDetailFrame VBankStatementImportSessionDetailFrame1;
    /// <summary>
    /// StatusBar
    /// </summary>
    public StatusStrip BoStatusBar;
    /// <summary>
    /// StatusBar
    /// </summary>
    public ToolStripStatusLabel toolStripStatusLabel3;
    /// <summary>
    /// StatusBar
    /// </summary>
    public ToolStripStatusLabel toolStripStatusLabel2;
    /// <summary>
    /// StatusBar
    /// </summary>
    public ToolStripStatusLabel toolStripStatusLabel1;
    /// <summary>
    /// ActionList
    /// </summary>
    public VarCom10.TTntActionList ActionList1;
    /// <summary>
    /// ActionList
    /// </summary>
    public Burkovsky.Controls.TTntAction ImportAction;
    public VarCom10.TVTranslator FormTranslator;
    public VarCom10.TVTranslator ToolbarTranslator;
    public VarCom10.TVHelpInfo VHelpInfo1;
    /// <summary>
    /// ExtraFunctions
    /// </summary>
    public MenuStrip ExtraMenu;
    /// <summary>
    /// ExtraFunctions
    /// </summary>
    public ToolStripMenuItem Extra;
    /// <summary>
    /// ExtraFunctions
    /// </summary>
    public ToolStripMenuItem AllocateMenuItem;
    /// <summary>
    /// ExtraFunctions
    /// </summary>
    public ToolStripMenuItem PostMenuItem;
    /// <summary>
    /// ExtraFunctions
    /// </summary>
    public ToolStripMenuItem DoneMenuItem;
    /// <summary>
    /// ExtraFunctions
    /// </summary>
    public ToolStripMenuItem Recognition1;
    protected bool mDiscardKey;
    /// <summary>
    /// Used to maintain a list of images used on the toolbar.
    /// </summary>
    private VarCom10.SharedImageList1 sharedImageList11;
    /// <summary>
    /// BaseImageListSmall
    /// </summary>
    protected internal ImageList BaseImageListSmall;

    private IContainer components;

    private void DisposeComponents()
    {
        if (components != null)
        {
            components.Dispose();
        }
    }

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

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TVBankStatementImportForm));
        this.ClientToolBar = new VarCom10.TVToolBar();
        this.BackToolButton = new ToolStripButton();
        this.DetailToolButton = new ToolStripButton();
        this.ToolButton1 = new ToolStripSeparator();
        this.NewButton = new ToolStripSplitButton();
        this.SaveButton = new ToolStripButton();
        this.DeleteButton = new ToolStripButton();
        this.ToolButton7 = new ToolStripSeparator();
        this.PrintButton = new ToolStripSplitButton();
        this.ToolButton8 = new ToolStripSeparator();
        this.FirstToolButton = new ToolStripButton();
        this.UpToolButton = new ToolStripButton();
        this.DownToolButton = new ToolStripButton();
        this.LastToolButton = new ToolStripButton();
        this.ToolButton2 = new ToolStripSeparator();
        this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
        this.ToolButton4 = new ToolStripSeparator();
        this.ProtokollButton = new ToolStripButton();
        this.ToolButton3 = new ToolStripSeparator();
        this.ReloadToolButton = new ToolStripButton();
        this.ToolButton6 = new ToolStripSeparator();
        this.ToolButton5 = new ToolStripButton();
        this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
        this.ListTabSheet = new TabPage();
        this.VBankStatementImportSessionListFrame1 = new TVBankStatementImportSessionListFrame();
        this.DetailTabSheet = new TabPage();
        this.VBankStatementImportSessionDetailFrame1 = new TVBankStatementImportSessionDetailFrame();
        this.toolStripStatusLabel1 = new ToolStripStatusLabel();
        this.toolStripStatusLabel2 = new ToolStripStatusLabel();
        this.toolStripStatusLabel3 = new ToolStripStatusLabel();
        this.BoStatusBar = new StatusStrip();
        this.ActionList1 = new VarCom10.TTntActionList(this.components);
        this.ImportAction = new Burkovsky.Controls.TTntAction();
        this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
        this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
        this.AllocateMenuItem = new ToolStripMenuItem();
        this.Extra = new ToolStripMenuItem();
        this.PostMenuItem = new ToolStripMenuItem();
        this.DoneMenuItem = new ToolStripMenuItem();
        this.Recognition1 = new ToolStripMenuItem();
        this.FormTranslator = new VarCom10.TVTranslator();
        this.ToolbarTranslator = new VarCom10.TVTranslator();
        this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
        this.ExtraMenu = new MenuStrip();
        this.ClientToolBar.SuspendLayout();
        this.VPageControlWithoutTabs1.SuspendLayout();
        this.ListTabSheet.SuspendLayout();
        this.DetailTabSheet.SuspendLayout();
        this.BoStatusBar.SuspendLayout();
        ((ISupportInitialize)this.ActionList1).BeginInit();
        ((ISupportInitialize)this.FormTranslator).BeginInit();
        ((ISupportInitialize)this.ToolbarTranslator).BeginInit();
        this.ExtraMenu.SuspendLayout();
        this.SuspendLayout();
        //
        // ClientToolBar
        //
        this.ClientToolBar.Items.AddRange(new ToolStripItem[]
        {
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
            this.ToolButton2,
            this.FirmaComboBox,
            this.ToolButton4,
            this.ProtokollButton,
            this.ToolButton3,
            this.ReloadToolButton,
            this.ToolButton6,
            this.ToolButton5
        });
        this.ClientToolBar.LicensedButtons = (System.Collections.Generic.List<string>)resources.GetObject("ClientToolBar.LicensedButtons");
        this.ClientToolBar.Location = new Point(0, 0);
        this.ClientToolBar.Name = "ClientToolBar";
        this.ClientToolBar.RenderMode = ToolStripRenderMode.System;
        this.ClientToolBar.Size = new Size(957, 26);
        this.ClientToolBar.TabIndex = 0;
        this.ClientToolBar.Text = "ClientToolBar";
        //
        // BackToolButton
        //
        this.ActionList1.SetAction(this.BackToolButton, null);
        this.BackToolButton.Name = "BackToolButton";
        this.BackToolButton.Size = new Size(36, 23);
        this.BackToolButton.Text = "Back";
        this.BackToolButton.ToolTipText = "Back";
        //
        // DetailToolButton
        //
        this.ActionList1.SetAction(this.DetailToolButton, null);
        this.DetailToolButton.Name = "DetailToolButton";
        this.DetailToolButton.Size = new Size(41, 23);
        this.DetailToolButton.Text = "Detail";
        //
        // ToolButton1
        //
        this.ActionList1.SetAction(this.ToolButton1, null);
        this.ToolButton1.Name = "ToolButton1";
        this.ToolButton1.Size = new Size(6, 26);
        //
        // NewButton
        //
        this.ActionList1.SetAction(this.NewButton, null);
        this.NewButton.Name = "NewButton";
        this.NewButton.Size = new Size(83, 23);
        this.NewButton.Text = "NewButton";
        //
        // SaveButton
        //
        this.ActionList1.SetAction(this.SaveButton, null);
        this.SaveButton.Name = "SaveButton";
        this.SaveButton.Size = new Size(71, 23);
        this.SaveButton.Text = "SaveButton";
        //
        // DeleteButton
        //
        this.ActionList1.SetAction(this.DeleteButton, null);
        this.DeleteButton.Name = "DeleteButton";
        this.DeleteButton.Size = new Size(80, 23);
        this.DeleteButton.Text = "DeleteButton";
        //
        // ToolButton7
        //
        this.ActionList1.SetAction(this.ToolButton7, null);
        this.ToolButton7.Name = "ToolButton7";
        this.ToolButton7.Size = new Size(6, 26);
        //
        // PrintButton
        //
        this.ActionList1.SetAction(this.PrintButton, null);
        this.PrintButton.Name = "PrintButton";
        this.PrintButton.Size = new Size(84, 23);
        this.PrintButton.Text = "PrintButton";
        //
        // ToolButton8
        //
        this.ActionList1.SetAction(this.ToolButton8, null);
        this.ToolButton8.Name = "ToolButton8";
        this.ToolButton8.Size = new Size(6, 26);
        //
        // FirstToolButton
        //
        this.ActionList1.SetAction(this.FirstToolButton, null);
        this.FirstToolButton.Name = "FirstToolButton";
        this.FirstToolButton.Size = new Size(33, 23);
        this.FirstToolButton.Text = "First";
        this.FirstToolButton.ToolTipText = "First";
        //
        // UpToolButton
        //
        this.ActionList1.SetAction(this.UpToolButton, null);
        this.UpToolButton.Name = "UpToolButton";
        this.UpToolButton.Size = new Size(26, 23);
        this.UpToolButton.Text = "Up";
        this.UpToolButton.ToolTipText = "Previous";
        //
        // DownToolButton
        //
        this.ActionList1.SetAction(this.DownToolButton, null);
        this.DownToolButton.Name = "DownToolButton";
        this.DownToolButton.Size = new Size(42, 23);
        this.DownToolButton.Text = "Down";
        this.DownToolButton.ToolTipText = "Next";
        //
        // LastToolButton
        //
        this.ActionList1.SetAction(this.LastToolButton, null);
        this.LastToolButton.Name = "LastToolButton";
        this.LastToolButton.Size = new Size(67, 23);
        this.LastToolButton.Text = "LastAction";
        this.LastToolButton.ToolTipText = "Last";
        //
        // ToolButton2
        //
        this.ActionList1.SetAction(this.ToolButton2, null);
        this.ToolButton2.Name = "ToolButton2";
        this.ToolButton2.Size = new Size(6, 26);
        //
        // FirmaComboBox
        //
        this.ActionList1.SetAction(this.FirmaComboBox, null);
        this.FirmaComboBox.Name = "FirmaComboBox";
        this.FirmaComboBox.Size = new Size(121, 23);
        //
        // ToolButton4
        //
        this.ActionList1.SetAction(this.ToolButton4, null);
        this.ToolButton4.Name = "ToolButton4";
        this.ToolButton4.Size = new Size(6, 26);
        //
        // ProtokollButton
        //
        this.ActionList1.SetAction(this.ProtokollButton, null);
        this.ProtokollButton.Name = "ProtokollButton";
        this.ProtokollButton.Size = new Size(59, 23);
        this.ProtokollButton.Text = "Protokoll";
        this.ProtokollButton.Visible = false;
        //
        // ToolButton3
        //
        this.ActionList1.SetAction(this.ToolButton3, null);
        this.ToolButton3.Name = "ToolButton3";
        this.ToolButton3.Size = new Size(6, 26);
        this.ToolButton3.Visible = false;
        //
        // ReloadToolButton
        //
        this.ActionList1.SetAction(this.ReloadToolButton, null);
        this.ReloadToolButton.Name = "ReloadToolButton";
        this.ReloadToolButton.Size = new Size(47, 23);
        this.ReloadToolButton.Text = "Reload";
        //
        // ToolButton6
        //
        this.ActionList1.SetAction(this.ToolButton6, null);
        this.ToolButton6.Name = "ToolButton6";
        this.ToolButton6.Size = new Size(6, 26);
        //
        // ToolButton5
        //
        this.ActionList1.SetAction(this.ToolButton5, this.ImportAction);
        this.ToolButton5.Image = (Image)resources.GetObject("ToolButton5.Image");
        this.ToolButton5.ImageTransparentColor = Color.White;
        this.ToolButton5.Name = "ToolButton5";
        this.ToolButton5.Size = new Size(63, 23);
        this.ToolButton5.Text = "Import";
        this.ToolButton5.ToolTipText = "Import";
        //
        // VPageControlWithoutTabs1
        //
        this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
        this.VPageControlWithoutTabs1.ActivePageIndex = 0;
        this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
        this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
        this.VPageControlWithoutTabs1.Dock = DockStyle.Fill;
        this.VPageControlWithoutTabs1.Location = new Point(0, 26);
        this.VPageControlWithoutTabs1.Multiline = true;
        this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
        this.VPageControlWithoutTabs1.SelectedIndex = 0;
        this.VPageControlWithoutTabs1.Size = new Size(957, 517);
        this.VPageControlWithoutTabs1.TabIndex = 1;
        this.VPageControlWithoutTabs1.TabStop = false;
        //
        // ListTabSheet
        //
        this.ActionList1.SetAction(this.ListTabSheet, null);
        this.ListTabSheet.Controls.Add(this.VBankStatementImportSessionListFrame1);
        this.ListTabSheet.ImageIndex = 1;
        this.ListTabSheet.Location = new Point(4, 22);
        this.ListTabSheet.Name = "ListTabSheet";
        this.ListTabSheet.Size = new Size(949, 491);
        this.ListTabSheet.TabIndex = 0;
        //
        // VBankStatementImportSessionListFrame1
        //
        this.VBankStatementImportSessionListFrame1.Dock = DockStyle.Fill;
        this.VBankStatementImportSessionListFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.VBankStatementImportSessionListFrame1.Location = new Point(0, 0);
        this.VBankStatementImportSessionListFrame1.Name = "VBankStatementImportSessionListFrame1";
        this.VBankStatementImportSessionListFrame1.Size = new Size(949, 491);
        this.VBankStatementImportSessionListFrame1.TabIndex = 0;
        //
        // DetailTabSheet
        //
        this.ActionList1.SetAction(this.DetailTabSheet, null);
        this.DetailTabSheet.Controls.Add(this.VBankStatementImportSessionDetailFrame1);
        this.DetailTabSheet.ImageIndex = 1;
        this.DetailTabSheet.Location = new Point(4, 22);
        this.DetailTabSheet.Name = "DetailTabSheet";
        this.DetailTabSheet.Size = new Size(949, 494);
        this.DetailTabSheet.TabIndex = 1;
        //
        // VBankStatementImportSessionDetailFrame1
        //
        this.VBankStatementImportSessionDetailFrame1.Dock = DockStyle.Fill;
        this.VBankStatementImportSessionDetailFrame1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.VBankStatementImportSessionDetailFrame1.Location = new Point(0, 0);
        this.VBankStatementImportSessionDetailFrame1.Name = "VBankStatementImportSessionDetailFrame1";
        this.VBankStatementImportSessionDetailFrame1.Size = new Size(949, 494);
        this.VBankStatementImportSessionDetailFrame1.TabIndex = 0;
        //
        // toolStripStatusLabel1
        //
        this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
        this.toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.toolStripStatusLabel1.BorderStyle = Border3DStyle.Sunken;
        this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
        this.toolStripStatusLabel1.Size = new Size(87, 19);
        this.toolStripStatusLabel1.Text = "'Last changed'";
        //
        // toolStripStatusLabel2
        //
        this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
        this.toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.toolStripStatusLabel2.BorderStyle = Border3DStyle.Sunken;
        this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
        this.toolStripStatusLabel2.Size = new Size(427, 19);
        this.toolStripStatusLabel2.Spring = true;
        //
        // toolStripStatusLabel3
        //
        this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
        this.toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.toolStripStatusLabel3.BorderStyle = Border3DStyle.Sunken;
        this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
        this.toolStripStatusLabel3.Size = new Size(427, 19);
        this.toolStripStatusLabel3.Spring = true;
        //
        // BoStatusBar
        //
        this.BoStatusBar.Items.AddRange(new ToolStripItem[]
        {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3
        });
        this.BoStatusBar.Location = new Point(0, 543);
        this.BoStatusBar.Name = "BoStatusBar";
        this.BoStatusBar.Size = new Size(957, 24);
        this.BoStatusBar.TabIndex = 2;
        this.BoStatusBar.Tag = "950";
        //
        // ActionList1
        //
        this.ActionList1.ActionImages = this.BaseImageListSmall;
        this.ActionList1.Actions.Add(this.ImportAction);
        this.ActionList1.BackgroundImage = (Image)resources.GetObject("ActionList1.BackgroundImage");
        this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
        this.ActionList1.Location = new Point(316, 32697);
        this.ActionList1.MaximumSize = new Size(26, 26);
        this.ActionList1.MinimumSize = new Size(26, 26);
        this.ActionList1.Name = "ActionList1";
        this.ActionList1.Size = new Size(26, 26);
        this.ActionList1.TabIndex = 3;
        this.ActionList1.Visible = false;
        //
        // ImportAction
        //
        this.ImportAction.Category = "";
        this.ImportAction.Checked = false;
        this.ImportAction.ID = "ImportAction";
        this.ImportAction.ImageIndex = 66;
        this.ImportAction.ShortcutKeys = Keys.None;
        this.ImportAction.Text = "Import";
        this.ImportAction.ToolTipText = "Import";
        this.ImportAction.Execute += new System.EventHandler(this.ImportActionExecute);
        //
        // AllocateMenuItem
        //
        this.ActionList1.SetAction(this.AllocateMenuItem, this.ImportAction);
        this.AllocateMenuItem.Image = (Image)resources.GetObject("AllocateMenuItem.Image");
        this.AllocateMenuItem.ImageTransparentColor = Color.White;
        this.AllocateMenuItem.Name = "AllocateMenuItem";
        this.AllocateMenuItem.Size = new Size(138, 22);
        this.AllocateMenuItem.Text = "Import";
        this.AllocateMenuItem.ToolTipText = "Import";
        //
        // Extra
        //
        this.ActionList1.SetAction(this.Extra, null);
        this.Extra.DropDownItems.AddRange(new ToolStripItem[]
        {
            this.AllocateMenuItem,
            this.PostMenuItem,
            this.DoneMenuItem,
            this.Recognition1
        });
        this.Extra.Name = "Extra";
        this.Extra.Size = new Size(44, 20);
        this.Extra.Text = "Extra";
        //
        // PostMenuItem
        //
        this.ActionList1.SetAction(this.PostMenuItem, null);
        this.PostMenuItem.Image = (Image)resources.GetObject("PostMenuItem.Image");
        this.PostMenuItem.ImageTransparentColor = Color.White;
        this.PostMenuItem.Name = "PostMenuItem";
        this.PostMenuItem.Size = new Size(138, 22);
        this.PostMenuItem.Text = "Post";
        this.PostMenuItem.ToolTipText = "Post";
        //
        // DoneMenuItem
        //
        this.ActionList1.SetAction(this.DoneMenuItem, null);
        this.DoneMenuItem.Image = (Image)resources.GetObject("DoneMenuItem.Image");
        this.DoneMenuItem.ImageTransparentColor = Color.White;
        this.DoneMenuItem.Name = "DoneMenuItem";
        this.DoneMenuItem.Size = new Size(138, 22);
        this.DoneMenuItem.Text = "Done";
        this.DoneMenuItem.ToolTipText = "Done";
        //
        // Recognition1
        //
        this.ActionList1.SetAction(this.Recognition1, null);
        this.Recognition1.Image = (Image)resources.GetObject("Recognition1.Image");
        this.Recognition1.ImageTransparentColor = Color.White;
        this.Recognition1.Name = "Recognition1";
        this.Recognition1.Size = new Size(138, 22);
        this.Recognition1.Text = "Recognition";
        this.Recognition1.ToolTipText = "Recognition";
        //
        // FormTranslator
        //
        this.FormTranslator.BackgroundImage = (Image)resources.GetObject("FormTranslator.BackgroundImage");
        this.FormTranslator.BackgroundImageLayout = ImageLayout.Center;
        this.FormTranslator.BorderStyle = BorderStyle.FixedSingle;
        this.FormTranslator.DifferentParent = null;
        this.FormTranslator.Location = new Point(50, 50);
        this.FormTranslator.MaximumSize = new Size(26, 26);
        this.FormTranslator.MinimumSize = new Size(26, 26);
        this.FormTranslator.Module = "BankStatementImport";
        this.FormTranslator.Name = "FormTranslator";
        this.FormTranslator.ParentControl = this;
        this.FormTranslator.Size = new Size(26, 26);
        this.FormTranslator.TabIndex = 4;
        //
        // ToolbarTranslator
        //
        this.ToolbarTranslator.BackgroundImage = (Image)resources.GetObject("ToolbarTranslator.BackgroundImage");
        this.ToolbarTranslator.BackgroundImageLayout = ImageLayout.Center;
        this.ToolbarTranslator.BorderStyle = BorderStyle.FixedSingle;
        this.ToolbarTranslator.DifferentParent = "toolbar";
        this.ToolbarTranslator.Location = new Point(556, 48);
        this.ToolbarTranslator.MaximumSize = new Size(26, 26);
        this.ToolbarTranslator.MinimumSize = new Size(26, 26);
        this.ToolbarTranslator.Module = "base";
        this.ToolbarTranslator.Name = "ToolbarTranslator";
        this.ToolbarTranslator.ParentControl = this.ClientToolBar;
        this.ToolbarTranslator.Size = new Size(26, 26);
        this.ToolbarTranslator.TabIndex = 5;
        //
        // VHelpInfo1
        //
        this.VHelpInfo1.BackgroundImage = (Image)resources.GetObject("VHelpInfo1.BackgroundImage");
        this.VHelpInfo1.BackgroundImageLayout = ImageLayout.Center;
        this.VHelpInfo1.BorderStyle = BorderStyle.FixedSingle;
        this.VHelpInfo1.HelpFile = "Accounting";
        this.VHelpInfo1.HelpPage = "BankStatementImport";
        this.VHelpInfo1.Location = new Point(120, 80);
        this.VHelpInfo1.MaximumSize = new Size(26, 26);
        this.VHelpInfo1.MinimumSize = new Size(26, 26);
        this.VHelpInfo1.Name = "VHelpInfo1";
        this.VHelpInfo1.Size = new Size(26, 26);
        this.VHelpInfo1.TabIndex = 6;
        //
        // ExtraMenu
        //
        this.ExtraMenu.Items.AddRange(new ToolStripItem[]
        {
            this.Extra
        });
        this.ExtraMenu.Location = new Point(8, 80);
        this.ExtraMenu.Name = "ExtraMenu";
        this.ExtraMenu.Size = new Size(200, 24);
        this.ExtraMenu.TabIndex = 0;
        //
        // TVBankStatementImportForm
        //
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.Control;
        this.ClientSize = new Size(957, 567);
        this.Controls.Add(this.VPageControlWithoutTabs1);
        this.Controls.Add(this.BoStatusBar);
        this.Controls.Add(this.ActionList1);
        this.Controls.Add(this.FormTranslator);
        this.Controls.Add(this.ToolbarTranslator);
        this.Controls.Add(this.VHelpInfo1);
        this.Controls.Add(this.ClientToolBar);
        this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.ForeColor = SystemColors.ControlText;
        this.ID = "VBankStatementImportForm";
        this.Location = new Point(369, 303);
        this.Name = "TVBankStatementImportForm";
        this.ShowInTaskbar = false;
        this.Tag = "1000";
        this.Text = "Bank Statement Import";
        this.Load += new System.EventHandler(this.TVBankStatementImportForm_Load);
        this.FormClosed += new FormClosedEventHandler(this.FormDestroy);
        this.FormClosing += new FormClosingEventHandler(this.FormCloseQuery);
        this.ClientToolBar.ResumeLayout(false);
        this.ClientToolBar.PerformLayout();
        this.VPageControlWithoutTabs1.ResumeLayout(false);
        this.ListTabSheet.ResumeLayout(false);
        this.DetailTabSheet.ResumeLayout(false);
        this.BoStatusBar.ResumeLayout(false);
        this.BoStatusBar.PerformLayout();
        ((ISupportInitialize)this.ActionList1).EndInit();
        ((ISupportInitialize)this.FormTranslator).EndInit();
        ((ISupportInitialize)this.ToolbarTranslator).EndInit();
        this.ExtraMenu.ResumeLayout(false);
        this.ExtraMenu.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
