/*
 * Hosts a two-page cost unit document: a list frame and a detail frame on a page control without
 * tabs, with a toolbar and a status bar. Initialize builds a controller and two states (list and
 * detail), links them as next and previous, gives them page indexes 0 and 1, binds each frame to
 * its state and makes the list state current. UpdateVActions asks the controller and the current
 * state which toolbar commands to show or enable. On load, the standard buttons are bound to
 * actions on the first open form. Closing first asks the controller whether to proceed, and after
 * close the states and controller are disposed.
 */
using Burkovsky.Controls;
using BasicCostingWrapper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VCostUnit
{
    public class TVCostUnitForm : TVDocument
    {
        #region Initialize
        /// <summary>
        /// Builds the toolbar, page control, status bar and non-visual action, translator and help
        /// components. Most toolbar buttons get a null action here and are bound to main-form
        /// actions in the Load handler; only the stop and analysis buttons are bound to this form's
        /// own actions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCostUnitForm));
            this.ClientToolBar = new VarCom10.TVToolBar();
            this.BackToolButton = new System.Windows.Forms.ToolStripButton();
            this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.NewButton = new System.Windows.Forms.ToolStripButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
            this.UpToolButton = new System.Windows.Forms.ToolStripButton();
            this.DownToolButton = new System.Windows.Forms.ToolStripButton();
            this.LastToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
            this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton6 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton9 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton10 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButtonAnalysis = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VCostUnitListFrame1 = new VCostUnit.TVCostUnitListFrame();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.VCostUnitDetailFrame1 = new VCostUnit.TVCostUnitDetailFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.StopAction = new Burkovsky.Controls.TTntAction();
            this.AnalysisActionCU = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(components, ((VarCom10.SharedImageList1)(object)sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.ToolBarTranslator = new VarCom10.TVTranslator();
            this.FormTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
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
            this.ToolButton2,
            this.FirmaComboBox,
            this.ToolButton3,
            this.ToolButton6,
            this.ToolButton9,
            this.ToolButton10,
            this.ToolButtonAnalysis});
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(767, 25);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.BackToolButton, null);
            this.BackToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BackToolButton.Image = ((System.Drawing.Image)(resources.GetObject("BackToolButton.Image")));
            this.BackToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(23, 22);
            this.BackToolButton.Text = "Back";
            this.BackToolButton.ToolTipText = "Back";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.DetailToolButton, null);
            this.DetailToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DetailToolButton.Image = ((System.Drawing.Image)(resources.GetObject("DetailToolButton.Image")));
            this.DetailToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(23, 22);
            this.DetailToolButton.Text = "Details";
            this.DetailToolButton.ToolTipText = "Details";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 25);
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.NewButton, null);
            this.NewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewButton.Image = ((System.Drawing.Image)(resources.GetObject("NewButton.Image")));
            this.NewButton.ImageTransparentColor = System.Drawing.Color.White;
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(23, 22);
            this.NewButton.Text = "New";
            this.NewButton.ToolTipText = "New";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.SaveButton, null);
            this.SaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveButton.Image")));
            this.SaveButton.ImageTransparentColor = System.Drawing.Color.White;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(23, 22);
            this.SaveButton.Text = "Save";
            this.SaveButton.ToolTipText = "Save";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.DeleteButton, null);
            this.DeleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteButton.Image")));
            this.DeleteButton.ImageTransparentColor = System.Drawing.Color.White;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.ToolTipText = "Delete";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 25);
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.PrintButton, null);
            this.PrintButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrintButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
            this.PrintButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(23, 22);
            this.PrintButton.Text = "Print";
            this.PrintButton.ToolTipText = "Print";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 25);
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.FirstToolButton, null);
            this.FirstToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FirstToolButton.Image = ((System.Drawing.Image)(resources.GetObject("FirstToolButton.Image")));
            this.FirstToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(23, 22);
            this.FirstToolButton.Text = "First";
            this.FirstToolButton.ToolTipText = "First";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.UpToolButton, null);
            this.UpToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UpToolButton.Image = ((System.Drawing.Image)(resources.GetObject("UpToolButton.Image")));
            this.UpToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(23, 22);
            this.UpToolButton.Text = "Previous";
            this.UpToolButton.ToolTipText = "Previous";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.DownToolButton, null);
            this.DownToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DownToolButton.Image = ((System.Drawing.Image)(resources.GetObject("DownToolButton.Image")));
            this.DownToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(23, 22);
            this.DownToolButton.Text = "Next";
            this.DownToolButton.ToolTipText = "Next";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.LastToolButton, null);
            this.LastToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LastToolButton.Image = ((System.Drawing.Image)(resources.GetObject("LastToolButton.Image")));
            this.LastToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(23, 22);
            this.LastToolButton.Text = "Last";
            this.LastToolButton.ToolTipText = "Last";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 25);
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 22);
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 25);
            this.ToolButton3.Visible = false;
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton6, null);
            this.ToolButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton6.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton6.Image")));
            this.ToolButton6.ImageTransparentColor = System.Drawing.Color.White;
            this.ToolButton6.Name = "ToolButton6";
            this.ToolButton6.Size = new System.Drawing.Size(23, 22);
            this.ToolButton6.Text = "Reload";
            this.ToolButton6.ToolTipText = "Reload";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton9, this.StopAction);
            this.ToolButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton9.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton9.Image")));
            this.ToolButton9.ImageTransparentColor = System.Drawing.Color.White;
            this.ToolButton9.Name = "ToolButton9";
            this.ToolButton9.Size = new System.Drawing.Size(23, 22);
            this.ToolButton9.Text = "Stop";
            this.ToolButton9.ToolTipText = "Stop";
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButton10, null);
            this.ToolButton10.Name = "ToolButton10";
            this.ToolButton10.Size = new System.Drawing.Size(6, 25);
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.ToolButtonAnalysis, this.AnalysisActionCU);
            this.ToolButtonAnalysis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButtonAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("ToolButtonAnalysis.Image")));
            this.ToolButtonAnalysis.ImageTransparentColor = System.Drawing.Color.White;
            this.ToolButtonAnalysis.Name = "ToolButtonAnalysis";
            this.ToolButtonAnalysis.Size = new System.Drawing.Size(23, 22);
            this.ToolButtonAnalysis.Text = "Analysis";
            this.ToolButtonAnalysis.ToolTipText = "Analysis";
            // 
            // VPageControlWithoutTabs1
            // 
            this.VPageControlWithoutTabs1.ActivePage = this.DetailTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.TabSheet1);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 25);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(767, 480);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // DetailTabSheet
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VCostUnitListFrame1);
            this.DetailTabSheet.ImageIndex = 1;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(759, 454);
            this.DetailTabSheet.TabIndex = 0;
            // 
            // VCostUnitListFrame1
            // 
            this.VCostUnitListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VCostUnitListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VCostUnitListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VCostUnitListFrame1.Name = "VCostUnitListFrame1";
            this.VCostUnitListFrame1.Size = new System.Drawing.Size(759, 454);
            this.VCostUnitListFrame1.TabIndex = 0;
            // 
            // TabSheet1
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.VCostUnitDetailFrame1);
            this.TabSheet1.ImageIndex = 1;
            this.TabSheet1.Location = new System.Drawing.Point(4, 22);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(759, 454);
            this.TabSheet1.TabIndex = 1;
            // 
            // VCostUnitDetailFrame1
            // 
            this.VCostUnitDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VCostUnitDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VCostUnitDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VCostUnitDetailFrame1.Name = "VCostUnitDetailFrame1";
            this.VCostUnitDetailFrame1.Size = new System.Drawing.Size(759, 454);
            this.VCostUnitDetailFrame1.TabIndex = 0;
            // 
            // toolStripStatusLabel1
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(79, 17);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // toolStripStatusLabel2
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(336, 17);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(336, 17);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // BoStatusBar
            // 
            this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.BoStatusBar.Location = new System.Drawing.Point(0, 505);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(767, 22);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            // 
            // ActionList1
            // 
            ((Burkovsky.Controls.ActionListProvider)(this.ActionList1)).ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.StopAction);
            this.ActionList1.Actions.Add(this.AnalysisActionCU);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(468, 52);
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
            this.StopAction.Text = "Stop";
            this.StopAction.ToolTipText = "Stop";
            this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
            // 
            // AnalysisActionCU
            // 
            this.AnalysisActionCU.Category = "";
            this.AnalysisActionCU.Checked = false;
            this.AnalysisActionCU.ID = "AnalysisActionCU";
            this.AnalysisActionCU.ImageIndex = 41;
            this.AnalysisActionCU.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AnalysisActionCU.Text = "Analysis";
            this.AnalysisActionCU.ToolTipText = "Analysis";
            this.AnalysisActionCU.Execute += new System.EventHandler(this.AnalysisAction_Execute);
            // 
            // ToolBarTranslator
            // 
            this.ToolBarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarTranslator.BackgroundImage")));
            this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolBarTranslator.DifferentParent = "toolbar";
            this.ToolBarTranslator.Location = new System.Drawing.Point(606, 4);
            this.ToolBarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.Module = "base";
            this.ToolBarTranslator.Name = "ToolBarTranslator";
            this.ToolBarTranslator.ParentControl = this.ClientToolBar;
            this.ToolBarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.TabIndex = 4;
            // 
            // FormTranslator
            // 
            this.FormTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormTranslator.BackgroundImage")));
            this.FormTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormTranslator.DifferentParent = null;
            this.FormTranslator.Location = new System.Drawing.Point(24, 72);
            this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.Module = "costunit";
            this.FormTranslator.Name = "FormTranslator";
            this.FormTranslator.ParentControl = this;
            this.FormTranslator.Size = new System.Drawing.Size(26, 26);
            this.FormTranslator.TabIndex = 5;
            // 
            // VHelpInfo1
            // 
            this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Costing";
            this.VHelpInfo1.HelpPage = "CostUnit";
            this.VHelpInfo1.Location = new System.Drawing.Point(280, 64);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // TVCostUnitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(767, 527);
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ToolBarTranslator);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VCostUnitForm";
            this.Location = new System.Drawing.Point(296, 249);
            this.Name = "TVCostUnitForm";
            this.ShowInTaskbar = false;
            this.Tag = "1000";
            this.Text = "Cost Unit";
            this.Load += new System.EventHandler(this.TVCostUnitForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Member-Variables
        public VarCom10.TVToolBar ClientToolBar;
        public System.Windows.Forms.ToolStripButton BackToolButton;
        public System.Windows.Forms.ToolStripButton DetailToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton1;
        public System.Windows.Forms.ToolStripButton NewButton;
        public System.Windows.Forms.ToolStripButton SaveButton;
        public System.Windows.Forms.ToolStripButton DeleteButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton7;
        public System.Windows.Forms.ToolStripButton PrintButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton8;
        public System.Windows.Forms.ToolStripButton FirstToolButton;
        public System.Windows.Forms.ToolStripButton UpToolButton;
        public System.Windows.Forms.ToolStripButton DownToolButton;
        public System.Windows.Forms.ToolStripButton LastToolButton;
        public System.Windows.Forms.ToolStripSeparator ToolButton2;
        /// <summary>
        /// Its visibility and enabled state are set by the controller in UpdateVActions.
        /// </summary>
        public VarCom10.TVCompanyComboBox FirmaComboBox;
        public System.Windows.Forms.ToolStripSeparator ToolButton3;
        /// <summary>
        /// Reload button, bound to the main form's ReloadAction at load.
        /// </summary>
        public System.Windows.Forms.ToolStripButton ToolButton6;
        /// <summary>
        /// Stop button, bound to StopAction, which forwards to the list state only.
        /// </summary>
        public System.Windows.Forms.ToolStripButton ToolButton9;
        public System.Windows.Forms.ToolStripSeparator ToolButton10;
        public System.Windows.Forms.ToolStripButton ToolButtonAnalysis;
        /// <summary>
        /// Page 0 holds the list frame and page 1 the detail frame; SetActivePageIndex switches
        /// between them.
        /// </summary>
        public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
        /// <summary>
        /// Holds the list frame despite its name and is page 0.
        /// </summary>
        public System.Windows.Forms.TabPage DetailTabSheet;
        public VCostUnit.TVCostUnitListFrame VCostUnitListFrame1;
        /// <summary>
        /// Holds the detail frame and is page 1.
        /// </summary>
        public System.Windows.Forms.TabPage TabSheet1;
        public VCostUnit.TVCostUnitDetailFrame VCostUnitDetailFrame1;
        public System.Windows.Forms.StatusStrip BoStatusBar;
        public VarCom10.TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction StopAction;
        public VarCom10.TVTranslator ToolBarTranslator;
        public VarCom10.TVTranslator FormTranslator;
        public VarCom10.TVHelpInfo VHelpInfo1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private VarCom10.SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;

        /// <summary>
        /// Stays null until Initialize runs, so the handlers check it before use.
        /// </summary>
        public CostUnitListState mCostUnitListState;
        public Burkovsky.Controls.TTntAction AnalysisActionCU;
        public CostUnitDetailState mCostUnitDetailState;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in Initialize and set to null in FormDestroy; while it is null, UpdateVActions
        /// skips the controller checks and FormCloseQuery never cancels.
        /// </summary>
        private CostUnitController mCostUnitController;

        #endregion
        #region Constructor
        /// <summary>
        /// If InitializeComponent throws, the partly built form is disposed before the exception is
        /// rethrown.
        /// </summary>
        public TVCostUnitForm()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Overridden Methodes
        /// <summary>
        /// The controller is created first because both states take it. The detail state also gets
        /// the list state as its navigator. The list state becomes current only after both states
        /// are registered, linked and bound to their frames.
        /// </summary>
        public override void Initialize()
        {
            var controller = new CostUnitController(this);
            mCostUnitController = controller;
            CostUnitListState list = new CostUnitListState(VCostUnitListFrame1, controller);
            mCostUnitListState = list;
            mCostUnitDetailState = new CostUnitDetailState(VCostUnitDetailFrame1, mCostUnitController, list);
            mCostUnitController.AddState(mCostUnitListState);
            mCostUnitController.AddState(mCostUnitDetailState);
            mCostUnitDetailState.SetNavigator(mCostUnitListState);
            // These links make Back available in the detail state and Details available in the
            // list state, through IsStateEnabled in UpdateVActions.
            mCostUnitListState.AddState(StateNavigation.NEXT_STATE, mCostUnitDetailState);
            mCostUnitDetailState.AddState(StateNavigation.PREVIOUS_STATE, mCostUnitListState);
            // These indexes match the order of the pages in the page control.
            mCostUnitListState.SetPageIndex(0);
            mCostUnitDetailState.SetPageIndex(1);
            VCostUnitListFrame1.SetState(mCostUnitListState);
            VCostUnitDetailFrame1.SetState(mCostUnitDetailState);
            mCostUnitController.InitCompanyComboBox(this.FirmaComboBox);
            mCostUnitController.SetState(mCostUnitListState);
        }
        /// <summary>
        /// Uses the controller checks only while a controller exists. The analysis action is set in
        /// every case, from the state objects alone.
        /// </summary>
        public override void UpdateVActions()
        {
            if (mCostUnitController != null)
            {
                FirmaComboBox.Visible= mCostUnitController.IsCompanySelectionEnabled();
                ToolButton2.Visible = mCostUnitController.IsCompanySelectionEnabled();
                FirmaComboBox.Enabled = mCostUnitController.IsCompanySelectable();
                string.IsNullOrEmpty(mCostUnitController.GetCurrentCompany().OidConsolidationCompany);
                SetBack(mCostUnitController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
                // Details also needs list data, so an empty list keeps it disabled even though the
                // next state exists.
                SetDetail(mCostUnitController.IsStateEnabled(StateNavigation.NEXT_STATE) && mCostUnitListState.HasData());
                // Next and Last share one condition, and Previous and First share another. For
                // example, on the last item Next and Last are disabled while Previous and First
                // stay enabled.
                SetNext(!mCostUnitController.IsLastItem());
                SetPrevious(!mCostUnitController.IsFirstItem());
                SetLast(!mCostUnitController.IsLastItem());
                SetFirst(!mCostUnitController.IsFirstItem());
                StopAction.Enabled = mCostUnitController.IsStopLoadingEnabled();
                SetSave(mCostUnitController.IsSaveable());
                SetNew(mCostUnitController.IsCreateable());
                SetDelete(mCostUnitController.IsDeleteable());
                SetPrint(mCostUnitController.IsPrintable());
                // Reload follows whichever state is current. If neither state is current, the
                // reload setting is left as it was.
                if (mCostUnitListState != null && mCostUnitListState.IsCurrentState())
                {
                    SetReload(mCostUnitListState.IsReloadEnabled());
                }
                if (mCostUnitDetailState != null && mCostUnitDetailState.IsCurrentState())
                {
                    SetReload(mCostUnitDetailState.IsReloadEnabled());
                }
            }
            // In the list state, analysis needs data. In the detail state it is always enabled.
            AnalysisActionCU.Enabled = (mCostUnitListState != null && mCostUnitListState.IsCurrentState() && mCostUnitListState.HasData()) || (mCostUnitDetailState != null && mCostUnitDetailState.IsCurrentState());
           
        }
        public override void SetActivePageIndex(int index)
        {
            VPageControlWithoutTabs1.ActivePageIndex = index;
        }
        public override VDocumentController GetDocumentController()
        {
            return mCostUnitController;
        }
        /// <summary>
        /// Acts only in the list state; when the detail state is current, a reload does nothing
        /// here.
        /// </summary>
        public override void DoReload()
        {
            if (mCostUnitListState != null && mCostUnitListState.IsCurrentState())
            {
                mCostUnitListState.Reload();
            }
        }
        /// <summary>
        /// Disposes the designer container, which owns the action list, image list and help info,
        /// and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Event-Handling
        /// <summary>
        /// Disposes the detail state, the list state and then the controller. Clearing the
        /// controller makes later UpdateVActions and close calls skip their controller logic.
        /// </summary>
        private void FormDestroy(object Sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.mCostUnitDetailState?.Dispose();
            this.mCostUnitListState?.Dispose();
            this.mCostUnitController?.Dispose();
            mCostUnitController = null;
        }
        /// <summary>
        /// The close is cancelled when the controller's OnClose returns false. When the close goes
        /// ahead, the list frame is disabled before the form is destroyed.
        /// </summary>
        private void FormCloseQuery(object Sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (mCostUnitController != null)
            {
                e.Cancel = !mCostUnitController.OnClose();
                if (!e.Cancel)
                {
                    VCostUnitListFrame1.Enabled = false;
                }
            }
        }
        private void StopActionExecute(object Sender, System.EventArgs e)
        {
            if (mCostUnitListState != null && mCostUnitListState.IsCurrentState())
            {
                mCostUnitListState.StopCallback();
            }
        }
        /// <summary>
        /// Needs at least one open form. The first open form becomes the MDI parent and supplies
        /// the icon.
        /// </summary>
        private void TVCostUnitForm_Load(object sender, System.EventArgs e)
        {
            this.MdiParent = System.Windows.Forms.Application.OpenForms[0];
            Icon = System.Windows.Forms.Application.OpenForms[0].Icon;

            TTntActionList myActionListProvider = null;
            // The action list that owns the main form's SaveAction does the binding. If no
            // SaveAction is found, every button keeps the null action set in InitializeComponent.
            TTntAction mySaveAction = NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");
            if (mySaveAction != null)
                myActionListProvider = (TTntActionList)(object)mySaveAction.ActionList;
            if (myActionListProvider != null)
            {
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(SaveButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction"));
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(BackToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(DetailToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(NewButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction"));
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(DeleteButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction"));
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(PrintButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(FirstToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(UpToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(DownToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(LastToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));
                ((Burkovsky.Controls.ActionListProvider)myActionListProvider).SetAction(ToolButton6, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));
            }
        }
        /// <summary>
        /// Runs in either state, but the analysis is always shown through the list state.
        /// </summary>
        private void AnalysisAction_Execute(object sender, EventArgs e)
        {
            if ((mCostUnitListState != null && mCostUnitListState.IsCurrentState())
                || (mCostUnitDetailState != null && mCostUnitDetailState.IsCurrentState()))
            {
                mCostUnitListState.ShowAnalysis();
            }
        }
        #endregion
    }
}
