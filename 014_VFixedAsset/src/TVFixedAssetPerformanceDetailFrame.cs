/*
 * A WinForms user control that lays out a header panel of disabled fields and a Details tab with
 * financial year, allocation, unit and percent inputs plus a four-column periods grid. Each event
 * handler shown passes its event to a FixedAssetPerformanceDetailState object and holds no logic
 * of its own. SetState must be called before any handler does anything, since each one checks
 * mState for null first. Grid handlers convert view cell coordinates to data row and column
 * indices before forwarding.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using VarCom10;

namespace VFixedAsset
{
  public class TVFixedAssetPerformanceDetailFrame : ImageListUserControl
  {
    public TVPanel VPanel1;
    public TVLabel CodeLabel;
    public TVLabel DepreciationAreasLabel;
    public TVEdit ShortNameEdit;
    public TVEdit CurrencyEdit;
    public TVEdit CodeEdit;
    public TVEdit DepreciationAreaEdit;
    public TVPageControl PageControl1;
    public TabPage DetailTabSheet;
    public TVLabel FinancialYearLabel;
    public TVLabel TextLabel;
    public TVLabel AllocationLabel;
    public TVLabel TotalUnitsLabel;
    public TVLabel UnitsFYLabel;
    public TVLabel RemainUnitsLabel;
    public TVLabel PeriodsLabel;
    public TVLabel PercentLabel;
    public TVComboBox FinancialYearComboBox;
    public TVEdit TextEdit;
    public TVComboBox AllocationComboBox;
    public TVNumberField TotalUnitsNumberField;
    public TVNumberField UnitsFYNumberField;
    public TVNumberField RemainUnitsNumberField;
    public VGrid PeriodsGrid;
    public TVNumberField PercentNumberField;
    private VDataGridEditColumn PeriodsGrid_column_0;
    private VDataGridEditColumn PeriodsGrid_column_1;
    private VDataGridEditColumn PeriodsGrid_column_2;
    private VDataGridEditColumn PeriodsGrid_column_3;
    public TVTranslator DetailTranslator;
    /// <summary>
    /// Receives every forwarded event; it stays null until SetState, and until then all handlers do
    /// nothing.
    /// </summary>
    protected FixedAssetPerformanceDetailState mState;

    // Required by the Forms Designer
    private IContainer components;

    public TVFixedAssetPerformanceDetailFrame() : base()
    {
      // If InitializeComponent throws, success stays false and the finally block disposes the
      // base, so partly built controls are released while the exception still propagates.
      bool success = false;
      try 
      {
        // This call is required by the Windows.Forms Form Designer.
        InitializeComponent();

        success = true;
      }
      finally
      {
        if (!success)
        {
          base.Dispose(true);
        }
      }
    }

    public void SetState(FixedAssetPerformanceDetailState state)
    {
      mState = state;
    }

    #region Clean Up Any Resources Being Used

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // When disposing, the designer container is released first and base.Dispose(true) runs in a
      // finally, so it runs even if that throws; the finalizer path only calls the base.
      if (disposing)
      {
        try
        {
          #region Code to clean up the component

          if ((components != null)) components.Dispose();
          #endregion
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

    #endregion Clean Up Any Resources Being Used

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetPerformanceDetailFrame));
      this.VPanel1 = new VarCom10.TVPanel();
      this.CodeLabel = new VarCom10.TVLabel();
      this.DepreciationAreasLabel = new VarCom10.TVLabel();
      this.ShortNameEdit = new VarCom10.TVEdit();
      this.CurrencyEdit = new VarCom10.TVEdit();
      this.CodeEdit = new VarCom10.TVEdit();
      this.DepreciationAreaEdit = new VarCom10.TVEdit();
      this.PageControl1 = new VarCom10.TVPageControl();
      this.DetailTabSheet = new System.Windows.Forms.TabPage();
      this.FinancialYearLabel = new VarCom10.TVLabel();
      this.TextLabel = new VarCom10.TVLabel();
      this.AllocationLabel = new VarCom10.TVLabel();
      this.TotalUnitsLabel = new VarCom10.TVLabel();
      this.UnitsFYLabel = new VarCom10.TVLabel();
      this.RemainUnitsLabel = new VarCom10.TVLabel();
      this.PeriodsLabel = new VarCom10.TVLabel();
      this.PercentLabel = new VarCom10.TVLabel();
      this.FinancialYearComboBox = new VarCom10.TVComboBox();
      this.TextEdit = new VarCom10.TVEdit();
      this.AllocationComboBox = new VarCom10.TVComboBox();
      this.TotalUnitsNumberField = new VarCom10.TVNumberField();
      this.UnitsFYNumberField = new VarCom10.TVNumberField();
      this.RemainUnitsNumberField = new VarCom10.TVNumberField();
      this.PeriodsGrid = new VarCom10.VGrid();
      this.PeriodsGrid_column_0 = new VarCom10.VDataGridEditColumn();
      this.PeriodsGrid_column_1 = new VarCom10.VDataGridEditColumn();
      this.PeriodsGrid_column_2 = new VarCom10.VDataGridEditColumn();
      this.PeriodsGrid_column_3 = new VarCom10.VDataGridEditColumn();
      this.PercentNumberField = new VarCom10.TVNumberField();
      this.DetailTranslator = new VarCom10.TVTranslator();
      this.VPanel1.SuspendLayout();
      this.PageControl1.SuspendLayout();
      this.DetailTabSheet.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PeriodsGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
      this.SuspendLayout();
      // 
      // VPanel1
      // 
      this.VPanel1.Controls.Add(this.CodeLabel);
      this.VPanel1.Controls.Add(this.DepreciationAreasLabel);
      this.VPanel1.Controls.Add(this.ShortNameEdit);
      this.VPanel1.Controls.Add(this.CurrencyEdit);
      this.VPanel1.Controls.Add(this.CodeEdit);
      this.VPanel1.Controls.Add(this.DepreciationAreaEdit);
      this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.VPanel1.Location = new System.Drawing.Point(0, 0);
      this.VPanel1.Name = "VPanel1";
      this.VPanel1.ShouldTranslate = true;
      this.VPanel1.Size = new System.Drawing.Size(793, 89);
      this.VPanel1.TabIndex = 0;
      this.VPanel1.Text = null;
      // 
      // CodeLabel
      // 
      this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CodeLabel.AutoTruncate = false;
      this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
      this.CodeLabel.CheckBox = null;
      this.CodeLabel.FocusControl = null;
      this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.CodeLabel.Location = new System.Drawing.Point(112, 20);
      this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
      this.CodeLabel.Name = "CodeLabel";
      this.CodeLabel.Size = new System.Drawing.Size(32, 13);
      this.CodeLabel.TabIndex = 1;
      this.CodeLabel.Text = "Code";
      this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // DepreciationAreasLabel
      // 
      this.DepreciationAreasLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DepreciationAreasLabel.AutoTruncate = false;
      this.DepreciationAreasLabel.BackColor = System.Drawing.Color.Transparent;
      this.DepreciationAreasLabel.CheckBox = null;
      this.DepreciationAreasLabel.FocusControl = null;
      this.DepreciationAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.DepreciationAreasLabel.Location = new System.Drawing.Point(51, 60);
      this.DepreciationAreasLabel.Margin = new System.Windows.Forms.Padding(0);
      this.DepreciationAreasLabel.Name = "DepreciationAreasLabel";
      this.DepreciationAreasLabel.Size = new System.Drawing.Size(93, 13);
      this.DepreciationAreasLabel.TabIndex = 2;
      this.DepreciationAreasLabel.Text = "Depreciation Area";
      this.DepreciationAreasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ShortNameEdit
      // 
      this.ShortNameEdit.Enabled = false;
      this.ShortNameEdit.Location = new System.Drawing.Point(304, 16);
      this.ShortNameEdit.MaxLength = 100;
      this.ShortNameEdit.Name = "ShortNameEdit";
      this.ShortNameEdit.Required = false;
      this.ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.ShortNameEdit.Size = new System.Drawing.Size(297, 21);
      this.ShortNameEdit.TabIndex = 0;
      // 
      // CurrencyEdit
      // 
      this.CurrencyEdit.Enabled = false;
      this.CurrencyEdit.Location = new System.Drawing.Point(304, 56);
      this.CurrencyEdit.Name = "CurrencyEdit";
      this.CurrencyEdit.Required = false;
      this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CurrencyEdit.Size = new System.Drawing.Size(89, 21);
      this.CurrencyEdit.TabIndex = 1;
      // 
      // CodeEdit
      // 
      this.CodeEdit.Enabled = false;
      this.CodeEdit.Location = new System.Drawing.Point(152, 16);
      this.CodeEdit.Name = "CodeEdit";
      this.CodeEdit.Required = false;
      this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.CodeEdit.Size = new System.Drawing.Size(145, 21);
      this.CodeEdit.TabIndex = 2;
      // 
      // DepreciationAreaEdit
      // 
      this.DepreciationAreaEdit.Enabled = false;
      this.DepreciationAreaEdit.Location = new System.Drawing.Point(152, 56);
      this.DepreciationAreaEdit.Name = "DepreciationAreaEdit";
      this.DepreciationAreaEdit.Required = false;
      this.DepreciationAreaEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.DepreciationAreaEdit.Size = new System.Drawing.Size(145, 21);
      this.DepreciationAreaEdit.TabIndex = 3;
      // 
      // PageControl1
      // 
      this.PageControl1.ActivePage = this.DetailTabSheet;
      this.PageControl1.ActivePageIndex = 0;
      this.PageControl1.Controls.Add(this.DetailTabSheet);
      this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PageControl1.Location = new System.Drawing.Point(0, 89);
      this.PageControl1.Name = "PageControl1";
      this.PageControl1.SelectedIndex = 0;
      this.PageControl1.Size = new System.Drawing.Size(793, 438);
      this.PageControl1.TabIndex = 1;
      // 
      // DetailTabSheet
      // 
      this.DetailTabSheet.Controls.Add(this.FinancialYearLabel);
      this.DetailTabSheet.Controls.Add(this.TextLabel);
      this.DetailTabSheet.Controls.Add(this.AllocationLabel);
      this.DetailTabSheet.Controls.Add(this.TotalUnitsLabel);
      this.DetailTabSheet.Controls.Add(this.UnitsFYLabel);
      this.DetailTabSheet.Controls.Add(this.RemainUnitsLabel);
      this.DetailTabSheet.Controls.Add(this.PeriodsLabel);
      this.DetailTabSheet.Controls.Add(this.PercentLabel);
      this.DetailTabSheet.Controls.Add(this.FinancialYearComboBox);
      this.DetailTabSheet.Controls.Add(this.TextEdit);
      this.DetailTabSheet.Controls.Add(this.AllocationComboBox);
      this.DetailTabSheet.Controls.Add(this.TotalUnitsNumberField);
      this.DetailTabSheet.Controls.Add(this.UnitsFYNumberField);
      this.DetailTabSheet.Controls.Add(this.RemainUnitsNumberField);
      this.DetailTabSheet.Controls.Add(this.PeriodsGrid);
      this.DetailTabSheet.Controls.Add(this.PercentNumberField);
      this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
      this.DetailTabSheet.Name = "DetailTabSheet";
      this.DetailTabSheet.Size = new System.Drawing.Size(785, 412);
      this.DetailTabSheet.TabIndex = 0;
      this.DetailTabSheet.Text = "Details";
      // 
      // FinancialYearLabel
      // 
      this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FinancialYearLabel.AutoTruncate = false;
      this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
      this.FinancialYearLabel.CheckBox = null;
      this.FinancialYearLabel.FocusControl = null;
      this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.FinancialYearLabel.Location = new System.Drawing.Point(67, 14);
      this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
      this.FinancialYearLabel.Name = "FinancialYearLabel";
      this.FinancialYearLabel.Size = new System.Drawing.Size(73, 13);
      this.FinancialYearLabel.TabIndex = 0;
      this.FinancialYearLabel.Text = "Financial Year";
      this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TextLabel
      // 
      this.TextLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.TextLabel.AutoTruncate = false;
      this.TextLabel.BackColor = System.Drawing.Color.Transparent;
      this.TextLabel.CheckBox = null;
      this.TextLabel.FocusControl = null;
      this.TextLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.TextLabel.Location = new System.Drawing.Point(111, 37);
      this.TextLabel.Margin = new System.Windows.Forms.Padding(0);
      this.TextLabel.Name = "TextLabel";
      this.TextLabel.Size = new System.Drawing.Size(29, 13);
      this.TextLabel.TabIndex = 1;
      this.TextLabel.Text = "Text";
      this.TextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // AllocationLabel
      // 
      this.AllocationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AllocationLabel.AutoTruncate = false;
      this.AllocationLabel.BackColor = System.Drawing.Color.Transparent;
      this.AllocationLabel.CheckBox = null;
      this.AllocationLabel.FocusControl = null;
      this.AllocationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.AllocationLabel.Location = new System.Drawing.Point(87, 60);
      this.AllocationLabel.Margin = new System.Windows.Forms.Padding(0);
      this.AllocationLabel.Name = "AllocationLabel";
      this.AllocationLabel.Size = new System.Drawing.Size(53, 13);
      this.AllocationLabel.TabIndex = 2;
      this.AllocationLabel.Text = "Allocation";
      this.AllocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // TotalUnitsLabel
      // 
      this.TotalUnitsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.TotalUnitsLabel.AutoTruncate = false;
      this.TotalUnitsLabel.BackColor = System.Drawing.Color.Transparent;
      this.TotalUnitsLabel.CheckBox = null;
      this.TotalUnitsLabel.FocusControl = null;
      this.TotalUnitsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.TotalUnitsLabel.Location = new System.Drawing.Point(82, 83);
      this.TotalUnitsLabel.Margin = new System.Windows.Forms.Padding(0);
      this.TotalUnitsLabel.Name = "TotalUnitsLabel";
      this.TotalUnitsLabel.Size = new System.Drawing.Size(58, 13);
      this.TotalUnitsLabel.TabIndex = 3;
      this.TotalUnitsLabel.Text = "Total Units";
      this.TotalUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // UnitsFYLabel
      // 
      this.UnitsFYLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.UnitsFYLabel.AutoTruncate = false;
      this.UnitsFYLabel.BackColor = System.Drawing.Color.Transparent;
      this.UnitsFYLabel.CheckBox = null;
      this.UnitsFYLabel.FocusControl = null;
      this.UnitsFYLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.UnitsFYLabel.Location = new System.Drawing.Point(29, 129);
      this.UnitsFYLabel.Margin = new System.Windows.Forms.Padding(0);
      this.UnitsFYLabel.Name = "UnitsFYLabel";
      this.UnitsFYLabel.Size = new System.Drawing.Size(111, 13);
      this.UnitsFYLabel.TabIndex = 4;
      this.UnitsFYLabel.Text = "Units in Financial Year";
      this.UnitsFYLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // RemainUnitsLabel
      // 
      this.RemainUnitsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.RemainUnitsLabel.AutoTruncate = false;
      this.RemainUnitsLabel.BackColor = System.Drawing.Color.Transparent;
      this.RemainUnitsLabel.CheckBox = null;
      this.RemainUnitsLabel.FocusControl = null;
      this.RemainUnitsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.RemainUnitsLabel.Location = new System.Drawing.Point(376, 83);
      this.RemainUnitsLabel.Margin = new System.Windows.Forms.Padding(0);
      this.RemainUnitsLabel.Name = "RemainUnitsLabel";
      this.RemainUnitsLabel.Size = new System.Drawing.Size(69, 13);
      this.RemainUnitsLabel.TabIndex = 5;
      this.RemainUnitsLabel.Text = "Remain Units";
      this.RemainUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PeriodsLabel
      // 
      this.PeriodsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PeriodsLabel.AutoTruncate = false;
      this.PeriodsLabel.BackColor = System.Drawing.Color.Transparent;
      this.PeriodsLabel.CheckBox = null;
      this.PeriodsLabel.FocusControl = null;
      this.PeriodsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.PeriodsLabel.Location = new System.Drawing.Point(98, 160);
      this.PeriodsLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PeriodsLabel.Name = "PeriodsLabel";
      this.PeriodsLabel.Size = new System.Drawing.Size(42, 13);
      this.PeriodsLabel.TabIndex = 6;
      this.PeriodsLabel.Text = "Periods";
      this.PeriodsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PercentLabel
      // 
      this.PercentLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PercentLabel.AutoTruncate = false;
      this.PercentLabel.BackColor = System.Drawing.Color.Transparent;
      this.PercentLabel.CheckBox = null;
      this.PercentLabel.FocusControl = null;
      this.PercentLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.PercentLabel.Location = new System.Drawing.Point(96, 106);
      this.PercentLabel.Margin = new System.Windows.Forms.Padding(0);
      this.PercentLabel.Name = "PercentLabel";
      this.PercentLabel.Size = new System.Drawing.Size(44, 13);
      this.PercentLabel.TabIndex = 7;
      this.PercentLabel.Text = "Percent";
      this.PercentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
      this.FinancialYearComboBox.Location = new System.Drawing.Point(148, 10);
      this.FinancialYearComboBox.Name = "FinancialYearComboBox";
      this.FinancialYearComboBox.Required = false;
      this.FinancialYearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.FinancialYearComboBox.Size = new System.Drawing.Size(145, 21);
      this.FinancialYearComboBox.TabIndex = 0;
      this.FinancialYearComboBox.VItems = null;
      this.FinancialYearComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearComboBoxChange);
      // 
      // TextEdit
      // 
      this.TextEdit.Location = new System.Drawing.Point(148, 33);
      this.TextEdit.MaxLength = 80;
      this.TextEdit.Name = "TextEdit";
      this.TextEdit.Required = false;
      this.TextEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.TextEdit.Size = new System.Drawing.Size(241, 21);
      this.TextEdit.TabIndex = 1;
      this.TextEdit.TextChanged += new System.EventHandler(this.FieldChange);
      // 
      // AllocationComboBox
      // 
      this.AllocationComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      this.AllocationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.AllocationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.AllocationComboBox.Delimiter = '|';
      this.AllocationComboBox.DropDownColumns = 1;
      this.AllocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.AllocationComboBox.ItemHeight = 13;
      this.AllocationComboBox.ItemIndex = -1;
      this.AllocationComboBox.LicenseCode = null;
      this.AllocationComboBox.Location = new System.Drawing.Point(148, 56);
      this.AllocationComboBox.Name = "AllocationComboBox";
      this.AllocationComboBox.Required = false;
      this.AllocationComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.AllocationComboBox.Size = new System.Drawing.Size(145, 21);
      this.AllocationComboBox.TabIndex = 2;
      this.AllocationComboBox.VItems = null;
      this.AllocationComboBox.SelectionChangeCommitted += new System.EventHandler(this.AllocationComboBoxChange);
      // 
      // TotalUnitsNumberField
      // 
      this.TotalUnitsNumberField.DecimalPlaces = 0;
      this.TotalUnitsNumberField.EmptyValueAllowed = false;
      this.TotalUnitsNumberField.Enabled = false;
      this.TotalUnitsNumberField.IntegerOnly = true;
      this.TotalUnitsNumberField.Location = new System.Drawing.Point(148, 79);
      this.TotalUnitsNumberField.MinDigits = 0;
      this.TotalUnitsNumberField.Name = "TotalUnitsNumberField";
      this.TotalUnitsNumberField.Required = false;
      this.TotalUnitsNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.TotalUnitsNumberField.ShowThousandSeparator = true;
      this.TotalUnitsNumberField.ShowZero = false;
      this.TotalUnitsNumberField.Size = new System.Drawing.Size(145, 21);
      this.TotalUnitsNumberField.TabIndex = 3;
      this.TotalUnitsNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // UnitsFYNumberField
      // 
      this.UnitsFYNumberField.DecimalPlaces = 0;
      this.UnitsFYNumberField.EmptyValueAllowed = false;
      this.UnitsFYNumberField.IntegerOnly = true;
      this.UnitsFYNumberField.Location = new System.Drawing.Point(148, 125);
      this.UnitsFYNumberField.MinDigits = 0;
      this.UnitsFYNumberField.Name = "UnitsFYNumberField";
      this.UnitsFYNumberField.Required = true;
      this.UnitsFYNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.UnitsFYNumberField.ShowThousandSeparator = true;
      this.UnitsFYNumberField.ShowZero = false;
      this.UnitsFYNumberField.Size = new System.Drawing.Size(145, 21);
      this.UnitsFYNumberField.TabIndex = 6;
      this.UnitsFYNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.UnitsFYNumberField.TextChanged += new System.EventHandler(this.FieldChange);
      this.UnitsFYNumberField.Leave += new System.EventHandler(this.UnitsFYNumberFieldExit);
      // 
      // RemainUnitsNumberField
      // 
      this.RemainUnitsNumberField.DecimalPlaces = 0;
      this.RemainUnitsNumberField.EmptyValueAllowed = false;
      this.RemainUnitsNumberField.Enabled = false;
      this.RemainUnitsNumberField.IntegerOnly = true;
      this.RemainUnitsNumberField.Location = new System.Drawing.Point(453, 79);
      this.RemainUnitsNumberField.MinDigits = 0;
      this.RemainUnitsNumberField.Name = "RemainUnitsNumberField";
      this.RemainUnitsNumberField.Required = false;
      this.RemainUnitsNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.RemainUnitsNumberField.ShowThousandSeparator = true;
      this.RemainUnitsNumberField.ShowZero = true;
      this.RemainUnitsNumberField.Size = new System.Drawing.Size(145, 21);
      this.RemainUnitsNumberField.TabIndex = 4;
      this.RemainUnitsNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // PeriodsGrid
      // 
      this.PeriodsGrid.AdditionalExcelInfo = null;
      this.PeriodsGrid.AdvanceOnEnter = true;
      this.PeriodsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
      this.PeriodsGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("PeriodsGrid.ColumnHidden")));
      this.PeriodsGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("PeriodsGrid.ColumnHide")));
      this.PeriodsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PeriodsGrid_column_0,
            this.PeriodsGrid_column_1,
            this.PeriodsGrid_column_2,
            this.PeriodsGrid_column_3});
      this.PeriodsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.PeriodsGrid.EditorMode = false;
      this.PeriodsGrid.FixedCols = 0;
      this.PeriodsGrid.FixedRows = 1;
      this.PeriodsGrid.GridImages = null;
      this.PeriodsGrid.Location = new System.Drawing.Point(148, 155);
      this.PeriodsGrid.Name = "PeriodsGrid";
      this.PeriodsGrid.RowsCount = 2;
      this.PeriodsGrid.RowTemplate.Height = 21;
      this.PeriodsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.PeriodsGrid.ShowMaxMinDate = false;
      this.PeriodsGrid.ShowZero = true;
      this.PeriodsGrid.Size = new System.Drawing.Size(450, 192);
      this.PeriodsGrid.Sortable = false;
      this.PeriodsGrid.TabIndex = 7;
      this.PeriodsGrid.VFixedColumns = 0;
      this.PeriodsGrid.VRowSelection = false;
      this.PeriodsGrid.OnCellValidate += new OnCellValidateEvent(this.PeriodsGridCellValidate);
      this.PeriodsGrid.OnDetailInvoked += new OnDetailInvokedEvent(this.PeriodsGridVOnDetailInvoked);
      this.PeriodsGrid.OnCanEditCell += new OnCanEditCellEvent(this.PeriodsGridVOnCanEditCell);
      this.PeriodsGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.PeriodsGridGetFormatType);
      this.PeriodsGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.PeriodsGridGetCellColor);
      this.PeriodsGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
      this.PeriodsGrid.Enter += new System.EventHandler(this.PeriodsGridEnter);
      // 
      // PeriodsGrid_column_0
      // 
      this.PeriodsGrid_column_0.HeaderText = "Month";
      this.PeriodsGrid_column_0.Name = "PeriodsGrid_column_0";
      this.PeriodsGrid_column_0.Width = 105;
      // 
      // PeriodsGrid_column_1
      // 
      this.PeriodsGrid_column_1.HeaderText = "Units";
      this.PeriodsGrid_column_1.Name = "PeriodsGrid_column_1";
      this.PeriodsGrid_column_1.Width = 122;
      // 
      // PeriodsGrid_column_2
      // 
      this.PeriodsGrid_column_2.HeaderText = "Depreciated";
      this.PeriodsGrid_column_2.Name = "PeriodsGrid_column_2";
      this.PeriodsGrid_column_2.Width = 80;
      // 
      // PeriodsGrid_column_3
      // 
      this.PeriodsGrid_column_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.PeriodsGrid_column_3.HeaderText = "Depreciation";
      this.PeriodsGrid_column_3.MinimumWidth = 50;
      this.PeriodsGrid_column_3.Name = "PeriodsGrid_column_3";
      // 
      // PercentNumberField
      // 
      this.PercentNumberField.DecimalPlaces = 2;
      this.PercentNumberField.EmptyValueAllowed = false;
      this.PercentNumberField.IntegerOnly = false;
      this.PercentNumberField.Location = new System.Drawing.Point(148, 102);
      this.PercentNumberField.MinDigits = 0;
      this.PercentNumberField.Name = "PercentNumberField";
      this.PercentNumberField.Required = true;
      this.PercentNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      this.PercentNumberField.ShowThousandSeparator = true;
      this.PercentNumberField.ShowZero = false;
      this.PercentNumberField.Size = new System.Drawing.Size(145, 21);
      this.PercentNumberField.TabIndex = 5;
      this.PercentNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.PercentNumberField.TextChanged += new System.EventHandler(this.FieldChange);
      this.PercentNumberField.Leave += new System.EventHandler(this.PercentNumberFieldExit);
      // 
      // DetailTranslator
      // 
      this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
      this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DetailTranslator.DifferentParent = null;
      this.DetailTranslator.Location = new System.Drawing.Point(8, 8);
      this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
      this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
      this.DetailTranslator.Module = "FixedAsset";
      this.DetailTranslator.Name = "DetailTranslator";
      this.DetailTranslator.ParentControl = this;
      this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
      this.DetailTranslator.TabIndex = 2;
      // 
      // TVFixedAssetPerformanceDetailFrame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.PageControl1);
      this.Controls.Add(this.VPanel1);
      this.Controls.Add(this.DetailTranslator);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.Name = "TVFixedAssetPerformanceDetailFrame";
      this.Size = new System.Drawing.Size(793, 527);
      this.VPanel1.ResumeLayout(false);
      this.VPanel1.PerformLayout();
      this.PageControl1.ResumeLayout(false);
      this.DetailTabSheet.ResumeLayout(false);
      this.DetailTabSheet.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PeriodsGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Fires on Leave, so the state reacts once focus moves away rather than on each keystroke,
    /// which FieldChange already handles.
    /// </summary>
    private void PercentNumberFieldExit(object Sender, EventArgs e)
    {
      if (mState != null)
        mState.PercentNumberFieldExit();
    }

    private void PeriodsGridVOnDetailInvoked(object sender, VCell Cell, [MarshalAs(UnmanagedType.U1)]  bool mustShow)
    {
      if (mState != null)
        mState.PeriodsGridMessages();
    }

    /// <summary>
    /// The state method takes the row index first and the column second, the reverse of the order
    /// used by PeriodsGridGetFormat and PeriodsGridCellValidate.
    /// </summary>
    private void PeriodsGridVOnCanEditCell(object Sender, int ACol, int ARow, ref  bool CanEdit)
    {
      if (mState != null)
        mState.PeriodsGridVOnCanEditCell(this.PeriodsGrid.CellToDataRowIndex(ARow), this.PeriodsGrid.CellToDataColumnIndex(ACol), ref CanEdit);
    }

    private void PeriodsGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
    {
      if (mState != null)
        mState.PeriodsGridGetFormat(this.PeriodsGrid.CellToDataColumnIndex(ACol), this.PeriodsGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
    }

    private void PeriodsGridGetCellColor(object Sender, DataGridViewCellFormattingEventArgs e)
    {
      if (mState != null)
        mState.PeriodsGridGetCellColor(e);
    }

    private void PeriodsGridEnter(object Sender, EventArgs e)
    {
      if (mState != null)
        mState.PeriodsGridEnter();
    }

    /// <summary>
    /// The state is consulted only when the grid already judged the value valid; a value rejected
    /// earlier is left as the grid set it.
    /// </summary>
    private void PeriodsGridCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
    {
      bool valueValidCorrect = true;
      string oldValue = null;
      if (mState != null)
      {
        // Saved so the edit can be undone: if the state changes Value to "12" and sets Valid
        // false, Value goes back to the text held on entry. If Valid stays true, any change the
        // state made to Value is kept.
        oldValue = Value;
        if (Valid == valueValidCorrect)
        {
          mState.PeriodsGridCellValidate(this.PeriodsGrid.CellToDataColumnIndex(ACol), this.PeriodsGrid.CellToDataRowIndex(ARow), ref Value, ref Valid);
          if (!Valid)
            Value = oldValue;
        }
      }
    }

    private void UnitsFYNumberFieldExit(object Sender, EventArgs e)
    {
      if (mState != null)
        mState.UnitsFYNumberFieldExit();
    }

    private void AllocationComboBoxChange(object Sender, EventArgs e)
    {
      if (mState != null)
        mState.AllocationComboBoxChange();
    }

    /// <summary>
    /// Shared by TextEdit, UnitsFYNumberField and PercentNumberField TextChanged and by the grid's
    /// CurrentCellDirtyStateChanged, so any edit in those controls lets the state enable saving.
    /// </summary>
    private void FieldChange(object Sender, EventArgs e)
    {
      if (mState != null)
        mState.EnableSave();
    }

    /// <summary>
    /// Bound to SelectionChangeCommitted, which fires only when the user commits a choice and not
    /// when code sets the selection.
    /// </summary>
    private void FinancialYearComboBoxChange(object Sender, EventArgs e)
    {
      if (mState != null)
        mState.FinancialYearComboBoxChange();
    }
  }
}
