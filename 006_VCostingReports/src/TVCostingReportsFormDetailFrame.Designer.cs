#pragma warning disable 1591

using VarCom10;

namespace VCostingReports
{
	public partial class TVCostingReportsFormDetailFrame : VarCom10.ImageListUserControl
	{
		public VarCom10.TVPanel VPanel1;
		public VarCom10.TVLabel NameLabel;
		public VarCom10.TVLabel ReportTypeLabel;
		public VarCom10.TVLabel AlloverCompanyLabel;
		public VarCom10.TVEdit NameEdit;
		public VarCom10.TVComboBox ReportTypeComboBox;
		public VarCom10.TVCheckBox OverallCompanyCheckBox;
		public VarCom10.TVPageControl ReportFormPageControl;
		public System.Windows.Forms.TabPage HierarchyTabSheet;
		public VarCom10.VGrid HierarchyGrid;
		public VarCom10.VDataGridEditColumn HierarchyGrid_column_0;
		public System.Windows.Forms.TabPage SchemeTabSheet;
		public System.Windows.Forms.Splitter Splitter1;
		public VarCom10.VGrid PositionGrid;
		private VarCom10.VDataGridEditColumn PositionGrid_column_0;
		private VarCom10.VDataGridEditColumn PositionGrid_column_1;
		private VarCom10.VDataGridEditColumn PositionGrid_column_2;
		private VarCom10.VDataGridEditColumn PositionGrid_column_3;
		private VarCom10.VDataGridEditColumn PositionGrid_column_4;
		private VarCom10.VDataGridEditColumn PositionGrid_column_5;
		private VarCom10.VDataGridEditColumn Reference2;
		private VarCom10.VDataGridEditColumn Reference3;
		private VarCom10.VDataGridEditColumn PositionGrid_column_6;
		private VarCom10.VDataGridEditColumn PositionGrid_column_8;
		private VarCom10.VDataGridEditColumn PositionGrid_column_7;
		private VarCom10.VDataGridEditColumn PositionGrid_column_9;
		private VarCom10.VDataGridEditColumn PositionGrid_column_10;
		private VarCom10.VDataGridEditColumn PositionGrid_column_11;
		private VarCom10.VDataGridEditColumn MANVALUE;
		private VarCom10.VDataGridEditColumn PositionGrid_column_12;
		public VarCom10.TVPanel HeadPanel;
		public System.Windows.Forms.Button UpBitBtn;
		public System.Windows.Forms.Button DownBitBtn;
		public System.Windows.Forms.TabPage LanguageTabSheet;
		public VarCom10.TVLanguageStringGrid LanguageGrid;
		public VarCom10.TVTranslator DetailTranslator;
		public System.Windows.Forms.ContextMenuStrip PositionPopupMenu;
		public System.Windows.Forms.ToolStripMenuItem Add;
		public System.Windows.Forms.ToolStripMenuItem InsertPosition1;
		public System.Windows.Forms.ToolStripMenuItem Remove;
		public System.Windows.Forms.ToolStripSeparator N1;
		public System.Windows.Forms.ToolStripMenuItem SelectAccounts;
		public System.Windows.Forms.ToolStripMenuItem SelectPositions1;
		public System.Windows.Forms.ToolStripMenuItem SelectQuantitys1;
		public VarCom10.TTntActionList ActionList2;
		public Burkovsky.Controls.TTntAction AppendAction;
		public Burkovsky.Controls.TTntAction InsertAction;
		public Burkovsky.Controls.TTntAction RemoveAction;
		public Burkovsky.Controls.TTntAction SelectCostTypesAction;
		public Burkovsky.Controls.TTntAction SelectPositionsAction;
		public Burkovsky.Controls.TTntAction SelectQuantitiesAction;
		public Burkovsky.Controls.TTntAction UpAction;
		public Burkovsky.Controls.TTntAction DownAction;
		public Burkovsky.Controls.TTntAction InsertHierarchyAction;
		public Burkovsky.Controls.TTntAction RemoveHierarchyAction;
		public Burkovsky.Controls.TTntAction ReplaceAction;
		public System.Windows.Forms.ContextMenuStrip HierarchyPopupMenu;
		public System.Windows.Forms.ToolStripMenuItem InsertLedgerMenuItem;
		public System.Windows.Forms.ToolStripMenuItem RemoveLedgerMenuItem;
		public System.Windows.Forms.ToolStripMenuItem ReplaceHierarchy1;
		private VarCom10.TVPanel tvPanel1;
		public VarCom10.TVLabel allCTLabel1;
		public VarCom10.TVCheckBox AllCTCheckBox1;
		public VarCom10.TVEdit DummyEdit;
		private System.Windows.Forms.ToolStripMenuItem deleteQuantitiesToolStripMenuItem;
		public Burkovsky.Controls.TTntAction DeleteQuantitiesAction;
		public VarCom10.VDataGridEditColumn HierarchyGrid_column_1;

        protected CostingReportsFormDetailState mState;
		#region User Code

		public TVCostingReportsFormDetailFrame()
			: base()
		{
			bool completeConstructor = false;
			try
			{
				InitializeComponent();

				completeConstructor = true;
			}
			finally
			{
				if (!completeConstructor) base.Dispose(true); // could try to free some components
			}
		}

        public void SetState(CostingReportsFormDetailState state)
        {
            mState = state;
        }


		#endregion
		#region GEN Instance Variables

		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private VarCom10.SharedImageList1 sharedImageList11;

