namespace VEEWageFactor
{
    public partial class TVEEWageFactorDevelopmentListFrame
    {
        public VarCom10.TVPanel Panel_Aligner;
        public VarCom10.TVPanel CaptionPanel;
        public VarCom10.TVLabel CaptionLabel;
        public VarCom10.TVLabel EffectiveDateVLabel;
        public VarCom10.TVDateField EffectiveDateVDateField;
        public VarCom10.TVLabel NoHistoryVLabel;
        public VarCom10.TVCheckBox NoHistoryVCheckBox;
        public VarCom10.TTntActionList ActionList;
        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        public VarCom10.TVTranslator VTranslator;
        private VarCom10.VDataGridEditColumn Grid_column_0;
        private VarCom10.VDataGridEditColumn Grid_column_1;
        private VarCom10.VDataGridEditColumn Grid_column_2;
        private VarCom10.VDataGridEditColumn Grid_column_3;
        private VarCom10.VDataGridEditColumn Grid_column_4;
        private VarCom10.VDataGridEditColumn Grid_column_5;
        private VarCom10.VDataGridEditColumn Grid_column_6;
        private VarCom10.VDataGridEditColumn Grid_column_7;
        private VarCom10.VDataGridEditColumn Grid_column_8;
        private VarCom10.VDataGridEditColumn Grid_column_9;
        public VarCom10.VStateGrid Grid;
        protected EEWageFactorDevelopmentListState mState;
        private VarCom10.SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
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

