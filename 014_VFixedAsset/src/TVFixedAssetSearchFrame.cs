/*
 * Builds a Windows Forms search frame for fixed assets: filter controls on four tab pages (base,
 * detail, analysis codes, extended search) sit above a read-only results grid that has a context
 * menu of actions. The frame holds no search logic itself. Every event handler first checks that a
 * FixedAssetSearchState has been attached through SetState and then passes the event to it, so the
 * controls do nothing until SetState is called after construction. Each lookup edit panel sends a
 * button click to its search call with true and a panel exit to the same call with false; edit
 * changes go to separate state methods. Dispose detaches the object-details message handler and
 * disposes the extended search tab if it has been taken out of the page control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using VFrameworkComponents;
using VCostingHelper;
using FrameworkStringLists;
using NomledgerStringLists;
using VFixedAsset;
using VAssetaccountingComponents;
using VPersonalAccountDialogs;
using NomledgerHelpers;
using VNomledgerComponents;

namespace VFixedAsset
{
	public class TVFixedAssetSearchFrame: VarCom10.ImageListUserControl
	{
		public TVPanel VPanel1;
		public TVPageControl PageControl1;
		public TabPage BaseTabSheet;
		public TVLabel StatusLabel;
		public TVLabel ShortNameLabel;
		public TVLabel CodeLabel;
		public TVLabel GroupLabel;
		public TVLabel NameLabel;
		public TVLabel AssetTypeLabel;
		public TVLabel InventoryNumberLabel;
		public TVLabel ResponsibleLabel;
		public TVLabel ValuesLabel;
		public TVEdit CodeEdit;
		public TVComboBox StatusComboBox;
		public TVComboBox AssetTypeComboBox;
		public TVEdit NameEdit;
		public TVEdit ShortNameEdit;
		public TVEditPanel GroupEditPanel;
		public TVEdit InventoryNumberEdit;
		public TVEditPanel ResponsibleEditPanel;
		public TVCheckBox ValuesCheckBox;
		public TabPage DetailTabSheet;
		public TVLabel UntilAcquDateLabel;
		public TVLabel AccountLabel;
		public TVLabel CostCentreLabel;
		public TVLabel LocationLabel;
		public TVLabel MainSubLabel;
		public TVLabel FromAcquDateLabel;
		public TVLabel UntilCommDateLabel;
		public TVLabel FromCommDateLabel;
		public TVLabel FullDisposalLabel;
		public TVComboBox MainSubComboBox;
		public TVDateField FromAcquDateField;
		public TVDateField UntilAcquDateField;
		public TVEditPanel AccountEditPanel;
		public TVEditPanel LocationEditPanel;
		public TVEditPanel CostCentreEditPanel;
		public TVDateField FromCommDateField;
		public TVDateField UntilCommDateField;
		/// <summary>
		/// Starts checked as set in InitializeComponent, and no event handler is attached to it
		/// here.
		/// </summary>
		public TVCheckBox FullDisposalCheckBox;
		public TabPage AnalysisTabSheet;
		/// <summary>
		/// Has two columns, Code and Value. Whether a cell can be edited, and with which editor
		/// type, is decided by the attached state.
		/// </summary>
		public VGrid AnalysisCodesGrid;
		public TabPage ExtendedSearchTabSheet;
		public TVPanel VPanel2;
		/// <summary>
		/// Results grid: read-only with full-row selection. Its context menu is TablePopupMenu, and
		/// its cell painting is handed to the state through GridDrawCell.
		/// </summary>
		public VarCom10.VStateGrid Grid;
		public VDataGridEditColumn AnalysisCodesGrid_column_0;
		public TVTranslator ListTranslator;
		/// <summary>
		/// Hidden component holding five actions. The popup menu items are bound to them through
		/// SetAction, and executing an action runs the matching Execute handler at the end of this
		/// class.
		/// </summary>
		public TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction CopyAction;
		public Burkovsky.Controls.TTntAction NewTransactionAction;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem New2;
		public ToolStripMenuItem Detail2;
		public ToolStripMenuItem Delete2;
		public ToolStripSeparator N1;
		public ToolStripMenuItem CopyAction1;
		public ToolStripSeparator N2;
		public ToolStripMenuItem NewTransaction1;
		public TVObjectDetails PrintAssetObjectDetails;
		/// <summary>
		/// Its OnReceiveMessage event is subscribed in InitializeComponent and removed again in
		/// Dispose.
		/// </summary>
		public TVObjectDetails ShowObjectDetails;
		
		/// <summary>
		/// Created from sharedImageList11 and used both for the tab page images of PageControl1 and
		/// for the action images of ActionList1.
		/// </summary>
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private VarCom10.SharedImageList1 sharedImageList11;
		public TVLabel SerialNumberLabel;
		public TVLabel ProjectLabel;
		public TVEdit SerialNumberEdit;
		public TVEditPanel ProjectEditPanel;
		public TVLabel SupplierLabel;
		public PersonalAccountShortField SupplierPAShortField;
		public TVLabel WithAddTextLabel;
		public TVCheckBox WithAddTextCheckBox;
		private VDataGridEditColumn Grid_column_0;
		private VDataGridEditColumn Grid_column_1;
		private VDataGridEditColumn Column1;
		private VDataGridEditColumn Grid_column_2;
		private VDataGridEditColumn Grid_column_3;
		private VDataGridEditColumn Grid_column_4;
		private VDataGridEditColumn Grid_column_5;
		private VDataGridEditColumn Column2;
		private VDataGridEditColumn Grid_column_6;
		private VDataGridEditColumn Grid_column_9;
		private VDataGridEditColumn Column3;
		private VDataGridEditColumn Grid_column_7;
		private VDataGridEditColumn Grid_column_8;
		private VDataGridEditColumn Grid_column_10;
		private VDataGridEditColumn Grid_column_11;
		private VDataGridEditColumn Grid_column_12;
		private VDataGridEditColumn Grid_column_13;
		private VDataGridEditColumn Grid_column_14;
		private VDataGridEditColumn Grid_column_15;
		private VDataGridEditColumn Grid_column_serialnum;
		private VDataGridEditColumn CodeMainAsset_col;
    /// <summary>
    /// The caption labels for the retirement date fields on the Detail tab. Neither date field has
    /// a handler attached in this frame.
    /// </summary>
    public TVLabel tvLabel1;
    public TVLabel tvLabel2;
    public TVDateField FromRetirementDateField;
    public TVDateField ToRetirementDateField;
    public VDataGridEditColumn AnalysisCodesGrid_column_1;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Null until SetState is called. While it is null, every handler below returns without
		/// doing anything.
		/// </summary>
		protected FixedAssetSearchState mState = null;
		
		public TVFixedAssetSearchFrame()
			: base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// Replaces any state already attached. Passing null switches off all forwarding of events
		/// again.
		/// </summary>
		public void SetState(FixedAssetSearchState state)
		{
			mState = state;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Removes the handler added in InitializeComponent, so the details component no
				// longer calls into this frame after disposal.
				ShowObjectDetails.OnReceiveMessage -= new MasterMessageEvent(ShowObjectDetailsReceiveMessage);
				// A tab page removed from PageControl1 is no longer a child control, so
				// base.Dispose would not reach it. It is disposed here by hand. A page that is
				// still attached is disposed along with the control tree.
				if (!PageControl1.TabPages.Contains(ExtendedSearchTabSheet))
				{
					ExtendedSearchTabSheet.Dispose();
				}
				if (components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose(disposing);
		}
		
    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetSearchFrame));
      this.VPanel1 = new VarCom10.TVPanel();
      this.PageControl1 = new VarCom10.TVPageControl();
      this.BaseTabSheet = new System.Windows.Forms.TabPage();
      this.FullDisposalLabel = new VarCom10.TVLabel();
      this.FullDisposalCheckBox = new VarCom10.TVCheckBox();
      this.SupplierLabel = new VarCom10.TVLabel();
      this.SupplierPAShortField = new VPersonalAccountDialogs.PersonalAccountShortField();
      this.SerialNumberLabel = new VarCom10.TVLabel();
      this.ProjectLabel = new VarCom10.TVLabel();
      this.SerialNumberEdit = new VarCom10.TVEdit();
      this.ProjectEditPanel = new VarCom10.TVEditPanel();
      this.StatusLabel = new VarCom10.TVLabel();
      this.ShortNameLabel = new VarCom10.TVLabel();
      this.CodeLabel = new VarCom10.TVLabel();
      this.GroupLabel = new VarCom10.TVLabel();
      this.NameLabel = new VarCom10.TVLabel();
      this.AssetTypeLabel = new VarCom10.TVLabel();
      this.InventoryNumberLabel = new VarCom10.TVLabel();
      this.ResponsibleLabel = new VarCom10.TVLabel();
      this.ValuesLabel = new VarCom10.TVLabel();
      this.ValuesCheckBox = new VarCom10.TVCheckBox();
      this.CodeEdit = new VarCom10.TVEdit();
      this.StatusComboBox = new VarCom10.TVComboBox();
      this.AssetTypeComboBox = new VarCom10.TVComboBox();
      this.NameEdit = new VarCom10.TVEdit();
      this.ShortNameEdit = new VarCom10.TVEdit();
      this.GroupEditPanel = new VarCom10.TVEditPanel();
      this.InventoryNumberEdit = new VarCom10.TVEdit();
      this.ResponsibleEditPanel = new VarCom10.TVEditPanel();
      this.DetailTabSheet = new System.Windows.Forms.TabPage();
      this.tvLabel1 = new VarCom10.TVLabel();
      this.tvLabel2 = new VarCom10.TVLabel();
      this.FromRetirementDateField = new VarCom10.TVDateField();
      this.ToRetirementDateField = new VarCom10.TVDateField();
      this.WithAddTextLabel = new VarCom10.TVLabel();
      this.WithAddTextCheckBox = new VarCom10.TVCheckBox();
      this.UntilAcquDateLabel = new VarCom10.TVLabel();
      this.AccountLabel = new VarCom10.TVLabel();
      this.CostCentreLabel = new VarCom10.TVLabel();
      this.LocationLabel = new VarCom10.TVLabel();
      this.MainSubLabel = new VarCom10.TVLabel();
      this.FromAcquDateLabel = new VarCom10.TVLabel();
      this.UntilCommDateLabel = new VarCom10.TVLabel();
      this.FromCommDateLabel = new VarCom10.TVLabel();
      this.MainSubComboBox = new VarCom10.TVComboBox();
      this.FromAcquDateField = new VarCom10.TVDateField();
      this.UntilAcquDateField = new VarCom10.TVDateField();
      this.AccountEditPanel = new VarCom10.TVEditPanel();
      this.LocationEditPanel = new VarCom10.TVEditPanel();
      this.CostCentreEditPanel = new VarCom10.TVEditPanel();
      this.FromCommDateField = new VarCom10.TVDateField();
      this.UntilCommDateField = new VarCom10.TVDateField();
      this.AnalysisTabSheet = new System.Windows.Forms.TabPage();
      this.AnalysisCodesGrid = new VarCom10.VGrid();
      this.AnalysisCodesGrid_column_0 = new VarCom10.VDataGridEditColumn();
      this.AnalysisCodesGrid_column_1 = new VarCom10.VDataGridEditColumn();
      this.ExtendedSearchTabSheet = new System.Windows.Forms.TabPage();
      this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
      this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
      this.VPanel2 = new VarCom10.TVPanel();
      this.Grid = new VarCom10.VStateGrid();
      this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
      this.Column1 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
      this.Column2 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
      this.Column3 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_serialnum = new VarCom10.VDataGridEditColumn();
      this.CodeMainAsset_col = new VarCom10.VDataGridEditColumn();
      this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.New2 = new System.Windows.Forms.ToolStripMenuItem();
      this.Detail2 = new System.Windows.Forms.ToolStripMenuItem();
      this.Delete2 = new System.Windows.Forms.ToolStripMenuItem();
      this.N1 = new System.Windows.Forms.ToolStripSeparator();
      this.CopyAction1 = new System.Windows.Forms.ToolStripMenuItem();
      this.N2 = new System.Windows.Forms.ToolStripSeparator();
      this.NewTransaction1 = new System.Windows.Forms.ToolStripMenuItem();
      this.ListTranslator = new VarCom10.TVTranslator();
      this.ActionList1 = new VarCom10.TTntActionList(this.components);
      this.NewAction = new Burkovsky.Controls.TTntAction();
      this.DetailAction = new Burkovsky.Controls.TTntAction();
      this.DeleteAction = new Burkovsky.Controls.TTntAction();
      this.CopyAction = new Burkovsky.Controls.TTntAction();
      this.NewTransactionAction = new Burkovsky.Controls.TTntAction();
      this.PrintAssetObjectDetails = new VarCom10.TVObjectDetails();
      this.ShowObjectDetails = new VarCom10.TVObjectDetails();
      this.VPanel1.SuspendLayout();
      this.PageControl1.SuspendLayout();
      this.DetailTabSheet.SuspendLayout();
      this.BaseTabSheet.SuspendLayout();
      this.AnalysisTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesGrid)).BeginInit();
      this.VPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
      this.TablePopupMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
      this.SuspendLayout();
      // 
      // VPanel1
      // 
      this.ActionList1.SetAction(this.VPanel1, null);
      this.VPanel1.Caption = null;
      this.VPanel1.Controls.Add(this.PageControl1);
      this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.VPanel1.Location = new System.Drawing.Point(0, 0);
      this.VPanel1.Name = "VPanel1";
      this.VPanel1.ShouldTranslate = true;
      this.VPanel1.Size = new System.Drawing.Size(863, 164);
      this.VPanel1.TabIndex = 0;
      this.VPanel1.Text = null;
      // 
      // PageControl1
      // 
      this.PageControl1.ActivePage = this.DetailTabSheet;
      this.PageControl1.ActivePageIndex = 1;
      this.PageControl1.Controls.Add(this.BaseTabSheet);
      this.PageControl1.Controls.Add(this.DetailTabSheet);
      this.PageControl1.Controls.Add(this.AnalysisTabSheet);
      this.PageControl1.Controls.Add(this.ExtendedSearchTabSheet);
      this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PageControl1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.PageControl1.ImageList = this.BaseImageListSmall;
      this.PageControl1.Location = new System.Drawing.Point(0, 0);
      this.PageControl1.Name = "PageControl1";
      this.PageControl1.SelectedIndex = 0;
      this.PageControl1.Size = new System.Drawing.Size(863, 164);
      this.PageControl1.TabIndex = 0;
      // 
      // BaseTabSheet
      // 
      this.ActionList1.SetAction(this.BaseTabSheet, null);
      this.BaseTabSheet.Controls.Add(this.FullDisposalLabel);
      this.BaseTabSheet.Controls.Add(this.FullDisposalCheckBox);
      this.BaseTabSheet.Controls.Add(this.SupplierLabel);
      this.BaseTabSheet.Controls.Add(this.SupplierPAShortField);
      this.BaseTabSheet.Controls.Add(this.SerialNumberLabel);
      this.BaseTabSheet.Controls.Add(this.ProjectLabel);
      this.BaseTabSheet.Controls.Add(this.SerialNumberEdit);
      this.BaseTabSheet.Controls.Add(this.ProjectEditPanel);
      this.BaseTabSheet.Controls.Add(this.StatusLabel);
      this.BaseTabSheet.Controls.Add(this.ShortNameLabel);
      this.BaseTabSheet.Controls.Add(this.CodeLabel);
      this.BaseTabSheet.Controls.Add(this.GroupLabel);
      this.BaseTabSheet.Controls.Add(this.NameLabel);
      this.BaseTabSheet.Controls.Add(this.AssetTypeLabel);
      this.BaseTabSheet.Controls.Add(this.InventoryNumberLabel);
      this.BaseTabSheet.Controls.Add(this.ResponsibleLabel);
      this.BaseTabSheet.Controls.Add(this.ValuesLabel);
      this.BaseTabSheet.Controls.Add(this.CodeEdit);
      this.BaseTabSheet.Controls.Add(this.StatusComboBox);
      this.BaseTabSheet.Controls.Add(this.AssetTypeComboBox);
      this.BaseTabSheet.Controls.Add(this.NameEdit);
      this.BaseTabSheet.Controls.Add(this.ShortNameEdit);
      this.BaseTabSheet.Controls.Add(this.GroupEditPanel);
      this.BaseTabSheet.Controls.Add(this.InventoryNumberEdit);
      this.BaseTabSheet.Controls.Add(this.ResponsibleEditPanel);
      this.BaseTabSheet.Controls.Add(this.ValuesCheckBox);
      this.BaseTabSheet.ImageIndex = 13;
      this.BaseTabSheet.Location = new System.Drawing.Point(4, 23);
      this.BaseTabSheet.Name = "BaseTabSheet";
      this.BaseTabSheet.Size = new System.Drawing.Size(855, 137);
      this.BaseTabSheet.TabIndex = 0;
      this.BaseTabSheet.Tag = "6016";
      this.BaseTabSheet.Text = "Base";
      // 
      // FullDisposalLabel
      // 
      this.FullDisposalLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FullDisposalLabel.AutoTruncate = false;
      this.FullDisposalLabel.BackColor = System.Drawing.Color.Transparent;
      this.FullDisposalLabel.CheckBox = this.FullDisposalCheckBox;
      this.FullDisposalLabel.FocusControl = null;
      this.FullDisposalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FullDisposalLabel.Location = new System.Drawing.Point(37, 110);
      this.FullDisposalLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FullDisposalLabel.Name = "FullDisposalLabel";
      this.FullDisposalLabel.Size = new System.Drawing.Size(90, 13);
      this.FullDisposalLabel.TabIndex = 16;
      this.FullDisposalLabel.Text = "With Full Disposal";
      this.FullDisposalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FullDisposalCheckBox
      // 
      this.ActionList1.SetAction(this.FullDisposalCheckBox, null);
      this.FullDisposalCheckBox.Checked = true;
      this.FullDisposalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.FullDisposalCheckBox.Location = new System.Drawing.Point(131, 109);
      this.FullDisposalCheckBox.Name = "FullDisposalCheckBox";
      this.FullDisposalCheckBox.Size = new System.Drawing.Size(25, 17);
      this.FullDisposalCheckBox.TabIndex = 15;
      this.FullDisposalCheckBox.VLabel = this.FullDisposalLabel;
      // 
      // SupplierLabel
      // 
      this.SupplierLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SupplierLabel.AutoTruncate = false;
      this.SupplierLabel.BackColor = System.Drawing.Color.Transparent;
      this.SupplierLabel.CheckBox = null;
      this.SupplierLabel.FocusControl = null;
      this.SupplierLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SupplierLabel.Location = new System.Drawing.Point(653, 41);
      this.SupplierLabel.Margin = new System.Windows.Forms.Padding(0);
      this.SupplierLabel.Name = "SupplierLabel";
      this.SupplierLabel.Size = new System.Drawing.Size(45, 13);
      this.SupplierLabel.TabIndex = 14;
      this.SupplierLabel.Text = "Supplier";
      this.SupplierLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // SupplierPAShortField
      // 
      this.SupplierPAShortField.Bitmap = null;
      this.SupplierPAShortField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SupplierPAShortField.Location = new System.Drawing.Point(702, 37);
      this.SupplierPAShortField.MaxLength = 32767;
      this.SupplierPAShortField.Name = "SupplierPAShortField";
      this.SupplierPAShortField.Required = false;
      this.SupplierPAShortField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.SupplierPAShortField.Size = new System.Drawing.Size(142, 20);
      this.SupplierPAShortField.TabIndex = 9;
      // 
      // SerialNumberLabel
      // 
      this.SerialNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SerialNumberLabel.AutoTruncate = false;
      this.SerialNumberLabel.BackColor = System.Drawing.Color.Transparent;
      this.SerialNumberLabel.CheckBox = null;
      this.SerialNumberLabel.FocusControl = null;
      this.SerialNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SerialNumberLabel.Location = new System.Drawing.Point(335, 87);
      this.SerialNumberLabel.Margin = new System.Windows.Forms.Padding(0);
      this.SerialNumberLabel.Name = "SerialNumberLabel";
      this.SerialNumberLabel.Size = new System.Drawing.Size(73, 13);
      this.SerialNumberLabel.TabIndex = 10;
      this.SerialNumberLabel.Text = "Serial Number";
      this.SerialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ProjectLabel
      // 
      this.ProjectLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ProjectLabel.AutoTruncate = false;
      this.ProjectLabel.BackColor = System.Drawing.Color.Transparent;
      this.ProjectLabel.CheckBox = null;
      this.ProjectLabel.FocusControl = null;
      this.ProjectLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ProjectLabel.Location = new System.Drawing.Point(657, 64);
      this.ProjectLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ProjectLabel.Name = "ProjectLabel";
      this.ProjectLabel.Size = new System.Drawing.Size(41, 13);
      this.ProjectLabel.TabIndex = 12;
      this.ProjectLabel.Text = "Project";
      this.ProjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // SerialNumberEdit
      // 
      this.SerialNumberEdit.Location = new System.Drawing.Point(412, 83);
      this.SerialNumberEdit.Name = "SerialNumberEdit";
      this.SerialNumberEdit.Required = false;
      this.SerialNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.SerialNumberEdit.Size = new System.Drawing.Size(142, 21);
      this.SerialNumberEdit.TabIndex = 7;
      this.SerialNumberEdit.Tag = "6026";
      // 
      // ProjectEditPanel
      // 
      this.ProjectEditPanel.Bitmap = null;
      this.ProjectEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ProjectEditPanel.Location = new System.Drawing.Point(702, 60);
      this.ProjectEditPanel.MaxLength = 32767;
      this.ProjectEditPanel.Name = "ProjectEditPanel";
      this.ProjectEditPanel.Required = false;
      this.ProjectEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ProjectEditPanel.Size = new System.Drawing.Size(142, 21);
      this.ProjectEditPanel.TabIndex = 10;
      this.ProjectEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.ProjectEditPanelPanelExit);
      this.ProjectEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.ProjectEditPanelButtonClick);
      this.ProjectEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.ProjectEditPanelEditChange);
      // 
      // StatusLabel
      // 
      this.StatusLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.StatusLabel.AutoTruncate = false;
      this.StatusLabel.BackColor = System.Drawing.Color.Transparent;
      this.StatusLabel.CheckBox = null;
      this.StatusLabel.FocusControl = null;
      this.StatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.StatusLabel.Location = new System.Drawing.Point(370, 18);
      this.StatusLabel.Margin = new System.Windows.Forms.Padding(0);
      this.StatusLabel.Name = "StatusLabel";
      this.StatusLabel.Size = new System.Drawing.Size(38, 13);
      this.StatusLabel.TabIndex = 0;
      this.StatusLabel.Text = "Status";
      this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ShortNameLabel
      // 
      this.ShortNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ShortNameLabel.AutoTruncate = false;
      this.ShortNameLabel.BackColor = System.Drawing.Color.Transparent;
      this.ShortNameLabel.CheckBox = null;
      this.ShortNameLabel.FocusControl = null;
      this.ShortNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ShortNameLabel.Location = new System.Drawing.Point(68, 41);
      this.ShortNameLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ShortNameLabel.Name = "ShortNameLabel";
      this.ShortNameLabel.Size = new System.Drawing.Size(59, 13);
      this.ShortNameLabel.TabIndex = 1;
      this.ShortNameLabel.Text = "Shortname";
      this.ShortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CodeLabel
      // 
      this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CodeLabel.AutoTruncate = false;
      this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
      this.CodeLabel.CheckBox = null;
      this.CodeLabel.FocusControl = null;
      this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CodeLabel.Location = new System.Drawing.Point(95, 18);
      this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CodeLabel.Name = "CodeLabel";
      this.CodeLabel.Size = new System.Drawing.Size(32, 13);
      this.CodeLabel.TabIndex = 2;
      this.CodeLabel.Text = "Code";
      this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // GroupLabel
      // 
      this.GroupLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.GroupLabel.AutoTruncate = false;
      this.GroupLabel.BackColor = System.Drawing.Color.Transparent;
      this.GroupLabel.CheckBox = null;
      this.GroupLabel.FocusControl = null;
      this.GroupLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GroupLabel.Location = new System.Drawing.Point(61, 87);
      this.GroupLabel.Margin = new System.Windows.Forms.Padding(0);
      this.GroupLabel.Name = "GroupLabel";
      this.GroupLabel.Size = new System.Drawing.Size(66, 13);
      this.GroupLabel.TabIndex = 3;
      this.GroupLabel.Text = "Asset Group";
      this.GroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // NameLabel
      // 
      this.NameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NameLabel.AutoTruncate = false;
      this.NameLabel.BackColor = System.Drawing.Color.Transparent;
      this.NameLabel.CheckBox = null;
      this.NameLabel.FocusControl = null;
      this.NameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NameLabel.Location = new System.Drawing.Point(93, 64);
      this.NameLabel.Margin = new System.Windows.Forms.Padding(0);
      this.NameLabel.Name = "NameLabel";
      this.NameLabel.Size = new System.Drawing.Size(34, 13);
      this.NameLabel.TabIndex = 4;
      this.NameLabel.Text = "Name";
      this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // AssetTypeLabel
      // 
      this.AssetTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AssetTypeLabel.AutoTruncate = false;
      this.AssetTypeLabel.BackColor = System.Drawing.Color.Transparent;
      this.AssetTypeLabel.CheckBox = null;
      this.AssetTypeLabel.FocusControl = null;
      this.AssetTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AssetTypeLabel.Location = new System.Drawing.Point(347, 40);
      this.AssetTypeLabel.Margin = new System.Windows.Forms.Padding(0);
      this.AssetTypeLabel.Name = "AssetTypeLabel";
      this.AssetTypeLabel.Size = new System.Drawing.Size(61, 13);
      this.AssetTypeLabel.TabIndex = 5;
      this.AssetTypeLabel.Text = "Asset Type";
      this.AssetTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // InventoryNumberLabel
      // 
      this.InventoryNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.InventoryNumberLabel.AutoTruncate = false;
      this.InventoryNumberLabel.BackColor = System.Drawing.Color.Transparent;
      this.InventoryNumberLabel.CheckBox = null;
      this.InventoryNumberLabel.FocusControl = null;
      this.InventoryNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InventoryNumberLabel.Location = new System.Drawing.Point(313, 64);
      this.InventoryNumberLabel.Margin = new System.Windows.Forms.Padding(0);
      this.InventoryNumberLabel.Name = "InventoryNumberLabel";
      this.InventoryNumberLabel.Size = new System.Drawing.Size(95, 13);
      this.InventoryNumberLabel.TabIndex = 6;
      this.InventoryNumberLabel.Text = "Inventory Number";
      this.InventoryNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ResponsibleLabel
      // 
      this.ResponsibleLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ResponsibleLabel.AutoTruncate = false;
      this.ResponsibleLabel.BackColor = System.Drawing.Color.Transparent;
      this.ResponsibleLabel.CheckBox = null;
      this.ResponsibleLabel.FocusControl = null;
      this.ResponsibleLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ResponsibleLabel.Location = new System.Drawing.Point(598, 87);
      this.ResponsibleLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ResponsibleLabel.Name = "ResponsibleLabel";
      this.ResponsibleLabel.Size = new System.Drawing.Size(100, 13);
      this.ResponsibleLabel.TabIndex = 7;
      this.ResponsibleLabel.Text = "Responsible Person";
      this.ResponsibleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ValuesLabel
      // 
      this.ValuesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ValuesLabel.AutoTruncate = false;
      this.ValuesLabel.BackColor = System.Drawing.Color.Transparent;
      this.ValuesLabel.CheckBox = this.ValuesCheckBox;
      this.ValuesLabel.FocusControl = null;
      this.ValuesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ValuesLabel.Location = new System.Drawing.Point(635, 17);
      this.ValuesLabel.Margin = new System.Windows.Forms.Padding(0);
      this.ValuesLabel.Name = "ValuesLabel";
      this.ValuesLabel.Size = new System.Drawing.Size(63, 13);
      this.ValuesLabel.TabIndex = 8;
      this.ValuesLabel.Text = "With Values";
      this.ValuesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ValuesCheckBox
      // 
      this.ActionList1.SetAction(this.ValuesCheckBox, null);
      this.ValuesCheckBox.Location = new System.Drawing.Point(702, 16);
      this.ValuesCheckBox.Name = "ValuesCheckBox";
      this.ValuesCheckBox.Size = new System.Drawing.Size(25, 17);
      this.ValuesCheckBox.TabIndex = 8;
      this.ValuesCheckBox.VLabel = this.ValuesLabel;
      this.ValuesCheckBox.Click += new System.EventHandler(this.ValuesCheckBoxClick);
      // 
      // CodeEdit
      // 
      this.CodeEdit.Location = new System.Drawing.Point(131, 14);
      this.CodeEdit.Name = "CodeEdit";
      this.CodeEdit.Required = false;
      this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CodeEdit.Size = new System.Drawing.Size(142, 21);
      this.CodeEdit.TabIndex = 0;
      this.CodeEdit.Tag = "6059";
      // 
      // StatusComboBox
      // 
      this.StatusComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.StatusComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.StatusComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.StatusComboBox.Delimiter = '|';
      this.StatusComboBox.DropDownColumns = 1;
      this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.StatusComboBox.ItemHeight = 13;
      this.StatusComboBox.ItemIndex = -1;
      this.StatusComboBox.LicenseCode = null;
      this.StatusComboBox.Location = new System.Drawing.Point(412, 14);
      this.StatusComboBox.MaxDropDownItems = 12;
      this.StatusComboBox.Name = "StatusComboBox";
      this.StatusComboBox.Required = false;
      this.StatusComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.StatusComboBox.Size = new System.Drawing.Size(142, 21);
      this.StatusComboBox.TabIndex = 4;
      this.StatusComboBox.VItems = null;
      // 
      // AssetTypeComboBox
      // 
      this.AssetTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.AssetTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.AssetTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.AssetTypeComboBox.Delimiter = '|';
      this.AssetTypeComboBox.DropDownColumns = 1;
      this.AssetTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.AssetTypeComboBox.ItemHeight = 13;
      this.AssetTypeComboBox.ItemIndex = -1;
      this.AssetTypeComboBox.LicenseCode = null;
      this.AssetTypeComboBox.Location = new System.Drawing.Point(412, 37);
      this.AssetTypeComboBox.Name = "AssetTypeComboBox";
      this.AssetTypeComboBox.Required = false;
      this.AssetTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.AssetTypeComboBox.Size = new System.Drawing.Size(142, 21);
      this.AssetTypeComboBox.TabIndex = 5;
      this.AssetTypeComboBox.Tag = "6021";
      this.AssetTypeComboBox.VItems = null;
      // 
      // NameEdit
      // 
      this.NameEdit.Location = new System.Drawing.Point(131, 60);
      this.NameEdit.Name = "NameEdit";
      this.NameEdit.Required = false;
      this.NameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.NameEdit.Size = new System.Drawing.Size(142, 21);
      this.NameEdit.TabIndex = 2;
      this.NameEdit.Tag = "6026";
      // 
      // ShortNameEdit
      // 
      this.ShortNameEdit.Location = new System.Drawing.Point(131, 37);
      this.ShortNameEdit.Name = "ShortNameEdit";
      this.ShortNameEdit.Required = false;
      this.ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ShortNameEdit.Size = new System.Drawing.Size(142, 21);
      this.ShortNameEdit.TabIndex = 1;
      // 
      // GroupEditPanel
      // 
      this.GroupEditPanel.Bitmap = null;
      this.GroupEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GroupEditPanel.Location = new System.Drawing.Point(131, 83);
      this.GroupEditPanel.MaxLength = 32767;
      this.GroupEditPanel.Name = "GroupEditPanel";
      this.GroupEditPanel.Required = false;
      this.GroupEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.GroupEditPanel.Size = new System.Drawing.Size(142, 21);
      this.GroupEditPanel.TabIndex = 3;
      this.GroupEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.GroupEditPanelPanelExit);
      this.GroupEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.GroupEditPanelButtonClick);
      this.GroupEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.GroupEditPanelEditChange);
      // 
      // InventoryNumberEdit
      // 
      this.InventoryNumberEdit.Location = new System.Drawing.Point(412, 60);
      this.InventoryNumberEdit.Name = "InventoryNumberEdit";
      this.InventoryNumberEdit.Required = false;
      this.InventoryNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.InventoryNumberEdit.Size = new System.Drawing.Size(142, 21);
      this.InventoryNumberEdit.TabIndex = 6;
      this.InventoryNumberEdit.Tag = "6026";
      // 
      // ResponsibleEditPanel
      // 
      this.ResponsibleEditPanel.Bitmap = null;
      this.ResponsibleEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ResponsibleEditPanel.Location = new System.Drawing.Point(702, 83);
      this.ResponsibleEditPanel.MaxLength = 32767;
      this.ResponsibleEditPanel.Name = "ResponsibleEditPanel";
      this.ResponsibleEditPanel.Required = false;
      this.ResponsibleEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ResponsibleEditPanel.Size = new System.Drawing.Size(142, 21);
      this.ResponsibleEditPanel.TabIndex = 11;
      this.ResponsibleEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.ResponsibleEditPanelPanelExit);
      this.ResponsibleEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.ResponsibleEditPanelButtonClick);
      this.ResponsibleEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.ResponsibleEditPanelEditChange);
      // 
      // DetailTabSheet
      // 
      this.ActionList1.SetAction(this.DetailTabSheet, null);
      this.DetailTabSheet.Controls.Add(this.tvLabel1);
      this.DetailTabSheet.Controls.Add(this.tvLabel2);
      this.DetailTabSheet.Controls.Add(this.FromRetirementDateField);
      this.DetailTabSheet.Controls.Add(this.ToRetirementDateField);
      this.DetailTabSheet.Controls.Add(this.WithAddTextLabel);
      this.DetailTabSheet.Controls.Add(this.WithAddTextCheckBox);
      this.DetailTabSheet.Controls.Add(this.UntilAcquDateLabel);
      this.DetailTabSheet.Controls.Add(this.AccountLabel);
      this.DetailTabSheet.Controls.Add(this.CostCentreLabel);
      this.DetailTabSheet.Controls.Add(this.LocationLabel);
      this.DetailTabSheet.Controls.Add(this.MainSubLabel);
      this.DetailTabSheet.Controls.Add(this.FromAcquDateLabel);
      this.DetailTabSheet.Controls.Add(this.UntilCommDateLabel);
      this.DetailTabSheet.Controls.Add(this.FromCommDateLabel);
      this.DetailTabSheet.Controls.Add(this.MainSubComboBox);
      this.DetailTabSheet.Controls.Add(this.FromAcquDateField);
      this.DetailTabSheet.Controls.Add(this.UntilAcquDateField);
      this.DetailTabSheet.Controls.Add(this.AccountEditPanel);
      this.DetailTabSheet.Controls.Add(this.LocationEditPanel);
      this.DetailTabSheet.Controls.Add(this.CostCentreEditPanel);
      this.DetailTabSheet.Controls.Add(this.FromCommDateField);
      this.DetailTabSheet.Controls.Add(this.UntilCommDateField);
      this.DetailTabSheet.ImageIndex = 13;
      this.DetailTabSheet.Location = new System.Drawing.Point(4, 23);
      this.DetailTabSheet.Name = "DetailTabSheet";
      this.DetailTabSheet.Size = new System.Drawing.Size(855, 137);
      this.DetailTabSheet.TabIndex = 1;
      this.DetailTabSheet.Tag = "6017";
      this.DetailTabSheet.Text = "Detail";
      // 
      // tvLabel1
      // 
      this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tvLabel1.AutoTruncate = false;
      this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
      this.tvLabel1.CheckBox = null;
      this.tvLabel1.FocusControl = null;
      this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tvLabel1.Location = new System.Drawing.Point(313, 108);
      this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
      this.tvLabel1.Name = "tvLabel1";
      this.tvLabel1.Size = new System.Drawing.Size(95, 13);
      this.tvLabel1.TabIndex = 11;
      this.tvLabel1.Text = "Bis Abgangsdatum";
      this.tvLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tvLabel2
      // 
      this.tvLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tvLabel2.AutoTruncate = false;
      this.tvLabel2.BackColor = System.Drawing.Color.Transparent;
      this.tvLabel2.CheckBox = null;
      this.tvLabel2.FocusControl = null;
      this.tvLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tvLabel2.Location = new System.Drawing.Point(30, 108);
      this.tvLabel2.Margin = new System.Windows.Forms.Padding(0);
      this.tvLabel2.Name = "tvLabel2";
      this.tvLabel2.Size = new System.Drawing.Size(97, 13);
      this.tvLabel2.TabIndex = 12;
      this.tvLabel2.Text = "VonAbgangsdatum";
      this.tvLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FromRetirementDateField
      // 
      this.FromRetirementDateField.Location = new System.Drawing.Point(131, 105);
      this.FromRetirementDateField.Name = "FromRetirementDateField";
      this.FromRetirementDateField.Required = false;
      this.FromRetirementDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FromRetirementDateField.Size = new System.Drawing.Size(142, 21);
      this.FromRetirementDateField.TabIndex = 13;
      // 
      // ToRetirementDateField
      // 
      this.ToRetirementDateField.Location = new System.Drawing.Point(412, 105);
      this.ToRetirementDateField.Name = "ToRetirementDateField";
      this.ToRetirementDateField.Required = false;
      this.ToRetirementDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ToRetirementDateField.Size = new System.Drawing.Size(142, 21);
      this.ToRetirementDateField.TabIndex = 14;
      // 
      // WithAddTextLabel
      // 
      this.WithAddTextLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.WithAddTextLabel.AutoTruncate = false;
      this.WithAddTextLabel.BackColor = System.Drawing.Color.Transparent;
      this.WithAddTextLabel.CheckBox = this.WithAddTextCheckBox;
      this.WithAddTextLabel.FocusControl = null;
      this.WithAddTextLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.WithAddTextLabel.Location = new System.Drawing.Point(594, 87);
      this.WithAddTextLabel.Margin = new System.Windows.Forms.Padding(0);
      this.WithAddTextLabel.Name = "WithAddTextLabel";
      this.WithAddTextLabel.Size = new System.Drawing.Size(104, 13);
      this.WithAddTextLabel.TabIndex = 10;
      this.WithAddTextLabel.Text = "With Additional Text";
      this.WithAddTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // WithAddTextCheckBox
      // 
      this.ActionList1.SetAction(this.WithAddTextCheckBox, null);
      this.WithAddTextCheckBox.Location = new System.Drawing.Point(702, 86);
      this.WithAddTextCheckBox.Name = "WithAddTextCheckBox";
      this.WithAddTextCheckBox.Size = new System.Drawing.Size(25, 17);
      this.WithAddTextCheckBox.TabIndex = 9;
      this.WithAddTextCheckBox.VLabel = this.WithAddTextLabel;
      this.WithAddTextCheckBox.Click += new System.EventHandler(this.WithAddTextCheckBox_Click);
      // 
      // UntilAcquDateLabel
      // 
      this.UntilAcquDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.UntilAcquDateLabel.AutoTruncate = false;
      this.UntilAcquDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.UntilAcquDateLabel.CheckBox = null;
      this.UntilAcquDateLabel.FocusControl = null;
      this.UntilAcquDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.UntilAcquDateLabel.Location = new System.Drawing.Point(323, 64);
      this.UntilAcquDateLabel.Margin = new System.Windows.Forms.Padding(0);
      this.UntilAcquDateLabel.Name = "UntilAcquDateLabel";
      this.UntilAcquDateLabel.Size = new System.Drawing.Size(85, 13);
      this.UntilAcquDateLabel.TabIndex = 0;
      this.UntilAcquDateLabel.Text = "Until Acqu. Date";
      this.UntilAcquDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // AccountLabel
      // 
      this.AccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AccountLabel.AutoTruncate = false;
      this.AccountLabel.BackColor = System.Drawing.Color.Transparent;
      this.AccountLabel.CheckBox = null;
      this.AccountLabel.FocusControl = null;
      this.AccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AccountLabel.Location = new System.Drawing.Point(51, 18);
      this.AccountLabel.Margin = new System.Windows.Forms.Padding(0);
      this.AccountLabel.Name = "AccountLabel";
      this.AccountLabel.Size = new System.Drawing.Size(76, 13);
      this.AccountLabel.TabIndex = 1;
      this.AccountLabel.Text = "Asset Account";
      this.AccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CostCentreLabel
      // 
      this.CostCentreLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CostCentreLabel.AutoTruncate = false;
      this.CostCentreLabel.BackColor = System.Drawing.Color.Transparent;
      this.CostCentreLabel.CheckBox = null;
      this.CostCentreLabel.FocusControl = null;
      this.CostCentreLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CostCentreLabel.Location = new System.Drawing.Point(62, 41);
      this.CostCentreLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CostCentreLabel.Name = "CostCentreLabel";
      this.CostCentreLabel.Size = new System.Drawing.Size(65, 13);
      this.CostCentreLabel.TabIndex = 2;
      this.CostCentreLabel.Text = "Cost Centre";
      this.CostCentreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // LocationLabel
      // 
      this.LocationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.LocationLabel.AutoTruncate = false;
      this.LocationLabel.BackColor = System.Drawing.Color.Transparent;
      this.LocationLabel.CheckBox = null;
      this.LocationLabel.FocusControl = null;
      this.LocationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LocationLabel.Location = new System.Drawing.Point(361, 18);
      this.LocationLabel.Margin = new System.Windows.Forms.Padding(0);
      this.LocationLabel.Name = "LocationLabel";
      this.LocationLabel.Size = new System.Drawing.Size(47, 13);
      this.LocationLabel.TabIndex = 3;
      this.LocationLabel.Text = "Location";
      this.LocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // MainSubLabel
      // 
      this.MainSubLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.MainSubLabel.AutoTruncate = false;
      this.MainSubLabel.BackColor = System.Drawing.Color.Transparent;
      this.MainSubLabel.CheckBox = null;
      this.MainSubLabel.FocusControl = null;
      this.MainSubLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MainSubLabel.Location = new System.Drawing.Point(327, 41);
      this.MainSubLabel.Margin = new System.Windows.Forms.Padding(0);
      this.MainSubLabel.Name = "MainSubLabel";
      this.MainSubLabel.Size = new System.Drawing.Size(81, 13);
      this.MainSubLabel.TabIndex = 4;
      this.MainSubLabel.Text = "Main-/Subasset";
      this.MainSubLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FromAcquDateLabel
      // 
      this.FromAcquDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FromAcquDateLabel.AutoTruncate = false;
      this.FromAcquDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.FromAcquDateLabel.CheckBox = null;
      this.FromAcquDateLabel.FocusControl = null;
      this.FromAcquDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FromAcquDateLabel.Location = new System.Drawing.Point(39, 64);
      this.FromAcquDateLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FromAcquDateLabel.Name = "FromAcquDateLabel";
      this.FromAcquDateLabel.Size = new System.Drawing.Size(88, 13);
      this.FromAcquDateLabel.TabIndex = 5;
      this.FromAcquDateLabel.Text = "From Acqu. Date";
      this.FromAcquDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // UntilCommDateLabel
      // 
      this.UntilCommDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.UntilCommDateLabel.AutoTruncate = false;
      this.UntilCommDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.UntilCommDateLabel.CheckBox = null;
      this.UntilCommDateLabel.FocusControl = null;
      this.UntilCommDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.UntilCommDateLabel.Location = new System.Drawing.Point(318, 87);
      this.UntilCommDateLabel.Margin = new System.Windows.Forms.Padding(0);
      this.UntilCommDateLabel.Name = "UntilCommDateLabel";
      this.UntilCommDateLabel.Size = new System.Drawing.Size(90, 13);
      this.UntilCommDateLabel.TabIndex = 6;
      this.UntilCommDateLabel.Text = "Until Comm. Date";
      this.UntilCommDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FromCommDateLabel
      // 
      this.FromCommDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FromCommDateLabel.AutoTruncate = false;
      this.FromCommDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.FromCommDateLabel.CheckBox = null;
      this.FromCommDateLabel.FocusControl = null;
      this.FromCommDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FromCommDateLabel.Location = new System.Drawing.Point(34, 87);
      this.FromCommDateLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FromCommDateLabel.Name = "FromCommDateLabel";
      this.FromCommDateLabel.Size = new System.Drawing.Size(93, 13);
      this.FromCommDateLabel.TabIndex = 7;
      this.FromCommDateLabel.Text = "From Comm. Date";
      this.FromCommDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // MainSubComboBox
      // 
      this.MainSubComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.MainSubComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.MainSubComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.MainSubComboBox.Delimiter = '|';
      this.MainSubComboBox.DropDownColumns = 1;
      this.MainSubComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.MainSubComboBox.ItemHeight = 13;
      this.MainSubComboBox.ItemIndex = -1;
      this.MainSubComboBox.LicenseCode = null;
      this.MainSubComboBox.Location = new System.Drawing.Point(412, 37);
      this.MainSubComboBox.Name = "MainSubComboBox";
      this.MainSubComboBox.Required = false;
      this.MainSubComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.MainSubComboBox.Size = new System.Drawing.Size(142, 21);
      this.MainSubComboBox.TabIndex = 4;
      this.MainSubComboBox.Tag = "6021";
      this.MainSubComboBox.VItems = null;
      // 
      // FromAcquDateField
      // 
      this.FromAcquDateField.Location = new System.Drawing.Point(131, 60);
      this.FromAcquDateField.Name = "FromAcquDateField";
      this.FromAcquDateField.Required = false;
      this.FromAcquDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FromAcquDateField.Size = new System.Drawing.Size(142, 21);
      this.FromAcquDateField.TabIndex = 5;
      // 
      // UntilAcquDateField
      // 
      this.UntilAcquDateField.Location = new System.Drawing.Point(412, 60);
      this.UntilAcquDateField.Name = "UntilAcquDateField";
      this.UntilAcquDateField.Required = false;
      this.UntilAcquDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.UntilAcquDateField.Size = new System.Drawing.Size(142, 21);
      this.UntilAcquDateField.TabIndex = 6;
      this.UntilAcquDateField.Leave += new System.EventHandler(this.UntilAcquDateFieldExit);
      // 
      // AccountEditPanel
      // 
      this.AccountEditPanel.Bitmap = null;
      this.AccountEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AccountEditPanel.Location = new System.Drawing.Point(131, 14);
      this.AccountEditPanel.MaxLength = 32767;
      this.AccountEditPanel.Name = "AccountEditPanel";
      this.AccountEditPanel.Required = false;
      this.AccountEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.AccountEditPanel.Size = new System.Drawing.Size(142, 21);
      this.AccountEditPanel.TabIndex = 0;
      this.AccountEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.AccountEditPanelPanelExit);
      this.AccountEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.AccountEditPanelButtonClick);
      this.AccountEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.AccountEditPanelEditChange);
      // 
      // LocationEditPanel
      // 
      this.LocationEditPanel.Bitmap = null;
      this.LocationEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LocationEditPanel.Location = new System.Drawing.Point(412, 14);
      this.LocationEditPanel.MaxLength = 32767;
      this.LocationEditPanel.Name = "LocationEditPanel";
      this.LocationEditPanel.Required = false;
      this.LocationEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.LocationEditPanel.Size = new System.Drawing.Size(142, 21);
      this.LocationEditPanel.TabIndex = 1;
      this.LocationEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.LocationEditPanelPanelExit);
      this.LocationEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.LocationEditPanelButtonClick);
      this.LocationEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.LocationEditPanelEditChange);
      // 
      // CostCentreEditPanel
      // 
      this.CostCentreEditPanel.Bitmap = null;
      this.CostCentreEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CostCentreEditPanel.Location = new System.Drawing.Point(131, 37);
      this.CostCentreEditPanel.MaxLength = 32767;
      this.CostCentreEditPanel.Name = "CostCentreEditPanel";
      this.CostCentreEditPanel.Required = false;
      this.CostCentreEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CostCentreEditPanel.Size = new System.Drawing.Size(142, 21);
      this.CostCentreEditPanel.TabIndex = 3;
      this.CostCentreEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.CostCentreEditPanelPanelExit);
      this.CostCentreEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.CostCentreEditPanelButtonClick);
      this.CostCentreEditPanel.OnEditChange += new VarCom10.ChangeEventHandler(this.CostCentreEditPanelEditChange);
      // 
      // FromCommDateField
      // 
      this.FromCommDateField.Location = new System.Drawing.Point(131, 83);
      this.FromCommDateField.Name = "FromCommDateField";
      this.FromCommDateField.Required = false;
      this.FromCommDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FromCommDateField.Size = new System.Drawing.Size(142, 21);
      this.FromCommDateField.TabIndex = 7;
      // 
      // UntilCommDateField
      // 
      this.UntilCommDateField.Location = new System.Drawing.Point(412, 83);
      this.UntilCommDateField.Name = "UntilCommDateField";
      this.UntilCommDateField.Required = false;
      this.UntilCommDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.UntilCommDateField.Size = new System.Drawing.Size(142, 21);
      this.UntilCommDateField.TabIndex = 8;
      this.UntilCommDateField.Leave += new System.EventHandler(this.UntilCommDateFieldVOnExit);
      // 
      // AnalysisTabSheet
      // 
      this.ActionList1.SetAction(this.AnalysisTabSheet, null);
      this.AnalysisTabSheet.Controls.Add(this.AnalysisCodesGrid);
      this.AnalysisTabSheet.ImageIndex = 13;
      this.AnalysisTabSheet.Location = new System.Drawing.Point(4, 23);
      this.AnalysisTabSheet.Name = "AnalysisTabSheet";
      this.AnalysisTabSheet.Size = new System.Drawing.Size(855, 137);
      this.AnalysisTabSheet.TabIndex = 2;
      this.AnalysisTabSheet.Text = "Analysis";
      // 
      // AnalysisCodesGrid
      // 
      this.AnalysisCodesGrid.AdditionalExcelInfo = null;
      this.AnalysisCodesGrid.AdvanceOnEnter = true;
      this.AnalysisCodesGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.AnalysisCodesGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("AnalysisCodesGrid.ColumnHidden")));
      this.AnalysisCodesGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("AnalysisCodesGrid.ColumnHide")));
      this.AnalysisCodesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnalysisCodesGrid_column_0,
            this.AnalysisCodesGrid_column_1});
      this.AnalysisCodesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.AnalysisCodesGrid.EditorMode = false;
      this.AnalysisCodesGrid.FixedCols = 0;
      this.AnalysisCodesGrid.GridImages = null;
      this.AnalysisCodesGrid.Location = new System.Drawing.Point(14, 4);
      this.AnalysisCodesGrid.Name = "AnalysisCodesGrid";
      this.AnalysisCodesGrid.RowsCount = 1;
      this.AnalysisCodesGrid.RowTemplate.Height = 21;
      this.AnalysisCodesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.AnalysisCodesGrid.ShowMaxMinDate = false;
      this.AnalysisCodesGrid.ShowZero = false;
      this.AnalysisCodesGrid.Size = new System.Drawing.Size(360, 109);
      this.AnalysisCodesGrid.TabIndex = 0;
      this.AnalysisCodesGrid.Tag = "6094";
      this.AnalysisCodesGrid.VFixedColumns = 0;
      this.AnalysisCodesGrid.VRowSelection = false;
      this.AnalysisCodesGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.AnalysisCodesGridVOnCanEditCell);
      this.AnalysisCodesGrid.OnGetEditorType += new VarCom10.OnGetEditorTypeEvent(this.AnalysisCodesGridGetEditorType);
      this.AnalysisCodesGrid.Enter += new System.EventHandler(this.AnalysisCodesGridEnter);
      // 
      // AnalysisCodesGrid_column_0
      // 
      this.AnalysisCodesGrid_column_0.HeaderText = "Code";
      this.AnalysisCodesGrid_column_0.Name = "AnalysisCodesGrid_column_0";
      this.AnalysisCodesGrid_column_0.Width = 150;
      // 
      // AnalysisCodesGrid_column_1
      // 
      this.AnalysisCodesGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.AnalysisCodesGrid_column_1.HeaderText = "Value";
      this.AnalysisCodesGrid_column_1.MinimumWidth = 50;
      this.AnalysisCodesGrid_column_1.Name = "AnalysisCodesGrid_column_1";
      // 
      // ExtendedSearchTabSheet
      // 
      this.ActionList1.SetAction(this.ExtendedSearchTabSheet, null);
      this.ExtendedSearchTabSheet.ImageIndex = 13;
      this.ExtendedSearchTabSheet.Location = new System.Drawing.Point(4, 23);
      this.ExtendedSearchTabSheet.Name = "ExtendedSearchTabSheet";
      this.ExtendedSearchTabSheet.Size = new System.Drawing.Size(855, 137);
      this.ExtendedSearchTabSheet.TabIndex = 3;
      this.ExtendedSearchTabSheet.Text = "Extended Search";
      // 
      // VPanel2
      // 
      this.ActionList1.SetAction(this.VPanel2, null);
      this.VPanel2.Caption = null;
      this.VPanel2.Controls.Add(this.Grid);
      this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VPanel2.Location = new System.Drawing.Point(0, 164);
      this.VPanel2.Name = "VPanel2";
      this.VPanel2.ShouldTranslate = true;
      this.VPanel2.Size = new System.Drawing.Size(863, 376);
      this.VPanel2.TabIndex = 1;
      this.VPanel2.Text = null;
      // 
      // Grid
      // 
      this.Grid.AdditionalExcelInfo = null;
      this.Grid.AdvanceOnEnter = true;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.Grid.ColumnHeadersHeight = 35;
      this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
      this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
      this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Column1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Column2,
            this.Grid_column_6,
            this.Grid_column_9,
            this.Column3,
            this.Grid_column_7,
            this.Grid_column_8,
            this.Grid_column_10,
            this.Grid_column_11,
            this.Grid_column_12,
            this.Grid_column_13,
            this.Grid_column_14,
            this.Grid_column_15,
            this.Grid_column_serialnum,
            this.CodeMainAsset_col});
      this.Grid.ContextMenuStrip = this.TablePopupMenu;
      this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.Grid.EditorMode = false;
      this.Grid.FixedCols = 0;
      this.Grid.GridImages = null;
      this.Grid.Location = new System.Drawing.Point(0, 0);
      this.Grid.Name = "Grid";
      this.Grid.ReadOnly = true;
      this.Grid.RowsCount = 1;
      this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Grid.RowTemplate.Height = 21;
      this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid.ShowMaxMinDate = false;
      this.Grid.ShowZero = true;
      this.Grid.Size = new System.Drawing.Size(863, 376);
      this.Grid.TabIndex = 0;
      this.Grid.VFixedColumns = 0;
      this.Grid.VRowSelection = true;
      this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
      // 
      // Grid_column_0
      // 
      this.Grid_column_0.HeaderText = "Code";
      this.Grid_column_0.Name = "Grid_column_0";
      this.Grid_column_0.ReadOnly = true;
      this.Grid_column_0.Width = 90;
      // 
      // Grid_column_1
      // 
      this.Grid_column_1.HeaderText = "Shortname";
      this.Grid_column_1.Name = "Grid_column_1";
      this.Grid_column_1.ReadOnly = true;
      this.Grid_column_1.Width = 140;
      // 
      // Column1
      // 
      this.Column1.HeaderText = "Name";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      // 
      // Grid_column_2
      // 
      this.Grid_column_2.HeaderText = "Asset Group";
      this.Grid_column_2.Name = "Grid_column_2";
      this.Grid_column_2.ReadOnly = true;
      // 
      // Grid_column_3
      // 
      this.Grid_column_3.HeaderText = "Location";
      this.Grid_column_3.Name = "Grid_column_3";
      this.Grid_column_3.ReadOnly = true;
      this.Grid_column_3.Width = 75;
      // 
      // Grid_column_4
      // 
      this.Grid_column_4.HeaderText = "Asset Account";
      this.Grid_column_4.Name = "Grid_column_4";
      this.Grid_column_4.ReadOnly = true;
      this.Grid_column_4.Width = 75;
      // 
      // Grid_column_5
      // 
      this.Grid_column_5.HeaderText = "Cost Centre";
      this.Grid_column_5.Name = "Grid_column_5";
      this.Grid_column_5.ReadOnly = true;
      this.Grid_column_5.Width = 75;
      // 
      // Column2
      // 
      this.Column2.HeaderText = "Project";
      this.Column2.Name = "Column2";
      this.Column2.ReadOnly = true;
      this.Column2.Width = 75;
      // 
      // Grid_column_6
      // 
      this.Grid_column_6.HeaderText = "Acqu. Date";
      this.Grid_column_6.Name = "Grid_column_6";
      this.Grid_column_6.ReadOnly = true;
      this.Grid_column_6.Width = 70;
      // 
      // Grid_column_9
      // 
      this.Grid_column_9.HeaderText = "Retirement Date";
      this.Grid_column_9.Name = "Grid_column_9";
      this.Grid_column_9.ReadOnly = true;
      this.Grid_column_9.Width = 69;
      // 
      // Column3
      // 
      this.Column3.HeaderText = "Additional Text";
      this.Column3.Name = "Column3";
      this.Column3.ReadOnly = true;
      // 
      // Grid_column_7
      // 
      this.Grid_column_7.HeaderText = "Main-/Subasset";
      this.Grid_column_7.Name = "Grid_column_7";
      this.Grid_column_7.ReadOnly = true;
      this.Grid_column_7.Width = 70;
      // 
      // Grid_column_8
      // 
      this.Grid_column_8.HeaderText = "Asset Type";
      this.Grid_column_8.Name = "Grid_column_8";
      this.Grid_column_8.ReadOnly = true;
      this.Grid_column_8.Width = 64;
      // 
      // Grid_column_10
      // 
      this.Grid_column_10.HeaderText = "Inventory Number";
      this.Grid_column_10.Name = "Grid_column_10";
      this.Grid_column_10.ReadOnly = true;
      this.Grid_column_10.Width = 64;
      // 
      // Grid_column_11
      // 
      this.Grid_column_11.HeaderText = "Responsible Person";
      this.Grid_column_11.Name = "Grid_column_11";
      this.Grid_column_11.ReadOnly = true;
      this.Grid_column_11.Width = 50;
      // 
      // Grid_column_12
      // 
      this.Grid_column_12.HeaderText = "Acquisition Value";
      this.Grid_column_12.Name = "Grid_column_12";
      this.Grid_column_12.ReadOnly = true;
      this.Grid_column_12.Width = 80;
      // 
      // Grid_column_13
      // 
      this.Grid_column_13.HeaderText = "Depreciation";
      this.Grid_column_13.Name = "Grid_column_13";
      this.Grid_column_13.ReadOnly = true;
      this.Grid_column_13.Width = 80;
      // 
      // Grid_column_14
      // 
      this.Grid_column_14.HeaderText = "Special Depreciation";
      this.Grid_column_14.Name = "Grid_column_14";
      this.Grid_column_14.ReadOnly = true;
      this.Grid_column_14.Width = 80;
      // 
      // Grid_column_15
      // 
      this.Grid_column_15.HeaderText = "Net Book Value";
      this.Grid_column_15.MinimumWidth = 50;
      this.Grid_column_15.Name = "Grid_column_15";
      this.Grid_column_15.ReadOnly = true;
      // 
      // Grid_column_serialnum
      // 
      this.Grid_column_serialnum.HeaderText = "Seriennummer";
      this.Grid_column_serialnum.Name = "Grid_column_serialnum";
      this.Grid_column_serialnum.ReadOnly = true;
      // 
      // CodeMainAsset_col
      // 
      this.CodeMainAsset_col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.CodeMainAsset_col.HeaderText = "Code Main Asset";
      this.CodeMainAsset_col.Name = "CodeMainAsset_col";
      this.CodeMainAsset_col.ReadOnly = true;
      // 
      // TablePopupMenu
      // 
      this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New2,
            this.Detail2,
            this.Delete2,
            this.N1,
            this.CopyAction1,
            this.N2,
            this.NewTransaction1});
      this.TablePopupMenu.Name = "TablePopupMenu";
      this.TablePopupMenu.Size = new System.Drawing.Size(164, 126);
      // 
      // New2
      // 
      this.ActionList1.SetAction(this.New2, this.NewAction);
      this.New2.Image = ((System.Drawing.Image)(resources.GetObject("New2.Image")));
      this.New2.ImageTransparentColor = System.Drawing.Color.White;
      this.New2.Name = "New2";
      this.New2.Size = new System.Drawing.Size(163, 22);
      this.New2.Text = "New";
      // 
      // Detail2
      // 
      this.ActionList1.SetAction(this.Detail2, this.DetailAction);
      this.Detail2.Image = ((System.Drawing.Image)(resources.GetObject("Detail2.Image")));
      this.Detail2.ImageTransparentColor = System.Drawing.Color.White;
      this.Detail2.Name = "Detail2";
      this.Detail2.Size = new System.Drawing.Size(163, 22);
      this.Detail2.Text = "Detail";
      // 
      // Delete2
      // 
      this.ActionList1.SetAction(this.Delete2, this.DeleteAction);
      this.Delete2.Image = ((System.Drawing.Image)(resources.GetObject("Delete2.Image")));
      this.Delete2.ImageTransparentColor = System.Drawing.Color.White;
      this.Delete2.Name = "Delete2";
      this.Delete2.Size = new System.Drawing.Size(163, 22);
      this.Delete2.Text = "Delete";
      // 
      // N1
      // 
      this.ActionList1.SetAction(this.N1, null);
      this.N1.Name = "N1";
      this.N1.Size = new System.Drawing.Size(160, 6);
      // 
      // CopyAction1
      // 
      this.ActionList1.SetAction(this.CopyAction1, this.CopyAction);
      this.CopyAction1.Image = ((System.Drawing.Image)(resources.GetObject("CopyAction1.Image")));
      this.CopyAction1.ImageTransparentColor = System.Drawing.Color.White;
      this.CopyAction1.Name = "CopyAction1";
      this.CopyAction1.Size = new System.Drawing.Size(163, 22);
      this.CopyAction1.Text = "Copy...";
      // 
      // N2
      // 
      this.ActionList1.SetAction(this.N2, null);
      this.N2.Name = "N2";
      this.N2.Size = new System.Drawing.Size(160, 6);
      // 
      // NewTransaction1
      // 
      this.ActionList1.SetAction(this.NewTransaction1, this.NewTransactionAction);
      this.NewTransaction1.ImageTransparentColor = System.Drawing.Color.White;
      this.NewTransaction1.Name = "NewTransaction1";
      this.NewTransaction1.Size = new System.Drawing.Size(163, 22);
      this.NewTransaction1.Text = "New Transaction";
      // 
      // ListTranslator
      // 
      this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
      this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ListTranslator.DifferentParent = null;
      this.ListTranslator.Location = new System.Drawing.Point(668, 73);
      this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
      this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
      this.ListTranslator.Module = "FixedAsset";
      this.ListTranslator.Name = "ListTranslator";
      this.ListTranslator.ParentControl = this;
      this.ListTranslator.Size = new System.Drawing.Size(26, 26);
      this.ListTranslator.TabIndex = 2;
      // 
      // ActionList1
      // 
      this.ActionList1.ActionImages = this.BaseImageListSmall;
      this.ActionList1.Actions.Add(this.NewTransactionAction);
      this.ActionList1.Actions.Add(this.CopyAction);
      this.ActionList1.Actions.Add(this.DeleteAction);
      this.ActionList1.Actions.Add(this.DetailAction);
      this.ActionList1.Actions.Add(this.NewAction);
      this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
      this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ActionList1.Location = new System.Drawing.Point(634, 107);
      this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
      this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
      this.ActionList1.Name = "ActionList1";
      this.ActionList1.Size = new System.Drawing.Size(26, 26);
      this.ActionList1.TabIndex = 3;
      this.ActionList1.Visible = false;
      // 
      // NewAction
      // 
      this.NewAction.Category = "";
      this.NewAction.Checked = false;
      this.NewAction.ID = "NewAction";
      this.NewAction.ImageIndex = 166;
      this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.NewAction.Text = "New";
      this.NewAction.ToolTipText = "";
      this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
      // 
      // DetailAction
      // 
      this.DetailAction.Category = "";
      this.DetailAction.Checked = false;
      this.DetailAction.ID = "DetailAction";
      this.DetailAction.ImageIndex = 32;
      this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.DetailAction.Text = "Detail";
      this.DetailAction.ToolTipText = "";
      this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
      // 
      // DeleteAction
      // 
      this.DeleteAction.Category = "";
      this.DeleteAction.Checked = false;
      this.DeleteAction.ID = "DeleteAction";
      this.DeleteAction.ImageIndex = 10;
      this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.DeleteAction.Text = "Delete";
      this.DeleteAction.ToolTipText = "";
      this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
      // 
      // CopyAction
      // 
      this.CopyAction.Category = "";
      this.CopyAction.Checked = false;
      this.CopyAction.ID = "CopyAction";
      this.CopyAction.ImageIndex = 5;
      this.CopyAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.CopyAction.Text = "Copy...";
      this.CopyAction.ToolTipText = "";
      this.CopyAction.Execute += new System.EventHandler(this.CopyActionExecute);
      // 
      // NewTransactionAction
      // 
      this.NewTransactionAction.Category = "";
      this.NewTransactionAction.Checked = false;
      this.NewTransactionAction.ID = "NewTransactionAction";
      this.NewTransactionAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.NewTransactionAction.Text = "New Transaction";
      this.NewTransactionAction.ToolTipText = "";
      this.NewTransactionAction.Execute += new System.EventHandler(this.NewTransactionActionExecute);
      // 
      // PrintAssetObjectDetails
      // 
      this.PrintAssetObjectDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PrintAssetObjectDetails.BackgroundImage")));
      this.PrintAssetObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PrintAssetObjectDetails.FormClassName = "TVFixedAssetRegisterForm";
      this.PrintAssetObjectDetails.ListStateGridName = "Grid";
      this.PrintAssetObjectDetails.Location = new System.Drawing.Point(24, 48);
      this.PrintAssetObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
      this.PrintAssetObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
      this.PrintAssetObjectDetails.ModuleType = VarCom10.EnumModuleType.Costing;
      this.PrintAssetObjectDetails.Name = "PrintAssetObjectDetails";
      this.PrintAssetObjectDetails.ObjectID = null;
      this.PrintAssetObjectDetails.OIDCompany = null;
      this.PrintAssetObjectDetails.PackageName = "VFixedAssetReport.bpl";
      this.PrintAssetObjectDetails.Parameter = null;
      this.PrintAssetObjectDetails.Size = new System.Drawing.Size(24, 24);
      this.PrintAssetObjectDetails.SlaveComponentName = null;
      this.PrintAssetObjectDetails.SwitchToDetail = false;
      this.PrintAssetObjectDetails.TabIndex = 5;
      this.PrintAssetObjectDetails.UseExisting = false;
      // 
      // ShowObjectDetails
      // 
      this.ShowObjectDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ShowObjectDetails.BackgroundImage")));
      this.ShowObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ShowObjectDetails.FormClassName = null;
      this.ShowObjectDetails.ListStateGridName = null;
      this.ShowObjectDetails.Location = new System.Drawing.Point(6, 78);
      this.ShowObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
      this.ShowObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
      this.ShowObjectDetails.ModuleType = VarCom10.EnumModuleType.Clipboard;
      this.ShowObjectDetails.Name = "ShowObjectDetails";
      this.ShowObjectDetails.ObjectID = null;
      this.ShowObjectDetails.OIDCompany = null;
      this.ShowObjectDetails.PackageName = null;
      this.ShowObjectDetails.Parameter = null;
      this.ShowObjectDetails.Size = new System.Drawing.Size(24, 24);
      this.ShowObjectDetails.SlaveComponentName = null;
      this.ShowObjectDetails.SwitchToDetail = false;
      this.ShowObjectDetails.TabIndex = 6;
      this.ShowObjectDetails.UseExisting = false;
      this.ShowObjectDetails.OnReceiveMessage += new VarCom10.MasterMessageEvent(this.ShowObjectDetailsReceiveMessage);
      // 
      // TVFixedAssetSearchFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.VPanel2);
      this.Controls.Add(this.VPanel1);
      this.Controls.Add(this.ListTranslator);
      this.Controls.Add(this.ActionList1);
      this.Controls.Add(this.PrintAssetObjectDetails);
      this.Controls.Add(this.ShowObjectDetails);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "TVFixedAssetSearchFrame";
      this.Size = new System.Drawing.Size(863, 540);
      this.VPanel1.ResumeLayout(false);
      this.PageControl1.ResumeLayout(false);
      this.DetailTabSheet.ResumeLayout(false);
      this.DetailTabSheet.PerformLayout();
      this.BaseTabSheet.ResumeLayout(false);
      this.BaseTabSheet.PerformLayout();
      this.AnalysisTabSheet.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesGrid)).EndInit();
      this.VPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
      this.TablePopupMenu.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
      this.ResumeLayout(false);

    }


		
		/// <summary>
		/// Only the message ODMSG_USER + 1 is handled; any other message number, and any message
		/// that arrives before SetState, is ignored.
		/// </summary>
		private void ShowObjectDetailsReceiveMessage(int param0, object param1)
		{
			if (mState != null)
			{
				if (param0 == ObjectDetailsMsg.ODMSG_USER + 1)
				{
					// A ref argument needs a variable, so the payload is copied into a local
					// first. Any value LoadSingleFixedAsset writes back is discarded.
					string tempRefParam = param1.ToString();
					mState.LoadSingleFixedAsset(ref tempRefParam);
				}
			}
		}
		
		private void NewTransactionActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				// New Transaction goes through the fixed-asset controller, while New, Detail and
				// Delete use the controller returned by GetController.
				mState.GetFixedAssetController().NewTransaction();
			}
		}
		
		private void CopyActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.CopyFixedAsset();
			}
		}
		
		private void DetailActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				// Detail is carried out as a page change on the controller.
				mState.GetController().NextPage();
			}
		}
		
		private void DeleteActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.GetController().Delete();
			}
		}
		
		private void NewActionExecute(System.Object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.GetController().Create();
			}
		}
		
		private void GridDrawCell(System.Object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			if (mState != null)
			{
				mState.GridDrawCell(sender, e);
			}
		}
		
		private void AnalysisCodesGridVOnCanEditCell(System.Object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null)
			{
				// The grid reports display cell coordinates, which are converted to data indexes
				// before the state sees them. The row comes first here, whereas the editor-type
				// call below passes the column first.
				mState.AnalysisCodesGridVOnCanEditCell(AnalysisCodesGrid.CellToDataRowIndex(ARow), AnalysisCodesGrid.CellToDataColumnIndex(ACol), ref CanEdit);
			}
		}
		
		private void AnalysisCodesGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			if (mState != null)
			{
				// If no state is attached, AEditor keeps the value the grid passed in.
				AEditor = mState.AnalysisCodesGridGetEditorType(AnalysisCodesGrid.CellToDataColumnIndex(ACol), AnalysisCodesGrid.CellToDataRowIndex(ARow));
			}
		}
		
		private void AnalysisCodesGridEnter(System.Object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.AnalysisCodesGridEnter();
			}
		}
		
		/// <summary>
		/// Wired to the Leave event of UntilCommDateField.
		/// </summary>
		private void UntilCommDateFieldVOnExit(System.Object sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.UntilCommDateFieldExit();
			}
		}
		
		/// <summary>
		/// Leaving the panel searches with false and clicking its button searches with true. The
		/// location, account, responsible, group and project panels follow the same pattern.
		/// </summary>
		private void CostCentreEditPanelPanelExit(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchCostCentre(false);
			}
		}
		
		private void CostCentreEditPanelEditChange(System.Object Sender)
		{
			if (mState != null)
			{
				mState.CostCentreEditPanelEditChange();
			}
		}
		
		private void CostCentreEditPanelButtonClick(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchCostCentre(true);
			}
		}
		
		private void LocationEditPanelPanelExit(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchLocation(false);
			}
		}
		
		private void LocationEditPanelEditChange(System.Object Sender)
		{
			if (mState != null)
			{
				mState.LocationEditPanelEditChange();
			}
		}
		
		private void LocationEditPanelButtonClick(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchLocation(true);
			}
		}
		
		private void AccountEditPanelPanelExit(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchAccount(false);
			}
		}
		
		private void AccountEditPanelEditChange(System.Object Sender)
		{
			if (mState != null)
			{
				mState.AccountEditPanelEditChange();
			}
		}
		
		private void AccountEditPanelButtonClick(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchAccount(true);
			}
		}
		
		/// <summary>
		/// Wired to the Leave event of UntilAcquDateField.
		/// </summary>
		private void UntilAcquDateFieldExit(System.Object sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.UntilAcquDateFieldExit();
			}
		}
		
		/// <summary>
		/// Wired to the Click event of ValuesCheckBox on the Base tab.
		/// </summary>
		private void ValuesCheckBoxClick(System.Object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.ValuesCheckBoxClick();
			}
		}
		
		private void ResponsibleEditPanelPanelExit(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchResponsible(false);
			}
		}
		
		private void ResponsibleEditPanelEditChange(System.Object Sender)
		{
			if (mState != null)
			{
				mState.ResponsibleEditPanelEditChange();
			}
		}
		
		private void ResponsibleEditPanelButtonClick(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchResponsible(true);
			}
		}
		
		private void GroupEditPanelPanelExit(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchGroup(false);
			}
		}
		
		private void GroupEditPanelEditChange(System.Object Sender)
		{
			if (mState != null)
			{
				mState.GroupEditPanelEditChange();
			}
		}
		
		private void GroupEditPanelButtonClick(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchGroup(true);
			}
		}
		
		private void ProjectEditPanelButtonClick(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchProject(true);
			}
		}
		
		private void ProjectEditPanelEditChange(System.Object Sender)
		{
			if (mState != null)
			{
				mState.ProjectEditPanelEditChange();
			}
		}
		
		private void ProjectEditPanelPanelExit(System.Object Sender)
		{
			if (mState != null)
			{
				mState.SearchProject(false);
			}
		}
		
		/// <summary>
		/// Wired to the Click event of WithAddTextCheckBox on the Detail tab.
		/// </summary>
		private void WithAddTextCheckBox_Click(object sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.WithAddTextCheckBoxClick();
			}
		}
	}
}
