namespace VFixedAsset
{
    partial class TVFATransactionFromAccountingListFrame {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    #region Finalizer
                    if (!System.Object.Equals(this.AnalysisTabSheet, null))
                    {
                        if (!VPageControl1.TabPages.Contains(this.AnalysisTabSheet))
                        {
                            this.AnalysisTabSheet.Dispose();
                        };
                    }; // if
                    if (components != null)
                    {
                        components.Dispose();
                    }; // if
                    #endregion Finalizer
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFATransactionFromAccountingListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.VPanel2 = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Grid_column_account = new VarCom10.VDataGridEditColumn();
            this.Grid_column_shortname = new VarCom10.VDataGridEditColumn();
            this.Grid_column_doc_date = new VarCom10.VDataGridEditColumn();
            this.Grid_column_trans_date = new VarCom10.VDataGridEditColumn();
            this.Grid_column_fin_year = new VarCom10.VDataGridEditColumn();
            this.Grid_column_refno = new VarCom10.VDataGridEditColumn();
            this.Grid_column_sequenzno = new VarCom10.VDataGridEditColumn();
            this.Grid_column_orderno = new VarCom10.VDataGridEditColumn();
            this.Grid_column_trans_type = new VarCom10.VDataGridEditColumn();
            this.Grid_column_currency = new VarCom10.VDataGridEditColumn();
            this.Grid_column_amount_BC = new VarCom10.VDataGridEditColumn();
            this.Grid_column_remaining_amount_BC = new VarCom10.VDataGridEditColumn();
            this.Grid_column_currency_foreign = new VarCom10.VDataGridEditColumn();
            this.Grid_column_amount_FC = new VarCom10.VDataGridEditColumn();
            this.Grid_column_remaining_amount = new VarCom10.VDataGridEditColumn();
            this.Grid_column_text = new VarCom10.VDataGridEditColumn();
            this.Grid_column_CC = new VarCom10.VDataGridEditColumn();
            this.Grid_column_CU = new VarCom10.VDataGridEditColumn();
            this.Grid_column_status = new VarCom10.VDataGridEditColumn();
            this.Grid_column_quantity_unit = new VarCom10.VDataGridEditColumn();
            this.Grid_column_quantity = new VarCom10.VDataGridEditColumn();
            this.Grid_column_restquantity = new VarCom10.VDataGridEditColumn();
            this.Grid_column_Note = new VarCom10.VDataGridEditColumn();
            this.Grid_column_AC1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_AC2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_AC3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_AC4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_AC5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_AC6 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_AC7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_AC8 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_AC9 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_AC10 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Finished1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N1 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowAccountingTransaction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowTransactions1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Multiallocation = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.UnSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.VPageControl1 = new VarCom10.TVPageControl();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.CostCentreLabel = new VarCom10.TVLabel();
            this.CostCentreEditPanel = new VarCom10.TVEditPanel();
            this.FieldPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ClearField1 = new System.Windows.Forms.ToolStripMenuItem();
            this.FromTransactionDateLabel = new VarCom10.TVLabel();
            this.FinancialYearLabel = new VarCom10.TVLabel();
            this.ToTransactionDateLabel = new VarCom10.TVLabel();
            this.FromDocumentDateLabel = new VarCom10.TVLabel();
            this.ToDocumentDateLabel = new VarCom10.TVLabel();
            this.AccountLabel = new VarCom10.TVLabel();
            this.TransactionStatusLabel = new VarCom10.TVLabel();
            this.TransactionTypeLabel = new VarCom10.TVLabel();
            this.FromAmountLabel = new VarCom10.TVLabel();
            this.ToAmountLabel = new VarCom10.TVLabel();
            this.FromSequenceNoLabel = new VarCom10.TVLabel();
            this.ToSequenceNoLabel = new VarCom10.TVLabel();
            this.ReferenceNoLabel = new VarCom10.TVLabel();
            this.FromTransactionDateField = new VarCom10.TVDateField();
            this.FinancialYearComboBox = new VarCom10.TVComboBox();
            this.ToTransactionDateField = new VarCom10.TVDateField();
            this.FromDocumentDateField = new VarCom10.TVDateField();
            this.ToDocumentDateField = new VarCom10.TVDateField();
            this.AssetAccountEditPanel = new VarCom10.TVEditPanel();
            this.TransactionStatusComboBox = new VarCom10.TVComboBox();
            this.TransactionTypeComboBox = new VarCom10.TVComboBox();
            this.FromAmountNumberField = new VarCom10.TVNumberField();
            this.ToAmountNumberField = new VarCom10.TVNumberField();
            this.FromSequenceNoEdit = new VarCom10.TVEdit();
            this.ToSequenceNoEdit = new VarCom10.TVEdit();
            this.ReferenceNoOperationComboBox = new VarCom10.TVComboBox();
            this.ReferenceNoEdit = new VarCom10.TVEdit();
            this.AnalysisTabSheet = new System.Windows.Forms.TabPage();
            this.AnalysisFilterPanel1 = new VFrameworkComponents.TAnalysisFilterPanel();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.FinishedAction = new Burkovsky.Controls.TTntAction();
            this.ShowAccountingTransAction = new Burkovsky.Controls.TTntAction();
            this.FATransactionsAction = new Burkovsky.Controls.TTntAction();
            this.MultiallocationAction = new Burkovsky.Controls.TTntAction();
            this.SelectAllAction = new Burkovsky.Controls.TTntAction();
            this.UnSelectAllAction = new Burkovsky.Controls.TTntAction();
            this.ClearFieldAction = new Burkovsky.Controls.TTntAction();
            this.ListTranslator = new VarCom10.TVTranslator();
            this.ShowTransactionObjectDetails = new VarCom10.TVObjectDetails();
            this.Panel_Aligner.SuspendLayout();
            this.VPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.VPageControl1.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.FieldPopupMenu.SuspendLayout();
            this.AnalysisTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Controls.Add(this.VPanel2);
            this.Panel_Aligner.Controls.Add(this.VPageControl1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(852, 572);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // VPanel2
            // 
            this.ActionList1.SetAction(this.VPanel2, null);
            this.VPanel2.Caption = null;
            this.VPanel2.Controls.Add(this.Grid);
            this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel2.Location = new System.Drawing.Point(0, 184);
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.ShouldTranslate = true;
            this.VPanel2.Size = new System.Drawing.Size(852, 388);
            this.VPanel2.TabIndex = 1;
            this.VPanel2.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_select,
            this.Grid_column_account,
            this.Grid_column_shortname,
            this.Grid_column_doc_date,
            this.Grid_column_trans_date,
            this.Grid_column_fin_year,
            this.Grid_column_refno,
            this.Grid_column_sequenzno,
            this.Grid_column_orderno,
            this.Grid_column_trans_type,
            this.Grid_column_currency,
            this.Grid_column_amount_BC,
            this.Grid_column_remaining_amount_BC,
            this.Grid_column_currency_foreign,
            this.Grid_column_amount_FC,
            this.Grid_column_remaining_amount,
            this.Grid_column_text,
            this.Grid_column_CC,
            this.Grid_column_CU,
            this.Grid_column_status,
            this.Grid_column_quantity_unit,
            this.Grid_column_quantity,
            this.Grid_column_restquantity,
            this.Grid_column_Note,
            this.Grid_column_AC1,
            this.Grid_column_AC2,
            this.Grid_column_AC3,
            this.Grid_column_AC4,
            this.Grid_column_AC5,
            this.Grid_column_AC6,
            this.Grid_column_AC7,
            this.Grid_column_AC8,
            this.Grid_column_AC9,
            this.Grid_column_AC10});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.MultiSelect = true;
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(852, 388);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = true;
            this.Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridClickCell);
            // 
            // Grid_column_select
            // 
            this.Grid_column_select.HeaderText = "Select";
            this.Grid_column_select.Name = "Grid_column_select";
            this.Grid_column_select.ReadOnly = true;
            this.Grid_column_select.Width = 65;
            // 
            // Grid_column_account
            // 
            this.Grid_column_account.HeaderText = "Account";
            this.Grid_column_account.Name = "Grid_column_account";
            this.Grid_column_account.ReadOnly = true;
            this.Grid_column_account.Width = 65;
            // 
            // Grid_column_shortname
            // 
            this.Grid_column_shortname.HeaderText = "Shortname";
            this.Grid_column_shortname.Name = "Grid_column_shortname";
            this.Grid_column_shortname.ReadOnly = true;
            this.Grid_column_shortname.Width = 105;
            // 
            // Grid_column_doc_date
            // 
            this.Grid_column_doc_date.HeaderText = "Document Date";
            this.Grid_column_doc_date.Name = "Grid_column_doc_date";
            this.Grid_column_doc_date.ReadOnly = true;
            this.Grid_column_doc_date.Width = 65;
            // 
            // Grid_column_trans_date
            // 
            this.Grid_column_trans_date.HeaderText = "Transaction Date";
            this.Grid_column_trans_date.Name = "Grid_column_trans_date";
            this.Grid_column_trans_date.ReadOnly = true;
            this.Grid_column_trans_date.Width = 65;
            // 
            // Grid_column_fin_year
            // 
            this.Grid_column_fin_year.HeaderText = "Financial Year";
            this.Grid_column_fin_year.Name = "Grid_column_fin_year";
            this.Grid_column_fin_year.ReadOnly = true;
            this.Grid_column_fin_year.Width = 60;
            // 
            // Grid_column_refno
            // 
            this.Grid_column_refno.HeaderText = "Reference Number";
            this.Grid_column_refno.Name = "Grid_column_refno";
            this.Grid_column_refno.ReadOnly = true;
            this.Grid_column_refno.Width = 40;
            // 
            // Grid_column_sequenzno
            // 
            this.Grid_column_sequenzno.HeaderText = "Sequenz Number";
            this.Grid_column_sequenzno.Name = "Grid_column_sequenzno";
            this.Grid_column_sequenzno.ReadOnly = true;
            this.Grid_column_sequenzno.Width = 40;
            // 
            // Grid_column_orderno
            // 
            this.Grid_column_orderno.HeaderText = "Order Number";
            this.Grid_column_orderno.Name = "Grid_column_orderno";
            this.Grid_column_orderno.ReadOnly = true;
            this.Grid_column_orderno.Width = 40;
            // 
            // Grid_column_trans_type
            // 
            this.Grid_column_trans_type.HeaderText = "Transaction Type";
            this.Grid_column_trans_type.Name = "Grid_column_trans_type";
            this.Grid_column_trans_type.ReadOnly = true;
            this.Grid_column_trans_type.Width = 80;
            // 
            // Grid_column_currency
            // 
            this.Grid_column_currency.HeaderText = "Currency";
            this.Grid_column_currency.Name = "Grid_column_currency";
            this.Grid_column_currency.ReadOnly = true;
            this.Grid_column_currency.Width = 52;
            // 
            // Grid_column_amount_BC
            // 
            this.Grid_column_amount_BC.HeaderText = "Amount BC";
            this.Grid_column_amount_BC.Name = "Grid_column_amount_BC";
            this.Grid_column_amount_BC.ReadOnly = true;
            this.Grid_column_amount_BC.Width = 75;
            // 
            // Grid_column_remaining_amount_BC
            // 
            this.Grid_column_remaining_amount_BC.HeaderText = "Remaining Amount BC";
            this.Grid_column_remaining_amount_BC.Name = "Grid_column_remaining_amount_BC";
            this.Grid_column_remaining_amount_BC.ReadOnly = true;
            this.Grid_column_remaining_amount_BC.Width = 75;
            // 
            // Grid_column_currency_foreign
            // 
            this.Grid_column_currency_foreign.HeaderText = "Foreign Currency";
            this.Grid_column_currency_foreign.Name = "Grid_column_currency_foreign";
            this.Grid_column_currency_foreign.ReadOnly = true;
            this.Grid_column_currency_foreign.Width = 52;
            // 
            // Grid_column_amount_FC
            // 
            this.Grid_column_amount_FC.HeaderText = "Amount FC";
            this.Grid_column_amount_FC.Name = "Grid_column_amount_FC";
            this.Grid_column_amount_FC.ReadOnly = true;
            this.Grid_column_amount_FC.Width = 75;
            // 
            // Grid_column_remaining_amount
            // 
            this.Grid_column_remaining_amount.HeaderText = "Remaining Amount FC";
            this.Grid_column_remaining_amount.Name = "Grid_column_remaining_amount";
            this.Grid_column_remaining_amount.ReadOnly = true;
            this.Grid_column_remaining_amount.Width = 75;
            // 
            // Grid_column_text
            // 
            this.Grid_column_text.HeaderText = "Text";
            this.Grid_column_text.Name = "Grid_column_text";
            this.Grid_column_text.ReadOnly = true;
            this.Grid_column_text.Width = 75;
            // 
            // Grid_column_CC
            // 
            this.Grid_column_CC.HeaderText = "Costcentre(s)";
            this.Grid_column_CC.Name = "Grid_column_CC";
            this.Grid_column_CC.ReadOnly = true;
            this.Grid_column_CC.Width = 64;
            // 
            // Grid_column_CU
            // 
            this.Grid_column_CU.HeaderText = "Costunit(s)";
            this.Grid_column_CU.Name = "Grid_column_CU";
            this.Grid_column_CU.ReadOnly = true;
            this.Grid_column_CU.Width = 64;
            // 
            // Grid_column_status
            // 
            this.Grid_column_status.HeaderText = "Status";
            this.Grid_column_status.Name = "Grid_column_status";
            this.Grid_column_status.ReadOnly = true;
            this.Grid_column_status.Width = 64;
            // 
            // Grid_column_quantity_unit
            // 
            this.Grid_column_quantity_unit.HeaderText = "Mengeneinheit";
            this.Grid_column_quantity_unit.MinimumWidth = 50;
            this.Grid_column_quantity_unit.Name = "Grid_column_quantity_unit";
            this.Grid_column_quantity_unit.ReadOnly = true;
            // 
            // Grid_column_quantity
            // 
            this.Grid_column_quantity.HeaderText = "Menge";
            this.Grid_column_quantity.MinimumWidth = 50;
            this.Grid_column_quantity.Name = "Grid_column_quantity";
            this.Grid_column_quantity.ReadOnly = true;
            // 
            // Grid_column_restquantity
            // 
            this.Grid_column_restquantity.HeaderText = "Restmenge";
            this.Grid_column_restquantity.MinimumWidth = 50;
            this.Grid_column_restquantity.Name = "Grid_column_restquantity";
            this.Grid_column_restquantity.ReadOnly = true;
            // 
            // Grid_column_Note
            // 
            this.Grid_column_Note.HeaderText = "Note";
            this.Grid_column_Note.Name = "Grid_column_Note";
            this.Grid_column_Note.ReadOnly = true;
            this.Grid_column_Note.Width = 64;
            // 
            // Grid_column_AC1
            // 
            this.Grid_column_AC1.HeaderText = "Analysis Code 1";
            this.Grid_column_AC1.Name = "Grid_column_AC1";
            this.Grid_column_AC1.ReadOnly = true;
            this.Grid_column_AC1.Width = 64;
            // 
            // Grid_column_AC2
            // 
            this.Grid_column_AC2.HeaderText = "Analysis Code 2";
            this.Grid_column_AC2.Name = "Grid_column_AC2";
            this.Grid_column_AC2.ReadOnly = true;
            this.Grid_column_AC2.Width = 64;
            // 
            // Grid_column_AC3
            // 
            this.Grid_column_AC3.HeaderText = "Analysis Code 3";
            this.Grid_column_AC3.Name = "Grid_column_AC3";
            this.Grid_column_AC3.ReadOnly = true;
            this.Grid_column_AC3.Width = 64;
            // 
            // Grid_column_AC4
            // 
            this.Grid_column_AC4.HeaderText = "Analysis Code 4";
            this.Grid_column_AC4.Name = "Grid_column_AC4";
            this.Grid_column_AC4.ReadOnly = true;
            this.Grid_column_AC4.Width = 64;
            // 
            // Grid_column_AC5
            // 
            this.Grid_column_AC5.HeaderText = "Analysis Code 5";
            this.Grid_column_AC5.Name = "Grid_column_AC5";
            this.Grid_column_AC5.ReadOnly = true;
            this.Grid_column_AC5.Width = 64;
            // 
            // Grid_column_AC6
            // 
            this.Grid_column_AC6.HeaderText = "Analysis Code 6";
            this.Grid_column_AC6.Name = "Grid_column_AC6";
            this.Grid_column_AC6.ReadOnly = true;
            this.Grid_column_AC6.Width = 64;
            // 
            // Grid_column_AC7
            // 
            this.Grid_column_AC7.HeaderText = "Analysis Code 7";
            this.Grid_column_AC7.Name = "Grid_column_AC7";
            this.Grid_column_AC7.ReadOnly = true;
            this.Grid_column_AC7.Width = 64;
            // 
            // Grid_column_AC8
            // 
            this.Grid_column_AC8.HeaderText = "Analysis Code 8";
            this.Grid_column_AC8.Name = "Grid_column_AC8";
            this.Grid_column_AC8.ReadOnly = true;
            this.Grid_column_AC8.Width = 64;
            // 
            // Grid_column_AC9
            // 
            this.Grid_column_AC9.HeaderText = "Analysis Code 9";
            this.Grid_column_AC9.Name = "Grid_column_AC9";
            this.Grid_column_AC9.ReadOnly = true;
            this.Grid_column_AC9.Width = 64;
            // 
            // Grid_column_AC10
            // 
            this.Grid_column_AC10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_AC10.HeaderText = "Analysis Code 10";
            this.Grid_column_AC10.MinimumWidth = 50;
            this.Grid_column_AC10.Name = "Grid_column_AC10";
            this.Grid_column_AC10.ReadOnly = true;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Detail1,
            this.Delete1,
            this.Finished1,
            this.N1,
            this.ShowAccountingTransaction1,
            this.ShowTransactions1,
            this.Multiallocation,
            this.SelectAll,
            this.UnSelectAll});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(206, 142);
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.Image = ((System.Drawing.Image)(resources.GetObject("Detail1.Image")));
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(205, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.Image = ((System.Drawing.Image)(resources.GetObject("Delete1.Image")));
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(205, 22);
            this.Delete1.Text = "Delete";
            // 
            // Finished1
            // 
            this.ActionList1.SetAction(this.Finished1, this.FinishedAction);
            this.Finished1.ImageTransparentColor = System.Drawing.Color.White;
            this.Finished1.Name = "Finished1";
            this.Finished1.Size = new System.Drawing.Size(205, 22);
            this.Finished1.Text = "Finished";
            // 
            // N1
            // 
            this.ActionList1.SetAction(this.N1, null);
            this.N1.Name = "N1";
            this.N1.Size = new System.Drawing.Size(202, 6);
            // 
            // ShowAccountingTransaction1
            // 
            this.ActionList1.SetAction(this.ShowAccountingTransaction1, this.ShowAccountingTransAction);
            this.ShowAccountingTransaction1.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowAccountingTransaction1.Name = "ShowAccountingTransaction1";
            this.ShowAccountingTransaction1.Size = new System.Drawing.Size(205, 22);
            this.ShowAccountingTransaction1.Text = "Show Posting Document";
            // 
            // ShowTransactions1
            // 
            this.ActionList1.SetAction(this.ShowTransactions1, this.FATransactionsAction);
            this.ShowTransactions1.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowTransactions1.Name = "ShowTransactions1";
            this.ShowTransactions1.Size = new System.Drawing.Size(205, 22);
            this.ShowTransactions1.Text = "Show Transactions";
            // 
            // Multiallocation
            // 
            this.ActionList1.SetAction(this.Multiallocation, this.MultiallocationAction);
            this.Multiallocation.ImageTransparentColor = System.Drawing.Color.White;
            this.Multiallocation.Name = "Multiallocation";
            this.Multiallocation.Size = new System.Drawing.Size(205, 22);
            this.Multiallocation.Text = "Multiallocation";
            // 
            // SelectAll
            // 
            this.ActionList1.SetAction(this.SelectAll, this.SelectAllAction);
            this.SelectAll.ImageTransparentColor = System.Drawing.Color.White;
            this.SelectAll.Name = "SelectAll";
            this.SelectAll.Size = new System.Drawing.Size(205, 22);
            this.SelectAll.Text = "Select All";
            // 
            // UnSelectAll
            // 
            this.ActionList1.SetAction(this.UnSelectAll, this.UnSelectAllAction);
            this.UnSelectAll.ImageTransparentColor = System.Drawing.Color.White;
            this.UnSelectAll.Name = "UnSelectAll";
            this.UnSelectAll.Size = new System.Drawing.Size(205, 22);
            this.UnSelectAll.Text = "Unselect All";
            // 
            // VPageControl1
            // 
            this.VPageControl1.ActivePage = this.DetailTabSheet;
            this.VPageControl1.ActivePageIndex = 0;
            this.VPageControl1.Controls.Add(this.DetailTabSheet);
            this.VPageControl1.Controls.Add(this.AnalysisTabSheet);
            this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPageControl1.ImageList = this.BaseImageListSmall;
            this.VPageControl1.Location = new System.Drawing.Point(0, 0);
            this.VPageControl1.Name = "VPageControl1";
            this.VPageControl1.SelectedIndex = 0;
            this.VPageControl1.Size = new System.Drawing.Size(852, 184);
            this.VPageControl1.TabIndex = 0;
            // 
            // DetailTabSheet
            // 
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.CostCentreLabel);
            this.DetailTabSheet.Controls.Add(this.CostCentreEditPanel);
            this.DetailTabSheet.Controls.Add(this.FromTransactionDateLabel);
            this.DetailTabSheet.Controls.Add(this.FinancialYearLabel);
            this.DetailTabSheet.Controls.Add(this.ToTransactionDateLabel);
            this.DetailTabSheet.Controls.Add(this.FromDocumentDateLabel);
            this.DetailTabSheet.Controls.Add(this.ToDocumentDateLabel);
            this.DetailTabSheet.Controls.Add(this.AccountLabel);
            this.DetailTabSheet.Controls.Add(this.TransactionStatusLabel);
            this.DetailTabSheet.Controls.Add(this.TransactionTypeLabel);
            this.DetailTabSheet.Controls.Add(this.FromAmountLabel);
            this.DetailTabSheet.Controls.Add(this.ToAmountLabel);
            this.DetailTabSheet.Controls.Add(this.FromSequenceNoLabel);
            this.DetailTabSheet.Controls.Add(this.ToSequenceNoLabel);
            this.DetailTabSheet.Controls.Add(this.ReferenceNoLabel);
            this.DetailTabSheet.Controls.Add(this.FromTransactionDateField);
            this.DetailTabSheet.Controls.Add(this.FinancialYearComboBox);
            this.DetailTabSheet.Controls.Add(this.ToTransactionDateField);
            this.DetailTabSheet.Controls.Add(this.FromDocumentDateField);
            this.DetailTabSheet.Controls.Add(this.ToDocumentDateField);
            this.DetailTabSheet.Controls.Add(this.AssetAccountEditPanel);
            this.DetailTabSheet.Controls.Add(this.TransactionStatusComboBox);
            this.DetailTabSheet.Controls.Add(this.TransactionTypeComboBox);
            this.DetailTabSheet.Controls.Add(this.FromAmountNumberField);
            this.DetailTabSheet.Controls.Add(this.ToAmountNumberField);
            this.DetailTabSheet.Controls.Add(this.FromSequenceNoEdit);
            this.DetailTabSheet.Controls.Add(this.ToSequenceNoEdit);
            this.DetailTabSheet.Controls.Add(this.ReferenceNoOperationComboBox);
            this.DetailTabSheet.Controls.Add(this.ReferenceNoEdit);
            this.DetailTabSheet.ImageIndex = 13;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 23);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(844, 157);
            this.DetailTabSheet.TabIndex = 0;
            this.DetailTabSheet.Text = "Detail";
            // 
            // CostCentreLabel
            // 
            this.CostCentreLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CostCentreLabel.AutoTruncate = false;
            this.CostCentreLabel.BackColor = System.Drawing.Color.Transparent;
            this.CostCentreLabel.CheckBox = null;
            this.CostCentreLabel.FocusControl = null;
            this.CostCentreLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostCentreLabel.Location = new System.Drawing.Point(48, 129);
            this.CostCentreLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CostCentreLabel.Name = "CostCentreLabel";
            this.CostCentreLabel.Size = new System.Drawing.Size(74, 13);
            this.CostCentreLabel.TabIndex = 15;
            this.CostCentreLabel.Text = "Cost Centre(s";
            this.CostCentreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostCentreEditPanel
            // 
            this.CostCentreEditPanel.Bitmap = null;
            this.CostCentreEditPanel.ContextMenuStrip = this.FieldPopupMenu;
            this.CostCentreEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CostCentreEditPanel.Location = new System.Drawing.Point(130, 125);
            this.CostCentreEditPanel.MaxLength = 32767;
            this.CostCentreEditPanel.Name = "CostCentreEditPanel";
            this.CostCentreEditPanel.Required = false;
            this.CostCentreEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostCentreEditPanel.Size = new System.Drawing.Size(481, 21);
            this.CostCentreEditPanel.TabIndex = 14;
            this.CostCentreEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.CostCenterEditPanelButtonClick);
            // 
            // FieldPopupMenu
            // 
            this.FieldPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClearField1});
            this.FieldPopupMenu.Name = "FieldPopupMenu";
            this.FieldPopupMenu.Size = new System.Drawing.Size(130, 26);
            // 
            // ClearField1
            // 
            this.ActionList1.SetAction(this.ClearField1, this.ClearFieldAction);
            this.ClearField1.ImageTransparentColor = System.Drawing.Color.White;
            this.ClearField1.Name = "ClearField1";
            this.ClearField1.Size = new System.Drawing.Size(129, 22);
            this.ClearField1.Text = "Clear Field";
            // 
            // FromTransactionDateLabel
            // 
            this.FromTransactionDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FromTransactionDateLabel.AutoTruncate = false;
            this.FromTransactionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.FromTransactionDateLabel.CheckBox = null;
            this.FromTransactionDateLabel.FocusControl = null;
            this.FromTransactionDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FromTransactionDateLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FromTransactionDateLabel.Location = new System.Drawing.Point(409, 14);
            this.FromTransactionDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FromTransactionDateLabel.Name = "FromTransactionDateLabel";
            this.FromTransactionDateLabel.Size = new System.Drawing.Size(89, 13);
            this.FromTransactionDateLabel.TabIndex = 0;
            this.FromTransactionDateLabel.Text = "Transaction Date";
            this.FromTransactionDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FinancialYearLabel
            // 
            this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FinancialYearLabel.AutoTruncate = false;
            this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
            this.FinancialYearLabel.CheckBox = null;
            this.FinancialYearLabel.FocusControl = null;
            this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FinancialYearLabel.Location = new System.Drawing.Point(49, 14);
            this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FinancialYearLabel.Name = "FinancialYearLabel";
            this.FinancialYearLabel.Size = new System.Drawing.Size(73, 13);
            this.FinancialYearLabel.TabIndex = 1;
            this.FinancialYearLabel.Text = "Financial Year";
            this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToTransactionDateLabel
            // 
            this.ToTransactionDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToTransactionDateLabel.AutoTruncate = false;
            this.ToTransactionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ToTransactionDateLabel.CheckBox = null;
            this.ToTransactionDateLabel.FocusControl = null;
            this.ToTransactionDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToTransactionDateLabel.Location = new System.Drawing.Point(634, 14);
            this.ToTransactionDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ToTransactionDateLabel.Name = "ToTransactionDateLabel";
            this.ToTransactionDateLabel.Size = new System.Drawing.Size(19, 13);
            this.ToTransactionDateLabel.TabIndex = 2;
            this.ToTransactionDateLabel.Text = "To";
            this.ToTransactionDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FromDocumentDateLabel
            // 
            this.FromDocumentDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FromDocumentDateLabel.AutoTruncate = false;
            this.FromDocumentDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.FromDocumentDateLabel.CheckBox = null;
            this.FromDocumentDateLabel.FocusControl = null;
            this.FromDocumentDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FromDocumentDateLabel.Location = new System.Drawing.Point(417, 37);
            this.FromDocumentDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FromDocumentDateLabel.Name = "FromDocumentDateLabel";
            this.FromDocumentDateLabel.Size = new System.Drawing.Size(81, 13);
            this.FromDocumentDateLabel.TabIndex = 3;
            this.FromDocumentDateLabel.Text = "Document Date";
            this.FromDocumentDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToDocumentDateLabel
            // 
            this.ToDocumentDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToDocumentDateLabel.AutoTruncate = false;
            this.ToDocumentDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ToDocumentDateLabel.CheckBox = null;
            this.ToDocumentDateLabel.FocusControl = null;
            this.ToDocumentDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToDocumentDateLabel.Location = new System.Drawing.Point(634, 37);
            this.ToDocumentDateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ToDocumentDateLabel.Name = "ToDocumentDateLabel";
            this.ToDocumentDateLabel.Size = new System.Drawing.Size(19, 13);
            this.ToDocumentDateLabel.TabIndex = 4;
            this.ToDocumentDateLabel.Text = "To";
            this.ToDocumentDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AccountLabel
            // 
            this.AccountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AccountLabel.AutoTruncate = false;
            this.AccountLabel.BackColor = System.Drawing.Color.Transparent;
            this.AccountLabel.CheckBox = null;
            this.AccountLabel.FocusControl = null;
            this.AccountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountLabel.Location = new System.Drawing.Point(63, 106);
            this.AccountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AccountLabel.Name = "AccountLabel";
            this.AccountLabel.Size = new System.Drawing.Size(59, 13);
            this.AccountLabel.TabIndex = 5;
            this.AccountLabel.Text = "Account(s)";
            this.AccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TransactionStatusLabel
            // 
            this.TransactionStatusLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TransactionStatusLabel.AutoTruncate = false;
            this.TransactionStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransactionStatusLabel.CheckBox = null;
            this.TransactionStatusLabel.FocusControl = null;
            this.TransactionStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransactionStatusLabel.Location = new System.Drawing.Point(25, 60);
            this.TransactionStatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TransactionStatusLabel.Name = "TransactionStatusLabel";
            this.TransactionStatusLabel.Size = new System.Drawing.Size(97, 13);
            this.TransactionStatusLabel.TabIndex = 6;
            this.TransactionStatusLabel.Text = "Transaction Status";
            this.TransactionStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TransactionTypeLabel
            // 
            this.TransactionTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TransactionTypeLabel.AutoTruncate = false;
            this.TransactionTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransactionTypeLabel.CheckBox = null;
            this.TransactionTypeLabel.FocusControl = null;
            this.TransactionTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransactionTypeLabel.Location = new System.Drawing.Point(32, 37);
            this.TransactionTypeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TransactionTypeLabel.Name = "TransactionTypeLabel";
            this.TransactionTypeLabel.Size = new System.Drawing.Size(90, 13);
            this.TransactionTypeLabel.TabIndex = 7;
            this.TransactionTypeLabel.Text = "Transaction Type";
            this.TransactionTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FromAmountLabel
            // 
            this.FromAmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FromAmountLabel.AutoTruncate = false;
            this.FromAmountLabel.BackColor = System.Drawing.Color.Transparent;
            this.FromAmountLabel.CheckBox = null;
            this.FromAmountLabel.FocusControl = null;
            this.FromAmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FromAmountLabel.Location = new System.Drawing.Point(454, 83);
            this.FromAmountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FromAmountLabel.Name = "FromAmountLabel";
            this.FromAmountLabel.Size = new System.Drawing.Size(44, 13);
            this.FromAmountLabel.TabIndex = 8;
            this.FromAmountLabel.Text = "Amount";
            this.FromAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToAmountLabel
            // 
            this.ToAmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToAmountLabel.AutoTruncate = false;
            this.ToAmountLabel.BackColor = System.Drawing.Color.Transparent;
            this.ToAmountLabel.CheckBox = null;
            this.ToAmountLabel.FocusControl = null;
            this.ToAmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToAmountLabel.Location = new System.Drawing.Point(634, 83);
            this.ToAmountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ToAmountLabel.Name = "ToAmountLabel";
            this.ToAmountLabel.Size = new System.Drawing.Size(19, 13);
            this.ToAmountLabel.TabIndex = 9;
            this.ToAmountLabel.Text = "To";
            this.ToAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FromSequenceNoLabel
            // 
            this.FromSequenceNoLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FromSequenceNoLabel.AutoTruncate = false;
            this.FromSequenceNoLabel.BackColor = System.Drawing.Color.Transparent;
            this.FromSequenceNoLabel.CheckBox = null;
            this.FromSequenceNoLabel.FocusControl = null;
            this.FromSequenceNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FromSequenceNoLabel.Location = new System.Drawing.Point(404, 60);
            this.FromSequenceNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FromSequenceNoLabel.Name = "FromSequenceNoLabel";
            this.FromSequenceNoLabel.Size = new System.Drawing.Size(94, 13);
            this.FromSequenceNoLabel.TabIndex = 10;
            this.FromSequenceNoLabel.Text = "Sequence Number";
            this.FromSequenceNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToSequenceNoLabel
            // 
            this.ToSequenceNoLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToSequenceNoLabel.AutoTruncate = false;
            this.ToSequenceNoLabel.BackColor = System.Drawing.Color.Transparent;
            this.ToSequenceNoLabel.CheckBox = null;
            this.ToSequenceNoLabel.FocusControl = null;
            this.ToSequenceNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToSequenceNoLabel.Location = new System.Drawing.Point(634, 60);
            this.ToSequenceNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ToSequenceNoLabel.Name = "ToSequenceNoLabel";
            this.ToSequenceNoLabel.Size = new System.Drawing.Size(19, 13);
            this.ToSequenceNoLabel.TabIndex = 11;
            this.ToSequenceNoLabel.Text = "To";
            this.ToSequenceNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReferenceNoLabel
            // 
            this.ReferenceNoLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReferenceNoLabel.AutoTruncate = false;
            this.ReferenceNoLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceNoLabel.CheckBox = null;
            this.ReferenceNoLabel.FocusControl = null;
            this.ReferenceNoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReferenceNoLabel.Location = new System.Drawing.Point(25, 83);
            this.ReferenceNoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReferenceNoLabel.Name = "ReferenceNoLabel";
            this.ReferenceNoLabel.Size = new System.Drawing.Size(97, 13);
            this.ReferenceNoLabel.TabIndex = 12;
            this.ReferenceNoLabel.Text = "Reference Number";
            this.ReferenceNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FromTransactionDateField
            // 
            this.FromTransactionDateField.Location = new System.Drawing.Point(506, 10);
            this.FromTransactionDateField.Name = "FromTransactionDateField";
            this.FromTransactionDateField.Required = false;
            this.FromTransactionDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromTransactionDateField.Size = new System.Drawing.Size(105, 21);
            this.FromTransactionDateField.TabIndex = 5;
            this.FromTransactionDateField.Leave += new System.EventHandler(this.FromTransactionDateFieldExit);
            // 
            // FinancialYearComboBox
            // 
            this.FinancialYearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.FinancialYearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.FinancialYearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FinancialYearComboBox.Delimiter = '|';
            this.FinancialYearComboBox.DropDownColumns = 1;
            this.FinancialYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FinancialYearComboBox.ItemHeight = 13;
            this.FinancialYearComboBox.ItemIndex = -1;
            this.FinancialYearComboBox.LicenseCode = null;
            this.FinancialYearComboBox.Location = new System.Drawing.Point(130, 10);
            this.FinancialYearComboBox.Name = "FinancialYearComboBox";
            this.FinancialYearComboBox.OldIndex = -1;
            this.FinancialYearComboBox.Required = false;
            this.FinancialYearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FinancialYearComboBox.Size = new System.Drawing.Size(145, 21);
            this.FinancialYearComboBox.TabIndex = 0;
            this.FinancialYearComboBox.VItems = null;
            // 
            // ToTransactionDateField
            // 
            this.ToTransactionDateField.Location = new System.Drawing.Point(662, 10);
            this.ToTransactionDateField.Name = "ToTransactionDateField";
            this.ToTransactionDateField.Required = false;
            this.ToTransactionDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToTransactionDateField.Size = new System.Drawing.Size(105, 21);
            this.ToTransactionDateField.TabIndex = 6;
            this.ToTransactionDateField.Leave += new System.EventHandler(this.ToTransactionDateFieldExit);
            // 
            // FromDocumentDateField
            // 
            this.FromDocumentDateField.Location = new System.Drawing.Point(506, 33);
            this.FromDocumentDateField.Name = "FromDocumentDateField";
            this.FromDocumentDateField.Required = false;
            this.FromDocumentDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromDocumentDateField.Size = new System.Drawing.Size(105, 21);
            this.FromDocumentDateField.TabIndex = 7;
            this.FromDocumentDateField.Leave += new System.EventHandler(this.FromDocumentDateFieldExit);
            // 
            // ToDocumentDateField
            // 
            this.ToDocumentDateField.Location = new System.Drawing.Point(662, 33);
            this.ToDocumentDateField.Name = "ToDocumentDateField";
            this.ToDocumentDateField.Required = false;
            this.ToDocumentDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToDocumentDateField.Size = new System.Drawing.Size(105, 21);
            this.ToDocumentDateField.TabIndex = 8;
            this.ToDocumentDateField.Leave += new System.EventHandler(this.ToDocumentDateFieldExit);
            // 
            // AssetAccountEditPanel
            // 
            this.AssetAccountEditPanel.Bitmap = null;
            this.AssetAccountEditPanel.ContextMenuStrip = this.FieldPopupMenu;
            this.AssetAccountEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AssetAccountEditPanel.Location = new System.Drawing.Point(130, 102);
            this.AssetAccountEditPanel.MaxLength = 32767;
            this.AssetAccountEditPanel.Name = "AssetAccountEditPanel";
            this.AssetAccountEditPanel.Required = false;
            this.AssetAccountEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssetAccountEditPanel.Size = new System.Drawing.Size(481, 21);
            this.AssetAccountEditPanel.TabIndex = 13;
            this.AssetAccountEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.AssetAccountEditPanelButtonClick);
            // 
            // TransactionStatusComboBox
            // 
            this.TransactionStatusComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.TransactionStatusComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TransactionStatusComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TransactionStatusComboBox.Delimiter = '|';
            this.TransactionStatusComboBox.DropDownColumns = 1;
            this.TransactionStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransactionStatusComboBox.ItemHeight = 13;
            this.TransactionStatusComboBox.ItemIndex = -1;
            this.TransactionStatusComboBox.LicenseCode = null;
            this.TransactionStatusComboBox.Location = new System.Drawing.Point(130, 56);
            this.TransactionStatusComboBox.Name = "TransactionStatusComboBox";
            this.TransactionStatusComboBox.OldIndex = 0;
            this.TransactionStatusComboBox.Required = false;
            this.TransactionStatusComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TransactionStatusComboBox.Size = new System.Drawing.Size(145, 21);
            this.TransactionStatusComboBox.TabIndex = 2;
            this.TransactionStatusComboBox.VItems = null;
            // 
            // TransactionTypeComboBox
            // 
            this.TransactionTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.TransactionTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TransactionTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TransactionTypeComboBox.Delimiter = '|';
            this.TransactionTypeComboBox.DropDownColumns = 1;
            this.TransactionTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransactionTypeComboBox.ItemHeight = 13;
            this.TransactionTypeComboBox.ItemIndex = -1;
            this.TransactionTypeComboBox.LicenseCode = null;
            this.TransactionTypeComboBox.Location = new System.Drawing.Point(130, 33);
            this.TransactionTypeComboBox.Name = "TransactionTypeComboBox";
            this.TransactionTypeComboBox.OldIndex = 0;
            this.TransactionTypeComboBox.Required = false;
            this.TransactionTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TransactionTypeComboBox.Size = new System.Drawing.Size(145, 21);
            this.TransactionTypeComboBox.TabIndex = 1;
            this.TransactionTypeComboBox.VItems = null;
            // 
            // FromAmountNumberField
            // 
            this.FromAmountNumberField.DecimalPlaces = 2;
            this.FromAmountNumberField.EmptyValueAllowed = false;
            this.FromAmountNumberField.IntegerOnly = false;
            this.FromAmountNumberField.Location = new System.Drawing.Point(506, 79);
            this.FromAmountNumberField.MinDigits = 0;
            this.FromAmountNumberField.Name = "FromAmountNumberField";
            this.FromAmountNumberField.Required = false;
            this.FromAmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromAmountNumberField.ShowThousandSeparator = true;
            this.FromAmountNumberField.ShowZero = false;
            this.FromAmountNumberField.Size = new System.Drawing.Size(105, 21);
            this.FromAmountNumberField.TabIndex = 11;
            this.FromAmountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FromAmountNumberField.Leave += new System.EventHandler(this.ToAmountNumberFieldExit);
            // 
            // ToAmountNumberField
            // 
            this.ToAmountNumberField.DecimalPlaces = 2;
            this.ToAmountNumberField.EmptyValueAllowed = false;
            this.ToAmountNumberField.IntegerOnly = false;
            this.ToAmountNumberField.Location = new System.Drawing.Point(662, 79);
            this.ToAmountNumberField.MinDigits = 0;
            this.ToAmountNumberField.Name = "ToAmountNumberField";
            this.ToAmountNumberField.Required = false;
            this.ToAmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToAmountNumberField.ShowThousandSeparator = true;
            this.ToAmountNumberField.ShowZero = false;
            this.ToAmountNumberField.Size = new System.Drawing.Size(105, 21);
            this.ToAmountNumberField.TabIndex = 12;
            this.ToAmountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ToAmountNumberField.Leave += new System.EventHandler(this.ToAmountNumberFieldExit);
            // 
            // FromSequenceNoEdit
            // 
            this.FromSequenceNoEdit.Location = new System.Drawing.Point(506, 56);
            this.FromSequenceNoEdit.Name = "FromSequenceNoEdit";
            this.FromSequenceNoEdit.Required = false;
            this.FromSequenceNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromSequenceNoEdit.Size = new System.Drawing.Size(105, 21);
            this.FromSequenceNoEdit.TabIndex = 9;
            this.FromSequenceNoEdit.Leave += new System.EventHandler(this.ToSequenceNoEditExit);
            // 
            // ToSequenceNoEdit
            // 
            this.ToSequenceNoEdit.Location = new System.Drawing.Point(662, 56);
            this.ToSequenceNoEdit.Name = "ToSequenceNoEdit";
            this.ToSequenceNoEdit.Required = false;
            this.ToSequenceNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToSequenceNoEdit.Size = new System.Drawing.Size(105, 21);
            this.ToSequenceNoEdit.TabIndex = 10;
            this.ToSequenceNoEdit.Leave += new System.EventHandler(this.ToSequenceNoEditExit);
            // 
            // ReferenceNoOperationComboBox
            // 
            this.ReferenceNoOperationComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ReferenceNoOperationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ReferenceNoOperationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ReferenceNoOperationComboBox.Delimiter = '|';
            this.ReferenceNoOperationComboBox.DropDownColumns = 1;
            this.ReferenceNoOperationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReferenceNoOperationComboBox.ItemHeight = 13;
            this.ReferenceNoOperationComboBox.ItemIndex = -1;
            this.ReferenceNoOperationComboBox.LicenseCode = null;
            this.ReferenceNoOperationComboBox.Location = new System.Drawing.Point(130, 79);
            this.ReferenceNoOperationComboBox.Name = "ReferenceNoOperationComboBox";
            this.ReferenceNoOperationComboBox.OldIndex = 0;
            this.ReferenceNoOperationComboBox.Required = false;
            this.ReferenceNoOperationComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReferenceNoOperationComboBox.Size = new System.Drawing.Size(145, 21);
            this.ReferenceNoOperationComboBox.TabIndex = 3;
            this.ReferenceNoOperationComboBox.VItems = null;
            this.ReferenceNoOperationComboBox.SelectionChangeCommitted += new System.EventHandler(this.ReferenceNoOperationComboBoxChange);
            // 
            // ReferenceNoEdit
            // 
            this.ReferenceNoEdit.Location = new System.Drawing.Point(280, 79);
            this.ReferenceNoEdit.Name = "ReferenceNoEdit";
            this.ReferenceNoEdit.Required = false;
            this.ReferenceNoEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReferenceNoEdit.Size = new System.Drawing.Size(105, 21);
            this.ReferenceNoEdit.TabIndex = 4;
            // 
            // AnalysisTabSheet
            // 
            this.ActionList1.SetAction(this.AnalysisTabSheet, null);
            this.AnalysisTabSheet.Controls.Add(this.AnalysisFilterPanel1);
            this.AnalysisTabSheet.ImageIndex = 13;
            this.AnalysisTabSheet.Location = new System.Drawing.Point(4, 23);
            this.AnalysisTabSheet.Name = "AnalysisTabSheet";
            this.AnalysisTabSheet.Size = new System.Drawing.Size(844, 157);
            this.AnalysisTabSheet.TabIndex = 1;
            this.AnalysisTabSheet.Text = "Analysis Codes";
            // 
            // AnalysisFilterPanel1
            // 
            this.AnalysisFilterPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.AnalysisFilterPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalysisFilterPanel1.Location = new System.Drawing.Point(0, 0);
            this.AnalysisFilterPanel1.Name = "AnalysisFilterPanel1";
            this.AnalysisFilterPanel1.Size = new System.Drawing.Size(363, 157);
            this.AnalysisFilterPanel1.TabIndex = 0;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.ClearFieldAction);
            this.ActionList1.Actions.Add(this.MultiallocationAction);
            this.ActionList1.Actions.Add(this.SelectAllAction);
            this.ActionList1.Actions.Add(this.UnSelectAllAction);
            this.ActionList1.Actions.Add(this.FATransactionsAction);
            this.ActionList1.Actions.Add(this.ShowAccountingTransAction);
            this.ActionList1.Actions.Add(this.FinishedAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(120, 192);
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
            this.DetailAction.ImageIndex = 32;
            this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
            // 
            // DeleteAction
            // 
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ImageIndex = 10;
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Delete";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // FinishedAction
            // 
            this.FinishedAction.Category = "";
            this.FinishedAction.Checked = false;
            this.FinishedAction.ID = "FinishedAction";
            this.FinishedAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.FinishedAction.Text = "Finished";
            this.FinishedAction.ToolTipText = "";
            this.FinishedAction.Execute += new System.EventHandler(this.FinishedActionExecute);
            // 
            // ShowAccountingTransAction
            // 
            this.ShowAccountingTransAction.Category = "";
            this.ShowAccountingTransAction.Checked = false;
            this.ShowAccountingTransAction.ID = "ShowAccountingTransAction";
            this.ShowAccountingTransAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowAccountingTransAction.Text = "Show Posting Document";
            this.ShowAccountingTransAction.ToolTipText = "";
            this.ShowAccountingTransAction.Execute += new System.EventHandler(this.ShowAccountingTransActionExecute);
            // 
            // FATransactionsAction
            // 
            this.FATransactionsAction.Category = "";
            this.FATransactionsAction.Checked = false;
            this.FATransactionsAction.ID = "FATransactionsAction";
            this.FATransactionsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.FATransactionsAction.Text = "Show Transactions";
            this.FATransactionsAction.ToolTipText = "";
            this.FATransactionsAction.Execute += new System.EventHandler(this.FATransactionsActionExecute);
            // 
            // MultiallocationAction
            // 
            this.MultiallocationAction.Category = "";
            this.MultiallocationAction.Checked = false;
            this.MultiallocationAction.ID = "MultiallocationAction";
            this.MultiallocationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.MultiallocationAction.Text = "Multiallocation";
            this.MultiallocationAction.ToolTipText = "";
            this.MultiallocationAction.Execute += new System.EventHandler(this.MultiallocationActionExecute);
            // 
            // SelectAllAction
            // 
            this.SelectAllAction.Category = "";
            this.SelectAllAction.Checked = false;
            this.SelectAllAction.ID = "SelectAllAction";
            this.SelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SelectAllAction.Text = "Select All";
            this.SelectAllAction.ToolTipText = "";
            this.SelectAllAction.Execute += new System.EventHandler(this.SelectAllActionExecute);
            // 
            // UnSelectAllAction
            // 
            this.UnSelectAllAction.Category = "";
            this.UnSelectAllAction.Checked = false;
            this.UnSelectAllAction.ID = "UnSelectAllAction";
            this.UnSelectAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.UnSelectAllAction.Text = "Unselect All";
            this.UnSelectAllAction.ToolTipText = "";
            this.UnSelectAllAction.Execute += new System.EventHandler(this.UnSelectAllActionExecute);
            // 
            // ClearFieldAction
            // 
            this.ClearFieldAction.Category = "";
            this.ClearFieldAction.Checked = false;
            this.ClearFieldAction.ID = "ClearFieldAction";
            this.ClearFieldAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ClearFieldAction.Text = "Clear Field";
            this.ClearFieldAction.ToolTipText = "";
            this.ClearFieldAction.Execute += new System.EventHandler(this.ClearFieldActionExecute);
            // 
            // ListTranslator
            // 
            this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(24, 192);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "FATransactionFromAccounting";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 3;
            // 
            // ShowTransactionObjectDetails
            // 
            this.ShowTransactionObjectDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ShowTransactionObjectDetails.BackgroundImage")));
            this.ShowTransactionObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ShowTransactionObjectDetails.FormClassName = "TVInvoiceReceivableForm";
            this.ShowTransactionObjectDetails.ListStateGridName = "Grid";
            this.ShowTransactionObjectDetails.Location = new System.Drawing.Point(312, 75);
            this.ShowTransactionObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
            this.ShowTransactionObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
            this.ShowTransactionObjectDetails.ModuleType = VarCom10.EnumModuleType.Normal;
            this.ShowTransactionObjectDetails.Name = "ShowTransactionObjectDetails";
            this.ShowTransactionObjectDetails.ObjectID = null;
            this.ShowTransactionObjectDetails.OIDCompany = null;
            this.ShowTransactionObjectDetails.PackageName = "VInvoiceOrCreditNoteTransaction.bpl";
            this.ShowTransactionObjectDetails.Parameter = null;
            this.ShowTransactionObjectDetails.Size = new System.Drawing.Size(24, 24);
            this.ShowTransactionObjectDetails.SlaveComponentName = null;
            this.ShowTransactionObjectDetails.SwitchToDetail = false;
            this.ShowTransactionObjectDetails.TabIndex = 5;
            this.ShowTransactionObjectDetails.UseExisting = false;
            // 
            // TVFATransactionFromAccountingListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Controls.Add(this.ShowTransactionObjectDetails);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVFATransactionFromAccountingListFrame";
            this.Size = new System.Drawing.Size(852, 572);
            this.Panel_Aligner.ResumeLayout(false);
            this.VPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.VPageControl1.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.DetailTabSheet.PerformLayout();
            this.FieldPopupMenu.ResumeLayout(false);
            this.AnalysisTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent

        public VarCom10.TVPanel Panel_Aligner;
        public VarCom10.TVPanel VPanel2;
        public VarCom10.VStateGrid Grid;
        public VarCom10.TVPageControl VPageControl1;
        public System.Windows.Forms.TabPage DetailTabSheet;
        public VarCom10.TVLabel FromTransactionDateLabel;
        public VarCom10.TVLabel FinancialYearLabel;
        public VarCom10.TVLabel ToTransactionDateLabel;
        public VarCom10.TVLabel FromDocumentDateLabel;
        public VarCom10.TVLabel ToDocumentDateLabel;
        public VarCom10.TVLabel AccountLabel;
        public VarCom10.TVLabel TransactionStatusLabel;
        public VarCom10.TVLabel TransactionTypeLabel;
        public VarCom10.TVLabel FromAmountLabel;
        public VarCom10.TVLabel ToAmountLabel;
        public VarCom10.TVLabel FromSequenceNoLabel;
        public VarCom10.TVLabel ToSequenceNoLabel;
        public VarCom10.TVLabel ReferenceNoLabel;
        public VarCom10.TVDateField FromTransactionDateField;
        public VarCom10.TVComboBox FinancialYearComboBox;
        public VarCom10.TVDateField ToTransactionDateField;
        public VarCom10.TVDateField FromDocumentDateField;
        public VarCom10.TVDateField ToDocumentDateField;
        public VarCom10.TVEditPanel AssetAccountEditPanel;
        public VarCom10.TVComboBox TransactionStatusComboBox;
        public VarCom10.TVComboBox TransactionTypeComboBox;
        public VarCom10.TVNumberField FromAmountNumberField;
        public VarCom10.TVNumberField ToAmountNumberField;
        public VarCom10.TVEdit FromSequenceNoEdit;
        public VarCom10.TVEdit ToSequenceNoEdit;
        public VarCom10.TVComboBox ReferenceNoOperationComboBox;
        public VarCom10.TVEdit ReferenceNoEdit;
        public System.Windows.Forms.TabPage AnalysisTabSheet;
        public VFrameworkComponents.TAnalysisFilterPanel AnalysisFilterPanel1;
        public VarCom10.TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public Burkovsky.Controls.TTntAction FinishedAction;
        public Burkovsky.Controls.TTntAction MultiallocationAction;
        public Burkovsky.Controls.TTntAction SelectAllAction;
        public Burkovsky.Controls.TTntAction UnSelectAllAction;
        public Burkovsky.Controls.TTntAction FATransactionsAction;
        public Burkovsky.Controls.TTntAction ShowAccountingTransAction;
        public Burkovsky.Controls.TTntAction ClearFieldAction;
        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        public System.Windows.Forms.ToolStripMenuItem Detail1;
        public System.Windows.Forms.ToolStripMenuItem Delete1;
        public System.Windows.Forms.ToolStripMenuItem Finished1;
        public System.Windows.Forms.ToolStripSeparator N1;
        public System.Windows.Forms.ToolStripMenuItem ShowAccountingTransaction1;
        public System.Windows.Forms.ToolStripMenuItem ShowTransactions1;
        public System.Windows.Forms.ToolStripMenuItem Multiallocation;
        public System.Windows.Forms.ToolStripMenuItem SelectAll;
        public System.Windows.Forms.ToolStripMenuItem UnSelectAll;
        public VarCom10.TVTranslator ListTranslator;
        public System.Windows.Forms.ContextMenuStrip FieldPopupMenu;
        public System.Windows.Forms.ToolStripMenuItem ClearField1;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private VarCom10.SharedImageList1 sharedImageList11;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Grid_column_select;
        private VarCom10.VDataGridEditColumn Grid_column_account;
        private VarCom10.VDataGridEditColumn Grid_column_shortname;
        private VarCom10.VDataGridEditColumn Grid_column_doc_date;
        private VarCom10.VDataGridEditColumn Grid_column_trans_date;
        private VarCom10.VDataGridEditColumn Grid_column_fin_year;
        private VarCom10.VDataGridEditColumn Grid_column_refno;
        private VarCom10.VDataGridEditColumn Grid_column_sequenzno;
        private VarCom10.VDataGridEditColumn Grid_column_orderno;
        private VarCom10.VDataGridEditColumn Grid_column_trans_type;
        private VarCom10.VDataGridEditColumn Grid_column_currency;
        private VarCom10.VDataGridEditColumn Grid_column_amount_BC;
        private VarCom10.VDataGridEditColumn Grid_column_remaining_amount_BC;
        private VarCom10.VDataGridEditColumn Grid_column_currency_foreign;
        private VarCom10.VDataGridEditColumn Grid_column_amount_FC;
        private VarCom10.VDataGridEditColumn Grid_column_remaining_amount;
        private VarCom10.VDataGridEditColumn Grid_column_text;
        private VarCom10.VDataGridEditColumn Grid_column_CC;
        private VarCom10.VDataGridEditColumn Grid_column_CU;
        private VarCom10.VDataGridEditColumn Grid_column_status;
        private VarCom10.VDataGridEditColumn Grid_column_Note;
        private VarCom10.VDataGridEditColumn Grid_column_AC1;
        private VarCom10.VDataGridEditColumn Grid_column_AC2;
        private VarCom10.VDataGridEditColumn Grid_column_AC3;
        private VarCom10.VDataGridEditColumn Grid_column_AC4;
        private VarCom10.VDataGridEditColumn Grid_column_AC5;
        private VarCom10.VDataGridEditColumn Grid_column_AC6;
        private VarCom10.VDataGridEditColumn Grid_column_AC7;
        private VarCom10.VDataGridEditColumn Grid_column_AC8;
        private VarCom10.VDataGridEditColumn Grid_column_AC9;
        private VarCom10.VDataGridEditColumn Grid_column_AC10;
        private VarCom10.VDataGridEditColumn Grid_column_quantity_unit;
        private VarCom10.VDataGridEditColumn Grid_column_quantity;
        private VarCom10.VDataGridEditColumn Grid_column_restquantity;
        public VarCom10.TVLabel CostCentreLabel;
        public VarCom10.TVEditPanel CostCentreEditPanel;
        public VarCom10.TVObjectDetails ShowTransactionObjectDetails;
    }
}
