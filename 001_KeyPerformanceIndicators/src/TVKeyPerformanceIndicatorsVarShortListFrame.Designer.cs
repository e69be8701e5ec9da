namespace KeyPerformanceIndicators
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;
    using Burkovsky.Controls;
    using VarCom10;

    public class TVKeyPerformanceIndicatorsVarShortListFrame : ImageListUserControl
    {
        public TTntActionList ActionList1;
        public TTntAction NewAction;
        public TTntAction DeleteAction;
        public TTntAction DetailAction;
        public ContextMenuStrip TablePopupMenu;
        public ToolStripMenuItem Detail1;
        public VStateGrid Grid;
        private VDataGridEditColumn Column1;
        private VDataGridEditColumn Column2;
        private VDataGridEditColumn Column3;
        private VDataGridEditColumn Column4;
        public TVTranslator ListTranslator;

        protected KeyPerformanceIndicatorsVarShortListState mState;

        public TVPanel Panel_Aligner;

        [System.Diagnostics.DebuggerNonUserCode]
        public TVKeyPerformanceIndicatorsVarShortListFrame()
            : base()
        {
            var pThis = false;
            try {
                this.InitializeComponent();
                pThis = true;
            }
            finally {
                if (pThis == false) {
                    base.Dispose(true);
                }
            }
        }

        public void SetState(KeyPerformanceIndicatorsVarShortListState state)
        {
            mState = state;
        }

        private void DisposeComponents()
        {
            var container = components;
            if (container != null )
            {
                container.Dispose();
            }
        }

        private IContainer components;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1;
            System.Windows.Forms.DataGridViewColumn[] gridViewColumns;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(KeyPerformanceIndicators.TVKeyPerformanceIndicatorsVarShortListFrame));
            var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle ();
            dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle ();
            dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle ();
            dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle ();
            this.Panel_Aligner = new VarCom10.TVPanel ();
            this.Grid = new VarCom10.VStateGrid ();
            this.Column1 = new VarCom10.VDataGridEditColumn ();
            this.Column2 = new VarCom10.VDataGridEditColumn ();
            this.Column3 = new VarCom10.VDataGridEditColumn ();
            this.Column4 = new VarCom10.VDataGridEditColumn ();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip (this.components);
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem ();
            this.ActionList1 = new VarCom10.TTntActionList (this.components);
            this.DetailAction = new Burkovsky.Controls.TTntAction ();
            this.DeleteAction = new Burkovsky.Controls.TTntAction ();
            this.NewAction = new Burkovsky.Controls.TTntAction ();
            this.ListTranslator = new VarCom10.TVTranslator ();
            this.Panel_Aligner.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit ();
            this.TablePopupMenu.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit ();
            this.SuspendLayout ();
            this.ActionList1.SetAction (this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add (this.Grid);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point (0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size (638, 172);
            this.Panel_Aligner.TabIndex = 1;
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle3.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("Grid.ColumnHidden");
            this.Grid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("Grid.ColumnHide");
            gridViewColumns = new System.Windows.Forms.DataGridViewColumn[4];
            gridViewColumns[0] = this.Column1;
            gridViewColumns[1] = this.Column2;
            gridViewColumns[2] = this.Column3;
            gridViewColumns[3] = this.Column4;
            this.Grid.Columns.AddRange (gridViewColumns);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point (0, 0);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size (638, 172);
            this.Grid.TabIndex = 6;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = true;
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column2.HeaderText = "Description";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 150;
            this.Column3.HeaderText = "Note";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 200;
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.HeaderText = "Value";
            this.Column4.MinimumWidth = 50;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            System.Windows.Forms.ToolStripItem[] toolStripItems = new System.Windows.Forms.ToolStripItem[] {
				this.Detail1,
			};
            this.TablePopupMenu.Items.AddRange (toolStripItems);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size (112, 26);
            this.ActionList1.SetAction (this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size (111, 22);
            this.Detail1.Text = "Detail";
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add (this.DeleteAction);
            this.ActionList1.Actions.Add (this.DetailAction);
            this.ActionList1.Actions.Add (this.NewAction);
            this.ActionList1.BackgroundImage = (System.Drawing.Image)resources.GetObject ("ActionList1.BackgroundImage");
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point (248, 48);
            this.ActionList1.MaximumSize = new System.Drawing.Size (26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size (26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size (26, 26);
            this.ActionList1.TabIndex = 1;
            this.ActionList1.Visible = false;
            this.DetailAction.Category = "";
            this.DetailAction.Checked = false;
            this.DetailAction.ID = "DetailAction";
            this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new System.EventHandler (this.DetailActionExecute);
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Delete";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler (this.DeleteActionExecute);
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "New";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new System.EventHandler (this.NewActionExecute);
            this.ListTranslator.BackgroundImage = (System.Drawing.Image)resources.GetObject ("ListTranslator.BackgroundImage");
            this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListTranslator.DifferentParent = null;
            this.ListTranslator.Location = new System.Drawing.Point (136, 16);
            this.ListTranslator.MaximumSize = new System.Drawing.Size (26, 26);
            this.ListTranslator.MinimumSize = new System.Drawing.Size (26, 26);
            this.ListTranslator.Module = "BalanceReport";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size (26, 26);
            this.ListTranslator.TabIndex = 2;
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add (this.Panel_Aligner);
            this.Controls.Add (this.ActionList1);
            this.Controls.Add (this.ListTranslator);
            this.Name = "TVKeyPerformanceIndicatorsVarShortListFrame";
            this.Size = new System.Drawing.Size (638, 172);
            this.Panel_Aligner.ResumeLayout (false);
            this.Panel_Aligner.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit ();
            this.TablePopupMenu.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit ();
            this.ResumeLayout (false);
        }

        private void DetailActionExecute (object Sender, EventArgs e)
        {
            var pState = mState;
            if (pState != null) {
                pState.GetController().NextPage();
            }
        }
        private void DeleteActionExecute (object Sender, EventArgs e)
        {
            var pState = mState;
            if (pState != null) {
                pState.GetController().Delete();
            }
        }
        private void NewActionExecute (object Sender, EventArgs e)
        {
            var pState = mState;
            if (pState != null) {
                pState.GetController().Create();
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                try {
                    this.DisposeComponents();
                }
                finally {
                    base.Dispose (true);
                }
            }
            else {
                base.Dispose (false);
            }
        }
    }
}
