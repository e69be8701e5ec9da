/*
 * Builds the cost unit detail screen in code and forwards every user action to the attached state.
 * The constructor lays out a top panel and five tab pages with small helpers that put a label and
 * an editor at fixed coordinates, then wires all events in one pass. The frame keeps no data of
 * its own: each handler first checks that SetState has attached a state, and until then does
 * nothing. Text edits, combo choices, grid queries and the exit of each lookup field go to
 * CostUnitDetailState; the lookups share one exit routine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using VFrameworkComponents;

namespace VCostUnit
{
    /// <summary>
    /// The detail frame of a cost unit: code, short name, state and default group at the top;
    /// below them the pages cost unit (order, customer, unit, dates, manager, notes), closing
    /// (how and onto what the unit is closed, the valuation cost types, the activating cost
    /// centre), descriptions by language, hierarchy groups and analysis codes. Every edit and
    /// lookup goes to the attached CostUnitDetailState.
    /// </summary>
    public class TVCostUnitDetailFrame : ImageListUserControl
    {
        public TVTranslator Translator;
        public TVPanel TopPanel;
        public TVEdit DetailCodeEdit;
        public TVEdit ShortNameVEdit;
        public TVComboBox DetailStateComboBox;
        /// <summary>
        /// Starts hidden and is only placed here; nothing in this frame makes it visible.
        /// </summary>
        public PictureBox ImgRed;
        /// <summary>
        /// Read-only, so it shows a value and takes no input.
        /// </summary>
        public TVEdit GroupVEdit;
        public TVPageControl DetailPageControl;
        public TabPage TabSheetCostUnit;
        public TVEdit DetailPositionEdit;
        public TVEdit DetailOrderNumberEdit;
        public TVComboBox CostOrderNoTypeVComboBox;
        public TVLabel TypeLabel;
        /// <summary>
        /// Read-only and placed by hand rather than by AddEdit, because its label sits in the same
        /// row as the order number range.
        /// </summary>
        public TVEdit TypeVEdit;
        public TVEditPanel CustomerEditPanel;
        /// <summary>
        /// Also listed among the edits whose TextChanged marks the data changed, so filling this
        /// description after a lookup counts as a change too.
        /// </summary>
        public TVEdit CustomerVEdit;
        /// <summary>
        /// Built without a description edit, and no handlers are wired to it in this frame.
        /// </summary>
        public TVEditPanel FixedAssetEditPanel;
        public TVComboBox QUComboBox;
        public TVComboBox ReportSchemeComboBox;
        public TVEdit LeaderEdit;
        public TVEdit EMailLeaderEdit;
        public TVCheckBox tvCheckBoxCarryOver;
        /// <summary>
        /// Built through AddEdit with a TVMemo passed in, so the cast back to TVMemo returns that
        /// same instance.
        /// </summary>
        public TVMemo NoteMemo;
        public TVDateField DetailFromVDateField;
        public TVDateField DetailToVDateField;
        public TVDateField StartDateVDateField;
        public TVDateField EndDateVDateField;
        public TVDateField DeliveryStoreDateVDateField;
        public TVEdit WorkVEdit;
        public TVEdit PartNumberVEdit;
        public TVEdit FactoryOrderHierarVEdit;
        public TVEdit AdvisorOpeningEdit;
        public TVEdit AdvisorLastChangeEdit;
        public TVDateField LastChangeDateVDateField;
        public TabPage TabSheetClosing;
        public TVComboBox ClosingTypeComboBox;
        public TVEditPanel ClosingCostCentreVEditPanel;
        public TVEdit ClosingCostCentreVEdit;
        public TVEditPanel ClosingCostUnitVEditPanel;
        public TVEdit ClosingCostUnitVEdit;
        public TVEditPanel DebitCostTypeVEditPanel;
        public TVEdit DebitCostTypeVEdit;
        public TVEditPanel CreditCostTypeVEditPanel;
        public TVEdit CreditCostTypeVEdit;
        public TVEditPanel ActivateCostCentreVEditPanel;
        public TVEdit ActivateCostCentreVEdit;
        public TVDateField ReorgDateVDateField;
        public TabPage TabSheetLanguages;
        public TVLanguageStringGrid DetailLanguageStringGrid;
        public TabPage TabSheetGroups;
        public Button LoadGroupsButton;
        public VGrid CUDetailGroupGrid;
        public TabPage TabSheetAnalysis;
        public TAnalysisFilterPanel AnalysisFilterPanel1;
        public VGrid AnalysisCodesForAccountingGrid;

        /// <summary>
        /// Null until SetState is called; every handler tests it at call time.
        /// </summary>
        protected CostUnitDetailState mState;

        public TVCostUnitDetailFrame()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handlers read mState when they run, so attaching or swapping the state needs no
        /// rewiring.
        /// </summary>
        public void SetState(CostUnitDetailState state)
        {
            mState = state;
        }

        /// <summary>
        /// The attached state; none throws.
        /// </summary>
        public CostUnitDetailState GetState()
        {
            // Callers that need the state rather than an optional one get an InternalException
            // instead of a null.
            if (mState == null)
                throw new InternalException("CostUnitDetailFrame::GetState()");
            return mState;
        }

        /// <summary>
        /// The page control docks Fill and is added before the top panel docked Top, so it takes
        /// only the space the top panel leaves. WireEvents runs after every control exists, because
        /// it subscribes to all of them.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Font = new Font("Tahoma", 8.25F);
            Name = "TVCostUnitDetailFrame";
            Size = new Size(759, 454);
            Translator = new TVTranslator { Module = "costunit", ParentControl = this, Visible = false };

            TopPanel = new TVPanel { Dock = DockStyle.Top, Height = 62 };
            DetailCodeEdit = AddEdit(TopPanel, "Code", 8, 8, 120);
            DetailCodeEdit.Required = true;
            ShortNameVEdit = AddEdit(TopPanel, "Short name", 260, 8, 200);
            GroupVEdit = AddEdit(TopPanel, "Group", 290, 34, 120);
            GroupVEdit.ReadOnly = true;
            DetailStateComboBox = AddCombo(TopPanel, "State", 8, 34, 120);
            ImgRed = new PictureBox { Location = new Point(254, 37), Size = new Size(16, 16), Visible = false };
            ImgRed.Image = new SharedImageList1().GetSharedImageLists().BaseImageListSmall.Images[112];
            TopPanel.Controls.Add(ImgRed);

            DetailPageControl = new TVPageControl { Dock = DockStyle.Fill };
            TabSheetCostUnit = new TabPage("Cost unit") { TabIndex = 0, AutoScroll = true };
            TabSheetClosing = new TabPage("Closing") { TabIndex = 1 };
            TabSheetLanguages = new TabPage("Descriptions") { TabIndex = 2 };
            TabSheetGroups = new TabPage("Groups") { TabIndex = 3 };
            TabSheetAnalysis = new TabPage("Analysis") { TabIndex = 4 };
            DetailPageControl.TabPages.AddRange(new[] { TabSheetCostUnit, TabSheetClosing, TabSheetLanguages, TabSheetGroups, TabSheetAnalysis });

            // Cost unit
            DetailPositionEdit = AddEdit(TabSheetCostUnit, "Position", 8, 10, 120);
            DetailOrderNumberEdit = AddEdit(TabSheetCostUnit, "Order number", 8, 36, 120);
            CostOrderNoTypeVComboBox = AddCombo(TabSheetCostUnit, "Order no. range", 8, 62, 120);
            TypeLabel = AddLabel(TabSheetCostUnit, "Type", 256, 62);
            TypeLabel.Width = 40;
            TypeVEdit = new TVEdit { Location = new Point(300, 62), Width = 110, ReadOnly = true };
            TabSheetCostUnit.Controls.Add(TypeVEdit);
            CustomerEditPanel = AddPanel(TabSheetCostUnit, "Customer", 8, 88, out CustomerVEdit);
            FixedAssetEditPanel = AddPanel(TabSheetCostUnit, "Fixed asset", 8, 114);
            QUComboBox = AddCombo(TabSheetCostUnit, "Unit", 8, 140, 120);
            ReportSchemeComboBox = AddCombo(TabSheetCostUnit, "Report scheme", 8, 166, 200);
            LeaderEdit = AddEdit(TabSheetCostUnit, "Manager", 8, 192, 200);
            EMailLeaderEdit = AddEdit(TabSheetCostUnit, "E-mail manager", 8, 218, 200);
            tvCheckBoxCarryOver = new TVCheckBox { Text = "Optional carry-over", Location = new Point(130, 244), AutoSize = true };
            TabSheetCostUnit.Controls.Add(tvCheckBoxCarryOver);
            NoteMemo = (TVMemo)AddEdit(TabSheetCostUnit, "Notes", 8, 270, 300, new TVMemo { Height = 60 });
            DetailFromVDateField = AddDate(TabSheetCostUnit, "Valid from", 450, 10);
            DetailToVDateField = AddDate(TabSheetCostUnit, "Valid until", 450, 36);
            DetailToVDateField.VShowMinMaxDate = true;
            StartDateVDateField = AddDate(TabSheetCostUnit, "Start date", 450, 62);
            EndDateVDateField = AddDate(TabSheetCostUnit, "End date", 450, 88);
            DeliveryStoreDateVDateField = AddDate(TabSheetCostUnit, "Delivery to store", 450, 114);
            WorkVEdit = AddEdit(TabSheetCostUnit, "Work", 450, 140, 120);
            PartNumberVEdit = AddEdit(TabSheetCostUnit, "Part number", 450, 166, 120);
            FactoryOrderHierarVEdit = AddEdit(TabSheetCostUnit, "Factory order hier.", 450, 192, 120);
            AdvisorOpeningEdit = AddEdit(TabSheetCostUnit, "Opened by", 450, 218, 120);
            AdvisorLastChangeEdit = AddEdit(TabSheetCostUnit, "Last changed by", 450, 244, 120);
            LastChangeDateVDateField = AddDate(TabSheetCostUnit, "Last changed on", 450, 270);
            AdvisorOpeningEdit.ReadOnly = AdvisorLastChangeEdit.ReadOnly = LastChangeDateVDateField.ReadOnly = true;

            // Closing
            ClosingTypeComboBox = AddCombo(TabSheetClosing, "Closing type", 8, 10, 160);
            ClosingCostCentreVEditPanel = AddPanel(TabSheetClosing, "Closing cost centre", 8, 36, out ClosingCostCentreVEdit);
            ClosingCostUnitVEditPanel = AddPanel(TabSheetClosing, "Closing cost unit", 8, 62, out ClosingCostUnitVEdit);
            DebitCostTypeVEditPanel = AddPanel(TabSheetClosing, "Debit valuation", 8, 88, out DebitCostTypeVEdit);
            CreditCostTypeVEditPanel = AddPanel(TabSheetClosing, "Credit valuation", 8, 114, out CreditCostTypeVEdit);
            ActivateCostCentreVEditPanel = AddPanel(TabSheetClosing, "Activating cost centre", 8, 140, out ActivateCostCentreVEdit);
            ReorgDateVDateField = AddDate(TabSheetClosing, "Closing date", 8, 166);

            // Descriptions
            DetailLanguageStringGrid = new TVLanguageStringGrid { Dock = DockStyle.Fill };
            TabSheetLanguages.Controls.Add(DetailLanguageStringGrid);

            // Groups
            CUDetailGroupGrid = NewGrid("Hierarchy", "Group");
            LoadGroupsButton = new Button { Text = "Load groups", Dock = DockStyle.Top, Height = 26 };
            TabSheetGroups.Controls.Add(CUDetailGroupGrid);
            TabSheetGroups.Controls.Add(LoadGroupsButton);

            // Analysis
            AnalysisFilterPanel1 = new TAnalysisFilterPanel { Dock = DockStyle.Left, Width = 340 };
            AnalysisCodesForAccountingGrid = NewGrid("Analysis code (accounting)", "Preset", "Active");
            TabSheetAnalysis.Controls.Add(AnalysisCodesForAccountingGrid);
            TabSheetAnalysis.Controls.Add(new Splitter { Dock = DockStyle.Left });
            TabSheetAnalysis.Controls.Add(AnalysisFilterPanel1);

            Controls.Add(DetailPageControl);
            Controls.Add(TopPanel);
            Controls.Add(Translator);
            WireEvents();
            ResumeLayout(false);
        }

        #region Layout

        /// <summary>
        /// The 3-pixel drop lines the label text up with the editor in the same row; the 118-pixel
        /// width ends before editors placed at x + 122.
        /// </summary>
        private static TVLabel AddLabel(Control parent, string text, int x, int y)
        {
            TVLabel label = new TVLabel { Text = text, Location = new Point(x, y + 3), Size = new Size(118, 15) };
            parent.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Passing an editor lets a TVMemo or TVDateField reuse this placement; the same instance
        /// comes back so the caller can cast it. Example: x 8 puts the label at 8 and the editor at
        /// 130.
        /// </summary>
        private static TVEdit AddEdit(Control parent, string label, int x, int y, int width, TVEdit edit = null)
        {
            AddLabel(parent, label, x, y);
            edit = edit ?? new TVEdit();
            edit.Location = new Point(x + 122, y);
            edit.Width = width;
            parent.Controls.Add(edit);
            return edit;
        }

        private static TVDateField AddDate(Control parent, string label, int x, int y)
        {
            // Every date field is 100 pixels wide.
            return (TVDateField)AddEdit(parent, label, x, y, 100, new TVDateField());
        }

        private static TVComboBox AddCombo(Control parent, string label, int x, int y, int width)
        {
            AddLabel(parent, label, x, y);
            // DropDownList allows only items from the list, so SelectionChangeCommitted fires only
            // for a choice the user makes.
            TVComboBox combo = new TVComboBox { Location = new Point(x + 122, y), Width = width, DropDownStyle = ComboBoxStyle.DropDownList };
            parent.Controls.Add(combo);
            return combo;
        }

        private static TVEditPanel AddPanel(Control parent, string label, int x, int y)
        {
            AddLabel(parent, label, x, y);
            // Fixed at 120 by 21 pixels, so the description edit beside it can sit at a fixed
            // offset.
            TVEditPanel panel = new TVEditPanel { Location = new Point(x + 122, y), Size = new Size(120, 21) };
            parent.Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// A lookup with the description of what was found beside it.
        /// </summary>
        private static TVEditPanel AddPanel(Control parent, string label, int x, int y, out TVEdit description)
        {
            TVEditPanel panel = AddPanel(parent, label, x, y);
            // x + 248 is the panel start (x + 122) plus its 120-pixel width plus a 6-pixel gap.
            description = new TVEdit { Location = new Point(x + 248, y), Width = 180, ReadOnly = true, TabStop = false };
            parent.Controls.Add(description);
            return panel;
        }

        private static VGrid NewGrid(params string[] headers)
        {
            // EditOnEnter opens the editor as soon as a cell is entered.
            VGrid grid = new VGrid { Dock = DockStyle.Fill, EditMode = DataGridViewEditMode.EditOnEnter };
            foreach (string header in headers)
                grid.Columns.Add(new VDataGridEditColumn { HeaderText = header, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // One row to start with; the state's fill writes the first table into it and appends
            // the others.
            grid.RowsCount = 1;
            return grid;
        }

        #endregion

        #region Events

        private void WireEvents()
        {
            // Typing in any of these edits marks the data changed.
            foreach (TVEdit edit in new[] { ShortNameVEdit, DetailPositionEdit, DetailOrderNumberEdit, CustomerVEdit, LeaderEdit, EMailLeaderEdit, NoteMemo, WorkVEdit, PartNumberVEdit, FactoryOrderHierarVEdit })
                edit.TextChanged += DataChanged;
            DetailCodeEdit.TextChanged += DataChanged;
            // Enter saves the code as it stood, and Leave lets the state check the edited code
            // against it.
            DetailCodeEdit.Enter += (s, e) => { if (mState != null) mState.SetOldCode(DetailCodeEdit.Text); };
            DetailCodeEdit.Leave += (s, e) => { if (mState != null) mState.PlausiOldCode(); };
            foreach (TVDateField date in new[] { DetailFromVDateField, DetailToVDateField, StartDateVDateField, EndDateVDateField, DeliveryStoreDateVDateField, ReorgDateVDateField })
            {
                // Each Leave lambda checks the date of its own field.
                TVDateField field = date;
                field.TextChanged += DataChanged;
                field.Leave += (s, e) => { if (mState != null) mState.PlausiMinMax(field.GetDate()); };
            }
            foreach (TVComboBox combo in new[] { QUComboBox, ReportSchemeComboBox })
                combo.SelectionChangeCommitted += DataChanged;
            // Click rather than a checked-state event, so only a user click marks a change.
            tvCheckBoxCarryOver.Click += DataChanged;
            DetailStateComboBox.SelectionChangeCommitted += (s, e) => { if (mState != null) mState.DetailStateChanged(); };
            // The state reacts to the new number range first and only then records the change.
            CostOrderNoTypeVComboBox.SelectionChangeCommitted += (s, e) => { if (mState != null) { mState.CostOrderNoTypeChange(); mState.DataChanged(); } };
            ClosingTypeComboBox.SelectionChangeCommitted += (s, e) => { if (mState != null) { mState.ClosingTypeComboBoxChange(); mState.DataChanged(); } };

            // Lookups: the button always shows the search; leaving an emptied field drops what
            // was found, leaving a changed one looks it up by the code typed.
            CustomerEditPanel.OnButtonClick += s => { if (mState != null) mState.SelectCustomer(true); };
            CustomerEditPanel.OnPanelExit += s => Lookup(CustomerEditPanel, () => mState.CleanCustomer(), () => mState.SelectCustomer(false), false);
            // A search from the button rechecks the closing pair, just as leaving the field does.
            ClosingCostCentreVEditPanel.OnButtonClick += s => { if (mState != null) { mState.SelectClosingCostCentre(true); mState.ClosingCostUnitOrClosingCostCentreChange(); } };
            ClosingCostCentreVEditPanel.OnPanelExit += s => Lookup(ClosingCostCentreVEditPanel, () => mState.CleanClosingCostCentre(), () => mState.SelectClosingCostCentre(false), true);
            ClosingCostUnitVEditPanel.OnButtonClick += s => { if (mState != null) { mState.SelectCostunit(true); mState.ClosingCostUnitOrClosingCostCentreChange(); } };
            ClosingCostUnitVEditPanel.OnPanelExit += s => Lookup(ClosingCostUnitVEditPanel, () => mState.CleanClosingCostUnit(), () => mState.SelectCostunit(false), true);
            ActivateCostCentreVEditPanel.OnButtonClick += s => { if (mState != null) mState.SelectActivateCostCentre(true); };
            ActivateCostCentreVEditPanel.OnPanelExit += s => Lookup(ActivateCostCentreVEditPanel, () => mState.CleanActivateCostCentre(), () => mState.SelectActivateCostCentre(false), false);
            DebitCostTypeVEditPanel.OnButtonClick += s => { if (mState != null) mState.GetDebitCT(true); };
            DebitCostTypeVEditPanel.OnPanelExit += s => Lookup(DebitCostTypeVEditPanel, () => mState.CleanDebitCostType(), () => mState.GetDebitCT(false), false);
            CreditCostTypeVEditPanel.OnButtonClick += s => { if (mState != null) mState.GetCreditCT(true); };
            CreditCostTypeVEditPanel.OnPanelExit += s => Lookup(CreditCostTypeVEditPanel, () => mState.CleanCreditCostType(), () => mState.GetCreditCT(false), false);

            DetailLanguageStringGrid.OnLanguageStringChange += (object sender, Language language, ref string text) => { if (mState != null) mState.DataChanged(); };
            AnalysisFilterPanel1.OnChange += s => { if (mState != null) mState.DataChanged(); };

            LoadGroupsButton.Click += (s, e) => { if (mState != null) mState.LoadCUDetailGroupGrid(); };
            // A cell is editable only if both the group grid's rule and the general cell rule of
            // the state allow it.
            CUDetailGroupGrid.OnCanEditCell += (object sender, int col, int row, ref bool canEdit) => canEdit = mState != null && mState.CUDetailGroupGridCanEditCell(col, row) && mState.GridIsCellEditable(col, row);
            CUDetailGroupGrid.OnGetEditorType += (int col, int row, ref TEditorType editor) => { if (mState != null) editor = mState.GridGetEditor(col, row); };
            CUDetailGroupGrid.OnGetFormatType += (int col, int row, ref VFormatType format, ref int decimals) => { if (mState != null) mState.CUDetailGroupGridGetFormat(col, row, ref format, ref decimals); };
            CUDetailGroupGrid.OnComboChange += (object sender, int col, int row, int index, ref string value) => { if (mState != null) mState.DataChanged(); };

            AnalysisCodesForAccountingGrid.OnCanEditCell += (object sender, int col, int row, ref bool canEdit) => canEdit = mState != null && mState.CanEditAnalysisCodesForAccounting(col, row);
            AnalysisCodesForAccountingGrid.OnGetEditorType += (int col, int row, ref TEditorType editor) => { if (mState != null) editor = mState.GetAnalysisCodesForAccountingEditorType(col, row); };
            // The state supplies a formatter per cell; with no state the grid keeps its own.
            AnalysisCodesForAccountingGrid.OnFormatCell += (int col, int row, ref VCellFormatter formatter) => { if (mState != null) formatter = mState.AnalysisCodesForAccountingGridGetCellFormatter(col, row); };
            AnalysisCodesForAccountingGrid.OnComboChange += (object sender, int col, int row, int index, ref string value) => { if (mState != null) mState.DataChanged(); };
            AnalysisCodesForAccountingGrid.OnCheckBoxClick += (sender, col, row, state) => { if (mState != null) mState.DataChanged(); };
        }

        /// <summary>
        /// Shared handler for plain edits, dates, combos and the check box.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            if (mState != null)
                mState.DataChanged();
        }

        /// <summary>
        /// Leaving a lookup field: emptied, clean drops what was found; changed, select looks
        /// it up. A closing target (cost centre or cost unit) then locks the other one.
        /// </summary>
        private void Lookup(TVEditPanel panel, Action clean, Action select, bool closingTarget)
        {
            if (mState == null)
                return;
            // Emptying wins over a change; a field that still holds its old text triggers neither
            // clean nor select.
            if (string.IsNullOrEmpty(panel.Text))
                clean();
            else if (panel.IsChanged())
                select();
            // The closing pair is rechecked even when the field was left unchanged.
            if (closingTarget)
                mState.ClosingCostUnitOrClosingCostCentreChange();
        }

        #endregion
    }
}
