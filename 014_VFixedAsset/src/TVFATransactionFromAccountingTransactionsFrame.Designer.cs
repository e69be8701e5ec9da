using Burkovsky.Controls;
using VarCom10;
using System.Windows.Forms;
using System.Drawing;
namespace VFixedAsset
{
    public class TVFATransactionFromAccountingTransactionsFrame : ImageListUserControl
    {
        public TVPanel VPanel5;
        public TVLabel TypeLabel;
        public TVLabel AccountLabel;
        public TVLabel AmountLabel;
        public TVEdit AccountEdit;
        public TVEdit TypeEdit;
        public TVNumberField AmountNumberField;
        public TVEdit CurrencyEdit;
        public VStateGrid Grid;
          public TVTranslator ListTranslator;
    public TTntActionList TransactionsActionList;
    public System.Windows.Forms.ContextMenuStrip TransactionsPopupMenu;
    public VDataGridEditColumn Grid_column_0;
    public VDataGridEditColumn Grid_column_1;
    public VDataGridEditColumn Grid_column_2;
    public VDataGridEditColumn Grid_column_3;
    public VDataGridEditColumn Grid_column_4;
    public VDataGridEditColumn Grid_column_5;
    public VDataGridEditColumn Grid_column_6;
    public VDataGridEditColumn Grid_column_7;
    public VDataGridEditColumn Grid_column_8;
    protected FATransactionFromAccountingTransactionsState mState;
    private System.ComponentModel.IContainer components;

		public TVFATransactionFromAccountingTransactionsFrame()
		{
			try
			{	
				InitializeComponent();
			}
			catch
			{
				Dispose();
				throw;
			}
		}

