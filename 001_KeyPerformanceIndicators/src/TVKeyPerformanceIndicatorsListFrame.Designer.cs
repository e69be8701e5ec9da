using System;
namespace KeyPerformanceIndicators {
	partial class TVKeyPerformanceIndicatorsListFrame {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Burkovsky.Controls.TTntAction DetailAction;
		private VarCom10.TVPanel tvPanel1;
		private VarCom10.TVPanel tvPanel2;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public VarCom10.TVTranslator ListTranslator;
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVDateField BudgetDateField;
		private VarCom10.TVLabel BudgetDateLabel;
		public VarCom10.TVDateField ActualDateField;
		public VarCom10.TVLabel ActualDateLabel;
		private VarCom10.TVLabel LastCalculationLabel;
		public VarCom10.VStateGrid Grid;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Column1;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Column2;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private VarCom10.VDataGridEditColumn Column3;
		private VarCom10.VDataGridEditColumn Grid_column_5;
		private VarCom10.VDataGridEditColumn Grid_column_6;
		private VarCom10.VDataGridEditColumn Grid_column_7;
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		public VarCom10.TVCheckBox AllCheckBox;
		private VarCom10.TVLabel AllLabel;
		public TVEnterPresetPanel tvEnterPresetPanel1;

		protected KeyPerformanceIndicatorsListState mState;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				try {
					if (components != null) {
						components.Dispose();
					}
				} finally {
					base.Dispose(true);
				}
			else base.Dispose(false);
		}

