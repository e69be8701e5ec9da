/*
 * Two WinForms user controls for cost centre data, each driven by a state object. The detail frame
 * part passes control events to the CostCentreBaseDetailState in mState. Each handler does nothing
 * while no state is attached, and the state does the real work: enabling save, checking codes,
 * loading data. The history list frame builds a five-column grid and a popup menu whose items run
 * New, Detail and Delete actions. Those actions call the controller of the
 * CostCentreBaseHistoryListState given to SetState, and they do not check for null, so SetState
 * must run before any of them fires.
 */
namespace VCostCentreBase
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using VarCom10;
    using VFrameworkComponents;
    using BaseWrapper;
    using BasicCostingWrapper;
    using Burkovsky.Controls;
    using FrameworkWrapper;
    using System.Collections.Specialized;
    using System.Data;

    public partial class TVCostCentreBaseDetailFrame : ImageListUserControl
    {
        // Methods
        private void AddActionExecute(object sender, EventArgs e)
        {
            // The field is copied to a local and tested for null, so events raised before a state
            // is attached, or after it is cleared, are ignored; the other forwarding handlers in
            // this class follow the same pattern.
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.SelectRule(true);
            }
        }

        private void AddAdvisorAction_Execute(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.AddAdvisor();
            }
        }

        private void AdvisorComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.ChangeAdvisorLeader();
            }
        }

        private void AnalysisCodesForAccountingGridCheckBoxClick(object Sender, int ACol, int ARow, bool State)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.EnableSave();
                // After save is enabled, the grid leaves editor mode and EndUpdate is called, but
                // only when a state exists; with no state the click leaves the grid untouched.
                this.AnalysisCodesForAccountingGrid.EditorMode = false;
                this.AnalysisCodesForAccountingGrid.EndUpdate();
            }
        }

        private void AnalysisCodesForAccountingGridChange(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.EnableSave();
            }
        }

        private void AnalysisCodesForAccountingGridGetAlignment(object sender, int ACol, int Arow, ref DataGridViewContentAlignment Align)
        {
            // Every column starts as MiddleLeft and only raw cell column 2 is centred: ACol 2
            // gives MiddleCenter, ACol 0 or 3 gives MiddleLeft. ACol is used unconverted, unlike
            // the editor, edit and format callbacks below.
            Align = DataGridViewContentAlignment.MiddleLeft;
            if (ACol == 2)
            {
                Align = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        private void AnalysisCodesForAccountingGridGetEditorType(int col, int row, ref TEditorType editor)
        {
            if (this.mState != null)
            {
                // Cell coordinates are turned into data indices before the state is asked, so the
                // state works in data positions and not display positions; with no state the
                // caller's editor value stays as passed in.
                editor = this.mState.GetAnalysisCodesForAccountingEditorType(this.AnalysisCodesForAccountingGrid.CellToDataColumnIndex(col), this.AnalysisCodesForAccountingGrid.CellToDataRowIndex(row));
            }
        }

        private void AnalysisCodesForAccountingGridVOnCanEditCell(object sender, int ACol, int ARow, ref bool CanEdit)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                // CanEdit is left as the grid supplied it when no state is attached; otherwise the
                // state decides from the converted data column and row.
                CanEdit = mState.CanEditAnalysisCodesForAccounting(this.AnalysisCodesForAccountingGrid.CellToDataColumnIndex(ACol), this.AnalysisCodesForAccountingGrid.CellToDataRowIndex(ARow));
            }
        }

        private void AnalysisCodesForAccountingGridVOnFormatCell(int col, int row, ref VCellFormatter formatter)
        {
            if (this.mState != null)
            {
                // The formatter comes from the state only when one exists; otherwise the incoming
                // formatter is kept.
                formatter = this.mState.AnalysisCodesForAccountingGridGetCellFormatter(this.AnalysisCodesForAccountingGrid.CellToDataColumnIndex(col), this.AnalysisCodesForAccountingGrid.CellToDataRowIndex(row));
            }
        }

        private void AnalysisFilterPanel1Change(object Sender)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.DataChanged();
            }
        }

        private void BtnLoadApportionmentClick(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.FillAccountingCTs();
                // The quantity button is shown only after apportionment data has been filled, so
                // quantities can be loaded only after that step.
                this.QuantityTntButton.Visible = true;
            }
        }

        private void BtnLoadHierarchyClick(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.ReadHierarchy();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.LoadAdvisors();
            }
        }

        private void CCDetailGroupGridComboChange(object sender, int ACol, int ARow, int aItemIndex, ref string Value)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.DataChanged();
            }
        }

        private void CCDetailGroupGridGetEditorType(int col, int row, ref TEditorType editor)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                // Unlike the accounting grid, the group grid passes raw cell column and row to the
                // state without converting them to data indices.
                editor = mState.GridGetEditor(col, row);
            }
        }

        private void CCDetailGroupGridVOnCanEditCell(object sender, int ACol, int ARow, ref bool CanEdit)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                CanEdit = mState.CanEditGroupGridCell(ACol, ARow);
            }
        }

        private void CodeVEditEnter(object sender, EventArgs e)
        {
            if (this.mState != null)
            {
                // The text present when the field gains focus is stored as the old code;
                // CodeVEditExit then calls PlausiOldCode, which relies on this value being
                // recorded first.
                this.mState.SetOldCode(this.CodeVEdit.Text);
            }
        }

        private void CodeVEditExit(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.PlausiOldCode();
            }
        }

        private void CostcenterRulesGridVOnCanEditCell(object sender, int ACol, int ARow, ref bool CanEdit)
        {
            // The rules grid is always read-only, whether or not a state is attached.
            CanEdit = false;
        }

        private void CostCategoryChanged(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                // The order is: the state handles the changed control (sender), the data is marked
                // changed, then actions are refreshed. The later two calls read this.mState again
                // instead of using the local copy.
                mState.CostCategoryChanged(sender);
                this.mState.DataChanged();
                this.mState.UpdateActions();
            }
        }

        private void CostingQuantitiesComboBoxChange(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                // The chosen quantity is applied to the apportionment first, then the data is
                // marked changed and actions are refreshed.
                mState.UpdateUmlageQuantity();
                this.mState.DataChanged();
                this.mState.UpdateActions();
            }
        }

        private void CostUnitMandatoryCheckBoxClick(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.CostUnitMandatoryCheckBoxClick();
            }
        }

        private void DataChanged(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.DataChanged();
            }
        }

        private void DescriptionGridLanguageStringChange(object sender, Language language, ref string text)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.EnableSave();
            }
        }

        private void eMailEdit_TextChanged(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.EnableSave();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block makes sure base.Dispose(true) still runs if this.fe()
                    // throws; the exception then continues to the caller.
                    this.fe();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path only the base class is told to dispose, and this.fe() is
                // not called.
                base.Dispose(false);
            }
        }
    

        private void HistoryFromVDateField_Leave(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.HistoryFromVDateField_Leave(sender, e);
            }
        }

        private void PresetCostUnitShortFieldEditChange(object sender)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.PresetCostUnitShortFieldEditChange();
            }
        }

        private void QuantityTntButtonClick(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                // Quantities are loaded before FillUmlage is called, so the fill sees the freshly
                // loaded quantities.
                mState.LoadCostingQuantities();
                this.mState.FillUmlage();
            }
        }

        private void RemoveActionExecute(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.Remove();
            }
        }

        private void RemoveAdvisorAction_Execute(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.RemoveAdvisor();
            }
        }

        private void ReportSchemeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.EnableSave();
            }
        }

        private void ShortnameVEditExit(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.HandleDescriptionEdit();
            }
        }

        private void TypeVComboBoxChange(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                // Here actions are refreshed before the data is marked changed, the reverse of the
                // order used in CostCategoryChanged.
                mState.UpdateActions();
                this.mState.DataChanged();
            }
        }

        private void ValidFromVDateField_Leave(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.ValidFromVDateField_Leave(sender, e);
            }
        }

        private void ValidToVDateField_Leave(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                mState.ValidToVDateField_Leave(sender, e);
            }
        }

        private void VNumberFieldPercent1Exit(object sender, EventArgs e)
        {
            CostCentreBaseDetailState mState = this.mState;
            if (mState != null)
            {
                // The percentage sum is recalculated each time focus leaves the percent field, not
                // on every keystroke.
                mState.CalculateSumPercent();
            }
        }
    }

    /// <summary>
    /// List frame showing a cost centre's history rows. User commands go through the action list to
    /// the controller reachable from mState.
    /// </summary>
    public class TVCostCentreBaseHistoryListFrame : ImageListUserControl
    {
        // Fields
        public ContextMenuStrip TablePopupMenu;
        public TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction NewAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public TVPanel Panel1;
        public TVPanel Panel_Aligner;
        public TVLabel HistoryListLabel;
        public VStateGrid HistoryGrid;
        public TVTranslator Translator;
        public ToolStripMenuItem New1;
        public ToolStripMenuItem Detail1;
        public ToolStripMenuItem Delete1;
        private VDataGridEditColumn DataColumn;
        private VDataGridEditColumn ShortnameColumn;
        private VDataGridEditColumn DescriptionColumn;
        private VDataGridEditColumn ValidFromColumn;
        private VDataGridEditColumn ValidToColumn;
        private IContainer components;
        /// <summary>
        /// Assigned only through SetState; it stays null until then.
        /// </summary>
        protected CostCentreBaseHistoryListState mState;
        public TVCostCentreBaseHistoryListFrame()
        {
            // If InitializeComponent throws, the finally block disposes the partly built control.
            // The exception is not caught, so construction still fails.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DeleteActionExecute(object sender, EventArgs e)
        {
            // Delete goes straight to the controller with no null check, so mState and its
            // mController must already be set.
            this.mState.mController.Delete();
        }

        private void DetailActionExecute(object sender, EventArgs e)
        {
            // The Detail action moves the controller to its next page.
            this.mState.mController.NextPage();
        }

        public VState GetState()
        {
            // The is test is false for null, so this throws InternalException when SetState has
            // not been called.
            if (!(this.mState is VState))
            {
                throw new InternalException("CostCentreBaseHistoryListFrame::GetState()");
            }
            return this.mState;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // components is the container passed to the popup menu and the action list, so
                    // disposing it also releases them.
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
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

        /// <summary>
        /// Builds the layout. Panel_Aligner fills the 0x3f6 by 0x24c (1014 by 588) control, with a
        /// 24-pixel top panel holding the label and the grid filling the rest: 24 + 564 = 588. The
        /// five columns are named column_0 to column_4, and only the last one stretches, with a
        /// minimum width of 100. The hidden-column lists and background images come from resources.
        /// SetAction binds each popup menu item to its action, and each action's Execute event is
        /// wired to a handler here. All layout and initialisation sits between
        /// SuspendLayout/BeginInit and ResumeLayout/EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(TVCostCentreBaseHistoryListFrame));
            this.Panel_Aligner = new TVPanel();
            this.HistoryGrid = new VStateGrid();
            this.TablePopupMenu = new ContextMenuStrip(this.components);
            this.New1 = new ToolStripMenuItem();
            this.Detail1 = new ToolStripMenuItem();
            this.Delete1 = new ToolStripMenuItem();
            this.DataColumn = new VDataGridEditColumn();
            this.ShortnameColumn = new VDataGridEditColumn();
            this.DescriptionColumn = new VDataGridEditColumn();
            this.ValidFromColumn = new VDataGridEditColumn();
            this.ValidToColumn = new VDataGridEditColumn();
            this.Panel1 = new TVPanel();
            this.HistoryListLabel = new TVLabel();
            this.ActionList1 = new TTntActionList(this.components);
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.Translator = new TVTranslator();
            this.Panel_Aligner.SuspendLayout();
            ((ISupportInitialize) this.HistoryGrid).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((ISupportInitialize) this.ActionList1).BeginInit();
            ((ISupportInitialize) this.Translator).BeginInit();
            base.SuspendLayout();
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.HistoryGrid);
            this.Panel_Aligner.Controls.Add(this.Panel1);
            this.Panel_Aligner.Dock = DockStyle.Fill;
            this.Panel_Aligner.Location = new Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new Size(0x3f6, 0x24c);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            this.HistoryGrid.AdditionalExcelInfo = null;
            this.HistoryGrid.AdvanceOnEnter = true;
            this.HistoryGrid.AllowUserToOrderColumns = false;
            this.HistoryGrid.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = SystemColors.Info, Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0) };
            this.HistoryGrid.BackgroundColor = SystemColors.Control;
            this.HistoryGrid.ColumnHidden = (StringCollection) manager.GetObject("HistoryGrid.ColumnHidden");
            this.HistoryGrid.ColumnHide = (StringCollection) manager.GetObject("HistoryGrid.ColumnHide");
            this.HistoryGrid.Columns.AddRange(new DataGridViewColumn[] { this.DataColumn, this.ShortnameColumn, this.DescriptionColumn, this.ValidFromColumn, this.ValidToColumn });
            this.HistoryGrid.ContextMenuStrip = this.TablePopupMenu;
            this.HistoryGrid.Dock = DockStyle.Fill;
            this.HistoryGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.HistoryGrid.EditorMode = false;
            this.HistoryGrid.FixedCols = 0;
            this.HistoryGrid.GridImages = null;
            this.HistoryGrid.Location = new Point(0, 0x18);
            this.HistoryGrid.Name = "HistoryGrid";
            this.HistoryGrid.RowsCount = 1;
            this.HistoryGrid.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HistoryGrid.RowTemplate.Height = 0x15;
            this.HistoryGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.HistoryGrid.ShowMaxMinDate = false;
            this.HistoryGrid.ShowZero = false;
            this.HistoryGrid.Size = new Size(0x3f6, 0x234);
            this.HistoryGrid.Sortable = false;
            this.HistoryGrid.TabIndex = 0;
            this.HistoryGrid.Tag = "2165";
            this.HistoryGrid.VFixedColumns = 0;
            this.HistoryGrid.VRowSelection = false;
            this.DataColumn.HeaderText = "Code";
            this.DataColumn.Name = "column_0";
            this.DataColumn.Width = 0x4c;
            this.ShortnameColumn.HeaderText = "Short Name";
            this.ShortnameColumn.Name = "column_1";
            this.ShortnameColumn.Width = 0x5f;
            this.DescriptionColumn.HeaderText = "Description";
            this.DescriptionColumn.Name = "column_2";
            this.DescriptionColumn.Width = 0xaf;
            this.ValidFromColumn.HeaderText = "Valid from";
            this.ValidFromColumn.Name = "column_3";
            this.ValidFromColumn.Width = 0x72;
            this.ValidToColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ValidToColumn.HeaderText = "Valid until";
            this.ValidToColumn.MinimumWidth = 100;
            this.ValidToColumn.Name = "column_4";
            ToolStripItem[] items = new ToolStripItem[] { this.New1, this.Detail1, this.Delete1 };
            this.TablePopupMenu.Items.AddRange(items);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new Size(0x6c, 70);
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new Size(0x6b, 0x16);
            this.New1.Text = "New";
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new Size(0x6b, 0x16);
            this.Detail1.Text = "Detail";
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new Size(0x6b, 0x16);
            this.Delete1.Text = "Delete";
            this.ActionList1.SetAction(this.Panel1, null);
            this.Panel1.Controls.Add(this.HistoryListLabel);
            this.Panel1.Dock = DockStyle.Top;
            this.Panel1.Location = new Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new Size(0x3f6, 0x18);
            this.Panel1.TabIndex = 1;
            this.Panel1.Text = null;
            this.HistoryListLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.HistoryListLabel.AutoTruncate = true;
            this.HistoryListLabel.BackColor = Color.Transparent;
            this.HistoryListLabel.CheckBox = null;
            this.HistoryListLabel.FocusControl = null;
            this.HistoryListLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.HistoryListLabel.ForeColor = SystemColors.ControlText;
            this.HistoryListLabel.Location = new Point(10, 6);
            this.HistoryListLabel.Margin = new Padding(0);
            this.HistoryListLabel.Name = "HistoryListLabel";
            this.HistoryListLabel.Size = new Size(0x61, 13);
            this.HistoryListLabel.TabIndex = 1;
            this.HistoryListLabel.Tag = "2121";
            this.HistoryListLabel.Text = "Costcentre History";
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = (Image) manager.GetObject("ActionList1.BackgroundImage");
            this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
            this.ActionList1.Location = new Point(0xf8, 0x30);
            this.ActionList1.MaximumSize = new Size(0x1a, 0x1a);
            this.ActionList1.MinimumSize = new Size(0x1a, 0x1a);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new Size(0x1a, 0x1a);
            this.ActionList1.TabIndex = 1;
            this.ActionList1.Visible = false;
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ShortcutKeys = Keys.None;
            this.NewAction.Text = "New";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new EventHandler(this.NewActionExecute);
            this.DetailAction.Category = "";
            this.DetailAction.Checked = false;
            this.DetailAction.ID = "DetailAction";
            this.DetailAction.ShortcutKeys = Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new EventHandler(this.DetailActionExecute);
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ShortcutKeys = Keys.None;
            this.DeleteAction.Text = "Delete";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new EventHandler(this.DeleteActionExecute);
            this.Translator.BackgroundImage = (Image) manager.GetObject("Translator.BackgroundImage");
            this.Translator.BackgroundImageLayout = ImageLayout.Center;
            this.Translator.BorderStyle = BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new Point(400, 0x20);
            this.Translator.MaximumSize = new Size(0x1a, 0x1a);
            this.Translator.MinimumSize = new Size(0x1a, 0x1a);
            this.Translator.Module = "costcentrebase";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new Size(0x1a, 0x1a);
            this.Translator.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.ActionList1);
            base.Controls.Add(this.Translator);
            base.Controls.Add(this.Panel_Aligner);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "TVCostCentreBaseHistoryListFrame";
            base.Size = new Size(0x3f6, 0x24c);
            this.Panel_Aligner.ResumeLayout(false);
            ((ISupportInitialize) this.HistoryGrid).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((ISupportInitialize) this.ActionList1).EndInit();
            ((ISupportInitialize) this.Translator).EndInit();
            base.ResumeLayout(false);
        }

        private void NewActionExecute(object sender, EventArgs e)
        {
            // The New action asks the controller to create an entry and, like Delete, needs the
            // state to be set already.
            this.mState.mController.Create();
        }

        public void SetState(CostCentreBaseHistoryListState state)
        {
            // The state is not null-checked here; passing null makes GetState throw and the action
            // handlers fail.
            this.mState = state;
        }
    }
}
