/*
 * A user control with a header of disabled code and short-name fields above a two-tab page
 * control: one tab holds a depreciation amounts grid, the other a read-only ten-column sub-asset
 * grid with a context menu. The frame has no logic of its own. Grid, menu and action events go to
 * a SubAssetsState object, which must be supplied through SetState before they arrive. Each
 * handler does nothing while that state is null. Double-clicking a sub-asset row takes the same
 * path as the menu's action.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Burkovsky.Controls;
using VarCom10;

namespace VFixedAsset {
  public class TVSubAssetsFrame : ImageListUserControl {
    public TVPanel VPanel5;
    public TVLabel CodeLabel;
    public TVLabel ShortNameLabel;
    public TVLabel WhatLabel;
    public TVEdit CodeEdit;
    public TVEdit ShortNameEdit;
    public TVPanel VPanel1;
    public TVPageControl VPageControl1;
    public TabPage ValuesTabSheet;
    public VAssetaccountingComponents.DepreciationAmountsGrid DepreciationAmountsGrid;
    public TabPage SubAssetsTabSheet;
    public VGrid SubAssetGrid;
    public TVTranslator DetailTranslator;
    public TVObjectDetails OpenAssetObjectDetails;
    public TTntActionList TntActionList1;
    public TTntAction ShowSubAssetAction;
    public ContextMenuStrip SubAssetsPopupMenu;
    private VDataGridEditColumn SubAssetGrid_column_0;
    private VDataGridEditColumn SubAssetGrid_column_1;
    private VDataGridEditColumn SubAssetGrid_column_2;
    private VDataGridEditColumn SubAssetGrid_column_3;
    private VDataGridEditColumn SubAssetGrid_column_4;
    private VDataGridEditColumn SubAssetGrid_column_5;
    private VDataGridEditColumn SubAssetGrid_column_6;
    private VDataGridEditColumn SubAssetGrid_column_7;
    private VDataGridEditColumn SubAssetGrid_column_8;
    private VDataGridEditColumn SubAssetGrid_column_9;
    public ToolStripMenuItem ShowSubasset1;
    /// <summary>
    /// Receives every forwarded grid, menu and action event; stays null until SetState is called.
    /// </summary>
    protected SubAssetsState mState;
    private IContainer components;

    public TVSubAssetsFrame(): base() {
      InitializeComponent();
    }

    /// <summary>
    /// Returns the state set by SetState, or throws an internal exception instead of returning null
    /// when none was set.
    /// </summary>
    public VState GetState() {
      if (mState != null) {
        return mState;
      } else {
        throw new BaseWrapper.InternalException("FixedAssetDetailFrame::GetState()");
      }
    }

    public void SetState(SubAssetsState state) {
      mState = state;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      components = new Container();
      DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(TVSubAssetsFrame));
      VPanel5 = new TVPanel();
      CodeLabel = new TVLabel();
      ShortNameLabel = new TVLabel();
      WhatLabel = new TVLabel();
      CodeEdit = new TVEdit();
      ShortNameEdit = new TVEdit();
      VPanel1 = new TVPanel();
      VPageControl1 = new TVPageControl();
      SubAssetsTabSheet = new TabPage();
      SubAssetGrid = new VGrid();
      SubAssetGrid_column_0 = new VDataGridEditColumn();
      SubAssetGrid_column_1 = new VDataGridEditColumn();
      SubAssetGrid_column_2 = new VDataGridEditColumn();
      SubAssetGrid_column_3 = new VDataGridEditColumn();
      SubAssetGrid_column_4 = new VDataGridEditColumn();
      SubAssetGrid_column_5 = new VDataGridEditColumn();
      SubAssetGrid_column_6 = new VDataGridEditColumn();
      SubAssetGrid_column_7 = new VDataGridEditColumn();
      SubAssetGrid_column_8 = new VDataGridEditColumn();
      SubAssetGrid_column_9 = new VDataGridEditColumn();
      SubAssetsPopupMenu = new ContextMenuStrip(components);
      ShowSubasset1 = new ToolStripMenuItem();
      ValuesTabSheet = new TabPage();
      DepreciationAmountsGrid = new VAssetaccountingComponents.DepreciationAmountsGrid();
      DetailTranslator = new TVTranslator();
      OpenAssetObjectDetails = new TVObjectDetails();
      TntActionList1 = new TTntActionList(components);
      ShowSubAssetAction = new TTntAction();
      VPanel5.SuspendLayout();
      VPanel1.SuspendLayout();
      VPageControl1.SuspendLayout();
      SubAssetsTabSheet.SuspendLayout();
      ((ISupportInitialize)SubAssetGrid).BeginInit();
      SubAssetsPopupMenu.SuspendLayout();
      ValuesTabSheet.SuspendLayout();
      ((ISupportInitialize)DepreciationAmountsGrid).BeginInit();
      ((ISupportInitialize)TntActionList1).BeginInit();
      SuspendLayout();
      //
      // VPanel5
      //
      TntActionList1.SetAction(VPanel5, null);
      VPanel5.Controls.Add(CodeLabel);
      VPanel5.Controls.Add(ShortNameLabel);
      VPanel5.Controls.Add(WhatLabel);
      VPanel5.Controls.Add(CodeEdit);
      VPanel5.Controls.Add(ShortNameEdit);
      VPanel5.Dock = DockStyle.Top;
      VPanel5.Location = new Point(0, 0);
      VPanel5.Name = "VPanel5";
      VPanel5.ShouldTranslate = true;
      VPanel5.Size = new Size(782, 73);
      VPanel5.TabIndex = 0;
      //
      // CodeLabel
      //
      CodeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      CodeLabel.AutoTruncate = false;
      CodeLabel.CheckBox = null;
      CodeLabel.FocusControl = null;
      CodeLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      CodeLabel.Location = new Point(112, 20);
      CodeLabel.Margin = new Padding(0);
      CodeLabel.Name = "CodeLabel";
      CodeLabel.Size = new Size(35, 13);
      CodeLabel.TabIndex = 1;
      CodeLabel.Text = "Code";
      CodeLabel.TextAlign = ContentAlignment.MiddleRight;
      //
      // ShortNameLabel
      //
      ShortNameLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      ShortNameLabel.AutoTruncate = false;
      ShortNameLabel.CheckBox = null;
      ShortNameLabel.FocusControl = null;
      ShortNameLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      ShortNameLabel.Location = new Point(381, 20);
      ShortNameLabel.Margin = new Padding(0);
      ShortNameLabel.Name = "ShortNameLabel";
      ShortNameLabel.Size = new Size(62, 13);
      ShortNameLabel.TabIndex = 2;
      ShortNameLabel.Text = "Shortname";
      ShortNameLabel.TextAlign = ContentAlignment.MiddleRight;
      //
      // WhatLabel
      //
      WhatLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      WhatLabel.AutoTruncate = false;
      WhatLabel.CheckBox = null;
      WhatLabel.FocusControl = null;
      WhatLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
      WhatLabel.ForeColor = SystemColors.ControlText;
      WhatLabel.Location = new Point(73, 48);
      WhatLabel.Margin = new Padding(0);
      WhatLabel.Name = "WhatLabel";
      WhatLabel.Size = new Size(72, 13);
      WhatLabel.TabIndex = 3;
      WhatLabel.Text = "Sub Assets";
      WhatLabel.TextAlign = ContentAlignment.MiddleRight;
      //
      // CodeEdit
      //
      CodeEdit.Enabled = false;
      CodeEdit.Location = new Point(152, 16);
      CodeEdit.MaxLength = 20;
      CodeEdit.Name = "CodeEdit";
      CodeEdit.Required = false;
      CodeEdit.RequiredColor = SystemColors.ActiveCaption;
      CodeEdit.Size = new Size(145, 21);
      CodeEdit.TabIndex = 0;
      //
      // ShortNameEdit
      //
      ShortNameEdit.Enabled = false;
      ShortNameEdit.Location = new Point(448, 16);
      ShortNameEdit.MaxLength = 100;
      ShortNameEdit.Name = "ShortNameEdit";
      ShortNameEdit.Required = false;
      ShortNameEdit.RequiredColor = SystemColors.ActiveCaption;
      ShortNameEdit.Size = new Size(273, 21);
      ShortNameEdit.TabIndex = 1;
      //
      // VPanel1
      //
      TntActionList1.SetAction(VPanel1, null);
      VPanel1.Controls.Add(VPageControl1);
      VPanel1.Dock = DockStyle.Fill;
      VPanel1.Location = new Point(0, 73);
      VPanel1.Name = "VPanel1";
      VPanel1.ShouldTranslate = true;
      VPanel1.Size = new Size(782, 462);
      VPanel1.TabIndex = 1;
      //
      // VPageControl1
      //
      VPageControl1.ActivePage = SubAssetsTabSheet;
      VPageControl1.ActivePageIndex = 1;
      VPageControl1.Controls.Add(ValuesTabSheet);
      VPageControl1.Controls.Add(SubAssetsTabSheet);
      VPageControl1.Dock = DockStyle.Fill;
      VPageControl1.Location = new Point(0, 0);
      VPageControl1.Name = "VPageControl1";
      VPageControl1.SelectedIndex = 0;
      VPageControl1.Size = new Size(782, 462);
      VPageControl1.TabIndex = 0;
      //
      // SubAssetsTabSheet
      //
      TntActionList1.SetAction(SubAssetsTabSheet, null);
      SubAssetsTabSheet.Controls.Add(SubAssetGrid);
      SubAssetsTabSheet.Location = new Point(4, 22);
      SubAssetsTabSheet.Name = "SubAssetsTabSheet";
      SubAssetsTabSheet.Size = new Size(774, 436);
      SubAssetsTabSheet.TabIndex = 1;
      SubAssetsTabSheet.Text = "Sub Assets";
      //
      // SubAssetGrid
      //
      SubAssetGrid.AdditionalExcelInfo = null;
      SubAssetGrid.AdvanceOnEnter = true;
      alternatingStyle.BackColor = SystemColors.Info;
      SubAssetGrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
      SubAssetGrid.BackgroundColor = SystemColors.Control;
      SubAssetGrid.ColumnHidden = (StringCollection)resources.GetObject("SubAssetGrid.ColumnHidden");
      SubAssetGrid.ColumnHide = (StringCollection)resources.GetObject("SubAssetGrid.ColumnHide");
      SubAssetGrid.Columns.AddRange(new DataGridViewColumn[] {
        SubAssetGrid_column_0,
        SubAssetGrid_column_1,
        SubAssetGrid_column_2,
        SubAssetGrid_column_3,
        SubAssetGrid_column_4,
        SubAssetGrid_column_5,
        SubAssetGrid_column_6,
        SubAssetGrid_column_7,
        SubAssetGrid_column_8,
        SubAssetGrid_column_9});
      SubAssetGrid.ContextMenuStrip = SubAssetsPopupMenu;
      SubAssetGrid.Dock = DockStyle.Fill;
      SubAssetGrid.EditMode = DataGridViewEditMode.EditOnEnter;
      SubAssetGrid.EditorMode = false;
      SubAssetGrid.FixedCols = 0;
      SubAssetGrid.GridImages = null;
      SubAssetGrid.Location = new Point(0, 0);
      SubAssetGrid.Name = "SubAssetGrid";
      SubAssetGrid.ReadOnly = true;
      SubAssetGrid.RowsCount = 1;
      SubAssetGrid.RowTemplate.Height = 21;
      SubAssetGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      SubAssetGrid.ShowMaxMinDate = false;
      SubAssetGrid.ShowZero = true;
      SubAssetGrid.Size = new Size(774, 436);
      SubAssetGrid.TabIndex = 0;
      SubAssetGrid.VFixedColumns = 0;
      SubAssetGrid.VRowSelection = true;
      SubAssetGrid.OnCanEditCell += new OnCanEditCellEvent(SubAssetGridVOnCanEditCell);
      SubAssetGrid.DoubleClick += new EventHandler(SubAssetGridDblClick);
      SubAssetGrid.OnGetFormatType += new OnGetFormatTypeEvent(SubAssetGridGetFormatType);
      //
      // SubAssetGrid_column_0
      //
      SubAssetGrid_column_0.HeaderText = "Code";
      SubAssetGrid_column_0.Name = "SubAssetGrid_column_0";
      SubAssetGrid_column_0.ReadOnly = true;
      SubAssetGrid_column_0.Width = 70;
      //
      // SubAssetGrid_column_1
      //
      SubAssetGrid_column_1.HeaderText = "Shortname";
      SubAssetGrid_column_1.Name = "SubAssetGrid_column_1";
      SubAssetGrid_column_1.ReadOnly = true;
      SubAssetGrid_column_1.Width = 110;
      //
      // SubAssetGrid_column_2
      //
      SubAssetGrid_column_2.HeaderText = "Asset Group";
      SubAssetGrid_column_2.Name = "SubAssetGrid_column_2";
      SubAssetGrid_column_2.ReadOnly = true;
      SubAssetGrid_column_2.Width = 110;
      //
      // SubAssetGrid_column_3
      //
      SubAssetGrid_column_3.HeaderText = "Asset Account";
      SubAssetGrid_column_3.Name = "SubAssetGrid_column_3";
      SubAssetGrid_column_3.ReadOnly = true;
      SubAssetGrid_column_3.Width = 70;
      //
      // SubAssetGrid_column_4
      //
      SubAssetGrid_column_4.HeaderText = "Acquisition Date";
      SubAssetGrid_column_4.Name = "SubAssetGrid_column_4";
      SubAssetGrid_column_4.ReadOnly = true;
      SubAssetGrid_column_4.Width = 64;
      //
      // SubAssetGrid_column_5
      //
      SubAssetGrid_column_5.HeaderText = "Acquisition Value";
      SubAssetGrid_column_5.Name = "SubAssetGrid_column_5";
      SubAssetGrid_column_5.ReadOnly = true;
      SubAssetGrid_column_5.Width = 64;
      //
      // SubAssetGrid_column_6
      //
      SubAssetGrid_column_6.HeaderText = "Depreciation";
      SubAssetGrid_column_6.Name = "SubAssetGrid_column_6";
      SubAssetGrid_column_6.ReadOnly = true;
      SubAssetGrid_column_6.Width = 64;
      //
      // SubAssetGrid_column_7
      //
      SubAssetGrid_column_7.HeaderText = "Special Depreciation";
      SubAssetGrid_column_7.Name = "SubAssetGrid_column_7";
      SubAssetGrid_column_7.ReadOnly = true;
      SubAssetGrid_column_7.Width = 64;
      //
      // SubAssetGrid_column_8
      //
      SubAssetGrid_column_8.HeaderText = "Grant";
      SubAssetGrid_column_8.Name = "SubAssetGrid_column_8";
      SubAssetGrid_column_8.ReadOnly = true;
      SubAssetGrid_column_8.Width = 64;
      //
      // SubAssetGrid_column_9
      //
      SubAssetGrid_column_9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      SubAssetGrid_column_9.HeaderText = "Netbook Value";
      SubAssetGrid_column_9.MinimumWidth = 50;
      SubAssetGrid_column_9.Name = "SubAssetGrid_column_9";
      SubAssetGrid_column_9.ReadOnly = true;
      //
      // SubAssetsPopupMenu
      //
      SubAssetsPopupMenu.Items.AddRange(new ToolStripItem[] {
        ShowSubasset1});
      SubAssetsPopupMenu.Name = "SubAssetsPopupMenu";
      SubAssetsPopupMenu.Size = new Size(167, 26);
      SubAssetsPopupMenu.Opening += new CancelEventHandler(SubAssetsPopupMenuPopup);
      //
      // ShowSubasset1
      //
      TntActionList1.SetAction(ShowSubasset1, ShowSubAssetAction);
      ShowSubasset1.ImageTransparentColor = Color.White;
      ShowSubasset1.Name = "ShowSubasset1";
      ShowSubasset1.Size = new Size(166, 22);
      ShowSubasset1.Text = "Fixed Asset...";
      //
      // ValuesTabSheet
      //
      TntActionList1.SetAction(ValuesTabSheet, null);
      ValuesTabSheet.Controls.Add(DepreciationAmountsGrid);
      ValuesTabSheet.Location = new Point(4, 22);
      ValuesTabSheet.Name = "ValuesTabSheet";
      ValuesTabSheet.Size = new Size(774, 436);
      ValuesTabSheet.TabIndex = 0;
      ValuesTabSheet.Text = "Total Depreciation Values ";
      //
      // DepreciationAmountsGrid
      //
      DepreciationAmountsGrid.AdditionalExcelInfo = null;
      DepreciationAmountsGrid.AdvanceOnEnter = true;
      DepreciationAmountsGrid.AllowUserToResizeColumns = false;
      DepreciationAmountsGrid.BackgroundColor = SystemColors.Control;
      DepreciationAmountsGrid.ColumnHidden = (StringCollection)resources.GetObject("DepreciationAmountsGrid.ColumnHidden");
      DepreciationAmountsGrid.ColumnHide = (StringCollection)resources.GetObject("DepreciationAmountsGrid.ColumnHide");
      DepreciationAmountsGrid.Dock = DockStyle.Fill;
      DepreciationAmountsGrid.EditMode = DataGridViewEditMode.EditOnEnter;
      DepreciationAmountsGrid.EditorMode = false;
      DepreciationAmountsGrid.FixedCols = 0;
      DepreciationAmountsGrid.GridImages = null;
      DepreciationAmountsGrid.Location = new Point(0, 0);
      DepreciationAmountsGrid.Name = "DepreciationAmountsGrid";
      DepreciationAmountsGrid.RowsCount = 0;
      DepreciationAmountsGrid.RowTemplate.Height = 21;
      DepreciationAmountsGrid.SaveSettings = false;
      DepreciationAmountsGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
      DepreciationAmountsGrid.ShowMaxMinDate = true;
      DepreciationAmountsGrid.ShowZero = true;
      DepreciationAmountsGrid.Size = new Size(774, 436);
      DepreciationAmountsGrid.Sortable = false;
      DepreciationAmountsGrid.TabIndex = 0;
      DepreciationAmountsGrid.VFixedColumns = 0;
      DepreciationAmountsGrid.VRowSelection = false;
      DepreciationAmountsGrid.OnCanEditCell += new OnCanEditCellEvent(DepreciationAmountsGridVOnCanEditCell);
      //
      // DetailTranslator
      //
      DetailTranslator.BackgroundImage = (Image)resources.GetObject("DetailTranslator.BackgroundImage");
      DetailTranslator.BackgroundImageLayout = ImageLayout.Center;
      DetailTranslator.BorderStyle = BorderStyle.FixedSingle;
      DetailTranslator.DifferentParent = null;
      DetailTranslator.Location = new Point(736, 16);
      DetailTranslator.MaximumSize = new Size(26, 26);
      DetailTranslator.MinimumSize = new Size(26, 26);
      DetailTranslator.Module = "FixedAsset";
      DetailTranslator.Name = "DetailTranslator";
      DetailTranslator.ParentControl = this;
      DetailTranslator.Size = new Size(26, 26);
      DetailTranslator.TabIndex = 2;
      //
      // OpenAssetObjectDetails
      //
      OpenAssetObjectDetails.BackgroundImage = (Image)resources.GetObject("OpenAssetObjectDetails.BackgroundImage");
      OpenAssetObjectDetails.BorderStyle = BorderStyle.FixedSingle;
      OpenAssetObjectDetails.FormClassName = "TVFixedAssetForm";
      OpenAssetObjectDetails.ListStateGridName = null;
      OpenAssetObjectDetails.Location = new Point(24, 160);
      OpenAssetObjectDetails.MaximumSize = new Size(24, 24);
      OpenAssetObjectDetails.MinimumSize = new Size(24, 24);
      OpenAssetObjectDetails.ModuleType = default(EnumModuleType);
      OpenAssetObjectDetails.Name = "OpenAssetObjectDetails";
      OpenAssetObjectDetails.ObjectID = null;
      OpenAssetObjectDetails.OIDCompany = null;
      OpenAssetObjectDetails.PackageName = "VFixedAsset.bpl";
      OpenAssetObjectDetails.Parameter = "show";
      OpenAssetObjectDetails.Size = new Size(24, 24);
      OpenAssetObjectDetails.SlaveComponentName = null;
      OpenAssetObjectDetails.SwitchToDetail = true;
      OpenAssetObjectDetails.TabIndex = 3;
      OpenAssetObjectDetails.UseExisting = false;
      //
      // TntActionList1
      //
      TntActionList1.ActionImages = null;
      TntActionList1.Actions.Add(ShowSubAssetAction);
      TntActionList1.BackgroundImage = (Image)resources.GetObject("TntActionList1.BackgroundImage");
      TntActionList1.BackgroundImageLayout = ImageLayout.Center;
      TntActionList1.Location = new Point(80, 160);
      TntActionList1.MaximumSize = new Size(26, 26);
      TntActionList1.MinimumSize = new Size(26, 26);
      TntActionList1.Name = "TntActionList1";
      TntActionList1.Size = new Size(26, 26);
      TntActionList1.TabIndex = 4;
      TntActionList1.Visible = false;
      //
      // ShowSubAssetAction
      //
      ShowSubAssetAction.Category = "";
      ShowSubAssetAction.Checked = false;
      ShowSubAssetAction.ID = "ShowSubAssetAction";
      ShowSubAssetAction.ShortcutKeys = Keys.None;
      ShowSubAssetAction.Text = "Fixed Asset...";
      ShowSubAssetAction.ToolTipText = "";
      ShowSubAssetAction.Execute += new EventHandler(ShowSubAssetActionExecute);
      //
      // TVSubAssetsFrame
      //
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(VPanel1);
      Controls.Add(VPanel5);
      Controls.Add(DetailTranslator);
      Controls.Add(OpenAssetObjectDetails);
      Controls.Add(TntActionList1);
      Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      Name = "TVSubAssetsFrame";
      Size = new Size(782, 535);
      VPanel5.ResumeLayout(false);
      VPanel5.PerformLayout();
      VPanel1.ResumeLayout(false);
      VPanel1.PerformLayout();
      VPageControl1.ResumeLayout(false);
      SubAssetsTabSheet.ResumeLayout(false);
      ((ISupportInitialize)SubAssetGrid).EndInit();
      SubAssetsPopupMenu.ResumeLayout(false);
      ValuesTabSheet.ResumeLayout(false);
      ((ISupportInitialize)DepreciationAmountsGrid).EndInit();
      ((ISupportInitialize)TntActionList1).EndInit();
      ResumeLayout(false);
    }

    private void SubAssetsPopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e) {
      if (mState != null) {
        mState.SubAssetsPopupMenuPopup();
      }
    }

    private void ShowSubAssetActionExecute(object Sender, EventArgs e) {
      if (mState != null) {
        mState.ShowSubAssetAction();
      }
    }

    /// <summary>
    /// Converts the grid's visual cell indices to data indices before forwarding; the state
    /// receives the row first, then the column.
    /// </summary>
    private void SubAssetGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit) {
      if (mState != null) {
        mState.SubAssetGridVOnCanEditCell(SubAssetGrid.CellToDataRowIndex(ARow),
          SubAssetGrid.CellToDataColumnIndex(ACol), ref CanEdit);
      }
    }

    /// <summary>
    /// Unlike the edit check, this passes the column index before the row.
    /// </summary>
    private void SubAssetGridGetFormatType(int ACol, int Row, ref VFormatType vFormat,
        ref int DecimalPlaces) {
      if (mState != null) {
        mState.SubAssetGridGetFormatType(SubAssetGrid.CellToDataColumnIndex(ACol),
          SubAssetGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
      }
    }

    /// <summary>
    /// Reuses the action handler, so a double-click behaves like choosing the menu item.
    /// </summary>
    private void SubAssetGridDblClick(object Sender, EventArgs e) {
      ShowSubAssetActionExecute(Sender, e);
    }

    /// <summary>
    /// Depreciation values can never be edited, whatever the state.
    /// </summary>
    private void DepreciationAmountsGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit) {
      CanEdit = false;
    }
  }
}
