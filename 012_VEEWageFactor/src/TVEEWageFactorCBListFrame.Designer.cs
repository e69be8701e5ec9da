namespace VEEWageFactor
{   
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime;
	using System.Windows.Forms;
	using System.IO;
	using System.Xml.Serialization;
	using VarCom10;
  using System.Collections.Specialized;
  using Burkovsky;
	
	public class TVEEWageFactorCBListFrame : VarCom10.ImageListUserControl
	{
		protected internal ImageList BaseImageListSmall;
		private System.ComponentModel.IContainer components;
		private EEWageFactorCBListState mState;
		public TVPanel Panel_Aligner;
		public TVPanel Panel1;
		public VStateGrid Grid;
		public PComponents.TPTopPanel PTopPanel1;
		public TVPageControl PageControl1;
		public System.Windows.Forms.TabPage TabSheet1;
		public TVLabel PersNumberVLabel;
		public TVLabel SurnameVLabel;
		public TVLabel WageFactorVLabel;
		public TVLabel FixedDateOfWithDrawalVLabel;
		public TVLabel ListDisplayForFilterVLabel;
		public TVNumberField PersNumberVNumberField;
		public TVEdit SurnameVEdit;
		public TVDateField FixedDateOfWithDrawalVDateField;
		public TVEditPanel WageFactorVEditPanel;
		public TVComboBox ListDisplayForFilterVComboBox;
		public System.Windows.Forms.Button Button1;
		public TVTranslator VTranslator1;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem History1;
		public System.Windows.Forms.ToolStripMenuItem Effective1;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction NewAction;
		public TVObjectDetails VObjectDetails1;
		public TVObjectDetails VObjectDetails2;
		public PComponents.TPEmployeeExtendedFilterPanel TPEmployeeExtendedFilterPanel1;
		public TVCheckBox MoreFilterVCheckBox;
    public Burkovsky.Controls.TTntAction DevelopmentAction;
    private VDataGridEditColumn Grid_column_00;
    private VDataGridEditColumn Grid_column_0;
    private VDataGridEditColumn Grid_column_1;
    private VDataGridEditColumn Grid_column_2;
    private VDataGridEditColumn Grid_column_3;
    private VDataGridEditColumn Grid_column_4;
    private VDataGridEditColumn Grid_column_5;
    private VDataGridEditColumn Grid_column_6;
    private VDataGridEditColumn Grid_column_7;
    private VDataGridEditColumn Grid_column_8;
    private VDataGridEditColumn Grid_column_9;
    private VDataGridEditColumn Grid_column_10;
    private VDataGridEditColumn Grid_column_11;
    private VDataGridEditColumn Grid_column_12;
    private VDataGridEditColumn Grid_column_13;
    public System.Windows.Forms.Button ReverseSelectionButton;
    public System.Windows.Forms.ToolStripMenuItem DevelopmentMenuItem;
		#region VarCom
		private VarCom10.SharedImageList1 sharedImageList11;
		#endregion
		#region Construct/Destruct
		public TVEEWageFactorCBListFrame()
		{
			bool success = false;
			try
			{	
				InitializeComponent();
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}
		#endregion
		#region State
		public void SetState(EEWageFactorCBListState state)
		{
			mState = state;
		}
    #endregion
		
    /// <summary>
		/// Clean up any Resources being used.
		/// </summary>
		private void ReleaseComponents()
		{
			VObjectDetails1.OnReceiveMessage -= new MasterMessageEvent(VObjectDetails1ReceiveMessage);
			if (components != null) 
			{
				components.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseComponents();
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
		
    /// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEEWageFactorCBListFrame));
			this.Panel_Aligner = new TVPanel();
			this.Panel1 = new TVPanel();
			this.Grid = new VStateGrid();
			this.Grid_column_00 = new VDataGridEditColumn();
			this.Grid_column_0 = new VDataGridEditColumn();
			this.Grid_column_1 = new VDataGridEditColumn();
			this.Grid_column_2 = new VDataGridEditColumn();
			this.Grid_column_3 = new VDataGridEditColumn();
			this.Grid_column_4 = new VDataGridEditColumn();
			this.Grid_column_5 = new VDataGridEditColumn();
			this.Grid_column_6 = new VDataGridEditColumn();
			this.Grid_column_7 = new VDataGridEditColumn();
			this.Grid_column_8 = new VDataGridEditColumn();
			this.Grid_column_9 = new VDataGridEditColumn();
			this.Grid_column_10 = new VDataGridEditColumn();
			this.Grid_column_11 = new VDataGridEditColumn();
			this.Grid_column_12 = new VDataGridEditColumn();
			this.Grid_column_13 = new VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.History1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DevelopmentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.PTopPanel1 = new PComponents.TPTopPanel();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.ReverseSelectionButton = new System.Windows.Forms.Button();
            this.TPEmployeeExtendedFilterPanel1 = new PComponents.TPEmployeeExtendedFilterPanel();
			this.MoreFilterVCheckBox = new VarCom10.TVCheckBox();
			this.PersNumberVLabel = new VarCom10.TVLabel();
			this.SurnameVLabel = new VarCom10.TVLabel();
			this.WageFactorVLabel = new VarCom10.TVLabel();
			this.FixedDateOfWithDrawalVLabel = new VarCom10.TVLabel();
			this.ListDisplayForFilterVLabel = new VarCom10.TVLabel();
			this.PersNumberVNumberField = new VarCom10.TVNumberField();
			this.SurnameVEdit = new VarCom10.TVEdit();
			this.FixedDateOfWithDrawalVDateField = new VarCom10.TVDateField();
			this.WageFactorVEditPanel = new VarCom10.TVEditPanel();
			this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DevelopmentAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.VObjectDetails1 = new VarCom10.TVObjectDetails();
			this.VObjectDetails2 = new VarCom10.TVObjectDetails();
			this.Panel_Aligner.SuspendLayout();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Panel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(1027, 607);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Panel1
			// 
			this.ActionList1.SetAction(this.Panel1, null);
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.Grid);
			this.Panel1.Controls.Add(this.PTopPanel1);
			this.Panel1.Controls.Add(this.PageControl1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(1027, 607);
			this.Panel1.TabIndex = 1;
			this.Panel1.Text = null;
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = 
                ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_00,
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_8,
            this.Grid_column_9,
            this.Grid_column_10,
            this.Grid_column_11,
            this.Grid_column_12,
            this.Grid_column_13});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 212);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(1027, 395);
            this.Grid.TabIndex = 2;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            this.Grid.OnCellChanging += new VarCom10.OnCellChangingEvent(this.GridVOnCellChanging);
            this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
            // 
            // Grid_column_00
            // 
            this.Grid_column_00.HeaderText = "Auswahl";
            this.Grid_column_00.Name = "Grid_column_00";
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Pers.-Nr.";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 54;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Name, Vorname";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 150;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "Lohnfaktor";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 70;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "Bezeichnung";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 150;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "Andruck Vdn";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 75;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "wirksam ab";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 66;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "wirksam bis";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 67;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "gültig ab";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 65;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "gültig bis";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 64;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "Wert";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 64;
            // 
            // Grid_column_10
            // 
            this.Grid_column_10.HeaderText = "Art";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 65;
            // 
            // Grid_column_11
            // 
            this.Grid_column_11.HeaderText = "Eintritt";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 65;
            // 
            // Grid_column_12
            // 
            this.Grid_column_12.HeaderText = "Austritt";
            this.Grid_column_12.Name = "Grid_column_12";
            this.Grid_column_12.Width = 64;
            // 
            // Grid_column_13
            // 
            this.Grid_column_13.HeaderText = "keine autom. Erh.";
            this.Grid_column_13.Name = "Grid_column_13";
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.History1,
            this.Effective1,
            this.New1,
            this.Detail1,
            this.DevelopmentMenuItem,
            this.Delete1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(211, 136);
            // 
            // History1
            // 
            this.ActionList1.SetAction(this.History1, this.HistoryAction);
            this.History1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.History1.Image = ((System.Drawing.Image)(resources.GetObject("History1.Image")));
            this.History1.ImageTransparentColor = System.Drawing.Color.White;
            this.History1.Name = "History1";
            this.History1.Size = new System.Drawing.Size(210, 22);
            this.History1.Text = "Aktuell wirksame Werte";
            this.History1.ToolTipText = "Aktuell wirksame Werte";
            // 
            // Effective1
            // 
            this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
            this.Effective1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Effective1.Image = ((System.Drawing.Image)(resources.GetObject("Effective1.Image")));
            this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
            this.Effective1.Name = "Effective1";
            this.Effective1.Size = new System.Drawing.Size(210, 22);
            this.Effective1.Text = "Komplette Historie";
            this.Effective1.ToolTipText = "Komplette Historie";
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(210, 22);
            this.New1.Text = "Neu";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.Enabled = false;
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(210, 22);
            this.Detail1.Text = "Detail";
            // 
            // DevelopmentMenuItem
            // 
            this.ActionList1.SetAction(this.DevelopmentMenuItem, this.DevelopmentAction);
            this.DevelopmentMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DevelopmentMenuItem.Image")));
            this.DevelopmentMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.DevelopmentMenuItem.Name = "DevelopmentMenuItem";
            this.DevelopmentMenuItem.Size = new System.Drawing.Size(210, 22);
            this.DevelopmentMenuItem.Text = "Lohnfaktorenentwicklung";
            this.DevelopmentMenuItem.ToolTipText = "Lohnfaktorenentwicklung";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(210, 22);
            this.Delete1.Text = "Löschen";
            // 
            // PTopPanel1
            // 
            this.PTopPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PTopPanel1.KeyLabel = null;
            this.PTopPanel1.Left0 = 80;
            this.PTopPanel1.Location = new System.Drawing.Point(0, 147);
            this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
            this.PTopPanel1.Name = "PTopPanel1";
            this.PTopPanel1.Size = new System.Drawing.Size(1027, 65);
            this.PTopPanel1.TabIndex = 1;
            this.PTopPanel1.TopLabel = null;
            this.PTopPanel1.TopLabelVisible = false;
            this.PTopPanel1.Type = PComponents.TopPanelValues.Normal;
            this.PTopPanel1.VDateLabel = null;
            this.PTopPanel1.Visible = false;
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.TabSheet1;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.TabSheet1);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PageControl1.ImageList = this.BaseImageListSmall;
            this.PageControl1.Location = new System.Drawing.Point(0, 0);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(1027, 147);
            this.PageControl1.TabIndex = 0;
            // 
            // TabSheet1
            // 
            this.ActionList1.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.ReverseSelectionButton);
            this.TabSheet1.Controls.Add(this.TPEmployeeExtendedFilterPanel1);
            this.TabSheet1.Controls.Add(this.MoreFilterVCheckBox);
            this.TabSheet1.Controls.Add(this.PersNumberVLabel);
            this.TabSheet1.Controls.Add(this.SurnameVLabel);
            this.TabSheet1.Controls.Add(this.WageFactorVLabel);
            this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVLabel);
            this.TabSheet1.Controls.Add(this.ListDisplayForFilterVLabel);
            this.TabSheet1.Controls.Add(this.PersNumberVNumberField);
            this.TabSheet1.Controls.Add(this.SurnameVEdit);
            this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVDateField);
            this.TabSheet1.Controls.Add(this.WageFactorVEditPanel);
            this.TabSheet1.Controls.Add(this.ListDisplayForFilterVComboBox);
            this.TabSheet1.Controls.Add(this.Button1);
            this.TabSheet1.ImageIndex = 13;
            this.TabSheet1.Location = new System.Drawing.Point(4, 23);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(1019, 120);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "Allgemeines";
            // 
            // ReverseSelectionButton
            // 
            this.ActionList1.SetAction(this.ReverseSelectionButton, null);
            this.ReverseSelectionButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReverseSelectionButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ReverseSelectionButton.Location = new System.Drawing.Point(5, 87);
            this.ReverseSelectionButton.Name = "ReverseSelectionButton";
            this.ReverseSelectionButton.Size = new System.Drawing.Size(105, 25);
            this.ReverseSelectionButton.TabIndex = 13;
            this.ReverseSelectionButton.Text = "Auswahl umkehren";
            this.ReverseSelectionButton.Click += new System.EventHandler(this.ReverseSelectionButtonClick);
            // 
            // TPEmployeeExtendedFilterPanel1
            // 
            this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn1 = 110;
            this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn2 = 460;
            this.TPEmployeeExtendedFilterPanel1.Location = new System.Drawing.Point(10, 118);
            this.TPEmployeeExtendedFilterPanel1.Name = "TPEmployeeExtendedFilterPanel1";
            this.TPEmployeeExtendedFilterPanel1.Size = new System.Drawing.Size(767, 132);
            this.TPEmployeeExtendedFilterPanel1.TabIndex = 12;
            // 
            // MoreFilterVCheckBox
            // 
            this.ActionList1.SetAction(this.MoreFilterVCheckBox, null);
            this.MoreFilterVCheckBox.AutoSize = true;
            this.MoreFilterVCheckBox.Location = new System.Drawing.Point(120, 92);
            this.MoreFilterVCheckBox.Name = "MoreFilterVCheckBox";
            this.MoreFilterVCheckBox.Size = new System.Drawing.Size(99, 17);
            this.MoreFilterVCheckBox.TabIndex = 11;
            this.MoreFilterVCheckBox.Text = "Filter erweitern";
            this.MoreFilterVCheckBox.UseVisualStyleBackColor = true;
            this.MoreFilterVCheckBox.VLabel = null;
            this.MoreFilterVCheckBox.Click += new System.EventHandler(this.MoreFilterVCheckBoxClick);
            // 
            // PersNumberVLabel
            // 
            this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersNumberVLabel.AutoTruncate = false;
            this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersNumberVLabel.CheckBox = null;
            this.PersNumberVLabel.FocusControl = null;
            this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersNumberVLabel.Location = new System.Drawing.Point(65, 14);
            this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersNumberVLabel.Name = "PersNumberVLabel";
            this.PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
            this.PersNumberVLabel.TabIndex = 0;
            this.PersNumberVLabel.Text = "Pers.-Nr.";
            this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SurnameVLabel
            // 
            this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SurnameVLabel.AutoTruncate = false;
            this.SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurnameVLabel.CheckBox = null;
            this.SurnameVLabel.FocusControl = null;
            this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SurnameVLabel.Location = new System.Drawing.Point(252, 14);
            this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SurnameVLabel.Name = "SurnameVLabel";
            this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
            this.SurnameVLabel.TabIndex = 1;
            this.SurnameVLabel.Text = "Name";
            this.SurnameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WageFactorVLabel
            // 
            this.WageFactorVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WageFactorVLabel.AutoTruncate = false;
            this.WageFactorVLabel.BackColor = System.Drawing.Color.Transparent;
            this.WageFactorVLabel.CheckBox = null;
            this.WageFactorVLabel.FocusControl = null;
            this.WageFactorVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WageFactorVLabel.Location = new System.Drawing.Point(227, 37);
            this.WageFactorVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.WageFactorVLabel.Name = "WageFactorVLabel";
            this.WageFactorVLabel.Size = new System.Drawing.Size(59, 13);
            this.WageFactorVLabel.TabIndex = 2;
            this.WageFactorVLabel.Text = "Lohnfaktor";
            this.WageFactorVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FixedDateOfWithDrawalVLabel
            // 
            this.FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FixedDateOfWithDrawalVLabel.AutoTruncate = false;
            this.FixedDateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
            this.FixedDateOfWithDrawalVLabel.CheckBox = null;
            this.FixedDateOfWithDrawalVLabel.FocusControl = null;
            this.FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point(31, 37);
            this.FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
            this.FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size(85, 13);
            this.FixedDateOfWithDrawalVLabel.TabIndex = 3;
            this.FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
            this.FixedDateOfWithDrawalVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ListDisplayForFilterVLabel
            // 
            this.ListDisplayForFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ListDisplayForFilterVLabel.AutoTruncate = false;
            this.ListDisplayForFilterVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ListDisplayForFilterVLabel.CheckBox = null;
            this.ListDisplayForFilterVLabel.FocusControl = null;
            this.ListDisplayForFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListDisplayForFilterVLabel.Location = new System.Drawing.Point(248, 60);
            this.ListDisplayForFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ListDisplayForFilterVLabel.Name = "ListDisplayForFilterVLabel";
            this.ListDisplayForFilterVLabel.Size = new System.Drawing.Size(38, 13);
            this.ListDisplayForFilterVLabel.TabIndex = 4;
            this.ListDisplayForFilterVLabel.Text = "Status";
            this.ListDisplayForFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PersNumberVNumberField
            // 
            this.PersNumberVNumberField.DecimalPlaces = 0;
            this.PersNumberVNumberField.EmptyValueAllowed = false;
            this.PersNumberVNumberField.IntegerOnly = true;
            this.PersNumberVNumberField.Location = new System.Drawing.Point(120, 10);
            this.PersNumberVNumberField.MinDigits = 0;
            this.PersNumberVNumberField.Name = "PersNumberVNumberField";
            this.PersNumberVNumberField.PositiveValuesOnly = true;
            this.PersNumberVNumberField.Required = false;
            this.PersNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersNumberVNumberField.ShowThousandSeparator = false;
            this.PersNumberVNumberField.ShowZero = false;
            this.PersNumberVNumberField.Size = new System.Drawing.Size(81, 21);
            this.PersNumberVNumberField.TabIndex = 0;
            this.PersNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SurnameVEdit
            // 
            this.SurnameVEdit.Location = new System.Drawing.Point(290, 10);
            this.SurnameVEdit.Name = "SurnameVEdit";
            this.SurnameVEdit.Required = false;
            this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SurnameVEdit.Size = new System.Drawing.Size(210, 21);
            this.SurnameVEdit.TabIndex = 1;
            // 
            // FixedDateOfWithDrawalVDateField
            // 
            this.FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point(120, 33);
            this.FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
            this.FixedDateOfWithDrawalVDateField.Required = false;
            this.FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size(65, 21);
            this.FixedDateOfWithDrawalVDateField.TabIndex = 2;
            // 
            // WageFactorVEditPanel
            // 
            this.WageFactorVEditPanel.Bitmap = null;
            this.WageFactorVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WageFactorVEditPanel.Location = new System.Drawing.Point(290, 33);
            this.WageFactorVEditPanel.MaxLength = 32767;
            this.WageFactorVEditPanel.Name = "WageFactorVEditPanel";
            this.WageFactorVEditPanel.Required = false;
            this.WageFactorVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.WageFactorVEditPanel.Size = new System.Drawing.Size(210, 21);
            this.WageFactorVEditPanel.TabIndex = 3;
            this.WageFactorVEditPanel.OnPanelExit += new VarCom10.PanelExitEventHandler(this.WageFactorVEditPanelPanelExit);
            this.WageFactorVEditPanel.OnButtonClick += new VarCom10.ButtonClickEventHandler(this.WageFactorVEditPanelButtonClick);
            // 
            // ListDisplayForFilterVComboBox
            // 
            this.ListDisplayForFilterVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ListDisplayForFilterVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ListDisplayForFilterVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ListDisplayForFilterVComboBox.Delimiter = '|';
            this.ListDisplayForFilterVComboBox.DropDownColumns = 1;
            this.ListDisplayForFilterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ListDisplayForFilterVComboBox.ItemHeight = 13;
            this.ListDisplayForFilterVComboBox.ItemIndex = -1;
            this.ListDisplayForFilterVComboBox.LicenseCode = null;
            this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(290, 56);
            this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
            this.ListDisplayForFilterVComboBox.OldIndex = 0;
            this.ListDisplayForFilterVComboBox.Required = false;
            this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(161, 21);
            this.ListDisplayForFilterVComboBox.TabIndex = 4;
            this.ListDisplayForFilterVComboBox.VItems = null;
            // 
            // Button1
            // 
            this.ActionList1.SetAction(this.Button1, null);
            this.Button1.Location = new System.Drawing.Point(638, 87);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(80, 25);
            this.Button1.TabIndex = 5;
            this.Button1.Text = "Felder leeren";
            this.Button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(288, 32721);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYEEWageFactor";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 2;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.HistoryAction);
            this.ActionList1.Actions.Add(this.EffectiveAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.DevelopmentAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(70, 10);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // HistoryAction
            // 
            this.HistoryAction.Category = "";
            this.HistoryAction.Checked = false;
            this.HistoryAction.ID = "HistoryAction";
            this.HistoryAction.ImageIndex = 33;
            this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.HistoryAction.Text = "Aktuell wirksame Werte";
            this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
            this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
            // 
            // EffectiveAction
            // 
            this.EffectiveAction.Category = "";
            this.EffectiveAction.Checked = false;
            this.EffectiveAction.ID = "EffectiveAction";
            this.EffectiveAction.ImageIndex = 48;
            this.EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.EffectiveAction.Text = "Komplette Historie";
            this.EffectiveAction.ToolTipText = "Komplette Historie";
            this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
            // 
            // NewAction
            // 
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "Neu";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
            // 
            // DetailAction
            // 
            this.DetailAction.Category = "";
            this.DetailAction.Checked = false;
            this.DetailAction.Enabled = false;
            this.DetailAction.ID = "DetailAction";
            this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
            // 
            // DevelopmentAction
            // 
            this.DevelopmentAction.Category = "";
            this.DevelopmentAction.Checked = false;
            this.DevelopmentAction.ID = "DevelopmentAction";
            this.DevelopmentAction.ImageIndex = 62;
            this.DevelopmentAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DevelopmentAction.Text = "Lohnfaktorenentwicklung";
            this.DevelopmentAction.ToolTipText = "Lohnfaktorenentwicklung";
            this.DevelopmentAction.Execute += new System.EventHandler(this.DevelopmentActionExecute);
            // 
            // DeleteAction
            // 
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Löschen";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // VObjectDetails1
            // 
            this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
            this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VObjectDetails1.FormClassName = null;
            this.VObjectDetails1.ListStateGridName = null;
            this.VObjectDetails1.Location = new System.Drawing.Point(368, 32721);
            this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.employee;
            this.VObjectDetails1.Name = "VObjectDetails1";
            this.VObjectDetails1.ObjectID = null;
            this.VObjectDetails1.OIDCompany = null;
            this.VObjectDetails1.PackageName = null;
            this.VObjectDetails1.Parameter = null;
            this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.SlaveComponentName = null;
            this.VObjectDetails1.SwitchToDetail = false;
            this.VObjectDetails1.TabIndex = 4;
            this.VObjectDetails1.UseExisting = false;
            this.VObjectDetails1.OnReceiveMessage += new VarCom10.MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
            // 
            // VObjectDetails2
            // 
            this.VObjectDetails2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails2.BackgroundImage")));
            this.VObjectDetails2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VObjectDetails2.FormClassName = "TVEEFixedPaymentForm";
            this.VObjectDetails2.ListStateGridName = null;
            this.VObjectDetails2.Location = new System.Drawing.Point(40, 10);
            this.VObjectDetails2.MaximumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails2.MinimumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails2.ModuleType = VarCom10.EnumModuleType.unknown;
            this.VObjectDetails2.Name = "VObjectDetails2";
            this.VObjectDetails2.ObjectID = null;
            this.VObjectDetails2.OIDCompany = null;
            this.VObjectDetails2.PackageName = "VEEFixedPayment.dll";
            this.VObjectDetails2.Parameter = null;
            this.VObjectDetails2.Size = new System.Drawing.Size(24, 24);
            this.VObjectDetails2.SlaveComponentName = "VObjectDetails3";
            this.VObjectDetails2.SwitchToDetail = false;
            this.VObjectDetails2.TabIndex = 6;
            this.VObjectDetails2.UseExisting = false;
            // 
            // TVEEWageFactorCBListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.VTranslator1);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.VObjectDetails1);
            this.Controls.Add(this.VObjectDetails2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "TVEEWageFactorCBListFrame";
            this.Size = new System.Drawing.Size(1027, 607);
            this.Panel_Aligner.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.TablePopupMenu.ResumeLayout(false);
            this.PageControl1.ResumeLayout(false);
            this.TabSheet1.ResumeLayout(false);
            this.TabSheet1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);
        }
		private void VObjectDetails1ReceiveMessage(int param0,object param1)
		{	
			if (mState != null)
			{
				mState.SetFromEntry((PersonnelBosEEWrapper.PWorkflow) param1);
			}
		}
		private void NewActionExecute(object Sender,EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.Create();
			}
		}
		private void DetailActionExecute(object Sender,EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.NextPage();
			}
		}
		private void DeleteActionExecute(object Sender,EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.Delete();
			}
		}
		private void EffectiveActionExecute(object Sender,EventArgs e)
		{
			if (mState != null)
			{
				mState.EffectiveList();
			}
		}
		private void HistoryActionExecute(object Sender,EventArgs e)
		{
			if (mState != null)
			{
				mState.HistoryList();
			}
		}
		private void Button1Click(object Sender,EventArgs e)
		{
			if (mState != null)
			{
				mState.ClearFilterFields();
			}
		}
		private void WageFactorVEditPanelPanelExit(object Sender)
		{
			if (mState != null && WageFactorVEditPanel.Text.Length > 0)
			{
				mState.SearchWageFactorForFilter(false, WageFactorVEditPanel.Text);
			}
		}
		private void WageFactorVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchWageFactorForFilter(true, WageFactorVEditPanel.Text);
			}
		}
		private void GridVOnCellChanging(object Sender,int OldRow,int OldCol,int NewRow,int NewCol,ref bool Allow)
		{
			if (mState != null)
			{
				mState.GridCellChanging(OldRow, OldCol, NewRow, NewCol);
			}
		}
		private void GridDrawCell(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (mState != null)
			{
        mState.GridDrawCell(e);
			}
		}
		private void MoreFilterVCheckBoxClick(object sender, System.EventArgs e)
		{
	    if (mState != null)
			{
				mState.ManageMoreFilterView();
			}
		}
		private void DevelopmentActionExecute(object Sender,EventArgs e)
		{
			if (mState != null)
			{
				mState.mController.ShowDevelopment();
			}
		}

		private void ReverseSelectionButtonClick(object sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.ReverseSelection();
			}
		}
	}
}