		#region Component Designer generated code
		private void InitializeComponent()		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVKeyPerformanceIndicatorsListFrame));
			
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Column1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Column2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Column3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(object)this.sharedImageList11).NewImageList(this.components, ((VarCom10.SharedImageList1)(object)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			this.tvPanel1 = new VarCom10.TVPanel();
			this.tvPanel2 = new VarCom10.TVPanel();
			this.BudgetDateLabel = new VarCom10.TVLabel();
			this.BudgetDateField = new VarCom10.TVDateField();
			this.ActualDateField = new VarCom10.TVDateField();
			this.LastCalculationLabel = new VarCom10.TVLabel();
			this.ActualDateLabel = new VarCom10.TVLabel();
			this.AllCheckBox = new VarCom10.TVCheckBox();
			this.AllLabel = new VarCom10.TVLabel();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.ListTranslator = new VarCom10.TVTranslator();
			this.tvEnterPresetPanel1 = new TVEnterPresetPanel();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(object)this.Grid).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.tvPanel1.SuspendLayout();
			this.tvPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(object)this.ActionList1).BeginInit();
			((System.ComponentModel.ISupportInitialize)(object)this.ListTranslator).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(Panel_Aligner, null);
			this.Panel_Aligner.Controls.Add(((System.Windows.Forms.Control)(object)this.Grid));
			this.Panel_Aligner.Controls.Add(this.tvPanel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(846, 464);
			this.Panel_Aligner.TabIndex = 1;
			this.Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((System.Windows.Forms.DataGridView)(object)this.Grid).AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			((System.Windows.Forms.DataGridView)(object)this.Grid).BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			((System.Windows.Forms.DataGridView)(object)this.Grid).ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("Grid.ColumnHidden");
			this.Grid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("Grid.ColumnHide");
			System.Windows.Forms.DataGridViewColumn[] columns = new System.Windows.Forms.DataGridViewColumn[] {Grid_column_0, Column1, Grid_column_1, Grid_column_2, Grid_column_3, Column2, Grid_column_4, Column3, Grid_column_5, Grid_column_6, Grid_column_7};
			((System.Windows.Forms.DataGridView)(object)this.Grid).Columns.AddRange(columns);
			((System.Windows.Forms.DataGridView)(object)this.Grid).ContextMenuStrip = this.TablePopupMenu;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			((System.Windows.Forms.DataGridView)(object)this.Grid).DefaultCellStyle = dataGridViewCellStyle3;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.DataGridView)(object)this.Grid).EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = this.BaseImageListSmall;
			this.Grid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Grid.Location = new System.Drawing.Point(0, 100);
			this.Grid.Name = "Grid";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			((System.Windows.Forms.DataGridView)(object)this.Grid).RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.Grid.RowsCount = 1;
			((System.Windows.Forms.DataGridView)(object)this.Grid).RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((System.Windows.Forms.DataGridView)(object)this.Grid).RowTemplate.Height = 21;
			((System.Windows.Forms.DataGridView)(object)this.Grid).SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(846, 364);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			// 
			// Grid_column_0
			// 
			((System.Windows.Forms.DataGridViewColumn)Grid_column_0).HeaderText = "Favourite";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_0).Name = "Grid_column_0";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_0).SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			((System.Windows.Forms.DataGridViewColumn)Grid_column_0).Width = 50;
			// 
			// Column1
			// 
			((System.Windows.Forms.DataGridViewColumn)Column1).HeaderText = "In WIN";
			((System.Windows.Forms.DataGridViewColumn)Column1).Name = "Column1";
			((System.Windows.Forms.DataGridViewColumn)Column1).Width = 50;
			// 
			// Grid_column_1
			// 
			((System.Windows.Forms.DataGridViewColumn)Grid_column_1).HeaderText = "Code";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_1).Name = "Grid_column_1";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_1).SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Grid_column_2
			// 
			((System.Windows.Forms.DataGridViewColumn)Grid_column_2).HeaderText = "Description";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_2).Name = "Grid_column_2";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_2).SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			((System.Windows.Forms.DataGridViewColumn)Grid_column_2).Width = 150;
			// 
			// Grid_column_3
			// 
			((System.Windows.Forms.DataGridViewColumn)Grid_column_3).HeaderText = "Actual";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_3).Name = "Grid_column_3";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_3).SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			((System.Windows.Forms.DataGridViewColumn)Grid_column_3).Width = 90;
			// 
			// Column2
			// 
			((System.Windows.Forms.DataGridViewColumn)Column2).HeaderText = "";
			((System.Windows.Forms.DataGridViewColumn)Column2).Name = "Column2";
			((System.Windows.Forms.DataGridViewColumn)Column2).Width = 40;
			// 
			// Grid_column_4
			// 
			((System.Windows.Forms.DataGridViewColumn)Grid_column_4).HeaderText = "Budget";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_4).Name = "Grid_column_4";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_4).Width = 90;
			// 
			// Column3
			// 
			((System.Windows.Forms.DataGridViewColumn)Column3).HeaderText = "Threshold";
			((System.Windows.Forms.DataGridViewColumn)Column3).Name = "Column3";
			((System.Windows.Forms.DataGridViewColumn)Column3).Width = 90;
			// 
			// Grid_column_5
			// 
			((System.Windows.Forms.DataGridViewColumn)Grid_column_5).HeaderText = "Unit";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_5).Name = "Grid_column_5";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_5).Width = 50;
			// 
			// Grid_column_6
			// 
			((System.Windows.Forms.DataGridViewColumn)Grid_column_6).HeaderText = "Note";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_6).Name = "Grid_column_6";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_6).SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			((System.Windows.Forms.DataGridViewColumn)Grid_column_6).Width = 130;
			// 
			// Grid_column_7
			// 
			((System.Windows.Forms.DataGridViewColumn)Grid_column_7).AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			((System.Windows.Forms.DataGridViewColumn)Grid_column_7).HeaderText = "Created by";
			((System.Windows.Forms.DataGridViewColumn)Grid_column_7).MinimumWidth = 50;
			((System.Windows.Forms.DataGridViewColumn)Grid_column_7).Name = "Grid_column_7";
			// 
			// TablePopupMenu
			// 
			System.Windows.Forms.ToolStripItem[] contextMenu = new System.Windows.Forms.ToolStripItem[] {(System.Windows.Forms.ToolStripItem)(object)New1, (System.Windows.Forms.ToolStripItem)(object)Detail1, (System.Windows.Forms.ToolStripItem)(object)Delete1};
			this.TablePopupMenu.Items.AddRange(contextMenu);
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(108, 70);
			// 
			// New1
			// 
			this.ActionList1.SetAction(New1, NewAction);
			New1.ImageTransparentColor = System.Drawing.Color.White;
			New1.Name = "New1";
			New1.Size = new System.Drawing.Size(107, 22);
			New1.Text = "New";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(Detail1, DetailAction);
			Detail1.ImageTransparentColor = System.Drawing.Color.White;
			Detail1.Name = "Detail1";
			Detail1.Size = new System.Drawing.Size(107, 22);
			Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(Delete1, DeleteAction);
			Delete1.ImageTransparentColor = System.Drawing.Color.White;
			Delete1.Name = "Delete1";
			Delete1.Size = new System.Drawing.Size(107, 22);
			Delete1.Text = "Delete";
			// 
			// tvPanel1
			// 
			this.ActionList1.SetAction(tvPanel1, null);
			this.tvPanel1.Controls.Add(this.tvEnterPresetPanel1);
			this.tvPanel1.Controls.Add(this.tvPanel2);
			this.tvPanel1.Controls.Add(this.AllCheckBox);
			this.tvPanel1.Controls.Add(this.AllLabel);
			this.tvPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tvPanel1.Location = new System.Drawing.Point(0, 0);
			this.tvPanel1.Name = "tvPanel1";
			this.tvPanel1.ShouldTranslate = true;
			this.tvPanel1.Size = new System.Drawing.Size(846, 100);
			this.tvPanel1.TabIndex = 1;
			this.tvPanel1.Text = null;
			// 
			// tvPanel2
			// 
			this.ActionList1.SetAction(tvPanel2, null);
			this.tvPanel2.Controls.Add(this.BudgetDateLabel);
			this.tvPanel2.Controls.Add(this.BudgetDateField);
			this.tvPanel2.Controls.Add(this.ActualDateField);
			this.tvPanel2.Controls.Add(this.LastCalculationLabel);
			this.tvPanel2.Controls.Add(this.ActualDateLabel);
			this.tvPanel2.Location = new System.Drawing.Point(595, 15);
			this.tvPanel2.Name = "tvPanel2";
			this.tvPanel2.Padding = new System.Windows.Forms.Padding(2);
			this.tvPanel2.ShouldTranslate = true;
			this.tvPanel2.ShowBorderFrame = true;
			this.tvPanel2.Size = new System.Drawing.Size(190, 78);
			this.tvPanel2.TabIndex = 10;
			this.tvPanel2.Text = null;
			// 
			// BudgetDateLabel
			// 
			this.BudgetDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BudgetDateLabel.AutoTruncate = false;
			this.BudgetDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.BudgetDateLabel.CheckBox = null;
			this.BudgetDateLabel.FocusControl = null;
			this.BudgetDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BudgetDateLabel.Location = new System.Drawing.Point(16, 50);
			this.BudgetDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BudgetDateLabel.Name = "BudgetDateLabel";
			this.BudgetDateLabel.Size = new System.Drawing.Size(75, 13);
			this.BudgetDateLabel.TabIndex = 3;
			this.BudgetDateLabel.Text = "Budget Values";
			this.BudgetDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BudgetDateField
			// 
			this.BudgetDateField.Enabled = false;
			this.BudgetDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BudgetDateField.Location = new System.Drawing.Point(95, 46);
			this.BudgetDateField.Name = "BudgetDateField";
			this.BudgetDateField.Required = false;
			this.BudgetDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BudgetDateField.Size = new System.Drawing.Size(90, 21);
			this.BudgetDateField.TabIndex = 5;
			// 
			// ActualDateField
			// 
			this.ActualDateField.Enabled = false;
			this.ActualDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ActualDateField.Location = new System.Drawing.Point(95, 23);
			this.ActualDateField.Name = "ActualDateField";
			this.ActualDateField.Required = false;
			this.ActualDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ActualDateField.Size = new System.Drawing.Size(90, 21);
			this.ActualDateField.TabIndex = 4;
			// 
			// LastCalculationLabel
			// 
			this.LastCalculationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.LastCalculationLabel.AutoTruncate = false;
			this.LastCalculationLabel.BackColor = System.Drawing.Color.Transparent;
			this.LastCalculationLabel.CheckBox = null;
			this.LastCalculationLabel.FocusControl = null;
			this.LastCalculationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LastCalculationLabel.Location = new System.Drawing.Point(8, 8);
			this.LastCalculationLabel.Margin = new System.Windows.Forms.Padding(0);
			this.LastCalculationLabel.Name = "LastCalculationLabel";
			this.LastCalculationLabel.Size = new System.Drawing.Size(95, 13);
			this.LastCalculationLabel.TabIndex = 1;
			this.LastCalculationLabel.Text = "Last calculation";
			// 
			// ActualDateLabel
			// 
			this.ActualDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ActualDateLabel.AutoTruncate = false;
			this.ActualDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.ActualDateLabel.CheckBox = null;
			this.ActualDateLabel.FocusControl = null;
			this.ActualDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ActualDateLabel.Location = new System.Drawing.Point(20, 27);
			this.ActualDateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ActualDateLabel.Name = "ActualDateLabel";
			this.ActualDateLabel.Size = new System.Drawing.Size(71, 13);
			this.ActualDateLabel.TabIndex = 2;
			this.ActualDateLabel.Text = "Actual Values";
			this.ActualDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AllCheckBox
			// 
			this.ActionList1.SetAction(AllCheckBox, null);
			this.AllCheckBox.AutoSize = true;
			this.AllCheckBox.Location = new System.Drawing.Point(353, 70);
			this.AllCheckBox.Name = "AllCheckBox";
			this.AllCheckBox.Size = new System.Drawing.Size(15, 14);
			this.AllCheckBox.TabIndex = 9;
			this.AllCheckBox.UseVisualStyleBackColor = true;
			this.AllCheckBox.VLabel = this.AllLabel;
			this.AllCheckBox.Click += new System.EventHandler(this.AllCheckBox_Click);
			// 
			// AllLabel
			// 
			this.AllLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AllLabel.AutoTruncate = false;
			this.AllLabel.BackColor = System.Drawing.Color.Transparent;
			this.AllLabel.CheckBox = this.AllCheckBox;
			this.AllLabel.FocusControl = null;
			this.AllLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AllLabel.Location = new System.Drawing.Point(304, 70);
			this.AllLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AllLabel.Name = "AllLabel";
			this.AllLabel.Size = new System.Drawing.Size(46, 13);
			this.AllLabel.TabIndex = 4;
			this.AllLabel.Text = "Show all";
			this.AllLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// tvEnterPresetPanel1
			// 
			this.tvEnterPresetPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvEnterPresetPanel1.Left0 = 112;
			this.tvEnterPresetPanel1.Left1 = 353;
			this.tvEnterPresetPanel1.Location = new System.Drawing.Point(0, 14);
			this.tvEnterPresetPanel1.Name = "tvEnterPresetPanel1";
			this.tvEnterPresetPanel1.ShowBudget = true;
			this.tvEnterPresetPanel1.ShowComparison = true;
			this.tvEnterPresetPanel1.Size = new System.Drawing.Size(539, 46);
			this.tvEnterPresetPanel1.TabIndex = 11;
			this.tvEnterPresetPanel1.Width0 = 121;
			this.tvEnterPresetPanel1.Width1 = 121;
			this.tvEnterPresetPanel1.OnComparisonChange += new System.EventHandler(this.tvEnterPresetPanel1_OnComparisonChange);
			this.tvEnterPresetPanel1.OnBudgetChange += new System.EventHandler(this.tvEnterPresetPanel1_OnBudgetChange);
			// 
			// TVKeyPerformanceIndicatorsListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.ListTranslator);
			this.Name = "TVKeyPerformanceIndicatorsListFrame";
			this.Size = new System.Drawing.Size(846, 464);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(object)this.Grid).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.tvPanel1.ResumeLayout(false);
			this.tvPanel1.PerformLayout();
			this.tvPanel2.ResumeLayout(false);
			this.tvPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(object)this.ActionList1).EndInit();
			((System.ComponentModel.ISupportInitialize)(object)this.ListTranslator).EndInit();
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code

	}
}
