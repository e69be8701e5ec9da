namespace KeyPerformanceIndicators
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Burkovsky.Controls;
    using VarCom10;
    
    public class TVKeyPerformanceIndicatorsVarListFrame : ImageListUserControl
    {
        public TTntActionList ActionList1;
        public TTntAction NewAction;
        public TTntAction DeleteAction;
        public TTntAction DetailAction;
        public ContextMenuStrip TablePopupMenu;
        public ToolStripMenuItem New1;
        public ToolStripMenuItem Detail1;
        public ToolStripMenuItem Delete1;
        public VStateGrid Grid;
        private VDataGridEditColumn Column1;
        private VDataGridEditColumn Column2;
        private VDataGridEditColumn Column3;
        private TVPanel tvPanel1;
        private TVLabel HeaderLabel;
        public TVTranslator ListTranslator;
        protected KeyPerformanceIndicatorsVarListState mState;
        public TVPanel Panel_Aligner;
        private IContainer components;
        
        public TVKeyPerformanceIndicatorsVarListFrame()
        {
            bool fail = false;
            try
            {
                this.InitializeComponent();
                fail = true;
            }
            finally
            {
                if ((fail == false))
                {
                    base.Dispose(true);
                }
            }
        }
        
        public void SetState(KeyPerformanceIndicatorsVarListState state)
        {
            mState = state;
        }
        
        private void DisposeComponents()
        {
            IContainer icomp = this.components;
            if ((icomp != null))
            {
                icomp.Dispose();
            }
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewColumn[] GridColumns1;
            System.Windows.Forms.ToolStripItem[] TablePopupMenu_Items;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVKeyPerformanceIndicatorsVarListFrame));
            this.Panel_Aligner = new TVPanel();
            this.Grid = new VStateGrid();
            this.Column1 = new VDataGridEditColumn();
            this.Column2 = new VDataGridEditColumn();
            this.Column3 = new VDataGridEditColumn();
            this.TablePopupMenu = new ContextMenuStrip(this.components);
            this.New1 = new ToolStripMenuItem();
            this.Detail1 = new ToolStripMenuItem();
            this.Delete1 = new ToolStripMenuItem();
            this.ActionList1 = new TTntActionList(this.components);
            this.NewAction = new TTntAction();
            this.DetailAction = new TTntAction();
            this.DeleteAction = new TTntAction();
            this.ListTranslator = new TVTranslator();
            this.tvPanel1 = new TVPanel();
            this.HeaderLabel = new TVLabel();
            this.Panel_Aligner.SuspendLayout();
            ((ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            ((ISupportInitialize)(this.ActionList1)).BeginInit();
            ((ISupportInitialize)(this.ListTranslator)).BeginInit();
            this.tvPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Controls.Add(this.tvPanel1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(792, 464);
            this.Panel_Aligner.TabIndex = 1;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = false;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Grid.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle12;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            GridColumns1 = new System.Windows.Forms.DataGridViewColumn[] {
                    Column1,
                    Column2,
                    Column3};
            this.Grid.Columns.AddRange(GridColumns1);
            DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid.DefaultCellStyle = DataGridViewCellStyle1;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 30);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = DataGridViewCellStyle1;
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(792, 434);
            this.Grid.TabIndex = 6;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Description";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 150;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "Note";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // TablePopupMenu
            // 
            TablePopupMenu_Items = new System.Windows.Forms.ToolStripItem[] {
                    this.New1,
                    this.Detail1,
                    this.Delete1};
            this.TablePopupMenu.Items.AddRange(TablePopupMenu_Items);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(118, 70);
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(117, 22);
            this.New1.Text = "New";
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(117, 22);
            this.Detail1.Text = "Detail";
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(117, 22);
            this.Delete1.Text = "Delete";
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(248, 48);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 1;
            this.ActionList1.Visible = false;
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
            // ListTranslator
            // 
            this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point(136, 16);
            this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ListTranslator.Module = "BalanceReport";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // tvPanel1
            // 
            this.ActionList1.SetAction(this.tvPanel1, null);
            this.tvPanel1.Controls.Add(this.HeaderLabel);
            this.tvPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tvPanel1.Location = new System.Drawing.Point(0, 0);
            this.tvPanel1.Name = "tvPanel1";
            this.tvPanel1.ShouldTranslate = true;
            this.tvPanel1.Size = new System.Drawing.Size(792, 30);
            this.tvPanel1.TabIndex = 7;
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HeaderLabel.AutoTruncate = false;
            this.HeaderLabel.CheckBox = null;
            this.HeaderLabel.FocusControl = null;
            this.HeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.HeaderLabel.Location = new System.Drawing.Point(12, 9);
            this.HeaderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(62, 13);
            this.HeaderLabel.TabIndex = 1;
            this.HeaderLabel.Text = "Variables";
            this.HeaderLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // TVKeyPerformanceIndicatorsVarListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Name = "TVKeyPerformanceIndicatorsVarListFrame";
            this.Size = new System.Drawing.Size(792, 464);
            this.Panel_Aligner.ResumeLayout(false);
            this.Panel_Aligner.PerformLayout();
            ((ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            ((ISupportInitialize)(this.ActionList1)).EndInit();
            ((ISupportInitialize)(this.ListTranslator)).EndInit();
            this.tvPanel1.ResumeLayout(false);
            this.tvPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        
        private void DetailActionExecute(object Sender, System.EventArgs e)
        {
            KeyPerformanceIndicatorsVarListState lState = mState;
            if ((lState != null))
            {
                lState.GetController().NextPage();
            }
        }
        
        private void DeleteActionExecute(object Sender, System.EventArgs e)
        {
            KeyPerformanceIndicatorsVarListState lState = mState;
            if ((lState != null))
            {
                lState.GetController().Delete();
            }
        }
        
        private void NewActionExecute(object Sender, System.EventArgs e)
        {
            KeyPerformanceIndicatorsVarListState lState = mState;
            if ((lState != null))
            {
                lState.GetController().Create();
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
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
    }
}
