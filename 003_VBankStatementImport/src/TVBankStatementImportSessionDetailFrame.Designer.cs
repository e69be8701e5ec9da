namespace VBankStatementImport
{    
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using VarCom10;

    public class TVBankStatementImportSessionDetailFrame : ImageListUserControl
    {    
        public TVPanel VBorderPanel2;
        public TVPageControl PageControl1;
        public TabPage GeneralTabSheet;
        public TVLabel DateLabel;
        public TVLabel CreatorLabel;
        public TVLabel NoteLabel;
        public TVMemo NoteMemo;
        public TVPanel CreatorPanel;
        public TVPanel DatePanel;
        public TabPage OptionsTabSheet;
        public TVLabel TransferFileNameLabel;
        public TVLabel TransactionDateLabel;
        public TVLabel AsciiTransferFormatLabel;
        public TVLabel BankStatementTransferFormatLabel;
        public TVLabel Label4;
        public TVLabel Label3;
        public TVLabel Label2;
        public TVLabel Label1;
        public TVLabel TolerancePercentVLabel;
        public TVLabel ToleranceAmountVLabel;
        public TVLabel AmountLabel;
        public TVLabel VLabel1;
        public TVLabel ValueDateLabel;
        public TVLabel TransactionDateVLabel;
        public TVLabel PostingTextVLabel;
        public TVComboBox TransactionDateVComboBox;
        public TVComboBox AsciiTransferFormatVComboBox;
        public TVComboBox BankStatementTransferFormatVComboBox;
        public TVEditPanel TransferFileNamePanel;
        public TVComboBox FunctionPriority1ComboBox;
        public TVComboBox FunctionPriority2ComboBox;
        public TVComboBox FunctionPriority3ComboBox;
        public TVComboBox FunctionPriority4ComboBox;
        public TVComboBox ActionPriority1ComboBox;
        public TVComboBox ActionPriority2ComboBox;
        public TVComboBox ActionPriority3ComboBox;
        public TVComboBox ActionPriority4ComboBox;
        public TVNumberField TolerancePercentVNumberField;
        public TVNumberField ToleranceAmountVNumberField;
        public TVPanel BaseCurrencyPanel1;
        public TVDateField ValueDateField;
        public TVDateField TransactionDateVDateField;
        public TVMemo PostingTextVMemo;
        public TVPanel VBorderPanel1;
        public TVTranslator DetailTranslator;
        public System.Windows.Forms.OpenFileDialog OpenDialog;
        public VCashbookDialogs.TVSelectFileFromZipDialog ZipDialog;
        public VarCom10.TTntActionList DataFileActionList;
        public Burkovsky.Controls.TTntAction LoadFileAction;
        public ContextMenuStrip DataFilePopupMenu;
        public ToolStripMenuItem MenuItem1;
        public TVLabel NameLabel;
        public TVEdit NameEdit;
        public TVLabel ImportedLabel;
        public TVCheckBox ImportedCheckBox;
        public TabPage ImportPostingSessionsTabSheet;
        public VGrid BankStatementImportPostingSessionGrid;
        VDataGridEditColumn col_Company;
        VDataGridEditColumn col_SessionName;
        VDataGridEditColumn col_BankAccountCode;
        public TVLabel BackupDirLabel;
        public TVEditPanel BackupDirEditPanel;
        public TVLabel RecognOfBankDetVLabel;
        public TVCheckBox RecognitionOfBankDetailsVCheckBox;
        VDataGridEditColumn col_BankAccountShortname;
        protected BankStatementImportSessionDetailState mState;      
        
        private System.ComponentModel.IContainer components = null;

        public TVBankStatementImportSessionDetailFrame()
        {               
            bool completeConstructor = false;
            try
            {           
                InitializeComponent();                                 
                completeConstructor = true;
            }
            finally
            {
                if(!completeConstructor)
                {
                    base.Dispose(true);
                }
            }
        }

        public void SetState(BankStatementImportSessionDetailState state) 
        {
            mState = state;
        }

        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {            
            if( disposing )
            {
                try
                {
                    if(components != null) components.Dispose();
                }finally
                {
                    base.Dispose(disposing);
                }
            }else
            {
                base.Dispose(disposing);
            }
        }    
    
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewColumn[] BankStatementImportPostingSessionGridCols = null;
            System.ComponentModel.ComponentResourceManager resources = null;
            BankStatementImportPostingSessionGridCols = null;
            System.Windows.Forms.ToolStripItem[] DataFilePopupMenu_Items = null;
            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVBankStatementImportSessionDetailFrame));
            this.VBorderPanel2 = new VarCom10.TVPanel();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.OptionsTabSheet = new System.Windows.Forms.TabPage();
            this.BackupDirLabel = new VarCom10.TVLabel();
            this.BackupDirEditPanel = new VarCom10.TVEditPanel();
            this.TransferFileNameLabel = new VarCom10.TVLabel();
            this.TransactionDateLabel = new VarCom10.TVLabel();
            this.AsciiTransferFormatLabel = new VarCom10.TVLabel();
            this.BankStatementTransferFormatLabel = new VarCom10.TVLabel();
            this.Label4 = new VarCom10.TVLabel();
            this.Label3 = new VarCom10.TVLabel();
            this.Label2 = new VarCom10.TVLabel();
            this.Label1 = new VarCom10.TVLabel();
            this.TolerancePercentVLabel = new VarCom10.TVLabel();
            this.TolerancePercentVNumberField = new VarCom10.TVNumberField();
            this.ToleranceAmountVLabel = new VarCom10.TVLabel();
            this.ToleranceAmountVNumberField = new VarCom10.TVNumberField();
            this.AmountLabel = new VarCom10.TVLabel();
            this.VLabel1 = new VarCom10.TVLabel();
            this.ValueDateLabel = new VarCom10.TVLabel();
            this.TransactionDateVLabel = new VarCom10.TVLabel();
            this.PostingTextVLabel = new VarCom10.TVLabel();
            this.TransactionDateVComboBox = new VarCom10.TVComboBox();
            this.AsciiTransferFormatVComboBox = new VarCom10.TVComboBox();
            this.BankStatementTransferFormatVComboBox = new VarCom10.TVComboBox();
            this.TransferFileNamePanel = new VarCom10.TVEditPanel();
            this.FunctionPriority1ComboBox = new VarCom10.TVComboBox();
            this.FunctionPriority2ComboBox = new VarCom10.TVComboBox();
            this.FunctionPriority3ComboBox = new VarCom10.TVComboBox();
            this.FunctionPriority4ComboBox = new VarCom10.TVComboBox();
            this.ActionPriority1ComboBox = new VarCom10.TVComboBox();
            this.ActionPriority2ComboBox = new VarCom10.TVComboBox();
            this.ActionPriority3ComboBox = new VarCom10.TVComboBox();
            this.ActionPriority4ComboBox = new VarCom10.TVComboBox();
            this.BaseCurrencyPanel1 = new VarCom10.TVPanel();
            this.ValueDateField = new VarCom10.TVDateField();
            this.TransactionDateVDateField = new VarCom10.TVDateField();
            this.PostingTextVMemo = new VarCom10.TVMemo();
            this.GeneralTabSheet = new System.Windows.Forms.TabPage();
            this.DateLabel = new VarCom10.TVLabel();
            this.CreatorLabel = new VarCom10.TVLabel();
            this.NoteLabel = new VarCom10.TVLabel();
            this.NoteMemo = new VarCom10.TVMemo();
            this.CreatorPanel = new VarCom10.TVPanel();
            this.DatePanel = new VarCom10.TVPanel();
            this.ImportPostingSessionsTabSheet = new System.Windows.Forms.TabPage();
            this.BankStatementImportPostingSessionGrid = new VarCom10.VGrid();
            this.col_Company = new VarCom10.VDataGridEditColumn();
            this.col_SessionName = new VarCom10.VDataGridEditColumn();
            this.col_BankAccountCode = new VarCom10.VDataGridEditColumn();
            this.col_BankAccountShortname = new VarCom10.VDataGridEditColumn();
            this.DataFilePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.VBorderPanel1 = new VarCom10.TVPanel();
            this.ImportedLabel = new VarCom10.TVLabel();
            this.ImportedCheckBox = new VarCom10.TVCheckBox();
            this.NameLabel = new VarCom10.TVLabel();
            this.NameEdit = new VarCom10.TVEdit();
            this.DetailTranslator = new VarCom10.TVTranslator();
            this.OpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.ZipDialog = new VCashbookDialogs.TVSelectFileFromZipDialog();
            this.DataFileActionList = new VarCom10.TTntActionList(this.components);
            this.LoadFileAction = new Burkovsky.Controls.TTntAction();
            this.RecognOfBankDetVLabel = new VarCom10.TVLabel();
            this.RecognitionOfBankDetailsVCheckBox = new VarCom10.TVCheckBox();
            this.VBorderPanel2.SuspendLayout();
            this.PageControl1.SuspendLayout(); 
            this.OptionsTabSheet.SuspendLayout();
            this.GeneralTabSheet.SuspendLayout();
            this.ImportPostingSessionsTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BankStatementImportPostingSessionGrid)).BeginInit();
            this.DataFilePopupMenu.SuspendLayout();
            this.VBorderPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataFileActionList)).BeginInit();
            this.SuspendLayout();
            // 
            // VBorderPanel2
            // 
            this.DataFileActionList.SetAction(this.VBorderPanel2, null);

            this.VBorderPanel2.Controls.Add(this.PageControl1);
            this.VBorderPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VBorderPanel2.Location = new System.Drawing.Point(0, 49);
            this.VBorderPanel2.Name = "VBorderPanel2";
            this.VBorderPanel2.ShouldTranslate = true;
            this.VBorderPanel2.Size = new System.Drawing.Size(785, 519);
            this.VBorderPanel2.TabIndex = 0;
            this.VBorderPanel2.Text = null;
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = OptionsTabSheet;
            this.PageControl1.ActivePageIndex = 1;
            this.PageControl1.Controls.Add(this.GeneralTabSheet);
            this.PageControl1.Controls.Add(this.OptionsTabSheet);
            this.PageControl1.Controls.Add(this.ImportPostingSessionsTabSheet);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl1.Location = new System.Drawing.Point(0, 0);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(785, 519);
            this.PageControl1.TabIndex = 0;
            // 
            // OptionsTabSheet
            // 
            this.DataFileActionList.SetAction(this.OptionsTabSheet, null);
            this.OptionsTabSheet.Controls.Add(this.RecognOfBankDetVLabel);            
            this.OptionsTabSheet.Controls.Add(this.RecognitionOfBankDetailsVCheckBox);
            this.OptionsTabSheet.Controls.Add(this.BackupDirLabel);
            this.OptionsTabSheet.Controls.Add(this.BackupDirEditPanel);
            this.OptionsTabSheet.Controls.Add(this.TransferFileNameLabel);
            this.OptionsTabSheet.Controls.Add(this.TransactionDateLabel);
            this.OptionsTabSheet.Controls.Add(this.AsciiTransferFormatLabel);
            this.OptionsTabSheet.Controls.Add(this.BankStatementTransferFormatLabel);
            this.OptionsTabSheet.Controls.Add(this.Label4);
            this.OptionsTabSheet.Controls.Add(this.Label3);
            this.OptionsTabSheet.Controls.Add(this.Label2);
            this.OptionsTabSheet.Controls.Add(this.Label1);
            this.OptionsTabSheet.Controls.Add(this.TolerancePercentVLabel);
            this.OptionsTabSheet.Controls.Add(this.ToleranceAmountVLabel);
            this.OptionsTabSheet.Controls.Add(this.AmountLabel);
            this.OptionsTabSheet.Controls.Add(this.VLabel1);
            this.OptionsTabSheet.Controls.Add(this.ValueDateLabel);
            this.OptionsTabSheet.Controls.Add(this.TransactionDateVLabel);
            this.OptionsTabSheet.Controls.Add(this.PostingTextVLabel);
            this.OptionsTabSheet.Controls.Add(this.TransactionDateVComboBox);
            this.OptionsTabSheet.Controls.Add(this.AsciiTransferFormatVComboBox);
            this.OptionsTabSheet.Controls.Add(this.BankStatementTransferFormatVComboBox);
            this.OptionsTabSheet.Controls.Add(this.TransferFileNamePanel);
            this.OptionsTabSheet.Controls.Add(this.FunctionPriority1ComboBox);
            this.OptionsTabSheet.Controls.Add(this.FunctionPriority2ComboBox);
            this.OptionsTabSheet.Controls.Add(this.FunctionPriority3ComboBox);
            this.OptionsTabSheet.Controls.Add(this.FunctionPriority4ComboBox);
            this.OptionsTabSheet.Controls.Add(this.ActionPriority1ComboBox);
            this.OptionsTabSheet.Controls.Add(this.ActionPriority2ComboBox);
            this.OptionsTabSheet.Controls.Add(this.ActionPriority3ComboBox);
            this.OptionsTabSheet.Controls.Add(this.ActionPriority4ComboBox);
            this.OptionsTabSheet.Controls.Add(this.TolerancePercentVNumberField);
            this.OptionsTabSheet.Controls.Add(this.ToleranceAmountVNumberField);
            this.OptionsTabSheet.Controls.Add(this.BaseCurrencyPanel1);
            this.OptionsTabSheet.Controls.Add(this.ValueDateField);
            this.OptionsTabSheet.Controls.Add(this.TransactionDateVDateField);
            this.OptionsTabSheet.Controls.Add(this.PostingTextVMemo);
            this.OptionsTabSheet.ImageIndex = 4;
            this.OptionsTabSheet.Location = new System.Drawing.Point(4, 22);
            this.OptionsTabSheet.Name = "OptionsTabSheet";
            this.OptionsTabSheet.Size = new System.Drawing.Size(777, 493);
            this.OptionsTabSheet.TabIndex = 1;
            this.OptionsTabSheet.Text = "Options";
            // 
            // BackupDirLabel
            // 
            this.BackupDirLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackupDirLabel.AutoTruncate = false;
            this.BackupDirLabel.BackColor = System.Drawing.Color.Transparent;
            this.BackupDirLabel.CheckBox = null;
            this.BackupDirLabel.FocusControl = null;
            this.BackupDirLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BackupDirLabel.Location = new System.Drawing.Point(135, 128);
            this.BackupDirLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BackupDirLabel.Name = "BackupDirLabel";
            this.BackupDirLabel.Size = new System.Drawing.Size(57, 13);
            this.BackupDirLabel.TabIndex = 24;
            this.BackupDirLabel.Tag = "6026";
            this.BackupDirLabel.Text = "Backup Dir";
            this.BackupDirLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // BackupDirEditPanel
            // 
            this.BackupDirEditPanel.Bitmap = null;
            this.BackupDirEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BackupDirEditPanel.Location = new System.Drawing.Point(196, 126);
            this.BackupDirEditPanel.MaxLength = 32767;
            this.BackupDirEditPanel.Name = "BackupDirEditPanel";
            this.BackupDirEditPanel.Required = false;
            this.BackupDirEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BackupDirEditPanel.Size = new System.Drawing.Size(145, 21);
            this.BackupDirEditPanel.TabIndex = 4;
            this.BackupDirEditPanel.OnButtonClick += new ButtonClickEventHandler(this.BackupDirEditPanel_OnButtonClick);
            this.BackupDirEditPanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // TransferFileNameLabel
            // 
            this.TransferFileNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TransferFileNameLabel.AutoTruncate = false;
            this.TransferFileNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransferFileNameLabel.CheckBox = null;
            this.TransferFileNameLabel.FocusControl = null;
            this.TransferFileNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransferFileNameLabel.Location = new System.Drawing.Point(95, 17);
            this.TransferFileNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TransferFileNameLabel.Name = "TransferFileNameLabel";
            this.TransferFileNameLabel.Size = new System.Drawing.Size(97, 13);
            this.TransferFileNameLabel.TabIndex = 0;
            this.TransferFileNameLabel.Tag = "6026";
            this.TransferFileNameLabel.Text = "Transfer File Name";
            this.TransferFileNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // TransactionDateLabel
            // 
            this.TransactionDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TransactionDateLabel.AutoTruncate = false;
            this.TransactionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransactionDateLabel.CheckBox = null;
            this.TransactionDateLabel.FocusControl = null;
            this.TransactionDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransactionDateLabel.Location = new System.Drawing.Point(76, 47);
            this.TransactionDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TransactionDateLabel.Name = "TransactionDateLabel";
            this.TransactionDateLabel.Size = new System.Drawing.Size(116, 13);
            this.TransactionDateLabel.TabIndex = 1;
            this.TransactionDateLabel.Tag = "6021";
            this.TransactionDateLabel.Text = "Transaction Date Type";
            this.TransactionDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // AsciiTransferFormatLabel
            // 
            this.AsciiTransferFormatLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AsciiTransferFormatLabel.AutoTruncate = false;
            this.AsciiTransferFormatLabel.BackColor = System.Drawing.Color.Transparent;
            this.AsciiTransferFormatLabel.CheckBox = null;
            this.AsciiTransferFormatLabel.FocusControl = null;
            this.AsciiTransferFormatLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AsciiTransferFormatLabel.Location = new System.Drawing.Point(76, 102);
            this.AsciiTransferFormatLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AsciiTransferFormatLabel.Name = "AsciiTransferFormatLabel";
            this.AsciiTransferFormatLabel.Size = new System.Drawing.Size(116, 13);
            this.AsciiTransferFormatLabel.TabIndex = 2;
            this.AsciiTransferFormatLabel.Tag = "6021";
            this.AsciiTransferFormatLabel.Text = "ASCII Transfer Format";
            this.AsciiTransferFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // BankStatementTransferFormatLabel
            // 
            this.BankStatementTransferFormatLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BankStatementTransferFormatLabel.AutoTruncate = false;
            this.BankStatementTransferFormatLabel.BackColor = System.Drawing.Color.Transparent;
            this.BankStatementTransferFormatLabel.CheckBox = null;
            this.BankStatementTransferFormatLabel.FocusControl = null;
            this.BankStatementTransferFormatLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BankStatementTransferFormatLabel.Location = new System.Drawing.Point(107, 78);
            this.BankStatementTransferFormatLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BankStatementTransferFormatLabel.Name = "BankStatementTransferFormatLabel";
            this.BankStatementTransferFormatLabel.Size = new System.Drawing.Size(85, 13);
            this.BankStatementTransferFormatLabel.TabIndex = 3;
            this.BankStatementTransferFormatLabel.Tag = "6021";
            this.BankStatementTransferFormatLabel.Text = "Transfer Format";
            this.BankStatementTransferFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // Label4
            // 
            this.Label4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label4.AutoTruncate = false;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.CheckBox = null;
            this.Label4.FocusControl = null;
            this.Label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(142, 398);
            this.Label4.Margin = new System.Windows.Forms.Padding(0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(50, 13);
            this.Label4.TabIndex = 4;
            this.Label4.Tag = "7012";
            this.Label4.Text = "Priority 4";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // Label3
            // 
            this.Label3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label3.AutoTruncate = false;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.CheckBox = null;
            this.Label3.FocusControl = null;
            this.Label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(142, 375);
            this.Label3.Margin = new System.Windows.Forms.Padding(0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(50, 13);
            this.Label3.TabIndex = 5;
            this.Label3.Tag = "7010";
            this.Label3.Text = "Priority 3";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // Label2
            // 
            this.Label2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label2.AutoTruncate = false;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.CheckBox = null;
            this.Label2.FocusControl = null;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(142, 352);
            this.Label2.Margin = new System.Windows.Forms.Padding(0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(50, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Tag = "7008";
            this.Label2.Text = "Priority 2";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // Label1
            // 
            this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label1.AutoTruncate = false;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.CheckBox = null;
            this.Label1.FocusControl = null;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(142, 329);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(50, 13);
            this.Label1.TabIndex = 7;
            this.Label1.Tag = "7006";
            this.Label1.Text = "Priority 1";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // TolerancePercentVLabel
            // 
            this.TolerancePercentVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TolerancePercentVLabel.AutoTruncate = false;
            this.TolerancePercentVLabel.BackColor = System.Drawing.Color.Transparent;
            this.TolerancePercentVLabel.CheckBox = null;
            this.TolerancePercentVLabel.FocusControl = this.TolerancePercentVNumberField;
            this.TolerancePercentVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TolerancePercentVLabel.Location = new System.Drawing.Point(354, 458);
            this.TolerancePercentVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TolerancePercentVLabel.Name = "TolerancePercentVLabel";
            this.TolerancePercentVLabel.Size = new System.Drawing.Size(44, 13);
            this.TolerancePercentVLabel.TabIndex = 8;
            this.TolerancePercentVLabel.Tag = "6028";
            this.TolerancePercentVLabel.Text = "Percent";
            this.TolerancePercentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // TolerancePercentVNumberField
            // 
            this.TolerancePercentVNumberField.DecimalPlaces = 2;
            this.TolerancePercentVNumberField.EmptyValueAllowed = false;
            this.TolerancePercentVNumberField.IntegerOnly = false;
            this.TolerancePercentVNumberField.Location = new System.Drawing.Point(402, 455);
            this.TolerancePercentVNumberField.MinDigits = 3;
            this.TolerancePercentVNumberField.Name = "TolerancePercentVNumberField";
            this.TolerancePercentVNumberField.Required = false;
            this.TolerancePercentVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TolerancePercentVNumberField.ShowThousandSeparator = false;
            this.TolerancePercentVNumberField.ShowZero = true;
            this.TolerancePercentVNumberField.Size = new System.Drawing.Size(98, 21);
            this.TolerancePercentVNumberField.TabIndex = 19;
            this.TolerancePercentVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TolerancePercentVNumberField.TextChanged += new System.EventHandler(this.Change);
            // 
            // ToleranceAmountVLabel
            // 
            this.ToleranceAmountVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToleranceAmountVLabel.AutoTruncate = false;
            this.ToleranceAmountVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ToleranceAmountVLabel.CheckBox = null;
            this.ToleranceAmountVLabel.FocusControl = this.ToleranceAmountVNumberField;
            this.ToleranceAmountVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToleranceAmountVLabel.Location = new System.Drawing.Point(148, 458);
            this.ToleranceAmountVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ToleranceAmountVLabel.Name = "ToleranceAmountVLabel";
            this.ToleranceAmountVLabel.Size = new System.Drawing.Size(44, 13);
            this.ToleranceAmountVLabel.TabIndex = 9;
            this.ToleranceAmountVLabel.Tag = "6028";
            this.ToleranceAmountVLabel.Text = "Amount";
            this.ToleranceAmountVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // ToleranceAmountVNumberField
            // 
            this.ToleranceAmountVNumberField.DecimalPlaces = 0;
            this.ToleranceAmountVNumberField.EmptyValueAllowed = false;
            this.ToleranceAmountVNumberField.IntegerOnly = false;
            this.ToleranceAmountVNumberField.Location = new System.Drawing.Point(196, 455);
            this.ToleranceAmountVNumberField.MinDigits = 3;
            this.ToleranceAmountVNumberField.Name = "ToleranceAmountVNumberField";
            this.ToleranceAmountVNumberField.Required = false;
            this.ToleranceAmountVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToleranceAmountVNumberField.ShowThousandSeparator = false;
            this.ToleranceAmountVNumberField.ShowZero = true;
            this.ToleranceAmountVNumberField.Size = new System.Drawing.Size(101, 21);
            this.ToleranceAmountVNumberField.TabIndex = 17;
            this.ToleranceAmountVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ToleranceAmountVNumberField.TextChanged += new System.EventHandler(this.Change);
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AmountLabel.AutoTruncate = false;
            this.AmountLabel.BackColor = System.Drawing.Color.Transparent;
            this.AmountLabel.CheckBox = null;
            this.AmountLabel.FocusControl = null;
            this.AmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AmountLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AmountLabel.Location = new System.Drawing.Point(48, 432);
            this.AmountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(69, 13);
            this.AmountLabel.TabIndex = 10;
            this.AmountLabel.Text = "Tolerances";               
            // 
            // VLabel1
            // 
            this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = false;
            this.VLabel1.BackColor = System.Drawing.Color.Transparent;
            this.VLabel1.CheckBox = null;
            this.VLabel1.FocusControl = null;
            this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VLabel1.Location = new System.Drawing.Point(48, 301);
            this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new System.Drawing.Size(117, 13);
            this.VLabel1.TabIndex = 11;
            this.VLabel1.Text = "Special Recognition";               
            // 
            // ValueDateLabel
            // 
            this.ValueDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValueDateLabel.AutoTruncate = false;
            this.ValueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ValueDateLabel.CheckBox = null;
            this.ValueDateLabel.FocusControl = null;
            this.ValueDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValueDateLabel.Location = new System.Drawing.Point(73, 163);
            this.ValueDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ValueDateLabel.Name = "ValueDateLabel";
            this.ValueDateLabel.Size = new System.Drawing.Size(119, 13);
            this.ValueDateLabel.TabIndex = 12;
            this.ValueDateLabel.Text = "Base Date For Discount";
            this.ValueDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // TransactionDateVLabel
            // 
            this.TransactionDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TransactionDateVLabel.AutoTruncate = false;
            this.TransactionDateVLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransactionDateVLabel.CheckBox = null;
            this.TransactionDateVLabel.FocusControl = null;
            this.TransactionDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransactionDateVLabel.Location = new System.Drawing.Point(103, 193);
            this.TransactionDateVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TransactionDateVLabel.Name = "TransactionDateVLabel";
            this.TransactionDateVLabel.Size = new System.Drawing.Size(89, 13);
            this.TransactionDateVLabel.TabIndex = 13;
            this.TransactionDateVLabel.Text = "Transaction Date";
            this.TransactionDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // PostingTextVLabel
            // 
            this.PostingTextVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PostingTextVLabel.AutoTruncate = false;
            this.PostingTextVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostingTextVLabel.CheckBox = null;
            this.PostingTextVLabel.FocusControl = null;
            this.PostingTextVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PostingTextVLabel.Location = new System.Drawing.Point(125, 224);
            this.PostingTextVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PostingTextVLabel.Name = "PostingTextVLabel";
            this.PostingTextVLabel.Size = new System.Drawing.Size(67, 13);
            this.PostingTextVLabel.TabIndex = 14;
            this.PostingTextVLabel.Tag = "1047";
            this.PostingTextVLabel.Text = "Posting Text";
            this.PostingTextVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // TransactionDateVComboBox
            // 
            this.TransactionDateVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.TransactionDateVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TransactionDateVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TransactionDateVComboBox.Delimiter = '|';
            this.TransactionDateVComboBox.DropDownColumns = 1;
            this.TransactionDateVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransactionDateVComboBox.ItemHeight = 13;
            this.TransactionDateVComboBox.ItemIndex = -1;
            this.TransactionDateVComboBox.LicenseCode = null;
            this.TransactionDateVComboBox.Location = new System.Drawing.Point(196, 45);
            this.TransactionDateVComboBox.Name = "TransactionDateVComboBox";
            this.TransactionDateVComboBox.Required = false;
            this.TransactionDateVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TransactionDateVComboBox.Size = new System.Drawing.Size(145, 21);
            this.TransactionDateVComboBox.TabIndex = 1;
            this.TransactionDateVComboBox.Tag = "6021";
            this.TransactionDateVComboBox.VItems = null;
            this.TransactionDateVComboBox.SelectionChangeCommitted += new System.EventHandler(this.TransactionDateVComboBoxChange);
            // 
            // AsciiTransferFormatVComboBox
            // 
            this.AsciiTransferFormatVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.AsciiTransferFormatVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AsciiTransferFormatVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AsciiTransferFormatVComboBox.Delimiter = '|';
            this.AsciiTransferFormatVComboBox.DropDownColumns = 1;
            this.AsciiTransferFormatVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AsciiTransferFormatVComboBox.ItemHeight = 13;
            this.AsciiTransferFormatVComboBox.ItemIndex = -1;
            this.AsciiTransferFormatVComboBox.LicenseCode = null;
            this.AsciiTransferFormatVComboBox.Location = new System.Drawing.Point(196, 99);
            this.AsciiTransferFormatVComboBox.Name = "AsciiTransferFormatVComboBox";
            this.AsciiTransferFormatVComboBox.Required = false;
            this.AsciiTransferFormatVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AsciiTransferFormatVComboBox.Size = new System.Drawing.Size(145, 21);
            this.AsciiTransferFormatVComboBox.TabIndex = 3;
            this.AsciiTransferFormatVComboBox.Tag = "6021";
            this.AsciiTransferFormatVComboBox.VItems = null;
            this.AsciiTransferFormatVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // BankStatementTransferFormatVComboBox
            // 
            this.BankStatementTransferFormatVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.BankStatementTransferFormatVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BankStatementTransferFormatVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BankStatementTransferFormatVComboBox.Delimiter = '|';
            this.BankStatementTransferFormatVComboBox.DropDownColumns = 1;
            this.BankStatementTransferFormatVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BankStatementTransferFormatVComboBox.ItemHeight = 13;
            this.BankStatementTransferFormatVComboBox.ItemIndex = -1;
            this.BankStatementTransferFormatVComboBox.LicenseCode = null;
            this.BankStatementTransferFormatVComboBox.Location = new System.Drawing.Point(196, 76);
            this.BankStatementTransferFormatVComboBox.Name = "BankStatementTransferFormatVComboBox";
            this.BankStatementTransferFormatVComboBox.Required = false;
            this.BankStatementTransferFormatVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BankStatementTransferFormatVComboBox.Size = new System.Drawing.Size(145, 21);
            this.BankStatementTransferFormatVComboBox.TabIndex = 2;
            this.BankStatementTransferFormatVComboBox.Tag = "6021";
            this.BankStatementTransferFormatVComboBox.VItems = null;
            this.BankStatementTransferFormatVComboBox.SelectionChangeCommitted += new System.EventHandler(this.AsciiTransferFormatVComboBoxChange);
            // 
            // TransferFileNamePanel
            // 
            this.TransferFileNamePanel.Bitmap = null;
            this.TransferFileNamePanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransferFileNamePanel.Location = new System.Drawing.Point(196, 15);
            this.TransferFileNamePanel.MaxLength = 32767;
            this.TransferFileNamePanel.Name = "TransferFileNamePanel";
            this.TransferFileNamePanel.Required = true;
            this.TransferFileNamePanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TransferFileNamePanel.Size = new System.Drawing.Size(304, 21);
            this.TransferFileNamePanel.TabIndex = 0;
            this.TransferFileNamePanel.OnButtonClick += new ButtonClickEventHandler(this.LoadFileActionExecute);
            this.TransferFileNamePanel.OnEditChange += new ChangeEventHandler(this.Change);
            // 
            // FunctionPriority1ComboBox
            // 
            this.FunctionPriority1ComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.FunctionPriority1ComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.FunctionPriority1ComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FunctionPriority1ComboBox.Delimiter = '|';
            this.FunctionPriority1ComboBox.DropDownColumns = 1;
            this.FunctionPriority1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FunctionPriority1ComboBox.ItemHeight = 13;
            this.FunctionPriority1ComboBox.ItemIndex = -1;
            this.FunctionPriority1ComboBox.LicenseCode = null;
            this.FunctionPriority1ComboBox.Location = new System.Drawing.Point(196, 326);
            this.FunctionPriority1ComboBox.Name = "FunctionPriority1ComboBox";
            this.FunctionPriority1ComboBox.Required = false;
            this.FunctionPriority1ComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FunctionPriority1ComboBox.Size = new System.Drawing.Size(145, 21);
            this.FunctionPriority1ComboBox.TabIndex = 9;
            this.FunctionPriority1ComboBox.Tag = "7006";
            this.FunctionPriority1ComboBox.VItems = null;
            this.FunctionPriority1ComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // FunctionPriority2ComboBox
            // 
            this.FunctionPriority2ComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.FunctionPriority2ComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.FunctionPriority2ComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FunctionPriority2ComboBox.Delimiter = '|';
            this.FunctionPriority2ComboBox.DropDownColumns = 1;
            this.FunctionPriority2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FunctionPriority2ComboBox.ItemHeight = 13;
            this.FunctionPriority2ComboBox.ItemIndex = -1;
            this.FunctionPriority2ComboBox.LicenseCode = null;
            this.FunctionPriority2ComboBox.Location = new System.Drawing.Point(196, 349);
            this.FunctionPriority2ComboBox.Name = "FunctionPriority2ComboBox";
            this.FunctionPriority2ComboBox.Required = false;
            this.FunctionPriority2ComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FunctionPriority2ComboBox.Size = new System.Drawing.Size(145, 21);
            this.FunctionPriority2ComboBox.TabIndex = 11;
            this.FunctionPriority2ComboBox.Tag = "7008";
            this.FunctionPriority2ComboBox.VItems = null;
            this.FunctionPriority2ComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // FunctionPriority3ComboBox
            // 
            this.FunctionPriority3ComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.FunctionPriority3ComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.FunctionPriority3ComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FunctionPriority3ComboBox.Delimiter = '|';
            this.FunctionPriority3ComboBox.DropDownColumns = 1;
            this.FunctionPriority3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FunctionPriority3ComboBox.ItemHeight = 13;
            this.FunctionPriority3ComboBox.ItemIndex = -1;
            this.FunctionPriority3ComboBox.LicenseCode = null;
            this.FunctionPriority3ComboBox.Location = new System.Drawing.Point(196, 372);
            this.FunctionPriority3ComboBox.Name = "FunctionPriority3ComboBox";
            this.FunctionPriority3ComboBox.Required = false;
            this.FunctionPriority3ComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FunctionPriority3ComboBox.Size = new System.Drawing.Size(145, 21);
            this.FunctionPriority3ComboBox.TabIndex = 13;
            this.FunctionPriority3ComboBox.Tag = "7010";
            this.FunctionPriority3ComboBox.VItems = null;
            this.FunctionPriority3ComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // FunctionPriority4ComboBox
            // 
            this.FunctionPriority4ComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.FunctionPriority4ComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.FunctionPriority4ComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FunctionPriority4ComboBox.Delimiter = '|';
            this.FunctionPriority4ComboBox.DropDownColumns = 1;
            this.FunctionPriority4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FunctionPriority4ComboBox.ItemHeight = 13;
            this.FunctionPriority4ComboBox.ItemIndex = -1;
            this.FunctionPriority4ComboBox.LicenseCode = null;
            this.FunctionPriority4ComboBox.Location = new System.Drawing.Point(196, 395);
            this.FunctionPriority4ComboBox.Name = "FunctionPriority4ComboBox";
            this.FunctionPriority4ComboBox.Required = false;
            this.FunctionPriority4ComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FunctionPriority4ComboBox.Size = new System.Drawing.Size(145, 21);
            this.FunctionPriority4ComboBox.TabIndex = 15;
            this.FunctionPriority4ComboBox.Tag = "7012";
            this.FunctionPriority4ComboBox.VItems = null;
            this.FunctionPriority4ComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // ActionPriority1ComboBox
            // 
            this.ActionPriority1ComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ActionPriority1ComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ActionPriority1ComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ActionPriority1ComboBox.Delimiter = '|';
            this.ActionPriority1ComboBox.DropDownColumns = 1;
            this.ActionPriority1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActionPriority1ComboBox.ItemHeight = 13;
            this.ActionPriority1ComboBox.ItemIndex = -1;
            this.ActionPriority1ComboBox.LicenseCode = null;
            this.ActionPriority1ComboBox.Location = new System.Drawing.Point(355, 326);
            this.ActionPriority1ComboBox.Name = "ActionPriority1ComboBox";
            this.ActionPriority1ComboBox.Required = false;
            this.ActionPriority1ComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ActionPriority1ComboBox.Size = new System.Drawing.Size(145, 21);
            this.ActionPriority1ComboBox.TabIndex = 10;
            this.ActionPriority1ComboBox.VItems = null;
            this.ActionPriority1ComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // ActionPriority2ComboBox
            // 
            this.ActionPriority2ComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ActionPriority2ComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ActionPriority2ComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ActionPriority2ComboBox.Delimiter = '|';
            this.ActionPriority2ComboBox.DropDownColumns = 1;
            this.ActionPriority2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActionPriority2ComboBox.ItemHeight = 13;
            this.ActionPriority2ComboBox.ItemIndex = -1;
            this.ActionPriority2ComboBox.LicenseCode = null;
            this.ActionPriority2ComboBox.Location = new System.Drawing.Point(355, 349);
            this.ActionPriority2ComboBox.Name = "ActionPriority2ComboBox";
            this.ActionPriority2ComboBox.Required = false;
            this.ActionPriority2ComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ActionPriority2ComboBox.Size = new System.Drawing.Size(145, 21);
            this.ActionPriority2ComboBox.TabIndex = 12;
            this.ActionPriority2ComboBox.VItems = null;
            this.ActionPriority2ComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // ActionPriority3ComboBox
            // 
            this.ActionPriority3ComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ActionPriority3ComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ActionPriority3ComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ActionPriority3ComboBox.Delimiter = '|';
            this.ActionPriority3ComboBox.DropDownColumns = 1;
            this.ActionPriority3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActionPriority3ComboBox.ItemHeight = 13;
            this.ActionPriority3ComboBox.ItemIndex = -1;
            this.ActionPriority3ComboBox.LicenseCode = null;
            this.ActionPriority3ComboBox.Location = new System.Drawing.Point(355, 372);
            this.ActionPriority3ComboBox.Name = "ActionPriority3ComboBox";
            this.ActionPriority3ComboBox.Required = false;
            this.ActionPriority3ComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ActionPriority3ComboBox.Size = new System.Drawing.Size(145, 21);
            this.ActionPriority3ComboBox.TabIndex = 14;
            this.ActionPriority3ComboBox.VItems = null;
            this.ActionPriority3ComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // ActionPriority4ComboBox
            // 
            this.ActionPriority4ComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ActionPriority4ComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ActionPriority4ComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ActionPriority4ComboBox.Delimiter = '|';
            this.ActionPriority4ComboBox.DropDownColumns = 1;
            this.ActionPriority4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActionPriority4ComboBox.ItemHeight = 13;
            this.ActionPriority4ComboBox.ItemIndex = -1;
            this.ActionPriority4ComboBox.LicenseCode = null;
            this.ActionPriority4ComboBox.Location = new System.Drawing.Point(355, 395);
            this.ActionPriority4ComboBox.Name = "ActionPriority4ComboBox";
            this.ActionPriority4ComboBox.Required = false;
            this.ActionPriority4ComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ActionPriority4ComboBox.Size = new System.Drawing.Size(145, 21);
            this.ActionPriority4ComboBox.TabIndex = 16;
            this.ActionPriority4ComboBox.VItems = null;
            this.ActionPriority4ComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
            // 
            // BaseCurrencyPanel1
            // 
            this.DataFileActionList.SetAction(this.BaseCurrencyPanel1, null);
            this.BaseCurrencyPanel1.Location = new System.Drawing.Point(303, 455);
            this.BaseCurrencyPanel1.Name = "BaseCurrencyPanel1";
            this.BaseCurrencyPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.BaseCurrencyPanel1.ShouldTranslate = true;
            this.BaseCurrencyPanel1.ShowBorderFrame = true;
            this.BaseCurrencyPanel1.Size = new System.Drawing.Size(38, 21);
            this.BaseCurrencyPanel1.TabIndex = 18;
            this.BaseCurrencyPanel1.Text = null;
            this.BaseCurrencyPanel1.Visible = false;
            // 
            // ValueDateField
            // 
            this.ValueDateField.Location = new System.Drawing.Point(196, 159);
            this.ValueDateField.Name = "ValueDateField";
            this.ValueDateField.Required = false;
            this.ValueDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValueDateField.Size = new System.Drawing.Size(145, 21);
            this.ValueDateField.TabIndex = 5;
            this.ValueDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // TransactionDateVDateField
            // 
            this.TransactionDateVDateField.Location = new System.Drawing.Point(196, 190);
            this.TransactionDateVDateField.Name = "TransactionDateVDateField";
            this.TransactionDateVDateField.Required = false;
            this.TransactionDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TransactionDateVDateField.Size = new System.Drawing.Size(145, 21);
            this.TransactionDateVDateField.TabIndex = 6;
            this.TransactionDateVDateField.TextChanged += new System.EventHandler(this.Change);
            // 
            // PostingTextVMemo
            // 
            this.PostingTextVMemo.Location = new System.Drawing.Point(196, 221);
            this.PostingTextVMemo.MaxLength = 254;
            this.PostingTextVMemo.MaxLines = -1;
            this.PostingTextVMemo.Multiline = true;
            this.PostingTextVMemo.Name = "PostingTextVMemo";
            this.PostingTextVMemo.Required = false;
            this.PostingTextVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PostingTextVMemo.Size = new System.Drawing.Size(304, 45);
            this.PostingTextVMemo.TabIndex = 7;
            this.PostingTextVMemo.Tag = "7048";
            this.PostingTextVMemo.WordWrap = false;
            this.PostingTextVMemo.TextChanged += new System.EventHandler(this.Change);
            // 
            // GeneralTabSheet
            // 
            this.DataFileActionList.SetAction(this.GeneralTabSheet, null);
            this.GeneralTabSheet.Controls.Add(this.DateLabel);
            this.GeneralTabSheet.Controls.Add(this.CreatorLabel);
            this.GeneralTabSheet.Controls.Add(this.NoteLabel);
            this.GeneralTabSheet.Controls.Add(this.NoteMemo);
            this.GeneralTabSheet.Controls.Add(this.CreatorPanel);
            this.GeneralTabSheet.Controls.Add(this.DatePanel);
            this.GeneralTabSheet.ImageIndex = 2;
            this.GeneralTabSheet.Location = new System.Drawing.Point(4, 22);
            this.GeneralTabSheet.Name = "GeneralTabSheet";
            this.GeneralTabSheet.Size = new System.Drawing.Size(769, 453);
            this.GeneralTabSheet.TabIndex = 0;
            this.GeneralTabSheet.Text = "Details";
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateLabel.AutoTruncate = false;
            this.DateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateLabel.CheckBox = null;
            this.DateLabel.FocusControl = null;
            this.DateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateLabel.Location = new System.Drawing.Point(334, 24);
            this.DateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(30, 13);
            this.DateLabel.TabIndex = 1;
            this.DateLabel.Tag = "6059";
            this.DateLabel.Text = "Date";
            this.DateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // CreatorLabel
            // 
            this.CreatorLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CreatorLabel.AutoTruncate = false;
            this.CreatorLabel.BackColor = System.Drawing.Color.Transparent;
            this.CreatorLabel.CheckBox = null;
            this.CreatorLabel.FocusControl = null;
            this.CreatorLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreatorLabel.Location = new System.Drawing.Point(148, 24);
            this.CreatorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CreatorLabel.Name = "CreatorLabel";
            this.CreatorLabel.Size = new System.Drawing.Size(44, 13);
            this.CreatorLabel.TabIndex = 2;
            this.CreatorLabel.Tag = "1047";
            this.CreatorLabel.Text = "Creator";
            this.CreatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NoteLabel.AutoTruncate = false;
            this.NoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.NoteLabel.CheckBox = null;
            this.NoteLabel.FocusControl = null;
            this.NoteLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteLabel.Location = new System.Drawing.Point(162, 47);
            this.NoteLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(30, 13);
            this.NoteLabel.TabIndex = 3;
            this.NoteLabel.Tag = "1047";
            this.NoteLabel.Text = "Note";
            this.NoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // NoteMemo
            // 
            this.NoteMemo.Location = new System.Drawing.Point(196, 44);
            this.NoteMemo.MaxLength = 254;
            this.NoteMemo.MaxLines = -1;
            this.NoteMemo.Multiline = true;
            this.NoteMemo.Name = "NoteMemo";
            this.NoteMemo.Required = false;
            this.NoteMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NoteMemo.Size = new System.Drawing.Size(294, 45);
            this.NoteMemo.TabIndex = 3;
            this.NoteMemo.Tag = "7048";
            this.NoteMemo.WordWrap = false;
            this.NoteMemo.TextChanged += new System.EventHandler(this.Change);
            // 
            // CreatorPanel
            // 
            this.DataFileActionList.SetAction(this.CreatorPanel, null);
            this.CreatorPanel.Location = new System.Drawing.Point(196, 21);
            this.CreatorPanel.Name = "CreatorPanel";
            this.CreatorPanel.Padding = new System.Windows.Forms.Padding(2);
            this.CreatorPanel.ShouldTranslate = false;
            this.CreatorPanel.ShowBorderFrame = true;
            this.CreatorPanel.Size = new System.Drawing.Size(121, 21);
            this.CreatorPanel.TabIndex = 1;
            this.CreatorPanel.Text = null;
            // 
            // DatePanel
            // 
            this.DataFileActionList.SetAction(this.DatePanel, null);
            this.DatePanel.Location = new System.Drawing.Point(368, 21);
            this.DatePanel.Name = "DatePanel";
            this.DatePanel.Padding = new System.Windows.Forms.Padding(2);
            this.DatePanel.ShouldTranslate = false;
            this.DatePanel.ShowBorderFrame = true;
            this.DatePanel.Size = new System.Drawing.Size(121, 21);
            this.DatePanel.TabIndex = 2;
            this.DatePanel.Text = null;
            // 
            // ImportPostingSessionsTabSheet
            // 
            this.DataFileActionList.SetAction(this.ImportPostingSessionsTabSheet, LoadFileAction);
            this.ImportPostingSessionsTabSheet.Controls.Add(this.BankStatementImportPostingSessionGrid);
            this.ImportPostingSessionsTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ImportPostingSessionsTabSheet.Name = "ImportPostingSessionsTabSheet";
            this.ImportPostingSessionsTabSheet.Size = new System.Drawing.Size(769, 453);
            this.ImportPostingSessionsTabSheet.TabIndex = 2;
            this.ImportPostingSessionsTabSheet.Text = "Imported Sessions";
            this.ImportPostingSessionsTabSheet.UseVisualStyleBackColor = true;
            // 
            // BankStatementImportPostingSessionGrid
            // 
            this.BankStatementImportPostingSessionGrid.AdditionalExcelInfo = null;
            this.BankStatementImportPostingSessionGrid.AdvanceOnEnter = true;
            this.BankStatementImportPostingSessionGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.BankStatementImportPostingSessionGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("BankStatementImportPostingSessionGrid.ColumnHidden")));
            this.BankStatementImportPostingSessionGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("BankStatementImportPostingSessionGrid.ColumnHide")));
            BankStatementImportPostingSessionGridCols = new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Company,
            this.col_SessionName,
            this.col_BankAccountCode,
            this.col_BankAccountShortname,
            };
            this.BankStatementImportPostingSessionGrid.Columns.AddRange(BankStatementImportPostingSessionGridCols);
            this.BankStatementImportPostingSessionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BankStatementImportPostingSessionGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.BankStatementImportPostingSessionGrid.EditorMode = false;
            this.BankStatementImportPostingSessionGrid.FixedCols = 0;
            this.BankStatementImportPostingSessionGrid.GridImages = null;
            this.BankStatementImportPostingSessionGrid.Location = new System.Drawing.Point(0, 0);
            this.BankStatementImportPostingSessionGrid.Name = "BankStatementImportPostingSessionGrid";
            this.BankStatementImportPostingSessionGrid.RowsCount = 1;
            this.BankStatementImportPostingSessionGrid.RowTemplate.Height = 21;
            this.BankStatementImportPostingSessionGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.BankStatementImportPostingSessionGrid.ShowMaxMinDate = false;
            this.BankStatementImportPostingSessionGrid.ShowZero = false;
            this.BankStatementImportPostingSessionGrid.Size = new System.Drawing.Size(769, 453);
            this.BankStatementImportPostingSessionGrid.Sortable = false;
            this.BankStatementImportPostingSessionGrid.TabIndex = 2;
            this.BankStatementImportPostingSessionGrid.TabStop = false;
            this.BankStatementImportPostingSessionGrid.Tag = "6105";
            this.BankStatementImportPostingSessionGrid.VFixedColumns = 0;
            this.BankStatementImportPostingSessionGrid.VRowSelection = false;
            this.BankStatementImportPostingSessionGrid.OnCanEditCell += new OnCanEditCellEvent(this.BankStatementImportPostingSessionGrid_OnCanEditCell);
            // 
            // col_Company
            // 
            this.col_Company.HeaderText = "Company";
            this.col_Company.Name = "col_Company";
            this.col_Company.Width = 70;
            // 
            // col_SessionName
            // 
            this.col_SessionName.HeaderText = "Session Name";
            this.col_SessionName.Name = "col_SessionName";
            this.col_SessionName.Width = 90;
            // 
            // col_BankAccountCode
            // 
            this.col_BankAccountCode.HeaderText = "Bankaccount Code";
            this.col_BankAccountCode.Name = "col_BankAccountCode";
            this.col_BankAccountCode.Width = 93;
            // 
            // col_BankAccountShortname
            // 
            this.col_BankAccountShortname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_BankAccountShortname.HeaderText = "Bankaccount Shortname";
            this.col_BankAccountShortname.Name = "col_BankAccountShortname";
            this.col_BankAccountShortname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // DataFilePopupMenu
            // 
            DataFilePopupMenu_Items = new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem1};
            this.DataFilePopupMenu.Items.AddRange(DataFilePopupMenu_Items);
            this.DataFilePopupMenu.Name = "DataFilePopupMenu";
            this.DataFilePopupMenu.Size = new System.Drawing.Size(151, 26);
            // 
            // MenuItem1
            // 
            this.DataFileActionList.SetAction(this.MenuItem1, LoadFileAction);
            this.MenuItem1.ImageTransparentColor = System.Drawing.Color.White;
            this.MenuItem1.Name = "MenuItem1";
            this.MenuItem1.Size = new System.Drawing.Size(150, 22);
            this.MenuItem1.Text = "Load from File";
            // 
            // VBorderPanel1
            // 
            this.DataFileActionList.SetAction(this.VBorderPanel1, null);

            this.VBorderPanel1.Controls.Add(this.ImportedLabel);
            this.VBorderPanel1.Controls.Add(this.ImportedCheckBox);
            this.VBorderPanel1.Controls.Add(this.NameLabel);
            this.VBorderPanel1.Controls.Add(this.NameEdit);
            this.VBorderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.VBorderPanel1.Location = new System.Drawing.Point(0, 0);
            this.VBorderPanel1.Name = "VBorderPanel1";
            this.VBorderPanel1.ShouldTranslate = true;
            this.VBorderPanel1.Size = new System.Drawing.Size(785, 49);
            this.VBorderPanel1.TabIndex = 1;
            this.VBorderPanel1.Text = null;
            // 
            // ImportedLabel
            // 
            this.ImportedLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ImportedLabel.AutoTruncate = false;
            this.ImportedLabel.BackColor = System.Drawing.Color.Transparent;
            this.ImportedLabel.CheckBox = this.ImportedCheckBox;
            this.ImportedLabel.FocusControl = null;
            this.ImportedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImportedLabel.Location = new System.Drawing.Point(427, 17);
            this.ImportedLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ImportedLabel.Name = "ImportedLabel";
            this.ImportedLabel.Size = new System.Drawing.Size(51, 13);
            this.ImportedLabel.TabIndex = 5;
            this.ImportedLabel.Text = "Imported";
            this.ImportedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // ImportedCheckBox
            // 
            this.DataFileActionList.SetAction(this.ImportedCheckBox, null);
            this.ImportedCheckBox.Enabled = false;
            this.ImportedCheckBox.Location = new System.Drawing.Point(481, 16);
            this.ImportedCheckBox.Name = "ImportedCheckBox";
            this.ImportedCheckBox.Size = new System.Drawing.Size(17, 17);
            this.ImportedCheckBox.TabIndex = 4;
            this.ImportedCheckBox.VLabel = this.ImportedLabel;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NameLabel.AutoTruncate = false;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.CheckBox = null;
            this.NameLabel.FocusControl = null;
            this.NameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameLabel.Location = new System.Drawing.Point(162, 17);
            this.NameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(34, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Tag = "6026";
            this.NameLabel.Text = "Name";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // NameEdit
            // 
            this.NameEdit.ContextMenuStrip = this.DataFilePopupMenu;
            this.NameEdit.Location = new System.Drawing.Point(200, 14);
            this.NameEdit.MaxLength = 20;
            this.NameEdit.Name = "NameEdit";
            this.NameEdit.Required = true;
            this.NameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NameEdit.Size = new System.Drawing.Size(121, 21);
            this.NameEdit.TabIndex = 1;
            this.NameEdit.Tag = "6026";
            this.NameEdit.TextChanged += new System.EventHandler(this.Change);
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
            this.DetailTranslator.Module = "BankStatementPosting";
            this.DetailTranslator.Name = "DetailTranslator";
            this.DetailTranslator.ParentControl = this;
            this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
            this.DetailTranslator.TabIndex = 2;
            // 
            // DataFileActionList
            // 
            this.DataFileActionList.ActionImages = null;
            this.DataFileActionList.Actions.Add(this.LoadFileAction);
            this.DataFileActionList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DataFileActionList.BackgroundImage")));
            this.DataFileActionList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DataFileActionList.Location = new System.Drawing.Point(475, 137);
            this.DataFileActionList.MaximumSize = new System.Drawing.Size(26, 26);
            this.DataFileActionList.MinimumSize = new System.Drawing.Size(26, 26);
            this.DataFileActionList.Name = "DataFileActionList";
            this.DataFileActionList.Size = new System.Drawing.Size(26, 26);
            this.DataFileActionList.TabIndex = 3;
            this.DataFileActionList.Visible = false;
            // 
            // LoadFileAction
            // 
            this.LoadFileAction.Category = "";
            this.LoadFileAction.Checked = false;
            this.LoadFileAction.ID = "LoadFileAction";
            this.LoadFileAction.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.None)));
            this.LoadFileAction.Text = "Load from File";
            this.LoadFileAction.ToolTipText = "";
            this.LoadFileAction.Execute += new System.EventHandler(this.LoadFileActionExecute);
            // 
            // RecognOfBankDetVLabel
            // 
            this.RecognOfBankDetVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RecognOfBankDetVLabel.AutoTruncate = false;
            this.RecognOfBankDetVLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecognOfBankDetVLabel.CheckBox = this.RecognitionOfBankDetailsVCheckBox;
            this.RecognOfBankDetVLabel.FocusControl = this.RecognitionOfBankDetailsVCheckBox;
            this.RecognOfBankDetVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecognOfBankDetVLabel.Location = new System.Drawing.Point(53, 276);
            this.RecognOfBankDetVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.RecognOfBankDetVLabel.Name = "RecognOfBankDetVLabel";
            this.RecognOfBankDetVLabel.Size = new System.Drawing.Size(139, 13);
            this.RecognOfBankDetVLabel.TabIndex = 26;
            this.RecognOfBankDetVLabel.Tag = "7046";
            this.RecognOfBankDetVLabel.Text = "Recognition Of Bank Details";
            this.RecognOfBankDetVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;               
            // 
            // RecognitionOfBankDetailsVCheckBox
            // 
            this.DataFileActionList.SetAction(this.RecognitionOfBankDetailsVCheckBox, null);
            this.RecognitionOfBankDetailsVCheckBox.Location = new System.Drawing.Point(196, 276);
            this.RecognitionOfBankDetailsVCheckBox.Name = "RecognitionOfBankDetailsVCheckBox";
            this.RecognitionOfBankDetailsVCheckBox.Size = new System.Drawing.Size(27, 17);
            this.RecognitionOfBankDetailsVCheckBox.TabIndex = 25;
            this.RecognitionOfBankDetailsVCheckBox.Tag = "7046";
            this.RecognitionOfBankDetailsVCheckBox.VLabel = this.RecognOfBankDetVLabel;
            // 
            // TVBankStatementImportSessionDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VBorderPanel2);
            this.Controls.Add(this.VBorderPanel1);
            this.Controls.Add(this.DetailTranslator);
            this.Controls.Add(this.DataFileActionList);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVBankStatementImportSessionDetailFrame";
            this.Size = new System.Drawing.Size(785, 568);
            this.Load += new System.EventHandler(this.TVBankStatementImportSessionDetailFrame_Load);
            this.VBorderPanel2.ResumeLayout(false);
            this.PageControl1.ResumeLayout(false);
            this.OptionsTabSheet.ResumeLayout(false);
            this.OptionsTabSheet.PerformLayout();
            this.GeneralTabSheet.ResumeLayout(false);
            this.GeneralTabSheet.PerformLayout();
            this.ImportPostingSessionsTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BankStatementImportPostingSessionGrid)).EndInit();
            this.DataFilePopupMenu.ResumeLayout(false);
            this.VBorderPanel1.ResumeLayout(false);
            this.VBorderPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataFileActionList)).EndInit();
            this.ResumeLayout(false);
        }

        void LoadFileActionExecute(object Sender)
        {
            string sFilename = null;
            if(OpenDialog.ShowDialog() == DialogResult.OK)
            {
                sFilename = OpenDialog.FileName;

                if(string.Compare(System.IO.Path.GetExtension(sFilename), ".zip", true) == 0)
                {                                        
                    ZipDialog.zipFilePath = sFilename;
                    if(ZipDialog.ShowDialog() == DialogResult.OK)
                    {
                        mState.LoadDataFile(ZipDialog.zippedFileName);
                    }
                }else
                {
                    mState.LoadDataFile(OpenDialog.FileName);
                }

                mState.EnableSave();
            }
        }
        void LoadFileActionExecute(object Sender, System.EventArgs e)
        {
            LoadFileActionExecute(Sender);
        }

        void WorkflowCheckBoxClick(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.EnableSave();
                mState.EnableView(true);
            }
        }

        void Change(object Sender, System.EventArgs e)
        {
            Change(Sender);
        }

        void Change(object Sender)
        {
            if(mState != null)
            {
                mState.EnableSave();
            }
        }   
        
        void AsciiTransferFormatVComboBoxChange(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.AsciiTransferFormatVComboBoxChange();
                mState.EnableSave();
            }
        }

        void TransactionDateVComboBoxChange(object Sender, System.EventArgs e)
        {
            if(mState != null)
            {
                mState.EnableTransactionDateVDateField();
                mState.EnableSave();
            }
        }
        void BankStatementImportPostingSessionGrid_OnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit) 
        {
            CanEdit = false;
        }                

        void TVBankStatementImportSessionDetailFrame_Load(object sender, System.EventArgs e)
        {
            PageControl1.InitializeOriginalState();
        }

        void BackupDirEditPanel_OnButtonClick(object param0)
        {
           if(mState != null)
           {
            mState.BackupDirEditPanelButtonClick();
           }
        }
    }
}
