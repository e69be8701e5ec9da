namespace VFixedAsset {
    using System;

    public class TVFixedAssetHistoryListFrame : VarCom10.ImageListUserControl {
        public VarCom10.TVPanel Panel_Aligner;

        public VarCom10.VStateGrid Grid;

        public VarCom10.TVPanel VPanel5;

        public VarCom10.TVLabel CodeLabel;

        public VarCom10.TVLabel ShortNameLabel;

        public VarCom10.TVLabel WhatLabel;

        public VarCom10.TVEdit CodeEdit;

        public VarCom10.TVEdit ShortNameEdit;

        public VarCom10.TTntActionList ActionList1;

        public Burkovsky.Controls.TTntAction NewAction;

        public Burkovsky.Controls.TTntAction DeleteAction;

        public Burkovsky.Controls.TTntAction DetailAction;

        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;

        public System.Windows.Forms.ToolStripMenuItem New1;

        public System.Windows.Forms.ToolStripMenuItem Detail1;

        public System.Windows.Forms.ToolStripMenuItem Delete1;

        public VarCom10.TVTranslator ListTranslator;

        public VarCom10.VDataGridEditColumn Grid_column_0;

        public VarCom10.VDataGridEditColumn Grid_column_1;

        public VarCom10.VDataGridEditColumn Grid_column_2;

        public VarCom10.VDataGridEditColumn Grid_column_3;

        public VarCom10.VDataGridEditColumn Grid_column_4;

        public VarCom10.VDataGridEditColumn Grid_column_5;

        public VarCom10.VDataGridEditColumn Grid_column_6;

        public VarCom10.VDataGridEditColumn Grid_column_7;

        public VarCom10.VDataGridEditColumn Grid_column_8;

        public VarCom10.VDataGridEditColumn Grid_column_9;

        protected FixedAssetHistoryListState mState;

        private System.ComponentModel.IContainer components;

        public TVFixedAssetHistoryListFrame() {
            bool initialized = false;
            try {
                this.InitializeComponent();
                initialized = true;
            }
            finally {
                if ((initialized == false)) {
                    base.Dispose(true);
                }
            }
        }

        public void SetState(FixedAssetHistoryListState state) {
            this.mState = state;
        }

        private void DisposeComponents() {
            if ((this.components != null)) {
                this.components.Dispose();
            }
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = null;
            System.ComponentModel.ComponentResourceManager resources = null;
            this.components = new System.ComponentModel.Container();
            alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetHistoryListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.VPanel5 = new VarCom10.TVPanel();
            this.CodeLabel = new VarCom10.TVLabel();
            this.ShortNameLabel = new VarCom10.TVLabel();
            this.WhatLabel = new VarCom10.TVLabel();
            this.CodeEdit = new VarCom10.TVEdit();
            this.ShortNameEdit = new VarCom10.TVEdit();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.ListTranslator = new VarCom10.TVTranslator();
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.VPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Controls.Add(this.VPanel5);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(775, 572);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            alternatingCellStyle.BackColor = System.Drawing.SystemColors.Info;
            alternatingCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.Add(this.Grid_column_0);
            this.Grid.Columns.Add(this.Grid_column_1);
            this.Grid.Columns.Add(this.Grid_column_2);
            this.Grid.Columns.Add(this.Grid_column_3);
            this.Grid.Columns.Add(this.Grid_column_4);
            this.Grid.Columns.Add(this.Grid_column_5);
            this.Grid.Columns.Add(this.Grid_column_6);
            this.Grid.Columns.Add(this.Grid_column_7);
            this.Grid.Columns.Add(this.Grid_column_8);
            this.Grid.Columns.Add(this.Grid_column_9);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 73);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(775, 499);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = true;
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Valid From";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.ReadOnly = true;
            this.Grid_column_0.Width = 70;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Valid To";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.ReadOnly = true;
            this.Grid_column_1.Width = 70;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "Code";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.ReadOnly = true;
            this.Grid_column_2.Width = 75;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "Shortname";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.ReadOnly = true;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "Name";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.ReadOnly = true;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "Location";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.ReadOnly = true;
            this.Grid_column_5.Width = 75;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "Project";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.ReadOnly = true;
            this.Grid_column_6.Width = 75;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Asset Type";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.ReadOnly = true;
            this.Grid_column_7.Width = 75;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "Asset Account";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.ReadOnly = true;
            this.Grid_column_8.Width = 75;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_9.HeaderText = "Cost Centre";
            this.Grid_column_9.MinimumWidth = 50;
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.ReadOnly = true;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New1,
            this.Detail1,
            this.Delete1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(108, 70);
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(107, 22);
            this.New1.Text = "New";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(107, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(107, 22);
            this.Delete1.Text = "Delete";
            // 
            // VPanel5
            // 
            this.ActionList1.SetAction(this.VPanel5, null);
            this.VPanel5.Controls.Add(this.CodeLabel);
            this.VPanel5.Controls.Add(this.ShortNameLabel);
            this.VPanel5.Controls.Add(this.WhatLabel);
            this.VPanel5.Controls.Add(this.CodeEdit);
            this.VPanel5.Controls.Add(this.ShortNameEdit);
            this.VPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel5.Location = new System.Drawing.Point(0, 0);
            this.VPanel5.Name = "VPanel5";
            this.VPanel5.ShouldTranslate = true;
            this.VPanel5.Size = new System.Drawing.Size(775, 73);
            this.VPanel5.TabIndex = 1;
            this.VPanel5.Text = null;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CodeLabel.AutoTruncate = false;
            this.CodeLabel.CheckBox = null;
            this.CodeLabel.FocusControl = null;
            this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeLabel.Location = new System.Drawing.Point(112, 20);
            this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(35, 13);
            this.CodeLabel.TabIndex = 1;
            this.CodeLabel.Text = "Code";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShortNameLabel
            // 
            this.ShortNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShortNameLabel.AutoTruncate = false;
            this.ShortNameLabel.CheckBox = null;
            this.ShortNameLabel.FocusControl = null;
            this.ShortNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShortNameLabel.Location = new System.Drawing.Point(381, 20);
            this.ShortNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ShortNameLabel.Name = "ShortNameLabel";
            this.ShortNameLabel.Size = new System.Drawing.Size(62, 13);
            this.ShortNameLabel.TabIndex = 2;
            this.ShortNameLabel.Text = "Shortname";
            this.ShortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WhatLabel
            // 
            this.WhatLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WhatLabel.AutoTruncate = false;
            this.WhatLabel.CheckBox = null;
            this.WhatLabel.FocusControl = null;
            this.WhatLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WhatLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WhatLabel.Location = new System.Drawing.Point(96, 48);
            this.WhatLabel.Margin = new System.Windows.Forms.Padding(0);
            this.WhatLabel.Name = "WhatLabel";
            this.WhatLabel.Size = new System.Drawing.Size(51, 13);
            this.WhatLabel.TabIndex = 3;
            this.WhatLabel.Text = "History";
            this.WhatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CodeEdit
            // 
            this.CodeEdit.Enabled = false;
            this.CodeEdit.Location = new System.Drawing.Point(152, 16);
            this.CodeEdit.MaxLength = 20;
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.Required = false;
            this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CodeEdit.Size = new System.Drawing.Size(145, 21);
            this.CodeEdit.TabIndex = 0;
            // 
            // ShortNameEdit
            // 
            this.ShortNameEdit.Enabled = false;
            this.ShortNameEdit.Location = new System.Drawing.Point(448, 16);
            this.ShortNameEdit.MaxLength = 100;
            this.ShortNameEdit.Name = "ShortNameEdit";
            this.ShortNameEdit.Required = false;
            this.ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ShortNameEdit.Size = new System.Drawing.Size(273, 21);
            this.ShortNameEdit.TabIndex = 1;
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
            this.ListTranslator.Module = "FixedAsset";
            this.ListTranslator.Name = "ListTranslator";
            this.ListTranslator.ParentControl = this;
            this.ListTranslator.Size = new System.Drawing.Size(26, 26);
            this.ListTranslator.TabIndex = 2;
            // 
            // TVFixedAssetHistoryListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.ListTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVFixedAssetHistoryListFrame";
            this.Size = new System.Drawing.Size(775, 572);
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.VPanel5.ResumeLayout(false);
            this.VPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
            this.ResumeLayout(false);
        }

        private void DetailActionExecute(object Sender, System.EventArgs e) {
            if ((this.mState != null)) {
                this.mState.mController.NextPage();
            }
        }

        private void DeleteActionExecute(object Sender, System.EventArgs e) {
            if ((this.mState != null)) {
                this.mState.mController.Delete();
            }
        }

        private void NewActionExecute(object Sender, System.EventArgs e) {
            if ((this.mState != null)) {
                this.mState.mController.Create();
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    this.DisposeComponents();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
}
