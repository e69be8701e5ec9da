/*
 * A Windows Forms user control that lays out a cost-unit list screen: a three-tab filter area on
 * top, a read-only virtual-mode grid below it, and a count field under the grid. Nearly all grid
 * events and the New, Detail and Delete actions are forwarded to a CostUnitListState object
 * supplied through SetState. Each forwarding handler does nothing while no state is set, whereas
 * GetState throws in that case, so SetState must be called before the frame is used. The frame
 * handles only a few things itself: the grid's settings id, setting the "Gültig am" date field to
 * the current time on load, and enabling that field from its checkbox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using BaseWrapper;
using BasicCostingWrapper;
using ForwardSoftware.Windows.Forms;
using CostingStringLists;
using VCostUnit;
using VarCom10;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Resources;


namespace VCostUnit {
    /// <summary>
    /// The frame holds no list data of its own; rows, formatting, sorting and commands all come
    /// from the state object in mState.
    /// </summary>
    public class TVCostUnitListFrame : ImageListUserControl {

        #region Attributes

        public TVPanel Panel_Aligner;
        public VWE.Framework.Base.Controls.DBGrid CostUnitGrid;
        public TVPageControl PageControl1;
        public TabPage TabSheet1;
        public TVLabel UserLabel;
        public TVLabel FromTransactionDateLabel;
        public TVLabel FixedAssetLabel;
        public TVLabel ToTranscationDateLabel;
        public TVLabel Label2;
        public TVLabel ShortNameVLabel;
        public TVComboBox CostUnitSearchTypeComboBox;
        public TVEdit FromCodeEdit;
        public TVEditPanel KoreFixedAssetSearchEditPanel;
        public TVEdit UntilCodeEdit;
        public TVEdit OrderNumberSearchEdit;
        public TVEdit ShortNameVEdit;
        public TabPage DetailsTntTabSheet;
        public TVLabel DescriptionVLabel;
        public TVLabel ValidUntilVLabel;
        public TVLabel CustomerLabel;
        public TVLabel StateVLabel;
        public TVLabel tvLabel1;
        public TVEdit DescriptionVEdit;
        public TVDateField ClosingDateField;
        public TVDateField ValidUntilVDateField;
        public TVEditPanel CustomerEditPanel;
        public TVComboBox StateVComboBox;
        public TVEdit CustomerVEdit;
        public TabPage AnalysisCodesTntTabSheet;
        public VFrameworkComponents.TAnalysisFilterPanel AnalysisFilterPanel1;
        public TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction NewAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public TVTranslator Translator;
        public TVObjectDetails VObjectDetails1;
        public TVPanel Panel1;
        private VWE.Framework.Base.Controls.DBGridDefaultMenuStrip contextMenuStrip1;
        private TVPanel tvPanel1;
        public TVNumberField CountNumberField;
        public TVLabel CountLabel;
        public TVLabel tvLabelCarryOver;
        public TVComboBox tvComboBoxCarryOver;
        private ToolStripMenuItem toolStripMenuItem1;
        public ToolStripMenuItem toolStripMenuItem2;
        public ToolStripMenuItem toolStripMenuItem3;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_code;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_pos;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_short_name;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_desc;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_type;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_unit;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_status;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_customer;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_order;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_fixasset;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_valid_from;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_valid_until;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_closing_date;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_cost_order_no_type;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_type1;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_work;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_closing_type;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_closing_cost_centre;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_end_date;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_delivery_store_date;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn column_closing_cost_unit;
        private VWE.Framework.Base.Controls.DBGridViewCheckBoxColumn COL_CARRY_OVER;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn ColumnManager;
        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn ColumnEMailManager;
        public TVLabel tvLabel4;
        public TVCheckBox OnlyOpenCheckBox;
        public TVCheckBox withOnDateValidCheckBox;
        public TVLabel ValidFromVLabel;
        public TVDateField ValidFromVDateField;
        public TTntActionList ActionList2;
        /// <summary>
        /// Shared by every handler below. It is null until SetState is called, and each handler
        /// checks for null before forwarding.
        /// </summary>
        protected CostUnitListState mState;
        protected string oldText;
        private SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        #endregion
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// If InitializeComponent fails partway, Dispose releases the components already created,
        /// and the bare throw rethrows the original exception with its stack intact.
        /// </summary>
        public TVCostUnitListFrame() {
            try {
                InitializeComponent();
            }
            catch {
                Dispose();

                throw;
            }
        }
        #region Methods
        #region Default Methods
        /// <summary>
        /// Unlike the event handlers, which quietly skip a missing state, callers of this method
        /// get an InternalException when no state has been set.
        /// </summary>
        public CostUnitListState GetState() {
            if (mState == null) {
                throw new InternalException("CostUnitListFrame::GetState()");
            }

            return mState;
        }

        /// <summary>
        /// Passing null is accepted; it turns every forwarding handler back into a no-op and makes
        /// GetState throw.
        /// </summary>
        public void SetState(CostUnitListState state) {
            mState = state;
        }
        private void DisposeComponents() {
            if (components != null) {
                components.Dispose();
            }
        }
        /// <summary>
        /// Panel1, docked to the top, holds the tab control. Panel_Aligner fills the rest and holds
        /// the grid, with tvPanel1 docked to its bottom. Panel1 is added after Panel_Aligner, so it
        /// is docked first and the Fill panel gets only the space that remains. Because the grid
        /// runs in VirtualMode, its cells get their values only from CellValueNeeded. The
        /// context-menu items are bound to the actions through ActionList1.SetAction, so choosing
        /// one raises that action's Execute handler.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCostUnitListFrame));
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.CostUnitGrid = new VWE.Framework.Base.Controls.DBGrid();
            this.column_code = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_pos = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_short_name = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_desc = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_type = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_unit = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_status = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_customer = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_order = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_fixasset = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_valid_from = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_valid_until = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_closing_date = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_cost_order_no_type = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_type1 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_work = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_closing_type = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_closing_cost_centre = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_end_date = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_delivery_store_date = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.column_closing_cost_unit = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.COL_CARRY_OVER = new VWE.Framework.Base.Controls.DBGridViewCheckBoxColumn();
            this.ColumnManager = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.ColumnEMailManager = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.contextMenuStrip1 = new VWE.Framework.Base.Controls.DBGridDefaultMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tvPanel1 = new VarCom10.TVPanel();
            this.CountLabel = new VarCom10.TVLabel();
            this.CountNumberField = new VarCom10.TVNumberField();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.withOnDateValidCheckBox = new VarCom10.TVCheckBox();
            this.tvLabel4 = new VarCom10.TVLabel();
            this.OnlyOpenCheckBox = new VarCom10.TVCheckBox();
            this.ValidFromVLabel = new VarCom10.TVLabel();
            this.ValidFromVDateField = new VarCom10.TVDateField();
            this.tvLabel1 = new VarCom10.TVLabel();
            this.ClosingDateField = new VarCom10.TVDateField();
            this.ActionList2 = new VarCom10.TTntActionList(this.components);
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.DetailsTntTabSheet = new System.Windows.Forms.TabPage();
            this.tvLabelCarryOver = new VarCom10.TVLabel();
            this.tvComboBoxCarryOver = new VarCom10.TVComboBox();
            this.DescriptionVLabel = new VarCom10.TVLabel();
            this.ValidUntilVLabel = new VarCom10.TVLabel();
            this.CustomerLabel = new VarCom10.TVLabel();
            this.StateVLabel = new VarCom10.TVLabel();
            this.DescriptionVEdit = new VarCom10.TVEdit();
            this.ValidUntilVDateField = new VarCom10.TVDateField();
            this.CustomerEditPanel = new VarCom10.TVEditPanel();
            this.StateVComboBox = new VarCom10.TVComboBox();
            this.CustomerVEdit = new VarCom10.TVEdit();
            this.AnalysisCodesTntTabSheet = new System.Windows.Forms.TabPage();
            this.AnalysisFilterPanel1 = new VFrameworkComponents.TAnalysisFilterPanel();
            this.Panel1 = new VarCom10.TVPanel();
            this.VObjectDetails1 = new VarCom10.TVObjectDetails();
            this.UserLabel = new VarCom10.TVLabel();
            this.FromTransactionDateLabel = new VarCom10.TVLabel();
            this.FixedAssetLabel = new VarCom10.TVLabel();
            this.ToTranscationDateLabel = new VarCom10.TVLabel();
            this.Label2 = new VarCom10.TVLabel();
            this.ShortNameVLabel = new VarCom10.TVLabel();
            this.CostUnitSearchTypeComboBox = new VarCom10.TVComboBox();
            this.FromCodeEdit = new VarCom10.TVEdit();
            this.KoreFixedAssetSearchEditPanel = new VarCom10.TVEditPanel();
            this.UntilCodeEdit = new VarCom10.TVEdit();
            this.OrderNumberSearchEdit = new VarCom10.TVEdit();
            this.ShortNameVEdit = new VarCom10.TVEdit();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.Translator = new VarCom10.TVTranslator();
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostUnitGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tvPanel1.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList2)).BeginInit();
            this.DetailsTntTabSheet.SuspendLayout();
            this.AnalysisCodesTntTabSheet.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.ActionList2.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Controls.Add(this.CostUnitGrid);
            this.Panel_Aligner.Controls.Add(this.tvPanel1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 153);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(1162, 404);
            this.Panel_Aligner.TabIndex = 1;
            this.Panel_Aligner.Text = null;
            //
            // CostUnitGrid
            //
            this.CostUnitGrid.AdditionalExcelInfo = null;
            this.CostUnitGrid.AllowUserToAddRows = false;
            this.CostUnitGrid.AllowUserToDeleteRows = false;
            this.CostUnitGrid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostUnitGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle36;
            this.CostUnitGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.CostUnitGrid.CanSaveSettings = false;
            this.CostUnitGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CostUnitGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_code,
            this.column_pos,
            this.column_short_name,
            this.column_desc,
            this.column_type,
            this.column_unit,
            this.column_status,
            this.column_customer,
            this.column_order,
            this.column_fixasset,
            this.column_valid_from,
            this.column_valid_until,
            this.column_closing_date,
            this.column_cost_order_no_type,
            this.column_type1,
            this.column_work,
            this.column_closing_type,
            this.column_closing_cost_centre,
            this.column_end_date,
            this.column_delivery_store_date,
            this.column_closing_cost_unit,
            this.COL_CARRY_OVER,
            this.ColumnManager,
            this.ColumnEMailManager});
            this.CostUnitGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.CostUnitGrid.DetailHandled = false;
            this.CostUnitGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostUnitGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CostUnitGrid.EnterPressed = false;
            this.CostUnitGrid.IsUsedByMA = false;
            this.CostUnitGrid.Location = new System.Drawing.Point(0, 0);
            this.CostUnitGrid.Name = "CostUnitGrid";
            this.CostUnitGrid.ReadOnly = true;
            this.CostUnitGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostUnitGrid.RowTemplate.Height = 21;
            this.CostUnitGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CostUnitGrid.Size = new System.Drawing.Size(1162, 365);
            this.CostUnitGrid.TabIndex = 0;
            this.CostUnitGrid.VirtualMode = true;
            this.CostUnitGrid.DrawImageInCell += new VWE.Framework.Base.Controls.DrawImageInCellHandler(this.CostUnitGrid_DrawImageInCell);
            this.CostUnitGrid.NeedSettingsInfo += new VWE.Framework.Base.Controls.DBGridSaveSettingsHandler(this.CostUnitGrid_NeedSettingsInfo);
            this.CostUnitGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.CostUnitGrid_CellFormatting);
            this.CostUnitGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.CostUnitGrid_CellPainting);
            this.CostUnitGrid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.CostUnitGrid_CellValueNeeded);
            this.CostUnitGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.CostUnitGrid_ColumnHeaderMouseClick);
            //
            // column_code
            //
            this.column_code.HeaderText = "Code";
            this.column_code.Name = "column_code";
            this.column_code.ReadOnly = true;
            this.column_code.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_code.Width = 101;
            //
            // column_pos
            //
            this.column_pos.HeaderText = "Position";
            this.column_pos.Name = "column_pos";
            this.column_pos.ReadOnly = true;
            this.column_pos.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_pos.Width = 50;
            //
            // column_short_name
            //
            this.column_short_name.HeaderText = "Short Name";
            this.column_short_name.Name = "column_short_name";
            this.column_short_name.ReadOnly = true;
            this.column_short_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_short_name.Width = 150;
            //
            // column_desc
            //
            this.column_desc.HeaderText = "Description";
            this.column_desc.Name = "column_desc";
            this.column_desc.ReadOnly = true;
            this.column_desc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_desc.Width = 200;
            //
            // column_type
            //
            this.column_type.HeaderText = "Type";
            this.column_type.Name = "column_type";
            this.column_type.ReadOnly = true;
            this.column_type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_type.Width = 80;
            //
            // column_unit
            //
            this.column_unit.HeaderText = "Unit";
            this.column_unit.Name = "column_unit";
            this.column_unit.ReadOnly = true;
            this.column_unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_unit.Width = 80;
            //
            // column_status
            //
            this.column_status.HeaderText = "Status";
            this.column_status.Name = "column_status";
            this.column_status.ReadOnly = true;
            this.column_status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_status.Width = 80;
            //
            // column_customer
            //
            this.column_customer.HeaderText = "Customer";
            this.column_customer.Name = "column_customer";
            this.column_customer.ReadOnly = true;
            this.column_customer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_customer.Width = 80;
            //
            // column_order
            //
            this.column_order.HeaderText = "Order Number";
            this.column_order.Name = "column_order";
            this.column_order.ReadOnly = true;
            this.column_order.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_order.Width = 75;
            //
            // column_fixasset
            //
            this.column_fixasset.HeaderText = "Fixed Asset";
            this.column_fixasset.Name = "column_fixasset";
            this.column_fixasset.ReadOnly = true;
            this.column_fixasset.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_fixasset.Width = 64;
            //
            // column_valid_from
            //
            this.column_valid_from.HeaderText = "Valid from";
            this.column_valid_from.Name = "column_valid_from";
            this.column_valid_from.ReadOnly = true;
            this.column_valid_from.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_valid_from.Width = 64;
            //
            // column_valid_until
            //
            this.column_valid_until.HeaderText = "Valid until";
            this.column_valid_until.Name = "column_valid_until";
            this.column_valid_until.ReadOnly = true;
            this.column_valid_until.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_valid_until.Width = 64;
            //
            // column_closing_date
            //
            this.column_closing_date.HeaderText = "Schließdatum";
            this.column_closing_date.Name = "column_closing_date";
            this.column_closing_date.ReadOnly = true;
            this.column_closing_date.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_closing_date.Width = 64;
            //
            // column_cost_order_no_type
            //
            this.column_cost_order_no_type.HeaderText = "Order No Type";
            this.column_cost_order_no_type.Name = "column_cost_order_no_type";
            this.column_cost_order_no_type.ReadOnly = true;
            this.column_cost_order_no_type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_cost_order_no_type.Width = 64;
            //
            // column_type1
            //
            this.column_type1.HeaderText = "Type";
            this.column_type1.Name = "column_type1";
            this.column_type1.ReadOnly = true;
            this.column_type1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_type1.Width = 64;
            //
            // column_work
            //
            this.column_work.HeaderText = "Work";
            this.column_work.Name = "column_work";
            this.column_work.ReadOnly = true;
            this.column_work.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_work.Width = 64;
            //
            // column_closing_type
            //
            this.column_closing_type.HeaderText = "Closing Type";
            this.column_closing_type.Name = "column_closing_type";
            this.column_closing_type.ReadOnly = true;
            this.column_closing_type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_closing_type.Width = 64;
            //
            // column_closing_cost_centre
            //
            this.column_closing_cost_centre.HeaderText = "Closing Cost Centre";
            this.column_closing_cost_centre.Name = "column_closing_cost_centre";
            this.column_closing_cost_centre.ReadOnly = true;
            this.column_closing_cost_centre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_closing_cost_centre.Width = 64;
            //
            // column_end_date
            //
            this.column_end_date.HeaderText = "End Date";
            this.column_end_date.Name = "column_end_date";
            this.column_end_date.ReadOnly = true;
            this.column_end_date.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_end_date.Width = 64;
            //
            // column_delivery_store_date
            //
            this.column_delivery_store_date.HeaderText = "Delivery Store Date";
            this.column_delivery_store_date.Name = "column_delivery_store_date";
            this.column_delivery_store_date.ReadOnly = true;
            this.column_delivery_store_date.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column_delivery_store_date.Width = 64;
            //
            // column_closing_cost_unit
            //
            this.column_closing_cost_unit.HeaderText = "Closing_Cost_Unit";
            this.column_closing_cost_unit.MinimumWidth = 100;
            this.column_closing_cost_unit.Name = "column_closing_cost_unit";
            this.column_closing_cost_unit.ReadOnly = true;
            this.column_closing_cost_unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // COL_CARRY_OVER
            //
            this.COL_CARRY_OVER.HeaderText = "CARRY_OVER";
            this.COL_CARRY_OVER.Name = "COL_CARRY_OVER";
            this.COL_CARRY_OVER.ReadOnly = true;
            this.COL_CARRY_OVER.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // ColumnManager
            //
            this.ColumnManager.HeaderText = "Manager";
            this.ColumnManager.Name = "ColumnManager";
            this.ColumnManager.ReadOnly = true;
            this.ColumnManager.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // ColumnEMailManager
            //
            this.ColumnEMailManager.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnEMailManager.HeaderText = "EMailManager";
            this.ColumnEMailManager.Name = "ColumnEMailManager";
            this.ColumnEMailManager.ReadOnly = true;
            this.ColumnEMailManager.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(245, 208);
            // 
            // toolStripMenuItem1
            // 
            this.ActionList2.SetAction(this.toolStripMenuItem1, null);
            this.ActionList1.SetAction(this.toolStripMenuItem1, this.DetailAction);
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem1.Text = "Detail";
            // 
            // toolStripMenuItem2
            // 
            this.ActionList2.SetAction(this.toolStripMenuItem2, null);
            this.ActionList1.SetAction(this.toolStripMenuItem2, this.NewAction);
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem2.Text = "New";
            // 
            // toolStripMenuItem3
            // 
            this.ActionList2.SetAction(this.toolStripMenuItem3, null);
            this.ActionList1.SetAction(this.toolStripMenuItem3, this.DeleteAction);
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(244, 22);
            this.toolStripMenuItem3.Text = "Delete";
            // 
            // tvPanel1
            // 
            this.ActionList1.SetAction(this.tvPanel1, null);
            this.ActionList2.SetAction(this.tvPanel1, null);
            this.tvPanel1.Caption = null;
            this.tvPanel1.Controls.Add(this.CountLabel);
            this.tvPanel1.Controls.Add(this.CountNumberField);
            this.tvPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tvPanel1.Location = new System.Drawing.Point(0, 365);
            this.tvPanel1.Name = "tvPanel1";
            this.tvPanel1.ShouldTranslate = true;
            this.tvPanel1.Size = new System.Drawing.Size(1162, 39);
            this.tvPanel1.TabIndex = 1;
            this.tvPanel1.Text = null;
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CountLabel.AutoTruncate = true;
            this.CountLabel.BackColor = System.Drawing.Color.Transparent;
            this.CountLabel.CheckBox = null;
            this.CountLabel.FocusControl = null;
            this.CountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountLabel.Location = new System.Drawing.Point(18, 14);
            this.CountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(78, 13);
            this.CountLabel.TabIndex = 3;
            this.CountLabel.Text = "CostUnit count";
            this.CountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CountNumberField
            // 
            this.CountNumberField.DecimalPlaces = 0;
            this.CountNumberField.EmptyValueAllowed = false;
            this.CountNumberField.IntegerOnly = false;
            this.CountNumberField.Location = new System.Drawing.Point(115, 6);
            this.CountNumberField.MinDigits = 0;
            this.CountNumberField.Name = "CountNumberField";
            this.CountNumberField.Required = false;
            this.CountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CountNumberField.ShowThousandSeparator = true;
            this.CountNumberField.ShowZero = false;
            this.CountNumberField.Size = new System.Drawing.Size(146, 21);
            this.CountNumberField.TabIndex = 0;
            this.CountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PageControl1
            // 
               this.PageControl1.ActivePage = this.TabSheet1;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.TabSheet1);
            this.PageControl1.Controls.Add(this.DetailsTntTabSheet);
            this.PageControl1.Controls.Add(this.AnalysisCodesTntTabSheet);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl1.ImageList = this.BaseImageListSmall;
            this.PageControl1.Location = new System.Drawing.Point(0, 0);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(1162, 153);
            this.PageControl1.TabIndex = 0;
            // 
            // TabSheet1
            // 
            this.ActionList1.SetAction(this.TabSheet1, null);
            this.ActionList2.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.withOnDateValidCheckBox);
            this.TabSheet1.Controls.Add(this.ValidFromVLabel);
            this.TabSheet1.Controls.Add(this.ValidFromVDateField);
            this.TabSheet1.Controls.Add(this.tvLabel1);
            this.TabSheet1.Controls.Add(this.ClosingDateField);
            this.TabSheet1.Controls.Add(this.tvLabel4);
            this.TabSheet1.Controls.Add(this.OnlyOpenCheckBox);
            this.TabSheet1.Controls.Add(this.ActionList2);
            this.TabSheet1.Controls.Add(this.VObjectDetails1);
            this.TabSheet1.Controls.Add(this.UserLabel);
            this.TabSheet1.Controls.Add(this.FromTransactionDateLabel);
            this.TabSheet1.Controls.Add(this.FixedAssetLabel);
            this.TabSheet1.Controls.Add(this.ToTranscationDateLabel);
            this.TabSheet1.Controls.Add(this.Label2);
            this.TabSheet1.Controls.Add(this.ShortNameVLabel);
            this.TabSheet1.Controls.Add(this.CostUnitSearchTypeComboBox);
            this.TabSheet1.Controls.Add(this.FromCodeEdit);
            this.TabSheet1.Controls.Add(this.KoreFixedAssetSearchEditPanel);
            this.TabSheet1.Controls.Add(this.UntilCodeEdit);
            this.TabSheet1.Controls.Add(this.OrderNumberSearchEdit);
            this.TabSheet1.Controls.Add(this.ShortNameVEdit);
            this.TabSheet1.ImageIndex = 13;
            this.TabSheet1.Location = new System.Drawing.Point(4, 23);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(1154, 126);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "General";
            // 
            // withOnDateValidCheckBox
            // 
            this.ActionList2.SetAction(this.withOnDateValidCheckBox, null);
            this.ActionList1.SetAction(this.withOnDateValidCheckBox, null);
            this.withOnDateValidCheckBox.AutoSize = true;
            this.withOnDateValidCheckBox.Location = new System.Drawing.Point(136, 61);
            this.withOnDateValidCheckBox.Name = "withOnDateValidCheckBox";
            this.withOnDateValidCheckBox.Size = new System.Drawing.Size(15, 14);
            this.withOnDateValidCheckBox.TabIndex = 33;
            this.withOnDateValidCheckBox.UseVisualStyleBackColor = true;
            this.withOnDateValidCheckBox.VLabel = this.tvLabel4;
            this.withOnDateValidCheckBox.Click += new System.EventHandler(this.WithValidCheckBox_Click);
            // 
            // tvLabel4
            // 
            this.tvLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel4.AutoTruncate = true;
            this.tvLabel4.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel4.CheckBox = this.OnlyOpenCheckBox;
            this.tvLabel4.FocusControl = null;
            this.tvLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tvLabel4.Location = new System.Drawing.Point(15, 87);
            this.tvLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel4.Name = "tvLabel4";
            this.tvLabel4.Size = new System.Drawing.Size(113, 13);
            this.tvLabel4.TabIndex = 28;
            this.tvLabel4.Text = "Ohne Abgeschlossene";
            this.tvLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OnlyOpenCheckBox
            // 
            this.ActionList2.SetAction(this.OnlyOpenCheckBox, null);
            this.ActionList1.SetAction(this.OnlyOpenCheckBox, null);
            this.OnlyOpenCheckBox.AutoSize = true;
            this.OnlyOpenCheckBox.Location = new System.Drawing.Point(136, 87);
            this.OnlyOpenCheckBox.Name = "OnlyOpenCheckBox";
            this.OnlyOpenCheckBox.Size = new System.Drawing.Size(15, 14);
            this.OnlyOpenCheckBox.TabIndex = 27;
            this.OnlyOpenCheckBox.UseVisualStyleBackColor = true;
            this.OnlyOpenCheckBox.VLabel = this.tvLabel4;
            // 
            // ValidFromVLabel
            // 
            this.ValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValidFromVLabel.AutoTruncate = true;
            this.ValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ValidFromVLabel.CheckBox = null;
            this.ValidFromVLabel.FocusControl = null;
            this.ValidFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValidFromVLabel.Location = new System.Drawing.Point(77, 62);
            this.ValidFromVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValidFromVLabel.Name = "ValidFromVLabel";
            this.ValidFromVLabel.Size = new System.Drawing.Size(51, 13);
            this.ValidFromVLabel.TabIndex = 31;
            this.ValidFromVLabel.Text = "Gültig am";
            this.ValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ValidFromVDateField
            // 
            this.ValidFromVDateField.Enabled = false;
            this.ValidFromVDateField.Location = new System.Drawing.Point(156, 58);
            this.ValidFromVDateField.Name = "ValidFromVDateField";
            this.ValidFromVDateField.Required = false;
            this.ValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValidFromVDateField.Size = new System.Drawing.Size(101, 21);
            this.ValidFromVDateField.TabIndex = 32;
            // 
            // tvLabel1
            // 
            this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel1.AutoTruncate = true;
            this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel1.CheckBox = null;
            this.tvLabel1.FocusControl = null;
            this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel1.Location = new System.Drawing.Point(250, 87);
            this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel1.Name = "tvLabel1";
            this.tvLabel1.Size = new System.Drawing.Size(124, 13);
            this.tvLabel1.TabIndex = 29;
            this.tvLabel1.Text = "nur größer Schließdatum";
            this.tvLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ClosingDateField
            // 
            this.ClosingDateField.Location = new System.Drawing.Point(382, 83);
            this.ClosingDateField.Name = "ClosingDateField";
            this.ClosingDateField.Required = false;
            this.ClosingDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClosingDateField.Size = new System.Drawing.Size(121, 21);
            this.ClosingDateField.TabIndex = 30;
            // 
            // ActionList2
            // 
            this.ActionList2.ActionImages = this.BaseImageListSmall;
            this.ActionList2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList2.BackgroundImage")));
            this.ActionList2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList2.Location = new System.Drawing.Point(44, 52);
            this.ActionList2.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList2.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList2.Name = "ActionList2";
            this.ActionList2.Size = new System.Drawing.Size(26, 26);
            this.ActionList2.TabIndex = 6;
            this.ActionList2.Visible = false;
            // 
             // DetailsTntTabSheet
             // 
            this.ActionList1.SetAction(this.DetailsTntTabSheet, null);
            this.ActionList2.SetAction(this.DetailsTntTabSheet, null);
            this.DetailsTntTabSheet.Controls.Add(this.tvLabelCarryOver);
            this.DetailsTntTabSheet.Controls.Add(this.tvComboBoxCarryOver);
            this.DetailsTntTabSheet.Controls.Add(this.DescriptionVLabel);
            this.DetailsTntTabSheet.Controls.Add(this.ValidUntilVLabel);
            this.DetailsTntTabSheet.Controls.Add(this.CustomerLabel);
            this.DetailsTntTabSheet.Controls.Add(this.StateVLabel);
            this.DetailsTntTabSheet.Controls.Add(this.DescriptionVEdit);
            this.DetailsTntTabSheet.Controls.Add(this.ValidUntilVDateField);
            this.DetailsTntTabSheet.Controls.Add(this.CustomerEditPanel);
            this.DetailsTntTabSheet.Controls.Add(this.StateVComboBox);
            this.DetailsTntTabSheet.Controls.Add(this.CustomerVEdit);
            this.DetailsTntTabSheet.ImageIndex = 13;
            this.DetailsTntTabSheet.Location = new System.Drawing.Point(4, 23);
            this.DetailsTntTabSheet.Name = "DetailsTntTabSheet";
            this.DetailsTntTabSheet.Size = new System.Drawing.Size(1154, 126);
            this.DetailsTntTabSheet.TabIndex = 1;
            this.DetailsTntTabSheet.Text = "Details";
            // 
            // tvLabelCarryOver
            // 
            this.tvLabelCarryOver.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabelCarryOver.AutoTruncate = true;
            this.tvLabelCarryOver.BackColor = System.Drawing.Color.Transparent;
            this.tvLabelCarryOver.CheckBox = null;
            this.tvLabelCarryOver.FocusControl = null;
            this.tvLabelCarryOver.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvLabelCarryOver.Location = new System.Drawing.Point(70, 92);
            this.tvLabelCarryOver.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabelCarryOver.Name = "tvLabelCarryOver";
            this.tvLabelCarryOver.Size = new System.Drawing.Size(58, 13);
            this.tvLabelCarryOver.TabIndex = 9;
            this.tvLabelCarryOver.Tag = "6201";
            this.tvLabelCarryOver.Text = "CarryOver";
            this.tvLabelCarryOver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tvComboBoxCarryOver
            // 
            this.tvComboBoxCarryOver.AdditionalColor = System.Drawing.SystemColors.Info;
            this.tvComboBoxCarryOver.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tvComboBoxCarryOver.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tvComboBoxCarryOver.Delimiter = '|';
            this.tvComboBoxCarryOver.DropDownColumns = 1;
            this.tvComboBoxCarryOver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tvComboBoxCarryOver.ItemHeight = 13;
            this.tvComboBoxCarryOver.ItemIndex = -1;
            this.tvComboBoxCarryOver.LicenseCode = null;
            this.tvComboBoxCarryOver.Location = new System.Drawing.Point(136, 88);
            this.tvComboBoxCarryOver.Name = "tvComboBoxCarryOver";
            this.tvComboBoxCarryOver.OldIndex = 0;
            this.tvComboBoxCarryOver.Required = false;
            this.tvComboBoxCarryOver.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.tvComboBoxCarryOver.Size = new System.Drawing.Size(121, 21);
            this.tvComboBoxCarryOver.TabIndex = 8;
            this.tvComboBoxCarryOver.Tag = "6202";
            this.tvComboBoxCarryOver.VItems = null;
            // 
            // DescriptionVLabel
            // 
            this.DescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DescriptionVLabel.AutoTruncate = true;
            this.DescriptionVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DescriptionVLabel.CheckBox = null;
            this.DescriptionVLabel.FocusControl = null;
            this.DescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescriptionVLabel.Location = new System.Drawing.Point(68, 14);
            this.DescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DescriptionVLabel.Name = "DescriptionVLabel";
            this.DescriptionVLabel.Size = new System.Drawing.Size(60, 13);
            this.DescriptionVLabel.TabIndex = 0;
            this.DescriptionVLabel.Text = "Description";
            this.DescriptionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ValidUntilVLabel
            // 
            this.ValidUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValidUntilVLabel.AutoTruncate = true;
            this.ValidUntilVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ValidUntilVLabel.CheckBox = null;
            this.ValidUntilVLabel.FocusControl = null;
            this.ValidUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValidUntilVLabel.Location = new System.Drawing.Point(454, 96);
            this.ValidUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValidUntilVLabel.Name = "ValidUntilVLabel";
            this.ValidUntilVLabel.Size = new System.Drawing.Size(50, 13);
            this.ValidUntilVLabel.TabIndex = 2;
            this.ValidUntilVLabel.Text = "ValidUntil";
            this.ValidUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ValidUntilVLabel.Visible = false;
            // 
             // CustomerLabel
             // 
            this.CustomerLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CustomerLabel.AutoTruncate = true;
            this.CustomerLabel.BackColor = System.Drawing.Color.Transparent;
            this.CustomerLabel.CheckBox = null;
            this.CustomerLabel.FocusControl = null;
            this.CustomerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerLabel.Location = new System.Drawing.Point(75, 67);
            this.CustomerLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomerLabel.Name = "CustomerLabel";
            this.CustomerLabel.Size = new System.Drawing.Size(53, 13);
            this.CustomerLabel.TabIndex = 3;
            this.CustomerLabel.Text = "Customer";
            this.CustomerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // StateVLabel
             // 
            this.StateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StateVLabel.AutoTruncate = true;
            this.StateVLabel.BackColor = System.Drawing.Color.Transparent;
            this.StateVLabel.CheckBox = null;
            this.StateVLabel.FocusControl = null;
            this.StateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StateVLabel.Location = new System.Drawing.Point(95, 40);
            this.StateVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StateVLabel.Name = "StateVLabel";
            this.StateVLabel.Size = new System.Drawing.Size(33, 13);
            this.StateVLabel.TabIndex = 4;
            this.StateVLabel.Text = "State";
            this.StateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DescriptionVEdit
            // 
            this.DescriptionVEdit.Location = new System.Drawing.Point(136, 10);
            this.DescriptionVEdit.Name = "DescriptionVEdit";
            this.DescriptionVEdit.Required = false;
            this.DescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DescriptionVEdit.Size = new System.Drawing.Size(250, 21);
            this.DescriptionVEdit.TabIndex = 0;
            // 
            // ValidUntilVDateField
            // 
            this.ValidUntilVDateField.Location = new System.Drawing.Point(512, 92);
            this.ValidUntilVDateField.Name = "ValidUntilVDateField";
            this.ValidUntilVDateField.Required = false;
            this.ValidUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValidUntilVDateField.Size = new System.Drawing.Size(121, 21);
            this.ValidUntilVDateField.TabIndex = 2;
            this.ValidUntilVDateField.Visible = false;
            // 
             // CustomerEditPanel
             // 
            this.CustomerEditPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CustomerEditPanel.Bitmap = null;
            this.CustomerEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerEditPanel.Location = new System.Drawing.Point(136, 63);
            this.CustomerEditPanel.MaxLength = 32767;
            this.CustomerEditPanel.Name = "CustomerEditPanel";
            this.CustomerEditPanel.Required = false;
            this.CustomerEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CustomerEditPanel.Size = new System.Drawing.Size(121, 21);
            this.CustomerEditPanel.TabIndex = 3;
            this.CustomerEditPanel.OnPanelExit += new PanelExitEventHandler(this.CustomerEditPanelPanelExit);
            this.CustomerEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CustomerEditPanelButtonClick);
            // 
             // StateVComboBox
             // 
            this.StateVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.StateVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.StateVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StateVComboBox.Delimiter = '|';
            this.StateVComboBox.DropDownColumns = 1;
            this.StateVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateVComboBox.ItemHeight = 13;
            this.StateVComboBox.ItemIndex = -1;
            this.StateVComboBox.LicenseCode = null;
            this.StateVComboBox.Location = new System.Drawing.Point(136, 36);
            this.StateVComboBox.Name = "StateVComboBox";
            this.StateVComboBox.OldIndex = 0;
            this.StateVComboBox.Required = false;
            this.StateVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StateVComboBox.Size = new System.Drawing.Size(121, 21);
            this.StateVComboBox.TabIndex = 4;
            this.StateVComboBox.VItems = null;
            // 
            // CustomerVEdit
            // 
            this.CustomerVEdit.Enabled = false;
            this.CustomerVEdit.Location = new System.Drawing.Point(265, 63);
            this.CustomerVEdit.Name = "CustomerVEdit";
            this.CustomerVEdit.Required = false;
            this.CustomerVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CustomerVEdit.Size = new System.Drawing.Size(121, 21);
            this.CustomerVEdit.TabIndex = 5;
             // 
             // AnalysisCodesTntTabSheet
             // 
            this.ActionList1.SetAction(this.AnalysisCodesTntTabSheet, null);
            this.ActionList2.SetAction(this.AnalysisCodesTntTabSheet, null);
            this.AnalysisCodesTntTabSheet.Controls.Add(this.AnalysisFilterPanel1);
            this.AnalysisCodesTntTabSheet.ImageIndex = 13;
            this.AnalysisCodesTntTabSheet.Location = new System.Drawing.Point(4, 23);
            this.AnalysisCodesTntTabSheet.Name = "AnalysisCodesTntTabSheet";
            this.AnalysisCodesTntTabSheet.Size = new System.Drawing.Size(1154, 126);
            this.AnalysisCodesTntTabSheet.TabIndex = 2;
            this.AnalysisCodesTntTabSheet.Text = "Analysis Codes";
            // 
            // AnalysisFilterPanel1
            // 
            this.AnalysisFilterPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.AnalysisFilterPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalysisFilterPanel1.Location = new System.Drawing.Point(0, 0);
            this.AnalysisFilterPanel1.Name = "AnalysisFilterPanel1";
            this.AnalysisFilterPanel1.Size = new System.Drawing.Size(425, 126);
            this.AnalysisFilterPanel1.TabIndex = 0;
            // 
            // Panel1
            // 
            this.ActionList1.SetAction(this.Panel1, null);
            this.ActionList2.SetAction(this.Panel1, null);
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.PageControl1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(1162, 153);
            this.Panel1.TabIndex = 0;
            this.Panel1.Text = null;
            // 
             // VObjectDetails1
             // 
            this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
            this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VObjectDetails1.FormClassName = "TVCostingAnalysisCostunitInformationForm";
            this.VObjectDetails1.ListStateGridName = null;
            this.VObjectDetails1.Location = new System.Drawing.Point(14, 60);
            this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.ModuleType = 0;
            this.VObjectDetails1.Name = "VObjectDetails1";
            this.VObjectDetails1.ObjectID = null;
            this.VObjectDetails1.OIDCompany = null;
            this.VObjectDetails1.PackageName = "VCostingAnalysisInformation.bpl";
            this.VObjectDetails1.Parameter = null;
            this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.SlaveComponentName = "VObjectDetails1";
            this.VObjectDetails1.SwitchToDetail = false;
            this.VObjectDetails1.TabIndex = 5;
            this.VObjectDetails1.UseExisting = true;
            // 
            // UserLabel
            // 
            this.UserLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.UserLabel.AutoTruncate = true;
            this.UserLabel.BackColor = System.Drawing.Color.Transparent;
            this.UserLabel.CheckBox = null;
            this.UserLabel.Enabled = false;
            this.UserLabel.FocusControl = null;
            this.UserLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserLabel.Location = new System.Drawing.Point(723, 65);
            this.UserLabel.Margin = new System.Windows.Forms.Padding(0);
            this.UserLabel.Name = "UserLabel";
            this.UserLabel.Size = new System.Drawing.Size(31, 13);
            this.UserLabel.TabIndex = 0;
            this.UserLabel.Tag = "6201";
            this.UserLabel.Text = "Type";
            this.UserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UserLabel.Visible = false;
            // 
            // FromTransactionDateLabel
            // 
            this.FromTransactionDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FromTransactionDateLabel.AutoTruncate = true;
            this.FromTransactionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.FromTransactionDateLabel.CheckBox = null;
            this.FromTransactionDateLabel.FocusControl = null;
            this.FromTransactionDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FromTransactionDateLabel.Location = new System.Drawing.Point(69, 14);
            this.FromTransactionDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FromTransactionDateLabel.Name = "FromTransactionDateLabel";
            this.FromTransactionDateLabel.Size = new System.Drawing.Size(59, 13);
            this.FromTransactionDateLabel.TabIndex = 1;
            this.FromTransactionDateLabel.Tag = "6202";
            this.FromTransactionDateLabel.Text = "From Code";
            this.FromTransactionDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FixedAssetLabel
            // 
            this.FixedAssetLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FixedAssetLabel.AutoTruncate = true;
            this.FixedAssetLabel.BackColor = System.Drawing.Color.Transparent;
            this.FixedAssetLabel.CheckBox = null;
            this.FixedAssetLabel.FocusControl = null;
            this.FixedAssetLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FixedAssetLabel.Location = new System.Drawing.Point(691, 37);
            this.FixedAssetLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FixedAssetLabel.Name = "FixedAssetLabel";
            this.FixedAssetLabel.Size = new System.Drawing.Size(63, 13);
            this.FixedAssetLabel.TabIndex = 2;
            this.FixedAssetLabel.Text = "Fixed Asset";
            this.FixedAssetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FixedAssetLabel.Visible = false;
            // 
            // ToTranscationDateLabel
            // 
            this.ToTranscationDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToTranscationDateLabel.AutoTruncate = true;
            this.ToTranscationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ToTranscationDateLabel.CheckBox = null;
            this.ToTranscationDateLabel.FocusControl = null;
            this.ToTranscationDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToTranscationDateLabel.Location = new System.Drawing.Point(327, 14);
            this.ToTranscationDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ToTranscationDateLabel.Name = "ToTranscationDateLabel";
            this.ToTranscationDateLabel.Size = new System.Drawing.Size(47, 13);
            this.ToTranscationDateLabel.TabIndex = 3;
            this.ToTranscationDateLabel.Tag = "6208";
            this.ToTranscationDateLabel.Text = "To Code";
            this.ToTranscationDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label2.AutoTruncate = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.CheckBox = null;
            this.Label2.FocusControl = null;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(299, 37);
            this.Label2.Margin = new System.Windows.Forms.Padding(0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(75, 13);
            this.Label2.TabIndex = 4;
            this.Label2.Tag = "6208";
            this.Label2.Text = "Order Number";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label2.Visible = false;
            // 
            // ShortNameVLabel
            // 
            this.ShortNameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShortNameVLabel.AutoTruncate = true;
            this.ShortNameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ShortNameVLabel.CheckBox = null;
            this.ShortNameVLabel.FocusControl = null;
            this.ShortNameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShortNameVLabel.Location = new System.Drawing.Point(65, 37);
            this.ShortNameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ShortNameVLabel.Name = "ShortNameVLabel";
            this.ShortNameVLabel.Size = new System.Drawing.Size(63, 13);
            this.ShortNameVLabel.TabIndex = 5;
            this.ShortNameVLabel.Text = "Short Name";
            this.ShortNameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // CostUnitSearchTypeCombobox
             // 
            this.CostUnitSearchTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.CostUnitSearchTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CostUnitSearchTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CostUnitSearchTypeComboBox.Delimiter = '|';
            this.CostUnitSearchTypeComboBox.DropDownColumns = 1;
            this.CostUnitSearchTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CostUnitSearchTypeComboBox.Enabled = false;
            this.CostUnitSearchTypeComboBox.ItemHeight = 13;
            this.CostUnitSearchTypeComboBox.ItemIndex = -1;
            this.CostUnitSearchTypeComboBox.LicenseCode = null;
            this.CostUnitSearchTypeComboBox.Location = new System.Drawing.Point(762, 61);
            this.CostUnitSearchTypeComboBox.Name = "CostUnitSearchTypeComboBox";
            this.CostUnitSearchTypeComboBox.OldIndex = -1;
            this.CostUnitSearchTypeComboBox.Required = false;
            this.CostUnitSearchTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostUnitSearchTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.CostUnitSearchTypeComboBox.TabIndex = 0;
            this.CostUnitSearchTypeComboBox.Tag = "6202";
            this.CostUnitSearchTypeComboBox.Visible = false;
            this.CostUnitSearchTypeComboBox.VItems = null;
            this.CostUnitSearchTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.CostUnitSearchTypeComboBoxChange);
            // 
             // FromCodeEdit
             // 
            this.FromCodeEdit.Location = new System.Drawing.Point(136, 10);
            this.FromCodeEdit.Name = "FromCodeEdit";
            this.FromCodeEdit.Required = false;
            this.FromCodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromCodeEdit.Size = new System.Drawing.Size(121, 21);
            this.FromCodeEdit.TabIndex = 1;
            // 
            // KoreFixedAssetSearchEditPanel
            // 
            this.KoreFixedAssetSearchEditPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.KoreFixedAssetSearchEditPanel.Bitmap = null;
            this.KoreFixedAssetSearchEditPanel.Enabled = false;
            this.KoreFixedAssetSearchEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KoreFixedAssetSearchEditPanel.Location = new System.Drawing.Point(762, 33);
            this.KoreFixedAssetSearchEditPanel.MaxLength = 32767;
            this.KoreFixedAssetSearchEditPanel.Name = "KoreFixedAssetSearchEditPanel";
            this.KoreFixedAssetSearchEditPanel.Required = false;
            this.KoreFixedAssetSearchEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.KoreFixedAssetSearchEditPanel.Size = new System.Drawing.Size(121, 21);
            this.KoreFixedAssetSearchEditPanel.TabIndex = 2;
            this.KoreFixedAssetSearchEditPanel.Visible = false;
            this.KoreFixedAssetSearchEditPanel.OnPanelExit += new PanelExitEventHandler(this.KoreFixedAssetSearchEditPanelPanelExit);
            this.KoreFixedAssetSearchEditPanel.OnButtonClick += new ButtonClickEventHandler(this.KoreFixedAssetSearchEditPanelButtonClick);
            // 
            // UntilCodeEdit
            // 
            this.UntilCodeEdit.Location = new System.Drawing.Point(382, 10);
            this.UntilCodeEdit.Name = "UntilCodeEdit";
            this.UntilCodeEdit.Required = false;
            this.UntilCodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.UntilCodeEdit.Size = new System.Drawing.Size(121, 21);
            this.UntilCodeEdit.TabIndex = 3;
            // 
            // OrderNumberSearchEdit
            // 
            this.OrderNumberSearchEdit.Location = new System.Drawing.Point(382, 33);
            this.OrderNumberSearchEdit.Name = "OrderNumberSearchEdit";
            this.OrderNumberSearchEdit.Required = false;
            this.OrderNumberSearchEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OrderNumberSearchEdit.Size = new System.Drawing.Size(121, 21);
            this.OrderNumberSearchEdit.TabIndex = 4;
            this.OrderNumberSearchEdit.Visible = false;
            // 
            // ShortNameVEdit
            // 
            this.ShortNameVEdit.Location = new System.Drawing.Point(136, 33);
            this.ShortNameVEdit.Name = "ShortNameVEdit";
            this.ShortNameVEdit.Required = false;
            this.ShortNameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ShortNameVEdit.Size = new System.Drawing.Size(121, 21);
            this.ShortNameVEdit.TabIndex = 5;
            // 
             // ActionList1
             // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(264, 264);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 2;
            this.ActionList1.Visible = false;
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
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new System.Drawing.Point(160, 264);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "costunit";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 3;
                //
            // TVCostUnitListFrame
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.Translator);
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVCostUnitListFrame";
            this.Size = new System.Drawing.Size(1162, 557);
            this.Load += new System.EventHandler(this.TVCostUnitListFrame_Load);
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CostUnitGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tvPanel1.ResumeLayout(false);
            this.tvPanel1.PerformLayout();
            this.PageControl1.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            this.TabSheet1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList2)).EndInit();
            this.DetailsTntTabSheet.ResumeLayout(false);
            this.DetailsTntTabSheet.PerformLayout();
            this.AnalysisCodesTntTabSheet.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
            this.ResumeLayout(false);
        
        }
        /// <summary>
        /// Asks the state to show its analysis; does nothing without a state.
        /// </summary>
        private void ActionShowAnalysisExecute(object Sender,
                                                      System.EventArgs e) {
                if (mState != null)                {
                        mState.ShowAnalysis();                }        }
        /// <summary>
        /// Raised by DetailAction, including through the "Detail" context-menu item. It tells the
        /// state's controller to move to its next page.
        /// </summary>
        private void DetailActionExecute(object Sender,
                                        System.EventArgs e) {
                                                if (mState != null) {
                    mState.GetController().NextPage();                }        }


        /// <summary>
        /// Raised by DeleteAction and the "Delete" context-menu item; the controller performs the
        /// delete.
        /// </summary>
        private void DeleteActionExecute(object Sender,
                                               System.EventArgs e) {
                    if (mState != null)                {
                        mState.GetController().Delete();                }        }


        /// <summary>
        /// Raised by NewAction and the "New" context-menu item; the controller creates the new
        /// entry.
        /// </summary>
        private void NewActionExecute(object Sender,
                                           System.EventArgs e) {
                if (mState != null){                        mState.GetController().Create();}        }


        /// <summary>
        /// Leaving the customer panel passes false, which lets the state tell an exit apart from a
        /// button click.
        /// </summary>
        private void CustomerEditPanelPanelExit(object Sender) {
                if (mState != null) {
                    mState.OnCustomerEditPanel(false);                }        }


        /// <summary>
        /// The panel's button passes true to the same state method used on exit.
        /// </summary>
        private void CustomerEditPanelButtonClick(object Sender) {
                if (mState != null)                {
                        mState.OnCustomerEditPanel(true);                }        }


        private void KoreFixedAssetSearchEditPanelPanelExit(object Sender) {
        }

        private void KoreFixedAssetSearchEditPanelButtonClick(object Sender) {
        }


        /// <summary>
        /// Bound to SelectionChangeCommitted, which fires for user selections only, not for changes
        /// made in code, so the state is not re-entered when it sets the combo box itself.
        /// </summary>
        private void CostUnitSearchTypeComboBoxChange(
          object Sender, System.EventArgs e) {
            if (mState != null) {
                mState.SearchTypeComboBoxChange();            }        }


        private void CostUnitGridGetEditText(object Sender,
                                              int ACol, 
                                              int ARow, 
                                              ref string Value){
            oldText = Convert.ToString(Value);        }



        /// <summary>
        /// With VirtualMode on, the grid calls this for every visible cell it draws. Without a
        /// state the value is left unset and the cells show empty.
        /// </summary>
        private void CostUnitGrid_CellValueNeeded(object sender, 
                                                  DataGridViewCellValueEventArgs e)        {
                if (mState != null)                {
                    mState.CostUnitGrid_CellValueNeeded(sender, e);                }        }


        /// <summary>
        /// Clicking a column header hands the mouse event to the state, which does the sorting.
        /// </summary>
        private void CostUnitGrid_ColumnHeaderMouseClick(object sender, 
                                                          DataGridViewCellMouseEventArgs e){
                if (mState != null){
                    mState.SortGrid(e);                }        }


        /// <summary>
        /// Display formatting of each cell value is left entirely to the state.
        /// </summary>
        private void CostUnitGrid_CellFormatting(object sender, 
                                                 DataGridViewCellFormattingEventArgs e)        {
                if (mState != null)                {
                    mState.CellFormatting(sender, e);                }        }


        /// <summary>
        /// Every request gets the same fixed key, so all instances of this frame share one settings
        /// entry for the grid.
        /// </summary>
        private void CostUnitGrid_NeedSettingsInfo(object sender, 
                                                 VWE.Framework.Base.Controls.DBGridSaveSettingsEventArgs e) {
            e.SettingID = "CostUnitGridMain";        }



        /// <summary>
        /// The "Gültig am" field starts at the current date and time, but it stays disabled until
        /// withOnDateValidCheckBox is checked.
        /// </summary>
        private void TVCostUnitListFrame_Load(object sender, EventArgs e) {
            DateTime dt = DateTime.Now;
            ValidFromVDateField.SetDate(dt);
        }


        /// <summary>
        /// Image drawing inside cells is delegated to the state.
        /// </summary>
        private void CostUnitGrid_DrawImageInCell(object sender, 
                                                 VWE.Framework.Base.Controls.DrawImageInCellEventArgs e) {
            if (mState != null){
                    mState.CostUnitGrid_DrawImageInCell(sender, e);            }        }


        /// <summary>
        /// Custom cell painting is delegated as well; without a state the grid paints cells
        /// normally.
        /// </summary>
        private void CostUnitGrid_CellPainting(object sender, 
                                                 DataGridViewCellPaintingEventArgs e) {
            if (mState != null){
                mState.CostUnitGrid_CellPainting(sender, e);            }        }


        /// <summary>
        /// By the time a CheckBox raises Click, its Checked value has already toggled, so the date
        /// field follows the new value. For example, checking the box enables the field, and
        /// unchecking it disables the field again.
        /// </summary>
        private void WithValidCheckBox_Click(object sender, EventArgs e) {
            ValidFromVDateField.Enabled = withOnDateValidCheckBox.Checked;
        }
        /// <summary>
        /// On an explicit dispose, the component container is released first, and base.Dispose runs
        /// in the finally block even if that release throws. During finalization only the base
        /// class is called.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    DisposeComponents();                }
                finally {
                    base.Dispose(true);
                }                return;
            }            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