		//NOTE: The following procedure is required by the VCom Component Designer
		//It can be modified using the VCom Component Designer.  
		//Do not modify it using the Code Editor.
		private System.ComponentModel.IContainer components = null;
		private void DisposeComponents()
		{
			if (components != null)
			{
				System.ComponentModel.IContainer temp_components = this.components;
				if (temp_components != null)
				{
					temp_components.Dispose();
				}
			}
		} // Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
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


		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager dynResources = new System.ComponentModel.ComponentResourceManager(typeof(TVCostingReportsFormDetailFrame));
            this.VPanel1 = new VarCom10.TVPanel();
            this.NameLabel = new VarCom10.TVLabel();
            this.ReportTypeLabel = new VarCom10.TVLabel();
            this.AlloverCompanyLabel = new VarCom10.TVLabel();
            this.OverallCompanyCheckBox = new VarCom10.TVCheckBox();
            this.NameEdit = new VarCom10.TVEdit();
            this.ReportTypeComboBox = new VarCom10.TVComboBox();
            this.DummyEdit = new VarCom10.TVEdit();
            this.ReportFormPageControl = new VarCom10.TVPageControl();
            this.SchemeTabSheet = new System.Windows.Forms.TabPage();
            this.PositionGrid = new VarCom10.VGrid();
            this.PositionGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_2 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_3 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_4 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Reference2 = new VarCom10.VDataGridEditColumn();
            this.Reference3 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_6 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_8 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_7 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_9 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_10 = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_11 = new VarCom10.VDataGridEditColumn();
            this.MANVALUE = new VarCom10.VDataGridEditColumn();
            this.PositionGrid_column_12 = new VarCom10.VDataGridEditColumn();
            this.PositionPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Add = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertPosition1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Remove = new System.Windows.Forms.ToolStripMenuItem();
            this.N1 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectPositions1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectQuantitys1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteQuantitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.Splitter1 = new System.Windows.Forms.Splitter();
            this.HeadPanel = new VarCom10.TVPanel();
            this.UpBitBtn = new System.Windows.Forms.Button();
            this.DownBitBtn = new System.Windows.Forms.Button();
            this.HierarchyTabSheet = new System.Windows.Forms.TabPage();
            this.HierarchyGrid = new VarCom10.VGrid();
            this.HierarchyGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.HierarchyGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.HierarchyPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.InsertLedgerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveLedgerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReplaceHierarchy1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tvPanel1 = new VarCom10.TVPanel();
            this.allCTLabel1 = new VarCom10.TVLabel();
            this.AllCTCheckBox1 = new VarCom10.TVCheckBox();
            this.LanguageTabSheet = new System.Windows.Forms.TabPage();
            this.LanguageGrid = new VarCom10.TVLanguageStringGrid();
            this.DetailTranslator = new VarCom10.TVTranslator();
            this.ActionList2 = new VarCom10.TTntActionList(this.components);
            this.AppendAction = new Burkovsky.Controls.TTntAction();
            this.InsertAction = new Burkovsky.Controls.TTntAction();
            this.RemoveAction = new Burkovsky.Controls.TTntAction();
            this.SelectCostTypesAction = new Burkovsky.Controls.TTntAction();
            this.SelectPositionsAction = new Burkovsky.Controls.TTntAction();
            this.SelectQuantitiesAction = new Burkovsky.Controls.TTntAction();
            this.DeleteQuantitiesAction = new Burkovsky.Controls.TTntAction();
            this.UpAction = new Burkovsky.Controls.TTntAction();
            this.DownAction = new Burkovsky.Controls.TTntAction();
            this.InsertHierarchyAction = new Burkovsky.Controls.TTntAction();
            this.RemoveHierarchyAction = new Burkovsky.Controls.TTntAction();
            this.ReplaceAction = new Burkovsky.Controls.TTntAction();
            this.VPanel1.SuspendLayout();
            this.ReportFormPageControl.SuspendLayout();
            this.SchemeTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PositionGrid)).BeginInit();
            this.PositionPopupMenu.SuspendLayout();
            this.HeadPanel.SuspendLayout();
            this.HierarchyTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HierarchyGrid)).BeginInit();
            this.HierarchyPopupMenu.SuspendLayout();
            this.tvPanel1.SuspendLayout();
            this.LanguageTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList2)).BeginInit();
            this.SuspendLayout();
            // 
            // VPanel1
            // 
            this.ActionList2.SetAction(this.VPanel1, null);
            this.VPanel1.Caption = null;
            this.VPanel1.Controls.Add(this.NameLabel);
            this.VPanel1.Controls.Add(this.ReportTypeLabel);
            this.VPanel1.Controls.Add(this.AlloverCompanyLabel);
            this.VPanel1.Controls.Add(this.NameEdit);
            this.VPanel1.Controls.Add(this.ReportTypeComboBox);
            this.VPanel1.Controls.Add(this.OverallCompanyCheckBox);
            this.VPanel1.Controls.Add(this.DummyEdit);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel1.Location = new System.Drawing.Point(0, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(827, 65);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NameLabel.AutoTruncate = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.CheckBox = null;
            this.NameLabel.FocusControl = null;
            this.NameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameLabel.Location = new System.Drawing.Point(55, 13);
            this.NameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(80, 13);
            this.NameLabel.TabIndex = 1;
            this.NameLabel.Text = "Report Scheme";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReportTypeLabel
            // 
            this.ReportTypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReportTypeLabel.AutoTruncate = true;
            this.ReportTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReportTypeLabel.CheckBox = null;
            this.ReportTypeLabel.FocusControl = null;
            this.ReportTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportTypeLabel.Location = new System.Drawing.Point(68, 37);
            this.ReportTypeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ReportTypeLabel.Name = "ReportTypeLabel";
            this.ReportTypeLabel.Size = new System.Drawing.Size(67, 13);
            this.ReportTypeLabel.TabIndex = 2;
            this.ReportTypeLabel.Text = "Report Type";
            this.ReportTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AlloverCompanyLabel
            // 
            this.AlloverCompanyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AlloverCompanyLabel.AutoTruncate = true;
            this.AlloverCompanyLabel.BackColor = System.Drawing.Color.Transparent;
            this.AlloverCompanyLabel.CheckBox = this.OverallCompanyCheckBox;
            this.AlloverCompanyLabel.FocusControl = null;
            this.AlloverCompanyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlloverCompanyLabel.Location = new System.Drawing.Point(369, 37);
            this.AlloverCompanyLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AlloverCompanyLabel.Name = "AlloverCompanyLabel";
            this.AlloverCompanyLabel.Size = new System.Drawing.Size(88, 13);
            this.AlloverCompanyLabel.TabIndex = 3;
            this.AlloverCompanyLabel.Text = "Allover Company";
            this.AlloverCompanyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AlloverCompanyLabel.Visible = false;
            // 
            // OverallCompanyCheckBox
            // 
            this.ActionList2.SetAction(this.OverallCompanyCheckBox, null);
            this.OverallCompanyCheckBox.Location = new System.Drawing.Point(465, 35);
            this.OverallCompanyCheckBox.Name = "OverallCompanyCheckBox";
            this.OverallCompanyCheckBox.Size = new System.Drawing.Size(25, 17);
            this.OverallCompanyCheckBox.TabIndex = 2;
            this.OverallCompanyCheckBox.Visible = false;
            this.OverallCompanyCheckBox.VLabel = this.AlloverCompanyLabel;
            this.OverallCompanyCheckBox.Click += new System.EventHandler(this.FieldChange);
            // 
            // NameEdit
            // 
            this.NameEdit.Location = new System.Drawing.Point(143, 10);
            this.NameEdit.MaxLength = 40;
            this.NameEdit.Name = "NameEdit";
            this.NameEdit.Required = true;
            this.NameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.NameEdit.Size = new System.Drawing.Size(120, 21);
            this.NameEdit.TabIndex = 0;
            this.NameEdit.TextChanged += new System.EventHandler(this.FieldChange);
            // 
            // ReportTypeComboBox
            // 
            this.ReportTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ReportTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ReportTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ReportTypeComboBox.Delimiter = '|';
            this.ReportTypeComboBox.DropDownColumns = 1;
            this.ReportTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReportTypeComboBox.ItemHeight = 13;
            this.ReportTypeComboBox.ItemIndex = -1;
            this.ReportTypeComboBox.LicenseCode = null;
            this.ReportTypeComboBox.Location = new System.Drawing.Point(143, 33);
            this.ReportTypeComboBox.Name = "ReportTypeComboBox";
            this.ReportTypeComboBox.Required = false;
            this.ReportTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ReportTypeComboBox.Size = new System.Drawing.Size(120, 21);
            this.ReportTypeComboBox.TabIndex = 1;
            this.ReportTypeComboBox.VItems = null;
            this.ReportTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.ReportTypeComboBoxChange);
            // 
            // DummyEdit
            // 
            this.DummyEdit.Location = new System.Drawing.Point(549, 33);
            this.DummyEdit.Name = "DummyEdit";
            this.DummyEdit.Required = false;
            this.DummyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DummyEdit.Size = new System.Drawing.Size(41, 21);
            this.DummyEdit.TabIndex = 3;
            this.DummyEdit.Visible = false;
            // 
            // ReportFormPageControl
            // 
            this.ReportFormPageControl.ActivePage = this.SchemeTabSheet;
            this.ReportFormPageControl.ActivePageIndex = 1;
            this.ReportFormPageControl.Controls.Add(this.HierarchyTabSheet);
            this.ReportFormPageControl.Controls.Add(this.SchemeTabSheet);
            this.ReportFormPageControl.Controls.Add(this.LanguageTabSheet);
            this.ReportFormPageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportFormPageControl.Location = new System.Drawing.Point(0, 65);
            this.ReportFormPageControl.Name = "ReportFormPageControl";
            this.ReportFormPageControl.SelectedIndex = 0;
            this.ReportFormPageControl.Size = new System.Drawing.Size(827, 472);
            this.ReportFormPageControl.TabIndex = 1;
            this.ReportFormPageControl.SelectedIndexChanged += new System.EventHandler(this.ReportFormPageControlChange);
            // 
            // SchemeTabSheet
            // 
            this.ActionList2.SetAction(this.SchemeTabSheet, null);
            this.SchemeTabSheet.Controls.Add(this.PositionGrid);
            this.SchemeTabSheet.Controls.Add(this.Splitter1);
            this.SchemeTabSheet.Controls.Add(this.HeadPanel);
            this.SchemeTabSheet.ImageIndex = 1;
            this.SchemeTabSheet.Location = new System.Drawing.Point(4, 22);
            this.SchemeTabSheet.Name = "SchemeTabSheet";
            this.SchemeTabSheet.Size = new System.Drawing.Size(819, 446);
            this.SchemeTabSheet.TabIndex = 1;
            this.SchemeTabSheet.Text = "Report Scheme";
            // 
            // PositionGrid
            // 
            this.PositionGrid.AdditionalExcelInfo = null;
            this.PositionGrid.AdvancedInsert = true;
            this.PositionGrid.AdvanceOnEnter = true;
            this.PositionGrid.AllowUserToOrderColumns = false;
            this.PositionGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.PositionGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PositionGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(dynResources.GetObject("PositionGrid.ColumnHidden")));
            this.PositionGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(dynResources.GetObject("PositionGrid.ColumnHide")));
            this.PositionGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PositionGrid_column_0,
            this.PositionGrid_column_1,
            this.PositionGrid_column_2,
            this.PositionGrid_column_3,
            this.PositionGrid_column_4,
            this.PositionGrid_column_5,
            this.Reference2,
            this.Reference3,
            this.PositionGrid_column_6,
            this.PositionGrid_column_8,
            this.PositionGrid_column_7,
            this.PositionGrid_column_9,
            this.PositionGrid_column_10,
            this.PositionGrid_column_11,
            this.MANVALUE,
            this.PositionGrid_column_12});
            this.PositionGrid.ContextMenuStrip = this.PositionPopupMenu;
            this.PositionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PositionGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.PositionGrid.EditorMode = false;
            this.PositionGrid.FixedCols = 0;
            this.PositionGrid.GridImages = this.BaseImageListSmall;
            this.PositionGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PositionGrid.Location = new System.Drawing.Point(0, 47);
            this.PositionGrid.Name = "PositionGrid";
            this.PositionGrid.RowsCount = 1;
            this.PositionGrid.RowTemplate.Height = 21;
            this.PositionGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.PositionGrid.ShowMaxMinDate = false;
            this.PositionGrid.ShowZero = true;
            this.PositionGrid.Size = new System.Drawing.Size(819, 399);
            this.PositionGrid.Sortable = false;
            this.PositionGrid.TabIndex = 0;
            this.PositionGrid.VFixedColumns = 0;
            this.PositionGrid.VRowSelection = false;
            this.PositionGrid.OnAutoAddRow += new OnAutoAddRowEvent(this.PositionGridVOnAutoAddRow);
            this.PositionGrid.OnCellValidate += new OnCellValidateEvent(this.PositionGridCellValidateWide);
            this.PositionGrid.OnComboChange += new OnComboChangeEvent(this.PositionGridComboChange);
            this.PositionGrid.OnRowChanging += new OnRowChangingEvent(this.PositionGridRowChanging);
            this.PositionGrid.OnCanEditCell += new OnCanEditCellEvent(this.PositionGridVOnCanEditCell);
            this.PositionGrid.OnGetCellColor += new OnGetCellColorEvent(this.PositionGridGetCellColor);
            this.PositionGrid.VOnFormatCell += new OnFormatCellEvent(this.PositionGridVOnFormatCell);
            this.PositionGrid.OnGetFormatType += new OnGetFormatTypeEvent(this.PositionGridGetFormatType);
            this.PositionGrid.OnGetEditorType += new OnGetEditorTypeEvent(this.PositionGridGetEditorType);
            this.PositionGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PositionGridDblClickCell);
            this.PositionGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.FieldChange);
            this.PositionGrid.Click += new System.EventHandler(this.PositionGridClick);
            this.PositionGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PositionGrid_KeyDown);
            this.PositionGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PositionGrid_KeyPress);
            this.PositionGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PositionGrid_PreviewKeyDown);
            // 
            // PositionGrid_column_0
            // 
            this.PositionGrid_column_0.HeaderText = "Row";
            this.PositionGrid_column_0.Name = "PositionGrid_column_0";
            this.PositionGrid_column_0.Width = 40;
            // 
            // PositionGrid_column_1
            // 
            this.PositionGrid_column_1.HeaderText = "Text";
            this.PositionGrid_column_1.Name = "PositionGrid_column_1";
            this.PositionGrid_column_1.Width = 150;
            // 
            // PositionGrid_column_2
            // 
            this.PositionGrid_column_2.HeaderText = "Type";
            this.PositionGrid_column_2.Name = "PositionGrid_column_2";
            this.PositionGrid_column_2.Width = 75;
            // 
            // PositionGrid_column_3
            // 
            this.PositionGrid_column_3.HeaderText = "Level";
            this.PositionGrid_column_3.Name = "PositionGrid_column_3";
            this.PositionGrid_column_3.Width = 35;
            // 
            // PositionGrid_column_4
            // 
            this.PositionGrid_column_4.HeaderText = "Sum Positions";
            this.PositionGrid_column_4.Name = "PositionGrid_column_4";
            this.PositionGrid_column_4.Width = 50;
            // 
            // PositionGrid_column_5
            // 
            this.PositionGrid_column_5.HeaderText = "Reference";
            this.PositionGrid_column_5.Name = "PositionGrid_column_5";
            this.PositionGrid_column_5.Width = 44;
            // 
            // Reference2
            // 
            this.Reference2.HeaderText = "Ref2";
            this.Reference2.Name = "Reference2";
            // 
            // Reference3
            // 
            this.Reference3.HeaderText = "Ref3";
            this.Reference3.Name = "Reference3";
            // 
            // PositionGrid_column_6
            // 
            this.PositionGrid_column_6.HeaderText = "Quantities";
            this.PositionGrid_column_6.Name = "PositionGrid_column_6";
            this.PositionGrid_column_6.Width = 50;
            // 
            // PositionGrid_column_8
            // 
            this.PositionGrid_column_8.HeaderText = "Overhead Value";
            this.PositionGrid_column_8.Name = "PositionGrid_column_8";
            this.PositionGrid_column_8.Width = 50;
            // 
            // PositionGrid_column_7
            // 
            this.PositionGrid_column_7.HeaderText = "Overhead Rate";
            this.PositionGrid_column_7.Name = "PositionGrid_column_7";
            this.PositionGrid_column_7.Width = 50;
            // 
            // PositionGrid_column_9
            // 
            this.PositionGrid_column_9.HeaderText = "Percent Value";
            this.PositionGrid_column_9.Name = "PositionGrid_column_9";
            this.PositionGrid_column_9.Width = 40;
            // 
            // PositionGrid_column_10
            // 
            this.PositionGrid_column_10.HeaderText = "Cost- rate";
            this.PositionGrid_column_10.Name = "PositionGrid_column_10";
            this.PositionGrid_column_10.Width = 45;
            // 
            // PositionGrid_column_11
            // 
            this.PositionGrid_column_11.HeaderText = "Costrate Value";
            this.PositionGrid_column_11.Name = "PositionGrid_column_11";
            this.PositionGrid_column_11.Width = 40;
            // 
            // MANVALUE
            // 
            this.MANVALUE.HeaderText = "MANVALUE";
            this.MANVALUE.Name = "MANVALUE";
            // 
            // PositionGrid_column_12
            // 
            this.PositionGrid_column_12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PositionGrid_column_12.HeaderText = "CostTypes";
            this.PositionGrid_column_12.MinimumWidth = 100;
            this.PositionGrid_column_12.Name = "PositionGrid_column_12";
            // 
            // PositionPopupMenu
            // 
            this.PositionPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Add,
            this.InsertPosition1,
            this.Remove,
            this.N1,
            this.SelectAccounts,
            this.SelectPositions1,
            this.SelectQuantitys1,
            this.deleteQuantitiesToolStripMenuItem});
            this.PositionPopupMenu.Name = "PositionPopupMenu";
            this.PositionPopupMenu.Size = new System.Drawing.Size(240, 164);
            this.PositionPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.PositionPopupMenuPopup);
            // 
            // Add
            // 
            this.ActionList2.SetAction(this.Add, this.AppendAction);
            this.Add.ImageTransparentColor = System.Drawing.Color.White;
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(239, 22);
            this.Add.Text = "Append Position";
            // 
            // InsertPosition1
            // 
            this.ActionList2.SetAction(this.InsertPosition1, this.InsertAction);
            this.InsertPosition1.ImageTransparentColor = System.Drawing.Color.White;
            this.InsertPosition1.Name = "InsertPosition1";
            this.InsertPosition1.Size = new System.Drawing.Size(239, 22);
            this.InsertPosition1.Text = "Insert Position";
            // 
            // Remove
            // 
            this.ActionList2.SetAction(this.Remove, this.RemoveAction);
            this.Remove.ImageTransparentColor = System.Drawing.Color.White;
            this.Remove.Name = "Remove";
            this.Remove.Size = new System.Drawing.Size(239, 22);
            this.Remove.Text = "Remove Position";
            // 
            // N1
            // 
            this.ActionList2.SetAction(this.N1, null);
            this.N1.Name = "N1";
            this.N1.Size = new System.Drawing.Size(236, 6);
            // 
            // SelectAccounts
            // 
            this.ActionList2.SetAction(this.SelectAccounts, this.SelectCostTypesAction);
            this.SelectAccounts.ImageTransparentColor = System.Drawing.Color.White;
            this.SelectAccounts.Name = "SelectAccounts";
            this.SelectAccounts.Size = new System.Drawing.Size(239, 22);
            this.SelectAccounts.Text = "Select Costtypes";
            // 
            // SelectPositions1
            // 
            this.ActionList2.SetAction(this.SelectPositions1, this.SelectPositionsAction);
            this.SelectPositions1.ImageTransparentColor = System.Drawing.Color.White;
            this.SelectPositions1.Name = "SelectPositions1";
            this.SelectPositions1.Size = new System.Drawing.Size(239, 22);
            this.SelectPositions1.Text = "Select Positions for Summation";
            // 
            // SelectQuantitys1
            // 
            this.ActionList2.SetAction(this.SelectQuantitys1, this.SelectQuantitiesAction);
            this.SelectQuantitys1.ImageTransparentColor = System.Drawing.Color.White;
            this.SelectQuantitys1.Name = "SelectQuantitys1";
            this.SelectQuantitys1.Size = new System.Drawing.Size(239, 22);
            this.SelectQuantitys1.Text = "Select Quantities";
            // 
            // deleteQuantitiesToolStripMenuItem
            // 
            this.ActionList2.SetAction(this.deleteQuantitiesToolStripMenuItem, this.DeleteQuantitiesAction);
            this.deleteQuantitiesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.deleteQuantitiesToolStripMenuItem.Name = "deleteQuantitiesToolStripMenuItem";
            this.deleteQuantitiesToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.deleteQuantitiesToolStripMenuItem.Text = "Delete Quantities";
            // 
            // Splitter1
            // 
            this.Splitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.Splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Splitter1.Location = new System.Drawing.Point(0, 42);
            this.Splitter1.MinSize = 1;
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(819, 5);
            this.Splitter1.TabIndex = 0;
            this.Splitter1.TabStop = false;
            // 
            // HeadPanel
            // 
            this.ActionList2.SetAction(this.HeadPanel, null);
            this.HeadPanel.Caption = null;
            this.HeadPanel.Controls.Add(this.UpBitBtn);
            this.HeadPanel.Controls.Add(this.DownBitBtn);
            this.HeadPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeadPanel.Location = new System.Drawing.Point(0, 0);
            this.HeadPanel.Name = "HeadPanel";
            this.HeadPanel.ShouldTranslate = true;
            this.HeadPanel.Size = new System.Drawing.Size(819, 42);
            this.HeadPanel.TabIndex = 1;
            this.HeadPanel.Text = null;
            this.HeadPanel.Resize += new System.EventHandler(this.HeadPanelResize);
            // 
            // UpBitBtn
            // 
            this.ActionList2.SetAction(this.UpBitBtn, this.UpAction);
            this.UpBitBtn.Image = ((System.Drawing.Image)(dynResources.GetObject("UpBitBtn.Image")));
            this.UpBitBtn.Location = new System.Drawing.Point(1, 0);
            this.UpBitBtn.Name = "UpBitBtn";
            this.UpBitBtn.Size = new System.Drawing.Size(25, 41);
            this.UpBitBtn.TabIndex = 0;
            this.UpBitBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UpDownBitBtnMouseDown);
            // 
            // DownBitBtn
            // 
            this.ActionList2.SetAction(this.DownBitBtn, this.DownAction);
            this.DownBitBtn.Image = ((System.Drawing.Image)(dynResources.GetObject("DownBitBtn.Image")));
            this.DownBitBtn.Location = new System.Drawing.Point(26, 0);
            this.DownBitBtn.Name = "DownBitBtn";
            this.DownBitBtn.Size = new System.Drawing.Size(25, 41);
            this.DownBitBtn.TabIndex = 1;
            this.DownBitBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UpDownBitBtnMouseDown);
            // 
            // HierarchyTabSheet
            // 
            this.ActionList2.SetAction(this.HierarchyTabSheet, null);
            this.HierarchyTabSheet.Controls.Add(this.HierarchyGrid);
            this.HierarchyTabSheet.Controls.Add(this.tvPanel1);
            this.HierarchyTabSheet.Location = new System.Drawing.Point(4, 22);
            this.HierarchyTabSheet.Name = "HierarchyTabSheet";
            this.HierarchyTabSheet.Size = new System.Drawing.Size(819, 446);
            this.HierarchyTabSheet.TabIndex = 0;
            this.HierarchyTabSheet.Text = "Hierarchies";
            // 
            // HierarchyGrid
            // 
            this.HierarchyGrid.AdditionalExcelInfo = null;
            this.HierarchyGrid.AdvanceOnEnter = true;
            this.HierarchyGrid.AllowUserToOrderColumns = false;
            this.HierarchyGrid.AllowUserToResizeColumns = false;
            this.HierarchyGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.HierarchyGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(dynResources.GetObject("HierarchyGrid.ColumnHidden")));
            this.HierarchyGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(dynResources.GetObject("HierarchyGrid.ColumnHide")));
            this.HierarchyGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HierarchyGrid_column_0,
            this.HierarchyGrid_column_1});
            this.HierarchyGrid.ContextMenuStrip = this.HierarchyPopupMenu;
            this.HierarchyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HierarchyGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.HierarchyGrid.EditorMode = false;
            this.HierarchyGrid.FixedCols = 0;
            this.HierarchyGrid.GridImages = null;
            this.HierarchyGrid.Location = new System.Drawing.Point(0, 38);
            this.HierarchyGrid.Name = "HierarchyGrid";
            this.HierarchyGrid.RowsCount = 1;
            this.HierarchyGrid.RowTemplate.Height = 21;
            this.HierarchyGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.HierarchyGrid.ShowMaxMinDate = false;
            this.HierarchyGrid.ShowZero = false;
            this.HierarchyGrid.Size = new System.Drawing.Size(819, 408);
            this.HierarchyGrid.Sortable = false;
            this.HierarchyGrid.TabIndex = 0;
            this.HierarchyGrid.Tag = "6094";
            this.HierarchyGrid.VFixedColumns = 0;
            this.HierarchyGrid.VRowSelection = false;
            this.HierarchyGrid.OnCanEditCell += new OnCanEditCellEvent(this.LedgerGridVOnCanEditCell);
            this.HierarchyGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.FieldChange);
            // 
            // HierarchyGrid_column_0
            // 
            this.HierarchyGrid_column_0.HeaderText = "Code";
            this.HierarchyGrid_column_0.Name = "HierarchyGrid_column_0";
            this.HierarchyGrid_column_0.Width = 188;
            // 
            // HierarchyGrid_column_1
            // 
            this.HierarchyGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.HierarchyGrid_column_1.HeaderText = "Name";
            this.HierarchyGrid_column_1.MinimumWidth = 100;
            this.HierarchyGrid_column_1.Name = "HierarchyGrid_column_1";
            // 
            // HierarchyPopupMenu
            // 
            this.HierarchyPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InsertLedgerMenuItem,
            this.RemoveLedgerMenuItem,
            this.ReplaceHierarchy1});
            this.HierarchyPopupMenu.Name = "HierarchyPopupMenu";
            this.HierarchyPopupMenu.Size = new System.Drawing.Size(172, 70);
            this.HierarchyPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.HierarchyPopupMenuPopup);
            // 
            // InsertLedgerMenuItem
            // 
            this.ActionList2.SetAction(this.InsertLedgerMenuItem, this.InsertHierarchyAction);
            this.InsertLedgerMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.InsertLedgerMenuItem.Name = "InsertLedgerMenuItem";
            this.InsertLedgerMenuItem.Size = new System.Drawing.Size(171, 22);
            this.InsertLedgerMenuItem.Text = "Insert Hierarchy";
            // 
            // RemoveLedgerMenuItem
            // 
            this.ActionList2.SetAction(this.RemoveLedgerMenuItem, this.RemoveHierarchyAction);
            this.RemoveLedgerMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.RemoveLedgerMenuItem.Name = "RemoveLedgerMenuItem";
            this.RemoveLedgerMenuItem.Size = new System.Drawing.Size(171, 22);
            this.RemoveLedgerMenuItem.Text = "Remove Hierarchy";
            // 
            // ReplaceHierarchy1
            // 
            this.ActionList2.SetAction(this.ReplaceHierarchy1, this.ReplaceAction);
            this.ReplaceHierarchy1.ImageTransparentColor = System.Drawing.Color.White;
            this.ReplaceHierarchy1.Name = "ReplaceHierarchy1";
            this.ReplaceHierarchy1.Size = new System.Drawing.Size(171, 22);
            this.ReplaceHierarchy1.Text = "Replace Hierarchy";
            // 
            // tvPanel1
            // 
            this.ActionList2.SetAction(this.tvPanel1, null);
            this.tvPanel1.Caption = null;
            this.tvPanel1.Controls.Add(this.allCTLabel1);
            this.tvPanel1.Controls.Add(this.AllCTCheckBox1);
            this.tvPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tvPanel1.Location = new System.Drawing.Point(0, 0);
            this.tvPanel1.Name = "tvPanel1";
            this.tvPanel1.ShouldTranslate = true;
            this.tvPanel1.Size = new System.Drawing.Size(819, 38);
            this.tvPanel1.TabIndex = 2;
            this.tvPanel1.Text = null;
            // 
            // allCTLabel1
            // 
            this.allCTLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.allCTLabel1.AutoTruncate = true;
            this.allCTLabel1.BackColor = System.Drawing.Color.Transparent;
            this.allCTLabel1.CheckBox = this.AllCTCheckBox1;
            this.allCTLabel1.FocusControl = null;
            this.allCTLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.allCTLabel1.Location = new System.Drawing.Point(61, 13);
            this.allCTLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.allCTLabel1.Name = "allCTLabel1";
            this.allCTLabel1.Size = new System.Drawing.Size(70, 13);
            this.allCTLabel1.TabIndex = 7;
            this.allCTLabel1.Text = "all cost types";
            this.allCTLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AllCTCheckBox1
            // 
            this.ActionList2.SetAction(this.AllCTCheckBox1, null);
            this.AllCTCheckBox1.Location = new System.Drawing.Point(139, 11);
            this.AllCTCheckBox1.Name = "AllCTCheckBox1";
            this.AllCTCheckBox1.Size = new System.Drawing.Size(25, 17);
            this.AllCTCheckBox1.TabIndex = 6;
            this.AllCTCheckBox1.VLabel = this.allCTLabel1;
            this.AllCTCheckBox1.CheckedChanged += new System.EventHandler(this.AllCTCheckBox1_CheckedChanged);
            this.AllCTCheckBox1.Click += new System.EventHandler(this.AllCTCheckBox1_Click);
            // 
            // LanguageTabSheet
            // 
            this.ActionList2.SetAction(this.LanguageTabSheet, null);
            this.LanguageTabSheet.Controls.Add(this.LanguageGrid);
            this.LanguageTabSheet.Location = new System.Drawing.Point(4, 22);
            this.LanguageTabSheet.Name = "LanguageTabSheet";
            this.LanguageTabSheet.Size = new System.Drawing.Size(819, 446);
            this.LanguageTabSheet.TabIndex = 2;
            this.LanguageTabSheet.Text = "Languages";
            // 
            // LanguageGrid
            // 
            this.LanguageGrid.AdditionalExcelInfo = null;
            this.LanguageGrid.AdvanceOnEnter = true;
            this.LanguageGrid.AllowUserToOrderColumns = false;
            this.LanguageGrid.AllowUserToResizeColumns = false;
            this.LanguageGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.LanguageGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(dynResources.GetObject("LanguageGrid.ColumnHidden")));
            this.LanguageGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(dynResources.GetObject("LanguageGrid.ColumnHide")));
            this.LanguageGrid.CurrentLanguageEdit = this.DummyEdit;
            this.LanguageGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LanguageGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.LanguageGrid.EditorMode = false;
            this.LanguageGrid.FixedCols = 0;
            this.LanguageGrid.GridImages = null;
            this.LanguageGrid.Location = new System.Drawing.Point(0, 0);
            this.LanguageGrid.Name = "LanguageGrid";
            this.LanguageGrid.RowsCount = 0;
            this.LanguageGrid.RowTemplate.Height = 21;
            this.LanguageGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.LanguageGrid.ShowMaxMinDate = false;
            this.LanguageGrid.ShowZero = false;
            this.LanguageGrid.Size = new System.Drawing.Size(819, 446);
            this.LanguageGrid.Sortable = false;
            this.LanguageGrid.TabIndex = 0;
            this.LanguageGrid.VFixedColumns = 0;
            this.LanguageGrid.VRowSelection = false;
            this.LanguageGrid.OnLanguageStringChange += new OnLanguageStringChangeEvent(this.LanguageGridLanguageStringChange);
            this.LanguageGrid.Leave += new System.EventHandler(this.LanguageGridExit);
            // 
            // DetailTranslator
            // 
            this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(dynResources.GetObject("DetailTranslator.BackgroundImage")));
            this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailTranslator.DifferentParent = null;
            this.DetailTranslator.Location = new System.Drawing.Point(8, 8);
            this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.DetailTranslator.Module = "CostingReportsForm";
            this.DetailTranslator.Name = "DetailTranslator";
            this.DetailTranslator.ParentControl = this;
            this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
            this.DetailTranslator.TabIndex = 2;
            // 
            // ActionList2
            // 
            this.ActionList2.ActionImages = this.BaseImageListSmall;
            this.ActionList2.Actions.Add(this.UpAction);
            this.ActionList2.Actions.Add(this.DownAction);
            this.ActionList2.Actions.Add(this.AppendAction);
            this.ActionList2.Actions.Add(this.InsertAction);
            this.ActionList2.Actions.Add(this.RemoveAction);
            this.ActionList2.Actions.Add(this.SelectCostTypesAction);
            this.ActionList2.Actions.Add(this.SelectPositionsAction);
            this.ActionList2.Actions.Add(this.SelectQuantitiesAction);
            this.ActionList2.Actions.Add(this.ReplaceAction);
            this.ActionList2.Actions.Add(this.RemoveHierarchyAction);
            this.ActionList2.Actions.Add(this.InsertHierarchyAction);
            this.ActionList2.BackgroundImage = ((System.Drawing.Image)(dynResources.GetObject("ActionList2.BackgroundImage")));
            this.ActionList2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList2.Location = new System.Drawing.Point(288, 184);
            this.ActionList2.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList2.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList2.Name = "ActionList2";
            this.ActionList2.Size = new System.Drawing.Size(26, 26);
            this.ActionList2.TabIndex = 3;
            this.ActionList2.Visible = false;
            // 
            // AppendAction
            // 
            this.AppendAction.Category = "";
            this.AppendAction.Checked = false;
            this.AppendAction.ID = "AppendAction";
            this.AppendAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AppendAction.Text = "Append Position";
            this.AppendAction.ToolTipText = "";
            this.AppendAction.Execute += new System.EventHandler(this.AppendActionExecute);
            // 
            // InsertAction
            // 
            this.InsertAction.Category = "";
            this.InsertAction.Checked = false;
            this.InsertAction.ID = "InsertAction";
            this.InsertAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.InsertAction.Text = "Insert Position";
            this.InsertAction.ToolTipText = "";
            this.InsertAction.Execute += new System.EventHandler(this.InsertActionExecute);
            //  
            // RemoveAction
            // 
            this.RemoveAction.Category = "";
            this.RemoveAction.Checked = false;
            this.RemoveAction.ID = "RemoveAction";
            this.RemoveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveAction.Text = "Remove Position";
            this.RemoveAction.ToolTipText = "";
            this.RemoveAction.Execute += new System.EventHandler(this.RemoveActionExecute);
            // 
            // SelectCostTypesAction
            // 
            this.SelectCostTypesAction.Category = "";
            this.SelectCostTypesAction.Checked = false;
            this.SelectCostTypesAction.ID = "SelectCostTypesAction";
            this.SelectCostTypesAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SelectCostTypesAction.Text = "Select Costtypes";
            this.SelectCostTypesAction.ToolTipText = "";
            this.SelectCostTypesAction.Execute += new System.EventHandler(this.SelectCostTypesActionExecute);
            // 
            // SelectPositionsAction
            // 
            this.SelectPositionsAction.Category = "";
            this.SelectPositionsAction.Checked = false;
            this.SelectPositionsAction.ID = "SelectPositionsAction";
            this.SelectPositionsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SelectPositionsAction.Text = "Select Positions for Summation";
            this.SelectPositionsAction.ToolTipText = "";
            this.SelectPositionsAction.Execute += new System.EventHandler(this.SelectPositionsActionExecute);
            // 
            // SelectQuantitiesAction
            // 

            this.SelectQuantitiesAction.Category = "";
            this.SelectQuantitiesAction.Checked = false;
            this.SelectQuantitiesAction.ID = "SelectQuantitiesAction";
            this.SelectQuantitiesAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SelectQuantitiesAction.Text = "Select Quantities";
            this.SelectQuantitiesAction.ToolTipText = "";
            this.SelectQuantitiesAction.Execute += new System.EventHandler(this.SelectQuantitiesActionExecute);
            // 
            // DeleteQuantitiesAction
            // 
            this.DeleteQuantitiesAction.Category = "";
            this.DeleteQuantitiesAction.Checked = false;
            this.DeleteQuantitiesAction.ID = "DeleteQuantitiesAction";
            this.DeleteQuantitiesAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteQuantitiesAction.Text = "Delete Quantities";
            this.DeleteQuantitiesAction.ToolTipText = "";
            this.DeleteQuantitiesAction.Execute += new System.EventHandler(this.DeleteQuantitiesAction_Execute);
            // 
            // UpAction
            // 
            this.UpAction.Category = "";
            this.UpAction.Checked = false;
            this.UpAction.ID = "UpAction";
            this.UpAction.ImageIndex = 20;
            this.UpAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.UpAction.Text = "";
            this.UpAction.ToolTipText = "";
            this.UpAction.Execute += new System.EventHandler(this.UpActionExecute);
            // 
            // DownAction
            // 
            this.DownAction.Category = "";
            this.DownAction.Checked = false;
            this.DownAction.ID = "DownAction";
            this.DownAction.ImageIndex = 21;
            this.DownAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DownAction.Text = "";
            this.DownAction.ToolTipText = "";
            this.DownAction.Execute += new System.EventHandler(this.DownActionExecute);
            // 
            // InsertHierarchyAction
            // 
            this.InsertHierarchyAction.Category = "";
            this.InsertHierarchyAction.Checked = false;
            this.InsertHierarchyAction.ID = "InsertHierarchyAction";
            this.InsertHierarchyAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.InsertHierarchyAction.Text = "Insert Hierarchy";
            this.InsertHierarchyAction.ToolTipText = "";
            this.InsertHierarchyAction.Execute += new System.EventHandler(this.InsertHierarchyActionExecute);
            // 
            // RemoveHierarchyAction
            // 
            this.RemoveHierarchyAction.Category = "";
            this.RemoveHierarchyAction.Checked = false;
            this.RemoveHierarchyAction.ID = "RemoveHierarchyAction";
            this.RemoveHierarchyAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.RemoveHierarchyAction.Text = "Remove Hierarchy";
            this.RemoveHierarchyAction.ToolTipText = "";
            this.RemoveHierarchyAction.Execute += new System.EventHandler(this.RemoveHierarchyActionExecute);
            // 
            // ReplaceAction
            // 
            this.ReplaceAction.Category = "";
            this.ReplaceAction.Checked = false;
            this.ReplaceAction.ID = "ReplaceAction";
            this.ReplaceAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ReplaceAction.Text = "Replace Hierarchy";
            this.ReplaceAction.ToolTipText = "";
            this.ReplaceAction.Execute += new System.EventHandler(this.ReplaceActionExecute);
            // 
            // TVCostingReportsFormDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReportFormPageControl);
            this.Controls.Add(this.DetailTranslator);
            this.Controls.Add(this.ActionList2);
            this.Controls.Add(this.VPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVCostingReportsFormDetailFrame";
            this.Size = new System.Drawing.Size(827, 537);
            this.Load += new System.EventHandler(this.TVCostingReportsFormDetailFrame_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TVCostingReportsFormDetailFrame_PreviewKeyDown);
            this.VPanel1.ResumeLayout(false);
            this.VPanel1.PerformLayout();
            this.ReportFormPageControl.ResumeLayout(false);
            this.SchemeTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PositionGrid)).EndInit();
            this.PositionPopupMenu.ResumeLayout(false);
            this.HeadPanel.ResumeLayout(false);
            this.HierarchyTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HierarchyGrid)).EndInit();
            this.HierarchyPopupMenu.ResumeLayout(false);
            this.tvPanel1.ResumeLayout(false);
            this.tvPanel1.PerformLayout();
            this.LanguageTabSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LanguageGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList2)).EndInit();
            this.ResumeLayout(false);
        }

		private void HierarchyPopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e)
		{
			if (mState != null) mState.HierarchyPopupMenuPopup();
		}

		private void ReplaceActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.InsertHierarchy();
		}

		private void RemoveHierarchyActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.RemoveHierarchy();
		}

		private void InsertHierarchyActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.InsertHierarchy();
		}

		private void DownActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.DownActionExecute();
		}

		private void UpActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.UpActionExecute();
		}

		private void SelectQuantitiesActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.SelectQuantities();
		}

		private void SelectPositionsActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.SelectPositions();
		}

		private void SelectCostTypesActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.SelectCostTypes();
		}

		private void RemoveActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.RemovePosition();
		}

		private void InsertActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.InsertPosition();
		}

		private void AppendActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.AppendPosition();
		}

		private void PositionPopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e)
		{
			if (mState != null) mState.PositionPopupMenuPopup();
		}

		private void LanguageGridLanguageStringChange(object Sender, BaseWrapper.Language language, ref string text)
		{
			if (mState != null) mState.FieldChange();
		}

		private void LanguageGridExit(object sender, System.EventArgs e)
		{
			if (mState != null) mState.DummyEditChange();
		}

		private void UpDownBitBtnMouseDown(object Sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (mState != null && e.Button == System.Windows.Forms.MouseButtons.Left)
				mState.UpDownBitBtnMouseDown();
		}

		private void HeadPanelResize(object sender, System.EventArgs e)
		{
			if (mState != null) mState.HeadPanelResize();
		}

		private void PositionGridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
		{
			if (mState != null) formatter = mState.GridGetCellFormatter(PositionGrid.CellToDataColumnIndex(col), PositionGrid.CellToDataRowIndex(row));
		}

		private void PositionGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null) CanEdit = mState.GridIsCellEditable(PositionGrid.CellToDataColumnIndex(ACol), PositionGrid.CellToDataRowIndex(ARow));
		}

		private void PositionGridVOnAutoAddRow(object Sender, int ARow)
		{
			if (mState != null) mState.GridAutoAddRow(PositionGrid.CellToDataRowIndex(ARow));
		}

		private void PositionGridRowChanging(object Sender, int OldRow, int NewRow, ref bool Allow)
		{
			if (mState != null) mState.GridRowChanging(PositionGrid.CellToDataRowIndex(OldRow), PositionGrid.CellToDataRowIndex(NewRow));
		}

		private void PositionGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if (mState != null) mState.GridGetFormat(PositionGrid.CellToDataColumnIndex(ACol), PositionGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
		}

		private void PositionGridGetEditorType(int col, int row, ref TEditorType editor)
		{
			if (mState != null) editor = mState.GridGetEditor(PositionGrid.CellToDataColumnIndex(col), PositionGrid.CellToDataRowIndex(row));
		}

		private void PositionGridGetCellColor(object Sender, int ACol, int ARow, System.Windows.Forms.DataGridViewElementStates AState, ref System.Drawing.Pen ABrush, ref System.Drawing.Font aFont)
		{
			if (mState != null) mState.GridGetCellColor(PositionGrid.CellToDataColumnIndex(ACol), PositionGrid.CellToDataRowIndex(ARow), ref ABrush);
		}

		private void PositionGridDblClickCell(object Sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (mState != null) mState.GridDblClick(PositionGrid.CellToDataColumnIndex(e.ColumnIndex), PositionGrid.CellToDataRowIndex(e.RowIndex));
		}

    	private void PositionGridComboChange(object Sender, int ACol, int ARow, int aItemIndex, ref string Value)
		{
			if (mState != null) mState.GridComboChange(PositionGrid.CellToDataColumnIndex(ACol), PositionGrid.CellToDataRowIndex(ARow), Value);
		}

		private void PositionGridClick(object sender, System.EventArgs e)
		{
			if (mState != null) mState.GridClick();
		}

		private void PositionGridCellValidateWide(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
		{
			if (mState != null) mState.GridCellValidate(PositionGrid.CellToDataColumnIndex(ACol), PositionGrid.CellToDataRowIndex(ARow), ref Value);
		}

		private void FieldChange(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.FieldChange();
		}

		private void FieldChange(object Sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (mState != null) mState.FieldChange();
		}

		private void LedgerGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null) CanEdit = mState.HierarchyGridIsCellEditable(HierarchyGrid.CellToDataColumnIndex(ACol), HierarchyGrid.CellToDataRowIndex(ARow));
		}

		private void ReportFormPageControlChange(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.ReportFormPageControlChange();
		}

		private void ReportTypeComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null) mState.ReportTypeChange();
		}

        private void TVCostingReportsFormDetailFrame_Load(object sender, System.EventArgs e) //handles base.Load
        {

        }

        private void AllCTCheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
			if (mState != null) mState.EnableSave();

		}

        private void AllCTCheckBox1_Click(object sender, System.EventArgs e)
        {
			if (mState != null) mState.AllCTCheckBoxClick();

        }

        private void PositionGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void DeleteQuantitiesAction_Execute(object sender, System.EventArgs e)
        {
			if (mState != null) mState.DeleteQuantities();
		}

        private void PositionGrid_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
			//prevent the shift space toggle behavior
			if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.Space)
			{
				e.IsInputKey = false;
			}
		}

        private void TVCostingReportsFormDetailFrame_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) //handles base.PreviewKeyDown
        {
			PositionGrid_PreviewKeyDown(sender, e);
		}

		#endregion

	}
}
