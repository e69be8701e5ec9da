using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;
using VarCom10;
using VAssetaccountingComponents;

namespace VFixedAsset
{
    /// <summary>
    /// Summary description for TVFixedAssetTransactionDetailFrame.
    /// </summary>
    public partial class TVFixedAssetTransactionDetailFrame : VarCom10.ImageListUserControl, ITransactionDetailFrame
    {
        #region Windows Form Designer generated code
        void InitializeComponent()
        {
        		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetTransactionDetailFrame));
        		System.Windows.Forms.DataGridViewColumn[] depreciationAreasGrid3_column_0 = null;
        		System.Windows.Forms.DataGridViewColumn[] subAssetsDisposalGrid_column_0_1 = null;
        		System.Windows.Forms.ToolStripItem[] subAssetsPopupMenu_Items = null;
        		System.Windows.Forms.DataGridViewColumn[] depreciationAreasGrid1_column_0 = null;
        		System.Windows.Forms.ToolStripItem[] areasPopupMenu_Items = null;
        		System.Windows.Forms.DataGridViewColumn[] depreciationAreasGrid1Partial_column_0 = null;
        		System.Windows.Forms.ToolStripItem[] areasGrid1PartialPopupMenu_Items = null;
        		System.Windows.Forms.DataGridViewColumn[] depreciationAreasGrid4_column_0_1 = null;
        		System.Windows.Forms.DataGridViewColumn[] depreciationAreasGrid2_column_0_1 = null;
        		System.Windows.Forms.ToolStripItem[] areasPopupMenu2_Items = null;
        		System.Windows.Forms.DataGridViewColumn[] depreciationAreasGrid5_column_0_1 = null;
        		System.Windows.Forms.ToolStripItem[] areasPopupMenu3_Items = null;
        		System.Windows.Forms.DataGridViewColumn[] analysisCodesGrid_column_0 = null;
            this.components = new System.ComponentModel.Container();
            this.VPanel1 = new VarCom10.TVPanel();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.DetailsTabSheet = new System.Windows.Forms.TabPage();
            this.TransactionTypePageControlWithoutTabs = new VarCom10.TVPageControlWithoutTabs();
            this.ExistingAssetTabSheet = new System.Windows.Forms.TabPage();
            this.DepreciationAreasGrid3 = new VarCom10.VGrid();
            this.DepreciationAreasGrid3_column_0 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid3_column_1 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid3_column_2 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid3_column_8 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid3_column_3 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid3_column_4 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid3_column_5 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid3_column_6 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid3_column_7 = new VarCom10.VDataGridEditColumn();
            this.DisposalTabSheet = new System.Windows.Forms.TabPage();
            this.SubAssetDisposalPanel = new VarCom10.TVPanel();
            this.SubAssetsDisposalLabel = new VarCom10.TVLabel();
            this.SubAssetsDisposalGrid = new VarCom10.VGrid();
            this.SubAssetsDisposalGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.SubAssetsDisposalGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.SubAssetsPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectallSubassets1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DeselectallSubassets1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DefaultPanel = new VarCom10.TVPanel();
            this.DepreciationAreasLabel1 = new VarCom10.TVLabel();
            this.DepreciationAreasGrid1 = new VarCom10.VGrid();
            this.DepreciationAreasGrid1_column_0 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid1_column_1 = new VarCom10.VDataGridEditColumn();
            this.Column1 = new VarCom10.VDataGridEditColumn();
            this.AreasPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectallAreas1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DepreciationAreasGrid1Partial = new VarCom10.VGrid();
            this.DepreciationAreasGrid1Partial_column_0 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid1Partial_column_1 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid1Partial_column_2 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid1Partial_column_3 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid1Partial_column_4 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid1Partial_column_5 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid1Partial_column_6 = new VarCom10.VDataGridEditColumn();
            this.AreasGrid1PartialPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectallAreasGrid1Partial = new System.Windows.Forms.ToolStripMenuItem();
            this.NewAssetTabSheet = new System.Windows.Forms.TabPage();
            this.DepreciationAreasLabel4 = new VarCom10.TVLabel();
            this.DepreciationAreasGrid4 = new VarCom10.VGrid();
            this.DepreciationAreasGrid4_column_0 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid4_column_1 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid4_column_2 = new VarCom10.VDataGridEditColumn();
            this.PostCapitalizationTabSheet = new System.Windows.Forms.TabPage();
            this.DepreciationAreasLabel2 = new VarCom10.TVLabel();
            this.ExternalAuditLabel = new VarCom10.TVLabel();
            this.ExternalAuditCheckBox = new VarCom10.TVCheckBox();
            this.DepreciationAreasGrid2 = new VarCom10.VGrid();
            this.DepreciationAreasGrid2_column_0 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid2_column_1 = new VarCom10.VDataGridEditColumn();
            this.Column5 = new VarCom10.VDataGridEditColumn();
            this.Column6 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid2_column_4 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid2_column_2 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid2_column_3 = new VarCom10.VDataGridEditColumn();
            this.DepreciationAreasGrid2_column_5 = new VarCom10.VDataGridEditColumn();
            this.AreasPopupMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DefaultTabSheet = new System.Windows.Forms.TabPage();
            this.DisposalDeprPanel = new VarCom10.TVPanel();
            this.CalculateDisposalDeprCheckBox = new VarCom10.TVCheckBox();
            this.CalculateDisposalDeprLabel = new VarCom10.TVLabel();
            this.tvPanel1 = new VarCom10.TVPanel();
            this.tvLabel1 = new VarCom10.TVLabel();
            this.DepreciationAreasGrid5 = new VarCom10.VGrid();
            this.vDataGridEditColumn1 = new VarCom10.VDataGridEditColumn();
            this.vDataGridEditColumn2 = new VarCom10.VDataGridEditColumn();
            this.Column2 = new VarCom10.VDataGridEditColumn();
            this.Column3 = new VarCom10.VDataGridEditColumn();
            this.Column4 = new VarCom10.VDataGridEditColumn();
            this.AreasPopupMenu3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.AllocationPanel = new VarCom10.TVPanel();
            this.SingleAllocationCheckBox = new VarCom10.TVCheckBox();
            this.tvLabel3 = new VarCom10.TVLabel();
            this.DisposalPageControlWithoutTabs = new VarCom10.TVPageControlWithoutTabs();
            this.PartialDisposalTabSheet = new System.Windows.Forms.TabPage();
            this.DeterminationValueLabel = new VarCom10.TVLabel();
            this.PartialQuantityLabel = new VarCom10.TVLabel();
            this.PartialPercentLabel = new VarCom10.TVLabel();
            this.DeterminationValueComboBox = new VarCom10.TVComboBox();
            this.PartialQuantityUnitComboBox = new VarCom10.TVComboBox();
            this.PartialPercentNumberField = new VarCom10.TVNumberField();
            this.PartialQuantityNumberField = new VarCom10.TVNumberField();
            this.FullDisposalTabSheet = new System.Windows.Forms.TabPage();
            this.FullSalesLabel = new VarCom10.TVLabel();
            this.ReserveCreationLabel = new VarCom10.TVLabel();
            this.ReserveLabel = new VarCom10.TVLabel();
            this.DisposalDateLabel = new VarCom10.TVLabel();
            this.FullSalesNumberField = new VarCom10.TVNumberField();
            this.ReserveNumberField = new VarCom10.TVNumberField();
            this.ReserveCreationComboBox = new VarCom10.TVComboBox();
            this.FullSalesCurrencyEdit = new VarCom10.TVEdit();
            this.ReserveCurrencyEdit = new VarCom10.TVEdit();
            this.DisposalDateField = new VarCom10.TVDateField();
            this.AmountPanel = new VarCom10.TVPanel();
            this.AmountLabel = new VarCom10.TVLabel();
            this.AmountNumberField = new VarCom10.TVNumberField();
            this.CurrencyEdit = new VarCom10.TVEdit();
            this.QuantityPanel = new VarCom10.TVPanel();
            this.QuantityLabel = new VarCom10.TVLabel();
            this.QuantityUnitComboBox = new VarCom10.TVComboBox();
            this.QuantityNumberField = new VarCom10.TVNumberField();
            this.Head2Panel = new VarCom10.TVPanel();
            this.VTransactionReferencePanel_1 = new VAssetaccountingComponents.VTransactionReferencePanel();
            this.CommissioningDatePanel = new VarCom10.TVPanel();
            this.CommissioningDateLabel = new VarCom10.TVLabel();
            this.CommissioningDateField = new VarCom10.TVDateField();
            this.SupplierPanel = new VarCom10.TVPanel();
            this.SupplierLabel = new VarCom10.TVLabel();
            this.SupplierEditPanel = new VarCom10.TVEditPanel();
            this.SupplierShortEdit = new VarCom10.TVEdit();
            this.PresetPanel = new VarCom10.TVPanel();
            this.PresetLabel = new VarCom10.TVLabel();
            this.PresetEditPanel = new VarCom10.TVEditPanel();
            this.PresetShortEdit = new VarCom10.TVEdit();
            this.Head1Panel = new VarCom10.TVPanel();
            this.GroupLabel = new VarCom10.TVLabel();
            this.CodeLabel = new VarCom10.TVLabel();
            this.CodeShortEdit = new VarCom10.TVEdit();
            this.GroupShortEdit = new VarCom10.TVEdit();
            this.GroupEditPanel = new VarCom10.TVEditPanel();
            this.CodeEditPanel = new VarCom10.TVEditPanel();
            this.AnalysisCodesTabSheet = new System.Windows.Forms.TabPage();
            this.AnalysisCodesLabel = new VarCom10.TVLabel();
            this.AnalysisCodesGrid = new VarCom10.VGrid();
            this.AnalysisCodesGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.AnalysisCodesGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.NoteTabSheet = new System.Windows.Forms.TabPage();
            this.NoteMemo = new VarCom10.TVMemo();
            this.DetailTranslator = new VarCom10.TVTranslator();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.SelectAllSubAssetsAction = new Burkovsky.Controls.TTntAction();
            this.DeselectAllSubAssetsAction = new Burkovsky.Controls.TTntAction();
            this.SelectAllAreasAction = new Burkovsky.Controls.TTntAction();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tvLabel2 = new VarCom10.TVLabel();
            this.PageControl1.SuspendLayout();
            this.DetailsTabSheet.SuspendLayout();
            this.TransactionTypePageControlWithoutTabs.SuspendLayout();
            this.ExistingAssetTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid3)).BeginInit();
            this.DisposalTabSheet.SuspendLayout();
            this.SubAssetDisposalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubAssetsDisposalGrid)).BeginInit();
            this.SubAssetsPopupMenu.SuspendLayout();
            this.DefaultPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid1)).BeginInit();
            this.AreasPopupMenu.SuspendLayout();
            this.NewAssetTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid1Partial)).BeginInit();
            this.AreasGrid1PartialPopupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid4)).BeginInit();
            this.PostCapitalizationTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid2)).BeginInit();
            this.AreasPopupMenu2.SuspendLayout();
            this.DefaultTabSheet.SuspendLayout();
            this.DisposalDeprPanel.SuspendLayout();
            this.tvPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid5)).BeginInit();
            this.AreasPopupMenu3.SuspendLayout();
            this.AllocationPanel.SuspendLayout();
            this.DisposalPageControlWithoutTabs.SuspendLayout();
            this.PartialDisposalTabSheet.SuspendLayout();
            this.FullDisposalTabSheet.SuspendLayout();
            this.AmountPanel.SuspendLayout();
            this.QuantityPanel.SuspendLayout();
            this.Head2Panel.SuspendLayout();
            this.CommissioningDatePanel.SuspendLayout();
            this.SupplierPanel.SuspendLayout();
            this.PresetPanel.SuspendLayout();
            this.Head1Panel.SuspendLayout();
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
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel1.Location = new System.Drawing.Point(0, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(970, 89);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.DetailsTabSheet;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.DetailsTabSheet);
            this.PageControl1.Controls.Add(this.AnalysisCodesTabSheet);
            this.PageControl1.Controls.Add(this.NoteTabSheet);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl1.Location = new System.Drawing.Point(0, 89);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(970, 727);
            this.PageControl1.TabIndex = 1;
            // 
            // DetailsTabSheet
            // 
            this.ActionList1.SetAction(this.DetailsTabSheet, null);
            this.DetailsTabSheet.Controls.Add(this.TransactionTypePageControlWithoutTabs);
            this.DetailsTabSheet.Controls.Add(this.AllocationPanel);
            this.DetailsTabSheet.Controls.Add(this.DisposalPageControlWithoutTabs);
            this.DetailsTabSheet.Controls.Add(this.AmountPanel);
            this.DetailsTabSheet.Controls.Add(this.QuantityPanel);
            this.DetailsTabSheet.Controls.Add(this.Head2Panel);
            this.DetailsTabSheet.Controls.Add(this.CommissioningDatePanel);
            this.DetailsTabSheet.Controls.Add(this.SupplierPanel);
            this.DetailsTabSheet.Controls.Add(this.PresetPanel);
            this.DetailsTabSheet.Controls.Add(this.Head1Panel);
            this.DetailsTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailsTabSheet.Name = "DetailsTabSheet";
            this.DetailsTabSheet.Size = new System.Drawing.Size(962, 701);
            this.DetailsTabSheet.TabIndex = 0;
            this.DetailsTabSheet.Text = "Details";
            // 
            // TransactionTypePageControlWithoutTabs
            // 
            this.TransactionTypePageControlWithoutTabs.ActivePage = this.ExistingAssetTabSheet;
            this.TransactionTypePageControlWithoutTabs.ActivePageIndex = 0;
            this.TransactionTypePageControlWithoutTabs.Controls.Add(this.ExistingAssetTabSheet);
            this.TransactionTypePageControlWithoutTabs.Controls.Add(this.DisposalTabSheet);
            this.TransactionTypePageControlWithoutTabs.Controls.Add(this.NewAssetTabSheet);
            this.TransactionTypePageControlWithoutTabs.Controls.Add(this.PostCapitalizationTabSheet);
            this.TransactionTypePageControlWithoutTabs.Controls.Add(this.DefaultTabSheet);
            this.TransactionTypePageControlWithoutTabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.TransactionTypePageControlWithoutTabs.Location = new System.Drawing.Point(0, 427);
            this.TransactionTypePageControlWithoutTabs.Name = "TransactionTypePageControlWithoutTabs";
            this.TransactionTypePageControlWithoutTabs.SelectedIndex = 0;
            this.TransactionTypePageControlWithoutTabs.Size = new System.Drawing.Size(962, 298);
            this.TransactionTypePageControlWithoutTabs.TabIndex = 8;
            this.TransactionTypePageControlWithoutTabs.TabStop = false;
            // 
            // ExistingAssetTabSheet
            // 
            this.ActionList1.SetAction(this.ExistingAssetTabSheet, null);
            this.ExistingAssetTabSheet.Controls.Add(this.DepreciationAreasGrid3);
            this.ExistingAssetTabSheet.ImageIndex = 1;
            this.ExistingAssetTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ExistingAssetTabSheet.Name = "ExistingAssetTabSheet";
            this.ExistingAssetTabSheet.Size = new System.Drawing.Size(954, 272);
            this.ExistingAssetTabSheet.TabIndex = 1;
            this.ExistingAssetTabSheet.Text = "ExistingAssetTabSheet";
            // 
            // DepreciationAreasGrid3
            // 
            this.DepreciationAreasGrid3.AdditionalExcelInfo = null;
            this.DepreciationAreasGrid3.AdvanceOnEnter = true;
            this.DepreciationAreasGrid3.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DepreciationAreasGrid3.ColumnHeadersHeight = 35;
            this.DepreciationAreasGrid3.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid3.ColumnHidden")));
            this.DepreciationAreasGrid3.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid3.ColumnHide")));
            depreciationAreasGrid3_column_0 = new System.Windows.Forms.DataGridViewColumn[] {
									this.DepreciationAreasGrid3_column_0,
									this.DepreciationAreasGrid3_column_1,
									this.DepreciationAreasGrid3_column_2,
									this.DepreciationAreasGrid3_column_8,
									this.DepreciationAreasGrid3_column_3,
									this.DepreciationAreasGrid3_column_4,
									this.DepreciationAreasGrid3_column_5,
									this.DepreciationAreasGrid3_column_6,
									this.DepreciationAreasGrid3_column_7};
            this.DepreciationAreasGrid3.Columns.AddRange(depreciationAreasGrid3_column_0);
            this.DepreciationAreasGrid3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DepreciationAreasGrid3.EditorMode = false;
            this.DepreciationAreasGrid3.FixedCols = 0;
            this.DepreciationAreasGrid3.GridImages = null;
            this.DepreciationAreasGrid3.Location = new System.Drawing.Point(22, 5);
            this.DepreciationAreasGrid3.Name = "DepreciationAreasGrid3";
            this.DepreciationAreasGrid3.RowsCount = 1;
            this.DepreciationAreasGrid3.RowTemplate.Height = 21;
            this.DepreciationAreasGrid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DepreciationAreasGrid3.ShowMaxMinDate = false;
            this.DepreciationAreasGrid3.ShowZero = true;
            this.DepreciationAreasGrid3.Size = new System.Drawing.Size(750, 118);
            this.DepreciationAreasGrid3.TabIndex = 0;
            this.DepreciationAreasGrid3.VFixedColumns = 0;
            this.DepreciationAreasGrid3.VRowSelection = false;
            this.DepreciationAreasGrid3.OnCheckBoxClick += new OnCheckBoxClickEvent(this.DepreciationAreasGrid3CheckBoxClick);
            this.DepreciationAreasGrid3.OnCellValidate += new OnCellValidateEvent(this.DepreciationAreasGrid3CellValidate);
            this.DepreciationAreasGrid3.OnDetailInvoked += new OnDetailInvokedEvent(this.DepreciationAreasGrid3VOnDetailInvoked);
            this.DepreciationAreasGrid3.OnCanEditCell += new OnCanEditCellEvent(this.DepreciationAreasGrid3VOnCanEditCell);
            this.DepreciationAreasGrid3.OnGetFormatType += new OnGetFormatTypeEvent(this.DepreciationAreasGrid3GetFormatType);
            this.DepreciationAreasGrid3.Enter += new System.EventHandler(this.DepreciationAreasGrid3Enter);
            // 
            // DepreciationAreasGrid3_column_0
            // 
            this.DepreciationAreasGrid3_column_0.HeaderText = "Depreciation Area";
            this.DepreciationAreasGrid3_column_0.Name = "DepreciationAreasGrid3_column_0";
            // 
            // DepreciationAreasGrid3_column_1
            // 
            this.DepreciationAreasGrid3_column_1.HeaderText = "Currency";
            this.DepreciationAreasGrid3_column_1.Name = "DepreciationAreasGrid3_column_1";
            this.DepreciationAreasGrid3_column_1.Width = 35;
            // 
            // DepreciationAreasGrid3_column_2
            // 
            this.DepreciationAreasGrid3_column_2.HeaderText = "Acquisition Value";
            this.DepreciationAreasGrid3_column_2.Name = "DepreciationAreasGrid3_column_2";
            this.DepreciationAreasGrid3_column_2.Width = 90;
            // 
            // DepreciationAreasGrid3_column_8
            // 
            this.DepreciationAreasGrid3_column_8.HeaderText = "Input Net Book Value";
            this.DepreciationAreasGrid3_column_8.Name = "DepreciationAreasGrid3_column_8";
            this.DepreciationAreasGrid3_column_8.Width = 45;
            // 
            // DepreciationAreasGrid3_column_3
            // 
            this.DepreciationAreasGrid3_column_3.HeaderText = "Total Depreciation";
            this.DepreciationAreasGrid3_column_3.Name = "DepreciationAreasGrid3_column_3";
            this.DepreciationAreasGrid3_column_3.Width = 90;
            // 
            // DepreciationAreasGrid3_column_4
            // 
            this.DepreciationAreasGrid3_column_4.HeaderText = "Total Special Depreciation";
            this.DepreciationAreasGrid3_column_4.Name = "DepreciationAreasGrid3_column_4";
            this.DepreciationAreasGrid3_column_4.Width = 85;
            // 
            // DepreciationAreasGrid3_column_5
            // 
            this.DepreciationAreasGrid3_column_5.HeaderText = "Total Grant";
            this.DepreciationAreasGrid3_column_5.Name = "DepreciationAreasGrid3_column_5";
            this.DepreciationAreasGrid3_column_5.Width = 85;
            // 
            // DepreciationAreasGrid3_column_6
            // 
            this.DepreciationAreasGrid3_column_6.HeaderText = "Net Book Value";
            this.DepreciationAreasGrid3_column_6.Name = "DepreciationAreasGrid3_column_6";
            this.DepreciationAreasGrid3_column_6.Width = 90;
            // 
            // DepreciationAreasGrid3_column_7
            // 
            this.DepreciationAreasGrid3_column_7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DepreciationAreasGrid3_column_7.HeaderText = "Net Book Value Begin FY";
            this.DepreciationAreasGrid3_column_7.MinimumWidth = 50;
            this.DepreciationAreasGrid3_column_7.Name = "DepreciationAreasGrid3_column_7";
            // 
            // DisposalTabSheet
            // 
            this.ActionList1.SetAction(this.DisposalTabSheet, null);
            this.DisposalTabSheet.Controls.Add(this.SubAssetDisposalPanel);
            this.DisposalTabSheet.Controls.Add(this.DefaultPanel);
            this.DisposalTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DisposalTabSheet.Name = "DisposalTabSheet";
            this.DisposalTabSheet.Size = new System.Drawing.Size(954, 272);
            this.DisposalTabSheet.TabIndex = 0;
            this.DisposalTabSheet.Text = "DisposalTabSheet";
            // 
            // SubAssetDisposalPanel
            // 
            this.ActionList1.SetAction(this.SubAssetDisposalPanel, null);
            this.SubAssetDisposalPanel.Caption = null;
            this.SubAssetDisposalPanel.Controls.Add(this.SubAssetsDisposalLabel);
            this.SubAssetDisposalPanel.Controls.Add(this.SubAssetsDisposalGrid);
            this.SubAssetDisposalPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubAssetDisposalPanel.Location = new System.Drawing.Point(0, 105);
            this.SubAssetDisposalPanel.Name = "SubAssetDisposalPanel";
            this.SubAssetDisposalPanel.ShouldTranslate = true;
            this.SubAssetDisposalPanel.Size = new System.Drawing.Size(954, 132);
            this.SubAssetDisposalPanel.TabIndex = 2;
            this.SubAssetDisposalPanel.Text = null;
            // 
            // SubAssetsDisposalLabel
            // 
            this.SubAssetsDisposalLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SubAssetsDisposalLabel.AutoTruncate = false;
            this.SubAssetsDisposalLabel.BackColor = System.Drawing.Color.Transparent;
            this.SubAssetsDisposalLabel.CheckBox = null;
            this.SubAssetsDisposalLabel.FocusControl = null;
            this.SubAssetsDisposalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.SubAssetsDisposalLabel.Location = new System.Drawing.Point(74, 6);
            this.SubAssetsDisposalLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SubAssetsDisposalLabel.Name = "SubAssetsDisposalLabel";
            this.SubAssetsDisposalLabel.Size = new System.Drawing.Size(102, 13);
            this.SubAssetsDisposalLabel.TabIndex = 1;
            this.SubAssetsDisposalLabel.Text = "Sub Assets Disposal";
            this.SubAssetsDisposalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SubAssetsDisposalGrid
            // 
            this.SubAssetsDisposalGrid.AdditionalExcelInfo = null;
            this.SubAssetsDisposalGrid.AdvanceOnEnter = true;
            this.SubAssetsDisposalGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.SubAssetsDisposalGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("SubAssetsDisposalGrid.ColumnHidden")));
            this.SubAssetsDisposalGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("SubAssetsDisposalGrid.ColumnHide")));
            subAssetsDisposalGrid_column_0_1 = new System.Windows.Forms.DataGridViewColumn[] {
									this.SubAssetsDisposalGrid_column_0,
									this.SubAssetsDisposalGrid_column_1};
            this.SubAssetsDisposalGrid.Columns.AddRange(subAssetsDisposalGrid_column_0_1);
            this.SubAssetsDisposalGrid.ContextMenuStrip = this.SubAssetsPopupMenu;
            this.SubAssetsDisposalGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.SubAssetsDisposalGrid.EditorMode = false;
            this.SubAssetsDisposalGrid.FixedCols = 0;
            this.SubAssetsDisposalGrid.GridImages = null;
            this.SubAssetsDisposalGrid.Location = new System.Drawing.Point(180, 1);
            this.SubAssetsDisposalGrid.Name = "SubAssetsDisposalGrid";
            this.SubAssetsDisposalGrid.RowsCount = 1;
            this.SubAssetsDisposalGrid.RowTemplate.Height = 21;
            this.SubAssetsDisposalGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.SubAssetsDisposalGrid.ShowMaxMinDate = false;
            this.SubAssetsDisposalGrid.ShowZero = false;
            this.SubAssetsDisposalGrid.Size = new System.Drawing.Size(258, 89);
            this.SubAssetsDisposalGrid.TabIndex = 0;
            this.SubAssetsDisposalGrid.VFixedColumns = 0;
            this.SubAssetsDisposalGrid.VRowSelection = false;
            this.SubAssetsDisposalGrid.OnCanEditCell += new OnCanEditCellEvent(this.SubAssetsDisposalGridVOnCanEditCell);
            this.SubAssetsDisposalGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.SubAssetsDisposalGridGetFormatType);
            this.SubAssetsDisposalGrid.Enter += new System.EventHandler(this.SubAssetsDisposalGridEnter);
            // 
            // SubAssetsDisposalGrid_column_0
            // 
            this.SubAssetsDisposalGrid_column_0.HeaderText = "Code";
            this.SubAssetsDisposalGrid_column_0.Name = "SubAssetsDisposalGrid_column_0";
            this.SubAssetsDisposalGrid_column_0.Width = 152;
            // 
            // SubAssetsDisposalGrid_column_1
            // 
            this.SubAssetsDisposalGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SubAssetsDisposalGrid_column_1.HeaderText = "Autom. Disposal";
            this.SubAssetsDisposalGrid_column_1.MinimumWidth = 30;
            this.SubAssetsDisposalGrid_column_1.Name = "SubAssetsDisposalGrid_column_1";
            // 
            // SubAssetsPopupMenu
            // 
            subAssetsPopupMenu_Items = new System.Windows.Forms.ToolStripItem[] {
									this.SelectallSubassets1,
									this.DeselectallSubassets1};
            this.SubAssetsPopupMenu.Items.AddRange(subAssetsPopupMenu_Items);
            this.SubAssetsPopupMenu.Name = "SubAssetsPopupMenu";
            this.SubAssetsPopupMenu.Size = new System.Drawing.Size(188, 48);
            // 
            // SelectallSubassets1
            // 
            this.ActionList1.SetAction(this.SelectallSubassets1, this.SelectAllSubAssetsAction);
            this.SelectallSubassets1.ImageTransparentColor = System.Drawing.Color.White;
            this.SelectallSubassets1.Name = "SelectallSubassets1";
            this.SelectallSubassets1.Size = new System.Drawing.Size(187, 22);
            this.SelectallSubassets1.Text = "Select all Subassets";
            // 
            // DeselectallSubassets1
            // 
            this.ActionList1.SetAction(this.DeselectallSubassets1, this.DeselectAllSubAssetsAction);
            this.DeselectallSubassets1.ImageTransparentColor = System.Drawing.Color.White;
            this.DeselectallSubassets1.Name = "DeselectallSubassets1";
            this.DeselectallSubassets1.Size = new System.Drawing.Size(187, 22);
            this.DeselectallSubassets1.Text = "Deselect all Subassets";
            // 
            // DefaultPanel
            // 
            this.ActionList1.SetAction(this.DefaultPanel, null);
            this.DefaultPanel.Caption = null;
            this.DefaultPanel.Controls.Add(this.DepreciationAreasLabel1);
            this.DefaultPanel.Controls.Add(this.DepreciationAreasGrid1);
            this.DefaultPanel.Controls.Add(this.DepreciationAreasGrid1Partial);
            this.DefaultPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefaultPanel.Location = new System.Drawing.Point(0, 0);
            this.DefaultPanel.Name = "DefaultPanel";
            this.DefaultPanel.ShouldTranslate = true;
            this.DefaultPanel.Size = new System.Drawing.Size(954, 105);
            this.DefaultPanel.TabIndex = 0;
            this.DefaultPanel.Text = null;
            // 
            // DepreciationAreasLabel1
            // 
            this.DepreciationAreasLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DepreciationAreasLabel1.AutoTruncate = false;
            this.DepreciationAreasLabel1.BackColor = System.Drawing.Color.Transparent;
            this.DepreciationAreasLabel1.CheckBox = null;
            this.DepreciationAreasLabel1.FocusControl = null;
            this.DepreciationAreasLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.DepreciationAreasLabel1.Location = new System.Drawing.Point(78, 6);
            this.DepreciationAreasLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.DepreciationAreasLabel1.Name = "DepreciationAreasLabel1";
            this.DepreciationAreasLabel1.Size = new System.Drawing.Size(98, 13);
            this.DepreciationAreasLabel1.TabIndex = 1;
            this.DepreciationAreasLabel1.Text = "Depreciation Areas";
            this.DepreciationAreasLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DepreciationAreasGrid1
            // 
            this.DepreciationAreasGrid1.Visible = false;
            this.DepreciationAreasGrid1.AdditionalExcelInfo = null;
            this.DepreciationAreasGrid1.AdvanceOnEnter = true;
            this.DepreciationAreasGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DepreciationAreasGrid1.ColumnHeadersHeight = 35;
            this.DepreciationAreasGrid1.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid1.ColumnHidden")));
            this.DepreciationAreasGrid1.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid1.ColumnHide")));
            depreciationAreasGrid1_column_0 = new System.Windows.Forms.DataGridViewColumn[] {
									this.DepreciationAreasGrid1_column_0,
									this.DepreciationAreasGrid1_column_1,
									this.Column1};
            this.DepreciationAreasGrid1.Columns.AddRange(depreciationAreasGrid1_column_0);
            this.DepreciationAreasGrid1.ContextMenuStrip = this.AreasPopupMenu;
            this.DepreciationAreasGrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DepreciationAreasGrid1.EditorMode = false;
            this.DepreciationAreasGrid1.FixedCols = 0;
            this.DepreciationAreasGrid1.GridImages = null;
            this.DepreciationAreasGrid1.Location = new System.Drawing.Point(180, 1);
            this.DepreciationAreasGrid1.Name = "DepreciationAreasGrid1";
            this.DepreciationAreasGrid1.RowsCount = 1;
            this.DepreciationAreasGrid1.RowTemplate.Height = 21;
            this.DepreciationAreasGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DepreciationAreasGrid1.ShowMaxMinDate = false;
            this.DepreciationAreasGrid1.ShowZero = false;
            this.DepreciationAreasGrid1.Size = new System.Drawing.Size(344, 100);
            this.DepreciationAreasGrid1.TabIndex = 0;
            this.DepreciationAreasGrid1.VFixedColumns = 0;
            this.DepreciationAreasGrid1.VRowSelection = false;
            this.DepreciationAreasGrid1.OnCheckBoxClick += new OnCheckBoxClickEvent(this.DepreciationAreasGrid1CheckBoxClick);
            this.DepreciationAreasGrid1.OnCanEditCell += new OnCanEditCellEvent(this.DepreciationAreasGrid1VOnCanEditCell);
            this.DepreciationAreasGrid1.OnGetFormatType += new OnGetFormatTypeEvent(this.DepreciationAreasGrid1GetFormatType);
            this.DepreciationAreasGrid1.OnGetEditorType += new OnGetEditorTypeEvent(this.DepreciationAreasGrid1GetEditorType);
            this.DepreciationAreasGrid1.Enter += new System.EventHandler(this.DepreciationAreasGrid1Enter);
            // 
            // DepreciationAreasGrid1_column_0
            // 
            this.DepreciationAreasGrid1_column_0.HeaderText = "Code";
            this.DepreciationAreasGrid1_column_0.Name = "DepreciationAreasGrid1_column_0";
            this.DepreciationAreasGrid1_column_0.Width = 105;
            // 
            // DepreciationAreasGrid1_column_1
            // 
            this.DepreciationAreasGrid1_column_1.HeaderText = "Activate";
            this.DepreciationAreasGrid1_column_1.MinimumWidth = 50;
            this.DepreciationAreasGrid1_column_1.Name = "DepreciationAreasGrid1_column_1";
            this.DepreciationAreasGrid1_column_1.Width = 50;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Partial Depreciation";
            this.Column1.MinimumWidth = 50;
            this.Column1.Name = "Column1";
            // 
            // AreasPopupMenu
            // 
            areasPopupMenu_Items = new System.Windows.Forms.ToolStripItem[] {
									this.SelectallAreas1};
            this.AreasPopupMenu.Items.AddRange(areasPopupMenu_Items);
            this.AreasPopupMenu.Name = "AreasPopupMenu";
            this.AreasPopupMenu.Size = new System.Drawing.Size(153, 26);
            // 
            // SelectallAreas1
            // 
            this.ActionList1.SetAction(this.SelectallAreas1, this.SelectAllAreasAction);
            this.SelectallAreas1.ImageTransparentColor = System.Drawing.Color.White;
            this.SelectallAreas1.Name = "SelectallAreas1";
            this.SelectallAreas1.Size = new System.Drawing.Size(152, 22);
            this.SelectallAreas1.Text = "Select all Areas";
            // 
            // DepreciationAreasGrid1Partial
            // 
            this.DepreciationAreasGrid1Partial.AdditionalExcelInfo = null;
            this.DepreciationAreasGrid1Partial.AdvanceOnEnter = true;
            this.DepreciationAreasGrid1Partial.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DepreciationAreasGrid1Partial.ColumnHeadersHeight = 35;
            this.DepreciationAreasGrid1Partial.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid1Partial.ColumnHidden")));
            this.DepreciationAreasGrid1Partial.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid1Partial.ColumnHide")));
            depreciationAreasGrid1Partial_column_0 = new System.Windows.Forms.DataGridViewColumn[] {
									this.DepreciationAreasGrid1Partial_column_0,
									this.DepreciationAreasGrid1Partial_column_1,
									this.DepreciationAreasGrid1Partial_column_2,
									this.DepreciationAreasGrid1Partial_column_3,
									this.DepreciationAreasGrid1Partial_column_4,
									this.DepreciationAreasGrid1Partial_column_5,
									this.DepreciationAreasGrid1Partial_column_6};
            this.DepreciationAreasGrid1Partial.Columns.AddRange(depreciationAreasGrid1Partial_column_0);
            this.DepreciationAreasGrid1Partial.ContextMenuStrip = this.AreasGrid1PartialPopupMenu;
            this.DepreciationAreasGrid1Partial.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DepreciationAreasGrid1Partial.EditorMode = false;
            this.DepreciationAreasGrid1Partial.FixedCols = 0;
            this.DepreciationAreasGrid1Partial.GridImages = null;
            this.DepreciationAreasGrid1Partial.Location = new System.Drawing.Point(180, 1);
            this.DepreciationAreasGrid1Partial.Name = "DepreciationAreasGrid1Partial";
            this.DepreciationAreasGrid1Partial.RowsCount = 1;
            this.DepreciationAreasGrid1Partial.RowTemplate.Height = 21;
            this.DepreciationAreasGrid1Partial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DepreciationAreasGrid1Partial.ShowMaxMinDate = false;
            this.DepreciationAreasGrid1Partial.ShowZero = true;
            this.DepreciationAreasGrid1Partial.Size = new System.Drawing.Size(750, 100);
            this.DepreciationAreasGrid1Partial.TabIndex = 0;
            this.DepreciationAreasGrid1Partial.VFixedColumns = 0;
            this.DepreciationAreasGrid1Partial.VRowSelection = false;
            this.DepreciationAreasGrid1Partial.AllowUserToResizeColumns = false;
            this.DepreciationAreasGrid1Partial.AllowUserToOrderColumns = false;
            this.DepreciationAreasGrid1Partial.AllowUserToResizeRows = false;
            this.DepreciationAreasGrid1Partial.OnCheckBoxClick += new OnCheckBoxClickEvent(this.DepreciationAreasGrid1PartialCheckBoxClick);
            this.DepreciationAreasGrid1Partial.OnCanEditCell += new OnCanEditCellEvent(this.DepreciationAreasGrid1PartialVOnCanEditCell);
            this.DepreciationAreasGrid1Partial.OnGetFormatType += new OnGetFormatTypeEvent(this.DepreciationAreasGrid1PartialGetFormatType);
            this.DepreciationAreasGrid1Partial.OnGetEditorType += new OnGetEditorTypeEvent(this.DepreciationAreasGrid1PartialGetEditorType);
            this.DepreciationAreasGrid1Partial.OnCellValidate += new OnCellValidateEvent(this.DepreciationAreasGrid1PartialCellValidate);
            this.DepreciationAreasGrid1Partial.Enter += new System.EventHandler(this.DepreciationAreasGrid1PartialEnter);
            // 
            // DepreciationAreasGrid1Partial_column_0
            // 
            this.DepreciationAreasGrid1Partial_column_0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DepreciationAreasGrid1Partial_column_0.HeaderText = "Code";
            this.DepreciationAreasGrid1Partial_column_0.Name = "DepreciationAreasGrid1Partial_column_0";
            this.DepreciationAreasGrid1Partial_column_0.MinimumWidth = 110;
            // 
            // DepreciationAreasGrid1Partial_column_1
            // 
            this.DepreciationAreasGrid1Partial_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DepreciationAreasGrid1Partial_column_1.HeaderText = "Activate";
            this.DepreciationAreasGrid1Partial_column_1.MinimumWidth = 60;
            this.DepreciationAreasGrid1Partial_column_1.Name = "DepreciationAreasGrid1Partial_column_1";
            // 
            // DepreciationAreasGrid1Partial_column_2
            // 
            this.DepreciationAreasGrid1Partial_column_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DepreciationAreasGrid1Partial_column_2.HeaderText = "Partial Depreciation";
            this.DepreciationAreasGrid1Partial_column_2.MinimumWidth = 110;
            this.DepreciationAreasGrid1Partial_column_2.Name = "DepreciationAreasGrid1Partial_column_2";
            // 
            // DepreciationAreasGrid1Partial_column_3
            // 
            this.DepreciationAreasGrid1Partial_column_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DepreciationAreasGrid1Partial_column_3.HeaderText = "Currency";
            this.DepreciationAreasGrid1Partial_column_3.MinimumWidth = 60;
            this.DepreciationAreasGrid1Partial_column_3.Name = "DepreciationAreasGrid1Partial_column_3";
            // 
            // DepreciationAreasGrid1Partial_column_4
            // 
            this.DepreciationAreasGrid1Partial_column_4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DepreciationAreasGrid1Partial_column_4.HeaderText = "Partial Disposal Value";
            this.DepreciationAreasGrid1Partial_column_4.MinimumWidth = 120;
            this.DepreciationAreasGrid1Partial_column_4.Name = "DepreciationAreasGrid1Partial_column_4";
            // 
            // DepreciationAreasGrid1Partial_column_5
            // 
            this.DepreciationAreasGrid1Partial_column_5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DepreciationAreasGrid1Partial_column_5.HeaderText = "Partial Disposal Net Book Value";
            this.DepreciationAreasGrid1Partial_column_5.MinimumWidth = 170;
            this.DepreciationAreasGrid1Partial_column_5.Name = "DepreciationAreasGrid1Partial_column_5";
            // 
            // DepreciationAreasGrid1Partial_column_6
            // 
            this.DepreciationAreasGrid1Partial_column_6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DepreciationAreasGrid1Partial_column_6.HeaderText = "Sales Value";
            this.DepreciationAreasGrid1Partial_column_6.MinimumWidth = 70;
            this.DepreciationAreasGrid1Partial_column_6.Name = "DepreciationAreasGrid1Partial_column_6";
            // 
            // AreasGrid1PartialPopupMenu
            // 
            areasGrid1PartialPopupMenu_Items = new System.Windows.Forms.ToolStripItem[] {
									this.SelectallAreasGrid1Partial};
            this.AreasGrid1PartialPopupMenu.Items.AddRange(areasGrid1PartialPopupMenu_Items);
            this.AreasGrid1PartialPopupMenu.Name = "AreasGrid1PartialPopupMenu";
            this.AreasGrid1PartialPopupMenu.Size = new System.Drawing.Size(153, 26);
            // 
            // SelectallAreasGrid1Partial
            // 
            this.ActionList1.SetAction(this.SelectallAreasGrid1Partial, this.SelectAllAreasAction);
            this.SelectallAreasGrid1Partial.ImageTransparentColor = System.Drawing.Color.White;
            this.SelectallAreasGrid1Partial.Name = "SelectallAreasGrid1Partial";
            this.SelectallAreasGrid1Partial.Size = new System.Drawing.Size(152, 22);
            this.SelectallAreasGrid1Partial.Text = "Select all Areas";
            // 
            // NewAssetTabSheet
            // 
            this.ActionList1.SetAction(this.NewAssetTabSheet, null);
            this.NewAssetTabSheet.Controls.Add(this.DepreciationAreasLabel4);
            this.NewAssetTabSheet.Controls.Add(this.DepreciationAreasGrid4);
            this.NewAssetTabSheet.ImageIndex = 1;
            this.NewAssetTabSheet.Location = new System.Drawing.Point(4, 22);
            this.NewAssetTabSheet.Name = "NewAssetTabSheet";
            this.NewAssetTabSheet.Size = new System.Drawing.Size(954, 272);
            this.NewAssetTabSheet.TabIndex = 2;
            this.NewAssetTabSheet.Text = "NewAssetTabSheet";
            // 
            // DepreciationAreasLabel4
            // 
            this.DepreciationAreasLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DepreciationAreasLabel4.AutoTruncate = false;
            this.DepreciationAreasLabel4.BackColor = System.Drawing.Color.Transparent;
            this.DepreciationAreasLabel4.CheckBox = null;
            this.DepreciationAreasLabel4.FocusControl = null;
            this.DepreciationAreasLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.DepreciationAreasLabel4.Location = new System.Drawing.Point(78, 6);
            this.DepreciationAreasLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.DepreciationAreasLabel4.Name = "DepreciationAreasLabel4";
            this.DepreciationAreasLabel4.Size = new System.Drawing.Size(98, 13);
            this.DepreciationAreasLabel4.TabIndex = 0;
            this.DepreciationAreasLabel4.Text = "Depreciation Areas";
            this.DepreciationAreasLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DepreciationAreasGrid4
            // 
            this.DepreciationAreasGrid4.AdditionalExcelInfo = null;
            this.DepreciationAreasGrid4.AdvanceOnEnter = true;
            this.DepreciationAreasGrid4.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DepreciationAreasGrid4.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid4.ColumnHidden")));
            this.DepreciationAreasGrid4.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid4.ColumnHide")));
            depreciationAreasGrid4_column_0_1 = new System.Windows.Forms.DataGridViewColumn[] {
									this.DepreciationAreasGrid4_column_0,
									this.DepreciationAreasGrid4_column_1,
									this.DepreciationAreasGrid4_column_2};
            this.DepreciationAreasGrid4.Columns.AddRange(depreciationAreasGrid4_column_0_1);
            this.DepreciationAreasGrid4.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DepreciationAreasGrid4.EditorMode = false;
            this.DepreciationAreasGrid4.FixedCols = 0;
            this.DepreciationAreasGrid4.GridImages = null;
            this.DepreciationAreasGrid4.Location = new System.Drawing.Point(180, 1);
            this.DepreciationAreasGrid4.Name = "DepreciationAreasGrid4";
            this.DepreciationAreasGrid4.RowsCount = 1;
            this.DepreciationAreasGrid4.RowTemplate.Height = 21;
            this.DepreciationAreasGrid4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DepreciationAreasGrid4.ShowMaxMinDate = false;
            this.DepreciationAreasGrid4.ShowZero = true;
            this.DepreciationAreasGrid4.Size = new System.Drawing.Size(258, 109);
            this.DepreciationAreasGrid4.TabIndex = 0;
            this.DepreciationAreasGrid4.VFixedColumns = 0;
            this.DepreciationAreasGrid4.VRowSelection = false;
            this.DepreciationAreasGrid4.OnCellValidate += new OnCellValidateEvent(this.DepreciationAreasGrid4CellValidateWide);
            this.DepreciationAreasGrid4.OnDetailInvoked += new OnDetailInvokedEvent(this.DepreciationAreasGrid4VOnDetailInvoked);
            this.DepreciationAreasGrid4.OnCanEditCell += new OnCanEditCellEvent(this.DepreciationAreasGrid4VOnCanEditCell);
            this.DepreciationAreasGrid4.OnGetFormatType += new OnGetFormatTypeEvent(this.DepreciationAreasGrid4GetFormatType);
            this.DepreciationAreasGrid4.Enter += new System.EventHandler(this.DepreciationAreasGrid4Enter);
            // 
            // DepreciationAreasGrid4_column_0
            // 
            this.DepreciationAreasGrid4_column_0.HeaderText = "Code";
            this.DepreciationAreasGrid4_column_0.Name = "DepreciationAreasGrid4_column_0";
            this.DepreciationAreasGrid4_column_0.Width = 105;
            // 
            // DepreciationAreasGrid4_column_1
            // 
            this.DepreciationAreasGrid4_column_1.HeaderText = "Currency";
            this.DepreciationAreasGrid4_column_1.Name = "DepreciationAreasGrid4_column_1";
            this.DepreciationAreasGrid4_column_1.Width = 35;
            // 
            // DepreciationAreasGrid4_column_2
            // 
            this.DepreciationAreasGrid4_column_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DepreciationAreasGrid4_column_2.HeaderText = "Amount";
            this.DepreciationAreasGrid4_column_2.MinimumWidth = 50;
            this.DepreciationAreasGrid4_column_2.Name = "DepreciationAreasGrid4_column_2";
            // 
            // PostCapitalizationTabSheet
            // 
            this.ActionList1.SetAction(this.PostCapitalizationTabSheet, null);
            this.PostCapitalizationTabSheet.Controls.Add(this.DepreciationAreasLabel2);
            this.PostCapitalizationTabSheet.Controls.Add(this.ExternalAuditLabel);
            this.PostCapitalizationTabSheet.Controls.Add(this.DepreciationAreasGrid2);
            this.PostCapitalizationTabSheet.Controls.Add(this.ExternalAuditCheckBox);
            this.PostCapitalizationTabSheet.ImageIndex = 2;
            this.PostCapitalizationTabSheet.Location = new System.Drawing.Point(4, 22);
            this.PostCapitalizationTabSheet.Name = "PostCapitalizationTabSheet";
            this.PostCapitalizationTabSheet.Size = new System.Drawing.Size(954, 272);
            this.PostCapitalizationTabSheet.TabIndex = 3;
            this.PostCapitalizationTabSheet.Text = "PostCapitalizationTabSheet";
            // 
            // DepreciationAreasLabel2
            // 
            this.DepreciationAreasLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DepreciationAreasLabel2.AutoTruncate = false;
            this.DepreciationAreasLabel2.BackColor = System.Drawing.Color.Transparent;
            this.DepreciationAreasLabel2.CheckBox = null;
            this.DepreciationAreasLabel2.FocusControl = null;
            this.DepreciationAreasLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.DepreciationAreasLabel2.Location = new System.Drawing.Point(78, 6);
            this.DepreciationAreasLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.DepreciationAreasLabel2.Name = "DepreciationAreasLabel2";
            this.DepreciationAreasLabel2.Size = new System.Drawing.Size(98, 13);
            this.DepreciationAreasLabel2.TabIndex = 0;
            this.DepreciationAreasLabel2.Text = "Depreciation Areas";
            this.DepreciationAreasLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExternalAuditLabel
            // 
            this.ExternalAuditLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ExternalAuditLabel.AutoTruncate = false;
            this.ExternalAuditLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExternalAuditLabel.CheckBox = this.ExternalAuditCheckBox;
            this.ExternalAuditLabel.FocusControl = null;
            this.ExternalAuditLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ExternalAuditLabel.Location = new System.Drawing.Point(51, 126);
            this.ExternalAuditLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ExternalAuditLabel.Name = "ExternalAuditLabel";
            this.ExternalAuditLabel.Size = new System.Drawing.Size(122, 13);
            this.ExternalAuditLabel.TabIndex = 1;
            this.ExternalAuditLabel.Text = "Based on External Audit";
            this.ExternalAuditLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExternalAuditCheckBox
            // 
            this.ActionList1.SetAction(this.ExternalAuditCheckBox, null);
            this.ExternalAuditCheckBox.Location = new System.Drawing.Point(180, 125);
            this.ExternalAuditCheckBox.Name = "ExternalAuditCheckBox";
            this.ExternalAuditCheckBox.Size = new System.Drawing.Size(25, 17);
            this.ExternalAuditCheckBox.TabIndex = 1;
            this.ExternalAuditCheckBox.VLabel = this.ExternalAuditLabel;
            // 
            // DepreciationAreasGrid2
            // 
            this.DepreciationAreasGrid2.AdditionalExcelInfo = null;
            this.DepreciationAreasGrid2.AdvanceOnEnter = true;
            this.DepreciationAreasGrid2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DepreciationAreasGrid2.ColumnHeadersHeight = 35;
            this.DepreciationAreasGrid2.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid2.ColumnHidden")));
            this.DepreciationAreasGrid2.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid2.ColumnHide")));
            depreciationAreasGrid2_column_0_1 = new System.Windows.Forms.DataGridViewColumn[] {
									this.DepreciationAreasGrid2_column_0,
									this.DepreciationAreasGrid2_column_1,
									this.Column5,
									this.Column6,
									this.DepreciationAreasGrid2_column_4,
									this.DepreciationAreasGrid2_column_2,
									this.DepreciationAreasGrid2_column_3,
									this.DepreciationAreasGrid2_column_5};
            this.DepreciationAreasGrid2.Columns.AddRange(depreciationAreasGrid2_column_0_1);
            this.DepreciationAreasGrid2.ContextMenuStrip = this.AreasPopupMenu2;
            this.DepreciationAreasGrid2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DepreciationAreasGrid2.EditorMode = false;
            this.DepreciationAreasGrid2.FixedCols = 0;
            this.DepreciationAreasGrid2.GridImages = null;
            this.DepreciationAreasGrid2.Location = new System.Drawing.Point(180, 1);
            this.DepreciationAreasGrid2.Name = "DepreciationAreasGrid2";
            this.DepreciationAreasGrid2.RowsCount = 1;
            this.DepreciationAreasGrid2.RowTemplate.Height = 21;
            this.DepreciationAreasGrid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DepreciationAreasGrid2.ShowMaxMinDate = false;
            this.DepreciationAreasGrid2.ShowZero = true;
            this.DepreciationAreasGrid2.Size = new System.Drawing.Size(745, 118);
            this.DepreciationAreasGrid2.TabIndex = 0;
            this.DepreciationAreasGrid2.VFixedColumns = 0;
            this.DepreciationAreasGrid2.VRowSelection = false;
            this.DepreciationAreasGrid2.OnCheckBoxClick += new OnCheckBoxClickEvent(this.DepreciationAreasGrid2CheckBoxClick);
            this.DepreciationAreasGrid2.OnCellValidate += new OnCellValidateEvent(this.DepreciationAreasGrid2CellValidate);
            this.DepreciationAreasGrid2.OnComboChange += new OnComboChangeEvent(this.DepreciationAreasGrid2ComboChange);
            this.DepreciationAreasGrid2.OnCanEditCell += new OnCanEditCellEvent(this.DepreciationAreasGrid2VOnCanEditCell);
            this.DepreciationAreasGrid2.OnGetFormatType += new OnGetFormatTypeEvent(this.DepreciationAreasGrid2GetFormatType);
            this.DepreciationAreasGrid2.OnGetEditorType += new OnGetEditorTypeEvent(this.DepreciationAreasGrid2GetEditorType);
            this.DepreciationAreasGrid2.Enter += new System.EventHandler(this.DepreciationAreasGrid2Enter);
            // 
            // DepreciationAreasGrid2_column_0
            // 
            this.DepreciationAreasGrid2_column_0.HeaderText = "Code";
            this.DepreciationAreasGrid2_column_0.Name = "DepreciationAreasGrid2_column_0";
            this.DepreciationAreasGrid2_column_0.Width = 115;
            // 
            // DepreciationAreasGrid2_column_1
            // 
            this.DepreciationAreasGrid2_column_1.HeaderText = "Activate";
            this.DepreciationAreasGrid2_column_1.Name = "DepreciationAreasGrid2_column_1";
            this.DepreciationAreasGrid2_column_1.Width = 50;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Currency";
            this.Column5.Name = "Column5";
            this.Column5.Width = 50;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Amount";
            this.Column6.Name = "Column6";
            this.Column6.Width = 70;
            // 
            // DepreciationAreasGrid2_column_4
            // 
            this.DepreciationAreasGrid2_column_4.HeaderText = "Increase";
            this.DepreciationAreasGrid2_column_4.Name = "DepreciationAreasGrid2_column_4";
            this.DepreciationAreasGrid2_column_4.Width = 90;
            // 
            // DepreciationAreasGrid2_column_2
            // 
            this.DepreciationAreasGrid2_column_2.HeaderText = "Increase in Months";
            this.DepreciationAreasGrid2_column_2.Name = "DepreciationAreasGrid2_column_2";
            this.DepreciationAreasGrid2_column_2.Width = 70;
            // 
            // DepreciationAreasGrid2_column_3
            // 
            this.DepreciationAreasGrid2_column_3.HeaderText = "New Depreciation Method";
            this.DepreciationAreasGrid2_column_3.MinimumWidth = 50;
            this.DepreciationAreasGrid2_column_3.Name = "DepreciationAreasGrid2_column_3";
            // 
            // DepreciationAreasGrid2_column_5
            // 
            this.DepreciationAreasGrid2_column_5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DepreciationAreasGrid2_column_5.HeaderText = "Verarbeitungszeitpunkt";
            this.DepreciationAreasGrid2_column_5.Name = "DepreciationAreasGrid2_column_5";
            // 
            // AreasPopupMenu2
            // 
            areasPopupMenu2_Items = new System.Windows.Forms.ToolStripItem[] {
									this.toolStripMenuItem1};
            this.AreasPopupMenu2.Items.AddRange(areasPopupMenu2_Items);
            this.AreasPopupMenu2.Name = "AreasPopupMenu2";
            this.AreasPopupMenu2.Size = new System.Drawing.Size(153, 26);
            // 
            // toolStripMenuItem1
            // 
            this.ActionList1.SetAction(this.toolStripMenuItem1, this.SelectAllAreasAction);
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "Select all Areas";
            // 
            // DefaultTabSheet
            // 
            this.ActionList1.SetAction(this.DefaultTabSheet, null);
            this.DefaultTabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.DefaultTabSheet.Controls.Add(this.DisposalDeprPanel);
            this.DefaultTabSheet.Controls.Add(this.tvPanel1);
            this.DefaultTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DefaultTabSheet.Name = "DefaultTabSheet";
            this.DefaultTabSheet.Size = new System.Drawing.Size(954, 272);
            this.DefaultTabSheet.TabIndex = 4;
            this.DefaultTabSheet.Text = "DefaultTabSheet";
            // 
            // DisposalDeprPanel
            // 
            this.ActionList1.SetAction(this.DisposalDeprPanel, null);
            this.DisposalDeprPanel.Caption = null;
            this.DisposalDeprPanel.Controls.Add(this.CalculateDisposalDeprCheckBox);
            this.DisposalDeprPanel.Controls.Add(this.CalculateDisposalDeprLabel);
            this.DisposalDeprPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DisposalDeprPanel.Location = new System.Drawing.Point(0, 110);
            this.DisposalDeprPanel.Name = "DisposalDeprPanel";
            this.DisposalDeprPanel.ShouldTranslate = true;
            this.DisposalDeprPanel.Size = new System.Drawing.Size(954, 23);
            this.DisposalDeprPanel.TabIndex = 4;
            this.DisposalDeprPanel.Text = null;
            // 
            // CalculateDisposalDeprCheckBox
            // 
            this.ActionList1.SetAction(this.CalculateDisposalDeprCheckBox, null);
            this.CalculateDisposalDeprCheckBox.AutoSize = true;
            this.CalculateDisposalDeprCheckBox.Location = new System.Drawing.Point(180, 5);
            this.CalculateDisposalDeprCheckBox.Name = "CalculateDisposalDeprCheckBox";
            this.CalculateDisposalDeprCheckBox.Size = new System.Drawing.Size(15, 14);
            this.CalculateDisposalDeprCheckBox.TabIndex = 2;
            this.CalculateDisposalDeprCheckBox.UseVisualStyleBackColor = true;
            this.CalculateDisposalDeprCheckBox.VLabel = this.CalculateDisposalDeprLabel;
            // 
            // CalculateDisposalDeprLabel
            // 
            this.CalculateDisposalDeprLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CalculateDisposalDeprLabel.AutoTruncate = false;
            this.CalculateDisposalDeprLabel.BackColor = System.Drawing.Color.Transparent;
            this.CalculateDisposalDeprLabel.CheckBox = this.CalculateDisposalDeprCheckBox;
            this.CalculateDisposalDeprLabel.FocusControl = null;
            this.CalculateDisposalDeprLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CalculateDisposalDeprLabel.Location = new System.Drawing.Point(20, 4);
            this.CalculateDisposalDeprLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CalculateDisposalDeprLabel.Name = "CalculateDisposalDeprLabel";
            this.CalculateDisposalDeprLabel.Size = new System.Drawing.Size(156, 13);
            this.CalculateDisposalDeprLabel.TabIndex = 1;
            this.CalculateDisposalDeprLabel.Text = "Calculate Disposal Depreciation";
            this.CalculateDisposalDeprLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tvPanel1
            // 
            this.ActionList1.SetAction(this.tvPanel1, null);
            this.tvPanel1.Caption = null;
            this.tvPanel1.Controls.Add(this.tvLabel1);
            this.tvPanel1.Controls.Add(this.DepreciationAreasGrid5);
            this.tvPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tvPanel1.Location = new System.Drawing.Point(0, 0);
            this.tvPanel1.Name = "tvPanel1";
            this.tvPanel1.ShouldTranslate = true;
            this.tvPanel1.Size = new System.Drawing.Size(954, 110);
            this.tvPanel1.TabIndex = 1;
            this.tvPanel1.Text = null;
            // 
            // tvLabel1
            // 
            this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel1.AutoTruncate = false;
            this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel1.CheckBox = null;
            this.tvLabel1.FocusControl = null;
            this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tvLabel1.Location = new System.Drawing.Point(78, 6);
            this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel1.Name = "tvLabel1";
            this.tvLabel1.Size = new System.Drawing.Size(98, 13);
            this.tvLabel1.TabIndex = 1;
            this.tvLabel1.Text = "Depreciation Areas";
            this.tvLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DepreciationAreasGrid5
            // 
            this.DepreciationAreasGrid5.AdditionalExcelInfo = null;
            this.DepreciationAreasGrid5.AdvanceOnEnter = true;
            this.DepreciationAreasGrid5.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DepreciationAreasGrid5.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid5.ColumnHidden")));
            this.DepreciationAreasGrid5.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAreasGrid5.ColumnHide")));
            depreciationAreasGrid5_column_0_1 = new System.Windows.Forms.DataGridViewColumn[] {
									this.vDataGridEditColumn1,
									this.vDataGridEditColumn2,
									this.Column2,
									this.Column3,
									this.Column4};
            this.DepreciationAreasGrid5.Columns.AddRange(depreciationAreasGrid5_column_0_1);
            this.DepreciationAreasGrid5.ContextMenuStrip = this.AreasPopupMenu3;
            this.DepreciationAreasGrid5.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DepreciationAreasGrid5.EditorMode = false;
            this.DepreciationAreasGrid5.FixedCols = 0;
            this.DepreciationAreasGrid5.GridImages = null;
            this.DepreciationAreasGrid5.Location = new System.Drawing.Point(180, 1);
            this.DepreciationAreasGrid5.Name = "DepreciationAreasGrid5";
            this.DepreciationAreasGrid5.RowsCount = 1;
            this.DepreciationAreasGrid5.RowTemplate.Height = 21;
            this.DepreciationAreasGrid5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DepreciationAreasGrid5.ShowMaxMinDate = false;
            this.DepreciationAreasGrid5.ShowZero = true;
            this.DepreciationAreasGrid5.Size = new System.Drawing.Size(455, 109);
            this.DepreciationAreasGrid5.TabIndex = 0;
            this.DepreciationAreasGrid5.VFixedColumns = 0;
            this.DepreciationAreasGrid5.VRowSelection = false;
            this.DepreciationAreasGrid5.OnCheckBoxClick += new OnCheckBoxClickEvent(this.DepreciationAreasGrid5_OnCheckBoxClick);
            this.DepreciationAreasGrid5.OnCellValidate += new OnCellValidateEvent(this.DepreciationAreasGrid5_OnCellValidate);
            this.DepreciationAreasGrid5.OnDetailInvoked += new OnDetailInvokedEvent(this.DepreciationAreasGrid5_VOnDetailInvoked);
            this.DepreciationAreasGrid5.OnCanEditCell += new OnCanEditCellEvent(this.DepreciationAreasGrid5_OnCanEditCell);
            this.DepreciationAreasGrid5.OnGetFormatType += new OnGetFormatTypeEvent(this.DepreciationAreasGrid5_OnGetFormatType);
            this.DepreciationAreasGrid5.OnGetEditorType += new OnGetEditorTypeEvent(this.DepreciationAreasGrid5_OnGetEditorType);
            this.DepreciationAreasGrid5.Enter += new System.EventHandler(this.DepreciationAreasGrid5_Enter);
            // 
            // vDataGridEditColumn1
            // 
            this.vDataGridEditColumn1.HeaderText = "Code";
            this.vDataGridEditColumn1.Name = "vDataGridEditColumn1";
            this.vDataGridEditColumn1.Width = 105;
            // 
            // vDataGridEditColumn2
            // 
            this.vDataGridEditColumn2.HeaderText = "Activate";
            this.vDataGridEditColumn2.MinimumWidth = 50;
            this.vDataGridEditColumn2.Name = "vDataGridEditColumn2";
            this.vDataGridEditColumn2.Width = 50;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Currency";
            this.Column2.Name = "Column2";
            this.Column2.Width = 50;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Amount";
            this.Column3.Name = "Column3";
            this.Column3.Width = 80;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.HeaderText = "Processing Time";
            this.Column4.MinimumWidth = 50;
            this.Column4.Name = "Column4";
            // 
            // AreasPopupMenu3
            // 
            areasPopupMenu3_Items = new System.Windows.Forms.ToolStripItem[] {
									this.toolStripMenuItem2};
            this.AreasPopupMenu3.Items.AddRange(areasPopupMenu3_Items);
            this.AreasPopupMenu3.Name = "AreasPopupMenu3";
            this.AreasPopupMenu3.Size = new System.Drawing.Size(153, 26);
            // 
            // toolStripMenuItem2
            // 
            this.ActionList1.SetAction(this.toolStripMenuItem2, this.SelectAllAreasAction);
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem2.Text = "Select all Areas";
            // 
            // AllocationPanel
            // 
            this.ActionList1.SetAction(this.AllocationPanel, null);
            this.AllocationPanel.Caption = null;
            this.AllocationPanel.Controls.Add(this.SingleAllocationCheckBox);
            this.AllocationPanel.Controls.Add(this.tvLabel3);
            this.AllocationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AllocationPanel.Location = new System.Drawing.Point(0, 404);
            this.AllocationPanel.Name = "AllocationPanel";
            this.AllocationPanel.ShouldTranslate = true;
            this.AllocationPanel.Size = new System.Drawing.Size(962, 23);
            this.AllocationPanel.TabIndex = 10;
            this.AllocationPanel.Text = null;
            // 
            // SingleAllocationCheckBox
            // 
            this.ActionList1.SetAction(this.SingleAllocationCheckBox, null);
            this.SingleAllocationCheckBox.AutoSize = true;
            this.SingleAllocationCheckBox.Location = new System.Drawing.Point(180, 5);
            this.SingleAllocationCheckBox.Name = "SingleAllocationCheckBox";
            this.SingleAllocationCheckBox.Size = new System.Drawing.Size(15, 14);
            this.SingleAllocationCheckBox.TabIndex = 2;
            this.SingleAllocationCheckBox.UseVisualStyleBackColor = true;
            this.SingleAllocationCheckBox.VLabel = this.tvLabel3;
            this.SingleAllocationCheckBox.Click += new System.EventHandler(this.SingleAllocationCheckBox_Click);
            // 
            // tvLabel3
            // 
            this.tvLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel3.AutoTruncate = false;
            this.tvLabel3.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel3.CheckBox = this.SingleAllocationCheckBox;
            this.tvLabel3.FocusControl = null;
            this.tvLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tvLabel3.Location = new System.Drawing.Point(81, 5);
            this.tvLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel3.Name = "tvLabel3";
            this.tvLabel3.Size = new System.Drawing.Size(95, 13);
            this.tvLabel3.TabIndex = 1;
            this.tvLabel3.Text = "Einzelverrechnung";
            this.tvLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DisposalPageControlWithoutTabs
            // 
            this.DisposalPageControlWithoutTabs.ActivePage = this.PartialDisposalTabSheet;
            this.DisposalPageControlWithoutTabs.ActivePageIndex = 1;
            this.DisposalPageControlWithoutTabs.Controls.Add(this.FullDisposalTabSheet);
            this.DisposalPageControlWithoutTabs.Controls.Add(this.PartialDisposalTabSheet);
            this.DisposalPageControlWithoutTabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.DisposalPageControlWithoutTabs.Location = new System.Drawing.Point(0, 241);
            this.DisposalPageControlWithoutTabs.Name = "DisposalPageControlWithoutTabs";
            this.DisposalPageControlWithoutTabs.SelectedIndex = 0;
            this.DisposalPageControlWithoutTabs.Size = new System.Drawing.Size(962, 94);
            this.DisposalPageControlWithoutTabs.TabIndex = 7;
            this.DisposalPageControlWithoutTabs.TabStop = false;
            // 
            // PartialDisposalTabSheet
            // 
            this.ActionList1.SetAction(this.PartialDisposalTabSheet, null);
            this.PartialDisposalTabSheet.Controls.Add(this.DeterminationValueLabel);
            this.PartialDisposalTabSheet.Controls.Add(this.PartialQuantityLabel);
            this.PartialDisposalTabSheet.Controls.Add(this.PartialPercentLabel);
            this.PartialDisposalTabSheet.Controls.Add(this.DeterminationValueComboBox);
            this.PartialDisposalTabSheet.Controls.Add(this.PartialQuantityUnitComboBox);
            this.PartialDisposalTabSheet.Controls.Add(this.PartialPercentNumberField);
            this.PartialDisposalTabSheet.Controls.Add(this.PartialQuantityNumberField);
            this.PartialDisposalTabSheet.ImageIndex = 1;
            this.PartialDisposalTabSheet.Location = new System.Drawing.Point(4, 22);
            this.PartialDisposalTabSheet.Name = "PartialDisposalTabSheet";
            this.PartialDisposalTabSheet.Size = new System.Drawing.Size(954, 91);
            this.PartialDisposalTabSheet.TabIndex = 1;
            this.PartialDisposalTabSheet.Text = "PartialDisposalTabSheet";
            // 
            // DeterminationValueLabel
            // 
            this.DeterminationValueLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DeterminationValueLabel.AutoTruncate = false;
            this.DeterminationValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeterminationValueLabel.CheckBox = null;
            this.DeterminationValueLabel.FocusControl = null;
            this.DeterminationValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.DeterminationValueLabel.Location = new System.Drawing.Point(18, 4);
            this.DeterminationValueLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DeterminationValueLabel.Name = "DeterminationValueLabel";
            this.DeterminationValueLabel.Size = new System.Drawing.Size(158, 13);
            this.DeterminationValueLabel.TabIndex = 0;
            this.DeterminationValueLabel.Text = "Determination of Disposal Value";
            this.DeterminationValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PartialQuantityLabel
            // 
            this.PartialQuantityLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PartialQuantityLabel.AutoTruncate = false;
            this.PartialQuantityLabel.BackColor = System.Drawing.Color.Transparent;
            this.PartialQuantityLabel.CheckBox = null;
            this.PartialQuantityLabel.FocusControl = null;
            this.PartialQuantityLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PartialQuantityLabel.Location = new System.Drawing.Point(52, 27);
            this.PartialQuantityLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PartialQuantityLabel.Name = "PartialQuantityLabel";
            this.PartialQuantityLabel.Size = new System.Drawing.Size(124, 13);
            this.PartialQuantityLabel.TabIndex = 1;
            this.PartialQuantityLabel.Text = "Partial Disposal Quantity";
            this.PartialQuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PartialPercentLabel
            // 
            this.PartialPercentLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PartialPercentLabel.AutoTruncate = false;
            this.PartialPercentLabel.BackColor = System.Drawing.Color.Transparent;
            this.PartialPercentLabel.CheckBox = null;
            this.PartialPercentLabel.FocusControl = null;
            this.PartialPercentLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PartialPercentLabel.Location = new System.Drawing.Point(39, 50);
            this.PartialPercentLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PartialPercentLabel.Name = "PartialPercentLabel";
            this.PartialPercentLabel.Size = new System.Drawing.Size(137, 13);
            this.PartialPercentLabel.TabIndex = 4;
            this.PartialPercentLabel.Text = "Partial Disposal Percentage";
            this.PartialPercentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeterminationValueComboBox
            // 
            this.DeterminationValueComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.DeterminationValueComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DeterminationValueComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DeterminationValueComboBox.Delimiter = '|';
            this.DeterminationValueComboBox.DropDownColumns = 1;
            this.DeterminationValueComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeterminationValueComboBox.ItemHeight = 13;
            this.DeterminationValueComboBox.ItemIndex = -1;
            this.DeterminationValueComboBox.LicenseCode = null;
            this.DeterminationValueComboBox.Location = new System.Drawing.Point(180, 0);
            this.DeterminationValueComboBox.Name = "DeterminationValueComboBox";
            this.DeterminationValueComboBox.Required = false;
            this.DeterminationValueComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DeterminationValueComboBox.Size = new System.Drawing.Size(257, 21);
            this.DeterminationValueComboBox.TabIndex = 0;
            this.DeterminationValueComboBox.VItems = null;
            this.DeterminationValueComboBox.SelectionChangeCommitted += new System.EventHandler(this.DeterminationValueComboBoxChange);
            // 
            // PartialQuantityUnitComboBox
            // 
            this.PartialQuantityUnitComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PartialQuantityUnitComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PartialQuantityUnitComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PartialQuantityUnitComboBox.Delimiter = '|';
            this.PartialQuantityUnitComboBox.DropDownColumns = 1;
            this.PartialQuantityUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PartialQuantityUnitComboBox.ItemHeight = 13;
            this.PartialQuantityUnitComboBox.ItemIndex = -1;
            this.PartialQuantityUnitComboBox.LicenseCode = null;
            this.PartialQuantityUnitComboBox.Location = new System.Drawing.Point(180, 23);
            this.PartialQuantityUnitComboBox.Name = "PartialQuantityUnitComboBox";
            this.PartialQuantityUnitComboBox.Required = false;
            this.PartialQuantityUnitComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PartialQuantityUnitComboBox.Size = new System.Drawing.Size(145, 21);
            this.PartialQuantityUnitComboBox.TabIndex = 1;
            this.PartialQuantityUnitComboBox.VItems = null;
            this.PartialQuantityUnitComboBox.SelectionChangeCommitted += new System.EventHandler(this.PartialQuantityUnitComboBoxChange);
            // 
            // PartialPercentNumberField
            // 
            this.PartialPercentNumberField.DecimalPlaces = 2;
            this.PartialPercentNumberField.EmptyValueAllowed = false;
            this.PartialPercentNumberField.IntegerOnly = false;
            this.PartialPercentNumberField.Location = new System.Drawing.Point(180, 46);
            this.PartialPercentNumberField.MinDigits = 0;
            this.PartialPercentNumberField.Name = "PartialPercentNumberField";
            this.PartialPercentNumberField.Required = true;
            this.PartialPercentNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PartialPercentNumberField.ShowThousandSeparator = true;
            this.PartialPercentNumberField.ShowZero = false;
            this.PartialPercentNumberField.Size = new System.Drawing.Size(145, 21);
            this.PartialPercentNumberField.TabIndex = 3;
            this.PartialPercentNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PartialPercentNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.PartialPercentNumberField.Leave += new System.EventHandler(this.PartialPercentNumberFieldExit);
            // 
            // PartialQuantityNumberField
            // 
            this.PartialQuantityNumberField.DecimalPlaces = 2;
            this.PartialQuantityNumberField.EmptyValueAllowed = false;
            this.PartialQuantityNumberField.IntegerOnly = false;
            this.PartialQuantityNumberField.Location = new System.Drawing.Point(332, 23);
            this.PartialQuantityNumberField.MinDigits = 0;
            this.PartialQuantityNumberField.Name = "PartialQuantityNumberField";
            this.PartialQuantityNumberField.Required = true;
            this.PartialQuantityNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PartialQuantityNumberField.ShowThousandSeparator = true;
            this.PartialQuantityNumberField.ShowZero = false;
            this.PartialQuantityNumberField.Size = new System.Drawing.Size(105, 21);
            this.PartialQuantityNumberField.TabIndex = 2;
            this.PartialQuantityNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PartialQuantityNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.PartialQuantityNumberField.Leave += new System.EventHandler(this.PartialQuantityNumberFieldExit);
            // 
            // FullDisposalTabSheet
            // 
            this.ActionList1.SetAction(this.FullDisposalTabSheet, null);
            this.FullDisposalTabSheet.Controls.Add(this.FullSalesLabel);
            this.FullDisposalTabSheet.Controls.Add(this.ReserveCreationLabel);
            this.FullDisposalTabSheet.Controls.Add(this.ReserveLabel);
            this.FullDisposalTabSheet.Controls.Add(this.DisposalDateLabel);
            this.FullDisposalTabSheet.Controls.Add(this.FullSalesNumberField);
            this.FullDisposalTabSheet.Controls.Add(this.ReserveNumberField);
            this.FullDisposalTabSheet.Controls.Add(this.ReserveCreationComboBox);
            this.FullDisposalTabSheet.Controls.Add(this.FullSalesCurrencyEdit);
            this.FullDisposalTabSheet.Controls.Add(this.ReserveCurrencyEdit);
            this.FullDisposalTabSheet.Controls.Add(this.DisposalDateField);
            this.FullDisposalTabSheet.Location = new System.Drawing.Point(4, 22);
            this.FullDisposalTabSheet.Name = "FullDisposalTabSheet";
            this.FullDisposalTabSheet.Size = new System.Drawing.Size(954, 91);
            this.FullDisposalTabSheet.TabIndex = 0;
            this.FullDisposalTabSheet.Text = "FullDisposalTabSheet";
            // 
            // FullSalesLabel
            // 
            this.FullSalesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FullSalesLabel.AutoTruncate = false;
            this.FullSalesLabel.BackColor = System.Drawing.Color.Transparent;
            this.FullSalesLabel.CheckBox = null;
            this.FullSalesLabel.FocusControl = null;
            this.FullSalesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FullSalesLabel.Location = new System.Drawing.Point(111, 27);
            this.FullSalesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FullSalesLabel.Name = "FullSalesLabel";
            this.FullSalesLabel.Size = new System.Drawing.Size(61, 13);
            this.FullSalesLabel.TabIndex = 0;
            this.FullSalesLabel.Text = "Sales Value";
            this.FullSalesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReserveCreationLabel
            // 
            this.ReserveCreationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReserveCreationLabel.AutoTruncate = false;
            this.ReserveCreationLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReserveCreationLabel.CheckBox = null;
            this.ReserveCreationLabel.FocusControl = null;
            this.ReserveCreationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ReserveCreationLabel.Location = new System.Drawing.Point(81, 50);
            this.ReserveCreationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReserveCreationLabel.Name = "ReserveCreationLabel";
            this.ReserveCreationLabel.Size = new System.Drawing.Size(91, 13);
            this.ReserveCreationLabel.TabIndex = 1;
            this.ReserveCreationLabel.Text = "Reserve Creation";
            this.ReserveCreationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ReserveCreationLabel.Visible = false;
            // 
            // ReserveLabel
            // 
            this.ReserveLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReserveLabel.AutoTruncate = false;
            this.ReserveLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReserveLabel.CheckBox = null;
            this.ReserveLabel.FocusControl = null;
            this.ReserveLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ReserveLabel.Location = new System.Drawing.Point(125, 73);
            this.ReserveLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReserveLabel.Name = "ReserveLabel";
            this.ReserveLabel.Size = new System.Drawing.Size(47, 13);
            this.ReserveLabel.TabIndex = 2;
            this.ReserveLabel.Text = "Reserve";
            this.ReserveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ReserveLabel.Visible = false;
            // 
            // DisposalDateLabel
            // 
            this.DisposalDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisposalDateLabel.AutoTruncate = false;
            this.DisposalDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DisposalDateLabel.CheckBox = null;
            this.DisposalDateLabel.FocusControl = null;
            this.DisposalDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.DisposalDateLabel.Location = new System.Drawing.Point(101, 4);
            this.DisposalDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DisposalDateLabel.Name = "DisposalDateLabel";
            this.DisposalDateLabel.Size = new System.Drawing.Size(72, 13);
            this.DisposalDateLabel.TabIndex = 3;
            this.DisposalDateLabel.Text = "Disposal Date";
            this.DisposalDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FullSalesNumberField
            // 
            this.FullSalesNumberField.DecimalPlaces = 2;
            this.FullSalesNumberField.EmptyValueAllowed = false;
            this.FullSalesNumberField.IntegerOnly = false;
            this.FullSalesNumberField.Location = new System.Drawing.Point(180, 23);
            this.FullSalesNumberField.MinDigits = 0;
            this.FullSalesNumberField.Name = "FullSalesNumberField";
            this.FullSalesNumberField.Required = false;
            this.FullSalesNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FullSalesNumberField.ShowThousandSeparator = true;
            this.FullSalesNumberField.ShowZero = false;
            this.FullSalesNumberField.Size = new System.Drawing.Size(145, 21);
            this.FullSalesNumberField.TabIndex = 1;
            this.FullSalesNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FullSalesNumberField.TextChanged += new System.EventHandler(this.FullSalesNumberFieldChange);
            this.FullSalesNumberField.Leave += new System.EventHandler(this.FullSalesNumberFieldExit);
            // 
            // ReserveNumberField
            // 
            this.ReserveNumberField.DecimalPlaces = 2;
            this.ReserveNumberField.EmptyValueAllowed = false;
            this.ReserveNumberField.IntegerOnly = false;
            this.ReserveNumberField.Location = new System.Drawing.Point(180, 69);
            this.ReserveNumberField.MinDigits = 0;
            this.ReserveNumberField.Name = "ReserveNumberField";
            this.ReserveNumberField.Required = false;
            this.ReserveNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReserveNumberField.ShowThousandSeparator = true;
            this.ReserveNumberField.ShowZero = false;
            this.ReserveNumberField.Size = new System.Drawing.Size(145, 21);
            this.ReserveNumberField.TabIndex = 3;
            this.ReserveNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ReserveNumberField.Visible = false;
            this.ReserveNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.ReserveNumberField.Leave += new System.EventHandler(this.ReserveNumberFieldExit);
            // 
            // ReserveCreationComboBox
            // 
            this.ReserveCreationComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ReserveCreationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ReserveCreationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ReserveCreationComboBox.Delimiter = '|';
            this.ReserveCreationComboBox.DropDownColumns = 1;
            this.ReserveCreationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReserveCreationComboBox.ItemHeight = 13;
            this.ReserveCreationComboBox.ItemIndex = -1;
            this.ReserveCreationComboBox.LicenseCode = null;
            this.ReserveCreationComboBox.Location = new System.Drawing.Point(180, 46);
            this.ReserveCreationComboBox.Name = "ReserveCreationComboBox";
            this.ReserveCreationComboBox.Required = false;
            this.ReserveCreationComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReserveCreationComboBox.Size = new System.Drawing.Size(257, 21);
            this.ReserveCreationComboBox.TabIndex = 2;
            this.ReserveCreationComboBox.Visible = false;
            this.ReserveCreationComboBox.VItems = null;
            this.ReserveCreationComboBox.SelectionChangeCommitted += new System.EventHandler(this.ReserveCreationComboBoxChange);
            // 
            // FullSalesCurrencyEdit
            // 
            this.FullSalesCurrencyEdit.Enabled = false;
            this.FullSalesCurrencyEdit.Location = new System.Drawing.Point(332, 23);
            this.FullSalesCurrencyEdit.Name = "FullSalesCurrencyEdit";
            this.FullSalesCurrencyEdit.Required = false;
            this.FullSalesCurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FullSalesCurrencyEdit.Size = new System.Drawing.Size(105, 21);
            this.FullSalesCurrencyEdit.TabIndex = 4;
            // 
            // ReserveCurrencyEdit
            // 
            this.ReserveCurrencyEdit.Enabled = false;
            this.ReserveCurrencyEdit.Location = new System.Drawing.Point(332, 69);
            this.ReserveCurrencyEdit.Name = "ReserveCurrencyEdit";
            this.ReserveCurrencyEdit.Required = false;
            this.ReserveCurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReserveCurrencyEdit.Size = new System.Drawing.Size(105, 21);
            this.ReserveCurrencyEdit.TabIndex = 5;
            this.ReserveCurrencyEdit.Visible = false;
            // 
            // DisposalDateField
            // 
            this.DisposalDateField.Location = new System.Drawing.Point(180, 0);
            this.DisposalDateField.Name = "DisposalDateField";
            this.DisposalDateField.Required = true;
            this.DisposalDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DisposalDateField.Size = new System.Drawing.Size(145, 21);
            this.DisposalDateField.TabIndex = 0;
            this.DisposalDateField.TextChanged += new System.EventHandler(this.DisposalDateFieldChange);
            this.DisposalDateField.Leave += new System.EventHandler(this.DisposalDateFieldExit);
            // 
            // AmountPanel
            // 
            this.ActionList1.SetAction(this.AmountPanel, null);
            this.AmountPanel.Caption = null;
            this.AmountPanel.Controls.Add(this.AmountLabel);
            this.AmountPanel.Controls.Add(this.AmountNumberField);
            this.AmountPanel.Controls.Add(this.CurrencyEdit);
            this.AmountPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AmountPanel.Location = new System.Drawing.Point(0, 218);
            this.AmountPanel.Name = "AmountPanel";
            this.AmountPanel.ShouldTranslate = true;
            this.AmountPanel.Size = new System.Drawing.Size(962, 23);
            this.AmountPanel.TabIndex = 6;
            this.AmountPanel.Text = null;
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AmountLabel.AutoTruncate = false;
            this.AmountLabel.BackColor = System.Drawing.Color.Transparent;
            this.AmountLabel.CheckBox = null;
            this.AmountLabel.FocusControl = null;
            this.AmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.AmountLabel.Location = new System.Drawing.Point(132, 4);
            this.AmountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(44, 13);
            this.AmountLabel.TabIndex = 1;
            this.AmountLabel.Text = "Amount";
            this.AmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AmountNumberField
            // 
            this.AmountNumberField.DecimalPlaces = 2;
            this.AmountNumberField.EmptyValueAllowed = false;
            this.AmountNumberField.IntegerOnly = false;
            this.AmountNumberField.Location = new System.Drawing.Point(180, 0);
            this.AmountNumberField.MinDigits = 0;
            this.AmountNumberField.Name = "AmountNumberField";
            this.AmountNumberField.Required = true;
            this.AmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AmountNumberField.ShowThousandSeparator = true;
            this.AmountNumberField.ShowZero = false;
            this.AmountNumberField.Size = new System.Drawing.Size(145, 21);
            this.AmountNumberField.TabIndex = 0;
            this.AmountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AmountNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.AmountNumberField.Leave += new System.EventHandler(this.AmountNumberFieldExit);
            // 
            // CurrencyEdit
            // 
            this.CurrencyEdit.Enabled = false;
            this.CurrencyEdit.Location = new System.Drawing.Point(332, 0);
            this.CurrencyEdit.Name = "CurrencyEdit";
            this.CurrencyEdit.Required = false;
            this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrencyEdit.Size = new System.Drawing.Size(105, 21);
            this.CurrencyEdit.TabIndex = 1;
            // 
            // QuantityPanel
            // 
            this.ActionList1.SetAction(this.QuantityPanel, null);
            this.QuantityPanel.Caption = null;
            this.QuantityPanel.Controls.Add(this.QuantityLabel);
            this.QuantityPanel.Controls.Add(this.QuantityUnitComboBox);
            this.QuantityPanel.Controls.Add(this.QuantityNumberField);
            this.QuantityPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.QuantityPanel.Location = new System.Drawing.Point(0, 195);
            this.QuantityPanel.Name = "QuantityPanel";
            this.QuantityPanel.ShouldTranslate = true;
            this.QuantityPanel.Size = new System.Drawing.Size(962, 23);
            this.QuantityPanel.TabIndex = 5;
            this.QuantityPanel.Text = null;
            // 
            // QuantityLabel
            // 
            this.QuantityLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.QuantityLabel.AutoTruncate = false;
            this.QuantityLabel.BackColor = System.Drawing.Color.Transparent;
            this.QuantityLabel.CheckBox = null;
            this.QuantityLabel.FocusControl = null;
            this.QuantityLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.QuantityLabel.Location = new System.Drawing.Point(127, 4);
            this.QuantityLabel.Margin = new System.Windows.Forms.Padding(0);
            this.QuantityLabel.Name = "QuantityLabel";
            this.QuantityLabel.Size = new System.Drawing.Size(49, 13);
            this.QuantityLabel.TabIndex = 1;
            this.QuantityLabel.Text = "Quantity";
            this.QuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // QuantityUnitComboBox
            // 
            this.QuantityUnitComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.QuantityUnitComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.QuantityUnitComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.QuantityUnitComboBox.Delimiter = '|';
            this.QuantityUnitComboBox.DropDownColumns = 1;
            this.QuantityUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QuantityUnitComboBox.ItemHeight = 13;
            this.QuantityUnitComboBox.ItemIndex = -1;
            this.QuantityUnitComboBox.LicenseCode = null;
            this.QuantityUnitComboBox.Location = new System.Drawing.Point(180, 0);
            this.QuantityUnitComboBox.Name = "QuantityUnitComboBox";
            this.QuantityUnitComboBox.Required = false;
            this.QuantityUnitComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.QuantityUnitComboBox.Size = new System.Drawing.Size(145, 21);
            this.QuantityUnitComboBox.TabIndex = 0;
            this.QuantityUnitComboBox.VItems = null;
            this.QuantityUnitComboBox.SelectionChangeCommitted += new System.EventHandler(this.QuantityUnitComboBoxChange);
            // 
            // QuantityNumberField
            // 
            this.QuantityNumberField.DecimalPlaces = 2;
            this.QuantityNumberField.EmptyValueAllowed = false;
            this.QuantityNumberField.IntegerOnly = false;
            this.QuantityNumberField.Location = new System.Drawing.Point(332, 0);
            this.QuantityNumberField.MinDigits = 0;
            this.QuantityNumberField.Name = "QuantityNumberField";
            this.QuantityNumberField.Required = false;
            this.QuantityNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.QuantityNumberField.ShowThousandSeparator = true;
            this.QuantityNumberField.ShowZero = false;
            this.QuantityNumberField.Size = new System.Drawing.Size(105, 21);
            this.QuantityNumberField.TabIndex = 1;
            this.QuantityNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.QuantityNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.QuantityNumberField.Leave += new System.EventHandler(this.QuantityNumberFieldExit);
            // 
            // Head2Panel
            // 
            this.ActionList1.SetAction(this.Head2Panel, null);
            this.Head2Panel.Caption = null;
            this.Head2Panel.Controls.Add(this.VTransactionReferencePanel_1);
            this.Head2Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Head2Panel.Location = new System.Drawing.Point(0, 125);
            this.Head2Panel.Name = "Head2Panel";
            this.Head2Panel.ShouldTranslate = true;
            this.Head2Panel.Size = new System.Drawing.Size(962, 70);
            this.Head2Panel.TabIndex = 4;
            this.Head2Panel.Text = null;
            // 
            // VTransactionReferencePanel_1
            // 
            this.VTransactionReferencePanel_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VTransactionReferencePanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.VTransactionReferencePanel_1.Left0 = 180;
            this.VTransactionReferencePanel_1.Location = new System.Drawing.Point(0, 0);
            this.VTransactionReferencePanel_1.Name = "VTransactionReferencePanel_1";
            this.VTransactionReferencePanel_1.Size = new System.Drawing.Size(962, 70);
            this.VTransactionReferencePanel_1.TabIndex = 0;
            this.VTransactionReferencePanel_1.Width0 = 145;
            this.VTransactionReferencePanel_1.Width1 = 257;
            this.VTransactionReferencePanel_1.OnChange += new System.EventHandler(this.FieldChange);
            this.VTransactionReferencePanel_1.OnDateExit += new System.EventHandler(VOnDateExit);
            // 
            // CommissioningDatePanel
            // 
            this.ActionList1.SetAction(this.CommissioningDatePanel, null);
            this.CommissioningDatePanel.Caption = null;
            this.CommissioningDatePanel.Controls.Add(this.CommissioningDateLabel);
            this.CommissioningDatePanel.Controls.Add(this.CommissioningDateField);
            this.CommissioningDatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CommissioningDatePanel.Location = new System.Drawing.Point(0, 102);
            this.CommissioningDatePanel.Name = "CommissioningDatePanel";
            this.CommissioningDatePanel.ShouldTranslate = true;
            this.CommissioningDatePanel.Size = new System.Drawing.Size(962, 23);
            this.CommissioningDatePanel.TabIndex = 3;
            this.CommissioningDatePanel.Text = null;
            // 
            // CommissioningDateLabel
            // 
            this.CommissioningDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CommissioningDateLabel.AutoTruncate = false;
            this.CommissioningDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommissioningDateLabel.CheckBox = null;
            this.CommissioningDateLabel.FocusControl = null;
            this.CommissioningDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CommissioningDateLabel.Location = new System.Drawing.Point(74, 4);
            this.CommissioningDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CommissioningDateLabel.Name = "CommissioningDateLabel";
            this.CommissioningDateLabel.Size = new System.Drawing.Size(102, 13);
            this.CommissioningDateLabel.TabIndex = 1;
            this.CommissioningDateLabel.Text = "Commissioning Date";
            this.CommissioningDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CommissioningDateField
            // 
            this.CommissioningDateField.Location = new System.Drawing.Point(180, 0);
            this.CommissioningDateField.Name = "CommissioningDateField";
            this.CommissioningDateField.Required = false;
            this.CommissioningDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CommissioningDateField.Size = new System.Drawing.Size(145, 21);
            this.CommissioningDateField.TabIndex = 0;
            this.CommissioningDateField.Leave += new System.EventHandler(this.CommissioningDateFieldVOnExit);
            // 
            // SupplierPanel
            // 
            this.ActionList1.SetAction(this.SupplierPanel, null);
            this.SupplierPanel.Caption = null;
            this.SupplierPanel.Controls.Add(this.SupplierLabel);
            this.SupplierPanel.Controls.Add(this.SupplierEditPanel);
            this.SupplierPanel.Controls.Add(this.SupplierShortEdit);
            this.SupplierPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SupplierPanel.Location = new System.Drawing.Point(0, 79);
            this.SupplierPanel.Name = "SupplierPanel";
            this.SupplierPanel.ShouldTranslate = true;
            this.SupplierPanel.Size = new System.Drawing.Size(962, 23);
            this.SupplierPanel.TabIndex = 2;
            this.SupplierPanel.Text = null;
            // 
            // SupplierLabel
            // 
            this.SupplierLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SupplierLabel.AutoTruncate = false;
            this.SupplierLabel.BackColor = System.Drawing.Color.Transparent;
            this.SupplierLabel.CheckBox = null;
            this.SupplierLabel.FocusControl = null;
            this.SupplierLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.SupplierLabel.Location = new System.Drawing.Point(131, 4);
            this.SupplierLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SupplierLabel.Name = "SupplierLabel";
            this.SupplierLabel.Size = new System.Drawing.Size(45, 13);
            this.SupplierLabel.TabIndex = 1;
            this.SupplierLabel.Text = "Supplier";
            this.SupplierLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SupplierEditPanel
            // 
            this.SupplierEditPanel.Bitmap = null;
            this.SupplierEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.SupplierEditPanel.Location = new System.Drawing.Point(180, 0);
            this.SupplierEditPanel.MaxLength = 32767;
            this.SupplierEditPanel.Name = "SupplierEditPanel";
            this.SupplierEditPanel.Required = false;
            this.SupplierEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SupplierEditPanel.Size = new System.Drawing.Size(145, 21);
            this.SupplierEditPanel.TabIndex = 0;
            this.SupplierEditPanel.OnPanelExit += new PanelExitEventHandler(this.SupplierEditPanelPanelExit);
            this.SupplierEditPanel.OnButtonClick += new ButtonClickEventHandler(this.SupplierEditPanelButtonClick);
            // 
            // SupplierShortEdit
            // 
            this.SupplierShortEdit.Enabled = false;
            this.SupplierShortEdit.Location = new System.Drawing.Point(332, 0);
            this.SupplierShortEdit.Name = "SupplierShortEdit";
            this.SupplierShortEdit.Required = false;
            this.SupplierShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SupplierShortEdit.Size = new System.Drawing.Size(193, 21);
            this.SupplierShortEdit.TabIndex = 1;
            // 
            // PresetPanel
            // 
            this.ActionList1.SetAction(this.PresetPanel, null);
            this.PresetPanel.Caption = null;
            this.PresetPanel.Controls.Add(this.PresetLabel);
            this.PresetPanel.Controls.Add(this.PresetEditPanel);
            this.PresetPanel.Controls.Add(this.PresetShortEdit);
            this.PresetPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PresetPanel.Location = new System.Drawing.Point(0, 56);
            this.PresetPanel.Name = "PresetPanel";
            this.PresetPanel.ShouldTranslate = true;
            this.PresetPanel.Size = new System.Drawing.Size(962, 23);
            this.PresetPanel.TabIndex = 1;
            this.PresetPanel.Text = null;
            // 
            // PresetLabel
            // 
            this.PresetLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PresetLabel.AutoTruncate = false;
            this.PresetLabel.BackColor = System.Drawing.Color.Transparent;
            this.PresetLabel.CheckBox = null;
            this.PresetLabel.FocusControl = null;
            this.PresetLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PresetLabel.Location = new System.Drawing.Point(79, 4);
            this.PresetLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PresetLabel.Name = "PresetLabel";
            this.PresetLabel.Size = new System.Drawing.Size(97, 13);
            this.PresetLabel.TabIndex = 1;
            this.PresetLabel.Text = "Preset Fixed Asset";
            this.PresetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PresetEditPanel
            // 
            this.PresetEditPanel.Bitmap = null;
            this.PresetEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PresetEditPanel.Location = new System.Drawing.Point(180, 0);
            this.PresetEditPanel.MaxLength = 32767;
            this.PresetEditPanel.Name = "PresetEditPanel";
            this.PresetEditPanel.Required = false;
            this.PresetEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PresetEditPanel.Size = new System.Drawing.Size(145, 21);
            this.PresetEditPanel.TabIndex = 0;
            this.PresetEditPanel.OnPanelExit += new PanelExitEventHandler(this.PresetEditPanelPanelExit);
            this.PresetEditPanel.OnButtonClick += new ButtonClickEventHandler(this.PresetEditPanelButtonClick);
            // 
            // PresetShortEdit
            // 
            this.PresetShortEdit.Enabled = false;
            this.PresetShortEdit.Location = new System.Drawing.Point(332, 0);
            this.PresetShortEdit.Name = "PresetShortEdit";
            this.PresetShortEdit.Required = false;
            this.PresetShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PresetShortEdit.Size = new System.Drawing.Size(193, 21);
            this.PresetShortEdit.TabIndex = 1;
            // 
            // Head1Panel
            // 
            this.ActionList1.SetAction(this.Head1Panel, null);
            this.Head1Panel.Caption = null;
            this.Head1Panel.Controls.Add(this.GroupLabel);
            this.Head1Panel.Controls.Add(this.CodeLabel);
            this.Head1Panel.Controls.Add(this.CodeShortEdit);
            this.Head1Panel.Controls.Add(this.GroupShortEdit);
            this.Head1Panel.Controls.Add(this.GroupEditPanel);
            this.Head1Panel.Controls.Add(this.CodeEditPanel);
            this.Head1Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Head1Panel.Location = new System.Drawing.Point(0, 0);
            this.Head1Panel.Name = "Head1Panel";
            this.Head1Panel.ShouldTranslate = true;
            this.Head1Panel.Size = new System.Drawing.Size(962, 56);
            this.Head1Panel.TabIndex = 0;
            this.Head1Panel.Text = null;
            // 
            // GroupLabel
            // 
            this.GroupLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GroupLabel.AutoTruncate = false;
            this.GroupLabel.BackColor = System.Drawing.Color.Transparent;
            this.GroupLabel.CheckBox = null;
            this.GroupLabel.FocusControl = null;
            this.GroupLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.GroupLabel.Location = new System.Drawing.Point(110, 14);
            this.GroupLabel.Margin = new System.Windows.Forms.Padding(0);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new System.Drawing.Size(66, 13);
            this.GroupLabel.TabIndex = 1;
            this.GroupLabel.Text = "Asset Group";
            this.GroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodeLabel.AutoTruncate = false;
            this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.CodeLabel.CheckBox = null;
            this.CodeLabel.FocusControl = null;
            this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CodeLabel.Location = new System.Drawing.Point(144, 37);
            this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(32, 13);
            this.CodeLabel.TabIndex = 2;
            this.CodeLabel.Text = "Code";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CodeShortEdit
            // 
            this.CodeShortEdit.Enabled = false;
            this.CodeShortEdit.Location = new System.Drawing.Point(332, 33);
            this.CodeShortEdit.Name = "CodeShortEdit";
            this.CodeShortEdit.Required = false;
            this.CodeShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CodeShortEdit.Size = new System.Drawing.Size(193, 21);
            this.CodeShortEdit.TabIndex = 2;
            // 
            // GroupShortEdit
            // 
            this.GroupShortEdit.Enabled = false;
            this.GroupShortEdit.Location = new System.Drawing.Point(332, 10);
            this.GroupShortEdit.Name = "GroupShortEdit";
            this.GroupShortEdit.Required = false;
            this.GroupShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.GroupShortEdit.Size = new System.Drawing.Size(193, 21);
            this.GroupShortEdit.TabIndex = 3;
            // 
            // GroupEditPanel
            // 
            this.GroupEditPanel.Bitmap = null;
            this.GroupEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.GroupEditPanel.Location = new System.Drawing.Point(180, 10);
            this.GroupEditPanel.MaxLength = 32767;
            this.GroupEditPanel.Name = "GroupEditPanel";
            this.GroupEditPanel.Required = true;
            this.GroupEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.GroupEditPanel.Size = new System.Drawing.Size(145, 21);
            this.GroupEditPanel.TabIndex = 0;
            // 
            // CodeEditPanel
            // 
            this.CodeEditPanel.Bitmap = null;
            this.CodeEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CodeEditPanel.Location = new System.Drawing.Point(180, 33);
            this.CodeEditPanel.MaxLength = 32767;
            this.CodeEditPanel.Name = "CodeEditPanel";
            this.CodeEditPanel.Required = true;
            this.CodeEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CodeEditPanel.Size = new System.Drawing.Size(145, 21);
            this.CodeEditPanel.TabIndex = 1;
            // 
            // AnalysisCodesTabSheet
            // 
            this.ActionList1.SetAction(this.AnalysisCodesTabSheet, null);
            this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesLabel);
            this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesGrid);
            this.AnalysisCodesTabSheet.ImageIndex = 1;
            this.AnalysisCodesTabSheet.Location = new System.Drawing.Point(4, 22);
            this.AnalysisCodesTabSheet.Name = "AnalysisCodesTabSheet";
            this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(962, 701);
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
            this.AnalysisCodesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.AnalysisCodesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnalysisCodesLabel.Location = new System.Drawing.Point(94, 18);
            this.AnalysisCodesLabel.Margin = new System.Windows.Forms.Padding(0);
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
            this.AnalysisCodesGrid.AllowUserToResizeColumns = false;
            this.AnalysisCodesGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.AnalysisCodesGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("AnalysisCodesGrid.ColumnHidden")));
            this.AnalysisCodesGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("AnalysisCodesGrid.ColumnHide")));
            analysisCodesGrid_column_0 = new System.Windows.Forms.DataGridViewColumn[] {
									this.AnalysisCodesGrid_column_0,
									this.AnalysisCodesGrid_column_1};
            this.AnalysisCodesGrid.Columns.AddRange(analysisCodesGrid_column_0);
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
            this.NoteTabSheet.Size = new System.Drawing.Size(962, 701);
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
            this.NoteMemo.Size = new System.Drawing.Size(962, 105);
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
            this.ActionList1.Actions.Add(this.DeselectAllSubAssetsAction);
            this.ActionList1.Actions.Add(this.SelectAllSubAssetsAction);
            this.ActionList1.Actions.Add(this.SelectAllAreasAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(40, 8);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // SelectAllSubAssetsAction
            // 
            this.SelectAllSubAssetsAction.Category = "";
            this.SelectAllSubAssetsAction.Checked = false;
            this.SelectAllSubAssetsAction.ID = "SelectAllSubAssetsAction";
            this.SelectAllSubAssetsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SelectAllSubAssetsAction.Text = "Select all Subassets";
            this.SelectAllSubAssetsAction.ToolTipText = "";
            this.SelectAllSubAssetsAction.Execute += new System.EventHandler(this.SelectAllSubAssetsActionExecute);
            // 
            // DeselectAllSubAssetsAction
            // 
            this.DeselectAllSubAssetsAction.Category = "";
            this.DeselectAllSubAssetsAction.Checked = false;
            this.DeselectAllSubAssetsAction.ID = "DeselectAllSubAssetsAction";
            this.DeselectAllSubAssetsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeselectAllSubAssetsAction.Text = "Deselect all Subassets";
            this.DeselectAllSubAssetsAction.ToolTipText = "";
            this.DeselectAllSubAssetsAction.Execute += new System.EventHandler(this.DeselectAllSubAssetsActionExecute);
            // 
            // SelectAllAreasAction
            // 
            this.SelectAllAreasAction.Category = "";
            this.SelectAllAreasAction.Checked = false;
            this.SelectAllAreasAction.ID = "SelectAllAreasAction";
            this.SelectAllAreasAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SelectAllAreasAction.Text = "Select all Areas";
            this.SelectAllAreasAction.ToolTipText = "";
            this.SelectAllAreasAction.Execute += new System.EventHandler(this.SelectAllAreasActionExecute);
            // 
            // tvLabel2
            // 
            this.tvLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel2.AutoTruncate = false;
            this.tvLabel2.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel2.CheckBox = null;
            this.tvLabel2.FocusControl = null;
            this.tvLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tvLabel2.Location = new System.Drawing.Point(81, 5);
            this.tvLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel2.Name = "tvLabel2";
            this.tvLabel2.Size = new System.Drawing.Size(95, 13);
            this.tvLabel2.TabIndex = 1;
            this.tvLabel2.Text = "Einzelverrechnung";
            this.tvLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TVFixedAssetTransactionDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageControl1);
            this.Controls.Add(this.DetailTranslator);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.VPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "TVFixedAssetTransactionDetailFrame";
            this.Size = new System.Drawing.Size(970, 816);
            this.PageControl1.ResumeLayout(false);
            this.DetailsTabSheet.ResumeLayout(false);
            this.TransactionTypePageControlWithoutTabs.ResumeLayout(false);
            this.ExistingAssetTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid3)).EndInit();
            this.DisposalTabSheet.ResumeLayout(false);
            this.SubAssetDisposalPanel.ResumeLayout(false);
            this.SubAssetDisposalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubAssetsDisposalGrid)).EndInit();
            this.SubAssetsPopupMenu.ResumeLayout(false);
            this.DefaultPanel.ResumeLayout(false);
            this.DefaultPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid1)).EndInit();
            this.AreasPopupMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid1Partial)).EndInit();
            this.AreasGrid1PartialPopupMenu.ResumeLayout(false);
            this.NewAssetTabSheet.ResumeLayout(false);
            this.NewAssetTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid4)).EndInit();
            this.PostCapitalizationTabSheet.ResumeLayout(false);
            this.PostCapitalizationTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid2)).EndInit();
            this.AreasPopupMenu2.ResumeLayout(false);
            this.DefaultTabSheet.ResumeLayout(false);
            this.DisposalDeprPanel.ResumeLayout(false);
            this.DisposalDeprPanel.PerformLayout();
            this.tvPanel1.ResumeLayout(false);
            this.tvPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAreasGrid5)).EndInit();
            this.AreasPopupMenu3.ResumeLayout(false);
            this.AllocationPanel.ResumeLayout(false);
            this.AllocationPanel.PerformLayout();
            this.DisposalPageControlWithoutTabs.ResumeLayout(false);
            this.PartialDisposalTabSheet.ResumeLayout(false);
            this.PartialDisposalTabSheet.PerformLayout();
            this.FullDisposalTabSheet.ResumeLayout(false);
            this.FullDisposalTabSheet.PerformLayout();
            this.AmountPanel.ResumeLayout(false);
            this.AmountPanel.PerformLayout();
            this.QuantityPanel.ResumeLayout(false);
            this.QuantityPanel.PerformLayout();
            this.Head2Panel.ResumeLayout(false);
            this.CommissioningDatePanel.ResumeLayout(false);
            this.CommissioningDatePanel.PerformLayout();
            this.SupplierPanel.ResumeLayout(false);
            this.SupplierPanel.PerformLayout();
            this.PresetPanel.ResumeLayout(false);
            this.PresetPanel.PerformLayout();
            this.Head1Panel.ResumeLayout(false);
            this.Head1Panel.PerformLayout();
            this.AnalysisCodesTabSheet.ResumeLayout(false);
            this.AnalysisCodesTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesGrid)).EndInit();
            this.NoteTabSheet.ResumeLayout(false);
            this.NoteTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
