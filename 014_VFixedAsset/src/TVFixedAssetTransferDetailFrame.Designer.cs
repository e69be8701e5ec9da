using System;
using System.Windows.Forms;
using VarCom10;
using Burkovsky.Controls;
using VWE.Framework.Base;


namespace VFixedAsset
{
	/// <summary>     
	/// Frame for entering data regarding spec. ie. asset, location, cost centre etc.
	/// </summary>
	public class TVFixedAssetTransferDetailFrame : ImageListUserControl, ITransactionDetailFrame
	{
		public VarCom10.TVDateField ProcessTimeDateField;
		public VarCom10.TVPanel VPanel1;
		public VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel VFATransactionDateFinancialYearPanel_1;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage DetailsTabSheet;
		public VarCom10.TVPanel VPanel3;
		public VAssetaccountingComponents.VTransactionReferencePanel VTransactionReferencePanel_1;
		public VarCom10.TVPanel VPanel2;
		public VarCom10.TVLabel CodeLabel;
		public VarCom10.TVEdit CodeShortEdit;
		public VarCom10.TVEdit CodeEdit;
		public VarCom10.TVPanel DepreciationAreaPanel;
		public VarCom10.TVLabel DepreciationAreaLabel;
		public VarCom10.TVComboBox DepreciationAreaComboBox;
		public VarCom10.TVPanel DepreciationAreasPanel;
		public VarCom10.TVLabel DepreciationAreasLabel;
		public VarCom10.VGrid DepreciationAreasGrid;
		public VarCom10.TVPanel AssetGroupPanel;
		public VarCom10.TVLabel OldAssetGroupLabel;
		public VarCom10.TVLabel NewAssetGroupLabel;
		public VarCom10.TVEditPanel NewAssetGroupEditPanel;
		public VarCom10.TVEdit OldAssetGroupEdit;
		public VarCom10.TVEdit NewAssetGroupShortEdit;
		public VarCom10.TVEdit OldAssetGroupShortEdit;
		public VarCom10.TVPanel CostCentrePanel;
		public VarCom10.TVLabel OldCostCentreLabel;
		public VarCom10.TVLabel NewCostCentreLabel;
		public VarCom10.TVLabel OldLocationLabel;
		public VarCom10.TVLabel NewLocationLabel;
		public VarCom10.TVEditPanel NewCostCentreEditPanel;
		public VarCom10.TVEdit OldCostCentreEdit;
		public VarCom10.TVEditPanel NewLocationEditPanel;
		public VarCom10.TVEdit OldLocationEdit;
		public VarCom10.TVEdit NewCostCentreShortEdit;
		public VarCom10.TVEdit OldCostCentreShortEdit;
		public VarCom10.TVEdit NewLocationShortEdit;
		public VarCom10.TVEdit OldLocationShortEdit;
		public System.Windows.Forms.TabPage AnalysisCodesTabSheet;
		public VarCom10.TVLabel AnalysisCodesLabel;
		public VarCom10.VGrid AnalysisCodesGrid;
		public System.Windows.Forms.TabPage NoteTabSheet;
		public VarCom10.TVMemo NoteMemo;
		public VarCom10.TVTranslator DetailTranslator;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction SelectAllAction;
		public System.Windows.Forms.ContextMenuStrip AreasPopupMenu;
		public System.Windows.Forms.ToolStripMenuItem SelectallAreas1;
		private VarCom10.VDataGridEditColumn AnalysisCodesGrid_column_0;
		private VarCom10.VDataGridEditColumn AnalysisCodesGrid_column_1;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid_column_0;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid_column_1;
		private VarCom10.VDataGridEditColumn Column1;
		private VarCom10.VDataGridEditColumn Column2;
		private VarCom10.VDataGridEditColumn Column3;
		private VarCom10.VDataGridEditColumn Column4;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid_column_2;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid_column_3;
		private VarCom10.VDataGridEditColumn DepreciationAreasGrid_column_4;
		public VarCom10.TVPanel NewAssetNumberPanel;
		private VarCom10.TVLabel ChangeCodeLabel;
		public VarCom10.TVCheckBox ChangeCodeCheckBox;
		public VarCom10.TVLabel NewCodeLabel;
		public VarCom10.TVEdit NewCodeEdit;
		public VarCom10.TVPanel ProcessTimePanel;
		public VarCom10.TVLabel tvLabel1;
		private System.ComponentModel.IContainer components;

		public TVFixedAssetTransferDetailFrame()
		{
			try
			{
				//
				// Required for Win Form Designer support
				//
				InitializeComponent();
			}
			catch // if exception before init complete then dispose and rethrow
			{
				base.Dispose(true);
				throw;
			}
		}
		
