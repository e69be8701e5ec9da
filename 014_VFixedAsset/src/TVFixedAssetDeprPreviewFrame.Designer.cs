namespace VFixedAsset
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ForwardSoftware.Windows.Forms;

	using VFrameworkComponents;
	using VarCom10;

	public class TVFixedAssetDeprPreviewFrame : ImageListUserControl
	{
	//================================================================================
	// Members
	//================================================================================
	public TVPanel VPanel5;
	public TVLabel CodeLabel;
	public TVLabel ShortNameLabel;
	public TVLabel DepreciationAreasLabel;
	public TVLabel CurrencyLabel;
	public TVLabel VersionLabel;
	public TVLabel SortLabel;
	public TVLabel LastDepreciationDateLabel;
	public TVLabel UntilDateLabel;
	public TVLabel NumberYearsLabel;
	public TVLabel WhatLabel;
	public TVEdit ShortNameEdit;
	public TVComboBox DepreciationAreasComboBox;
	public TVEdit CurrencyEdit;
	public TVComboBox VersionComboBox;
	public TVComboBox SortComboBox;
	public TVDateField LastDepreciationDateField;
	public TVDateField UntilDateField;
	public TVNumberField NumberYearsNumberField;
	public TVEdit CodeEdit;
	public TVPageControl PageControl1;
	public TabPage GridTabSheet;
	public VGrid Grid;
	public TabPage DepreciationChartTabSheet;
	public VBusinessGraphics.ChartControl DepreciationChart;
	public TVTranslator DetailTranslator;
	public VarCom10.TTntActionList ActionList1;
	private VDataGridEditColumn Grid_column_0;
	private VDataGridEditColumn Grid_column_1;
	private VDataGridEditColumn Grid_column_2;
	private VDataGridEditColumn Grid_column_13;
	private VDataGridEditColumn Grid_column_3;
	private VDataGridEditColumn Grid_column_4;
	private VDataGridEditColumn Grid_column_5;
	private VDataGridEditColumn Grid_column_6;
	private VDataGridEditColumn Grid_column_7;
	private VDataGridEditColumn Grid_column_8;
	private VDataGridEditColumn Grid_column_9;
	private VDataGridEditColumn Grid_column_10;
	private VDataGridEditColumn Grid_column_11;
	private VDataGridEditColumn Grid_column_12;
	protected FixedAssetDeprPreviewState mState;
	private VarCom10.SharedImageList1 sharedImageList11;
	protected internal ImageList BaseImageListSmall;
	private System.ComponentModel.IContainer components;
	//================================================================================
	// Methods
	//================================================================================
	public TVFixedAssetDeprPreviewFrame()
		: base()
	{
		InitializeComponent();
	}
	public void SetState(FixedAssetDeprPreviewState state)
	{
		mState = state;
	}
        private void DisposeInternal()
        {
            if (components != null)
                {
                components.Dispose();
                }
        }
	private void InitializeComponent()
	{
			this.components = new System.ComponentModel.Container();
	  global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetDeprPreviewFrame));
			this.VPanel5 = new VarCom10.TVPanel();
			this.CodeLabel = new VarCom10.TVLabel();
			this.ShortNameLabel = new VarCom10.TVLabel();
			this.DepreciationAreasLabel = new VarCom10.TVLabel();
			this.CurrencyLabel = new VarCom10.TVLabel();
			this.VersionLabel = new VarCom10.TVLabel();
			this.SortLabel = new VarCom10.TVLabel();
			this.LastDepreciationDateLabel = new VarCom10.TVLabel();
			this.UntilDateLabel = new VarCom10.TVLabel();
			this.NumberYearsLabel = new VarCom10.TVLabel();
			this.ShortNameEdit = new VarCom10.TVEdit();
			this.DepreciationAreasComboBox = new VarCom10.TVComboBox();
			this.CurrencyEdit = new VarCom10.TVEdit();
			this.VersionComboBox = new VarCom10.TVComboBox();
			this.SortComboBox = new VarCom10.TVComboBox();
			this.WhatLabel = new VarCom10.TVLabel();
			this.LastDepreciationDateField = new VarCom10.TVDateField();
			this.UntilDateField = new VarCom10.TVDateField();
			this.NumberYearsNumberField = new VarCom10.TVNumberField();
			this.CodeEdit = new VarCom10.TVEdit();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.DepreciationChartTabSheet = new System.Windows.Forms.TabPage();
			this.DepreciationChart = new VBusinessGraphics.ChartControl();
			this.GridTabSheet = new System.Windows.Forms.TabPage();
			this.Grid = new VarCom10.VGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
			this.DetailTranslator = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			this.VPanel5.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.DepreciationChartTabSheet.SuspendLayout();
			this.GridTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.VPanel5, null);  //action=''
			// 
			// VPanel5
			// 
			this.VPanel5.Controls.Add(this.CodeLabel);
			this.VPanel5.Controls.Add(this.ShortNameLabel);
			this.VPanel5.Controls.Add(this.DepreciationAreasLabel);
			this.VPanel5.Controls.Add(this.CurrencyLabel);
			this.VPanel5.Controls.Add(this.VersionLabel);
			this.VPanel5.Controls.Add(this.SortLabel);
			this.VPanel5.Controls.Add(this.LastDepreciationDateLabel);
			this.VPanel5.Controls.Add(this.UntilDateLabel);
			this.VPanel5.Controls.Add(this.NumberYearsLabel);
			this.VPanel5.Controls.Add(this.ShortNameEdit);
			this.VPanel5.Controls.Add(this.DepreciationAreasComboBox);
			this.VPanel5.Controls.Add(this.CurrencyEdit);
			this.VPanel5.Controls.Add(this.VersionComboBox);
			this.VPanel5.Controls.Add(this.SortComboBox);
			this.VPanel5.Controls.Add(this.WhatLabel);
			this.VPanel5.Controls.Add(this.LastDepreciationDateField);
			this.VPanel5.Controls.Add(this.UntilDateField);
			this.VPanel5.Controls.Add(this.NumberYearsNumberField);
			this.VPanel5.Controls.Add(this.CodeEdit);
			this.VPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel5.Location = new System.Drawing.Point(0, 0);
			this.VPanel5.Name = "VPanel5";
			this.VPanel5.ShouldTranslate = true;
			this.VPanel5.Size = new System.Drawing.Size(901, 165);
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
			this.CurrencyLabel.TabIndex = 4;
			this.CurrencyLabel.Text = "Currency";
			this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VersionLabel
			// 
			this.VersionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VersionLabel.AutoTruncate = false;
			this.VersionLabel.CheckBox = null;
			this.VersionLabel.FocusControl = null;
			this.VersionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VersionLabel.Location = new System.Drawing.Point(106, 99);
			this.VersionLabel.Margin = new System.Windows.Forms.Padding(0);
			this.VersionLabel.Name = "VersionLabel";
			this.VersionLabel.Size = new System.Drawing.Size(45, 13);
			this.VersionLabel.TabIndex = 5;
			this.VersionLabel.Text = "Version";
			this.VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SortLabel
			// 
			this.SortLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SortLabel.AutoTruncate = false;
			this.SortLabel.CheckBox = null;
			this.SortLabel.FocusControl = null;
			this.SortLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SortLabel.Location = new System.Drawing.Point(417, 145);
			this.SortLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SortLabel.Name = "SortLabel";
			this.SortLabel.Size = new System.Drawing.Size(30, 13);
			this.SortLabel.TabIndex = 6;
			this.SortLabel.Text = "Sort";
			this.SortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LastDepreciationDateLabel
			// 
			this.LastDepreciationDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.LastDepreciationDateLabel.AutoTruncate = false;
			this.LastDepreciationDateLabel.CheckBox = null;
			this.LastDepreciationDateLabel.FocusControl = null;
			this.LastDepreciationDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LastDepreciationDateLabel.Location = new System.Drawing.Point(35, 122);
			this.LastDepreciationDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.LastDepreciationDateLabel.Name = "LastDepreciationDateLabel";
			this.LastDepreciationDateLabel.Size = new System.Drawing.Size(116, 13);
			this.LastDepreciationDateLabel.TabIndex = 7;
			this.LastDepreciationDateLabel.Text = "Date last Depreciation";
			this.LastDepreciationDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// UntilDateLabel
			// 
			this.UntilDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.UntilDateLabel.AutoTruncate = false;
			this.UntilDateLabel.CheckBox = null;
			this.UntilDateLabel.FocusControl = null;
			this.UntilDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UntilDateLabel.Location = new System.Drawing.Point(390, 122);
			this.UntilDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.UntilDateLabel.Name = "UntilDateLabel";
			this.UntilDateLabel.Size = new System.Drawing.Size(57, 13);
			this.UntilDateLabel.TabIndex = 8;
			this.UntilDateLabel.Text = "Until Date";
			this.UntilDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NumberYearsLabel
			// 
			this.NumberYearsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NumberYearsLabel.AutoTruncate = false;
			this.NumberYearsLabel.CheckBox = null;
			this.NumberYearsLabel.FocusControl = null;
			this.NumberYearsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NumberYearsLabel.Location = new System.Drawing.Point(357, 99);
			this.NumberYearsLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NumberYearsLabel.Name = "NumberYearsLabel";
			this.NumberYearsLabel.Size = new System.Drawing.Size(90, 13);
			this.NumberYearsLabel.TabIndex = 9;
			this.NumberYearsLabel.Text = "Number of Years";
			this.NumberYearsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// CurrencyEdit
			// 
			this.CurrencyEdit.Enabled = false;
			this.CurrencyEdit.Location = new System.Drawing.Point(448, 72);
			this.CurrencyEdit.Name = "CurrencyEdit";
			this.CurrencyEdit.Required = false;
			this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrencyEdit.Size = new System.Drawing.Size(145, 21);
			this.CurrencyEdit.TabIndex = 2;
			// 
			// VersionComboBox
			// 
			this.VersionComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.VersionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.VersionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.VersionComboBox.Delimiter = '|';
			this.VersionComboBox.DropDownColumns = 1;
			this.VersionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.VersionComboBox.ItemHeight = 13;
			this.VersionComboBox.ItemIndex = -1;
			this.VersionComboBox.LicenseCode = null;
			this.VersionComboBox.Location = new System.Drawing.Point(152, 95);
			this.VersionComboBox.Name = "VersionComboBox";
			this.VersionComboBox.Required = false;
			this.VersionComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.VersionComboBox.Size = new System.Drawing.Size(145, 21);
			this.VersionComboBox.TabIndex = 3;
			this.VersionComboBox.VItems = null;
			this.VersionComboBox.SelectionChangeCommitted += new System.EventHandler(this.VersionComboBoxChange);
			// 
			// SortComboBox
			// 
			this.SortComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.SortComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SortComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SortComboBox.Delimiter = '|';
			this.SortComboBox.DropDownColumns = 1;
			this.SortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SortComboBox.ItemHeight = 13;
			this.SortComboBox.ItemIndex = -1;
			this.SortComboBox.LicenseCode = null;
			this.SortComboBox.Location = new System.Drawing.Point(448, 141);
			this.SortComboBox.Name = "SortComboBox";
			this.SortComboBox.Required = false;
			this.SortComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SortComboBox.Size = new System.Drawing.Size(145, 21);
			this.SortComboBox.TabIndex = 7;
			this.SortComboBox.VItems = null;
			// 
			// WhatLabel
			// 
			this.WhatLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.WhatLabel.AutoTruncate = false;
			this.WhatLabel.CheckBox = null;
			this.WhatLabel.FocusControl = null;
			this.WhatLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WhatLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WhatLabel.Location = new System.Drawing.Point(21, 45);
			this.WhatLabel.Margin = new System.Windows.Forms.Padding(0);
			this.WhatLabel.Name = "WhatLabel";
			this.WhatLabel.Size = new System.Drawing.Size(130, 13);
			this.WhatLabel.TabIndex = 10;
			this.WhatLabel.Text = "Depreciation Preview";
			this.WhatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LastDepreciationDateField
			// 
			this.LastDepreciationDateField.Enabled = false;
			this.LastDepreciationDateField.Location = new System.Drawing.Point(152, 118);
			this.LastDepreciationDateField.Name = "LastDepreciationDateField";
			this.LastDepreciationDateField.ReadOnly = true;
			this.LastDepreciationDateField.Required = false;
			this.LastDepreciationDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.LastDepreciationDateField.Size = new System.Drawing.Size(145, 21);
			this.LastDepreciationDateField.TabIndex = 5;
			// 
			// UntilDateField
			// 
			this.UntilDateField.Location = new System.Drawing.Point(448, 118);
			this.UntilDateField.Name = "UntilDateField";
			this.UntilDateField.Required = false;
			this.UntilDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.UntilDateField.Size = new System.Drawing.Size(145, 21);
			this.UntilDateField.TabIndex = 6;
			this.UntilDateField.Leave += new System.EventHandler(this.UntilDateFieldExit);
			// 
			// NumberYearsNumberField
			// 
			this.NumberYearsNumberField.DecimalPlaces = 0;
			this.NumberYearsNumberField.EmptyValueAllowed = false;
			this.NumberYearsNumberField.IntegerOnly = true;
			this.NumberYearsNumberField.Location = new System.Drawing.Point(448, 95);
			this.NumberYearsNumberField.MaxLength = 6;
			this.NumberYearsNumberField.MinDigits = 0;
			this.NumberYearsNumberField.Name = "NumberYearsNumberField";
			this.NumberYearsNumberField.Required = false;
			this.NumberYearsNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NumberYearsNumberField.ShowThousandSeparator = true;
			this.NumberYearsNumberField.ShowZero = false;
			this.NumberYearsNumberField.Size = new System.Drawing.Size(145, 21);
			this.NumberYearsNumberField.TabIndex = 4;
			this.NumberYearsNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumberYearsNumberField.Leave += new System.EventHandler(this.NumberYearsNumberFieldExit);
			// 
			// CodeEdit
			// 
			this.CodeEdit.Enabled = false;
			this.CodeEdit.Location = new System.Drawing.Point(152, 16);
			this.CodeEdit.Name = "CodeEdit";
			this.CodeEdit.Required = false;
			this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CodeEdit.Size = new System.Drawing.Size(145, 21);
			this.CodeEdit.TabIndex = 8;
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.DepreciationChartTabSheet;
			this.PageControl1.ActivePageIndex = 1;
			this.PageControl1.Controls.Add(this.GridTabSheet);
			this.PageControl1.Controls.Add(this.DepreciationChartTabSheet);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.Location = new System.Drawing.Point(0, 165);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(901, 378);
			this.PageControl1.TabIndex = 1;
			this.PageControl1.SelectedIndexChanged += new System.EventHandler(this.PageControl1Change);
			this.PageControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.PageControl1Changing);
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.DepreciationChartTabSheet, null);  //action=''
			// 
			// DepreciationChartTabSheet
			// 
			this.DepreciationChartTabSheet.Controls.Add(this.DepreciationChart);
			this.DepreciationChartTabSheet.ImageIndex = 1;
			this.DepreciationChartTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DepreciationChartTabSheet.Name = "DepreciationChartTabSheet";
			this.DepreciationChartTabSheet.Size = new System.Drawing.Size(893, 352);
			this.DepreciationChartTabSheet.TabIndex = 1;
			this.DepreciationChartTabSheet.Text = "Depreciation Chart";
			// 
			// DepreciationChart
			// 
			this.DepreciationChart.Chart3DEnabled = false;
			this.DepreciationChart.ChartEnableScrolling = true;
			this.DepreciationChart.ChartLegendColumns = 1;
			this.DepreciationChart.ChartLegendDockingStyle = "NotSet";
			this.DepreciationChart.ChartLegendDockingType = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
			this.DepreciationChart.ChartTitleText = "Temp of sales";
			this.DepreciationChart.ChartXLabel = "X";
			this.DepreciationChart.ChartYLabel = "Y";
			this.DepreciationChart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DepreciationChart.Location = new System.Drawing.Point(0, 0);
			this.DepreciationChart.Name = "DepreciationChart";
			this.DepreciationChart.Size = new System.Drawing.Size(893, 352);
			this.DepreciationChart.TabIndex = 0;
			// 
			// ActionList1
			// 
			this.ActionList1.SetAction(this.GridTabSheet, null);  //action=''
			// 
			// GridTabSheet
			// 
			this.GridTabSheet.Controls.Add(this.Grid);
			this.GridTabSheet.Location = new System.Drawing.Point(4, 22);
			this.GridTabSheet.Name = "GridTabSheet";
			this.GridTabSheet.Size = new System.Drawing.Size(893, 352);
			this.GridTabSheet.TabIndex = 0;
			this.GridTabSheet.Text = "Details";
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			this.Grid.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.Grid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_13,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_8,
            this.Grid_column_9,
            this.Grid_column_10,
            this.Grid_column_11,
            this.Grid_column_12});
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.Name = "Grid";
			this.Grid.ReadOnly = true;
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = true;
			this.Grid.Size = new System.Drawing.Size(893, 352);
			this.Grid.Sortable = false;
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = true;
			this.Grid.OnCanEditCell += new OnCanEditCellEvent(this.GridVOnCanEditCell);
			this.Grid.OnFormatCell += new OnFormatCellEvent(this.GridVOnFormatCell);
			this.Grid.OnGetFormatType += new OnGetFormatTypeEvent(this.GridGetFormatType);
			this.Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridClickCell);
			this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Until Date";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.ReadOnly = true;
			this.Grid_column_0.Width = 70;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Remaining Life";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.ReadOnly = true;
			this.Grid_column_1.Width = 65;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Acquisition Value";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.ReadOnly = true;
			this.Grid_column_2.Width = 75;
			// 
			// Grid_column_13
			// 
			this.Grid_column_13.HeaderText = "Replacement Value";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.ReadOnly = true;
			this.Grid_column_13.Width = 75;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Depreciation";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.ReadOnly = true;
			this.Grid_column_3.Width = 75;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "Special Depreciation";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.ReadOnly = true;
			this.Grid_column_4.Width = 75;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "Interest";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.ReadOnly = true;
			this.Grid_column_5.Width = 75;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "Net Book Value";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.ReadOnly = true;
			this.Grid_column_6.Width = 80;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "Total Depreciation";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.ReadOnly = true;
			this.Grid_column_7.Width = 80;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Total Special Depreciation";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.ReadOnly = true;
			this.Grid_column_8.Width = 80;
			// 
			// Grid_column_9
			// 
			this.Grid_column_9.HeaderText = "Total Interest";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.ReadOnly = true;
			this.Grid_column_9.Width = 80;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Depreciation Type";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.ReadOnly = true;
			this.Grid_column_10.Width = 110;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_11.HeaderText = "Depreciation Rate";
			this.Grid_column_11.MinimumWidth = 60;
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.ReadOnly = true;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_12.MinimumWidth = 50;
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.ReadOnly = true;
			this.Grid_column_12.Visible = false;
			// 
			// DetailTranslator
			// 
			this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
			this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailTranslator.DifferentParent = null;
			this.DetailTranslator.Location = new System.Drawing.Point(24, 16);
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
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(616, 80);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// TVFixedAssetDeprPreviewFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PageControl1);
			this.Controls.Add(this.VPanel5);
			this.Controls.Add(this.DetailTranslator);
			this.Controls.Add(this.ActionList1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVFixedAssetDeprPreviewFrame";
			this.Size = new System.Drawing.Size(901, 543);
			this.VPanel5.ResumeLayout(false);
			this.VPanel5.PerformLayout();
			this.PageControl1.ResumeLayout(false);
			this.DepreciationChartTabSheet.ResumeLayout(false);
			this.GridTabSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);
	}
	private void GridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
	{
		if (mState != null)
		{
			formatter = mState.GridGetCellFormatter(Grid.CellToDataColumnIndex(col), Grid.CellToDataRowIndex(row));
		}
	}
	private void GridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
	{
		CanEdit = false;
	}
	private void GridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
	{
		if (mState != null)
		{
			mState.GridGetFormat(Grid.CellToDataColumnIndex(ACol), Grid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
		}
	}
	void GridDrawCell(object sender, DataGridViewCellPaintingEventArgs e)
	{
		if (mState != null)
		{
			mState.GridDrawCell(sender, e);
		}		
	}
	void GridClickCell(object sender, DataGridViewCellEventArgs e)
	{
		if (mState != null)
		{
			mState.GridClickCell();
		}
	}
	private void PageControl1Changing(object sender, TabControlCancelEventArgs e)
	{
		if (mState != null)
		{
			e.Cancel =  mState.PageControl1Changing();
		}
	}
	private void PageControl1Change(object Sender, System.EventArgs e)
	{
		if (mState != null)
		{
			mState.mController.UpdateActions();
		}
	}
	private void NumberYearsNumberFieldExit(object Sender, System.EventArgs e)
	{
		if (mState != null)
		{
			mState.NumberYearsNumberFieldExit();
		}
	}
	private void UntilDateFieldExit(object Sender, System.EventArgs e)
	{
		if (mState != null)
		{
			mState.UntilDateFieldExit();
		}
	}
	private void VersionComboBoxChange(object Sender, System.EventArgs e)
	{
		if (mState != null)
		{
			mState.VersionComboBoxChange();
		}
	}
	private void DepreciationAreasComboBoxChange(object Sender, System.EventArgs e)
	{
		if (mState != null)
		{
			mState.DepreciationAreasComboBoxChange();
		}
	}
	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
		try
		{
			DisposeInternal();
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
