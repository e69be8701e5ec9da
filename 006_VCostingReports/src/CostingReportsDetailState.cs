/*
 * Drives the detail page for editing and printing a costing report preset. It fills the frame's
 * combo boxes from translatable string lists, copies a CostingReportPreset into the controls and
 * back, and passes the preset to the print paths. Up to nine report columns are handled through
 * parallel arrays of per-column controls plus per-column period and plan-variant lists;
 * NoOfColumnsComboBoxChange, FillColumn and RetrieveColumn keep these in step with mPresetColumns.
 * Initialize loads the selected preset after CheckCompany has rebuilt the company-dependent lists,
 * and every print path forces RetrieveData first. The event handlers enable saving and keep
 * dependent controls, selection grids and range fields consistent with each other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using VarCom10;
using CostingDialogs;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using VFrameworkComponents;
using FrameworkWrapper;
using FrameworkStringLists;
using BasicCostingWrapper;
using MAGrids;
using VCostingHelper;
using CostingStringLists;

namespace VCostingReports
{
    public partial class CostingReportsDetailState : VNewDetailState<CostingReportPreset, EmptyData>, ExtendedAnalysisCodeSelectionStateInterface
    {
        #region Inhalt

        #region Konstanten

        // Statecodes:
        // CostingReportsDetailState
        public static String STATE_ID = "CostingReportsDetailState";
        public static String PAAC_REPORT = "AC_REPORT";
        public static String PAAC_CT = "AC_CostType";
        public static String PAAC_CC = "AC_CostCentre";
        public static String PAAC_CU = "AC_CostUnit";
        public static String PAAC_CM = "AC_CostingMeasure";

        #endregion Konstanten

        #region Instanzvariablen

        #region Normale Variablen

        /// <summary>
        /// Passed as is to the AddFromDialog calls of the cost-centre and cost-unit group grids.
        /// The constructor sets it to false, and this class only reads it.
        /// </summary>
        public bool mSync;

        /// <summary>
        /// Editing helpers for the filter grids on the selection pages. RetrieveData copies each
        /// helper's GetItems() into the report filter, CUSelectIsEmpty and CCSelectIsEmpty check
        /// them, and the DeleteAll methods clear them. Each controller pair differs only in the
        /// last constructor argument, which is false for the single grid and true for the group
        /// grid.
        /// </summary>
        public EditDebitorVGrid mEditDebitorVGrid;
        public EditControllerVGrid mEditControllerVGrid;
        public EditControllerVGrid mEditGroupControllerVGrid;
        public EditCUControllerVGrid mEditCUControllerVGrid;
        public EditCUControllerVGrid mEditCUGroupControllerVGrid;
        public EditStateVGrid mEditStateVGrid = null;
        public EditOrderTypesVGrid mEditOrderTypesVGrid = null;

        public List<CostUnitShort> mCostUnits = null;

        #endregion Normale Variablen

        #region Frame

        /// <summary>
        /// The frame that holds every control this state reads and writes. GetTranslator returns
        /// the frame's translator, so the frame has to be set before any string list is registered,
        /// and the constructor assigns it before any registration.
        /// </summary>
        internal TVCostingReportsDetailFrame mFrame;

        #endregion Frame

        #region Helper Objekte

        /// <summary>
        /// Grid helper for consolidation companies. Initialize hides the consolidation tab when
        /// this helper reports itself inactive, and RetrieveData stores its items in the preset's
        /// ConsCompanies.
        /// </summary>
        internal EditCompanyVGrid mEditCompanyVGrid;

        /// <summary>
        /// Helpers behind the cost-centre and cost-unit selection grids and their group grids.
        /// Single items and groups exclude each other: adding single items clears both group grids,
        /// and adding a group clears both item grids, but only after PlausiAddCCOrGroup or
        /// PlausiAddCUOrGroup has agreed.
        /// </summary>
        internal MADialogCCGrid mCCGridFunctions;
        internal MADialogCUGrid mCUGridFunctions;
        internal MADialogGroupGrid mCCGrpGridFunctions;
        internal MADialogGroupGrid mCUGrpGridFunctions;

        #endregion Helper Objekte

        #region Membervariablen

        private string mTempOid;
        /// <summary>
        /// Supplies the current company to most helpers, reports whether standard costs are used,
        /// and receives the preset to print in Print.
        /// </summary>
        private CostingReportsController mController;
        /// <summary>
        /// RetrieveData fills this filter from the selection tabs and then assigns it to the
        /// preset, so the preset holds this same instance.
        /// </summary>
        private CostingReportFilter mCostingReportFilter;

        #endregion Membervariablen

        #region StringList-Objekte, um die Speicherung zu erleichtern

        /// <summary>
        /// Drives CompanyGrid2. MultiCompanyCheckBoxClick builds it from the preset's selected
        /// companies, and RetrieveData reads the company selection back from it.
        /// </summary>
        private CostingGridHelper mCostingGridHelper;

        /// <summary>
        /// Each list supplies the texts shown in a combo box and also maps a selected index back to
        /// an enum or object. A combo's items must therefore come from the same list, in the same
        /// order, that RetrieveData later uses with GetEnum or GetObject.
        /// </summary>
        private DepTextLanguageStringList mLanguageStringList;
        private CurrencyStringList mCurrencyStringList;
        private CostingReportDecimalPlacesStringList mDecimalPlacesList;
        private CostingYearStringList mCostingYearStringList;
        /// <summary>
        /// Per-column lists with nine slots, matching the control arrays. SetCostingYear disposes
        /// and replaces a column's period list and plan-variant list whenever that column's costing
        /// year is set.
        /// </summary>
        private CostingYearPeriodStringList[] mPeriodStringLists;
        private PlanVariantStringList[] mPlanVariantStringLists;
        private CostingReportColumnTypeStringList mCostingReportColumnTypeStringList;
        private CostingReportBasisColumnStringList mCostingReportBasisColumnStringList;
        private CostingReportFormStringList mCostingReportFormStringList;
        private CostingReportFormLevelStringList mCostingReportFormLevelStringList;
        private CostingReportValueRepresentationStringList mCostingReportValueRepresentationStringList;
        private CostingReportNumberOfColumnsStringList mCostingReportNumberOfColumnsStringList;
        private CostingReportSortingOrderStringList mCostingReportSortingOrderStringList;
        private CostingReportSortingOrderGroupStringList mCostingReportSortingOrderGroupStringList;
        private GroupSumPaperStringList mGroupSumPaperStringList;
        private SumPaperAtTheEndStringList mSumPaperAtTheEndStringList;
        private PrintOnFollowingPageStringList mPrintOnFollowingPageStringList;
        /// <summary>
        /// Area types offered in every column. The constructor drops COSTING_MEASURE when the
        /// controller reports no standard costs, and it does so before the area combos are filled,
        /// so the combo positions and GetEnum stay aligned.
        /// </summary>
        private AreaTypeStringList mCostingAreaTypeEnumStringList;

        #endregion

        #region Zwischenspeicher für den Beleg

        /// <summary>
        /// Snapshot of the preset that PrintService takes before it writes the form into mBo.
        /// PrintService uses it afterwards to return mBo to its values from before the printout.
        /// </summary>
        private CostingReportPreset mBoSave;

        #endregion

        #region Liste der Reportspalten

        /// <summary>
        /// Working list of report columns. The entry at position i belongs to the controls at index
        /// i of the control arrays. NoOfColumnsComboBoxChange adds or removes entries so the count
        /// matches the selected number of columns, and the per-column fill and retrieve loops run
        /// over this list's Count.
        /// </summary>
        private List<CostingReportPresetColumn> mPresetColumns;

        #endregion

        #region StateHilfsObjekt

        /// <summary>
        /// Tracks the company this page was built for and serves that company's costing setup, base
        /// currency and the costing year for a date. CheckCompany uses it so that company-dependent
        /// lists are rebuilt only when the company changes.
        /// </summary>
        private VCostingStateHelper mStateHelper;

        #endregion

        #region Stringlists für verschiedene Texte

        /// <summary>
        /// Message texts read by position through Strings[n]. The order of the Add calls in the
        /// constructor fixes each index, so any new text must be appended at the end to keep the
        /// existing indexes valid.
        /// </summary>
        private TTntStringList mMessages;

        #endregion

        #region Liste der Kostenrechnungsverteilung

        private List<TTntStringList> mAnalysisCodes;

        #endregion

        #region Liste der AnalysisCodeTables

        /// <summary>
        /// CanEditAnalysisCodes refuses every cell while this list is null or empty. DeleteCodes
        /// releases it.
        /// </summary>
        private List<AnalysisCodeTable> mAnalysisCodeTables;

        #endregion

        #region Liste der Konsolidierungsunternehmen

        /// <summary>
        /// Companies shown in CompanyGrid, one per row and in row order. The constructor starts it
        /// empty, IsMultiCompanySummarizedCheckBoxClick seeds it with the current company, and
        /// RemoveCompany removes entries from the list and the grid together so they stay
        /// row-aligned.
        /// </summary>
        private List<CompanyShort> mCompanies;

        #endregion
        #endregion Instanzvariablen

        #region Instanzvariablen für einfacheren Umgang mit Grids

        /// <summary>
        /// Per-column controls gathered into arrays by SetObjectArrays. Index 0 holds column 1's
        /// control and index 8 holds column 9's, so code can address a column by number instead of
        /// by a named field.
        /// </summary>
        private TVComboBox[] mColTypeComboBoxes;
        private TVEdit[] mColDescriptionEdits;
        private TVCheckBox[] mColStdDecrCheckBoxes;
        private TVCheckBox[] mColCarryOverCheckBoxes;
        private TVComboBox[] mAreaTypeComboBoxes;
        private TVComboBox[] mValueRepresentComboBoxes;
        private TVComboBox[] mPlanVariantComboBoxes;
        private TVComboBox[] mCostingYearComboBoxes;
        private TVComboBox[] mFromPeriodComboBoxes;
        private TVComboBox[] mToPeriodComboBoxes;
        private TVDateField[] mFromDateFields;
        private TVDateField[] mToDateFields;
        private TVComboBox[] mBaseColumnComboBoxes;
        private TVComboBox[] mVarianceColComboBoxes;
        private TVPanel[] mValuePanels;
        private TVPanel[] mVariancePanels;

        #endregion Instanzvariablen für einfacheren Umgang mit Grids

        #region Instanzvariablen für einfachere Übersetzung der ComboBoxen

        /// <summary>
        /// Maps the QuantityComboBox entries to quantity selection values. TranslationStarted fills
        /// the combo from this list, and RetrieveData maps the combo's ItemIndex back through it.
        /// </summary>
        private CostQuantitySelectionEnumStringList mCostQuantitySelectionEnumStringList;

        /// <summary>
        /// Report types. TypeComboBox shows this list without the PRS_UMLAGE_REPORT entry, which
        /// both the constructor and TranslationStarted remove by position.
        /// </summary>
        private CostingReportTypeStringList mCostingReportTypeStringList;

        #endregion

        #endregion Inhalt

        #region Konstruktor

        /// <summary>
        /// The constructor fills every static combo box, registers the string lists with the
        /// frame's translator and creates the filter and selection grid helpers. The steps run in
        /// an order where the control arrays exist before any per-column combo is touched.
        /// </summary>
        public CostingReportsDetailState(TVCostingReportsDetailFrame frame, CostingReportsController controller, DataSource<CostingReportPreset, EmptyData> ds)
            : base(controller, ds)
        {
            #region init members

            mSync = false;

            mEditStateVGrid = null;
            mEditOrderTypesVGrid = null;
            mCostUnits = null;

            mFrame = frame;
            mController = controller;

            mLanguageStringList = null;
            mCurrencyStringList = null;
            mDecimalPlacesList = null;
            mCostingYearStringList = null;
            // Nine slots for the nine report columns the frame provides. Each slot stays null
            // until SetCostingYear builds the list for its column.
            mPeriodStringLists = new CostingYearPeriodStringList[ 9 ];
            mPlanVariantStringLists = new PlanVariantStringList[ 9 ];
            mCostingReportFormStringList = null;

            mPresetColumns = null;
            mStateHelper = null;

            mAnalysisCodes = null;

            mAnalysisCodeTables = null;

            mCompanies = new List<CompanyShort>();

            // Arrays sized for nine columns. SetObjectArrays fills them with the frame's controls
            // at the start of the setup block below.
            mColTypeComboBoxes = new TVComboBox[ 9 ];
            mColDescriptionEdits = new TVEdit[ 9 ];
            mColStdDecrCheckBoxes = new TVCheckBox[ 9 ];
            mColCarryOverCheckBoxes = new TVCheckBox[ 9 ];
            mAreaTypeComboBoxes = new TVComboBox[ 9 ];
            mValueRepresentComboBoxes = new TVComboBox[ 9 ];
            mPlanVariantComboBoxes = new TVComboBox[ 9 ];
            mCostingYearComboBoxes = new TVComboBox[ 9 ];
            mFromPeriodComboBoxes = new TVComboBox[ 9 ];
            mToPeriodComboBoxes = new TVComboBox[ 9 ];
            mFromDateFields = new TVDateField[ 9 ];
            mToDateFields = new TVDateField[ 9 ];
            mBaseColumnComboBoxes = new TVComboBox[ 9 ];
            mVarianceColComboBoxes = new TVComboBox[ 9 ];
            mValuePanels = new TVPanel[ 9 ];
            mVariancePanels = new TVPanel[ 9 ];

            #endregion init members

            #region init objects

            // tmp becomes true only after the last setup step. If anything throws before that, the
            // finally block calls base.Dispose(true) before the exception leaves the constructor.
            // The call goes to the base class directly, so FreeResources is not part of that path.
            bool tmp = false;
            try
            {
                // Must run first, because the column loop below and every per-column method index
                // these arrays.
                SetObjectArrays();

                // PrintAReport, PrintAReportAsText, ArchiveAReport and the two print callbacks
                // later configure and query these helpers through GetPrintHelper and
                // GetPrintServiceHelper.
                SetPrintHelper(new VPrintHelper(this, mDocumentController));
                SetPrintServiceHelper(new VPrintServiceHelper(this, mDocumentController));

                #region DecimalPlaces-ComboBox belegen

                mDecimalPlacesList = new CostingReportDecimalPlacesStringList();
                mFrame.DecimalPlacesComboBox.Items.Clear();
                mFrame.DecimalPlacesComboBox.Items.AddRange(mDecimalPlacesList.Strings.ToArray());
                // Decimal places start on the first entry. TranslationStarted resets this combo to
                // index 0 as well.
                mFrame.DecimalPlacesComboBox.SelectedIndex = 0;
                GetTranslator().Register(mDecimalPlacesList, "DecimalPlaceList");

                mCostingReportTypeStringList = new CostingReportTypeStringList();

                mFrame.TypeComboBox.Items.Clear();
                mFrame.TypeComboBox.Items.AddRange(mCostingReportTypeStringList.Strings.ToArray());
                // Removes the item at the position equal to the enum's integer value, which relies
                // on the list's Strings being in enum order. TranslationStarted repeats the same
                // removal after refilling the combo.
                mFrame.TypeComboBox.Items.RemoveAt((int)CostingReportTypeEnum.PRS_UMLAGE_REPORT);

                #endregion DecimalPlaces-ComboBox belegen

                #region ReportLanguage-ComboBox belegen

                mLanguageStringList = new DepTextLanguageStringList();

                mFrame.ReportLanguageComboBox.Items.AddRange(mLanguageStringList.Strings.ToArray());

                #endregion ReportLanguage-ComboBox belegen

                #region Level-ComboBox belegen

                mCostingReportFormLevelStringList = new CostingReportFormLevelStringList();

                mFrame.LevelComboBox.Items.AddRange(mCostingReportFormLevelStringList.Strings.ToArray());

                #endregion Level-ComboBox belegen

                #region NoOfColumns-ComboBox belegen

                mCostingReportNumberOfColumnsStringList = new CostingReportNumberOfColumnsStringList();

                mFrame.NoOfColumnsComboBox.Items.AddRange(mCostingReportNumberOfColumnsStringList.Strings.ToArray());

                #endregion NoOfColumns-ComboBox belegen

                #region GroupSumPaper-ComboBox belegen

                mGroupSumPaperStringList = new GroupSumPaperStringList();

                mFrame.GroupSumPaperComboBox.Items.Clear();
                mFrame.GroupSumPaperComboBox.Items.AddRange(mGroupSumPaperStringList.Strings.ToArray());

                #endregion GroupSumPaper-ComboBox belegen

                #region SumPaperAtEnd-ComboBox belegen

                mSumPaperAtTheEndStringList = new SumPaperAtTheEndStringList();

                mFrame.SumPaperAtEndComboBox.Items.AddRange(mSumPaperAtTheEndStringList.Strings.ToArray());

                #endregion SumPaperAtEnd-ComboBox belegen

                #region Column+Area-ComboBox belegen

                mCostingReportColumnTypeStringList = new CostingReportColumnTypeStringList();

                mCostingAreaTypeEnumStringList = new AreaTypeStringList();
                // remove costing measures if there are no standard costings
                if (!mController.IsStandardCosts())
                {
                    CostingAreaTypeEnum aenum;

                    aenum = CostingAreaTypeEnum.COSTING_MEASURE;
                    mCostingAreaTypeEnumStringList.RemoveVObject(aenum);
                }
                mCostingReportValueRepresentationStringList = new CostingReportValueRepresentationStringList();

                mCostingReportBasisColumnStringList = new CostingReportBasisColumnStringList();

                // Every column gets the same item lists. The base column combo and the comparison
                // combo share the basis column list, and ColVarianceColumnComboBoxChange treats
                // positions in that list as column positions.
                for (uint i = 0; i < 9; ++i)
                {
                    mColTypeComboBoxes[ i ].Items.AddRange(mCostingReportColumnTypeStringList.Strings.ToArray());

                    mAreaTypeComboBoxes[ i ].Items.AddRange(mCostingAreaTypeEnumStringList.Strings.ToArray());

                    mValueRepresentComboBoxes[ i ].Items.AddRange(mCostingReportValueRepresentationStringList.Strings.ToArray());

                    mBaseColumnComboBoxes[ i ].Items.AddRange(mCostingReportBasisColumnStringList.Strings.ToArray());

                    mVarianceColComboBoxes[ i ].Items.AddRange(mCostingReportBasisColumnStringList.Strings.ToArray());
                }

                #endregion Column-ComboBox belegen

                #region PrintHeaders-ComboBox belegen

                mPrintOnFollowingPageStringList = new PrintOnFollowingPageStringList();

                mFrame.PrintHeadersComboBox.Items.AddRange(mPrintOnFollowingPageStringList.Strings.ToArray());

                #endregion PrintHeaders-ComboBox belegen

                #region Message StringList

                // Index map: 0 current company, 1 self comparison, 2 missing column, 3 column is
                // not a value column, 4 same comparison, 5 portrait limit with a {0} placeholder,
                // 6 to 9 the from/to order checks, 10 all items deleted, 11 empty last row, 12 and
                // 13 the confirmations that clear the selection tab or the group tab.
                mMessages = new TTntStringList();

                mMessages.Add("The current company cannot be removed");     // [ 0 ]
                mMessages.Add("It's me!");                                  // [ 1 ]
                mMessages.Add("Column does not exist");                     // [ 2 ]
                mMessages.Add("Column is no Value Column");                 // [ 3 ]
                mMessages.Add("Please select another column for comparison");   // [ 4 ]
                mMessages.Add("For Paper Orientation \"Portrait\" are {0} columns the maximum value");
                mMessages.Add("From Date is higher than To Date !");        // [ 6 ]
                mMessages.Add("From CostCentre is higher than To CostCentre !");    // [ 7 ]
                mMessages.Add("From CostUnit is higher than To CostUnit !");        // [ 8 ]
                mMessages.Add("From OrderNo is higher than To OrderNo !");          // [ 9 ]
                mMessages.Add("All Componentitems are deleted !");
                mMessages.Add("The last row ist empty. Please click there and chose an Item from the drop down list.");
                mMessages.Add("Der Register Auswahl enthält Daten. Wenn Sie Gruppen erfassen wollen müssen diese erst gelöscht werden. Löschen ?");
                mMessages.Add("Der Gruppenregister enthält Daten. Wenn Sie eine Auswahl erfassen wollen müssen diese erst gelöscht werden. Löschen ?");

                #endregion Message StringList

                #region Zwischenspeicher initialisieren

                // Starts as an empty preset so mBoSave is never null. PrintService replaces it
                // with a copy of the current preset.
                mBoSave = new CostingReportPreset();

                #endregion

                #region translate override stringlists

                // These keys register the lists with the frame's translator. TranslationStarted
                // then refills the combo boxes from the same lists so they show the current texts.
                GetTranslator().Register(mCostingReportColumnTypeStringList, "CostingReportColumnTypeStringList");
                GetTranslator().Register(mCostingAreaTypeEnumStringList, "AreaTypeStringList");
                GetTranslator().Register(mCostingReportValueRepresentationStringList, "ValueRepresentationStringList");
                GetTranslator().Register(mCostingReportBasisColumnStringList, "BasisColumnStringList");
                GetTranslator().Register(mGroupSumPaperStringList, "GroupSumPaperStringList");
                GetTranslator().Register(mSumPaperAtTheEndStringList, "SumPaperAtTheEndStringList");
                GetTranslator().Register(mPrintOnFollowingPageStringList, "HeadersOnFollowingPageStringList");
                GetTranslator().Register(mMessages, "TStringList");

                #endregion translate override stringlists

                mStateHelper = new VCostingStateHelper();

                #region Aktionen setzen

                // UpdateActions runs here, before the selection grid helpers and the group
                // controller grid exist. That is why it checks mCCGrpGridFunctions,
                // mCUGrpGridFunctions and mEditGroupControllerVGrid for null.
                UpdateActions();

                #endregion

                // The three analysis-code panels get this state through its
                // ExtendedAnalysisCodeSelectionStateInterface. RetrieveData later reads their
                // codes into the filter's costing-split, cost-centre and cost-unit lists.
                mFrame.VExtendedAnalysisCodeSelectionPanel1.SetState(this);
                mFrame.VExtendedAnalysisCodeSelectionPanel1.SetLabelVisible(false);
                mFrame.VExtendedAnalysisCodeSelectionPanel_CC.SetState(this);
                mFrame.VExtendedAnalysisCodeSelectionPanel_CC.SetLabelVisible(false);
                mFrame.VExtendedAnalysisCodeSelectionPanel_CU.SetState(this);
                mFrame.VExtendedAnalysisCodeSelectionPanel_CU.SetLabelVisible(false);

                // Each filter grid starts with the current company's ObjectID or the company
                // object. Initialize passes the company again through SetCompany, so a company
                // switch reaches these grids without recreating them.
                mEditStateVGrid = new EditStateVGrid(mFrame.StateVGrid, GetTranslator(), mMessages);
                mEditControllerVGrid = new EditControllerVGrid(mFrame.ControllerVGrid, mController.GetCurrentCompany().ObjectID, mMessages, false);
                mEditGroupControllerVGrid = new EditControllerVGrid(mFrame.GroupControllerGrid, mController.GetCurrentCompany().ObjectID, mMessages, true);
                mEditCUControllerVGrid = new EditCUControllerVGrid(mFrame.CUControllerGrid, mController.GetCurrentCompany().ObjectID, mMessages, false);
                mEditCUGroupControllerVGrid = new EditCUControllerVGrid(mFrame.CUGroupControllerGrid, mController.GetCurrentCompany().ObjectID, mMessages, true);
                mEditDebitorVGrid = new EditDebitorVGrid(mFrame.DebitorVGrid, mController.GetCurrentCompany());
                mEditOrderTypesVGrid = new EditOrderTypesVGrid(mFrame.OrderTypesVGrid, mMessages);

                if (this.IsWritingTranslation())
                {
                    // translation mode writes dialog forms, but the forms need the state
                    // and therefore other methods would crash.
                    TVSelectCostCentreBaseForm cf = new TVSelectCostCentreBaseForm();
                }

                #region Sortierung

                mCostingReportSortingOrderStringList = new CostingReportSortingOrderStringList();
                mFrame.SortComboBox.Items.Clear();
                mFrame.SortComboBox.Items.AddRange(mCostingReportSortingOrderStringList.Strings.ToArray());

                mCostingReportSortingOrderGroupStringList = new CostingReportSortingOrderGroupStringList();
                mFrame.SortGroupComboBox.Items.Clear();
                mFrame.SortGroupComboBox.Items.AddRange(mCostingReportSortingOrderGroupStringList.Strings.ToArray());

                GetTranslator().Register(mCostingReportSortingOrderStringList, "CostingReportSortingOrderStringList");
                GetTranslator().Register(mCostingReportSortingOrderGroupStringList, "CostingReportSortingOrderGroupStringList");
                #endregion Sortierung

                #region QuantityComboBox belegen

                mCostQuantitySelectionEnumStringList = new CostQuantitySelectionEnumStringList();

                GetTranslator().Register(mCostQuantitySelectionEnumStringList, "QuantitySelectionStringList");

                #endregion QuantityComboBox belegen

                #region Translate Override

                GetTranslator().Register(mCostingReportTypeStringList, "CostingReportTypeStringList");

                #endregion Translate Override

                mCostingGridHelper = new CostingGridHelper(mFrame.CompanyGrid2, mController.GetCurrentCompany());
                mEditCompanyVGrid = new EditCompanyVGrid(mFrame.CompanyGrid, mController.GetCurrentCompany().ObjectID, mMessages);

                // The closing-period controls appear only when at least one costing year of the
                // current company has closing periods. SetCostingYear passes the negated checkbox
                // value to every CostingYearPeriodStringList it builds.
                bool check = CostingReportPreset.GetAtLeastOneYearHasClosingPeriods(mController.GetCurrentCompany().ObjectID);
                mFrame.ClosingPeriodCheckBox.Visible = check;
                mFrame.ClosingPeriodsLabel.Visible = check;

                // The four selection grid helpers are created last, so nothing earlier in the
                // constructor may use them.
                mCCGridFunctions = new MADialogCCGrid(mFrame.VGridCC, mController.GetCurrentCompany());
                mCUGridFunctions = new MADialogCUGrid(mFrame.VGridCU, mController);
                mCCGrpGridFunctions = new MADialogGroupGrid(mFrame.VGridCCG, mController.GetCurrentCompany());
                mCUGrpGridFunctions = new MADialogGroupGrid(mFrame.VGridCUG, mController.GetCurrentCompany());

                tmp = true;
            }
            finally
            {
                // Reached with tmp still false only when a step above threw.
                if (tmp == false)
                    base.Dispose(true);
            }
            #endregion init objects
        }
        #endregion Konstruktor

        #region Destruktoren

        #region Dispose-Methode

        /// <summary>
        /// Die Ressourcen bereinigen, die von der Instanz belegt werden
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            #region Ensure Disposition

            // For an explicit dispose, FreeResources runs first, and the finally block ensures
            // base.Dispose still runs if FreeResources throws. When disposing is false,
            // FreeResources is skipped and only the base is called.
            if (disposing)
            {
                try
                {
                    FreeResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
                base.Dispose(disposing);

            #endregion Ensure Disposition
        }

        void FreeResources()
        {
            // Detaches this state from the frame before its lists and helpers are disposed.
            mFrame.SetState(null);
            #region Daten freigeben

            #region Helper Stringlists

            // Each list is checked for null because the currency, costing-year and report-form
            // lists are created only in CheckCompany, and the other fields may also be null at
            // this point.
            if (this.mCurrencyStringList != null)
                this.mCurrencyStringList.Dispose();

            if (this.mLanguageStringList != null)
                this.mLanguageStringList.Dispose();

            if (this.mCostingYearStringList != null)
                this.mCostingYearStringList.Dispose();

            if (this.mCostingReportColumnTypeStringList != null)
                this.mCostingReportColumnTypeStringList.Dispose();

            if (this.mCostingReportBasisColumnStringList != null)
                this.mCostingReportBasisColumnStringList.Dispose();

            if (this.mCostingReportFormStringList != null)
                this.mCostingReportFormStringList.Dispose();

            if (this.mCostingReportFormLevelStringList != null)
                this.mCostingReportFormLevelStringList.Dispose();

            if (this.mCostingReportValueRepresentationStringList != null)
                this.mCostingReportValueRepresentationStringList.Dispose();

            if (this.mCostingAreaTypeEnumStringList != null)
                this.mCostingAreaTypeEnumStringList.Dispose();

            if (this.mCostingReportNumberOfColumnsStringList != null)
                this.mCostingReportNumberOfColumnsStringList.Dispose();

            if (this.mCostingReportSortingOrderStringList != null)
                this.mCostingReportSortingOrderStringList.Dispose();

            if (this.mGroupSumPaperStringList != null)
                this.mGroupSumPaperStringList.Dispose();

            if (this.mSumPaperAtTheEndStringList != null)
                this.mSumPaperAtTheEndStringList.Dispose();

            if (this.mPrintOnFollowingPageStringList != null)
                this.mPrintOnFollowingPageStringList.Dispose();

            // mMessages and mBoSave are disposed only when their runtime type implements
            // IDisposable.
            if (this.mMessages is IDisposable)
                ((IDisposable)this.mMessages).Dispose();

            if (this.mStateHelper != null)
                this.mStateHelper.Dispose();

            if (this.mBoSave is IDisposable)
                ((IDisposable)this.mBoSave).Dispose();

            #endregion Helper Stringlists

            #region Helper-Objekte

            // The control arrays hold the frame's own controls, assigned in SetObjectArrays, so
            // the arrays are dropped rather than having their controls disposed.
            mColTypeComboBoxes = null;
            mColDescriptionEdits = null;
            mColStdDecrCheckBoxes = null;
            mColCarryOverCheckBoxes = null;
            mAreaTypeComboBoxes = null;
            mValueRepresentComboBoxes = null;
            mPlanVariantComboBoxes = null;
            mCostingYearComboBoxes = null;
            mFromPeriodComboBoxes = null;
            mToPeriodComboBoxes = null;
            mFromDateFields = null;
            mToDateFields = null;
            mBaseColumnComboBoxes = null;
            mVarianceColComboBoxes = null;
            mValuePanels = null;
            mVariancePanels = null;

            mPeriodStringLists = null;
            mPlanVariantStringLists = null;
            if (this.mEditControllerVGrid != null)
                this.mEditControllerVGrid.Dispose();
            if (this.mEditGroupControllerVGrid != null)
                this.mEditGroupControllerVGrid.Dispose();
            if (this.mEditCUControllerVGrid != null)
                this.mEditCUControllerVGrid.Dispose();
            if (this.mEditCUGroupControllerVGrid != null)
                this.mEditCUGroupControllerVGrid.Dispose();
            if (this.mEditStateVGrid != null)
                this.mEditStateVGrid.Dispose();
            if (this.mEditOrderTypesVGrid != null)
                this.mEditOrderTypesVGrid.Dispose();
            if (this.mEditDebitorVGrid != null)
                this.mEditDebitorVGrid.Dispose();
            if (this.mCostQuantitySelectionEnumStringList != null)
                this.mCostQuantitySelectionEnumStringList.Dispose();

            #endregion Helper-Objekte

            #region Pointer-Containers

            // The column, company and cost-unit lists go through NetHelpers.delVec by reference.
            // Initialize and TypeComboBoxChange use the same helper before they replace
            // mPresetColumns.
            NetHelpers.delVec<CostingReportPresetColumn>(ref mPresetColumns);
            NetHelpers.delVec<CompanyShort>(ref mCompanies);
            NetHelpers.delVec<CostUnitShort>(ref mCostUnits);

            #endregion Pointer-Containers

            #endregion Daten freigeben
        }
        #endregion Dispose-Methode

        #endregion Destruktoren

        #region Übersetzung

        /// <summary>
        /// Every Register call and the state filter grid's translator argument go through this
        /// method, so they all use the frame's DetailTranslator.
        /// </summary>
        public override TVTranslator GetTranslator()
        {
            return mFrame.DetailTranslator;
        }

        #region GetId

        /// <summary>
        /// Id fuer diesen Zustand zurueckgeben
        /// </summary>
        public override String GetId()
        {
            return (STATE_ID);
        }
        #endregion

        #endregion

        #region Sonstiges

        #region Füllen des Formulars aus dem Beleg heraus

        #region FillColumns

        /// <summary>
        /// Alle verwendeten Spalten einzeln fuellen
        /// </summary>

        public void FillColumns()
        {
            // Fills the columns in ascending order. SetCostingYear depends on this: when column i
            // has the same costing year as value column i-1, column i's period list is built from
            // column i-1's, so column i-1 must already be filled. The wait cursor and the guard
            // cover the whole loop.
            using (VWaitCursor wc = new VWaitCursor())
            {
                using (Guard guard = new Guard(mDocumentController))
                {
                    for (int i = 0; i < mPresetColumns.Count; ++i)
                        FillColumn(i);
                }
            }
        }
        #endregion FillColumns

        #region FillColumn

        /// <summary>
        /// Einzelne Spalte fuellen
        /// </summary>

        public void FillColumn(int col)
        {
            CostingReportColumnValue cv = null;
            CostingReportColumnVariance cvariance = null;
            String tmp = null;

            using (Guard guard = new Guard(mDocumentController))
            {
                // The description, standard-description flag and carry-over flag are copied
                // whatever the column type is.
                mColDescriptionEdits[ col ].Text = mPresetColumns[ col ].ColumnDescription;

                mColStdDecrCheckBoxes[ col ].Checked = mPresetColumns[ col ].IsStandardDescription;
                mColCarryOverCheckBoxes[ col ].Checked = mPresetColumns[ col ].IsWithCarryOver;

                // A column is treated as a value column or as a variance column. If it is neither,
                // the type combo keeps its current selection and only the visibility step below
                // runs.
                if (mPresetColumns[ col ].HasCostingReportColumnValue)
                {
                    cv = mPresetColumns[ col ].CostingReportColumnValue;

                    mColTypeComboBoxes[ col ].SelectedIndex = mCostingReportColumnTypeStringList.GetIndex(CostingReportColumnTypeEnum.VALUE);

                    // In einem try-catch-Block, falls es einen Problem mit dem Datensatz gab :-)
                    // Area
                    try
                    {
                        // If the lookup throws VException, the first area entry is selected
                        // instead. The value representation lookup below uses the same fallback.
                        mAreaTypeComboBoxes[ col ].SelectedIndex
                            = mCostingAreaTypeEnumStringList.GetIndex(cv.CostingAreaType);
                    }
                    catch (VException)
                    {
                        mAreaTypeComboBoxes[ col ].SelectedIndex = 0;
                    }

                    // Value
                    try
                    {
                        mValueRepresentComboBoxes[ col ].SelectedIndex
                            = mCostingReportValueRepresentationStringList.GetIndex(cv.ValueRepresentationType);
                    }
                    catch (VException)
                    {
                        mValueRepresentComboBoxes[ col ].SelectedIndex = 0;
                    }

                    // Year
                    try
                    {
                        // The year is chosen through a fallback chain: the stored year first;
                        // then, if that lookup throws, the costing year the state helper derives
                        // from a freshly constructed VDate; and, if that also throws, the first
                        // entry.
                        mCostingYearComboBoxes[ col ].SelectedIndex
                            = mCostingYearStringList.GetIndex(cv.CostingYear);
                    }
                    catch (VException)
                    {
                        try
                        {
                            using (VDate d = new VDate())
                            {
                                mStateHelper.SetDate(d);
                            }
                            mCostingYearComboBoxes[ col ].SelectedIndex
                                = mCostingYearStringList.GetIndex(mStateHelper.GetCostingYear());
                        }
                        catch (VException)
                        {
                            mCostingYearComboBoxes[ col ].SelectedIndex = 0;
                        }
                    }
                    // SetCostingYear must run before the plan variant and periods are set. It
                    // replaces this column's plan-variant and period lists and preselects the
                    // standard plan variant, the first period and the last period. Those
                    // selections remain as defaults when the lookups below fail.
                    int tmp3 = mCostingYearComboBoxes[ col ].SelectedIndex;
                    // Dependencies
                    SetCostingYear(mCostingYearStringList.GetObject(ref tmp3), col);

                    // Plan Variant
                    tmp = cv.OidPlanVariant;
                    // The stored plan variant overrides the standard one only when an oid is
                    // stored and the rebuilt list has entries.
                    if (!(String.IsNullOrEmpty(tmp))
                        && mPlanVariantStringLists[ col ].Count > 0)
                        mPlanVariantComboBoxes[ col ].SelectedIndex
                            = mPlanVariantStringLists[ col ].GetIndexByOid(tmp);

                    // From period

                    try
                    {
                        // If the stored period is not in the rebuilt list, the VException is
                        // swallowed and the first period chosen by SetCostingYear stays selected.
                        // FromPeriodChanged copies the selected period's start date into the
                        // column's from-date field.
                        mFromPeriodComboBoxes[ col ].SelectedIndex
                            = mPeriodStringLists[ col ].GetIndex(cv.CostingPeriodFrom);
                        FromPeriodChanged(col);
                    }
                    catch (VException)
                    {
                    }

                    // To period

                    try
                    {
                        // Same handling for the upper bound: on failure the last period stays
                        // selected, and ToPeriodChanged copies the selected period's end date into
                        // the to-date field.
                        mToPeriodComboBoxes[ col ].SelectedIndex
                            = mPeriodStringLists[ col ].GetIndex(cv.CostingPeriodTo);
                        ToPeriodChanged(col);
                    }
                    catch (VException)
                    {
                    }

                    // Shows the plan-variant combo only when the area is PLAN.
                    ColAreaTypeComboBoxChange(col);

                }
                else if (mPresetColumns[ col ].HasCostingReportColumnVariance)
                {
                    cvariance = mPresetColumns[ col ].CostingReportColumnVariance;

                    mColTypeComboBoxes[ col ].SelectedIndex
                        = mCostingReportColumnTypeStringList.GetIndex(CostingReportColumnTypeEnum.VARIANCE);

                    // The base column and the comparison column are selected by their position in
                    // the basis column list. Unlike the value branch, these lookups are not
                    // wrapped in try-catch.
                    mBaseColumnComboBoxes[ col ].SelectedIndex
                        = mCostingReportBasisColumnStringList.GetIndex(cvariance.BasisColumnType);

                    mVarianceColComboBoxes[ col ].SelectedIndex
                        = mCostingReportBasisColumnStringList.GetIndex(cvariance.VarianceColumnType);
                }

                #region Sichtbarkeit

                // ColTypeComboBoxChange shows the value or variance panel. It replaces the column
                // object and calls FillColumn again only when the document controller is not in
                // update; here it runs inside the guard opened above.
                ColTypeComboBoxChange(col);

                #endregion Sichtbarkeit

                mFrame.Refresh();
            }
        }
        #endregion FillColumn

        #region FillCompanyGridData

        /// <summary>
        /// Die Daten für die pos-ste Zeile füllen 
        /// </summary>

        public void FillCompanyGridData(int pos)
        {
        }
        #endregion FillCompanyGridData

        #endregion Füllen des Formulars aus dem Beleg heraus

        #region Retrieve-Methodengruppe

        #region RetrieveData

        /// <summary>
        /// Writes the form into mBo. The shown print paths set the changed flag before calling it,
        /// so the early return below does not skip the write for them.
        /// </summary>
        public override void RetrieveData()
        {
            // Nothing is written unless the page is flagged as changed.
            if (!this.mChanged)
                return;

            #region Zwingend benötigte Informationen

            mBo.Creator = mFrame.CreatedByEdit.Text;

            // Language
            int languageIndex = mFrame.ReportLanguageComboBox.SelectedIndex;
            mBo.Language = mLanguageStringList.GetObject(ref languageIndex);
            // Currency
            int currencyIndex = mFrame.CurrencyComboBox.SelectedIndex;
            // The currency position refers to mCurrencyStringList as CheckCompany rebuilt it from
            // the current company's base and secondary currencies.
            mBo.Currency = mCurrencyStringList.GetObject(ref currencyIndex);

            // Level and column count come back as enum values through the same lists whose Strings
            // filled these combos.
            mBo.Level = mCostingReportFormLevelStringList.GetEnum(mFrame.LevelComboBox.SelectedIndex);

            mBo.NumberOfColumns = mCostingReportNumberOfColumnsStringList.GetEnum(mFrame.NoOfColumnsComboBox.SelectedIndex);

            #endregion Zwingend benötigte Informationen

            #region normale Informationen

            mBo.ReportName = mFrame.NameEdit.Text;
            mBo.Note = mFrame.DetailNoteMemo.Text;

            // Form
            int schemeIndex = mFrame.ReportSchemeComboBox.SelectedIndex;
            mBo.ReportScheme = mCostingReportFormStringList.GetObject(ref schemeIndex);

            #region Report Settings

            mBo.CostingReportType = mCostingReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex);

            mBo.DecimalPlaces = mDecimalPlacesList.GetEnum(mFrame.DecimalPlacesComboBox.SelectedIndex);
            mBo.IsWithZeroPositions = mFrame.ZeroBalancedCheckBox.Checked;
            mBo.IsWithStatementOfCostTypes = mFrame.StatemOfCostTypesCheckBox.Checked;
            mBo.IsWithZeroBalancedCostTypes = mFrame.ZeroBalancedCostTypesCheckBox.Checked;
            mBo.IsWithPercentage = mFrame.PercentageCheckBox.Checked;
            mBo.IsWithCostTypeQuantities = mFrame.CostTypesQuantitiesCheckBox.Checked;
            mBo.IsAmountsInThousand = mFrame.InThousandCheckBox.Checked;
            mBo.IsReverseSign = mFrame.InverseSignCheckBox.Checked;

            #region Options

            mBo.SortingOrderType = mCostingReportSortingOrderStringList.GetEnum(mFrame.SortComboBox.SelectedIndex);
            mBo.SortingOrderGroupType = mCostingReportSortingOrderGroupStringList.GetEnum(mFrame.SortGroupComboBox.SelectedIndex);
            mBo.GroupSumPaper = mGroupSumPaperStringList.GetEnum(mFrame.GroupSumPaperComboBox.SelectedIndex);
            mBo.SumPaperAtTheEnd = mSumPaperAtTheEndStringList.GetEnum(mFrame.SumPaperAtEndComboBox.SelectedIndex);
            mBo.IsCheckupPrintout = mFrame.CheckUpCheckBox.Checked;
            mBo.QuantitySelection = mCostQuantitySelectionEnumStringList.GetEnum(mFrame.QuantityComboBox.ItemIndex);
            mBo.IsPrintProtocol = mFrame.ProtocolCheckBox.Checked;

            #endregion Options

            #region Print Head / Foot options

            mBo.IsWithMailToHeader = mFrame.EMailCheckBox.Checked;
            mBo.IsWithoutPaging = mFrame.WithoutPagingCheckBox.Checked;
            mBo.IsWithSmallHeader = mFrame.SmallHeaderCheckBox.Checked;
            mBo.VariantReport = mFrame.VariantReportEdit.Text;
            mBo.PrintHeaders = mPrintOnFollowingPageStringList.GetEnum(mFrame.PrintHeadersComboBox.SelectedIndex);
            mBo.Title = mFrame.TitleEdit.Text;
            mBo.IsPrintFooter = mFrame.PrintFooterCheckBox.Checked;
            mBo.IsPrintDate = mFrame.PrintDateCheckBox.Checked;
            mBo.IsPrintTime = mFrame.PrintTimeCheckBox.Checked;
            mBo.IsFormatLandscape = mFrame.LandscapeRadioButton.Checked;

            #endregion Print Head / Foot options

            #endregion Report Settings

            #endregion normale Informationen

            // Columns are first pulled from their controls into mPresetColumns, and then the list
            // is handed to the preset.
            RetrieveColumns();
            mBo.CostingReportPresetColumns = mPresetColumns;

            #region Selection

            #region CostCentres

            // The preset gets new lists copied from the helpers' Items, so later clearing or
            // rebuilding of a grid does not empty the lists stored in the preset.
            mBo.CostCentres = new List<CostCentreBase>(mCCGridFunctions.Items);
            mBo.CostCentreGroups = new List<CostingGroup>(mCCGrpGridFunctions.Items);

            #endregion CostCentres

            #region CostUnits

            mBo.CostUnits = new List<CostUnitShort>(mCUGridFunctions.Items);
            mBo.CostUnitGroups = new List<CostingGroup>(mCUGrpGridFunctions.Items);

            #endregion CostUnits

            #region CostingReportFilter

            // The filter is filled from the three analysis-code panels, the seven filter grids,
            // and the order, date, closing-date, cost-centre and cost-unit range fields on the
            // selection tabs.
            mCostingReportFilter.AnalysisCodesCostingSplit = mFrame.VExtendedAnalysisCodeSelectionPanel1.GetAnalysisCodes();
            mCostingReportFilter.AnalysisCodesCostCentres = mFrame.VExtendedAnalysisCodeSelectionPanel_CC.GetAnalysisCodes();
            mCostingReportFilter.AnalysisCodesCostUnits = mFrame.VExtendedAnalysisCodeSelectionPanel_CU.GetAnalysisCodes();

            mCostingReportFilter.OrderNoTypes = mEditOrderTypesVGrid.GetItems();
            mCostingReportFilter.Managers = mEditControllerVGrid.GetItems();
            mCostingReportFilter.GroupManagers = mEditGroupControllerVGrid.GetItems();
            mCostingReportFilter.CUManagers = mEditCUControllerVGrid.GetItems();
            mCostingReportFilter.CUGroupManagers = mEditCUGroupControllerVGrid.GetItems();
            mCostingReportFilter.KtrCustomers = mEditDebitorVGrid.GetItems();
            mCostingReportFilter.KtrStateEnums = mEditStateVGrid.GetItems();

            mCostingReportFilter.OidExtendedFilter = mTempOid;
            mCostingReportFilter.OrderNoFrom = mFrame.OrderFromVEdit.Text;
            mCostingReportFilter.OrderNoTo = mFrame.OrderToVEdit.Text;
            mCostingReportFilter.DateValidFrom = mFrame.FromVDateField.GetDate();
            mCostingReportFilter.DateValidTo = mFrame.ToVDateField.GetDate();
            mCostingReportFilter.ClosingDateFrom = mFrame.ClosingDateFieldFrom.GetDate();
            mCostingReportFilter.ClosingDateTo = mFrame.ClosingDateFieldTo.GetDate();
            mCostingReportFilter.CostCentreFrom = mFrame.CC_From_VEditPanel.Text;
            mCostingReportFilter.CostCentreTo = mFrame.CC_To_VEditPanel.Text;
            mCostingReportFilter.CostUnitFrom = mFrame.CUFromVEditPanel.Text;
            mCostingReportFilter.CostUnitTo = mFrame.CUToVEditPanel.Text;

            mBo.CostingReportFilter = mCostingReportFilter;

            #endregion CostingReportFilter

            mBo.IsWithOptionalCostUnitCarryOver = mFrame.OptionCarryOverCheckBox.Checked;

            #endregion Selection

            // The company selection comes from CompanyGrid2 through the grid helper, and the
            // consolidation companies come from the consolidation grid.
            mBo.SelectedCompanies = mCostingGridHelper.GetCompaniesSelected();
            mBo.IsMultiCompany = mFrame.MultiCompanyCheckBox.Checked;
            mBo.ConsCompanies = mEditCompanyVGrid.GetItems();

            #region Provider

            mBo.IsWithStandardList = mFrame.StandardReportCheckBox.Checked;
            mBo.IsWithClosingPeriodValues = mFrame.ClosingPeriodCheckBox.Checked;

            #endregion Provider
        }
        #endregion RetrieveData

        #region RetrieveColumns

        /// <summary>
        /// Alle verwendeten Spalten einzeln einholen
        /// </summary>
        public void RetrieveColumns()
        {
            for (int i = 0; i < mPresetColumns.Count; ++i)
                RetrieveColumn(i);
        }
        #endregion RetrieveColumns

        #region RetrieveColumn

        /// <summary>
        /// Einzelne Spalten einholen
        /// </summary>

        public void RetrieveColumn(int col)
        {
            CostingReportColumnValue cv = null;
            CostingReportColumnVariance cvariance = null;

            // InternalColumnNumber is 1-based: the column at index 0 is stored as 1, and the
            // column at index 8 as 9.
            mPresetColumns[ col ].InternalColumnNumber = col + 1;
            mPresetColumns[ col ].ColumnDescription = mColDescriptionEdits[ col ].Text;

            mPresetColumns[ col ].IsStandardDescription = mColStdDecrCheckBoxes[ col ].Checked;
            mPresetColumns[ col ].IsWithCarryOver = mColCarryOverCheckBoxes[ col ].Checked;

            // The branch is chosen by comparing the type combo's position with the positions of
            // VALUE and VARIANCE in the column type list. A column that matches neither keeps its
            // value and variance objects unchanged.
            if (mColTypeComboBoxes[ col ].SelectedIndex     // ColumnType
                == mCostingReportColumnTypeStringList.GetIndex(CostingReportColumnTypeEnum.VALUE))
            {
                // Works on the column's current value object and assigns it back at the end of the
                // branch.
                cv = mPresetColumns[ col ].CostingReportColumnValue;

                cv.CostingAreaType = mCostingAreaTypeEnumStringList.GetEnum(mAreaTypeComboBoxes[ col ].SelectedIndex);

                cv.ValueRepresentationType = mCostingReportValueRepresentationStringList.GetEnum(mValueRepresentComboBoxes[ col ].SelectedIndex);

                int tmp4 = mCostingYearComboBoxes[ col ].SelectedIndex; cv.CostingYear = mCostingYearStringList.GetObject(ref tmp4);
                try
                {
                    // In einem try-catch-Block, falls PlanVariant disposed ist, weil die Area
                    // geändert wurde.
                    // plan[]
                    if (mCostingAreaTypeEnumStringList.GetEnum(mAreaTypeComboBoxes[ col ].SelectedIndex) == CostingAreaTypeEnum.PLAN)
                    {
                        // The plan variant oid is kept only for PLAN areas. Other areas store an
                        // empty oid, and a VException from the lookup stores an empty oid too.
                        int tmp5 = mPlanVariantComboBoxes[ col ].SelectedIndex; cv.OidPlanVariant = mPlanVariantStringLists[ col ].GetObject(ref tmp5).ObjectID;
                    }
                    else
                        cv.OidPlanVariant = "";
                }
                catch (VException)
                {
                    cv.OidPlanVariant = "";
                }

                // The from and to periods are looked up in this column's own period list, the one
                // SetCostingYear built for the column's year.
                int tmp = mFromPeriodComboBoxes[ col ].SelectedIndex;
                cv.CostingPeriodFrom = mPeriodStringLists[ col ].GetObject(ref tmp); int tmp2 = mToPeriodComboBoxes[ col ].SelectedIndex; cv.CostingPeriodTo = mPeriodStringLists[ col ].GetObject(ref tmp2);

                mPresetColumns[ col ].CostingReportColumnValue = cv;

            }
            else if (mColTypeComboBoxes[ col ].SelectedIndex
                    == mCostingReportColumnTypeStringList.GetIndex(CostingReportColumnTypeEnum.VARIANCE))
            {
                cvariance = mPresetColumns[ col ].CostingReportColumnVariance;

                cvariance.BasisColumnType = mCostingReportBasisColumnStringList.GetEnum(mBaseColumnComboBoxes[ col ].SelectedIndex);

                cvariance.VarianceColumnType = mCostingReportBasisColumnStringList.GetEnum(mVarianceColComboBoxes[ col ].SelectedIndex);

                mPresetColumns[ col ].CostingReportColumnVariance = cvariance;
            }
        }
        #endregion RetrieveColumn

        #endregion Retrieve-Methodengruppe

        #region Initialisierungsmethoden

        #region Initialize

        public override void Initialize()
        {
            // CheckCompany runs first, so the year, report form and currency lists match the
            // current company before the preset's values are looked up in them.
            CheckCompany();


            mCostingGridHelper.SetcurrentCompany(mController.GetCurrentCompany());

            // The preset selected in the data source becomes the one this page edits.
            mBo = mDataSource.GetSelected();


            Enable_Fields();


            mCCGridFunctions.ChangeCompany(mController.GetCurrentCompany());
            mCUGridFunctions.ChangeCompany(mController.GetCurrentCompany());
            mCCGrpGridFunctions.ChangeCompany(mController.GetCurrentCompany());
            mCUGrpGridFunctions.ChangeCompany(mController.GetCurrentCompany());

            #region Daten holen

            // Releases the previous working column list and then takes the column list from the
            // newly selected preset.
            NetHelpers.delVec<CostingReportPresetColumn>(ref mPresetColumns);

            // die neuen Daten holen
            mPresetColumns = mBo.CostingReportPresetColumns;

            // Registers the new preset with the document controller before the grids and FillData
            // run.
            mDocumentController.SetBoInterface(mBo);

            mEditCompanyVGrid.SetCompany(mController.GetCurrentCompany().ObjectID);
            mEditCompanyVGrid.Initialize();
            // The consolidation tab is shown only when the company grid helper reports itself
            // active for the current company.
            if (!mEditCompanyVGrid.IsActive())
                mFrame.VPageControl1.HidePage(mFrame.KonsCompanyTabSheet);
            else
                mFrame.VPageControl1.ShowPage(mFrame.KonsCompanyTabSheet);

            // The four controller grids get the company's ObjectID and are initialised. The
            // debitor grid is given the company object but is not initialised here.
            mEditControllerVGrid.SetCompany(mController.GetCurrentCompany().ObjectID);
            mEditControllerVGrid.Initialize();
            mEditGroupControllerVGrid.SetCompany(mController.GetCurrentCompany().ObjectID);
            mEditGroupControllerVGrid.Initialize();
            mEditCUControllerVGrid.SetCompany(mController.GetCurrentCompany().ObjectID);
            mEditCUControllerVGrid.Initialize();
            mEditCUGroupControllerVGrid.SetCompany(mController.GetCurrentCompany().ObjectID);
            mEditCUGroupControllerVGrid.Initialize();
            mEditDebitorVGrid.SetCompany(mController.GetCurrentCompany());

            FillData();

            // A new preset opens on the details tab with the name field focused. Its currency
            // comes from the state helper's base currency and its reverse-sign flag from the
            // costing setup, and the carry-over boxes start cleared. All of this is set after
            // FillData.
            if (mBo.IsNew())
            {
                mFrame.VPageControl1.ActivePage = mFrame.DetailsTabSheet;
                mFrame.NameEdit.Focus();

                mBo.Currency = mStateHelper.GetBaseCurrency();
                mBo.IsReverseSign = mStateHelper.GetCostingSetup().ReverseEntries;

                for (uint i = 0; i < 9; i++)
                    mColCarryOverCheckBoxes[ i ].Checked = false;
            }
            #endregion Daten holen
            // Applies the rule that the email header and multi-company exclude each other for the
            // state just loaded.
            HideTabCostUnit();

            // Re-enables the controller's assign-positions tool button and refreshes the document
            // actions for the loaded preset.
            mController.ChangeAssignPositionsToolButton(true);
            mDocumentController.UpdateActions();
        }
        #endregion Initialize

        #region CheckCompany

        /// <summary>
        /// Checkt die currentcompany und stellt fest oder es eine neue ist.
        /// Ist sie neu, so werden alle
        /// Stringlist neu aufgerufen und die ggf. ausgewählten Einträge angezeigt.
        /// </summary>
        public void CheckCompany()
        {
            // Rebuilds the company-dependent lists only when mStateHelper.CheckCompany returns
            // true. Repeated Initialize calls for the same company keep the existing lists and
            // combo contents.
            CompanyShort tmpCompanyShort = null;
            int i;

            tmpCompanyShort = mDocumentController.GetCurrentCompany();

            if (mStateHelper.CheckCompany(tmpCompanyShort))
            {
                mStateHelper.SetCompanyShort(tmpCompanyShort);

                // The old list is disposed before it is replaced; the null-conditional call covers
                // the first pass, when no list exists yet. The new year list becomes the item
                // source of all nine year combos.
                mCostingYearStringList?.Dispose();
                mCostingYearStringList = new CostingYearStringList(tmpCompanyShort);
                for (i = 0; i < 9; i++)
                    mCostingYearComboBoxes[ i ].VItems = mCostingYearStringList;

                mCostingReportFormStringList?.Dispose();
                mCostingReportFormStringList = new CostingReportFormStringList(tmpCompanyShort, false);
                mFrame.ReportSchemeComboBox.VItems = mCostingReportFormStringList;

                #region Currency-ComboBox belegen

                CostingSetup cs = mStateHelper.GetCostingSetup();
                this.mCurrencyStringList?.Dispose();
                this.mCurrencyStringList = new CurrencyStringList(cs.BaseCurrency);
                // The currency list starts with the setup's base currency, and each secondary
                // currency is appended after it in setup order.
                List<VCurrency> secondaryCur = new List<VCurrency>(cs.SecondaryCurrencies);

                for (i = 0; i < secondaryCur.Count; i++)
                    this.mCurrencyStringList.AddCurrency(secondaryCur[ i ]);

                mFrame.CurrencyComboBox.Items.Clear();
                mFrame.CurrencyComboBox.Items.AddRange(mCurrencyStringList.Strings.ToArray());

                // The currency combo is enabled only when the setup has at least one secondary
                // currency. secondaryCur is a local copy that is released right after use.
                mFrame.CurrencyComboBox.Enabled = secondaryCur.Count > 0;
                NetHelpers.delVec<VCurrency>(ref secondaryCur);
                #endregion Currency-ComboBox belegen
            }
        }
        #endregion CheckCompany

        #endregion Initialisierungsmethoden

        #region Aktionen

        #region PrintAReport

        public void PrintAReport()
        {
            // PDF export with an empty file name, printed through PrintWithoutScheduler, which
            // calls the base Print instead of the controller's scheduler.
            GetPrintHelper().ChangeReportExportFormat(ReportExportFormatEnum.Pdf);
            GetPrintHelper().SetFileName("");

            PrintWithoutScheduler();
        }
        #endregion PrintAReport

        #region PrintAReportAsText

        public void PrintAReportAsText(bool EmailToExternalPrograms)
        {
            string tmp;

            // When mailing through external programs the file name stays empty; otherwise the
            // print service helper supplies it. The print then goes through the scheduler path in
            // Print.
            if (EmailToExternalPrograms)
                tmp = "";
            else
                tmp = GetPrintServiceHelper().GetFileName();

            GetPrintHelper().SetFileName(tmp);

            GetPrintHelper().ChangeReportExportFormat(ReportExportFormatEnum.AS_TEXT, EmailToExternalPrograms);

            // Regional settings are saved before the text export starts.
            VPrintHelper.SaveRegionalSettings();

            Print();
        }
        #endregion PrintAReportAsText

        #region ArchiveAReport

        public void ArchiveAReport()
        {
            // Archive output uses an empty file name and the ARCHIVE format, and goes through the
            // scheduler path in Print.
            GetPrintHelper().SetFileName("");
            GetPrintHelper().ChangeReportExportFormat(ReportExportFormatEnum.ARCHIVE);

            Print();
        }
        #endregion ArchiveAReport

        #region Print

        /// <summary>
        /// Saves the changed flag and sets it, so RetrieveData copies the form into mBo. It refuses
        /// while another print job runs, otherwise hands mBo to the controller's scheduler, and
        /// finally restores the saved flag.
        /// </summary>
        public override void Print()
        {
            bool tmp;

            // sichert das Flag ab
            tmp = this.mChanged;

            //holt die aktuellen Daten
            this.SetChanged(true);
            this.RetrieveData();

            if (!IsPrintable())
                return;

            mController.PrintBo = mBo;
            mController.PrintSheduler();

            //restauriert das Flag (ggf. war der VDocumentPage::RetrieveData im
            //falschen Status
            this.SetChanged(tmp);


        }
        #endregion Print

        #region PrintWithoutScheduler

        /// <summary>
        /// Uses the same flag handling as Print but calls the base Print directly, without the
        /// IsPrintable check or the controller scheduler used in Print.
        /// </summary>
        public virtual void PrintWithoutScheduler()
        {
            bool tmp;

            // sichert das Flag ab
            tmp = this.mChanged;

            //holt die aktuellen Daten
            this.SetChanged(true);
            this.RetrieveData();
            base.Print();

            //restauriert das Flag (ggf. war der VDocumentPage::RetrieveData im
            //falschen Status
            this.SetChanged(tmp);

        }
        #endregion PrintWithoutScheduler

        #region hier kommen die Overrides

        #region GetPrintCallback

        public override VPrintCallback GetPrintCallback()
        {
            DateTime now;
            VPrintCallback tmp;

            now = System.DateTime.Now;

            // Builds the callback from the preset using the company ObjectID, the current UI
            // language's ObjectID, the current time as a long time string, and the export format
            // and file name that PrintAReport, PrintAReportAsText or ArchiveAReport set on the
            // print helper.
            tmp = mBo.Print(mStateHelper.GetCompanyShort().ObjectID, LocaleManager.Instance().GetCurrentLanguage().ObjectID, now.ToLongTimeString(),
                GetPrintHelper().GetReportExportFormat(), GetPrintHelper().GetFileName());
            return tmp;
        }
        #endregion GetPrintCallback

        #region GetPrintServiceCallback

        public override VPrintServiceCallback GetPrintServiceCallback()
        {
            // Overwritten for service printout

            DateTime now;
            VPrintServiceCallback tmp;

            now = System.DateTime.Now;

            // Same inputs as GetPrintCallback, except that the service type from the print service
            // helper replaces the export format and file name.
            tmp = mBo.PrintService(mStateHelper.GetCompanyShort().ObjectID, LocaleManager.Instance().GetCurrentLanguage().ObjectID, now.ToLongTimeString(), GetPrintServiceHelper().GetServiceType());
            return tmp;
        }
        #endregion GetPrintServiceCallback

        #region IsPrintable

        public override bool IsPrintable()
        {
            // Printing is refused while the document controller reports a running print job.
            return (!(mDocumentController.IsAPrintJobRunning()));
        }
        #endregion IsPrintable

        #region IsReloadable

        public override bool IsReloadable()
        {
            // Only a preset that is not new can be reloaded. ReloadImpl reloads it for the state
            // helper's company.
            return (!(mBo.IsNew()));
        }
        #endregion IsReloadable

        #region ReloadImpl

        public override void ReloadImpl()
        {
            mBo.Reload(mStateHelper.GetCompanyShort().ObjectID);
        }
        #endregion ReloadImpl

        #region UpdateActions

        public override void UpdateActions()
        {
            // cu_null is true when neither group grid holds entries, or when their helpers do not
            // exist yet, as is the case while the constructor runs this method.
            bool cu_null;
            // Options

            cu_null = ((mCCGrpGridFunctions == null || mCCGrpGridFunctions.Items.Count <= 0)
                    && (mCUGrpGridFunctions == null || mCUGrpGridFunctions.Items.Count <= 0));

            ShowSortList();

            #region Fortschritt-Label
            // Both depth labels are hidden first. A label is shown again only on its own tab, only
            // when group sum paper is not RESULTS_IN_GROUP_TABLES, and only when
            // GridDephtsNotEqual finds group rows of different depth.
            mFrame.CUGShowLabel.Visible = false;
            mFrame.CCGShowLabel.Visible = false;

            if (mFrame.VPageControl1.ActivePage == mFrame.CostCentresTabSheet
                && mGroupSumPaperStringList.GetEnum(mFrame.GroupSumPaperComboBox.SelectedIndex) != GroupSumPaperEnum.RESULTS_IN_GROUP_TABLES)
                mFrame.CCGShowLabel.Visible = GridDephtsNotEqual(mFrame.VGridCCG);

            if (mFrame.VPageControl1.ActivePage == mFrame.CostUnitsTabSheet
                && mGroupSumPaperStringList.GetEnum(mFrame.GroupSumPaperComboBox.SelectedIndex) != GroupSumPaperEnum.RESULTS_IN_GROUP_TABLES)
                mFrame.CUGShowLabel.Visible = GridDephtsNotEqual(mFrame.VGridCUG);

            #endregion

            // The group sum paper combo is visible when any cost-centre or cost-unit group is
            // selected, or when the group controller grid has entries.
            mFrame.GroupSumPaperComboBox.Visible = !cu_null || (mEditGroupControllerVGrid != null && !mEditGroupControllerVGrid.IsEmpty());

            mFrame.InsertCompanyAction.Enabled = false;
            mFrame.RemoveCompanyAction.Enabled = false;

            bool cu2Empty = true, ccEmpty = true;

            // A from/to range and an explicit list exclude each other. As soon as either range
            // field holds text, adding and removing single entries and groups is disabled for that
            // dimension. For example, a cost-centre from value of "100" with an empty to field
            // still disables all four cost-centre actions.
            cu2Empty = string.IsNullOrEmpty(mFrame.CUFromVEditPanel.Text) && string.IsNullOrEmpty(mFrame.CUToVEditPanel.Text);
            ccEmpty = string.IsNullOrEmpty(mFrame.CC_From_VEditPanel.Text) && string.IsNullOrEmpty(mFrame.CC_To_VEditPanel.Text);

            mFrame.AddCostCentreAction.Enabled = ccEmpty;
            mFrame.RemoveCostCentreAction.Enabled = ccEmpty;
            mFrame.AddCostCentreGroupAction.Enabled = ccEmpty;
            mFrame.RemoveCostCentreGroupAction.Enabled = ccEmpty;

            mFrame.AddCostUnitAction.Enabled = cu2Empty;
            mFrame.RemoveCostUnitAction.Enabled = cu2Empty;
            mFrame.AddCostUnitGroupAction.Enabled = cu2Empty;
            mFrame.RemoveCostUnitGroupAction.Enabled = cu2Empty;

            // The optional carry-over box appears only while at least one column has carry-over
            // checked, and it is unchecked whenever it is hidden.
            mFrame.OptionCarryOverCheckBox.Visible = CheckCarryOver();
            mFrame.OptionalCarryOverLabel.Visible = mFrame.OptionCarryOverCheckBox.Visible;
            if (!CheckCarryOver())
                mFrame.OptionCarryOverCheckBox.Checked = false;
        }
        #endregion UpdateActions

        #region PerformOnExit

        public override void PerformOnExit()
        {
            base.PerformOnExit();
        }
        #endregion PerformOnExit

        #region IsDeleteable

        public override bool IsDeleteable()
        {
            // Page indexes 3, 4 and 5 always refuse deleting; every other page defers to the base
            // class.
            bool ret;

            // The selected page is compared with fixed values 3 to 5. On those pages deleting is
            // refused.
            if((mFrame.VPageControl1.ActivePageIndex == 3) || (mFrame.VPageControl1.ActivePageIndex == 4) || (mFrame.VPageControl1.ActivePageIndex == 5))
                // only cost centre and unit selection has no position delete
                ret = false;
            else
                ret = base.IsDeleteable();
            return (ret);
        }
        #endregion IsDeleteable

        #region TranslationStarted

        /// <summary>
        /// Für die Übersetzung die Stringlisten wiedera laden.
        /// </summary>
        public override void TranslationStarted()
        {
            // Refills every combo that is built from a translatable list. The five option combos
            // keep their previous index, quantity and decimal places go back to the first entry,
            // and the per-column combos are refilled without restoring a selection.
            int i;

            int index = mFrame.GroupSumPaperComboBox.SelectedIndex;
            mFrame.GroupSumPaperComboBox.Items.Clear();
            mFrame.GroupSumPaperComboBox.Items.AddRange(mGroupSumPaperStringList.Strings.ToArray());
            mFrame.GroupSumPaperComboBox.SelectedIndex = index;

            index = mFrame.SumPaperAtEndComboBox.SelectedIndex;
            mFrame.SumPaperAtEndComboBox.Items.Clear();
            mFrame.SumPaperAtEndComboBox.Items.AddRange(mSumPaperAtTheEndStringList.Strings.ToArray());
            mFrame.SumPaperAtEndComboBox.SelectedIndex = index;

            index = mFrame.PrintHeadersComboBox.SelectedIndex;
            mFrame.PrintHeadersComboBox.Items.Clear();
            mFrame.PrintHeadersComboBox.Items.AddRange(mPrintOnFollowingPageStringList.Strings.ToArray());
            mFrame.PrintHeadersComboBox.SelectedIndex = index;

            index = mFrame.SortComboBox.SelectedIndex;
            mFrame.SortComboBox.Items.Clear();
            mFrame.SortComboBox.Items.AddRange(mCostingReportSortingOrderStringList.Strings.ToArray());
            mFrame.SortComboBox.SelectedIndex = index;

            index = mFrame.SortGroupComboBox.SelectedIndex;
            mFrame.SortGroupComboBox.Items.Clear();
            mFrame.SortGroupComboBox.Items.AddRange(mCostingReportSortingOrderGroupStringList.Strings.ToArray());
            mFrame.SortGroupComboBox.SelectedIndex = index;

            mFrame.QuantityComboBox.Items.Clear();
            mFrame.QuantityComboBox.Items.AddRange(mCostQuantitySelectionEnumStringList.Strings.ToArray());
            mFrame.QuantityComboBox.SelectedIndex = 0;

            mFrame.DecimalPlacesComboBox.Items.Clear();
            mFrame.DecimalPlacesComboBox.Items.AddRange(mDecimalPlacesList.Strings.ToArray());
            mFrame.DecimalPlacesComboBox.SelectedIndex = 0;

            for (i = 0; i < 9; i++)
            {
                mColTypeComboBoxes[ i ].Items.Clear();
                mColTypeComboBoxes[ i ].Items.AddRange(mCostingReportColumnTypeStringList.Strings.ToArray());

                mAreaTypeComboBoxes[ i ].Items.Clear();
                mAreaTypeComboBoxes[ i ].Items.AddRange(mCostingAreaTypeEnumStringList.Strings.ToArray());

                mValueRepresentComboBoxes[ i ].Items.Clear();
                mValueRepresentComboBoxes[ i ].Items.AddRange((mCostingReportValueRepresentationStringList.Strings.ToArray()));

                mBaseColumnComboBoxes[ i ].Items.Clear();
                mBaseColumnComboBoxes[ i ].Items.AddRange(mCostingReportBasisColumnStringList.Strings.ToArray());

                mVarianceColComboBoxes[ i ].Items.Clear();
                mVarianceColComboBoxes[ i ].Items.AddRange(mCostingReportBasisColumnStringList.Strings.ToArray());
            }

            mFrame.TypeComboBox.Items.Clear();
            mFrame.TypeComboBox.Items.AddRange(mCostingReportTypeStringList.Strings.ToArray());
            // Repeats the constructor's position-based removal, so the type combo again lacks the
            // PRS_UMLAGE_REPORT entry.
            mFrame.TypeComboBox.Items.RemoveAt((int)CostingReportTypeEnum.PRS_UMLAGE_REPORT);
        }
        #endregion TranslationStarted

        #endregion hier kommen die Overrides

        #region GetCurrent

        public CostingReportPreset GetCurrent()
        {
            return mBo;
        }
        #endregion

        #region UpdateFields

        public void UpdateFields()
        {
        }
        #endregion UpdateFields

        #region ReportSchemeComboBoxChange
        public void ReportSchemeComboBoxChange()
        {
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion
        }
        #endregion ReportSchemeComboBoxChange

        #region ReloadReportSchemeComboBox
        public void ReloadReportSchemeComboBox()
        {
            // Reloads the scheme combo's items, then marks the page as savable inside a guard on
            // the document controller.
            mFrame.ReportSchemeComboBox.Reload();

            using (Guard guard = new Guard(mDocumentController))
            {
                ReportSchemeComboBoxChange();
            }
        }
        #endregion ReloadReportSchemeComboBox

        #region TypeComboBoxChange
        /// <summary>
        /// Only a new preset gets a default column count and an empty column list. An existing
        /// preset keeps its columns and is only laid out again through NoOfColumnsComboBoxChange.
        /// </summary>
        public void TypeComboBoxChange()
        {
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            // Spalten vorbereiten
            if (mBo.IsNew())
            {
                if (mFrame.TypeComboBox.SelectedIndex
                    == mCostingReportTypeStringList.GetIndex(CostingReportTypeEnum.STANDARD_REPORT))
                {
                    // The standard report's column count depends on the Reportart of a newly
                    // constructed CostingReportFormShort: COST_UNIT selects
                    // ONLY_7_COLUMNS_ON_STANDARD_REPORT, and any other value selects
                    // MAXIMUM_OF_15_COLUMNS_ON_STANDARD_REPORT.
                    CostingReportFormShort tmpSV = new CostingReportFormShort();

                    if(tmpSV.Reportart == CostingReportFormRepTypeEnum.COST_UNIT)
                        mFrame.NoOfColumnsComboBox.ItemIndex = mCostingReportNumberOfColumnsStringList.GetIndex(CostingReportNumberOfColumnsEnum.ONLY_7_COLUMNS_ON_STANDARD_REPORT);
                    else
                        mFrame.NoOfColumnsComboBox.ItemIndex = mCostingReportNumberOfColumnsStringList.GetIndex(CostingReportNumberOfColumnsEnum.MAXIMUM_OF_15_COLUMNS_ON_STANDARD_REPORT);
                }
                else if (mFrame.TypeComboBox.SelectedIndex
                    == mCostingReportTypeStringList.GetIndex(CostingReportTypeEnum.VARIABLE_REPORT))
                {
                    // A variable report defaults to MAXIMUM_OF_9_COLUMNS_ON_VARIABLE_REPORT.
                    mFrame.NoOfColumnsComboBox.SelectedIndex
                        = mCostingReportNumberOfColumnsStringList.GetIndex(CostingReportNumberOfColumnsEnum.MAXIMUM_OF_9_COLUMNS_ON_VARIABLE_REPORT);
                }
                else if (mFrame.TypeComboBox.ItemIndex
                    == mCostingReportTypeStringList.GetIndex(CostingReportTypeEnum.WORKSHEET))
                {
                    // Worksheets and PRS_UMLAGE_REPORT both default to
                    // MAXIMUM_OF_2_COLUMNS_ON_STANDARD_REPORT.
                    mFrame.NoOfColumnsComboBox.ItemIndex
                        = mCostingReportNumberOfColumnsStringList.GetIndex(CostingReportNumberOfColumnsEnum.MAXIMUM_OF_2_COLUMNS_ON_STANDARD_REPORT);
                }
                else if (mFrame.TypeComboBox.ItemIndex
                         == mCostingReportTypeStringList.GetIndex(CostingReportTypeEnum.PRS_UMLAGE_REPORT))
                {
                    mFrame.NoOfColumnsComboBox.ItemIndex
                        = mCostingReportNumberOfColumnsStringList.GetIndex(CostingReportNumberOfColumnsEnum.MAXIMUM_OF_2_COLUMNS_ON_STANDARD_REPORT);
                }

                // Emptying the list makes NoOfColumnsComboBoxChange create every column again with
                // its defaults.
                NetHelpers.delVec<CostingReportPresetColumn>(ref mPresetColumns);
                mPresetColumns = new List<CostingReportPresetColumn>();

            }

            // Applies the column count first and then the field enabling that depends on the
            // report type.
            NoOfColumnsComboBoxChange();
            Enable_Fields();

            // Worksheets print only in landscape, so portrait is unchecked and locked; any other
            // type unlocks portrait.
            if (mFrame.TypeComboBox.ItemIndex
                 == mCostingReportTypeStringList.GetIndex(CostingReportTypeEnum.WORKSHEET))
            {
                mFrame.LandscapeRadioButton.Checked = true;
                mFrame.PortraitRadioButton.Checked = false;
                mFrame.PortraitRadioButton.Enabled = false;
            }
            else
                mFrame.PortraitRadioButton.Enabled = true;
        }
        #endregion TypeComboBoxChange

        #region NoOfColumnsComboBoxChange
        /// <summary>
        /// Recomputes everything that depends on the column count: the portrait limit, the visible
        /// column panels, the length of mPresetColumns, the percentage option and the carry-over
        /// boxes.
        /// </summary>
        public void NoOfColumnsComboBoxChange()
        {
            #region Variable declaration

            int i, anz;
            CostingReportColumnValue cv;
            Guard guard = null;
            String tmp = null;

            #endregion Variable declaration

            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            #region Porträt
            // Index 6 or more means seven or more columns, but portrait allows six. The user is
            // told, and the combo is set back to index 5, which the rest of the method then uses.
            // For example, index 8 (nine columns) becomes index 5 (six columns).
            if (mFrame.PortraitRadioButton.Checked && mFrame.NoOfColumnsComboBox.SelectedIndex >= 6)
            {
                // Meldung im Porträtmodus mehr als 6 Spalten unzulässig
                tmp = String.Format(mMessages.Strings[ 5 ], 6);
                TVMessageDialog.ShowMessage(tmp);
                mFrame.NoOfColumnsComboBox.SelectedIndex = 5;   // 6 Spalten - sonst kommt eine zweite Seite
                // im Standardreport für die Kennzahlen
            }
            #endregion Porträt

            #region Sichtbarkeit der PreFrame setzen

            // anz is the column count: combo index 0 means one column, index 8 means nine.
            anz = (int)mFrame.NoOfColumnsComboBox.SelectedIndex + 1;

            // Each case shows the panels for columns 2 to anz and hides only the single panel that
            // starts at column anz+1; panels further on are left untouched. For example, anz 4
            // shows Col2To9, Col3To9 and Col4To9 and hides Col5To9.
            switch (anz)
            {
                case 1:
                    mFrame.Col2To9Panel.Visible = false;
                    break;
                case 2:
                    mFrame.Col3To9Panel.Visible = false;
                    mFrame.Col2To9Panel.Visible = true;
                    break;
                case 3:
                    mFrame.Col4To9Panel.Visible = false;
                    mFrame.Col2To9Panel.Visible = true;
                    mFrame.Col3To9Panel.Visible = true;
                    break;
                case 4:
                    mFrame.Col5To9Panel.Visible = false;
                    mFrame.Col2To9Panel.Visible = true;
                    mFrame.Col3To9Panel.Visible = true;
                    mFrame.Col4To9Panel.Visible = true;
                    break;
                case 5:
                    mFrame.Col6To9Panel.Visible = false;
                    mFrame.Col2To9Panel.Visible = true;
                    mFrame.Col3To9Panel.Visible = true;
                    mFrame.Col4To9Panel.Visible = true;
                    mFrame.Col5To9Panel.Visible = true;
                    break;
                case 6:
                    mFrame.Col7To9Panel.Visible = false;
                    mFrame.Col2To9Panel.Visible = true;
                    mFrame.Col3To9Panel.Visible = true;
                    mFrame.Col4To9Panel.Visible = true;
                    mFrame.Col5To9Panel.Visible = true;
                    mFrame.Col6To9Panel.Visible = true;
                    break;
                case 7:
                    mFrame.Col8To9Panel.Visible = false;
                    mFrame.Col2To9Panel.Visible = true;
                    mFrame.Col3To9Panel.Visible = true;
                    mFrame.Col4To9Panel.Visible = true;
                    mFrame.Col5To9Panel.Visible = true;
                    mFrame.Col6To9Panel.Visible = true;
                    mFrame.Col7To9Panel.Visible = true;
                    break;
                case 8:
                    mFrame.Col9Panel.Visible = false;
                    mFrame.Col2To9Panel.Visible = true;
                    mFrame.Col3To9Panel.Visible = true;
                    mFrame.Col4To9Panel.Visible = true;
                    mFrame.Col5To9Panel.Visible = true;
                    mFrame.Col6To9Panel.Visible = true;
                    mFrame.Col7To9Panel.Visible = true;
                    mFrame.Col8To9Panel.Visible = true;
                    break;
                case 9:
                    mFrame.Col2To9Panel.Visible = true;
                    mFrame.Col3To9Panel.Visible = true;
                    mFrame.Col4To9Panel.Visible = true;
                    mFrame.Col5To9Panel.Visible = true;
                    mFrame.Col6To9Panel.Visible = true;
                    mFrame.Col7To9Panel.Visible = true;
                    mFrame.Col8To9Panel.Visible = true;
                    mFrame.Col9Panel.Visible = true;
                    break;
            }
            #endregion Sichtbarkeit der PreFrame setzen

            #region Nötige Anzahl Columns in der Liste

            // Fall 1: anz > Anzahl des PresetColumns
            if (anz > mPresetColumns.Count)
            {
                // New columns are appended one at a time from the current count up to anz. Outside
                // an update, each new column's controls are filled right after it is added.
                for (i = mPresetColumns.Count; i < anz; ++i)
                {
                    mPresetColumns.Add(new CostingReportPresetColumn());

                    if (!mDocumentController.IsInUpdate())
                    {
                        using (guard = new Guard(mDocumentController))
                        {
                            // Cost Unit Report mit Wertespalte 2005
                            if (mBo.IsNew() && mFrame.TypeComboBox.SelectedIndex
                                == mCostingReportTypeStringList.GetIndex(CostingReportTypeEnum.VARIABLE_REPORT))
                            {
                                if (i == 0)
                                {
                                    // In a new variable report, the first new column defaults to
                                    // the PLAN area.
                                    cv = mPresetColumns[ (int)i ].CostingReportColumnValue;
                                    cv.CostingAreaType = CostingAreaTypeEnum.PLAN;
                                    mPresetColumns[ (int)i ].CostingReportColumnValue = cv;
                                }
                                else if (i == 2)
                                {
                                    // In a new variable report, the third new column becomes a
                                    // variance column.
                                    mPresetColumns[ (int)i ].CostingReportColumnVariance = new CostingReportColumnVariance();
                                }
                            }
                            // Shows the new column's defaults in its controls.
                            FillColumn(i);
                        }
                    }
                }
            }
            // Fall 2: anz < Anzahl des PresetColumns
            else if (anz < mPresetColumns.Count)
            {
                // Surplus columns are removed from the end, and each is disposed first when it
                // supports IDisposable. For example, five columns reduced to anz 3 removes
                // positions 4 and then 3, leaving positions 0 to 2.
                for (i = mPresetColumns.Count - 1; i >= anz; --i)
                {
                    if (mPresetColumns[ (int)i ] is IDisposable)
                        ((IDisposable)mPresetColumns[ (int)i ]).Dispose();

                    mPresetColumns.RemoveAt((int)i);
                }
            }

            #endregion Nötige Anzahl Columns in der Liste

            // Prozentdarstellung evtl. ausblenden, wenn Anzahl der Spalten > 6
            if (anz > 6)
                mFrame.PercentageCheckBox.Enabled = false;
            else
                mFrame.PercentageCheckBox.Enabled = true;

            // Above six columns the percentage option is disabled, and a disabled option is also
            // unchecked.
            if(!mFrame.PercentageCheckBox.Enabled)
                mFrame.PercentageCheckBox.Checked = false;

            // Any change of the count clears all nine carry-over boxes, including those of columns
            // that stay.
            for (i = 0; i < 9; i++)
                mColCarryOverCheckBoxes[ i ].Checked = false;

        }
        #endregion NoOfColumnsComboBoxChange

        #region ColTypeComboBoxChange(col)

        /// <summary>
        /// Einzelne Spalte füllen
        /// </summary>
        private void ColTypeComboBoxChange(int col)
        {
            #region CostingReportColumnValue sichtbar

            // Outside an update, switching a column to VALUE gives it a new value object and
            // discards what it held; switching to VARIANCE does the same with a new variance
            // object. During an update the loaded objects are kept and only visibility changes.
            if (mCostingReportColumnTypeStringList.GetEnum(mColTypeComboBoxes[ col ].SelectedIndex)
                == CostingReportColumnTypeEnum.VALUE)
            {
                if (!(mDocumentController.IsInUpdate()))
                    mPresetColumns[ col ].CostingReportColumnValue = new CostingReportColumnValue();

                mValuePanels[ col ].Visible = true;
                mVariancePanels[ col ].Visible = false;
                mColCarryOverCheckBoxes[ col ].Enabled = true;
            }
            #endregion CostingReportColumnValue sichtbar

            #region CostingReportColumnVariance sichtbar

            else if (mCostingReportColumnTypeStringList.GetEnum(mColTypeComboBoxes[ col ].SelectedIndex)
                == CostingReportColumnTypeEnum.VARIANCE)
            {
                if (!(mDocumentController.IsInUpdate()))
                    mPresetColumns[ col ].CostingReportColumnVariance = new CostingReportColumnVariance();

                mValuePanels[ col ].Visible = false;
                mVariancePanels[ col ].Visible = true;
                // Variance columns cannot carry over, so their box is cleared and locked.
                mColCarryOverCheckBoxes[ col ].Checked = false;
                mColCarryOverCheckBoxes[ col ].Enabled = false;
            }
            #endregion CostingReportColumnVariance sichtbar

            // After a user change, the column is refilled so its controls show the new default
            // object.
            if (!(mDocumentController.IsInUpdate()))
                FillColumn(col);
        }
        #endregion ColTypeComboBoxChange(col)

        #region ColTypeComboBoxChange(Sender)

        public void ColTypeComboBoxChange(object Sender)
        {
            TVComboBox tmp = null;
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            #region Teste ob Sender != TVComboBox
            tmp = Sender as TVComboBox;

            if (tmp == null)
                return;
            #endregion Teste ob Sender != TVComboBox

            // The sender is matched by reference against the nine type combos; a sender that is
            // none of them changes nothing.
            for (int i = 0; i < 9; ++i)
            {
                #region Interessant eine der mColTypeComboBoxes
                if (Sender == mColTypeComboBoxes[ i ])
                    ColTypeComboBoxChange(i);
                #endregion Interessant eine der mColTypeComboBoxes
            }
        }
        #endregion ColTypeComboBoxChange(Sender)

        #region ColAreaTypeComboBoxChange(col)

        /// <summary>
        /// Einzelne Spalte füllen
        /// </summary>
        private void ColAreaTypeComboBoxChange(int col)
        {
            // The plan-variant combo is visible only when the selected area is PLAN.
            mPlanVariantComboBoxes[ col ].Visible = (mCostingAreaTypeEnumStringList.GetEnum(mAreaTypeComboBoxes[ col ].SelectedIndex)
                == CostingAreaTypeEnum.PLAN);
        }
        #endregion ColAreaTypeComboBoxChange(col)

        #region ColAreaTypeComboBoxChange(Sender)

        public void ColAreaTypeComboBoxChange(object Sender)
        {
            TVComboBox tmp = null;
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            #region Teste ob Sender != TVComboBox

            tmp = Sender as TVComboBox;

            if (tmp == null)
                return;
            #endregion Teste ob Sender != TVComboBox

            for (int i = 0; i < 9; ++i)
            {
                #region Interessant eine der mAreaTypeComboBoxes
                if (Sender == mAreaTypeComboBoxes[ i ])
                    ColAreaTypeComboBoxChange(i);
                #endregion Interessant eine der mColTypeComboBoxes
            }
        }
        #endregion ColAreaTypeComboBoxChange(Sender)

        #region ColVarianceColumnComboBoxChange(col)

        /// <summary>
        /// Einzelne Spalte füllen
        /// </summary>
        public void ColVarianceColumnComboBoxChange(bool isBaseBox, int col)
        {
            // Only checks and shows messages; it never changes the selection. The selected
            // position in the basis column list is read as a 0-based column number.
            int tmpi;

            if (isBaseBox)
            {
                tmpi = mBaseColumnComboBoxes[ col ].SelectedIndex;

                // A position equal to col means the column compares with itself (message 1).
                // Otherwise, the same position in both combos gets message 4.
                if (mBaseColumnComboBoxes[ col ].SelectedIndex == col)
                    TVMessageDialog.ShowMessage(mMessages.Strings[ 1 ]);        // Selbstvergleich
                else if (mVarianceColComboBoxes[ col ].SelectedIndex == tmpi)
                    TVMessageDialog.ShowMessage(mMessages.Strings[ 4 ]);        // Der gleiche Vergleich Kann nicht gehen.
            }
            else
            {
                tmpi = mVarianceColComboBoxes[ col ].SelectedIndex;

                if (mVarianceColComboBoxes[ col ].SelectedIndex == col)
                    TVMessageDialog.ShowMessage(mMessages.Strings[ 1 ]);        // Selbstvergleich
                else if (mBaseColumnComboBoxes[ col ].SelectedIndex == tmpi)
                    TVMessageDialog.ShowMessage(mMessages.Strings[ 4 ]);        // Der gleiche Vergleich Kann nicht gehen.
            }
            #region Prüfungen, ob der Preset OK ist
            // The referenced column must exist in mPresetColumns (message 2) and must be a value
            // column (message 3). For example, with three columns, picking position 3 in column 2
            // shows message 2, and picking position 0 while column 0 is a variance column shows
            // message 3.
            if (tmpi >= mPresetColumns.Count)
                TVMessageDialog.ShowMessage(mMessages.Strings[ 2 ]);
            else if (mCostingReportColumnTypeStringList.GetEnum(mColTypeComboBoxes[ tmpi ].SelectedIndex)
                != CostingReportColumnTypeEnum.VALUE)
                TVMessageDialog.ShowMessage(mMessages.Strings[ 3 ]);
            #endregion Prüfungen, ob der Preset OK ist
        }
        #endregion ColVarianceColumnComboBoxChange(col)

        #region ColVarianceColumnComboBoxChange(Sender)

        public void ColVarianceColumnComboBoxChange(object Sender)
        {
            TVComboBox tmp = null;
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            #region Teste ob Sender != TVComboBox

            tmp = Sender as TVComboBox;

            if (tmp == null)
                return;
            #endregion Teste ob Sender != TVComboBox

            for (int i = 0; i < 9; ++i)
            {
                #region Interessant eine der mBaseColumnComboBoxes
                if (Sender == mBaseColumnComboBoxes[ i ])
                    ColVarianceColumnComboBoxChange(true, i);
                else if (Sender == mVarianceColComboBoxes[ i ])
                    ColVarianceColumnComboBoxChange(false, i);
                #endregion Interessant eine der mColTypeComboBoxes
            }
        }
        #endregion ColVarianceColumnComboBoxChange(Sender)

        #region FromPeriodChanged(col)

        /// <summary>
        /// FromPeriodChanged einzelne Spalte holen
        /// </summary>
        private void FromPeriodChanged(int col)
        {
            CostingPeriod tmp;
            DateTime d;

            // The from-date field takes the start date of the selected period from this column's
            // period list.
            int tmp2 = mFromPeriodComboBoxes[ col ].SelectedIndex;
            tmp = mPeriodStringLists[ col ].GetObject(ref tmp2);
            d = tmp.StartDate;
            mFromDateFields[ col ].SetDate(d);
        }
        #endregion FromPeriodChanged(col)

        #region FromPeriodChanged(Sender)

        public void FromPeriodChanged(object Sender)
        {
            TVComboBox tmp = null;

            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            #region Teste ob Sender != TVComboBox

            tmp = Sender as TVComboBox;

            if (tmp == null)
                return;
            #endregion Teste ob Sender != TVComboBox

            for (int i = 0; i < 9; ++i)
            {
                #region Interessant eine der mFromPeriodComboBoxes
                if (Sender == mFromPeriodComboBoxes[ i ])
                    FromPeriodChanged(i);
                #endregion Interessant eine der mFromPeriodComboBoxes
            }
        }
        #endregion FromPeriodChanged(Sender)

        #region ToPeriodChanged(col)

        /// <summary>
        /// ToPeriodChanged einzelne Spalte holen
        /// </summary> 
        private void ToPeriodChanged(int col)
        {
            CostingPeriod tmp;
            DateTime d;

            // The to-date field takes the end date of the selected period.
            int tmp2 = mToPeriodComboBoxes[ col ].SelectedIndex;
            tmp = mPeriodStringLists[ col ].GetObject(ref tmp2);
            d = tmp.EndDate;
            mToDateFields[ col ].SetDate(d);
        }
        #endregion ToPeriodChanged(col)

        #region ToPeriodChanged(Sender)

        public void ToPeriodChanged(object Sender)
        {
            TVComboBox tmp = null;

            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            #region Teste ob Sender != TVComboBox

            tmp = Sender as TVComboBox;

            if (tmp == null)
                return;
            #endregion Teste ob Sender != TVComboBox

            for (int i = 0; i < 9; ++i)
            {
                #region Interessant eine der mToPeriodComboBoxes
                if (Sender == mToPeriodComboBoxes[ i ])
                    ToPeriodChanged(i);
                #endregion Interessant eine der mToPeriodComboBoxes
            }
        }
        #endregion ToPeriodChanged(Sender)

        #region CostingYearChanged(col)
        /// <summary>
        /// CostingYearChanged einzelne Spalte ändern
        /// </summary>
        private void CostingYearChanged(int col)
        {
            // Rebuilds the column's plan variants and periods for the newly selected year through
            // SetCostingYear.
            int tmp = mCostingYearComboBoxes[ col ].SelectedIndex; SetCostingYear(mCostingYearStringList.GetObject(ref tmp), col);
        }
        #endregion CostingYearChanged(col)

        #region CostingYearChanged(Sender)

        public void CostingYearChanged(object Sender)
        {
            TVComboBox tmp = null;

            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            #region Teste ob Sender != TVComboBox

            tmp = Sender as TVComboBox;

            if (tmp == null)
                return;
            #endregion Teste ob Sender != TVComboBox

            for (int i = 0; i < 9; ++i)
            {
                #region Interessant eine der mColTypeComboBoxes
                if (Sender == mCostingYearComboBoxes[ i ])
                    CostingYearChanged(i);
                #endregion Interessant eine der mColTypeComboBoxes
            }
        }
        #endregion CostingYearChanged(Sender)

        #region StatemOfCostTypesCheckBoxClick
        public void StatemOfCostTypesCheckBoxClick()
        {
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            // Zero-balanced cost types only make sense with the cost-type statement, so that box
            // follows it and is unchecked when disabled.
            mFrame.ZeroBalancedCostTypesCheckBox.Enabled = mFrame.StatemOfCostTypesCheckBox.Checked;

            if (!(mFrame.ZeroBalancedCostTypesCheckBox.Enabled))
                mFrame.ZeroBalancedCostTypesCheckBox.Checked = false;
        }
        #endregion StatemOfCostTypesCheckBoxClick

        #region PrintFooterCheckBoxClick
        public void PrintFooterCheckBoxClick()
        {
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            // Date and time in the footer depend on the footer being printed, and both are
            // unchecked when it is not.
            mFrame.PrintDateCheckBox.Enabled = mFrame.PrintFooterCheckBox.Checked;
            mFrame.PrintTimeCheckBox.Enabled = mFrame.PrintFooterCheckBox.Checked;

            if (!(mFrame.PrintFooterCheckBox.Checked))
            {
                mFrame.PrintDateCheckBox.Checked = false;
                mFrame.PrintTimeCheckBox.Checked = false;
            }
        }
        #endregion PrintFooterCheckBoxClick

        #region UpdateOrientationIcon
        /// <summary>
        /// Methode löst eine manuelle Ausführung des UpdateIcon auf dem Panel aus.
        /// Diese Methode kann im PaperOrientationGroupBox-OnClick aufgerufen werden, denn Event
        /// PaperOrientationRadioButton-OnClick wird durch OnDoubeClick nicht aufgerufen!
        /// </summary>
        public void UpdateOrientationIcon()
        {
            int tmp;
            String tmpS = null;

            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            // Image index 0 is shown for landscape and index 1 for portrait. Switching to portrait
            // with seven or more columns cuts the count to six and rebuilds the columns through
            // NoOfColumnsComboBoxChange.
            tmp = 0;
            if (mFrame.PortraitRadioButton.Checked)
            {
                tmp = 1;

                if (mFrame.NoOfColumnsComboBox.SelectedIndex >= 6)
                {
                    // Meldung im Hochformat mehr als 6 Spalten unzulässig
                    tmpS = String.Format((mMessages.Strings[ 5 ]), 6);
                    TVMessageDialog.ShowMessage(tmpS);
                    mFrame.NoOfColumnsComboBox.SelectedIndex = 5;   // 6 Spalten - sonst kommt eine zweite Seite
                    // im Standardreport für die Kennzahlen
                    NoOfColumnsComboBoxChange();
                }
            }
            mFrame.Image1.Image = mFrame.ImageList1.Images[ tmp ];
        }
        #endregion UpdateOrientationIcon

        #region SortComboBoxChange

        public void SortComboBoxChange()
        {
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion
        }
        #endregion SortComboBoxChange

        #region InThousandCheckBoxClick
        public void InThousandCheckBoxClick()
        {
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion
        }
        #endregion InThousandCheckBoxClick

        #region Company-Grid

        #region CompanyGridIsCellEditable

        public bool CompanyGridIsCellEditable(int col, int row)
        {
            // Only the first company grid column accepts edits.
            return (col == 0);
        }
        #endregion CompanyGridIsCellEditable

        #region CompanyPopupMenuPopup

        public void CompanyPopupMenuPopup()
        {
            // Closes any open in-place editor before the menu appears. Remove is offered only
            // while at least one company is listed.
            mFrame.CompanyGrid.HideInplaceEdit();
            mFrame.CompanyGrid.EditorMode = false;

            mFrame.InsertCompanyAction.Enabled = true;
            mFrame.RemoveCompanyAction.Enabled = (mCompanies.Count > 0);
        }
        #endregion CompanyPopupMenuPopup

        #region InsertCompany

        public void InsertCompany()
        {
        }
        #endregion InsertCompany

        #region RemoveCompany

        public void RemoveCompany()
        {
            // The selected row index is used for both mCompanies and the grid, which stay
            // row-aligned. The current company cannot be removed and gets message 0.
            int i = mFrame.CompanyGrid.GetSelectedRowIndex();

            if (mCompanies[ i ].IsEqual(mController.GetCurrentCompany()))
            {
                TVMessageDialog.ShowMessage(mMessages.Strings[ 0 ]);
            }
            else
            {
                PerformOnExit();

                #region Speichern Aktiviert

                this.EnableSave();
                #endregion

                mFrame.CompanyGrid.BeginUpdate();

                // Zeile aus dem Grid entfernen ...
                mCompanies.RemoveAt(i);
                // After removal, if the removed row was the last one, selection moves up one row.
                // For example, with three rows, removing index 2 leaves two rows, so row 1 is
                // selected.
                mFrame.CompanyGrid.RemoveRow(i);

                // den Selektierten Eintrag neu setzen, wenn er der letzte war:
                if (i == mFrame.CompanyGrid.GetRowCount())
                    i = i - 1;
                mFrame.CompanyGrid.SelectCellAt(0, i);

                // und alles neu anzeigen
                for (; i < mCompanies.Count; ++i)
                    FillCompanyGridData(i);

                // ... und das Grid refreshen
                mFrame.CompanyGrid.EndUpdate();


                mDocumentController.UpdateActions();
            }
        }
        #endregion RemoveCompany

        #endregion Company-Grid

        #region PrintCompanyCheckBoxClick
        public void IsMultiCompanySummarizedCheckBoxClick()
        {
            bool check;

            // Checking the box enables the printout combo and shows the company tab; unchecking
            // hides the tab.
            check = mFrame.IsMultiCompanySummarizedCheckBox.Checked;

            #region Speichern Aktiviert+

            this.EnableSave();
            #endregion

            #region Paget Sichtbar/unsichtbar machen und Buttons.
            mFrame.MultiCompanyPrintoutComboBox.Enabled = check;
            if (check)
            {
                mFrame.VPageControl1.ShowPage(mFrame.CompanyTabSheet);
            }
            else
                mFrame.VPageControl1.HidePage(mFrame.CompanyTabSheet);

            // On the first check with no companies listed, a copy of the current company becomes
            // the first row.
            if (check && mCompanies.Count == 0)
            {
                CompanyShort tmp;

                tmp = mDocumentController.GetCurrentCompany();

                // neuen Eintrag dem Grid hinzufuegen
                mFrame.CompanyGrid.BeginUpdate();
                mFrame.CompanyGrid.SelectCellAt(1, 0);
                CompanyShort tmp2 = new CompanyShort(tmp);
                mCompanies.Add(tmp2);
                FillCompanyGridData(0);
                mFrame.CompanyGrid.EndUpdate();
                mDocumentController.UpdateActions();

            }
            #endregion Paget Sichtbar/unsichtbar machen und Buttons.
        }
        #endregion PrintCompanyCheckBoxClick

        #region AddCostCentreAction
        public void AddCostCentreAction()
        {
            // PlausiAddCCOrGroup may ask the user to clear conflicting entries, and it returns
            // false to cancel the add.
            if (PlausiAddCCOrGroup())
            {
                mCCGridFunctions.AddFromDialog();
                #region Speichern Aktiviert

                this.EnableSave();
                #endregion

                mDocumentController.UpdateActions();

                // After single cost centres are added, both group grids are cleared and rebuilt,
                // so single selections and group selections never exist at the same time.
                mCCGrpGridFunctions.Items.Clear();
                mCCGrpGridFunctions.BuildGrid();
                mCUGrpGridFunctions.Items.Clear();
                mCUGrpGridFunctions.BuildGrid();
            }
        }
        #endregion AddCostCentreAction

        #region RemoveCostCentreAction
        public void RemoveCostCentreAction()
        {
            // Removing needs no plausibility check. The actions are refreshed so UpdateActions
            // re-evaluates the group options.
            mCCGridFunctions.DeleteSelected();
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            mDocumentController.UpdateActions();
        }
        #endregion RemoveCostCentreAction

        #region AddCostCentreGroupAction
        public void AddCostCentreGroupAction()
        {

            if (PlausiAddCCOrGroup())
            {
                // Adding a cost-centre group clears both single-item grids afterwards, the
                // counterpart to AddCostCentreAction.
                mCCGrpGridFunctions.AddFromDialog(mSync, HierarchyTypeEnum.CostCentre);

                #region Speichern Aktiviert

                this.EnableSave();
                #endregion

                mDocumentController.UpdateActions();

                mCCGridFunctions.Items.Clear();
                mCCGridFunctions.BuildGrid();
                mCUGridFunctions.Items.Clear();
                mCUGridFunctions.BuildGrid();
            }
        }
        #endregion AddCostCentreGroupAction

        #region RemoveCostCentreGroupAction
        public void RemoveCostCentreGroupAction()
        {
            mCCGrpGridFunctions.DeleteSelected();
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            mDocumentController.UpdateActions();
        }
        #endregion RemoveCostCentreGroupAction

        #region AddCostUnitAction
        public void AddCostUnitAction()
        {
            // Same pattern for cost units: PlausiAddCUOrGroup first, then both group grids are
            // cleared once single cost units are added.
            if (PlausiAddCUOrGroup())
            {

                mCUGridFunctions.AddFromDialog();
                #region Speichern Aktiviert

                this.EnableSave();
                #endregion

                mDocumentController.UpdateActions();

                mCCGrpGridFunctions.Items.Clear();
                mCCGrpGridFunctions.BuildGrid();
                mCUGrpGridFunctions.Items.Clear();
                mCUGrpGridFunctions.BuildGrid();
            }
        }
        #endregion AddCostUnitAction

        #region RemoveCostUnitAction
        public void RemoveCostUnitAction()
        {
            mCUGridFunctions.DeleteSelected();
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            mDocumentController.UpdateActions();
        }
        #endregion RemoveCostUnitAction

        #region AddCostUnitGroupAction
        public void AddCostUnitGroupAction()
        {

            if (PlausiAddCUOrGroup())
            {

                // Adding a cost-unit group clears both single-item grids afterwards.
                mCUGrpGridFunctions.AddFromDialog(mSync, HierarchyTypeEnum.CostUnit);

                #region Speichern Aktiviert

                this.EnableSave();
                #endregion

                mDocumentController.UpdateActions();

                mCCGridFunctions.Items.Clear();
                mCCGridFunctions.BuildGrid();
                mCUGridFunctions.Items.Clear();
                mCUGridFunctions.BuildGrid();
            }
        }
        #endregion AddCostUnitGroupAction

        #region RemoveCostUnitGroupAction
        public void RemoveCostUnitGroupAction()
        {
            mCUGrpGridFunctions.DeleteSelected();
            #region Speichern Aktiviert

            this.EnableSave();
            #endregion

            mDocumentController.UpdateActions();
        }
        #endregion RemoveCostUnitGroupAction

        #region PrintService

        public override void PrintService()
        {
            // Copies mBo into mBoSave and writes the form into mBo for the service printout.
            mBoSave = new CostingReportPreset(mBo);
            bool tmp = this.mChanged;
            this.SetChanged(true);
            this.RetrieveData();
            base.PrintService();
            // mBo is then replaced by a fresh copy of the snapshot. The printout uses the form
            // values, while the page's preset returns to its earlier values as a new object, and
            // the changed flag is restored as in Print.
            mBo = new CostingReportPreset(mBoSave);
            this.SetChanged(tmp);
        }
        #endregion PrintService

        #region Extend Analysiscodes

        #region CanEditAnalysisCodes

        public bool CanEditAnalysisCodes(int aCol, int aRow)
        {
            // No cell is editable without a preset or without analysis code tables; otherwise only
            // data column 1 can be edited.
            if (mBo != null)
            {
                if (mAnalysisCodeTables == null || mAnalysisCodeTables.Count == 0)
                    return false;

                return (mFrame.AnalysisCodesGrid.CellToDataColumnIndex(aCol) == 1);
            }
            else
                return false;
        }
        #endregion CanEditAnalysisCodes

        #region UpdateActionsPageControl

        public void UpdateActionsPageControl()
        {
            mDocumentController.UpdateActions();
        }
        #endregion UpdateActionsPageControl

        #endregion Extend Analysiscodes

        #region GridDephtsNotEqual
        /// <summary>
        /// Sieht ob die Grids die gleiche Tiefe haben, taucht nur auf wenn crossDepthsAllowed FALSE ist.
        /// </summary>
        /// <param name="grid">CostCentre oder CostUnitGrid</param>
        public bool GridDephtsNotEqual(VGrid grid)
        {
            int i;
            // The depth is read from grid column 1 of each row and compared with row 0's depth.
            // For example, depths 2, 2, 3 return true at the third row, and 2, 2, 2 return false;
            // a single-row grid always returns false.
            int depth1 = grid.GetCellValueAsInt(1, 0);      // erste Tiefe merken

            for (i = 1; i < grid.RowCount; i++)
                if (grid.GetCellValueAsInt(1, i) != depth1)
                    return (true);  // alle Einträge müssen die gleiche Tiefe haben
            return (false);         // hier sind wir ok
        }
        #endregion GridDephtsNotEqual

        public void Delete_CC_And_Groups()
        {
            // Does nothing while the from field is empty. Once a range start exists, the
            // cost-centre group and item grids are emptied, which matches UpdateActions disabling
            // them while a range is set.
            if (String.IsNullOrEmpty(mFrame.CC_From_VEditPanel.Text))
                return;

            mCCGrpGridFunctions.Items.Clear();
            mCCGrpGridFunctions.BuildGrid();
            mCCGridFunctions.Items.Clear();
            mCCGridFunctions.BuildGrid();
        }

        public void Delete_CU_And_Groups()
        {
            // Same rule for cost units, keyed on the cost-unit from field.
            if (String.IsNullOrEmpty(mFrame.CUFromVEditPanel.Text))
                return;

            mCUGrpGridFunctions.Items.Clear();
            mCUGrpGridFunctions.BuildGrid();

            mCUGridFunctions.Items.Clear();
            mCUGridFunctions.BuildGrid();
        }

        public bool CCPlausi(String from, String to)
        {
            // An empty upper bound always passes. Otherwise the bounds are compared ordinally,
            // character by character and not numerically: from "200" and to "1000" fails because
            // '1' sorts before '2', so message 7 is shown and false is returned.
            if (String.IsNullOrEmpty(to))       // nichts eingetragen -- unten ausgenommen, aber sonst sehr gefährlich
                return (true);

            if (String.CompareOrdinal(to, from) < 0)
            {
                System.Windows.Forms.MessageBox.Show(mMessages.Strings[ 7 ]);
                return (false);         // von ist kleiner
            }
            return (true);
        }

        public bool CUPlausi(String from, String to)
        {
            if (String.IsNullOrEmpty(to))       // nichts eingetragen -- unten ausgenommen, aber sonst sehr gefährlich
                return (true);

            // Same ordinal check as CCPlausi, reporting message 8.
            if (String.CompareOrdinal(to, from) < 0)
            {
                System.Windows.Forms.MessageBox.Show(mMessages.Strings[ 8 ]);
                return (false);         // von ist kleiner
            }
            return (true);
        }

        public bool OrderPlausi(String from, String to)
        {
            if (String.IsNullOrEmpty(to))       // nichts eingetragen -- unten ausgenommen, aber sonst sehr gefährlich
                return (true);

            // Same ordinal check as CCPlausi, reporting message 9.
            if (String.CompareOrdinal(to, from) < 0)
            {
                System.Windows.Forms.MessageBox.Show(mMessages.Strings[ 9 ]);
                return (false);         // von ist kleiner
            }
            return (true);
        }
        #endregion Aktionen

        #region Enable_Fields

        public void Enable_Fields()
        {
            // derbed marks a worksheet and tltd a PRS_UMLAGE_REPORT. If a GetIndex lookup throws
            // VException, both stay false and every field stays enabled.
            bool derbed = false, tltd = false;

            try
            {
                derbed = mFrame.TypeComboBox.ItemIndex == mCostingReportTypeStringList.GetIndex(CostingReportTypeEnum.WORKSHEET);
                tltd = mFrame.TypeComboBox.ItemIndex == mCostingReportTypeStringList.GetIndex(CostingReportTypeEnum.PRS_UMLAGE_REPORT);
            }
            catch (VException)
            {
            }

            // Either type locks the column count. A worksheet also locks column 1's type,
            // description and from period.
            mFrame.NoOfColumnsComboBox.Enabled = !(derbed || tltd);
            mFrame.Col1TypeComboBox.Enabled = !(derbed);
            mFrame.Col1DescriptionEdit.Enabled = !(derbed);
            mFrame.Col1FromPeriodComboBox.Enabled = !(derbed);
        }

        #endregion Enable_Fields

        #region HideTabCostUnit
        public void HideTabCostUnit()
        {
            bool isCheckEmail;

            // The email header and multi-company exclude each other: with email checked,
            // multi-company is unchecked and locked. MultiCompanyCheckBoxClick enforces the
            // reverse.
            isCheckEmail = mFrame.EMailCheckBox.Checked;
            mFrame.MultiCompanyCheckBox.Enabled = !(isCheckEmail);
            if (isCheckEmail)
                mFrame.MultiCompanyCheckBox.Checked = false;
        }
        #endregion HideTabCostUnit

        #region MultiCompanyCheckBox_Click
        public void MultiCompanyCheckBoxClick()
        {
            bool isCheckCompany;

            // Checking shows the company tab and builds CompanyGrid2 from the preset's selected
            // companies.
            isCheckCompany = mFrame.MultiCompanyCheckBox.Checked;
            if (isCheckCompany)
            {
                mFrame.VPageControl1.ShowPage(mFrame.CompanyTabSheet);
                mCostingGridHelper.BuildCompany2Grid(mBo.SelectedCompanies);
            }
            else
                mFrame.VPageControl1.HidePage(mFrame.CompanyTabSheet);

            this.EnableSave();

            // Multi-company locks the email header and variant report fields, and clears them when
            // checked.
            mFrame.EMailCheckBox.Enabled = !(isCheckCompany);
            mFrame.VariantReportEdit.Enabled = !(isCheckCompany);
            if (isCheckCompany)
            {
                mFrame.EMailCheckBox.Checked = false;
                mFrame.VariantReportEdit.Text = "";
            }
        }
        #endregion MultiCompanyCheckBox_Click

        #region CheckCarryOver
        public bool CheckCarryOver()
        {
            // Returns true as soon as any of the nine carry-over boxes is checked. It reads the
            // frame's named checkboxes rather than the array.
            if (mFrame.Col1WithCarryOverCheckBox.Checked)
                return (true);

            if (mFrame.Col2WithCarryOverCheckBox.Checked)
                return (true);

            if (mFrame.Col3WithCarryOverCheckBox.Checked)
                return (true);

            if (mFrame.Col4WithCarryOverCheckBox.Checked)
                return (true);

            if (mFrame.Col5WithCarryOverCheckBox.Checked)
                return (true);

            if (mFrame.Col6WithCarryOverCheckBox.Checked)
                return (true);

            if (mFrame.Col7WithCarryOverCheckBox.Checked)
                return (true);

            if (mFrame.Col8WithCarryOverCheckBox.Checked)
                return (true);

            if (mFrame.Col9WithCarryOverCheckBox.Checked)
                return (true);

            return (false);
        }
        #endregion CheckCarryOver

        #region Chose CC From/To

        public void ChoseCostCentreFrom(bool showForced)
        {
            // Each range pick refreshes the actions, since a filled range field disables the list
            // and group actions.
            mFrame.CC_From_VEditPanel.SelectCostCentre(mController.GetCurrentCompany(), showForced);
            mDocumentController.UpdateActions();
        }
        public void ChoseCostCentreTo(bool showForced)
        {
            mFrame.CC_To_VEditPanel.SelectCostCentre(mController.GetCurrentCompany(), showForced);
            mDocumentController.UpdateActions();
        }
        #endregion

        #region Chose CU From/To

        public void SelectCostUnitFrom(bool showForced)
        {
            // Cost-unit picks refresh the actions for the same reason.
            mFrame.CUFromVEditPanel.SelectCostUnit(mController.GetCurrentCompany(), showForced);
            mDocumentController.UpdateActions();
        }

        public void SelectCostUnitTo(bool showForced)
        {
            mFrame.CUToVEditPanel.SelectCostUnit(mController.GetCurrentCompany(), showForced);
            mDocumentController.UpdateActions();
        }
        #endregion

        #region Cost Unit Filter

        public bool CUSelectIsEmpty()
        {
            // True only when the cost-unit range, the order range, both date ranges, the state,
            // order-type and debitor grids, and the cost-unit analysis-code grid are all empty.
            // CUSelectDeleteAll uses it to confirm the clear.
            if (String.IsNullOrEmpty(mFrame.CUFromVEditPanel.Text)
                && String.IsNullOrEmpty(mFrame.CUToVEditPanel.Text)
                && String.IsNullOrEmpty(mFrame.OrderFromVEdit.Text)
                && String.IsNullOrEmpty(mFrame.OrderToVEdit.Text)
                && String.IsNullOrEmpty(mFrame.FromVDateField.Text)
                && String.IsNullOrEmpty(mFrame.ToVDateField.Text)
                && String.IsNullOrEmpty(mFrame.ClosingDateFieldFrom.Text)
                && String.IsNullOrEmpty(mFrame.ClosingDateFieldTo.Text)
                && mEditStateVGrid.IsEmpty()
                && mEditOrderTypesVGrid.IsEmpty()
                && mEditDebitorVGrid.IsEmpty()
                && mFrame.VExtendedAnalysisCodeSelectionPanel_CU.IsEmptyGrid())
            {
                return true;
            }
            return false;
        }

        public bool CCSelectIsEmpty()
        {
            // Covers the cost-centre range, all four controller grids (cost-centre and cost-unit,
            // single and group) and the cost-centre analysis-code grid.
            if (String.IsNullOrEmpty(mFrame.CC_From_VEditPanel.Text) &&
                String.IsNullOrEmpty(mFrame.CC_To_VEditPanel.Text) &&
                mEditControllerVGrid.IsEmpty() &&
                mEditGroupControllerVGrid.IsEmpty() &&
                mEditCUControllerVGrid.IsEmpty() &&
                mEditCUGroupControllerVGrid.IsEmpty() &&
                mFrame.VExtendedAnalysisCodeSelectionPanel_CC.IsEmptyGrid()
                )
            {
                return true;
            }
            return false;
        }

        public void CUSelectDeleteAll(bool message)
        {
            // Clears every field that CUSelectIsEmpty checks.
            mFrame.CUFromVEditPanel.Text = "";
            mFrame.CUToVEditPanel.Text = "";
            mFrame.OrderFromVEdit.Text = "";
            mFrame.OrderToVEdit.Text = "";
            mFrame.FromVDateField.Text = "";
            mFrame.ToVDateField.Text = "";
            mFrame.ClosingDateFieldFrom.Text = "";
            mFrame.ClosingDateFieldTo.Text = "";
            mEditStateVGrid.DeleteAll();
            mEditOrderTypesVGrid.DeleteAll();
            mEditDebitorVGrid.DeleteAll();
            mFrame.VExtendedAnalysisCodeSelectionPanel_CU.DeleteAll();

            // With message set, message 10 is shown when everything is empty afterwards.
            if (message && CUSelectIsEmpty())
                System.Windows.Forms.MessageBox.Show(mMessages.Strings[ 10 ]);
        }

        public void CCSelectDeleteAll(bool message)
        {
            // Clears every field that CCSelectIsEmpty checks; message 10 follows under the same
            // condition.
            mFrame.CC_From_VEditPanel.Text = "";
            mFrame.CC_To_VEditPanel.Text = "";
            mEditControllerVGrid.DeleteAll();
            mEditGroupControllerVGrid.DeleteAll();
            mEditCUControllerVGrid.DeleteAll();
            mEditCUGroupControllerVGrid.DeleteAll();
            mFrame.VExtendedAnalysisCodeSelectionPanel_CC.DeleteAll();

            if (message && CCSelectIsEmpty())
                System.Windows.Forms.MessageBox.Show(mMessages.Strings[ 10 ]);
        }

        #endregion

        #region Cost Unit

        public void CostUnitPageChange()
        {
        }
        #endregion

        #region Cost Centre

        public void CostCentrePageChange()
        {
        }
        #endregion

        #region PlausiAddCUOrGroup
        /// <summary>
        /// Im Costing Register Tab Cost Unit dürfen sich Grid-Gruppe und Grid-Auswahl nicht gegenseitig ausschließen.
        /// </summary>
        /// <returns>true wenn eine Gruppe hinzugefügt werden kann
        /// false wenn die Gruppe nicht hinzugefügt werden soll</returns>
        public bool PlausiAddCUOrGroup()
        {

            // On the selection tab, existing groups must go first: Yes to message 13 clears the
            // cost-unit group grid, and No cancels the add.
            if (mFrame.CostUnitVPageControl.ActivePage == mFrame.TntTabSheetCU && mCUGrpGridFunctions.Items.Count > 0)
            {
                if (TVMessageDialog.MessageDlg(mMessages.Strings[ 13 ], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes)
                {
                    mCUGrpGridFunctions.Items.Clear();
                    mCUGrpGridFunctions.BuildGrid();
                }
                else
                    return false;
            }

            // On the group tab with cost units in the single-item grid, Yes to message 12 calls
            // CUSelectDeleteAll(false), which clears the cost-unit range and filter fields; No
            // cancels the add.
            if (mFrame.CostUnitVPageControl.ActivePage == mFrame.TntTabSheetCUG && mCUGridFunctions.Items.Count > 0)
            {
                if (TVMessageDialog.MessageDlg(mMessages.Strings[ 12 ], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes)
                    CUSelectDeleteAll(false);
                else
                    return false;
            }
            return true;
        }
        #endregion PlausiAddCUOrGroup

        #region PlausiAddCCOrGroup
        /// <summary>
        /// Im Register Tab Cost Centre dürfen sich Grid-Gruppe und Grid-Auswahl nicht gegenseitig ausschließen.
        /// </summary>
        /// <returns>true wenn eine Gruppe hinzugefügt werden kann
        /// false wenn die Gruppe nicht hinzugefügt werden soll</returns>
        public bool PlausiAddCCOrGroup()
        {
            // Register Auswahl enthält Daten
            if (mFrame.CostCentreVPageControl.ActivePage == mFrame.TntTabSheetCC && mCCGrpGridFunctions.Items.Count > 0)
            {
                // Yes clears the cost-centre group grid so single cost centres can be added; No
                // cancels.
                if (TVMessageDialog.MessageDlg(mMessages.Strings[ 13 ], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes)
                {
                    mCCGrpGridFunctions.Items.Clear();
                    mCCGrpGridFunctions.BuildGrid();
                }
                else
                    return false;
            }

            // Register Gruppenauswahl enthält Daten
            if (mFrame.CostCentreVPageControl.ActivePage == mFrame.TntTabSheetCCG && mCCGridFunctions.Items.Count > 0)
            {
                // Yes clears the cost-centre range and filter fields through
                // CCSelectDeleteAll(false) and allows the add at once.
                if (TVMessageDialog.MessageDlg(mMessages.Strings[ 12 ], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes)
                {
                    CCSelectDeleteAll(false);
                    return true;
                }
                else
                    return false;
            }
            return true;
        }
        #endregion PlausiAddCCOrGroup

        #region SetCostingYear (gemeinsame sub)

        /// <summary>
        /// Setzen der passenden Periodenstrings etc. Wird von den einzelnen ChangeEvents aufgerufen
        /// </summary>
        private void SetCostingYear(CostingYear costingYear, int col)
        {
            // Every combo change in this method happens inside a guard on the document controller.
            CompanyShort tmpCompanyShort = null;

            using (VarCom10.Guard guard = new VarCom10.Guard(mDocumentController))
            {
                #region Delete mPlanVariantStringLists[col]

                // The column's plan-variant list is disposed and rebuilt for the state helper's
                // company and the given year.
                mPlanVariantStringLists[ col ]?.Dispose();

                CostingSetup c = mStateHelper.GetCostingSetup();
                tmpCompanyShort = mStateHelper.GetCompanyShort();

                // neu füllen mit den Daten aus der jetzigen company
                mPlanVariantStringLists[ col ]
                    = new PlanVariantStringList(tmpCompanyShort, costingYear);
                mPlanVariantComboBoxes[ col ].VItems = mPlanVariantStringLists[ col ];

                // When the list has entries, the company's standard plan variant is preselected.
                if (mPlanVariantStringLists[ col ].Count > 0)
                {
                    PlanVariant currentPV = CostingSetup.GetPlanVariantStandard(tmpCompanyShort.ObjectID);
                    mPlanVariantComboBoxes[ col ].SelectedIndex
                        = mPlanVariantStringLists[ col ].GetIndex(currentPV);
                }

                #endregion

                #region Delete + Rebuild mPeriodStringLists[col]

                mPeriodStringLists[col]?.Dispose();

                // When the previous column is a value column with the same costing year, its
                // period objects are reused through GetBos instead of building the list from the
                // year. Column 0 always builds from the year.
                bool samePreviousYear = false;
                if (col != 0
                    && mPresetColumns[col - 1].HasCostingReportColumnValue)
                {
                    int previousYearIndex = mCostingYearComboBoxes[col - 1].SelectedIndex;
                    samePreviousYear = costingYear.ObjectID == mCostingYearStringList.GetObject(ref previousYearIndex).ObjectID;
                }

                // The negated closing-period checkbox is passed to either constructor.
                if (samePreviousYear)
                    mPeriodStringLists[col] = new CostingYearPeriodStringList(mPeriodStringLists[col-1].GetBos(), false, !mFrame.ClosingPeriodCheckBox.Checked);
                else
                    mPeriodStringLists[col] = new CostingYearPeriodStringList(costingYear, false, !mFrame.ClosingPeriodCheckBox.Checked);

                #region FromPeriodComboBox ändern + Twin
                mFromPeriodComboBoxes[ col ].Items.Clear();
                mFromPeriodComboBoxes[ col ].Items.AddRange(mPeriodStringLists[ col ].Strings.ToArray());
                // The from period starts at the first entry and the to period at the last: with
                // twelve periods, index 0 and index 11. The date fields follow through
                // FromPeriodChanged and ToPeriodChanged.
                mFromPeriodComboBoxes[ col ].SelectedIndex = 0;

                FromPeriodChanged(col);
                #endregion FromPeriodComboBox ändern

                #region hier die ToPeriodComboBox ändern
                mToPeriodComboBoxes[ col ].Items.Clear();
                mToPeriodComboBoxes[ col ].Items.AddRange(mPeriodStringLists[ col ].Strings.ToArray());
                mToPeriodComboBoxes[ col ].SelectedIndex = mPeriodStringLists[ col ].Count - 1;

                ToPeriodChanged(col);
                #endregion hier die ToPeriodComboBox ändern

                #endregion Delete + Rebuild mPeriodStringLists[col]
            }
        }
        #endregion SetCostingYear (gemeinsame sub)

        #region Array-Zuweise mPresetsColumns mit den Componentenarrays

        /// <summary>
        /// Die Elemente der Spalten wurden nicht als Array deklariert. Aus diesem Grund müssen sie
        /// Array-Weise gespeichert, da sie sonst schlecht hin und hergereicht werden können.
        /// </summary>
        private void SetObjectArrays()
        {
            // Index n receives the controls of column n+1. All sixteen arrays must be filled
            // before anything indexes them, and the constructor calls this method first for that
            // reason.
            mColTypeComboBoxes[ 0 ] = mFrame.Col1TypeComboBox;
            mColTypeComboBoxes[ 1 ] = mFrame.Col2TypeComboBox;
            mColTypeComboBoxes[ 2 ] = mFrame.Col3TypeComboBox;
            mColTypeComboBoxes[ 3 ] = mFrame.Col4TypeComboBox;
            mColTypeComboBoxes[ 4 ] = mFrame.Col5TypeComboBox;
            mColTypeComboBoxes[ 5 ] = mFrame.Col6TypeComboBox;
            mColTypeComboBoxes[ 6 ] = mFrame.Col7TypeComboBox;
            mColTypeComboBoxes[ 7 ] = mFrame.Col8TypeComboBox;
            mColTypeComboBoxes[ 8 ] = mFrame.Col9TypeComboBox;

            mColDescriptionEdits[ 0 ] = mFrame.Col1DescriptionEdit;
            mColDescriptionEdits[ 1 ] = mFrame.Col2DescriptionEdit;
            mColDescriptionEdits[ 2 ] = mFrame.Col3DescriptionEdit;
            mColDescriptionEdits[ 3 ] = mFrame.Col4DescriptionEdit;
            mColDescriptionEdits[ 4 ] = mFrame.Col5DescriptionEdit;
            mColDescriptionEdits[ 5 ] = mFrame.Col6DescriptionEdit;
            mColDescriptionEdits[ 6 ] = mFrame.Col7DescriptionEdit;
            mColDescriptionEdits[ 7 ] = mFrame.Col8DescriptionEdit;
            mColDescriptionEdits[ 8 ] = mFrame.Col9DescriptionEdit;

            mColStdDecrCheckBoxes[ 0 ] = mFrame.Col1StdDescrCheckBox;
            mColStdDecrCheckBoxes[ 1 ] = mFrame.Col2StdDescrCheckBox;
            mColStdDecrCheckBoxes[ 2 ] = mFrame.Col3StdDescrCheckBox;
            mColStdDecrCheckBoxes[ 3 ] = mFrame.Col4StdDescrCheckBox;
            mColStdDecrCheckBoxes[ 4 ] = mFrame.Col5StdDescrCheckBox;
            mColStdDecrCheckBoxes[ 5 ] = mFrame.Col6StdDescrCheckBox;
            mColStdDecrCheckBoxes[ 6 ] = mFrame.Col7StdDescrCheckBox;
            mColStdDecrCheckBoxes[ 7 ] = mFrame.Col8StdDescrCheckBox;
            mColStdDecrCheckBoxes[ 8 ] = mFrame.Col9StdDescrCheckBox;

            mColCarryOverCheckBoxes[ 0 ] = mFrame.Col1WithCarryOverCheckBox;
            mColCarryOverCheckBoxes[ 1 ] = mFrame.Col2WithCarryOverCheckBox;
            mColCarryOverCheckBoxes[ 2 ] = mFrame.Col3WithCarryOverCheckBox;
            mColCarryOverCheckBoxes[ 3 ] = mFrame.Col4WithCarryOverCheckBox;
            mColCarryOverCheckBoxes[ 4 ] = mFrame.Col5WithCarryOverCheckBox;
            mColCarryOverCheckBoxes[ 5 ] = mFrame.Col6WithCarryOverCheckBox;
            mColCarryOverCheckBoxes[ 6 ] = mFrame.Col7WithCarryOverCheckBox;
            mColCarryOverCheckBoxes[ 7 ] = mFrame.Col8WithCarryOverCheckBox;
            mColCarryOverCheckBoxes[ 8 ] = mFrame.Col9WithCarryOverCheckBox;


            mAreaTypeComboBoxes[ 0 ] = mFrame.Col1AreaTypeComboBox;
            mAreaTypeComboBoxes[ 1 ] = mFrame.Col2AreaTypeComboBox;
            mAreaTypeComboBoxes[ 2 ] = mFrame.Col3AreaTypeComboBox;
            mAreaTypeComboBoxes[ 3 ] = mFrame.Col4AreaTypeComboBox;
            mAreaTypeComboBoxes[ 4 ] = mFrame.Col5AreaTypeComboBox;
            mAreaTypeComboBoxes[ 5 ] = mFrame.Col6AreaTypeComboBox;
            mAreaTypeComboBoxes[ 6 ] = mFrame.Col7AreaTypeComboBox;
            mAreaTypeComboBoxes[ 7 ] = mFrame.Col8AreaTypeComboBox;
            mAreaTypeComboBoxes[ 8 ] = mFrame.Col9AreaTypeComboBox;

            mValueRepresentComboBoxes[ 0 ] = mFrame.Col1ValueRepresentComboBox;
            mValueRepresentComboBoxes[ 1 ] = mFrame.Col2ValueRepresentComboBox;
            mValueRepresentComboBoxes[ 2 ] = mFrame.Col3ValueRepresentComboBox;
            mValueRepresentComboBoxes[ 3 ] = mFrame.Col4ValueRepresentComboBox;
            mValueRepresentComboBoxes[ 4 ] = mFrame.Col5ValueRepresentComboBox;
            mValueRepresentComboBoxes[ 5 ] = mFrame.Col6ValueRepresentComboBox;
            mValueRepresentComboBoxes[ 6 ] = mFrame.Col7ValueRepresentComboBox;
            mValueRepresentComboBoxes[ 7 ] = mFrame.Col8ValueRepresentComboBox;
            mValueRepresentComboBoxes[ 8 ] = mFrame.Col9ValueRepresentComboBox;

            mPlanVariantComboBoxes[ 0 ] = mFrame.Col1PlanVariantComboBox;
            mPlanVariantComboBoxes[ 1 ] = mFrame.Col2PlanVariantComboBox;
            mPlanVariantComboBoxes[ 2 ] = mFrame.Col3PlanVariantComboBox;
            mPlanVariantComboBoxes[ 3 ] = mFrame.Col4PlanVariantComboBox;
            mPlanVariantComboBoxes[ 4 ] = mFrame.Col5PlanVariantComboBox;
            mPlanVariantComboBoxes[ 5 ] = mFrame.Col6PlanVariantComboBox;
            mPlanVariantComboBoxes[ 6 ] = mFrame.Col7PlanVariantComboBox;
            mPlanVariantComboBoxes[ 7 ] = mFrame.Col8PlanVariantComboBox;
            mPlanVariantComboBoxes[ 8 ] = mFrame.Col9PlanVariantComboBox;

            mCostingYearComboBoxes[ 0 ] = mFrame.Col1FinancialYearComboBox;
            mCostingYearComboBoxes[ 1 ] = mFrame.Col2FinancialYearComboBox;
            mCostingYearComboBoxes[ 2 ] = mFrame.Col3FinancialYearComboBox;
            mCostingYearComboBoxes[ 3 ] = mFrame.Col4FinancialYearComboBox;
            mCostingYearComboBoxes[ 4 ] = mFrame.Col5FinancialYearComboBox;
            mCostingYearComboBoxes[ 5 ] = mFrame.Col6FinancialYearComboBox;
            mCostingYearComboBoxes[ 6 ] = mFrame.Col7FinancialYearComboBox;
            mCostingYearComboBoxes[ 7 ] = mFrame.Col8FinancialYearComboBox;
            mCostingYearComboBoxes[ 8 ] = mFrame.Col9FinancialYearComboBox;

            mFromPeriodComboBoxes[ 0 ] = mFrame.Col1FromPeriodComboBox;
            mFromPeriodComboBoxes[ 1 ] = mFrame.Col2FromPeriodComboBox;
            mFromPeriodComboBoxes[ 2 ] = mFrame.Col3FromPeriodComboBox;
            mFromPeriodComboBoxes[ 3 ] = mFrame.Col4FromPeriodComboBox;
            mFromPeriodComboBoxes[ 4 ] = mFrame.Col5FromPeriodComboBox;
            mFromPeriodComboBoxes[ 5 ] = mFrame.Col6FromPeriodComboBox;
            mFromPeriodComboBoxes[ 6 ] = mFrame.Col7FromPeriodComboBox;
            mFromPeriodComboBoxes[ 7 ] = mFrame.Col8FromPeriodComboBox;
            mFromPeriodComboBoxes[ 8 ] = mFrame.Col9FromPeriodComboBox;

            mToPeriodComboBoxes[ 0 ] = mFrame.Col1ToPeriodComboBox;
            mToPeriodComboBoxes[ 1 ] = mFrame.Col2ToPeriodComboBox;
            mToPeriodComboBoxes[ 2 ] = mFrame.Col3ToPeriodComboBox;
            mToPeriodComboBoxes[ 3 ] = mFrame.Col4ToPeriodComboBox;
            mToPeriodComboBoxes[ 4 ] = mFrame.Col5ToPeriodComboBox;
            mToPeriodComboBoxes[ 5 ] = mFrame.Col6ToPeriodComboBox;
            mToPeriodComboBoxes[ 6 ] = mFrame.Col7ToPeriodComboBox;
            mToPeriodComboBoxes[ 7 ] = mFrame.Col8ToPeriodComboBox;
            mToPeriodComboBoxes[ 8 ] = mFrame.Col9ToPeriodComboBox;

            mFromDateFields[ 0 ] = mFrame.Col1FromDateField;
            mFromDateFields[ 1 ] = mFrame.Col2FromDateField;
            mFromDateFields[ 2 ] = mFrame.Col3FromDateField;
            mFromDateFields[ 3 ] = mFrame.Col4FromDateField;
            mFromDateFields[ 4 ] = mFrame.Col5FromDateField;
            mFromDateFields[ 5 ] = mFrame.Col6FromDateField;
            mFromDateFields[ 6 ] = mFrame.Col7FromDateField;
            mFromDateFields[ 7 ] = mFrame.Col8FromDateField;
            mFromDateFields[ 8 ] = mFrame.Col9FromDateField;

            mToDateFields[ 0 ] = mFrame.Col1ToDateField;
            mToDateFields[ 1 ] = mFrame.Col2ToDateField;
            mToDateFields[ 2 ] = mFrame.Col3ToDateField;
            mToDateFields[ 3 ] = mFrame.Col4ToDateField;
            mToDateFields[ 4 ] = mFrame.Col5ToDateField;
            mToDateFields[ 5 ] = mFrame.Col6ToDateField;
            mToDateFields[ 6 ] = mFrame.Col7ToDateField;
            mToDateFields[ 7 ] = mFrame.Col8ToDateField;
            mToDateFields[ 8 ] = mFrame.Col9ToDateField;

            mBaseColumnComboBoxes[ 0 ] = mFrame.Col1BaseColumnComboBox;
            mBaseColumnComboBoxes[ 1 ] = mFrame.Col2BaseColumnComboBox;
            mBaseColumnComboBoxes[ 2 ] = mFrame.Col3BaseColumnComboBox;
            mBaseColumnComboBoxes[ 3 ] = mFrame.Col4BaseColumnComboBox;
            mBaseColumnComboBoxes[ 4 ] = mFrame.Col5BaseColumnComboBox;
            mBaseColumnComboBoxes[ 5 ] = mFrame.Col6BaseColumnComboBox;
            mBaseColumnComboBoxes[ 6 ] = mFrame.Col7BaseColumnComboBox;
            mBaseColumnComboBoxes[ 7 ] = mFrame.Col8BaseColumnComboBox;
            mBaseColumnComboBoxes[ 8 ] = mFrame.Col9BaseColumnComboBox;

            mVarianceColComboBoxes[ 0 ] = mFrame.Col1VarianceColComboBox;
            mVarianceColComboBoxes[ 1 ] = mFrame.Col2VarianceColComboBox;
            mVarianceColComboBoxes[ 2 ] = mFrame.Col3VarianceColComboBox;
            mVarianceColComboBoxes[ 3 ] = mFrame.Col4VarianceColComboBox;
            mVarianceColComboBoxes[ 4 ] = mFrame.Col5VarianceColComboBox;
            mVarianceColComboBoxes[ 5 ] = mFrame.Col6VarianceColComboBox;
            mVarianceColComboBoxes[ 6 ] = mFrame.Col7VarianceColComboBox;
            mVarianceColComboBoxes[ 7 ] = mFrame.Col8VarianceColComboBox;
            mVarianceColComboBoxes[ 8 ] = mFrame.Col9VarianceColComboBox;

            mValuePanels[ 0 ] = mFrame.Col1ValuePanel;
            mValuePanels[ 1 ] = mFrame.Col2ValuePanel;
            mValuePanels[ 2 ] = mFrame.Col3ValuePanel;
            mValuePanels[ 3 ] = mFrame.Col4ValuePanel;
            mValuePanels[ 4 ] = mFrame.Col5ValuePanel;
            mValuePanels[ 5 ] = mFrame.Col6ValuePanel;
            mValuePanels[ 6 ] = mFrame.Col7ValuePanel;
            mValuePanels[ 7 ] = mFrame.Col8ValuePanel;
            mValuePanels[ 8 ] = mFrame.Col9ValuePanel;

            mVariancePanels[ 0 ] = mFrame.Col1VariancePanel;
            mVariancePanels[ 1 ] = mFrame.Col2VariancePanel;
            mVariancePanels[ 2 ] = mFrame.Col3VariancePanel;
            mVariancePanels[ 3 ] = mFrame.Col4VariancePanel;
            mVariancePanels[ 4 ] = mFrame.Col5VariancePanel;
            mVariancePanels[ 5 ] = mFrame.Col6VariancePanel;
            mVariancePanels[ 6 ] = mFrame.Col7VariancePanel;
            mVariancePanels[ 7 ] = mFrame.Col8VariancePanel;
            mVariancePanels[ 8 ] = mFrame.Col9VariancePanel;
        }
        #endregion Array-Zuweise mPresetsColumns mit den Componentenarrays

        #region Kopieren und entfernen der Codekombinationen

        #region DeleteCodes
        /// <summary>
        /// die Codekombinationen löschen
        /// </summary>
        private void DeleteCodes()
        {
            // Releases both analysis-code lists through delVec.
            NetHelpers.delVec<TTntStringList>(ref mAnalysisCodes);
            NetHelpers.delVec<AnalysisCodeTable>(ref mAnalysisCodeTables);
        }
        #endregion DeleteCodes

        #region GetCodes
        private void GetCodes()
        {
        }
        #endregion GetCodes

        #endregion Kopieren und entfernen der Codekombinationen

        #endregion Sonstiges
    }
}
