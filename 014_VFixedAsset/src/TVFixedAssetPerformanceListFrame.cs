/*
 * A Windows Forms user control that shows performance-unit depreciation for one fixed asset. A
 * header panel holds read-only code, short-name and currency boxes plus depreciation-area and
 * financial-year selectors. Below it are two tabs: a nine-column read-only grid with a
 * New/Detail/Delete context menu, and a chart tab with previous/next buttons and 3D and Compress
 * check boxes. Every handler except the Load handler forwards to the
 * FixedAssetPerformanceListState given to SetState, or to that state's controller. Until SetState
 * is called, those handlers do nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Drawing;
using VarCom10;
using Burkovsky.Controls;
namespace VFixedAsset {
	public class TVFixedAssetPerformanceListFrame:VarCom10.ImageListUserControl {
		public System.Windows.Forms.PrintDialog PrintDialog;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TVTranslator ListTranslator;
		public System.Windows.Forms.ContextMenuStrip ChartPopupMenu;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction ChartPrevAction;
		public Burkovsky.Controls.TTntAction ChartNextAction;
		public Burkovsky.Controls.TTntAction PrintAction;
		public VarCom10.TTntActionList ActionList1;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage GridTabSheet;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private VarCom10.VDataGridEditColumn Grid_column_5;
		private VarCom10.VDataGridEditColumn Grid_column_6;
		private VarCom10.VDataGridEditColumn Grid_column_7;
		private VarCom10.VDataGridEditColumn Grid_column_8;
		public VarCom10.VStateGrid Grid;
		public System.Windows.Forms.TabPage ChartTabSheet;
		public VarCom10.TVPanel VPanel4;
		public VarCom10.TVLabel Performance3DLabel;
		public VarCom10.TVLabel PerformanceCompressLabel;
		public System.Windows.Forms.Button PrevBitBtn;
		public System.Windows.Forms.Button NextBitBtn;
		public VarCom10.TVCheckBox Performance3DCheckBox;
		public VarCom10.TVCheckBox PerformanceCompressCheckBox;
		public VarCom10.TVPanel VPanel5;
		public VarCom10.TVLabel CodeLabel;
		public VarCom10.TVLabel ShortNameLabel;
		public VarCom10.TVLabel DepreciationAreasLabel;
		public VarCom10.TVLabel FinancialYearLabel;
		public VarCom10.TVLabel CurrencyLabel;
		public VarCom10.TVLabel WhatLabel;
		public VarCom10.TVEdit ShortNameEdit;
		public VarCom10.TVComboBox DepreciationAreasComboBox;
		public VarCom10.TVComboBox FinancialYearComboBox;
		public VarCom10.TVEdit CurrencyEdit;
		public VarCom10.TVEdit CodeEdit;
		public System.Windows.Forms.ToolStripMenuItem Print1;
    /// <summary>
    /// Holds the state object that receives every user action from this frame. It stays null until
    /// SetState is called, and each forwarding handler checks it for null first.
    /// </summary>
    protected FixedAssetPerformanceListState mState;
    private System.ComponentModel.IContainer components;
    #region Component Designer generated code
    /// <summary>
    /// If InitializeComponent throws, the flag stays false, so the finally block disposes the
    /// half-built control before the exception continues to the caller.
    /// </summary>
    public TVFixedAssetPerformanceListFrame() {
      //This call is required by the Windows.Forms Designer.
      bool InitializingSucceeded;
      InitializingSucceeded = false;
      try {
        InitializeComponent();
        InitializingSucceeded = true;
      } finally {
        if (!InitializingSucceeded) {
          base.Dispose(true);
        }
      }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // An explicit dispose releases the components container first. The try/finally makes sure
      // the base class is disposed even if that release throws. A finalizer-driven call skips the
      // container and only disposes the base.
      if ( disposing) {
        try {
          DisposeComponents();
        } finally { 
          base.Dispose(true);
        }
      } else {
        base.Dispose(false);
      }
    }
    
		/// <summary>
		/// Attaches the state object that handles this frame's actions. Until this is called,
		/// clicks, menu actions and tab changes have no effect.
		/// </summary>
		public void SetState(FixedAssetPerformanceListState state) {
			mState = state;
		}
		

    /// <summary>
    /// Disposes the container that owns the two context menus and the action list, since each was
    /// created with this container.
    /// </summary>
    private void DisposeComponents() {
      if (components!=null) {
        System.IDisposable disposable;
        if ((disposable = ((System.IDisposable)components))!=(System.IDisposable)(null)) {
          disposable.Dispose();
        }
      }
    }

    /// <summary>
    /// Builds the control tree, with layout suspended until every property is set. All grid columns
    /// and the grid itself are read-only, and the Details tab is the active page at start.
    /// </summary>
    private void InitializeComponent() {
      System.Windows.Forms.DataGridViewColumn[] gridColumns;
      System.Windows.Forms.ToolStripItem[] tableMenuItems;
      System.ComponentModel.ComponentResourceManager resources;
      System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle;
      resources = null;
      gridColumns = null;
      tableMenuItems = null;
      System.Windows.Forms.ToolStripItem[] chartMenuItems = null;
      components = new System.ComponentModel.Container();
      alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      resources = new System.ComponentModel.ComponentResourceManager(typeof(VFixedAsset.TVFixedAssetPerformanceListFrame));
      this.VPanel5 = new VarCom10.TVPanel();
      this.CodeLabel = new VarCom10.TVLabel();
      this.ShortNameLabel = new VarCom10.TVLabel();
      this.DepreciationAreasLabel = new VarCom10.TVLabel();
      this.FinancialYearLabel = new VarCom10.TVLabel();
      this.CurrencyLabel = new VarCom10.TVLabel();
      this.WhatLabel = new VarCom10.TVLabel();
      this.ShortNameEdit = new VarCom10.TVEdit();
      this.DepreciationAreasComboBox = new VarCom10.TVComboBox();
      this.FinancialYearComboBox = new VarCom10.TVComboBox();
      this.CurrencyEdit = new VarCom10.TVEdit();
      this.CodeEdit = new VarCom10.TVEdit();
      this.PageControl1 = new VarCom10.TVPageControl();
      this.GridTabSheet = new System.Windows.Forms.TabPage();
      this.Grid = new VarCom10.VStateGrid();
      this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
      this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.New1 = new System.Windows.Forms.ToolStripMenuItem();
      this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
      this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
      this.ChartTabSheet = new System.Windows.Forms.TabPage();
      this.VPanel4 = new VarCom10.TVPanel();
      this.Performance3DLabel = new VarCom10.TVLabel();
      this.PerformanceCompressLabel = new VarCom10.TVLabel();
      this.PrevBitBtn = new System.Windows.Forms.Button();
      this.NextBitBtn = new System.Windows.Forms.Button();
      this.Performance3DCheckBox = new VarCom10.TVCheckBox();
      this.PerformanceCompressCheckBox = new VarCom10.TVCheckBox();
      this.ListTranslator = new VarCom10.TVTranslator();
      this.ActionList1 = new VarCom10.TTntActionList(this.components);
      this.NewAction = new Burkovsky.Controls.TTntAction();
      this.DetailAction = new Burkovsky.Controls.TTntAction();
      this.DeleteAction = new Burkovsky.Controls.TTntAction();
      this.ChartPrevAction = new Burkovsky.Controls.TTntAction();
      this.ChartNextAction = new Burkovsky.Controls.TTntAction();
      this.PrintAction = new Burkovsky.Controls.TTntAction();
      this.Print1 = new System.Windows.Forms.ToolStripMenuItem();
      this.PrintDialog = new System.Windows.Forms.PrintDialog();
      this.ChartPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      VPanel5.SuspendLayout();
      PageControl1.SuspendLayout();
      GridTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
      TablePopupMenu.SuspendLayout();
      ChartTabSheet.SuspendLayout();
      VPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
      ChartPopupMenu.SuspendLayout();
      this.SuspendLayout();
      // 
      // VPanel5
      // 
      this.ActionList1.SetAction(this.VPanel5, null);
      this.VPanel5.Controls.Add(this.CodeLabel);
      this.VPanel5.Controls.Add(this.ShortNameLabel);
      this.VPanel5.Controls.Add(this.DepreciationAreasLabel);
      this.VPanel5.Controls.Add(this.FinancialYearLabel);
      this.VPanel5.Controls.Add(this.CurrencyLabel);
      this.VPanel5.Controls.Add(this.WhatLabel);
      this.VPanel5.Controls.Add(this.ShortNameEdit);
      this.VPanel5.Controls.Add(this.DepreciationAreasComboBox);
      this.VPanel5.Controls.Add(this.FinancialYearComboBox);
      this.VPanel5.Controls.Add(this.CurrencyEdit);
      this.VPanel5.Controls.Add(this.CodeEdit);
      this.VPanel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.VPanel5.Location = new System.Drawing.Point(0, 0);
      this.VPanel5.Name = "VPanel5";
      this.VPanel5.ShouldTranslate = true;
      this.VPanel5.Size = new System.Drawing.Size(796, 129);
      this.VPanel5.TabIndex = 0;
      this.VPanel5.Text = null;
      // 
      // CodeLabel
      // 
      this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CodeLabel.AutoTruncate = false;
      this.CodeLabel.CheckBox = null;
      this.CodeLabel.FocusControl = null;
      this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      this.ShortNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      this.DepreciationAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FinancialYearLabel.Location = new System.Drawing.Point(51, 99);
      this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FinancialYearLabel.Name = "FinancialYearLabel";
      this.FinancialYearLabel.Size = new System.Drawing.Size(100, 13);
      this.FinancialYearLabel.TabIndex = 4;
      this.FinancialYearLabel.Text = "Until Financial Year";
      this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CurrencyLabel
      // 
      this.CurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CurrencyLabel.AutoTruncate = false;
      this.CurrencyLabel.CheckBox = null;
      this.CurrencyLabel.FocusControl = null;
      this.CurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CurrencyLabel.Location = new System.Drawing.Point(393, 76);
      this.CurrencyLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CurrencyLabel.Name = "CurrencyLabel";
      this.CurrencyLabel.Size = new System.Drawing.Size(54, 13);
      this.CurrencyLabel.TabIndex = 5;
      this.CurrencyLabel.Text = "Currency";
      this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // WhatLabel
      // 
      this.WhatLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.WhatLabel.AutoTruncate = false;
      this.WhatLabel.CheckBox = null;
      this.WhatLabel.FocusControl = null;
      this.WhatLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.WhatLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.WhatLabel.Location = new System.Drawing.Point(22, 48);
      this.WhatLabel.Margin = new System.Windows.Forms.Padding(0);
      this.WhatLabel.Name = "WhatLabel";
      this.WhatLabel.Size = new System.Drawing.Size(115, 13);
      this.WhatLabel.TabIndex = 6;
      this.WhatLabel.Text = "Performance Units";
      this.WhatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
      // CodeEdit
      // 
      this.CodeEdit.Enabled = false;
      this.CodeEdit.Location = new System.Drawing.Point(152, 16);
      this.CodeEdit.Name = "CodeEdit";
      this.CodeEdit.Required = false;
      this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CodeEdit.Size = new System.Drawing.Size(145, 21);
      this.CodeEdit.TabIndex = 4;
      // 
      // PageControl1
      // 
      this.PageControl1.ActivePage = this.GridTabSheet;
      this.PageControl1.ActivePageIndex = 0;
      this.PageControl1.Controls.Add(this.GridTabSheet);
      this.PageControl1.Controls.Add(this.ChartTabSheet);
      this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PageControl1.Location = new System.Drawing.Point(0, 129);
      this.PageControl1.Name = "PageControl1";
      this.PageControl1.SelectedIndex = 0;
      this.PageControl1.Size = new System.Drawing.Size(796, 390);
      this.PageControl1.TabIndex = 0;
      this.PageControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.PageControl1Changing);
      this.PageControl1.SelectedIndexChanged += new System.EventHandler(this.PageControl1Change);
      // 
      // GridTabSheet
      // 
      this.ActionList1.SetAction(this.GridTabSheet, null);
      this.GridTabSheet.Controls.Add(this.Grid);
      this.GridTabSheet.Location = new System.Drawing.Point(4, 22);
      this.GridTabSheet.Name = "GridTabSheet";
      this.GridTabSheet.Size = new System.Drawing.Size(788, 364);
      this.GridTabSheet.TabIndex = 0;
      this.GridTabSheet.Text = "Details";
      // 
      // Grid
      // 
      this.Grid.AdditionalExcelInfo = null;
      this.Grid.AdvanceOnEnter = true;
      alternatingCellStyle.BackColor = System.Drawing.SystemColors.Info;
      alternatingCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Grid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
      this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.Grid.ColumnHeadersHeight = 35;
      this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
      this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
      gridColumns = new System.Windows.Forms.DataGridViewColumn[9];
      gridColumns[0] = this.Grid_column_0;
      gridColumns[1] = this.Grid_column_1;
      gridColumns[2] = this.Grid_column_2;
      gridColumns[3] = this.Grid_column_3;
      gridColumns[4] = this.Grid_column_4;
      gridColumns[5] = this.Grid_column_5;
      gridColumns[6] = this.Grid_column_6;
      gridColumns[7] = this.Grid_column_7;
      gridColumns[8] = this.Grid_column_8;
      this.Grid.Columns.AddRange(gridColumns);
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
      this.Grid.ShowZero = false;
      this.Grid.Size = new System.Drawing.Size(788, 364);
      this.Grid.TabIndex = 0;
      this.Grid.VFixedColumns = 0;
      this.Grid.VRowSelection = true;
      // 
      // Grid_column_0
      // 
      this.Grid_column_0.HeaderText = "Financial Year";
      this.Grid_column_0.Name = "Grid_column_0";
      this.Grid_column_0.ReadOnly = true;
      this.Grid_column_0.Width = 60;
      // 
      // Grid_column_1
      // 
      this.Grid_column_1.HeaderText = "Text";
      this.Grid_column_1.Name = "Grid_column_1";
      this.Grid_column_1.ReadOnly = true;
      this.Grid_column_1.Width = 95;
      // 
      // Grid_column_2
      // 
      this.Grid_column_2.HeaderText = "Allocation";
      this.Grid_column_2.Name = "Grid_column_2";
      this.Grid_column_2.ReadOnly = true;
      this.Grid_column_2.Width = 90;
      // 
      // Grid_column_3
      // 
      this.Grid_column_3.HeaderText = "Percent";
      this.Grid_column_3.Name = "Grid_column_3";
      this.Grid_column_3.ReadOnly = true;
      this.Grid_column_3.Width = 50;
      // 
      // Grid_column_4
      // 
      this.Grid_column_4.HeaderText = "Units in Financial Year";
      this.Grid_column_4.Name = "Grid_column_4";
      this.Grid_column_4.ReadOnly = true;
      // 
      // Grid_column_5
      // 
      this.Grid_column_5.HeaderText = "Total units";
      this.Grid_column_5.Name = "Grid_column_5";
      this.Grid_column_5.ReadOnly = true;
      // 
      // Grid_column_6
      // 
      this.Grid_column_6.HeaderText = "Remain Units";
      this.Grid_column_6.Name = "Grid_column_6";
      this.Grid_column_6.ReadOnly = true;
      // 
      // Grid_column_7
      // 
      this.Grid_column_7.HeaderText = "Depreciation in Financial Year";
      this.Grid_column_7.Name = "Grid_column_7";
      this.Grid_column_7.ReadOnly = true;
      // 
      // Grid_column_8
      // 
      this.Grid_column_8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Grid_column_8.HeaderText = "Depreciated";
      this.Grid_column_8.MinimumWidth = 50;
      this.Grid_column_8.Name = "Grid_column_8";
      this.Grid_column_8.ReadOnly = true;
      // 
      // TablePopupMenu
      // 
      tableMenuItems = new System.Windows.Forms.ToolStripItem[3];
      tableMenuItems[0] = this.New1;
      tableMenuItems[1] = this.Detail1;
      tableMenuItems[2] = this.Delete1;
      this.TablePopupMenu.Items.AddRange(tableMenuItems);
      this.TablePopupMenu.Name = "TablePopupMenu";
      this.TablePopupMenu.Size = new System.Drawing.Size(113, 70);
      // 
      // New1
      // 
      this.ActionList1.SetAction(this.New1, this.NewAction);
      this.New1.ImageTransparentColor = System.Drawing.Color.White;
      this.New1.Name = "New1";
      this.New1.Size = new System.Drawing.Size(112, 22);
      this.New1.Text = "New";
      // 
      // Detail1
      // 
      this.ActionList1.SetAction(this.Detail1, this.DetailAction);
      this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
      this.Detail1.Name = "Detail1";
      this.Detail1.Size = new System.Drawing.Size(112, 22);
      this.Detail1.Text = "Detail";
      // 
      // Delete1
      // 
      this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
      this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
      this.Delete1.Name = "Delete1";
      this.Delete1.Size = new System.Drawing.Size(112, 22);
      this.Delete1.Text = "Delete";
      // 
      // ChartTabSheet
      // 
      this.ActionList1.SetAction(this.ChartTabSheet, null);
      this.ChartTabSheet.Controls.Add(this.VPanel4);
      this.ChartTabSheet.ImageIndex = 1;
      this.ChartTabSheet.Location = new System.Drawing.Point(4, 22);
      this.ChartTabSheet.Name = "ChartTabSheet";
      this.ChartTabSheet.Size = new System.Drawing.Size(788, 364);
      this.ChartTabSheet.TabIndex = 1;
      this.ChartTabSheet.Text = "Performance Chart";
      // 
      // VPanel4
      // 
      this.ActionList1.SetAction(this.VPanel4, null);
      this.VPanel4.Controls.Add(this.Performance3DLabel);
      this.VPanel4.Controls.Add(this.PerformanceCompressLabel);
      this.VPanel4.Controls.Add(this.PrevBitBtn);
      this.VPanel4.Controls.Add(this.NextBitBtn);
      this.VPanel4.Controls.Add(this.Performance3DCheckBox);
      this.VPanel4.Controls.Add(this.PerformanceCompressCheckBox);
      this.VPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.VPanel4.Location = new System.Drawing.Point(0, 310);
      this.VPanel4.Name = "VPanel4";
      this.VPanel4.ShouldTranslate = true;
      this.VPanel4.Size = new System.Drawing.Size(788, 54);
      this.VPanel4.TabIndex = 1;
      this.VPanel4.Text = null;
      // 
      // Performance3DLabel
      // 
      this.Performance3DLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Performance3DLabel.AutoTruncate = false;
      this.Performance3DLabel.CheckBox = this.Performance3DCheckBox;
      this.Performance3DLabel.FocusControl = null;
      this.Performance3DLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Performance3DLabel.Location = new System.Drawing.Point(267, 13);
      this.Performance3DLabel.Margin = new System.Windows.Forms.Padding(0);
      this.Performance3DLabel.Name = "Performance3DLabel";
      this.Performance3DLabel.Size = new System.Drawing.Size(23, 13);
      this.Performance3DLabel.TabIndex = 1;
      this.Performance3DLabel.Text = "3D";
      this.Performance3DLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PerformanceCompressLabel
      // 
      this.PerformanceCompressLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PerformanceCompressLabel.AutoTruncate = false;
      this.PerformanceCompressLabel.CheckBox = this.PerformanceCompressCheckBox;
      this.PerformanceCompressLabel.FocusControl = null;
      this.PerformanceCompressLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PerformanceCompressLabel.Location = new System.Drawing.Point(233, 33);
      this.PerformanceCompressLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PerformanceCompressLabel.Name = "PerformanceCompressLabel";
      this.PerformanceCompressLabel.Size = new System.Drawing.Size(57, 13);
      this.PerformanceCompressLabel.TabIndex = 2;
      this.PerformanceCompressLabel.Text = "Compress";
      this.PerformanceCompressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PrevBitBtn
      // 
      this.ActionList1.SetAction(this.PrevBitBtn, this.ChartPrevAction);
      this.PrevBitBtn.Location = new System.Drawing.Point(360, 16);
      this.PrevBitBtn.Name = "PrevBitBtn";
      this.PrevBitBtn.Size = new System.Drawing.Size(41, 25);
      this.PrevBitBtn.TabIndex = 0;
      // 
      // NextBitBtn
      // 
      this.ActionList1.SetAction(this.NextBitBtn, this.ChartNextAction);
      this.NextBitBtn.Location = new System.Drawing.Point(408, 16);
      this.NextBitBtn.Name = "NextBitBtn";
      this.NextBitBtn.Size = new System.Drawing.Size(41, 25);
      this.NextBitBtn.TabIndex = 1;
      // 
      // Performance3DCheckBox
      // 
      this.ActionList1.SetAction(this.Performance3DCheckBox, null);
      this.Performance3DCheckBox.Checked = true;
      this.Performance3DCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.Performance3DCheckBox.Location = new System.Drawing.Point(291, 12);
      this.Performance3DCheckBox.Name = "Performance3DCheckBox";
      this.Performance3DCheckBox.Size = new System.Drawing.Size(25, 17);
      this.Performance3DCheckBox.TabIndex = 2;
      this.Performance3DCheckBox.VLabel = this.Performance3DLabel;
      this.Performance3DCheckBox.Click += new System.EventHandler(this.Performance3DCheckBoxClick);
      // 
      // PerformanceCompressCheckBox
      // 
      this.ActionList1.SetAction(this.PerformanceCompressCheckBox, null);
      this.PerformanceCompressCheckBox.Location = new System.Drawing.Point(291, 32);
      this.PerformanceCompressCheckBox.Name = "PerformanceCompressCheckBox";
      this.PerformanceCompressCheckBox.Size = new System.Drawing.Size(25, 17);
      this.PerformanceCompressCheckBox.TabIndex = 3;
      this.PerformanceCompressCheckBox.VLabel = this.PerformanceCompressLabel;
      this.PerformanceCompressCheckBox.Click += new System.EventHandler(this.PerformanceCompressCheckBoxClick);
      // 
      // ListTranslator
      // 
      this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
      this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ListTranslator.DifferentParent = null;
      this.ListTranslator.Location = new System.Drawing.Point(8, 8);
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
      this.ActionList1.Actions.Add(this.ChartPrevAction);
      this.ActionList1.Actions.Add(this.ChartNextAction);
      this.ActionList1.Actions.Add(this.PrintAction);
      this.ActionList1.Actions.Add(this.DeleteAction);
      this.ActionList1.Actions.Add(this.DetailAction);
      this.ActionList1.Actions.Add(this.NewAction);
      this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
      this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ActionList1.Location = new System.Drawing.Point(472, 96);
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
      this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.DeleteAction.Text = "Delete";
      this.DeleteAction.ToolTipText = "";
      this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
      // 
      // ChartPrevAction
      // 
      this.ChartPrevAction.Category = "";
      this.ChartPrevAction.Checked = false;
      this.ChartPrevAction.ID = "ChartPrevAction";
      this.ChartPrevAction.ImageIndex = 19;
      this.ChartPrevAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.ChartPrevAction.Text = "";
      this.ChartPrevAction.ToolTipText = "";
      this.ChartPrevAction.Execute += new System.EventHandler(this.ChartPrevActionExecute);
      // 
      // ChartNextAction
      // 
      this.ChartNextAction.Category = "";
      this.ChartNextAction.Checked = false;
      this.ChartNextAction.ID = "ChartNextAction";
      this.ChartNextAction.ImageIndex = 22;
      this.ChartNextAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.ChartNextAction.Text = "";
      this.ChartNextAction.ToolTipText = "";
      this.ChartNextAction.Execute += new System.EventHandler(this.ChartNextActionExecute);
      // 
      // PrintAction
      // 
      this.PrintAction.Category = "";
      this.PrintAction.Checked = false;
      this.PrintAction.ID = "PrintAction";
      this.PrintAction.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.PrintAction.Text = "Print...";
      this.PrintAction.ToolTipText = "";
      this.PrintAction.Execute += new System.EventHandler(this.PrintActionExecute);
      // 
      // Print1
      // 
      this.ActionList1.SetAction(this.Print1, this.PrintAction);
      this.Print1.ImageTransparentColor = System.Drawing.Color.White;
      this.Print1.Name = "Print1";
      this.Print1.Size = new System.Drawing.Size(114, 22);
      this.Print1.Text = "Print...";
      // 
      // ChartPopupMenu
      // 
      chartMenuItems = new System.Windows.Forms.ToolStripItem[1];
      chartMenuItems[0] = this.Print1;
      this.ChartPopupMenu.Items.AddRange(chartMenuItems);
      this.ChartPopupMenu.Name = "ChartPopupMenu";
      this.ChartPopupMenu.Size = new System.Drawing.Size(115, 26);
      // 
      // TVFixedAssetPerformanceListFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.PageControl1);
      this.Controls.Add(this.VPanel5);
      this.Controls.Add(this.ListTranslator);
      this.Controls.Add(this.ActionList1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "TVFixedAssetPerformanceListFrame";
      this.Size = new System.Drawing.Size(796, 519);
      this.Load += new System.EventHandler(this.TVFixedAssetPerformanceListFrame_Load);
      VPanel5.ResumeLayout(false);
      VPanel5.PerformLayout();
      PageControl1.ResumeLayout(false);
      GridTabSheet.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
      TablePopupMenu.ResumeLayout(false);
      ChartTabSheet.ResumeLayout(false);
      VPanel4.ResumeLayout(false);
      VPanel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
      ChartPopupMenu.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    
    #endregion

    private void PrintActionExecute(object Sender, System.EventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
        mState.PrintChartActionExecute();
      }
    }

    private void ChartNextActionExecute(object Sender, System.EventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
        mState.ChartNextActionExecute();
      }
    }

    private void ChartPrevActionExecute(object Sender, System.EventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
        mState.ChartPrevActionExecute();
      }
    }

    /// <summary>
    /// Detail does not open a dialog itself; it asks the controller to move to its next page.
    /// </summary>
    private void DetailActionExecute(object Sender, System.EventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
        mState.mController.NextPage();
      }
    }

    private void DeleteActionExecute(object Sender, System.EventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
        mState.mController.Delete();
      }
    }

    private void NewActionExecute(object Sender, System.EventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
        mState.mController.Create();
      }
    }

    private void PerformanceCompressCheckBoxClick(object Sender, System.EventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
        mState.PerformanceCompressCheckBoxClick();
      }
    }

    private void Performance3DCheckBoxClick(object Sender, System.EventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
        mState.Performance3DCheckBoxClick();
      }
    }

    /// <summary>
    /// The state decides whether a tab switch may happen. When PageControl1Changing returns true,
    /// e.Cancel is set and the tab stays where it was. Without a state, every switch is allowed.
    /// </summary>
    private void PageControl1Changing(object sender, System.Windows.Forms.TabControlCancelEventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
          e.Cancel = mState.PageControl1Changing();
      }
    }

    /// <summary>
    /// Actions are refreshed after every tab change. The chart is built only when the chart tab
    /// becomes active, so it reflects the current selection each time it is shown.
    /// </summary>
    private void PageControl1Change(object Sender, System.EventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
        mState.mController.UpdateActions();
        if (this.PageControl1.ActivePage==this.ChartTabSheet) {
          mState.BuildChart();
        }
      }
    }

    /// <summary>
    /// Wired to SelectionChangeCommitted, so it runs when the user commits a choice, not when code
    /// changes the selected item.
    /// </summary>
    private void DepreciationAreasComboBoxChange(object Sender, System.EventArgs e) {
      if (mState!=(FixedAssetPerformanceListState)(null)) {
        mState.DepreciationAreasComboBoxChange();
      }
    }

    /// <summary>
    /// Records the page control's starting state once the control loads. This handler does not use
    /// the state object.
    /// </summary>
    private void TVFixedAssetPerformanceListFrame_Load(object sender, System.EventArgs e) {
      this.PageControl1.InitializeOriginalState();
    }
  }
}
