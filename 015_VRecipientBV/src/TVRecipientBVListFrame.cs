/*
 * Hosts a list of recipient records: a grid, a tab with key, description, postal code, city and
 * payment-mode inputs, a context menu, and an action list whose actions carry the menu commands.
 * Menu items are bound to actions, and each action's Execute handler forwards to the
 * RecipientBVListState given through SetState, or to that state's controller. The state must be
 * set before the user triggers New, Detail or Delete, because those handlers use it without a null
 * check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using PComponents;
using VarCom10;
using ForwardSoftware.Windows.Forms;

namespace VRecipientBV
{
	public class TVRecipientBVListFrame : ImageListUserControl
	{
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.VStateGrid Grid;
        public PComponents.TPTopPanel PTopPanel1;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage TabSheet1;
		public VarCom10.TVLabel RecipientBVKeyVLabel;
		public VarCom10.TVLabel LongDescriptionVLabel;
		public VarCom10.TVLabel VLabel4;
		public VarCom10.TVLabel PostalCodeVLabel;
		public VarCom10.TVLabel CityVLabel;
		public VarCom10.TVEdit RecipientBVKeyVEdit;
		public VarCom10.TVEdit LongDescriptionVEdit;
		public VarCom10.TVComboBox ModeOfPaymentVComboBox;
		public VarCom10.TVEdit PostalCodeVEdit;
		public VarCom10.TVEdit CityVEdit;
        public VarCom10.TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction HistoryAction;
        public Burkovsky.Controls.TTntAction EffectiveAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public Burkovsky.Controls.TTntAction NewAction;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem AktuellwirksameWerte1;
		public System.Windows.Forms.ToolStripMenuItem KompletteHistorie1;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
        public Burkovsky.Controls.TTntAction ImportXmlAction;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private VarCom10.VDataGridEditColumn Grid_column_5;
		private VarCom10.VDataGridEditColumn Grid_column_7;
		private VarCom10.VDataGridEditColumn Grid_column_8;
		private VarCom10.VDataGridEditColumn Grid_column_9;

		public VarCom10.TVTranslator VTranslator1;

		/// <summary>
		/// Set only by SetState; the effective list, history and import handlers skip their call
		/// while it is null.
		/// </summary>
		protected RecipientBVListState mState;
		protected bool mFromOid;
		protected string mOid;
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// If InitializeComponent throws, success stays false and the finally block disposes the
		/// partly built control before the exception propagates.
		/// </summary>
		public TVRecipientBVListFrame()
		{
			bool success = false;
			try
			{
				//
				// Required for Windows Form Designer support
				//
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
		/// <summary>
		/// Replaces the state used by every action handler; nothing is checked or refreshed here.
		/// </summary>
		public void SetState(RecipientBVListState state)
		{  
			mState = state;
		}
		private void ReleaseComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		/// <summary>
		/// Docking follows reverse collection order: PTopPanel1 and PageControl1, added after Grid,
		/// claim their Top strips first and Grid fills the rest, so in design layout Grid starts at
		/// 65 + 89 = 154.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVRecipientBVListFrame));
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AktuellwirksameWerte1 = new System.Windows.Forms.ToolStripMenuItem();
            this.KompletteHistorie1 = new System.Windows.Forms.ToolStripMenuItem();
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.RecipientBVKeyVLabel = new VarCom10.TVLabel();
            this.LongDescriptionVLabel = new VarCom10.TVLabel();
            this.VLabel4 = new VarCom10.TVLabel();
            this.PostalCodeVLabel = new VarCom10.TVLabel();
            this.CityVLabel = new VarCom10.TVLabel();
            this.RecipientBVKeyVEdit = new VarCom10.TVEdit();
            this.LongDescriptionVEdit = new VarCom10.TVEdit();
            this.ModeOfPaymentVComboBox = new VarCom10.TVComboBox();
            this.PostalCodeVEdit = new VarCom10.TVEdit();
            this.CityVEdit = new VarCom10.TVEdit();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.PTopPanel1 = new PComponents.TPTopPanel();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.HistoryAction = new Burkovsky.Controls.TTntAction();
            this.EffectiveAction = new Burkovsky.Controls.TTntAction();
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.ImportXmlAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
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
            this.Panel_Aligner.Size = new System.Drawing.Size(721, 538);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_7,
            this.Grid_column_8,
            this.Grid_column_9});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 154);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(721, 384);
            this.Grid.TabIndex = 0;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AktuellwirksameWerte1,
            this.KompletteHistorie1,
            this.New1,
            this.Detail1,
            this.Delete1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(199, 114);
            // 
            // AktuellwirksameWerte1
            // 
            this.ActionList1.SetAction(this.AktuellwirksameWerte1, this.HistoryAction);
            this.AktuellwirksameWerte1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AktuellwirksameWerte1.Image = ((System.Drawing.Image)(resources.GetObject("AktuellwirksameWerte1.Image")));
            this.AktuellwirksameWerte1.ImageTransparentColor = System.Drawing.Color.White;
            this.AktuellwirksameWerte1.Name = "AktuellwirksameWerte1";
            this.AktuellwirksameWerte1.Size = new System.Drawing.Size(198, 22);
            this.AktuellwirksameWerte1.Text = "Aktuell wirksame Werte";
            this.AktuellwirksameWerte1.ToolTipText = "Aktuell wirksame Werte";
            // 
            // KompletteHistorie1
            // 
            this.ActionList1.SetAction(this.KompletteHistorie1, this.EffectiveAction);
            this.KompletteHistorie1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.KompletteHistorie1.Image = ((System.Drawing.Image)(resources.GetObject("KompletteHistorie1.Image")));
            this.KompletteHistorie1.ImageTransparentColor = System.Drawing.Color.White;
            this.KompletteHistorie1.Name = "KompletteHistorie1";
            this.KompletteHistorie1.Size = new System.Drawing.Size(198, 22);
            this.KompletteHistorie1.Text = "Komplette Historie";
            this.KompletteHistorie1.ToolTipText = "Komplette Historie";
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(198, 22);
            this.New1.Text = "Neu";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(198, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(198, 22);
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
            this.PageControl1.Size = new System.Drawing.Size(721, 89);
            this.PageControl1.TabIndex = 2;
            // 
            // TabSheet1
            // 
            this.ActionList1.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.RecipientBVKeyVLabel);
            this.TabSheet1.Controls.Add(this.LongDescriptionVLabel);
            this.TabSheet1.Controls.Add(this.VLabel4);
            this.TabSheet1.Controls.Add(this.PostalCodeVLabel);
            this.TabSheet1.Controls.Add(this.CityVLabel);
            this.TabSheet1.Controls.Add(this.RecipientBVKeyVEdit);
            this.TabSheet1.Controls.Add(this.LongDescriptionVEdit);
            this.TabSheet1.Controls.Add(this.ModeOfPaymentVComboBox);
            this.TabSheet1.Controls.Add(this.PostalCodeVEdit);
            this.TabSheet1.Controls.Add(this.CityVEdit);
            this.TabSheet1.ImageIndex = 13;
            this.TabSheet1.Location = new System.Drawing.Point(4, 23);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(713, 62);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "Allgemeines";
            // 
            // RecipientBVKeyVLabel
            // 
            this.RecipientBVKeyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RecipientBVKeyVLabel.AutoTruncate = false;
            this.RecipientBVKeyVLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecipientBVKeyVLabel.CheckBox = null;
            this.RecipientBVKeyVLabel.FocusControl = null;
            this.RecipientBVKeyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecipientBVKeyVLabel.Location = new System.Drawing.Point(47, 14);
            this.RecipientBVKeyVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.RecipientBVKeyVLabel.Name = "RecipientBVKeyVLabel";
            this.RecipientBVKeyVLabel.Size = new System.Drawing.Size(59, 13);
            this.RecipientBVKeyVLabel.TabIndex = 0;
            this.RecipientBVKeyVLabel.Text = "Empfänger";
            this.RecipientBVKeyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LongDescriptionVLabel
            // 
            this.LongDescriptionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LongDescriptionVLabel.AutoTruncate = false;
            this.LongDescriptionVLabel.BackColor = System.Drawing.Color.Transparent;
            this.LongDescriptionVLabel.CheckBox = null;
            this.LongDescriptionVLabel.FocusControl = null;
            this.LongDescriptionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LongDescriptionVLabel.Location = new System.Drawing.Point(202, 14);
            this.LongDescriptionVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LongDescriptionVLabel.Name = "LongDescriptionVLabel";
            this.LongDescriptionVLabel.Size = new System.Drawing.Size(67, 13);
            this.LongDescriptionVLabel.TabIndex = 1;
            this.LongDescriptionVLabel.Text = "Bezeichnung";
            // 
            // VLabel4
            // 
            this.VLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel4.AutoTruncate = false;
            this.VLabel4.BackColor = System.Drawing.Color.Transparent;
            this.VLabel4.CheckBox = null;
            this.VLabel4.FocusControl = null;
            this.VLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel4.Location = new System.Drawing.Point(426, 37);
            this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel4.Name = "VLabel4";
            this.VLabel4.Size = new System.Drawing.Size(64, 13);
            this.VLabel4.TabIndex = 3;
            this.VLabel4.Text = "Zahlungsart";
            // 
            // PostalCodeVLabel
            // 
            this.PostalCodeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PostalCodeVLabel.AutoTruncate = false;
            this.PostalCodeVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostalCodeVLabel.CheckBox = null;
            this.PostalCodeVLabel.FocusControl = null;
            this.PostalCodeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PostalCodeVLabel.Location = new System.Drawing.Point(45, 37);
            this.PostalCodeVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PostalCodeVLabel.Name = "PostalCodeVLabel";
            this.PostalCodeVLabel.Size = new System.Drawing.Size(61, 13);
            this.PostalCodeVLabel.TabIndex = 4;
            this.PostalCodeVLabel.Text = "Postleitzahl";
            this.PostalCodeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CityVLabel
            // 
            this.CityVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CityVLabel.AutoTruncate = false;
            this.CityVLabel.BackColor = System.Drawing.Color.Transparent;
            this.CityVLabel.CheckBox = null;
            this.CityVLabel.FocusControl = null;
            this.CityVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CityVLabel.Location = new System.Drawing.Point(246, 37);
            this.CityVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CityVLabel.Name = "CityVLabel";
            this.CityVLabel.Size = new System.Drawing.Size(23, 13);
            this.CityVLabel.TabIndex = 5;
            this.CityVLabel.Text = "Ort";
            // 
            // RecipientBVKeyVEdit
            // 
            this.RecipientBVKeyVEdit.Location = new System.Drawing.Point(110, 10);
            this.RecipientBVKeyVEdit.Name = "RecipientBVKeyVEdit";
            this.RecipientBVKeyVEdit.Required = false;
            this.RecipientBVKeyVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.RecipientBVKeyVEdit.Size = new System.Drawing.Size(65, 21);
            this.RecipientBVKeyVEdit.TabIndex = 0;
            // 
            // LongDescriptionVEdit
            // 
            this.LongDescriptionVEdit.Location = new System.Drawing.Point(273, 10);
            this.LongDescriptionVEdit.Name = "LongDescriptionVEdit";
            this.LongDescriptionVEdit.Required = false;
            this.LongDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LongDescriptionVEdit.Size = new System.Drawing.Size(121, 21);
            this.LongDescriptionVEdit.TabIndex = 1;
            // 
            // ModeOfPaymentVComboBox
            // 
            this.ModeOfPaymentVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ModeOfPaymentVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ModeOfPaymentVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ModeOfPaymentVComboBox.Delimiter = '|';
            this.ModeOfPaymentVComboBox.DropDownColumns = 1;
            this.ModeOfPaymentVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeOfPaymentVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeOfPaymentVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ModeOfPaymentVComboBox.ItemHeight = 13;
            this.ModeOfPaymentVComboBox.ItemIndex = -1;
            this.ModeOfPaymentVComboBox.LicenseCode = null;
            this.ModeOfPaymentVComboBox.Location = new System.Drawing.Point(494, 33);
            this.ModeOfPaymentVComboBox.Name = "ModeOfPaymentVComboBox";
            this.ModeOfPaymentVComboBox.OldIndex = 0;
            this.ModeOfPaymentVComboBox.Required = false;
            this.ModeOfPaymentVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModeOfPaymentVComboBox.Size = new System.Drawing.Size(145, 21);
            this.ModeOfPaymentVComboBox.TabIndex = 5;
            this.ModeOfPaymentVComboBox.VItems = null;
            // 
            // PostalCodeVEdit
            // 
            this.PostalCodeVEdit.Location = new System.Drawing.Point(110, 33);
            this.PostalCodeVEdit.Name = "PostalCodeVEdit";
            this.PostalCodeVEdit.Required = false;
            this.PostalCodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PostalCodeVEdit.Size = new System.Drawing.Size(65, 21);
            this.PostalCodeVEdit.TabIndex = 3;
            // 
            // CityVEdit
            // 
            this.CityVEdit.Location = new System.Drawing.Point(273, 33);
            this.CityVEdit.Name = "CityVEdit";
            this.CityVEdit.Required = false;
            this.CityVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CityVEdit.Size = new System.Drawing.Size(121, 21);
            this.CityVEdit.TabIndex = 4;
            // 
            // PTopPanel1
            // 
            this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PTopPanel1.KeyLabel = null;
            this.PTopPanel1.Left0 = 105;
            this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
            this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
            this.PTopPanel1.Name = "PTopPanel1";
            this.PTopPanel1.Size = new System.Drawing.Size(721, 65);
            this.PTopPanel1.TabIndex = 1;
            this.PTopPanel1.TopLabel = null;
            this.PTopPanel1.TopLabelVisible = false;
            this.PTopPanel1.Type = PComponents.TopPanelValues.Normal;
            this.PTopPanel1.VDateLabel = null;
            this.PTopPanel1.Visible = false;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.Actions.Add(this.ImportXmlAction);
            this.ActionList1.Actions.Add(this.EffectiveAction);
            this.ActionList1.Actions.Add(this.HistoryAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(10, 10);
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
            // ImportXmlAction
            // 
            this.ImportXmlAction.Category = "";
            this.ImportXmlAction.Checked = false;
            this.ImportXmlAction.ID = "";
            this.ImportXmlAction.ImageIndex = 66;
            this.ImportXmlAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ImportXmlAction.Text = "Import";
            this.ImportXmlAction.ToolTipText = "Import SV-Stammdaten";
            this.ImportXmlAction.Execute += new System.EventHandler(this.ImportXmlActionExecute);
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
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(40, 10);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYRecipientBV";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 2;
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Empfänger";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 200;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "wirksam ab";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 66;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "wirksam bis";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 67;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "gültig ab";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 65;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "gültig bis";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 65;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "Name";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 250;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Zahlungsart";
            this.Grid_column_7.Name = "Grid_column_7";
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "Postleitzahl";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 65;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_column_9.HeaderText = "Ort";
            this.Grid_column_9.MinimumWidth = 50;
            this.Grid_column_9.Name = "Grid_column_9";
            // 
            // TVRecipientBVListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.VTranslator1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVRecipientBVListFrame";
            this.Size = new System.Drawing.Size(721, 538);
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

		private void NewActionExecute(object Sender, System.EventArgs e)
		{

			mState.mController.Create();

		}


		private void DetailActionExecute(object Sender, System.EventArgs e)
		{
	
			mState.mController.NextPage();
		}

		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			mState.mController.Delete();
		}


		/// <summary>
		/// Triggered by the KompletteHistorie1 menu item through EffectiveAction and asks the state
		/// for its effective list.
		/// </summary>
		private void EffectiveActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.EffectiveList();
		}

		/// <summary>
		/// Triggered by the AktuellwirksameWerte1 menu item through HistoryAction and asks the
		/// state for its history list.
		/// </summary>
		private void HistoryActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.HistoryList();
		}

		private void ImportXmlActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.ImportXml();
		}

		/// <summary>
		/// With disposing true, the container is released first, together with the components
		/// created with it, such as the context menu and action list. The finally block still runs
		/// base.Dispose if that throws. On the finalizer path only the base is disposed.
		/// </summary>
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

	}
}
