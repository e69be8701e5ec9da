using VarCom10;
using VAssetaccountingComponents;

namespace VFixedAsset
{
    public partial class TVFixedAssetTransactionsEditFrame : ImageListUserControl
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewColumn[] AnalysisCodesGrid_Column_5 = null;
            System.ComponentModel.ComponentResourceManager resources = null;
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetTransactionsEditFrame));
            this.VPanel1 = new VarCom10.TVPanel();
            this.CodeLabel = new VarCom10.TVLabel();
            this.DepreciationAreasLabel = new VarCom10.TVLabel();
            this.TransactionLabel = new VarCom10.TVLabel();
            this.TransactionDateLabel = new VarCom10.TVLabel();
            this.ProcessingDateLabel = new VarCom10.TVLabel();
            this.ShortNameEdit = new VarCom10.TVEdit();
            this.CurrencyEdit = new VarCom10.TVEdit();
            this.CodeEdit = new VarCom10.TVEdit();
            this.TransactionDateField = new VarCom10.TVDateField();
            this.FinancialYearEdit = new VarCom10.TVEdit();
            this.DepreciationAreaEdit = new VarCom10.TVEdit();
            this.TransactionEdit = new VarCom10.TVEdit();
            this.ProcessingDateField = new VarCom10.TVDateField();
            this.StatusPanel = new VarCom10.TVPanel();
            this.BookedLabel = new VarCom10.TVLabel();
            this.CanceledLabel = new VarCom10.TVLabel();
            this.CancellationLabel = new VarCom10.TVLabel();
            this.StatusLabel = new VarCom10.TVLabel();
            this.BookedCheckBox = new VarCom10.TVCheckBox();
            this.CanceledCheckBox = new VarCom10.TVCheckBox();
            this.CancellationCheckBox = new VarCom10.TVCheckBox();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.DetailsTabSheet = new System.Windows.Forms.TabPage();
            this.DisposalDepreciationPanel = new VarCom10.TVPanel();
            this.DisposalDepreciationLabel = new VarCom10.TVLabel();
            this.DisposalDepreciationCheckBox = new VarCom10.TVCheckBox();
            this.StartProcessingPanel = new VarCom10.TVPanel();
            this.StartProcessingLabel = new VarCom10.TVLabel();
            this.StartProcessingEdit = new VarCom10.TVEdit();
            this.CommissioningPanel = new VarCom10.TVPanel();
            this.CommissioningDateLabel = new VarCom10.TVLabel();
            this.CommissioningDateField = new VarCom10.TVDateField();
            this.UnderConstructionPanel = new VarCom10.TVPanel();
            this.LifeLabel = new VarCom10.TVLabel();
            this.MethodLabel = new VarCom10.TVLabel();
            this.AccountGroupLabel2 = new VarCom10.TVLabel();
            this.LifeNumberField = new VarCom10.TVNumberField();
            this.MethodShortEdit = new VarCom10.TVEdit();
            this.MethodEdit = new VarCom10.TVEdit();
            this.AccountGroupEdit2 = new VarCom10.TVEdit();
            this.AccountGroupShortEdit2 = new VarCom10.TVEdit();
            this.PostPanel = new VarCom10.TVPanel();
            this.PostLabel = new VarCom10.TVLabel();
            this.PostCheckBox = new VarCom10.TVCheckBox();
            this.ExternalAuditPanel = new VarCom10.TVPanel();
            this.ExternalAuditLabel = new VarCom10.TVLabel();
            this.ExternalAuditCheckBox = new VarCom10.TVCheckBox();
            this.AutomDepreciationPanel = new VarCom10.TVPanel();
            this.AutomDeprTypeLabel = new VarCom10.TVLabel();
            this.AutomDeprTypeEdit = new VarCom10.TVEdit();
            this.DeprNotUsedPanel = new VarCom10.TVPanel();
            this.DeprNotUsedLabel = new VarCom10.TVLabel();
            this.DeprNotUsedNumberField = new VarCom10.TVNumberField();
            this.DeprNotUsedCurrencyEdit = new VarCom10.TVEdit();
            this.DisposalPanel = new VarCom10.TVPanel();
            this.ResidualValueLabel = new VarCom10.TVLabel();
            this.ProfitLossLabel = new VarCom10.TVLabel();
            this.ResidualValueNumberField = new VarCom10.TVNumberField();
            this.ResidualValueCurrencyEdit = new VarCom10.TVEdit();
            this.ProfitLossNumberField = new VarCom10.TVNumberField();
            this.ProfitLossCurrencyEdit = new VarCom10.TVEdit();
            this.CostCentrePanel = new VarCom10.TVPanel();
            this.CostCentreLabel = new VarCom10.TVLabel();
            this.OldCostCentreLabel = new VarCom10.TVLabel();
            this.LocationLabel = new VarCom10.TVLabel();
            this.OldLocationLabel = new VarCom10.TVLabel();
            this.CostCentreEdit = new VarCom10.TVEdit();
            this.CostCentreShortEdit = new VarCom10.TVEdit();
            this.OldCostCentreEdit = new VarCom10.TVEdit();
            this.OldCostCentreShortEdit = new VarCom10.TVEdit();
            this.LocationEdit = new VarCom10.TVEdit();
            this.LocationShortEdit = new VarCom10.TVEdit();
            this.OldLocationEdit = new VarCom10.TVEdit();
            this.OldLocationShortEdit = new VarCom10.TVEdit();
            this.OldAccountPanel = new VarCom10.TVPanel();
            this.OldAccountLabel = new VarCom10.TVLabel();
            this.AssetGroupLabel = new VarCom10.TVLabel();
            this.OldAssetGroupLabel = new VarCom10.TVLabel();
            this.ValuationDeprAccountLabel = new VarCom10.TVLabel();
            this.OldValuationDeprAccountLabel = new VarCom10.TVLabel();
            this.AccountGroupLabel = new VarCom10.TVLabel();
            this.OldAccountGroupLabel = new VarCom10.TVLabel();
            this.OldAccountShortEdit = new VarCom10.TVEdit();
            this.OldAccountEdit = new VarCom10.TVEdit();
            this.AssetGroupEdit = new VarCom10.TVEdit();
            this.AssetGroupShortEdit = new VarCom10.TVEdit();
            this.OldAssetGroupEdit = new VarCom10.TVEdit();
            this.OldAssetGroupShortEdit = new VarCom10.TVEdit();
            this.ValuationDeprAccountEdit = new VarCom10.TVEdit();
            this.ValuationDeprAccountShortEdit = new VarCom10.TVEdit();
            this.OldValuationDeprAccountEdit = new VarCom10.TVEdit();
            this.OldValuationDeprAccountShortEdit = new VarCom10.TVEdit();
            this.AccountGroupEdit = new VarCom10.TVEdit();
            this.AccountGroupShortEdit = new VarCom10.TVEdit();
            this.OldAccountGroupEdit = new VarCom10.TVEdit();
            this.OldAccountGroupShortEdit = new VarCom10.TVEdit();
            this.NLAccountPanel = new VarCom10.TVPanel();
            this.AssetAccountLabel = new VarCom10.TVLabel();
            this.NLAccountShortEdit = new VarCom10.TVEdit();
            this.NLAccountEditPanel = new VarCom10.TVEditPanel();
            this.NewResidualValueLabel = new VarCom10.TVLabel();
            this.NewResidualValueField = new VarCom10.TVNumberField();
            this.NewResidualValuePanel = new VarCom10.TVPanel();
            this.NewMethodPanel = new VarCom10.TVPanel();
            this.NewMethodLabel = new VarCom10.TVLabel();
            this.NewMethodShortEdit = new VarCom10.TVEdit();
            this.NewMethodComboBox = new VarCom10.TVComboBox();
            this.IncreaseLifePanel = new VarCom10.TVPanel();
            this.IncreaseLifeLabel = new VarCom10.TVLabel();
            this.IncreaseLabel = new VarCom10.TVLabel();
            this.IncreaseLifeNumberField = new VarCom10.TVNumberField();
            this.IncreaseEdit = new VarCom10.TVEdit();
            this.ReservePanel = new VarCom10.TVPanel();
            this.ReserveLabel = new VarCom10.TVLabel();
            this.ReserveNumberField = new VarCom10.TVNumberField();
            this.ReserveCurrencyEdit = new VarCom10.TVEdit();
            this.SalesAmountPanel = new VarCom10.TVPanel();
            this.SalesAmountLabel = new VarCom10.TVLabel();
            this.SalesAmountNumberField = new VarCom10.TVNumberField();
            this.SalesAmountCurrencyEdit = new VarCom10.TVEdit();
            this.ExistingAdditionPanel = new VarCom10.TVPanel();
            this.AcquisitionValueLabel = new VarCom10.TVLabel();
            this.DepreciationLabel = new VarCom10.TVLabel();
            this.SpecDepreciationLabel = new VarCom10.TVLabel();
            this.GrantLabel = new VarCom10.TVLabel();
            this.NetBookValueLabel = new VarCom10.TVLabel();
            this.NetBookValueBeginFYLabel = new VarCom10.TVLabel();
            this.LastDeprLabel = new VarCom10.TVLabel();
            this.AcquisitionValueNumberField = new VarCom10.TVNumberField();
            this.CurrencyEdit1 = new VarCom10.TVEdit();
            this.DepreciationNumberField = new VarCom10.TVNumberField();
            this.SpecDepreciationNumberField = new VarCom10.TVNumberField();
            this.GrantNumberField = new VarCom10.TVNumberField();
            this.CurrencyEdit2 = new VarCom10.TVEdit();
            this.NetBookValueNumberField = new VarCom10.TVNumberField();
            this.NetBookValueBeginFYNumberField = new VarCom10.TVNumberField();
            this.CurrencyEdit3 = new VarCom10.TVEdit();
            this.LastDeprDateField = new VarCom10.TVDateField();
            this.AmountPanel = new VarCom10.TVPanel();
            this.AmountLabel = new VarCom10.TVLabel();
            this.AmountNumberField = new VarCom10.TVNumberField();
            this.AmountCurrencyEdit = new VarCom10.TVEdit();
            this.QuantityPanel = new VarCom10.TVPanel();
            this.QuantityLabel = new VarCom10.TVLabel();
            this.QuantityNumberField = new VarCom10.TVNumberField();
            this.QuantityUnitComboBox = new VarCom10.TVComboBox();
            this.DefaultPanel = new VarCom10.TVPanel();
            this.VTransactionReferencePanel_1 = new VAssetaccountingComponents.VTransactionReferencePanel();
            this.SupplierPanel = new VarCom10.TVPanel();
            this.SupplierLabel = new VarCom10.TVLabel();
            this.SupplierEditPanel = new VarCom10.TVEditPanel();
            this.SupplierShortEdit = new VarCom10.TVEdit();
            this.RepostPanel = new VarCom10.TVPanel();
            this.AssetLabel = new VarCom10.TVLabel();
            this.AssetEdit = new VarCom10.TVEdit();
            this.AssetNameEdit = new VarCom10.TVEdit();
            this.DistancePanel = new VarCom10.TVPanel();
            this.AnalysisCodesTabSheet = new System.Windows.Forms.TabPage();
            this.AnalysisCodesLabel = new VarCom10.TVLabel();
            this.AnalysisCodesGrid = new VarCom10.VGrid();
            this.AnalysisCodesGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.AnalysisCodesGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.NoteTabSheet = new System.Windows.Forms.TabPage();
            this.NoteMemo = new VarCom10.TVMemo();
            this.DetailTranslator = new VarCom10.TVTranslator();
            this.VPanel1.SuspendLayout();
            this.StatusPanel.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.DetailsTabSheet.SuspendLayout();
            this.DisposalDepreciationPanel.SuspendLayout();
            this.StartProcessingPanel.SuspendLayout();
            this.CommissioningPanel.SuspendLayout();
            this.UnderConstructionPanel.SuspendLayout();
            this.PostPanel.SuspendLayout();
            this.ExternalAuditPanel.SuspendLayout();
            this.AutomDepreciationPanel.SuspendLayout();
            this.DeprNotUsedPanel.SuspendLayout();
            this.DisposalPanel.SuspendLayout();
            this.CostCentrePanel.SuspendLayout();
            this.OldAccountPanel.SuspendLayout();
            this.NLAccountPanel.SuspendLayout();
            this.NewMethodPanel.SuspendLayout();
            this.NewResidualValuePanel.SuspendLayout();
            this.IncreaseLifePanel.SuspendLayout();
            this.ReservePanel.SuspendLayout();
            this.SalesAmountPanel.SuspendLayout();
            this.ExistingAdditionPanel.SuspendLayout();
            this.AmountPanel.SuspendLayout();
            this.QuantityPanel.SuspendLayout();
            this.DefaultPanel.SuspendLayout();
            this.SupplierPanel.SuspendLayout();
            this.RepostPanel.SuspendLayout();
            this.AnalysisCodesTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.AnalysisCodesGrid).BeginInit();
            this.NoteTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DetailTranslator).BeginInit();
            this.SuspendLayout();
            // 
            // VPanel1
            // 
            this.VPanel1.Controls.Add(this.CodeLabel);
            this.VPanel1.Controls.Add(this.DepreciationAreasLabel);
            this.VPanel1.Controls.Add(this.TransactionLabel);
            this.VPanel1.Controls.Add(this.TransactionDateLabel);
            this.VPanel1.Controls.Add(this.ProcessingDateLabel);
            this.VPanel1.Controls.Add(this.ShortNameEdit);
            this.VPanel1.Controls.Add(this.CurrencyEdit);
            this.VPanel1.Controls.Add(this.CodeEdit);
            this.VPanel1.Controls.Add(this.TransactionDateField);
            this.VPanel1.Controls.Add(this.FinancialYearEdit);
            this.VPanel1.Controls.Add(this.DepreciationAreaEdit);
            this.VPanel1.Controls.Add(this.TransactionEdit);
            this.VPanel1.Controls.Add(this.ProcessingDateField);
            this.VPanel1.Controls.Add(this.StatusPanel);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel1.Location = new System.Drawing.Point(0, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(781, 158);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodeLabel.AutoTruncate = false;
            this.CodeLabel.CheckBox = null;
            this.CodeLabel.FocusControl = null;
            this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeLabel.Location = new System.Drawing.Point(132, 20);
            this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(35, 13);
            this.CodeLabel.TabIndex = 1;
            this.CodeLabel.Text = "Code";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DepreciationAreasLabel
            // 
            this.DepreciationAreasLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DepreciationAreasLabel.AutoTruncate = false;
            this.DepreciationAreasLabel.CheckBox = null;
            this.DepreciationAreasLabel.FocusControl = null;
            this.DepreciationAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepreciationAreasLabel.Location = new System.Drawing.Point(71, 60);
            this.DepreciationAreasLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DepreciationAreasLabel.Name = "DepreciationAreasLabel";
            this.DepreciationAreasLabel.Size = new System.Drawing.Size(96, 13);
            this.DepreciationAreasLabel.TabIndex = 2;
            this.DepreciationAreasLabel.Text = "Depreciation Area";
            this.DepreciationAreasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TransactionLabel
            // 
            this.TransactionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TransactionLabel.AutoTruncate = false;
            this.TransactionLabel.CheckBox = null;
            this.TransactionLabel.FocusControl = null;
            this.TransactionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransactionLabel.Location = new System.Drawing.Point(101, 83);
            this.TransactionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TransactionLabel.Name = "TransactionLabel";
            this.TransactionLabel.Size = new System.Drawing.Size(66, 13);
            this.TransactionLabel.TabIndex = 3;
            this.TransactionLabel.Text = "Transaction";
            this.TransactionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TransactionDateLabel
            // 
            this.TransactionDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TransactionDateLabel.AutoTruncate = false;
            this.TransactionDateLabel.CheckBox = null;
            this.TransactionDateLabel.FocusControl = null;
            this.TransactionDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransactionDateLabel.Location = new System.Drawing.Point(75, 106);
            this.TransactionDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TransactionDateLabel.Name = "TransactionDateLabel";
            this.TransactionDateLabel.Size = new System.Drawing.Size(92, 13);
            this.TransactionDateLabel.TabIndex = 4;
            this.TransactionDateLabel.Text = "Transaction Date";
            this.TransactionDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProcessingDateLabel
            // 
            this.ProcessingDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProcessingDateLabel.AutoTruncate = false;
            this.ProcessingDateLabel.CheckBox = null;
            this.ProcessingDateLabel.FocusControl = null;
            this.ProcessingDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProcessingDateLabel.Location = new System.Drawing.Point(80, 129);
            this.ProcessingDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ProcessingDateLabel.Name = "ProcessingDateLabel";
            this.ProcessingDateLabel.Size = new System.Drawing.Size(87, 13);
            this.ProcessingDateLabel.TabIndex = 5;
            this.ProcessingDateLabel.Text = "Processing Date";
            this.ProcessingDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShortNameEdit
            // 
            this.ShortNameEdit.Enabled = false;
            this.ShortNameEdit.Location = new System.Drawing.Point(320, 16);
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
            this.CurrencyEdit.Location = new System.Drawing.Point(320, 56);
            this.CurrencyEdit.Name = "CurrencyEdit";
            this.CurrencyEdit.Required = false;
            this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrencyEdit.Size = new System.Drawing.Size(89, 21);
            this.CurrencyEdit.TabIndex = 1;
            // 
            // CodeEdit
            // 
            this.CodeEdit.Enabled = false;
            this.CodeEdit.Location = new System.Drawing.Point(168, 16);
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.Required = false;
            this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CodeEdit.Size = new System.Drawing.Size(145, 21);
            this.CodeEdit.TabIndex = 2;
            // 
            // TransactionDateField
            // 
            this.TransactionDateField.Enabled = false;
            this.TransactionDateField.Location = new System.Drawing.Point(168, 102);
            this.TransactionDateField.Name = "TransactionDateField";
            this.TransactionDateField.ReadOnly = true;
            this.TransactionDateField.Required = false;
            this.TransactionDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TransactionDateField.Size = new System.Drawing.Size(145, 21);
            this.TransactionDateField.TabIndex = 3;
            // 
            // FinancialYearEdit
            // 
            this.FinancialYearEdit.Enabled = false;
            this.FinancialYearEdit.Location = new System.Drawing.Point(320, 102);
            this.FinancialYearEdit.Name = "FinancialYearEdit";
            this.FinancialYearEdit.Required = false;
            this.FinancialYearEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FinancialYearEdit.Size = new System.Drawing.Size(89, 21);
            this.FinancialYearEdit.TabIndex = 4;
            // 
            // DepreciationAreaEdit
            // 
            this.DepreciationAreaEdit.Enabled = false;
            this.DepreciationAreaEdit.Location = new System.Drawing.Point(168, 56);
            this.DepreciationAreaEdit.Name = "DepreciationAreaEdit";
            this.DepreciationAreaEdit.Required = false;
            this.DepreciationAreaEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DepreciationAreaEdit.Size = new System.Drawing.Size(145, 21);
            this.DepreciationAreaEdit.TabIndex = 5;
            // 
            // TransactionEdit
            // 
            this.TransactionEdit.Enabled = false;
            this.TransactionEdit.Location = new System.Drawing.Point(168, 79);
            this.TransactionEdit.Name = "TransactionEdit";
            this.TransactionEdit.Required = false;
            this.TransactionEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TransactionEdit.Size = new System.Drawing.Size(241, 21);
            this.TransactionEdit.TabIndex = 6;
            // 
            // ProcessingDateField
            // 
            this.ProcessingDateField.Enabled = false;
            this.ProcessingDateField.Location = new System.Drawing.Point(168, 125);
            this.ProcessingDateField.Name = "ProcessingDateField";
            this.ProcessingDateField.ReadOnly = true;
            this.ProcessingDateField.Required = false;
            this.ProcessingDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ProcessingDateField.Size = new System.Drawing.Size(145, 21);
            this.ProcessingDateField.TabIndex = 7;
            // 
            // StatusPanel
            // 
            this.StatusPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StatusPanel.Controls.Add(this.BookedLabel);
            this.StatusPanel.Controls.Add(this.CanceledLabel);
            this.StatusPanel.Controls.Add(this.CancellationLabel);
            this.StatusPanel.Controls.Add(this.StatusLabel);
            this.StatusPanel.Controls.Add(this.BookedCheckBox);
            this.StatusPanel.Controls.Add(this.CanceledCheckBox);
            this.StatusPanel.Controls.Add(this.CancellationCheckBox);
            this.StatusPanel.Location = new System.Drawing.Point(424, 56);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.ShouldTranslate = true;
            this.StatusPanel.Size = new System.Drawing.Size(193, 90);
            this.StatusPanel.TabIndex = 8;
            this.StatusPanel.Text = null;
            // 
            // BookedLabel
            // 
            this.BookedLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BookedLabel.AutoTruncate = false;
            this.BookedLabel.CheckBox = null;
            this.BookedLabel.FocusControl = null;
            this.BookedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BookedLabel.Location = new System.Drawing.Point(116, 24);
            this.BookedLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BookedLabel.Name = "BookedLabel";
            this.BookedLabel.Size = new System.Drawing.Size(43, 13);
            this.BookedLabel.TabIndex = 1;
            this.BookedLabel.Text = "Posted";
            this.BookedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CanceledLabel
            // 
            this.CanceledLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CanceledLabel.AutoTruncate = false;
            this.CanceledLabel.CheckBox = null;
            this.CanceledLabel.FocusControl = null;
            this.CanceledLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CanceledLabel.Location = new System.Drawing.Point(105, 45);
            this.CanceledLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CanceledLabel.Name = "CanceledLabel";
            this.CanceledLabel.Size = new System.Drawing.Size(54, 13);
            this.CanceledLabel.TabIndex = 2;
            this.CanceledLabel.Text = "Canceled";
            this.CanceledLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CancellationLabel
            // 
            this.CancellationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancellationLabel.AutoTruncate = false;
            this.CancellationLabel.CheckBox = null;
            this.CancellationLabel.FocusControl = null;
            this.CancellationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CancellationLabel.Location = new System.Drawing.Point(91, 66);
            this.CancellationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CancellationLabel.Name = "CancellationLabel";
            this.CancellationLabel.Size = new System.Drawing.Size(68, 13);
            this.CancellationLabel.TabIndex = 3;
            this.CancellationLabel.Text = "Cancellation";
            this.CancellationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StatusLabel.AutoTruncate = false;
            this.StatusLabel.CheckBox = null;
            this.StatusLabel.FocusControl = null;
            this.StatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StatusLabel.Location = new System.Drawing.Point(12, 7);
            this.StatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(41, 13);
            this.StatusLabel.TabIndex = 4;
            this.StatusLabel.Text = "Status";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // BookedCheckBox
            // 
            this.BookedCheckBox.Enabled = false;
            this.BookedCheckBox.Location = new System.Drawing.Point(160, 23);
            this.BookedCheckBox.Name = "BookedCheckBox";
            this.BookedCheckBox.Size = new System.Drawing.Size(25, 17);
            this.BookedCheckBox.TabIndex = 0;
            this.BookedCheckBox.VLabel = null;
            // 
            // CanceledCheckBox
            // 
            this.CanceledCheckBox.Enabled = false;
            this.CanceledCheckBox.Location = new System.Drawing.Point(160, 44);
            this.CanceledCheckBox.Name = "CanceledCheckBox";
            this.CanceledCheckBox.Size = new System.Drawing.Size(25, 17);
            this.CanceledCheckBox.TabIndex = 1;
            this.CanceledCheckBox.VLabel = null;
            // 
            // CancellationCheckBox
            // 
            this.CancellationCheckBox.Enabled = false;
            this.CancellationCheckBox.Location = new System.Drawing.Point(160, 65);
            this.CancellationCheckBox.Name = "CancellationCheckBox";
            this.CancellationCheckBox.Size = new System.Drawing.Size(25, 17);
            this.CancellationCheckBox.TabIndex = 2;
            this.CancellationCheckBox.VLabel = null;
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.DetailsTabSheet;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.DetailsTabSheet);
            this.PageControl1.Controls.Add(this.AnalysisCodesTabSheet);
            this.PageControl1.Controls.Add(this.NoteTabSheet);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl1.Location = new System.Drawing.Point(0, 158);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(781, 1020);
            this.PageControl1.TabIndex = 1;
            // 
            // DetailsTabSheet
            // 
            this.DetailsTabSheet.Controls.Add(this.DisposalDepreciationPanel);
            this.DetailsTabSheet.Controls.Add(this.StartProcessingPanel);
            this.DetailsTabSheet.Controls.Add(this.CommissioningPanel);
            this.DetailsTabSheet.Controls.Add(this.UnderConstructionPanel);
            this.DetailsTabSheet.Controls.Add(this.PostPanel);
            this.DetailsTabSheet.Controls.Add(this.ExternalAuditPanel);
            this.DetailsTabSheet.Controls.Add(this.AutomDepreciationPanel);
            this.DetailsTabSheet.Controls.Add(this.DeprNotUsedPanel);
            this.DetailsTabSheet.Controls.Add(this.DisposalPanel);
            this.DetailsTabSheet.Controls.Add(this.CostCentrePanel);
            this.DetailsTabSheet.Controls.Add(this.OldAccountPanel);
            this.DetailsTabSheet.Controls.Add(this.NLAccountPanel);
            this.DetailsTabSheet.Controls.Add(this.NewResidualValuePanel);
            this.DetailsTabSheet.Controls.Add(this.NewMethodPanel);
            this.DetailsTabSheet.Controls.Add(this.IncreaseLifePanel);
            this.DetailsTabSheet.Controls.Add(this.ReservePanel);
            this.DetailsTabSheet.Controls.Add(this.SalesAmountPanel);
            this.DetailsTabSheet.Controls.Add(this.ExistingAdditionPanel);
            this.DetailsTabSheet.Controls.Add(this.AmountPanel);
            this.DetailsTabSheet.Controls.Add(this.QuantityPanel);
            this.DetailsTabSheet.Controls.Add(this.DefaultPanel);
            this.DetailsTabSheet.Controls.Add(this.SupplierPanel);
            this.DetailsTabSheet.Controls.Add(this.RepostPanel);
            this.DetailsTabSheet.Controls.Add(this.DistancePanel);
            this.DetailsTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailsTabSheet.Name = "DetailsTabSheet";
            this.DetailsTabSheet.Size = new System.Drawing.Size(773, 994);
            this.DetailsTabSheet.TabIndex = 0;
            this.DetailsTabSheet.Text = "Details";
            // 
            // DisposalDepreciationPanel
            // 
            this.DisposalDepreciationPanel.Controls.Add(this.DisposalDepreciationLabel);
            this.DisposalDepreciationPanel.Controls.Add(this.DisposalDepreciationCheckBox);
            this.DisposalDepreciationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DisposalDepreciationPanel.Location = new System.Drawing.Point(0, 907);
            this.DisposalDepreciationPanel.Name = "DisposalDepreciationPanel";
            this.DisposalDepreciationPanel.ShouldTranslate = true;
            this.DisposalDepreciationPanel.Size = new System.Drawing.Size(773, 23);
            this.DisposalDepreciationPanel.TabIndex = 22;
            this.DisposalDepreciationPanel.Text = null;
            // 
            // DisposalDepreciationLabel
            // 
            this.DisposalDepreciationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisposalDepreciationLabel.AutoTruncate = false;
            this.DisposalDepreciationLabel.CheckBox = this.DisposalDepreciationCheckBox;
            this.DisposalDepreciationLabel.FocusControl = null;
            this.DisposalDepreciationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisposalDepreciationLabel.Location = new System.Drawing.Point(4, 3);
            this.DisposalDepreciationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DisposalDepreciationLabel.Name = "DisposalDepreciationLabel";
            this.DisposalDepreciationLabel.Size = new System.Drawing.Size(159, 13);
            this.DisposalDepreciationLabel.TabIndex = 1;
            this.DisposalDepreciationLabel.Text = "Calculate Disposal Depreciation";
            this.DisposalDepreciationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DisposalDepreciationCheckBox
            // 
            this.DisposalDepreciationCheckBox.Location = new System.Drawing.Point(164, 2);
            this.DisposalDepreciationCheckBox.Name = "DisposalDepreciationCheckBox";
            this.DisposalDepreciationCheckBox.Size = new System.Drawing.Size(25, 17);
            this.DisposalDepreciationCheckBox.TabIndex = 0;
            this.DisposalDepreciationCheckBox.VLabel = this.DisposalDepreciationLabel;
            this.DisposalDepreciationCheckBox.Click += new System.EventHandler(this.FieldChange);
            // 
            // StartProcessingPanel
            // 
            this.StartProcessingPanel.Controls.Add(this.StartProcessingLabel);
            this.StartProcessingPanel.Controls.Add(this.StartProcessingEdit);
            this.StartProcessingPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.StartProcessingPanel.Location = new System.Drawing.Point(0, 884);
            this.StartProcessingPanel.Name = "StartProcessingPanel";
            this.StartProcessingPanel.ShouldTranslate = true;
            this.StartProcessingPanel.Size = new System.Drawing.Size(773, 23);
            this.StartProcessingPanel.TabIndex = 21;
            this.StartProcessingPanel.Text = null;
            // 
            // StartProcessingLabel
            // 
            this.StartProcessingLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StartProcessingLabel.AutoTruncate = false;
            this.StartProcessingLabel.CheckBox = null;
            this.StartProcessingLabel.FocusControl = null;
            this.StartProcessingLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartProcessingLabel.Location = new System.Drawing.Point(75, 4);
            this.StartProcessingLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StartProcessingLabel.Name = "StartProcessingLabel";
            this.StartProcessingLabel.Size = new System.Drawing.Size(88, 13);
            this.StartProcessingLabel.TabIndex = 1;
            this.StartProcessingLabel.Text = "Start Processing";
            this.StartProcessingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StartProcessingEdit
            // 
            this.StartProcessingEdit.Enabled = false;
            this.StartProcessingEdit.Location = new System.Drawing.Point(164, 0);
            this.StartProcessingEdit.Name = "StartProcessingEdit";
            this.StartProcessingEdit.Required = false;
            this.StartProcessingEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.StartProcessingEdit.Size = new System.Drawing.Size(145, 21);
            this.StartProcessingEdit.TabIndex = 0;
            // 
            // CommissioningPanel
            // 
            this.CommissioningPanel.Controls.Add(this.CommissioningDateLabel);
            this.CommissioningPanel.Controls.Add(this.CommissioningDateField);
            this.CommissioningPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CommissioningPanel.Location = new System.Drawing.Point(0, 861);
            this.CommissioningPanel.Name = "CommissioningPanel";
            this.CommissioningPanel.ShouldTranslate = true;
            this.CommissioningPanel.Size = new System.Drawing.Size(773, 23);
            this.CommissioningPanel.TabIndex = 20;
            this.CommissioningPanel.Text = null;
            // 
            // CommissioningDateLabel
            // 
            this.CommissioningDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CommissioningDateLabel.AutoTruncate = false;
            this.CommissioningDateLabel.CheckBox = null;
            this.CommissioningDateLabel.FocusControl = null;
            this.CommissioningDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CommissioningDateLabel.Location = new System.Drawing.Point(55, 4);
            this.CommissioningDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CommissioningDateLabel.Name = "CommissioningDateLabel";
            this.CommissioningDateLabel.Size = new System.Drawing.Size(108, 13);
            this.CommissioningDateLabel.TabIndex = 1;
            this.CommissioningDateLabel.Text = "Commissioning Date ";
            this.CommissioningDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CommissioningDateField
            // 
            this.CommissioningDateField.Enabled = false;
            this.CommissioningDateField.Location = new System.Drawing.Point(164, 1);
            this.CommissioningDateField.Name = "CommissioningDateField";
            this.CommissioningDateField.ReadOnly = true;
            this.CommissioningDateField.Required = true;
            this.CommissioningDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CommissioningDateField.Size = new System.Drawing.Size(145, 21);
            this.CommissioningDateField.TabIndex = 0;
            // 
            // UnderConstructionPanel
            // 
            this.UnderConstructionPanel.Controls.Add(this.LifeLabel);
            this.UnderConstructionPanel.Controls.Add(this.MethodLabel);
            this.UnderConstructionPanel.Controls.Add(this.AccountGroupLabel2);
            this.UnderConstructionPanel.Controls.Add(this.LifeNumberField);
            this.UnderConstructionPanel.Controls.Add(this.MethodShortEdit);
            this.UnderConstructionPanel.Controls.Add(this.MethodEdit);
            this.UnderConstructionPanel.Controls.Add(this.AccountGroupEdit2);
            this.UnderConstructionPanel.Controls.Add(this.AccountGroupShortEdit2);
            this.UnderConstructionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UnderConstructionPanel.Location = new System.Drawing.Point(0, 792);
            this.UnderConstructionPanel.Name = "UnderConstructionPanel";
            this.UnderConstructionPanel.ShouldTranslate = true;
            this.UnderConstructionPanel.Size = new System.Drawing.Size(773, 69);
            this.UnderConstructionPanel.TabIndex = 19;
            this.UnderConstructionPanel.Text = null;
            // 
            // LifeLabel
            // 
            this.LifeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LifeLabel.AutoTruncate = false;
            this.LifeLabel.CheckBox = null;
            this.LifeLabel.FocusControl = null;
            this.LifeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LifeLabel.Location = new System.Drawing.Point(87, 4);
            this.LifeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LifeLabel.Name = "LifeLabel";
            this.LifeLabel.Size = new System.Drawing.Size(76, 13);
            this.LifeLabel.TabIndex = 1;
            this.LifeLabel.Text = "Life in Months";
            this.LifeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MethodLabel
            // 
            this.MethodLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MethodLabel.AutoTruncate = false;
            this.MethodLabel.CheckBox = null;
            this.MethodLabel.FocusControl = null;
            this.MethodLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MethodLabel.Location = new System.Drawing.Point(54, 27);
            this.MethodLabel.Margin = new System.Windows.Forms.Padding(0);
            this.MethodLabel.Name = "MethodLabel";
            this.MethodLabel.Size = new System.Drawing.Size(109, 13);
            this.MethodLabel.TabIndex = 2;
            this.MethodLabel.Text = "Depreciation Method";
            this.MethodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AccountGroupLabel2
            // 
            this.AccountGroupLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AccountGroupLabel2.AutoTruncate = false;
            this.AccountGroupLabel2.CheckBox = null;
            this.AccountGroupLabel2.FocusControl = null;
            this.AccountGroupLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountGroupLabel2.Location = new System.Drawing.Point(82, 50);
            this.AccountGroupLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.AccountGroupLabel2.Name = "AccountGroupLabel2";
            this.AccountGroupLabel2.Size = new System.Drawing.Size(81, 13);
            this.AccountGroupLabel2.TabIndex = 3;
            this.AccountGroupLabel2.Text = "Account Group";
            this.AccountGroupLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LifeNumberField
            // 
            this.LifeNumberField.DecimalPlaces = 0;
            this.LifeNumberField.EmptyValueAllowed = false;
            this.LifeNumberField.Enabled = false;
            this.LifeNumberField.IntegerOnly = true;
            this.LifeNumberField.Location = new System.Drawing.Point(164, 0);
            this.LifeNumberField.MinDigits = 0;
            this.LifeNumberField.Name = "LifeNumberField";
            this.LifeNumberField.PositiveValuesOnly = false;
            this.LifeNumberField.Required = false;
            this.LifeNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LifeNumberField.ShowThousandSeparator = true;
            this.LifeNumberField.ShowZero = false;
            this.LifeNumberField.Size = new System.Drawing.Size(145, 21);
            this.LifeNumberField.TabIndex = 0;
            this.LifeNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LifeNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // MethodShortEdit
            // 
            this.MethodShortEdit.Enabled = false;
            this.MethodShortEdit.Location = new System.Drawing.Point(314, 23);
            this.MethodShortEdit.Name = "MethodShortEdit";
            this.MethodShortEdit.Required = false;
            this.MethodShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.MethodShortEdit.Size = new System.Drawing.Size(297, 21);
            this.MethodShortEdit.TabIndex = 1;
            // 
            // MethodEdit
            // 
            this.MethodEdit.Enabled = false;
            this.MethodEdit.Location = new System.Drawing.Point(164, 23);
            this.MethodEdit.Name = "MethodEdit";
            this.MethodEdit.Required = false;
            this.MethodEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.MethodEdit.Size = new System.Drawing.Size(145, 21);
            this.MethodEdit.TabIndex = 2;
            // 
            // AccountGroupEdit2
            // 
            this.AccountGroupEdit2.Enabled = false;
            this.AccountGroupEdit2.Location = new System.Drawing.Point(164, 46);
            this.AccountGroupEdit2.Name = "AccountGroupEdit2";
            this.AccountGroupEdit2.Required = false;
            this.AccountGroupEdit2.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountGroupEdit2.Size = new System.Drawing.Size(145, 21);
            this.AccountGroupEdit2.TabIndex = 3;
            // 
            // AccountGroupShortEdit2
            // 
            this.AccountGroupShortEdit2.Enabled = false;
            this.AccountGroupShortEdit2.Location = new System.Drawing.Point(314, 46);
            this.AccountGroupShortEdit2.Name = "AccountGroupShortEdit2";
            this.AccountGroupShortEdit2.Required = false;
            this.AccountGroupShortEdit2.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountGroupShortEdit2.Size = new System.Drawing.Size(297, 21);
            this.AccountGroupShortEdit2.TabIndex = 4;
            // 
            // PostPanel
            // 
            this.PostPanel.Controls.Add(this.PostLabel);
            this.PostPanel.Controls.Add(this.PostCheckBox);
            this.PostPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PostPanel.Location = new System.Drawing.Point(0, 769);
            this.PostPanel.Name = "PostPanel";
            this.PostPanel.ShouldTranslate = true;
            this.PostPanel.Size = new System.Drawing.Size(773, 23);
            this.PostPanel.TabIndex = 17;
            this.PostPanel.Text = null;
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PostLabel.AutoTruncate = false;
            this.PostLabel.CheckBox = this.PostCheckBox;
            this.PostLabel.FocusControl = null;
            this.PostLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PostLabel.Location = new System.Drawing.Point(132, 3);
            this.PostLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(31, 13);
            this.PostLabel.TabIndex = 1;
            this.PostLabel.Text = "Post";
            this.PostLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PostCheckBox
            // 
            this.PostCheckBox.Enabled = false;
            this.PostCheckBox.Location = new System.Drawing.Point(164, 2);
            this.PostCheckBox.Name = "PostCheckBox";
            this.PostCheckBox.Size = new System.Drawing.Size(25, 17);
            this.PostCheckBox.TabIndex = 0;
            this.PostCheckBox.VLabel = this.PostLabel;
            this.PostCheckBox.Click += new System.EventHandler(this.FieldChange);
            // 
            // ExternalAuditPanel
            // 
            this.ExternalAuditPanel.Controls.Add(this.ExternalAuditLabel);
            this.ExternalAuditPanel.Controls.Add(this.ExternalAuditCheckBox);
            this.ExternalAuditPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExternalAuditPanel.Location = new System.Drawing.Point(0, 746);
            this.ExternalAuditPanel.Name = "ExternalAuditPanel";
            this.ExternalAuditPanel.ShouldTranslate = true;
            this.ExternalAuditPanel.Size = new System.Drawing.Size(773, 23);
            this.ExternalAuditPanel.TabIndex = 15;
            this.ExternalAuditPanel.Text = null;
            // 
            // ExternalAuditLabel
            // 
            this.ExternalAuditLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ExternalAuditLabel.AutoTruncate = false;
            this.ExternalAuditLabel.CheckBox = this.ExternalAuditCheckBox;
            this.ExternalAuditLabel.FocusControl = null;
            this.ExternalAuditLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExternalAuditLabel.Location = new System.Drawing.Point(38, 3);
            this.ExternalAuditLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ExternalAuditLabel.Name = "ExternalAuditLabel";
            this.ExternalAuditLabel.Size = new System.Drawing.Size(125, 13);
            this.ExternalAuditLabel.TabIndex = 1;
            this.ExternalAuditLabel.Text = "Based on External Audit";
            this.ExternalAuditLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExternalAuditCheckBox
            // 
            this.ExternalAuditCheckBox.Location = new System.Drawing.Point(164, 2);
            this.ExternalAuditCheckBox.Name = "ExternalAuditCheckBox";
            this.ExternalAuditCheckBox.Size = new System.Drawing.Size(25, 17);
            this.ExternalAuditCheckBox.TabIndex = 0;
            this.ExternalAuditCheckBox.VLabel = this.ExternalAuditLabel;
            this.ExternalAuditCheckBox.Click += new System.EventHandler(this.FieldChange);
            // 
            // AutomDepreciationPanel
            // 
            this.AutomDepreciationPanel.Controls.Add(this.AutomDeprTypeLabel);
            this.AutomDepreciationPanel.Controls.Add(this.AutomDeprTypeEdit);
            this.AutomDepreciationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AutomDepreciationPanel.Location = new System.Drawing.Point(0, 723);
            this.AutomDepreciationPanel.Name = "AutomDepreciationPanel";
            this.AutomDepreciationPanel.ShouldTranslate = true;
            this.AutomDepreciationPanel.Size = new System.Drawing.Size(773, 23);
            this.AutomDepreciationPanel.TabIndex = 14;
            this.AutomDepreciationPanel.Text = null;
            // 
            // AutomDeprTypeLabel
            // 
            this.AutomDeprTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutomDeprTypeLabel.AutoTruncate = false;
            this.AutomDeprTypeLabel.CheckBox = null;
            this.AutomDeprTypeLabel.FocusControl = null;
            this.AutomDeprTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AutomDeprTypeLabel.Location = new System.Drawing.Point(117, 4);
            this.AutomDeprTypeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AutomDeprTypeLabel.Name = "AutomDeprTypeLabel";
            this.AutomDeprTypeLabel.Size = new System.Drawing.Size(46, 13);
            this.AutomDeprTypeLabel.TabIndex = 1;
            this.AutomDeprTypeLabel.Text = "Method";
            this.AutomDeprTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AutomDeprTypeEdit
            // 
            this.AutomDeprTypeEdit.Enabled = false;
            this.AutomDeprTypeEdit.Location = new System.Drawing.Point(164, 0);
            this.AutomDeprTypeEdit.Name = "AutomDeprTypeEdit";
            this.AutomDeprTypeEdit.Required = false;
            this.AutomDeprTypeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AutomDeprTypeEdit.Size = new System.Drawing.Size(241, 21);
            this.AutomDeprTypeEdit.TabIndex = 0;
            // 
            // DeprNotUsedPanel
            // 
            this.DeprNotUsedPanel.Controls.Add(this.DeprNotUsedLabel);
            this.DeprNotUsedPanel.Controls.Add(this.DeprNotUsedNumberField);
            this.DeprNotUsedPanel.Controls.Add(this.DeprNotUsedCurrencyEdit);
            this.DeprNotUsedPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeprNotUsedPanel.Location = new System.Drawing.Point(0, 700);
            this.DeprNotUsedPanel.Name = "DeprNotUsedPanel";
            this.DeprNotUsedPanel.ShouldTranslate = true;
            this.DeprNotUsedPanel.Size = new System.Drawing.Size(773, 23);
            this.DeprNotUsedPanel.TabIndex = 13;
            this.DeprNotUsedPanel.Text = null;
            // 
            // DeprNotUsedLabel
            // 
            this.DeprNotUsedLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DeprNotUsedLabel.AutoTruncate = false;
            this.DeprNotUsedLabel.CheckBox = null;
            this.DeprNotUsedLabel.FocusControl = null;
            this.DeprNotUsedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeprNotUsedLabel.Location = new System.Drawing.Point(48, 4);
            this.DeprNotUsedLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DeprNotUsedLabel.Name = "DeprNotUsedLabel";
            this.DeprNotUsedLabel.Size = new System.Drawing.Size(115, 13);
            this.DeprNotUsedLabel.TabIndex = 1;
            this.DeprNotUsedLabel.Text = "Depreciation not used";
            this.DeprNotUsedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeprNotUsedNumberField
            // 
            this.DeprNotUsedNumberField.DecimalPlaces = 2;
            this.DeprNotUsedNumberField.EmptyValueAllowed = false;
            this.DeprNotUsedNumberField.Enabled = false;
            this.DeprNotUsedNumberField.IntegerOnly = false;
            this.DeprNotUsedNumberField.Location = new System.Drawing.Point(164, 0);
            this.DeprNotUsedNumberField.MinDigits = 0;
            this.DeprNotUsedNumberField.Name = "DeprNotUsedNumberField";
            this.DeprNotUsedNumberField.PositiveValuesOnly = false;
            this.DeprNotUsedNumberField.Required = true;
            this.DeprNotUsedNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DeprNotUsedNumberField.ShowThousandSeparator = true;
            this.DeprNotUsedNumberField.ShowZero = false;
            this.DeprNotUsedNumberField.Size = new System.Drawing.Size(145, 21);
            this.DeprNotUsedNumberField.TabIndex = 0;
            this.DeprNotUsedNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DeprNotUsedCurrencyEdit
            // 
            this.DeprNotUsedCurrencyEdit.Enabled = false;
            this.DeprNotUsedCurrencyEdit.Location = new System.Drawing.Point(316, 0);
            this.DeprNotUsedCurrencyEdit.Name = "DeprNotUsedCurrencyEdit";
            this.DeprNotUsedCurrencyEdit.Required = false;
            this.DeprNotUsedCurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DeprNotUsedCurrencyEdit.Size = new System.Drawing.Size(89, 21);
            this.DeprNotUsedCurrencyEdit.TabIndex = 1;
            // 
            // DisposalPanel
            // 
            this.DisposalPanel.Controls.Add(this.ResidualValueLabel);
            this.DisposalPanel.Controls.Add(this.ProfitLossLabel);
            this.DisposalPanel.Controls.Add(this.ResidualValueNumberField);
            this.DisposalPanel.Controls.Add(this.ResidualValueCurrencyEdit);
            this.DisposalPanel.Controls.Add(this.ProfitLossNumberField);
            this.DisposalPanel.Controls.Add(this.ProfitLossCurrencyEdit);
            this.DisposalPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DisposalPanel.Location = new System.Drawing.Point(0, 654);
            this.DisposalPanel.Name = "DisposalPanel";
            this.DisposalPanel.ShouldTranslate = true;
            this.DisposalPanel.Size = new System.Drawing.Size(773, 46);
            this.DisposalPanel.TabIndex = 12;
            this.DisposalPanel.Text = null;
            // 
            // ResidualValueLabel
            // 
            this.ResidualValueLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ResidualValueLabel.AutoTruncate = false;
            this.ResidualValueLabel.CheckBox = null;
            this.ResidualValueLabel.FocusControl = null;
            this.ResidualValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResidualValueLabel.Location = new System.Drawing.Point(42, 4);
            this.ResidualValueLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ResidualValueLabel.Name = "ResidualValueLabel";
            this.ResidualValueLabel.Size = new System.Drawing.Size(121, 13);
            this.ResidualValueLabel.TabIndex = 1;
            this.ResidualValueLabel.Text = "Disposal Residual Value";
            this.ResidualValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProfitLossLabel
            // 
            this.ProfitLossLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfitLossLabel.AutoTruncate = false;
            this.ProfitLossLabel.CheckBox = null;
            this.ProfitLossLabel.FocusControl = null;
            this.ProfitLossLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProfitLossLabel.Location = new System.Drawing.Point(102, 27);
            this.ProfitLossLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ProfitLossLabel.Name = "ProfitLossLabel";
            this.ProfitLossLabel.Size = new System.Drawing.Size(61, 13);
            this.ProfitLossLabel.TabIndex = 2;
            this.ProfitLossLabel.Text = "Profit/Loss";
            this.ProfitLossLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ResidualValueNumberField
            // 
            this.ResidualValueNumberField.DecimalPlaces = 2;
            this.ResidualValueNumberField.EmptyValueAllowed = false;
            this.ResidualValueNumberField.Enabled = false;
            this.ResidualValueNumberField.IntegerOnly = false;
            this.ResidualValueNumberField.Location = new System.Drawing.Point(164, 0);
            this.ResidualValueNumberField.MinDigits = 0;
            this.ResidualValueNumberField.Name = "ResidualValueNumberField";
            this.ResidualValueNumberField.PositiveValuesOnly = false;
            this.ResidualValueNumberField.Required = true;
            this.ResidualValueNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ResidualValueNumberField.ShowThousandSeparator = true;
            this.ResidualValueNumberField.ShowZero = false;
            this.ResidualValueNumberField.Size = new System.Drawing.Size(145, 21);
            this.ResidualValueNumberField.TabIndex = 0;
            this.ResidualValueNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ResidualValueCurrencyEdit
            // 
            this.ResidualValueCurrencyEdit.Enabled = false;
            this.ResidualValueCurrencyEdit.Location = new System.Drawing.Point(316, 0);
            this.ResidualValueCurrencyEdit.Name = "ResidualValueCurrencyEdit";
            this.ResidualValueCurrencyEdit.Required = false;
            this.ResidualValueCurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ResidualValueCurrencyEdit.Size = new System.Drawing.Size(89, 21);
            this.ResidualValueCurrencyEdit.TabIndex = 1;
            // 
            // ProfitLossNumberField
            // 
            this.ProfitLossNumberField.DecimalPlaces = 2;
            this.ProfitLossNumberField.EmptyValueAllowed = false;
            this.ProfitLossNumberField.Enabled = false;
            this.ProfitLossNumberField.IntegerOnly = false;
            this.ProfitLossNumberField.Location = new System.Drawing.Point(164, 23);
            this.ProfitLossNumberField.MinDigits = 0;
            this.ProfitLossNumberField.Name = "ProfitLossNumberField";
            this.ProfitLossNumberField.PositiveValuesOnly = false;
            this.ProfitLossNumberField.Required = true;
            this.ProfitLossNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ProfitLossNumberField.ShowThousandSeparator = true;
            this.ProfitLossNumberField.ShowZero = false;
            this.ProfitLossNumberField.Size = new System.Drawing.Size(145, 21);
            this.ProfitLossNumberField.TabIndex = 2;
            this.ProfitLossNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ProfitLossCurrencyEdit
            // 
            this.ProfitLossCurrencyEdit.Enabled = false;
            this.ProfitLossCurrencyEdit.Location = new System.Drawing.Point(316, 23);
            this.ProfitLossCurrencyEdit.Name = "ProfitLossCurrencyEdit";
            this.ProfitLossCurrencyEdit.Required = false;
            this.ProfitLossCurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ProfitLossCurrencyEdit.Size = new System.Drawing.Size(89, 21);
            this.ProfitLossCurrencyEdit.TabIndex = 3;
            // 
            // CostCentrePanel
            // 
            this.CostCentrePanel.Controls.Add(this.CostCentreLabel);
            this.CostCentrePanel.Controls.Add(this.OldCostCentreLabel);
            this.CostCentrePanel.Controls.Add(this.LocationLabel);
            this.CostCentrePanel.Controls.Add(this.OldLocationLabel);
            this.CostCentrePanel.Controls.Add(this.CostCentreEdit);
            this.CostCentrePanel.Controls.Add(this.CostCentreShortEdit);
            this.CostCentrePanel.Controls.Add(this.OldCostCentreEdit);
            this.CostCentrePanel.Controls.Add(this.OldCostCentreShortEdit);
            this.CostCentrePanel.Controls.Add(this.LocationEdit);
            this.CostCentrePanel.Controls.Add(this.LocationShortEdit);
            this.CostCentrePanel.Controls.Add(this.OldLocationEdit);
            this.CostCentrePanel.Controls.Add(this.OldLocationShortEdit);
            this.CostCentrePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CostCentrePanel.Location = new System.Drawing.Point(0, 562);
            this.CostCentrePanel.Name = "CostCentrePanel";
            this.CostCentrePanel.ShouldTranslate = true;
            this.CostCentrePanel.Size = new System.Drawing.Size(773, 92);
            this.CostCentrePanel.TabIndex = 18;
            this.CostCentrePanel.Text = null;
            // 
            // CostCentreLabel
            // 
            this.CostCentreLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CostCentreLabel.AutoTruncate = false;
            this.CostCentreLabel.CheckBox = null;
            this.CostCentreLabel.FocusControl = null;
            this.CostCentreLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostCentreLabel.Location = new System.Drawing.Point(95, 4);
            this.CostCentreLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CostCentreLabel.Name = "CostCentreLabel";
            this.CostCentreLabel.Size = new System.Drawing.Size(68, 13);
            this.CostCentreLabel.TabIndex = 1;
            this.CostCentreLabel.Text = "Cost Centre";
            this.CostCentreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OldCostCentreLabel
            // 
            this.OldCostCentreLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OldCostCentreLabel.AutoTruncate = false;
            this.OldCostCentreLabel.CheckBox = null;
            this.OldCostCentreLabel.FocusControl = null;
            this.OldCostCentreLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldCostCentreLabel.Location = new System.Drawing.Point(76, 27);
            this.OldCostCentreLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OldCostCentreLabel.Name = "OldCostCentreLabel";
            this.OldCostCentreLabel.Size = new System.Drawing.Size(87, 13);
            this.OldCostCentreLabel.TabIndex = 2;
            this.OldCostCentreLabel.Text = "Old Cost Centre";
            this.OldCostCentreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LocationLabel
            // 
            this.LocationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LocationLabel.AutoTruncate = false;
            this.LocationLabel.CheckBox = null;
            this.LocationLabel.FocusControl = null;
            this.LocationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocationLabel.Location = new System.Drawing.Point(113, 50);
            this.LocationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(50, 13);
            this.LocationLabel.TabIndex = 3;
            this.LocationLabel.Text = "Location";
            this.LocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OldLocationLabel
            // 
            this.OldLocationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OldLocationLabel.AutoTruncate = false;
            this.OldLocationLabel.CheckBox = null;
            this.OldLocationLabel.FocusControl = null;
            this.OldLocationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldLocationLabel.Location = new System.Drawing.Point(94, 73);
            this.OldLocationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OldLocationLabel.Name = "OldLocationLabel";
            this.OldLocationLabel.Size = new System.Drawing.Size(69, 13);
            this.OldLocationLabel.TabIndex = 4;
            this.OldLocationLabel.Text = "Old Location";
            this.OldLocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostCentreEdit
            // 
            this.CostCentreEdit.Enabled = false;
            this.CostCentreEdit.Location = new System.Drawing.Point(164, 0);
            this.CostCentreEdit.Name = "CostCentreEdit";
            this.CostCentreEdit.Required = false;
            this.CostCentreEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostCentreEdit.Size = new System.Drawing.Size(145, 21);
            this.CostCentreEdit.TabIndex = 0;
            // 
            // CostCentreShortEdit
            // 
            this.CostCentreShortEdit.Enabled = false;
            this.CostCentreShortEdit.Location = new System.Drawing.Point(316, 0);
            this.CostCentreShortEdit.Name = "CostCentreShortEdit";
            this.CostCentreShortEdit.Required = false;
            this.CostCentreShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostCentreShortEdit.Size = new System.Drawing.Size(297, 21);
            this.CostCentreShortEdit.TabIndex = 1;
            // 
            // OldCostCentreEdit
            // 
            this.OldCostCentreEdit.Enabled = false;
            this.OldCostCentreEdit.Location = new System.Drawing.Point(164, 23);
            this.OldCostCentreEdit.Name = "OldCostCentreEdit";
            this.OldCostCentreEdit.Required = false;
            this.OldCostCentreEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldCostCentreEdit.Size = new System.Drawing.Size(145, 21);
            this.OldCostCentreEdit.TabIndex = 2;
            // 
            // OldCostCentreShortEdit
            // 
            this.OldCostCentreShortEdit.Enabled = false;
            this.OldCostCentreShortEdit.Location = new System.Drawing.Point(316, 23);
            this.OldCostCentreShortEdit.Name = "OldCostCentreShortEdit";
            this.OldCostCentreShortEdit.Required = false;
            this.OldCostCentreShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldCostCentreShortEdit.Size = new System.Drawing.Size(297, 21);
            this.OldCostCentreShortEdit.TabIndex = 3;
            // 
            // LocationEdit
            // 
            this.LocationEdit.Enabled = false;
            this.LocationEdit.Location = new System.Drawing.Point(164, 46);
            this.LocationEdit.Name = "LocationEdit";
            this.LocationEdit.Required = false;
            this.LocationEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LocationEdit.Size = new System.Drawing.Size(145, 21);
            this.LocationEdit.TabIndex = 4;
            // 
            // LocationShortEdit
            // 
            this.LocationShortEdit.Enabled = false;
            this.LocationShortEdit.Location = new System.Drawing.Point(316, 46);
            this.LocationShortEdit.Name = "LocationShortEdit";
            this.LocationShortEdit.Required = false;
            this.LocationShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LocationShortEdit.Size = new System.Drawing.Size(297, 21);
            this.LocationShortEdit.TabIndex = 5;
            // 
            // OldLocationEdit
            // 
            this.OldLocationEdit.Enabled = false;
            this.OldLocationEdit.Location = new System.Drawing.Point(164, 69);
            this.OldLocationEdit.Name = "OldLocationEdit";
            this.OldLocationEdit.Required = false;
            this.OldLocationEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldLocationEdit.Size = new System.Drawing.Size(145, 21);
            this.OldLocationEdit.TabIndex = 6;
            // 
            // OldLocationShortEdit
            // 
            this.OldLocationShortEdit.Enabled = false;
            this.OldLocationShortEdit.Location = new System.Drawing.Point(316, 69);
            this.OldLocationShortEdit.Name = "OldLocationShortEdit";
            this.OldLocationShortEdit.Required = false;
            this.OldLocationShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldLocationShortEdit.Size = new System.Drawing.Size(297, 21);
            this.OldLocationShortEdit.TabIndex = 7;
            // 
            // OldAccountPanel
            // 
            this.OldAccountPanel.Controls.Add(this.OldAccountLabel);
            this.OldAccountPanel.Controls.Add(this.AssetGroupLabel);
            this.OldAccountPanel.Controls.Add(this.OldAssetGroupLabel);
            this.OldAccountPanel.Controls.Add(this.ValuationDeprAccountLabel);
            this.OldAccountPanel.Controls.Add(this.OldValuationDeprAccountLabel);
            this.OldAccountPanel.Controls.Add(this.AccountGroupLabel);
            this.OldAccountPanel.Controls.Add(this.OldAccountGroupLabel);
            this.OldAccountPanel.Controls.Add(this.OldAccountShortEdit);
            this.OldAccountPanel.Controls.Add(this.OldAccountEdit);
            this.OldAccountPanel.Controls.Add(this.AssetGroupEdit);
            this.OldAccountPanel.Controls.Add(this.AssetGroupShortEdit);
            this.OldAccountPanel.Controls.Add(this.OldAssetGroupEdit);
            this.OldAccountPanel.Controls.Add(this.OldAssetGroupShortEdit);
            this.OldAccountPanel.Controls.Add(this.ValuationDeprAccountEdit);
            this.OldAccountPanel.Controls.Add(this.ValuationDeprAccountShortEdit);
            this.OldAccountPanel.Controls.Add(this.OldValuationDeprAccountEdit);
            this.OldAccountPanel.Controls.Add(this.OldValuationDeprAccountShortEdit);
            this.OldAccountPanel.Controls.Add(this.AccountGroupEdit);
            this.OldAccountPanel.Controls.Add(this.AccountGroupShortEdit);
            this.OldAccountPanel.Controls.Add(this.OldAccountGroupEdit);
            this.OldAccountPanel.Controls.Add(this.OldAccountGroupShortEdit);
            this.OldAccountPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OldAccountPanel.Location = new System.Drawing.Point(0, 401);
            this.OldAccountPanel.Name = "OldAccountPanel";
            this.OldAccountPanel.ShouldTranslate = true;
            this.OldAccountPanel.Size = new System.Drawing.Size(773, 161);
            this.OldAccountPanel.TabIndex = 16;
            this.OldAccountPanel.Text = null;
            // 
            // OldAccountLabel
            // 
            this.OldAccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OldAccountLabel.AutoTruncate = false;
            this.OldAccountLabel.CheckBox = null;
            this.OldAccountLabel.FocusControl = null;
            this.OldAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldAccountLabel.Location = new System.Drawing.Point(95, 4);
            this.OldAccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OldAccountLabel.Name = "OldAccountLabel";
            this.OldAccountLabel.Size = new System.Drawing.Size(68, 13);
            this.OldAccountLabel.TabIndex = 1;
            this.OldAccountLabel.Text = "Old Account";
            this.OldAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AssetGroupLabel
            // 
            this.AssetGroupLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AssetGroupLabel.AutoTruncate = false;
            this.AssetGroupLabel.CheckBox = null;
            this.AssetGroupLabel.FocusControl = null;
            this.AssetGroupLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssetGroupLabel.Location = new System.Drawing.Point(94, 27);
            this.AssetGroupLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AssetGroupLabel.Name = "AssetGroupLabel";
            this.AssetGroupLabel.Size = new System.Drawing.Size(69, 13);
            this.AssetGroupLabel.TabIndex = 2;
            this.AssetGroupLabel.Text = "Asset Group";
            this.AssetGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OldAssetGroupLabel
            // 
            this.OldAssetGroupLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OldAssetGroupLabel.AutoTruncate = false;
            this.OldAssetGroupLabel.CheckBox = null;
            this.OldAssetGroupLabel.FocusControl = null;
            this.OldAssetGroupLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldAssetGroupLabel.Location = new System.Drawing.Point(75, 50);
            this.OldAssetGroupLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OldAssetGroupLabel.Name = "OldAssetGroupLabel";
            this.OldAssetGroupLabel.Size = new System.Drawing.Size(88, 13);
            this.OldAssetGroupLabel.TabIndex = 3;
            this.OldAssetGroupLabel.Text = "Old Asset Group";
            this.OldAssetGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ValuationDeprAccountLabel
            // 
            this.ValuationDeprAccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValuationDeprAccountLabel.AutoTruncate = false;
            this.ValuationDeprAccountLabel.CheckBox = null;
            this.ValuationDeprAccountLabel.FocusControl = null;
            this.ValuationDeprAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValuationDeprAccountLabel.Location = new System.Drawing.Point(55, 73);
            this.ValuationDeprAccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValuationDeprAccountLabel.Name = "ValuationDeprAccountLabel";
            this.ValuationDeprAccountLabel.Size = new System.Drawing.Size(108, 13);
            this.ValuationDeprAccountLabel.TabIndex = 4;
            this.ValuationDeprAccountLabel.Text = "Depr. Valuation Acc.";
            this.ValuationDeprAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OldValuationDeprAccountLabel
            // 
            this.OldValuationDeprAccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OldValuationDeprAccountLabel.AutoTruncate = false;
            this.OldValuationDeprAccountLabel.CheckBox = null;
            this.OldValuationDeprAccountLabel.FocusControl = null;
            this.OldValuationDeprAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldValuationDeprAccountLabel.Location = new System.Drawing.Point(36, 96);
            this.OldValuationDeprAccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OldValuationDeprAccountLabel.Name = "OldValuationDeprAccountLabel";
            this.OldValuationDeprAccountLabel.Size = new System.Drawing.Size(127, 13);
            this.OldValuationDeprAccountLabel.TabIndex = 5;
            this.OldValuationDeprAccountLabel.Text = "Old Depr. Valuation Acc.";
            this.OldValuationDeprAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AccountGroupLabel
            // 
            this.AccountGroupLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AccountGroupLabel.AutoTruncate = false;
            this.AccountGroupLabel.CheckBox = null;
            this.AccountGroupLabel.FocusControl = null;
            this.AccountGroupLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountGroupLabel.Location = new System.Drawing.Point(82, 119);
            this.AccountGroupLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AccountGroupLabel.Name = "AccountGroupLabel";
            this.AccountGroupLabel.Size = new System.Drawing.Size(81, 13);
            this.AccountGroupLabel.TabIndex = 6;
            this.AccountGroupLabel.Text = "Account Group";
            this.AccountGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OldAccountGroupLabel
            // 
            this.OldAccountGroupLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OldAccountGroupLabel.AutoTruncate = false;
            this.OldAccountGroupLabel.CheckBox = null;
            this.OldAccountGroupLabel.FocusControl = null;
            this.OldAccountGroupLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldAccountGroupLabel.Location = new System.Drawing.Point(63, 142);
            this.OldAccountGroupLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OldAccountGroupLabel.Name = "OldAccountGroupLabel";
            this.OldAccountGroupLabel.Size = new System.Drawing.Size(100, 13);
            this.OldAccountGroupLabel.TabIndex = 7;
            this.OldAccountGroupLabel.Text = "Old Account Group";
            this.OldAccountGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OldAccountShortEdit
            // 
            this.OldAccountShortEdit.Enabled = false;
            this.OldAccountShortEdit.Location = new System.Drawing.Point(316, 0);
            this.OldAccountShortEdit.Name = "OldAccountShortEdit";
            this.OldAccountShortEdit.Required = false;
            this.OldAccountShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldAccountShortEdit.Size = new System.Drawing.Size(297, 21);
            this.OldAccountShortEdit.TabIndex = 0;
            // 
            // OldAccountEdit
            // 
            this.OldAccountEdit.Enabled = false;
            this.OldAccountEdit.Location = new System.Drawing.Point(164, 0);
            this.OldAccountEdit.Name = "OldAccountEdit";
            this.OldAccountEdit.Required = false;
            this.OldAccountEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldAccountEdit.Size = new System.Drawing.Size(145, 21);
            this.OldAccountEdit.TabIndex = 1;
            // 
            // AssetGroupEdit
            // 
            this.AssetGroupEdit.Enabled = false;
            this.AssetGroupEdit.Location = new System.Drawing.Point(164, 23);
            this.AssetGroupEdit.Name = "AssetGroupEdit";
            this.AssetGroupEdit.Required = false;
            this.AssetGroupEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssetGroupEdit.Size = new System.Drawing.Size(145, 21);
            this.AssetGroupEdit.TabIndex = 2;
            // 
            // AssetGroupShortEdit
            // 
            this.AssetGroupShortEdit.Enabled = false;
            this.AssetGroupShortEdit.Location = new System.Drawing.Point(316, 23);
            this.AssetGroupShortEdit.Name = "AssetGroupShortEdit";
            this.AssetGroupShortEdit.Required = false;
            this.AssetGroupShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssetGroupShortEdit.Size = new System.Drawing.Size(297, 21);
            this.AssetGroupShortEdit.TabIndex = 3;
            // 
            // OldAssetGroupEdit
            // 
            this.OldAssetGroupEdit.Enabled = false;
            this.OldAssetGroupEdit.Location = new System.Drawing.Point(164, 46);
            this.OldAssetGroupEdit.Name = "OldAssetGroupEdit";
            this.OldAssetGroupEdit.Required = false;
            this.OldAssetGroupEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldAssetGroupEdit.Size = new System.Drawing.Size(145, 21);
            this.OldAssetGroupEdit.TabIndex = 4;
            // 
            // OldAssetGroupShortEdit
            // 
            this.OldAssetGroupShortEdit.Enabled = false;
            this.OldAssetGroupShortEdit.Location = new System.Drawing.Point(316, 46);
            this.OldAssetGroupShortEdit.Name = "OldAssetGroupShortEdit";
            this.OldAssetGroupShortEdit.Required = false;
            this.OldAssetGroupShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldAssetGroupShortEdit.Size = new System.Drawing.Size(297, 21);
            this.OldAssetGroupShortEdit.TabIndex = 5;
            // 
            // ValuationDeprAccountEdit
            // 
            this.ValuationDeprAccountEdit.Enabled = false;
            this.ValuationDeprAccountEdit.Location = new System.Drawing.Point(164, 69);
            this.ValuationDeprAccountEdit.Name = "ValuationDeprAccountEdit";
            this.ValuationDeprAccountEdit.Required = false;
            this.ValuationDeprAccountEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValuationDeprAccountEdit.Size = new System.Drawing.Size(145, 21);
            this.ValuationDeprAccountEdit.TabIndex = 6;
            // 
            // ValuationDeprAccountShortEdit
            // 
            this.ValuationDeprAccountShortEdit.Enabled = false;
            this.ValuationDeprAccountShortEdit.Location = new System.Drawing.Point(316, 69);
            this.ValuationDeprAccountShortEdit.Name = "ValuationDeprAccountShortEdit";
            this.ValuationDeprAccountShortEdit.Required = false;
            this.ValuationDeprAccountShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValuationDeprAccountShortEdit.Size = new System.Drawing.Size(297, 21);
            this.ValuationDeprAccountShortEdit.TabIndex = 7;
            // 
            // OldValuationDeprAccountEdit
            // 
            this.OldValuationDeprAccountEdit.Enabled = false;
            this.OldValuationDeprAccountEdit.Location = new System.Drawing.Point(164, 92);
            this.OldValuationDeprAccountEdit.Name = "OldValuationDeprAccountEdit";
            this.OldValuationDeprAccountEdit.Required = false;
            this.OldValuationDeprAccountEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldValuationDeprAccountEdit.Size = new System.Drawing.Size(145, 21);
            this.OldValuationDeprAccountEdit.TabIndex = 8;
            // 
            // OldValuationDeprAccountShortEdit
            // 
            this.OldValuationDeprAccountShortEdit.Enabled = false;
            this.OldValuationDeprAccountShortEdit.Location = new System.Drawing.Point(316, 92);
            this.OldValuationDeprAccountShortEdit.Name = "OldValuationDeprAccountShortEdit";
            this.OldValuationDeprAccountShortEdit.Required = false;
            this.OldValuationDeprAccountShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldValuationDeprAccountShortEdit.Size = new System.Drawing.Size(297, 21);
            this.OldValuationDeprAccountShortEdit.TabIndex = 9;
            // 
            // AccountGroupEdit
            // 
            this.AccountGroupEdit.Enabled = false;
            this.AccountGroupEdit.Location = new System.Drawing.Point(164, 115);
            this.AccountGroupEdit.Name = "AccountGroupEdit";
            this.AccountGroupEdit.Required = false;
            this.AccountGroupEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountGroupEdit.Size = new System.Drawing.Size(145, 21);
            this.AccountGroupEdit.TabIndex = 10;
            // 
            // AccountGroupShortEdit
            // 
            this.AccountGroupShortEdit.Enabled = false;
            this.AccountGroupShortEdit.Location = new System.Drawing.Point(316, 115);
            this.AccountGroupShortEdit.Name = "AccountGroupShortEdit";
            this.AccountGroupShortEdit.Required = false;
            this.AccountGroupShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AccountGroupShortEdit.Size = new System.Drawing.Size(297, 21);
            this.AccountGroupShortEdit.TabIndex = 11;
            // 
            // OldAccountGroupEdit
            // 
            this.OldAccountGroupEdit.Enabled = false;
            this.OldAccountGroupEdit.Location = new System.Drawing.Point(164, 138);
            this.OldAccountGroupEdit.Name = "OldAccountGroupEdit";
            this.OldAccountGroupEdit.Required = false;
            this.OldAccountGroupEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldAccountGroupEdit.Size = new System.Drawing.Size(145, 21);
            this.OldAccountGroupEdit.TabIndex = 12;
            // 
            // OldAccountGroupShortEdit
            // 
            this.OldAccountGroupShortEdit.Enabled = false;
            this.OldAccountGroupShortEdit.Location = new System.Drawing.Point(316, 138);
            this.OldAccountGroupShortEdit.Name = "OldAccountGroupShortEdit";
            this.OldAccountGroupShortEdit.Required = false;
            this.OldAccountGroupShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.OldAccountGroupShortEdit.Size = new System.Drawing.Size(297, 21);
            this.OldAccountGroupShortEdit.TabIndex = 13;
            // 
            // NLAccountPanel
            // 
            this.NLAccountPanel.Controls.Add(this.AssetAccountLabel);
            this.NLAccountPanel.Controls.Add(this.NLAccountShortEdit);
            this.NLAccountPanel.Controls.Add(this.NLAccountEditPanel);
            this.NLAccountPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NLAccountPanel.Location = new System.Drawing.Point(0, 378);
            this.NLAccountPanel.Name = "NLAccountPanel";
            this.NLAccountPanel.ShouldTranslate = true;
            this.NLAccountPanel.Size = new System.Drawing.Size(773, 23);
            this.NLAccountPanel.TabIndex = 11;
            this.NLAccountPanel.Text = null;
            // 
            // AssetAccountLabel
            // 
            this.AssetAccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AssetAccountLabel.AutoTruncate = false;
            this.AssetAccountLabel.CheckBox = null;
            this.AssetAccountLabel.FocusControl = null;
            this.AssetAccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssetAccountLabel.Location = new System.Drawing.Point(114, 4);
            this.AssetAccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AssetAccountLabel.Name = "AssetAccountLabel";
            this.AssetAccountLabel.Size = new System.Drawing.Size(49, 13);
            this.AssetAccountLabel.TabIndex = 1;
            this.AssetAccountLabel.Text = "Account";
            this.AssetAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NLAccountShortEdit
            // 
            this.NLAccountShortEdit.Enabled = false;
            this.NLAccountShortEdit.Location = new System.Drawing.Point(316, 0);
            this.NLAccountShortEdit.Name = "NLAccountShortEdit";
            this.NLAccountShortEdit.Required = false;
            this.NLAccountShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NLAccountShortEdit.Size = new System.Drawing.Size(297, 21);
            this.NLAccountShortEdit.TabIndex = 0;
            // 
            // NLAccountEditPanel
            // 
            this.NLAccountEditPanel.Bitmap = null;
            this.NLAccountEditPanel.Enabled = false;
            this.NLAccountEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NLAccountEditPanel.Location = new System.Drawing.Point(164, 0);
            this.NLAccountEditPanel.MaxLength = 32767;
            this.NLAccountEditPanel.Name = "NLAccountEditPanel";
            this.NLAccountEditPanel.Required = true;
            this.NLAccountEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NLAccountEditPanel.Size = new System.Drawing.Size(145, 21);
            this.NLAccountEditPanel.TabIndex = 1;
            this.NLAccountEditPanel.OnPanelExit += new PanelExitEventHandler(this.NLAccountEditPanelPanelExit);
            this.NLAccountEditPanel.OnButtonClick += new ButtonClickEventHandler(this.NLAccountEditPanelButtonClick);
            // 
            // NewResidualValuePanel
            // 
            this.NewResidualValuePanel.Controls.Add(this.NewResidualValueLabel);
            this.NewResidualValuePanel.Controls.Add(this.NewResidualValueField);
            this.NewResidualValuePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NewResidualValuePanel.Location = new System.Drawing.Point(0, 378);
            this.NewResidualValuePanel.Name = "NewResidualValuePanel";
            this.NewResidualValuePanel.ShouldTranslate = true;
            this.NewResidualValuePanel.Size = new System.Drawing.Size(773, 23);
            this.NewResidualValuePanel.TabIndex = 10;
            this.NewResidualValuePanel.Text = null;
            // 
            // NewResidualValueLabel
            // 
            this.NewResidualValueLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NewResidualValueLabel.AutoTruncate = false;
            this.NewResidualValueLabel.CheckBox = null;
            this.NewResidualValueLabel.FocusControl = null;
            this.NewResidualValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewResidualValueLabel.Location = new System.Drawing.Point(13, 4);
            this.NewResidualValueLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NewResidualValueLabel.Name = "NewResidualValueLabel";
            this.NewResidualValueLabel.MinimumSize = new System.Drawing.Size(150, 13);
            this.NewResidualValueLabel.MaximumSize = new System.Drawing.Size(150, 13);
            this.NewResidualValueLabel.TabIndex = 1;
            this.NewResidualValueLabel.Text = "New Residual Value";
            this.NewResidualValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NewResidualValueField
            // 
            this.NewResidualValueField.DecimalPlaces = 2;
            this.NewResidualValueField.EmptyValueAllowed = false;
            this.NewResidualValueField.IntegerOnly = false;
            this.NewResidualValueField.Location = new System.Drawing.Point(164, 0);
            this.NewResidualValueField.MinDigits = 0;
            this.NewResidualValueField.Name = "NewResidualValueField";
            this.NewResidualValueField.PositiveValuesOnly = false;
            this.NewResidualValueField.Required = false;
            this.NewResidualValueField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NewResidualValueField.ShowThousandSeparator = true;
            this.NewResidualValueField.ShowZero = false;
            this.NewResidualValueField.Size = new System.Drawing.Size(145, 21);
            this.NewResidualValueField.TabIndex = 0;
            this.NewResidualValueField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NewResidualValueField.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // NewMethodPanel
            // 
            this.NewMethodPanel.Controls.Add(this.NewMethodLabel);
            this.NewMethodPanel.Controls.Add(this.NewMethodShortEdit);
            this.NewMethodPanel.Controls.Add(this.NewMethodComboBox);
            this.NewMethodPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NewMethodPanel.Location = new System.Drawing.Point(0, 355);
            this.NewMethodPanel.Name = "NewMethodPanel";
            this.NewMethodPanel.ShouldTranslate = true;
            this.NewMethodPanel.Size = new System.Drawing.Size(773, 23);
            this.NewMethodPanel.TabIndex = 10;
            this.NewMethodPanel.Text = null;
            // 
            // NewMethodLabel
            // 
            this.NewMethodLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NewMethodLabel.AutoTruncate = false;
            this.NewMethodLabel.CheckBox = null;
            this.NewMethodLabel.FocusControl = null;
            this.NewMethodLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewMethodLabel.Location = new System.Drawing.Point(30, 4);
            this.NewMethodLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NewMethodLabel.Name = "NewMethodLabel";
            this.NewMethodLabel.Size = new System.Drawing.Size(133, 13);
            this.NewMethodLabel.TabIndex = 1;
            this.NewMethodLabel.Text = "New Depreciation Method";
            this.NewMethodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NewMethodShortEdit
            // 
            this.NewMethodShortEdit.Enabled = false;
            this.NewMethodShortEdit.Location = new System.Drawing.Point(316, 0);
            this.NewMethodShortEdit.Name = "NewMethodShortEdit";
            this.NewMethodShortEdit.Required = false;
            this.NewMethodShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NewMethodShortEdit.Size = new System.Drawing.Size(297, 21);
            this.NewMethodShortEdit.TabIndex = 1;
            // 
            // NewMethodComboBox
            // 
            this.NewMethodComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.NewMethodComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.NewMethodComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.NewMethodComboBox.Delimiter = '|';
            this.NewMethodComboBox.DropDownColumns = 1;
            this.NewMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NewMethodComboBox.ItemHeight = 13;
            this.NewMethodComboBox.ItemIndex = -1;
            this.NewMethodComboBox.LicenseCode = null;
            this.NewMethodComboBox.Location = new System.Drawing.Point(164, 0);
            this.NewMethodComboBox.Name = "NewMethodComboBox";
            this.NewMethodComboBox.Required = false;
            this.NewMethodComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NewMethodComboBox.Size = new System.Drawing.Size(145, 21);
            this.NewMethodComboBox.TabIndex = 0;
            this.NewMethodComboBox.VItems = null;
            this.NewMethodComboBox.SelectionChangeCommitted += new System.EventHandler(this.NewMethodComboBoxChange);
            // 
            // IncreaseLifePanel
            // 
            this.IncreaseLifePanel.Controls.Add(this.IncreaseLifeLabel);
            this.IncreaseLifePanel.Controls.Add(this.IncreaseLabel);
            this.IncreaseLifePanel.Controls.Add(this.IncreaseLifeNumberField);
            this.IncreaseLifePanel.Controls.Add(this.IncreaseEdit);
            this.IncreaseLifePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.IncreaseLifePanel.Location = new System.Drawing.Point(0, 309);
            this.IncreaseLifePanel.Name = "IncreaseLifePanel";
            this.IncreaseLifePanel.ShouldTranslate = true;
            this.IncreaseLifePanel.Size = new System.Drawing.Size(773, 46);
            this.IncreaseLifePanel.TabIndex = 9;
            this.IncreaseLifePanel.Text = null;
            // 
            // IncreaseLifeLabel
            // 
            this.IncreaseLifeLabel.AutoSize = false;
            this.IncreaseLifeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IncreaseLifeLabel.AutoTruncate = false;
            this.IncreaseLifeLabel.CheckBox = null;
            this.IncreaseLifeLabel.FocusControl = null;
            this.IncreaseLifeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IncreaseLifeLabel.Location = new System.Drawing.Point(1, 20);
            this.IncreaseLifeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IncreaseLifeLabel.Name = "IncreaseLifeLabel";
            this.IncreaseLifeLabel.Size = new System.Drawing.Size(159, 26);
            this.IncreaseLifeLabel.TabIndex = 1;
            this.IncreaseLifeLabel.Text = "Increase Life in Months";
            this.IncreaseLifeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IncreaseLabel
            // 
            this.IncreaseLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IncreaseLabel.AutoTruncate = false;
            this.IncreaseLabel.CheckBox = null;
            this.IncreaseLabel.FocusControl = null;
            this.IncreaseLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IncreaseLabel.Location = new System.Drawing.Point(111, 4);
            this.IncreaseLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IncreaseLabel.Name = "IncreaseLabel";
            this.IncreaseLabel.Size = new System.Drawing.Size(52, 13);
            this.IncreaseLabel.TabIndex = 2;
            this.IncreaseLabel.Text = "Increase";
            this.IncreaseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IncreaseLifeNumberField
            // 
            this.IncreaseLifeNumberField.DecimalPlaces = 0;
            this.IncreaseLifeNumberField.EmptyValueAllowed = false;
            this.IncreaseLifeNumberField.IntegerOnly = true;
            this.IncreaseLifeNumberField.Location = new System.Drawing.Point(164, 23);
            this.IncreaseLifeNumberField.MinDigits = 0;
            this.IncreaseLifeNumberField.Name = "IncreaseLifeNumberField";
            this.IncreaseLifeNumberField.PositiveValuesOnly = false;
            this.IncreaseLifeNumberField.Required = false;
            this.IncreaseLifeNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.IncreaseLifeNumberField.ShowThousandSeparator = true;
            this.IncreaseLifeNumberField.ShowZero = false;
            this.IncreaseLifeNumberField.Size = new System.Drawing.Size(145, 21);
            this.IncreaseLifeNumberField.TabIndex = 1;
            this.IncreaseLifeNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IncreaseLifeNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // IncreaseEdit
            // 
            this.IncreaseEdit.Enabled = false;
            this.IncreaseEdit.Location = new System.Drawing.Point(164, 0);
            this.IncreaseEdit.Name = "IncreaseEdit";
            this.IncreaseEdit.Required = false;
            this.IncreaseEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.IncreaseEdit.Size = new System.Drawing.Size(145, 21);
            this.IncreaseEdit.TabIndex = 0;
            // 
            // ReservePanel
            // 
            this.ReservePanel.Controls.Add(this.ReserveLabel);
            this.ReservePanel.Controls.Add(this.ReserveNumberField);
            this.ReservePanel.Controls.Add(this.ReserveCurrencyEdit);
            this.ReservePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReservePanel.Location = new System.Drawing.Point(0, 286);
            this.ReservePanel.Name = "ReservePanel";
            this.ReservePanel.ShouldTranslate = true;
            this.ReservePanel.Size = new System.Drawing.Size(773, 23);
            this.ReservePanel.TabIndex = 7;
            this.ReservePanel.Text = null;
            // 
            // ReserveLabel
            // 
            this.ReserveLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReserveLabel.AutoTruncate = false;
            this.ReserveLabel.CheckBox = null;
            this.ReserveLabel.FocusControl = null;
            this.ReserveLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReserveLabel.Location = new System.Drawing.Point(113, 4);
            this.ReserveLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReserveLabel.Name = "ReserveLabel";
            this.ReserveLabel.Size = new System.Drawing.Size(50, 13);
            this.ReserveLabel.TabIndex = 1;
            this.ReserveLabel.Text = "Reserve";
            this.ReserveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReserveNumberField
            // 
            this.ReserveNumberField.DecimalPlaces = 2;
            this.ReserveNumberField.EmptyValueAllowed = false;
            this.ReserveNumberField.IntegerOnly = false;
            this.ReserveNumberField.Location = new System.Drawing.Point(164, 0);
            this.ReserveNumberField.MinDigits = 0;
            this.ReserveNumberField.Name = "ReserveNumberField";
            this.ReserveNumberField.PositiveValuesOnly = false;
            this.ReserveNumberField.Required = false;
            this.ReserveNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReserveNumberField.ShowThousandSeparator = true;
            this.ReserveNumberField.ShowZero = false;
            this.ReserveNumberField.Size = new System.Drawing.Size(145, 21);
            this.ReserveNumberField.TabIndex = 0;
            this.ReserveNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ReserveNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // ReserveCurrencyEdit
            // 
            this.ReserveCurrencyEdit.Enabled = false;
            this.ReserveCurrencyEdit.Location = new System.Drawing.Point(316, 0);
            this.ReserveCurrencyEdit.Name = "ReserveCurrencyEdit";
            this.ReserveCurrencyEdit.Required = false;
            this.ReserveCurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReserveCurrencyEdit.Size = new System.Drawing.Size(89, 21);
            this.ReserveCurrencyEdit.TabIndex = 1;
            // 
            // SalesAmountPanel
            // 
            this.SalesAmountPanel.Controls.Add(this.SalesAmountLabel);
            this.SalesAmountPanel.Controls.Add(this.SalesAmountNumberField);
            this.SalesAmountPanel.Controls.Add(this.SalesAmountCurrencyEdit);
            this.SalesAmountPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SalesAmountPanel.Location = new System.Drawing.Point(0, 263);
            this.SalesAmountPanel.Name = "SalesAmountPanel";
            this.SalesAmountPanel.ShouldTranslate = true;
            this.SalesAmountPanel.Size = new System.Drawing.Size(773, 23);
            this.SalesAmountPanel.TabIndex = 6;
            this.SalesAmountPanel.Text = null;
            // 
            // SalesAmountLabel
            // 
            this.SalesAmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SalesAmountLabel.AutoTruncate = false;
            this.SalesAmountLabel.CheckBox = null;
            this.SalesAmountLabel.FocusControl = null;
            this.SalesAmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesAmountLabel.Location = new System.Drawing.Point(99, 4);
            this.SalesAmountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SalesAmountLabel.Name = "SalesAmountLabel";
            this.SalesAmountLabel.Size = new System.Drawing.Size(64, 13);
            this.SalesAmountLabel.TabIndex = 1;
            this.SalesAmountLabel.Text = "Sales Value";
            this.SalesAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SalesAmountNumberField
            // 
            this.SalesAmountNumberField.DecimalPlaces = 2;
            this.SalesAmountNumberField.EmptyValueAllowed = false;
            this.SalesAmountNumberField.IntegerOnly = false;
            this.SalesAmountNumberField.Location = new System.Drawing.Point(164, 0);
            this.SalesAmountNumberField.MinDigits = 0;
            this.SalesAmountNumberField.Name = "SalesAmountNumberField";
            this.SalesAmountNumberField.PositiveValuesOnly = false;
            this.SalesAmountNumberField.Required = false;
            this.SalesAmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SalesAmountNumberField.ShowThousandSeparator = true;
            this.SalesAmountNumberField.ShowZero = false;
            this.SalesAmountNumberField.Size = new System.Drawing.Size(145, 21);
            this.SalesAmountNumberField.TabIndex = 0;
            this.SalesAmountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SalesAmountNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // SalesAmountCurrencyEdit
            // 
            this.SalesAmountCurrencyEdit.Enabled = false;
            this.SalesAmountCurrencyEdit.Location = new System.Drawing.Point(316, 0);
            this.SalesAmountCurrencyEdit.Name = "SalesAmountCurrencyEdit";
            this.SalesAmountCurrencyEdit.Required = false;
            this.SalesAmountCurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SalesAmountCurrencyEdit.Size = new System.Drawing.Size(89, 21);
            this.SalesAmountCurrencyEdit.TabIndex = 1;
            // 
            // ExistingAdditionPanel
            // 
            this.ExistingAdditionPanel.Controls.Add(this.AcquisitionValueLabel);
            this.ExistingAdditionPanel.Controls.Add(this.DepreciationLabel);
            this.ExistingAdditionPanel.Controls.Add(this.SpecDepreciationLabel);
            this.ExistingAdditionPanel.Controls.Add(this.GrantLabel);
            this.ExistingAdditionPanel.Controls.Add(this.NetBookValueLabel);
            this.ExistingAdditionPanel.Controls.Add(this.NetBookValueBeginFYLabel);
            this.ExistingAdditionPanel.Controls.Add(this.LastDeprLabel);
            this.ExistingAdditionPanel.Controls.Add(this.AcquisitionValueNumberField);
            this.ExistingAdditionPanel.Controls.Add(this.CurrencyEdit1);
            this.ExistingAdditionPanel.Controls.Add(this.DepreciationNumberField);
            this.ExistingAdditionPanel.Controls.Add(this.SpecDepreciationNumberField);
            this.ExistingAdditionPanel.Controls.Add(this.GrantNumberField);
            this.ExistingAdditionPanel.Controls.Add(this.CurrencyEdit2);
            this.ExistingAdditionPanel.Controls.Add(this.NetBookValueNumberField);
            this.ExistingAdditionPanel.Controls.Add(this.NetBookValueBeginFYNumberField);
            this.ExistingAdditionPanel.Controls.Add(this.CurrencyEdit3);
            this.ExistingAdditionPanel.Controls.Add(this.LastDeprDateField);
            this.ExistingAdditionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExistingAdditionPanel.Location = new System.Drawing.Point(0, 171);
            this.ExistingAdditionPanel.Name = "ExistingAdditionPanel";
            this.ExistingAdditionPanel.ShouldTranslate = true;
            this.ExistingAdditionPanel.Size = new System.Drawing.Size(773, 92);
            this.ExistingAdditionPanel.TabIndex = 5;
            this.ExistingAdditionPanel.Text = null;
            // 
            // AcquisitionValueLabel
            // 
            this.AcquisitionValueLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AcquisitionValueLabel.AutoTruncate = false;
            this.AcquisitionValueLabel.CheckBox = null;
            this.AcquisitionValueLabel.FocusControl = null;
            this.AcquisitionValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AcquisitionValueLabel.Location = new System.Drawing.Point(73, 4);
            this.AcquisitionValueLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AcquisitionValueLabel.Name = "AcquisitionValueLabel";
            this.AcquisitionValueLabel.Size = new System.Drawing.Size(90, 13);
            this.AcquisitionValueLabel.TabIndex = 1;
            this.AcquisitionValueLabel.Text = "Acquisition Value";
            this.AcquisitionValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DepreciationLabel
            // 
            this.DepreciationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DepreciationLabel.AutoTruncate = false;
            this.DepreciationLabel.CheckBox = null;
            this.DepreciationLabel.FocusControl = null;
            this.DepreciationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepreciationLabel.Location = new System.Drawing.Point(434, 4);
            this.DepreciationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DepreciationLabel.Name = "DepreciationLabel";
            this.DepreciationLabel.Size = new System.Drawing.Size(97, 13);
            this.DepreciationLabel.TabIndex = 2;
            this.DepreciationLabel.Text = "Total Depreciation";
            this.DepreciationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SpecDepreciationLabel
            // 
            this.SpecDepreciationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SpecDepreciationLabel.AutoTruncate = false;
            this.SpecDepreciationLabel.CheckBox = null;
            this.SpecDepreciationLabel.FocusControl = null;
            this.SpecDepreciationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecDepreciationLabel.Location = new System.Drawing.Point(30, 27);
            this.SpecDepreciationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SpecDepreciationLabel.Name = "SpecDepreciationLabel";
            this.SpecDepreciationLabel.Size = new System.Drawing.Size(133, 13);
            this.SpecDepreciationLabel.TabIndex = 3;
            this.SpecDepreciationLabel.Text = "Total Special Depreciation";
            this.SpecDepreciationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GrantLabel
            // 
            this.GrantLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GrantLabel.AutoTruncate = false;
            this.GrantLabel.CheckBox = null;
            this.GrantLabel.FocusControl = null;
            this.GrantLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrantLabel.Location = new System.Drawing.Point(467, 27);
            this.GrantLabel.Margin = new System.Windows.Forms.Padding(0);
            this.GrantLabel.Name = "GrantLabel";
            this.GrantLabel.Size = new System.Drawing.Size(64, 13);
            this.GrantLabel.TabIndex = 4;
            this.GrantLabel.Text = "Total Grant";
            this.GrantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NetBookValueLabel
            // 
            this.NetBookValueLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NetBookValueLabel.AutoTruncate = false;
            this.NetBookValueLabel.CheckBox = null;
            this.NetBookValueLabel.FocusControl = null;
            this.NetBookValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetBookValueLabel.Location = new System.Drawing.Point(81, 50);
            this.NetBookValueLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NetBookValueLabel.Name = "NetBookValueLabel";
            this.NetBookValueLabel.Size = new System.Drawing.Size(82, 13);
            this.NetBookValueLabel.TabIndex = 5;
            this.NetBookValueLabel.Text = "Net Book Value";
            this.NetBookValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NetBookValueBeginFYLabel
            // 
            this.NetBookValueBeginFYLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NetBookValueBeginFYLabel.AutoTruncate = false;
            this.NetBookValueBeginFYLabel.CheckBox = null;
            this.NetBookValueBeginFYLabel.FocusControl = null;
            this.NetBookValueBeginFYLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetBookValueBeginFYLabel.Location = new System.Drawing.Point(364, 50);
            this.NetBookValueBeginFYLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NetBookValueBeginFYLabel.Name = "NetBookValueBeginFYLabel";
            this.NetBookValueBeginFYLabel.Size = new System.Drawing.Size(167, 13);
            this.NetBookValueBeginFYLabel.TabIndex = 6;
            this.NetBookValueBeginFYLabel.Text = "Net Book Value Beginning of F.Y.";
            this.NetBookValueBeginFYLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LastDeprLabel
            // 
            this.LastDeprLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LastDeprLabel.AutoTruncate = false;
            this.LastDeprLabel.CheckBox = null;
            this.LastDeprLabel.FocusControl = null;
            this.LastDeprLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastDeprLabel.Location = new System.Drawing.Point(44, 73);
            this.LastDeprLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LastDeprLabel.Name = "LastDeprLabel";
            this.LastDeprLabel.Size = new System.Drawing.Size(119, 13);
            this.LastDeprLabel.TabIndex = 7;
            this.LastDeprLabel.Text = "Date Last Depreciation";
            this.LastDeprLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AcquisitionValueNumberField
            // 
            this.AcquisitionValueNumberField.DecimalPlaces = 2;
            this.AcquisitionValueNumberField.EmptyValueAllowed = false;
            this.AcquisitionValueNumberField.IntegerOnly = false;
            this.AcquisitionValueNumberField.Location = new System.Drawing.Point(164, 0);
            this.AcquisitionValueNumberField.MinDigits = 0;
            this.AcquisitionValueNumberField.Name = "AcquisitionValueNumberField";
            this.AcquisitionValueNumberField.PositiveValuesOnly = false;
            this.AcquisitionValueNumberField.Required = true;
            this.AcquisitionValueNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AcquisitionValueNumberField.ShowThousandSeparator = true;
            this.AcquisitionValueNumberField.ShowZero = true;
            this.AcquisitionValueNumberField.Size = new System.Drawing.Size(145, 21);
            this.AcquisitionValueNumberField.TabIndex = 0;
            this.AcquisitionValueNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AcquisitionValueNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.AcquisitionValueNumberField.Leave += new System.EventHandler(this.ExistingAdditionAmountNumberFieldExit);
            // 
            // CurrencyEdit1
            // 
            this.CurrencyEdit1.Enabled = false;
            this.CurrencyEdit1.Location = new System.Drawing.Point(684, 0);
            this.CurrencyEdit1.Name = "CurrencyEdit1";
            this.CurrencyEdit1.Required = false;
            this.CurrencyEdit1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrencyEdit1.Size = new System.Drawing.Size(61, 21);
            this.CurrencyEdit1.TabIndex = 1;
            // 
            // DepreciationNumberField
            // 
            this.DepreciationNumberField.DecimalPlaces = 2;
            this.DepreciationNumberField.EmptyValueAllowed = false;
            this.DepreciationNumberField.IntegerOnly = false;
            this.DepreciationNumberField.Location = new System.Drawing.Point(532, 0);
            this.DepreciationNumberField.MinDigits = 0;
            this.DepreciationNumberField.Name = "DepreciationNumberField";
            this.DepreciationNumberField.PositiveValuesOnly = false;
            this.DepreciationNumberField.Required = false;
            this.DepreciationNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DepreciationNumberField.ShowThousandSeparator = true;
            this.DepreciationNumberField.ShowZero = true;
            this.DepreciationNumberField.Size = new System.Drawing.Size(145, 21);
            this.DepreciationNumberField.TabIndex = 2;
            this.DepreciationNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DepreciationNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.DepreciationNumberField.Leave += new System.EventHandler(this.ExistingAdditionAmountNumberFieldExit);
            // 
            // SpecDepreciationNumberField
            // 
            this.SpecDepreciationNumberField.DecimalPlaces = 2;
            this.SpecDepreciationNumberField.EmptyValueAllowed = false;
            this.SpecDepreciationNumberField.IntegerOnly = false;
            this.SpecDepreciationNumberField.Location = new System.Drawing.Point(164, 23);
            this.SpecDepreciationNumberField.MinDigits = 0;
            this.SpecDepreciationNumberField.Name = "SpecDepreciationNumberField";
            this.SpecDepreciationNumberField.PositiveValuesOnly = false;
            this.SpecDepreciationNumberField.Required = false;
            this.SpecDepreciationNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SpecDepreciationNumberField.ShowThousandSeparator = true;
            this.SpecDepreciationNumberField.ShowZero = true;
            this.SpecDepreciationNumberField.Size = new System.Drawing.Size(145, 21);
            this.SpecDepreciationNumberField.TabIndex = 3;
            this.SpecDepreciationNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SpecDepreciationNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.SpecDepreciationNumberField.Leave += new System.EventHandler(this.ExistingAdditionAmountNumberFieldExit);
            // 
            // GrantNumberField
            // 
            this.GrantNumberField.DecimalPlaces = 2;
            this.GrantNumberField.EmptyValueAllowed = false;
            this.GrantNumberField.IntegerOnly = false;
            this.GrantNumberField.Location = new System.Drawing.Point(532, 23);
            this.GrantNumberField.MinDigits = 0;
            this.GrantNumberField.Name = "GrantNumberField";
            this.GrantNumberField.PositiveValuesOnly = false;
            this.GrantNumberField.Required = false;
            this.GrantNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.GrantNumberField.ShowThousandSeparator = true;
            this.GrantNumberField.ShowZero = true;
            this.GrantNumberField.Size = new System.Drawing.Size(145, 21);
            this.GrantNumberField.TabIndex = 4;
            this.GrantNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GrantNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.GrantNumberField.Leave += new System.EventHandler(this.ExistingAdditionAmountNumberFieldExit);
            // 
            // CurrencyEdit2
            // 
            this.CurrencyEdit2.Enabled = false;
            this.CurrencyEdit2.Location = new System.Drawing.Point(684, 23);
            this.CurrencyEdit2.Name = "CurrencyEdit2";
            this.CurrencyEdit2.Required = false;
            this.CurrencyEdit2.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrencyEdit2.Size = new System.Drawing.Size(61, 21);
            this.CurrencyEdit2.TabIndex = 5;
            // 
            // NetBookValueNumberField
            // 
            this.NetBookValueNumberField.DecimalPlaces = 2;
            this.NetBookValueNumberField.EmptyValueAllowed = false;
            this.NetBookValueNumberField.Enabled = false;
            this.NetBookValueNumberField.IntegerOnly = false;
            this.NetBookValueNumberField.Location = new System.Drawing.Point(164, 46);
            this.NetBookValueNumberField.MinDigits = 0;
            this.NetBookValueNumberField.Name = "NetBookValueNumberField";
            this.NetBookValueNumberField.PositiveValuesOnly = false;
            this.NetBookValueNumberField.Required = true;
            this.NetBookValueNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NetBookValueNumberField.ShowThousandSeparator = true;
            this.NetBookValueNumberField.ShowZero = true;
            this.NetBookValueNumberField.Size = new System.Drawing.Size(145, 21);
            this.NetBookValueNumberField.TabIndex = 6;
            this.NetBookValueNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NetBookValueBeginFYNumberField
            // 
            this.NetBookValueBeginFYNumberField.DecimalPlaces = 2;
            this.NetBookValueBeginFYNumberField.EmptyValueAllowed = false;
            this.NetBookValueBeginFYNumberField.IntegerOnly = false;
            this.NetBookValueBeginFYNumberField.Location = new System.Drawing.Point(532, 46);
            this.NetBookValueBeginFYNumberField.MinDigits = 0;
            this.NetBookValueBeginFYNumberField.Name = "NetBookValueBeginFYNumberField";
            this.NetBookValueBeginFYNumberField.PositiveValuesOnly = false;
            this.NetBookValueBeginFYNumberField.Required = false;
            this.NetBookValueBeginFYNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NetBookValueBeginFYNumberField.ShowThousandSeparator = true;
            this.NetBookValueBeginFYNumberField.ShowZero = true;
            this.NetBookValueBeginFYNumberField.Size = new System.Drawing.Size(145, 21);
            this.NetBookValueBeginFYNumberField.TabIndex = 7;
            this.NetBookValueBeginFYNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NetBookValueBeginFYNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.NetBookValueBeginFYNumberField.Leave += new System.EventHandler(this.NetBookValueBeginFYNumberFieldExit);
            // 
            // CurrencyEdit3
            // 
            this.CurrencyEdit3.Enabled = false;
            this.CurrencyEdit3.Location = new System.Drawing.Point(684, 46);
            this.CurrencyEdit3.Name = "CurrencyEdit3";
            this.CurrencyEdit3.Required = false;
            this.CurrencyEdit3.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrencyEdit3.Size = new System.Drawing.Size(61, 21);
            this.CurrencyEdit3.TabIndex = 8;
            // 
            // LastDeprDateField
            // 
            this.LastDeprDateField.Enabled = false;
            this.LastDeprDateField.Location = new System.Drawing.Point(164, 69);
            this.LastDeprDateField.Name = "LastDeprDateField";
            this.LastDeprDateField.ReadOnly = true;
            this.LastDeprDateField.Required = true;
            this.LastDeprDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LastDeprDateField.Size = new System.Drawing.Size(145, 21);
            this.LastDeprDateField.TabIndex = 9;
            // 
            // AmountPanel
            // 
            this.AmountPanel.Controls.Add(this.AmountLabel);
            this.AmountPanel.Controls.Add(this.AmountNumberField);
            this.AmountPanel.Controls.Add(this.AmountCurrencyEdit);
            this.AmountPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AmountPanel.Location = new System.Drawing.Point(0, 148);
            this.AmountPanel.Name = "AmountPanel";
            this.AmountPanel.ShouldTranslate = true;
            this.AmountPanel.Size = new System.Drawing.Size(773, 23);
            this.AmountPanel.TabIndex = 4;
            this.AmountPanel.Text = null;
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AmountLabel.AutoTruncate = false;
            this.AmountLabel.CheckBox = null;
            this.AmountLabel.FocusControl = null;
            this.AmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AmountLabel.Location = new System.Drawing.Point(116, 4);
            this.AmountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(47, 13);
            this.AmountLabel.TabIndex = 1;
            this.AmountLabel.Text = "Amount";
            this.AmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AmountNumberField
            // 
            this.AmountNumberField.DecimalPlaces = 2;
            this.AmountNumberField.EmptyValueAllowed = false;
            this.AmountNumberField.IntegerOnly = false;
            this.AmountNumberField.Location = new System.Drawing.Point(164, 0);
            this.AmountNumberField.MinDigits = 0;
            this.AmountNumberField.Name = "AmountNumberField";
            this.AmountNumberField.PositiveValuesOnly = false;
            this.AmountNumberField.Required = true;
            this.AmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AmountNumberField.ShowThousandSeparator = true;
            this.AmountNumberField.ShowZero = true;
            this.AmountNumberField.Size = new System.Drawing.Size(145, 21);
            this.AmountNumberField.TabIndex = 0;
            this.AmountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AmountNumberField.TextChanged += new System.EventHandler(this.FieldChange);
            this.AmountNumberField.Leave += new System.EventHandler(this.AmountNumberFieldExit);
            // 
            // AmountCurrencyEdit
            // 
            this.AmountCurrencyEdit.Enabled = false;
            this.AmountCurrencyEdit.Location = new System.Drawing.Point(316, 0);
            this.AmountCurrencyEdit.Name = "AmountCurrencyEdit";
            this.AmountCurrencyEdit.Required = false;
            this.AmountCurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AmountCurrencyEdit.Size = new System.Drawing.Size(89, 21);
            this.AmountCurrencyEdit.TabIndex = 1;
            // 
            // QuantityPanel
            // 
            this.QuantityPanel.Controls.Add(this.QuantityLabel);
            this.QuantityPanel.Controls.Add(this.QuantityNumberField);
            this.QuantityPanel.Controls.Add(this.QuantityUnitComboBox);
            this.QuantityPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.QuantityPanel.Location = new System.Drawing.Point(0, 125);
            this.QuantityPanel.Name = "QuantityPanel";
            this.QuantityPanel.ShouldTranslate = true;
            this.QuantityPanel.Size = new System.Drawing.Size(773, 23);
            this.QuantityPanel.TabIndex = 3;
            this.QuantityPanel.Text = null;
            // 
            // QuantityLabel
            // 
            this.QuantityLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.QuantityLabel.AutoTruncate = false;
            this.QuantityLabel.CheckBox = null;
            this.QuantityLabel.FocusControl = null;
            this.QuantityLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuantityLabel.Location = new System.Drawing.Point(111, 4);
            this.QuantityLabel.Margin = new System.Windows.Forms.Padding(0);
            this.QuantityLabel.Name = "QuantityLabel";
            this.QuantityLabel.Size = new System.Drawing.Size(52, 13);
            this.QuantityLabel.TabIndex = 1;
            this.QuantityLabel.Text = "Quantity";
            this.QuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // QuantityNumberField
            // 
            this.QuantityNumberField.DecimalPlaces = 2;
            this.QuantityNumberField.EmptyValueAllowed = false;
            this.QuantityNumberField.Enabled = false;
            this.QuantityNumberField.IntegerOnly = false;
            this.QuantityNumberField.Location = new System.Drawing.Point(316, 0);
            this.QuantityNumberField.MinDigits = 0;
            this.QuantityNumberField.Name = "QuantityNumberField";
            this.QuantityNumberField.PositiveValuesOnly = false;
            this.QuantityNumberField.Required = false;
            this.QuantityNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.QuantityNumberField.ShowThousandSeparator = true;
            this.QuantityNumberField.ShowZero = false;
            this.QuantityNumberField.Size = new System.Drawing.Size(89, 21);
            this.QuantityNumberField.TabIndex = 1;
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
            this.QuantityUnitComboBox.Enabled = false;
            this.QuantityUnitComboBox.ItemHeight = 13;
            this.QuantityUnitComboBox.ItemIndex = -1;
            this.QuantityUnitComboBox.LicenseCode = null;
            this.QuantityUnitComboBox.Location = new System.Drawing.Point(164, 0);
            this.QuantityUnitComboBox.Name = "QuantityUnitComboBox";
            this.QuantityUnitComboBox.Required = false;
            this.QuantityUnitComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.QuantityUnitComboBox.Size = new System.Drawing.Size(145, 21);
            this.QuantityUnitComboBox.TabIndex = 0;
            this.QuantityUnitComboBox.VItems = null;
            this.QuantityUnitComboBox.SelectionChangeCommitted += new System.EventHandler(this.QuantityUnitComboBoxChange);
            // 
            // DefaultPanel
            // 
            this.DefaultPanel.Controls.Add(this.VTransactionReferencePanel_1);
            this.DefaultPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefaultPanel.Location = new System.Drawing.Point(0, 56);
            this.DefaultPanel.Name = "DefaultPanel";
            this.DefaultPanel.ShouldTranslate = true;
            this.DefaultPanel.Size = new System.Drawing.Size(773, 69);
            this.DefaultPanel.TabIndex = 2;
            this.DefaultPanel.Text = null;
            // 
            // VTransactionReferencePanel_1
            // 
            this.VTransactionReferencePanel_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VTransactionReferencePanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VTransactionReferencePanel_1.Left0 = 164;
            this.VTransactionReferencePanel_1.Location = new System.Drawing.Point(0, 0);
            this.VTransactionReferencePanel_1.Name = "VTransactionReferencePanel_1";
            this.VTransactionReferencePanel_1.Size = new System.Drawing.Size(773, 69);
            this.VTransactionReferencePanel_1.TabIndex = 0;
            this.VTransactionReferencePanel_1.Width0 = 145;
            this.VTransactionReferencePanel_1.Width1 = 241;
            this.VTransactionReferencePanel_1.OnDateExit += new System.EventHandler(this.DocumentDateFieldVOnExit);
            this.VTransactionReferencePanel_1.OnChange += new System.EventHandler(this.FieldChange);
            // 
            // SupplierPanel
            // 
            this.SupplierPanel.Controls.Add(this.SupplierLabel);
            this.SupplierPanel.Controls.Add(this.SupplierEditPanel);
            this.SupplierPanel.Controls.Add(this.SupplierShortEdit);
            this.SupplierPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SupplierPanel.Location = new System.Drawing.Point(0, 33);
            this.SupplierPanel.Name = "SupplierPanel";
            this.SupplierPanel.ShouldTranslate = true;
            this.SupplierPanel.Size = new System.Drawing.Size(773, 23);
            this.SupplierPanel.TabIndex = 1;
            this.SupplierPanel.Text = null;
            // 
            // SupplierLabel
            // 
            this.SupplierLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SupplierLabel.AutoTruncate = false;
            this.SupplierLabel.CheckBox = null;
            this.SupplierLabel.FocusControl = null;
            this.SupplierLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SupplierLabel.Location = new System.Drawing.Point(115, 4);
            this.SupplierLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SupplierLabel.Name = "SupplierLabel";
            this.SupplierLabel.Size = new System.Drawing.Size(48, 13);
            this.SupplierLabel.TabIndex = 1;
            this.SupplierLabel.Text = "Supplier";
            this.SupplierLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SupplierEditPanel
            // 
            this.SupplierEditPanel.Bitmap = null;
            this.SupplierEditPanel.Enabled = false;
            this.SupplierEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SupplierEditPanel.Location = new System.Drawing.Point(164, 0);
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
            this.SupplierShortEdit.Location = new System.Drawing.Point(316, 0);
            this.SupplierShortEdit.Name = "SupplierShortEdit";
            this.SupplierShortEdit.Required = false;
            this.SupplierShortEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SupplierShortEdit.Size = new System.Drawing.Size(297, 21);
            this.SupplierShortEdit.TabIndex = 1;
            // 
            // RepostPanel
            // 
            this.RepostPanel.Controls.Add(this.AssetLabel);
            this.RepostPanel.Controls.Add(this.AssetEdit);
            this.RepostPanel.Controls.Add(this.AssetNameEdit);
            this.RepostPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RepostPanel.Location = new System.Drawing.Point(0, 10);
            this.RepostPanel.Name = "RepostPanel";
            this.RepostPanel.ShouldTranslate = true;
            this.RepostPanel.Size = new System.Drawing.Size(773, 23);
            this.RepostPanel.TabIndex = 8;
            this.RepostPanel.Text = null;
            // 
            // AssetLabel
            // 
            this.AssetLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AssetLabel.AutoTruncate = false;
            this.AssetLabel.CheckBox = null;
            this.AssetLabel.FocusControl = null;
            this.AssetLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssetLabel.Location = new System.Drawing.Point(128, 4);
            this.AssetLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AssetLabel.Name = "AssetLabel";
            this.AssetLabel.Size = new System.Drawing.Size(35, 13);
            this.AssetLabel.TabIndex = 1;
            this.AssetLabel.Text = "Code";
            this.AssetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AssetEdit
            // 
            this.AssetEdit.Enabled = false;
            this.AssetEdit.Location = new System.Drawing.Point(164, 0);
            this.AssetEdit.Name = "AssetEdit";
            this.AssetEdit.Required = false;
            this.AssetEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssetEdit.Size = new System.Drawing.Size(145, 21);
            this.AssetEdit.TabIndex = 0;
            // 
            // AssetNameEdit
            // 
            this.AssetNameEdit.Enabled = false;
            this.AssetNameEdit.Location = new System.Drawing.Point(316, 0);
            this.AssetNameEdit.Name = "AssetNameEdit";
            this.AssetNameEdit.Required = false;
            this.AssetNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssetNameEdit.Size = new System.Drawing.Size(297, 21);
            this.AssetNameEdit.TabIndex = 1;
            // 
            // DistancePanel
            // 
            this.DistancePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DistancePanel.Location = new System.Drawing.Point(0, 0);
            this.DistancePanel.Name = "DistancePanel";
            this.DistancePanel.ShouldTranslate = true;
            this.DistancePanel.Size = new System.Drawing.Size(773, 10);
            this.DistancePanel.TabIndex = 0;
            this.DistancePanel.Text = null;
            // 
            // AnalysisCodesTabSheet
            // 
            this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesLabel);
            this.AnalysisCodesTabSheet.Controls.Add(this.AnalysisCodesGrid);
            this.AnalysisCodesTabSheet.ImageIndex = 1;
            this.AnalysisCodesTabSheet.Location = new System.Drawing.Point(4, 22);
            this.AnalysisCodesTabSheet.Name = "AnalysisCodesTabSheet";
            this.AnalysisCodesTabSheet.Size = new System.Drawing.Size(773, 994);
            this.AnalysisCodesTabSheet.TabIndex = 1;
            this.AnalysisCodesTabSheet.Text = "Analysis";
            // 
            // AnalysisCodesLabel
            // 
            this.AnalysisCodesLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnalysisCodesLabel.AutoTruncate = false;
            this.AnalysisCodesLabel.CheckBox = null;
            this.AnalysisCodesLabel.FocusControl = null;
            this.AnalysisCodesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalysisCodesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AnalysisCodesLabel.Location = new System.Drawing.Point(77, 18);
            this.AnalysisCodesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AnalysisCodesLabel.Name = "AnalysisCodesLabel";
            this.AnalysisCodesLabel.Size = new System.Drawing.Size(82, 13);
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
            AnalysisCodesGrid_Column_5 = new System.Windows.Forms.DataGridViewColumn[] { AnalysisCodesGrid_column_0, AnalysisCodesGrid_column_1 };
            this.AnalysisCodesGrid.Columns.AddRange(AnalysisCodesGrid_Column_5);
            this.AnalysisCodesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.AnalysisCodesGrid.EditorMode = false;
            this.AnalysisCodesGrid.FixedCols = 0;
            this.AnalysisCodesGrid.GridImages = null;
            this.AnalysisCodesGrid.Location = new System.Drawing.Point(164, 14);
            this.AnalysisCodesGrid.Name = "AnalysisCodesGrid";
            this.AnalysisCodesGrid.RowsCount = 1;
            this.AnalysisCodesGrid.RowTemplate.Height = 21;
            this.AnalysisCodesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.AnalysisCodesGrid.ShowMaxMinDate = false;
            this.AnalysisCodesGrid.ShowZero = false;
            this.AnalysisCodesGrid.Size = new System.Drawing.Size(360, 225);
            this.AnalysisCodesGrid.TabIndex = 0;
            this.AnalysisCodesGrid.Tag = "6094";
            this.AnalysisCodesGrid.VFixedColumns = 0;
            this.AnalysisCodesGrid.VRowSelection = false;
            this.AnalysisCodesGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.AnalysisCodesGridGetEditorType);
            this.AnalysisCodesGrid.OnCanEditCell += new OnCanEditCellEvent(this.AnalysisCodesGridVOnCanEditCell);
            this.AnalysisCodesGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.FieldChange);
            this.AnalysisCodesGrid.OnFormatCell += new OnFormatCellEvent(this.AnalysisCodesGridVOnFormatCell);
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
            this.NoteTabSheet.Controls.Add(this.NoteMemo);
            this.NoteTabSheet.ImageIndex = 2;
            this.NoteTabSheet.Location = new System.Drawing.Point(4, 22);
            this.NoteTabSheet.Name = "NoteTabSheet";
            this.NoteTabSheet.Size = new System.Drawing.Size(773, 994);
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
            this.NoteMemo.Size = new System.Drawing.Size(773, 105);
            this.NoteMemo.TabIndex = 0;
            this.NoteMemo.WordWrap = false;
            this.NoteMemo.TextChanged += new System.EventHandler(this.FieldChange);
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
            // TVFixedAssetTransactionsEditFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageControl1);
            this.Controls.Add(this.VPanel1);
            this.Controls.Add(this.DetailTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVFixedAssetTransactionsEditFrame";
            this.Size = new System.Drawing.Size(781, 1178);
            this.VPanel1.ResumeLayout(false);
            this.VPanel1.PerformLayout();
            this.StatusPanel.ResumeLayout(false);
            this.StatusPanel.PerformLayout();
            this.PageControl1.ResumeLayout(false);
            this.DetailsTabSheet.ResumeLayout(false);
            this.DisposalDepreciationPanel.ResumeLayout(false);
            this.DisposalDepreciationPanel.PerformLayout();
            this.StartProcessingPanel.ResumeLayout(false);
            this.StartProcessingPanel.PerformLayout();
            this.CommissioningPanel.ResumeLayout(false);
            this.CommissioningPanel.PerformLayout();
            this.UnderConstructionPanel.ResumeLayout(false);
            this.UnderConstructionPanel.PerformLayout();
            this.PostPanel.ResumeLayout(false);
            this.PostPanel.PerformLayout();
            this.ExternalAuditPanel.ResumeLayout(false);
            this.ExternalAuditPanel.PerformLayout();
            this.AutomDepreciationPanel.ResumeLayout(false);
            this.AutomDepreciationPanel.PerformLayout();
            this.DeprNotUsedPanel.ResumeLayout(false);
            this.DeprNotUsedPanel.PerformLayout();
            this.DisposalPanel.ResumeLayout(false);
            this.DisposalPanel.PerformLayout();
            this.CostCentrePanel.ResumeLayout(false);
            this.CostCentrePanel.PerformLayout();
            this.OldAccountPanel.ResumeLayout(false);
            this.OldAccountPanel.PerformLayout();
            this.NLAccountPanel.ResumeLayout(false);
            this.NLAccountPanel.PerformLayout();
            this.NewResidualValuePanel.ResumeLayout(false);
            this.NewResidualValuePanel.PerformLayout();
            this.NewMethodPanel.ResumeLayout(false);
            this.NewMethodPanel.PerformLayout();
            this.IncreaseLifePanel.ResumeLayout(false);
            this.IncreaseLifePanel.PerformLayout();
            this.ReservePanel.ResumeLayout(false);
            this.ReservePanel.PerformLayout();
            this.SalesAmountPanel.ResumeLayout(false);
            this.SalesAmountPanel.PerformLayout();
            this.ExistingAdditionPanel.ResumeLayout(false);
            this.ExistingAdditionPanel.PerformLayout();
            this.AmountPanel.ResumeLayout(false);
            this.AmountPanel.PerformLayout();
            this.QuantityPanel.ResumeLayout(false);
            this.QuantityPanel.PerformLayout();
            this.DefaultPanel.ResumeLayout(false);
            this.SupplierPanel.ResumeLayout(false);
            this.SupplierPanel.PerformLayout();
            this.RepostPanel.ResumeLayout(false);
            this.RepostPanel.PerformLayout();
            this.AnalysisCodesTabSheet.ResumeLayout(false);
            this.AnalysisCodesTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.AnalysisCodesGrid).EndInit();
            this.NoteTabSheet.ResumeLayout(false);
            this.NoteTabSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.DetailTranslator).EndInit();
            this.ResumeLayout(false);

        }
    }
}
