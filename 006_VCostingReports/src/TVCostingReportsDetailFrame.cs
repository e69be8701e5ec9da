/*
 * Builds in code a user control of eight tab pages for a costing report preset: details, nine
 * report columns, options and print settings, cost centres, cost units, the costing split's
 * analysis codes, and two company grids. The constructor lays everything out through small helpers
 * (Page, Label, Field, Check, Grid, Action, ActionButton, Nested, BuildColumn, Range), each of
 * which creates a control, places it and adds it to its parent. Events of the controls are
 * forwarded to the CostingReportsDetailState given by SetState. Until SetState is called, each
 * handler checks mState and does nothing, so SetState must follow construction before any event
 * should have an effect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using CostingDialogs;
using FrameworkWrapper;
using VarCom10;
using VFrameworkComponents;

namespace VCostingReports
{
    /// <summary>
    /// The page of a costing report preset: its settings (details), its columns (1 to 9, each a
    /// value or a variance column; the panels ColNTo9Panel hold the columns N to 9, so hiding
    /// one hides those after it), the options and print settings, the cost centres, cost units
    /// (each as a selection or as groups, with ranges and filters), the analysis codes of the
    /// costing split, and the companies of a multi-company and a consolidation report. The
    /// controls hand every change to the state.
    /// </summary>
    public class TVCostingReportsDetailFrame : ImageListUserControl
    {
        /// <summary>
        /// Width of one report column's panel. Nine of them make the columns panel 1440 pixels
        /// wide, wider than the 900-pixel control, so the auto-scrolling tab page has to scroll.
        /// </summary>
        private const int ColumnWidth = 160;

        /// <summary>
        /// Null until SetState is called. Every handler checks it, so events raised while the
        /// constructor builds the controls reach no state.
        /// </summary>
        protected CostingReportsDetailState mState;

        public TVTranslator DetailTranslator;
        public TTntActionList ActionList1;
        public TTntAction AddCostCentreAction, RemoveCostCentreAction, AddCostCentreGroupAction, RemoveCostCentreGroupAction;
        public TTntAction AddCostUnitAction, RemoveCostUnitAction, AddCostUnitGroupAction, RemoveCostUnitGroupAction;
        public TTntAction InsertCompanyAction, RemoveCompanyAction;
        public ContextMenuStrip CompanyPopupMenu;

        public TVPageControl VPageControl1;
        public TabPage DetailsTabSheet, ColumnsTabSheet, OptionsTabSheet, CostCentresTabSheet, CostUnitsTabSheet, AnalysisTabSheet, CompanyTabSheet, KonsCompanyTabSheet;

        // Details
        public TVEdit NameEdit, CreatedByEdit;
        public TVMemo DetailNoteMemo;
        public TVComboBox ReportSchemeComboBox, TypeComboBox, ReportLanguageComboBox, CurrencyComboBox, LevelComboBox, NoOfColumnsComboBox, DecimalPlacesComboBox, MultiCompanyPrintoutComboBox;
        public TVCheckBox ZeroBalancedCheckBox, StatemOfCostTypesCheckBox, ZeroBalancedCostTypesCheckBox, PercentageCheckBox, CostTypesQuantitiesCheckBox, InThousandCheckBox, InverseSignCheckBox;
        public TVCheckBox StandardReportCheckBox, ClosingPeriodCheckBox, MultiCompanyCheckBox, IsMultiCompanySummarizedCheckBox;
        /// <summary>
        /// ClosingPeriodCheckBox is created with no text and a width of 20. This label beside it,
        /// at x 402, carries its caption, as OptionalCarryOverLabel does for
        /// OptionCarryOverCheckBox.
        /// </summary>
        public TVLabel ClosingPeriodsLabel;

        // Columns
        public TVPanel Col2To9Panel, Col3To9Panel, Col4To9Panel, Col5To9Panel, Col6To9Panel, Col7To9Panel, Col8To9Panel, Col9Panel;
        /// <summary>
        /// Each of these nine-member rows is filled by BuildColumn through its out parameters, one
        /// member per column number.
        /// </summary>
        public TVComboBox Col1TypeComboBox, Col2TypeComboBox, Col3TypeComboBox, Col4TypeComboBox, Col5TypeComboBox, Col6TypeComboBox, Col7TypeComboBox, Col8TypeComboBox, Col9TypeComboBox;
        public TVEdit Col1DescriptionEdit, Col2DescriptionEdit, Col3DescriptionEdit, Col4DescriptionEdit, Col5DescriptionEdit, Col6DescriptionEdit, Col7DescriptionEdit, Col8DescriptionEdit, Col9DescriptionEdit;
        public TVCheckBox Col1StdDescrCheckBox, Col2StdDescrCheckBox, Col3StdDescrCheckBox, Col4StdDescrCheckBox, Col5StdDescrCheckBox, Col6StdDescrCheckBox, Col7StdDescrCheckBox, Col8StdDescrCheckBox, Col9StdDescrCheckBox;
        public TVCheckBox Col1WithCarryOverCheckBox, Col2WithCarryOverCheckBox, Col3WithCarryOverCheckBox, Col4WithCarryOverCheckBox, Col5WithCarryOverCheckBox, Col6WithCarryOverCheckBox, Col7WithCarryOverCheckBox, Col8WithCarryOverCheckBox, Col9WithCarryOverCheckBox;
        public TVComboBox Col1AreaTypeComboBox, Col2AreaTypeComboBox, Col3AreaTypeComboBox, Col4AreaTypeComboBox, Col5AreaTypeComboBox, Col6AreaTypeComboBox, Col7AreaTypeComboBox, Col8AreaTypeComboBox, Col9AreaTypeComboBox;
        public TVComboBox Col1ValueRepresentComboBox, Col2ValueRepresentComboBox, Col3ValueRepresentComboBox, Col4ValueRepresentComboBox, Col5ValueRepresentComboBox, Col6ValueRepresentComboBox, Col7ValueRepresentComboBox, Col8ValueRepresentComboBox, Col9ValueRepresentComboBox;
        public TVComboBox Col1PlanVariantComboBox, Col2PlanVariantComboBox, Col3PlanVariantComboBox, Col4PlanVariantComboBox, Col5PlanVariantComboBox, Col6PlanVariantComboBox, Col7PlanVariantComboBox, Col8PlanVariantComboBox, Col9PlanVariantComboBox;
        public TVComboBox Col1FinancialYearComboBox, Col2FinancialYearComboBox, Col3FinancialYearComboBox, Col4FinancialYearComboBox, Col5FinancialYearComboBox, Col6FinancialYearComboBox, Col7FinancialYearComboBox, Col8FinancialYearComboBox, Col9FinancialYearComboBox;
        public TVComboBox Col1FromPeriodComboBox, Col2FromPeriodComboBox, Col3FromPeriodComboBox, Col4FromPeriodComboBox, Col5FromPeriodComboBox, Col6FromPeriodComboBox, Col7FromPeriodComboBox, Col8FromPeriodComboBox, Col9FromPeriodComboBox;
        public TVComboBox Col1ToPeriodComboBox, Col2ToPeriodComboBox, Col3ToPeriodComboBox, Col4ToPeriodComboBox, Col5ToPeriodComboBox, Col6ToPeriodComboBox, Col7ToPeriodComboBox, Col8ToPeriodComboBox, Col9ToPeriodComboBox;
        public TVDateField Col1FromDateField, Col2FromDateField, Col3FromDateField, Col4FromDateField, Col5FromDateField, Col6FromDateField, Col7FromDateField, Col8FromDateField, Col9FromDateField;
        public TVDateField Col1ToDateField, Col2ToDateField, Col3ToDateField, Col4ToDateField, Col5ToDateField, Col6ToDateField, Col7ToDateField, Col8ToDateField, Col9ToDateField;
        public TVComboBox Col1BaseColumnComboBox, Col2BaseColumnComboBox, Col3BaseColumnComboBox, Col4BaseColumnComboBox, Col5BaseColumnComboBox, Col6BaseColumnComboBox, Col7BaseColumnComboBox, Col8BaseColumnComboBox, Col9BaseColumnComboBox;
        public TVComboBox Col1VarianceColComboBox, Col2VarianceColComboBox, Col3VarianceColComboBox, Col4VarianceColComboBox, Col5VarianceColComboBox, Col6VarianceColComboBox, Col7VarianceColComboBox, Col8VarianceColComboBox, Col9VarianceColComboBox;
        /// <summary>
        /// A column's value panel and variance panel share the same place, (0, 118), in it. At
        /// start only the value panel is visible.
        /// </summary>
        public TVPanel Col1ValuePanel, Col2ValuePanel, Col3ValuePanel, Col4ValuePanel, Col5ValuePanel, Col6ValuePanel, Col7ValuePanel, Col8ValuePanel, Col9ValuePanel;
        public TVPanel Col1VariancePanel, Col2VariancePanel, Col3VariancePanel, Col4VariancePanel, Col5VariancePanel, Col6VariancePanel, Col7VariancePanel, Col8VariancePanel, Col9VariancePanel;

        // Options and print
        public TVComboBox SortComboBox, SortGroupComboBox, GroupSumPaperComboBox, SumPaperAtEndComboBox, QuantityComboBox, PrintHeadersComboBox;
        public TVCheckBox CheckUpCheckBox, ProtocolCheckBox, OptionCarryOverCheckBox;
        public TVLabel OptionalCarryOverLabel;
        public TVCheckBox EMailCheckBox, WithoutPagingCheckBox, SmallHeaderCheckBox, PrintFooterCheckBox, PrintDateCheckBox, PrintTimeCheckBox;
        public TVEdit VariantReportEdit, TitleEdit;
        public TVRadioButton LandscapeRadioButton, PortraitRadioButton;
        /// <summary>
        /// Shows ImageList1's image 0, the wide sheet, at start, matching LandscapeRadioButton
        /// being checked.
        /// </summary>
        public PictureBox Image1;
        public ImageList ImageList1;

        // Cost centres
        public TVPageControl CostCentreVPageControl;
        public TabPage TntTabSheetCC, TntTabSheetCCG;
        /// <summary>
        /// VGridCC and VGridCCG are built read-only with row selection; ControllerVGrid and
        /// GroupControllerGrid are editable.
        /// </summary>
        public VGrid VGridCC, VGridCCG, ControllerVGrid, GroupControllerGrid;
        public TVCostCentreEditPanel CC_From_VEditPanel, CC_To_VEditPanel;
        public VExtendedAnalysisCodeSelectionPanel VExtendedAnalysisCodeSelectionPanel_CC;
        public TVLabel CCGShowLabel;

        // Cost units
        public TVPageControl CostUnitVPageControl;
        public TabPage TntTabSheetCU, TntTabSheetCUG;
        public VGrid VGridCU, VGridCUG, StateVGrid, OrderTypesVGrid, DebitorVGrid, CUControllerGrid, CUGroupControllerGrid;
        public TVCostUnitEditPanel CUFromVEditPanel, CUToVEditPanel;
        public TVEdit OrderFromVEdit, OrderToVEdit;
        public TVDateField FromVDateField, ToVDateField, ClosingDateFieldFrom, ClosingDateFieldTo;
        public VExtendedAnalysisCodeSelectionPanel VExtendedAnalysisCodeSelectionPanel_CU;
        public TVLabel CUGShowLabel;

        // Analysis codes of the costing split, companies
        public VExtendedAnalysisCodeSelectionPanel VExtendedAnalysisCodeSelectionPanel1;
        /// <summary>
        /// CompanyGrid2 lies on the multi-company page with print, company and name columns.
        /// CompanyGrid, on the consolidation page, is the one given CompanyPopupMenu.
        /// </summary>
        public VGrid CompanyGrid2, CompanyGrid;

        public TVCostingReportsDetailFrame()
        {
            InitializeComponent();
        }

        public void SetState(CostingReportsDetailState state)
        {
            mState = state;
        }

        /// <summary>
        /// The grid of the analysis codes of the costing split.
        /// </summary>
        public VGrid AnalysisCodesGrid
        {
            // The costing split's grid belongs to VExtendedAnalysisCodeSelectionPanel1, created in
            // InitializeComponent, so it is read from that panel on each call.
            get { return VExtendedAnalysisCodeSelectionPanel1.Grid; }
        }

        #region Layout

        private static TabPage Page(TabControl control, string name, string text)
        {
            // AutoScroll lets a page scroll when its content, such as the 1440-pixel columns
            // panel, is larger than the page.
            TabPage page = new TabPage { Name = name, Text = text, AutoScroll = true };
            control.TabPages.Add(page);
            return page;
        }

        private static TVLabel Label(Control parent, string text, int x, int y, int width = 130)
        {
            // The label sits 3 pixels below y so its text lines up with a field placed at the same
            // y.
            TVLabel label = new TVLabel { Text = text, Location = new Point(x, y + 3), Size = new Size(width, 16) };
            parent.Controls.Add(label);
            return label;
        }

        private static T Field<T>(Control parent, string label, T control, int x, int y, int width = 200) where T : Control
        {
            if (label != null)
                Label(parent, label, x, y);
            // With a label, the control starts 135 pixels to the right, past the 130-pixel label.
            // For example, x 8 puts the label at 8 and the control at 143. A null label leaves the
            // control at x.
            control.Location = new Point(label == null ? x : x + 135, y);
            control.Width = width;
            parent.Controls.Add(control);
            return control;
        }

        private static TVComboBox Combo()
        {
            // DropDownList lets the user only pick listed items, not type text.
            return new TVComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        }

        private static TVCheckBox Check(Control parent, string text, int x, int y, int width = 260)
        {
            TVCheckBox box = new TVCheckBox { Text = text, Location = new Point(x, y), Size = new Size(width, 20) };
            parent.Controls.Add(box);
            return box;
        }

        private static VGrid Grid(Control parent, Rectangle bounds, bool editable, params string[] headers)
        {
            // A grid that is not editable is read-only and selects whole rows.
            VGrid grid = new VGrid { Bounds = bounds, ReadOnly = !editable, EditMode = DataGridViewEditMode.EditOnEnter, RowsCount = 0, VRowSelection = !editable };
            // Columns share the grid's width less 20 pixels, with at least 60 each. A 380-wide
            // grid with three headers gets 120-pixel columns; with four headers, 90.
            foreach (string header in headers)
                grid.Columns.Add(new VDataGridEditColumn { HeaderText = header, Width = Math.Max(60, (bounds.Width - 20) / headers.Length) });
            // The last column fills whatever width the others leave.
            grid.Columns[grid.ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Rows are set to 0 before the columns exist and to 1 after, so each grid starts with
            // one empty row.
            grid.RowsCount = 1;
            parent.Controls.Add(grid);
            return grid;
        }

        private TTntAction Action(string id, string text, EventHandler execute)
        {
            TTntAction action = new TTntAction { ID = id, Text = text };
            action.Execute += execute;
            // Action adds to ActionList1, so it can only run after InitializeComponent has created
            // that list.
            ActionList1.Actions.Add(action);
            return action;
        }

        private Button ActionButton(Control parent, TTntAction action, int x, int y)
        {
            Button button = new Button { Text = action.Text, Location = new Point(x, y), Size = new Size(110, 24) };
            // SetAction binds the button to the action. The button's text is copied from the
            // action once, when it is created.
            ActionList1.SetAction(button, action);
            parent.Controls.Add(button);
            return button;
        }

        private static TVPanel Nested(Control parent)
        {
            // Fill docking makes each nested panel take the space its parent leaves. Hiding one
            // panel hides every panel and column nested in it.
            TVPanel panel = new TVPanel { Dock = DockStyle.Fill };
            parent.Controls.Add(panel);
            return panel;
        }

        private void BuildColumn(int number, Control host, out TVComboBox typeComboBox, out TVEdit descriptionEdit, out TVCheckBox stdDescrCheckBox, out TVCheckBox withCarryOverCheckBox, out TVComboBox areaTypeComboBox, out TVComboBox valueRepresentComboBox, out TVComboBox planVariantComboBox, out TVComboBox financialYearComboBox, out TVComboBox fromPeriodComboBox, out TVComboBox toPeriodComboBox, out TVDateField fromDateField, out TVDateField toDateField, out TVComboBox baseColumnComboBox, out TVComboBox varianceColComboBox, out TVPanel valuePanel, out TVPanel variancePanel)
        {
            // Each column docks left in its host, and the host's nested Fill panel, which holds
            // the following columns, takes the remaining width. So column 1 lies left of columns 2
            // to 9, column 2 left of columns 3 to 9, and so on.
            TVPanel column = new TVPanel { Dock = DockStyle.Left, Width = ColumnWidth, BorderStyle = BorderStyle.FixedSingle };
            // Fields are 12 pixels narrower than the column: 148 for a width of 160, placed 4
            // pixels in.
            int w = ColumnWidth - 12;
            column.Controls.Add(new TVLabel { Text = "Column " + number, Location = new Point(4, 4), Size = new Size(w, 16), Font = new Font(Font, FontStyle.Bold) });
            typeComboBox = Field(column, null, Combo(), 4, 22, w);
            descriptionEdit = Field(column, null, new TVEdit(), 4, 48, w);
            stdDescrCheckBox = Check(column, "Standard description", 4, 72, w);
            withCarryOverCheckBox = Check(column, "With carry-over", 4, 94, w);
            valuePanel = new TVPanel { Location = new Point(0, 118), Size = new Size(ColumnWidth - 4, 260) };
            variancePanel = new TVPanel { Location = new Point(0, 118), Size = new Size(ColumnWidth - 4, 120), Visible = false };
            column.Controls.Add(valuePanel);
            column.Controls.Add(variancePanel);
            Label(valuePanel, "Area", 4, 0);
            areaTypeComboBox = Field(valuePanel, null, Combo(), 4, 18, w);
            Label(valuePanel, "Representation", 4, 44);
            valueRepresentComboBox = Field(valuePanel, null, Combo(), 4, 62, w);
            Label(valuePanel, "Costing year / plan variant", 4, 88, w);
            financialYearComboBox = Field(valuePanel, null, Combo(), 4, 106, w);
            planVariantComboBox = Field(valuePanel, null, Combo(), 4, 132, w);
            Label(valuePanel, "From period", 4, 158);
            fromPeriodComboBox = Field(valuePanel, null, Combo(), 4, 176, w);
            fromDateField = Field(valuePanel, null, new TVDateField { ReadOnly = true }, 4, 200, w);
            Label(valuePanel, "To period", 4, 224);
            toPeriodComboBox = Field(valuePanel, null, Combo(), 4, 242, w);
            toDateField = Field(valuePanel, null, new TVDateField { ReadOnly = true }, 4, 266, w);
            // The last value field starts at y 266, below the 260 height set above, so the panel
            // is made 292 high to hold it.
            valuePanel.Height = 292;
            Label(variancePanel, "Basis column", 4, 0);
            baseColumnComboBox = Field(variancePanel, null, Combo(), 4, 18, w);
            Label(variancePanel, "Compared with", 4, 44);
            varianceColComboBox = Field(variancePanel, null, Combo(), 4, 62, w);
            host.Controls.Add(column);

            // Handlers that need to know which column changed pass the sender combo box to the
            // state.
            typeComboBox.SelectionChangeCommitted += (s, e) => { if (mState != null) mState.ColTypeComboBoxChange(s); };
            areaTypeComboBox.SelectionChangeCommitted += (s, e) => { if (mState != null) mState.ColAreaTypeComboBoxChange(s); };
            financialYearComboBox.SelectionChangeCommitted += (s, e) => { if (mState != null) mState.CostingYearChanged(s); };
            fromPeriodComboBox.SelectionChangeCommitted += (s, e) => { if (mState != null) mState.FromPeriodChanged(s); };
            toPeriodComboBox.SelectionChangeCommitted += (s, e) => { if (mState != null) mState.ToPeriodChanged(s); };
            // The basis column and the compared column both go to ColVarianceColumnComboBoxChange.
            baseColumnComboBox.SelectionChangeCommitted += (s, e) => { if (mState != null) mState.ColVarianceColumnComboBoxChange(s); };
            varianceColComboBox.SelectionChangeCommitted += (s, e) => { if (mState != null) mState.ColVarianceColumnComboBoxChange(s); };
            valueRepresentComboBox.SelectionChangeCommitted += FieldChange;
            planVariantComboBox.SelectionChangeCommitted += FieldChange;
            // SelectionChangeCommitted and Click fire only on user action, but TextChanged also
            // fires when code sets the text.
            descriptionEdit.TextChanged += FieldChange;
            stdDescrCheckBox.Click += FieldChange;
            // Carry-over calls UpdateActions as well, not only the EnableSave that FieldChange
            // calls.
            withCarryOverCheckBox.Click += (s, e) => { if (mState != null) { mState.EnableSave(); mState.UpdateActions(); } };
        }

        /// <summary>
        /// Layout is suspended while controls are added and resumed without an immediate layout
        /// pass. The ten actions are made before any ActionButton or menu item binds to them, and
        /// the column panels are nested before BuildColumn places a column in each. Range is called
        /// only after both edit panels of its range exist. The multi-company printout combo holds
        /// two fixed entries and starts disabled. Both order edits check the order range on Leave
        /// and clear the end when OrderPlausi rejects it; clearing the end raises TextChanged and
        /// so FieldChange. The editable side grids report cell changes through EnableSave and
        /// UpdateActions.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Font = new Font("Tahoma", 8.25F);
            Size = new Size(900, 560);
            DetailTranslator = new TVTranslator { Module = "CostingReports", Name = "DetailTranslator" };
            ActionList1 = new TTntActionList { Name = "ActionList1", Visible = false };
            Controls.Add(DetailTranslator);
            Controls.Add(ActionList1);
            AddCostCentreAction = Action("AddCostCentreAction", "Add", (s, e) => mState?.AddCostCentreAction());
            RemoveCostCentreAction = Action("RemoveCostCentreAction", "Remove", (s, e) => mState?.RemoveCostCentreAction());
            AddCostCentreGroupAction = Action("AddCostCentreGroupAction", "Add group", (s, e) => mState?.AddCostCentreGroupAction());
            RemoveCostCentreGroupAction = Action("RemoveCostCentreGroupAction", "Remove group", (s, e) => mState?.RemoveCostCentreGroupAction());
            AddCostUnitAction = Action("AddCostUnitAction", "Add", (s, e) => mState?.AddCostUnitAction());
            RemoveCostUnitAction = Action("RemoveCostUnitAction", "Remove", (s, e) => mState?.RemoveCostUnitAction());
            AddCostUnitGroupAction = Action("AddCostUnitGroupAction", "Add group", (s, e) => mState?.AddCostUnitGroupAction());
            RemoveCostUnitGroupAction = Action("RemoveCostUnitGroupAction", "Remove group", (s, e) => mState?.RemoveCostUnitGroupAction());
            InsertCompanyAction = Action("InsertCompanyAction", "Insert company", (s, e) => mState?.InsertCompany());
            RemoveCompanyAction = Action("RemoveCompanyAction", "Remove company", (s, e) => mState?.RemoveCompany());

            VPageControl1 = new TVPageControl { Name = "VPageControl1", Dock = DockStyle.Fill };
            Controls.Add(VPageControl1);
            VPageControl1.BringToFront();
            DetailsTabSheet = Page(VPageControl1, "DetailsTabSheet", "Details");
            ColumnsTabSheet = Page(VPageControl1, "ColumnsTabSheet", "Columns");
            OptionsTabSheet = Page(VPageControl1, "OptionsTabSheet", "Options");
            CostCentresTabSheet = Page(VPageControl1, "CostCentresTabSheet", "Cost centres");
            CostUnitsTabSheet = Page(VPageControl1, "CostUnitsTabSheet", "Cost units");
            AnalysisTabSheet = Page(VPageControl1, "AnalysisTabSheet", "Costing split");
            CompanyTabSheet = Page(VPageControl1, "CompanyTabSheet", "Companies");
            KonsCompanyTabSheet = Page(VPageControl1, "KonsCompanyTabSheet", "Consolidation");
            VPageControl1.SelectedIndexChanged += (s, e) => mState?.UpdateActionsPageControl();

            // Details
            TabPage p = DetailsTabSheet;
            NameEdit = Field(p, "Report", new TVEdit { MaxLength = 40, Required = true }, 8, 8);
            ReportSchemeComboBox = Field(p, "Report scheme", Combo(), 8, 34);
            TypeComboBox = Field(p, "Report type", Combo(), 8, 60);
            ReportLanguageComboBox = Field(p, "Language", Combo(), 8, 86);
            CurrencyComboBox = Field(p, "Currency", Combo(), 8, 112);
            LevelComboBox = Field(p, "Level", Combo(), 8, 138);
            NoOfColumnsComboBox = Field(p, "Number of columns", Combo(), 8, 164);
            DecimalPlacesComboBox = Field(p, "Decimal places", Combo(), 8, 190);
            CreatedByEdit = Field(p, "Created by", new TVEdit { ReadOnly = true }, 8, 216);
            DetailNoteMemo = Field(p, "Note", new TVMemo { Height = 60, ScrollBars = ScrollBars.Vertical }, 8, 242);
            ZeroBalancedCheckBox = Check(p, "With zero positions", 380, 8);
            StatemOfCostTypesCheckBox = Check(p, "With statement of cost types", 380, 30);
            ZeroBalancedCostTypesCheckBox = Check(p, "With zero balanced cost types", 400, 52);
            PercentageCheckBox = Check(p, "With percentages", 380, 74);
            CostTypesQuantitiesCheckBox = Check(p, "With cost type quantities", 380, 96);
            InThousandCheckBox = Check(p, "Amounts in thousands", 380, 118);
            InverseSignCheckBox = Check(p, "Reverse sign", 380, 140);
            StandardReportCheckBox = Check(p, "With standard list", 380, 162);
            ClosingPeriodCheckBox = Check(p, "", 380, 184, 20);
            ClosingPeriodsLabel = Label(p, "With closing period values", 402, 184, 240);
            MultiCompanyCheckBox = Check(p, "Multi-company report", 380, 206);
            IsMultiCompanySummarizedCheckBox = Check(p, "Companies summarized", 400, 228);
            MultiCompanyPrintoutComboBox = Field(p, null, Combo(), 400, 250, 240);
            MultiCompanyPrintoutComboBox.Items.AddRange(new object[] { "One printout per company", "One printout for all companies" });
            MultiCompanyPrintoutComboBox.Enabled = false;
            NameEdit.TextChanged += FieldChange;
            DetailNoteMemo.TextChanged += FieldChange;
            ReportSchemeComboBox.SelectionChangeCommitted += (s, e) => mState?.ReportSchemeComboBoxChange();
            TypeComboBox.SelectionChangeCommitted += (s, e) => mState?.TypeComboBoxChange();
            NoOfColumnsComboBox.SelectionChangeCommitted += (s, e) => mState?.NoOfColumnsComboBoxChange();
            foreach (ComboBox box in new[] { ReportLanguageComboBox, CurrencyComboBox, LevelComboBox, DecimalPlacesComboBox, MultiCompanyPrintoutComboBox })
                box.SelectionChangeCommitted += FieldChange;
            foreach (CheckBox box in new[] { ZeroBalancedCheckBox, ZeroBalancedCostTypesCheckBox, PercentageCheckBox, CostTypesQuantitiesCheckBox, InverseSignCheckBox, StandardReportCheckBox, ClosingPeriodCheckBox })
                box.Click += FieldChange;
            StatemOfCostTypesCheckBox.Click += (s, e) => mState?.StatemOfCostTypesCheckBoxClick();
            InThousandCheckBox.Click += (s, e) => mState?.InThousandCheckBoxClick();
            MultiCompanyCheckBox.Click += (s, e) => mState?.MultiCompanyCheckBoxClick();
            IsMultiCompanySummarizedCheckBox.Click += (s, e) => mState?.IsMultiCompanySummarizedCheckBoxClick();

            // Columns: the column N panel lies beside the panel of the columns after it
            TVPanel columns = new TVPanel { Location = new Point(0, 0), Size = new Size(9 * ColumnWidth, 420) };
            ColumnsTabSheet.Controls.Add(columns);
            Col2To9Panel = Nested(columns);
            Col3To9Panel = Nested(Col2To9Panel);
            Col4To9Panel = Nested(Col3To9Panel);
            Col5To9Panel = Nested(Col4To9Panel);
            Col6To9Panel = Nested(Col5To9Panel);
            Col7To9Panel = Nested(Col6To9Panel);
            Col8To9Panel = Nested(Col7To9Panel);
            Col9Panel = Nested(Col8To9Panel);
            BuildColumn(1, columns, out Col1TypeComboBox, out Col1DescriptionEdit, out Col1StdDescrCheckBox, out Col1WithCarryOverCheckBox, out Col1AreaTypeComboBox, out Col1ValueRepresentComboBox, out Col1PlanVariantComboBox, out Col1FinancialYearComboBox, out Col1FromPeriodComboBox, out Col1ToPeriodComboBox, out Col1FromDateField, out Col1ToDateField, out Col1BaseColumnComboBox, out Col1VarianceColComboBox, out Col1ValuePanel, out Col1VariancePanel);
            BuildColumn(2, Col2To9Panel, out Col2TypeComboBox, out Col2DescriptionEdit, out Col2StdDescrCheckBox, out Col2WithCarryOverCheckBox, out Col2AreaTypeComboBox, out Col2ValueRepresentComboBox, out Col2PlanVariantComboBox, out Col2FinancialYearComboBox, out Col2FromPeriodComboBox, out Col2ToPeriodComboBox, out Col2FromDateField, out Col2ToDateField, out Col2BaseColumnComboBox, out Col2VarianceColComboBox, out Col2ValuePanel, out Col2VariancePanel);
            BuildColumn(3, Col3To9Panel, out Col3TypeComboBox, out Col3DescriptionEdit, out Col3StdDescrCheckBox, out Col3WithCarryOverCheckBox, out Col3AreaTypeComboBox, out Col3ValueRepresentComboBox, out Col3PlanVariantComboBox, out Col3FinancialYearComboBox, out Col3FromPeriodComboBox, out Col3ToPeriodComboBox, out Col3FromDateField, out Col3ToDateField, out Col3BaseColumnComboBox, out Col3VarianceColComboBox, out Col3ValuePanel, out Col3VariancePanel);
            BuildColumn(4, Col4To9Panel, out Col4TypeComboBox, out Col4DescriptionEdit, out Col4StdDescrCheckBox, out Col4WithCarryOverCheckBox, out Col4AreaTypeComboBox, out Col4ValueRepresentComboBox, out Col4PlanVariantComboBox, out Col4FinancialYearComboBox, out Col4FromPeriodComboBox, out Col4ToPeriodComboBox, out Col4FromDateField, out Col4ToDateField, out Col4BaseColumnComboBox, out Col4VarianceColComboBox, out Col4ValuePanel, out Col4VariancePanel);
            BuildColumn(5, Col5To9Panel, out Col5TypeComboBox, out Col5DescriptionEdit, out Col5StdDescrCheckBox, out Col5WithCarryOverCheckBox, out Col5AreaTypeComboBox, out Col5ValueRepresentComboBox, out Col5PlanVariantComboBox, out Col5FinancialYearComboBox, out Col5FromPeriodComboBox, out Col5ToPeriodComboBox, out Col5FromDateField, out Col5ToDateField, out Col5BaseColumnComboBox, out Col5VarianceColComboBox, out Col5ValuePanel, out Col5VariancePanel);
            BuildColumn(6, Col6To9Panel, out Col6TypeComboBox, out Col6DescriptionEdit, out Col6StdDescrCheckBox, out Col6WithCarryOverCheckBox, out Col6AreaTypeComboBox, out Col6ValueRepresentComboBox, out Col6PlanVariantComboBox, out Col6FinancialYearComboBox, out Col6FromPeriodComboBox, out Col6ToPeriodComboBox, out Col6FromDateField, out Col6ToDateField, out Col6BaseColumnComboBox, out Col6VarianceColComboBox, out Col6ValuePanel, out Col6VariancePanel);
            BuildColumn(7, Col7To9Panel, out Col7TypeComboBox, out Col7DescriptionEdit, out Col7StdDescrCheckBox, out Col7WithCarryOverCheckBox, out Col7AreaTypeComboBox, out Col7ValueRepresentComboBox, out Col7PlanVariantComboBox, out Col7FinancialYearComboBox, out Col7FromPeriodComboBox, out Col7ToPeriodComboBox, out Col7FromDateField, out Col7ToDateField, out Col7BaseColumnComboBox, out Col7VarianceColComboBox, out Col7ValuePanel, out Col7VariancePanel);
            BuildColumn(8, Col8To9Panel, out Col8TypeComboBox, out Col8DescriptionEdit, out Col8StdDescrCheckBox, out Col8WithCarryOverCheckBox, out Col8AreaTypeComboBox, out Col8ValueRepresentComboBox, out Col8PlanVariantComboBox, out Col8FinancialYearComboBox, out Col8FromPeriodComboBox, out Col8ToPeriodComboBox, out Col8FromDateField, out Col8ToDateField, out Col8BaseColumnComboBox, out Col8VarianceColComboBox, out Col8ValuePanel, out Col8VariancePanel);
            BuildColumn(9, Col9Panel, out Col9TypeComboBox, out Col9DescriptionEdit, out Col9StdDescrCheckBox, out Col9WithCarryOverCheckBox, out Col9AreaTypeComboBox, out Col9ValueRepresentComboBox, out Col9PlanVariantComboBox, out Col9FinancialYearComboBox, out Col9FromPeriodComboBox, out Col9ToPeriodComboBox, out Col9FromDateField, out Col9ToDateField, out Col9BaseColumnComboBox, out Col9VarianceColComboBox, out Col9ValuePanel, out Col9VariancePanel);

            // Options and print
            p = OptionsTabSheet;
            SortComboBox = Field(p, "Sorting", Combo(), 8, 8);
            SortGroupComboBox = Field(p, "Sorting of groups", Combo(), 8, 34);
            GroupSumPaperComboBox = Field(p, "Group sums", Combo(), 8, 60);
            SumPaperAtEndComboBox = Field(p, "Total", Combo(), 8, 86);
            QuantityComboBox = Field(p, "Quantities", Combo(), 8, 112);
            CheckUpCheckBox = Check(p, "Checkup printout", 8, 140);
            ProtocolCheckBox = Check(p, "Print protocol", 8, 162);
            OptionCarryOverCheckBox = Check(p, "", 8, 184, 20);
            OptionalCarryOverLabel = Label(p, "Optional cost unit carry-over", 30, 184, 240);
            EMailCheckBox = Check(p, "With mail-to header", 380, 8);
            WithoutPagingCheckBox = Check(p, "Without paging", 380, 30);
            SmallHeaderCheckBox = Check(p, "Small header", 380, 52);
            VariantReportEdit = Field(p, "Variant", new TVEdit(), 380, 76);
            PrintHeadersComboBox = Field(p, "Headers", Combo(), 380, 102);
            TitleEdit = Field(p, "Title", new TVEdit(), 380, 128);
            PrintFooterCheckBox = Check(p, "Print footer", 380, 156);
            PrintDateCheckBox = Check(p, "Print date", 400, 178);
            PrintTimeCheckBox = Check(p, "Print time", 400, 200);
            LandscapeRadioButton = new TVRadioButton { Text = "Landscape", Location = new Point(380, 226), Size = new Size(100, 20), Checked = true };
            PortraitRadioButton = new TVRadioButton { Text = "Portrait", Location = new Point(380, 248), Size = new Size(100, 20) };
            p.Controls.Add(LandscapeRadioButton);
            p.Controls.Add(PortraitRadioButton);
            ImageList1 = new ImageList { ImageSize = new Size(32, 32) };
            ImageList1.Images.Add(Sheet(32, 22));
            ImageList1.Images.Add(Sheet(22, 32));
            Image1 = new PictureBox { Location = new Point(490, 228), Size = new Size(32, 32), Image = ImageList1.Images[0] };
            p.Controls.Add(Image1);
            SortComboBox.SelectionChangeCommitted += (s, e) => mState?.SortComboBoxChange();
            SortGroupComboBox.SelectionChangeCommitted += (s, e) => mState?.SortComboBoxChange();
            foreach (ComboBox box in new[] { GroupSumPaperComboBox, SumPaperAtEndComboBox, QuantityComboBox, PrintHeadersComboBox })
                box.SelectionChangeCommitted += FieldChange;
            foreach (CheckBox box in new[] { CheckUpCheckBox, ProtocolCheckBox, OptionCarryOverCheckBox, WithoutPagingCheckBox, SmallHeaderCheckBox, PrintDateCheckBox, PrintTimeCheckBox })
                box.Click += FieldChange;
            VariantReportEdit.TextChanged += FieldChange;
            TitleEdit.TextChanged += FieldChange;
            EMailCheckBox.Click += (s, e) => { if (mState != null) { mState.EnableSave(); mState.HideTabCostUnit(); } };
            PrintFooterCheckBox.Click += (s, e) => mState?.PrintFooterCheckBoxClick();
            LandscapeRadioButton.Click += (s, e) => mState?.UpdateOrientationIcon();
            PortraitRadioButton.Click += (s, e) => mState?.UpdateOrientationIcon();

            // Cost centres: a selection (single ones, or a range, managers and analysis codes) or groups
            CostCentreVPageControl = new TVPageControl { Dock = DockStyle.Fill };
            CostCentresTabSheet.Controls.Add(CostCentreVPageControl);
            TntTabSheetCC = Page(CostCentreVPageControl, "TntTabSheetCC", "Selection");
            TntTabSheetCCG = Page(CostCentreVPageControl, "TntTabSheetCCG", "Groups");
            CostCentreVPageControl.SelectedIndexChanged += (s, e) => { if (mState != null) { mState.CostCentrePageChange(); mState.UpdateActionsPageControl(); } };
            p = TntTabSheetCC;
            VGridCC = Grid(p, new Rectangle(8, 8, 380, 200), false, "Cost centre", "Short name", "Description");
            ActionButton(p, AddCostCentreAction, 8, 214);
            ActionButton(p, RemoveCostCentreAction, 124, 214);
            CC_From_VEditPanel = Field(p, "Cost centres from", new TVCostCentreEditPanel { Height = 22 }, 8, 248, 150);
            CC_To_VEditPanel = Field(p, "to", new TVCostCentreEditPanel { Height = 22 }, 8, 274, 150);
            Label(p, "Managers", 400, 8);
            ControllerVGrid = Grid(p, new Rectangle(400, 26, 260, 120), true, "Manager");
            VExtendedAnalysisCodeSelectionPanel_CC = new VExtendedAnalysisCodeSelectionPanel { AnalysisCodeCategory = AnalysisCodeCategoryEnum.Costcentre, Bounds = new Rectangle(400, 154, 260, 140) };
            p.Controls.Add(VExtendedAnalysisCodeSelectionPanel_CC);
            p = TntTabSheetCCG;
            VGridCCG = Grid(p, new Rectangle(8, 8, 380, 200), false, "Group", "Depth", "Hierarchy", "Description");
            ActionButton(p, AddCostCentreGroupAction, 8, 214);
            ActionButton(p, RemoveCostCentreGroupAction, 124, 214);
            CCGShowLabel = Label(p, "The groups lie at different depths of their hierarchies.", 8, 244, 380);
            CCGShowLabel.Visible = false;
            Label(p, "Managers", 400, 8);
            GroupControllerGrid = Grid(p, new Rectangle(400, 26, 260, 120), true, "Manager");
            Range(CC_From_VEditPanel, CC_To_VEditPanel, false);

            // Cost units: a selection (single ones, or a range and filters) or groups
            CostUnitVPageControl = new TVPageControl { Dock = DockStyle.Fill };
            CostUnitsTabSheet.Controls.Add(CostUnitVPageControl);
            TntTabSheetCU = Page(CostUnitVPageControl, "TntTabSheetCU", "Selection");
            TntTabSheetCUG = Page(CostUnitVPageControl, "TntTabSheetCUG", "Groups");
            CostUnitVPageControl.SelectedIndexChanged += (s, e) => { if (mState != null) { mState.CostUnitPageChange(); mState.UpdateActionsPageControl(); } };
            p = TntTabSheetCU;
            VGridCU = Grid(p, new Rectangle(8, 8, 300, 150), false, "Cost unit", "Description");
            ActionButton(p, AddCostUnitAction, 8, 162);
            ActionButton(p, RemoveCostUnitAction, 124, 162);
            CUFromVEditPanel = Field(p, "Cost units from", new TVCostUnitEditPanel { Height = 22 }, 8, 194, 150);
            CUToVEditPanel = Field(p, "to", new TVCostUnitEditPanel { Height = 22 }, 8, 220, 150);
            OrderFromVEdit = Field(p, "Order numbers from", new TVEdit(), 8, 246, 150);
            OrderToVEdit = Field(p, "to", new TVEdit(), 8, 272, 150);
            FromVDateField = Field(p, "Valid from", new TVDateField(), 8, 298, 150);
            ToVDateField = Field(p, "to", new TVDateField(), 8, 324, 150);
            ClosingDateFieldFrom = Field(p, "Closed from", new TVDateField(), 8, 350, 150);
            ClosingDateFieldTo = Field(p, "to", new TVDateField(), 8, 376, 150);
            Label(p, "States", 320, 8);
            StateVGrid = Grid(p, new Rectangle(320, 26, 170, 110), true, "State");
            Label(p, "Order types", 500, 8);
            OrderTypesVGrid = Grid(p, new Rectangle(500, 26, 170, 110), true, "Order type");
            Label(p, "Customers", 320, 142);
            DebitorVGrid = Grid(p, new Rectangle(320, 160, 170, 110), true, "Customer");
            Label(p, "Controllers", 500, 142);
            CUControllerGrid = Grid(p, new Rectangle(500, 160, 170, 110), true, "Controller");
            VExtendedAnalysisCodeSelectionPanel_CU = new VExtendedAnalysisCodeSelectionPanel { AnalysisCodeCategory = AnalysisCodeCategoryEnum.CostUnit, Bounds = new Rectangle(320, 278, 350, 120) };
            p.Controls.Add(VExtendedAnalysisCodeSelectionPanel_CU);
            p = TntTabSheetCUG;
            VGridCUG = Grid(p, new Rectangle(8, 8, 380, 200), false, "Group", "Depth", "Hierarchy", "Description");
            ActionButton(p, AddCostUnitGroupAction, 8, 214);
            ActionButton(p, RemoveCostUnitGroupAction, 124, 214);
            CUGShowLabel = Label(p, "The groups lie at different depths of their hierarchies.", 8, 244, 380);
            CUGShowLabel.Visible = false;
            Label(p, "Controllers", 400, 8);
            CUGroupControllerGrid = Grid(p, new Rectangle(400, 26, 260, 120), true, "Controller");
            Range(CUFromVEditPanel, CUToVEditPanel, true);
            foreach (TVEdit edit in new TVEdit[] { FromVDateField, ToVDateField, ClosingDateFieldFrom, ClosingDateFieldTo })
                edit.TextChanged += FieldChange;
            foreach (TVEdit edit in new[] { OrderFromVEdit, OrderToVEdit })
            {
                edit.TextChanged += FieldChange;
                edit.Leave += (s, e) =>
                {
                    if (mState != null && !mState.OrderPlausi(OrderFromVEdit.Text, OrderToVEdit.Text))
                        OrderToVEdit.Text = "";
                };
            }

            // Analysis codes of the costing split
            VExtendedAnalysisCodeSelectionPanel1 = new VExtendedAnalysisCodeSelectionPanel { AnalysisCodeCategory = AnalysisCodeCategoryEnum.CostAccount, Bounds = new Rectangle(8, 8, 400, 200) };
            AnalysisTabSheet.Controls.Add(VExtendedAnalysisCodeSelectionPanel1);

            // Companies of a multi-company report, companies consolidated
            CompanyGrid2 = Grid(CompanyTabSheet, new Rectangle(8, 8, 400, 250), true, "Print", "Company", "Name");
            CompanyGrid = Grid(KonsCompanyTabSheet, new Rectangle(8, 8, 400, 250), true, "Consolidated company");
            CompanyPopupMenu = new ContextMenuStrip();
            ToolStripMenuItem insert = new ToolStripMenuItem("Insert company");
            ToolStripMenuItem remove = new ToolStripMenuItem("Remove company");
            ActionList1.SetAction(insert, InsertCompanyAction);
            ActionList1.SetAction(remove, RemoveCompanyAction);
            CompanyPopupMenu.Items.AddRange(new ToolStripItem[] { insert, remove });
            CompanyPopupMenu.Opening += (s, e) => mState?.CompanyPopupMenuPopup();
            CompanyGrid.ContextMenuStrip = CompanyPopupMenu;

            foreach (VGrid grid in new[] { ControllerVGrid, GroupControllerGrid, StateVGrid, OrderTypesVGrid, DebitorVGrid, CUControllerGrid, CUGroupControllerGrid, CompanyGrid, CompanyGrid2 })
                grid.CellValueChanged += (s, e) => { if (mState != null) { mState.EnableSave(); mState.UpdateActions(); } };
            ResumeLayout(false);
        }

        /// <summary>
        /// A range of codes: the button chooses, a typed code is looked up when the user leaves
        /// the field; a range whose end lies before its beginning loses its end, and a range
        /// replaces the single and the group selection.
        /// </summary>
        private void Range(TVEditPanel from, TVEditPanel to, bool costUnits)
        {
            foreach (TVEditPanel panel in new[] { from, to })
            {
                // isFrom is declared inside the loop, so each panel's handlers keep their own
                // value.
                bool isFrom = panel == from;
                // A button click passes showForced as true. Leaving the panel passes false, and
                // happens only when its text changed.
                panel.OnButtonClick += s => RangeChosen(isFrom, costUnits, true);
                panel.OnPanelExit += s =>
                {
                    if (((TVEditPanel)s).IsChanged())
                        RangeChosen(isFrom, costUnits, false);
                };
            }
        }

        private void RangeChosen(bool isFrom, bool costUnits, bool showForced)
        {
            if (mState == null)
                return;
            if (costUnits)
            {
                if (isFrom)
                    mState.SelectCostUnitFrom(showForced);
                else
                    mState.SelectCostUnitTo(showForced);
                // The plausibility check runs after either end changes. It is always the end field
                // that is cleared, even when the beginning was the one just edited.
                if (!mState.CUPlausi(CUFromVEditPanel.Text, CUToVEditPanel.Text))
                    CUToVEditPanel.Text = "";
                // Delete_CU_And_Groups runs on every choice, including when the end was just
                // cleared.
                mState.Delete_CU_And_Groups();
            }
            else
            {
                if (isFrom)
                    mState.ChoseCostCentreFrom(showForced);
                else
                    mState.ChoseCostCentreTo(showForced);
                if (!mState.CCPlausi(CC_From_VEditPanel.Text, CC_To_VEditPanel.Text))
                    CC_To_VEditPanel.Text = "";
                mState.Delete_CC_And_Groups();
            }
            // Both kinds of range finish with EnableSave and UpdateActions.
            mState.EnableSave();
            mState.UpdateActions();
        }

        /// <summary>
        /// The picture of a sheet of paper of the given size, for the orientation.
        /// </summary>
        private static Bitmap Sheet(int width, int height)
        {
            // The bitmap is always 32 by 32, the ImageList's size, and the sheet is centred in it.
            // Sheet(32, 22) gives a rectangle at (0, 5) of 31 by 21, the landscape image at index
            // 0; Sheet(22, 32) gives the portrait image at index 1.
            Bitmap bitmap = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Transparent);
                // One pixel is taken off each side of the rectangle so its outline drawn below
                // stays inside the bitmap.
                Rectangle sheet = new Rectangle((32 - width) / 2, (32 - height) / 2, width - 1, height - 1);
                g.FillRectangle(Brushes.White, sheet);
                g.DrawRectangle(Pens.Black, sheet);
            }
            return bitmap;
        }

        #endregion

        /// <summary>
        /// Shared handler of the plain fields. It only calls EnableSave, and does nothing before
        /// SetState.
        /// </summary>
        private void FieldChange(object sender, EventArgs e)
        {
            mState?.EnableSave();
        }
    }
}