		#region Dispose 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetTransferDetailFrame));
			this.VPanel1 = new VarCom10.TVPanel();
			this.VFATransactionDateFinancialYearPanel_1 = new VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.DetailsTabSheet = new System.Windows.Forms.TabPage();
			this.NewAssetNumberPanel = new VarCom10.TVPanel();
			this.ChangeCodeLabel = new VarCom10.TVLabel();
			this.ChangeCodeCheckBox = new VarCom10.TVCheckBox();
			this.NewCodeLabel = new VarCom10.TVLabel();
			this.NewCodeEdit = new VarCom10.TVEdit();
			this.DepreciationAreasPanel = new VarCom10.TVPanel();
			this.DepreciationAreasLabel = new VarCom10.TVLabel();
			this.DepreciationAreasGrid = new VarCom10.VGrid();
			this.DepreciationAreasGrid_column_0 = new VarCom10.VDataGridEditColumn();
			this.DepreciationAreasGrid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Column1 = new VarCom10.VDataGridEditColumn();
			this.Column2 = new VarCom10.VDataGridEditColumn();
			this.Column3 = new VarCom10.VDataGridEditColumn();
			this.Column4 = new VarCom10.VDataGridEditColumn();
			this.DepreciationAreasGrid_column_2 = new VarCom10.VDataGridEditColumn();
			this.DepreciationAreasGrid_column_3 = new VarCom10.VDataGridEditColumn();
			this.DepreciationAreasGrid_column_4 = new VarCom10.VDataGridEditColumn();
			this.AreasPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SelectallAreas1 = new System.Windows.Forms.ToolStripMenuItem();
			this.CostCentrePanel = new VarCom10.TVPanel();
			this.OldCostCentreLabel = new VarCom10.TVLabel();
			this.NewCostCentreLabel = new VarCom10.TVLabel();
			this.OldLocationLabel = new VarCom10.TVLabel();
			this.NewLocationLabel = new VarCom10.TVLabel();
			this.NewCostCentreEditPanel = new VarCom10.TVEditPanel();
			this.OldCostCentreEdit = new VarCom10.TVEdit();
			this.NewLocationEditPanel = new VarCom10.TVEditPanel();
			this.OldLocationEdit = new VarCom10.TVEdit();
			this.NewCostCentreShortEdit = new VarCom10.TVEdit();
			this.OldCostCentreShortEdit = new VarCom10.TVEdit();
			this.NewLocationShortEdit = new VarCom10.TVEdit();
			this.OldLocationShortEdit = new VarCom10.TVEdit();
			this.AssetGroupPanel = new VarCom10.TVPanel();
			this.OldAssetGroupLabel = new VarCom10.TVLabel();
			this.NewAssetGroupLabel = new VarCom10.TVLabel();
			this.NewAssetGroupEditPanel = new VarCom10.TVEditPanel();
			this.OldAssetGroupEdit = new VarCom10.TVEdit();
			this.NewAssetGroupShortEdit = new VarCom10.TVEdit();
			this.OldAssetGroupShortEdit = new VarCom10.TVEdit();
			this.DepreciationAreaPanel = new VarCom10.TVPanel();
			this.DepreciationAreaLabel = new VarCom10.TVLabel();
			this.DepreciationAreaComboBox = new VarCom10.TVComboBox();
			this.ProcessTimePanel = new VarCom10.TVPanel();
			this.ProcessTimeDateField = new VarCom10.TVDateField();
			this.tvLabel1 = new VarCom10.TVLabel();
			this.VPanel3 = new VarCom10.TVPanel();
			this.VTransactionReferencePanel_1 = new VAssetaccountingComponents.VTransactionReferencePanel();
			this.VPanel2 = new VarCom10.TVPanel();
			this.CodeLabel = new VarCom10.TVLabel();
			this.CodeShortEdit = new VarCom10.TVEdit();
			this.CodeEdit = new VarCom10.TVEdit();
			this.AnalysisCodesTabSheet = new System.Windows.Forms.TabPage();
			this.AnalysisCodesLabel = new VarCom10.TVLabel();
			this.AnalysisCodesGrid = new VarCom10.VGrid();
			this.AnalysisCodesGrid_column_0 = new VarCom10.VDataGridEditColumn();
			this.AnalysisCodesGrid_column_1 = new VarCom10.VDataGridEditColumn();
			this.NoteTabSheet = new System.Windows.Forms.TabPage();
			this.NoteMemo = new VarCom10.TVMemo();
			this.DetailTranslator = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.SelectAllAction = new Burkovsky.Controls.TTntAction();
			this.VPanel1.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.DetailsTabSheet.SuspendLayout();
			this.NewAssetNumberPanel.SuspendLayout();
			this.DepreciationAreasPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid)).BeginInit();
			this.AreasPopupMenu.SuspendLayout();
			this.CostCentrePanel.SuspendLayout();
			this.AssetGroupPanel.SuspendLayout();
			this.DepreciationAreaPanel.SuspendLayout();
			this.ProcessTimePanel.SuspendLayout();
			this.VPanel3.SuspendLayout();
			this.VPanel2.SuspendLayout();
			this.AnalysisCodesTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesGrid)).BeginInit();
			this.NoteTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// VPanel1
			// 
			this.ActionList1.SetAction(this.VPanel1, null);
			this.VPanel1.Caption = null;
			this.VPanel1.Controls.Add(this.VFATransactionDateFinancialYearPanel_1);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel1.Location = new System.Drawing.Point(0, 0);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(800, 95);
			this.VPanel1.TabIndex = 0;
			this.VPanel1.Text = null;
			// 
			// VFATransactionDateFinancialYearPanel_1
			// 
			this.VFATransactionDateFinancialYearPanel_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VFATransactionDateFinancialYearPanel_1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.VFATransactionDateFinancialYearPanel_1.Left0 = ((System.Int16)(184));
			this.VFATransactionDateFinancialYearPanel_1.Location = new System.Drawing.Point(0, 0);
			this.VFATransactionDateFinancialYearPanel_1.Name = "VFATransactionDateFinancialYearPanel_1";
			this.VFATransactionDateFinancialYearPanel_1.Size = new System.Drawing.Size(800, 95);
			this.VFATransactionDateFinancialYearPanel_1.TabIndex = 0;
			this.VFATransactionDateFinancialYearPanel_1.Top0 = ((System.Int16)(6));
			this.VFATransactionDateFinancialYearPanel_1.Width0 = ((System.Int16)(121));
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.DetailsTabSheet;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.DetailsTabSheet);
			this.PageControl1.Controls.Add(this.AnalysisCodesTabSheet);
			this.PageControl1.Controls.Add(this.NoteTabSheet);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.Location = new System.Drawing.Point(0, 95);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(800, 505);
			this.PageControl1.TabIndex = 1;
			// 
			// DetailsTabSheet
			// 
			this.ActionList1.SetAction(this.DetailsTabSheet, null);
			this.DetailsTabSheet.Controls.Add(this.NewAssetNumberPanel);
			this.DetailsTabSheet.Controls.Add(this.DepreciationAreasPanel);
			this.DetailsTabSheet.Controls.Add(this.CostCentrePanel);
			this.DetailsTabSheet.Controls.Add(this.AssetGroupPanel);
			this.DetailsTabSheet.Controls.Add(this.DepreciationAreaPanel);
			this.DetailsTabSheet.Controls.Add(this.ProcessTimePanel);
			this.DetailsTabSheet.Controls.Add(this.VPanel3);
			this.DetailsTabSheet.Controls.Add(this.VPanel2);
			this.DetailsTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailsTabSheet.Name = "DetailsTabSheet";
			this.DetailsTabSheet.Size = new System.Drawing.Size(792, 479);
			this.DetailsTabSheet.TabIndex = 0;
			this.DetailsTabSheet.Text = "Details";
			// 
			// NewAssetNumberPanel
			// 
			this.ActionList1.SetAction(this.NewAssetNumberPanel, null);
			this.NewAssetNumberPanel.Caption = null;
			this.NewAssetNumberPanel.Controls.Add(this.ChangeCodeLabel);
			this.NewAssetNumberPanel.Controls.Add(this.ChangeCodeCheckBox);
			this.NewAssetNumberPanel.Controls.Add(this.NewCodeLabel);
			this.NewAssetNumberPanel.Controls.Add(this.NewCodeEdit);
			this.NewAssetNumberPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.NewAssetNumberPanel.Location = new System.Drawing.Point(0, 363);
			this.NewAssetNumberPanel.Name = "NewAssetNumberPanel";
			this.NewAssetNumberPanel.ShouldTranslate = true;
			this.NewAssetNumberPanel.Size = new System.Drawing.Size(792, 51);
			this.NewAssetNumberPanel.TabIndex = 8;
			this.NewAssetNumberPanel.Text = null;
			// 
			// ChangeCodeLabel
			// 
			this.ChangeCodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ChangeCodeLabel.AutoTruncate = false;
			this.ChangeCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.ChangeCodeLabel.CheckBox = this.ChangeCodeCheckBox;
			this.ChangeCodeLabel.FocusControl = null;
			this.ChangeCodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.ChangeCodeLabel.Location = new System.Drawing.Point(34, 4);
			this.ChangeCodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ChangeCodeLabel.Name = "ChangeCodeLabel";
			this.ChangeCodeLabel.Size = new System.Drawing.Size(143, 13);
			this.ChangeCodeLabel.TabIndex = 5;
			this.ChangeCodeLabel.Text = "Change Asset Number/Code";
			this.ChangeCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ChangeCodeCheckBox
			// 
			this.ActionList1.SetAction(this.ChangeCodeCheckBox, null);
			this.ChangeCodeCheckBox.AutoSize = true;
			this.ChangeCodeCheckBox.Location = new System.Drawing.Point(180, 4);
			this.ChangeCodeCheckBox.Name = "ChangeCodeCheckBox";
			this.ChangeCodeCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ChangeCodeCheckBox.TabIndex = 0;
			this.ChangeCodeCheckBox.UseVisualStyleBackColor = true;
			this.ChangeCodeCheckBox.VLabel = this.ChangeCodeLabel;
			this.ChangeCodeCheckBox.Click += new System.EventHandler(this.ChangeCodeCheckBox_Click);
			// 
			// NewCodeLabel
			// 
			this.NewCodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NewCodeLabel.AutoTruncate = false;
			this.NewCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.NewCodeLabel.CheckBox = null;
			this.NewCodeLabel.FocusControl = null;
			this.NewCodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.NewCodeLabel.Location = new System.Drawing.Point(50, 27);
			this.NewCodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NewCodeLabel.Name = "NewCodeLabel";
			this.NewCodeLabel.Size = new System.Drawing.Size(127, 13);
			this.NewCodeLabel.TabIndex = 3;
			this.NewCodeLabel.Text = "New Asset Number/Code";
			this.NewCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NewCodeEdit
			// 
			this.NewCodeEdit.Enabled = false;
			this.NewCodeEdit.Location = new System.Drawing.Point(180, 24);
			this.NewCodeEdit.Name = "NewCodeEdit";
			this.NewCodeEdit.Required = true;
			this.NewCodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NewCodeEdit.Size = new System.Drawing.Size(121, 21);
			this.NewCodeEdit.TabIndex = 2;
			this.NewCodeEdit.TextChanged += new System.EventHandler(this.FieldChange);
			// 
			// DepreciationAreasPanel
			// 
			this.ActionList1.SetAction(this.DepreciationAreasPanel, null);
			this.DepreciationAreasPanel.Caption = null;
			this.DepreciationAreasPanel.Controls.Add(this.DepreciationAreasLabel);
			this.DepreciationAreasPanel.Controls.Add(this.DepreciationAreasGrid);
			this.DepreciationAreasPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.DepreciationAreasPanel.Location = new System.Drawing.Point(0, 218);
			this.DepreciationAreasPanel.Name = "DepreciationAreasPanel";
			this.DepreciationAreasPanel.ShouldTranslate = true;
			this.DepreciationAreasPanel.Size = new System.Drawing.Size(792, 145);
			this.DepreciationAreasPanel.TabIndex = 7;
			this.DepreciationAreasPanel.Text = null;
			// 
			// DepreciationAreasLabel
			// 
			this.DepreciationAreasLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DepreciationAreasLabel.AutoTruncate = false;
			this.DepreciationAreasLabel.BackColor = System.Drawing.Color.Transparent;
			this.DepreciationAreasLabel.CheckBox = null;
			this.DepreciationAreasLabel.FocusControl = null;
			this.DepreciationAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.DepreciationAreasLabel.Location = new System.Drawing.Point(79, 10);
			this.DepreciationAreasLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DepreciationAreasLabel.Name = "DepreciationAreasLabel";
			this.DepreciationAreasLabel.Size = new System.Drawing.Size(98, 13);
			this.DepreciationAreasLabel.TabIndex = 1;
			this.DepreciationAreasLabel.Text = "Depreciation Areas";
			this.DepreciationAreasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DepreciationAreasGrid
			// 
			this.DepreciationAreasGrid.AdditionalExcelInfo = null;
			this.DepreciationAreasGrid.AdvanceOnEnter = true;
			this.DepreciationAreasGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.DepreciationAreasGrid.ColumnHeadersHeight = 35;
			this.DepreciationAreasGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid.ColumnHidden")));
			this.DepreciationAreasGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid.ColumnHide")));
			this.DepreciationAreasGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DepreciationAreasGrid_column_0,
            this.DepreciationAreasGrid_column_1,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.DepreciationAreasGrid_column_2,
            this.DepreciationAreasGrid_column_3,
            this.DepreciationAreasGrid_column_4});
			this.DepreciationAreasGrid.ContextMenuStrip = this.AreasPopupMenu;
			this.DepreciationAreasGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.DepreciationAreasGrid.EditorMode = false;
			this.DepreciationAreasGrid.FixedCols = 0;
			this.DepreciationAreasGrid.GridImages = null;
			this.DepreciationAreasGrid.Location = new System.Drawing.Point(180, 5);
			this.DepreciationAreasGrid.Name = "DepreciationAreasGrid";
			this.DepreciationAreasGrid.RowsCount = 1;
			this.DepreciationAreasGrid.RowTemplate.Height = 21;
			this.DepreciationAreasGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.DepreciationAreasGrid.ShowMaxMinDate = false;
			this.DepreciationAreasGrid.ShowZero = false;
			this.DepreciationAreasGrid.Size = new System.Drawing.Size(565, 135);
			this.DepreciationAreasGrid.TabIndex = 0;
			this.DepreciationAreasGrid.VFixedColumns = 0;
			this.DepreciationAreasGrid.VRowSelection = false;
			this.DepreciationAreasGrid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.DepreciationAreasGridCheckBoxClick);
			this.DepreciationAreasGrid.OnCellValidate += new OnCellValidateEvent(this.DepreciationAreasGridCellValidate);
			this.DepreciationAreasGrid.OnDetailInvoked += new OnDetailInvokedEvent(this.DepreciationAreasGrid_VOnDetailInvoked);
			this.DepreciationAreasGrid.OnCanEditCell += new OnCanEditCellEvent(this.DepreciationAreasGridVOnCanEditCell);
			this.DepreciationAreasGrid.OnFormatCell += new OnFormatCellEvent(this.DepreciationAreasGrid_VOnFormatCell);
			this.DepreciationAreasGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.DepreciationAreasGridGetFormatType);
			this.DepreciationAreasGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.DepreciationAreasGridGetEditorType);
			this.DepreciationAreasGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
			this.DepreciationAreasGrid.Enter += new System.EventHandler(this.DepreciationAreasGridEnter);
			// 
			// DepreciationAreasGrid_column_0
			// 
			this.DepreciationAreasGrid_column_0.HeaderText = "Code";
			this.DepreciationAreasGrid_column_0.Name = "DepreciationAreasGrid_column_0";
			this.DepreciationAreasGrid_column_0.Width = 80;
			// 
			// DepreciationAreasGrid_column_1
			// 
			this.DepreciationAreasGrid_column_1.HeaderText = "Activate";
			this.DepreciationAreasGrid_column_1.Name = "DepreciationAreasGrid_column_1";
			this.DepreciationAreasGrid_column_1.Width = 50;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Asset Account New";
			this.Column1.Name = "Column1";
			this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column1.Width = 80;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "Asset Account Old";
			this.Column2.Name = "Column2";
			this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column2.Width = 80;
			// 
			// Column3
			// 
			this.Column3.HeaderText = "Depr. Valuation Acc. New";
			this.Column3.Name = "Column3";
			this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column3.Width = 90;
			// 
			// Column4
			// 
			this.Column4.HeaderText = "Depr. Valuation Acc. Old";
			this.Column4.Name = "Column4";
			this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column4.Width = 90;
			// 
			// DepreciationAreasGrid_column_2
			// 
			this.DepreciationAreasGrid_column_2.HeaderText = "Life in Months";
			this.DepreciationAreasGrid_column_2.Name = "DepreciationAreasGrid_column_2";
			this.DepreciationAreasGrid_column_2.Width = 50;
			// 
			// DepreciationAreasGrid_column_3
			// 
			this.DepreciationAreasGrid_column_3.HeaderText = "Depreciation Method";
			this.DepreciationAreasGrid_column_3.Name = "DepreciationAreasGrid_column_3";
			this.DepreciationAreasGrid_column_3.Width = 110;
			// 
			// DepreciationAreasGrid_column_4
			// 
			this.DepreciationAreasGrid_column_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DepreciationAreasGrid_column_4.HeaderText = "Accounting Group";
			this.DepreciationAreasGrid_column_4.MinimumWidth = 100;
			this.DepreciationAreasGrid_column_4.Name = "DepreciationAreasGrid_column_4";
			// 
			// AreasPopupMenu
			// 
			this.AreasPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectallAreas1});
			this.AreasPopupMenu.Name = "AreasPopupMenu";
			this.AreasPopupMenu.Size = new System.Drawing.Size(153, 26);
			// 
			// SelectallAreas1
			// 
			this.ActionList1.SetAction(this.SelectallAreas1, this.SelectAllAction);
			this.SelectallAreas1.ImageTransparentColor = System.Drawing.Color.White;
			this.SelectallAreas1.Name = "SelectallAreas1";
			this.SelectallAreas1.Size = new System.Drawing.Size(152, 22);
			this.SelectallAreas1.Text = "Select all Areas";
			// 
			// CostCentrePanel
			// 
			this.ActionList1.SetAction(this.CostCentrePanel, null);
			this.CostCentrePanel.Caption = null;
			this.CostCentrePanel.Controls.Add(this.OldCostCentreLabel);
			this.CostCentrePanel.Controls.Add(this.NewCostCentreLabel);
			this.CostCentrePanel.Controls.Add(this.OldLocationLabel);
			this.CostCentrePanel.Controls.Add(this.NewLocationLabel);
			this.CostCentrePanel.Controls.Add(this.NewCostCentreEditPanel);
			this.CostCentrePanel.Controls.Add(this.OldCostCentreEdit);
			this.CostCentrePanel.Controls.Add(this.NewLocationEditPanel);
			this.CostCentrePanel.Controls.Add(this.OldLocationEdit);
			this.CostCentrePanel.Controls.Add(this.NewCostCentreShortEdit);
			this.CostCentrePanel.Controls.Add(this.OldCostCentreShortEdit);
			this.CostCentrePanel.Controls.Add(this.NewLocationShortEdit);
			this.CostCentrePanel.Controls.Add(this.OldLocationShortEdit);
			this.CostCentrePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.CostCentrePanel.Location = new System.Drawing.Point(0, 172);
			this.CostCentrePanel.Name = "CostCentrePanel";
			this.CostCentrePanel.ShouldTranslate = true;
			this.CostCentrePanel.Size = new System.Drawing.Size(792, 46);
			this.CostCentrePanel.TabIndex = 6;
			this.CostCentrePanel.Text = null;
			// 
			// OldCostCentreLabel
			// 
			this.OldCostCentreLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OldCostCentreLabel.AutoTruncate = false;
			this.OldCostCentreLabel.BackColor = System.Drawing.Color.Transparent;
			this.OldCostCentreLabel.CheckBox = null;
			this.OldCostCentreLabel.FocusControl = null;
			this.OldCostCentreLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.OldCostCentreLabel.Location = new System.Drawing.Point(480, 4);
			this.OldCostCentreLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OldCostCentreLabel.Name = "OldCostCentreLabel";
			this.OldCostCentreLabel.Size = new System.Drawing.Size(23, 13);
			this.OldCostCentreLabel.TabIndex = 1;
			this.OldCostCentreLabel.Text = "Old";
			this.OldCostCentreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NewCostCentreLabel
			// 
			this.NewCostCentreLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NewCostCentreLabel.AutoTruncate = false;
			this.NewCostCentreLabel.BackColor = System.Drawing.Color.Transparent;
			this.NewCostCentreLabel.CheckBox = null;
			this.NewCostCentreLabel.FocusControl = null;
			this.NewCostCentreLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.NewCostCentreLabel.Location = new System.Drawing.Point(88, 4);
			this.NewCostCentreLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NewCostCentreLabel.Name = "NewCostCentreLabel";
			this.NewCostCentreLabel.Size = new System.Drawing.Size(89, 13);
			this.NewCostCentreLabel.TabIndex = 2;
			this.NewCostCentreLabel.Text = "New Cost Centre";
			this.NewCostCentreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OldLocationLabel
			// 
			this.OldLocationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OldLocationLabel.AutoTruncate = false;
			this.OldLocationLabel.BackColor = System.Drawing.Color.Transparent;
			this.OldLocationLabel.CheckBox = null;
			this.OldLocationLabel.FocusControl = null;
			this.OldLocationLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.OldLocationLabel.Location = new System.Drawing.Point(480, 27);
			this.OldLocationLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OldLocationLabel.Name = "OldLocationLabel";
			this.OldLocationLabel.Size = new System.Drawing.Size(23, 13);
			this.OldLocationLabel.TabIndex = 3;
			this.OldLocationLabel.Text = "Old";
			this.OldLocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NewLocationLabel
			// 
			this.NewLocationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NewLocationLabel.AutoTruncate = false;
			this.NewLocationLabel.BackColor = System.Drawing.Color.Transparent;
			this.NewLocationLabel.CheckBox = null;
			this.NewLocationLabel.FocusControl = null;
			this.NewLocationLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.NewLocationLabel.Location = new System.Drawing.Point(106, 27);
			this.NewLocationLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NewLocationLabel.Name = "NewLocationLabel";
			this.NewLocationLabel.Size = new System.Drawing.Size(71, 13);
			this.NewLocationLabel.TabIndex = 4;
			this.NewLocationLabel.Text = "New Location";
			this.NewLocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NewCostCentreEditPanel
			// 
			this.NewCostCentreEditPanel.Bitmap = null;
			this.NewCostCentreEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.NewCostCentreEditPanel.Location = new System.Drawing.Point(180, 0);
			this.NewCostCentreEditPanel.MaxLength = 32767;
			this.NewCostCentreEditPanel.Name = "NewCostCentreEditPanel";
			this.NewCostCentreEditPanel.Required = true;
			this.NewCostCentreEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NewCostCentreEditPanel.Size = new System.Drawing.Size(121, 21);
			this.NewCostCentreEditPanel.TabIndex = 0;
			this.NewCostCentreEditPanel.OnPanelExit += new PanelExitEventHandler(this.NewCostCentreEditPanelPanelExit);
			this.NewCostCentreEditPanel.OnButtonClick += new ButtonClickEventHandler(this.NewCostCentreEditPanelButtonClick);
			// 
			// OldCostCentreEdit
			// 
			this.OldCostCentreEdit.Enabled = false;
			this.OldCostCentreEdit.Location = new System.Drawing.Point(506, 0);
			this.OldCostCentreEdit.Name = "OldCostCentreEdit";
			this.OldCostCentreEdit.Required = false;
			this.OldCostCentreEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OldCostCentreEdit.Size = new System.Drawing.Size(110, 21);
			this.OldCostCentreEdit.TabIndex = 1;
			// 
			// NewLocationEditPanel
			// 
			this.NewLocationEditPanel.Bitmap = null;
			this.NewLocationEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.NewLocationEditPanel.Location = new System.Drawing.Point(180, 23);
			this.NewLocationEditPanel.MaxLength = 32767;
			this.NewLocationEditPanel.Name = "NewLocationEditPanel";
			this.NewLocationEditPanel.Required = false;
			this.NewLocationEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NewLocationEditPanel.Size = new System.Drawing.Size(121, 21);
			this.NewLocationEditPanel.TabIndex = 2;
			this.NewLocationEditPanel.OnPanelExit += new PanelExitEventHandler(this.NewLocationEditPanelPanelExit);
			this.NewLocationEditPanel.OnButtonClick += new ButtonClickEventHandler(this.NewLocationEditPanelButtonClick);
			// 
			// OldLocationEdit
			// 
			this.OldLocationEdit.Enabled = false;
			this.OldLocationEdit.Location = new System.Drawing.Point(506, 23);
			this.OldLocationEdit.Name = "OldLocationEdit";
			this.OldLocationEdit.Required = false;
			this.OldLocationEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OldLocationEdit.Size = new System.Drawing.Size(110, 21);
			this.OldLocationEdit.TabIndex = 3;
			// 
			// NewCostCentreShortEdit
			// 
			this.NewCostCentreShortEdit.Enabled = false;
			this.NewCostCentreShortEdit.Location = new System.Drawing.Point(308, 0);
			this.NewCostCentreShortEdit.Name = "NewCostCentreShortEdit";
			this.NewCostCentreShortEdit.Required = false;
			this.NewCostCentreShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NewCostCentreShortEdit.Size = new System.Drawing.Size(121, 21);
			this.NewCostCentreShortEdit.TabIndex = 4;
			// 
			// OldCostCentreShortEdit
			// 
			this.OldCostCentreShortEdit.Enabled = false;
			this.OldCostCentreShortEdit.Location = new System.Drawing.Point(623, 0);
			this.OldCostCentreShortEdit.Name = "OldCostCentreShortEdit";
			this.OldCostCentreShortEdit.Required = false;
			this.OldCostCentreShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OldCostCentreShortEdit.Size = new System.Drawing.Size(121, 21);
			this.OldCostCentreShortEdit.TabIndex = 5;
			// 
			// NewLocationShortEdit
			// 
			this.NewLocationShortEdit.Enabled = false;
			this.NewLocationShortEdit.Location = new System.Drawing.Point(308, 23);
			this.NewLocationShortEdit.Name = "NewLocationShortEdit";
			this.NewLocationShortEdit.Required = false;
			this.NewLocationShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NewLocationShortEdit.Size = new System.Drawing.Size(121, 21);
			this.NewLocationShortEdit.TabIndex = 6;
			// 
			// OldLocationShortEdit
			// 
			this.OldLocationShortEdit.Enabled = false;
			this.OldLocationShortEdit.Location = new System.Drawing.Point(623, 23);
			this.OldLocationShortEdit.Name = "OldLocationShortEdit";
			this.OldLocationShortEdit.Required = false;
			this.OldLocationShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OldLocationShortEdit.Size = new System.Drawing.Size(121, 21);
			this.OldLocationShortEdit.TabIndex = 7;
			// 
			// AssetGroupPanel
			// 
			this.ActionList1.SetAction(this.AssetGroupPanel, null);
			this.AssetGroupPanel.Caption = null;
			this.AssetGroupPanel.Controls.Add(this.OldAssetGroupLabel);
			this.AssetGroupPanel.Controls.Add(this.NewAssetGroupLabel);
			this.AssetGroupPanel.Controls.Add(this.NewAssetGroupEditPanel);
			this.AssetGroupPanel.Controls.Add(this.OldAssetGroupEdit);
			this.AssetGroupPanel.Controls.Add(this.NewAssetGroupShortEdit);
			this.AssetGroupPanel.Controls.Add(this.OldAssetGroupShortEdit);
			this.AssetGroupPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.AssetGroupPanel.Location = new System.Drawing.Point(0, 149);
			this.AssetGroupPanel.Name = "AssetGroupPanel";
			this.AssetGroupPanel.ShouldTranslate = true;
			this.AssetGroupPanel.Size = new System.Drawing.Size(792, 23);
			this.AssetGroupPanel.TabIndex = 3;
			this.AssetGroupPanel.Text = null;
			// 
			// OldAssetGroupLabel
			// 
			this.OldAssetGroupLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OldAssetGroupLabel.AutoTruncate = false;
			this.OldAssetGroupLabel.BackColor = System.Drawing.Color.Transparent;
			this.OldAssetGroupLabel.CheckBox = null;
			this.OldAssetGroupLabel.FocusControl = null;
			this.OldAssetGroupLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.OldAssetGroupLabel.Location = new System.Drawing.Point(480, 4);
			this.OldAssetGroupLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OldAssetGroupLabel.Name = "OldAssetGroupLabel";
			this.OldAssetGroupLabel.Size = new System.Drawing.Size(23, 13);
			this.OldAssetGroupLabel.TabIndex = 3;
			this.OldAssetGroupLabel.Text = "Old";
			this.OldAssetGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NewAssetGroupLabel
			// 
			this.NewAssetGroupLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NewAssetGroupLabel.AutoTruncate = false;
			this.NewAssetGroupLabel.BackColor = System.Drawing.Color.Transparent;
			this.NewAssetGroupLabel.CheckBox = null;
			this.NewAssetGroupLabel.FocusControl = null;
			this.NewAssetGroupLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.NewAssetGroupLabel.Location = new System.Drawing.Point(87, 4);
			this.NewAssetGroupLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NewAssetGroupLabel.Name = "NewAssetGroupLabel";
			this.NewAssetGroupLabel.Size = new System.Drawing.Size(90, 13);
			this.NewAssetGroupLabel.TabIndex = 4;
			this.NewAssetGroupLabel.Text = "New Asset Group";
			this.NewAssetGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NewAssetGroupEditPanel
			// 
			this.NewAssetGroupEditPanel.Bitmap = null;
			this.NewAssetGroupEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.NewAssetGroupEditPanel.Location = new System.Drawing.Point(180, 0);
			this.NewAssetGroupEditPanel.MaxLength = 32767;
			this.NewAssetGroupEditPanel.Name = "NewAssetGroupEditPanel";
			this.NewAssetGroupEditPanel.Required = false;
			this.NewAssetGroupEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NewAssetGroupEditPanel.Size = new System.Drawing.Size(121, 21);
			this.NewAssetGroupEditPanel.TabIndex = 2;
			this.NewAssetGroupEditPanel.OnPanelExit += new PanelExitEventHandler(this.NewAssetGroupEditPanelPanelExit);
			this.NewAssetGroupEditPanel.OnButtonClick += new ButtonClickEventHandler(this.NewAssetGroupEditPanelButtonClick);
			// 
			// OldAssetGroupEdit
			// 
			this.OldAssetGroupEdit.Enabled = false;
			this.OldAssetGroupEdit.Location = new System.Drawing.Point(506, 0);
			this.OldAssetGroupEdit.Name = "OldAssetGroupEdit";
			this.OldAssetGroupEdit.Required = false;
			this.OldAssetGroupEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OldAssetGroupEdit.Size = new System.Drawing.Size(110, 21);
			this.OldAssetGroupEdit.TabIndex = 3;
			// 
			// NewAssetGroupShortEdit
			// 
			this.NewAssetGroupShortEdit.Enabled = false;
			this.NewAssetGroupShortEdit.Location = new System.Drawing.Point(308, 0);
			this.NewAssetGroupShortEdit.Name = "NewAssetGroupShortEdit";
			this.NewAssetGroupShortEdit.Required = false;
			this.NewAssetGroupShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NewAssetGroupShortEdit.Size = new System.Drawing.Size(121, 21);
			this.NewAssetGroupShortEdit.TabIndex = 6;
			// 
			// OldAssetGroupShortEdit
			// 
			this.OldAssetGroupShortEdit.Enabled = false;
			this.OldAssetGroupShortEdit.Location = new System.Drawing.Point(623, 0);
			this.OldAssetGroupShortEdit.Name = "OldAssetGroupShortEdit";
			this.OldAssetGroupShortEdit.Required = false;
			this.OldAssetGroupShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OldAssetGroupShortEdit.Size = new System.Drawing.Size(121, 21);
			this.OldAssetGroupShortEdit.TabIndex = 7;
			// 
			// DepreciationAreaPanel
			// 
			this.ActionList1.SetAction(this.DepreciationAreaPanel, null);
			this.DepreciationAreaPanel.Caption = null;
			this.DepreciationAreaPanel.Controls.Add(this.DepreciationAreaLabel);
			this.DepreciationAreaPanel.Controls.Add(this.DepreciationAreaComboBox);
			this.DepreciationAreaPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.DepreciationAreaPanel.Location = new System.Drawing.Point(0, 126);
			this.DepreciationAreaPanel.Name = "DepreciationAreaPanel";
			this.DepreciationAreaPanel.ShouldTranslate = true;
			this.DepreciationAreaPanel.Size = new System.Drawing.Size(792, 23);
			this.DepreciationAreaPanel.TabIndex = 2;
			this.DepreciationAreaPanel.Text = null;
			// 
			// DepreciationAreaLabel
			// 
			this.DepreciationAreaLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DepreciationAreaLabel.AutoTruncate = false;
			this.DepreciationAreaLabel.BackColor = System.Drawing.Color.Transparent;
			this.DepreciationAreaLabel.CheckBox = null;
			this.DepreciationAreaLabel.FocusControl = null;
			this.DepreciationAreaLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.DepreciationAreaLabel.Location = new System.Drawing.Point(84, 4);
			this.DepreciationAreaLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DepreciationAreaLabel.Name = "DepreciationAreaLabel";
			this.DepreciationAreaLabel.Size = new System.Drawing.Size(93, 13);
			this.DepreciationAreaLabel.TabIndex = 1;
			this.DepreciationAreaLabel.Text = "Depreciation Area";
			this.DepreciationAreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DepreciationAreaComboBox
			// 
			this.DepreciationAreaComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.DepreciationAreaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.DepreciationAreaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DepreciationAreaComboBox.Delimiter = '|';
			this.DepreciationAreaComboBox.DropDownColumns = 1;
			this.DepreciationAreaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DepreciationAreaComboBox.Enabled = false;
			this.DepreciationAreaComboBox.ItemHeight = 13;
			this.DepreciationAreaComboBox.ItemIndex = -1;
			this.DepreciationAreaComboBox.LicenseCode = null;
			this.DepreciationAreaComboBox.Location = new System.Drawing.Point(180, 0);
			this.DepreciationAreaComboBox.Name = "DepreciationAreaComboBox";
			this.DepreciationAreaComboBox.Required = false;
			this.DepreciationAreaComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DepreciationAreaComboBox.Size = new System.Drawing.Size(121, 21);
			this.DepreciationAreaComboBox.TabIndex = 0;
			this.DepreciationAreaComboBox.VItems = null;
			// 
			// ProcessTimePanel
			// 
			this.ActionList1.SetAction(this.ProcessTimePanel, null);
			this.ProcessTimePanel.Caption = null;
			this.ProcessTimePanel.Controls.Add(this.ProcessTimeDateField);
			this.ProcessTimePanel.Controls.Add(this.tvLabel1);
			this.ProcessTimePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ProcessTimePanel.Location = new System.Drawing.Point(0, 102);
			this.ProcessTimePanel.Name = "ProcessTimePanel";
			this.ProcessTimePanel.ShouldTranslate = true;
			this.ProcessTimePanel.Size = new System.Drawing.Size(792, 24);
			this.ProcessTimePanel.TabIndex = 2;
			this.ProcessTimePanel.TabStop = true;
			this.ProcessTimePanel.Text = null;
			// 
			// ProcessTimeDateField
			// 
			this.ProcessTimeDateField.Location = new System.Drawing.Point(180, 1);
			this.ProcessTimeDateField.Name = "ProcessTimeDateField";
			this.ProcessTimeDateField.Required = false;
			this.ProcessTimeDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ProcessTimeDateField.Size = new System.Drawing.Size(121, 21);
			this.ProcessTimeDateField.TabIndex = 2;
			this.ProcessTimeDateField.Leave += new System.EventHandler(this.ProcessTimeDateField_Leave);
			// 
			// tvLabel1
			// 
			this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tvLabel1.AutoTruncate = false;
			this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
			this.tvLabel1.CheckBox = null;
			this.tvLabel1.FocusControl = null;
			this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.tvLabel1.Location = new System.Drawing.Point(73, 3);
			this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.tvLabel1.Name = "tvLabel1";
			this.tvLabel1.Size = new System.Drawing.Size(104, 13);
			this.tvLabel1.TabIndex = 1;
			this.tvLabel1.Text = "Verarbeitungsdatum";
			this.tvLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VPanel3
			// 
			this.ActionList1.SetAction(this.VPanel3, null);
			this.VPanel3.Caption = null;
			this.VPanel3.Controls.Add(this.VTransactionReferencePanel_1);
			this.VPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel3.Location = new System.Drawing.Point(0, 33);
			this.VPanel3.Name = "VPanel3";
			this.VPanel3.ShouldTranslate = true;
			this.VPanel3.Size = new System.Drawing.Size(792, 69);
			this.VPanel3.TabIndex = 1;
			this.VPanel3.Text = null;
			// 
			// VTransactionReferencePanel_1
			// 
			this.VTransactionReferencePanel_1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.VTransactionReferencePanel_1.Left0 = ((System.Int16)(180));
			this.VTransactionReferencePanel_1.Location = new System.Drawing.Point(0, 0);
			this.VTransactionReferencePanel_1.Name = "VTransactionReferencePanel_1";
			this.VTransactionReferencePanel_1.Size = new System.Drawing.Size(792, 68);
			this.VTransactionReferencePanel_1.TabIndex = 1;
			this.VTransactionReferencePanel_1.Width0 = ((System.Int16)(121));
			this.VTransactionReferencePanel_1.Width1 = ((System.Int16)(436));
			this.VTransactionReferencePanel_1.OnChange += new System.EventHandler(this.FieldChange);
			this.VTransactionReferencePanel_1.OnDateExit += new System.EventHandler(this.DocumentDateFieldExit);
			// 
			// VPanel2
			// 
			this.ActionList1.SetAction(this.VPanel2, null);
			this.VPanel2.Caption = null;
			this.VPanel2.Controls.Add(this.CodeLabel);
			this.VPanel2.Controls.Add(this.CodeShortEdit);
			this.VPanel2.Controls.Add(this.CodeEdit);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel2.Location = new System.Drawing.Point(0, 0);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(792, 33);
			this.VPanel2.TabIndex = 0;
			this.VPanel2.Text = null;
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CodeLabel.AutoTruncate = false;
			this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.CodeLabel.CheckBox = null;
			this.CodeLabel.FocusControl = null;
			this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.CodeLabel.Location = new System.Drawing.Point(145, 13);
			this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(32, 13);
			this.CodeLabel.TabIndex = 1;
			this.CodeLabel.Text = "Code";
			this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CodeShortEdit
			// 
			this.CodeShortEdit.Enabled = false;
			this.CodeShortEdit.Location = new System.Drawing.Point(308, 10);
			this.CodeShortEdit.Name = "CodeShortEdit";
			this.CodeShortEdit.Required = false;
			this.CodeShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CodeShortEdit.Size = new System.Drawing.Size(309, 21);
			this.CodeShortEdit.TabIndex = 0;
			// 
			// CodeEdit
			// 
			this.CodeEdit.Enabled = false;
			this.CodeEdit.Location = new System.Drawing.Point(180, 10);
			this.CodeEdit.Name = "CodeEdit";
			this.CodeEdit.Required = false;
			this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CodeEdit.Size = new System.Drawing.Size(121, 21);
			this.CodeEdit.TabIndex = 1;
			// 
			// AnalysisCodesTabSheet
			// 
			this.ActionList1.SetAction(this.AnalysisCodesTabSheet, null);
			this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesLabel);
			this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesGrid);
			this.AnalysisCodesTabSheet.ImageIndex = 1;
			this.AnalysisCodesTabSheet.Location = new System.Drawing.Point(4, 22);
			this.AnalysisCodesTabSheet.Name = "AnalysisCodesTabSheet";
			this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(792, 479);
			this.AnalysisCodesTabSheet.TabIndex = 1;
			this.AnalysisCodesTabSheet.Text = "Analysis";
			// 
			// AnalysisCodesLabel
			// 
			this.AnalysisCodesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AnalysisCodesLabel.AutoTruncate = false;
			this.AnalysisCodesLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnalysisCodesLabel.CheckBox = null;
			this.AnalysisCodesLabel.FocusControl = null;
			this.AnalysisCodesLabel.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.AnalysisCodesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AnalysisCodesLabel.Location = new System.Drawing.Point(97, 18);
			this.AnalysisCodesLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AnalysisCodesLabel.Name = "AnalysisCodesLabel";
			this.AnalysisCodesLabel.Size = new System.Drawing.Size(79, 13);
			this.AnalysisCodesLabel.TabIndex = 0;
			this.AnalysisCodesLabel.Tag = "6092";
			this.AnalysisCodesLabel.Text = "Analysis Codes";
			this.AnalysisCodesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.AnalysisCodesGrid.Location = new System.Drawing.Point(180, 14);
			this.AnalysisCodesGrid.Name = "AnalysisCodesGrid";
			this.AnalysisCodesGrid.RowsCount = 1;
			this.AnalysisCodesGrid.RowTemplate.Height = 21;
			this.AnalysisCodesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.AnalysisCodesGrid.ShowMaxMinDate = false;
			this.AnalysisCodesGrid.ShowZero = false;
			this.AnalysisCodesGrid.Size = new System.Drawing.Size(360, 235);
			this.AnalysisCodesGrid.TabIndex = 0;
			this.AnalysisCodesGrid.Tag = "6094";
			this.AnalysisCodesGrid.VFixedColumns = 0;
			this.AnalysisCodesGrid.VRowSelection = false;
			this.AnalysisCodesGrid.OnCanEditCell += new OnCanEditCellEvent(this.AnalysisCodesGridVOnCanEditCell);
			this.AnalysisCodesGrid.OnFormatCell += new OnFormatCellEvent(this.AnalysisCodesGridVOnFormatCell);
			this.AnalysisCodesGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.AnalysisCodesGridGetEditorType);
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
			// NoteTabSheet
			// 
			this.ActionList1.SetAction(this.NoteTabSheet, null);
			this.NoteTabSheet.Controls.Add(this.NoteMemo);
			this.NoteTabSheet.ImageIndex = 2;
			this.NoteTabSheet.Location = new System.Drawing.Point(4, 22);
			this.NoteTabSheet.Name = "NoteTabSheet";
			this.NoteTabSheet.Size = new System.Drawing.Size(792, 479);
			this.NoteTabSheet.TabIndex = 2;
			this.NoteTabSheet.Text = "Notes";
			// 
			// NoteMemo
			// 
			this.NoteMemo.Dock = System.Windows.Forms.DockStyle.Top;
			this.NoteMemo.Location = new System.Drawing.Point(0, 0);
			this.NoteMemo.MaxLength = 254;
			this.NoteMemo.MaxLines = -1;
			this.NoteMemo.Multiline = true;
			this.NoteMemo.Name = "NoteMemo";
			this.NoteMemo.Required = false;
			this.NoteMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NoteMemo.Size = new System.Drawing.Size(792, 105);
			this.NoteMemo.TabIndex = 0;
			this.NoteMemo.WordWrap = false;
			// 
			// DetailTranslator
			// 
			this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
			this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailTranslator.DifferentParent = null;
			this.DetailTranslator.Location = new System.Drawing.Point(58, 34);
			this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.DetailTranslator.Module = "FixedAsset";
			this.DetailTranslator.Name = "DetailTranslator";
			this.DetailTranslator.ParentControl = this;
			this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
			this.DetailTranslator.TabIndex = 2;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = null;
			this.ActionList1.Actions.Add(this.SelectAllAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(98, 34);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// SelectAllAction
			// 
			this.SelectAllAction.Category = "";
			this.SelectAllAction.Checked = false;
			this.SelectAllAction.ID = "SelectAllAction";
			this.SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.SelectAllAction.Text = "Select all Areas";
			this.SelectAllAction.ToolTipText = "";
			this.SelectAllAction.Execute += new System.EventHandler(this.SelectAllActionExecute);
			// 
			// TVFixedAssetTransferDetailFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PageControl1);
			this.Controls.Add(this.VPanel1);
			this.Controls.Add(this.DetailTranslator);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.Name = "TVFixedAssetTransferDetailFrame";
			this.Size = new System.Drawing.Size(800, 600);
			this.VPanel1.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.DetailsTabSheet.ResumeLayout(false);
			this.NewAssetNumberPanel.ResumeLayout(false);
			this.NewAssetNumberPanel.PerformLayout();
			this.DepreciationAreasPanel.ResumeLayout(false);
			this.DepreciationAreasPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid)).EndInit();
			this.AreasPopupMenu.ResumeLayout(false);
			this.CostCentrePanel.ResumeLayout(false);
			this.CostCentrePanel.PerformLayout();
			this.AssetGroupPanel.ResumeLayout(false);
			this.AssetGroupPanel.PerformLayout();
			this.DepreciationAreaPanel.ResumeLayout(false);
			this.DepreciationAreaPanel.PerformLayout();
			this.ProcessTimePanel.ResumeLayout(false);
			this.ProcessTimePanel.PerformLayout();
			this.VPanel3.ResumeLayout(false);
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			this.AnalysisCodesTabSheet.ResumeLayout(false);
			this.AnalysisCodesTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesGrid)).EndInit();
			this.NoteTabSheet.ResumeLayout(false);
			this.NoteTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		private void SelectAllActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null){mState.SelectAllActionExecute();}
		}

		private void AnalysisCodesGridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
		{
			if (mState != null){formatter = mState.AnalysisCodesGridCellFormatter(AnalysisCodesGrid.CellToDataColumnIndex(col), AnalysisCodesGrid.CellToDataRowIndex(row));}
		}

		private void AnalysisCodesGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null){mState.AnalysisCodesGridVOnCanEditCell(AnalysisCodesGrid.CellToDataRowIndex(ARow), AnalysisCodesGrid.CellToDataColumnIndex(ACol), ref CanEdit);}
		}

		private void AnalysisCodesGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			if (mState != null){AEditor = mState.AnalysisCodesGridGetEditorType(AnalysisCodesGrid.CellToDataColumnIndex(ACol), AnalysisCodesGrid.CellToDataRowIndex(ARow));}
		}

		private void NewLocationEditPanelPanelExit(object Sender)
		{
			if (mState != null){mState.SearchLocation(false);}
		}

		private void NewLocationEditPanelButtonClick(object Sender)
		{
			if (mState != null){mState.SearchLocation(true);}
		}

		private void NewCostCentreEditPanelPanelExit(object Sender)
		{
			if (mState != null){mState.SearchCostCentre(false);}
		}

		private void NewCostCentreEditPanelButtonClick(object Sender)
		{
			if (mState != null){mState.SearchCostCentre(true);}
		}

		private void NewAssetGroupEditPanelPanelExit(object Sender)
		{
			if (mState != null){mState.SearchAssetGroup(false);}
		}

		private void NewAssetGroupEditPanelButtonClick(object Sender)
		{
			if (mState != null){mState.SearchAssetGroup(true);}
		}

		private void DepreciationAreasGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null){mState.DepreciationAreasGridVOnCanEditCell(DepreciationAreasGrid.CellToDataRowIndex(ARow), DepreciationAreasGrid.CellToDataColumnIndex(ACol), ref CanEdit);}
		}

		private void DepreciationAreasGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if (mState != null){mState.DepreciationAreasGridGetFormat(DepreciationAreasGrid.CellToDataColumnIndex(ACol), DepreciationAreasGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);}
		}

		private void DepreciationAreasGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
		{
			if (mState != null){AEditor = mState.DepreciationAreasGridGetEditorType(DepreciationAreasGrid.CellToDataColumnIndex(ACol), DepreciationAreasGrid.CellToDataRowIndex(ARow));}
		}

		private void DepreciationAreasGridEnter(object Sender, System.EventArgs e)
		{
			if (mState != null){mState.DepreciationAreasGridEnter();}
		}

		private void DepreciationAreasGridCheckBoxClick(object Sender, int ACol, int ARow, bool State)
		{
			if (mState != null){mState.DepreciationAreasGridCheckBoxClick(Sender, DepreciationAreasGrid.CellToDataColumnIndex(ACol), DepreciationAreasGrid.CellToDataRowIndex(ARow), State);}
		}



		private void FieldChange(object Sender, System.EventArgs e)
		{
			if (mState != null){mState.FieldChange();}
		}

		private void DepreciationAreasGridCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
		{
			bool valid = true; 
			if (mState != null && Valid == valid){mState.DepreciationAreasGridCellValidate(DepreciationAreasGrid.CellToDataColumnIndex(ACol), DepreciationAreasGrid.CellToDataRowIndex(ARow), ref Value, ref Valid);}
		}

		private void DocumentDateFieldExit(object sender, System.EventArgs e)
		{
			if (mState != null){mState.DocumentDateFieldExit();}
		}

		private void DepreciationAreasGrid_VOnFormatCell(int ACol, int ARow, ref VarCom10.VCellFormatter formatter)
		{
			if (mState != null){formatter = mState.DepreciationAreasGridFormatter(DepreciationAreasGrid.CellToDataColumnIndex(ACol), DepreciationAreasGrid.CellToDataRowIndex(ARow));}
		}

		private void DepreciationAreasGrid_VOnDetailInvoked(object Sender, VarCom10.VCell Cell, bool mustShow)
		{
			if (mState != null){mState.DepreciationAreasGridVOnDetailInvoked(DepreciationAreasGrid.CellToDataColumnIndex(Cell.col), DepreciationAreasGrid.CellToDataRowIndex(Cell.row), mustShow);}
		}

		private void ChangeCodeCheckBox_Click(object sender, System.EventArgs e)
		{
			if (mState != null){mState.ChangeCodeCheckBoxClick();}
		}

		private void ProcessTimeDateField_Leave(object sender, EventArgs e)
		{
			if (mState != null){ mState.ProcessDocumentDateFieldExit();}
		}

		#region State class field variables
		protected FixedAssetTransferDetailState mState;
		#endregion

		public virtual void SetState(VarCom10.VState state)
		{
			this.mState = ((FixedAssetTransferDetailState) state);
		}

		public virtual VarCom10.VGrid GetAnalysisCodeGrid() {return this.AnalysisCodesGrid;}
		public virtual VarCom10.TVTranslator GetTranslator() {return this.DetailTranslator;}
	}
}