        public void SetState(FATransactionFromAccountingTransactionsState state)
        {
            this.mState = state;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFATransactionFromAccountingTransactionsFrame));
            this.VPanel5 = new TVPanel();
            this.TypeLabel = new TVLabel();
            this.AccountLabel = new TVLabel();
            this.AmountLabel = new TVLabel();
            this.AccountEdit = new TVEdit();
            this.TypeEdit = new TVEdit();
            this.AmountNumberField = new TVNumberField();
            this.CurrencyEdit = new TVEdit();
            this.Grid = new VStateGrid();
            this.Grid_column_0 = new VDataGridEditColumn();
            this.Grid_column_1 = new VDataGridEditColumn();
            this.Grid_column_2 = new VDataGridEditColumn();
            this.Grid_column_3 = new VDataGridEditColumn();
            this.Grid_column_4 = new VDataGridEditColumn();
            this.Grid_column_5 = new VDataGridEditColumn();
            this.Grid_column_6 = new VDataGridEditColumn();
            this.Grid_column_7 = new VDataGridEditColumn();
            this.Grid_column_8 = new VDataGridEditColumn();
            this.TransactionsPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ListTranslator = new TVTranslator();
            this.TransactionsActionList = new TTntActionList(this.components);
            this.VPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransactionsActionList)).BeginInit();
            this.SuspendLayout();
            // 
            // VPanel5
            // 
            this.TransactionsActionList.SetAction(this.VPanel5, (TTntAction)null);
            this.VPanel5.Controls.Add(this.TypeLabel);
            this.VPanel5.Controls.Add(this.AccountLabel);
            this.VPanel5.Controls.Add(this.AmountLabel);
            this.VPanel5.Controls.Add(this.AccountEdit);
            this.VPanel5.Controls.Add(this.TypeEdit);
            this.VPanel5.Controls.Add(this.AmountNumberField);
            this.VPanel5.Controls.Add(this.CurrencyEdit);
            this.VPanel5.Dock = DockStyle.Top;
            this.VPanel5.Location = new Point(0, 0);
            this.VPanel5.Name = "VPanel5";
            this.VPanel5.ShouldTranslate = true;
            this.VPanel5.Size = new Size(949, 61);
            this.VPanel5.TabIndex = 0;
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.TypeLabel.AutoTruncate = false;
            this.TypeLabel.CheckBox = null;
            this.TypeLabel.FocusControl = null;
            this.TypeLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.Location = new Point(43, 20);
            this.TypeLabel.Margin = new Padding(0);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new Size(93, 13);
            this.TypeLabel.TabIndex = 1;
            this.TypeLabel.Text = "Transaction Type";
            this.TypeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // AccountLabel
            // 
            this.AccountLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AccountLabel.AutoTruncate = false;
            this.AccountLabel.CheckBox = null;
            this.AccountLabel.FocusControl = null;
            this.AccountLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AccountLabel.Location = new Point(326, 20);
            this.AccountLabel.Margin = new Padding(0);
            this.AccountLabel.Name = "AccountLabel";
            this.AccountLabel.Size = new Size(49, 13);
            this.AccountLabel.TabIndex = 2;
            this.AccountLabel.Text = "Account";
            this.AccountLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AmountLabel.AutoTruncate = false;
            this.AmountLabel.CheckBox = null;
            this.AmountLabel.FocusControl = null;
            this.AmountLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AmountLabel.Location = new Point(557, 20);
            this.AmountLabel.Margin = new Padding(0);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new Size(47, 13);
            this.AmountLabel.TabIndex = 3;
            this.AmountLabel.Text = "Amount";
            this.AmountLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // AccountEdit
            // 
            this.AccountEdit.Enabled = false;
            this.AccountEdit.Location = new Point(380, 16);
            this.AccountEdit.MaxLength = 100;
            this.AccountEdit.Name = "AccountEdit";
            this.AccountEdit.Required = false;
            this.AccountEdit.RequiredColor = SystemColors.ActiveCaption;
            this.AccountEdit.Size = new Size(121, 21);
            this.AccountEdit.TabIndex = 0;
            // 
            // TypeEdit
            // 
            this.TypeEdit.Enabled = false;
            this.TypeEdit.Location = new Point(141, 16);
            this.TypeEdit.Name = "TypeEdit";
            this.TypeEdit.Required = false;
            this.TypeEdit.RequiredColor = SystemColors.ActiveCaption;
            this.TypeEdit.Size = new Size(121, 21);
            this.TypeEdit.TabIndex = 1;
            // 
            // AmountNumberField
            // 
            this.AmountNumberField.DecimalPlaces = 2;
            this.AmountNumberField.EmptyValueAllowed = false;
            this.AmountNumberField.Enabled = false;
            this.AmountNumberField.IntegerOnly = false;
            this.AmountNumberField.Location = new Point(609, 16);
            this.AmountNumberField.MinDigits = 0;
            this.AmountNumberField.Name = "AmountNumberField";
            this.AmountNumberField.PositiveValuesOnly = false;
            this.AmountNumberField.Required = false;
            this.AmountNumberField.RequiredColor = SystemColors.ActiveCaption;
            this.AmountNumberField.ShowThousandSeparator = true;
            this.AmountNumberField.ShowZero = false;
            this.AmountNumberField.Size = new Size(121, 21);
            this.AmountNumberField.TabIndex = 2;
            // 
            // CurrencyEdit
            // 
            this.CurrencyEdit.Enabled = false;
            this.CurrencyEdit.Location = new Point(732, 16);
            this.CurrencyEdit.Name = "CurrencyEdit";
            this.CurrencyEdit.Required = false;
            this.CurrencyEdit.RequiredColor = SystemColors.ActiveCaption;
            this.CurrencyEdit.Size = new Size(40, 21);
            this.CurrencyEdit.TabIndex = 3;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            alternatingCellStyle.BackColor = SystemColors.Info;
            alternatingCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.Grid.BackgroundColor = SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_8});
            this.Grid.ContextMenuStrip = this.TransactionsPopupMenu;
            this.Grid.Dock = DockStyle.Fill;
            this.Grid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new Point(0, 61);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = true;
            this.Grid.Size = new Size(949, 505);
            this.Grid.TabIndex = 1;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = true;
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Code Fixed Asset";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.ReadOnly = true;
            this.Grid_column_0.Width = 95;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Processing Date";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.ReadOnly = true;
            this.Grid_column_1.Width = 70;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "Document Date";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.ReadOnly = true;
            this.Grid_column_2.Width = 70;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "Reference Number";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.ReadOnly = true;
            this.Grid_column_3.Width = 90;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "Transaction Type";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.ReadOnly = true;
            this.Grid_column_4.Width = 110;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "Transaction Number";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.ReadOnly = true;
            this.Grid_column_5.Width = 75;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "Posting Text";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.ReadOnly = true;
            this.Grid_column_6.Width = 125;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Amount";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.ReadOnly = true;
            this.Grid_column_7.Width = 90;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_8.HeaderText = "Quantity";
            this.Grid_column_8.MinimumWidth = 50;
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.ReadOnly = true;
            // 
            // TransactionsPopupMenu
            // 
            this.TransactionsPopupMenu.Name = "TransactionsPopupMenu";
            this.TransactionsPopupMenu.Size = new Size(61, 4);
            // 
            // ListTranslator
            // 
            this.ListTranslator.BackgroundImage = ((Image)(resources.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.ListTranslator.BorderStyle = BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new Point(5, 11);
            this.ListTranslator.MaximumSize = new Size(26, 26);
            this.ListTranslator.MinimumSize = new Size(26, 26);
            this.ListTranslator.Module = "FixedAsset";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // TransactionsActionList
            // 
            this.TransactionsActionList.ActionImages = null;
            this.TransactionsActionList.BackgroundImage = ((Image)(resources.GetObject("TransactionsActionList.BackgroundImage")));
            this.TransactionsActionList.BackgroundImageLayout = ImageLayout.Center;
            this.TransactionsActionList.Location = new Point(640, 56);
            this.TransactionsActionList.MaximumSize = new Size(26, 26);
            this.TransactionsActionList.MinimumSize = new Size(26, 26);
            this.TransactionsActionList.Name = "TransactionsActionList";
            this.TransactionsActionList.Size = new Size(26, 26);
            this.TransactionsActionList.TabIndex = 3;
            this.TransactionsActionList.Visible = false;
            // 
            // TVFATransactionFromAccountingTransactionsFrame
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.VPanel5);
            this.Controls.Add(this.ListTranslator);
            this.Controls.Add(this.TransactionsActionList);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVFATransactionFromAccountingTransactionsFrame";
            this.Size = new Size(949, 566);
            this.VPanel5.ResumeLayout(false);
            this.VPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransactionsActionList)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
