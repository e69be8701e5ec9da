namespace VFixedAsset
{
    partial class TVFixedAssetDetailFrame
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetDetailFrame));
            this.components = new System.ComponentModel.Container();
            this.VPanel1 = new VarCom10.TVPanel();
            this.VPanel4 = new VarCom10.TVPanel();
            this.CodeLabel = new VarCom10.TVLabel();
            this.AssetGroupLabel = new VarCom10.TVLabel();
            this.ShortNameLabel = new VarCom10.TVLabel();
            this.CodeEdit = new VarCom10.TVEdit();
            this.ValidFromLabel = new VarCom10.TVLabel();
            this.ShortNameEdit = new VarCom10.TVEdit();
            this.AssetGroupEdit = new VarCom10.TVEdit();
            this.ValidFromDateField = new VarCom10.TVDateField();
            this.HistoryTextPanel = new VarCom10.TVPanel();
            this.HistoryLabel = new VarCom10.TVLabel();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.GeneralTabSheet = new System.Windows.Forms.TabPage();
            this.PageControl2 = new VarCom10.TVPageControl();
            this.AccountingTabSheet = new System.Windows.Forms.TabPage();
            this.SupplierPanel = new VarCom10.TVPanel();
            this.SupplierLabel = new VarCom10.TVLabel();
            this.SupplierGrid = new VarCom10.VGrid();
            this.SupplierGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.SupplierGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.SupplierGrid_column_2 = new VarCom10.VDataGridEditColumn();
            this.SupplierGrid_column_3 = new VarCom10.VDataGridEditColumn();
            this.SupplierGrid_column_4 = new VarCom10.VDataGridEditColumn();
            this.SupplierGrid_column_5 = new VarCom10.VDataGridEditColumn();
            this.SupplierGrid_column_6 = new VarCom10.VDataGridEditColumn();
            this.SuppliersPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddSupplierAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveSupplierAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.AdditionalAccountsPanel = new VarCom10.TVPanel();
            this.ValuationDeprAccountLabel = new VarCom10.TVLabel();
            this.ValuationSpecDeprAccountLabel = new VarCom10.TVLabel();
            this.ValuationDeprAccountEditPanel = new VarCom10.TVEditPanel();
            this.ValuationDeprAccountShortEdit = new VarCom10.TVEdit();
            this.ValuationSpecDeprAccountEditPanel = new VarCom10.TVEditPanel();
            this.ValuationSpecDeprAccountShortEdit = new VarCom10.TVEdit();
            this.OffsetAccountsPanel = new VarCom10.TVPanel();
            this.AdditionOffsetAccountLabel = new VarCom10.TVLabel();
            this.DisposalOffsetAccountLabel = new VarCom10.TVLabel();
            this.AdditionOffsetAccountEditPanel = new VarCom10.TVEditPanel();
            this.DisposalOffsetAccountEditPanel = new VarCom10.TVEditPanel();
            this.AdditionOffsetAccountShortEdit = new VarCom10.TVEdit();
            this.DisposalOffsetAccountShortEdit = new VarCom10.TVEdit();
            this.VPanel3 = new VarCom10.TVPanel();
            this.AssetAccountEditPanel = new VarCom10.TVEditPanel();
            this.AssetAccountLabel = new VarCom10.TVLabel();
            this.AssetAccountShortEdit = new VarCom10.TVEdit();
            this.CostingTabSheet = new System.Windows.Forms.TabPage();
            this.VPanel6 = new VarCom10.TVPanel();
            this.CostUnitLabel = new VarCom10.TVLabel();
            this.CostUnitEditPanel = new VarCom10.TVEditPanel();
            this.CostUnitShortEdit = new VarCom10.TVEdit();
            this.CostCentreDefaultPanel = new VarCom10.TVPanel();
            this.CostCentreLabel = new VarCom10.TVLabel();
            this.CostCentreGrid = new VarCom10.VGrid();
            this.CostCentreGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.CostCentreGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.CostCentreGrid_column_2 = new VarCom10.VDataGridEditColumn();
            this.CostCentreGrid_column_3 = new VarCom10.VDataGridEditColumn();
            this.CostCentresPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddCostCentreAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveCostCentreAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CostCentreHistoryPanel = new VarCom10.TVPanel();
            this.VLabel1 = new VarCom10.TVLabel();
            this.CostCentreEditPanel = new VarCom10.TVEditPanel();
            this.CostCentreShortEdit = new VarCom10.TVEdit();
            this.InsuranceTabSheet = new System.Windows.Forms.TabPage();
            this.InsuranceGrid = new VarCom10.VGrid();
            this.InsuranceGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.InsuranceGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.InsuranceGrid_column_2 = new VarCom10.VDataGridEditColumn();
            this.InsuranceGrid_column_3 = new VarCom10.VDataGridEditColumn();
            this.InsuranceGrid_column_4 = new VarCom10.VDataGridEditColumn();
            this.InsuranceGrid_column_5 = new VarCom10.VDataGridEditColumn();
            this.InsuranceGrid_column_6 = new VarCom10.VDataGridEditColumn();
            this.InsuranceGrid_column_7 = new VarCom10.VDataGridEditColumn();
            this.InsuranceGrid_column_8 = new VarCom10.VDataGridEditColumn();
            this.InsuranceGrid_column_9 = new VarCom10.VDataGridEditColumn();
            this.InsuranceGrid_column_10 = new VarCom10.VDataGridEditColumn();
            this.InsurancePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddInsurance1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteInsurance1 = new System.Windows.Forms.ToolStripMenuItem();
            this.InventoryTabSheet = new System.Windows.Forms.TabPage();
            this.InventoryDateLabel = new VarCom10.TVLabel();
            this.InventoryDateField = new VarCom10.TVDateField();
            this.InventoryNumberLabel = new VarCom10.TVLabel();
            this.InventoryNumberEdit = new VarCom10.TVEdit();
            this.SerialNumberLabel = new VarCom10.TVLabel();
            this.SerialNumberEdit = new VarCom10.TVEdit();
            this.RoomNumberLabel = new VarCom10.TVLabel();
            this.RoomNumberEdit = new VarCom10.TVEdit();
            this.InventoryFlagLabel = new VarCom10.TVLabel();
            this.InventoryFlagEdit = new VarCom10.TVEdit();
            this.DateLabelPrintedLabel = new VarCom10.TVLabel();
            this.DateLabelPrintedDateField = new VarCom10.TVDateField();
            this.PersonLabel = new VarCom10.TVLabel();
            this.PersonEditPanel = new VarCom10.TVEditPanel();
            this.PersonShortEdit = new VarCom10.TVEdit();
            this.VPanel2 = new VarCom10.TVPanel();
            this.AssetNameLabel = new VarCom10.TVLabel();
            this.AssetTypeLabel = new VarCom10.TVLabel();
            this.LocationLabel = new VarCom10.TVLabel();
            this.ProjectLabel = new VarCom10.TVLabel();
            this.QuantityLabel = new VarCom10.TVLabel();
            this.AcquisitionLabel = new VarCom10.TVLabel();
            this.CommissioningLabel = new VarCom10.TVLabel();
            this.RetirementLabel = new VarCom10.TVLabel();
            this.MainSubLabel = new VarCom10.TVLabel();
            this.BelongsToLabel = new VarCom10.TVLabel();
            this.NameMemo = new VarCom10.TVMemo();
            this.AssetTypeComboBox = new VarCom10.TVComboBox();
            this.LocationEditPanel = new VarCom10.TVEditPanel();
            this.ProjectEditPanel = new VarCom10.TVEditPanel();
            this.LocationShortEdit = new VarCom10.TVEdit();
            this.ProjectShortEdit = new VarCom10.TVEdit();
            this.QuantityNumberField = new VarCom10.TVNumberField();
            this.QuantityUnitComboBox = new VarCom10.TVComboBox();
            this.AcquisitionDateField = new VarCom10.TVDateField();
            this.CommissioningDateField = new VarCom10.TVDateField();
            this.RetirementDateField = new VarCom10.TVDateField();
            this.MainSubComboBox = new VarCom10.TVComboBox();
            this.BelongsToEditPanel = new VarCom10.TVEditPanel();
            this.LanguageTabSheet = new System.Windows.Forms.TabPage();
            this.VLanguageStringGrid1 = new VarCom10.TVLanguageStringGrid();
            this.DepreciationTabSheet = new System.Windows.Forms.TabPage();
            this.DepreciationGrid = new VAssetaccountingComponents.DepreciationGrid();
            this.DepreciationPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AccountGroup1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DepreciationPlan1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SpecialDepreciationPlan1 = new System.Windows.Forms.ToolStripMenuItem();
            this.UsefullLifeAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowselectedAverageUsefullLife1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SplitDepreciationAccounts1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DepreciationAmountsTabSheet = new System.Windows.Forms.TabPage();
            this.DepreciationAmountsGrid = new VAssetaccountingComponents.DepreciationAmountsGrid();
            this.AnalysisCodesTabSheet = new System.Windows.Forms.TabPage();
            this.AnalysisSplitPanel = new VarCom10.TVPanel();
            this.AnalysisCodeSplitLabel = new VarCom10.TVLabel();
            this.AnalysisCodeSplitGrid = new VarCom10.VGrid();
            this.AnalysisCodeSplitGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.AnalysisCodeSplitGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.AnalysisCodeSplitGrid_column_2 = new VarCom10.VDataGridEditColumn();
            this.AnalSplitPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddAnalysisCodeSplit1 = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveAnalysisCodeSplit1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel1 = new VarCom10.TVPanel();
            this.AnalysisCodesLabel = new VarCom10.TVLabel();
            this.AnalysisCodesGrid = new VarCom10.VGrid();
            this.AnalysisCodesGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.AnalysisCodesGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.TextTabSheet = new System.Windows.Forms.TabPage();
            this.TextGrid = new VarCom10.VGrid();
            this.vDataGridEditColumn2 = new VarCom10.VDataGridEditColumn();
            this.TextPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.NoteTabSheet = new System.Windows.Forms.TabPage();
            this.NoteMemo = new VarCom10.TVMemo();
            this.ActionList = new VarCom10.TTntActionList(this.components);
            this.AddSupplierAction = new Burkovsky.Controls.TTntAction();
            this.RemoveSupplierAction = new Burkovsky.Controls.TTntAction();
            this.AddCostCentreAction = new Burkovsky.Controls.TTntAction();
            this.RemoveCostCentreAction = new Burkovsky.Controls.TTntAction();
            this.AddInsuranceAction = new Burkovsky.Controls.TTntAction();
            this.RemoveInsuranceAction = new Burkovsky.Controls.TTntAction();
            this.AccountGroupAction = new Burkovsky.Controls.TTntAction();
            this.DepreciationPlanAction = new Burkovsky.Controls.TTntAction();
            this.SpecDepreciationAction = new Burkovsky.Controls.TTntAction();
            this.UsefullLifeAction = new Burkovsky.Controls.TTntAction();
            this.ShowUsefullLifeAction = new Burkovsky.Controls.TTntAction();
            this.SplitDepreciationAccAction = new Burkovsky.Controls.TTntAction();
            this.AddAnalysisCodeSplitAction = new Burkovsky.Controls.TTntAction();
            this.RemoveAnalysisCodeSplitAction = new Burkovsky.Controls.TTntAction();
            this.TextToClipboardAction = new Burkovsky.Controls.TTntAction();
            this.GetTextFromClipboardAction = new Burkovsky.Controls.TTntAction();
            this.InsertLineAction = new Burkovsky.Controls.TTntAction();
            this.RemoveLineAction = new Burkovsky.Controls.TTntAction();
            this.DetailTranslator = new VarCom10.TVTranslator();
            this.PrintAssetObjectDetails = new VarCom10.TVObjectDetails();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.VPanel1.SuspendLayout();
            this.VPanel4.SuspendLayout();
            this.HistoryTextPanel.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.GeneralTabSheet.SuspendLayout();
            this.PageControl2.SuspendLayout();
            this.AccountingTabSheet.SuspendLayout();
            this.SupplierPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierGrid)).BeginInit();
            this.SuppliersPopupMenu.SuspendLayout();
            this.AdditionalAccountsPanel.SuspendLayout();
            this.OffsetAccountsPanel.SuspendLayout();
            this.VPanel3.SuspendLayout();
            this.CostingTabSheet.SuspendLayout();
            this.VPanel6.SuspendLayout();
            this.CostCentreDefaultPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostCentreGrid)).BeginInit();
            this.CostCentresPopupMenu.SuspendLayout();
            this.CostCentreHistoryPanel.SuspendLayout();
            this.InsuranceTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsuranceGrid)).BeginInit();
            this.InsurancePopupMenu.SuspendLayout();
            this.InventoryTabSheet.SuspendLayout();
            this.VPanel2.SuspendLayout();
            this.LanguageTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VLanguageStringGrid1)).BeginInit();
            this.DepreciationTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationGrid)).BeginInit();
            this.DepreciationPopupMenu.SuspendLayout();
            this.DepreciationAmountsTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAmountsGrid)).BeginInit();
            this.AnalysisCodesTabSheet.SuspendLayout();
            this.AnalysisSplitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalysisCodeSplitGrid)).BeginInit();
            this.AnalSplitPopupMenu.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesGrid)).BeginInit();
            this.TextTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextGrid)).BeginInit();
            this.TextPopupMenu.SuspendLayout();
            this.NoteTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // VPanel1
            // 
            this.ActionList.SetAction(this.VPanel1, null);
            this.VPanel1.Caption = null;
            this.VPanel1.Controls.Add(this.VPanel4);
            this.VPanel1.Controls.Add(this.HistoryTextPanel);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel1.Location = new System.Drawing.Point(0, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(786, 70);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            // 
            // VPanel4
            // 
            this.ActionList.SetAction(this.VPanel4, null);
            this.VPanel4.Caption = null;
            this.VPanel4.Controls.Add(this.CodeLabel);
            this.VPanel4.Controls.Add(this.AssetGroupLabel);
            this.VPanel4.Controls.Add(this.ShortNameLabel);
            this.VPanel4.Controls.Add(this.CodeEdit);
            this.VPanel4.Controls.Add(this.ValidFromLabel);
            this.VPanel4.Controls.Add(this.ShortNameEdit);
            this.VPanel4.Controls.Add(this.AssetGroupEdit);
            this.VPanel4.Controls.Add(this.ValidFromDateField);
            this.VPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel4.Location = new System.Drawing.Point(0, 18);
            this.VPanel4.Name = "VPanel4";
            this.VPanel4.ShouldTranslate = true;
            this.VPanel4.Size = new System.Drawing.Size(786, 52);
            this.VPanel4.TabIndex = 1;
            this.VPanel4.Text = null;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodeLabel.AutoTruncate = false;
            this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.CodeLabel.CheckBox = null;
            this.CodeLabel.FocusControl = null;
            this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeLabel.Location = new System.Drawing.Point(117, 30);
            this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(32, 13);
            this.CodeLabel.TabIndex = 1;
            this.CodeLabel.Text = "Code";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AssetGroupLabel
            // 
            this.AssetGroupLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AssetGroupLabel.AutoTruncate = false;
            this.AssetGroupLabel.BackColor = System.Drawing.Color.Transparent;
            this.AssetGroupLabel.CheckBox = null;
            this.AssetGroupLabel.FocusControl = null;
            this.AssetGroupLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssetGroupLabel.Location = new System.Drawing.Point(83, 6);
            this.AssetGroupLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AssetGroupLabel.Name = "AssetGroupLabel";
            this.AssetGroupLabel.Size = new System.Drawing.Size(66, 13);
            this.AssetGroupLabel.TabIndex = 3;
            this.AssetGroupLabel.Text = "Asset Group";
            this.AssetGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShortNameLabel
            // 
            this.ShortNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShortNameLabel.AutoTruncate = false;
            this.ShortNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.ShortNameLabel.CheckBox = null;
            this.ShortNameLabel.FocusControl = null;
            this.ShortNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShortNameLabel.Location = new System.Drawing.Point(357, 6);
            this.ShortNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ShortNameLabel.Name = "ShortNameLabel";
            this.ShortNameLabel.Size = new System.Drawing.Size(59, 13);
            this.ShortNameLabel.TabIndex = 2;
            this.ShortNameLabel.Text = "Shortname";
            this.ShortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CodeEdit
            // 
            this.CodeEdit.Location = new System.Drawing.Point(153, 26);
            this.CodeEdit.MaxLength = 15;
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.Required = true;
            this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CodeEdit.Size = new System.Drawing.Size(145, 21);
            this.CodeEdit.TabIndex = 0;
            this.CodeEdit.TextChanged += new System.EventHandler(this.FieldChange);
            this.CodeEdit.MouseHover += new System.EventHandler(this.Edit_MouseHover);
            // 
            // ValidFromLabel
            // 
            this.ValidFromLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValidFromLabel.AutoTruncate = false;
            this.ValidFromLabel.BackColor = System.Drawing.Color.Transparent;
            this.ValidFromLabel.CheckBox = null;
            this.ValidFromLabel.FocusControl = null;
            this.ValidFromLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValidFromLabel.Location = new System.Drawing.Point(564, 30);
            this.ValidFromLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValidFromLabel.Name = "ValidFromLabel";
            this.ValidFromLabel.Size = new System.Drawing.Size(56, 13);
            this.ValidFromLabel.TabIndex = 4;
            this.ValidFromLabel.Text = "Valid From";
            this.ValidFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShortNameEdit
            // 
            this.ShortNameEdit.Location = new System.Drawing.Point(420, 2);
            this.ShortNameEdit.MaxLength = 40;
            this.ShortNameEdit.Name = "ShortNameEdit";
            this.ShortNameEdit.Required = true;
            this.ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ShortNameEdit.Size = new System.Drawing.Size(349, 21);
            this.ShortNameEdit.TabIndex = 1;
            this.ShortNameEdit.TextChanged += new System.EventHandler(this.FieldChange);
            this.ShortNameEdit.Leave += new System.EventHandler(this.ShortNameEditExit);
            this.ShortNameEdit.MouseHover += new System.EventHandler(this.Edit_MouseHover);
            // 
            // AssetGroupEdit
            // 
            this.AssetGroupEdit.Enabled = false;
            this.AssetGroupEdit.Location = new System.Drawing.Point(153, 2);
            this.AssetGroupEdit.Name = "AssetGroupEdit";
            this.AssetGroupEdit.Required = false;
            this.AssetGroupEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssetGroupEdit.Size = new System.Drawing.Size(145, 21);
            this.AssetGroupEdit.TabIndex = 2;
            // 
            // ValidFromDateField
            // 
            this.ValidFromDateField.Location = new System.Drawing.Point(624, 26);
            this.ValidFromDateField.Name = "ValidFromDateField";
            this.ValidFromDateField.Required = false;
            this.ValidFromDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValidFromDateField.Size = new System.Drawing.Size(145, 21);
            this.ValidFromDateField.TabIndex = 3;
            this.ValidFromDateField.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // HistoryTextPanel
            // 
            this.ActionList.SetAction(this.HistoryTextPanel, null);
            this.HistoryTextPanel.Caption = null;
            this.HistoryTextPanel.Controls.Add(this.HistoryLabel);
            this.HistoryTextPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HistoryTextPanel.Location = new System.Drawing.Point(0, 0);
            this.HistoryTextPanel.Name = "HistoryTextPanel";
            this.HistoryTextPanel.ShouldTranslate = true;
            this.HistoryTextPanel.Size = new System.Drawing.Size(786, 18);
            this.HistoryTextPanel.TabIndex = 0;
            this.HistoryTextPanel.Text = null;
            // 
            // HistoryLabel
            // 
            this.HistoryLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HistoryLabel.AutoTruncate = false;
            this.HistoryLabel.BackColor = System.Drawing.Color.Transparent;
            this.HistoryLabel.CheckBox = null;
            this.HistoryLabel.FocusControl = null;
            this.HistoryLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HistoryLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HistoryLabel.Location = new System.Drawing.Point(94, 3);
            this.HistoryLabel.Margin = new System.Windows.Forms.Padding(0);
            this.HistoryLabel.Name = "HistoryLabel";
            this.HistoryLabel.Size = new System.Drawing.Size(48, 13);
            this.HistoryLabel.TabIndex = 1;
            this.HistoryLabel.Text = "History";
            this.HistoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.GeneralTabSheet;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.GeneralTabSheet);
            this.PageControl1.Controls.Add(this.LanguageTabSheet);
            this.PageControl1.Controls.Add(this.DepreciationTabSheet);
            this.PageControl1.Controls.Add(this.DepreciationAmountsTabSheet);
            this.PageControl1.Controls.Add(this.AnalysisCodesTabSheet);
            this.PageControl1.Controls.Add(this.TextTabSheet);
            this.PageControl1.Controls.Add(this.NoteTabSheet);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PageControl1.ImageList = this.BaseImageListSmall;
            this.PageControl1.Location = new System.Drawing.Point(0, 70);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(786, 458);
            this.PageControl1.TabIndex = 1;
            this.PageControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.PageControl1Changing);
            // 
            // GeneralTabSheet
            // 
            this.ActionList.SetAction(this.GeneralTabSheet, null);
            this.GeneralTabSheet.Controls.Add(this.PageControl2);
            this.GeneralTabSheet.Controls.Add(this.VPanel2);
            this.GeneralTabSheet.Location = new System.Drawing.Point(4, 23);
            this.GeneralTabSheet.Name = "GeneralTabSheet";
            this.GeneralTabSheet.Size = new System.Drawing.Size(778, 431);
            this.GeneralTabSheet.TabIndex = 0;
            this.GeneralTabSheet.Text = "General";
            // 
            // PageControl2
            // 
            this.PageControl2.ActivePage = this.AccountingTabSheet;
            this.PageControl2.ActivePageIndex = 0;
            this.PageControl2.Controls.Add(this.AccountingTabSheet);
            this.PageControl2.Controls.Add(this.CostingTabSheet);
            this.PageControl2.Controls.Add(this.InsuranceTabSheet);
            this.PageControl2.Controls.Add(this.InventoryTabSheet);
            this.PageControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageControl2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PageControl2.Location = new System.Drawing.Point(0, 169);
            this.PageControl2.Name = "PageControl2";
            this.PageControl2.SelectedIndex = 0;
            this.PageControl2.Size = new System.Drawing.Size(778, 262);
            this.PageControl2.TabIndex = 1;
            // 
            // AccountingTabSheet
            // 
            this.ActionList.SetAction(this.AccountingTabSheet, null);
            this.AccountingTabSheet.Controls.Add(this.SupplierPanel);
            this.AccountingTabSheet.Controls.Add(this.AdditionalAccountsPanel);
            this.AccountingTabSheet.Controls.Add(this.VPanel3);
            this.AccountingTabSheet.Location = new System.Drawing.Point(4, 22);
            this.AccountingTabSheet.Name = "AccountingTabSheet";
            this.AccountingTabSheet.Size = new System.Drawing.Size(770, 236);
            this.AccountingTabSheet.TabIndex = 0;
            this.AccountingTabSheet.Text = "Accounting";
            // 
            // SupplierPanel
            // 
            this.ActionList.SetAction(this.SupplierPanel, null);
            this.SupplierPanel.Caption = null;
            this.SupplierPanel.Controls.Add(this.SupplierLabel);
            this.SupplierPanel.Controls.Add(this.SupplierGrid);
            this.SupplierPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SupplierPanel.Location = new System.Drawing.Point(0, 125);
            this.SupplierPanel.Name = "SupplierPanel";
            this.SupplierPanel.ShouldTranslate = true;
            this.SupplierPanel.Size = new System.Drawing.Size(770, 111);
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
            this.SupplierLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SupplierLabel.Location = new System.Drawing.Point(83, 8);
            this.SupplierLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SupplierLabel.Name = "SupplierLabel";
            this.SupplierLabel.Size = new System.Drawing.Size(58, 13);
            this.SupplierLabel.TabIndex = 1;
            this.SupplierLabel.Text = "Supplier(s)";
            this.SupplierLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SupplierGrid
            // 
            this.SupplierGrid.AdditionalExcelInfo = null;
            this.SupplierGrid.AdvanceOnEnter = true;
            this.SupplierGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.SupplierGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("SupplierGrid.ColumnHidden")));
            this.SupplierGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("SupplierGrid.ColumnHide")));
            this.SupplierGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupplierGrid_column_0,
            this.SupplierGrid_column_1,
            this.SupplierGrid_column_2,
            this.SupplierGrid_column_3,
            this.SupplierGrid_column_4,
            this.SupplierGrid_column_5,
            this.SupplierGrid_column_6});
            this.SupplierGrid.ContextMenuStrip = this.SuppliersPopupMenu;
            this.SupplierGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.SupplierGrid.EditorMode = false;
            this.SupplierGrid.FixedCols = 0;
            this.SupplierGrid.GridImages = null;
            this.SupplierGrid.Location = new System.Drawing.Point(145, 3);
            this.SupplierGrid.Name = "SupplierGrid";
            this.SupplierGrid.RowsCount = 1;
            this.SupplierGrid.RowTemplate.Height = 21;
            this.SupplierGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.SupplierGrid.ShowMaxMinDate = false;
            this.SupplierGrid.ShowZero = false;
            this.SupplierGrid.Size = new System.Drawing.Size(615, 88);
            this.SupplierGrid.TabIndex = 0;
            this.SupplierGrid.VFixedColumns = 0;
            this.SupplierGrid.VRowSelection = false;
            this.SupplierGrid.OnCheckBoxClick += new VarCom10.OnCheckBoxClickEvent(this.SupplierGridCheckBoxClick);
            this.SupplierGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.SupplierGridVOnCanEditCell);
            this.SupplierGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.SupplierGridGetFormatType);
            // 
            // SupplierGrid_column_0
            // 
            this.SupplierGrid_column_0.HeaderText = "Code";
            this.SupplierGrid_column_0.Name = "SupplierGrid_column_0";
            this.SupplierGrid_column_0.Width = 75;
            // 
            // SupplierGrid_column_1
            // 
            this.SupplierGrid_column_1.HeaderText = "Short Adress";
            this.SupplierGrid_column_1.Name = "SupplierGrid_column_1";
            this.SupplierGrid_column_1.Width = 110;
            // 
            // SupplierGrid_column_2
            // 
            this.SupplierGrid_column_2.HeaderText = "Adress";
            this.SupplierGrid_column_2.Name = "SupplierGrid_column_2";
            this.SupplierGrid_column_2.Width = 105;
            // 
            // SupplierGrid_column_3
            // 
            this.SupplierGrid_column_3.HeaderText = "Town";
            this.SupplierGrid_column_3.Name = "SupplierGrid_column_3";
            this.SupplierGrid_column_3.Width = 110;
            // 
            // SupplierGrid_column_4
            // 
            this.SupplierGrid_column_4.HeaderText = "Postcode";
            this.SupplierGrid_column_4.Name = "SupplierGrid_column_4";
            this.SupplierGrid_column_4.Width = 50;
            // 
            // SupplierGrid_column_5
            // 
            this.SupplierGrid_column_5.HeaderText = "Country";
            this.SupplierGrid_column_5.Name = "SupplierGrid_column_5";
            this.SupplierGrid_column_5.Width = 70;
            // 
            // SupplierGrid_column_6
            // 
            this.SupplierGrid_column_6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SupplierGrid_column_6.HeaderText = "Main Supplier";
            this.SupplierGrid_column_6.MinimumWidth = 50;
            this.SupplierGrid_column_6.Name = "SupplierGrid_column_6";
            // 
            // SuppliersPopupMenu
            // 
            this.SuppliersPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddSupplierAction1,
            this.RemoveSupplierAction1});
            this.SuppliersPopupMenu.Name = "SuppliersPopupMenu";
            this.SuppliersPopupMenu.Size = new System.Drawing.Size(164, 48);
            this.SuppliersPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.SuppliersPopupMenuPopup);
            // 
            // AddSupplierAction1
            // 
            this.ActionList.SetAction(this.AddSupplierAction1, this.AddSupplierAction);
            this.AddSupplierAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.AddSupplierAction1.Name = "AddSupplierAction1";
            this.AddSupplierAction1.Size = new System.Drawing.Size(163, 22);
            this.AddSupplierAction1.Text = "Add Supplier(s)";
            // 
            // RemoveSupplierAction1
            // 
            this.ActionList.SetAction(this.RemoveSupplierAction1, this.RemoveSupplierAction);
            this.RemoveSupplierAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.RemoveSupplierAction1.Name = "RemoveSupplierAction1";
            this.RemoveSupplierAction1.Size = new System.Drawing.Size(163, 22);
            this.RemoveSupplierAction1.Text = "Remove Supplier";
            // 
            // AdditionalAccountsPanel
            // 
            this.ActionList.SetAction(this.AdditionalAccountsPanel, null);
            this.AdditionalAccountsPanel.Caption = null;
            this.AdditionalAccountsPanel.Controls.Add(this.ValuationDeprAccountLabel);
            this.AdditionalAccountsPanel.Controls.Add(this.ValuationSpecDeprAccountLabel);
            this.AdditionalAccountsPanel.Controls.Add(this.ValuationDeprAccountEditPanel);
            this.AdditionalAccountsPanel.Controls.Add(this.ValuationDeprAccountShortEdit);
            this.AdditionalAccountsPanel.Controls.Add(this.ValuationSpecDeprAccountEditPanel);
            this.AdditionalAccountsPanel.Controls.Add(this.ValuationSpecDeprAccountShortEdit);
            this.AdditionalAccountsPanel.Controls.Add(this.OffsetAccountsPanel);
            this.AdditionalAccountsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AdditionalAccountsPanel.Location = new System.Drawing.Point(0, 31);
            this.AdditionalAccountsPanel.Name = "AdditionalAccountsPanel";
            this.AdditionalAccountsPanel.ShouldTranslate = true;
            this.AdditionalAccountsPanel.Size = new System.Drawing.Size(770, 94);
            this.AdditionalAccountsPanel.TabIndex = 1;
            this.AdditionalAccountsPanel.Text = null;
            // 
            // ValuationDeprAccountLabel
            // 
            this.ValuationDeprAccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValuationDeprAccountLabel.AutoTruncate = false;
            this.ValuationDeprAccountLabel.BackColor = System.Drawing.Color.Transparent;
            this.ValuationDeprAccountLabel.CheckBox = null;
            this.ValuationDeprAccountLabel.FocusControl = null;
            this.ValuationDeprAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValuationDeprAccountLabel.Location = new System.Drawing.Point(36, 6);
            this.ValuationDeprAccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValuationDeprAccountLabel.Name = "ValuationDeprAccountLabel";
            this.ValuationDeprAccountLabel.Size = new System.Drawing.Size(105, 13);
            this.ValuationDeprAccountLabel.TabIndex = 1;
            this.ValuationDeprAccountLabel.Text = "Depr. Valuation Acc.";
            this.ValuationDeprAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ValuationSpecDeprAccountLabel
            // 
            this.ValuationSpecDeprAccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValuationSpecDeprAccountLabel.AutoTruncate = false;
            this.ValuationSpecDeprAccountLabel.BackColor = System.Drawing.Color.Transparent;
            this.ValuationSpecDeprAccountLabel.CheckBox = null;
            this.ValuationSpecDeprAccountLabel.FocusControl = null;
            this.ValuationSpecDeprAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValuationSpecDeprAccountLabel.Location = new System.Drawing.Point(6, 28);
            this.ValuationSpecDeprAccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValuationSpecDeprAccountLabel.Name = "ValuationSpecDeprAccountLabel";
            this.ValuationSpecDeprAccountLabel.Size = new System.Drawing.Size(135, 13);
            this.ValuationSpecDeprAccountLabel.TabIndex = 2;
            this.ValuationSpecDeprAccountLabel.Text = "Spec. Depr. Valuation Acc.";
            this.ValuationSpecDeprAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ValuationDeprAccountEditPanel
            // 
            this.ValuationDeprAccountEditPanel.Bitmap = null;
            this.ValuationDeprAccountEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValuationDeprAccountEditPanel.Location = new System.Drawing.Point(145, 2);
            this.ValuationDeprAccountEditPanel.MaxLength = 32767;
            this.ValuationDeprAccountEditPanel.Name = "ValuationDeprAccountEditPanel";
            this.ValuationDeprAccountEditPanel.Required = true;
            this.ValuationDeprAccountEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValuationDeprAccountEditPanel.Size = new System.Drawing.Size(121, 21);
            this.ValuationDeprAccountEditPanel.TabIndex = 0;
            this.ValuationDeprAccountEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.ValuationDeprAccountEditPanelPanelExit);
            this.ValuationDeprAccountEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.ValuationDeprAccountEditPanelButtonClick);
            // 
            // ValuationDeprAccountShortEdit
            // 
            this.ValuationDeprAccountShortEdit.Enabled = false;
            this.ValuationDeprAccountShortEdit.Location = new System.Drawing.Point(273, 2);
            this.ValuationDeprAccountShortEdit.Name = "ValuationDeprAccountShortEdit";
            this.ValuationDeprAccountShortEdit.Required = false;
            this.ValuationDeprAccountShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValuationDeprAccountShortEdit.Size = new System.Drawing.Size(169, 21);
            this.ValuationDeprAccountShortEdit.TabIndex = 2;
            // 
            // ValuationSpecDeprAccountEditPanel
            // 
            this.ValuationSpecDeprAccountEditPanel.Bitmap = null;
            this.ValuationSpecDeprAccountEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValuationSpecDeprAccountEditPanel.Location = new System.Drawing.Point(145, 25);
            this.ValuationSpecDeprAccountEditPanel.MaxLength = 32767;
            this.ValuationSpecDeprAccountEditPanel.Name = "ValuationSpecDeprAccountEditPanel";
            this.ValuationSpecDeprAccountEditPanel.Required = false;
            this.ValuationSpecDeprAccountEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValuationSpecDeprAccountEditPanel.Size = new System.Drawing.Size(121, 21);
            this.ValuationSpecDeprAccountEditPanel.TabIndex = 1;
            this.ValuationSpecDeprAccountEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.ValuationSpecDeprAccountEditPanelPanelExit);
            this.ValuationSpecDeprAccountEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.ValuationSpecDeprAccountEditPanelButtonClick);
            // 
            // ValuationSpecDeprAccountShortEdit
            // 
            this.ValuationSpecDeprAccountShortEdit.Enabled = false;
            this.ValuationSpecDeprAccountShortEdit.Location = new System.Drawing.Point(273, 25);
            this.ValuationSpecDeprAccountShortEdit.Name = "ValuationSpecDeprAccountShortEdit";
            this.ValuationSpecDeprAccountShortEdit.Required = false;
            this.ValuationSpecDeprAccountShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValuationSpecDeprAccountShortEdit.Size = new System.Drawing.Size(169, 21);
            this.ValuationSpecDeprAccountShortEdit.TabIndex = 3;
            // 
            // OffsetAccountsPanel
            // 
            this.ActionList.SetAction(this.OffsetAccountsPanel, null);
            this.OffsetAccountsPanel.Caption = null;
            this.OffsetAccountsPanel.Controls.Add(this.AdditionOffsetAccountLabel);
            this.OffsetAccountsPanel.Controls.Add(this.DisposalOffsetAccountLabel);
            this.OffsetAccountsPanel.Controls.Add(this.AdditionOffsetAccountEditPanel);
            this.OffsetAccountsPanel.Controls.Add(this.DisposalOffsetAccountEditPanel);
            this.OffsetAccountsPanel.Controls.Add(this.AdditionOffsetAccountShortEdit);
            this.OffsetAccountsPanel.Controls.Add(this.DisposalOffsetAccountShortEdit);
            this.OffsetAccountsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OffsetAccountsPanel.Location = new System.Drawing.Point(0, 48);
            this.OffsetAccountsPanel.Name = "OffsetAccountsPanel";
            this.OffsetAccountsPanel.ShouldTranslate = true;
            this.OffsetAccountsPanel.Size = new System.Drawing.Size(770, 46);
            this.OffsetAccountsPanel.TabIndex = 4;
            this.OffsetAccountsPanel.Text = null;
            // 
            // AdditionOffsetAccountLabel
            // 
            this.AdditionOffsetAccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdditionOffsetAccountLabel.AutoTruncate = false;
            this.AdditionOffsetAccountLabel.BackColor = System.Drawing.Color.Transparent;
            this.AdditionOffsetAccountLabel.CheckBox = null;
            this.AdditionOffsetAccountLabel.FocusControl = null;
            this.AdditionOffsetAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdditionOffsetAccountLabel.Location = new System.Drawing.Point(61, 4);
            this.AdditionOffsetAccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AdditionOffsetAccountLabel.Name = "AdditionOffsetAccountLabel";
            this.AdditionOffsetAccountLabel.Size = new System.Drawing.Size(80, 13);
            this.AdditionOffsetAccountLabel.TabIndex = 1;
            this.AdditionOffsetAccountLabel.Text = "Addition Offset";
            this.AdditionOffsetAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DisposalOffsetAccountLabel
            // 
            this.DisposalOffsetAccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisposalOffsetAccountLabel.AutoTruncate = false;
            this.DisposalOffsetAccountLabel.BackColor = System.Drawing.Color.Transparent;
            this.DisposalOffsetAccountLabel.CheckBox = null;
            this.DisposalOffsetAccountLabel.FocusControl = null;
            this.DisposalOffsetAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisposalOffsetAccountLabel.Location = new System.Drawing.Point(61, 27);
            this.DisposalOffsetAccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DisposalOffsetAccountLabel.Name = "DisposalOffsetAccountLabel";
            this.DisposalOffsetAccountLabel.Size = new System.Drawing.Size(80, 13);
            this.DisposalOffsetAccountLabel.TabIndex = 2;
            this.DisposalOffsetAccountLabel.Text = "Disposal Offset";
            this.DisposalOffsetAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AdditionOffsetAccountEditPanel
            // 
            this.AdditionOffsetAccountEditPanel.Bitmap = null;
            this.AdditionOffsetAccountEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdditionOffsetAccountEditPanel.Location = new System.Drawing.Point(145, 0);
            this.AdditionOffsetAccountEditPanel.MaxLength = 32767;
            this.AdditionOffsetAccountEditPanel.Name = "AdditionOffsetAccountEditPanel";
            this.AdditionOffsetAccountEditPanel.Required = true;
            this.AdditionOffsetAccountEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AdditionOffsetAccountEditPanel.Size = new System.Drawing.Size(121, 21);
            this.AdditionOffsetAccountEditPanel.TabIndex = 0;
            this.AdditionOffsetAccountEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.AdditionOffsetAccountEditPanelPanelExit);
            this.AdditionOffsetAccountEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.AdditionOffsetAccountEditPanelButtonClick);
            // 
            // DisposalOffsetAccountEditPanel
            // 
            this.DisposalOffsetAccountEditPanel.Bitmap = null;
            this.DisposalOffsetAccountEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisposalOffsetAccountEditPanel.Location = new System.Drawing.Point(145, 23);
            this.DisposalOffsetAccountEditPanel.MaxLength = 32767;
            this.DisposalOffsetAccountEditPanel.Name = "DisposalOffsetAccountEditPanel";
            this.DisposalOffsetAccountEditPanel.Required = true;
            this.DisposalOffsetAccountEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DisposalOffsetAccountEditPanel.Size = new System.Drawing.Size(121, 21);
            this.DisposalOffsetAccountEditPanel.TabIndex = 1;
            this.DisposalOffsetAccountEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.DisposalOffsetAccountEditPanelPanelExit);
            this.DisposalOffsetAccountEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.DisposalOffsetAccountEditPanelButtonClick);
            // 
            // AdditionOffsetAccountShortEdit
            // 
            this.AdditionOffsetAccountShortEdit.Enabled = false;
            this.AdditionOffsetAccountShortEdit.Location = new System.Drawing.Point(273, 0);
            this.AdditionOffsetAccountShortEdit.Name = "AdditionOffsetAccountShortEdit";
            this.AdditionOffsetAccountShortEdit.Required = false;
            this.AdditionOffsetAccountShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AdditionOffsetAccountShortEdit.Size = new System.Drawing.Size(169, 21);
            this.AdditionOffsetAccountShortEdit.TabIndex = 2;
            // 
            // DisposalOffsetAccountShortEdit
            // 
            this.DisposalOffsetAccountShortEdit.Enabled = false;
            this.DisposalOffsetAccountShortEdit.Location = new System.Drawing.Point(273, 23);
            this.DisposalOffsetAccountShortEdit.Name = "DisposalOffsetAccountShortEdit";
            this.DisposalOffsetAccountShortEdit.Required = false;
            this.DisposalOffsetAccountShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DisposalOffsetAccountShortEdit.Size = new System.Drawing.Size(169, 21);
            this.DisposalOffsetAccountShortEdit.TabIndex = 3;
            // 
            // VPanel3
            // 
            this.ActionList.SetAction(this.VPanel3, null);
            this.VPanel3.Caption = null;
            this.VPanel3.Controls.Add(this.AssetAccountEditPanel);
            this.VPanel3.Controls.Add(this.AssetAccountLabel);
            this.VPanel3.Controls.Add(this.AssetAccountShortEdit);
            this.VPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel3.Location = new System.Drawing.Point(0, 0);
            this.VPanel3.Name = "VPanel3";
            this.VPanel3.ShouldTranslate = true;
            this.VPanel3.Size = new System.Drawing.Size(770, 31);
            this.VPanel3.TabIndex = 0;
            this.VPanel3.Text = null;
            // 
            // AssetAccountEditPanel
            // 
            this.AssetAccountEditPanel.Bitmap = null;
            this.AssetAccountEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssetAccountEditPanel.Location = new System.Drawing.Point(145, 10);
            this.AssetAccountEditPanel.MaxLength = 32767;
            this.AssetAccountEditPanel.Name = "AssetAccountEditPanel";
            this.AssetAccountEditPanel.Required = true;
            this.AssetAccountEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssetAccountEditPanel.Size = new System.Drawing.Size(121, 21);
            this.AssetAccountEditPanel.TabIndex = 0;
            this.AssetAccountEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.AssetAccountEditPanelPanelExit);
            this.AssetAccountEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.AssetAccountEditPanelButtonClick);
            // 
            // AssetAccountLabel
            // 
            this.AssetAccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AssetAccountLabel.AutoTruncate = false;
            this.AssetAccountLabel.BackColor = System.Drawing.Color.Transparent;
            this.AssetAccountLabel.CheckBox = null;
            this.AssetAccountLabel.FocusControl = null;
            this.AssetAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssetAccountLabel.Location = new System.Drawing.Point(65, 13);
            this.AssetAccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AssetAccountLabel.Name = "AssetAccountLabel";
            this.AssetAccountLabel.Size = new System.Drawing.Size(76, 13);
            this.AssetAccountLabel.TabIndex = 1;
            this.AssetAccountLabel.Text = "Asset Account";
            this.AssetAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AssetAccountShortEdit
            // 
            this.AssetAccountShortEdit.Enabled = false;
            this.AssetAccountShortEdit.Location = new System.Drawing.Point(273, 10);
            this.AssetAccountShortEdit.Name = "AssetAccountShortEdit";
            this.AssetAccountShortEdit.Required = false;
            this.AssetAccountShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssetAccountShortEdit.Size = new System.Drawing.Size(169, 21);
            this.AssetAccountShortEdit.TabIndex = 1;
            // 
            // CostingTabSheet
            // 
            this.ActionList.SetAction(this.CostingTabSheet, null);
            this.CostingTabSheet.Controls.Add(this.VPanel6);
            this.CostingTabSheet.Controls.Add(this.CostCentreDefaultPanel);
            this.CostingTabSheet.Controls.Add(this.CostCentreHistoryPanel);
            this.CostingTabSheet.ImageIndex = 1;
            this.CostingTabSheet.Location = new System.Drawing.Point(4, 22);
            this.CostingTabSheet.Name = "CostingTabSheet";
            this.CostingTabSheet.Size = new System.Drawing.Size(770, 237);
            this.CostingTabSheet.TabIndex = 1;
            this.CostingTabSheet.Text = "Costing";
            // 
            // VPanel6
            // 
            this.ActionList.SetAction(this.VPanel6, null);
            this.VPanel6.Caption = null;
            this.VPanel6.Controls.Add(this.CostUnitLabel);
            this.VPanel6.Controls.Add(this.CostUnitEditPanel);
            this.VPanel6.Controls.Add(this.CostUnitShortEdit);
            this.VPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel6.Location = new System.Drawing.Point(0, 185);
            this.VPanel6.Name = "VPanel6";
            this.VPanel6.ShouldTranslate = true;
            this.VPanel6.Size = new System.Drawing.Size(770, 52);
            this.VPanel6.TabIndex = 2;
            this.VPanel6.Text = null;
            // 
            // CostUnitLabel
            // 
            this.CostUnitLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CostUnitLabel.AutoTruncate = false;
            this.CostUnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.CostUnitLabel.CheckBox = null;
            this.CostUnitLabel.FocusControl = null;
            this.CostUnitLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostUnitLabel.Location = new System.Drawing.Point(90, 4);
            this.CostUnitLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CostUnitLabel.Name = "CostUnitLabel";
            this.CostUnitLabel.Size = new System.Drawing.Size(51, 13);
            this.CostUnitLabel.TabIndex = 1;
            this.CostUnitLabel.Text = "Cost Unit";
            this.CostUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostUnitEditPanel
            // 
            this.CostUnitEditPanel.Bitmap = null;
            this.CostUnitEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostUnitEditPanel.Location = new System.Drawing.Point(145, 0);
            this.CostUnitEditPanel.MaxLength = 32767;
            this.CostUnitEditPanel.Name = "CostUnitEditPanel";
            this.CostUnitEditPanel.Required = false;
            this.CostUnitEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostUnitEditPanel.Size = new System.Drawing.Size(121, 21);
            this.CostUnitEditPanel.TabIndex = 0;
            this.CostUnitEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.CostUnitEditPanelPanelExit);
            this.CostUnitEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.CostUnitEditPanelButtonClick);
            // 
            // CostUnitShortEdit
            // 
            this.CostUnitShortEdit.Enabled = false;
            this.CostUnitShortEdit.Location = new System.Drawing.Point(273, 0);
            this.CostUnitShortEdit.Name = "CostUnitShortEdit";
            this.CostUnitShortEdit.Required = false;
            this.CostUnitShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostUnitShortEdit.Size = new System.Drawing.Size(169, 21);
            this.CostUnitShortEdit.TabIndex = 1;
            // 
            // CostCentreDefaultPanel
            // 
            this.ActionList.SetAction(this.CostCentreDefaultPanel, null);
            this.CostCentreDefaultPanel.Caption = null;
            this.CostCentreDefaultPanel.Controls.Add(this.CostCentreLabel);
            this.CostCentreDefaultPanel.Controls.Add(this.CostCentreGrid);
            this.CostCentreDefaultPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CostCentreDefaultPanel.Location = new System.Drawing.Point(0, 33);
            this.CostCentreDefaultPanel.Name = "CostCentreDefaultPanel";
            this.CostCentreDefaultPanel.ShouldTranslate = true;
            this.CostCentreDefaultPanel.Size = new System.Drawing.Size(770, 152);
            this.CostCentreDefaultPanel.TabIndex = 0;
            this.CostCentreDefaultPanel.Text = null;
            // 
            // CostCentreLabel
            // 
            this.CostCentreLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CostCentreLabel.AutoTruncate = false;
            this.CostCentreLabel.BackColor = System.Drawing.Color.Transparent;
            this.CostCentreLabel.CheckBox = null;
            this.CostCentreLabel.FocusControl = null;
            this.CostCentreLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostCentreLabel.Location = new System.Drawing.Point(63, 14);
            this.CostCentreLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CostCentreLabel.Name = "CostCentreLabel";
            this.CostCentreLabel.Size = new System.Drawing.Size(78, 13);
            this.CostCentreLabel.TabIndex = 1;
            this.CostCentreLabel.Text = "Cost Centre(s)";
            this.CostCentreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostCentreGrid
            // 
            this.CostCentreGrid.AdditionalExcelInfo = null;
            this.CostCentreGrid.AdvanceOnEnter = true;
            this.CostCentreGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.CostCentreGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("CostCentreGrid.ColumnHidden")));
            this.CostCentreGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("CostCentreGrid.ColumnHide")));
            this.CostCentreGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CostCentreGrid_column_0,
            this.CostCentreGrid_column_1,
            this.CostCentreGrid_column_2,
            this.CostCentreGrid_column_3});
            this.CostCentreGrid.ContextMenuStrip = this.CostCentresPopupMenu;
            this.CostCentreGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CostCentreGrid.EditorMode = false;
            this.CostCentreGrid.FixedCols = 0;
            this.CostCentreGrid.GridImages = null;
            this.CostCentreGrid.Location = new System.Drawing.Point(145, 10);
            this.CostCentreGrid.Name = "CostCentreGrid";
            this.CostCentreGrid.RowsCount = 1;
            this.CostCentreGrid.RowTemplate.Height = 21;
            this.CostCentreGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.CostCentreGrid.ShowMaxMinDate = false;
            this.CostCentreGrid.ShowZero = false;
            this.CostCentreGrid.Size = new System.Drawing.Size(617, 135);
            this.CostCentreGrid.TabIndex = 0;
            this.CostCentreGrid.VFixedColumns = 0;
            this.CostCentreGrid.VRowSelection = false;
            this.CostCentreGrid.OnCheckBoxClick += new VarCom10.OnCheckBoxClickEvent(this.CostCentreGridCheckBoxClick);
            this.CostCentreGrid.OnCellValidate += new VarCom10.OnCellValidateEvent(this.CostCentreGridCellValidate);
            this.CostCentreGrid.OnDetailInvoked += new VarCom10.OnDetailInvokedEvent(this.CostCentreGridVOnDetailInvoked);
            this.CostCentreGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.CostCentreGridVOnCanEditCell);
            this.CostCentreGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.CostCentreGridGetFormatType);
            this.CostCentreGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
            // 
            // CostCentreGrid_column_0
            // 
            this.CostCentreGrid_column_0.HeaderText = "Code";
            this.CostCentreGrid_column_0.Name = "CostCentreGrid_column_0";
            // 
            // CostCentreGrid_column_1
            // 
            this.CostCentreGrid_column_1.HeaderText = "Name";
            this.CostCentreGrid_column_1.Name = "CostCentreGrid_column_1";
            this.CostCentreGrid_column_1.Width = 300;
            // 
            // CostCentreGrid_column_2
            // 
            this.CostCentreGrid_column_2.HeaderText = "Shares";
            this.CostCentreGrid_column_2.Name = "CostCentreGrid_column_2";
            this.CostCentreGrid_column_2.Width = 90;
            // 
            // CostCentreGrid_column_3
            // 
            this.CostCentreGrid_column_3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CostCentreGrid_column_3.HeaderText = "Main Cost Centre";
            this.CostCentreGrid_column_3.MinimumWidth = 50;
            this.CostCentreGrid_column_3.Name = "CostCentreGrid_column_3";
            // 
            // CostCentresPopupMenu
            // 
            this.CostCentresPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddCostCentreAction1,
            this.RemoveCostCentreAction1});
            this.CostCentresPopupMenu.Name = "CostCentresPopupMenu";
            this.CostCentresPopupMenu.Size = new System.Drawing.Size(183, 48);
            this.CostCentresPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.CostCentresPopupMenuPopup);
            // 
            // AddCostCentreAction1
            // 
            this.ActionList.SetAction(this.AddCostCentreAction1, this.AddCostCentreAction);
            this.AddCostCentreAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.AddCostCentreAction1.Name = "AddCostCentreAction1";
            this.AddCostCentreAction1.Size = new System.Drawing.Size(182, 22);
            this.AddCostCentreAction1.Text = "Add Cost Centre";
            // 
            // RemoveCostCentreAction1
            // 
            this.ActionList.SetAction(this.RemoveCostCentreAction1, this.RemoveCostCentreAction);
            this.RemoveCostCentreAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.RemoveCostCentreAction1.Name = "RemoveCostCentreAction1";
            this.RemoveCostCentreAction1.Size = new System.Drawing.Size(182, 22);
            this.RemoveCostCentreAction1.Text = "Remove Cost Centre";
            // 
            // CostCentreHistoryPanel
            // 
            this.ActionList.SetAction(this.CostCentreHistoryPanel, null);
            this.CostCentreHistoryPanel.Caption = null;
            this.CostCentreHistoryPanel.Controls.Add(this.VLabel1);
            this.CostCentreHistoryPanel.Controls.Add(this.CostCentreEditPanel);
            this.CostCentreHistoryPanel.Controls.Add(this.CostCentreShortEdit);
            this.CostCentreHistoryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CostCentreHistoryPanel.Location = new System.Drawing.Point(0, 0);
            this.CostCentreHistoryPanel.Name = "CostCentreHistoryPanel";
            this.CostCentreHistoryPanel.ShouldTranslate = true;
            this.CostCentreHistoryPanel.Size = new System.Drawing.Size(770, 33);
            this.CostCentreHistoryPanel.TabIndex = 1;
            this.CostCentreHistoryPanel.Text = null;
            // 
            // VLabel1
            // 
            this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = false;
            this.VLabel1.BackColor = System.Drawing.Color.Transparent;
            this.VLabel1.CheckBox = null;
            this.VLabel1.FocusControl = null;
            this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel1.Location = new System.Drawing.Point(76, 14);
            this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new System.Drawing.Size(65, 13);
            this.VLabel1.TabIndex = 1;
            this.VLabel1.Text = "Cost Centre";
            this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostCentreEditPanel
            // 
            this.CostCentreEditPanel.Bitmap = null;
            this.CostCentreEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostCentreEditPanel.Location = new System.Drawing.Point(145, 10);
            this.CostCentreEditPanel.MaxLength = 32767;
            this.CostCentreEditPanel.Name = "CostCentreEditPanel";
            this.CostCentreEditPanel.Required = false;
            this.CostCentreEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostCentreEditPanel.Size = new System.Drawing.Size(121, 21);
            this.CostCentreEditPanel.TabIndex = 0;
            this.CostCentreEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.CostCentreEditPanelPanelExit);
            this.CostCentreEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.CostCentreEditPanelButtonClick);
            // 
            // CostCentreShortEdit
            // 
            this.CostCentreShortEdit.Enabled = false;
            this.CostCentreShortEdit.Location = new System.Drawing.Point(273, 10);
            this.CostCentreShortEdit.Name = "CostCentreShortEdit";
            this.CostCentreShortEdit.Required = false;
            this.CostCentreShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostCentreShortEdit.Size = new System.Drawing.Size(169, 21);
            this.CostCentreShortEdit.TabIndex = 1;
            // 
            // InsuranceTabSheet
            // 
            this.ActionList.SetAction(this.InsuranceTabSheet, null);
            this.InsuranceTabSheet.Controls.Add(this.InsuranceGrid);
            this.InsuranceTabSheet.ImageIndex = 3;
            this.InsuranceTabSheet.Location = new System.Drawing.Point(4, 22);
            this.InsuranceTabSheet.Name = "InsuranceTabSheet";
            this.InsuranceTabSheet.Size = new System.Drawing.Size(770, 237);
            this.InsuranceTabSheet.TabIndex = 2;
            this.InsuranceTabSheet.Text = "Insurance";
            // 
            // InsuranceGrid
            // 
            this.InsuranceGrid.AdditionalExcelInfo = null;
            this.InsuranceGrid.AdvanceOnEnter = true;
            this.InsuranceGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.InsuranceGrid.ColumnHeadersHeight = 35;
            this.InsuranceGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("InsuranceGrid.ColumnHidden")));
            this.InsuranceGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("InsuranceGrid.ColumnHide")));
            this.InsuranceGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InsuranceGrid_column_0,
            this.InsuranceGrid_column_1,
            this.InsuranceGrid_column_2,
            this.InsuranceGrid_column_3,
            this.InsuranceGrid_column_4,
            this.InsuranceGrid_column_5,
            this.InsuranceGrid_column_6,
            this.InsuranceGrid_column_7,
            this.InsuranceGrid_column_8,
            this.InsuranceGrid_column_9,
            this.InsuranceGrid_column_10});
            this.InsuranceGrid.ContextMenuStrip = this.InsurancePopupMenu;
            this.InsuranceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InsuranceGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.InsuranceGrid.EditorMode = false;
            this.InsuranceGrid.FixedCols = 0;
            this.InsuranceGrid.GridImages = null;
            this.InsuranceGrid.Location = new System.Drawing.Point(0, 0);
            this.InsuranceGrid.Name = "InsuranceGrid";
            this.InsuranceGrid.RowsCount = 1;
            this.InsuranceGrid.RowTemplate.Height = 21;
            this.InsuranceGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.InsuranceGrid.ShowMaxMinDate = false;
            this.InsuranceGrid.ShowZero = false;
            this.InsuranceGrid.Size = new System.Drawing.Size(770, 237);
            this.InsuranceGrid.TabIndex = 0;
            this.InsuranceGrid.VFixedColumns = 0;
            this.InsuranceGrid.VRowSelection = false;
            this.InsuranceGrid.OnCheckBoxClick += new VarCom10.OnCheckBoxClickEvent(this.InsuranceGridCheckBoxClick);
            this.InsuranceGrid.OnCellValidate += new VarCom10.OnCellValidateEvent(this.InsuranceGridCellValidate);
            this.InsuranceGrid.OnComboChange += new VarCom10.OnComboChangeEvent(this.InsuranceGridComboChange);
            this.InsuranceGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.InsuranceGridVOnCanEditCell);
            this.InsuranceGrid.OnFormatCell += new VarCom10.OnFormatCellEvent(this.InsuranceGridVOnFormatCell);
            this.InsuranceGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.InsuranceGridGetFormatType);
            this.InsuranceGrid.OnGetEditorType += new VarCom10.OnGetEditorTypeEvent(this.InsuranceGridGetEditorType);
            this.InsuranceGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
            // 
            // InsuranceGrid_column_0
            // 
            this.InsuranceGrid_column_0.HeaderText = "Insurance";
            this.InsuranceGrid_column_0.Name = "InsuranceGrid_column_0";
            this.InsuranceGrid_column_0.Width = 80;
            // 
            // InsuranceGrid_column_1
            // 
            this.InsuranceGrid_column_1.HeaderText = "Version";
            this.InsuranceGrid_column_1.Name = "InsuranceGrid_column_1";
            this.InsuranceGrid_column_1.Width = 80;
            // 
            // InsuranceGrid_column_2
            // 
            this.InsuranceGrid_column_2.HeaderText = "Index";
            this.InsuranceGrid_column_2.Name = "InsuranceGrid_column_2";
            this.InsuranceGrid_column_2.Width = 75;
            // 
            // InsuranceGrid_column_3
            // 
            this.InsuranceGrid_column_3.HeaderText = "Base Year";
            this.InsuranceGrid_column_3.Name = "InsuranceGrid_column_3";
            this.InsuranceGrid_column_3.Width = 50;
            // 
            // InsuranceGrid_column_4
            // 
            this.InsuranceGrid_column_4.HeaderText = "Calculation Base";
            this.InsuranceGrid_column_4.Name = "InsuranceGrid_column_4";
            this.InsuranceGrid_column_4.Width = 70;
            // 
            // InsuranceGrid_column_5
            // 
            this.InsuranceGrid_column_5.HeaderText = "Insurance Base Value";
            this.InsuranceGrid_column_5.Name = "InsuranceGrid_column_5";
            this.InsuranceGrid_column_5.Width = 75;
            // 
            // InsuranceGrid_column_6
            // 
            this.InsuranceGrid_column_6.HeaderText = "Increase";
            this.InsuranceGrid_column_6.Name = "InsuranceGrid_column_6";
            this.InsuranceGrid_column_6.Width = 35;
            // 
            // InsuranceGrid_column_7
            // 
            this.InsuranceGrid_column_7.HeaderText = "Manual Insurance Value";
            this.InsuranceGrid_column_7.Name = "InsuranceGrid_column_7";
            this.InsuranceGrid_column_7.Width = 70;
            // 
            // InsuranceGrid_column_8
            // 
            this.InsuranceGrid_column_8.HeaderText = "Insurance Value";
            this.InsuranceGrid_column_8.Name = "InsuranceGrid_column_8";
            this.InsuranceGrid_column_8.Width = 75;
            // 
            // InsuranceGrid_column_9
            // 
            this.InsuranceGrid_column_9.HeaderText = "Start";
            this.InsuranceGrid_column_9.Name = "InsuranceGrid_column_9";
            this.InsuranceGrid_column_9.Width = 65;
            // 
            // InsuranceGrid_column_10
            // 
            this.InsuranceGrid_column_10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.InsuranceGrid_column_10.HeaderText = "End";
            this.InsuranceGrid_column_10.MinimumWidth = 50;
            this.InsuranceGrid_column_10.Name = "InsuranceGrid_column_10";
            // 
            // InsurancePopupMenu
            // 
            this.InsurancePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddInsurance1,
            this.DeleteInsurance1});
            this.InsurancePopupMenu.Name = "InsurancePopupMenu";
            this.InsurancePopupMenu.Size = new System.Drawing.Size(172, 48);
            // 
            // AddInsurance1
            // 
            this.ActionList.SetAction(this.AddInsurance1, this.AddInsuranceAction);
            this.AddInsurance1.ImageTransparentColor = System.Drawing.Color.White;
            this.AddInsurance1.Name = "AddInsurance1";
            this.AddInsurance1.Size = new System.Drawing.Size(171, 22);
            this.AddInsurance1.Text = "Add Insurance";
            // 
            // DeleteInsurance1
            // 
            this.ActionList.SetAction(this.DeleteInsurance1, this.RemoveInsuranceAction);
            this.DeleteInsurance1.ImageTransparentColor = System.Drawing.Color.White;
            this.DeleteInsurance1.Name = "DeleteInsurance1";
            this.DeleteInsurance1.Size = new System.Drawing.Size(171, 22);
            this.DeleteInsurance1.Text = "Remove Insurance";
            // 
            // InventoryTabSheet
            // 
            this.ActionList.SetAction(this.InventoryTabSheet, null);
            this.InventoryTabSheet.Controls.Add(this.InventoryDateLabel);
            this.InventoryTabSheet.Controls.Add(this.InventoryNumberLabel);
            this.InventoryTabSheet.Controls.Add(this.SerialNumberLabel);
            this.InventoryTabSheet.Controls.Add(this.RoomNumberLabel);
            this.InventoryTabSheet.Controls.Add(this.InventoryFlagLabel);
            this.InventoryTabSheet.Controls.Add(this.DateLabelPrintedLabel);
            this.InventoryTabSheet.Controls.Add(this.PersonLabel);
            this.InventoryTabSheet.Controls.Add(this.InventoryDateField);
            this.InventoryTabSheet.Controls.Add(this.InventoryNumberEdit);
            this.InventoryTabSheet.Controls.Add(this.SerialNumberEdit);
            this.InventoryTabSheet.Controls.Add(this.RoomNumberEdit);
            this.InventoryTabSheet.Controls.Add(this.InventoryFlagEdit);
            this.InventoryTabSheet.Controls.Add(this.DateLabelPrintedDateField);
            this.InventoryTabSheet.Controls.Add(this.PersonEditPanel);
            this.InventoryTabSheet.Controls.Add(this.PersonShortEdit);
            this.InventoryTabSheet.ImageIndex = 3;
            this.InventoryTabSheet.Location = new System.Drawing.Point(4, 22);
            this.InventoryTabSheet.Name = "InventoryTabSheet";
            this.InventoryTabSheet.Size = new System.Drawing.Size(770, 237);
            this.InventoryTabSheet.TabIndex = 3;
            this.InventoryTabSheet.Text = "Inventory";
            // 
            // InventoryDateLabel
            // 
            this.InventoryDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.InventoryDateLabel.AutoTruncate = false;
            this.InventoryDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.InventoryDateLabel.CheckBox = null;
            this.InventoryDateLabel.FocusControl = this.InventoryDateField;
            this.InventoryDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InventoryDateLabel.Location = new System.Drawing.Point(60, 83);
            this.InventoryDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.InventoryDateLabel.Name = "InventoryDateLabel";
            this.InventoryDateLabel.Size = new System.Drawing.Size(81, 13);
            this.InventoryDateLabel.TabIndex = 0;
            this.InventoryDateLabel.Text = "Inventory Date";
            this.InventoryDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InventoryDateField
            // 
            this.InventoryDateField.Enabled = false;
            this.InventoryDateField.Location = new System.Drawing.Point(145, 79);
            this.InventoryDateField.Name = "InventoryDateField";
            this.InventoryDateField.Required = false;
            this.InventoryDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.InventoryDateField.Size = new System.Drawing.Size(121, 21);
            this.InventoryDateField.TabIndex = 3;
            this.InventoryDateField.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // InventoryNumberLabel
            // 
            this.InventoryNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.InventoryNumberLabel.AutoTruncate = false;
            this.InventoryNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.InventoryNumberLabel.CheckBox = null;
            this.InventoryNumberLabel.FocusControl = this.InventoryNumberEdit;
            this.InventoryNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InventoryNumberLabel.Location = new System.Drawing.Point(46, 14);
            this.InventoryNumberLabel.Margin = new System.Windows.Forms.Padding(0);
            this.InventoryNumberLabel.Name = "InventoryNumberLabel";
            this.InventoryNumberLabel.Size = new System.Drawing.Size(95, 13);
            this.InventoryNumberLabel.TabIndex = 1;
            this.InventoryNumberLabel.Text = "Inventory Number";
            this.InventoryNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InventoryNumberEdit
            // 
            this.InventoryNumberEdit.Location = new System.Drawing.Point(145, 10);
            this.InventoryNumberEdit.MaxLength = 19;
            this.InventoryNumberEdit.Name = "InventoryNumberEdit";
            this.InventoryNumberEdit.Required = false;
            this.InventoryNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.InventoryNumberEdit.Size = new System.Drawing.Size(121, 21);
            this.InventoryNumberEdit.TabIndex = 0;
            this.InventoryNumberEdit.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // SerialNumberLabel
            // 
            this.SerialNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SerialNumberLabel.AutoTruncate = false;
            this.SerialNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.SerialNumberLabel.CheckBox = null;
            this.SerialNumberLabel.FocusControl = this.SerialNumberEdit;
            this.SerialNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerialNumberLabel.Location = new System.Drawing.Point(68, 37);
            this.SerialNumberLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new System.Drawing.Size(73, 13);
            this.SerialNumberLabel.TabIndex = 2;
            this.SerialNumberLabel.Text = "Serial Number";
            this.SerialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SerialNumberEdit
            // 
            this.SerialNumberEdit.Location = new System.Drawing.Point(145, 33);
            this.SerialNumberEdit.MaxLength = 40;
            this.SerialNumberEdit.Name = "SerialNumberEdit";
            this.SerialNumberEdit.Required = false;
            this.SerialNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SerialNumberEdit.Size = new System.Drawing.Size(297, 21);
            this.SerialNumberEdit.TabIndex = 1;
            this.SerialNumberEdit.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // RoomNumberLabel
            // 
            this.RoomNumberLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RoomNumberLabel.AutoTruncate = false;
            this.RoomNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.RoomNumberLabel.CheckBox = null;
            this.RoomNumberLabel.FocusControl = this.RoomNumberEdit;
            this.RoomNumberLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RoomNumberLabel.Location = new System.Drawing.Point(67, 60);
            this.RoomNumberLabel.Margin = new System.Windows.Forms.Padding(0);
            this.RoomNumberLabel.Name = "RoomNumberLabel";
            this.RoomNumberLabel.Size = new System.Drawing.Size(74, 13);
            this.RoomNumberLabel.TabIndex = 3;
            this.RoomNumberLabel.Text = "Room Number";
            this.RoomNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RoomNumberEdit
            // 
            this.RoomNumberEdit.Location = new System.Drawing.Point(145, 56);
            this.RoomNumberEdit.MaxLength = 39;
            this.RoomNumberEdit.Name = "RoomNumberEdit";
            this.RoomNumberEdit.Required = false;
            this.RoomNumberEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.RoomNumberEdit.Size = new System.Drawing.Size(121, 21);
            this.RoomNumberEdit.TabIndex = 2;
            this.RoomNumberEdit.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // InventoryFlagLabel
            // 
            this.InventoryFlagLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.InventoryFlagLabel.AutoTruncate = false;
            this.InventoryFlagLabel.BackColor = System.Drawing.Color.Transparent;
            this.InventoryFlagLabel.CheckBox = null;
            this.InventoryFlagLabel.FocusControl = this.InventoryFlagEdit;
            this.InventoryFlagLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InventoryFlagLabel.Location = new System.Drawing.Point(63, 106);
            this.InventoryFlagLabel.Margin = new System.Windows.Forms.Padding(0);
            this.InventoryFlagLabel.Name = "InventoryFlagLabel";
            this.InventoryFlagLabel.Size = new System.Drawing.Size(78, 13);
            this.InventoryFlagLabel.TabIndex = 4;
            this.InventoryFlagLabel.Text = "Inventory Flag";
            this.InventoryFlagLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InventoryFlagEdit
            // 
            this.InventoryFlagEdit.Enabled = false;
            this.InventoryFlagEdit.Location = new System.Drawing.Point(145, 102);
            this.InventoryFlagEdit.MaxLength = 9;
            this.InventoryFlagEdit.Name = "InventoryFlagEdit";
            this.InventoryFlagEdit.Required = false;
            this.InventoryFlagEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.InventoryFlagEdit.Size = new System.Drawing.Size(121, 21);
            this.InventoryFlagEdit.TabIndex = 4;
            this.InventoryFlagEdit.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // DateLabelPrintedLabel
            // 
            this.DateLabelPrintedLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateLabelPrintedLabel.AutoTruncate = false;
            this.DateLabelPrintedLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateLabelPrintedLabel.CheckBox = null;
            this.DateLabelPrintedLabel.FocusControl = this.DateLabelPrintedDateField;
            this.DateLabelPrintedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateLabelPrintedLabel.Location = new System.Drawing.Point(57, 129);
            this.DateLabelPrintedLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DateLabelPrintedLabel.Name = "DateLabelPrintedLabel";
            this.DateLabelPrintedLabel.Size = new System.Drawing.Size(84, 13);
            this.DateLabelPrintedLabel.TabIndex = 5;
            this.DateLabelPrintedLabel.Text = "Label printed on";
            this.DateLabelPrintedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateLabelPrintedDateField
            // 
            this.DateLabelPrintedDateField.Enabled = false;
            this.DateLabelPrintedDateField.Location = new System.Drawing.Point(145, 125);
            this.DateLabelPrintedDateField.Name = "DateLabelPrintedDateField";
            this.DateLabelPrintedDateField.Required = false;
            this.DateLabelPrintedDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DateLabelPrintedDateField.Size = new System.Drawing.Size(121, 21);
            this.DateLabelPrintedDateField.TabIndex = 5;
            this.DateLabelPrintedDateField.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // PersonLabel
            // 
            this.PersonLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersonLabel.AutoTruncate = false;
            this.PersonLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersonLabel.CheckBox = null;
            this.PersonLabel.FocusControl = null;
            this.PersonLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonLabel.Location = new System.Drawing.Point(41, 152);
            this.PersonLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersonLabel.Name = "PersonLabel";
            this.PersonLabel.Size = new System.Drawing.Size(100, 13);
            this.PersonLabel.TabIndex = 6;
            this.PersonLabel.Text = "Responsible Person";
            this.PersonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PersonEditPanel
            // 
            this.PersonEditPanel.Bitmap = null;
            this.PersonEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonEditPanel.Location = new System.Drawing.Point(145, 148);
            this.PersonEditPanel.MaxLength = 32767;
            this.PersonEditPanel.Name = "PersonEditPanel";
            this.PersonEditPanel.Required = false;
            this.PersonEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersonEditPanel.Size = new System.Drawing.Size(121, 21);
            this.PersonEditPanel.TabIndex = 6;
            this.PersonEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.PersonEditPanelPanelExit);
            this.PersonEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.PersonEditPanelButtonClick);
            // 
            // PersonShortEdit
            // 
            this.PersonShortEdit.Enabled = false;
            this.PersonShortEdit.Location = new System.Drawing.Point(273, 148);
            this.PersonShortEdit.Name = "PersonShortEdit";
            this.PersonShortEdit.Required = false;
            this.PersonShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersonShortEdit.Size = new System.Drawing.Size(169, 21);
            this.PersonShortEdit.TabIndex = 7;
            // 
            // VPanel2
            // 
            this.ActionList.SetAction(this.VPanel2, null);
            this.VPanel2.Caption = null;
            this.VPanel2.Controls.Add(this.AssetNameLabel);
            this.VPanel2.Controls.Add(this.AssetTypeLabel);
            this.VPanel2.Controls.Add(this.LocationLabel);
            this.VPanel2.Controls.Add(this.ProjectLabel);
            this.VPanel2.Controls.Add(this.QuantityLabel);
            this.VPanel2.Controls.Add(this.AcquisitionLabel);
            this.VPanel2.Controls.Add(this.CommissioningLabel);
            this.VPanel2.Controls.Add(this.RetirementLabel);
            this.VPanel2.Controls.Add(this.MainSubLabel);
            this.VPanel2.Controls.Add(this.BelongsToLabel);
            this.VPanel2.Controls.Add(this.NameMemo);
            this.VPanel2.Controls.Add(this.AssetTypeComboBox);
            this.VPanel2.Controls.Add(this.LocationEditPanel);
            this.VPanel2.Controls.Add(this.ProjectEditPanel);
            this.VPanel2.Controls.Add(this.LocationShortEdit);
            this.VPanel2.Controls.Add(this.ProjectShortEdit);
            this.VPanel2.Controls.Add(this.QuantityNumberField);
            this.VPanel2.Controls.Add(this.QuantityUnitComboBox);
            this.VPanel2.Controls.Add(this.AcquisitionDateField);
            this.VPanel2.Controls.Add(this.CommissioningDateField);
            this.VPanel2.Controls.Add(this.RetirementDateField);
            this.VPanel2.Controls.Add(this.MainSubComboBox);
            this.VPanel2.Controls.Add(this.BelongsToEditPanel);
            this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel2.Location = new System.Drawing.Point(0, 0);
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.ShouldTranslate = true;
            this.VPanel2.Size = new System.Drawing.Size(778, 169);
            this.VPanel2.TabIndex = 0;
            this.VPanel2.Text = null;
            // 
            // AssetNameLabel
            // 
            this.AssetNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AssetNameLabel.AutoTruncate = false;
            this.AssetNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.AssetNameLabel.CheckBox = null;
            this.AssetNameLabel.FocusControl = null;
            this.AssetNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssetNameLabel.Location = new System.Drawing.Point(68, 14);
            this.AssetNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AssetNameLabel.Name = "AssetNameLabel";
            this.AssetNameLabel.Size = new System.Drawing.Size(77, 13);
            this.AssetNameLabel.TabIndex = 1;
            this.AssetNameLabel.Text = "Name of Asset";
            this.AssetNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AssetTypeLabel
            // 
            this.AssetTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AssetTypeLabel.AutoTruncate = false;
            this.AssetTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.AssetTypeLabel.CheckBox = null;
            this.AssetTypeLabel.FocusControl = null;
            this.AssetTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssetTypeLabel.Location = new System.Drawing.Point(526, 60);
            this.AssetTypeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AssetTypeLabel.Name = "AssetTypeLabel";
            this.AssetTypeLabel.Size = new System.Drawing.Size(90, 13);
            this.AssetTypeLabel.TabIndex = 2;
            this.AssetTypeLabel.Text = "Fixed Asset Type";
            this.AssetTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LocationLabel
            // 
            this.LocationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LocationLabel.AutoTruncate = false;
            this.LocationLabel.BackColor = System.Drawing.Color.Transparent;
            this.LocationLabel.CheckBox = null;
            this.LocationLabel.FocusControl = null;
            this.LocationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocationLabel.Location = new System.Drawing.Point(98, 112);
            this.LocationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(47, 13);
            this.LocationLabel.TabIndex = 3;
            this.LocationLabel.Text = "Location";
            this.LocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProjectLabel
            // 
            this.ProjectLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProjectLabel.AutoTruncate = false;
            this.ProjectLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProjectLabel.CheckBox = null;
            this.ProjectLabel.FocusControl = null;
            this.ProjectLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProjectLabel.Location = new System.Drawing.Point(104, 135);
            this.ProjectLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ProjectLabel.Name = "ProjectLabel";
            this.ProjectLabel.Size = new System.Drawing.Size(41, 13);
            this.ProjectLabel.TabIndex = 4;
            this.ProjectLabel.Text = "Project";
            this.ProjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // QuantityLabel
            // 
            this.QuantityLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.QuantityLabel.AutoTruncate = false;
            this.QuantityLabel.BackColor = System.Drawing.Color.Transparent;
            this.QuantityLabel.CheckBox = null;
            this.QuantityLabel.FocusControl = null;
            this.QuantityLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuantityLabel.Location = new System.Drawing.Point(96, 89);
            this.QuantityLabel.Margin = new System.Windows.Forms.Padding(0);
            this.QuantityLabel.Name = "QuantityLabel";
            this.QuantityLabel.Size = new System.Drawing.Size(49, 13);
            this.QuantityLabel.TabIndex = 5;
            this.QuantityLabel.Text = "Quantity";
            this.QuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AcquisitionLabel
            // 
            this.AcquisitionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AcquisitionLabel.AutoTruncate = false;
            this.AcquisitionLabel.BackColor = System.Drawing.Color.Transparent;
            this.AcquisitionLabel.CheckBox = null;
            this.AcquisitionLabel.FocusControl = null;
            this.AcquisitionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AcquisitionLabel.Location = new System.Drawing.Point(532, 89);
            this.AcquisitionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AcquisitionLabel.Name = "AcquisitionLabel";
            this.AcquisitionLabel.Size = new System.Drawing.Size(84, 13);
            this.AcquisitionLabel.TabIndex = 6;
            this.AcquisitionLabel.Text = "Acquisition Date";
            this.AcquisitionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CommissioningLabel
            // 
            this.CommissioningLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CommissioningLabel.AutoTruncate = false;
            this.CommissioningLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommissioningLabel.CheckBox = null;
            this.CommissioningLabel.FocusControl = null;
            this.CommissioningLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CommissioningLabel.Location = new System.Drawing.Point(514, 112);
            this.CommissioningLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CommissioningLabel.Name = "CommissioningLabel";
            this.CommissioningLabel.Size = new System.Drawing.Size(102, 13);
            this.CommissioningLabel.TabIndex = 7;
            this.CommissioningLabel.Text = "Commissioning Date";
            this.CommissioningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RetirementLabel
            // 
            this.RetirementLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RetirementLabel.AutoTruncate = false;
            this.RetirementLabel.BackColor = System.Drawing.Color.Transparent;
            this.RetirementLabel.CheckBox = null;
            this.RetirementLabel.FocusControl = null;
            this.RetirementLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RetirementLabel.Location = new System.Drawing.Point(530, 135);
            this.RetirementLabel.Margin = new System.Windows.Forms.Padding(0);
            this.RetirementLabel.Name = "RetirementLabel";
            this.RetirementLabel.Size = new System.Drawing.Size(86, 13);
            this.RetirementLabel.TabIndex = 8;
            this.RetirementLabel.Text = "Retirement Date";
            this.RetirementLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MainSubLabel
            // 
            this.MainSubLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MainSubLabel.AutoTruncate = false;
            this.MainSubLabel.BackColor = System.Drawing.Color.Transparent;
            this.MainSubLabel.CheckBox = null;
            this.MainSubLabel.FocusControl = null;
            this.MainSubLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainSubLabel.Location = new System.Drawing.Point(535, 14);
            this.MainSubLabel.Margin = new System.Windows.Forms.Padding(0);
            this.MainSubLabel.Name = "MainSubLabel";
            this.MainSubLabel.Size = new System.Drawing.Size(81, 13);
            this.MainSubLabel.TabIndex = 9;
            this.MainSubLabel.Text = "Main-/Subasset";
            this.MainSubLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BelongsToLabel
            // 
            this.BelongsToLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BelongsToLabel.AutoTruncate = false;
            this.BelongsToLabel.BackColor = System.Drawing.Color.Transparent;
            this.BelongsToLabel.CheckBox = null;
            this.BelongsToLabel.FocusControl = null;
            this.BelongsToLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BelongsToLabel.Location = new System.Drawing.Point(559, 37);
            this.BelongsToLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BelongsToLabel.Name = "BelongsToLabel";
            this.BelongsToLabel.Size = new System.Drawing.Size(57, 13);
            this.BelongsToLabel.TabIndex = 10;
            this.BelongsToLabel.Text = "Belongs to";
            this.BelongsToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NameMemo
            // 
            this.NameMemo.Location = new System.Drawing.Point(149, 10);
            this.NameMemo.MaxLength = 254;
            this.NameMemo.MaxLines = 5;
            this.NameMemo.Multiline = true;
            this.NameMemo.Name = "NameMemo";
            this.NameMemo.Required = false;
            this.NameMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NameMemo.Size = new System.Drawing.Size(297, 73);
            this.NameMemo.TabIndex = 0;
            this.NameMemo.WordWrap = false;
            this.NameMemo.TextChanged += new System.EventHandler(this.FieldChange);
            this.NameMemo.Leave += new System.EventHandler(this.NameMemoExit);
            // 
            // AssetTypeComboBox
            // 
            this.AssetTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.AssetTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AssetTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AssetTypeComboBox.Delimiter = '|';
            this.AssetTypeComboBox.DropDownColumns = 1;
            this.AssetTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AssetTypeComboBox.ItemHeight = 13;
            this.AssetTypeComboBox.ItemIndex = -1;
            this.AssetTypeComboBox.LicenseCode = null;
            this.AssetTypeComboBox.Location = new System.Drawing.Point(620, 56);
            this.AssetTypeComboBox.Name = "AssetTypeComboBox";
            this.AssetTypeComboBox.Required = false;
            this.AssetTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssetTypeComboBox.Size = new System.Drawing.Size(145, 21);
            this.AssetTypeComboBox.TabIndex = 3;
            this.AssetTypeComboBox.VItems = null;
            this.AssetTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.AssetTypeComboBoxChange);
            // 
            // LocationEditPanel
            // 
            this.LocationEditPanel.Bitmap = null;
            this.LocationEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocationEditPanel.Location = new System.Drawing.Point(149, 108);
            this.LocationEditPanel.MaxLength = 32767;
            this.LocationEditPanel.Name = "LocationEditPanel";
            this.LocationEditPanel.Required = false;
            this.LocationEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LocationEditPanel.Size = new System.Drawing.Size(121, 21);
            this.LocationEditPanel.TabIndex = 6;
            this.LocationEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.LocationEditPanelPanelExit);
            this.LocationEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.LocationEditPanelButtonClick);
            // 
            // ProjectEditPanel
            // 
            this.ProjectEditPanel.Bitmap = null;
            this.ProjectEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProjectEditPanel.Location = new System.Drawing.Point(149, 131);
            this.ProjectEditPanel.MaxLength = 32767;
            this.ProjectEditPanel.Name = "ProjectEditPanel";
            this.ProjectEditPanel.Required = false;
            this.ProjectEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ProjectEditPanel.Size = new System.Drawing.Size(121, 21);
            this.ProjectEditPanel.TabIndex = 7;
            this.ProjectEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.ProjectEditPanelPanelExit);
            this.ProjectEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.ProjectEditPanelButtonClick);
            // 
            // LocationShortEdit
            // 
            this.LocationShortEdit.Enabled = false;
            this.LocationShortEdit.Location = new System.Drawing.Point(277, 108);
            this.LocationShortEdit.Name = "LocationShortEdit";
            this.LocationShortEdit.Required = false;
            this.LocationShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LocationShortEdit.Size = new System.Drawing.Size(169, 21);
            this.LocationShortEdit.TabIndex = 11;
            // 
            // ProjectShortEdit
            // 
            this.ProjectShortEdit.Enabled = false;
            this.ProjectShortEdit.Location = new System.Drawing.Point(277, 131);
            this.ProjectShortEdit.Name = "ProjectShortEdit";
            this.ProjectShortEdit.Required = false;
            this.ProjectShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ProjectShortEdit.Size = new System.Drawing.Size(169, 21);
            this.ProjectShortEdit.TabIndex = 12;
            // 
            // QuantityNumberField
            // 
            this.QuantityNumberField.DecimalPlaces = 0;
            this.QuantityNumberField.EmptyValueAllowed = false;
            this.QuantityNumberField.IntegerOnly = false;
            this.QuantityNumberField.Location = new System.Drawing.Point(277, 85);
            this.QuantityNumberField.MinDigits = 0;
            this.QuantityNumberField.Name = "QuantityNumberField";
            this.QuantityNumberField.Required = false;
            this.QuantityNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.QuantityNumberField.ShowThousandSeparator = true;
            this.QuantityNumberField.ShowZero = false;
            this.QuantityNumberField.Size = new System.Drawing.Size(85, 21);
            this.QuantityNumberField.TabIndex = 5;
            this.QuantityNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.QuantityNumberField.TextChanged += new System.EventHandler(this.FieldChange);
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
            this.QuantityUnitComboBox.Location = new System.Drawing.Point(149, 85);
            this.QuantityUnitComboBox.Name = "QuantityUnitComboBox";
            this.QuantityUnitComboBox.Required = false;
            this.QuantityUnitComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.QuantityUnitComboBox.Size = new System.Drawing.Size(121, 21);
            this.QuantityUnitComboBox.TabIndex = 4;
            this.QuantityUnitComboBox.VItems = null;
            this.QuantityUnitComboBox.SelectionChangeCommitted += new System.EventHandler(this.QuantityUnitComboBoxChange);
            // 
            // AcquisitionDateField
            // 
            this.AcquisitionDateField.Location = new System.Drawing.Point(620, 85);
            this.AcquisitionDateField.Name = "AcquisitionDateField";
            this.AcquisitionDateField.Required = true;
            this.AcquisitionDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AcquisitionDateField.Size = new System.Drawing.Size(145, 21);
            this.AcquisitionDateField.TabIndex = 8;
            this.AcquisitionDateField.TextChanged += new System.EventHandler(this.FieldChange);
            this.AcquisitionDateField.Leave += new System.EventHandler(this.AcquisitionDateFieldExit);
            // 
            // CommissioningDateField
            // 
            this.CommissioningDateField.Location = new System.Drawing.Point(620, 108);
            this.CommissioningDateField.Name = "CommissioningDateField";
            this.CommissioningDateField.Required = false;
            this.CommissioningDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CommissioningDateField.Size = new System.Drawing.Size(145, 21);
            this.CommissioningDateField.TabIndex = 9;
            this.CommissioningDateField.TextChanged += new System.EventHandler(this.FieldChange);
            this.CommissioningDateField.Leave += new System.EventHandler(this.CommissioningDateFieldExit);
            // 
            // RetirementDateField
            // 
            this.RetirementDateField.Location = new System.Drawing.Point(620, 131);
            this.RetirementDateField.Name = "RetirementDateField";
            this.RetirementDateField.ReadOnly = true;
            this.RetirementDateField.Required = false;
            this.RetirementDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.RetirementDateField.Size = new System.Drawing.Size(145, 21);
            this.RetirementDateField.TabIndex = 10;
            this.RetirementDateField.TabStop = false;
            // 
            // MainSubComboBox
            // 
            this.MainSubComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.MainSubComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.MainSubComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MainSubComboBox.Delimiter = '|';
            this.MainSubComboBox.DropDownColumns = 1;
            this.MainSubComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainSubComboBox.ItemHeight = 13;
            this.MainSubComboBox.ItemIndex = -1;
            this.MainSubComboBox.LicenseCode = null;
            this.MainSubComboBox.Location = new System.Drawing.Point(620, 10);
            this.MainSubComboBox.Name = "MainSubComboBox";
            this.MainSubComboBox.Required = false;
            this.MainSubComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.MainSubComboBox.Size = new System.Drawing.Size(145, 21);
            this.MainSubComboBox.TabIndex = 1;
            this.MainSubComboBox.VItems = null;
            this.MainSubComboBox.SelectionChangeCommitted += new System.EventHandler(this.MainSubComboBoxChange);
            // 
            // BelongsToEditPanel
            // 
            this.BelongsToEditPanel.Bitmap = null;
            this.BelongsToEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BelongsToEditPanel.Location = new System.Drawing.Point(620, 33);
            this.BelongsToEditPanel.MaxLength = 32767;
            this.BelongsToEditPanel.Name = "BelongsToEditPanel";
            this.BelongsToEditPanel.Required = false;
            this.BelongsToEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BelongsToEditPanel.Size = new System.Drawing.Size(145, 21);
            this.BelongsToEditPanel.TabIndex = 2;
            this.BelongsToEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.BelongsToEditPanelPanelExit);
            this.BelongsToEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.BelongsToEditPanelButtonClick);
            // 
            // LanguageTabSheet
            // 
            this.ActionList.SetAction(this.LanguageTabSheet, null);
            this.LanguageTabSheet.Controls.Add(this.VLanguageStringGrid1);
            this.LanguageTabSheet.Location = new System.Drawing.Point(4, 23);
            this.LanguageTabSheet.Name = "LanguageTabSheet";
            this.LanguageTabSheet.Size = new System.Drawing.Size(778, 431);
            this.LanguageTabSheet.TabIndex = 1;
            this.LanguageTabSheet.Text = "Languages";
            // 
            // VLanguageStringGrid1
            // 
            this.VLanguageStringGrid1.AdditionalExcelInfo = null;
            this.VLanguageStringGrid1.AdvanceOnEnter = true;
            this.VLanguageStringGrid1.AllowUserToResizeColumns = false;
            this.VLanguageStringGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.VLanguageStringGrid1.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("VLanguageStringGrid1.ColumnHidden")));
            this.VLanguageStringGrid1.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("VLanguageStringGrid1.ColumnHide")));
            this.VLanguageStringGrid1.CurrentLanguageEdit = this.ShortNameEdit;
            this.VLanguageStringGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VLanguageStringGrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.VLanguageStringGrid1.EditorMode = false;
            this.VLanguageStringGrid1.FixedCols = 0;
            this.VLanguageStringGrid1.GridImages = null;
            this.VLanguageStringGrid1.Location = new System.Drawing.Point(0, 0);
            this.VLanguageStringGrid1.Name = "VLanguageStringGrid1";
            this.VLanguageStringGrid1.RowsCount = 0;
            this.VLanguageStringGrid1.RowTemplate.Height = 21;
            this.VLanguageStringGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.VLanguageStringGrid1.ShowMaxMinDate = false;
            this.VLanguageStringGrid1.ShowZero = false;
            this.VLanguageStringGrid1.Size = new System.Drawing.Size(778, 431);
            this.VLanguageStringGrid1.TabIndex = 0;
            this.VLanguageStringGrid1.VFixedColumns = 0;
            this.VLanguageStringGrid1.VRowSelection = false;
            this.VLanguageStringGrid1.OnLanguageStringChange += new VarCom10.OnLanguageStringChangeEvent(this.VLanguageStringGrid1LanguageStringChange);
            // 
            // DepreciationTabSheet
            // 
            this.ActionList.SetAction(this.DepreciationTabSheet, null);
            this.DepreciationTabSheet.Controls.Add(this.DepreciationGrid);
            this.DepreciationTabSheet.Location = new System.Drawing.Point(4, 23);
            this.DepreciationTabSheet.Name = "DepreciationTabSheet";
            this.DepreciationTabSheet.Size = new System.Drawing.Size(778, 431);
            this.DepreciationTabSheet.TabIndex = 2;
            this.DepreciationTabSheet.Text = "Depreciation";
            // 
            // DepreciationGrid
            // 
            this.DepreciationGrid.AdditionalExcelInfo = null;
            this.DepreciationGrid.AdvanceOnEnter = true;
            this.DepreciationGrid.AllowUserToResizeColumns = false;
            this.DepreciationGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DepreciationGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationGrid.ColumnHidden")));
            this.DepreciationGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationGrid.ColumnHide")));
            this.DepreciationGrid.ContextMenuStrip = this.DepreciationPopupMenu;
            this.DepreciationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DepreciationGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DepreciationGrid.EditorMode = false;
            this.DepreciationGrid.FixedCols = 0;
            this.DepreciationGrid.GridImages = null;
            this.DepreciationGrid.Location = new System.Drawing.Point(0, 0);
            this.DepreciationGrid.Name = "DepreciationGrid";
            this.DepreciationGrid.RowsCount = 0;
            this.DepreciationGrid.RowTemplate.Height = 21;
            this.DepreciationGrid.SaveSettings = false;
            this.DepreciationGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DepreciationGrid.ShowMaxMinDate = true;
            this.DepreciationGrid.ShowZero = true;
            this.DepreciationGrid.Size = new System.Drawing.Size(778, 431);
            this.DepreciationGrid.Sortable = false;
            this.DepreciationGrid.TabIndex = 0;
            this.DepreciationGrid.VFixedColumns = 0;
            this.DepreciationGrid.VRowSelection = false;
            this.DepreciationGrid.OnCheckBoxClick += new VarCom10.OnCheckBoxClickEvent(this.DepreciationGridCheckBoxClick);
            this.DepreciationGrid.OnCellValidate += new VarCom10.OnCellValidateEvent(this.DepreciationGridCellValidate);
            this.DepreciationGrid.OnComboChange += new VarCom10.OnComboChangeEvent(this.DepreciationGridComboChange);
            this.DepreciationGrid.OnCellChanging += new VarCom10.OnCellChangingEvent(this.DepreciationGridCellChanging);
            this.DepreciationGrid.OnDetailInvoked += new VarCom10.OnDetailInvokedEvent(this.DepreciationGridVOnDetailInvoked);
            this.DepreciationGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.DepreciationGridVOnCanEditCell);
            this.DepreciationGrid.OnGetEditorType += new VarCom10.OnGetEditorTypeEvent(this.DepreciationGridGetEditorType);
            this.DepreciationGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
            this.DepreciationGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DepreciationGridMouseDown);
            // 
            // DepreciationPopupMenu
            // 
            this.DepreciationPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AccountGroup1,
            this.DepreciationPlan1,
            this.SpecialDepreciationPlan1,
            this.UsefullLifeAction1,
            this.ShowselectedAverageUsefullLife1,
            this.SplitDepreciationAccounts1});
            this.DepreciationPopupMenu.Name = "DepreciationPopupMenu";
            this.DepreciationPopupMenu.Size = new System.Drawing.Size(257, 136);
            this.DepreciationPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.DepreciationPopupMenuPopup);
            // 
            // AccountGroup1
            // 
            this.ActionList.SetAction(this.AccountGroup1, this.AccountGroupAction);
            this.AccountGroup1.ImageTransparentColor = System.Drawing.Color.White;
            this.AccountGroup1.Name = "AccountGroup1";
            this.AccountGroup1.Size = new System.Drawing.Size(256, 22);
            this.AccountGroup1.Text = "Account Group";
            // 
            // DepreciationPlan1
            // 
            this.ActionList.SetAction(this.DepreciationPlan1, this.DepreciationPlanAction);
            this.DepreciationPlan1.ImageTransparentColor = System.Drawing.Color.White;
            this.DepreciationPlan1.Name = "DepreciationPlan1";
            this.DepreciationPlan1.Size = new System.Drawing.Size(256, 22);
            this.DepreciationPlan1.Text = "Depreciation Plan";
            // 
            // SpecialDepreciationPlan1
            // 
            this.ActionList.SetAction(this.SpecialDepreciationPlan1, this.SpecDepreciationAction);
            this.SpecialDepreciationPlan1.ImageTransparentColor = System.Drawing.Color.White;
            this.SpecialDepreciationPlan1.Name = "SpecialDepreciationPlan1";
            this.SpecialDepreciationPlan1.Size = new System.Drawing.Size(256, 22);
            this.SpecialDepreciationPlan1.Text = "Special Depreciation Plan";
            // 
            // UsefullLifeAction1
            // 
            this.ActionList.SetAction(this.UsefullLifeAction1, this.UsefullLifeAction);
            this.UsefullLifeAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.UsefullLifeAction1.Name = "UsefullLifeAction1";
            this.UsefullLifeAction1.Size = new System.Drawing.Size(256, 22);
            this.UsefullLifeAction1.Text = "Average Usefull Lives";
            // 
            // ShowselectedAverageUsefullLife1
            // 
            this.ActionList.SetAction(this.ShowselectedAverageUsefullLife1, this.ShowUsefullLifeAction);
            this.ShowselectedAverageUsefullLife1.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowselectedAverageUsefullLife1.Name = "ShowselectedAverageUsefullLife1";
            this.ShowselectedAverageUsefullLife1.Size = new System.Drawing.Size(256, 22);
            this.ShowselectedAverageUsefullLife1.Text = "Show selected Average Usefull Life";
            // 
            // SplitDepreciationAccounts1
            // 
            this.ActionList.SetAction(this.SplitDepreciationAccounts1, this.SplitDepreciationAccAction);
            this.SplitDepreciationAccounts1.ImageTransparentColor = System.Drawing.Color.White;
            this.SplitDepreciationAccounts1.Name = "SplitDepreciationAccounts1";
            this.SplitDepreciationAccounts1.Size = new System.Drawing.Size(256, 22);
            this.SplitDepreciationAccounts1.Text = "Split Depreciation Accounts";
            // 
            // DepreciationAmountsTabSheet
            // 
            this.ActionList.SetAction(this.DepreciationAmountsTabSheet, null);
            this.DepreciationAmountsTabSheet.Controls.Add(this.DepreciationAmountsGrid);
            this.DepreciationAmountsTabSheet.Location = new System.Drawing.Point(4, 23);
            this.DepreciationAmountsTabSheet.Name = "DepreciationAmountsTabSheet";
            this.DepreciationAmountsTabSheet.Size = new System.Drawing.Size(778, 431);
            this.DepreciationAmountsTabSheet.TabIndex = 3;
            this.DepreciationAmountsTabSheet.Text = "Depreciation Amounts";
            // 
            // DepreciationAmountsGrid
            // 
            this.DepreciationAmountsGrid.AdditionalExcelInfo = null;
            this.DepreciationAmountsGrid.AdvanceOnEnter = true;
            this.DepreciationAmountsGrid.AllowUserToResizeColumns = false;
            this.DepreciationAmountsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DepreciationAmountsGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAmountsGrid.ColumnHidden")));
            this.DepreciationAmountsGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DepreciationAmountsGrid.ColumnHide")));
            this.DepreciationAmountsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DepreciationAmountsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DepreciationAmountsGrid.EditorMode = false;
            this.DepreciationAmountsGrid.FixedCols = 0;
            this.DepreciationAmountsGrid.GridImages = null;
            this.DepreciationAmountsGrid.Location = new System.Drawing.Point(0, 0);
            this.DepreciationAmountsGrid.Name = "DepreciationAmountsGrid";
            this.DepreciationAmountsGrid.RowsCount = 0;
            this.DepreciationAmountsGrid.RowTemplate.Height = 21;
            this.DepreciationAmountsGrid.SaveSettings = false;
            this.DepreciationAmountsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DepreciationAmountsGrid.ShowMaxMinDate = true;
            this.DepreciationAmountsGrid.ShowZero = true;
            this.DepreciationAmountsGrid.Size = new System.Drawing.Size(778, 431);
            this.DepreciationAmountsGrid.Sortable = false;
            this.DepreciationAmountsGrid.TabIndex = 0;
            this.DepreciationAmountsGrid.VFixedColumns = 0;
            this.DepreciationAmountsGrid.VRowSelection = false;
            this.DepreciationAmountsGrid.OnCellValidate += new VarCom10.OnCellValidateEvent(this.DepreciationAmountsGridCellValidate);
            this.DepreciationAmountsGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.DepreciationAmountsGridVOnCanEditCell);
            this.DepreciationAmountsGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
            // 
            // AnalysisCodesTabSheet
            // 
            this.ActionList.SetAction(this.AnalysisCodesTabSheet, null);
            this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisSplitPanel);
            this.AnalysisCodesTabSheet.Controls.Add(this.Panel1);
            this.AnalysisCodesTabSheet.Location = new System.Drawing.Point(4, 23);
            this.AnalysisCodesTabSheet.Name = "AnalysisCodesTabSheet";
            this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(778, 431);
            this.AnalysisCodesTabSheet.TabIndex = 4;
            this.AnalysisCodesTabSheet.Text = "Analysis";
            // 
            // AnalysisSplitPanel
            // 
            this.ActionList.SetAction(this.AnalysisSplitPanel, null);
            this.AnalysisSplitPanel.Caption = null;
            this.AnalysisSplitPanel.Controls.Add(this.AnalysisCodeSplitLabel);
            this.AnalysisSplitPanel.Controls.Add(this.AnalysisCodeSplitGrid);
            this.AnalysisSplitPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AnalysisSplitPanel.Location = new System.Drawing.Point(0, 256);
            this.AnalysisSplitPanel.Name = "AnalysisSplitPanel";
            this.AnalysisSplitPanel.ShouldTranslate = true;
            this.AnalysisSplitPanel.Size = new System.Drawing.Size(778, 139);
            this.AnalysisSplitPanel.TabIndex = 0;
            this.AnalysisSplitPanel.Text = null;
            // 
            // AnalysisCodeSplitLabel
            // 
            this.AnalysisCodeSplitLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnalysisCodeSplitLabel.AutoTruncate = false;
            this.AnalysisCodeSplitLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnalysisCodeSplitLabel.CheckBox = null;
            this.AnalysisCodeSplitLabel.FocusControl = null;
            this.AnalysisCodeSplitLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalysisCodeSplitLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnalysisCodeSplitLabel.Location = new System.Drawing.Point(47, 8);
            this.AnalysisCodeSplitLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnalysisCodeSplitLabel.Name = "AnalysisCodeSplitLabel";
            this.AnalysisCodeSplitLabel.Size = new System.Drawing.Size(97, 13);
            this.AnalysisCodeSplitLabel.TabIndex = 1;
            this.AnalysisCodeSplitLabel.Tag = "6092";
            this.AnalysisCodeSplitLabel.Text = "Analysis Code Split";
            this.AnalysisCodeSplitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AnalysisCodeSplitGrid
            // 
            this.AnalysisCodeSplitGrid.AdditionalExcelInfo = null;
            this.AnalysisCodeSplitGrid.AdvanceOnEnter = true;
            this.AnalysisCodeSplitGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.AnalysisCodeSplitGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("AnalysisCodeSplitGrid.ColumnHidden")));
            this.AnalysisCodeSplitGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("AnalysisCodeSplitGrid.ColumnHide")));
            this.AnalysisCodeSplitGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnalysisCodeSplitGrid_column_0,
            this.AnalysisCodeSplitGrid_column_1,
            this.AnalysisCodeSplitGrid_column_2});
            this.AnalysisCodeSplitGrid.ContextMenuStrip = this.AnalSplitPopupMenu;
            this.AnalysisCodeSplitGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.AnalysisCodeSplitGrid.EditorMode = false;
            this.AnalysisCodeSplitGrid.FixedCols = 0;
            this.AnalysisCodeSplitGrid.GridImages = null;
            this.AnalysisCodeSplitGrid.Location = new System.Drawing.Point(148, 4);
            this.AnalysisCodeSplitGrid.Name = "AnalysisCodeSplitGrid";
            this.AnalysisCodeSplitGrid.RowsCount = 1;
            this.AnalysisCodeSplitGrid.RowTemplate.Height = 21;
            this.AnalysisCodeSplitGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.AnalysisCodeSplitGrid.ShowMaxMinDate = false;
            this.AnalysisCodeSplitGrid.ShowZero = false;
            this.AnalysisCodeSplitGrid.Size = new System.Drawing.Size(472, 135);
            this.AnalysisCodeSplitGrid.TabIndex = 0;
            this.AnalysisCodeSplitGrid.Tag = "6094";
            this.AnalysisCodeSplitGrid.VFixedColumns = 0;
            this.AnalysisCodeSplitGrid.VRowSelection = false;
            this.AnalysisCodeSplitGrid.OnCellValidate += new VarCom10.OnCellValidateEvent(this.AnalysisCodeSplitGridCellValidateWide);
            this.AnalysisCodeSplitGrid.OnDetailInvoked += new VarCom10.OnDetailInvokedEvent(this.AnalysisCodeSplitGridVOnDetailInvoked);
            this.AnalysisCodeSplitGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.AnalysisCodeSplitGridVOnCanEditCell);
            this.AnalysisCodeSplitGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.AnalysisCodeSplitGridGetFormatType);
            this.AnalysisCodeSplitGrid.OnGetEditorType += new VarCom10.OnGetEditorTypeEvent(this.AnalysisCodeSplitGridGetEditorType);
            this.AnalysisCodeSplitGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
            // 
            // AnalysisCodeSplitGrid_column_0
            // 
            this.AnalysisCodeSplitGrid_column_0.HeaderText = "Code";
            this.AnalysisCodeSplitGrid_column_0.Name = "AnalysisCodeSplitGrid_column_0";
            this.AnalysisCodeSplitGrid_column_0.Width = 150;
            // 
            // AnalysisCodeSplitGrid_column_1
            // 
            this.AnalysisCodeSplitGrid_column_1.HeaderText = "Value";
            this.AnalysisCodeSplitGrid_column_1.Name = "AnalysisCodeSplitGrid_column_1";
            this.AnalysisCodeSplitGrid_column_1.Width = 205;
            // 
            // AnalysisCodeSplitGrid_column_2
            // 
            this.AnalysisCodeSplitGrid_column_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AnalysisCodeSplitGrid_column_2.HeaderText = "Shares";
            this.AnalysisCodeSplitGrid_column_2.MinimumWidth = 50;
            this.AnalysisCodeSplitGrid_column_2.Name = "AnalysisCodeSplitGrid_column_2";
            // 
            // AnalSplitPopupMenu
            // 
            this.AnalSplitPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddAnalysisCodeSplit1,
            this.RemoveAnalysisCodeSplit1});
            this.AnalSplitPopupMenu.Name = "AnalSplitPopupMenu";
            this.AnalSplitPopupMenu.Size = new System.Drawing.Size(221, 48);
            // 
            // AddAnalysisCodeSplit1
            // 
            this.ActionList.SetAction(this.AddAnalysisCodeSplit1, this.AddAnalysisCodeSplitAction);
            this.AddAnalysisCodeSplit1.ImageTransparentColor = System.Drawing.Color.White;
            this.AddAnalysisCodeSplit1.Name = "AddAnalysisCodeSplit1";
            this.AddAnalysisCodeSplit1.Size = new System.Drawing.Size(220, 22);
            this.AddAnalysisCodeSplit1.Text = "Add Analysis Code Split";
            // 
            // RemoveAnalysisCodeSplit1
            // 
            this.ActionList.SetAction(this.RemoveAnalysisCodeSplit1, this.RemoveAnalysisCodeSplitAction);
            this.RemoveAnalysisCodeSplit1.ImageTransparentColor = System.Drawing.Color.White;
            this.RemoveAnalysisCodeSplit1.Name = "RemoveAnalysisCodeSplit1";
            this.RemoveAnalysisCodeSplit1.Size = new System.Drawing.Size(220, 22);
            this.RemoveAnalysisCodeSplit1.Text = "Remove Analysis Code Split";
            // 
            // Panel1
            // 
            this.ActionList.SetAction(this.Panel1, null);
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.AnalysisCodesLabel);
            this.Panel1.Controls.Add(this.AnalysisCodesGrid);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(778, 256);
            this.Panel1.TabIndex = 1;
            this.Panel1.Text = null;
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
            this.AnalysisCodesLabel.Location = new System.Drawing.Point(65, 18);
            this.AnalysisCodesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnalysisCodesLabel.Name = "AnalysisCodesLabel";
            this.AnalysisCodesLabel.Size = new System.Drawing.Size(79, 13);
            this.AnalysisCodesLabel.TabIndex = 1;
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
            this.AnalysisCodesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnalysisCodesGrid_column_0,
            this.AnalysisCodesGrid_column_1});
            this.AnalysisCodesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.AnalysisCodesGrid.EditorMode = false;
            this.AnalysisCodesGrid.FixedCols = 0;
            this.AnalysisCodesGrid.GridImages = null;
            this.AnalysisCodesGrid.Location = new System.Drawing.Point(148, 14);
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
            this.AnalysisCodesGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.AnalysisCodesGridVOnCanEditCell);
            this.AnalysisCodesGrid.OnFormatCell += new VarCom10.OnFormatCellEvent(this.AnalysisCodesGridVOnFormatCell);
            this.AnalysisCodesGrid.OnGetEditorType += new VarCom10.OnGetEditorTypeEvent(this.AnalysisCodesGridGetEditorType);
            this.AnalysisCodesGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
            this.AnalysisCodesGrid.Leave += new System.EventHandler(this.AnalysisCodesGridExit);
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
            // TextTabSheet
            // 
            this.ActionList.SetAction(this.TextTabSheet, null);
            this.TextTabSheet.BackColor = System.Drawing.Color.Transparent;
            this.TextTabSheet.Controls.Add(this.TextGrid);
            this.TextTabSheet.Location = new System.Drawing.Point(4, 23);
            this.TextTabSheet.Name = "TextTabSheet";
            this.TextTabSheet.Padding = new System.Windows.Forms.Padding(3);
            this.TextTabSheet.Size = new System.Drawing.Size(778, 431);
            this.TextTabSheet.TabIndex = 6;
            this.TextTabSheet.Text = "Additional Texts";
            // 
            // TextGrid
            // 
            this.TextGrid.AdditionalExcelInfo = null;
            this.TextGrid.AdvanceOnEnter = true;
            this.TextGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.TextGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("TextGrid.ColumnHidden")));
            this.TextGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("TextGrid.ColumnHide")));
            this.TextGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vDataGridEditColumn2});
            this.TextGrid.ContextMenuStrip = this.TextPopupMenu;
            this.TextGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.TextGrid.EditorMode = false;
            this.TextGrid.FixedCols = 0;
            this.TextGrid.GridImages = null;
            this.TextGrid.Location = new System.Drawing.Point(3, 3);
            this.TextGrid.Name = "TextGrid";
            this.TextGrid.RowsCount = 10;
            this.TextGrid.RowTemplate.Height = 21;
            this.TextGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.TextGrid.ShowMaxMinDate = false;
            this.TextGrid.ShowZero = false;
            this.TextGrid.Size = new System.Drawing.Size(772, 425);
            this.TextGrid.TabIndex = 1;
            this.TextGrid.Tag = "6094";
            this.TextGrid.VFixedColumns = 0;
            this.TextGrid.VRowSelection = false;
            this.TextGrid.OnFormatCell += new VarCom10.OnFormatCellEvent(this.TextGrid_VOnFormatCell);
            this.TextGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
            // 
            // vDataGridEditColumn2
            // 
            this.vDataGridEditColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.vDataGridEditColumn2.HeaderText = "Text";
            this.vDataGridEditColumn2.MinimumWidth = 50;
            this.vDataGridEditColumn2.Name = "vDataGridEditColumn2";
            // 
            // TextPopupMenu
            // 
            this.TextPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.TextPopupMenu.Name = "TextPopupMenu";
            this.TextPopupMenu.Size = new System.Drawing.Size(270, 92);
            this.TextPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TextPopupMenu_Opening);
            // 
            // toolStripMenuItem2
            // 
            this.ActionList.SetAction(this.toolStripMenuItem2, this.TextToClipboardAction);
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(269, 22);
            this.toolStripMenuItem2.Text = "Place complete text on the Clipboard";
            // 
            // toolStripMenuItem1
            // 
            this.ActionList.SetAction(this.toolStripMenuItem1, this.GetTextFromClipboardAction);
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(269, 22);
            this.toolStripMenuItem1.Text = "Get text formatted from Clipboard";
            // 
            // toolStripMenuItem3
            // 
            this.ActionList.SetAction(this.toolStripMenuItem3, this.InsertLineAction);
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(269, 22);
            this.toolStripMenuItem3.Text = "Insert Line";
            // 
            // toolStripMenuItem4
            // 
            this.ActionList.SetAction(this.toolStripMenuItem4, this.RemoveLineAction);
            this.toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(269, 22);
            this.toolStripMenuItem4.Text = "Remove Line";
            // 
            // NoteTabSheet
            // 
            this.ActionList.SetAction(this.NoteTabSheet, null);
            this.NoteTabSheet.Controls.Add(this.NoteMemo);
            this.NoteTabSheet.Location = new System.Drawing.Point(4, 23);
            this.NoteTabSheet.Name = "NoteTabSheet";
            this.NoteTabSheet.Size = new System.Drawing.Size(778, 431);
            this.NoteTabSheet.TabIndex = 5;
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
            this.NoteMemo.Size = new System.Drawing.Size(778, 105);
            this.NoteMemo.TabIndex = 0;
            this.NoteMemo.WordWrap = false;
            this.NoteMemo.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // ActionList
            // 
            this.ActionList.ActionImages = null;
            this.ActionList.Actions.Add(this.RemoveAnalysisCodeSplitAction);
            this.ActionList.Actions.Add(this.AddAnalysisCodeSplitAction);
            this.ActionList.Actions.Add(this.RemoveInsuranceAction);
            this.ActionList.Actions.Add(this.AddInsuranceAction);
            this.ActionList.Actions.Add(this.SplitDepreciationAccAction);
            this.ActionList.Actions.Add(this.ShowUsefullLifeAction);
            this.ActionList.Actions.Add(this.UsefullLifeAction);
            this.ActionList.Actions.Add(this.SpecDepreciationAction);
            this.ActionList.Actions.Add(this.DepreciationPlanAction);
            this.ActionList.Actions.Add(this.AccountGroupAction);
            this.ActionList.Actions.Add(this.RemoveCostCentreAction);
            this.ActionList.Actions.Add(this.AddCostCentreAction);
            this.ActionList.Actions.Add(this.RemoveSupplierAction);
            this.ActionList.Actions.Add(this.AddSupplierAction);
            this.ActionList.Actions.Add(this.GetTextFromClipboardAction);
            this.ActionList.Actions.Add(this.TextToClipboardAction);
            this.ActionList.Actions.Add(this.InsertLineAction);
            this.ActionList.Actions.Add(this.RemoveLineAction);
            this.ActionList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList.BackgroundImage")));
            this.ActionList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList.Location = new System.Drawing.Point(404, 64);
            this.ActionList.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList.Name = "ActionList";
            this.ActionList.Size = new System.Drawing.Size(26, 26);
            this.ActionList.TabIndex = 5;
            this.ActionList.Visible = false;
            // 
            // AddSupplierAction
            // 
            this.AddSupplierAction.Category = "";
            this.AddSupplierAction.Checked = false;
            this.AddSupplierAction.ID = "AddSupplierAction";
            this.AddSupplierAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AddSupplierAction.Text = "Add Supplier(s)";
            this.AddSupplierAction.ToolTipText = "";
            this.AddSupplierAction.Execute += new System.EventHandler(this.AddSupplierActionExecute);
            // 
            // RemoveSupplierAction
            // 
            this.RemoveSupplierAction.Category = "";
            this.RemoveSupplierAction.Checked = false;
            this.RemoveSupplierAction.ID = "RemoveSupplierAction";
            this.RemoveSupplierAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveSupplierAction.Text = "Remove Supplier";
            this.RemoveSupplierAction.ToolTipText = "";
            this.RemoveSupplierAction.Execute += new System.EventHandler(this.RemoveSupplierActionExecute);
            // 
            // AddCostCentreAction
            // 
            this.AddCostCentreAction.Category = "";
            this.AddCostCentreAction.Checked = false;
            this.AddCostCentreAction.ID = "AddCostCentreAction";
            this.AddCostCentreAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AddCostCentreAction.Text = "Add Cost Centre";
            this.AddCostCentreAction.ToolTipText = "";
            this.AddCostCentreAction.Execute += new System.EventHandler(this.AddCostCentreActionExecute);
            // 
            // RemoveCostCentreAction
            // 
            this.RemoveCostCentreAction.Category = "";
            this.RemoveCostCentreAction.Checked = false;
            this.RemoveCostCentreAction.ID = "RemoveCostCentreAction";
            this.RemoveCostCentreAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveCostCentreAction.Text = "Remove Cost Centre";
            this.RemoveCostCentreAction.ToolTipText = "";
            this.RemoveCostCentreAction.Execute += new System.EventHandler(this.RemoveCostCentreActionExecute);
            // 
            // AddInsuranceAction
            // 
            this.AddInsuranceAction.Category = "";
            this.AddInsuranceAction.Checked = false;
            this.AddInsuranceAction.ID = "AddInsuranceAction";
            this.AddInsuranceAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AddInsuranceAction.Text = "Add Insurance";
            this.AddInsuranceAction.ToolTipText = "";
            this.AddInsuranceAction.Execute += new System.EventHandler(this.AddInsuranceActionExecute);
            // 
            // RemoveInsuranceAction
            // 
            this.RemoveInsuranceAction.Category = "";
            this.RemoveInsuranceAction.Checked = false;
            this.RemoveInsuranceAction.ID = "RemoveInsuranceAction";
            this.RemoveInsuranceAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveInsuranceAction.Text = "Remove Insurance";
            this.RemoveInsuranceAction.ToolTipText = "";
            this.RemoveInsuranceAction.Execute += new System.EventHandler(this.RemoveInsuranceActionExecute);
            // 
            // AccountGroupAction
            // 
            this.AccountGroupAction.Category = "";
            this.AccountGroupAction.Checked = false;
            this.AccountGroupAction.ID = "AccountGroupAction";
            this.AccountGroupAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AccountGroupAction.Text = "Account Group";
            this.AccountGroupAction.ToolTipText = "";
            this.AccountGroupAction.Execute += new System.EventHandler(this.AccountGroupActionExecute);
            // 
            // DepreciationPlanAction
            // 
            this.DepreciationPlanAction.Category = "";
            this.DepreciationPlanAction.Checked = false;
            this.DepreciationPlanAction.ID = "DepreciationPlanAction";
            this.DepreciationPlanAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DepreciationPlanAction.Text = "Depreciation Plan";
            this.DepreciationPlanAction.ToolTipText = "";
            this.DepreciationPlanAction.Execute += new System.EventHandler(this.DepreciationPlanActionExecute);
            // 
            // SpecDepreciationAction
            // 
            this.SpecDepreciationAction.Category = "";
            this.SpecDepreciationAction.Checked = false;
            this.SpecDepreciationAction.ID = "SpecDepreciationAction";
            this.SpecDepreciationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SpecDepreciationAction.Text = "Special Depreciation Plan";
            this.SpecDepreciationAction.ToolTipText = "";
            this.SpecDepreciationAction.Execute += new System.EventHandler(this.SpecDepreciationActionExecute);
            // 
            // UsefullLifeAction
            // 
            this.UsefullLifeAction.Category = "";
            this.UsefullLifeAction.Checked = false;
            this.UsefullLifeAction.ID = "UsefullLifeAction";
            this.UsefullLifeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.UsefullLifeAction.Text = "Average Usefull Lives";
            this.UsefullLifeAction.ToolTipText = "";
            this.UsefullLifeAction.Execute += new System.EventHandler(this.UsefullLifeActionExecute);
            // 
            // ShowUsefullLifeAction
            // 
            this.ShowUsefullLifeAction.Category = "";
            this.ShowUsefullLifeAction.Checked = false;
            this.ShowUsefullLifeAction.ID = "ShowUsefullLifeAction";
            this.ShowUsefullLifeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowUsefullLifeAction.Text = "Show selected Average Usefull Life";
            this.ShowUsefullLifeAction.ToolTipText = "";
            this.ShowUsefullLifeAction.Execute += new System.EventHandler(this.ShowUsefullLifeActionExecute);
            // 
            // SplitDepreciationAccAction
            // 
            this.SplitDepreciationAccAction.Category = "";
            this.SplitDepreciationAccAction.Checked = false;
            this.SplitDepreciationAccAction.ID = "SplitDepreciationAccAction";
            this.SplitDepreciationAccAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SplitDepreciationAccAction.Text = "Split Depreciation Accounts";
            this.SplitDepreciationAccAction.ToolTipText = "";
            this.SplitDepreciationAccAction.Execute += new System.EventHandler(this.SplitDepreciationAccActionExecute);
            // 
            // AddAnalysisCodeSplitAction
            // 
            this.AddAnalysisCodeSplitAction.Category = "";
            this.AddAnalysisCodeSplitAction.Checked = false;
            this.AddAnalysisCodeSplitAction.ID = "AddAnalysisCodeSplitAction";
            this.AddAnalysisCodeSplitAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AddAnalysisCodeSplitAction.Text = "Add Analysis Code Split";
            this.AddAnalysisCodeSplitAction.ToolTipText = "";
            this.AddAnalysisCodeSplitAction.Execute += new System.EventHandler(this.AddAnalysisCodeSplitActionExecute);
            // 
            // RemoveAnalysisCodeSplitAction
            // 
            this.RemoveAnalysisCodeSplitAction.Category = "";
            this.RemoveAnalysisCodeSplitAction.Checked = false;
            this.RemoveAnalysisCodeSplitAction.ID = "RemoveAnalysisCodeSplitAction";
            this.RemoveAnalysisCodeSplitAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveAnalysisCodeSplitAction.Text = "Remove Analysis Code Split";
            this.RemoveAnalysisCodeSplitAction.ToolTipText = "";
            this.RemoveAnalysisCodeSplitAction.Execute += new System.EventHandler(this.RemoveAnalysisCodeSplitActionExecute);
            // 
            // TextToClipboardAction
            // 
            this.TextToClipboardAction.Category = "";
            this.TextToClipboardAction.Checked = false;
            this.TextToClipboardAction.ID = "TextToClipboardAction";
            this.TextToClipboardAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.TextToClipboardAction.Text = "Place complete text on the Clipboard";
            this.TextToClipboardAction.ToolTipText = "";
            this.TextToClipboardAction.Execute += new System.EventHandler(this.TextToClipboardActionExecute);
            // 
            // GetTextFromClipboardAction
            // 
            this.GetTextFromClipboardAction.Category = "";
            this.GetTextFromClipboardAction.Checked = false;
            this.GetTextFromClipboardAction.ID = "GetTextFromClipboardAction";
            this.GetTextFromClipboardAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.GetTextFromClipboardAction.Text = "Get text formatted from Clipboard";
            this.GetTextFromClipboardAction.ToolTipText = "";
            this.GetTextFromClipboardAction.Execute += new System.EventHandler(this.GetTextFromClipboardActionExecute);
            // 
            // InsertLineAction
            // 
            this.InsertLineAction.Category = "";
            this.InsertLineAction.Checked = false;
            this.InsertLineAction.ID = "InsertLineAction";
            this.InsertLineAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.InsertLineAction.Text = "Insert Line";
            this.InsertLineAction.ToolTipText = "";
            this.InsertLineAction.Execute += new System.EventHandler(this.InsertLineAction_Execute);
            // 
            // RemoveLineAction
            // 
            this.RemoveLineAction.Category = "";
            this.RemoveLineAction.Checked = false;
            this.RemoveLineAction.ID = "RemoveAction";
            this.RemoveLineAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveLineAction.Text = "Remove Line";
            this.RemoveLineAction.ToolTipText = "";
            this.RemoveLineAction.Execute += new System.EventHandler(this.RemoveLineAction_Execute);
            // 
            // DetailTranslator
            // 
            this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
            this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailTranslator.DifferentParent = null;
            this.DetailTranslator.Location = new System.Drawing.Point(6, 36);
            this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.Module = "FixedAsset";
            this.DetailTranslator.Name = "DetailTranslator";
            this.DetailTranslator.ParentControl = this;
            this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
            this.DetailTranslator.TabIndex = 6;
            // 
            // PrintAssetObjectDetails
            // 
            this.PrintAssetObjectDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PrintAssetObjectDetails.BackgroundImage")));
            this.PrintAssetObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PrintAssetObjectDetails.FormClassName = "TVFixedAssetRegisterForm";
            this.PrintAssetObjectDetails.ListStateGridName = "Grid";
            this.PrintAssetObjectDetails.Location = new System.Drawing.Point(12, 100);
            this.PrintAssetObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
            this.PrintAssetObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
            this.PrintAssetObjectDetails.ModuleType = VarCom10.EnumModuleType.BO;
            this.PrintAssetObjectDetails.Name = "PrintAssetObjectDetails";
            this.PrintAssetObjectDetails.ObjectID = null;
            this.PrintAssetObjectDetails.OIDCompany = null;
            this.PrintAssetObjectDetails.PackageName = "VFixedAssetReport.bpl";
            this.PrintAssetObjectDetails.Parameter = null;
            this.PrintAssetObjectDetails.Size = new System.Drawing.Size(24, 24);
            this.PrintAssetObjectDetails.SlaveComponentName = null;
            this.PrintAssetObjectDetails.SwitchToDetail = false;
            this.PrintAssetObjectDetails.TabIndex = 7;
            this.PrintAssetObjectDetails.UseExisting = false;
            // 
            // TVFixedAssetDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageControl1);
            this.Controls.Add(this.VPanel1);
            this.Controls.Add(this.ActionList);
            this.Controls.Add(this.DetailTranslator);
            this.Controls.Add(this.PrintAssetObjectDetails);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVFixedAssetDetailFrame";
            this.Size = new System.Drawing.Size(786, 528);
            this.VPanel1.ResumeLayout(false);
            this.VPanel4.ResumeLayout(false);
            this.VPanel4.PerformLayout();
            this.HistoryTextPanel.ResumeLayout(false);
            this.HistoryTextPanel.PerformLayout();
            this.PageControl1.ResumeLayout(false);
            this.GeneralTabSheet.ResumeLayout(false);
            this.PageControl2.ResumeLayout(false);
            this.AccountingTabSheet.ResumeLayout(false);
            this.SupplierPanel.ResumeLayout(false);
            this.SupplierPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierGrid)).EndInit();
            this.SuppliersPopupMenu.ResumeLayout(false);
            this.AdditionalAccountsPanel.ResumeLayout(false);
            this.AdditionalAccountsPanel.PerformLayout();
            this.OffsetAccountsPanel.ResumeLayout(false);
            this.OffsetAccountsPanel.PerformLayout();
            this.VPanel3.ResumeLayout(false);
            this.VPanel3.PerformLayout();
            this.CostingTabSheet.ResumeLayout(false);
            this.VPanel6.ResumeLayout(false);
            this.VPanel6.PerformLayout();
            this.CostCentreDefaultPanel.ResumeLayout(false);
            this.CostCentreDefaultPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostCentreGrid)).EndInit();
            this.CostCentresPopupMenu.ResumeLayout(false);
            this.CostCentreHistoryPanel.ResumeLayout(false);
            this.CostCentreHistoryPanel.PerformLayout();
            this.InsuranceTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InsuranceGrid)).EndInit();
            this.InsurancePopupMenu.ResumeLayout(false);
            this.InventoryTabSheet.ResumeLayout(false);
            this.InventoryTabSheet.PerformLayout();
            this.VPanel2.ResumeLayout(false);
            this.VPanel2.PerformLayout();
            this.LanguageTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VLanguageStringGrid1)).EndInit();
            this.DepreciationTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationGrid)).EndInit();
            this.DepreciationPopupMenu.ResumeLayout(false);
            this.DepreciationAmountsTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DepreciationAmountsGrid)).EndInit();
            this.AnalysisCodesTabSheet.ResumeLayout(false);
            this.AnalysisSplitPanel.ResumeLayout(false);
            this.AnalysisSplitPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalysisCodeSplitGrid)).EndInit();
            this.AnalSplitPopupMenu.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesGrid)).EndInit();
            this.TextTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextGrid)).EndInit();
            this.TextPopupMenu.ResumeLayout(false);
            this.NoteTabSheet.ResumeLayout(false);
            this.NoteTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
            this.ResumeLayout(false);

        }

       
        #endregion
    }
}
