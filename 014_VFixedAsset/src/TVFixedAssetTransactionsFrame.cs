/*
 * A WinForms user control that lays out a panel of filter fields above a read-only grid of fixed
 * asset transactions, with a context menu of transaction commands. InitializeComponent builds
 * every control, grid column, menu item and action, and wires their events to private handlers.
 * Each handler forwards to the FixedAssetTransactionsState set through SetState and does nothing
 * while that state is null. Grid handlers convert cell coordinates into data indexes before
 * forwarding them. Dispose releases the components container first and then the base control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;
using System.Runtime.ExceptionServices;

namespace VFixedAsset
{
  public class TVFixedAssetTransactionsFrame : ImageListUserControl
  {
    public TVPanel VPanel5;
    public TVLabel CodeLabel;
    public TVLabel ShortNameLabel;
    public TVLabel DepreciationAreasLabel;
    public TVLabel FinancialYearLabel2;
    public TVLabel CurrencyLabel;
    public TVLabel PeriodLabel2;
    public TVLabel CanceledLabel;
    public TVLabel SortLabel;
    public TVLabel WhatLabel;
    public TVLabel ProcessingDateLabel;
    public TVLabel ToLabel2;
    public TVLabel ToLabel1;
    public TVEdit ShortNameEdit;
    public TVComboBox DepreciationAreasComboBox;
    public TVComboBox FinancialYearComboBox;
    public TVEdit CurrencyEdit;
    public TVComboBox ToPeriodComboBox;
    public TVCheckBox CanceledCheckBox;
    public TVLabel HideBalancedLabel;
    public TVCheckBox HideBalancedCheckBox;
    public TVEditPanel CodeEditPanel;
    public TVComboBox SortComboBox;
    public TVComboBox FromPeriodComboBox;
    public TVDateField FromProcessingDateField;
    public TVDateField ToProcessingDateField;
    public VStateGrid Grid;
    public TVTranslator ListTranslator;
    public TTntActionList TransactionsActionList;
    public TTntAction NewAction;
    public TTntAction DetailAction;
    public TTntAction CancellationAction;
    public TTntAction MultiTransferAction;
    public TTntAction SelectAllAction;
    public TTntAction UnSelectAllAction;
    public System.Windows.Forms.ContextMenuStrip TransactionsPopupMenu;
    public System.Windows.Forms.ToolStripMenuItem NewTransaction1;
    public System.Windows.Forms.ToolStripMenuItem DetailAction1;
    public System.Windows.Forms.ToolStripMenuItem Cancellation1;
    public System.Windows.Forms.ToolStripMenuItem MultiTransfer;
    public System.Windows.Forms.ToolStripMenuItem SelectAll;
    public System.Windows.Forms.ToolStripMenuItem UnSelectAll;
    public TVObjectDetails OpenSpecResObjectDetails;
    protected internal System.Windows.Forms.ImageList BaseImageListSmall;

    /// <summary>
    /// The columns are added to the grid in the order of the array built in InitializeComponent,
    /// not in the order of their numeric suffixes. For example, Grid_column_16 sits at array
    /// position 14, so a column's name does not give its display position.
    /// </summary>
    private VarCom10.VDataGridEditColumn Grid_column_selection;
    private VarCom10.VDataGridEditColumn Grid_column_0;
    private VarCom10.VDataGridEditColumn Grid_column_1;
    private VarCom10.VDataGridEditColumn Grid_column_2;
    private VarCom10.VDataGridEditColumn Grid_column_3;
    private VarCom10.VDataGridEditColumn Grid_column_4;
    private VarCom10.VDataGridEditColumn Grid_column_5;
    private VarCom10.VDataGridEditColumn Grid_column_6;
    private VarCom10.VDataGridEditColumn Grid_column_SumPostText;
    private VarCom10.VDataGridEditColumn Grid_column_7;
    private VarCom10.VDataGridEditColumn Grid_column_8;
    private VarCom10.VDataGridEditColumn Grid_column_9;
    private VarCom10.VDataGridEditColumn Grid_column_10;
    private VarCom10.VDataGridEditColumn Grid_column_11;
    private VarCom10.VDataGridEditColumn Grid_column_16;
    private VarCom10.VDataGridEditColumn Grid_column_12;
    private VarCom10.VDataGridEditColumn Grid_column_13;
    private VarCom10.VDataGridEditColumn Grid_column_14;
    private VarCom10.VDataGridEditColumn Grid_column_18;
    private VarCom10.VDataGridEditColumn Grid_column_19;
    private VarCom10.VDataGridEditColumn Grid_column_17;
    private VarCom10.VDataGridEditColumn Grid_column_20;
    private VarCom10.VDataGridEditColumn Grid_column_21;
    private VarCom10.VDataGridEditColumn Grid_column_22;
    private VarCom10.VDataGridEditColumn Grid_column_23;
    private VarCom10.VDataGridEditColumn Grid_column_15;
    private SharedImageList1 sharedImageList11;

    /// <summary>
    /// Stays null until SetState is called. While it is null, every event handler below returns at
    /// once.
    /// </summary>
    protected FixedAssetTransactionsState mState;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// If InitializeComponent throws, the finally block calls base.Dispose(true) before the
    /// exception propagates. After a successful run the flag is true and the finally block does
    /// nothing.
    /// </summary>
    public TVFixedAssetTransactionsFrame()
    {
      bool InitializeComponentCalled = false;
      try
      {
        InitializeComponent();
        InitializeComponentCalled = true;
      }
      finally
      {
        if (!InitializeComponentCalled)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Can be called again to swap the state object. Passing null mutes all forwarded events.
    /// </summary>
    public void SetState(FixedAssetTransactionsState state)
    {
      mState = state;
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // When disposing, base.Dispose(true) sits in a finally block, so it still runs if disposing
      // the container throws.
      if (disposing)
      {
        try
        {
          if (components != null)
          {
            IContainer internalComponents = components;
            if (internalComponents != null)
              internalComponents.Dispose();
          }
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }

    #region InitializeComponent

    /// <summary>
    /// Layout is suspended and BeginInit is called on the panel, grid, menu, translator and action
    /// list before configuration. Each is resumed or ended after all properties are set. The
    /// actions take their ImageIndex values from BaseImageListSmall, which is assigned as
    /// ActionImages. Menu items are bound to actions with SetAction, so a click runs the action's
    /// Execute handler.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewColumn[] grid_column = null;
      ComponentResourceManager resources = null;
      DataGridViewCellStyle dataGridViewCellStyle1 = null;
      this.components = new System.ComponentModel.Container();
      dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      resources = new System.ComponentModel.ComponentResourceManager(typeof (TVFixedAssetTransactionsFrame));
      this.VPanel5 = new VarCom10.TVPanel();
      this.CodeLabel = new VarCom10.TVLabel();
      this.ShortNameLabel = new VarCom10.TVLabel();
      this.DepreciationAreasLabel = new VarCom10.TVLabel();
      this.FinancialYearLabel2 = new VarCom10.TVLabel();
      this.CurrencyLabel = new VarCom10.TVLabel();
      this.PeriodLabel2 = new VarCom10.TVLabel();
      this.CanceledLabel = new VarCom10.TVLabel();
      this.CanceledCheckBox = new VarCom10.TVCheckBox();
      this.SortLabel = new VarCom10.TVLabel();
      this.WhatLabel = new VarCom10.TVLabel();
      this.ProcessingDateLabel = new VarCom10.TVLabel();
      this.ToLabel2 = new VarCom10.TVLabel();
      this.ToLabel1 = new VarCom10.TVLabel();
      this.ShortNameEdit = new VarCom10.TVEdit();
      this.DepreciationAreasComboBox = new VarCom10.TVComboBox();
      this.FinancialYearComboBox = new VarCom10.TVComboBox();
      this.CurrencyEdit = new VarCom10.TVEdit();
      this.ToPeriodComboBox = new VarCom10.TVComboBox();
      this.HideBalancedLabel = new VarCom10.TVLabel();
      this.HideBalancedCheckBox = new VarCom10.TVCheckBox();
      this.CodeEditPanel = new VarCom10.TVEditPanel();
      this.SortComboBox = new VarCom10.TVComboBox();
      this.FromPeriodComboBox = new VarCom10.TVComboBox();
      this.FromProcessingDateField = new VarCom10.TVDateField();
      this.ToProcessingDateField = new VarCom10.TVDateField();
      this.Grid = new VarCom10.VStateGrid();
      this.Grid_column_selection = new VarCom10.VDataGridEditColumn();
      this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_SumPostText = new VarCom10.VDataGridEditColumn();
      this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_16 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_18 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_19 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_17 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_20 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_21 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_22 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_23 = new VarCom10.VDataGridEditColumn();
      this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
      this.TransactionsPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.NewTransaction1 = new System.Windows.Forms.ToolStripMenuItem();
      this.DetailAction1 = new System.Windows.Forms.ToolStripMenuItem();
      this.Cancellation1 = new System.Windows.Forms.ToolStripMenuItem();
      this.MultiTransfer = new System.Windows.Forms.ToolStripMenuItem();
      this.SelectAll = new System.Windows.Forms.ToolStripMenuItem();
      this.UnSelectAll = new System.Windows.Forms.ToolStripMenuItem();
      this.ListTranslator = new VarCom10.TVTranslator();
      this.TransactionsActionList = new VarCom10.TTntActionList(this.components);
      this.NewAction = new Burkovsky.Controls.TTntAction();
      this.DetailAction = new Burkovsky.Controls.TTntAction();
      this.CancellationAction = new Burkovsky.Controls.TTntAction();
      this.MultiTransferAction = new Burkovsky.Controls.TTntAction();
      this.SelectAllAction = new Burkovsky.Controls.TTntAction();
      this.UnSelectAllAction = new Burkovsky.Controls.TTntAction();
      this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
      this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
      this.OpenSpecResObjectDetails = new VarCom10.TVObjectDetails();
      this.VPanel5.SuspendLayout();
      this.Grid.BeginInit();
      this.TransactionsPopupMenu.SuspendLayout();
      this.ListTranslator.BeginInit();
      this.TransactionsActionList.BeginInit();
      this.SuspendLayout();
      // 
      // VPanel5
      // 
      this.TransactionsActionList.SetAction(this.VPanel5, (TTntAction) null);
      this.VPanel5.Caption = (string) null;
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.CodeLabel);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.ShortNameLabel);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.DepreciationAreasLabel);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.FinancialYearLabel2);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.CurrencyLabel);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.PeriodLabel2);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.CanceledLabel);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.SortLabel);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.WhatLabel);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.ProcessingDateLabel);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.ToLabel2);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.ToLabel1);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.ShortNameEdit);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.DepreciationAreasComboBox);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.FinancialYearComboBox);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.CurrencyEdit);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.ToPeriodComboBox);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.CanceledCheckBox);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.HideBalancedLabel);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.HideBalancedCheckBox);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.CodeEditPanel);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.SortComboBox);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.FromPeriodComboBox);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.FromProcessingDateField);
      this.VPanel5.Controls.Add((System.Windows.Forms.Control) this.ToProcessingDateField);
      this.VPanel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.VPanel5.Location = new System.Drawing.Point(0, 0);
      this.VPanel5.Name = "VPanel5";
      this.VPanel5.ShouldTranslate = true;
      this.VPanel5.Size = new System.Drawing.Size(949, 193);
      this.VPanel5.TabIndex = 0;
      this.VPanel5.Text = (string) null;
      // 
      // CodeLabel
      // 
      this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CodeLabel.AutoTruncate = false;
      this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
      this.CodeLabel.CheckBox = (TVCheckBox) null;
      this.CodeLabel.FocusControl = (System.Windows.Forms.Control) null;
      this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.CodeLabel.Location = new System.Drawing.Point(116, 20);
      this.CodeLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.CodeLabel.Name = "CodeLabel";
      this.CodeLabel.Size = new System.Drawing.Size(32, 13);
      this.CodeLabel.TabIndex = 1;
      this.CodeLabel.Text = "Code";
      this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ShortNameLabel
      // 
      this.ShortNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ShortNameLabel.AutoTruncate = false;
      this.ShortNameLabel.BackColor = System.Drawing.Color.Transparent;
      this.ShortNameLabel.CheckBox = (TVCheckBox) null;
      this.ShortNameLabel.FocusControl = (System.Windows.Forms.Control) null;
      this.ShortNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.ShortNameLabel.Location = new System.Drawing.Point(385, 20);
      this.ShortNameLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ShortNameLabel.Name = "ShortNameLabel";
      this.ShortNameLabel.Size = new System.Drawing.Size(59, 13);
      this.ShortNameLabel.TabIndex = 2;
      this.ShortNameLabel.Text = "Shortname";
      this.ShortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // DepreciationAreasLabel
      // 
      this.DepreciationAreasLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.DepreciationAreasLabel.AutoTruncate = false;
      this.DepreciationAreasLabel.BackColor = System.Drawing.Color.Transparent;
      this.DepreciationAreasLabel.CheckBox = (TVCheckBox) null;
      this.DepreciationAreasLabel.FocusControl = (System.Windows.Forms.Control) null;
      this.DepreciationAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.DepreciationAreasLabel.Location = new System.Drawing.Point(55, 76);
      this.DepreciationAreasLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.DepreciationAreasLabel.Name = "DepreciationAreasLabel";
      this.DepreciationAreasLabel.Size = new System.Drawing.Size(93, 13);
      this.DepreciationAreasLabel.TabIndex = 3;
      this.DepreciationAreasLabel.Text = "Depreciation Area";
      this.DepreciationAreasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FinancialYearLabel2
      // 
      this.FinancialYearLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FinancialYearLabel2.AutoTruncate = false;
      this.FinancialYearLabel2.BackColor = System.Drawing.Color.Transparent;
      this.FinancialYearLabel2.CheckBox = (TVCheckBox) null;
      this.FinancialYearLabel2.FocusControl = (System.Windows.Forms.Control) null;
      this.FinancialYearLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.FinancialYearLabel2.Location = new System.Drawing.Point(75, 99);
      this.FinancialYearLabel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.FinancialYearLabel2.Name = "FinancialYearLabel2";
      this.FinancialYearLabel2.Size = new System.Drawing.Size(73, 13);
      this.FinancialYearLabel2.TabIndex = 4;
      this.FinancialYearLabel2.Text = "Financial Year";
      this.FinancialYearLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CurrencyLabel
      // 
      this.CurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CurrencyLabel.AutoTruncate = false;
      this.CurrencyLabel.BackColor = System.Drawing.Color.Transparent;
      this.CurrencyLabel.CheckBox = (TVCheckBox) null;
      this.CurrencyLabel.FocusControl = (System.Windows.Forms.Control) null;
      this.CurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.CurrencyLabel.Location = new System.Drawing.Point(393, 76);
      this.CurrencyLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.CurrencyLabel.Name = "CurrencyLabel";
      this.CurrencyLabel.Size = new System.Drawing.Size(51, 13);
      this.CurrencyLabel.TabIndex = 5;
      this.CurrencyLabel.Text = "Currency";
      this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PeriodLabel2
      // 
      this.PeriodLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PeriodLabel2.AutoTruncate = false;
      this.PeriodLabel2.BackColor = System.Drawing.Color.Transparent;
      this.PeriodLabel2.CheckBox = (TVCheckBox) null;
      this.PeriodLabel2.FocusControl = (System.Windows.Forms.Control) null;
      this.PeriodLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.PeriodLabel2.Location = new System.Drawing.Point(111, 122);
      this.PeriodLabel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.PeriodLabel2.Name = "PeriodLabel2";
      this.PeriodLabel2.Size = new System.Drawing.Size(37, 13);
      this.PeriodLabel2.TabIndex = 6;
      this.PeriodLabel2.Text = "Period";
      this.PeriodLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CanceledLabel
      // 
      this.CanceledLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CanceledLabel.AutoTruncate = false;
      this.CanceledLabel.BackColor = System.Drawing.Color.Transparent;
      this.CanceledLabel.CheckBox = (TVCheckBox) this.CanceledCheckBox;
      this.CanceledLabel.FocusControl = (System.Windows.Forms.Control) null;
      this.CanceledLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.CanceledLabel.Location = new System.Drawing.Point(33, 168);
      this.CanceledLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.CanceledLabel.Name = "CanceledLabel";
      this.CanceledLabel.Size = new System.Drawing.Size(115, 13);
      this.CanceledLabel.TabIndex = 7;
      this.CanceledLabel.Text = "Canceled Transactions";
      this.CanceledLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // CanceledCheckBox
      // 
      this.TransactionsActionList.SetAction(this.CanceledCheckBox, (TTntAction) null);
      this.CanceledCheckBox.Location = new System.Drawing.Point(152, 167);
      this.CanceledCheckBox.Name = "CanceledCheckBox";
      this.CanceledCheckBox.Size = new System.Drawing.Size(25, 17);
      this.CanceledCheckBox.TabIndex = 9;
      this.CanceledCheckBox.VLabel = this.CanceledLabel;
      // 
      // SortLabel
      // 
      this.SortLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SortLabel.AutoTruncate = false;
      this.SortLabel.BackColor = System.Drawing.Color.Transparent;
      this.SortLabel.CheckBox = (TVCheckBox) null;
      this.SortLabel.FocusControl = (System.Windows.Forms.Control) null;
      this.SortLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.SortLabel.Location = new System.Drawing.Point(417, 168);
      this.SortLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.SortLabel.Name = "SortLabel";
      this.SortLabel.Size = new System.Drawing.Size(27, 13);
      this.SortLabel.TabIndex = 8;
      this.SortLabel.Text = "Sort";
      this.SortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // WhatLabel
      // 
      this.WhatLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.WhatLabel.AutoTruncate = false;
      this.WhatLabel.BackColor = System.Drawing.Color.Transparent;
      this.WhatLabel.CheckBox = (TVCheckBox) null;
      this.WhatLabel.FocusControl = (System.Windows.Forms.Control) null;
      this.WhatLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.WhatLabel.ForeColor = SystemColors.ControlText;
      this.WhatLabel.Location = new System.Drawing.Point(69, 48);
      this.WhatLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.WhatLabel.Name = "WhatLabel";
      this.WhatLabel.Size = new System.Drawing.Size(80, 13);
      this.WhatLabel.TabIndex = 9;
      this.WhatLabel.Text = "Transactions";
      this.WhatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ProcessingDateLabel
      // 
      this.ProcessingDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ProcessingDateLabel.AutoTruncate = false;
      this.ProcessingDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.ProcessingDateLabel.CheckBox = (TVCheckBox) null;
      this.ProcessingDateLabel.FocusControl = (System.Windows.Forms.Control) null;
      this.ProcessingDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.ProcessingDateLabel.Location = new System.Drawing.Point(64, 145);
      this.ProcessingDateLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ProcessingDateLabel.Name = "ProcessingDateLabel";
      this.ProcessingDateLabel.Size = new System.Drawing.Size(84, 13);
      this.ProcessingDateLabel.TabIndex = 10;
      this.ProcessingDateLabel.Text = "Processing Date";
      this.ProcessingDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ToLabel2
      // 
      this.ToLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ToLabel2.AutoTruncate = false;
      this.ToLabel2.BackColor = System.Drawing.Color.Transparent;
      this.ToLabel2.CheckBox = (TVCheckBox) null;
      this.ToLabel2.FocusControl = (System.Windows.Forms.Control) null;
      this.ToLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.ToLabel2.Location = new System.Drawing.Point(427, 145);
      this.ToLabel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ToLabel2.Name = "ToLabel2";
      this.ToLabel2.Size = new System.Drawing.Size(17, 13);
      this.ToLabel2.TabIndex = 11;
      this.ToLabel2.Text = "to";
      this.ToLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ToLabel1
      // 
      this.ToLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ToLabel1.AutoTruncate = false;
      this.ToLabel1.BackColor = System.Drawing.Color.Transparent;
      this.ToLabel1.CheckBox = (TVCheckBox) null;
      this.ToLabel1.FocusControl = (System.Windows.Forms.Control) null;
      this.ToLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.ToLabel1.Location = new System.Drawing.Point(427, 122);
      this.ToLabel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ToLabel1.Name = "ToLabel1";
      this.ToLabel1.Size = new System.Drawing.Size(17, 13);
      this.ToLabel1.TabIndex = 12;
      this.ToLabel1.Text = "to";
      this.ToLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ShortNameEdit
      // 
      this.ShortNameEdit.Enabled = false;
      this.ShortNameEdit.Location = new System.Drawing.Point(448, 16);
      this.ShortNameEdit.MaxLength = 100;
      this.ShortNameEdit.Name = "ShortNameEdit";
      this.ShortNameEdit.Required = false;
      this.ShortNameEdit.RequiredColor = SystemColors.ActiveCaption;
      this.ShortNameEdit.Size = new System.Drawing.Size(273, 21);
      this.ShortNameEdit.TabIndex = 1;
      // 
      // DepreciationAreasComboBox
      // 
      this.DepreciationAreasComboBox.AdditionalColor = SystemColors.Info;
      this.DepreciationAreasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.DepreciationAreasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.DepreciationAreasComboBox.Delimiter = '|';
      this.DepreciationAreasComboBox.DropDownColumns = 1;
      this.DepreciationAreasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DepreciationAreasComboBox.ItemHeight = 13;
      this.DepreciationAreasComboBox.ItemIndex = -1;
      this.DepreciationAreasComboBox.LicenseCode = (string) null;
      this.DepreciationAreasComboBox.Location = new System.Drawing.Point(152, 72);
      this.DepreciationAreasComboBox.Name = "DepreciationAreasComboBox";
      this.DepreciationAreasComboBox.OldIndex = 0;
      this.DepreciationAreasComboBox.Required = false;
      this.DepreciationAreasComboBox.RequiredColor = SystemColors.ActiveCaption;
      this.DepreciationAreasComboBox.Size = new System.Drawing.Size(145, 21);
      this.DepreciationAreasComboBox.TabIndex = 2;
      this.DepreciationAreasComboBox.VItems = (VarCom10.VStringList) null;
      this.DepreciationAreasComboBox.SelectionChangeCommitted += new EventHandler(this.DepreciationAreasComboBoxChange);
      // 
      // FinancialYearComboBox
      // 
      this.FinancialYearComboBox.AdditionalColor = SystemColors.Info;
      this.FinancialYearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.FinancialYearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.FinancialYearComboBox.Delimiter = '|';
      this.FinancialYearComboBox.DropDownColumns = 1;
      this.FinancialYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FinancialYearComboBox.ItemHeight = 13;
      this.FinancialYearComboBox.ItemIndex = -1;
      this.FinancialYearComboBox.LicenseCode = (string) null;
      this.FinancialYearComboBox.Location = new System.Drawing.Point(152, 95);
      this.FinancialYearComboBox.Name = "FinancialYearComboBox";
      this.FinancialYearComboBox.OldIndex = 0;
      this.FinancialYearComboBox.Required = false;
      this.FinancialYearComboBox.RequiredColor = SystemColors.ActiveCaption;
      this.FinancialYearComboBox.Size = new System.Drawing.Size(145, 21);
      this.FinancialYearComboBox.TabIndex = 4;
      this.FinancialYearComboBox.VItems = (VarCom10.VStringList) null;
      this.FinancialYearComboBox.SelectionChangeCommitted += new EventHandler(this.FinancialYearComboBoxChange);
      // 
      // CurrencyEdit
      // 
      this.CurrencyEdit.Enabled = false;
      this.CurrencyEdit.Location = new System.Drawing.Point(448, 72);
      this.CurrencyEdit.Name = "CurrencyEdit";
      this.CurrencyEdit.Required = false;
      this.CurrencyEdit.RequiredColor = SystemColors.ActiveCaption;
      this.CurrencyEdit.Size = new System.Drawing.Size(145, 21);
      this.CurrencyEdit.TabIndex = 3;
      // 
      // ToPeriodComboBox
      // 
      this.ToPeriodComboBox.AdditionalColor = SystemColors.Info;
      this.ToPeriodComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ToPeriodComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ToPeriodComboBox.Delimiter = '|';
      this.ToPeriodComboBox.DropDownColumns = 1;
      this.ToPeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ToPeriodComboBox.ItemHeight = 13;
      this.ToPeriodComboBox.ItemIndex = -1;
      this.ToPeriodComboBox.LicenseCode = (string) null;
      this.ToPeriodComboBox.Location = new System.Drawing.Point(448, 118);
      this.ToPeriodComboBox.Name = "ToPeriodComboBox";
      this.ToPeriodComboBox.OldIndex = 0;
      this.ToPeriodComboBox.Required = false;
      this.ToPeriodComboBox.RequiredColor = SystemColors.ActiveCaption;
      this.ToPeriodComboBox.Size = new System.Drawing.Size(145, 21);
      this.ToPeriodComboBox.TabIndex = 6;
      this.ToPeriodComboBox.VItems = (VarCom10.VStringList) null;
      this.ToPeriodComboBox.SelectionChangeCommitted += new EventHandler(this.ToPeriodComboBoxChange);
      // 
      // HideBalancedLabel
      // 
      this.HideBalancedLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.HideBalancedLabel.AutoTruncate = false;
      this.HideBalancedLabel.BackColor = System.Drawing.Color.Transparent;
      this.HideBalancedLabel.CheckBox = (TVCheckBox) this.HideBalancedCheckBox;
      this.HideBalancedLabel.FocusControl = (System.Windows.Forms.Control) null;
      this.HideBalancedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.HideBalancedLabel.Location = new System.Drawing.Point(678, 168);
      this.HideBalancedLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.HideBalancedLabel.Name = "HideBalancedLabel";
      this.HideBalancedLabel.Size = new System.Drawing.Size(138, 13);
      this.HideBalancedLabel.TabIndex = 7;
      this.HideBalancedLabel.Text = "Hide Balanced Transactions";
      this.HideBalancedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // HideBalancedCheckBox
      // 
      this.TransactionsActionList.SetAction(this.HideBalancedCheckBox, (TTntAction) null);
      this.HideBalancedCheckBox.Location = new System.Drawing.Point(820, 167);
      this.HideBalancedCheckBox.Name = "HideBalancedCheckBox";
      this.HideBalancedCheckBox.Size = new System.Drawing.Size(25, 17);
      this.HideBalancedCheckBox.TabIndex = 9;
      this.HideBalancedCheckBox.VLabel = this.HideBalancedLabel;
      // 
      // CodeEditPanel
      // 
      this.CodeEditPanel.Bitmap = (Image) null;
      this.CodeEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.CodeEditPanel.Location = new System.Drawing.Point(152, 16);
      this.CodeEditPanel.MaxLength = (int) short.MaxValue;
      this.CodeEditPanel.Name = "CodeEditPanel";
      this.CodeEditPanel.Required = false;
      this.CodeEditPanel.RequiredColor = SystemColors.ActiveCaption;
      this.CodeEditPanel.Size = new System.Drawing.Size(145, 21);
      this.CodeEditPanel.TabIndex = 0;
      this.CodeEditPanel.OnPanelExit += new PanelExitEventHandler(this.CodeEditPanelPanelExit);
      this.CodeEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CodeEditPanelButtonClick);
      // 
      // SortComboBox
      // 
      this.SortComboBox.AdditionalColor = SystemColors.Info;
      this.SortComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.SortComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.SortComboBox.Delimiter = '|';
      this.SortComboBox.DropDownColumns = 1;
      this.SortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SortComboBox.ItemHeight = 13;
      this.SortComboBox.ItemIndex = -1;
      this.SortComboBox.LicenseCode = (string) null;
      this.SortComboBox.Location = new System.Drawing.Point(448, 164);
      this.SortComboBox.Name = "SortComboBox";
      this.SortComboBox.OldIndex = 0;
      this.SortComboBox.Required = false;
      this.SortComboBox.RequiredColor = SystemColors.ActiveCaption;
      this.SortComboBox.Size = new System.Drawing.Size(145, 21);
      this.SortComboBox.TabIndex = 10;
      this.SortComboBox.VItems = (VarCom10.VStringList) null;
      this.SortComboBox.SelectionChangeCommitted += new EventHandler(this.SortComboBoxChange);
      // 
      // FromPeriodComboBox
      // 
      this.FromPeriodComboBox.AdditionalColor = SystemColors.Info;
      this.FromPeriodComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.FromPeriodComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.FromPeriodComboBox.Delimiter = '|';
      this.FromPeriodComboBox.DropDownColumns = 1;
      this.FromPeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FromPeriodComboBox.ItemHeight = 13;
      this.FromPeriodComboBox.ItemIndex = -1;
      this.FromPeriodComboBox.LicenseCode = (string) null;
      this.FromPeriodComboBox.Location = new System.Drawing.Point(152, 118);
      this.FromPeriodComboBox.Name = "FromPeriodComboBox";
      this.FromPeriodComboBox.OldIndex = 0;
      this.FromPeriodComboBox.Required = false;
      this.FromPeriodComboBox.RequiredColor = SystemColors.ActiveCaption;
      this.FromPeriodComboBox.Size = new System.Drawing.Size(145, 21);
      this.FromPeriodComboBox.TabIndex = 5;
      this.FromPeriodComboBox.VItems = (VarCom10.VStringList) null;
      this.FromPeriodComboBox.SelectionChangeCommitted += new EventHandler(this.ToPeriodComboBoxChange);
      // 
      // FromProcessingDateField
      // 
      this.FromProcessingDateField.Location = new System.Drawing.Point(152, 141);
      this.FromProcessingDateField.Name = "FromProcessingDateField";
      this.FromProcessingDateField.Required = false;
      this.FromProcessingDateField.RequiredColor = SystemColors.ActiveCaption;
      this.FromProcessingDateField.Size = new System.Drawing.Size(145, 21);
      this.FromProcessingDateField.TabIndex = 7;
      this.FromProcessingDateField.Leave += new EventHandler(this.FromProcessingDateFieldExit);
      // 
      // ToProcessingDateField
      // 
      this.ToProcessingDateField.Location = new System.Drawing.Point(448, 141);
      this.ToProcessingDateField.Name = "ToProcessingDateField";
      this.ToProcessingDateField.Required = false;
      this.ToProcessingDateField.RequiredColor = SystemColors.ActiveCaption;
      this.ToProcessingDateField.Size = new System.Drawing.Size(145, 21);
      this.ToProcessingDateField.TabIndex = 8;
      this.ToProcessingDateField.Leave += new EventHandler(this.ToProcessingDateFieldExit);
      // 
      // Grid
      // 
      this.Grid.AdditionalExcelInfo = (string) null;
      this.Grid.AdvanceOnEnter = true;
      dataGridViewCellStyle1.BackColor = SystemColors.Info;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.Grid.BackgroundColor = SystemColors.Control;
      this.Grid.ColumnHeadersHeight = 35;
      this.Grid.ColumnHidden = (System.Collections.Specialized.StringCollection) resources.GetObject("Grid.ColumnHidden");
      this.Grid.ColumnHide = (System.Collections.Specialized.StringCollection) resources.GetObject("Grid.ColumnHide");
      grid_column = new System.Windows.Forms.DataGridViewColumn[26];
      grid_column[0] = this.Grid_column_selection;
      grid_column[1] = this.Grid_column_0;
      grid_column[2] = this.Grid_column_1;
      grid_column[3] = this.Grid_column_2;
      grid_column[4] = this.Grid_column_3;
      grid_column[5] = this.Grid_column_4;
      grid_column[6] = this.Grid_column_5;
      grid_column[7] = this.Grid_column_6;
      grid_column[8] = this.Grid_column_SumPostText;
      grid_column[9] = this.Grid_column_7;
      grid_column[10] = this.Grid_column_8;
      grid_column[11] = this.Grid_column_9;
      grid_column[12] = this.Grid_column_10;
      grid_column[13] = this.Grid_column_11;
      grid_column[14] = this.Grid_column_16;
      grid_column[15] = this.Grid_column_12;
      grid_column[16] = this.Grid_column_13;
      grid_column[17] = this.Grid_column_14;
      grid_column[18] = this.Grid_column_18;
      grid_column[19] = this.Grid_column_19;
      grid_column[20] = this.Grid_column_17;
      grid_column[21] = this.Grid_column_20;
      grid_column[22] = this.Grid_column_21;
      grid_column[23] = this.Grid_column_22;
      grid_column[24] = this.Grid_column_23;
      grid_column[25] = this.Grid_column_15;
      this.Grid.Columns.AddRange(grid_column);
      this.Grid.ContextMenuStrip = this.TransactionsPopupMenu;
      this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.Grid.EditorMode = false;
      this.Grid.FixedCols = 0;
      this.Grid.GridImages = (System.Windows.Forms.ImageList) null;
      this.Grid.Location = new System.Drawing.Point(0, 193);
      this.Grid.MultiSelect = true;
      this.Grid.Name = "Grid";
      this.Grid.ReadOnly = true;
      this.Grid.RowsCount = 1;
      this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.Grid.RowTemplate.Height = 21;
      this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid.ShowMaxMinDate = false;
      this.Grid.ShowZero = true;
      this.Grid.Size = new System.Drawing.Size(949, 373);
      this.Grid.Sortable = false;
      this.Grid.TabIndex = 1;
      this.Grid.VFixedColumns = 0;
      this.Grid.VRowSelection = false;
      this.Grid.OnCanEditCell += new OnCanEditCellEvent(this.Grid_OnCanEditCell);
      this.Grid.OnGetCellColor += new OnGetCellColorEvent(this.GridGetCellColor);
      this.Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridClickCell);
      this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
      this.Grid.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_RowHeaderMouseClick);
      this.Grid.SelectionChanged += new System.EventHandler(this.GridVOnSelectionChanged);
      this.Grid_column_selection.HeaderText = "Selection";
      this.Grid_column_selection.Name = "Grid_column_selection";
      this.Grid_column_selection.ReadOnly = true;
      this.Grid_column_selection.Width = 50;
      this.Grid_column_0.HeaderText = "Financial Year";
      this.Grid_column_0.Name = "Grid_column_0";
      this.Grid_column_0.ReadOnly = true;
      this.Grid_column_0.Width = 50;
      this.Grid_column_1.HeaderText = "Processing Date";
      this.Grid_column_1.Name = "Grid_column_1";
      this.Grid_column_1.ReadOnly = true;
      this.Grid_column_1.Width = 65;
      this.Grid_column_2.HeaderText = "Document Date";
      this.Grid_column_2.Name = "Grid_column_2";
      this.Grid_column_2.ReadOnly = true;
      this.Grid_column_2.Width = 65;
      this.Grid_column_3.HeaderText = "Reference Number";
      this.Grid_column_3.Name = "Grid_column_3";
      this.Grid_column_3.ReadOnly = true;
      this.Grid_column_3.Width = 40;
      this.Grid_column_4.HeaderText = "Transaction Type";
      this.Grid_column_4.Name = "Grid_column_4";
      this.Grid_column_4.ReadOnly = true;
      this.Grid_column_4.Width = 64;
      this.Grid_column_5.HeaderText = "Transaction Number";
      this.Grid_column_5.Name = "Grid_column_5";
      this.Grid_column_5.ReadOnly = true;
      this.Grid_column_5.Width = 40;
      this.Grid_column_6.HeaderText = "Posting Text";
      this.Grid_column_6.Name = "Grid_column_6";
      this.Grid_column_6.ReadOnly = true;
      this.Grid_column_6.Width = 50;
      this.Grid_column_SumPostText.HeaderText = "Summarized Posting Text";
      this.Grid_column_SumPostText.Name = "Grid_column_SumPostText";
      this.Grid_column_SumPostText.ReadOnly = true;
      this.Grid_column_SumPostText.Width = 50;
      this.Grid_column_7.HeaderText = "Amount";
      this.Grid_column_7.Name = "Grid_column_7";
      this.Grid_column_7.ReadOnly = true;
      this.Grid_column_7.Width = 75;
      this.Grid_column_8.HeaderText = "Quantity";
      this.Grid_column_8.Name = "Grid_column_8";
      this.Grid_column_8.ReadOnly = true;
      this.Grid_column_8.Width = 50;
      this.Grid_column_9.HeaderText = "Acquisition Value";
      this.Grid_column_9.Name = "Grid_column_9";
      this.Grid_column_9.ReadOnly = true;
      this.Grid_column_9.Width = 75;
      this.Grid_column_10.HeaderText = "Total Depreciation";
      this.Grid_column_10.Name = "Grid_column_10";
      this.Grid_column_10.ReadOnly = true;
      this.Grid_column_10.Width = 40;
      this.Grid_column_11.HeaderText = "Total Special Depreciation";
      this.Grid_column_11.Name = "Grid_column_11";
      this.Grid_column_11.ReadOnly = true;
      this.Grid_column_11.Width = 30;
      this.Grid_column_16.HeaderText = "Total Interest";
      this.Grid_column_16.Name = "Grid_column_16";
      this.Grid_column_16.ReadOnly = true;
      this.Grid_column_16.Width = 30;
      this.Grid_column_12.HeaderText = "Total Grant";
      this.Grid_column_12.Name = "Grid_column_12";
      this.Grid_column_12.ReadOnly = true;
      this.Grid_column_12.Width = 30;
      this.Grid_column_13.HeaderText = "Net Book Value";
      this.Grid_column_13.Name = "Grid_column_13";
      this.Grid_column_13.ReadOnly = true;
      this.Grid_column_13.Width = 75;
      this.Grid_column_14.HeaderText = "Posted";
      this.Grid_column_14.Name = "Grid_column_14";
      this.Grid_column_14.ReadOnly = true;
      this.Grid_column_14.Width = 30;
      this.Grid_column_18.HeaderText = "Canceled";
      this.Grid_column_18.Name = "Grid_column_18";
      this.Grid_column_18.ReadOnly = true;
      this.Grid_column_18.Width = 30;
      this.Grid_column_19.HeaderText = "Cancellation";
      this.Grid_column_19.Name = "Grid_column_19";
      this.Grid_column_19.ReadOnly = true;
      this.Grid_column_19.Width = 30;
      this.Grid_column_17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Grid_column_17.HeaderText = "Note";
      this.Grid_column_17.MinimumWidth = 50;
      this.Grid_column_17.Name = "Grid_column_17";
      this.Grid_column_17.ReadOnly = true;
      this.Grid_column_20.HeaderText = "Sequence Number";
      this.Grid_column_20.Name = "Grid_column_20";
      this.Grid_column_20.ReadOnly = true;
      this.Grid_column_20.Width = 50;
      this.Grid_column_21.HeaderText = "Order Number";
      this.Grid_column_21.Name = "Grid_column_21";
      this.Grid_column_21.ReadOnly = true;
      this.Grid_column_21.Width = 50;
      this.Grid_column_22.HeaderText = "Depreciation Method";
      this.Grid_column_22.Name = "Grid_column_22";
      this.Grid_column_22.ReadOnly = true;
      this.Grid_column_22.Width = 65;
      this.Grid_column_23.HeaderText = "Depreciation Percent";
      this.Grid_column_23.Name = "Grid_column_23";
      this.Grid_column_23.ReadOnly = true;
      this.Grid_column_23.Width = 45;
      this.Grid_column_15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Grid_column_15.HeaderText = "";
      this.Grid_column_15.MinimumWidth = 50;
      this.Grid_column_15.Name = "Grid_column_15";
      this.Grid_column_15.ReadOnly = true;
      // 
      // TransactionsPopupMenu
      // 
      this.TransactionsPopupMenu.Items.AddRange((System.Windows.Forms.ToolStripItem[]) new System.Windows.Forms.ToolStripItem[6]
      {
        (System.Windows.Forms.ToolStripItem) this.NewTransaction1,
        (System.Windows.Forms.ToolStripItem) this.DetailAction1,
        (System.Windows.Forms.ToolStripItem) this.Cancellation1,
        (System.Windows.Forms.ToolStripItem) this.MultiTransfer,
        (System.Windows.Forms.ToolStripItem) this.SelectAll,
        (System.Windows.Forms.ToolStripItem) this.UnSelectAll
      });
      this.TransactionsPopupMenu.Name = "TransactionsPopupMenu";
      this.TransactionsPopupMenu.Size = new System.Drawing.Size(162, 136);
      this.TransactionsPopupMenu.Opening += new CancelEventHandler(this.TransactionsPopupMenuPopup);
      // 
      // NewTransaction1
      // 
      this.TransactionsActionList.SetAction((Component) this.NewTransaction1, this.NewAction);
      this.NewTransaction1.Image = (Image) resources.GetObject("NewTransaction1.Image");
      this.NewTransaction1.ImageTransparentColor = Color.White;
      this.NewTransaction1.Name = "NewTransaction1";
      this.NewTransaction1.Size = new System.Drawing.Size(161, 22);
      this.NewTransaction1.Text = "New Transaction";
      // 
      // DetailAction1
      // 
      this.TransactionsActionList.SetAction((Component) this.DetailAction1, this.DetailAction);
      this.DetailAction1.Image = (Image) resources.GetObject("DetailAction1.Image");
      this.DetailAction1.ImageTransparentColor = Color.White;
      this.DetailAction1.Name = "DetailAction1";
      this.DetailAction1.Size = new System.Drawing.Size(161, 22);
      this.DetailAction1.Text = "Details";
      // 
      // Cancellation1
      // 
      this.TransactionsActionList.SetAction((Component) this.Cancellation1, this.CancellationAction);
      this.Cancellation1.Image = (Image) resources.GetObject("Cancellation1.Image");
      this.Cancellation1.ImageTransparentColor = Color.White;
      this.Cancellation1.Name = "Cancellation1";
      this.Cancellation1.Size = new System.Drawing.Size(161, 22);
      this.Cancellation1.Text = "Cancellation";
      // 
      // MultiTransfer
      // 
      this.TransactionsActionList.SetAction((Component) this.MultiTransfer, this.MultiTransferAction);
      this.MultiTransfer.ImageTransparentColor = Color.White;
      this.MultiTransfer.Name = "MultiTransfer";
      this.MultiTransfer.Size = new System.Drawing.Size(161, 22);
      this.MultiTransfer.Text = "Multitransfer";
      // 
      // SelectAll
      // 
      this.TransactionsActionList.SetAction((Component) this.SelectAll, this.SelectAllAction);
      this.SelectAll.ImageTransparentColor = Color.White;
      this.SelectAll.Name = "SelectAll";
      this.SelectAll.Size = new System.Drawing.Size(161, 22);
      this.SelectAll.Text = "Select All";
      // 
      // UnSelectAll
      // 
      this.TransactionsActionList.SetAction((Component) this.UnSelectAll, this.UnSelectAllAction);
      this.UnSelectAll.ImageTransparentColor = Color.White;
      this.UnSelectAll.Name = "UnSelectAll";
      this.UnSelectAll.Size = new System.Drawing.Size(161, 22);
      this.UnSelectAll.Text = "Unselect All";
      // 
      // ListTranslator
      // 
      this.ListTranslator.BackgroundImage = (Image) resources.GetObject("ListTranslator.BackgroundImage");
      this.ListTranslator.BackgroundImageLayout = ImageLayout.Center;
      this.ListTranslator.BorderStyle = BorderStyle.FixedSingle;
      this.ListTranslator.DifferentParent = (string) null;
      this.ListTranslator.Location = new System.Drawing.Point(8, 8);
      this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
      this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
      this.ListTranslator.Module = "FixedAsset";
      this.ListTranslator.Name = "ListTranslator";
      this.ListTranslator.ParentControl = (System.Windows.Forms.Control) this;
      this.ListTranslator.Size = new System.Drawing.Size(26, 26);
      this.ListTranslator.TabIndex = 2;
      // 
      // TransactionsActionList
      // 
      this.TransactionsActionList.ActionImages = this.BaseImageListSmall;
      this.TransactionsActionList.Actions.Add((TTntAction) this.MultiTransferAction);
      this.TransactionsActionList.Actions.Add((TTntAction) this.SelectAllAction);
      this.TransactionsActionList.Actions.Add((TTntAction) this.UnSelectAllAction);
      this.TransactionsActionList.Actions.Add((TTntAction) this.CancellationAction);
      this.TransactionsActionList.Actions.Add((TTntAction) this.DetailAction);
      this.TransactionsActionList.Actions.Add((TTntAction) this.NewAction);
      this.TransactionsActionList.BackgroundImage = (Image) resources.GetObject("TransactionsActionList.BackgroundImage");
      this.TransactionsActionList.BackgroundImageLayout = ImageLayout.Center;
      this.TransactionsActionList.Location = new System.Drawing.Point(640, 56);
      this.TransactionsActionList.MaximumSize = new System.Drawing.Size(26, 26);
      this.TransactionsActionList.MinimumSize = new System.Drawing.Size(26, 26);
      this.TransactionsActionList.Name = "TransactionsActionList";
      this.TransactionsActionList.Size = new System.Drawing.Size(26, 26);
      this.TransactionsActionList.TabIndex = 3;
      this.TransactionsActionList.Visible = false;
      // 
      // NewAction
      // 
      this.NewAction.Category = "";
      this.NewAction.Checked = false;
      this.NewAction.ID = "NewAction";
      this.NewAction.ImageIndex = 166;
      this.NewAction.ShortcutKeys = Keys.None;
      this.NewAction.Text = "New Transaction";
      this.NewAction.ToolTipText = "";
      this.NewAction.Execute += new EventHandler(this.NewActionExecute);
      // 
      // DetailAction
      // 
      this.DetailAction.Category = "";
      this.DetailAction.Checked = false;
      this.DetailAction.ID = "DetailAction";
      this.DetailAction.ImageIndex = 32;
      this.DetailAction.ShortcutKeys = Keys.None;
      this.DetailAction.Text = "Details";
      this.DetailAction.ToolTipText = "";
      this.DetailAction.Execute += new EventHandler(this.DetailActionExecute);
      // 
      // CancellationAction
      // 
      this.CancellationAction.Category = "";
      this.CancellationAction.Checked = false;
      this.CancellationAction.ID = "CancellationAction";
      this.CancellationAction.ImageIndex = 79;
      this.CancellationAction.ShortcutKeys = Keys.None;
      this.CancellationAction.Text = "Cancellation";
      this.CancellationAction.ToolTipText = "";
      this.CancellationAction.Execute += new EventHandler(this.CancellationActionExecute);
      // 
      // MultiTransferAction
      // 
      this.MultiTransferAction.Category = "";
      this.MultiTransferAction.Checked = false;
      this.MultiTransferAction.ID = "MultiTransferAction";
      this.MultiTransferAction.ShortcutKeys = Keys.None;
      this.MultiTransferAction.Text = "Multitransfer";
      this.MultiTransferAction.ToolTipText = "";
      this.MultiTransferAction.Execute += new EventHandler(this.MultiTransferActionExecute);
      // 
      // SelectAllAction
      // 
      this.SelectAllAction.Category = "";
      this.SelectAllAction.Checked = false;
      this.SelectAllAction.ID = "SelectAllAction";
      this.SelectAllAction.ShortcutKeys = Keys.None;
      this.SelectAllAction.Text = "Select All";
      this.SelectAllAction.ToolTipText = "";
      this.SelectAllAction.Execute += new EventHandler(this.SelectAllActionExecute);
      // 
      // UnSelectAllAction
      // 
      this.UnSelectAllAction.Category = "";
      this.UnSelectAllAction.Checked = false;
      this.UnSelectAllAction.ID = "UnSelectAllAction";
      this.UnSelectAllAction.ShortcutKeys = Keys.None;
      this.UnSelectAllAction.Text = "Unselect All";
      this.UnSelectAllAction.ToolTipText = "";
      this.UnSelectAllAction.Execute += new EventHandler(this.UnSelectAllActionExecute);
      // 
      // OpenSpecResObjectDetails
      // 
      this.OpenSpecResObjectDetails.BackgroundImage = (Image) resources.GetObject("OpenSpecResObjectDetails.BackgroundImage");
      this.OpenSpecResObjectDetails.BorderStyle = BorderStyle.FixedSingle;
      this.OpenSpecResObjectDetails.FormClassName = "TVSpecialReserveForm";
      this.OpenSpecResObjectDetails.ListStateGridName = "Grid";
      this.OpenSpecResObjectDetails.Location = new System.Drawing.Point(154, 235);
      this.OpenSpecResObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
      this.OpenSpecResObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
      this.OpenSpecResObjectDetails.ModuleType = EnumModuleType.emtEntity;
      this.OpenSpecResObjectDetails.Name = "OpenSpecResObjectDetails";
      this.OpenSpecResObjectDetails.ObjectID = (string) null;
      this.OpenSpecResObjectDetails.OIDCompany = (string) null;
      this.OpenSpecResObjectDetails.PackageName = "VSpecialReserve.bpl";
      this.OpenSpecResObjectDetails.Parameter = (string) null;
      this.OpenSpecResObjectDetails.Size = new System.Drawing.Size(24, 24);
      this.OpenSpecResObjectDetails.SlaveComponentName = (string) null;
      this.OpenSpecResObjectDetails.SwitchToDetail = false;
      this.OpenSpecResObjectDetails.TabIndex = 5;
      this.OpenSpecResObjectDetails.UseExisting = false;
      // 
      // TVFixedAssetTransactionsFrame
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add((System.Windows.Forms.Control) this.Grid);
      this.Controls.Add((System.Windows.Forms.Control) this.VPanel5);
      this.Controls.Add((System.Windows.Forms.Control) this.ListTranslator);
      this.Controls.Add((System.Windows.Forms.Control) this.TransactionsActionList);
      this.Controls.Add((System.Windows.Forms.Control) this.OpenSpecResObjectDetails);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.Name = "TVFixedAssetTransactionsFrame";
      this.Size = new System.Drawing.Size(949, 566);
      this.VPanel5.ResumeLayout(false);
      this.VPanel5.PerformLayout();
      this.Grid.EndInit();
      this.TransactionsPopupMenu.ResumeLayout(false);
      this.ListTranslator.EndInit();
      this.TransactionsActionList.EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Runs as the grid's context menu opens. e.Cancel is never set here, so the menu always opens.
    /// </summary>
    private void TransactionsPopupMenuPopup(object Sender, CancelEventArgs e)
    {
      if (mState == null)
        return;
      mState.TransactionsPopupMenuPopup();
    }

    private void CancellationActionExecute(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.Cancellation();
    }

    private void MultiTransferActionExecute(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.HandleMultiTransfer();
    }

    private void SelectAllActionExecute(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.HandleSelectAll();
    }

    private void UnSelectAllActionExecute(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.HandleUnSelectAll();
    }

    private void DetailActionExecute(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      // Unlike the other actions, Details goes through the controller and moves it to its next
      // page.
      mState.GetController().NextPage();
    }

    private void NewActionExecute(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.Create();
    }

    private void GridVOnSelectionChanged(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.GridOnSelectionChanged();
    }

    private void GridGetCellColor(object Sender, int ACol, int ARow, DataGridViewElementStates AState, ref Pen ABrush, ref Font aFont)
    {
      if (mState == null)
        return;
      // ACol and ARow arrive as grid cell indexes and are converted to data indexes. The pen and
      // font are passed by reference so the state can replace them.
      mState.GridCellColor(Grid.CellToDataColumnIndex(ACol), Grid.CellToDataRowIndex(ARow), AState, ref ABrush, ref aFont);
    }

    private void GridDrawCell(object sender, DataGridViewCellPaintingEventArgs e)
    {
      if (mState == null)
        return;
      mState.GridDrawCell(sender, e);
    }

    private void GridClickCell(object sender, DataGridViewCellEventArgs e)
    {
      if (mState == null)
        return;
      // Converts the clicked cell to data column and row indexes, in the same way as
      // GridGetCellColor.
      mState.GridClickCell(Grid.CellToDataColumnIndex(e.ColumnIndex), Grid.CellToDataRowIndex(e.RowIndex));
    }

    private void ToProcessingDateFieldExit(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.ToProcessingDateFieldExit();
    }

    private void FromProcessingDateFieldExit(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      // Calls the same state method as ToProcessingDateFieldExit, so leaving either date field
      // runs one shared handler.
      mState.ToProcessingDateFieldExit();
    }

    private void SortComboBoxChange(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.SortComboBoxChange();
    }

    private void CodeEditPanelPanelExit(object Sender)
    {
      if (mState == null)
        return;
      // Passes false when focus leaves the code panel and true when its button is clicked (see
      // CodeEditPanelButtonClick).
      mState.SearchFixedAsset(false);
    }

    private void CodeEditPanelButtonClick(object Sender)
    {
      if (mState == null)
        return;
      mState.SearchFixedAsset(true);
    }

    /// <summary>
    /// FromPeriodComboBox is also wired to this handler, so a change to either period box reaches
    /// the same state method.
    /// </summary>
    private void ToPeriodComboBoxChange(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.ToPeriodComboBoxChange();
    }

    private void FinancialYearComboBoxChange(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.FinancialYearComboBoxChange();
    }

    private void DepreciationAreasComboBoxChange(object Sender, EventArgs e)
    {
      if (mState == null)
        return;
      mState.DepreciationAreasComboBoxChange();
    }

    private void Grid_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (mState == null)
        return;
      // Passes e.RowIndex as it arrives, without the CellToDataRowIndex conversion that the cell
      // handlers apply.
      mState.SetSelected(e.RowIndex);
    }

    private void Grid_OnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
    {
      if (mState == null)
        return;
      // Passes the row index first and the column index second. This is the reverse of the order
      // used by GridCellColor and GridClickCell.
      mState.GridCanEditCell(Grid.CellToDataRowIndex(ARow), Grid.CellToDataColumnIndex(ACol), ref CanEdit);
    }
  }
}
