/*
 * Lays out a transaction detail editor: a top panel for transaction date and financial year, and
 * three tabs for details, analysis codes and notes. The details tab holds a code, depreciation
 * area, currency, reference panel, allocation, amount and a periods grid. Every event handler
 * forwards to the state object installed by SetState and does nothing while that state is null, so
 * SetState must run before the editor reacts to input. Grid handlers convert view cell coordinates
 * to data column and row indices before they forward.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using System.Collections.Specialized;
using VarCom10;

namespace VFixedAsset
{
	public class TVFixedAssetManualDeprDetailFrame : VarCom10.ImageListUserControl, ITransactionDetailFrame
	{
	  public VarCom10.TVPanel VPanel1;
	  public VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel VFATransactionDateFinancialYearPanel_1;
	  public VarCom10.TVPageControl PageControl1;
	  public System.Windows.Forms.TabPage DetailsTabSheet;
	  public VarCom10.TVPanel VPanel2;
	  public VarCom10.TVLabel CodeLabel;
	  public VarCom10.TVLabel DepreciationAreaLabel;
	  public VarCom10.TVEdit CodeShortEdit;
	  public VarCom10.TVEdit CodeEdit;
	  public VarCom10.TVComboBox DepreciationAreaComboBox;
	  public VarCom10.TVEdit CurrencyEdit;
	  public VarCom10.TVPanel VPanel3;
	  public VAssetaccountingComponents.VTransactionReferencePanel VTransactionReferencePanel_1;
	  public VarCom10.TVPanel VPanel4;
	  public VarCom10.TVLabel PeriodAmountLabel;
	  public VarCom10.TVLabel AllocationLabel;
	  public VarCom10.TVLabel PeriodsLabel;
	  public VarCom10.TVNumberField AmountNumberField;
	  public VarCom10.TVComboBox AllocationComboBox;
	  public VarCom10.VGrid PeriodsGrid;
	  public System.Windows.Forms.TabPage AnalysisCodesTabSheet;
	  public VarCom10.TVLabel AnalysisCodesLabel;
	  public VarCom10.VGrid AnalysisCodesGrid;
	  public System.Windows.Forms.TabPage NoteTabSheet;
	  public VarCom10.TVMemo NoteMemo;
	  public VarCom10.TVTranslator DetailTranslator;
	  public VarCom10.TTntActionList ActionList1;
	  public Burkovsky.Controls.TTntAction SelectAllAction;
	  public Burkovsky.Controls.TTntAction DeselectAllAction;
	  public System.Windows.Forms.ContextMenuStrip PeriodsGridPopupMenu;
	  public System.Windows.Forms.ToolStripMenuItem SelectAll1;
	  public System.Windows.Forms.ToolStripMenuItem DeselectAll1;
	  public VarCom10.VDataGridEditColumn PeriodsGrid_column_0;
	  public VarCom10.VDataGridEditColumn PeriodsGrid_column_1;
	  public VarCom10.VDataGridEditColumn PeriodsGrid_column_2;
	  public VarCom10.VDataGridEditColumn PeriodsGrid_column_3;
	  public VarCom10.VDataGridEditColumn PeriodsGrid_column_4;
	  public VarCom10.VDataGridEditColumn AnalysisCodesGrid_column_0;
	  public VarCom10.VDataGridEditColumn AnalysisCodesGrid_column_1;
  
	/// <summary>
	/// Set only by SetState and null until then; every handler below checks it before delegating.
	/// </summary>
	protected FixedAssetManualDeprDetailState mState;
	private System.ComponentModel.IContainer components;
  
	public TVFixedAssetManualDeprDetailFrame() 
	{
		// Becomes true only after InitializeComponent returns, so a throw during construction
		// disposes the base control before the exception propagates.
		bool InitializingInstance = false;

		try
		{
			InitializeComponent();
			InitializingInstance = true;
		}
		finally
		{
			if (!InitializingInstance)
				base.Dispose(true);
		}
	}
  
	public virtual void SetState(VarCom10.VState state) 
	{
		// The cast throws InvalidCastException for any other VState subtype; a null state is
		// accepted and leaves all handlers inert.
		mState = (VFixedAsset.FixedAssetManualDeprDetailState)state;
	}
  
	public virtual VarCom10.VGrid GetAnalysisCodeGrid()
	{
	  return AnalysisCodesGrid;
	}
  
	public virtual VarCom10.TVTranslator GetTranslator()
	{
	  return DetailTranslator;
	}
  
	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
	{
	  // With disposing true, container-owned components such as the popup menu and action list are
	  // released first; the finally block still disposes the base if that step throws.
	  if (disposing) 
	  {
	    try 
	    {
	      this.DisposeComponents();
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
  
	private void DisposeComponents() 
	{
	  if (components != null)
	  {
	    components.Dispose();
	  }
	}
  
	/// <summary>
	/// Layout is suspended and the grids, translator and action list are placed in BeginInit before
	/// any property is set, then resumed and ended at the close in matching order. This ensures
	/// column additions and event wiring do not trigger layout or initialization mid-setup.
	/// </summary>
	private void InitializeComponent()
	{
	System.Windows.Forms.DataGridViewColumn[] oc1 = new System.Windows.Forms.DataGridViewColumn[] {};
	System.Windows.Forms.DataGridViewColumn[] oc2 = new System.Windows.Forms.DataGridViewColumn[] {};
	System.Windows.Forms.ToolStripItem[] oc3 = new System.Windows.Forms.ToolStripItem[] {};
	this.components = new System.ComponentModel.Container();
	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetManualDeprDetailFrame));
	this.VPanel1 = new VarCom10.TVPanel();
	this.VFATransactionDateFinancialYearPanel_1 = new VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel();
	this.PageControl1 = new VarCom10.TVPageControl();
	this.DetailsTabSheet = new System.Windows.Forms.TabPage();
	this.VPanel4 = new VarCom10.TVPanel();
	this.PeriodAmountLabel = new VarCom10.TVLabel();
	this.AllocationLabel = new VarCom10.TVLabel();
	this.PeriodsLabel = new VarCom10.TVLabel();
	this.AmountNumberField = new VarCom10.TVNumberField();
	this.AllocationComboBox = new VarCom10.TVComboBox();
	this.PeriodsGrid = new VarCom10.VGrid();
	this.PeriodsGrid_column_0 = new VarCom10.VDataGridEditColumn();
	this.PeriodsGrid_column_1 = new VarCom10.VDataGridEditColumn();
	this.PeriodsGrid_column_2 = new VarCom10.VDataGridEditColumn();
	this.PeriodsGrid_column_3 = new VarCom10.VDataGridEditColumn();
	this.PeriodsGrid_column_4 = new VarCom10.VDataGridEditColumn();
	this.PeriodsGridPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
	this.SelectAll1 = new System.Windows.Forms.ToolStripMenuItem();
	this.DeselectAll1 = new System.Windows.Forms.ToolStripMenuItem();
	this.VPanel3 = new VarCom10.TVPanel();
	this.VTransactionReferencePanel_1 = new VAssetaccountingComponents.VTransactionReferencePanel();
	this.VPanel2 = new VarCom10.TVPanel();
	this.CodeLabel = new VarCom10.TVLabel();
	this.DepreciationAreaLabel = new VarCom10.TVLabel();
	this.CodeShortEdit = new VarCom10.TVEdit();
	this.CodeEdit = new VarCom10.TVEdit();
	this.DepreciationAreaComboBox = new VarCom10.TVComboBox();
	this.CurrencyEdit = new VarCom10.TVEdit();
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
	this.DeselectAllAction = new Burkovsky.Controls.TTntAction();
	this.VPanel1.SuspendLayout();
	this.PageControl1.SuspendLayout();
	this.DetailsTabSheet.SuspendLayout();
	this.VPanel4.SuspendLayout();
	((System.ComponentModel.ISupportInitialize)(this.PeriodsGrid)).BeginInit();
	this.PeriodsGridPopupMenu.SuspendLayout();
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
	this.VPanel1.Size = new System.Drawing.Size(764, 95);
	this.VPanel1.TabIndex = 0;
	this.VPanel1.Text = null;
	// 
	// VFATransactionDateFinancialYearPanel_1
	// 
	this.VFATransactionDateFinancialYearPanel_1.Dock = System.Windows.Forms.DockStyle.Fill;
	this.VFATransactionDateFinancialYearPanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.VFATransactionDateFinancialYearPanel_1.Left0 = 184;
	this.VFATransactionDateFinancialYearPanel_1.Location = new System.Drawing.Point(0, 0);
	this.VFATransactionDateFinancialYearPanel_1.Name = "VFATransactionDateFinancialYearPanel_1";
	this.VFATransactionDateFinancialYearPanel_1.Size = new System.Drawing.Size(764, 95);
	this.VFATransactionDateFinancialYearPanel_1.TabIndex = 0;
	this.VFATransactionDateFinancialYearPanel_1.Top0 = 6;
	this.VFATransactionDateFinancialYearPanel_1.Width0 = 145;
	this.VFATransactionDateFinancialYearPanel_1.OnYearChange += new System.EventHandler(this.FinancialYearComboBoxChange);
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
	this.PageControl1.Size = new System.Drawing.Size(764, 638);
	this.PageControl1.TabIndex = 1;
	// 
	// DetailsTabSheet
	// 
	this.ActionList1.SetAction(this.DetailsTabSheet, null);
	this.DetailsTabSheet.Controls.Add(this.VPanel4);
	this.DetailsTabSheet.Controls.Add(this.VPanel3);
	this.DetailsTabSheet.Controls.Add(this.VPanel2);
	this.DetailsTabSheet.Location = new System.Drawing.Point(4, 22);
	this.DetailsTabSheet.Name = "DetailsTabSheet";
	this.DetailsTabSheet.Size = new System.Drawing.Size(756, 612);
	this.DetailsTabSheet.TabIndex = 0;
	this.DetailsTabSheet.Text = "Details";
	// 
	// VPanel4
	// 
	this.ActionList1.SetAction(this.VPanel4, null);
	this.VPanel4.Caption = null;
	this.VPanel4.Controls.Add(this.PeriodAmountLabel);
	this.VPanel4.Controls.Add(this.AllocationLabel);
	this.VPanel4.Controls.Add(this.PeriodsLabel);
	this.VPanel4.Controls.Add(this.AmountNumberField);
	this.VPanel4.Controls.Add(this.AllocationComboBox);
	this.VPanel4.Controls.Add(this.PeriodsGrid);
	this.VPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
	this.VPanel4.Location = new System.Drawing.Point(0, 148);
	this.VPanel4.Name = "VPanel4";
	this.VPanel4.ShouldTranslate = true;
	this.VPanel4.Size = new System.Drawing.Size(756, 464);
	this.VPanel4.TabIndex = 2;
	this.VPanel4.Text = null;
	// 
	// PeriodAmountLabel
	// 
	this.PeriodAmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.PeriodAmountLabel.AutoTruncate = false;
	this.PeriodAmountLabel.BackColor = System.Drawing.Color.Transparent;
	this.PeriodAmountLabel.CheckBox = null;
	this.PeriodAmountLabel.FocusControl = null;
	this.PeriodAmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.PeriodAmountLabel.Location = new System.Drawing.Point(132, 27);
	this.PeriodAmountLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.PeriodAmountLabel.Name = "PeriodAmountLabel";
	this.PeriodAmountLabel.Size = new System.Drawing.Size(44, 13);
	this.PeriodAmountLabel.TabIndex = 1;
	this.PeriodAmountLabel.Text = "Amount";
	this.PeriodAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// AllocationLabel
	// 
	this.AllocationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.AllocationLabel.AutoTruncate = false;
	this.AllocationLabel.BackColor = System.Drawing.Color.Transparent;
	this.AllocationLabel.CheckBox = null;
	this.AllocationLabel.FocusControl = null;
	this.AllocationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.AllocationLabel.Location = new System.Drawing.Point(124, 4);
	this.AllocationLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.AllocationLabel.Name = "AllocationLabel";
	this.AllocationLabel.Size = new System.Drawing.Size(53, 13);
	this.AllocationLabel.TabIndex = 2;
	this.AllocationLabel.Text = "Allocation";
	this.AllocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// PeriodsLabel
	// 
	this.PeriodsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.PeriodsLabel.AutoTruncate = false;
	this.PeriodsLabel.BackColor = System.Drawing.Color.Transparent;
	this.PeriodsLabel.CheckBox = null;
	this.PeriodsLabel.FocusControl = null;
	this.PeriodsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.PeriodsLabel.Location = new System.Drawing.Point(135, 56);
	this.PeriodsLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.PeriodsLabel.Name = "PeriodsLabel";
	this.PeriodsLabel.Size = new System.Drawing.Size(42, 13);
	this.PeriodsLabel.TabIndex = 3;
	this.PeriodsLabel.Text = "Periods";
	this.PeriodsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// AmountNumberField
	// 
	this.AmountNumberField.DecimalPlaces = 2;
	this.AmountNumberField.EmptyValueAllowed = false;
	this.AmountNumberField.IntegerOnly = false;
	this.AmountNumberField.Location = new System.Drawing.Point(180, 23);
	this.AmountNumberField.MinDigits = 0;
	this.AmountNumberField.Name = "AmountNumberField";
	this.AmountNumberField.PositiveValuesOnly = true;
	this.AmountNumberField.Required = true;
	this.AmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.AmountNumberField.ShowThousandSeparator = true;
	this.AmountNumberField.ShowZero = false;
	this.AmountNumberField.Size = new System.Drawing.Size(145, 21);
	this.AmountNumberField.TabIndex = 1;
	this.AmountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	this.AmountNumberField.TextChanged += new System.EventHandler(this.FieldChange);
	this.AmountNumberField.Leave += new System.EventHandler(this.AmountNumberFieldExit);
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
	this.AllocationComboBox.Location = new System.Drawing.Point(180, 0);
	this.AllocationComboBox.Name = "AllocationComboBox";
	this.AllocationComboBox.Required = false;
	this.AllocationComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.AllocationComboBox.Size = new System.Drawing.Size(145, 21);
	this.AllocationComboBox.TabIndex = 0;
	this.AllocationComboBox.VItems = null;
	this.AllocationComboBox.SelectionChangeCommitted += new System.EventHandler(this.AllocationComboBoxChange);
	// 
	// PeriodsGrid
	// 
	this.PeriodsGrid.AdditionalExcelInfo = null;
	this.PeriodsGrid.AdvanceOnEnter = true;
	this.PeriodsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
	this.PeriodsGrid.ColumnHeadersHeight = 35;
	this.PeriodsGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("PeriodsGrid.ColumnHidden")));
	this.PeriodsGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("PeriodsGrid.ColumnHide")));
	{
	System.Windows.Forms.DataGridViewColumn[] tmp = new System.Windows.Forms.DataGridViewColumn[] {PeriodsGrid_column_0, PeriodsGrid_column_1, PeriodsGrid_column_2, PeriodsGrid_column_3, PeriodsGrid_column_4};
	oc1 = tmp;
	}
	this.PeriodsGrid.Columns.AddRange(oc1);
	this.PeriodsGrid.ContextMenuStrip = PeriodsGridPopupMenu;
	this.PeriodsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
	this.PeriodsGrid.EditorMode = false;
	this.PeriodsGrid.FixedCols = 0;
	this.PeriodsGrid.GridImages = null;
	this.PeriodsGrid.Location = new System.Drawing.Point(180, 52);
	this.PeriodsGrid.Name = "PeriodsGrid";
	this.PeriodsGrid.RowsCount = 1;
	this.PeriodsGrid.RowTemplate.Height = 21;
	this.PeriodsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
	this.PeriodsGrid.ShowMaxMinDate = false;
	this.PeriodsGrid.ShowZero = true;
	this.PeriodsGrid.Size = new System.Drawing.Size(565, 406);
	this.PeriodsGrid.TabIndex = 2;
	this.PeriodsGrid.VFixedColumns = 0;
	this.PeriodsGrid.VRowSelection = false;
	this.PeriodsGrid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.PeriodsGridCheckBoxClick);
	this.PeriodsGrid.OnCellValidate += new OnCellValidateEvent(this.PeriodsGridCellValidate);
	this.PeriodsGrid.OnDetailInvoked += new OnDetailInvokedEvent(this.PeriodsGridVOnDetailInvoked);
	this.PeriodsGrid.OnCanEditCell += new OnCanEditCellEvent(this.PeriodsGridVOnCanEditCell);
	this.PeriodsGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.PeriodsGridGetFormatType);
	this.PeriodsGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.PeriodsGridGetCellColor);
	this.PeriodsGrid.Enter += new System.EventHandler(this.PeriodsGridEnter);
	// 
	// PeriodsGrid_column_0
	// 
	this.PeriodsGrid_column_0.HeaderText = "Month";
	this.PeriodsGrid_column_0.Name = "PeriodsGrid_column_0";
	// 
	// PeriodsGrid_column_1
	// 
	this.PeriodsGrid_column_1.HeaderText = "Actual Amount";
	this.PeriodsGrid_column_1.Name = "PeriodsGrid_column_1";
	// 
	// PeriodsGrid_column_2
	// 
	this.PeriodsGrid_column_2.HeaderText = "Actual Typ";
	this.PeriodsGrid_column_2.Name = "PeriodsGrid_column_2";
	this.PeriodsGrid_column_2.Width = 140;
	// 
	// PeriodsGrid_column_3
	// 
	this.PeriodsGrid_column_3.HeaderText = "Enter";
	this.PeriodsGrid_column_3.Name = "PeriodsGrid_column_3";
	this.PeriodsGrid_column_3.Width = 85;
	// 
	// PeriodsGrid_column_4
	// 
	this.PeriodsGrid_column_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
	this.PeriodsGrid_column_4.HeaderText = "Target Amount";
	this.PeriodsGrid_column_4.MinimumWidth = 50;
	this.PeriodsGrid_column_4.Name = "PeriodsGrid_column_4";
	// 
	// PeriodsGridPopupMenu
	// 
	{
	System.Windows.Forms.ToolStripItem[] tmp = new System.Windows.Forms.ToolStripItem[] {SelectAll1, DeselectAll1};
	oc3 = tmp;
	}
	this.PeriodsGridPopupMenu.Items.AddRange(oc3);
	this.PeriodsGridPopupMenu.Name = "PeriodsGridPopupMenu";
	this.PeriodsGridPopupMenu.Size = new System.Drawing.Size(136, 48);
	this.PeriodsGridPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.PeriodsGridPopupMenuPopup);
	// 
	// SelectAll1
	// 
	this.ActionList1.SetAction(this.SelectAll1, SelectAllAction);
	this.SelectAll1.ImageTransparentColor = System.Drawing.Color.White;
	this.SelectAll1.Name = "SelectAll1";
	this.SelectAll1.Size = new System.Drawing.Size(135, 22);
	this.SelectAll1.Text = "Select All";
	// 
	// DeselectAll1
	// 
	this.ActionList1.SetAction(this.DeselectAll1, DeselectAllAction);
	this.DeselectAll1.ImageTransparentColor = System.Drawing.Color.White;
	this.DeselectAll1.Name = "DeselectAll1";
	this.DeselectAll1.Size = new System.Drawing.Size(135, 22);
	this.DeselectAll1.Text = "Deselect All";
	// 
	// VPanel3
	// 
	this.ActionList1.SetAction(this.VPanel3, null);
	this.VPanel3.Caption = null;
	this.VPanel3.Controls.Add(this.VTransactionReferencePanel_1);
	this.VPanel3.Dock = System.Windows.Forms.DockStyle.Top;
	this.VPanel3.Location = new System.Drawing.Point(0, 56);
	this.VPanel3.Name = "VPanel3";
	this.VPanel3.ShouldTranslate = true;
	this.VPanel3.Size = new System.Drawing.Size(756, 92);
	this.VPanel3.TabIndex = 1;
	this.VPanel3.Text = null;
	// 
	// VTransactionReferencePanel_1
	// 
	this.VTransactionReferencePanel_1.Dock = System.Windows.Forms.DockStyle.Fill;
	this.VTransactionReferencePanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.VTransactionReferencePanel_1.Left0 = 180;
	this.VTransactionReferencePanel_1.Location = new System.Drawing.Point(0, 0);
	this.VTransactionReferencePanel_1.Name = "VTransactionReferencePanel_1";
	this.VTransactionReferencePanel_1.Size = new System.Drawing.Size(756, 92);
	this.VTransactionReferencePanel_1.TabIndex = 0;
	this.VTransactionReferencePanel_1.Width0 = 145;
	this.VTransactionReferencePanel_1.Width1 = 257;
	this.VTransactionReferencePanel_1.OnChange += new System.EventHandler(this.FieldChange);
	this.VTransactionReferencePanel_1.OnDateExit += new System.EventHandler(this.DocumentDateFieldExit);
	// 
	// VPanel2
	// 
	this.ActionList1.SetAction(this.VPanel2, null);
	this.VPanel2.Caption = null;
	this.VPanel2.Controls.Add(this.CodeLabel);
	this.VPanel2.Controls.Add(this.DepreciationAreaLabel);
	this.VPanel2.Controls.Add(this.CodeShortEdit);
	this.VPanel2.Controls.Add(this.CodeEdit);
	this.VPanel2.Controls.Add(this.DepreciationAreaComboBox);
	this.VPanel2.Controls.Add(this.CurrencyEdit);
	this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
	this.VPanel2.Location = new System.Drawing.Point(0, 0);
	this.VPanel2.Name = "VPanel2";
	this.VPanel2.ShouldTranslate = true;
	this.VPanel2.Size = new System.Drawing.Size(756, 56);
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
	this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.CodeLabel.Location = new System.Drawing.Point(145, 14);
	this.CodeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.CodeLabel.Name = "CodeLabel";
	this.CodeLabel.Size = new System.Drawing.Size(32, 13);
	this.CodeLabel.TabIndex = 1;
	this.CodeLabel.Text = "Code";
	this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// DepreciationAreaLabel
	// 
	this.DepreciationAreaLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
	this.DepreciationAreaLabel.AutoTruncate = false;
	this.DepreciationAreaLabel.BackColor = System.Drawing.Color.Transparent;
	this.DepreciationAreaLabel.CheckBox = null;
	this.DepreciationAreaLabel.FocusControl = null;
	this.DepreciationAreaLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.DepreciationAreaLabel.Location = new System.Drawing.Point(83, 37);
	this.DepreciationAreaLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
	this.DepreciationAreaLabel.Name = "DepreciationAreaLabel";
	this.DepreciationAreaLabel.Size = new System.Drawing.Size(93, 13);
	this.DepreciationAreaLabel.TabIndex = 2;
	this.DepreciationAreaLabel.Text = "Depreciation Area";
	this.DepreciationAreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	// 
	// CodeShortEdit
	// 
	this.CodeShortEdit.Enabled = false;
	this.CodeShortEdit.Location = new System.Drawing.Point(332, 10);
	this.CodeShortEdit.Name = "CodeShortEdit";
	this.CodeShortEdit.Required = false;
	this.CodeShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.CodeShortEdit.Size = new System.Drawing.Size(193, 21);
	this.CodeShortEdit.TabIndex = 0;
	// 
	// CodeEdit
	// 
	this.CodeEdit.Enabled = false;
	this.CodeEdit.Location = new System.Drawing.Point(180, 10);
	this.CodeEdit.Name = "CodeEdit";
	this.CodeEdit.Required = false;
	this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.CodeEdit.Size = new System.Drawing.Size(145, 21);
	this.CodeEdit.TabIndex = 1;
	// 
	// DepreciationAreaComboBox
	// 
	this.DepreciationAreaComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
	this.DepreciationAreaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.DepreciationAreaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.DepreciationAreaComboBox.Delimiter = '|';
	this.DepreciationAreaComboBox.DropDownColumns = 1;
	this.DepreciationAreaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.DepreciationAreaComboBox.ItemHeight = 13;
	this.DepreciationAreaComboBox.ItemIndex = -1;
	this.DepreciationAreaComboBox.LicenseCode = null;
	this.DepreciationAreaComboBox.Location = new System.Drawing.Point(180, 33);
	this.DepreciationAreaComboBox.Name = "DepreciationAreaComboBox";
	this.DepreciationAreaComboBox.Required = false;
	this.DepreciationAreaComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.DepreciationAreaComboBox.Size = new System.Drawing.Size(145, 21);
	this.DepreciationAreaComboBox.TabIndex = 2;
	this.DepreciationAreaComboBox.VItems = null;
	this.DepreciationAreaComboBox.SelectionChangeCommitted += new System.EventHandler(this.DepreciationAreaComboBoxChange);
	// 
	// CurrencyEdit
	// 
	this.CurrencyEdit.Enabled = false;
	this.CurrencyEdit.Location = new System.Drawing.Point(332, 33);
	this.CurrencyEdit.Name = "CurrencyEdit";
	this.CurrencyEdit.Required = false;
	this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
	this.CurrencyEdit.Size = new System.Drawing.Size(105, 21);
	this.CurrencyEdit.TabIndex = 3;
	// 
	// AnalysisCodesTabSheet
	// 
	this.ActionList1.SetAction(this.AnalysisCodesTabSheet, null);
	this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesLabel);
	this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesGrid);
	this.AnalysisCodesTabSheet.ImageIndex = 1;
	this.AnalysisCodesTabSheet.Location = new System.Drawing.Point(4, 22);
	this.AnalysisCodesTabSheet.Name = "AnalysisCodesTabSheet";
	this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(756, 412);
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
	this.AnalysisCodesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.AnalysisCodesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
	this.AnalysisCodesLabel.Location = new System.Drawing.Point(98, 18);
	this.AnalysisCodesLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
	{
	System.Windows.Forms.DataGridViewColumn[] tmp = new System.Windows.Forms.DataGridViewColumn[] {AnalysisCodesGrid_column_0, AnalysisCodesGrid_column_1};
	oc2 = tmp;
	}
	this.AnalysisCodesGrid.Columns.AddRange(oc2);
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
	this.NoteTabSheet.Size = new System.Drawing.Size(756, 412);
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
	this.NoteMemo.Size = new System.Drawing.Size(756, 105);
	this.NoteMemo.TabIndex = 0;
	this.NoteMemo.WordWrap = false;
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
	// ActionList1
	// 
	this.ActionList1.ActionImages = null;
	this.ActionList1.Actions.Add(this.DeselectAllAction);
	this.ActionList1.Actions.Add(this.SelectAllAction);
	this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
	this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
	this.ActionList1.Location = new System.Drawing.Point(408, 32);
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
	this.SelectAllAction.Text = "Select All";
	this.SelectAllAction.ToolTipText = "";
	this.SelectAllAction.Execute += new System.EventHandler(this.SelectAllActionExecute);
	// 
	// DeselectAllAction
	// 
	this.DeselectAllAction.Category = "";
	this.DeselectAllAction.Checked = false;
	this.DeselectAllAction.ID = "DeselectAllAction";
	this.DeselectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
	this.DeselectAllAction.Text = "Deselect All";
	this.DeselectAllAction.ToolTipText = "";
	this.DeselectAllAction.Execute += new System.EventHandler(this.DeselectAllActionExecute);
	// 
	// TVFixedAssetManualDeprDetailFrame
	// 
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.Controls.Add(this.PageControl1);
	this.Controls.Add(this.VPanel1);
	this.Controls.Add(this.DetailTranslator);
	this.Controls.Add(this.ActionList1);
	this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.Name = "TVFixedAssetManualDeprDetailFrame";
	this.Size = new System.Drawing.Size(764, 733);
	this.VPanel1.ResumeLayout(false);
	this.PageControl1.ResumeLayout(false);
	this.DetailsTabSheet.ResumeLayout(false);
	this.VPanel4.ResumeLayout(false);
	this.VPanel4.PerformLayout();
	((System.ComponentModel.ISupportInitialize)(this.PeriodsGrid)).EndInit();
	this.PeriodsGridPopupMenu.ResumeLayout(false);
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
	/// <summary>
	/// Runs as the periods grid context menu opens; the cancel argument is not used.
	/// </summary>
	private void PeriodsGridPopupMenuPopup(System.Object Sender, System.ComponentModel.CancelEventArgs e)
	{
	  if(mState != null)
	  {
	    mState.PeriodsGridPopupMenuPopup();
	  }
	}
	private void DeselectAllActionExecute(System.Object Sender, System.EventArgs e)
	{
	  if(mState != null)
	  {
	    mState.DeselectAllActionExecute();
	  }
	}
	private void SelectAllActionExecute(System.Object Sender, System.EventArgs e)
	{
	  if(mState != null)
	  {
	    mState.SelectAllActionExecute();
	  }
	}
	private void AnalysisCodesGridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
	{
	  if(mState != null)
	  {
	    // Without a state the incoming formatter is left untouched.
	    formatter = mState.AnalysisCodesGridCellFormatter(AnalysisCodesGrid.CellToDataColumnIndex(col), AnalysisCodesGrid.CellToDataRowIndex(row));
	  }
	}
	private void AnalysisCodesGridVOnCanEditCell(Object Sender, int ACol, int ARow, ref Boolean CanEdit)
	{
	  if(mState != null)
	  {
	    // The state method takes row before column, unlike the other grid callbacks here, which
	    // pass column first.
	    mState.AnalysisCodesGridVOnCanEditCell(AnalysisCodesGrid.CellToDataRowIndex(ARow), AnalysisCodesGrid.CellToDataColumnIndex(ACol), ref CanEdit);
	  }
	}
	private void AnalysisCodesGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
	{
	  if(mState != null)
	  {
	    AEditor = mState.AnalysisCodesGridGetEditorType(AnalysisCodesGrid.CellToDataColumnIndex(ACol), AnalysisCodesGrid.CellToDataRowIndex(ARow));
	  }
	}
	/// <summary>
	/// The cell and mustShow arguments are ignored; the state is only told that detail was
	/// requested.
	/// </summary>
	private void PeriodsGridVOnDetailInvoked(System.Object sender, VarCom10.VCell Cell, [MarshalAs(UnmanagedType.U1)] bool mustShow)
	{
	  if(mState != null)
	  {
	    mState.PeriodsGridMessages();
	  }
	}
	private void PeriodsGridVOnCanEditCell(Object Sender, int ACol, int ARow, ref Boolean CanEdit)
	{
	  if(mState != null)
	  {
	    mState.PeriodsGridVOnCanEditCell(PeriodsGrid.CellToDataRowIndex(ARow), PeriodsGrid.CellToDataColumnIndex(ACol), ref CanEdit);
	  }
	}
	private void PeriodsGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
	{
	  if(mState != null)
	  {
	    mState.PeriodsGridGetFormat(PeriodsGrid.CellToDataColumnIndex(ACol), PeriodsGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
	  }
	}
	private void PeriodsGridGetCellColor(System.Object Sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
	{
	  if(mState != null)
	  {
	    mState.PeriodsGridGetCellColor(e);
	  }
	}
	private void PeriodsGridEnter(System.Object Sender, System.EventArgs e)
	{
	  if(mState != null)
	  {
	    mState.PeriodsGridEnter();
	  }
	}
	private void PeriodsGridCheckBoxClick(System.Object Sender, int ACol, int ARow, [MarshalAs(UnmanagedType.U1)] bool State)
	{
	  if(mState != null)
	  {
	    mState.PeriodsGridCheckBoxClick(PeriodsGrid.CellToDataColumnIndex(ACol), PeriodsGrid.CellToDataRowIndex(ARow), State);
	  }
	}
	private void PeriodsGridCellValidate(System.Object Sender, int ACol, int ARow, ref System.String Value, ref System.Boolean Valid)
	{
	  // Validation is delegated only when the grid still reports the value as valid on entry; a
	  // value already marked invalid is passed through unchanged.
	  bool UnignoredValidation = true;
	  string OldValue = null;
	  if(mState != null)
	  {
	    OldValue = Value;
	    if(Valid == UnignoredValidation)
	    {
	      mState.PeriodsGridCellValidate(PeriodsGrid.CellToDataColumnIndex(ACol), PeriodsGrid.CellToDataRowIndex(ARow), ref Value, ref Valid);
	      if(!Valid)
	      {
	        // If the state rejects the value after rewriting it, the text the grid passed in is
	        // restored. For example, "12,5" rewritten to "12.50" and then rejected goes back to
	        // "12,5".
	        Value = OldValue;
	      }
	    }
	  }
	}
	private void AllocationComboBoxChange(System.Object Sender, System.EventArgs e)
	{
	  if(mState != null)
	  {
	    mState.AllocationComboBoxChange();
	  }
	}
	private void AmountNumberFieldExit(System.Object Sender, System.EventArgs e)
	{
	  if(mState != null)
	  {
	    mState.AmountNumberFieldExit();
	  }
	}
	/// <summary>
	/// Shared by the amount field's TextChanged and the reference panel's OnChange, so edits to
	/// either reach the same state method.
	/// </summary>
	private void FieldChange(System.Object Sender, System.EventArgs e)
	{
	  if(mState != null)
	  {
	    mState.FieldChange();
	  }
	}
	/// <summary>
	/// Fired by the reference panel's OnDateExit event.
	/// </summary>
	private void DocumentDateFieldExit(System.Object sender, System.EventArgs e)
	{
	  if(mState != null)
	  {
	    mState.DocumentDateFieldExit();
	  }
	}
	private void DepreciationAreaComboBoxChange(System.Object Sender, System.EventArgs e)
	{
	  if(mState != null)
	  {
	    mState.DepreciationAreaComboBoxChange();
	  }
	}
	/// <summary>
	/// Fired by the financial year panel's OnYearChange event, not by a combo box on this control.
	/// </summary>
	private void FinancialYearComboBoxChange(System.Object Sender, System.EventArgs e)
	{
	  if(mState != null)
	  {
	    mState.FinancialYearComboBoxChange();
	  }
	}
	}
}
