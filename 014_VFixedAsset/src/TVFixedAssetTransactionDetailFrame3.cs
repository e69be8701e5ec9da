/*
 * Extends the fixed-asset transaction detail frame with a header holding account, transaction type
 * and a transaction selector, a panel showing original and remaining amount and quantity, and a
 * split tab whose grid lists asset groups for a split. Every grid, combo box, edit panel, action
 * and menu handler forwards to the FixedAssetTransactionDetailState3 object. Each handler first
 * checks that the state is set, and does nothing until SetState is called. Most grid handlers
 * convert display cell indexes to data indexes before forwarding. On load the split tab is moved
 * to the front of the page control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ForwardSoftware.Windows.Forms;
using VarCom10;
using FrameworkStringLists;
using NomledgerHelpers;
using NomledgerStringLists;
using VNomledgerComponents;
using VAssetAccountingStringLists;
using VAssetAccountingDialogs;
using VFrameworkComponents;
using VAssetaccountingComponents;

namespace VFixedAsset
{
    /// <summary>
    /// Summary description for TVFixedAssetTransactionDetailFrame3.
    /// </summary>
    public class TVFixedAssetTransactionDetailFrame3 : VFixedAsset.TVFixedAssetTransactionDetailFrame
    {
        public VarCom10.TVPanel VPanel3;
        public VarCom10.TVLabel AccountLabel;
        public VarCom10.TVLabel TransactionTypeLabel;
        public VarCom10.TVLabel TransactionLabel;
        public VarCom10.TVEdit AccountEdit;
        public VarCom10.TVEdit AccountShortEdit;
        public VarCom10.TVEdit TransactionTypeEdit;
        public VarCom10.TVComboBox TransactionComboBox;
        public VarCom10.TVPanel VPanel4;
        public VarCom10.TVPanel VPanel5;
        public VarCom10.TVLabel OriginalAmountLabel;
        public VarCom10.TVLabel RemainingAmountLabel;
        public VFrameworkComponents.TVCurrencyAmountPanel CurrencyAmountPanel;
        public VFrameworkComponents.TVCurrencyAmountPanel CurrencyRemAmountPanel;
        public System.Windows.Forms.TabPage SplitTabSheet;
        public VarCom10.VGrid SplitGrid;
        public Burkovsky.Controls.TTntAction AddGroupSplitAction;
        public Burkovsky.Controls.TTntAction RemoveGroupSplitAction;
        private System.Windows.Forms.ContextMenuStrip SplitPopupMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        public VarCom10.TVLabel OriginQuantityLabel;
        public VarCom10.TVLabel RestQuantityLabel;
        public VarCom10.TVNumberField RestQuantityNumberField;
        public VarCom10.TVNumberField QuantityNumberDisplayField;
        /// <summary>
        /// The grid's display order, set in InitializeComponent, puts SplitGrid_column_10 third, so
        /// column numbers in these names do not match display positions.
        /// </summary>
        private VarCom10.VDataGridEditColumn SplitGrid_column_0;
        private VarCom10.VDataGridEditColumn SplitGrid_column_1;
        private VarCom10.VDataGridEditColumn SplitGrid_column_10;
        private VarCom10.VDataGridEditColumn SplitGrid_column_2;
        private VarCom10.VDataGridEditColumn SplitGrid_column_3;
        private VarCom10.VDataGridEditColumn SplitGrid_column_4;
        private VarCom10.VDataGridEditColumn SplitGrid_column_5;
        private VarCom10.VDataGridEditColumn SplitGrid_column_6;
        private VarCom10.VDataGridEditColumn SplitGrid_column_7;
        private VarCom10.VDataGridEditColumn SplitGrid_column_8;
        private VarCom10.VDataGridEditColumn SplitGrid_column_QuantityUnit;
        private VarCom10.VDataGridEditColumn SplitGrid_column_QuantityFibu;
        private VarCom10.VDataGridEditColumn SplitGrid_column_QuantityPart;
        private VarCom10.VDataGridEditColumn SplitGrid_column_Handlingtime;
        private VarCom10.VDataGridEditColumn SplitGrid_column_Count;
        private VarCom10.VDataGridEditColumn SplitGrid_column_HandlingTime;
        public VNomledgerComponents.TVTransactionDateFinancialYearPanel tvTransactionDateFinancialYearPanel1;
		/// <summary>
		/// Holds the same object as the inherited mState, typed so that split-specific methods can
		/// be called; it stays null until SetState runs, and every handler checks it.
		/// </summary>
		protected FixedAssetTransactionDetailState3 mState3;
        private VarCom10.SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private System.ComponentModel.IContainer components;


        public TVFixedAssetTransactionDetailFrame3()
            : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Both fields receive the same instance, so base-class logic and the handlers below act on
        /// one shared state.
        /// </summary>
        public void SetState(FixedAssetTransactionDetailState3 state)
        {
            mState = state;
            mState3 = state;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the split popup menu and the shared image list created
            // with it, so disposing it releases them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetTransactionDetailFrame3));
            this.VPanel3 = new VarCom10.TVPanel();
            this.tvTransactionDateFinancialYearPanel1 = new VNomledgerComponents.TVTransactionDateFinancialYearPanel();
            this.AccountLabel = new VarCom10.TVLabel();
            this.TransactionTypeLabel = new VarCom10.TVLabel();
            this.TransactionLabel = new VarCom10.TVLabel();
            this.AccountEdit = new VarCom10.TVEdit();
            this.AccountShortEdit = new VarCom10.TVEdit();
            this.TransactionTypeEdit = new VarCom10.TVEdit();
            this.TransactionComboBox = new VarCom10.TVComboBox();
            this.VPanel4 = new VarCom10.TVPanel();
            this.VPanel5 = new VarCom10.TVPanel();
            this.RestQuantityNumberField = new VarCom10.TVNumberField();
            this.QuantityNumberDisplayField = new VarCom10.TVNumberField();
            this.OriginQuantityLabel = new VarCom10.TVLabel();
            this.RestQuantityLabel = new VarCom10.TVLabel();
            this.OriginalAmountLabel = new VarCom10.TVLabel();
            this.RemainingAmountLabel = new VarCom10.TVLabel();
            this.CurrencyAmountPanel = new VFrameworkComponents.TVCurrencyAmountPanel();
            this.CurrencyRemAmountPanel = new VFrameworkComponents.TVCurrencyAmountPanel();
            this.SplitTabSheet = new System.Windows.Forms.TabPage();
            this.SplitGrid = new VarCom10.VGrid();
            this.SplitGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_10 = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_2 = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_3 = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_4 = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_5 = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_6 = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_7 = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_8 = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_QuantityUnit = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_QuantityFibu = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_QuantityPart = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_HandlingTime = new VarCom10.VDataGridEditColumn();
            this.SplitGrid_column_Count = new VarCom10.VDataGridEditColumn();
            this.SplitPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.AddGroupSplitAction = new Burkovsky.Controls.TTntAction();
            this.RemoveGroupSplitAction = new Burkovsky.Controls.TTntAction();
            this.VPanel1.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.DetailsTabSheet.SuspendLayout();
            this.Head1Panel.SuspendLayout();
            this.TransactionTypePageControlWithoutTabs.SuspendLayout();
            this.DisposalTabSheet.SuspendLayout();
            this.DefaultPanel.SuspendLayout();
            this.SubAssetDisposalPanel.SuspendLayout();
            this.NewAssetTabSheet.SuspendLayout();
            this.PostCapitalizationTabSheet.SuspendLayout();
            this.AmountPanel.SuspendLayout();
            this.QuantityPanel.SuspendLayout();
            this.SupplierPanel.SuspendLayout();
            this.CommissioningDatePanel.SuspendLayout();
            this.Head2Panel.SuspendLayout();
            this.DisposalPageControlWithoutTabs.SuspendLayout();
            this.FullDisposalTabSheet.SuspendLayout();
            this.PartialDisposalTabSheet.SuspendLayout();
            this.PresetPanel.SuspendLayout();
            this.AnalysisCodesTabSheet.SuspendLayout();
            this.NoteTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.DefaultTabSheet.SuspendLayout();
            this.tvPanel1.SuspendLayout();
            this.DisposalDeprPanel.SuspendLayout();
            this.AllocationPanel.SuspendLayout();
            this.VPanel3.SuspendLayout();
            this.VPanel4.SuspendLayout();
            this.VPanel5.SuspendLayout();
            this.SplitTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitGrid)).BeginInit();
            this.SplitPopupMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ActionList1
            // 
            this.ActionList1.SetAction(this.VPanel1, null);
            // 
            // VPanel1
            // 
            this.VPanel1.Controls.Add(this.VPanel4);
            this.VPanel1.Controls.Add(this.VPanel3);
            this.VPanel1.Size = new System.Drawing.Size(1291, 105);
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.SplitTabSheet;
            this.PageControl1.ActivePageIndex = 3;
            this.PageControl1.Controls.Add(this.SplitTabSheet);
            this.PageControl1.Location = new System.Drawing.Point(0, 105);
            this.PageControl1.Size = new System.Drawing.Size(1291, 692);
            this.PageControl1.Controls.SetChildIndex(this.NoteTabSheet, 0);
            this.PageControl1.Controls.SetChildIndex(this.AnalysisCodesTabSheet, 0);
            this.PageControl1.Controls.SetChildIndex(this.SplitTabSheet, 0);
            this.PageControl1.Controls.SetChildIndex(this.DetailsTabSheet, 0);
            // 
            // DetailsTabSheet
            // 
            this.ActionList1.SetAction(this.DetailsTabSheet, null);
            this.DetailsTabSheet.Size = new System.Drawing.Size(1283, 666);
            // 
            // Head1Panel
            // 
            this.ActionList1.SetAction(this.Head1Panel, null);
            this.Head1Panel.Size = new System.Drawing.Size(1283, 56);
            // 
            // GroupEditPanel
            // 
            this.GroupEditPanel.OnPanelExit += new PanelExitEventHandler(GroupEditPanelPanelExit);
            this.GroupEditPanel.OnButtonClick += new ButtonClickEventHandler(GroupEditPanelButtonClick);
            // 
            // CodeEditPanel
            // 
            this.CodeEditPanel.OnPanelExit += new PanelExitEventHandler(CodeEditPanelPanelExit);
            this.CodeEditPanel.OnButtonClick += new ButtonClickEventHandler(CodeEditPanelButtonClick);
            // 
            // TransactionTypePageControlWithoutTabs
            // 
            this.TransactionTypePageControlWithoutTabs.ActivePage = this.DefaultTabSheet;
            this.TransactionTypePageControlWithoutTabs.ActivePageIndex = 4;
            this.TransactionTypePageControlWithoutTabs.Size = new System.Drawing.Size(1283, 189);
            // 
            // DisposalTabSheet
            // 
            this.ActionList1.SetAction(this.DisposalTabSheet, null);
            this.DisposalTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DisposalTabSheet.Size = new System.Drawing.Size(954, 163);
            // 
            // DefaultPanel
            // 
            this.ActionList1.SetAction(this.DefaultPanel, null);
            this.DefaultPanel.Size = new System.Drawing.Size(954, 93);
            // 
            // SubAssetDisposalPanel
            // 
            this.ActionList1.SetAction(this.SubAssetDisposalPanel, null);
            this.SubAssetDisposalPanel.Size = new System.Drawing.Size(954, 132);
            // 
            // ExistingAssetTabSheet
            // 
            this.ActionList1.SetAction(this.ExistingAssetTabSheet, null);
            this.ExistingAssetTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ExistingAssetTabSheet.Size = new System.Drawing.Size(954, 163);
            // 
            // NewAssetTabSheet
            // 
            this.ActionList1.SetAction(this.NewAssetTabSheet, null);
            this.NewAssetTabSheet.Location = new System.Drawing.Point(4, 22);
            this.NewAssetTabSheet.Size = new System.Drawing.Size(954, 163);
            // 
            // PostCapitalizationTabSheet
            // 
            this.ActionList1.SetAction(this.PostCapitalizationTabSheet, null);
            this.PostCapitalizationTabSheet.Location = new System.Drawing.Point(4, 22);
            this.PostCapitalizationTabSheet.Size = new System.Drawing.Size(954, 163);
            // 
            // ExternalAuditCheckBox
            // 
            this.ActionList1.SetAction(this.ExternalAuditCheckBox, null);
            // 
            // AmountPanel
            // 
            this.ActionList1.SetAction(this.AmountPanel, null);
            this.AmountPanel.Size = new System.Drawing.Size(1283, 23);
            // 
            // QuantityPanel
            // 
            this.ActionList1.SetAction(this.QuantityPanel, null);
            this.QuantityPanel.Size = new System.Drawing.Size(1283, 23);
            // 
            // SupplierPanel
            // 
            this.ActionList1.SetAction(this.SupplierPanel, null);
            this.SupplierPanel.Size = new System.Drawing.Size(1283, 23);
            // 
            // CommissioningDatePanel
            // 
            this.ActionList1.SetAction(this.CommissioningDatePanel, null);
            this.CommissioningDatePanel.Size = new System.Drawing.Size(1283, 23);
            // 
            // Head2Panel
            // 
            this.ActionList1.SetAction(this.Head2Panel, null);
            this.Head2Panel.Size = new System.Drawing.Size(1283, 70);
            // 
            // VTransactionReferencePanel_1
            // 
            this.VTransactionReferencePanel_1.Size = new System.Drawing.Size(1283, 70);
            // 
            // DisposalPageControlWithoutTabs
            // 
            this.DisposalPageControlWithoutTabs.ActivePage = this.PartialDisposalTabSheet;
            this.DisposalPageControlWithoutTabs.ActivePageIndex = 1;
            this.DisposalPageControlWithoutTabs.Size = new System.Drawing.Size(1283, 163);
            // 
            // FullDisposalTabSheet
            // 
            this.ActionList1.SetAction(this.FullDisposalTabSheet, null);
            this.FullDisposalTabSheet.Location = new System.Drawing.Point(4, 22);
            this.FullDisposalTabSheet.Size = new System.Drawing.Size(954, 137);
            // 
            // PartialDisposalTabSheet
            // 
            this.ActionList1.SetAction(this.PartialDisposalTabSheet, null);
            this.PartialDisposalTabSheet.Location = new System.Drawing.Point(4, 22);
            this.PartialDisposalTabSheet.Size = new System.Drawing.Size(1275, 137);
            // 
            // PresetPanel
            // 
            this.ActionList1.SetAction(this.PresetPanel, null);
            this.PresetPanel.Size = new System.Drawing.Size(1283, 23);
            // 
            // AnalysisCodesTabSheet
            // 
            this.ActionList1.SetAction(this.AnalysisCodesTabSheet, null);
            this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(962, 685);
            // 
            // NoteTabSheet
            // 
            this.ActionList1.SetAction(this.NoteTabSheet, null);
            this.NoteTabSheet.Size = new System.Drawing.Size(962, 685);
            // 
            // ActionList1
            // 
            this.ActionList1.Actions.Add(this.AddGroupSplitAction);
            this.ActionList1.Actions.Add(this.RemoveGroupSplitAction);
            // 
            // DefaultTabSheet
            // 
            this.DefaultTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DefaultTabSheet.Size = new System.Drawing.Size(1275, 163);
            // 
            // tvPanel1
            // 
            this.tvPanel1.Size = new System.Drawing.Size(1275, 110);
            // 
            // DisposalDeprPanel
            // 
            this.DisposalDeprPanel.Size = new System.Drawing.Size(1275, 23);
            // 
            // AllocationPanel
            // 
            this.AllocationPanel.Size = new System.Drawing.Size(1283, 23);
            // 
            // VPanel3
            // 
            this.ActionList1.SetAction(this.VPanel3, null);
            this.VPanel3.Caption = null;
            this.VPanel3.Controls.Add(this.tvTransactionDateFinancialYearPanel1);
            this.VPanel3.Controls.Add(this.AccountLabel);
            this.VPanel3.Controls.Add(this.TransactionTypeLabel);
            this.VPanel3.Controls.Add(this.TransactionLabel);
            this.VPanel3.Controls.Add(this.AccountEdit);
            this.VPanel3.Controls.Add(this.AccountShortEdit);
            this.VPanel3.Controls.Add(this.TransactionTypeEdit);
            this.VPanel3.Controls.Add(this.TransactionComboBox);
            this.VPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.VPanel3.Location = new System.Drawing.Point(0, 0);
            this.VPanel3.Name = "VPanel3";
            this.VPanel3.ShouldTranslate = true;
            this.VPanel3.Size = new System.Drawing.Size(542, 105);
            this.VPanel3.TabIndex = 0;
            this.VPanel3.Text = null;
            // 
            // tvTransactionDateFinancialYearPanel1
            // 
            this.tvTransactionDateFinancialYearPanel1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tvTransactionDateFinancialYearPanel1.Left0 = 122;
            this.tvTransactionDateFinancialYearPanel1.Left1 = 345;
            this.tvTransactionDateFinancialYearPanel1.Location = new System.Drawing.Point(62, 60);
            this.tvTransactionDateFinancialYearPanel1.Name = "tvTransactionDateFinancialYearPanel1";
            this.tvTransactionDateFinancialYearPanel1.Size = new System.Drawing.Size(474, 21);
            this.tvTransactionDateFinancialYearPanel1.TabIndex = 3;
            this.tvTransactionDateFinancialYearPanel1.Top0 = 0;
            this.tvTransactionDateFinancialYearPanel1.Top1 = 0;
            this.tvTransactionDateFinancialYearPanel1.Width0 = 121;
            this.tvTransactionDateFinancialYearPanel1.Width1 = 121;
            // 
            // AccountLabel
            // 
            this.AccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AccountLabel.AutoTruncate = false;
            this.AccountLabel.BackColor = System.Drawing.Color.Transparent;
            this.AccountLabel.CheckBox = null;
            this.AccountLabel.FocusControl = null;
            this.AccountLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AccountLabel.Location = new System.Drawing.Point(135, 18);
            this.AccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AccountLabel.Name = "AccountLabel";
            this.AccountLabel.Size = new System.Drawing.Size(46, 13);
            this.AccountLabel.TabIndex = 1;
            this.AccountLabel.Text = "Account";
            this.AccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TransactionTypeLabel
            // 
            this.TransactionTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TransactionTypeLabel.AutoTruncate = false;
            this.TransactionTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransactionTypeLabel.CheckBox = null;
            this.TransactionTypeLabel.FocusControl = null;
            this.TransactionTypeLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TransactionTypeLabel.Location = new System.Drawing.Point(91, 41);
            this.TransactionTypeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TransactionTypeLabel.Name = "TransactionTypeLabel";
            this.TransactionTypeLabel.Size = new System.Drawing.Size(90, 13);
            this.TransactionTypeLabel.TabIndex = 2;
            this.TransactionTypeLabel.Text = "Transaction Type";
            this.TransactionTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TransactionLabel
            // 
            this.TransactionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TransactionLabel.AutoTruncate = false;
            this.TransactionLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransactionLabel.CheckBox = null;
            this.TransactionLabel.FocusControl = null;
            this.TransactionLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TransactionLabel.Location = new System.Drawing.Point(118, 87);
            this.TransactionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TransactionLabel.Name = "TransactionLabel";
            this.TransactionLabel.Size = new System.Drawing.Size(63, 13);
            this.TransactionLabel.TabIndex = 4;
            this.TransactionLabel.Text = "Transaction";
            this.TransactionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AccountEdit
            // 
            this.AccountEdit.Enabled = false;
            this.AccountEdit.Location = new System.Drawing.Point(184, 14);
            this.AccountEdit.Name = "AccountEdit";
            this.AccountEdit.Required = false;
            this.AccountEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountEdit.Size = new System.Drawing.Size(121, 21);
            this.AccountEdit.TabIndex = 0;
            // 
            // AccountShortEdit
            // 
            this.AccountShortEdit.Enabled = false;
            this.AccountShortEdit.Location = new System.Drawing.Point(312, 14);
            this.AccountShortEdit.Name = "AccountShortEdit";
            this.AccountShortEdit.Required = false;
            this.AccountShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountShortEdit.Size = new System.Drawing.Size(217, 21);
            this.AccountShortEdit.TabIndex = 1;
            // 
            // TransactionTypeEdit
            // 
            this.TransactionTypeEdit.Enabled = false;
            this.TransactionTypeEdit.Location = new System.Drawing.Point(184, 37);
            this.TransactionTypeEdit.Name = "TransactionTypeEdit";
            this.TransactionTypeEdit.Required = false;
            this.TransactionTypeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TransactionTypeEdit.Size = new System.Drawing.Size(121, 21);
            this.TransactionTypeEdit.TabIndex = 2;
            // 
            // TransactionComboBox
            // 
            this.TransactionComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.TransactionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TransactionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TransactionComboBox.Delimiter = '|';
            this.TransactionComboBox.DropDownColumns = 1;
            this.TransactionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransactionComboBox.ItemHeight = 13;
            this.TransactionComboBox.ItemIndex = -1;
            this.TransactionComboBox.LicenseCode = null;
            this.TransactionComboBox.Location = new System.Drawing.Point(184, 83);
            this.TransactionComboBox.Name = "TransactionComboBox";
            this.TransactionComboBox.Required = false;
            this.TransactionComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TransactionComboBox.Size = new System.Drawing.Size(217, 21);
            this.TransactionComboBox.TabIndex = 5;
            this.TransactionComboBox.VItems = null;
            this.TransactionComboBox.SelectionChangeCommitted += new System.EventHandler(TransactionComboBoxChange);
            // 
            // VPanel4
            // 
            this.ActionList1.SetAction(this.VPanel4, null);
            this.VPanel4.Caption = null;
            this.VPanel4.Controls.Add(this.VPanel5);
            this.VPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel4.Location = new System.Drawing.Point(542, 0);
            this.VPanel4.Name = "VPanel4";
            this.VPanel4.ShouldTranslate = true;
            this.VPanel4.Size = new System.Drawing.Size(749, 105);
            this.VPanel4.TabIndex = 1;
			this.VPanel4.Text = null;
            // 
            // VPanel5
            // 
            this.ActionList1.SetAction(this.VPanel5, null);
            this.VPanel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VPanel5.Caption = null;
            this.VPanel5.Controls.Add(this.RestQuantityNumberField);
            this.VPanel5.Controls.Add(this.QuantityNumberDisplayField);
            this.VPanel5.Controls.Add(this.OriginQuantityLabel);
            this.VPanel5.Controls.Add(this.RestQuantityLabel);
            this.VPanel5.Controls.Add(this.OriginalAmountLabel);
            this.VPanel5.Controls.Add(this.RemainingAmountLabel);
            this.VPanel5.Controls.Add(this.CurrencyAmountPanel);
            this.VPanel5.Controls.Add(this.CurrencyRemAmountPanel);
            this.VPanel5.Location = new System.Drawing.Point(0, 0);
            this.VPanel5.Name = "VPanel5";
            this.VPanel5.ShouldTranslate = true;
            this.VPanel5.Size = new System.Drawing.Size(484, 105);
            this.VPanel5.TabIndex = 0;
			this.VPanel5.Text = null;
            // 
            // RestQuantityNumberField
            // 
            this.RestQuantityNumberField.DecimalPlaces = 2;
            this.RestQuantityNumberField.EmptyValueAllowed = false;
            this.RestQuantityNumberField.IntegerOnly = false;
            this.RestQuantityNumberField.Location = new System.Drawing.Point(344, 51);
            this.RestQuantityNumberField.MinDigits = 0;
            this.RestQuantityNumberField.Name = "RestQuantityNumberField";
            this.RestQuantityNumberField.ReadOnly = true;
            this.RestQuantityNumberField.Required = false;
            this.RestQuantityNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.RestQuantityNumberField.ShowThousandSeparator = true;
            this.RestQuantityNumberField.ShowZero = false;
            this.RestQuantityNumberField.Size = new System.Drawing.Size(117, 21);
            this.RestQuantityNumberField.TabIndex = 0;
            this.RestQuantityNumberField.TabStop = false;
            // 
            // QuantityNumberDisplayField
            // 
            this.QuantityNumberDisplayField.DecimalPlaces = 2;
            this.QuantityNumberDisplayField.EmptyValueAllowed = false;
            this.QuantityNumberDisplayField.IntegerOnly = false;
            this.QuantityNumberDisplayField.Location = new System.Drawing.Point(344, 13);
            this.QuantityNumberDisplayField.MinDigits = 0;
            this.QuantityNumberDisplayField.Name = "QuantityNumberDisplayField";
            this.QuantityNumberDisplayField.ReadOnly = true;
            this.QuantityNumberDisplayField.Required = false;
            this.QuantityNumberDisplayField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.QuantityNumberDisplayField.ShowThousandSeparator = true;
            this.QuantityNumberDisplayField.ShowZero = false;
            this.QuantityNumberDisplayField.Size = new System.Drawing.Size(117, 21);
            this.QuantityNumberDisplayField.TabIndex = 0;
            this.QuantityNumberDisplayField.TabStop = false;
            // 
            // OriginQuantityLabel
            // 
            this.OriginQuantityLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OriginQuantityLabel.AutoTruncate = false;
            this.OriginQuantityLabel.BackColor = System.Drawing.Color.Transparent;
            this.OriginQuantityLabel.CheckBox = null;
            this.OriginQuantityLabel.FocusControl = null;
            this.OriginQuantityLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OriginQuantityLabel.Location = new System.Drawing.Point(302, 16);
            this.OriginQuantityLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OriginQuantityLabel.Name = "OriginQuantityLabel";
            this.OriginQuantityLabel.Size = new System.Drawing.Size(39, 13);
            this.OriginQuantityLabel.TabIndex = 4;
            this.OriginQuantityLabel.Text = "Menge";
            this.OriginQuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RestQuantityLabel
            // 
            this.RestQuantityLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RestQuantityLabel.AutoTruncate = false;
            this.RestQuantityLabel.BackColor = System.Drawing.Color.Transparent;
            this.RestQuantityLabel.CheckBox = null;
            this.RestQuantityLabel.FocusControl = null;
            this.RestQuantityLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RestQuantityLabel.Location = new System.Drawing.Point(280, 55);
            this.RestQuantityLabel.Margin = new System.Windows.Forms.Padding(0);
            this.RestQuantityLabel.Name = "RestQuantityLabel";
            this.RestQuantityLabel.Size = new System.Drawing.Size(61, 13);
            this.RestQuantityLabel.TabIndex = 6;
            this.RestQuantityLabel.Text = "Restmenge";
            this.RestQuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OriginalAmountLabel
            // 
            this.OriginalAmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OriginalAmountLabel.AutoTruncate = false;
            this.OriginalAmountLabel.BackColor = System.Drawing.Color.Transparent;
            this.OriginalAmountLabel.CheckBox = null;
            this.OriginalAmountLabel.FocusControl = null;
            this.OriginalAmountLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OriginalAmountLabel.Location = new System.Drawing.Point(60, 19);
            this.OriginalAmountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OriginalAmountLabel.Name = "OriginalAmountLabel";
            this.OriginalAmountLabel.Size = new System.Drawing.Size(44, 13);
            this.OriginalAmountLabel.TabIndex = 1;
            this.OriginalAmountLabel.Text = "Amount";
            this.OriginalAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RemainingAmountLabel
            // 
            this.RemainingAmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RemainingAmountLabel.AutoTruncate = false;
            this.RemainingAmountLabel.BackColor = System.Drawing.Color.Transparent;
            this.RemainingAmountLabel.CheckBox = null;
            this.RemainingAmountLabel.FocusControl = null;
            this.RemainingAmountLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RemainingAmountLabel.Location = new System.Drawing.Point(8, 59);
            this.RemainingAmountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.RemainingAmountLabel.Name = "RemainingAmountLabel";
            this.RemainingAmountLabel.Size = new System.Drawing.Size(96, 13);
            this.RemainingAmountLabel.TabIndex = 2;
            this.RemainingAmountLabel.Text = "Remaining Amount";
            this.RemainingAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CurrencyAmountPanel
            // 
            this.ActionList1.SetAction(this.CurrencyAmountPanel, null);
            this.CurrencyAmountPanel.BottomBorder = 2;
            this.CurrencyAmountPanel.Caption = null;
            this.CurrencyAmountPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CurrencyAmountPanel.LeftBorder = 2;
            this.CurrencyAmountPanel.Location = new System.Drawing.Point(108, 15);
            this.CurrencyAmountPanel.Name = "CurrencyAmountPanel";
            this.CurrencyAmountPanel.Padding = new System.Windows.Forms.Padding(2);
            this.CurrencyAmountPanel.RightBorder = 2;
            this.CurrencyAmountPanel.ShouldTranslate = false;
            this.CurrencyAmountPanel.ShowBorderFrame = true;
            this.CurrencyAmountPanel.Size = new System.Drawing.Size(130, 21);
            this.CurrencyAmountPanel.TabIndex = 0;
            this.CurrencyAmountPanel.Text = null;
            this.CurrencyAmountPanel.TopBorder = 2;
            // 
            // CurrencyRemAmountPanel
            // 
            this.ActionList1.SetAction(this.CurrencyRemAmountPanel, null);
            this.CurrencyRemAmountPanel.BottomBorder = 2;
            this.CurrencyRemAmountPanel.Caption = null;
            this.CurrencyRemAmountPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CurrencyRemAmountPanel.LeftBorder = 2;
            this.CurrencyRemAmountPanel.Location = new System.Drawing.Point(108, 55);
            this.CurrencyRemAmountPanel.Name = "CurrencyRemAmountPanel";
            this.CurrencyRemAmountPanel.Padding = new System.Windows.Forms.Padding(2);
            this.CurrencyRemAmountPanel.RightBorder = 2;
            this.CurrencyRemAmountPanel.ShouldTranslate = false;
            this.CurrencyRemAmountPanel.ShowBorderFrame = true;
            this.CurrencyRemAmountPanel.Size = new System.Drawing.Size(130, 21);
            this.CurrencyRemAmountPanel.TabIndex = 1;
            this.CurrencyRemAmountPanel.Text = null;
            this.CurrencyRemAmountPanel.TopBorder = 2;
            // 
            // SplitTabSheet
            // 
            this.ActionList1.SetAction(this.SplitTabSheet, null);
            this.SplitTabSheet.Controls.Add(this.SplitGrid);
            this.SplitTabSheet.ImageIndex = 1;
            this.SplitTabSheet.Location = new System.Drawing.Point(4, 22);
            this.SplitTabSheet.Name = "SplitTabSheet";
            this.SplitTabSheet.Size = new System.Drawing.Size(962, 685);
            this.SplitTabSheet.TabIndex = 3;
            this.SplitTabSheet.Text = "Details";
            // 
            // SplitGrid
            // 
            this.SplitGrid.AdditionalExcelInfo = null;
            this.SplitGrid.AdvanceOnEnter = true;
            this.SplitGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.SplitGrid.ColumnHeadersHeight = 35;
            this.SplitGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("SplitGrid.ColumnHidden")));
            this.SplitGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("SplitGrid.ColumnHide")));
            this.SplitGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SplitGrid_column_0,
            this.SplitGrid_column_1,
            this.SplitGrid_column_10,
            this.SplitGrid_column_2,
            this.SplitGrid_column_3,
            this.SplitGrid_column_4,
            this.SplitGrid_column_5,
            this.SplitGrid_column_6,
            this.SplitGrid_column_7,
            this.SplitGrid_column_8,
            this.SplitGrid_column_QuantityUnit,
            this.SplitGrid_column_QuantityFibu,
            this.SplitGrid_column_QuantityPart,
            this.SplitGrid_column_HandlingTime,
            this.SplitGrid_column_Count});
            this.SplitGrid.ContextMenuStrip = this.SplitPopupMenu;
            this.SplitGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.SplitGrid.EditorMode = false;
            this.SplitGrid.FixedCols = 0;
            this.SplitGrid.GridImages = this.BaseImageListSmall;
            this.SplitGrid.Location = new System.Drawing.Point(0, 0);
            this.SplitGrid.Name = "SplitGrid";
            this.SplitGrid.RowsCount = 1;
            this.SplitGrid.RowTemplate.Height = 21;
            this.SplitGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.SplitGrid.ShowMaxMinDate = false;
            this.SplitGrid.ShowZero = true;
            this.SplitGrid.Size = new System.Drawing.Size(962, 685);
            this.SplitGrid.TabIndex = 0;
            this.SplitGrid.VFixedColumns = 0;
            this.SplitGrid.VRowSelection = false;
            this.SplitGrid.OnCellValidate += new OnCellValidateEvent(SplitGridCellValidateWide);
            this.SplitGrid.OnDetailInvoked += new OnDetailInvokedEvent(SplitGridVOnDetailInvoked);
            this.SplitGrid.OnCanEditCell += new OnCanEditCellEvent(SplitGridVOnCanEditCell);
            this.SplitGrid.OnFormatCell += new OnFormatCellEvent(SplitGridVOnFormatCell);
            this.SplitGrid.OnGetEditorType += new OnGetEditorTypeEvent(SplitGrid_OnGetEditorType);
            this.SplitGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(SplitGridGetCellColor);
            // 
            // SplitGrid_column_0
            // 
            this.SplitGrid_column_0.HeaderText = "";
            this.SplitGrid_column_0.Name = "SplitGrid_column_0";
            this.SplitGrid_column_0.Width = 50;
            // 
            // SplitGrid_column_1
            // 
            this.SplitGrid_column_1.HeaderText = "Asset Group";
            this.SplitGrid_column_1.Name = "SplitGrid_column_1";
            this.SplitGrid_column_1.Width = 130;
            // 
            // SplitGrid_column_10
            // 
            this.SplitGrid_column_10.HeaderText = "Asset Account";
            this.SplitGrid_column_10.Name = "SplitGrid_column_10";
            this.SplitGrid_column_10.Width = 80;
            // 
            // SplitGrid_column_2
            // 
            this.SplitGrid_column_2.HeaderText = "Code";
            this.SplitGrid_column_2.Name = "SplitGrid_column_2";
            this.SplitGrid_column_2.Width = 80;
            // 
            // SplitGrid_column_3
            // 
            this.SplitGrid_column_3.HeaderText = "Supplier";
            this.SplitGrid_column_3.Name = "SplitGrid_column_3";
            this.SplitGrid_column_3.Width = 80;
            // 
            // SplitGrid_column_4
            // 
            this.SplitGrid_column_4.HeaderText = "Document Date";
            this.SplitGrid_column_4.Name = "SplitGrid_column_4";
            this.SplitGrid_column_4.Width = 68;
            // 
            // SplitGrid_column_5
            // 
            this.SplitGrid_column_5.HeaderText = "Reference Number";
            this.SplitGrid_column_5.Name = "SplitGrid_column_5";
            this.SplitGrid_column_5.Width = 85;
            // 
            // SplitGrid_column_6
            // 
            this.SplitGrid_column_6.HeaderText = "Posting Text";
            this.SplitGrid_column_6.Name = "SplitGrid_column_6";
            this.SplitGrid_column_6.Width = 115;
            // 
            // SplitGrid_column_7
            // 
            this.SplitGrid_column_7.HeaderText = "Amount";
            this.SplitGrid_column_7.Name = "SplitGrid_column_7";
            this.SplitGrid_column_7.Width = 75;
            // 
            // SplitGrid_column_8
            // 
            this.SplitGrid_column_8.HeaderText = "Partial Amount";
            this.SplitGrid_column_8.Name = "SplitGrid_column_8";
            this.SplitGrid_column_8.Width = 75;
            // 
            // SplitGrid_column_QuantityUnit
            // 
            this.SplitGrid_column_QuantityUnit.HeaderText = "M-Einheit";
            this.SplitGrid_column_QuantityUnit.Name = "SplitGrid_column_QuantityUnit";
			this.SplitGrid_column_QuantityUnit.Width = 75;
            // 
            // SplitGrid_column_QuantityFibu
            // 
            this.SplitGrid_column_QuantityFibu.HeaderText = "Menge";
            this.SplitGrid_column_QuantityFibu.Name = "SplitGrid_column_QuantityFibu";
			this.SplitGrid_column_QuantityFibu.Width = 75;
            // 
            // SplitGrid_column_QuantityPart
            // 
            this.SplitGrid_column_QuantityPart.HeaderText = "Teilmenge";
            this.SplitGrid_column_QuantityPart.Name = "SplitGrid_column_QuantityPart";
			this.SplitGrid_column_QuantityPart.Width = 75;
            // 
            // SplitGrid_column_HandlingTime
            // 
            this.SplitGrid_column_HandlingTime.HeaderText = "Verarbeitungszeitpunkt";
            this.SplitGrid_column_HandlingTime.Name = "SplitGrid_column_HandlingTime";
            this.SplitGrid_column_HandlingTime.Width = 120;
            // 
            // SplitGrid_column_Count
            // 
            this.SplitGrid_column_Count.HeaderText = "Anzahl";
            this.SplitGrid_column_Count.Name = "SplitGrid_column_Count";
			this.SplitGrid_column_Count.Width = 75;
            // 
            // SplitPopupMenu
            // 
            this.SplitPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.SplitPopupMenu.Name = "SplitPopupMenu";
            this.SplitPopupMenu.Size = new System.Drawing.Size(240, 48);
            this.SplitPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.SplitPopupMenu_Opening);
            // 
            // toolStripMenuItem3
            // 
            this.ActionList1.SetAction(this.toolStripMenuItem3, this.AddGroupSplitAction);
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItem3.Text = "Add Asset Group for Split";
            this.toolStripMenuItem3.ToolTipText = "Add Asset Group for Split";
            // 
            // toolStripMenuItem4
            // 
            this.ActionList1.SetAction(this.toolStripMenuItem4, this.RemoveGroupSplitAction);
            this.toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItem4.Text = "Remove Asset Group from Split";
            this.toolStripMenuItem4.ToolTipText = "Remove Asset Group from Split";
            // 
            // AddGroupSplitAction
            // 
            this.AddGroupSplitAction.Category = "";
            this.AddGroupSplitAction.Checked = false;
            this.AddGroupSplitAction.ID = "AddGroupGroupAction";
            this.AddGroupSplitAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AddGroupSplitAction.Text = "Add Asset Group for Split";
            this.AddGroupSplitAction.ToolTipText = "Add Asset Group for Split";
            this.AddGroupSplitAction.Execute += new System.EventHandler(AddGroupSplitAction_Execute);
            // 
            // RemoveGroupSplitAction
            // 
            this.RemoveGroupSplitAction.Category = "";
            this.RemoveGroupSplitAction.Checked = false;
            this.RemoveGroupSplitAction.ID = "RemoveGroupSplitAction";
            this.RemoveGroupSplitAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveGroupSplitAction.Text = "Remove Asset Group from Split";
            this.RemoveGroupSplitAction.ToolTipText = "Remove Asset Group from Split";
            this.RemoveGroupSplitAction.Execute += new System.EventHandler(RemoveGroupSplitAction_Execute);
            // 
            // TVFixedAssetTransactionDetailFrame3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TVFixedAssetTransactionDetailFrame3";
            this.Size = new System.Drawing.Size(1291, 797);
            this.Load += new System.EventHandler(this.TVFixedAssetTransactionDetailFrame3_Load);
            this.Controls.SetChildIndex(this.VPanel1, 0);
            this.Controls.SetChildIndex(this.ActionList1, 0);
            this.Controls.SetChildIndex(this.DetailTranslator, 0);
            this.Controls.SetChildIndex(this.PageControl1, 0);
            this.VPanel1.ResumeLayout(false);
            this.PageControl1.ResumeLayout(false);
            this.DetailsTabSheet.ResumeLayout(false);
            this.Head1Panel.ResumeLayout(false);
            this.Head1Panel.PerformLayout();
            this.TransactionTypePageControlWithoutTabs.ResumeLayout(false);
            this.DisposalTabSheet.ResumeLayout(false);
            this.DefaultPanel.ResumeLayout(false);
            this.DefaultPanel.PerformLayout();
            this.SubAssetDisposalPanel.ResumeLayout(false);
            this.SubAssetDisposalPanel.PerformLayout();
            this.NewAssetTabSheet.ResumeLayout(false);
            this.NewAssetTabSheet.PerformLayout();
            this.PostCapitalizationTabSheet.ResumeLayout(false);
            this.PostCapitalizationTabSheet.PerformLayout();
            this.AmountPanel.ResumeLayout(false);
            this.AmountPanel.PerformLayout();
            this.QuantityPanel.ResumeLayout(false);
            this.QuantityPanel.PerformLayout();
            this.SupplierPanel.ResumeLayout(false);
            this.SupplierPanel.PerformLayout();
            this.CommissioningDatePanel.ResumeLayout(false);
            this.CommissioningDatePanel.PerformLayout();
            this.Head2Panel.ResumeLayout(false);
            this.DisposalPageControlWithoutTabs.ResumeLayout(false);
            this.FullDisposalTabSheet.ResumeLayout(false);
            this.FullDisposalTabSheet.PerformLayout();
            this.PartialDisposalTabSheet.ResumeLayout(false);
            this.PartialDisposalTabSheet.PerformLayout();
            this.PresetPanel.ResumeLayout(false);
            this.PresetPanel.PerformLayout();
            this.AnalysisCodesTabSheet.ResumeLayout(false);
            this.AnalysisCodesTabSheet.PerformLayout();
            this.NoteTabSheet.ResumeLayout(false);
            this.NoteTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.DefaultTabSheet.ResumeLayout(false);
            this.tvPanel1.ResumeLayout(false);
            this.tvPanel1.PerformLayout();
            this.DisposalDeprPanel.ResumeLayout(false);
            this.DisposalDeprPanel.PerformLayout();
            this.AllocationPanel.ResumeLayout(false);
            this.AllocationPanel.PerformLayout();
            this.VPanel3.ResumeLayout(false);
            this.VPanel3.PerformLayout();
            this.VPanel4.ResumeLayout(false);
            this.VPanel5.ResumeLayout(false);
            this.VPanel5.PerformLayout();
            this.SplitTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitGrid)).EndInit();
            this.SplitPopupMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        private void SplitGridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
        {
            if (mState3 == null)
                return;

            // The state's formatter replaces the incoming one entirely, looked up by data column
            // and data row rather than by display position.
            formatter = mState3.SplitGridGetCellFormatter(SplitGrid.CellToDataColumnIndex(col), SplitGrid.CellToDataRowIndex(row));
        }

        private void SplitGridVOnDetailInvoked(object sender, VarCom10.VCell Cell, bool mustShow)
        {
            if (mState3 == null)
                return;

            // The invoked cell is translated to data coordinates; mustShow is passed through
            // unchanged.
            mState3.SplitGridVOnDetailInvoked(SplitGrid.CellToDataColumnIndex(Cell.col), SplitGrid.CellToDataRowIndex(Cell.row), mustShow);
        }

        private void SplitGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
        {
            if (mState3 == null)
                return;

            // Unlike the other forwarding calls, this one passes the row before the column.
            mState3.SplitGridVOnCanEditCell(
                SplitGrid.CellToDataRowIndex(ARow),
                SplitGrid.CellToDataColumnIndex(ACol),
                ref CanEdit);
        }

        private void SplitGridGetCellColor(object Sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (mState3 == null)
                return;

            mState3.SplitGridGetCellColor(e);
        }

        private void SplitGridCellValidateWide(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
        {
            if (mState3 == null)
                return;

            // Keeps the text as entered, because the state may rewrite Value through the ref
            // parameter while validating it.
            string postPadded = Value;
            // A value the grid has already marked invalid is never shown to the state.
            if (Valid)
            {
                mState3.SplitGridCellValidate(SplitGrid.CellToDataColumnIndex(ACol), SplitGrid.CellToDataRowIndex(ARow), ref Value, ref Valid);
                // On rejection the cell gets back the entered text instead of any partial rewrite
                // from the state; for example, entry "12,5" stays "12,5" even if the state changed
                // Value before failing.
                if (!Valid)
                    Value = postPadded;
            }
        }

        /// <summary>
        /// Wired to SelectionChangeCommitted, so it runs on user selection and not when code sets
        /// the selected item.
        /// </summary>
        private void TransactionComboBoxChange(object Sender, System.EventArgs e)
        {
            if (mState3 == null)
                return;

            mState3.TransactionComboBoxChange();
        }

        private void TransactionDateFieldExit(object Sender, System.EventArgs e)
        {
            if (mState3 == null)
                return;

            mState3.TransactionDateFieldExit();
        }

        private void GroupEditPanelPanelExit(object Sender)
        {
            if (mState3 == null)
                return;

            // Leaving the group panel runs the same search as its button, with false instead of
            // true as the first argument.
            mState3.SearchGroup(false, 0);
        }

        private void GroupEditPanelButtonClick(object Sender)
        {
            if (mState3 == null)
                return;

            mState3.SearchGroup(true, 0);
        }

        private void CodeEditPanelPanelExit(object Sender)
        {
            if (mState3 == null)
                return;

            // Same pairing as the group search: panel exit passes false, the button passes true.
            mState3.SearchFixedAsset(false);
        }

        private void CodeEditPanelButtonClick(object Sender)
        {
            if (mState3 == null)
                return;

            mState3.SearchFixedAsset(true);
        }

        private void TVFixedAssetTransactionDetailFrame3_Load(object sender, System.EventArgs e)
        {
            // Removing and re-inserting at index 0 makes the split tab the first page.
            PageControl1.TabPages.Remove(SplitTabSheet);
            PageControl1.TabPages.Insert(0, SplitTabSheet);
            // Runs after the reorder, so it sees the split tab at position 0.
            PageControl1.InitializeOriginalState();
        }

        private void AddGroupSplitAction_Execute(object sender, System.EventArgs e)
        {
            if (mState3 == null)
                return;

            mState3.AddGroupSplitAction();
        }

        private void RemoveGroupSplitAction_Execute(object sender, System.EventArgs e)
        {
            if (mState3 == null)
                return;

            mState3.RemoveGroupSplitAction();
        }

        private void SplitPopupMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (mState3 == null)
                return;
            // Lets the state prepare the menu items before display; this handler never sets
            // e.Cancel, so it does not stop the menu from opening.
            mState3.SplitPopupMenuePopup();
        }

        private void SplitGrid_OnGetEditorType(int ACol, int ARow, ref TEditorType editor)
        {
            if (mState3 == null)
                return;

            // Unlike the other grid handlers, this passes the raw grid column and row without
            // converting them to data indexes.
            editor = mState3.SplitGridGetEditor(ACol, ARow);
        }
    }
}