        #region VarCom10 Component Designer generated code
        /// <summary>
        /// Required method for VarCom10 Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEWageFactorDevelopmentListFrame));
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
            this.CaptionPanel = new VarCom10.TVPanel();
            this.CaptionLabel = new VarCom10.TVLabel();
            this.EffectiveDateVLabel = new VarCom10.TVLabel();
            this.EffectiveDateVDateField = new VarCom10.TVDateField();
            this.NoHistoryVLabel = new VarCom10.TVLabel();
            this.NoHistoryVCheckBox = new VarCom10.TVCheckBox();
            this.ActionList = new VarCom10.TTntActionList(this.components);
            this.VTranslator = new VarCom10.TVTranslator();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.CaptionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Controls.Add(this.CaptionPanel);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(741, 440);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_8,
            this.Grid_column_9});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 8;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 65);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = true;
            this.Grid.Size = new System.Drawing.Size(741, 375);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 8;
            this.Grid.VRowSelection = false;
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.Frozen = true;
            this.Grid_column_0.HeaderText = "Pers.-Nr.";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 65;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.Frozen = true;
            this.Grid_column_1.HeaderText = "Name, Vorname";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 150;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.Frozen = true;
            this.Grid_column_2.HeaderText = "Lohnfaktor";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 65;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.Frozen = true;
            this.Grid_column_3.HeaderText = "Bezeichnung Lohnfaktor";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 130;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.Frozen = true;
            this.Grid_column_4.HeaderText = "Typ";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 125;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.Frozen = true;
            this.Grid_column_5.HeaderText = "Dezimalstellen";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 80;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.Frozen = true;
            this.Grid_column_6.HeaderText = "Wert";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 75;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.Frozen = true;
            this.Grid_column_7.HeaderText = "keine autom. Erh.";
            this.Grid_column_7.Name = "Grid_column_7";
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "gültig ab";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 65;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "gültig bis";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 65;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // CaptionPanel
            // 
            this.ActionList.SetAction(this.CaptionPanel, null);
            this.CaptionPanel.Caption = null;
            this.CaptionPanel.Controls.Add(this.CaptionLabel);
            this.CaptionPanel.Controls.Add(this.EffectiveDateVLabel);
            this.CaptionPanel.Controls.Add(this.EffectiveDateVDateField);
            this.CaptionPanel.Controls.Add(this.NoHistoryVLabel);
            this.CaptionPanel.Controls.Add(this.NoHistoryVCheckBox);
            this.CaptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CaptionPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaptionPanel.Location = new System.Drawing.Point(0, 0);
            this.CaptionPanel.Name = "CaptionPanel";
            this.CaptionPanel.ShouldTranslate = true;
            this.CaptionPanel.Size = new System.Drawing.Size(741, 65);
            this.CaptionPanel.TabIndex = 1;
            this.CaptionPanel.Text = null;
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CaptionLabel.AutoTruncate = false;
            this.CaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.CaptionLabel.CheckBox = null;
            this.CaptionLabel.FocusControl = null;
            this.CaptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaptionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CaptionLabel.Location = new System.Drawing.Point(25, 36);
            this.CaptionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(151, 13);
            this.CaptionLabel.TabIndex = 2;
            this.CaptionLabel.Text = "Lohnfaktorenentwicklung";
            // 
            // EffectiveDateVLabel
            // 
            this.EffectiveDateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EffectiveDateVLabel.AutoTruncate = false;
            this.EffectiveDateVLabel.BackColor = System.Drawing.Color.Transparent;
            this.EffectiveDateVLabel.CheckBox = null;
            this.EffectiveDateVLabel.FocusControl = null;
            this.EffectiveDateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EffectiveDateVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EffectiveDateVLabel.Location = new System.Drawing.Point(465, 36);
            this.EffectiveDateVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EffectiveDateVLabel.Name = "EffectiveDateVLabel";
            this.EffectiveDateVLabel.Size = new System.Drawing.Size(50, 13);
            this.EffectiveDateVLabel.TabIndex = 3;
            this.EffectiveDateVLabel.Text = "aus Sicht";
            this.EffectiveDateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EffectiveDateVDateField
            // 
            this.EffectiveDateVDateField.Location = new System.Drawing.Point(518, 32);
            this.EffectiveDateVDateField.Name = "EffectiveDateVDateField";
            this.EffectiveDateVDateField.Required = false;
            this.EffectiveDateVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.EffectiveDateVDateField.Size = new System.Drawing.Size(65, 21);
            this.EffectiveDateVDateField.TabIndex = 1;
            // 
            // NoHistoryVLabel
            // 
            this.NoHistoryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NoHistoryVLabel.AutoTruncate = false;
            this.NoHistoryVLabel.BackColor = System.Drawing.Color.Transparent;
            this.NoHistoryVLabel.CheckBox = this.NoHistoryVCheckBox;
            this.NoHistoryVLabel.FocusControl = null;
            this.NoHistoryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoHistoryVLabel.Location = new System.Drawing.Point(600, 36);
            this.NoHistoryVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NoHistoryVLabel.Name = "NoHistoryVLabel";
            this.NoHistoryVLabel.Size = new System.Drawing.Size(70, 13);
            this.NoHistoryVLabel.TabIndex = 8;
            this.NoHistoryVLabel.Text = "ohne Historie";
            this.NoHistoryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NoHistoryVCheckBox
            // 
            this.ActionList.SetAction(this.NoHistoryVCheckBox, null);
            this.NoHistoryVCheckBox.Location = new System.Drawing.Point(673, 34);
            this.NoHistoryVCheckBox.Name = "NoHistoryVCheckBox";
            this.NoHistoryVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.NoHistoryVCheckBox.TabIndex = 9;
            this.NoHistoryVCheckBox.VLabel = this.NoHistoryVLabel;
            // 
            // ActionList
            // 
            this.ActionList.ActionImages = null;
            this.ActionList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList.BackgroundImage")));
            this.ActionList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList.Location = new System.Drawing.Point(10, 10);
            this.ActionList.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList.Name = "ActionList";
            this.ActionList.Size = new System.Drawing.Size(26, 26);
            this.ActionList.TabIndex = 1;
            this.ActionList.Visible = false;
            // 
            // VTranslator
            // 
            this.VTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator.BackgroundImage")));
            this.VTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator.DifferentParent = null;
            this.VTranslator.Location = new System.Drawing.Point(30, 30);
            this.VTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator.Module = "PYEEWageFactor";
            this.VTranslator.Name = "VTranslator";
            this.VTranslator.ParentControl = this;
            this.VTranslator.Size = new System.Drawing.Size(26, 26);
            this.VTranslator.TabIndex = 2;
            // 
            // TVEEWageFactorDevelopmentListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList);
            this.Controls.Add(this.VTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVEEWageFactorDevelopmentListFrame";
            this.Size = new System.Drawing.Size(741, 440);
            this.Panel_Aligner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.CaptionPanel.ResumeLayout(false);
            this.CaptionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator)).EndInit();
            this.ResumeLayout(false);

        }

      #endregion
  }
}
