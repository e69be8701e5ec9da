namespace KeyPerformanceIndicators
{
    using Burkovsky.Controls;
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VarCom10;

    public class TVKeyPerformanceIndicatorsVarDetailFrame : ImageListUserControl
    {
        private TVPanel tvPanel1;
        public TVPageControl tvPageControl1;
        public TabPage DetailTabSheet;
        private TabPage LanguageTabSheet;
        private TabPage NoteTabSheet;
        public TVEdit CodeEdit;
        public TVEdit DescriptionEdit;
        private TVLabel DescriptionLabel;
        private TVLabel CodeLabel;
        public TVLanguageStringGrid VLanguageStringGrid1;
        public TVMemo NoteMemo;
        private TVPanel tvPanel2;
        private TVKeyPerformanceIndicatorsVarListFrame tvKeyPerformanceIndicatorsVarListFrame1;
        public TVPanel Panel1;
        public TVPanel VPanel5;
        public VGrid Grid2;
        public TVPanel VPanel6;
        public TVLabel SelectedLabel;
        public TVPanel VPanel4;
        public Button BitBtn2;
        public Button UpBitBtn;
        public Button DownBitBtn;
        public Button BitBtn1;
        public TVPanel VPanel1;
        public VGrid Grid1;
        public TVPanel VPanel2;
        public TVLabel SelectableLabel;
        public TVPanel VPanel3;
        private TVPanel tvPanel3;
        public TTntActionList ActionList1;
        protected internal ImageList BaseImageListSmall;
        private SharedImageList1 sharedImageList11;
        public TTntAction SelectAction;
        public TTntAction DownAction;
        public TTntAction DeSelectAction;
        public TTntAction UpAction;
        public TVObjectDetails ChartOfAccountsObjectDetails;
        private VDataGridEditColumn Grid2_column_0;
        private VDataGridEditColumn Grid2_column_1;
        private VDataGridEditColumn Grid2_column_2;
        private VDataGridEditColumn vDataGridEditColumn1;
        private VDataGridEditColumn Grid1_column_0;
        private VDataGridEditColumn Grid1_column_1;
        private VDataGridEditColumn Grid1_column_2;
        private VDataGridEditColumn Column1;
        public TVComboBox TypeComboBox;
        private TVLabel TypeLabel;
        public TVTranslator DetailTranslator;
        protected KeyPerformanceIndicatorsVarDetailState mState;

        private IContainer components;
        public TVKeyPerformanceIndicatorsVarDetailFrame()
        {
            var flag = false;
            try
            {
                this.InitializeComponent();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public void SetState(KeyPerformanceIndicatorsVarDetailState state)
        {
            this.mState = state;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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

        private void DisposeComponents()
        {
            var components = this.components;
            if (components != null)
            {
                components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            var componentResourceManager = new ComponentResourceManager(typeof(TVKeyPerformanceIndicatorsVarDetailFrame));
            DataGridViewCellStyle dataGridViewCellStyle;
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle = new DataGridViewCellStyle();
            this.DetailTranslator = new TVTranslator();
            this.tvPanel1 = new TVPanel();
            this.TypeComboBox = new TVComboBox();
            this.TypeLabel = new TVLabel();
            this.CodeEdit = new TVEdit();
            this.DescriptionEdit = new TVEdit();
            this.CodeLabel = new TVLabel();
            this.DescriptionLabel = new TVLabel();
            this.tvPageControl1 = new TVPageControl();
            this.DetailTabSheet = new TabPage();
            this.Panel1 = new TVPanel();
            this.VPanel5 = new TVPanel();
            this.Grid2 = new VGrid();
            this.Grid2_column_0 = new VDataGridEditColumn();
            this.Grid2_column_1 = new VDataGridEditColumn();
            this.Grid2_column_2 = new VDataGridEditColumn();
            this.vDataGridEditColumn1 = new VDataGridEditColumn();
            this.VPanel6 = new TVPanel();
            this.SelectedLabel = new TVLabel();
            this.VPanel4 = new TVPanel();
            this.ChartOfAccountsObjectDetails = new TVObjectDetails();
            this.ActionList1 = new TTntActionList(this.components);
            this.sharedImageList11 = new SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
            this.SelectAction = new TTntAction();
            this.DeSelectAction = new TTntAction();
            this.UpAction = new TTntAction();
            this.DownAction = new TTntAction();
            this.LanguageTabSheet = new TabPage();
            this.VLanguageStringGrid1 = new TVLanguageStringGrid();
            this.BitBtn2 = new Button();
            this.UpBitBtn = new Button();
            this.DownBitBtn = new Button();
            this.BitBtn1 = new Button();
            this.VPanel1 = new TVPanel();
            this.Grid1 = new VGrid();
            this.Grid1_column_0 = new VDataGridEditColumn();
            this.Grid1_column_1 = new VDataGridEditColumn();
            this.Grid1_column_2 = new VDataGridEditColumn();
            this.Column1 = new VDataGridEditColumn();
            this.VPanel2 = new TVPanel();
            this.SelectableLabel = new TVLabel();
            this.VPanel3 = new TVPanel();
            this.tvPanel3 = new TVPanel();
            this.NoteTabSheet = new TabPage();
            this.NoteMemo = new TVMemo();
            this.DetailTranslator.BeginInit();
            this.tvPanel1.SuspendLayout();
            this.tvPageControl1.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.VPanel5.SuspendLayout();
            this.Grid2.BeginInit();
            this.VPanel6.SuspendLayout();
            this.VPanel4.SuspendLayout();
            this.ActionList1.BeginInit();
            this.LanguageTabSheet.SuspendLayout();
            this.VLanguageStringGrid1.BeginInit();
            this.VPanel1.SuspendLayout();
            this.Grid1.BeginInit();
            this.VPanel2.SuspendLayout();
            this.NoteTabSheet.SuspendLayout();
            base.SuspendLayout();

            this.DetailTranslator.BackgroundImage = (Image)componentResourceManager.GetObject("DetailTranslator.BackgroundImage");
            this.DetailTranslator.BackgroundImageLayout = ImageLayout.Center;
            this.DetailTranslator.BorderStyle = BorderStyle.FixedSingle;
            this.DetailTranslator.DifferentParent = null;
            var point = new Point(8, 8);
            this.DetailTranslator.Location = point;
            var size = new Size(26, 26);
            this.DetailTranslator.MaximumSize = size;
            var size2 = new Size(26, 26);
            this.DetailTranslator.MinimumSize = size2;
            this.DetailTranslator.Module = "KeyPerformanceIndicators";
            this.DetailTranslator.Name = "DetailTranslator";
            this.DetailTranslator.ParentControl = this;
            var size3 = new Size(26, 26);
            this.DetailTranslator.Size = size3;
            this.DetailTranslator.TabIndex = 2;
            this.ActionList1.SetAction(this.tvPanel1, null);
            this.tvPanel1.Caption = null;
            this.tvPanel1.Controls.Add(this.TypeComboBox);
            this.tvPanel1.Controls.Add(this.TypeLabel);
            this.tvPanel1.Controls.Add(this.CodeEdit);
            this.tvPanel1.Controls.Add(this.DescriptionEdit);
            this.tvPanel1.Controls.Add(this.CodeLabel);
            this.tvPanel1.Controls.Add(this.DescriptionLabel);
            this.tvPanel1.Dock = DockStyle.Top;
            var point2 = new Point(0, 0);
            this.tvPanel1.Location = point2;
            this.tvPanel1.Name = "tvPanel1";
            this.tvPanel1.ShouldTranslate = true;
            var size4 = new Size(954, 71);
            this.tvPanel1.Size = size4;
            this.tvPanel1.TabIndex = 3;
            this.tvPanel1.Text = null;
            var infoColor = SystemColors.Info;
            this.TypeComboBox.AdditionalColor = infoColor;
            this.TypeComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.TypeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.TypeComboBox.Delimiter = '\0';
            this.TypeComboBox.DropDownColumns = 1;
            this.TypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.ItemIndex = -1;
            this.TypeComboBox.LicenseCode = null;
            var point3 = new Point(109, 38);
            this.TypeComboBox.Location = point3;
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.OldIndex = 0;
            this.TypeComboBox.Required = false;
            var activeCaption = SystemColors.ActiveCaption;
            this.TypeComboBox.RequiredColor = activeCaption;
            var size5 = new Size(121, 21);
            this.TypeComboBox.Size = size5;
            this.TypeComboBox.TabIndex = 9;
            this.TypeComboBox.VItems = null;
            this.TypeComboBox.SelectionChangeCommitted += this.SelectionChangeCommited1;
            this.TypeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.TypeLabel.AutoTruncate = false;
            var transparent = Color.Transparent;
            this.TypeLabel.BackColor = transparent;
            this.TypeLabel.CheckBox = null;
            this.TypeLabel.FocusControl = null;
            this.TypeLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            var point4 = new Point(74, 43);
            this.TypeLabel.Location = point4;
            var padding = new Padding(0);
            this.TypeLabel.Margin = padding;
            this.TypeLabel.Name = "TypeLabel";
            var size6 = new Size(31, 13);
            this.TypeLabel.Size = size6;
            this.TypeLabel.TabIndex = 8;
            this.TypeLabel.Text = "Type";
            this.TypeLabel.TextAlign = ContentAlignment.MiddleRight;
            var point5 = new Point(109, 15);
            this.CodeEdit.Location = point5;
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.Required = true;
            var activeCaption2 = SystemColors.ActiveCaption;
            this.CodeEdit.RequiredColor = activeCaption2;
            var size7 = new Size(121, 21);
            this.CodeEdit.Size = size7;
            this.CodeEdit.TabIndex = 6;
            this.CodeEdit.TextChanged += this.FieldChange;
            var point6 = new Point(351, 15);
            this.DescriptionEdit.Location = point6;
            this.DescriptionEdit.Name = "DescriptionEdit";
            this.DescriptionEdit.Required = true;
            var activeCaption3 = SystemColors.ActiveCaption;
            this.DescriptionEdit.RequiredColor = activeCaption3;
            var size8 = new Size(217, 21);
            this.DescriptionEdit.Size = size8;
            this.DescriptionEdit.TabIndex = 7;
            this.DescriptionEdit.TextChanged += this.FieldChange;
            this.CodeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CodeLabel.AutoTruncate = false;
            var transparent2 = Color.Transparent;
            this.CodeLabel.BackColor = transparent2;
            this.CodeLabel.CheckBox = null;
            this.CodeLabel.FocusControl = null;
            this.CodeLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            var point7 = new Point(73, 19);
            this.CodeLabel.Location = point7;
            var padding2 = new Padding(0);
            this.CodeLabel.Margin = padding2;
            this.CodeLabel.Name = "CodeLabel";
            var size9 = new Size(32, 13);
            this.CodeLabel.Size = size9;
            this.CodeLabel.TabIndex = 1;
            this.CodeLabel.Text = "Code";
            this.CodeLabel.TextAlign = ContentAlignment.MiddleRight;
            this.DescriptionLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.DescriptionLabel.AutoTruncate = false;
            var transparent3 = Color.Transparent;
            this.DescriptionLabel.BackColor = transparent3;
            this.DescriptionLabel.CheckBox = null;
            this.DescriptionLabel.FocusControl = null;
            this.DescriptionLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            var point8 = new Point(287, 19);
            this.DescriptionLabel.Location = point8;
            var padding3 = new Padding(0);
            this.DescriptionLabel.Margin = padding3;
            this.DescriptionLabel.Name = "DescriptionLabel";
            var size10 = new Size(60, 13);
            this.DescriptionLabel.Size = size10;
            this.DescriptionLabel.TabIndex = 2;
            this.DescriptionLabel.Text = "Description";
            this.DescriptionLabel.TextAlign = ContentAlignment.MiddleRight;
            this.tvPageControl1.ActivePage = this.DetailTabSheet;
            this.tvPageControl1.ActivePageIndex = 0;
            this.tvPageControl1.Controls.Add(this.DetailTabSheet);
            this.tvPageControl1.Controls.Add(this.LanguageTabSheet);
            this.tvPageControl1.Controls.Add(this.NoteTabSheet);
            this.tvPageControl1.Dock = DockStyle.Fill;
            var point9 = new Point(0, 71);
            this.tvPageControl1.Location = point9;
            this.tvPageControl1.Name = "tvPageControl1";
            this.tvPageControl1.SelectedIndex = 0;
            var size11 = new Size(954, 512);
            this.tvPageControl1.Size = size11;
            this.tvPageControl1.TabIndex = 4;
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            var control = SystemColors.Control;
            this.DetailTabSheet.BackColor = control;
            this.DetailTabSheet.Controls.Add(this.Panel1);
            this.DetailTabSheet.Controls.Add(this.tvPanel3);
            var point10 = new Point(4, 22);
            this.DetailTabSheet.Location = point10;
            this.DetailTabSheet.Name = "DetailTabSheet";
            padding = new Padding(3);
            this.DetailTabSheet.Padding = padding;
            var size12 = new Size(946, 486);
            this.DetailTabSheet.Size = size12;
            this.DetailTabSheet.TabIndex = 0;
            this.DetailTabSheet.Text = "Details";
            this.ActionList1.SetAction(this.Panel1, null);
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.VPanel5);
            this.Panel1.Controls.Add(this.VPanel4);
            this.Panel1.Controls.Add(this.VPanel1);
            this.Panel1.Controls.Add(this.VPanel3);
            this.Panel1.Dock = DockStyle.Fill;
            var point11 = new Point(3, 3);
            this.Panel1.Location = point11;
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            var size13 = new Size(940, 455);
            this.Panel1.Size = size13;
            this.Panel1.TabIndex = 1;
            this.Panel1.Text = null;
            this.ActionList1.SetAction(this.VPanel5, null);
            this.VPanel5.Caption = null;
            this.VPanel5.Controls.Add(this.Grid2);
            this.VPanel5.Controls.Add(this.VPanel6);
            this.VPanel5.Dock = DockStyle.Left;
            var point12 = new Point(513, 0);
            this.VPanel5.Location = point12;
            this.VPanel5.Name = "VPanel5";
            this.VPanel5.ShouldTranslate = true;
            var size14 = new Size(400, 455);
            this.VPanel5.Size = size14;
            this.VPanel5.TabIndex = 2;
            this.VPanel5.Text = null;
            this.Grid2.AdditionalExcelInfo = null;
            this.Grid2.AdvanceOnEnter = true;
            var infoColor2 = SystemColors.Info;
            dataGridViewCellStyle2.BackColor = infoColor2;
            this.Grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            var control2 = SystemColors.Control;
            this.Grid2.BackgroundColor = control2;
            this.Grid2.ColumnHidden = (StringCollection)componentResourceManager.GetObject("Grid2.ColumnHidden");
            this.Grid2.ColumnHide = (StringCollection)componentResourceManager.GetObject("Grid2.ColumnHide");
            var array = new DataGridViewColumn[]
            {
                this.Grid2_column_0,
                this.Grid2_column_1,
                this.Grid2_column_2,
                this.vDataGridEditColumn1
            };
            this.Grid2.Columns.AddRange(array);
            this.Grid2.Dock = DockStyle.Fill;
            this.Grid2.EditMode = DataGridViewEditMode.EditOnEnter;
            this.Grid2.EditorMode = false;
            this.Grid2.FixedCols = 0;
            this.Grid2.GridImages = null;
            var point13 = new Point(0, 41);
            this.Grid2.Location = point13;
            this.Grid2.MultiSelect = true;
            this.Grid2.Name = "Grid2";
            this.Grid2.ReadOnly = true;
            this.Grid2.RowsCount = 1;
            this.Grid2.RowTemplate.Height = 21;
            this.Grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid2.ShowMaxMinDate = false;
            this.Grid2.ShowZero = true;
            var size15 = new Size(400, 414);
            this.Grid2.Size = size15;
            this.Grid2.TabIndex = 0;
            this.Grid2.VFixedColumns = 0;
            this.Grid2.VRowSelection = true;
            this.Grid2.OnCanEditCell += this.Grid2_OnCanEditCell;
            this.Grid2.CellDoubleClick += this.Grid2_CellDoubleClick;
            this.Grid2_column_0.HeaderText = "Code";
            this.Grid2_column_0.Name = "Grid2_column_0";
            this.Grid2_column_0.ReadOnly = true;
            this.Grid2_column_0.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Grid2_column_0.Width = 60;
            this.Grid2_column_1.HeaderText = "Short Name";
            this.Grid2_column_1.Name = "Grid2_column_1";
            this.Grid2_column_1.ReadOnly = true;
            this.Grid2_column_1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Grid2_column_2.HeaderText = "Description";
            this.Grid2_column_2.Name = "Grid2_column_2";
            this.Grid2_column_2.ReadOnly = true;
            this.Grid2_column_2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Grid2_column_2.Width = 120;
            this.vDataGridEditColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.vDataGridEditColumn1.HeaderText = "Account Type";
            this.vDataGridEditColumn1.MinimumWidth = 50;
            this.vDataGridEditColumn1.Name = "vDataGridEditColumn1";
            this.vDataGridEditColumn1.ReadOnly = true;
            this.ActionList1.SetAction(this.VPanel6, null);
            this.VPanel6.Caption = null;
            this.VPanel6.Controls.Add(this.SelectedLabel);
            this.VPanel6.Dock = DockStyle.Top;
            var point14 = new Point(0, 0);
            this.VPanel6.Location = point14;
            this.VPanel6.Name = "VPanel6";
            this.VPanel6.ShouldTranslate = true;
            var size16 = new Size(400, 41);
            this.VPanel6.Size = size16;
            this.VPanel6.TabIndex = 1;
            this.VPanel6.Text = null;
            this.SelectedLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.SelectedLabel.AutoTruncate = true;
            var transparent4 = Color.Transparent;
            this.SelectedLabel.BackColor = transparent4;
            this.SelectedLabel.CheckBox = null;
            this.SelectedLabel.FocusControl = null;
            this.SelectedLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            var controlText = SystemColors.ControlText;
            this.SelectedLabel.ForeColor = controlText;
            var point15 = new Point(2, 18);
            this.SelectedLabel.Location = point15;
            var padding4 = new Padding(0);
            this.SelectedLabel.Margin = padding4;
            this.SelectedLabel.Name = "SelectedLabel";
            var size17 = new Size(114, 13);
            this.SelectedLabel.Size = size17;
            this.SelectedLabel.TabIndex = 1;
            this.SelectedLabel.Text = "Selected Accounts:";
            this.ActionList1.SetAction(this.VPanel4, null);
            this.VPanel4.Caption = null;
            this.VPanel4.Controls.Add(this.ChartOfAccountsObjectDetails);
            this.VPanel4.Controls.Add(this.ActionList1);
            this.VPanel4.Controls.Add(this.BitBtn2);
            this.VPanel4.Controls.Add(this.UpBitBtn);
            this.VPanel4.Controls.Add(this.DownBitBtn);
            this.VPanel4.Controls.Add(this.BitBtn1);
            this.VPanel4.Dock = DockStyle.Left;
            var point16 = new Point(445, 0);
            this.VPanel4.Location = point16;
            this.VPanel4.Name = "VPanel4";
            this.VPanel4.ShouldTranslate = true;
            var size18 = new Size(68, 455);
            this.VPanel4.Size = size18;
            this.VPanel4.TabIndex = 1;
            this.VPanel4.Text = null;
            this.ChartOfAccountsObjectDetails.BackgroundImage = (Image)componentResourceManager.GetObject("ChartOfAccountsObjectDetails.BackgroundImage");
            this.ChartOfAccountsObjectDetails.BorderStyle = BorderStyle.FixedSingle;
            this.ChartOfAccountsObjectDetails.FormClassName = "TVNominalLedgerForm";
            this.ChartOfAccountsObjectDetails.ListStateGridName = "Grid";
            var point17 = new Point(27, 50);
            this.ChartOfAccountsObjectDetails.Location = point17;
            var size19 = new Size(24, 24);
            this.ChartOfAccountsObjectDetails.MaximumSize = size19;
            var size20 = new Size(24, 24);
            this.ChartOfAccountsObjectDetails.MinimumSize = size20;
            this.ChartOfAccountsObjectDetails.ModuleType = EnumModuleType.mtNomLedger;
            this.ChartOfAccountsObjectDetails.Name = "ChartOfAccountsObjectDetails";
            this.ChartOfAccountsObjectDetails.ObjectID = null;
            this.ChartOfAccountsObjectDetails.OIDCompany = null;
            this.ChartOfAccountsObjectDetails.PackageName = "Nomledger.bpl";
            this.ChartOfAccountsObjectDetails.Parameter = null;
            var size21 = new Size(24, 24);
            this.ChartOfAccountsObjectDetails.Size = size21;
            this.ChartOfAccountsObjectDetails.SlaveComponentName = null;
            this.ChartOfAccountsObjectDetails.SwitchToDetail = false;
            this.ChartOfAccountsObjectDetails.TabIndex = 6;
            this.ChartOfAccountsObjectDetails.UseExisting = true;
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.SelectAction);
            this.ActionList1.Actions.Add(this.DeSelectAction);
            this.ActionList1.Actions.Add(this.UpAction);
            this.ActionList1.Actions.Add(this.DownAction);
            this.ActionList1.BackgroundImage = (Image)componentResourceManager.GetObject("ActionList1.BackgroundImage");
            this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
            var point18 = new Point(27, 18);
            this.ActionList1.Location = point18;
            var size22 = new Size(26, 26);
            this.ActionList1.MaximumSize = size22;
            var size23 = new Size(26, 26);
            this.ActionList1.MinimumSize = size23;
            this.ActionList1.Name = "ActionList1";
            var size24 = new Size(26, 26);
            this.ActionList1.Size = size24;
            this.ActionList1.TabIndex = 4;
            this.ActionList1.Visible = false;
            this.SelectAction.Category = "";
            this.SelectAction.Checked = false;
            this.SelectAction.ID = "SelectAction";
            this.SelectAction.ImageIndex = 22;
            this.SelectAction.ShortcutKeys = Keys.None;
            this.SelectAction.Text = "";
            this.SelectAction.ToolTipText = "";
            this.SelectAction.Execute += this.SelectAction_Execute;
            this.DeSelectAction.Category = "";
            this.DeSelectAction.Checked = false;
            this.DeSelectAction.ID = "DeSelectAction";
            this.DeSelectAction.ImageIndex = 19;
            this.DeSelectAction.ShortcutKeys = Keys.None;
            this.DeSelectAction.Text = "";
            this.DeSelectAction.ToolTipText = "";
            this.DeSelectAction.Execute += this.DeSelectAction_Execute;
            this.UpAction.Category = "";
            this.UpAction.Checked = false;
            this.UpAction.ID = "UpAction";
            this.UpAction.ImageIndex = 20;
            this.UpAction.ShortcutKeys = Keys.None;
            this.UpAction.Text = "";
            this.UpAction.ToolTipText = "";
            this.UpAction.Execute += this.UpAction_Execute;
            this.DownAction.Category = "";
            this.DownAction.Checked = false;
            this.DownAction.ID = "DownAction";
            this.DownAction.ImageIndex = 21;
            this.DownAction.ShortcutKeys = Keys.None;
            this.DownAction.Text = "";
            this.DownAction.ToolTipText = "";
            this.DownAction.Execute += this.DownAction_Execute;
            this.ActionList1.SetAction(this.LanguageTabSheet, null);
            var control3 = SystemColors.Control;
            this.LanguageTabSheet.BackColor = control3;
            this.LanguageTabSheet.Controls.Add(this.VLanguageStringGrid1);
            var point19 = new Point(4, 22);
            this.LanguageTabSheet.Location = point19;
            this.LanguageTabSheet.Name = "LanguageTabSheet";
            padding = new Padding(3);
            this.LanguageTabSheet.Padding = padding;
            var size25 = new Size(946, 486);
            this.LanguageTabSheet.Size = size25;
            this.LanguageTabSheet.TabIndex = 1;
            this.LanguageTabSheet.Text = "Languages";
            this.VLanguageStringGrid1.AdditionalExcelInfo = null;
            this.VLanguageStringGrid1.AdvanceOnEnter = false;
            var control4 = SystemColors.Control;
            this.VLanguageStringGrid1.BackgroundColor = control4;
            this.VLanguageStringGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VLanguageStringGrid1.ColumnHidden = (StringCollection)componentResourceManager.GetObject("VLanguageStringGrid1.ColumnHidden");
            this.VLanguageStringGrid1.ColumnHide = (StringCollection)componentResourceManager.GetObject("VLanguageStringGrid1.ColumnHide");
            this.VLanguageStringGrid1.CurrentLanguageEdit = this.DescriptionEdit;
            this.VLanguageStringGrid1.Dock = DockStyle.Fill;
            this.VLanguageStringGrid1.EditorMode = false;
            this.VLanguageStringGrid1.FixedCols = 0;
            this.VLanguageStringGrid1.GridImages = null;
            var point20 = new Point(3, 3);
            this.VLanguageStringGrid1.Location = point20;
            this.VLanguageStringGrid1.Name = "VLanguageStringGrid1";
            this.VLanguageStringGrid1.RowsCount = 0;
            this.VLanguageStringGrid1.ShowMaxMinDate = false;
            this.VLanguageStringGrid1.ShowZero = false;
            var size26 = new Size(940, 480);
            this.VLanguageStringGrid1.Size = size26;
            this.VLanguageStringGrid1.TabIndex = 0;
            this.VLanguageStringGrid1.VFixedColumns = 0;
            this.VLanguageStringGrid1.VRowSelection = false;
            this.VLanguageStringGrid1.OnLanguageStringChange += this.VLanguageStringGrid1_OnLanguageStringChange;
            this.ActionList1.SetAction(this.BitBtn2, this.SelectAction);
            this.BitBtn2.Image = (Image)componentResourceManager.GetObject("BitBtn2.Image");
            var point21 = new Point(12, 171);
            this.BitBtn2.Location = point21;
            this.BitBtn2.Name = "BitBtn2";
            var size27 = new Size(41, 27);
            this.BitBtn2.Size = size27;
            this.BitBtn2.TabIndex = 0;
            this.ActionList1.SetAction(this.UpBitBtn, this.UpAction);
            this.UpBitBtn.Image = (Image)componentResourceManager.GetObject("UpBitBtn.Image");
            var point22 = new Point(35, 249);
            this.UpBitBtn.Location = point22;
            this.UpBitBtn.Name = "UpBitBtn";
            var size28 = new Size(27, 41);
            this.UpBitBtn.Size = size28;
            this.UpBitBtn.TabIndex = 1;
            this.ActionList1.SetAction(this.DownBitBtn, this.DownAction);
            this.DownBitBtn.Image = (Image)componentResourceManager.GetObject("DownBitBtn.Image");
            var point23 = new Point(35, 297);
            this.DownBitBtn.Location = point23;
            this.DownBitBtn.Name = "DownBitBtn";
            var size29 = new Size(27, 41);
            this.DownBitBtn.Size = size29;
            this.DownBitBtn.TabIndex = 2;
            this.ActionList1.SetAction(this.BitBtn1, this.DeSelectAction);
            this.BitBtn1.Image = (Image)componentResourceManager.GetObject("BitBtn1.Image");
            var point24 = new Point(12, 203);
            this.BitBtn1.Location = point24;
            this.BitBtn1.Name = "BitBtn1";
            var size30 = new Size(41, 27);
            this.BitBtn1.Size = size30;
            this.BitBtn1.TabIndex = 3;
            this.ActionList1.SetAction(this.VPanel1, null);
            this.VPanel1.Caption = null;
            this.VPanel1.Controls.Add(this.Grid1);
            this.VPanel1.Controls.Add(this.VPanel2);
            this.VPanel1.Dock = DockStyle.Left;
            var point25 = new Point(45, 0);
            this.VPanel1.Location = point25;
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            var size31 = new Size(400, 455);
            this.VPanel1.Size = size31;
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            this.Grid1.AdditionalExcelInfo = null;
            this.Grid1.AdvanceOnEnter = true;
            var infoColor3 = SystemColors.Info;
            dataGridViewCellStyle.BackColor = infoColor3;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            var control5 = SystemColors.Control;
            this.Grid1.BackgroundColor = control5;
            this.Grid1.ColumnHidden = (StringCollection)componentResourceManager.GetObject("Grid1.ColumnHidden");
            this.Grid1.ColumnHide = (StringCollection)componentResourceManager.GetObject("Grid1.ColumnHide");
            var array2 = new DataGridViewColumn[]
            {
                this.Grid1_column_0,
                this.Grid1_column_1,
                this.Grid1_column_2,
                this.Column1
            };
            this.Grid1.Columns.AddRange(array2);
            this.Grid1.Dock = DockStyle.Fill;
            this.Grid1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.Grid1.EditorMode = false;
            this.Grid1.FixedCols = 0;
            this.Grid1.GridImages = null;
            var point26 = new Point(0, 41);
            this.Grid1.Location = point26;
            this.Grid1.MultiSelect = true;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowsCount = 1;
            this.Grid1.RowTemplate.Height = 21;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.ShowMaxMinDate = false;
            this.Grid1.ShowZero = true;
            var size32 = new Size(400, 414);
            this.Grid1.Size = size32;
            this.Grid1.TabIndex = 0;
            this.Grid1.VFixedColumns = 0;
            this.Grid1.VRowSelection = true;
            this.Grid1.OnCanEditCell += this.Grid1_OnCanEditCell;
            this.Grid1.CellDoubleClick += this.Grid1_CellDoubleClick;
            this.Grid1_column_0.HeaderText = "Code";
            this.Grid1_column_0.Name = "Grid1_column_0";
            this.Grid1_column_0.ReadOnly = true;
            this.Grid1_column_0.Width = 60;
            this.Grid1_column_1.HeaderText = "Short Name";
            this.Grid1_column_1.Name = "Grid1_column_1";
            this.Grid1_column_1.ReadOnly = true;
            this.Grid1_column_2.HeaderText = "Description";
            this.Grid1_column_2.Name = "Grid1_column_2";
            this.Grid1_column_2.ReadOnly = true;
            this.Grid1_column_2.Width = 120;
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Account Type";
            this.Column1.MinimumWidth = 50;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.ActionList1.SetAction(this.VPanel2, null);
            this.VPanel2.Caption = null;
            this.VPanel2.Controls.Add(this.SelectableLabel);
            this.VPanel2.Dock = DockStyle.Top;
            var point27 = new Point(0, 0);
            this.VPanel2.Location = point27;
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.ShouldTranslate = true;
            var size33 = new Size(400, 41);
            this.VPanel2.Size = size33;
            this.VPanel2.TabIndex = 1;
            this.VPanel2.Text = null;
            this.SelectableLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.SelectableLabel.AutoTruncate = true;
            var transparent5 = Color.Transparent;
            this.SelectableLabel.BackColor = transparent5;
            this.SelectableLabel.CheckBox = null;
            this.SelectableLabel.FocusControl = null;
            this.SelectableLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            var controlText2 = SystemColors.ControlText;
            this.SelectableLabel.ForeColor = controlText2;
            var point28 = new Point(2, 18);
            this.SelectableLabel.Location = point28;
            var padding5 = new Padding(0);
            this.SelectableLabel.Margin = padding5;
            this.SelectableLabel.Name = "SelectableLabel";
            var size34 = new Size(124, 13);
            this.SelectableLabel.Size = size34;
            this.SelectableLabel.TabIndex = 1;
            this.SelectableLabel.Text = "Selectable Accounts:";
            this.ActionList1.SetAction(this.VPanel3, null);
            this.VPanel3.Caption = null;
            this.VPanel3.Dock = DockStyle.Left;
            var point29 = new Point(0, 0);
            this.VPanel3.Location = point29;
            this.VPanel3.Name = "VPanel3";
            this.VPanel3.ShouldTranslate = true;
            var size35 = new Size(45, 455);
            this.VPanel3.Size = size35;
            this.VPanel3.TabIndex = 2;
            this.VPanel3.Text = null;
            this.ActionList1.SetAction(this.tvPanel3, null);
            this.tvPanel3.Caption = null;
            this.tvPanel3.Dock = DockStyle.Bottom;
            var point30 = new Point(3, 458);
            this.tvPanel3.Location = point30;
            this.tvPanel3.Name = "tvPanel3";
            this.tvPanel3.ShouldTranslate = true;
            var size36 = new Size(940, 25);
            this.tvPanel3.Size = size36;
            this.tvPanel3.TabIndex = 2;
            this.tvPanel3.Text = null;
            this.ActionList1.SetAction(this.NoteTabSheet, null);
            var control6 = SystemColors.Control;
            this.NoteTabSheet.BackColor = control6;
            this.NoteTabSheet.Controls.Add(this.NoteMemo);
            var point31 = new Point(4, 22);
            this.NoteTabSheet.Location = point31;
            this.NoteTabSheet.Name = "NoteTabSheet";
            padding = new Padding(3);
            this.NoteTabSheet.Padding = padding;
            var size37 = new Size(946, 486);
            this.NoteTabSheet.Size = size37;
            this.NoteTabSheet.TabIndex = 2;
            this.NoteTabSheet.Text = "Note";
            this.NoteMemo.Dock = DockStyle.Top;
            var point32 = new Point(3, 3);
            this.NoteMemo.Location = point32;
            this.NoteMemo.MaxLength = 254;
            this.NoteMemo.MaxLines = -1;
            this.NoteMemo.Multiline = true;
            this.NoteMemo.Name = "NoteMemo";
            this.NoteMemo.Required = false;
            var activeCaption4 = SystemColors.ActiveCaption;
            this.NoteMemo.RequiredColor = activeCaption4;
            var size38 = new Size(940, 129);
            this.NoteMemo.Size = size38;
            this.NoteMemo.TabIndex = 0;
            this.NoteMemo.UseMaxDBSize = true;
            this.NoteMemo.TextChanged += this.FieldChange;
            var sizeF = new SizeF(6f, 13f);
            this.AutoScaleDimensions = sizeF;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tvPageControl1);
            this.Controls.Add(this.tvPanel1);
            this.Controls.Add(this.DetailTranslator);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "TVKeyPerformanceIndicatorsVarDetailFrame";
            var size39 = new Size(954, 583);
            this.Size = size39;
            this.Load += this.TVKeyPerformanceIndicatorsVarDetailFrame_Load;
            this.Enter += this.TVKeyPerformanceIndicatorsVarDetailFrame_Enter;
            this.Resize += this.TVKeyPerformanceIndicatorsVarDetailFrame_Resize;
            this.DetailTranslator.EndInit();
            this.tvPanel1.ResumeLayout(false);
            this.tvPanel1.PerformLayout();
            this.tvPageControl1.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.VPanel5.ResumeLayout(false);
            this.Grid2.EndInit();
            this.VPanel6.ResumeLayout(false);
            this.VPanel6.PerformLayout();
            this.VPanel4.ResumeLayout(false);
            this.ActionList1.EndInit();
            this.LanguageTabSheet.ResumeLayout(false);
            this.VLanguageStringGrid1.EndInit();
            this.VPanel1.ResumeLayout(false);
            this.Grid1.EndInit();
            this.VPanel2.ResumeLayout(false);
            this.VPanel2.PerformLayout();
            this.NoteTabSheet.ResumeLayout(false);
            this.NoteTabSheet.PerformLayout();
            base.ResumeLayout(false);
        }




        private void Grid1_OnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
        {
            CanEdit = false;
        }

        private void Grid2_OnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
        {
            CanEdit = false;
        }

        private void SelectAction_Execute(object sender, System.EventArgs e)
        {
            if (this.mState != null)
                this.mState.SelectActionExecute();
        }

        private void DeSelectAction_Execute(object sender, System.EventArgs e)
        {
            if (this.mState != null)
                this.mState.DeSelectActionExecute();
        }

        private void UpAction_Execute(object sender, System.EventArgs e)
        {
            if (this.mState != null)
                this.mState.UpActionExecute();
        }

        private void DownAction_Execute(object sender, System.EventArgs e)
        {
            if (this.mState != null)
                this.mState.DownActionExecute();
        }

        private void FieldChange(object sender, System.EventArgs e)
        {
            if (this.mState != null)
                this.mState.EnableSave();
        }
        
        private void VLanguageStringGrid1_OnLanguageStringChange(object sender, BaseWrapper.Language language, ref string text)
        {
            FieldChange(sender, new EventArgs());
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.mState != null)
                this.mState.SelectActionExecute();
        }

        private void Grid2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.mState != null)
                this.mState.DeSelectActionExecute();
        }
        private void TVKeyPerformanceIndicatorsVarDetailFrame_Resize(object sender, System.EventArgs e)
        {
            if (this.mState != null)
                this.mState.Resize();
        }
        private void TVKeyPerformanceIndicatorsVarDetailFrame_Enter(object sender, System.EventArgs e)
        {
            this.TVKeyPerformanceIndicatorsVarDetailFrame_Resize(sender, e);
        }

        private void SelectionChangeCommited1(object sender, System.EventArgs e)
        {
            FieldChange(sender, e);
            if (this.mState != null)
                this.mState.EnableNLItemsTab();
        }

        private void TVKeyPerformanceIndicatorsVarDetailFrame_Load(object sender, EventArgs e)
        {
            tvPageControl1.InitializeOriginalState();
        }

    }
}
