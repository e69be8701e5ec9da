/*
 * Shows a fixed asset's depreciation journal as a user control that displays values but never
 * edits them. A header panel holds read-only code, short name and currency boxes, plus combo boxes
 * for depreciation area, financial year and period. Three docked panels hold seven two-column
 * grids. Every grid format request, cell-formatter request and combo selection is forwarded to a
 * FixedAssetJournalState supplied through SetState. Until a state is supplied, each handler
 * returns without acting, so the grids keep their own default formats.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using VarCom10;
using VWE.Framework;
using VFrameworkComponents;
using VNomledgerComponents;
using NomledgerHelpers;
using VNomledgerDialogs;
using VBusinessGraphics;

namespace VFixedAsset
{
    /// <summary>
    /// The panels dock in this order: VPanel5 fills the top 125 pixels, VPanel3 and VPanel1 stack
    /// from the left at 265 pixels each, and VPanel2 fills what is left. The 798-pixel design width
    /// leaves VPanel2 268 pixels.
    /// </summary>
    public class TVFixedAssetJournalFrame : VarCom10.ImageListUserControl
    {
        public VarCom10.TVPanel VPanel5;
        public VarCom10.TVLabel CodeLabel;
        public VarCom10.TVLabel ShortNameLabel;
        public VarCom10.TVLabel DepreciationAreasLabel;
        public VarCom10.TVLabel FinancialYearLabel;
        public VarCom10.TVLabel CurrencyLabel;
        public VarCom10.TVLabel PeriodLabel;
        public VarCom10.TVLabel WhatLabel;
        public VarCom10.TVEdit ShortNameEdit;
        public VarCom10.TVComboBox DepreciationAreasComboBox;
        public VarCom10.TVComboBox FinancialYearComboBox;
        public VarCom10.TVEdit CurrencyEdit;
        public VarCom10.TVComboBox PeriodComboBox;
        public VarCom10.TVEdit CodeEdit;
        public VarCom10.TVPanel VPanel1;
        public VarCom10.TVLabel AcquisitionValueLabel;
        public VarCom10.TVLabel NetBookValueLabel;
        public VarCom10.TVLabel BaseForDeprLabel;
        public VarCom10.TVLabel GrantLabel;
        public VarCom10.VGrid AcquisitionValueGrid;
        public VarCom10.VGrid NetBookValueGrid;
        public VarCom10.VGrid BaseForDeprGrid;
        public VarCom10.VGrid GrantGrid;
        public VarCom10.TVPanel VPanel2;
        public VarCom10.TVLabel FullDisposalLabel;
        public VarCom10.TVLabel DepreciationDataLabel;
        public VarCom10.VGrid FullDisposalGrid;
        /// <summary>
        /// In each grid, column 0 is 130 pixels wide and column 1 fills the remaining width with a
        /// 50-pixel minimum. Column headers are hidden, so the grids read as label and value pairs.
        /// </summary>
        private VarCom10.VDataGridEditColumn FullDisposalGrid_column_0;
        private VarCom10.VDataGridEditColumn FullDisposalGrid_column_1;
        private VarCom10.VDataGridEditColumn AcquisitionValueGrid_column_0;
        private VarCom10.VDataGridEditColumn AcquisitionValueGrid_column_1;
        private VarCom10.VDataGridEditColumn NetBookValueGrid_column_0;
        private VarCom10.VDataGridEditColumn NetBookValueGrid_column_1;
        private VarCom10.VDataGridEditColumn BaseForDeprGrid_column_0;
        private VarCom10.VDataGridEditColumn BaseForDeprGrid_column_1;
        private VarCom10.VDataGridEditColumn GrantGrid_column_0;
        private VarCom10.VDataGridEditColumn GrantGrid_column_1;
        public VarCom10.VGrid DepreciationBaseGrid;
        public VarCom10.TVPanel VPanel3;
        public VarCom10.TVLabel DepreciationLabel;
        public VarCom10.TVLabel InterestLabel;
        public VarCom10.VGrid DepreciationGrid;
        public VarCom10.VGrid InterestGrid;
        private VarCom10.VDataGridEditColumn DepreciationGrid_column_0;
        private VarCom10.VDataGridEditColumn DepreciationGrid_column_1;
        private VarCom10.VDataGridEditColumn InterestGrid_column_0;
        private VarCom10.VDataGridEditColumn InterestGrid_column_1;
        private VarCom10.VDataGridEditColumn DepreciationBaseGrid_column_0;
        private VarCom10.VDataGridEditColumn DepreciationBaseGrid_column_1;
		/// <summary>
		/// The 26x26 translator uses the module name "FixedAsset", and its parent control is this
		/// frame.
		/// </summary>
		public TVTranslator DetailTranslator;
		private System.ComponentModel.IContainer components;

		public TVFixedAssetJournalFrame() : base()
		{
			// If building the controls throws, base.Dispose(true) releases whatever was already
			// created. The bare throw then rethrows the original exception with its stack trace
			// intact.
			try
			{
	   	    // This call is required by the Windows Form Designer.
        	InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// The constructor never sets the state. Each handler reads mState when its event fires, so
		/// events raised before this call are ignored. Passing null switches forwarding off again.
		/// </summary>
		public void SetState(FixedAssetJournalState state)
		{
			mState = state;
		}

		/// <summary>
		/// Called only from Dispose(true). InitializeComponent creates the container in its first
		/// statement, so the null check matters only if construction failed before that point.
		/// </summary>
		private void DisposeComponents()
		{
			if(components != null)
			{
				components.Dispose();
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetJournalFrame));
			this.VPanel2 = new VarCom10.TVPanel();
			this.FullDisposalLabel = new VarCom10.TVLabel();
			this.DepreciationDataLabel = new VarCom10.TVLabel();
			this.FullDisposalGrid = new VarCom10.VGrid();
			this.DepreciationBaseGrid = new VarCom10.VGrid();
			this.VPanel1 = new VarCom10.TVPanel();
			this.AcquisitionValueLabel = new VarCom10.TVLabel();
			this.NetBookValueLabel = new VarCom10.TVLabel();
			this.BaseForDeprLabel = new VarCom10.TVLabel();
			this.GrantLabel = new VarCom10.TVLabel();
			this.AcquisitionValueGrid = new VarCom10.VGrid();
			this.NetBookValueGrid = new VarCom10.VGrid();
			this.BaseForDeprGrid = new VarCom10.VGrid();
			this.GrantGrid = new VarCom10.VGrid();
			this.VPanel3 = new VarCom10.TVPanel();
			this.DepreciationLabel = new VarCom10.TVLabel();
			this.InterestLabel = new VarCom10.TVLabel();
			this.DepreciationGrid = new VarCom10.VGrid();
			this.InterestGrid = new VarCom10.VGrid();
			this.VPanel5 = new VarCom10.TVPanel();
			this.CodeLabel = new VarCom10.TVLabel();
			this.ShortNameLabel = new VarCom10.TVLabel();
			this.DepreciationAreasLabel = new VarCom10.TVLabel();
			this.FinancialYearLabel = new VarCom10.TVLabel();
			this.CurrencyLabel = new VarCom10.TVLabel();
			this.PeriodLabel = new VarCom10.TVLabel();
			this.ShortNameEdit = new VarCom10.TVEdit();
			this.WhatLabel = new VarCom10.TVLabel();
			this.DepreciationAreasComboBox = new VarCom10.TVComboBox();
			this.FinancialYearComboBox = new VarCom10.TVComboBox();
			this.CurrencyEdit = new VarCom10.TVEdit();
			this.PeriodComboBox = new VarCom10.TVComboBox();
			this.CodeEdit = new VarCom10.TVEdit();
			FullDisposalGrid_column_0 = new VarCom10.VDataGridEditColumn();
			FullDisposalGrid_column_1 = new VarCom10.VDataGridEditColumn();
			AcquisitionValueGrid_column_0 = new VarCom10.VDataGridEditColumn();
			AcquisitionValueGrid_column_1 = new VarCom10.VDataGridEditColumn();
			NetBookValueGrid_column_0 = new VarCom10.VDataGridEditColumn();
			NetBookValueGrid_column_1 = new VarCom10.VDataGridEditColumn();
			BaseForDeprGrid_column_0 = new VarCom10.VDataGridEditColumn();
			BaseForDeprGrid_column_1 = new VarCom10.VDataGridEditColumn();
			GrantGrid_column_0 = new VarCom10.VDataGridEditColumn();
			GrantGrid_column_1 = new VarCom10.VDataGridEditColumn();
			DepreciationGrid_column_0 = new VarCom10.VDataGridEditColumn();
			DepreciationGrid_column_1 = new VarCom10.VDataGridEditColumn();
			InterestGrid_column_0 = new VarCom10.VDataGridEditColumn();
			InterestGrid_column_1 = new VarCom10.VDataGridEditColumn();
			this.DetailTranslator = new VarCom10.TVTranslator();
			DepreciationBaseGrid_column_0 = new VarCom10.VDataGridEditColumn();
			DepreciationBaseGrid_column_1 = new VarCom10.VDataGridEditColumn();
			DataGridViewCellStyle xDataGridViewCellStyle1 = new DataGridViewCellStyle();
			this.VPanel2.SuspendLayout();
			 ((System.ComponentModel.ISupportInitialize)(this.FullDisposalGrid)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.DepreciationBaseGrid)).BeginInit();
			this.VPanel1.SuspendLayout();
			 ((System.ComponentModel.ISupportInitialize)(this.AcquisitionValueGrid)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.NetBookValueGrid)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.BaseForDeprGrid)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.GrantGrid)).BeginInit();
			this.VPanel3.SuspendLayout();
			 ((System.ComponentModel.ISupportInitialize)(this.DepreciationGrid)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.InterestGrid)).BeginInit();
			this.VPanel5.SuspendLayout();
			 ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
			this.SuspendLayout();
			// 
			// VPanel2
			// 
			this.VPanel2.Controls.Add(this.FullDisposalLabel);
			this.VPanel2.Controls.Add(this.DepreciationDataLabel);
			this.VPanel2.Controls.Add(this.FullDisposalGrid);
			this.VPanel2.Controls.Add(this.DepreciationBaseGrid);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel2.Location = new System.Drawing.Point(530, 125);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(268, 404);
			this.VPanel2.TabIndex = 2;
			this.VPanel2.Text = null;
			// 
			// FullDisposalLabel
			// 
			this.FullDisposalLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FullDisposalLabel.AutoTruncate = false;
			this.FullDisposalLabel.BackColor = System.Drawing.SystemColors.Control;
			this.FullDisposalLabel.CheckBox = null;
			this.FullDisposalLabel.FocusControl = null;
			this.FullDisposalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.FullDisposalLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FullDisposalLabel.Location = new System.Drawing.Point(4, 6);
			this.FullDisposalLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FullDisposalLabel.Name = "FullDisposalLabel";
			this.FullDisposalLabel.Size = new System.Drawing.Size(79, 13);
			this.FullDisposalLabel.TabIndex = 1;
			this.FullDisposalLabel.Text = "Full Disposal";
			this.FullDisposalLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// DepreciationDataLabel
			// 
			this.DepreciationDataLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DepreciationDataLabel.AutoTruncate = false;
			this.DepreciationDataLabel.BackColor = System.Drawing.SystemColors.Control;
			this.DepreciationDataLabel.CheckBox = null;
			this.DepreciationDataLabel.FocusControl = null;
			this.DepreciationDataLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.DepreciationDataLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DepreciationDataLabel.Location = new System.Drawing.Point(4, 143);
			this.DepreciationDataLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DepreciationDataLabel.Name = "DepreciationDataLabel";
			this.DepreciationDataLabel.Size = new System.Drawing.Size(112, 13);
			this.DepreciationDataLabel.TabIndex = 2;
			this.DepreciationDataLabel.Text = "Depreciation Data";
			this.DepreciationDataLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// FullDisposalGrid
			// 
			this.FullDisposalGrid.AdditionalExcelInfo = null;
			this.FullDisposalGrid.AdvanceOnEnter = true;
			this.FullDisposalGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.FullDisposalGrid.ColumnHeadersVisible = false;
			this.FullDisposalGrid.ColumnHidden = ((StringCollection)(resources.GetObject("FullDisposalGrid.ColumnHidden")));
			this.FullDisposalGrid.ColumnHide = ((StringCollection)(resources.GetObject("FullDisposalGrid.ColumnHide")));
			this.FullDisposalGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FullDisposalGrid_column_0,
            this.FullDisposalGrid_column_1});
			this.FullDisposalGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.FullDisposalGrid.EditorMode = false;
			this.FullDisposalGrid.FixedCols = 0;
			this.FullDisposalGrid.GridImages = null;
			this.FullDisposalGrid.Location = new System.Drawing.Point(2, 25);
			this.FullDisposalGrid.Name = "FullDisposalGrid";
			this.FullDisposalGrid.RowsCount = 5;
			this.FullDisposalGrid.RowTemplate.Height = 21;
			this.FullDisposalGrid.ShowMaxMinDate = false;
			this.FullDisposalGrid.ShowZero = true;
			this.FullDisposalGrid.Size = new System.Drawing.Size(260, 113);
			this.FullDisposalGrid.TabIndex = 0;
			this.FullDisposalGrid.VFixedColumns = 0;
			this.FullDisposalGrid.VRowSelection = false;
			this.FullDisposalGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.GridVOnCanEditCell);
			this.FullDisposalGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.FullDisposalGridGetFormatType);
			this.FullDisposalGrid.OnFormatCell += new VarCom10.OnFormatCellEvent(this.FullDisposalGridVOnFormatCell);
			this.FullDisposalGrid_column_0.HeaderText = "column#0";
			this.FullDisposalGrid_column_0.Name = "FullDisposalGrid_column_0";
			this.FullDisposalGrid_column_0.Width = 130;
			this.FullDisposalGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.FullDisposalGrid_column_1.HeaderText = "column#1";
			this.FullDisposalGrid_column_1.MinimumWidth = 50;
			this.FullDisposalGrid_column_1.Name = "FullDisposalGrid_column_1";
			// 
			// DepreciationBaseGrid
			// 
			this.DepreciationBaseGrid.AdditionalExcelInfo = null;
			this.DepreciationBaseGrid.AdvanceOnEnter = true;
			this.DepreciationBaseGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.DepreciationBaseGrid.ColumnHeadersVisible = false;
			this.DepreciationBaseGrid.ColumnHidden = ((StringCollection)(resources.GetObject("DepreciationBaseGrid.ColumnHidden")));
			this.DepreciationBaseGrid.ColumnHide = ((StringCollection)(resources.GetObject("DepreciationBaseGrid.ColumnHide")));
			this.DepreciationBaseGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DepreciationBaseGrid_column_0,
            this.DepreciationBaseGrid_column_1});
			this.DepreciationBaseGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.DepreciationBaseGrid.EditorMode = false;
			this.DepreciationBaseGrid.FixedCols = 0;
			this.DepreciationBaseGrid.GridImages = null;
			this.DepreciationBaseGrid.Location = new System.Drawing.Point(2, 162);
			this.DepreciationBaseGrid.Name = "DepreciationBaseGrid";
			this.DepreciationBaseGrid.RowsCount = 8;
			this.DepreciationBaseGrid.RowTemplate.Height = 21;
			this.DepreciationBaseGrid.ShowMaxMinDate = false;
			this.DepreciationBaseGrid.ShowZero = false;
			this.DepreciationBaseGrid.Size = new System.Drawing.Size(260, 179);
			this.DepreciationBaseGrid.TabIndex = 1;
			this.DepreciationBaseGrid.VFixedColumns = 0;
			this.DepreciationBaseGrid.VRowSelection = false;
			this.DepreciationBaseGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.GridVOnCanEditCell);
			this.DepreciationBaseGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.DepreciationBaseGridGetFormatType);
			this.DepreciationBaseGrid.OnFormatCell += new VarCom10.OnFormatCellEvent(this.DepreciationBaseGridVOnFormatCell);
			// 
			// VPanel1
			// 
			this.VPanel1.Controls.Add(this.AcquisitionValueLabel);
			this.VPanel1.Controls.Add(this.NetBookValueLabel);
			this.VPanel1.Controls.Add(this.BaseForDeprLabel);
			this.VPanel1.Controls.Add(this.GrantLabel);
			this.VPanel1.Controls.Add(this.AcquisitionValueGrid);
			this.VPanel1.Controls.Add(this.NetBookValueGrid);
			this.VPanel1.Controls.Add(this.BaseForDeprGrid);
			this.VPanel1.Controls.Add(this.GrantGrid);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.VPanel1.Location = new System.Drawing.Point(265, 125);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(265, 404);
			this.VPanel1.TabIndex = 1;
			this.VPanel1.Text = null;
			// 
			// AcquisitionValueLabel
			// 
			this.AcquisitionValueLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AcquisitionValueLabel.AutoTruncate = false;
			this.AcquisitionValueLabel.BackColor = System.Drawing.SystemColors.Control;
			this.AcquisitionValueLabel.CheckBox = null;
			this.AcquisitionValueLabel.FocusControl = null;
			this.AcquisitionValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.AcquisitionValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AcquisitionValueLabel.Location = new System.Drawing.Point(4, 6);
			this.AcquisitionValueLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AcquisitionValueLabel.Name = "AcquisitionValueLabel";
			this.AcquisitionValueLabel.Size = new System.Drawing.Size(106, 13);
			this.AcquisitionValueLabel.TabIndex = 1;
			this.AcquisitionValueLabel.Text = "Acquisition Value";
			this.AcquisitionValueLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// NetBookValueLabel
			// 
			this.NetBookValueLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NetBookValueLabel.AutoTruncate = false;
			this.NetBookValueLabel.BackColor = System.Drawing.SystemColors.Control;
			this.NetBookValueLabel.CheckBox = null;
			this.NetBookValueLabel.FocusControl = null;
			this.NetBookValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.NetBookValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NetBookValueLabel.Location = new System.Drawing.Point(4, 143);
			this.NetBookValueLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NetBookValueLabel.Name = "NetBookValueLabel";
			this.NetBookValueLabel.Size = new System.Drawing.Size(94, 13);
			this.NetBookValueLabel.TabIndex = 2;
			this.NetBookValueLabel.Text = "Net Book Value";
			this.NetBookValueLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// BaseForDeprLabel
			// 
			this.BaseForDeprLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BaseForDeprLabel.AutoTruncate = false;
			this.BaseForDeprLabel.BackColor = System.Drawing.SystemColors.Control;
			this.BaseForDeprLabel.CheckBox = null;
			this.BaseForDeprLabel.FocusControl = null;
			this.BaseForDeprLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.BaseForDeprLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BaseForDeprLabel.Location = new System.Drawing.Point(4, 214);
			this.BaseForDeprLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BaseForDeprLabel.Name = "BaseForDeprLabel";
			this.BaseForDeprLabel.Size = new System.Drawing.Size(131, 13);
			this.BaseForDeprLabel.TabIndex = 3;
			this.BaseForDeprLabel.Text = "Base for Depreciation";
			this.BaseForDeprLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// GrantLabel
			// 
			this.GrantLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GrantLabel.AutoTruncate = false;
			this.GrantLabel.BackColor = System.Drawing.SystemColors.Control;
			this.GrantLabel.CheckBox = null;
			this.GrantLabel.FocusControl = null;
			this.GrantLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.GrantLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GrantLabel.Location = new System.Drawing.Point(4, 285);
			this.GrantLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GrantLabel.Name = "GrantLabel";
			this.GrantLabel.Size = new System.Drawing.Size(42, 13);
			this.GrantLabel.TabIndex = 4;
			this.GrantLabel.Text = "Grant";
			this.GrantLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// AcquisitionValueGrid
			// 
			this.AcquisitionValueGrid.AdditionalExcelInfo = null;
			this.AcquisitionValueGrid.AdvanceOnEnter = true;
			this.AcquisitionValueGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.AcquisitionValueGrid.ColumnHeadersVisible = false;
			this.AcquisitionValueGrid.ColumnHidden = ((StringCollection)(resources.GetObject("AcquisitionValueGrid.ColumnHidden")));
			this.AcquisitionValueGrid.ColumnHide = ((StringCollection)(resources.GetObject("AcquisitionValueGrid.ColumnHide")));
			this.AcquisitionValueGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AcquisitionValueGrid_column_0,
            this.AcquisitionValueGrid_column_1});
			this.AcquisitionValueGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.AcquisitionValueGrid.EditorMode = false;
			this.AcquisitionValueGrid.FixedCols = 0;
			this.AcquisitionValueGrid.GridImages = null;
			this.AcquisitionValueGrid.Location = new System.Drawing.Point(2, 25);
			this.AcquisitionValueGrid.Name = "AcquisitionValueGrid";
			this.AcquisitionValueGrid.RowsCount = 5;
			this.AcquisitionValueGrid.RowTemplate.Height = 21;
			this.AcquisitionValueGrid.ShowMaxMinDate = false;
			this.AcquisitionValueGrid.ShowZero = true;
			this.AcquisitionValueGrid.Size = new System.Drawing.Size(260, 113);
			this.AcquisitionValueGrid.TabIndex = 0;
			this.AcquisitionValueGrid.VFixedColumns = 0;
			this.AcquisitionValueGrid.VRowSelection = false;
			this.AcquisitionValueGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.GridVOnCanEditCell);
			this.AcquisitionValueGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.AcquisitionValueGridGetFormatType);
			AcquisitionValueGrid_column_0.HeaderText = "column#0";
			AcquisitionValueGrid_column_0.Name = "AcquisitionValueGrid_column_0";
			AcquisitionValueGrid_column_0.Width = 130;
			AcquisitionValueGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			AcquisitionValueGrid_column_1.HeaderText = "column#1";
			AcquisitionValueGrid_column_1.MinimumWidth = 50;
			AcquisitionValueGrid_column_1.Name = "AcquisitionValueGrid_column_1";
			// 
			// NetBookValueGrid
			// 
			this.NetBookValueGrid.AdditionalExcelInfo = null;
			this.NetBookValueGrid.AdvanceOnEnter = true;
			this.NetBookValueGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.NetBookValueGrid.ColumnHeadersVisible = false;
			this.NetBookValueGrid.ColumnHidden = ((StringCollection)(resources.GetObject("NetBookValueGrid.ColumnHidden")));
			this.NetBookValueGrid.ColumnHide = ((StringCollection)(resources.GetObject("NetBookValueGrid.ColumnHide")));
			this.NetBookValueGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NetBookValueGrid_column_0,
            this.NetBookValueGrid_column_1});
			this.NetBookValueGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.NetBookValueGrid.EditorMode = false;
			this.NetBookValueGrid.FixedCols = 0;
			this.NetBookValueGrid.GridImages = null;
			this.NetBookValueGrid.Location = new System.Drawing.Point(2, 162);
			this.NetBookValueGrid.Name = "NetBookValueGrid";
			this.NetBookValueGrid.RowsCount = 2;
			this.NetBookValueGrid.RowTemplate.Height = 21;
			this.NetBookValueGrid.ShowMaxMinDate = false;
			this.NetBookValueGrid.ShowZero = true;
			this.NetBookValueGrid.Size = new System.Drawing.Size(260, 47);
			this.NetBookValueGrid.TabIndex = 1;
			this.NetBookValueGrid.VFixedColumns = 0;
			this.NetBookValueGrid.VRowSelection = false;
			this.NetBookValueGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.GridVOnCanEditCell);
			this.NetBookValueGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.NetBookValueGridGetFormatType);
			NetBookValueGrid_column_0.HeaderText = "column#0";
			NetBookValueGrid_column_0.Name = "NetBookValueGrid_column_0";
			NetBookValueGrid_column_0.Width = 130;
			NetBookValueGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			NetBookValueGrid_column_1.HeaderText = "column#1";
			NetBookValueGrid_column_1.MinimumWidth = 50;
			NetBookValueGrid_column_1.Name = "NetBookValueGrid_column_1";
			// 
			// BaseForDeprGrid
			// 
			this.BaseForDeprGrid.AdditionalExcelInfo = null;
			this.BaseForDeprGrid.AdvanceOnEnter = true;
			this.BaseForDeprGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.BaseForDeprGrid.ColumnHeadersVisible = false;
			this.BaseForDeprGrid.ColumnHidden = ((StringCollection)(resources.GetObject("BaseForDeprGrid.ColumnHidden")));
			this.BaseForDeprGrid.ColumnHide = ((StringCollection)(resources.GetObject("BaseForDeprGrid.ColumnHide")));
			this.BaseForDeprGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BaseForDeprGrid_column_0,
            this.BaseForDeprGrid_column_1});
			this.BaseForDeprGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.BaseForDeprGrid.EditorMode = false;
			this.BaseForDeprGrid.FixedCols = 0;
			this.BaseForDeprGrid.GridImages = null;
			this.BaseForDeprGrid.Location = new System.Drawing.Point(2, 233);
			this.BaseForDeprGrid.Name = "BaseForDeprGrid";
			this.BaseForDeprGrid.RowsCount = 2;
			this.BaseForDeprGrid.RowTemplate.Height = 21;
			this.BaseForDeprGrid.ShowMaxMinDate = false;
			this.BaseForDeprGrid.ShowZero = true;
			this.BaseForDeprGrid.Size = new System.Drawing.Size(260, 47);
			this.BaseForDeprGrid.TabIndex = 2;
			this.BaseForDeprGrid.VFixedColumns = 0;
			this.BaseForDeprGrid.VRowSelection = false;
			this.BaseForDeprGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.GridVOnCanEditCell);
			this.BaseForDeprGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.BaseForDeprGridGetFormatType);
			BaseForDeprGrid_column_0.HeaderText = "column#0";
			BaseForDeprGrid_column_0.Name = "BaseForDeprGrid_column_0";
			BaseForDeprGrid_column_0.Width = 130;
			BaseForDeprGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			BaseForDeprGrid_column_1.HeaderText = "column#1";
			BaseForDeprGrid_column_1.MinimumWidth = 50;
			BaseForDeprGrid_column_1.Name = "BaseForDeprGrid_column_1";
			// 
			// GrantGrid
			// 
			this.GrantGrid.AdditionalExcelInfo = null;
			this.GrantGrid.AdvanceOnEnter = true;
			this.GrantGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.GrantGrid.ColumnHeadersVisible = false;
			this.GrantGrid.ColumnHidden = ((StringCollection)(resources.GetObject("GrantGrid.ColumnHidden")));
			this.GrantGrid.ColumnHide = ((StringCollection)(resources.GetObject("GrantGrid.ColumnHide")));
			this.GrantGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrantGrid_column_0,
            this.GrantGrid_column_1});
			this.GrantGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.GrantGrid.EditorMode = false;
			this.GrantGrid.FixedCols = 0;
			this.GrantGrid.GridImages = null;
			this.GrantGrid.Location = new System.Drawing.Point(2, 304);
			this.GrantGrid.Name = "GrantGrid";
			this.GrantGrid.RowsCount = 3;
			this.GrantGrid.RowTemplate.Height = 21;
			this.GrantGrid.ShowMaxMinDate = false;
			this.GrantGrid.ShowZero = true;
			this.GrantGrid.Size = new System.Drawing.Size(260, 69);
			this.GrantGrid.TabIndex = 3;
			this.GrantGrid.VFixedColumns = 0;
			this.GrantGrid.VRowSelection = false;
			this.GrantGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.GridVOnCanEditCell);
			this.GrantGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.GrantGridGetFormatType);
			GrantGrid_column_0.HeaderText = "column#0";
			GrantGrid_column_0.Name = "GrantGrid_column_0";
			GrantGrid_column_0.Width = 130;
			GrantGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			GrantGrid_column_1.HeaderText = "column#1";
			GrantGrid_column_1.MinimumWidth = 50;
			GrantGrid_column_1.Name = "GrantGrid_column_1";
			// 
			// VPanel3
			// 
			this.VPanel3.Controls.Add(this.DepreciationLabel);
			this.VPanel3.Controls.Add(this.InterestLabel);
			this.VPanel3.Controls.Add(this.DepreciationGrid);
			this.VPanel3.Controls.Add(this.InterestGrid);
			this.VPanel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.VPanel3.Location = new System.Drawing.Point(0, 125);
			this.VPanel3.Name = "VPanel3";
			this.VPanel3.ShouldTranslate = true;
			this.VPanel3.Size = new System.Drawing.Size(265, 404);
			this.VPanel3.TabIndex = 3;
			this.VPanel3.Text = null;
			// 
			// DepreciationLabel
			// 
			this.DepreciationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DepreciationLabel.AutoTruncate = false;
			this.DepreciationLabel.BackColor = System.Drawing.SystemColors.Control;
			this.DepreciationLabel.CheckBox = null;
			this.DepreciationLabel.FocusControl = null;
			this.DepreciationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.DepreciationLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DepreciationLabel.Location = new System.Drawing.Point(4, 6);
			this.DepreciationLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DepreciationLabel.Name = "DepreciationLabel";
			this.DepreciationLabel.Size = new System.Drawing.Size(82, 13);
			this.DepreciationLabel.TabIndex = 1;
			this.DepreciationLabel.Text = "Depreciation";
			this.DepreciationLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// InterestLabel
			// 
			this.InterestLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.InterestLabel.AutoTruncate = false;
			this.InterestLabel.BackColor = System.Drawing.SystemColors.Control;
			this.InterestLabel.CheckBox = null;
			this.InterestLabel.FocusControl = null;
			this.InterestLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.InterestLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.InterestLabel.Location = new System.Drawing.Point(4, 253);
			this.InterestLabel.Margin = new System.Windows.Forms.Padding(0);
			this.InterestLabel.Name = "InterestLabel";
			this.InterestLabel.Size = new System.Drawing.Size(57, 13);
			this.InterestLabel.TabIndex = 2;
			this.InterestLabel.Text = "Interest";
			this.InterestLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// DepreciationGrid
			// 
			this.DepreciationGrid.AdditionalExcelInfo = null;
			this.DepreciationGrid.AdvanceOnEnter = true;
			this.DepreciationGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.DepreciationGrid.ColumnHeadersVisible = false;
			this.DepreciationGrid.ColumnHidden = ((StringCollection)(resources.GetObject("DepreciationGrid.ColumnHidden")));
			this.DepreciationGrid.ColumnHide = ((StringCollection)(resources.GetObject("DepreciationGrid.ColumnHide")));
			this.DepreciationGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DepreciationGrid_column_0,
            this.DepreciationGrid_column_1});
			this.DepreciationGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.DepreciationGrid.EditorMode = false;
			this.DepreciationGrid.FixedCols = 0;
			this.DepreciationGrid.GridImages = null;
			this.DepreciationGrid.Location = new System.Drawing.Point(2, 25);
			this.DepreciationGrid.Name = "DepreciationGrid";
			this.DepreciationGrid.RowsCount = 10;
			this.DepreciationGrid.RowTemplate.Height = 21;
			this.DepreciationGrid.ShowMaxMinDate = false;
			this.DepreciationGrid.ShowZero = true;
			this.DepreciationGrid.Size = new System.Drawing.Size(260, 223);
			this.DepreciationGrid.TabIndex = 0;
			this.DepreciationGrid.VFixedColumns = 0;
			this.DepreciationGrid.VRowSelection = false;
			this.DepreciationGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.GridVOnCanEditCell);
			this.DepreciationGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.DepreciationGridGetFormatType);
			DepreciationGrid_column_0.HeaderText = "column#0";
			DepreciationGrid_column_0.Name = "DepreciationGrid_column_0";
			DepreciationGrid_column_0.Width = 130;
			DepreciationGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			DepreciationGrid_column_1.HeaderText = "column#1";
			DepreciationGrid_column_1.MinimumWidth = 50;
			DepreciationGrid_column_1.Name = "DepreciationGrid_column_1";
			// 
			// InterestGrid
			// 
			this.InterestGrid.AdditionalExcelInfo = null;
			this.InterestGrid.AdvanceOnEnter = true;
			this.InterestGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.InterestGrid.ColumnHeadersVisible = false;
			this.InterestGrid.ColumnHidden = ((StringCollection)(resources.GetObject("InterestGrid.ColumnHidden")));
			this.InterestGrid.ColumnHide = ((StringCollection)(resources.GetObject("InterestGrid.ColumnHide")));
			this.InterestGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InterestGrid_column_0,
            this.InterestGrid_column_1});
			this.InterestGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.InterestGrid.EditorMode = false;
			this.InterestGrid.FixedCols = 0;
			this.InterestGrid.GridImages = null;
			this.InterestGrid.Location = new System.Drawing.Point(2, 271);
			this.InterestGrid.Name = "InterestGrid";
			this.InterestGrid.RowsCount = 3;
			this.InterestGrid.RowTemplate.Height = 21;
			this.InterestGrid.ShowMaxMinDate = false;
			this.InterestGrid.ShowZero = true;
			this.InterestGrid.Size = new System.Drawing.Size(260, 69);
			this.InterestGrid.TabIndex = 1;
			this.InterestGrid.VFixedColumns = 0;
			this.InterestGrid.VRowSelection = false;
			this.InterestGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.GridVOnCanEditCell);
			this.InterestGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.InterestGridGetFormatType);
			InterestGrid_column_0.HeaderText = "column#0";
			InterestGrid_column_0.Name = "InterestGrid_column_0";
			InterestGrid_column_0.Width = 130;
			InterestGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			InterestGrid_column_1.HeaderText = "column#1";
			InterestGrid_column_1.MinimumWidth = 50;
			InterestGrid_column_1.Name = "InterestGrid_column_1";
			// 
			// VPanel5
			// 
			this.VPanel5.Controls.Add(this.CodeLabel);
			this.VPanel5.Controls.Add(this.ShortNameLabel);
			this.VPanel5.Controls.Add(this.DepreciationAreasLabel);
			this.VPanel5.Controls.Add(this.FinancialYearLabel);
			this.VPanel5.Controls.Add(this.CurrencyLabel);
			this.VPanel5.Controls.Add(this.PeriodLabel);
			this.VPanel5.Controls.Add(this.ShortNameEdit);
			this.VPanel5.Controls.Add(this.WhatLabel);
			this.VPanel5.Controls.Add(this.DepreciationAreasComboBox);
			this.VPanel5.Controls.Add(this.FinancialYearComboBox);
			this.VPanel5.Controls.Add(this.CurrencyEdit);
			this.VPanel5.Controls.Add(this.PeriodComboBox);
			this.VPanel5.Controls.Add(this.CodeEdit);
			this.VPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel5.Location = new System.Drawing.Point(0, 0);
			this.VPanel5.Name = "VPanel5";
			this.VPanel5.ShouldTranslate = true;
			this.VPanel5.Size = new System.Drawing.Size(798, 125);
			this.VPanel5.TabIndex = 0;
			this.VPanel5.Text = null;
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CodeLabel.AutoTruncate = false;
			this.CodeLabel.CheckBox = null;
			this.CodeLabel.FocusControl = null;
			this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.CodeLabel.Location = new System.Drawing.Point(116, 20);
			this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(35, 13);
			this.CodeLabel.TabIndex = 1;
			this.CodeLabel.Text = "Code";
			this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ShortNameLabel
			// 
			this.ShortNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ShortNameLabel.AutoTruncate = false;
			this.ShortNameLabel.CheckBox = null;
			this.ShortNameLabel.FocusControl = null;
			this.ShortNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.ShortNameLabel.Location = new System.Drawing.Point(385, 20);
			this.ShortNameLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ShortNameLabel.Name = "ShortNameLabel";
			this.ShortNameLabel.Size = new System.Drawing.Size(62, 13);
			this.ShortNameLabel.TabIndex = 2;
			this.ShortNameLabel.Text = "Shortname";
			this.ShortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DepreciationAreasLabel
			// 
			this.DepreciationAreasLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DepreciationAreasLabel.AutoTruncate = false;
			this.DepreciationAreasLabel.CheckBox = null;
			this.DepreciationAreasLabel.FocusControl = null;
			this.DepreciationAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.DepreciationAreasLabel.Location = new System.Drawing.Point(55, 76);
			this.DepreciationAreasLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DepreciationAreasLabel.Name = "DepreciationAreasLabel";
			this.DepreciationAreasLabel.Size = new System.Drawing.Size(96, 13);
			this.DepreciationAreasLabel.TabIndex = 3;
			this.DepreciationAreasLabel.Text = "Depreciation Area";
			this.DepreciationAreasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FinancialYearLabel
			// 
			this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FinancialYearLabel.AutoTruncate = false;
			this.FinancialYearLabel.CheckBox = null;
			this.FinancialYearLabel.FocusControl = null;
			this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.FinancialYearLabel.Location = new System.Drawing.Point(75, 99);
			this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FinancialYearLabel.Name = "FinancialYearLabel";
			this.FinancialYearLabel.Size = new System.Drawing.Size(76, 13);
			this.FinancialYearLabel.TabIndex = 4;
			this.FinancialYearLabel.Text = "Financial Year";
			this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CurrencyLabel
			// 
			this.CurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CurrencyLabel.AutoTruncate = false;
			this.CurrencyLabel.CheckBox = null;
			this.CurrencyLabel.FocusControl = null;
			this.CurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.CurrencyLabel.Location = new System.Drawing.Point(393, 76);
			this.CurrencyLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CurrencyLabel.Name = "CurrencyLabel";
			this.CurrencyLabel.Size = new System.Drawing.Size(54, 13);
			this.CurrencyLabel.TabIndex = 5;
			this.CurrencyLabel.Text = "Currency";
			this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PeriodLabel
			// 
			this.PeriodLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodLabel.AutoTruncate = false;
			this.PeriodLabel.CheckBox = null;
			this.PeriodLabel.FocusControl = null;
			this.PeriodLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.PeriodLabel.Location = new System.Drawing.Point(383, 99);
			this.PeriodLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PeriodLabel.Name = "PeriodLabel";
			this.PeriodLabel.Size = new System.Drawing.Size(64, 13);
			this.PeriodLabel.TabIndex = 6;
			this.PeriodLabel.Text = "Until Period";
			this.PeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ShortNameEdit
			// 
			this.ShortNameEdit.Enabled = false;
			this.ShortNameEdit.Location = new System.Drawing.Point(448, 16);
			this.ShortNameEdit.MaxLength = 100;
			this.ShortNameEdit.Name = "ShortNameEdit";
			this.ShortNameEdit.Required = false;
			this.ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ShortNameEdit.Size = new System.Drawing.Size(273, 21);
			this.ShortNameEdit.TabIndex = 0;
			// 
			// WhatLabel
			// 
			this.WhatLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WhatLabel.AutoTruncate = false;
			this.WhatLabel.CheckBox = null;
			this.WhatLabel.FocusControl = null;
			this.WhatLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.WhatLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WhatLabel.Location = new System.Drawing.Point(24, 45);
			this.WhatLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WhatLabel.Name = "WhatLabel";
			this.WhatLabel.Size = new System.Drawing.Size(127, 13);
			this.WhatLabel.TabIndex = 7;
			this.WhatLabel.Text = "Depreciation Journal";
			this.WhatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DepreciationAreasComboBox
			// 
			this.DepreciationAreasComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.DepreciationAreasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.DepreciationAreasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DepreciationAreasComboBox.Delimiter = '|';
			this.DepreciationAreasComboBox.DropDownColumns = 1;
			this.DepreciationAreasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DepreciationAreasComboBox.ItemHeight = 13;
			this.DepreciationAreasComboBox.ItemIndex = -1;
			this.DepreciationAreasComboBox.LicenseCode = null;
			this.DepreciationAreasComboBox.Location = new System.Drawing.Point(152, 72);
			this.DepreciationAreasComboBox.Name = "DepreciationAreasComboBox";
			this.DepreciationAreasComboBox.Required = false;
			this.DepreciationAreasComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DepreciationAreasComboBox.Size = new System.Drawing.Size(145, 21);
			this.DepreciationAreasComboBox.TabIndex = 1;
			this.DepreciationAreasComboBox.VItems = null;
			this.DepreciationAreasComboBox.SelectionChangeCommitted += new System.EventHandler(this.DepreciationAreasComboBoxChange);
			// 
			// FinancialYearComboBox
			// 
			this.FinancialYearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FinancialYearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FinancialYearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FinancialYearComboBox.Delimiter = '|';
			this.FinancialYearComboBox.DropDownColumns = 1;
			this.FinancialYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FinancialYearComboBox.ItemHeight = 13;
			this.FinancialYearComboBox.ItemIndex = -1;
			this.FinancialYearComboBox.LicenseCode = null;
			this.FinancialYearComboBox.Location = new System.Drawing.Point(152, 95);
			this.FinancialYearComboBox.Name = "FinancialYearComboBox";
			this.FinancialYearComboBox.Required = false;
			this.FinancialYearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FinancialYearComboBox.Size = new System.Drawing.Size(145, 21);
			this.FinancialYearComboBox.TabIndex = 2;
			this.FinancialYearComboBox.VItems = null;
			this.FinancialYearComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearComboBoxChange);
			// 
			// CurrencyEdit
			// 
			this.CurrencyEdit.Enabled = false;
			this.CurrencyEdit.Location = new System.Drawing.Point(448, 72);
			this.CurrencyEdit.Name = "CurrencyEdit";
			this.CurrencyEdit.Required = false;
			this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrencyEdit.Size = new System.Drawing.Size(145, 21);
			this.CurrencyEdit.TabIndex = 3;
			// 
			// PeriodComboBox
			// 
			this.PeriodComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.PeriodComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.PeriodComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.PeriodComboBox.Delimiter = '|';
			this.PeriodComboBox.DropDownColumns = 1;
			this.PeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PeriodComboBox.ItemHeight = 13;
			this.PeriodComboBox.ItemIndex = -1;
			this.PeriodComboBox.LicenseCode = null;
			this.PeriodComboBox.Location = new System.Drawing.Point(448, 95);
			this.PeriodComboBox.Name = "PeriodComboBox";
			this.PeriodComboBox.Required = false;
			this.PeriodComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PeriodComboBox.Size = new System.Drawing.Size(145, 21);
			this.PeriodComboBox.TabIndex = 4;
			this.PeriodComboBox.VItems = null;
			this.PeriodComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodComboBoxChange);
			// 
			// CodeEdit
			// 
			this.CodeEdit.Enabled = false;
			this.CodeEdit.Location = new System.Drawing.Point(152, 16);
			this.CodeEdit.Name = "CodeEdit";
			this.CodeEdit.Required = false;
			this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CodeEdit.Size = new System.Drawing.Size(145, 21);
			this.CodeEdit.TabIndex = 5;
			// 
			// DetailTranslator
			// 
			this.DetailTranslator.BackgroundImage = ((Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
			this.DetailTranslator.BackgroundImageLayout = ImageLayout.Center;
			this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailTranslator.DifferentParent = null;
			this.DetailTranslator.Location = new System.Drawing.Point(24, 16);
			this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.DetailTranslator.Module = "FixedAsset";
			this.DetailTranslator.Name = "DetailTranslator";
			this.DetailTranslator.ParentControl = this;
			this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
			this.DetailTranslator.TabIndex = 4;
			// 
			// DepreciationBaseGrid_column_0
			// 
			DepreciationBaseGrid_column_0.HeaderText = "column#0";
			DepreciationBaseGrid_column_0.Name = "DepreciationBaseGrid_column_0";
			DepreciationBaseGrid_column_0.Width = 130;
			// 
			// DepreciationBaseGrid_column_1
			// 
			DepreciationBaseGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			xDataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			DepreciationBaseGrid_column_1.DefaultCellStyle = xDataGridViewCellStyle1;
			DepreciationBaseGrid_column_1.HeaderText = "column#1";
			DepreciationBaseGrid_column_1.MinimumWidth = 50;
			DepreciationBaseGrid_column_1.Name = "DepreciationBaseGrid_column_1";
			// 
			// TVFixedAssetJournalFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VPanel2);
			this.Controls.Add(this.VPanel1);
			this.Controls.Add(this.VPanel3);
			this.Controls.Add(this.VPanel5);
			this.Controls.Add(this.DetailTranslator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
			this.Name = "TVFixedAssetJournalFrame";
			this.Size = new System.Drawing.Size(798, 529);
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			 ((System.ComponentModel.ISupportInitialize)(this.FullDisposalGrid)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.DepreciationBaseGrid)).EndInit();
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			 ((System.ComponentModel.ISupportInitialize)(this.AcquisitionValueGrid)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.NetBookValueGrid)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.BaseForDeprGrid)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.GrantGrid)).EndInit();
			this.VPanel3.ResumeLayout(false);
			this.VPanel3.PerformLayout();
			 ((System.ComponentModel.ISupportInitialize)(this.DepreciationGrid)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.InterestGrid)).EndInit();
			this.VPanel5.ResumeLayout(false);
			this.VPanel5.PerformLayout();
			 ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Protected, so derived frames can reach the same state. It is null until SetState runs.
		/// </summary>
		protected FixedAssetJournalState mState;
		#endregion

		/// <summary>
		/// Each format handler converts the grid's display column and row into data indexes with
		/// CellToDataColumnIndex and CellToDataRowIndex before calling the state. The state
		/// therefore works with data positions, not screen positions. With no state, vFormat and
		/// DecimalPlaces stay as the grid passed them in.
		/// </summary>
		private void InterestGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				mState.GridGetFormat(InterestGrid.CellToDataColumnIndex(ACol), InterestGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}
		
		/// <summary>
		/// The formatting event arguments go to the state unchanged, with no index conversion. No
		/// grid in InitializeComponent subscribes this handler or the other GetCellColor handlers.
		/// </summary>
		private void InterestGridGetCellColor(object Sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if(mState != null)
			{
				mState.GridGetCellColor(e);
			}
		}
		
		private void DepreciationGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				mState.GridGetFormat(DepreciationGrid.CellToDataColumnIndex(ACol), DepreciationGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}
		
		private void DepreciationGridGetCellColor(object Sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if(mState != null)
			{
				mState.GridGetCellColor(e);
			}
		}
		
		private void GrantGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				mState.GridGetFormat(GrantGrid.CellToDataColumnIndex(ACol), GrantGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}
		
		private void GrantGridGetCellColor(object Sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if(mState != null)
			{
				mState.GridGetCellColor(e);
			}
		}
		
		private void BaseForDeprGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				mState.GridGetFormat(BaseForDeprGrid.CellToDataColumnIndex(ACol), BaseForDeprGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}
		
		private void BaseForDeprGridGetCellColor(object Sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if(mState != null)
			{
				mState.GridGetCellColor(e);
			}
		}
		
		private void NetBookValueGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				mState.GridGetFormat(NetBookValueGrid.CellToDataColumnIndex(ACol), NetBookValueGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}
		
		private void NetBookValueGridGetCellColor(object Sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if(mState != null)
			{
				mState.GridGetCellColor(e);
			}
		}
		
		/// <summary>
		/// All seven grids share this handler. It refuses every cell whatever its column or row, so
		/// EditOnEnter never opens an editor.
		/// </summary>
		private void GridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			CanEdit = false;
		}
		
		private void AcquisitionValueGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				mState.GridGetFormat(AcquisitionValueGrid.CellToDataColumnIndex(ACol), AcquisitionValueGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}
		
		private void AcquisitionValueGridGetCellColor(object Sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if(mState != null)
			{
				mState.GridGetCellColor(e);
			}
		}
		
		/// <summary>
		/// The combo handlers run on SelectionChangeCommitted, which WinForms raises only when the
		/// user commits a choice. Setting the selection from code does not trigger them. No value
		/// is passed, only which combo changed.
		/// </summary>
		private void PeriodComboBoxChange(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.PeriodComboBoxChange();
			}
		}
		
		private void FinancialYearComboBoxChange(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.FinancialYearComboBoxChange();
			}
		}
		
		private void DepreciationAreasComboBoxChange(object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.DepreciationAreasComboBoxChange();
			}
		}
		
		/// <summary>
		/// DepreciationBaseGrid and FullDisposalGrid are the only grids with an OnFormatCell
		/// handler. When a state is present, the formatter is replaced with whatever the state
		/// returns. With no state, the grid's own formatter stays in place.
		/// </summary>
		private void DepreciationBaseGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
		{
			if(mState != null)
			{
				formatter = mState.DepreciationBaseGridGetCellFormatter(DepreciationBaseGrid.CellToDataColumnIndex(col), DepreciationBaseGrid.CellToDataRowIndex(row));
			}
		}
		
		/// <summary>
		/// This grid uses the state's DepreciationBaseGridGetFormat instead of the shared
		/// GridGetFormat. Its rows can therefore be formatted differently from the other grids,
		/// where ShowZero is set to true.
		/// </summary>
		private void DepreciationBaseGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				mState.DepreciationBaseGridGetFormat(DepreciationBaseGrid.CellToDataColumnIndex(ACol), DepreciationBaseGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}
		
		private void DepreciationBaseGridGetCellColor(object Sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if(mState != null)
			{
				mState.GridGetCellColor(e);
			}
		}
		
		private void FullDisposalGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
		{
			if(mState != null)
			{
				formatter = mState.FullDisposalGridGetCellFormatter(FullDisposalGrid.CellToDataColumnIndex(col), FullDisposalGrid.CellToDataRowIndex(row));
			}
		}
		
		/// <summary>
		/// FullDisposalGrid also has its own format method on the state, paired with the formatter
		/// handler above.
		/// </summary>
		private void FullDisposalGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if(mState != null)
			{
				mState.FullDisposalGridGetFormat(FullDisposalGrid.CellToDataColumnIndex(ACol), FullDisposalGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}
		
		private void FullDisposalGridGetCellColor(object Sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			if(mState != null)
			{
				mState.GridGetCellColor(e);
			}
		}
		
		#region IDispose
		
		/// <summary>
		/// When disposing is true, the components container is disposed first. Base disposal sits
		/// in finally, so it runs even if the container's disposal throws. On the finalizer path
		/// (false), only the base class cleans up.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if(disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					// Cleanup of base
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		
		#endregion // IDispose
	}
}
