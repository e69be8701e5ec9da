/*
 * A list frame shows a grid of assignment rows, with a filter tab above it, and passes user
 * commands to an assignment list state object. InitializeComponent builds the controls and binds
 * the five context-menu items to actions through ActionList1. It also wires the exit and button
 * events of the two filter edit panels. SetState has to be called before the New, Detail or Delete
 * actions run, because they use mState.mController without a check. The other handlers do nothing
 * while no state is set.
 */
namespace VAssignmentPCompanyZVK
{
	using PComponents;
	using System;
	using VarCom10;

	public class TVAssignmentPCompanyZVKListFrame : ImageListUserControl
	{
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage TabSheet1;
		public VarCom10.TVLabel OidPlantVLabel;
		public VarCom10.TVLabel OidRecipientVLabel;
		public VarCom10.TVEditPanel OidPlantVEditPanel;
		public VarCom10.TVEditPanel OidRecipientVEditPanel;
		public PComponents.TPTopPanel PTopPanel1;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction NewAction;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		/// <summary>
		/// Through SetAction in InitializeComponent this item fires EffectiveAction, and
		/// AktuellwirksameWerte1 fires HistoryAction.
		/// </summary>
		public System.Windows.Forms.ToolStripMenuItem KompletteHistorie1;
		public System.Windows.Forms.ToolStripMenuItem AktuellwirksameWerte1;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TVTranslator VTranslator1;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		public VarCom10.TVEdit DescriptionVEdit;
		private VarCom10.VDataGridEditColumn Grid_column_00;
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
		private VarCom10.VDataGridEditColumn Grid_column_10;
		private VarCom10.SharedImageList1 sharedImageList11;

		/// <summary>
		/// Stays null until SetState is called.
		/// </summary>
		protected AssignmentPCompanyZVKListState mState;

		private System.ComponentModel.IContainer components;

		public TVAssignmentPCompanyZVKListFrame()
		{
			// Set to true only after InitializeComponent returns, so the finally block calls
			// base.Dispose(true) only when initialization threw. This frees the partly built
			// controls before the exception propagates.
			bool disposing = false;
			try
			{
				InitializeComponent();
				disposing = true;
			}
			finally
			{
				if (! disposing)
				{
					base.Dispose(true);
				}
			}
		}

		public void SetState(AssignmentPCompanyZVKListState state)
		{
			mState = state;
		}

		#region Vom Komponenten-Designer generierter Code
		
		/// <summary>
		/// The container owns the popup menu, action list and image list created with
		/// this.components, so disposing it frees them together.
		/// </summary>
		private void DisposeComponents()
		{
			if(components != null)
			{
				((System.IDisposable) (components)).Dispose();
			}
			
		}
		
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = null;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = null;
			System.ComponentModel.ComponentResourceManager resources = null;
			System.Windows.Forms.DataGridViewColumn[] icols1 = null;
			System.Windows.Forms.ToolStripItem[] itoolStripItems2 = null;

			dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVAssignmentPCompanyZVKListFrame));
			icols1 = null;
			itoolStripItems2 = null;
			// 
			// components
			// 
			this.components = new System.ComponentModel.Container();
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_00 = new VarCom10.VDataGridEditColumn();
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
			this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AktuellwirksameWerte1 = new System.Windows.Forms.ToolStripMenuItem();
			this.KompletteHistorie1 = new System.Windows.Forms.ToolStripMenuItem();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.DescriptionVEdit = new VarCom10.TVEdit();
			this.OidPlantVLabel = new VarCom10.TVLabel();
			this.OidRecipientVLabel = new VarCom10.TVLabel();
			this.OidPlantVEditPanel = new VarCom10.TVEditPanel();
			this.OidRecipientVEditPanel = new VarCom10.TVEditPanel();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			// 
			// BaseImageListSmall
			// 
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.PTopPanel1 = new PComponents.TPTopPanel();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.PageControl1);
			this.Panel_Aligner.Controls.Add(this.PTopPanel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(795, 415);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ColumnHidden = (System.Collections.Specialized.StringCollection)resources.GetObject("Grid.ColumnHidden");
			this.Grid.ColumnHide = (System.Collections.Specialized.StringCollection)resources.GetObject("Grid.ColumnHide");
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
		this.Grid_column_10});
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 130);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(795, 285);
			this.Grid.TabIndex = 0;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			// 
			// Grid_column_00
			// 
			this.Grid_column_00.HeaderText = "Betriebsstätten-Nr.";
			this.Grid_column_00.Name = "Grid_column_00";
			this.Grid_column_00.Width = 105;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Betriebsstätte";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 120;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Empfänger";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 120;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "wirksam ab";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 66;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "wirksam bis";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 67;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "gültig ab";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 65;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "gültig bis";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 66;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "Empfängerbezeichnung";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 160;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "monatl. Sanierungbetrag";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 90;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Zusatzbeitrags- berechnung";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 85;
			// 
			// Grid_column_9
			// 
			this.Grid_column_9.HeaderText = "Umlage- berechnung";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 75;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Konto-/ Mitglieds-Nr.";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 85;
			// 
			// TablePopupMenu
			// 
			this.TablePopupMenu.Items.AddRange(itoolStripItems2 = new System.Windows.Forms.ToolStripItem[] {
		this.AktuellwirksameWerte1,
		this.KompletteHistorie1,
		this.New1,
		this.Detail1,
		this.Delete1});
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(174, 114);
			// 
			// AktuellwirksameWerte1
			// 
			this.ActionList1.SetAction(this.AktuellwirksameWerte1, this.HistoryAction);
			this.AktuellwirksameWerte1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.AktuellwirksameWerte1.Image = (System.Drawing.Image)resources.GetObject("AktuellwirksameWerte1.Image");
			this.AktuellwirksameWerte1.ImageTransparentColor = System.Drawing.Color.White;
			this.AktuellwirksameWerte1.Name = "AktuellwirksameWerte1";
			this.AktuellwirksameWerte1.Size = new System.Drawing.Size(173, 22);
			this.AktuellwirksameWerte1.Text = "Historie";
			// 
			// KompletteHistorie1
			// 
			this.ActionList1.SetAction(this.KompletteHistorie1, this.EffectiveAction);
			this.KompletteHistorie1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.KompletteHistorie1.Image = (System.Drawing.Image)resources.GetObject("KompletteHistorie1.Image");
			this.KompletteHistorie1.ImageTransparentColor = System.Drawing.Color.White;
			this.KompletteHistorie1.Name = "KompletteHistorie1";
			this.KompletteHistorie1.Size = new System.Drawing.Size(173, 22);
			this.KompletteHistorie1.Text = "Komplette Historie";
			// 
			// New1
			// 
			this.ActionList1.SetAction(this.New1, this.NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(173, 22);
			this.New1.Text = "Neu";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(173, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(173, 22);
			this.Delete1.Text = "Löschen";
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new System.Drawing.Point(0, 65);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(795, 65);
			this.PageControl1.TabIndex = 1;
			// 
			// TabSheet1
			// 
			this.ActionList1.SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.DescriptionVEdit);
			this.TabSheet1.Controls.Add(this.OidPlantVLabel);
			this.TabSheet1.Controls.Add(this.OidRecipientVLabel);
			this.TabSheet1.Controls.Add(this.OidPlantVEditPanel);
			this.TabSheet1.Controls.Add(this.OidRecipientVEditPanel);
			this.TabSheet1.ImageIndex = 13;
			this.TabSheet1.Location = new System.Drawing.Point(4, 23);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(787, 38);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "Allgemeines";
			// 
			// DescriptionVEdit
			// 
			this.DescriptionVEdit.Enabled = false;
			this.DescriptionVEdit.Location = new System.Drawing.Point(179, 11);
			this.DescriptionVEdit.Name = "DescriptionVEdit";
			this.DescriptionVEdit.Required = false;
			this.DescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DescriptionVEdit.Size = new System.Drawing.Size(262, 21);
			this.DescriptionVEdit.TabIndex = 2;
			// 
			// OidPlantVLabel
			// 
			this.OidPlantVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OidPlantVLabel.AutoTruncate = false;
			this.OidPlantVLabel.BackColor = System.Drawing.Color.Transparent;
			this.OidPlantVLabel.CheckBox = null;
			this.OidPlantVLabel.FocusControl = null;
			this.OidPlantVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidPlantVLabel.Location = new System.Drawing.Point(14, 14);
			this.OidPlantVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OidPlantVLabel.Name = "OidPlantVLabel";
			this.OidPlantVLabel.Size = new System.Drawing.Size(75, 13);
			this.OidPlantVLabel.TabIndex = 0;
			this.OidPlantVLabel.Text = "Betriebsstätte";
			// 
			// OidRecipientVLabel
			// 
			this.OidRecipientVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OidRecipientVLabel.AutoTruncate = false;
			this.OidRecipientVLabel.BackColor = System.Drawing.Color.Transparent;
			this.OidRecipientVLabel.CheckBox = null;
			this.OidRecipientVLabel.FocusControl = null;
			this.OidRecipientVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidRecipientVLabel.Location = new System.Drawing.Point(461, 14);
			this.OidRecipientVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OidRecipientVLabel.Name = "OidRecipientVLabel";
			this.OidRecipientVLabel.Size = new System.Drawing.Size(59, 13);
			this.OidRecipientVLabel.TabIndex = 3;
			this.OidRecipientVLabel.Text = "Empfänger";
			// 
			// OidPlantVEditPanel
			// 
			this.OidPlantVEditPanel.Bitmap = null;
			this.OidPlantVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidPlantVEditPanel.Location = new System.Drawing.Point(93, 10);
			this.OidPlantVEditPanel.MaxLength = 32767;
			this.OidPlantVEditPanel.Name = "OidPlantVEditPanel";
			this.OidPlantVEditPanel.Required = false;
			this.OidPlantVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OidPlantVEditPanel.Size = new System.Drawing.Size(83, 21);
			this.OidPlantVEditPanel.TabIndex = 1;
			this.OidPlantVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidPlantVEditPanelPanelExit);
			this.OidPlantVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidPlantVEditPanelButtonClick);
			// 
			// OidRecipientVEditPanel
			// 
			this.OidRecipientVEditPanel.Bitmap = null;
			this.OidRecipientVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OidRecipientVEditPanel.Location = new System.Drawing.Point(524, 10);
			this.OidRecipientVEditPanel.MaxLength = 32767;
			this.OidRecipientVEditPanel.Name = "OidRecipientVEditPanel";
			this.OidRecipientVEditPanel.Required = false;
			this.OidRecipientVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.OidRecipientVEditPanel.Size = new System.Drawing.Size(200, 21);
			this.OidRecipientVEditPanel.TabIndex = 4;
			this.OidRecipientVEditPanel.OnPanelExit += new PanelExitEventHandler(this.OidRecipientVEditPanelPanelExit);
			this.OidRecipientVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.OidRecipientVEditPanelButtonClick);
			// 
			// PTopPanel1
			// 
			this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PTopPanel1.KeyLabel = null;
			this.PTopPanel1.KeyVisible = false;
			this.PTopPanel1.Left0 = 105;
			this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
			this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
			this.PTopPanel1.Name = "PTopPanel1";
			this.PTopPanel1.Size = new System.Drawing.Size(795, 65);
			this.PTopPanel1.TabIndex = 2;
			this.PTopPanel1.TopLabel = null;
			this.PTopPanel1.TopLabelVisible = false;
			this.PTopPanel1.Type = PComponents.TopPanelValues.NONE;
			this.PTopPanel1.VDateLabel = null;
			this.PTopPanel1.Visible = false;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.BackgroundImage = (System.Drawing.Image)resources.GetObject("ActionList1.BackgroundImage");
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(40, 10);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 1;
			this.ActionList1.Visible = false;
			// 
			// HistoryAction
			// 
			this.HistoryAction.Category = "";
			this.HistoryAction.Checked = false;
			this.HistoryAction.ID = "HistoryAction";
			this.HistoryAction.ImageIndex = 33;
			this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.HistoryAction.Text = "Historie";
			this.HistoryAction.ToolTipText = "";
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
			this.EffectiveAction.ToolTipText = "";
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
			this.DeleteAction.Text = "Löschen";
			this.DeleteAction.ToolTipText = "";
			this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = (System.Drawing.Image)resources.GetObject("VTranslator1.BackgroundImage");
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(10, 10);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYAssignmentPCompanyZVK";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// TVAssignmentPCompanyZVKListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVAssignmentPCompanyZVKListFrame";
			this.Size = new System.Drawing.Size(795, 415);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			mState.mController.Create();
		}
 


		private void DetailActionExecute(object Sender, System.EventArgs e)
		{
			// Detail moves the controller to its next page rather than opening a separate dialog
			// here.
			mState.mController.NextPage();
		
		}
 


		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			mState.mController.Delete();
		}
 

		private void EffectiveActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.EffectiveList();
		}
 


		private void HistoryActionExecute(object Sender, System.EventArgs e)
		{
 
			if (mState != null) mState.HistoryList();
		}
 

		private void OidRecipientVEditPanelPanelExit(object Sender)
		{
			if ( mState != null )
			{
				// Leaving the field empty triggers no search, so the current filter is kept.
				if ( OidRecipientVEditPanel.Text.Length > 0 )
				{
					mState.SearchRecipientForFilter(false);
				}
			}
		}
 


		private void OidRecipientVEditPanelButtonClick(object Sender)
		{
			if ( mState != null )
			{
				// The button always searches and passes true, while leaving the field passes
				// false.
				mState.SearchRecipientForFilter(true);
			}
		}
 

		private void OidPlantVEditPanelPanelExit(object Sender)
		{
			if ( mState != null )
			{
				// Acts only on an edited value. Clearing the field blanks the description without
				// searching, and any other text searches with false.
				if ( OidPlantVEditPanel.IsChanged() )
				{
					if ( OidPlantVEditPanel.Text.Length == 0 )
					{
						DescriptionVEdit.Text = "";
					}
					else
					{
						mState.SearchPlantForFilter(false);
					}
				}
			}
		}
 


		private void OidPlantVEditPanelButtonClick(object Sender)
		{
			if ( mState != null )
			{
				mState.SearchPlantForFilter(true);
			}
		}
 
		#region Bereinigen der verwendeten Ressourcen
		protected override void Dispose( bool disposing )
		{
			// DisposeComponents runs inside try, so base.Dispose(true) still runs if it throws.
			// Finalizer calls skip the managed components.
			if( disposing )
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}
		#endregion
	}
}
