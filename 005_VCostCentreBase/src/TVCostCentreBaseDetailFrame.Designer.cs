namespace VCostCentreBase
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Burkovsky.Controls;
    using CostingDialogs;
    using VarCom10;
    

    public partial class TVCostCentreBaseDetailFrame : ImageListUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCostCentreBaseDetailFrame));
            this.Panel1 = new TVPanel();
            this.ShortnameLabel = new TVLabel();
            this.CodeLabel = new TVLabel();
            this.TypeLabel = new TVLabel();
            this.GroupLabel = new TVLabel();
            this.CodeVEdit = new TVEdit();
            this.TypeVComboBox = new TVComboBox();
            this.ShortnameVEdit = new TVEdit();
            this.GroupVEdit = new TVEdit();
            this.PageControl1 = new TVPageControl();
            this.Details = new TabPage();
            this.VPanel3 = new TVPanel();
            this.ValidFromLabel = new TVLabel();
            this.NotesLabel = new TVLabel();
            this.ValidToLabel = new TVLabel();
            this.ValidFromVDateField = new TVDateField();
            this.Label1 = new TVLabel();
            this.ValidToVDateField = new TVDateField();
            this.NotesVMemo = new TVMemo();
            this.HistoryFromVDateField = new TVDateField();
            this.CostUnitPanel = new TVPanel();
            this.CostUnitFixLabel = new TVLabel();
            this.CostUnitFixCheckBox = new TVCheckBox();
            this.CostUnitMandatoryCheckBox = new TVCheckBox();
            this.CostUnitMandatoryLabel = new TVLabel();
            this.PresetCostUnitLabel = new TVLabel();
            this.PresetCostUnitShortField = new CostUnitShortField();
            this.VPanel1 = new TVPanel();
            this.tvLabel3 = new TVLabel();
            this.AdvisorComboBox = new TVComboBox();
            this.tvLabel2 = new TVLabel();
            this.ReportSchemeComboBox = new TVComboBox();
            this.DescriptionLabel = new TVLabel();
            this.HeadVEdit = new TVEdit();
            this.tvLabel1 = new TVLabel();
            this.HeadLabel = new TVLabel();
            this.eMailEdit = new TVEdit();
            this.DescriptionVEdit = new TVEdit();
            this.VLabel17 = new TVLabel();            
            this.VCheckBoxCompletelyFix = new TVCheckBox();
            this.Languages = new TabPage();
            this.DescriptionGrid = new TVLanguageStringGrid();
            this.GroupTabSheet = new TabPage();
            this.Panel3 = new TVPanel();
            this.CCDetailGroupGrid = new VGrid();
            this.column_hierachy = new VDataGridEditColumn();
            this.column_group = new VDataGridEditColumn();
            this.Panel2 = new TVPanel();
            this.BtnLoadHierarchy = new Button();
            this.RulesTabSheet = new TabPage();
            this.CostcenterRulesGrid = new VGrid();
            this.column_costtype = new VDataGridEditColumn();
            this.column_sub = new VDataGridEditColumn();
            this.column_description = new VDataGridEditColumn();
            this.CTTntPopupMenu = new ContextMenuStrip(this.components);
            this.CCPopupNew = new ToolStripMenuItem();
            this.CCPopupDelete = new ToolStripMenuItem();
            this.TabSheetUmlage = new TabPage();
            this.PnlApportionmentData = new TVPanel();
            this.VLabel2 = new TVLabel();
            this.VLabel1 = new TVLabel();
            this.VLabel18 = new TVLabel();
            this.VLabel7 = new TVLabel();
            this.VLabel3 = new TVLabel();
            this.VLabel19 = new TVLabel();
            this.VLabel8 = new TVLabel();
            this.VLabel4 = new TVLabel();
            this.VLabel20 = new TVLabel();
            this.VLabel9 = new TVLabel();
            this.VLabel5 = new TVLabel();
            this.VLabel21 = new TVLabel();
            this.VLabel22 = new TVLabel();
            this.VLabel6 = new TVLabel();
            this.VLabel10 = new TVLabel();
            this.VLabel11 = new TVLabel();
            this.VLabel12 = new TVLabel();
            this.VLabel13 = new TVLabel();
            this.VLabel14 = new TVLabel();
            this.VLabel15 = new TVLabel();
            this.CostCategoryComboBox = new TVComboBox();
            this.CostingQuantitiesComboBox = new TVComboBox();
            this.QuantityUnitEdit = new TVEdit();
            this.VComboBoxAreaType1 = new TVComboBox();
            this.VNumberFieldPercent1 = new TVNumberField();
            this.CostCategoryComboBox2 = new TVComboBox();
            this.CostingQuantitiesComboBox2 = new TVComboBox();
            this.QuantityUnitEdit2 = new TVEdit();
            this.VComboBoxAreaType2 = new TVComboBox();
            this.VNumberFieldPercent2 = new TVNumberField();
            this.CostCategoryComboBox3 = new TVComboBox();
            this.CostingQuantitiesComboBox3 = new TVComboBox();
            this.QuantityUnitEdit3 = new TVEdit();
            this.VComboBoxAreaType3 = new TVComboBox();
            this.VNumberFieldPercent3 = new TVNumberField();
            this.CostCategoryComboBox4 = new TVComboBox();
            this.CostingQuantitiesComboBox4 = new TVComboBox();
            this.QuantityUnitEdit4 = new TVEdit();
            this.VComboBoxAreaType4 = new TVComboBox();
            this.VNumberFieldPercent4 = new TVNumberField();
            this.CostCategoryComboBox5 = new TVComboBox();
            this.CostingQuantitiesComboBox5 = new TVComboBox();
            this.QuantityUnitEdit5 = new TVEdit();
            this.VComboBoxAreaType5 = new TVComboBox();
            this.VNumberFieldPercent5 = new TVNumberField();
            this.Panel4 = new TVPanel();
            this.VLabel16 = new TVLabel();
            this.BtnLoadApportionment = new Button();
            this.VNumberFieldSumPercent = new TVNumberField();
            this.QuantityTntButton = new Button();            
            this.TabSheetAnalysis = new TabPage();
            this.AnalysisCodesVLabel = new TVLabel();
            this.AnalysisCodesForAccountingVLabel = new TVLabel();
            this.AnalysisFilterPanel1 = new VFrameworkComponents.TAnalysisFilterPanel();
            this.AnalysisCodesForAccountingGrid = new VGrid();
            this.column_0 = new VDataGridEditColumn();
            this.column_1 = new VDataGridEditColumn();
            this.column_2 = new VDataGridEditColumn();
            this.AccessPage = new TabPage();
            this.AdvisorGrid = new VGrid();
            this.vDataGridEditColumn1 = new VDataGridEditColumn();
            this.vDataGridEditColumn2 = new VDataGridEditColumn();
            this.vDataGridEditColumn3 = new VDataGridEditColumn();
            this.vDataGridEditColumn4 = new VDataGridEditColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.tvPanel1 = new TVPanel();
            this.tvLabel5 = new TVLabel();
            this.AllCCGrid = new VGrid();
            this.vDataGridEditColumn5 = new VDataGridEditColumn();
            this.vDataGridEditColumn6 = new VDataGridEditColumn();
            this.vDataGridEditColumn7 = new VDataGridEditColumn();
            this.vDataGridEditColumn8 = new VDataGridEditColumn();
            this.tvPanel2 = new TVPanel();
            this.tvLabel4 = new TVLabel();
            this.DetailTranslator = new TVTranslator();
            this.ClientActionList = new TTntActionList(this.components);
            this.AddAction = new TTntAction();
            this.RemoveAction = new TTntAction();
            this.AddAdvisorAction = new TTntAction();
            this.RemoveAdvisorAction = new TTntAction();
            SharedImageList1 fp = new SharedImageList1(this.components);
            this.sharedImageList11 = fp;
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, fp.GetSharedImageLists().BaseImageListSmall);
            this.Panel1.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.Details.SuspendLayout();
            this.VPanel3.SuspendLayout();
            this.CostUnitPanel.SuspendLayout();
            this.VPanel1.SuspendLayout();
            this.Languages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionGrid)).BeginInit();
            this.GroupTabSheet.SuspendLayout();
            this.Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CCDetailGroupGrid)).BeginInit();
            this.Panel2.SuspendLayout();
            this.RulesTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostcenterRulesGrid)).BeginInit();
            this.CTTntPopupMenu.SuspendLayout();
            this.TabSheetUmlage.SuspendLayout();
            this.PnlApportionmentData.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.TabSheetAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesForAccountingGrid)).BeginInit();
            this.AccessPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdvisorGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tvPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllCCGrid)).BeginInit();
            this.tvPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientActionList)).BeginInit();
            this.SuspendLayout();            
            //
            //Panel1
            //
            this.ClientActionList.SetAction(this.Panel1, null);
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.ShortnameLabel);
            this.Panel1.Controls.Add(this.CodeLabel);
            this.Panel1.Controls.Add(this.TypeLabel);
            this.Panel1.Controls.Add(this.GroupLabel);
            this.Panel1.Controls.Add(this.CodeVEdit);
            this.Panel1.Controls.Add(this.TypeVComboBox);
            this.Panel1.Controls.Add(this.ShortnameVEdit);
            this.Panel1.Controls.Add(this.GroupVEdit);            
            this.Panel1.Dock = DockStyle.Top;
            this.Panel1.Location = new Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new Size(800, 65);
            this.Panel1.TabIndex = 0;
            this.Panel1.Text = null;                        
            //
            //ShortnameLabel
            //
            this.ShortnameLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ShortnameLabel.AutoTruncate = true;
            this.ShortnameLabel.BackColor = Color.Transparent;
            this.ShortnameLabel.CheckBox = null;
            this.ShortnameLabel.FocusControl = null;
            this.ShortnameLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ShortnameLabel.Location = new Point(439, 13);
            this.ShortnameLabel.Margin = new Padding(0);
            this.ShortnameLabel.Name = "ShortnameLabel";
            this.ShortnameLabel.Size = new Size(59, 13);
            this.ShortnameLabel.TabIndex = 3;
            this.ShortnameLabel.Text = "Shortname";
            this.ShortnameLabel.TextAlign = ContentAlignment.MiddleRight;            
            //
            //CodeLabel
            //
            this.CodeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CodeLabel.AutoTruncate = true;
            this.CodeLabel.BackColor = Color.Transparent;
            this.CodeLabel.CheckBox = null;
            this.CodeLabel.FocusControl = null;
            this.CodeLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CodeLabel.Location = new Point(151, 13);
            this.CodeLabel.Margin = new Padding(0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new Size(32, 13);
            this.CodeLabel.TabIndex = 1;
            this.CodeLabel.Text = "Code";
            this.CodeLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //TypeLabel
            //
            this.TypeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.TypeLabel.AutoTruncate = true;
            this.TypeLabel.BackColor = Color.Transparent;
            this.TypeLabel.CheckBox = null;
            this.TypeLabel.FocusControl = null;
            this.TypeLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.Location = new Point(152, 37);
            this.TypeLabel.Margin = new Padding(0);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new Size(31, 13);
            this.TypeLabel.TabIndex = 2;
            this.TypeLabel.Text = "Type";
            this.TypeLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //GroupLabel
            //
            this.GroupLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.GroupLabel.AutoTruncate = true;
            this.GroupLabel.BackColor = Color.Transparent;
            this.GroupLabel.CheckBox = null;
            this.GroupLabel.FocusControl = null;
            this.GroupLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.GroupLabel.Location = new Point(462, 37);
            this.GroupLabel.Margin = new Padding(0);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new Size(36, 13);
            this.GroupLabel.TabIndex = 4;
            this.GroupLabel.Text = "Group";
            this.GroupLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //CodeVEdit
            //
            this.CodeVEdit.Location = new Point(191, 10);
            this.CodeVEdit.MaxLength = 30;
            this.CodeVEdit.Name = "CodeVEdit";
            this.CodeVEdit.Required = true;
            this.CodeVEdit.RequiredColor = SystemColors.ActiveCaption;
            this.CodeVEdit.Size = new Size(148, 21);
            this.CodeVEdit.TabIndex = 0;
            this.CodeVEdit.TextChanged += new EventHandler(this.DataChanged);
            this.CodeVEdit.Enter += new EventHandler(this.CodeVEditEnter);
            this.CodeVEdit.Leave += new EventHandler(this.CodeVEditExit);
            //
            //TypeVComboBox
            //
            this.TypeVComboBox.AdditionalColor = SystemColors.Info;
            this.TypeVComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.TypeVComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.TypeVComboBox.Delimiter = '|';
            this.TypeVComboBox.DropDownColumns = 1;
            this.TypeVComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TypeVComboBox.ItemHeight = 13;
            this.TypeVComboBox.ItemIndex = -1;
            this.TypeVComboBox.LicenseCode = null;
            this.TypeVComboBox.Location = new Point(191, 33);
            this.TypeVComboBox.Name = "TypeVComboBox";
            this.TypeVComboBox.Required = false;
            this.TypeVComboBox.RequiredColor = SystemColors.ActiveCaption;
            this.TypeVComboBox.Size = new Size(148, 21);
            this.TypeVComboBox.TabIndex = 2;
            this.TypeVComboBox.VItems = null;
            this.TypeVComboBox.SelectionChangeCommitted += new EventHandler(this.TypeVComboBoxChange);
            //
            //ShortnameVEdit
            //
            this.ShortnameVEdit.Location = new Point(506, 10);
            this.ShortnameVEdit.MaxLength = 40;
            this.ShortnameVEdit.Name = "ShortnameVEdit";
            this.ShortnameVEdit.Required = false;
            this.ShortnameVEdit.RequiredColor = SystemColors.ActiveCaption;
            this.ShortnameVEdit.Size = new Size(148, 21);
            this.ShortnameVEdit.TabIndex = 1;
            this.ShortnameVEdit.TextChanged += new EventHandler(this.DataChanged);
            this.ShortnameVEdit.Leave += new EventHandler(this.ShortnameVEditExit);
            //
            //GroupVEdit
            //
            this.GroupVEdit.Enabled = false;
            this.GroupVEdit.Location = new Point(506, 33);
            this.GroupVEdit.Name = "GroupVEdit";
            this.GroupVEdit.Required = false;
            this.GroupVEdit.RequiredColor = SystemColors.ActiveCaption;
            this.GroupVEdit.Size = new Size(148, 21);
            this.GroupVEdit.TabIndex = 3;
            this.GroupVEdit.TextChanged += new EventHandler(this.DataChanged);            
            //
            //PageControl1
            //            
            this.PageControl1.ActivePage = this.Details;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.Details);
            this.PageControl1.Controls.Add(this.Languages);
            this.PageControl1.Controls.Add(this.GroupTabSheet);
            this.PageControl1.Controls.Add(this.RulesTabSheet);
            this.PageControl1.Controls.Add(this.TabSheetUmlage);
            this.PageControl1.Controls.Add(this.TabSheetAnalysis);
            this.PageControl1.Controls.Add(this.AccessPage);
            this.PageControl1.Dock = DockStyle.Fill;
            this.PageControl1.Location = new Point(0, 65);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new Size(800, 491);
            this.PageControl1.TabIndex = 1;            
            //
            //Details
            //            
            this.ClientActionList.SetAction(this.Details, null);
            this.Details.Controls.Add(this.VPanel3);
            this.Details.Controls.Add(this.CostUnitPanel);
            this.Details.Controls.Add(this.VPanel1);
            this.Details.Location = new Point(4, 22);
            this.Details.Name = "Details";
            this.Details.Size = new Size(792, 465);
            this.Details.TabIndex = 0;
            this.Details.Text = "Details";            
            //
            //VPanel3
            //
            this.ClientActionList.SetAction(this.VPanel3, null);
            this.VPanel3.Caption = null;
            this.VPanel3.Controls.Add(this.ValidFromLabel);
            this.VPanel3.Controls.Add(this.NotesLabel);
            this.VPanel3.Controls.Add(this.ValidToLabel);
            this.VPanel3.Controls.Add(this.ValidFromVDateField);
            this.VPanel3.Controls.Add(this.Label1);
            this.VPanel3.Controls.Add(this.ValidToVDateField);
            this.VPanel3.Controls.Add(this.NotesVMemo);
            this.VPanel3.Controls.Add(this.HistoryFromVDateField);            
            this.VPanel3.Dock = DockStyle.Fill;
            this.VPanel3.Location = new Point(0, 149);
            this.VPanel3.Name = "VPanel3";
            this.VPanel3.ShouldTranslate = true;
            this.VPanel3.Size = new Size(792, 316);
            this.VPanel3.TabIndex = 2;
            this.VPanel3.Text = null;            
            //
            //ValidFromLabel
            //
            this.ValidFromLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ValidFromLabel.AutoTruncate = true;
            this.ValidFromLabel.BackColor = Color.Transparent;
            this.ValidFromLabel.CheckBox = null;
            this.ValidFromLabel.FocusControl = null;
            this.ValidFromLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ValidFromLabel.Location = new Point(88, 4);
            this.ValidFromLabel.Margin = new Padding(0);
            this.ValidFromLabel.Name = "ValidFromLabel";
            this.ValidFromLabel.Size = new Size(91, 13);
            this.ValidFromLabel.TabIndex = 1;
            this.ValidFromLabel.Text = "Accountable from";
            this.ValidFromLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //NotesLabel
            //
            this.NotesLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.NotesLabel.AutoTruncate = true;
            this.NotesLabel.BackColor = Color.Transparent;
            this.NotesLabel.CheckBox = null;
            this.NotesLabel.FocusControl = null;
            this.NotesLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NotesLabel.Location = new Point(144, 50);
            this.NotesLabel.Margin = new Padding(0);
            this.NotesLabel.Name = "NotesLabel";
            this.NotesLabel.Size = new Size(35, 13);
            this.NotesLabel.TabIndex = 3;
            this.NotesLabel.Text = "Notes";
            this.NotesLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //ValidToLabel
            //
            this.ValidToLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ValidToLabel.AutoTruncate = true;
            this.ValidToLabel.BackColor = Color.Transparent;
            this.ValidToLabel.CheckBox = null;
            this.ValidToLabel.FocusControl = null;
            this.ValidToLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ValidToLabel.Location = new Point(416, 4);
            this.ValidToLabel.Margin = new Padding(0);
            this.ValidToLabel.Name = "ValidToLabel";
            this.ValidToLabel.Size = new Size(79, 13);
            this.ValidToLabel.TabIndex = 2;
            this.ValidToLabel.Text = "Accountable to";
            this.ValidToLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //ValidFromVDateField
            //
            this.ValidFromVDateField.Location = new Point(187, 0);
            this.ValidFromVDateField.Name = "ValidFromVDateField";
            this.ValidFromVDateField.Required = false;
            this.ValidFromVDateField.RequiredColor = SystemColors.ActiveCaption;
            this.ValidFromVDateField.Size = new Size(148, 21);
            this.ValidFromVDateField.TabIndex = 0;
            this.ValidFromVDateField.TextChanged += new EventHandler(this.DataChanged);
            this.ValidFromVDateField.Leave += new EventHandler(this.ValidFromVDateField_Leave);
            //
            //Label1
            //
            this.Label1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Label1.AutoTruncate = true;
            this.Label1.BackColor = Color.Transparent;
            this.Label1.CheckBox = null;
            this.Label1.FocusControl = null;
            this.Label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new Point(113, 26);
            this.Label1.Margin = new Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(66, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "History from";
            this.Label1.TextAlign = ContentAlignment.MiddleRight;
            //
            //ValidToVDateField
            //
            this.ValidToVDateField.Location = new Point(503, 0);
            this.ValidToVDateField.Name = "ValidToVDateField";
            this.ValidToVDateField.Required = false;
            this.ValidToVDateField.RequiredColor = SystemColors.ActiveCaption;
            this.ValidToVDateField.Size = new Size(148, 21);
            this.ValidToVDateField.TabIndex = 1;
            this.ValidToVDateField.TextChanged += new EventHandler(this.DataChanged);
            this.ValidToVDateField.Leave += new EventHandler(this.ValidToVDateField_Leave);
            //
            //NotesVMemo
            //
            this.NotesVMemo.Location = new Point(187, 46);
            this.NotesVMemo.MaxLines = -1;
            this.NotesVMemo.Multiline = true;
            this.NotesVMemo.Name = "NotesVMemo";
            this.NotesVMemo.Required = false;
            this.NotesVMemo.RequiredColor = SystemColors.ActiveCaption;
            this.NotesVMemo.Size = new Size(464, 65);
            this.NotesVMemo.TabIndex = 3;
            this.NotesVMemo.WordWrap = false;
            this.NotesVMemo.TextChanged += new EventHandler(this.DataChanged);
            //
            //HistoryFromVDateField
            //
            this.HistoryFromVDateField.Location = new Point(187, 23);
            this.HistoryFromVDateField.Name = "HistoryFromVDateField";
            this.HistoryFromVDateField.Required = false;
            this.HistoryFromVDateField.RequiredColor = SystemColors.ActiveCaption;
            this.HistoryFromVDateField.Size = new Size(148, 21);
            this.HistoryFromVDateField.TabIndex = 2;
            this.HistoryFromVDateField.VShowMinMaxDate = false;
            this.HistoryFromVDateField.TextChanged += new EventHandler(this.DataChanged);
            this.HistoryFromVDateField.Leave += new EventHandler(this.HistoryFromVDateField_Leave);
            //
            //CostUnitPanel
            //
            this.ClientActionList.SetAction(this.CostUnitPanel, null);
            this.CostUnitPanel.Caption = null;
            this.CostUnitPanel.Controls.Add(this.CostUnitFixLabel);
            this.CostUnitPanel.Controls.Add(this.CostUnitMandatoryCheckBox);
            this.CostUnitPanel.Controls.Add(this.CostUnitMandatoryLabel);
            this.CostUnitPanel.Controls.Add(this.CostUnitFixCheckBox);
            this.CostUnitPanel.Controls.Add(this.PresetCostUnitLabel);
            this.CostUnitPanel.Controls.Add(this.PresetCostUnitShortField);            
            this.CostUnitPanel.Dock = DockStyle.Top;
            this.CostUnitPanel.Location = new Point(0, 126);
            this.CostUnitPanel.Name = "CostUnitPanel";
            this.CostUnitPanel.ShouldTranslate = true;
            this.CostUnitPanel.Size = new Size(792, 23);
            this.CostUnitPanel.TabIndex = 1;
            this.CostUnitPanel.Text = null;            
            //
            //CostUnitFixLabel
            //
            this.CostUnitFixLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CostUnitFixLabel.AutoTruncate = true;
            this.CostUnitFixLabel.BackColor = Color.Transparent;
            this.CostUnitFixLabel.CheckBox = this.CostUnitFixCheckBox;
            this.CostUnitFixLabel.FocusControl = this.CostUnitFixCheckBox;
            this.CostUnitFixLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CostUnitFixLabel.Location = new Point(682, 4);
            this.CostUnitFixLabel.Margin = new Padding(0);
            this.CostUnitFixLabel.Name = "CostUnitFixLabel";
            this.CostUnitFixLabel.Size = new Size(38, 13);
            this.CostUnitFixLabel.TabIndex = 2;
            this.CostUnitFixLabel.Text = "Fix CU";
            this.CostUnitFixLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //CostUnitFixCheckBox
            //
            this.ClientActionList.SetAction(this.CostUnitFixCheckBox, null);
            this.CostUnitFixCheckBox.Location = new Point(728, 2);
            this.CostUnitFixCheckBox.Name = "CostUnitFixCheckBox";
            this.CostUnitFixCheckBox.Size = new Size(17, 17);
            this.CostUnitFixCheckBox.TabIndex = 2;
            this.CostUnitFixCheckBox.VLabel = this.CostUnitFixLabel;
            this.CostUnitFixCheckBox.Click += new EventHandler(this.DataChanged);
            //
            //CostUnitMandatoryCheckBox
            //
            this.ClientActionList.SetAction(this.CostUnitMandatoryCheckBox, null);
            this.CostUnitMandatoryCheckBox.Location = new Point(187, 2);
            this.CostUnitMandatoryCheckBox.Name = "CostUnitMandatoryCheckBox";
            this.CostUnitMandatoryCheckBox.Size = new Size(17, 17);
            this.CostUnitMandatoryCheckBox.TabIndex = 0;
            this.CostUnitMandatoryCheckBox.VLabel = this.CostUnitMandatoryLabel;
            this.CostUnitMandatoryCheckBox.Click += new EventHandler(this.CostUnitMandatoryCheckBoxClick);
            //
            //CostUnitMandatoryLabel
            //
            this.CostUnitMandatoryLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CostUnitMandatoryLabel.AutoTruncate = true;
            this.CostUnitMandatoryLabel.BackColor = Color.Transparent;
            this.CostUnitMandatoryLabel.CheckBox = this.CostUnitMandatoryCheckBox;
            this.CostUnitMandatoryLabel.FocusControl = this.CostUnitMandatoryCheckBox;
            this.CostUnitMandatoryLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CostUnitMandatoryLabel.Location = new Point(73, 4);
            this.CostUnitMandatoryLabel.Margin = new Padding(0);
            this.CostUnitMandatoryLabel.Name = "CostUnitMandatoryLabel";
            this.CostUnitMandatoryLabel.Size = new Size(106, 13);
            this.CostUnitMandatoryLabel.TabIndex = 1;
            this.CostUnitMandatoryLabel.Text = "Cost Unit mandatory";
            this.CostUnitMandatoryLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //PresetCostUnitLabel
            //
            this.PresetCostUnitLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.PresetCostUnitLabel.AutoTruncate = true;
            this.PresetCostUnitLabel.BackColor = Color.Transparent;
            this.PresetCostUnitLabel.CheckBox = null;
            this.PresetCostUnitLabel.FocusControl = null;
            this.PresetCostUnitLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PresetCostUnitLabel.Location = new Point(406, 4);
            this.PresetCostUnitLabel.Margin = new Padding(0);
            this.PresetCostUnitLabel.Name = "PresetCostUnitLabel";
            this.PresetCostUnitLabel.Size = new Size(85, 13);
            this.PresetCostUnitLabel.TabIndex = 3;
            this.PresetCostUnitLabel.Text = "Preset Cost Unit";
            this.PresetCostUnitLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //PresetCostUnitShortField
            //
            this.PresetCostUnitShortField.Bitmap = null;            
            this.PresetCostUnitShortField.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PresetCostUnitShortField.Location = new Point(503, 0);
            this.PresetCostUnitShortField.MaxLength = 32767;
            this.PresetCostUnitShortField.Name = "PresetCostUnitShortField";
            this.PresetCostUnitShortField.Required = false;
            this.PresetCostUnitShortField.RequiredColor = SystemColors.ActiveCaption;
            this.PresetCostUnitShortField.Size = new Size(148, 21);
            this.PresetCostUnitShortField.TabIndex = 1;
            this.PresetCostUnitShortField.OnEditChange += new ChangeEventHandler(this.PresetCostUnitShortFieldEditChange);
            //
            //VPanel1
            //
            this.ClientActionList.SetAction(this.VPanel1, null);
            this.VPanel1.Caption = null;
            this.VPanel1.Controls.Add(this.tvLabel3);
            this.VPanel1.Controls.Add(this.AdvisorComboBox);
            this.VPanel1.Controls.Add(this.tvLabel2);
            this.VPanel1.Controls.Add(this.ReportSchemeComboBox);
            this.VPanel1.Controls.Add(this.DescriptionLabel);
            this.VPanel1.Controls.Add(this.HeadVEdit);
            this.VPanel1.Controls.Add(this.tvLabel1);
            this.VPanel1.Controls.Add(this.HeadLabel);
            this.VPanel1.Controls.Add(this.eMailEdit);
            this.VPanel1.Controls.Add(this.DescriptionVEdit);
            this.VPanel1.Controls.Add(this.VLabel17);            
            this.VPanel1.Controls.Add(this.VCheckBoxCompletelyFix);            
            this.VPanel1.Dock = DockStyle.Top;
            this.VPanel1.Location = new Point(0, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new Size(792, 126);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            //
            //tvLabel3
            //
            this.tvLabel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tvLabel3.AutoTruncate = true;
            this.tvLabel3.BackColor = Color.Transparent;
            this.tvLabel3.CheckBox = null;
            this.tvLabel3.FocusControl = null;
            this.tvLabel3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel3.Location = new Point(103, 60);
            this.tvLabel3.Margin = new Padding(0);
            this.tvLabel3.Name = "tvLabel3";
            this.tvLabel3.Size = new Size(76, 13);
            this.tvLabel3.TabIndex = 9;
            this.tvLabel3.Text = "LeaderAdvisor";
            this.tvLabel3.TextAlign = ContentAlignment.MiddleRight;
            //
            //AdvisorComboBox
            //
            this.AdvisorComboBox.AdditionalColor = SystemColors.Info;
            this.AdvisorComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.AdvisorComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.AdvisorComboBox.Delimiter = '|';
            this.AdvisorComboBox.DropDownColumns = 1;
            this.AdvisorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.AdvisorComboBox.ItemHeight = 13;
            this.AdvisorComboBox.ItemIndex = -1;
            this.AdvisorComboBox.LicenseCode = null;
            this.AdvisorComboBox.Location = new Point(187, 60);
            this.AdvisorComboBox.Name = "AdvisorComboBox";
            this.AdvisorComboBox.Required = false;
            this.AdvisorComboBox.RequiredColor = SystemColors.ActiveCaption;
            this.AdvisorComboBox.Size = new Size(148, 21);
            this.AdvisorComboBox.TabIndex = 8;
            this.AdvisorComboBox.VItems = null;
            this.AdvisorComboBox.SelectionChangeCommitted += new EventHandler(this.AdvisorComboBox_SelectionChangeCommitted);
            //
            //tvLabel2
            //
            this.tvLabel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tvLabel2.AutoTruncate = true;
            this.tvLabel2.BackColor = Color.Transparent;
            this.tvLabel2.CheckBox = null;
            this.tvLabel2.FocusControl = null;
            this.tvLabel2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel2.Location = new Point(102, 87);
            this.tvLabel2.Margin = new Padding(0);
            this.tvLabel2.Name = "tvLabel2";
            this.tvLabel2.Size = new Size(77, 13);
            this.tvLabel2.TabIndex = 7;
            this.tvLabel2.Text = "ReportScheme";
            this.tvLabel2.TextAlign = ContentAlignment.MiddleRight;
            //
            //ReportSchemeComboBox
            //
            this.ReportSchemeComboBox.AdditionalColor = SystemColors.Info;
            this.ReportSchemeComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.ReportSchemeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.ReportSchemeComboBox.Delimiter = '|';
            this.ReportSchemeComboBox.DropDownColumns = 1;
            this.ReportSchemeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ReportSchemeComboBox.ItemHeight = 13;
            this.ReportSchemeComboBox.ItemIndex = -1;
            this.ReportSchemeComboBox.LicenseCode = null;
            this.ReportSchemeComboBox.Location = new Point(187, 87);
            this.ReportSchemeComboBox.Name = "ReportSchemeComboBox";
            this.ReportSchemeComboBox.Required = false;
            this.ReportSchemeComboBox.RequiredColor = SystemColors.ActiveCaption;
            this.ReportSchemeComboBox.Size = new Size(148, 21);
            this.ReportSchemeComboBox.TabIndex = 6;
            this.ReportSchemeComboBox.VItems = null;
            this.ReportSchemeComboBox.SelectedIndexChanged += new EventHandler(this.ReportSchemeComboBox_SelectedIndexChanged);
            //
            //DescriptionLabel
            //
            this.DescriptionLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.DescriptionLabel.AutoTruncate = true;
            this.DescriptionLabel.BackColor = Color.Transparent;
            this.DescriptionLabel.CheckBox = null;
            this.DescriptionLabel.FocusControl = null;
            this.DescriptionLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DescriptionLabel.Location = new Point(119, 10);
            this.DescriptionLabel.Margin = new Padding(0);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new Size(60, 13);
            this.DescriptionLabel.TabIndex = 1;
            this.DescriptionLabel.Text = "Description";
            this.DescriptionLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //HeadVEdit
            //
            this.HeadVEdit.Location = new Point(187, 33);
            this.HeadVEdit.MaxLength = 40;
            this.HeadVEdit.Name = "HeadVEdit";
            this.HeadVEdit.Required = false;
            this.HeadVEdit.RequiredColor = SystemColors.ActiveCaption;
            this.HeadVEdit.Size = new Size(148, 21);
            this.HeadVEdit.TabIndex = 1;
            this.HeadVEdit.TextChanged += new EventHandler(this.DataChanged);
            //
            //tvLabel1
            //
            this.tvLabel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tvLabel1.AutoTruncate = true;
            this.tvLabel1.BackColor = Color.Transparent;
            this.tvLabel1.CheckBox = null;
            this.tvLabel1.FocusControl = null;
            this.tvLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel1.Location = new Point(403, 35);
            this.tvLabel1.Margin = new Padding(0);
            this.tvLabel1.Name = "tvLabel1";
            this.tvLabel1.Size = new Size(91, 13);
            this.tvLabel1.TabIndex = 5;
            this.tvLabel1.Text = "eMail To Manager";
            this.tvLabel1.TextAlign = ContentAlignment.MiddleRight;
            //
            //HeadLabel
            //
            this.HeadLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.HeadLabel.AutoTruncate = true;
            this.HeadLabel.BackColor = Color.Transparent;
            this.HeadLabel.CheckBox = null;
            this.HeadLabel.FocusControl = null;
            this.HeadLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HeadLabel.Location = new Point(147, 33);
            this.HeadLabel.Margin = new Padding(0);
            this.HeadLabel.Name = "HeadLabel";
            this.HeadLabel.Size = new Size(32, 13);
            this.HeadLabel.TabIndex = 2;
            this.HeadLabel.Text = "Head";
            this.HeadLabel.TextAlign = ContentAlignment.MiddleRight;
            //
            //eMailEdit
            //
            this.eMailEdit.Location = new Point(502, 33);
            this.eMailEdit.MaxLength = 100;
            this.eMailEdit.Name = "eMailEdit";
            this.eMailEdit.Required = false;
            this.eMailEdit.RequiredColor = SystemColors.ActiveCaption;
            this.eMailEdit.Size = new Size(148, 21);
            this.eMailEdit.TabIndex = 4;
            this.eMailEdit.TextChanged += new EventHandler(this.eMailEdit_TextChanged);
            //
            //DescriptionVEdit
            //
            this.DescriptionVEdit.Location = new Point(187, 10);
            this.DescriptionVEdit.MaxLength = 100;
            this.DescriptionVEdit.Name = "DescriptionVEdit";
            this.DescriptionVEdit.Required = false;
            this.DescriptionVEdit.RequiredColor = SystemColors.ActiveCaption;
            this.DescriptionVEdit.Size = new Size(148, 21);
            this.DescriptionVEdit.TabIndex = 0;
            this.DescriptionVEdit.TextChanged += new EventHandler(this.DataChanged);
            //
            //VLabel17
            //
            this.VLabel17.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel17.AutoTruncate = true;
            this.VLabel17.BackColor = Color.Transparent;
            this.VLabel17.CheckBox = this.VCheckBoxCompletelyFix;
            this.VLabel17.FocusControl = this.VCheckBoxCompletelyFix;
            this.VLabel17.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel17.Location = new Point(427, 10);
            this.VLabel17.Margin = new Padding(0);
            this.VLabel17.Name = "VLabel17";
            this.VLabel17.Size = new Size(64, 13);
            this.VLabel17.TabIndex = 3;
            this.VLabel17.Text = "Komplett fix";
            this.VLabel17.TextAlign = ContentAlignment.MiddleRight;
            //
            //VCheckBoxCompletelyFix
            //
            this.ClientActionList.SetAction(this.VCheckBoxCompletelyFix, null);
            this.VCheckBoxCompletelyFix.Location = new Point(503, 8);
            this.VCheckBoxCompletelyFix.Name = "VCheckBoxCompletelyFix";
            this.VCheckBoxCompletelyFix.Size = new Size(17, 17);
            this.VCheckBoxCompletelyFix.TabIndex = 2;
            this.VCheckBoxCompletelyFix.VLabel = this.VLabel17;
            this.VCheckBoxCompletelyFix.Click += new EventHandler(this.DataChanged);
            //
            //Languages
            //
            this.ClientActionList.SetAction(this.Languages, null);
            this.Languages.Controls.Add(this.DescriptionGrid);
            this.Languages.ImageIndex = 1;
            this.Languages.Location = new Point(4, 22);
            this.Languages.Name = "Languages";
            this.Languages.Size = new Size(792, 465);
            this.Languages.TabIndex = 1;
            this.Languages.Text = "Languages";            
            //
            //DescriptionGrid
            //
            this.DescriptionGrid.AdditionalExcelInfo = null;
            this.DescriptionGrid.AdvanceOnEnter = true;
            this.DescriptionGrid.AllowUserToOrderColumns = false;
            this.DescriptionGrid.AllowUserToResizeColumns = false;
            this.DescriptionGrid.BackgroundColor = SystemColors.Control;
            this.DescriptionGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("DescriptionGrid.ColumnHidden");
            this.DescriptionGrid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("DescriptionGrid.ColumnHide");
            this.DescriptionGrid.CurrentLanguageEdit = this.DescriptionVEdit;
            this.DescriptionGrid.Dock = DockStyle.Fill;
            this.DescriptionGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.DescriptionGrid.EditorMode = false;
            this.DescriptionGrid.FixedCols = 0;
            this.DescriptionGrid.GridImages = null;
            this.DescriptionGrid.Location = new Point(0, 0);
            this.DescriptionGrid.Name = "DescriptionGrid";
            this.DescriptionGrid.RowsCount = 0;
            this.DescriptionGrid.RowTemplate.Height = 21;
            this.DescriptionGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.DescriptionGrid.ShowMaxMinDate = false;
            this.DescriptionGrid.ShowZero = false;
            this.DescriptionGrid.Size = new Size(792, 465);
            this.DescriptionGrid.TabIndex = 0;
            this.DescriptionGrid.VFixedColumns = 0;
            this.DescriptionGrid.VRowSelection = false;
            this.DescriptionGrid.OnLanguageStringChange += new OnLanguageStringChangeEvent(this.DescriptionGridLanguageStringChange);            
            //
            //GroupTabSheet
            //
            this.ClientActionList.SetAction(this.GroupTabSheet, null);
            this.GroupTabSheet.Controls.Add(this.Panel3);
            this.GroupTabSheet.Controls.Add(this.Panel2);
            this.GroupTabSheet.ImageIndex = 2;
            this.GroupTabSheet.Location = new Point(4, 22);
            this.GroupTabSheet.Name = "GroupTabSheet";
            this.GroupTabSheet.Size = new Size(792, 465);
            this.GroupTabSheet.TabIndex = 2;
            this.GroupTabSheet.Text = "Groups";            
            //
            //Panel3
            //
            this.ClientActionList.SetAction(this.Panel3, null);
            this.Panel3.Caption = null;
            this.Panel3.Controls.Add(this.CCDetailGroupGrid);            
            this.Panel3.Dock = DockStyle.Fill;
            this.Panel3.Location = new Point(0, 41);
            this.Panel3.Name = "Panel3";
            this.Panel3.ShouldTranslate = true;
            this.Panel3.Size = new Size(792, 424);
            this.Panel3.TabIndex = 1;
            this.Panel3.Text = null;            
            //
            //CCDetailGroupGrid
            //
            this.CCDetailGroupGrid.AdditionalExcelInfo = null;
            this.CCDetailGroupGrid.AdvancedInsert = true;
            this.CCDetailGroupGrid.AdvanceOnEnter = true;
            this.CCDetailGroupGrid.BackgroundColor = SystemColors.Control;
            this.CCDetailGroupGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("CCDetailGroupGrid.ColumnHidden");
            this.CCDetailGroupGrid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("CCDetailGroupGrid.ColumnHide");
            this.CCDetailGroupGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.column_hierachy,
            this.column_group});
            this.CCDetailGroupGrid.Dock = DockStyle.Fill;
            this.CCDetailGroupGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.CCDetailGroupGrid.EditorMode = false;
            this.CCDetailGroupGrid.FixedCols = 0;
            this.CCDetailGroupGrid.GridImages = null;
            this.CCDetailGroupGrid.Location = new Point(0, 0);
            this.CCDetailGroupGrid.Name = "CCDetailGroupGrid";
            this.CCDetailGroupGrid.RowsCount = 1;
            this.CCDetailGroupGrid.RowTemplate.Height = 21;
            this.CCDetailGroupGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.CCDetailGroupGrid.ShowMaxMinDate = false;
            this.CCDetailGroupGrid.ShowZero = false;
            this.CCDetailGroupGrid.Size = new Size(792, 424);
            this.CCDetailGroupGrid.TabIndex = 0;
            this.CCDetailGroupGrid.Tag = "1030";
            this.CCDetailGroupGrid.VFixedColumns = 0;
            this.CCDetailGroupGrid.VRowSelection = false;
            this.CCDetailGroupGrid.OnComboChange += new OnComboChangeEvent(this.CCDetailGroupGridComboChange);
            this.CCDetailGroupGrid.OnCanEditCell += new OnCanEditCellEvent(this.CCDetailGroupGridVOnCanEditCell);
            this.CCDetailGroupGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.CCDetailGroupGridGetEditorType);
            this.CCDetailGroupGrid.CurrentCellDirtyStateChanged += new EventHandler(this.DataChanged);
            //
            //column_hierachy
            //
            this.column_hierachy.HeaderText = "column_hierachy";            
            this.column_hierachy.Name = "column_hierachy";            
            //
            //column_group
            //
            this.column_group.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.column_group.HeaderText = "column_group";
            this.column_group.MinimumWidth = 100;
            this.column_group.Name = "column_group";            
            //
            //Panel2
            //
            this.ClientActionList.SetAction(this.Panel2, null);
            this.Panel2.Caption = null;
            this.Panel2.Controls.Add(this.BtnLoadHierarchy);            
            this.Panel2.Dock = DockStyle.Top;
            this.Panel2.Location = new Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.ShouldTranslate = true;
            this.Panel2.Size = new Size(792, 41);
            this.Panel2.TabIndex = 0;
            this.Panel2.Text = null;            
            //
            //BtnLoadHierarchy
            //
            this.ClientActionList.SetAction(this.BtnLoadHierarchy, null);
            this.BtnLoadHierarchy.Location = new Point(8, 8);
            this.BtnLoadHierarchy.Name = "BtnLoadHierarchy";
            this.BtnLoadHierarchy.Size = new Size(97, 25);
            this.BtnLoadHierarchy.TabIndex = 0;
            this.BtnLoadHierarchy.Text = "Hierarchie laden";
            this.BtnLoadHierarchy.Click += new EventHandler(this.BtnLoadHierarchyClick);            
            //
            //RulesTabSheet
            //
            this.ClientActionList.SetAction(this.RulesTabSheet, null);
            this.RulesTabSheet.Controls.Add(this.CostcenterRulesGrid);
            this.RulesTabSheet.ImageIndex = 3;
            this.RulesTabSheet.Location = new Point(4, 22);
            this.RulesTabSheet.Name = "RulesTabSheet";
            this.RulesTabSheet.Size = new Size(792, 465);
            this.RulesTabSheet.TabIndex = 3;
            this.RulesTabSheet.Text = "Rules";            
            //
            //CostcenterRulesGrid
            //
            this.CostcenterRulesGrid.AdditionalExcelInfo = null;
            this.CostcenterRulesGrid.AdvancedInsert = true;
            this.CostcenterRulesGrid.AdvanceOnEnter = true;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.BackColor = SystemColors.Info;
            this.CostcenterRulesGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.CostcenterRulesGrid.BackgroundColor = SystemColors.Control;
            this.CostcenterRulesGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("CostcenterRulesGrid.ColumnHidden");
            this.CostcenterRulesGrid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("CostcenterRulesGrid.ColumnHide");
            this.CostcenterRulesGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.column_costtype,
            this.column_sub,
            this.column_description});
            this.CostcenterRulesGrid.ContextMenuStrip = this.CTTntPopupMenu;
            this.CostcenterRulesGrid.Dock = DockStyle.Fill;
            this.CostcenterRulesGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.CostcenterRulesGrid.EditorMode = false;
            this.CostcenterRulesGrid.FixedCols = 0;
            this.CostcenterRulesGrid.GridImages = null;
            this.CostcenterRulesGrid.Location = new Point(0, 0);
            this.CostcenterRulesGrid.Name = "CostcenterRulesGrid";
            this.CostcenterRulesGrid.ReadOnly = true;
            this.CostcenterRulesGrid.RowsCount = 1;
            this.CostcenterRulesGrid.RowTemplate.Height = 21;
            this.CostcenterRulesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.CostcenterRulesGrid.ShowMaxMinDate = false;
            this.CostcenterRulesGrid.ShowZero = false;
            this.CostcenterRulesGrid.Size = new Size(792, 465);
            this.CostcenterRulesGrid.TabIndex = 0;
            this.CostcenterRulesGrid.Tag = "1052";
            this.CostcenterRulesGrid.VFixedColumns = 0;
            this.CostcenterRulesGrid.VRowSelection = true;
            this.CostcenterRulesGrid.OnCanEditCell += new OnCanEditCellEvent(this.CostcenterRulesGridVOnCanEditCell);
            this.CostcenterRulesGrid.CurrentCellDirtyStateChanged += new EventHandler(this.DataChanged);
            //
            //column_costtype
            //
            this.column_costtype.HeaderText = "Cost Type";
            this.column_costtype.Name = "column_costtype";
            this.column_costtype.ReadOnly = true;
            this.column_costtype.Width = 200;
            //
            //column_sub
            //
            this.column_sub.HeaderText = "Sub";
            this.column_sub.Name = "column_sub";
            this.column_sub.ReadOnly = true;
            this.column_sub.Width = 125;
            //
            //column_description
            //
            this.column_description.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.column_description.HeaderText = "Description";
            this.column_description.MinimumWidth = 100;
            this.column_description.Name = "column_description";
            this.column_description.ReadOnly = true;
            //
            //CTTntPopupMenu
            //
            this.CTTntPopupMenu.Items.AddRange(new ToolStripItem[] {
            this.CCPopupNew,
            this.CCPopupDelete});
            this.CTTntPopupMenu.Name = "CTTntPopupMenu";
            this.CTTntPopupMenu.ShowImageMargin = false;
            this.CTTntPopupMenu.Size = new Size(149, 48);            
            //
            //CCPopupNew
            //
            this.ClientActionList.SetAction(this.CCPopupNew, this.AddAction);
            this.CCPopupNew.Image = (System.Drawing.Image)resources.GetObject("CCPopupNew.Image");
            this.CCPopupNew.ImageTransparentColor = Color.White;
            this.CCPopupNew.Name = "CCPopupNew";
            this.CCPopupNew.Size = new Size(148, 22);
            this.CCPopupNew.Tag = "1080";
            this.CCPopupNew.Text = "Add Cost Type";
            this.CCPopupNew.ToolTipText = "Add Cost Type";            
            //
            //CCPopupDelete
            //
            this.ClientActionList.SetAction(this.CCPopupDelete, this.RemoveAction);
            this.CCPopupDelete.Image = (System.Drawing.Image)resources.GetObject("CCPopupDelete.Image");
            this.CCPopupDelete.ImageTransparentColor = Color.White;
            this.CCPopupDelete.Name = "CCPopupDelete";
            this.CCPopupDelete.Size = new Size(148, 22);
            this.CCPopupDelete.Tag = "1081";
            this.CCPopupDelete.Text = "Remove Cost Type";
            this.CCPopupDelete.ToolTipText = "Remove Cost Type";            
            //
            //TabSheetUmlage
            //
            this.ClientActionList.SetAction(this.TabSheetUmlage, null);
            this.TabSheetUmlage.Controls.Add(this.PnlApportionmentData);
            this.TabSheetUmlage.Controls.Add(this.Panel4);
            this.TabSheetUmlage.ImageIndex = 4;
            this.TabSheetUmlage.Location = new Point(4, 22);
            this.TabSheetUmlage.Name = "TabSheetUmlage";
            this.TabSheetUmlage.Size = new Size(792, 465);
            this.TabSheetUmlage.TabIndex = 4;
            this.TabSheetUmlage.Text = "Umlage";            
            //
            //PnlApportionmentData
            //
            this.ClientActionList.SetAction(this.PnlApportionmentData, null);
            this.PnlApportionmentData.Caption = null;
            this.PnlApportionmentData.Controls.Add(this.VLabel2);
            this.PnlApportionmentData.Controls.Add(this.VLabel1);
            this.PnlApportionmentData.Controls.Add(this.VLabel18);
            this.PnlApportionmentData.Controls.Add(this.VLabel7);
            this.PnlApportionmentData.Controls.Add(this.VLabel3);
            this.PnlApportionmentData.Controls.Add(this.VLabel19);
            this.PnlApportionmentData.Controls.Add(this.VLabel8);
            this.PnlApportionmentData.Controls.Add(this.VLabel4);
            this.PnlApportionmentData.Controls.Add(this.VLabel20);
            this.PnlApportionmentData.Controls.Add(this.VLabel9);
            this.PnlApportionmentData.Controls.Add(this.VLabel5);
            this.PnlApportionmentData.Controls.Add(this.VLabel21);
            this.PnlApportionmentData.Controls.Add(this.VLabel22);
            this.PnlApportionmentData.Controls.Add(this.VLabel6);
            this.PnlApportionmentData.Controls.Add(this.VLabel10);
            this.PnlApportionmentData.Controls.Add(this.VLabel11);
            this.PnlApportionmentData.Controls.Add(this.VLabel12);
            this.PnlApportionmentData.Controls.Add(this.VLabel13);
            this.PnlApportionmentData.Controls.Add(this.VLabel14);
            this.PnlApportionmentData.Controls.Add(this.VLabel15);
            this.PnlApportionmentData.Controls.Add(this.CostCategoryComboBox);
            this.PnlApportionmentData.Controls.Add(this.CostingQuantitiesComboBox);
            this.PnlApportionmentData.Controls.Add(this.QuantityUnitEdit);
            this.PnlApportionmentData.Controls.Add(this.VComboBoxAreaType1);
            this.PnlApportionmentData.Controls.Add(this.VNumberFieldPercent1);
            this.PnlApportionmentData.Controls.Add(this.CostCategoryComboBox2);
            this.PnlApportionmentData.Controls.Add(this.CostingQuantitiesComboBox2);
            this.PnlApportionmentData.Controls.Add(this.QuantityUnitEdit2);
            this.PnlApportionmentData.Controls.Add(this.VComboBoxAreaType2);
            this.PnlApportionmentData.Controls.Add(this.VNumberFieldPercent2);
            this.PnlApportionmentData.Controls.Add(this.CostCategoryComboBox3);
            this.PnlApportionmentData.Controls.Add(this.CostingQuantitiesComboBox3);
            this.PnlApportionmentData.Controls.Add(this.QuantityUnitEdit3);
            this.PnlApportionmentData.Controls.Add(this.VComboBoxAreaType3);
            this.PnlApportionmentData.Controls.Add(this.VNumberFieldPercent3);
            this.PnlApportionmentData.Controls.Add(this.CostCategoryComboBox4);
            this.PnlApportionmentData.Controls.Add(this.CostingQuantitiesComboBox4);
            this.PnlApportionmentData.Controls.Add(this.QuantityUnitEdit4);
            this.PnlApportionmentData.Controls.Add(this.VComboBoxAreaType4);
            this.PnlApportionmentData.Controls.Add(this.VNumberFieldPercent4);
            this.PnlApportionmentData.Controls.Add(this.CostCategoryComboBox5);
            this.PnlApportionmentData.Controls.Add(this.CostingQuantitiesComboBox5);
            this.PnlApportionmentData.Controls.Add(this.QuantityUnitEdit5);
            this.PnlApportionmentData.Controls.Add(this.VComboBoxAreaType5);
            this.PnlApportionmentData.Controls.Add(this.VNumberFieldPercent5);            
            this.PnlApportionmentData.Dock = DockStyle.Fill;
            this.PnlApportionmentData.Location = new Point(0, 33);
            this.PnlApportionmentData.Name = "PnlApportionmentData";
            this.PnlApportionmentData.ShouldTranslate = true;
            this.PnlApportionmentData.Size = new Size(792, 432);
            this.PnlApportionmentData.TabIndex = 1;
            this.PnlApportionmentData.Text = null;            
            //
            //VLabel2
            //
            this.VLabel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel2.AutoTruncate = true;
            this.VLabel2.BackColor = Color.Transparent;
            this.VLabel2.CheckBox = null;
            this.VLabel2.FocusControl = null;
            this.VLabel2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel2.Location = new Point(117, 36);
            this.VLabel2.Margin = new Padding(0);
            this.VLabel2.Name = "VLabel2";
            this.VLabel2.Size = new Size(58, 13);
            this.VLabel2.TabIndex = 2;
            this.VLabel2.Text = "Quantity 1";
            this.VLabel2.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel1
            //
            this.VLabel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = true;
            this.VLabel1.BackColor = Color.Transparent;
            this.VLabel1.CheckBox = null;
            this.VLabel1.FocusControl = null;
            this.VLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel1.ForeColor = SystemColors.ControlText;
            this.VLabel1.Location = new Point(14, 13);
            this.VLabel1.Margin = new Padding(0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new Size(161, 13);
            this.VLabel1.TabIndex = 1;
            this.VLabel1.Text = "Accounting cost category 1";
            this.VLabel1.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel18
            //
            this.VLabel18.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel18.AutoTruncate = true;
            this.VLabel18.BackColor = Color.Transparent;
            this.VLabel18.CheckBox = null;
            this.VLabel18.FocusControl = null;
            this.VLabel18.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel18.Location = new Point(108, 60);
            this.VLabel18.Margin = new Padding(0);
            this.VLabel18.Name = "VLabel18";
            this.VLabel18.Size = new Size(67, 13);
            this.VLabel18.TabIndex = 3;
            this.VLabel18.Text = "Umlagetyp 1";
            this.VLabel18.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel7
            //
            this.VLabel7.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel7.AutoTruncate = true;
            this.VLabel7.BackColor = Color.Transparent;
            this.VLabel7.CheckBox = null;
            this.VLabel7.FocusControl = null;
            this.VLabel7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel7.Location = new Point(117, 111);
            this.VLabel7.Margin = new Padding(0);
            this.VLabel7.Name = "VLabel7";
            this.VLabel7.Size = new Size(58, 13);
            this.VLabel7.TabIndex = 5;
            this.VLabel7.Text = "Quantity 2";
            this.VLabel7.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel3
            //
            this.VLabel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel3.AutoTruncate = true;
            this.VLabel3.BackColor = Color.Transparent;
            this.VLabel3.CheckBox = null;
            this.VLabel3.FocusControl = null;
            this.VLabel3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel3.ForeColor = SystemColors.ControlText;
            this.VLabel3.Location = new Point(14, 91);
            this.VLabel3.Margin = new Padding(0);
            this.VLabel3.Name = "VLabel3";
            this.VLabel3.Size = new Size(161, 13);
            this.VLabel3.TabIndex = 4;
            this.VLabel3.Text = "Accounting cost category 2";
            this.VLabel3.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel19
            //
            this.VLabel19.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel19.AutoTruncate = true;
            this.VLabel19.BackColor = Color.Transparent;
            this.VLabel19.CheckBox = null;
            this.VLabel19.FocusControl = null;
            this.VLabel19.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel19.Location = new Point(108, 135);
            this.VLabel19.Margin = new Padding(0);
            this.VLabel19.Name = "VLabel19";
            this.VLabel19.Size = new Size(67, 13);
            this.VLabel19.TabIndex = 6;
            this.VLabel19.Text = "Umlagetyp 2";
            this.VLabel19.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel8
            //
            this.VLabel8.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel8.AutoTruncate = true;
            this.VLabel8.BackColor = Color.Transparent;
            this.VLabel8.CheckBox = null;
            this.VLabel8.FocusControl = null;
            this.VLabel8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel8.Location = new Point(117, 186);
            this.VLabel8.Margin = new Padding(0);
            this.VLabel8.Name = "VLabel8";
            this.VLabel8.Size = new Size(58, 13);
            this.VLabel8.TabIndex = 8;
            this.VLabel8.Text = "Quantity 3";
            this.VLabel8.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel4
            //
            this.VLabel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel4.AutoTruncate = true;
            this.VLabel4.BackColor = Color.Transparent;
            this.VLabel4.CheckBox = null;
            this.VLabel4.FocusControl = null;
            this.VLabel4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel4.ForeColor = SystemColors.ControlText;
            this.VLabel4.Location = new Point(14, 163);
            this.VLabel4.Margin = new Padding(0);
            this.VLabel4.Name = "VLabel4";
            this.VLabel4.Size = new Size(161, 13);
            this.VLabel4.TabIndex = 7;
            this.VLabel4.Text = "Accounting cost category 3";
            this.VLabel4.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel20
            //
            this.VLabel20.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel20.AutoTruncate = true;
            this.VLabel20.BackColor = Color.Transparent;
            this.VLabel20.CheckBox = null;
            this.VLabel20.FocusControl = null;
            this.VLabel20.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel20.Location = new Point(108, 210);
            this.VLabel20.Margin = new Padding(0);
            this.VLabel20.Name = "VLabel20";
            this.VLabel20.Size = new Size(67, 13);
            this.VLabel20.TabIndex = 9;
            this.VLabel20.Text = "Umlagetyp 3";
            this.VLabel20.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel9
            //
            this.VLabel9.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel9.AutoTruncate = true;
            this.VLabel9.BackColor = Color.Transparent;
            this.VLabel9.CheckBox = null;
            this.VLabel9.FocusControl = null;
            this.VLabel9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel9.Location = new Point(117, 261);
            this.VLabel9.Margin = new Padding(0);
            this.VLabel9.Name = "VLabel9";
            this.VLabel9.Size = new Size(58, 13);
            this.VLabel9.TabIndex = 11;
            this.VLabel9.Text = "Quantity 4";
            this.VLabel9.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel5
            //
            this.VLabel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel5.AutoTruncate = true;
            this.VLabel5.BackColor = Color.Transparent;
            this.VLabel5.CheckBox = null;
            this.VLabel5.FocusControl = null;
            this.VLabel5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel5.ForeColor = SystemColors.ControlText;
            this.VLabel5.Location = new Point(14, 238);
            this.VLabel5.Margin = new Padding(0);
            this.VLabel5.Name = "VLabel5";
            this.VLabel5.Size = new Size(161, 13);
            this.VLabel5.TabIndex = 10;
            this.VLabel5.Text = "Accounting cost category 4";
            this.VLabel5.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel21
            //
            this.VLabel21.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel21.AutoTruncate = true;
            this.VLabel21.BackColor = Color.Transparent;
            this.VLabel21.CheckBox = null;
            this.VLabel21.FocusControl = null;
            this.VLabel21.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel21.Location = new Point(108, 285);
            this.VLabel21.Margin = new Padding(0);
            this.VLabel21.Name = "VLabel21";
            this.VLabel21.Size = new Size(67, 13);
            this.VLabel21.TabIndex = 12;
            this.VLabel21.Text = "Umlagetyp 4";
            this.VLabel21.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel22
            //
            this.VLabel22.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel22.AutoTruncate = true;
            this.VLabel22.BackColor = Color.Transparent;
            this.VLabel22.CheckBox = null;
            this.VLabel22.FocusControl = null;
            this.VLabel22.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel22.Location = new Point(108, 362);
            this.VLabel22.Margin = new Padding(0);
            this.VLabel22.Name = "VLabel22";
            this.VLabel22.Size = new Size(67, 13);
            this.VLabel22.TabIndex = 15;
            this.VLabel22.Text = "Umlagetyp 5";
            this.VLabel22.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel6
            //
            this.VLabel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel6.AutoTruncate = true;
            this.VLabel6.BackColor = Color.Transparent;
            this.VLabel6.CheckBox = null;
            this.VLabel6.FocusControl = null;
            this.VLabel6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel6.ForeColor = SystemColors.ControlText;
            this.VLabel6.Location = new Point(14, 315);
            this.VLabel6.Margin = new Padding(0);
            this.VLabel6.Name = "VLabel6";
            this.VLabel6.Size = new Size(161, 13);
            this.VLabel6.TabIndex = 13;
            this.VLabel6.Text = "Accounting cost category 5";
            this.VLabel6.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel10
            //
            this.VLabel10.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel10.AutoTruncate = true;
            this.VLabel10.BackColor = Color.Transparent;
            this.VLabel10.CheckBox = null;
            this.VLabel10.FocusControl = null;
            this.VLabel10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel10.Location = new Point(117, 338);
            this.VLabel10.Margin = new Padding(0);
            this.VLabel10.Name = "VLabel10";
            this.VLabel10.Size = new Size(58, 13);
            this.VLabel10.TabIndex = 14;
            this.VLabel10.Text = "Quantity 5";
            this.VLabel10.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel11
            //
            this.VLabel11.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel11.AutoTruncate = true;
            this.VLabel11.BackColor = Color.Transparent;
            this.VLabel11.CheckBox = null;
            this.VLabel11.FocusControl = null;
            this.VLabel11.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel11.Location = new Point(375, 60);
            this.VLabel11.Margin = new Padding(0);
            this.VLabel11.Name = "VLabel11";
            this.VLabel11.Size = new Size(44, 13);
            this.VLabel11.TabIndex = 16;
            this.VLabel11.Text = "Percent";
            this.VLabel11.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel12
            //
            this.VLabel12.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel12.AutoTruncate = true;
            this.VLabel12.BackColor = Color.Transparent;
            this.VLabel12.CheckBox = null;
            this.VLabel12.FocusControl = null;
            this.VLabel12.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel12.Location = new Point(375, 135);
            this.VLabel12.Margin = new Padding(0);
            this.VLabel12.Name = "VLabel12";
            this.VLabel12.Size = new Size(44, 13);
            this.VLabel12.TabIndex = 17;
            this.VLabel12.Text = "Percent";
            this.VLabel12.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel13
            //
            this.VLabel13.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel13.AutoTruncate = true;
            this.VLabel13.BackColor = Color.Transparent;
            this.VLabel13.CheckBox = null;
            this.VLabel13.FocusControl = null;
            this.VLabel13.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel13.Location = new Point(375, 210);
            this.VLabel13.Margin = new Padding(0);
            this.VLabel13.Name = "VLabel13";
            this.VLabel13.Size = new Size(44, 13);
            this.VLabel13.TabIndex = 18;
            this.VLabel13.Text = "Percent";
            this.VLabel13.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel14
            //
            this.VLabel14.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel14.AutoTruncate = true;
            this.VLabel14.BackColor = Color.Transparent;
            this.VLabel14.CheckBox = null;
            this.VLabel14.FocusControl = null;
            this.VLabel14.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel14.Location = new Point(375, 285);
            this.VLabel14.Margin = new Padding(0);
            this.VLabel14.Name = "VLabel14";
            this.VLabel14.Size = new Size(44, 13);
            this.VLabel14.TabIndex = 19;
            this.VLabel14.Text = "Percent";
            this.VLabel14.TextAlign = ContentAlignment.MiddleRight;
            //
            //VLabel15
            //
            this.VLabel15.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel15.AutoTruncate = true;
            this.VLabel15.BackColor = Color.Transparent;
            this.VLabel15.CheckBox = null;
            this.VLabel15.FocusControl = null;
            this.VLabel15.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel15.Location = new Point(375, 362);
            this.VLabel15.Margin = new Padding(0);
            this.VLabel15.Name = "VLabel15";
            this.VLabel15.Size = new Size(44, 13);
            this.VLabel15.TabIndex = 20;
            this.VLabel15.Text = "Percent";
            this.VLabel15.TextAlign = ContentAlignment.MiddleRight;
            //
            //CostCategoryComboBox
            //
            this.CostCategoryComboBox.AdditionalColor = SystemColors.Info;
            this.CostCategoryComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CostCategoryComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CostCategoryComboBox.Delimiter = '|';
            this.CostCategoryComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.CostCategoryComboBox.DropDownColumns = 2;
            this.CostCategoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CostCategoryComboBox.ItemHeight = 13;
            this.CostCategoryComboBox.ItemIndex = -1;
            this.CostCategoryComboBox.LicenseCode = null;
            this.CostCategoryComboBox.Location = new Point(187, 10);
            this.CostCategoryComboBox.Name = "CostCategoryComboBox";
            this.CostCategoryComboBox.Required = false;
            this.CostCategoryComboBox.RequiredColor = SystemColors.ActiveCaption;
            this.CostCategoryComboBox.Size = new Size(148, 19);
            this.CostCategoryComboBox.TabIndex = 0;
            this.CostCategoryComboBox.VItems = null;
            this.CostCategoryComboBox.SelectionChangeCommitted += new EventHandler(this.CostCategoryChanged);
            //
            //CostingQuantitiesComboBox
            //
            this.CostingQuantitiesComboBox.AdditionalColor = SystemColors.Info;
            this.CostingQuantitiesComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CostingQuantitiesComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CostingQuantitiesComboBox.Delimiter = '|';
            this.CostingQuantitiesComboBox.DropDownColumns = 1;
            this.CostingQuantitiesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CostingQuantitiesComboBox.ItemHeight = 13;
            this.CostingQuantitiesComboBox.ItemIndex = -1;
            this.CostingQuantitiesComboBox.LicenseCode = null;
            this.CostingQuantitiesComboBox.Location = new Point(187, 33);
            this.CostingQuantitiesComboBox.Name = "CostingQuantitiesComboBox";
            this.CostingQuantitiesComboBox.Required = false;
            this.CostingQuantitiesComboBox.RequiredColor = SystemColors.ActiveCaption;
            this.CostingQuantitiesComboBox.Size = new Size(112, 21);
            this.CostingQuantitiesComboBox.TabIndex = 1;
            this.CostingQuantitiesComboBox.VItems = null;
            this.CostingQuantitiesComboBox.SelectionChangeCommitted += new EventHandler(this.CostingQuantitiesComboBoxChange);
            //
            //QuantityUnitEdit
            //
            this.QuantityUnitEdit.Enabled = false;
            this.QuantityUnitEdit.Location = new Point(300, 33);
            this.QuantityUnitEdit.Name = "QuantityUnitEdit";
            this.QuantityUnitEdit.Required = false;
            this.QuantityUnitEdit.RequiredColor = SystemColors.ActiveCaption;
            this.QuantityUnitEdit.Size = new Size(34, 21);
            this.QuantityUnitEdit.TabIndex = 2;
            //
            //VComboBoxAreaType1
            //
            this.VComboBoxAreaType1.AdditionalColor = SystemColors.Info;
            this.VComboBoxAreaType1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.VComboBoxAreaType1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.VComboBoxAreaType1.Delimiter = '|';
            this.VComboBoxAreaType1.DropDownColumns = 1;
            this.VComboBoxAreaType1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.VComboBoxAreaType1.ItemHeight = 13;
            this.VComboBoxAreaType1.ItemIndex = -1;
            this.VComboBoxAreaType1.LicenseCode = null;
            this.VComboBoxAreaType1.Location = new Point(187, 56);
            this.VComboBoxAreaType1.Name = "VComboBoxAreaType1";
            this.VComboBoxAreaType1.Required = false;
            this.VComboBoxAreaType1.RequiredColor = SystemColors.ActiveCaption;
            this.VComboBoxAreaType1.Size = new Size(147, 21);
            this.VComboBoxAreaType1.TabIndex = 3;
            this.VComboBoxAreaType1.VItems = null;
            this.VComboBoxAreaType1.SelectionChangeCommitted += new EventHandler(this.DataChanged);
            //
            //VNumberFieldPercent1
            //
            this.VNumberFieldPercent1.DecimalPlaces = 2;
            this.VNumberFieldPercent1.EmptyValueAllowed = false;
            this.VNumberFieldPercent1.IntegerOnly = false;
            this.VNumberFieldPercent1.Location = new Point(427, 56);
            this.VNumberFieldPercent1.MinDigits = 0;
            this.VNumberFieldPercent1.Name = "VNumberFieldPercent1";
            this.VNumberFieldPercent1.PositiveValuesOnly = true;
            this.VNumberFieldPercent1.Required = false;
            this.VNumberFieldPercent1.RequiredColor = SystemColors.ActiveCaption;
            this.VNumberFieldPercent1.ShowThousandSeparator = true;
            this.VNumberFieldPercent1.ShowZero = false;
            this.VNumberFieldPercent1.Size = new Size(43, 21);
            this.VNumberFieldPercent1.TabIndex = 4;
            this.VNumberFieldPercent1.TextAlign = HorizontalAlignment.Right;
            this.VNumberFieldPercent1.TextChanged += new EventHandler(this.DataChanged);
            this.VNumberFieldPercent1.Leave += new EventHandler(this.VNumberFieldPercent1Exit);
            //
            //CostCategoryComboBox2
            //
            this.CostCategoryComboBox2.AdditionalColor = SystemColors.Info;
            this.CostCategoryComboBox2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CostCategoryComboBox2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CostCategoryComboBox2.Delimiter = '|';
            this.CostCategoryComboBox2.DrawMode = DrawMode.OwnerDrawFixed;
            this.CostCategoryComboBox2.DropDownColumns = 2;
            this.CostCategoryComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CostCategoryComboBox2.ItemHeight = 13;
            this.CostCategoryComboBox2.ItemIndex = -1;
            this.CostCategoryComboBox2.LicenseCode = null;
            this.CostCategoryComboBox2.Location = new Point(187, 85);
            this.CostCategoryComboBox2.Name = "CostCategoryComboBox2";
            this.CostCategoryComboBox2.Required = false;
            this.CostCategoryComboBox2.RequiredColor = SystemColors.ActiveCaption;
            this.CostCategoryComboBox2.Size = new Size(148, 19);
            this.CostCategoryComboBox2.TabIndex = 5;
            this.CostCategoryComboBox2.VItems = null;
            this.CostCategoryComboBox2.SelectionChangeCommitted += new EventHandler(this.CostCategoryChanged);
            //
            //CostingQuantitiesComboBox2
            //
            this.CostingQuantitiesComboBox2.AdditionalColor = SystemColors.Info;
            this.CostingQuantitiesComboBox2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CostingQuantitiesComboBox2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CostingQuantitiesComboBox2.Delimiter = '|';
            this.CostingQuantitiesComboBox2.DropDownColumns = 1;
            this.CostingQuantitiesComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CostingQuantitiesComboBox2.ItemHeight = 13;
            this.CostingQuantitiesComboBox2.ItemIndex = -1;
            this.CostingQuantitiesComboBox2.LicenseCode = null;
            this.CostingQuantitiesComboBox2.Location = new Point(187, 108);
            this.CostingQuantitiesComboBox2.Name = "CostingQuantitiesComboBox2";
            this.CostingQuantitiesComboBox2.Required = false;
            this.CostingQuantitiesComboBox2.RequiredColor = SystemColors.ActiveCaption;
            this.CostingQuantitiesComboBox2.Size = new Size(112, 21);
            this.CostingQuantitiesComboBox2.TabIndex = 6;
            this.CostingQuantitiesComboBox2.VItems = null;
            this.CostingQuantitiesComboBox2.SelectionChangeCommitted += new EventHandler(this.CostingQuantitiesComboBoxChange);
            //
            //QuantityUnitEdit2
            //
            this.QuantityUnitEdit2.Enabled = false;
            this.QuantityUnitEdit2.Location = new Point(300, 108);
            this.QuantityUnitEdit2.Name = "QuantityUnitEdit2";
            this.QuantityUnitEdit2.Required = false;
            this.QuantityUnitEdit2.RequiredColor = SystemColors.ActiveCaption;
            this.QuantityUnitEdit2.Size = new Size(34, 21);
            this.QuantityUnitEdit2.TabIndex = 7;
            //
            //VComboBoxAreaType2
            //
            this.VComboBoxAreaType2.AdditionalColor = SystemColors.Info;
            this.VComboBoxAreaType2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.VComboBoxAreaType2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.VComboBoxAreaType2.Delimiter = '|';
            this.VComboBoxAreaType2.DropDownColumns = 1;
            this.VComboBoxAreaType2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.VComboBoxAreaType2.ItemHeight = 13;
            this.VComboBoxAreaType2.ItemIndex = -1;
            this.VComboBoxAreaType2.LicenseCode = null;
            this.VComboBoxAreaType2.Location = new Point(187, 131);
            this.VComboBoxAreaType2.Name = "VComboBoxAreaType2";
            this.VComboBoxAreaType2.Required = false;
            this.VComboBoxAreaType2.RequiredColor = SystemColors.ActiveCaption;
            this.VComboBoxAreaType2.Size = new Size(147, 21);
            this.VComboBoxAreaType2.TabIndex = 8;
            this.VComboBoxAreaType2.VItems = null;
            this.VComboBoxAreaType2.SelectionChangeCommitted += new EventHandler(this.DataChanged);
            //
            //VNumberFieldPercent2
            //
            this.VNumberFieldPercent2.DecimalPlaces = 2;
            this.VNumberFieldPercent2.EmptyValueAllowed = false;
            this.VNumberFieldPercent2.IntegerOnly = false;
            this.VNumberFieldPercent2.Location = new Point(427, 131);
            this.VNumberFieldPercent2.MinDigits = 0;
            this.VNumberFieldPercent2.Name = "VNumberFieldPercent2";
            this.VNumberFieldPercent2.PositiveValuesOnly = true;
            this.VNumberFieldPercent2.Required = false;
            this.VNumberFieldPercent2.RequiredColor = SystemColors.ActiveCaption;
            this.VNumberFieldPercent2.ShowThousandSeparator = true;
            this.VNumberFieldPercent2.ShowZero = false;
            this.VNumberFieldPercent2.Size = new Size(43, 21);
            this.VNumberFieldPercent2.TabIndex = 9;
            this.VNumberFieldPercent2.TextAlign = HorizontalAlignment.Right;
            this.VNumberFieldPercent2.TextChanged += new EventHandler(this.DataChanged);
            this.VNumberFieldPercent2.Leave += new EventHandler(this.VNumberFieldPercent1Exit);
            //
            //CostCategoryComboBox3
            //
            this.CostCategoryComboBox3.AdditionalColor = SystemColors.Info;
            this.CostCategoryComboBox3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CostCategoryComboBox3.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CostCategoryComboBox3.Delimiter = '|';
            this.CostCategoryComboBox3.DrawMode = DrawMode.OwnerDrawFixed;
            this.CostCategoryComboBox3.DropDownColumns = 2;
            this.CostCategoryComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CostCategoryComboBox3.ItemHeight = 13;
            this.CostCategoryComboBox3.ItemIndex = -1;
            this.CostCategoryComboBox3.LicenseCode = null;
            this.CostCategoryComboBox3.Location = new Point(187, 160);
            this.CostCategoryComboBox3.Name = "CostCategoryComboBox3";
            this.CostCategoryComboBox3.Required = false;
            this.CostCategoryComboBox3.RequiredColor = SystemColors.ActiveCaption;
            this.CostCategoryComboBox3.Size = new Size(148, 19);
            this.CostCategoryComboBox3.TabIndex = 10;
            this.CostCategoryComboBox3.VItems = null;
            this.CostCategoryComboBox3.SelectionChangeCommitted += new EventHandler(this.CostCategoryChanged);
            //
            //CostingQuantitiesComboBox3
            //
            this.CostingQuantitiesComboBox3.AdditionalColor = SystemColors.Info;
            this.CostingQuantitiesComboBox3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CostingQuantitiesComboBox3.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CostingQuantitiesComboBox3.Delimiter = '|';
            this.CostingQuantitiesComboBox3.DropDownColumns = 1;
            this.CostingQuantitiesComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CostingQuantitiesComboBox3.ItemHeight = 13;
            this.CostingQuantitiesComboBox3.ItemIndex = -1;
            this.CostingQuantitiesComboBox3.LicenseCode = null;
            this.CostingQuantitiesComboBox3.Location = new Point(187, 183);
            this.CostingQuantitiesComboBox3.Name = "CostingQuantitiesComboBox3";
            this.CostingQuantitiesComboBox3.Required = false;
            this.CostingQuantitiesComboBox3.RequiredColor = SystemColors.ActiveCaption;
            this.CostingQuantitiesComboBox3.Size = new Size(112, 21);
            this.CostingQuantitiesComboBox3.TabIndex = 11;
            this.CostingQuantitiesComboBox3.VItems = null;
            this.CostingQuantitiesComboBox3.SelectionChangeCommitted += new EventHandler(this.CostingQuantitiesComboBoxChange);
            //
            //QuantityUnitEdit3
            //
            this.QuantityUnitEdit3.Enabled = false;
            this.QuantityUnitEdit3.Location = new Point(300, 183);
            this.QuantityUnitEdit3.Name = "QuantityUnitEdit3";
            this.QuantityUnitEdit3.Required = false;
            this.QuantityUnitEdit3.RequiredColor = SystemColors.ActiveCaption;
            this.QuantityUnitEdit3.Size = new Size(34, 21);
            this.QuantityUnitEdit3.TabIndex = 12;
            //
            //VComboBoxAreaType3
            //
            this.VComboBoxAreaType3.AdditionalColor = SystemColors.Info;
            this.VComboBoxAreaType3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.VComboBoxAreaType3.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.VComboBoxAreaType3.Delimiter = '|';
            this.VComboBoxAreaType3.DropDownColumns = 1;
            this.VComboBoxAreaType3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.VComboBoxAreaType3.ItemHeight = 13;
            this.VComboBoxAreaType3.ItemIndex = -1;
            this.VComboBoxAreaType3.LicenseCode = null;
            this.VComboBoxAreaType3.Location = new Point(187, 206);
            this.VComboBoxAreaType3.Name = "VComboBoxAreaType3";
            this.VComboBoxAreaType3.Required = false;
            this.VComboBoxAreaType3.RequiredColor = SystemColors.ActiveCaption;
            this.VComboBoxAreaType3.Size = new Size(147, 21);
            this.VComboBoxAreaType3.TabIndex = 13;
            this.VComboBoxAreaType3.VItems = null;
            this.VComboBoxAreaType3.SelectionChangeCommitted += new EventHandler(this.DataChanged);
            //
            //VNumberFieldPercent3
            //
            this.VNumberFieldPercent3.DecimalPlaces = 2;
            this.VNumberFieldPercent3.EmptyValueAllowed = false;
            this.VNumberFieldPercent3.IntegerOnly = false;
            this.VNumberFieldPercent3.Location = new Point(427, 206);
            this.VNumberFieldPercent3.MinDigits = 0;
            this.VNumberFieldPercent3.Name = "VNumberFieldPercent3";
            this.VNumberFieldPercent3.PositiveValuesOnly = true;
            this.VNumberFieldPercent3.Required = false;
            this.VNumberFieldPercent3.RequiredColor = SystemColors.ActiveCaption;
            this.VNumberFieldPercent3.ShowThousandSeparator = true;
            this.VNumberFieldPercent3.ShowZero = false;
            this.VNumberFieldPercent3.Size = new Size(43, 21);
            this.VNumberFieldPercent3.TabIndex = 14;
            this.VNumberFieldPercent3.TextAlign = HorizontalAlignment.Right;
            this.VNumberFieldPercent3.TextChanged += new EventHandler(this.DataChanged);
            this.VNumberFieldPercent3.Leave += new EventHandler(this.VNumberFieldPercent1Exit);
            //
            //CostCategoryComboBox4
            //
            this.CostCategoryComboBox4.AdditionalColor = SystemColors.Info;
            this.CostCategoryComboBox4.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CostCategoryComboBox4.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CostCategoryComboBox4.Delimiter = '|';
            this.CostCategoryComboBox4.DrawMode = DrawMode.OwnerDrawFixed;
            this.CostCategoryComboBox4.DropDownColumns = 2;
            this.CostCategoryComboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CostCategoryComboBox4.ItemHeight = 13;
            this.CostCategoryComboBox4.ItemIndex = -1;
            this.CostCategoryComboBox4.LicenseCode = null;
            this.CostCategoryComboBox4.Location = new Point(187, 235);
            this.CostCategoryComboBox4.Name = "CostCategoryComboBox4";
            this.CostCategoryComboBox4.Required = false;
            this.CostCategoryComboBox4.RequiredColor = SystemColors.ActiveCaption;
            this.CostCategoryComboBox4.Size = new Size(148, 19);
            this.CostCategoryComboBox4.TabIndex = 15;
            this.CostCategoryComboBox4.VItems = null;
            this.CostCategoryComboBox4.SelectionChangeCommitted += new EventHandler(this.CostCategoryChanged);
            //
            //CostingQuantitiesComboBox4
            //
            this.CostingQuantitiesComboBox4.AdditionalColor = SystemColors.Info;
            this.CostingQuantitiesComboBox4.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CostingQuantitiesComboBox4.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CostingQuantitiesComboBox4.Delimiter = '|';
            this.CostingQuantitiesComboBox4.DropDownColumns = 1;
            this.CostingQuantitiesComboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CostingQuantitiesComboBox4.ItemHeight = 13;
            this.CostingQuantitiesComboBox4.ItemIndex = -1;
            this.CostingQuantitiesComboBox4.LicenseCode = null;
            this.CostingQuantitiesComboBox4.Location = new Point(187, 258);
            this.CostingQuantitiesComboBox4.Name = "CostingQuantitiesComboBox4";
            this.CostingQuantitiesComboBox4.Required = false;
            this.CostingQuantitiesComboBox4.RequiredColor = SystemColors.ActiveCaption;
            this.CostingQuantitiesComboBox4.Size = new Size(112, 21);
            this.CostingQuantitiesComboBox4.TabIndex = 16;
            this.CostingQuantitiesComboBox4.VItems = null;
            this.CostingQuantitiesComboBox4.SelectionChangeCommitted += new EventHandler(this.CostingQuantitiesComboBoxChange);
            //
            //QuantityUnitEdit4
            //
            this.QuantityUnitEdit4.Enabled = false;
            this.QuantityUnitEdit4.Location = new Point(300, 258);
            this.QuantityUnitEdit4.Name = "QuantityUnitEdit4";
            this.QuantityUnitEdit4.Required = false;
            this.QuantityUnitEdit4.RequiredColor = SystemColors.ActiveCaption;
            this.QuantityUnitEdit4.Size = new Size(34, 21);
            this.QuantityUnitEdit4.TabIndex = 17;
            //
            //VComboBoxAreaType4
            //
            this.VComboBoxAreaType4.AdditionalColor = SystemColors.Info;
            this.VComboBoxAreaType4.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.VComboBoxAreaType4.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.VComboBoxAreaType4.Delimiter = '|';
            this.VComboBoxAreaType4.DropDownColumns = 1;
            this.VComboBoxAreaType4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.VComboBoxAreaType4.ItemHeight = 13;
            this.VComboBoxAreaType4.ItemIndex = -1;
            this.VComboBoxAreaType4.LicenseCode = null;
            this.VComboBoxAreaType4.Location = new Point(187, 281);
            this.VComboBoxAreaType4.Name = "VComboBoxAreaType4";
            this.VComboBoxAreaType4.Required = false;
            this.VComboBoxAreaType4.RequiredColor = SystemColors.ActiveCaption;
            this.VComboBoxAreaType4.Size = new Size(147, 21);
            this.VComboBoxAreaType4.TabIndex = 18;
            this.VComboBoxAreaType4.VItems = null;
            this.VComboBoxAreaType4.SelectionChangeCommitted += new EventHandler(this.DataChanged);
            //
            //VNumberFieldPercent4
            //
            this.VNumberFieldPercent4.DecimalPlaces = 2;
            this.VNumberFieldPercent4.EmptyValueAllowed = false;
            this.VNumberFieldPercent4.IntegerOnly = false;
            this.VNumberFieldPercent4.Location = new Point(427, 281);
            this.VNumberFieldPercent4.MinDigits = 0;
            this.VNumberFieldPercent4.Name = "VNumberFieldPercent4";
            this.VNumberFieldPercent4.PositiveValuesOnly = true;
            this.VNumberFieldPercent4.Required = false;
            this.VNumberFieldPercent4.RequiredColor = SystemColors.ActiveCaption;
            this.VNumberFieldPercent4.ShowThousandSeparator = true;
            this.VNumberFieldPercent4.ShowZero = false;
            this.VNumberFieldPercent4.Size = new Size(43, 21);
            this.VNumberFieldPercent4.TabIndex = 19;
            this.VNumberFieldPercent4.TextAlign = HorizontalAlignment.Right;
            this.VNumberFieldPercent4.TextChanged += new EventHandler(this.DataChanged);
            this.VNumberFieldPercent4.Leave += new EventHandler(this.VNumberFieldPercent1Exit);
            //
            //CostCategoryComboBox5
            //
            this.CostCategoryComboBox5.AdditionalColor = SystemColors.Info;
            this.CostCategoryComboBox5.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CostCategoryComboBox5.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CostCategoryComboBox5.Delimiter = '|';
            this.CostCategoryComboBox5.DrawMode = DrawMode.OwnerDrawFixed;
            this.CostCategoryComboBox5.DropDownColumns = 2;
            this.CostCategoryComboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CostCategoryComboBox5.ItemHeight = 13;
            this.CostCategoryComboBox5.ItemIndex = -1;
            this.CostCategoryComboBox5.LicenseCode = null;
            this.CostCategoryComboBox5.Location = new Point(187, 312);
            this.CostCategoryComboBox5.Name = "CostCategoryComboBox5";
            this.CostCategoryComboBox5.Required = false;
            this.CostCategoryComboBox5.RequiredColor = SystemColors.ActiveCaption;
            this.CostCategoryComboBox5.Size = new Size(148, 19);
            this.CostCategoryComboBox5.TabIndex = 20;
            this.CostCategoryComboBox5.VItems = null;
            this.CostCategoryComboBox5.SelectionChangeCommitted += new EventHandler(this.CostCategoryChanged);
            //
            //CostingQuantitiesComboBox5
            //
            this.CostingQuantitiesComboBox5.AdditionalColor = SystemColors.Info;
            this.CostingQuantitiesComboBox5.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CostingQuantitiesComboBox5.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CostingQuantitiesComboBox5.Delimiter = '|';
            this.CostingQuantitiesComboBox5.DropDownColumns = 1;
            this.CostingQuantitiesComboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CostingQuantitiesComboBox5.ItemHeight = 13;
            this.CostingQuantitiesComboBox5.ItemIndex = -1;
            this.CostingQuantitiesComboBox5.LicenseCode = null;
            this.CostingQuantitiesComboBox5.Location = new Point(187, 335);
            this.CostingQuantitiesComboBox5.Name = "CostingQuantitiesComboBox5";
            this.CostingQuantitiesComboBox5.Required = false;
            this.CostingQuantitiesComboBox5.RequiredColor = SystemColors.ActiveCaption;
            this.CostingQuantitiesComboBox5.Size = new Size(112, 21);
            this.CostingQuantitiesComboBox5.TabIndex = 21;
            this.CostingQuantitiesComboBox5.VItems = null;
            this.CostingQuantitiesComboBox5.SelectionChangeCommitted += new EventHandler(this.CostingQuantitiesComboBoxChange);
            //
            //QuantityUnitEdit5
            //
            this.QuantityUnitEdit5.Enabled = false;
            this.QuantityUnitEdit5.Location = new Point(300, 335);
            this.QuantityUnitEdit5.Name = "QuantityUnitEdit5";
            this.QuantityUnitEdit5.Required = false;
            this.QuantityUnitEdit5.RequiredColor = SystemColors.ActiveCaption;
            this.QuantityUnitEdit5.Size = new Size(34, 21);
            this.QuantityUnitEdit5.TabIndex = 22;
            //
            //VComboBoxAreaType5
            //
            this.VComboBoxAreaType5.AdditionalColor = SystemColors.Info;
            this.VComboBoxAreaType5.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.VComboBoxAreaType5.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.VComboBoxAreaType5.Delimiter = '|';
            this.VComboBoxAreaType5.DropDownColumns = 1;
            this.VComboBoxAreaType5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.VComboBoxAreaType5.ItemHeight = 13;
            this.VComboBoxAreaType5.ItemIndex = -1;
            this.VComboBoxAreaType5.LicenseCode = null;
            this.VComboBoxAreaType5.Location = new Point(187, 358);
            this.VComboBoxAreaType5.Name = "VComboBoxAreaType5";
            this.VComboBoxAreaType5.Required = false;
            this.VComboBoxAreaType5.RequiredColor = SystemColors.ActiveCaption;
            this.VComboBoxAreaType5.Size = new Size(147, 21);
            this.VComboBoxAreaType5.TabIndex = 23;
            this.VComboBoxAreaType5.VItems = null;
            this.VComboBoxAreaType5.SelectionChangeCommitted += new EventHandler(this.DataChanged);
            //
            //VNumberFieldPercent5
            //
            this.VNumberFieldPercent5.DecimalPlaces = 2;
            this.VNumberFieldPercent5.EmptyValueAllowed = false;
            this.VNumberFieldPercent5.IntegerOnly = false;
            this.VNumberFieldPercent5.Location = new Point(427, 358);
            this.VNumberFieldPercent5.MinDigits = 0;
            this.VNumberFieldPercent5.Name = "VNumberFieldPercent5";
            this.VNumberFieldPercent5.PositiveValuesOnly = true;
            this.VNumberFieldPercent5.Required = false;
            this.VNumberFieldPercent5.RequiredColor = SystemColors.ActiveCaption;
            this.VNumberFieldPercent5.ShowThousandSeparator = true;
            this.VNumberFieldPercent5.ShowZero = false;
            this.VNumberFieldPercent5.Size = new Size(43, 21);
            this.VNumberFieldPercent5.TabIndex = 24;
            this.VNumberFieldPercent5.TextAlign = HorizontalAlignment.Right;
            this.VNumberFieldPercent5.TextChanged += new EventHandler(this.DataChanged);
            this.VNumberFieldPercent5.Leave += new EventHandler(this.VNumberFieldPercent1Exit);
            //
            //Panel4
            //
            this.ClientActionList.SetAction(this.Panel4, null);
            this.Panel4.Caption = null;
            this.Panel4.Controls.Add(this.VLabel16);
            this.Panel4.Controls.Add(this.BtnLoadApportionment);
            this.Panel4.Controls.Add(this.VNumberFieldSumPercent);
            this.Panel4.Controls.Add(this.QuantityTntButton);            
            this.Panel4.Dock = DockStyle.Top;
            this.Panel4.Location = new Point(0, 0);
            this.Panel4.Name = "Panel4";
            this.Panel4.ShouldTranslate = true;
            this.Panel4.Size = new Size(792, 33);
            this.Panel4.TabIndex = 0;
            this.Panel4.Text = null;            
            //
            //VLabel16
            //
            this.VLabel16.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VLabel16.AutoTruncate = true;
            this.VLabel16.BackColor = Color.Transparent;
            this.VLabel16.CheckBox = null;
            this.VLabel16.FocusControl = null;
            this.VLabel16.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VLabel16.Location = new Point(349, 10);
            this.VLabel16.Margin = new Padding(0);
            this.VLabel16.Name = "VLabel16";
            this.VLabel16.Size = new Size(67, 13);
            this.VLabel16.TabIndex = 1;
            this.VLabel16.Text = "Sum percent";
            this.VLabel16.TextAlign = ContentAlignment.MiddleRight;
            //
            //BtnLoadApportionment
            //
            this.ClientActionList.SetAction(this.BtnLoadApportionment, null);
            this.BtnLoadApportionment.Location = new Point(7, 6);
            this.BtnLoadApportionment.Name = "BtnLoadApportionment";
            this.BtnLoadApportionment.Size = new Size(137, 25);
            this.BtnLoadApportionment.TabIndex = 0;
            this.BtnLoadApportionment.Text = "Umlagedaten laden";
            this.BtnLoadApportionment.Click += new EventHandler(this.BtnLoadApportionmentClick);
            //
            //VNumberFieldSumPercent
            //
            this.VNumberFieldSumPercent.DecimalPlaces = 2;
            this.VNumberFieldSumPercent.EmptyValueAllowed = false;
            this.VNumberFieldSumPercent.Enabled = false;
            this.VNumberFieldSumPercent.IntegerOnly = false;
            this.VNumberFieldSumPercent.Location = new Point(424, 6);
            this.VNumberFieldSumPercent.MinDigits = 0;
            this.VNumberFieldSumPercent.Name = "VNumberFieldSumPercent";
            this.VNumberFieldSumPercent.PositiveValuesOnly = true;
            this.VNumberFieldSumPercent.Required = false;
            this.VNumberFieldSumPercent.RequiredColor = SystemColors.ActiveCaption;
            this.VNumberFieldSumPercent.ShowThousandSeparator = true;
            this.VNumberFieldSumPercent.ShowZero = false;
            this.VNumberFieldSumPercent.Size = new Size(73, 21);
            this.VNumberFieldSumPercent.TabIndex = 1;
            this.VNumberFieldSumPercent.TextAlign = HorizontalAlignment.Right;
            //
            //QuantityTntButton
            //
            this.ClientActionList.SetAction(this.QuantityTntButton, null);
            this.QuantityTntButton.Location = new Point(147, 6);
            this.QuantityTntButton.Name = "QuantityTntButton";
            this.QuantityTntButton.Size = new Size(199, 25);
            this.QuantityTntButton.TabIndex = 2;
            this.QuantityTntButton.Text = "Verrechnungseinheit akualisieren";
            this.QuantityTntButton.Visible = false;            
            this.QuantityTntButton.Click += new EventHandler(this.QuantityTntButtonClick);            
            //
            //TabSheetAnalysis
            //
            this.ClientActionList.SetAction(this.TabSheetAnalysis, null);
            this.TabSheetAnalysis.Controls.Add(this.AnalysisCodesVLabel);
            this.TabSheetAnalysis.Controls.Add(this.AnalysisCodesForAccountingVLabel);
            this.TabSheetAnalysis.Controls.Add(this.AnalysisFilterPanel1);
            this.TabSheetAnalysis.Controls.Add(this.AnalysisCodesForAccountingGrid);
            this.TabSheetAnalysis.Location = new Point(4, 22);
            this.TabSheetAnalysis.Name = "TabSheetAnalysis";
            this.TabSheetAnalysis.Size = new Size(792, 465);
            this.TabSheetAnalysis.TabIndex = 5;
            this.TabSheetAnalysis.Text = "Analysis";    
            //
            //AnalysisCodesVLabel
            //
            this.AnalysisCodesVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AnalysisCodesVLabel.AutoTruncate = true;
            this.AnalysisCodesVLabel.BackColor = Color.Transparent;
            this.AnalysisCodesVLabel.CheckBox = null;
            this.AnalysisCodesVLabel.FocusControl = null;
            this.AnalysisCodesVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AnalysisCodesVLabel.Location = new Point(26, 16);
            this.AnalysisCodesVLabel.Margin = new Padding(0);
            this.AnalysisCodesVLabel.Name = "AnalysisCodesVLabel";
            this.AnalysisCodesVLabel.Size = new Size(79, 13);
            this.AnalysisCodesVLabel.TabIndex = 0;
            this.AnalysisCodesVLabel.Text = "Analysis Codes";            
            //
            //AnalysisCodesForAccountingVLabel
            //
            this.AnalysisCodesForAccountingVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AnalysisCodesForAccountingVLabel.AutoTruncate = true;
            this.AnalysisCodesForAccountingVLabel.BackColor = Color.Transparent;
            this.AnalysisCodesForAccountingVLabel.CheckBox = null;
            this.AnalysisCodesForAccountingVLabel.FocusControl = null;
            this.AnalysisCodesForAccountingVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AnalysisCodesForAccountingVLabel.Location = new Point(274, 16);
            this.AnalysisCodesForAccountingVLabel.Margin = new Padding(0);
            this.AnalysisCodesForAccountingVLabel.Name = "AnalysisCodesForAccountingVLabel";
            this.AnalysisCodesForAccountingVLabel.Size = new Size(154, 13);
            this.AnalysisCodesForAccountingVLabel.TabIndex = 1;
            this.AnalysisCodesForAccountingVLabel.Text = "Analysis Codes For Accounting";            
            //
            //AnalysisFilterPanel1
            //
            this.AnalysisFilterPanel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AnalysisFilterPanel1.Location = new Point(10, 48);
            this.AnalysisFilterPanel1.Name = "AnalysisFilterPanel1";
            this.AnalysisFilterPanel1.Size = new Size(249, 267);
            this.AnalysisFilterPanel1.TabIndex = 0;
            this.AnalysisFilterPanel1.OnChange += new OnChangePanelEvent(this.AnalysisFilterPanel1Change);            
            //
            //AnalysisCodesForAccountingGrid
            //
            this.AnalysisCodesForAccountingGrid.AdditionalExcelInfo = null;
            this.AnalysisCodesForAccountingGrid.AdvanceOnEnter = true;
            this.AnalysisCodesForAccountingGrid.AllowUserToOrderColumns = false;
            this.AnalysisCodesForAccountingGrid.AllowUserToResizeColumns = false;
            this.AnalysisCodesForAccountingGrid.BackgroundColor = SystemColors.Control;
            this.AnalysisCodesForAccountingGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("AnalysisCodesForAccountingGrid.ColumnHidden");
            this.AnalysisCodesForAccountingGrid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("AnalysisCodesForAccountingGrid.ColumnHide");
            this.AnalysisCodesForAccountingGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.column_0,
            this.column_1,
            this.column_2});
            this.AnalysisCodesForAccountingGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.AnalysisCodesForAccountingGrid.EditorMode = false;
            this.AnalysisCodesForAccountingGrid.FixedCols = 0;
            this.AnalysisCodesForAccountingGrid.GridImages = null;
            this.AnalysisCodesForAccountingGrid.Location = new Point(274, 48);
            this.AnalysisCodesForAccountingGrid.Name = "AnalysisCodesForAccountingGrid";
            this.AnalysisCodesForAccountingGrid.RowsCount = 1;
            this.AnalysisCodesForAccountingGrid.RowTemplate.Height = 21;
            this.AnalysisCodesForAccountingGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.AnalysisCodesForAccountingGrid.ShowMaxMinDate = false;
            this.AnalysisCodesForAccountingGrid.ShowZero = false;
            this.AnalysisCodesForAccountingGrid.Size = new Size(327, 269);
            this.AnalysisCodesForAccountingGrid.TabIndex = 1;
            this.AnalysisCodesForAccountingGrid.Tag = "6098";
            this.AnalysisCodesForAccountingGrid.VFixedColumns = 0;
            this.AnalysisCodesForAccountingGrid.VRowSelection = false;
            this.AnalysisCodesForAccountingGrid.OnCheckBoxClick += new OnCheckBoxClickEvent(this.AnalysisCodesForAccountingGridCheckBoxClick);
            this.AnalysisCodesForAccountingGrid.OnGetAlignment += new OnGetAlignmentEvent(this.AnalysisCodesForAccountingGridGetAlignment);
            this.AnalysisCodesForAccountingGrid.OnCanEditCell += new OnCanEditCellEvent(this.AnalysisCodesForAccountingGridVOnCanEditCell);
            this.AnalysisCodesForAccountingGrid.VOnFormatCell += new OnFormatCellEvent(this.AnalysisCodesForAccountingGridVOnFormatCell);
            this.AnalysisCodesForAccountingGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.AnalysisCodesForAccountingGridGetEditorType);
            this.AnalysisCodesForAccountingGrid.CurrentCellDirtyStateChanged += new EventHandler(this.AnalysisCodesForAccountingGridChange);
            //
            //column_0
            //
            this.column_0.HeaderText = "Code";
            this.column_0.Name = "column_0";
            this.column_0.Width = 80;
            //
            //column_1
            //
            this.column_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.column_1.HeaderText = "Preset value";
            this.column_1.MinimumWidth = 100;
            this.column_1.Name = "column_1";
            //
            //column_2
            //
            this.column_2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.column_2.HeaderText = "Use";
            this.column_2.MinimumWidth = 100;
            this.column_2.Name = "column_2";            
            //
            //AccessPage
            //
            this.ClientActionList.SetAction(this.AccessPage, null);
            this.AccessPage.BackColor = SystemColors.Control;
            this.AccessPage.Controls.Add(this.AdvisorGrid);
            this.AccessPage.Controls.Add(this.tvPanel1);
            this.AccessPage.Controls.Add(this.AllCCGrid);
            this.AccessPage.Controls.Add(this.tvPanel2);
            this.AccessPage.Location = new Point(4, 22);
            this.AccessPage.Name = "AccessPage";
            this.AccessPage.Padding = new Padding(3);
            this.AccessPage.Size = new Size(792, 465);
            this.AccessPage.TabIndex = 6;
            this.AccessPage.Text = "AccessProtection";            
            //
            //AdvisorGrid
            //
            this.AdvisorGrid.AdditionalExcelInfo = null;
            this.AdvisorGrid.AdvancedInsert = true;
            this.AdvisorGrid.AdvanceOnEnter = true;
            this.AdvisorGrid.BackgroundColor = SystemColors.Control;
            this.AdvisorGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("AdvisorGrid.ColumnHidden");
            this.AdvisorGrid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("AdvisorGrid.ColumnHide");
            this.AdvisorGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.vDataGridEditColumn1,
            this.vDataGridEditColumn2,
            this.vDataGridEditColumn3,
            this.vDataGridEditColumn4});
            this.AdvisorGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.AdvisorGrid.Dock = DockStyle.Fill;
            this.AdvisorGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.AdvisorGrid.EditorMode = false;
            this.AdvisorGrid.FixedCols = 0;
            this.AdvisorGrid.GridImages = null;
            this.AdvisorGrid.Location = new Point(3, 202);
            this.AdvisorGrid.MultiSelect = true;
            this.AdvisorGrid.Name = "AdvisorGrid";
            this.AdvisorGrid.ReadOnly = true;
            this.AdvisorGrid.RowsCount = 1;
            this.AdvisorGrid.RowTemplate.Height = 21;
            this.AdvisorGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.AdvisorGrid.ShowMaxMinDate = false;
            this.AdvisorGrid.ShowZero = false;
            this.AdvisorGrid.Size = new Size(786, 260);
            this.AdvisorGrid.TabIndex = 1;
            this.AdvisorGrid.Tag = "1030";
            this.AdvisorGrid.VFixedColumns = 0;
            this.AdvisorGrid.VRowSelection = false;            
            //
            //vDataGridEditColumn1
            //
            this.vDataGridEditColumn1.HeaderText = "Code";
            this.vDataGridEditColumn1.MinimumWidth = 150;
            this.vDataGridEditColumn1.Name = "vDataGridEditColumn1";
            this.vDataGridEditColumn1.ReadOnly = true;
            this.vDataGridEditColumn1.Width = 150;
            //
            //vDataGridEditColumn2
            //
            this.vDataGridEditColumn2.HeaderText = "User";
            this.vDataGridEditColumn2.MinimumWidth = 150;
            this.vDataGridEditColumn2.Name = "vDataGridEditColumn2";
            this.vDataGridEditColumn2.ReadOnly = true;
            this.vDataGridEditColumn2.Width = 150;
            //
            //vDataGridEditColumn3
            //
            this.vDataGridEditColumn3.HeaderText = "Name";
            this.vDataGridEditColumn3.MinimumWidth = 200;
            this.vDataGridEditColumn3.Name = "vDataGridEditColumn3";
            this.vDataGridEditColumn3.ReadOnly = true;
            this.vDataGridEditColumn3.Width = 200;
            //
            //vDataGridEditColumn4
            //
            this.vDataGridEditColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.vDataGridEditColumn4.HeaderText = "eMail";
            this.vDataGridEditColumn4.MinimumWidth = 100;
            this.vDataGridEditColumn4.Name = "vDataGridEditColumn4";
            this.vDataGridEditColumn4.ReadOnly = true;            
            //
            //contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "CTTntPopupMenu";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new Size(168, 48);            
            //
            //toolStripMenuItem1
            //
            this.ClientActionList.SetAction(this.toolStripMenuItem1, this.AddAdvisorAction);
            this.toolStripMenuItem1.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItem1.Image");
            this.toolStripMenuItem1.ImageTransparentColor = Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(167, 22);
            this.toolStripMenuItem1.Tag = "1080";
            this.toolStripMenuItem1.Text = "AddAdvisorAction";
            this.toolStripMenuItem1.ToolTipText = "AddAdvisorAction";            
            //
            //toolStripMenuItem2
            //
            this.ClientActionList.SetAction(this.toolStripMenuItem2, this.RemoveAdvisorAction);
            this.toolStripMenuItem2.Image = (System.Drawing.Image)resources.GetObject("toolStripMenuItem2.Image");
            this.toolStripMenuItem2.ImageTransparentColor = Color.White;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(167, 22);
            this.toolStripMenuItem2.Tag = "1081";
            this.toolStripMenuItem2.Text = "RemoveAdvisorAction";
            this.toolStripMenuItem2.ToolTipText = "RemoveAdvisorAction";            
            //
            //tvPanel1
            //
            this.ClientActionList.SetAction(this.tvPanel1, null);
            this.tvPanel1.Caption = null;
            this.tvPanel1.Controls.Add(this.tvLabel5);
            this.tvPanel1.Dock = DockStyle.Top;
            this.tvPanel1.Location = new Point(3, 167);
            this.tvPanel1.Name = "tvPanel1";
            this.tvPanel1.ShouldTranslate = true;
            this.tvPanel1.Size = new Size(786, 35);
            this.tvPanel1.TabIndex = 2;
            this.tvPanel1.Text = null;            
            //
            //tvLabel5
            //
            this.tvLabel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tvLabel5.AutoTruncate = true;
            this.tvLabel5.BackColor = Color.Transparent;
            this.tvLabel5.CheckBox = null;
            this.tvLabel5.FocusControl = null;
            this.tvLabel5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel5.Location = new Point(9, 12);
            this.tvLabel5.Margin = new Padding(0);
            this.tvLabel5.Name = "tvLabel5";
            this.tvLabel5.Size = new Size(283, 13);
            this.tvLabel5.TabIndex = 3;
            this.tvLabel5.Text = "Users with access only for this aktual costcentre:";
            this.tvLabel5.TextAlign = ContentAlignment.MiddleLeft;            
            //
            //AllCCGrid
            //
            this.AllCCGrid.AdditionalExcelInfo = null;
            this.AllCCGrid.AdvancedInsert = true;
            this.AllCCGrid.AdvanceOnEnter = true;
            this.AllCCGrid.BackgroundColor = SystemColors.Control;
            this.AllCCGrid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("AllCCGrid.ColumnHidden");
            this.AllCCGrid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("AllCCGrid.ColumnHide");
            this.AllCCGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.vDataGridEditColumn5,
            this.vDataGridEditColumn6,
            this.vDataGridEditColumn7,
            this.vDataGridEditColumn8});
            this.AllCCGrid.Dock = DockStyle.Top;
            this.AllCCGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.AllCCGrid.EditorMode = false;
            this.AllCCGrid.FixedCols = 0;
            this.AllCCGrid.GridImages = null;
            this.AllCCGrid.Location = new Point(3, 38);
            this.AllCCGrid.Name = "AllCCGrid";
            this.AllCCGrid.ReadOnly = true;
            this.AllCCGrid.RowsCount = 1;
            this.AllCCGrid.RowTemplate.Height = 21;
            this.AllCCGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.AllCCGrid.ShowMaxMinDate = false;
            this.AllCCGrid.ShowZero = false;
            this.AllCCGrid.Size = new Size(786, 129);
            this.AllCCGrid.TabIndex = 3;
            this.AllCCGrid.Tag = "1030";
            this.AllCCGrid.VFixedColumns = 0;
            this.AllCCGrid.VRowSelection = false;            
            //
            //vDataGridEditColumn5
            //
            this.vDataGridEditColumn5.HeaderText = "Code";
            this.vDataGridEditColumn5.MinimumWidth = 150;
            this.vDataGridEditColumn5.Name = "vDataGridEditColumn5";
            this.vDataGridEditColumn5.ReadOnly = true;
            this.vDataGridEditColumn5.Width = 150;
            //
            //vDataGridEditColumn6
            //
            this.vDataGridEditColumn6.HeaderText = "User";
            this.vDataGridEditColumn6.MinimumWidth = 150;
            this.vDataGridEditColumn6.Name = "vDataGridEditColumn6";
            this.vDataGridEditColumn6.ReadOnly = true;
            this.vDataGridEditColumn6.Width = 150;
            //
            //vDataGridEditColumn7
            //
            this.vDataGridEditColumn7.HeaderText = "Name";
            this.vDataGridEditColumn7.MinimumWidth = 200;
            this.vDataGridEditColumn7.Name = "vDataGridEditColumn7";
            this.vDataGridEditColumn7.ReadOnly = true;
            this.vDataGridEditColumn7.Width = 200;
            //
            //vDataGridEditColumn8
            //
            this.vDataGridEditColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.vDataGridEditColumn8.HeaderText = "eMail";
            this.vDataGridEditColumn8.MinimumWidth = 100;
            this.vDataGridEditColumn8.Name = "vDataGridEditColumn8";
            this.vDataGridEditColumn8.ReadOnly = true;            
            //
            //tvPanel2
            //
            this.ClientActionList.SetAction(this.tvPanel2, null);
            this.tvPanel2.Caption = null;
            this.tvPanel2.Controls.Add(this.tvLabel4);
            this.tvPanel2.Dock = DockStyle.Top;
            this.tvPanel2.Location = new Point(3, 3);
            this.tvPanel2.Name = "tvPanel2";
            this.tvPanel2.ShouldTranslate = true;
            this.tvPanel2.Size = new Size(786, 35);
            this.tvPanel2.TabIndex = 4;
            this.tvPanel2.Text = null;            
            //
            //tvLabel4
            //
            this.tvLabel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tvLabel4.AutoTruncate = true;
            this.tvLabel4.BackColor = Color.Transparent;
            this.tvLabel4.CheckBox = null;
            this.tvLabel4.FocusControl = null;
            this.tvLabel4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel4.Location = new Point(9, 9);
            this.tvLabel4.Margin = new Padding(0);
            this.tvLabel4.Name = "tvLabel4";
            this.tvLabel4.Size = new Size(211, 13);
            this.tvLabel4.TabIndex = 2;
            this.tvLabel4.Text = "Users with access to all costcentres:";
            this.tvLabel4.TextAlign = ContentAlignment.MiddleLeft;            
            //
            //DetailTranslator
            //
            this.DetailTranslator.BackgroundImage = (System.Drawing.Image)resources.GetObject("DetailTranslator.BackgroundImage");
            this.DetailTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.DetailTranslator.BorderStyle = BorderStyle.FixedSingle;
            this.DetailTranslator.DifferentParent = null;
            this.DetailTranslator.Location = new Point(8, 8);
            this.DetailTranslator.MaximumSize = new Size(26, 26);
            this.DetailTranslator.MinimumSize = new Size(26, 26);
            this.DetailTranslator.Module = "costcentrebase";
            this.DetailTranslator.Name = "DetailTranslator";
            this.DetailTranslator.ParentControl = this;
            this.DetailTranslator.Size = new Size(26, 26);
            this.DetailTranslator.TabIndex = 2;            
            //
            //ClientActionList
            //
            this.ClientActionList.ActionImages = this.BaseImageListSmall;
            this.ClientActionList.Actions.Add(this.AddAction);
            this.ClientActionList.Actions.Add(this.RemoveAction);
            this.ClientActionList.Actions.Add(this.AddAdvisorAction);
            this.ClientActionList.Actions.Add(this.RemoveAdvisorAction);
            this.ClientActionList.BackgroundImage = (System.Drawing.Image)resources.GetObject("ClientActionList.BackgroundImage");
            this.ClientActionList.BackgroundImageLayout = ImageLayout.Center;
            this.ClientActionList.Location = new Point(604, 38);
            this.ClientActionList.MaximumSize = new Size(26, 26);
            this.ClientActionList.MinimumSize = new Size(26, 26);
            this.ClientActionList.Name = "ClientActionList";
            this.ClientActionList.Size = new Size(26, 26);
            this.ClientActionList.TabIndex = 3;
            this.ClientActionList.Visible = false;            
            //
            //AddAction
            //
            this.AddAction.Category = "";
            this.AddAction.Checked = false;
            this.AddAction.ID = "AddAction";
            this.AddAction.ImageIndex = 86;
            this.AddAction.ShortcutKeys = Keys.None;
            this.AddAction.Text = "Add Cost Type";
            this.AddAction.ToolTipText = "Add Cost Type";
            this.AddAction.Execute += new EventHandler(this.AddActionExecute);            
            //
            //RemoveAction
            //
            this.RemoveAction.Category = "";
            this.RemoveAction.Checked = false;
            this.RemoveAction.ID = "RemoveAction";
            this.RemoveAction.ImageIndex = 47;
            this.RemoveAction.ShortcutKeys = Keys.None;
            this.RemoveAction.Text = "Remove Cost Type";
            this.RemoveAction.ToolTipText = "Remove Cost Type";
            this.RemoveAction.Execute += new EventHandler(this.RemoveActionExecute);
            //
            //AddAdvisorAction
            //
            this.AddAdvisorAction.Category = "";
            this.AddAdvisorAction.Checked = false;
            this.AddAdvisorAction.ID = "AddAdvisorAction";
            this.AddAdvisorAction.ImageIndex = 47;
            this.AddAdvisorAction.ShortcutKeys = Keys.None;
            this.AddAdvisorAction.Text = "AddAdvisorAction";
            this.AddAdvisorAction.ToolTipText = "AddAdvisorAction";
            this.AddAdvisorAction.Execute += new EventHandler(this.AddAdvisorAction_Execute);
            //
            //RemoveAdvisorAction
            //
            this.RemoveAdvisorAction.Category = "";
            this.RemoveAdvisorAction.Checked = false;
            this.RemoveAdvisorAction.ID = "RemoveAdvisorAction";
            this.RemoveAdvisorAction.ImageIndex = 47;
            this.RemoveAdvisorAction.ShortcutKeys = Keys.None;
            this.RemoveAdvisorAction.Text = "RemoveAdvisorAction";
            this.RemoveAdvisorAction.ToolTipText = "RemoveAdvisorAction";
            this.RemoveAdvisorAction.Execute += new EventHandler(this.RemoveAdvisorAction_Execute);
            //
            //TVCostCentreBaseDetailFrame
            //            
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.PageControl1);
            this.Controls.Add(this.DetailTranslator);
            this.Controls.Add(this.ClientActionList);
            this.Controls.Add(this.Panel1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVCostCentreBaseDetailFrame";
            this.Size = new Size(800, 556);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.PageControl1.ResumeLayout(false);
            this.Details.ResumeLayout(false);
            this.VPanel3.ResumeLayout(false);
            this.VPanel3.PerformLayout();
            this.CostUnitPanel.ResumeLayout(false);
            this.CostUnitPanel.PerformLayout();
            this.VPanel1.ResumeLayout(false);
            this.VPanel1.PerformLayout();
            this.Languages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionGrid)).EndInit();
            this.GroupTabSheet.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CCDetailGroupGrid)).EndInit();
            this.Panel2.ResumeLayout(false);
            this.RulesTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CostcenterRulesGrid)).EndInit();
            this.CTTntPopupMenu.ResumeLayout(false);
            this.TabSheetUmlage.ResumeLayout(false);
            this.PnlApportionmentData.ResumeLayout(false);
            this.PnlApportionmentData.PerformLayout();
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            this.TabSheetAnalysis.ResumeLayout(false);
            this.TabSheetAnalysis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalysisCodesForAccountingGrid)).EndInit();
            this.AccessPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AdvisorGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tvPanel1.ResumeLayout(false);
            this.tvPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllCCGrid)).EndInit();
            this.tvPanel2.ResumeLayout(false);
            this.tvPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientActionList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
