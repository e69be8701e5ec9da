/*
 * Hosts a window for browsing indicators, formulas and variables on eight pages of one tab-less
 * page control, each page driven by its own state object. Initialize builds one controller and
 * creates list and detail states for the frames. It registers the states, links them with NEXT,
 * PREVIOUS and SEARCH navigation, gives each a page index, and picks the start page from the data
 * that exists. UpdateVActions asks the controller and the current state which toolbar actions to
 * enable, and the Execute handlers forward clicks to the state that is current. FormDestroy
 * disposes the states and the controller once the window has closed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Burkovsky.Controls;
using BaseWrapper;
using InformationWrapper;
using NomledgerWrapper;
using ForwardSoftware.Windows.Forms;
using VarCom10;
using NomledgerStringLists;

namespace KeyPerformanceIndicators
{
    public partial class TVKeyPerformanceIndicatorsForm : TVDocument
    {
        /// <summary>
        /// The single controller shared by every state: it receives the registered states, switches
        /// the current one through SetState and answers the enable queries in UpdateVActions. It is
        /// set in Initialize and nulled in FormDestroy, so the null check in UpdateVActions skips
        /// all work before Initialize and after close.
        /// </summary>
        private KeyPerformanceIndicatorsController mKeyPerformanceIndicatorsController;
        private KeyPerformanceIndicatorsListState mKeyPerformanceIndicatorsListState;
        private KeyPerformanceIndicatorsDetailState mKeyPerformanceIndicatorsDetailState;
        private KeyPerformanceIndicatorsFormListState mKeyPerformanceIndicatorsFormListState;
        private KeyPerformanceIndicatorsFormDetailState mKeyPerformanceIndicatorsFormDetailState;
        private KeyPerformanceIndicatorsVarListState mKeyPerformanceIndicatorsVarListState;
        private KeyPerformanceIndicatorsVarDetailState mKeyPerformanceIndicatorsVarDetailState;
        /// <summary>
        /// Not constructed here but taken from the indicator detail state through GetVarListState,
        /// so this short list is the instance that state already owns; the pair ending in 1 belongs
        /// to indicator details.
        /// </summary>
        private KeyPerformanceIndicatorsVarShortListState mKeyPerformanceIndicatorsVarShortListState1;
        private KeyPerformanceIndicatorsVarShortDetailState mKeyPerformanceIndicatorsVarShortDetailState1;
        /// <summary>
        /// Second short list, taken from the formula detail state; its detail state returns to
        /// formula details through PREVIOUS.
        /// </summary>
        private KeyPerformanceIndicatorsVarShortListState mKeyPerformanceIndicatorsVarShortListState2;
        private KeyPerformanceIndicatorsVarShortDetailState mKeyPerformanceIndicatorsVarShortDetailState2;

        #region Constructors and Destructors

        /// <summary>
        /// If InitializeComponent throws, the flag stays false, so the finally block disposes the
        /// partly built form before the exception propagates; on success nothing is disposed.
        /// </summary>
        public TVKeyPerformanceIndicatorsForm()
        {
            bool b = false;
            try
            {
                InitializeComponent();
                b = true;
            }
            finally
            {
                if (!b)
                {
                    base.Dispose(true);
                }
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Order matters: each detail state needs its list state at construction, the short lists
        /// exist only after the indicator and formula detail states are built, and every state must
        /// be registered and linked before the first SetState chooses the start page.
        /// </summary>
        public override void Initialize()
        {
            BaseWrapper.VException lVException = null;
            lVException = null;
            KeyPerformanceIndicatorsController l_1 = new KeyPerformanceIndicatorsController(this);
            this.mKeyPerformanceIndicatorsController = l_1;
            KeyPerformanceIndicatorsListState l = new KeyPerformanceIndicatorsListState(this.VKeyPerformanceIndicatorsListFrame1, l_1);
            this.mKeyPerformanceIndicatorsListState = l;
            // Each detail state receives the list state it belongs to; the same instance is set as
            // its navigator further down.
            this.mKeyPerformanceIndicatorsDetailState = new KeyPerformanceIndicatorsDetailState(this.VKeyPerformanceIndicatorsDetailFrame1, this.mKeyPerformanceIndicatorsController, l);

            KeyPerformanceIndicatorsFormListState lFormList = new KeyPerformanceIndicatorsFormListState(this.VKeyPerformanceIndicatorsFormListFrame1, this.mKeyPerformanceIndicatorsController);
            this.mKeyPerformanceIndicatorsFormListState = lFormList;   
            this.mKeyPerformanceIndicatorsFormDetailState = new KeyPerformanceIndicatorsFormDetailState(this.VKeyPerformanceIndicatorsFormDetailFrame1, this.mKeyPerformanceIndicatorsController, lFormList);
            
            KeyPerformanceIndicatorsVarListState lVarList = new KeyPerformanceIndicatorsVarListState(this.VKeyPerformanceIndicatorsVarListFrame1, this.mKeyPerformanceIndicatorsController);
            this.mKeyPerformanceIndicatorsVarListState = lVarList;
            this.mKeyPerformanceIndicatorsVarDetailState = new KeyPerformanceIndicatorsVarDetailState(this.VKeyPerformanceIndicatorsVarDetailFrame1, this.mKeyPerformanceIndicatorsController, lVarList);

            // The short detail state below works on the list owned by the indicator detail state,
            // not on a separate copy.
            KeyPerformanceIndicatorsVarShortListState lVarShortList1 = this.mKeyPerformanceIndicatorsDetailState.GetVarListState();
            this.mKeyPerformanceIndicatorsVarShortListState1 = lVarShortList1;
            this.mKeyPerformanceIndicatorsVarShortDetailState1 = new KeyPerformanceIndicatorsVarShortDetailState(this.VKeyPerformanceIndicatorsVarShortDetailFrame1, this.mKeyPerformanceIndicatorsController, lVarShortList1);

            KeyPerformanceIndicatorsVarShortListState lVarShortList2 = this.mKeyPerformanceIndicatorsFormDetailState.GetVarListState();
            this.mKeyPerformanceIndicatorsVarShortListState2 = lVarShortList2;
            this.mKeyPerformanceIndicatorsVarShortDetailState2 = new KeyPerformanceIndicatorsVarShortDetailState(this.VKeyPerformanceIndicatorsVarShortDetailFrame2, this.mKeyPerformanceIndicatorsController, lVarShortList2);

            // Eight states are registered with the controller: both short list states are left
            // out, and only their detail states are added.
            this.mKeyPerformanceIndicatorsController.AddState(this.mKeyPerformanceIndicatorsListState);
            this.mKeyPerformanceIndicatorsController.AddState(this.mKeyPerformanceIndicatorsDetailState);
            this.mKeyPerformanceIndicatorsController.AddState(this.mKeyPerformanceIndicatorsFormListState);
            this.mKeyPerformanceIndicatorsController.AddState(this.mKeyPerformanceIndicatorsFormDetailState);
            this.mKeyPerformanceIndicatorsController.AddState(this.mKeyPerformanceIndicatorsVarListState);
            this.mKeyPerformanceIndicatorsController.AddState(this.mKeyPerformanceIndicatorsVarDetailState);
            this.mKeyPerformanceIndicatorsController.AddState(this.mKeyPerformanceIndicatorsVarShortDetailState1);
            this.mKeyPerformanceIndicatorsController.AddState(this.mKeyPerformanceIndicatorsVarShortDetailState2); 
           
            // Pairs each of the five detail states with the list state it was built from or
            // obtained from.
            this.mKeyPerformanceIndicatorsDetailState.SetNavigator(this.mKeyPerformanceIndicatorsListState);
            this.mKeyPerformanceIndicatorsFormDetailState.SetNavigator(this.mKeyPerformanceIndicatorsFormListState);
            this.mKeyPerformanceIndicatorsVarDetailState.SetNavigator(this.mKeyPerformanceIndicatorsVarListState);
            this.mKeyPerformanceIndicatorsVarShortDetailState1.SetNavigator(this.mKeyPerformanceIndicatorsVarShortListState1);
            this.mKeyPerformanceIndicatorsVarShortDetailState2.SetNavigator(this.mKeyPerformanceIndicatorsVarShortListState2);
            
            // The navigation graph: NEXT and PREVIOUS move between each list and its detail, and
            // SEARCH goes one level down. For example, the indicator list goes to indicator
            // details through NEXT and to the formula list through SEARCH.
            this.mKeyPerformanceIndicatorsListState.AddState(StateNavigation.NEXT_STATE, this.mKeyPerformanceIndicatorsDetailState);
            this.mKeyPerformanceIndicatorsListState.AddState(StateNavigation.SEARCH_STATE, this.mKeyPerformanceIndicatorsFormListState);

            this.mKeyPerformanceIndicatorsDetailState.AddState(StateNavigation.PREVIOUS_STATE, this.mKeyPerformanceIndicatorsListState);
            this.mKeyPerformanceIndicatorsDetailState.AddState(StateNavigation.SEARCH_STATE, this.mKeyPerformanceIndicatorsFormListState);
            
            this.mKeyPerformanceIndicatorsFormListState.AddState(StateNavigation.NEXT_STATE, this.mKeyPerformanceIndicatorsFormDetailState);
            // The formula list's PREVIOUS is first set to the indicator list, but
            // AssignAction_Execute replaces it with the state the user left each time it opens
            // this list.
            this.mKeyPerformanceIndicatorsFormListState.AddState(StateNavigation.SEARCH_STATE, this.mKeyPerformanceIndicatorsVarListState);
            this.mKeyPerformanceIndicatorsFormListState.AddState(StateNavigation.PREVIOUS_STATE, this.mKeyPerformanceIndicatorsListState);
            
            this.mKeyPerformanceIndicatorsFormDetailState.AddState(StateNavigation.PREVIOUS_STATE, this.mKeyPerformanceIndicatorsFormListState);
            this.mKeyPerformanceIndicatorsFormDetailState.AddState(StateNavigation.SEARCH_STATE, this.mKeyPerformanceIndicatorsVarListState);
            
            this.mKeyPerformanceIndicatorsVarListState.AddState(StateNavigation.NEXT_STATE, this.mKeyPerformanceIndicatorsVarDetailState);
            this.mKeyPerformanceIndicatorsVarListState.AddState(StateNavigation.PREVIOUS_STATE, this.mKeyPerformanceIndicatorsFormListState);
            
            this.mKeyPerformanceIndicatorsVarDetailState.AddState(StateNavigation.PREVIOUS_STATE, this.mKeyPerformanceIndicatorsVarListState);

            // Short variable details go back through PREVIOUS to the detail page that owns their
            // list, not to a list page: set 1 returns to indicator details and set 2 to formula
            // details.
            this.mKeyPerformanceIndicatorsVarShortListState1.AddState(StateNavigation.NEXT_STATE, this.mKeyPerformanceIndicatorsVarShortDetailState1);
            this.mKeyPerformanceIndicatorsVarShortDetailState1.AddState(StateNavigation.PREVIOUS_STATE, this.mKeyPerformanceIndicatorsDetailState);
            this.mKeyPerformanceIndicatorsVarShortListState2.AddState(StateNavigation.NEXT_STATE, this.mKeyPerformanceIndicatorsVarShortDetailState2);
            this.mKeyPerformanceIndicatorsVarShortDetailState2.AddState(StateNavigation.PREVIOUS_STATE, this.mKeyPerformanceIndicatorsFormDetailState);
            
            // Indices match the order in which InitializeComponent adds tab pages to
            // tvPageControlWithoutTabs1: ListTabSheet is 0, DetailTabSheet 1, then tabPage1
            // through tabPage6 are 2 through 7. Changing one side without the other puts a state
            // on another frame's page.
            this.mKeyPerformanceIndicatorsListState.SetPageIndex(0);
            this.mKeyPerformanceIndicatorsDetailState.SetPageIndex(1);
            this.mKeyPerformanceIndicatorsFormListState.SetPageIndex(2);
            this.mKeyPerformanceIndicatorsFormDetailState.SetPageIndex(3);
            this.mKeyPerformanceIndicatorsVarListState.SetPageIndex(4);
            this.mKeyPerformanceIndicatorsVarDetailState.SetPageIndex(5);
            this.mKeyPerformanceIndicatorsVarShortDetailState1.SetPageIndex(6);
            this.mKeyPerformanceIndicatorsVarShortDetailState2.SetPageIndex(7);
           
            // Each frame gets a reference back to its state; the short list states have no frame
            // of their own here.
            this.VKeyPerformanceIndicatorsListFrame1.SetState(this.mKeyPerformanceIndicatorsListState);
            this.VKeyPerformanceIndicatorsDetailFrame1.SetState(this.mKeyPerformanceIndicatorsDetailState);
            
            this.VKeyPerformanceIndicatorsFormListFrame1.SetState(this.mKeyPerformanceIndicatorsFormListState);            
            this.VKeyPerformanceIndicatorsFormDetailFrame1.SetState(this.mKeyPerformanceIndicatorsFormDetailState);

            this.VKeyPerformanceIndicatorsVarListFrame1.SetState(this.mKeyPerformanceIndicatorsVarListState);
            this.VKeyPerformanceIndicatorsVarDetailFrame1.SetState(this.mKeyPerformanceIndicatorsVarDetailState);

            this.VKeyPerformanceIndicatorsVarShortDetailFrame1.SetState(this.mKeyPerformanceIndicatorsVarShortDetailState1);

            this.VKeyPerformanceIndicatorsVarShortDetailFrame2.SetState(this.mKeyPerformanceIndicatorsVarShortDetailState2);


            // The company combo is filled before any state is made current.
            this.mKeyPerformanceIndicatorsController.InitCompanyComboBox(this.FirmaComboBox);

            #region Addings 25/01/2025

            // The start page depends on stored data: with no variables, a variable is created and
            // variable details are shown; with variables but no formulas, the same happens for
            // formulas; otherwise the indicator list is shown.
            if (!this.mKeyPerformanceIndicatorsFormListState.VariablesExist())
            {
                try
                {
                    // Initialize and Create run on the list state before SetState moves to the
                    // detail page, and the empty-list message is shown only after that switch.
                    this.mKeyPerformanceIndicatorsVarListState.Initialize();
                    this.mKeyPerformanceIndicatorsVarListState.Create();
                    this.mKeyPerformanceIndicatorsController.SetState(this.mKeyPerformanceIndicatorsVarDetailState);
                    this.mKeyPerformanceIndicatorsVarListState.ShowEmptyMessage();
                }
                catch (BaseWrapper.VException lException)
                {
                    // A VException from this setup is shown through the controller and the form
                    // falls back to the indicator list, so Initialize does not throw for it.
                    lVException = lException;
                    this.mKeyPerformanceIndicatorsController.ShowException(lVException);
                    this.mKeyPerformanceIndicatorsController.SetState(this.mKeyPerformanceIndicatorsListState);
                }
            }
            else
            {
                // Reached only when variables exist; the same create-then-switch steps are applied
                // to formulas, with the same fallback to the indicator list on a VException.
                if (!this.mKeyPerformanceIndicatorsListState.FormulasExist())
                {
                    try
                    {
                        this.mKeyPerformanceIndicatorsFormListState.Initialize();
                        this.mKeyPerformanceIndicatorsFormListState.Create();
                        this.mKeyPerformanceIndicatorsController.SetState(this.mKeyPerformanceIndicatorsFormDetailState);
                        this.mKeyPerformanceIndicatorsFormListState.ShowEmptyMessage();
                    }
                    catch (BaseWrapper.VException lException)
                    {
                        lVException = lException;
                        this.mKeyPerformanceIndicatorsController.ShowException(lVException);
                        this.mKeyPerformanceIndicatorsController.SetState(this.mKeyPerformanceIndicatorsListState);
                    }
                }
                else
                {


                    // Both variables and formulas exist, so the form opens on the indicator list.
                    this.mKeyPerformanceIndicatorsController.SetState(this.mKeyPerformanceIndicatorsListState);
                }
            }
           
            #endregion


        }

        /// <summary>
        /// Recomputes every toolbar action's state from the controller and from which state is
        /// current; the method returns without changes while the controller is null.
        /// </summary>
        public override void UpdateVActions()
        {
            KeyPerformanceIndicatorsController l = this.mKeyPerformanceIndicatorsController;
            if (l != null)
            {
                #region company control

                // Visibility of the combo and its separator follows one rule and Enabled follows
                // another, so the combo can be shown but locked.
                this.FirmaComboBox.Visible = l.IsCompanySelectionEnabled();

                this.toolStripSeparator3.Visible = this.mKeyPerformanceIndicatorsController.IsCompanySelectionEnabled();

                this.FirmaComboBox.Enabled = this.mKeyPerformanceIndicatorsController.IsCompanySelectable();

                #endregion

                this.SetReload(this.mKeyPerformanceIndicatorsController.IsReloadable());
                this.SetBack(this.mKeyPerformanceIndicatorsController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
                this.SetDetail(this.mKeyPerformanceIndicatorsController.IsStateEnabled(StateNavigation.NEXT_STATE));

                // Next and Last share one condition and Previous and First share another: on the
                // last item Next and Last are off, and on the first item Previous and First are
                // off. An item that is both first and last turns all four off.
                this.SetNext(!this.mKeyPerformanceIndicatorsController.IsLastItem());
                this.SetPrevious(!this.mKeyPerformanceIndicatorsController.IsFirstItem());
                this.SetLast(!this.mKeyPerformanceIndicatorsController.IsLastItem());
                this.SetFirst(!this.mKeyPerformanceIndicatorsController.IsFirstItem());

                this.SetSave(this.mKeyPerformanceIndicatorsController.IsSaveable());
                this.SetNew(this.mKeyPerformanceIndicatorsController.IsCreateable());
                this.SetDelete(this.mKeyPerformanceIndicatorsController.IsDeleteable());

                this.SetPrint(this.mKeyPerformanceIndicatorsController.IsPrintable());

                // Indicators/Variables is enabled on the four indicator and formula pages,
                // matching the two branches of AssignAction_Execute; it is off on all variable
                // pages.
                this.AssignAction.Enabled = this.mKeyPerformanceIndicatorsListState.IsCurrentState() || this.mKeyPerformanceIndicatorsDetailState.IsCurrentState() ||
                                            this.mKeyPerformanceIndicatorsFormListState.IsCurrentState() || this.mKeyPerformanceIndicatorsFormDetailState.IsCurrentState();

                // Identify Variables and Validation work only on formula details, Calculation only
                // on the indicator list, and Chart of Accounts only on variable details; each
                // Execute handler repeats the same current-state check.
                this.PrepareAction.Enabled = this.mKeyPerformanceIndicatorsFormDetailState.IsCurrentState();
                this.ValidationAction.Enabled = this.mKeyPerformanceIndicatorsFormDetailState.IsCurrentState();
                this.CalculationAction.Enabled = this.mKeyPerformanceIndicatorsListState.IsCurrentState();

                this.LedgerAction.Enabled = this.mKeyPerformanceIndicatorsVarDetailState.IsCurrentState();
                // Reporting Service follows the same IsPrintable rule as the Print button.
                this.PrintServiceAction.Enabled = this.mKeyPerformanceIndicatorsController.IsPrintable();
            }
        }

        /// <summary>
        /// The index is one of the values 0 to 7 given by SetPageIndex in Initialize.
        /// </summary>
        public override void SetActivePageIndex(int index)
        {
            this.tvPageControlWithoutTabs1.ActivePageIndex = index;
        }

        /// <summary>
        /// Exposes the controller as its base type; the PrintServiceAction handler uses it to show
        /// exceptions. The result is null before Initialize and after FormDestroy.
        /// </summary>
        public override VDocumentController GetDocumentController()
        {
            return mKeyPerformanceIndicatorsController;
        }

        /// <summary>
        /// Printing always goes through the indicator list state, whichever page is current.
        /// </summary>
        public override void DoPrint()
        {
            this.mKeyPerformanceIndicatorsListState.PrintAReport();
        }

        #endregion

        #region Methods

        /// <summary>
        /// When disposing is true, the components container is disposed first, and the finally
        /// block still runs base.Dispose(true) if that throws. The return then skips
        /// base.Dispose(false), which is reached only when disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeChildInstances();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }

            base.Dispose(false);
        }

        /// <summary>
        /// Disposes the designer container, which was passed to the action list, the shared and
        /// small image lists and the help component; the state objects are disposed in FormDestroy
        /// instead.
        /// </summary>
        private void DisposeChildInstances()
        {
            IContainer lIContainer = this.components;
            if (lIContainer != null)
            {
                lIContainer.Dispose();
            }
        }

        /// <summary>
        /// Designer layout. The order of tab pages added to tvPageControlWithoutTabs1 fixes the
        /// page indices used in Initialize. The six actions in ActionList1 are tied to their
        /// buttons and Execute handlers here, while the standard edit and navigation buttons get
        /// null and are bound in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVKeyPerformanceIndicatorsForm));
            this.ClientToolBar = new System.Windows.Forms.ToolStrip();
            this.BackToolButton = new System.Windows.Forms.ToolStripButton();
            this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
            this.PrintServiceButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
            this.UpToolButton = new System.Windows.Forms.ToolStripButton();
            this.DownToolButton = new System.Windows.Forms.ToolStripButton();
            this.LastToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tvPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VKeyPerformanceIndicatorsListFrame1 = new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsListFrame();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VKeyPerformanceIndicatorsDetailFrame1 = new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsDetailFrame();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.VKeyPerformanceIndicatorsFormListFrame1 = new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsFormListFrame();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.VKeyPerformanceIndicatorsFormDetailFrame1 = new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsFormDetailFrame();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.VKeyPerformanceIndicatorsVarListFrame1 = new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsVarListFrame();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.VKeyPerformanceIndicatorsVarDetailFrame1 = new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsVarDetailFrame();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.VKeyPerformanceIndicatorsVarShortDetailFrame1 = new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsVarShortDetailFrame();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.VKeyPerformanceIndicatorsVarShortDetailFrame2 = new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsVarShortDetailFrame();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.AssignAction = new Burkovsky.Controls.TTntAction();
            this.ValidationAction = new Burkovsky.Controls.TTntAction();
            this.CalculationAction = new Burkovsky.Controls.TTntAction();
            this.PrepareAction = new Burkovsky.Controls.TTntAction();
            this.LedgerAction = new Burkovsky.Controls.TTntAction();
            this.PrintServiceAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.tvTranslator1 = new VarCom10.TVTranslator();
            this.tvHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.ToolbarTranslator = new VarCom10.TVTranslator();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.AssignButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.PrepareButton = new System.Windows.Forms.ToolStripButton();
            this.ValidationButton = new System.Windows.Forms.ToolStripButton();
            this.CalculationButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.LedgerButton = new System.Windows.Forms.ToolStripButton();
            this.ClientToolBar.SuspendLayout();
            this.tvPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvTranslator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientToolBar
            // 
            this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackToolButton,
            this.DetailToolButton,
            this.toolStripSeparator1,
            this.NewButton,
            this.SaveButton,
            this.DeleteButton,
            this.toolStripSeparator2,
            this.PrintButton,
            this.PrintServiceButton,
            this.toolStripSeparator4,
            this.FirstToolButton,
            this.UpToolButton,
            this.DownToolButton,
            this.LastToolButton,
            this.toolStripSeparator3,
            this.FirmaComboBox,
            this.toolStripSeparator5,
            this.ReloadToolButton,
            this.AssignButton,
            this.toolStripSeparator6,
            this.PrepareButton,
            this.ValidationButton,
            this.CalculationButton,
            this.toolStripSeparator7,
            this.LedgerButton});
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.Size = new System.Drawing.Size(992, 27);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "toolStrip1";
            // 
            // BackToolButton
            // 
            this.ActionList1.SetAction(this.BackToolButton, null);
            this.BackToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(38, 24);
            this.BackToolButton.Text = "Back";
            // 
            // DetailToolButton
            // 
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(44, 24);
            this.DetailToolButton.Text = "Detail";
            // 
            // toolStripSeparator1
            // 
            this.ActionList1.SetAction(this.toolStripSeparator1, null);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // NewButton
            // 
            this.ActionList1.SetAction(this.NewButton, null);
            this.NewButton.ImageTransparentColor = System.Drawing.Color.White;
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(85, 24);
            this.NewButton.Text = "NewButton";
            // 
            // SaveButton
            // 
            this.ActionList1.SetAction(this.SaveButton, null);
            this.SaveButton.ImageTransparentColor = System.Drawing.Color.White;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(76, 24);
            this.SaveButton.Text = "SaveButton";
            // 
            // DeleteButton
            // 
            this.ActionList1.SetAction(this.DeleteButton, null);
            this.DeleteButton.ImageTransparentColor = System.Drawing.Color.White;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(84, 24);
            this.DeleteButton.Text = "DeleteButton";
            // 
            // toolStripSeparator2
            // 
            this.ActionList1.SetAction(this.toolStripSeparator2, null);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // PrintButton
            // 
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(86, 24);
            this.PrintButton.Text = "PrintButton";
            // 
            // PrintServiceButton
            // 
            this.ActionList1.SetAction(this.PrintServiceButton, this.PrintServiceAction);
            this.PrintServiceButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintServiceButton.Image")));
            this.PrintServiceButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PrintServiceButton.Name = "PrintServiceButton";
            this.PrintServiceButton.Size = new System.Drawing.Size(129, 24);
            this.PrintServiceButton.Text = "Reporting Service";
            // 
            // toolStripSeparator4
            // 
            this.ActionList1.SetAction(this.toolStripSeparator4, null);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // FirstToolButton
            // 
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(37, 24);
            this.FirstToolButton.Text = "First";
            // 
            // UpToolButton
            // 
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(27, 24);
            this.UpToolButton.Text = "Up";
            // 
            // DownToolButton
            // 
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(44, 24);
            this.DownToolButton.Text = "Down";
            // 
            // LastToolButton
            // 
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(70, 24);
            this.LastToolButton.Text = "LastAction";
            //  
            // toolStripSeparator3
            // 
            this.ActionList1.SetAction(this.toolStripSeparator3, null);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // FirmaComboBox
            // 
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(192, 24);
            // 
            // toolStripSeparator5
            // 
            this.ActionList1.SetAction(this.toolStripSeparator5, null);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 27);
            // 
            // ReloadToolButton
            // 
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(51, 24);
            this.ReloadToolButton.Text = "Reload";
            // 
            // AssignButton
            // 
            this.ActionList1.SetAction(this.AssignButton, this.AssignAction);
            this.AssignButton.Image = ((System.Drawing.Image)(resources.GetObject("AssignButton.Image")));
            this.AssignButton.ImageTransparentColor = System.Drawing.Color.White;
            this.AssignButton.Name = "AssignButton";
            this.AssignButton.Size = new System.Drawing.Size(142, 20);
            this.AssignButton.Text = "Indicators/Variables";
            this.AssignButton.ToolTipText = "Indicators/Variables";
            // 
            // toolStripSeparator6
            // 
            this.ActionList1.SetAction(this.toolStripSeparator6, null);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 29);
            // 
            // PrepareButton
            // 
            this.ActionList1.SetAction(this.PrepareButton, this.PrepareAction);
            this.PrepareButton.Image = ((System.Drawing.Image)(resources.GetObject("PrepareButton.Image")));
            this.PrepareButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PrepareButton.Name = "PrepareButton";
            this.PrepareButton.Size = new System.Drawing.Size(127, 20);
            this.PrepareButton.Text = "Identify Variables";
            this.PrepareButton.ToolTipText = "Identify Variables";
            // 
            // ValidationButton
            // 
            this.ActionList1.SetAction(this.ValidationButton, this.ValidationAction);
            this.ValidationButton.Image = ((System.Drawing.Image)(resources.GetObject("ValidationButton.Image")));
            this.ValidationButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ValidationButton.Name = "ValidationButton";
            this.ValidationButton.Size = new System.Drawing.Size(84, 20);
            this.ValidationButton.Text = "Validation";
            this.ValidationButton.ToolTipText = "Validation";
            // 
            // CalculationButton
            // 
            this.ActionList1.SetAction(this.CalculationButton, this.CalculationAction);
            this.CalculationButton.Image = ((System.Drawing.Image)(resources.GetObject("CalculationButton.Image")));
            this.CalculationButton.ImageTransparentColor = System.Drawing.Color.White;
            this.CalculationButton.Name = "CalculationButton";
            this.CalculationButton.Size = new System.Drawing.Size(90, 20);
            this.CalculationButton.Text = "Calculation";
            this.CalculationButton.ToolTipText = "Calculation";
            // 
            // toolStripSeparator7
            // 
            this.ActionList1.SetAction(this.toolStripSeparator7, null);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 6);
            // 
            // LedgerButton
            // 
            this.ActionList1.SetAction(this.LedgerButton, this.LedgerAction);
            this.LedgerButton.Image = ((System.Drawing.Image)(resources.GetObject("LedgerButton.Image")));
            this.LedgerButton.ImageTransparentColor = System.Drawing.Color.White;
            this.LedgerButton.Name = "LedgerButton";
            this.LedgerButton.Size = new System.Drawing.Size(129, 20);
            this.LedgerButton.Text = "Chart of Accounts";
            this.LedgerButton.ToolTipText = "Chart of Accounts";
            // 
            // tvPageControlWithoutTabs1
            // 
            this.tvPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.tvPageControlWithoutTabs1.ActivePageIndex = 0;
            this.tvPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.tvPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.tvPageControlWithoutTabs1.Controls.Add(this.tabPage1);
            this.tvPageControlWithoutTabs1.Controls.Add(this.tabPage2);
            this.tvPageControlWithoutTabs1.Controls.Add(this.tabPage3);
            this.tvPageControlWithoutTabs1.Controls.Add(this.tabPage4);
            this.tvPageControlWithoutTabs1.Controls.Add(this.tabPage5);
            this.tvPageControlWithoutTabs1.Controls.Add(this.tabPage6);
            this.tvPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 27);
            this.tvPageControlWithoutTabs1.Name = "tvPageControlWithoutTabs1";
            this.tvPageControlWithoutTabs1.SelectedIndex = 0;
            this.tvPageControlWithoutTabs1.Size = new System.Drawing.Size(992, 715);
            this.tvPageControlWithoutTabs1.TabIndex = 1;
            this.tvPageControlWithoutTabs1.TabStop = false;
            // 
            // ListTabSheet
            // 
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.ListTabSheet.Controls.Add(this.VKeyPerformanceIndicatorsListFrame1);
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Padding = new System.Windows.Forms.Padding(3);
            this.ListTabSheet.Size = new System.Drawing.Size(984, 689);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VKeyPerformanceIndicatorsListFrame1
            // 
            this.VKeyPerformanceIndicatorsListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VKeyPerformanceIndicatorsListFrame1.Location = new System.Drawing.Point(3, 3);
            this.VKeyPerformanceIndicatorsListFrame1.Name = "VKeyPerformanceIndicatorsListFrame1";
            this.VKeyPerformanceIndicatorsListFrame1.Size = new System.Drawing.Size(978, 683);
            this.VKeyPerformanceIndicatorsListFrame1.TabIndex = 0;
            // 
            // DetailTabSheet
            // 
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.BackColor = System.Drawing.SystemColors.Control;
            this.DetailTabSheet.Controls.Add(this.VKeyPerformanceIndicatorsDetailFrame1);
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Padding = new System.Windows.Forms.Padding(3);
            this.DetailTabSheet.Size = new System.Drawing.Size(984, 691);
            this.DetailTabSheet.TabIndex = 1;
            // 
            // VKeyPerformanceIndicatorsDetailFrame1
            // 
            this.VKeyPerformanceIndicatorsDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VKeyPerformanceIndicatorsDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VKeyPerformanceIndicatorsDetailFrame1.Location = new System.Drawing.Point(3, 3);
            this.VKeyPerformanceIndicatorsDetailFrame1.Name = "VKeyPerformanceIndicatorsDetailFrame1";
            this.VKeyPerformanceIndicatorsDetailFrame1.Size = new System.Drawing.Size(978, 685);
            this.VKeyPerformanceIndicatorsDetailFrame1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.ActionList1.SetAction(this.tabPage1, null);
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.VKeyPerformanceIndicatorsFormListFrame1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(984, 691);
            this.tabPage1.TabIndex = 2;
            // 
            // VKeyPerformanceIndicatorsFormListFrame1
            // 
            this.VKeyPerformanceIndicatorsFormListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VKeyPerformanceIndicatorsFormListFrame1.Location = new System.Drawing.Point(3, 3);
            this.VKeyPerformanceIndicatorsFormListFrame1.Name = "VKeyPerformanceIndicatorsFormListFrame1";
            this.VKeyPerformanceIndicatorsFormListFrame1.Size = new System.Drawing.Size(978, 685);
            this.VKeyPerformanceIndicatorsFormListFrame1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.ActionList1.SetAction(this.tabPage2, null);
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.VKeyPerformanceIndicatorsFormDetailFrame1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(984, 691);
            this.tabPage2.TabIndex = 3;
            // 
            // VKeyPerformanceIndicatorsFormDetailFrame1
            // 
            this.VKeyPerformanceIndicatorsFormDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VKeyPerformanceIndicatorsFormDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VKeyPerformanceIndicatorsFormDetailFrame1.Location = new System.Drawing.Point(3, 3);
            this.VKeyPerformanceIndicatorsFormDetailFrame1.Name = "VKeyPerformanceIndicatorsFormDetailFrame1";
            this.VKeyPerformanceIndicatorsFormDetailFrame1.Size = new System.Drawing.Size(978, 685);
            this.VKeyPerformanceIndicatorsFormDetailFrame1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.ActionList1.SetAction(this.tabPage3, null);
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.VKeyPerformanceIndicatorsVarListFrame1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(984, 691);
            this.tabPage3.TabIndex = 4;
            // 
            // VKeyPerformanceIndicatorsVarListFrame1
            // 
            this.VKeyPerformanceIndicatorsVarListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VKeyPerformanceIndicatorsVarListFrame1.Location = new System.Drawing.Point(3, 3);
            this.VKeyPerformanceIndicatorsVarListFrame1.Name = "VKeyPerformanceIndicatorsVarListFrame1";
            this.VKeyPerformanceIndicatorsVarListFrame1.Size = new System.Drawing.Size(978, 685);
            this.VKeyPerformanceIndicatorsVarListFrame1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.ActionList1.SetAction(this.tabPage4, null);
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.VKeyPerformanceIndicatorsVarDetailFrame1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(984, 691);
            this.tabPage4.TabIndex = 5;
            // 
            // VKeyPerformanceIndicatorsVarDetailFrame1
            // 
            this.VKeyPerformanceIndicatorsVarDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VKeyPerformanceIndicatorsVarDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VKeyPerformanceIndicatorsVarDetailFrame1.Location = new System.Drawing.Point(3, 3);
            this.VKeyPerformanceIndicatorsVarDetailFrame1.Name = "VKeyPerformanceIndicatorsVarDetailFrame1";
            this.VKeyPerformanceIndicatorsVarDetailFrame1.Size = new System.Drawing.Size(978, 685);
            this.VKeyPerformanceIndicatorsVarDetailFrame1.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.ActionList1.SetAction(this.tabPage5, null);
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.VKeyPerformanceIndicatorsVarShortDetailFrame1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(984, 691);
            this.tabPage5.TabIndex = 6;
            // 
            // VKeyPerformanceIndicatorsVarShortDetailFrame1
            // 
            this.VKeyPerformanceIndicatorsVarShortDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VKeyPerformanceIndicatorsVarShortDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VKeyPerformanceIndicatorsVarShortDetailFrame1.Location = new System.Drawing.Point(3, 3);
            this.VKeyPerformanceIndicatorsVarShortDetailFrame1.Name = "VKeyPerformanceIndicatorsVarShortDetailFrame1";
            this.VKeyPerformanceIndicatorsVarShortDetailFrame1.Size = new System.Drawing.Size(978, 685);
            this.VKeyPerformanceIndicatorsVarShortDetailFrame1.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.ActionList1.SetAction(this.tabPage6, null);
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.VKeyPerformanceIndicatorsVarShortDetailFrame2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(984, 691);
            this.tabPage6.TabIndex = 7;
            // 
            // VKeyPerformanceIndicatorsVarShortDetailFrame2
            // 
            this.VKeyPerformanceIndicatorsVarShortDetailFrame2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VKeyPerformanceIndicatorsVarShortDetailFrame2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VKeyPerformanceIndicatorsVarShortDetailFrame2.Location = new System.Drawing.Point(3, 3);
            this.VKeyPerformanceIndicatorsVarShortDetailFrame2.Name = "VKeyPerformanceIndicatorsVarShortDetailFrame2";
            this.VKeyPerformanceIndicatorsVarShortDetailFrame2.Size = new System.Drawing.Size(978, 685);
            this.VKeyPerformanceIndicatorsVarShortDetailFrame2.TabIndex = 0;
            // 
            // BoStatusBar
            // 
            this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.BoStatusBar.Location = new System.Drawing.Point(0, 742);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(992, 25);
            this.BoStatusBar.TabIndex = 0;
            this.BoStatusBar.Text = "statusStrip1";
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.AssignAction);
            this.ActionList1.Actions.Add(this.ValidationAction);
            this.ActionList1.Actions.Add(this.CalculationAction);
            this.ActionList1.Actions.Add(this.PrepareAction);
            this.ActionList1.Actions.Add(this.LedgerAction);
            this.ActionList1.Actions.Add(this.PrintServiceAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(240, 213);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 1;
            this.ActionList1.Text = "ActionList1";
            this.ActionList1.Visible = false;
            // 
            // AssignAction
            // 
            this.AssignAction.Category = "";
            this.AssignAction.Checked = false;
            this.AssignAction.ID = "AssignAction";
            this.AssignAction.ImageIndex = 30;
            this.AssignAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AssignAction.Text = "Indicators/Variables";
            this.AssignAction.ToolTipText = "Indicators/Variables";
            this.AssignAction.Execute += new System.EventHandler(this.AssignAction_Execute);
            // 
            // ValidationAction
            // 
            this.ValidationAction.Category = "";
            this.ValidationAction.Checked = false;
            this.ValidationAction.ID = "ValidationAction";
            this.ValidationAction.ImageIndex = 141;
            this.ValidationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ValidationAction.Text = "Validation";
            this.ValidationAction.ToolTipText = "Validation";
            this.ValidationAction.Execute += new System.EventHandler(this.ValidationAction_Execute);
            // 
            // CalculationAction
            // 
            this.CalculationAction.Category = "";
            this.CalculationAction.Checked = false;
            this.CalculationAction.ID = "CalculationAction";
            this.CalculationAction.ImageIndex = 97;
            this.CalculationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CalculationAction.Text = "Calculation";
            this.CalculationAction.ToolTipText = "Calculation";
            this.CalculationAction.Execute += new System.EventHandler(this.CalculationAction_Execute);
            // 
            // PrepareAction
            // 
            this.PrepareAction.Category = "";
            this.PrepareAction.Checked = false;
            this.PrepareAction.ID = "PrepareAction";
            this.PrepareAction.ImageIndex = 137;
            this.PrepareAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.PrepareAction.Text = "Identify Variables";
            this.PrepareAction.ToolTipText = "Identify Variables";
            this.PrepareAction.Execute += new System.EventHandler(this.PrepareAction_Execute);
            // 
            // LedgerAction
            // 
            this.LedgerAction.Category = "";
            this.LedgerAction.Checked = false;
            this.LedgerAction.ID = "LedgerAction";
            this.LedgerAction.ImageIndex = 36;
            this.LedgerAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.LedgerAction.Text = "Chart of Accounts";
            this.LedgerAction.ToolTipText = "Chart of Accounts";
            this.LedgerAction.Execute += new System.EventHandler(this.LedgerAction_Execute);
            // 
            // PrintServiceAction
            // 
            this.PrintServiceAction.Category = "";
            this.PrintServiceAction.Checked = false;
            this.PrintServiceAction.ID = "PrintServiceAction";
            this.PrintServiceAction.ImageIndex = 40;
            this.PrintServiceAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.PrintServiceAction.Text = "Reporting Service";
            this.PrintServiceAction.ToolTipText = "";
            this.PrintServiceAction.Execute += new System.EventHandler(this.PrintServiceAction_Execute);
            // 
            // tvTranslator1
            // 
            this.tvTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvTranslator1.BackgroundImage")));
            this.tvTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tvTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvTranslator1.DifferentParent = null;
            this.tvTranslator1.Location = new System.Drawing.Point(240, 245);
            this.tvTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.tvTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.tvTranslator1.Module = "KeyPerformanceIndicators";
            this.tvTranslator1.Name = "tvTranslator1";
            this.tvTranslator1.ParentControl = this;
            this.tvTranslator1.Size = new System.Drawing.Size(26, 26);
            this.tvTranslator1.TabIndex = 2;
            // 
            // tvHelpInfo1
            // 
            this.tvHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvHelpInfo1.BackgroundImage")));
            this.tvHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tvHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvHelpInfo1.HelpFile = "Accounting";
            this.tvHelpInfo1.HelpPage = "KeyPerformanceIndicators";
            this.tvHelpInfo1.Location = new System.Drawing.Point(330, 138);
            this.tvHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.tvHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.tvHelpInfo1.Name = "tvHelpInfo1";
            this.tvHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.tvHelpInfo1.TabIndex = 3;
            // 
            // ToolbarTranslator
            // 
            this.ToolbarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
            this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolbarTranslator.DifferentParent = "toolbar";
            this.ToolbarTranslator.Location = new System.Drawing.Point(705, 18);
            this.ToolbarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.Module = "KeyperformanceIndicators";
            this.ToolbarTranslator.Name = "ToolbarTranslator";
            this.ToolbarTranslator.ParentControl = this.ClientToolBar;
            this.ToolbarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.TabIndex = 2;
            // 
            // toolStripStatusLabel1
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(93, 20);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // toolStripStatusLabel2
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(442, 20);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(442, 20);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // TVKeyPerformanceIndicatorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 767);
            this.Controls.Add(this.ToolbarTranslator);
            this.Controls.Add(this.tvPageControlWithoutTabs1);
            this.Controls.Add(this.ClientToolBar);
            this.Controls.Add(this.tvTranslator1);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.tvHelpInfo1);
            this.Controls.Add(this.BoStatusBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ID = "VKeyPerformanceIndicatorsForm";
            this.Name = "TVKeyPerformanceIndicatorsForm";
            this.Text = "Key Performance Indicators";
            this.Load += new System.EventHandler(this.TVKeyPerformanceIndicatorsForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.tvPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvTranslator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs only after closing was allowed by FormCloseQuery. Indicator detail settings are
        /// stored first, then the states are disposed from the short detail states back to the
        /// indicator list, and the controller goes last. The controller is then nulled so
        /// UpdateVActions does nothing afterwards.
        /// </summary>
        private void FormDestroy(object Sender, FormClosedEventArgs e)
        {
            mKeyPerformanceIndicatorsDetailState.StoreSettings();

            #region Dispose Children

            if (this.mKeyPerformanceIndicatorsVarShortDetailState1 != null)
            {
                this.mKeyPerformanceIndicatorsVarShortDetailState1.Dispose();
            }
            if (this.mKeyPerformanceIndicatorsVarShortDetailState2 != null)
            {
                this.mKeyPerformanceIndicatorsVarShortDetailState2.Dispose();
            }
            if (this.mKeyPerformanceIndicatorsVarDetailState != null)
            {
                this.mKeyPerformanceIndicatorsVarDetailState.Dispose();
            }
            if (this.mKeyPerformanceIndicatorsVarListState != null)
            {
                this.mKeyPerformanceIndicatorsVarListState.Dispose();
            }
            if (this.mKeyPerformanceIndicatorsFormDetailState != null)
            {
                this.mKeyPerformanceIndicatorsFormDetailState.Dispose();
            }
            if (this.mKeyPerformanceIndicatorsFormListState != null)
            {
                this.mKeyPerformanceIndicatorsFormListState.Dispose();
            }
            if (this.mKeyPerformanceIndicatorsDetailState != null)
            {
                this.mKeyPerformanceIndicatorsDetailState.Dispose();
            }
            if (this.mKeyPerformanceIndicatorsListState != null)
            {
                this.mKeyPerformanceIndicatorsListState.Dispose();
            }
            if (this.mKeyPerformanceIndicatorsController != null)
            {
                this.mKeyPerformanceIndicatorsController.Dispose();
            }
            this.mKeyPerformanceIndicatorsController = null;

            #endregion
        }


        /// <summary>
        /// The controller can veto closing: when OnClose returns false the close is cancelled and
        /// FormClosed, and so FormDestroy, does not follow.
        /// </summary>
        private void FormCloseQuery(object Sender, FormClosingEventArgs e)
        {
            e.Cancel = !this.mKeyPerformanceIndicatorsController.OnClose();
        }



        /// <summary>
        /// Makes the window an MDI child of the first open form and takes that form's icon; the
        /// size at load becomes the minimum size, so the window cannot shrink below it.
        /// </summary>
        private void TVKeyPerformanceIndicatorsForm_Load(object sender, EventArgs e)
        {
            this.MdiParent = System.Windows.Forms.Application.OpenForms[0];
            this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
            System.Drawing.Size lMinimumSize = this.MinimumSize;
            lMinimumSize.Height = this.Height;
            lMinimumSize.Width = this.Width;
            this.MinimumSize = lMinimumSize;
            TTntActionList l_1 = null;
            // Shared actions are found by name on the first open form, and the action list owning
            // SaveAction binds eleven toolbar buttons to them.
            TTntAction l = NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction");
            if (l != null)
                l_1 = (TTntActionList)l.ActionList;

            l_1.SetAction(this.SaveButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "SaveAction"));
            l_1.SetAction(this.BackToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "BackAction"));
            l_1.SetAction(this.DetailToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DetailAction"));
            l_1.SetAction(this.NewButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NewAction"));
            l_1.SetAction(this.DeleteButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "DeleteAction"));
            l_1.SetAction(this.PrintButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PrintAction"));
            l_1.SetAction(this.FirstToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "FirstAction"));
            // The Up and Down buttons map to PreviousAction and NextAction.
            l_1.SetAction(this.UpToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "PreviousAction"));
            l_1.SetAction(this.DownToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "NextAction"));
            l_1.SetAction(this.LastToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "LastAction"));

            l_1.SetAction(this.ReloadToolButton, NetHelpers.FindActionByName(System.Windows.Forms.Application.OpenForms[0], "ReloadAction"));

        }


        /// <summary>
        /// Follows the SEARCH link from the current page: indicator pages open the formula list and
        /// formula pages open the variable list. The target's PREVIOUS link is rebuilt on every
        /// call, so Back returns to the page the user left, except in the empty-list case below.
        /// </summary>
        private void AssignAction_Execute(object sender, EventArgs e)
        {
            if (mKeyPerformanceIndicatorsFormListState != null)
            {
                if (this.mKeyPerformanceIndicatorsListState.IsCurrentState() || this.mKeyPerformanceIndicatorsDetailState.IsCurrentState())
                {
                    // The target list is notified before the switch, ahead of NextState.
                    this.mKeyPerformanceIndicatorsFormListState.CalledFromList();

                    VState lState = this.mKeyPerformanceIndicatorsController.GetCurrentState();
                    if (lState != null)
                    {
                        VState lNextState = lState.GetState(StateNavigation.SEARCH_STATE);
                        if (lNextState != null)
                        {
                            // True when the switch starts from indicator details rather than from
                            // the indicator list.
                            bool lIsCurrFromListState = this.mKeyPerformanceIndicatorsDetailState.IsCurrentState();
                            lState.NextState(StateNavigation.SEARCH_STATE);
                            // The old back target is removed before the new one is added, so the
                            // link reflects this switch only.
                            lNextState.RemoveState(StateNavigation.PREVIOUS_STATE);        // Clear


                            // Example: leaving indicator details while the indicator list holds no
                            // item makes the indicator list the formula list's Back target;
                            // leaving from the list, or with at least one item, makes the page
                            // just left the Back target.
                            if (lIsCurrFromListState && !this.mKeyPerformanceIndicatorsListState.IsThereAtLeastOneBo())
                                lNextState.AddState(StateNavigation.PREVIOUS_STATE, this.mKeyPerformanceIndicatorsListState);
                            else                            
                                lNextState.AddState(StateNavigation.PREVIOUS_STATE, lState);
                        }
                    }

                    // Returning here matters: the formula list is now current, so without the
                    // return the branch below would fire and move straight on to the variable
                    // list.
                    return;
                }

            }

            // The same pattern one level down: from the formula list or formula details to the
            // variable list. The formula list is the Back target when leaving formula details
            // while it holds no item.
            if (mKeyPerformanceIndicatorsVarListState != null)
            {
                if (this.mKeyPerformanceIndicatorsFormListState.IsCurrentState() || this.mKeyPerformanceIndicatorsFormDetailState.IsCurrentState())
                {
                    this.mKeyPerformanceIndicatorsVarListState.CalledFromList();

                    VState lState = this.mKeyPerformanceIndicatorsController.GetCurrentState();
                    if (lState != null)
                    {
                        VState lNextState = lState.GetState(StateNavigation.SEARCH_STATE);
                        if (lNextState != null)
                        {
                            bool lIsCurrFromListState = this.mKeyPerformanceIndicatorsFormDetailState.IsCurrentState();
                            lState.NextState(StateNavigation.SEARCH_STATE);
                            lNextState.RemoveState(StateNavigation.PREVIOUS_STATE);        // Clear

                            if (lIsCurrFromListState && !this.mKeyPerformanceIndicatorsFormListState.IsThereAtLeastOneBo())
                                lNextState.AddState(StateNavigation.PREVIOUS_STATE, this.mKeyPerformanceIndicatorsFormListState);
                            else
                                lNextState.AddState(StateNavigation.PREVIOUS_STATE, lState);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Acts only while formula details are current; a click on any other page does nothing.
        /// </summary>
        private void PrepareAction_Execute(object sender, EventArgs e)
        {
            if (this.mKeyPerformanceIndicatorsFormDetailState != null)
            {
                if (this.mKeyPerformanceIndicatorsFormDetailState.IsCurrentState())
                {
                    mKeyPerformanceIndicatorsFormDetailState.IdentifyVariables();
                }

            }

        }

        /// <summary>
        /// Validates the formula only from the formula detail page, matching the enable rule in
        /// UpdateVActions.
        /// </summary>
        private void ValidationAction_Execute(object sender, EventArgs e)
        {
            if (this.mKeyPerformanceIndicatorsFormDetailState != null)
            {
                if (this.mKeyPerformanceIndicatorsFormDetailState.IsCurrentState())
                {
                    mKeyPerformanceIndicatorsFormDetailState.ValidateFormula();
                }

            }
        }

        /// <summary>
        /// Calculates all indicators only while the indicator list is the current page.
        /// </summary>
        private void CalculationAction_Execute(object sender, EventArgs e)
        {
            if (this.mKeyPerformanceIndicatorsListState != null)
            {
                if (this.mKeyPerformanceIndicatorsListState.IsCurrentState())
                {
                    mKeyPerformanceIndicatorsListState.CalculateAll();
                }

            }
        }

        /// <summary>
        /// Runs the chart-of-accounts step of variable details only when that page is current.
        /// </summary>
        private void LedgerAction_Execute(object sender, EventArgs e)
        {
            if (this.mKeyPerformanceIndicatorsVarDetailState != null)
            {
                if (this.mKeyPerformanceIndicatorsVarDetailState.IsCurrentState())
                {
                    mKeyPerformanceIndicatorsVarDetailState.ChartOfAccountsActionExecute();
                }

            }
        }

        /// <summary>
        /// Runs the reporting service through the indicator list state, whatever page is current; a
        /// VException is shown through the controller instead of propagating, and any other
        /// exception passes through.
        /// </summary>
        private void PrintServiceAction_Execute(object sender, EventArgs e)
        {
            try
            {
                this.mKeyPerformanceIndicatorsListState.DoPrintService();
            }
            catch (BaseWrapper.VException lVException)
            {
                this.GetDocumentController().ShowException(lVException);
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// The company selector is filled by the controller in Initialize; UpdateVActions sets its
        /// Visible and Enabled properties.
        /// </summary>
        private VarCom10.TVCompanyComboBox FirmaComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton ReloadToolButton;

        #endregion

        private VarCom10.TVPageControlWithoutTabs tvPageControlWithoutTabs1;
        private System.Windows.Forms.TabPage DetailTabSheet;
        private System.Windows.Forms.TabPage ListTabSheet;
        private System.Windows.Forms.StatusStrip BoStatusBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private VarCom10.SharedImageList1 sharedImageList11;
        /// <summary>
        /// Built from the shared small image list and assigned to ActionList1, so each action's
        /// ImageIndex points into it.
        /// </summary>
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;


        /// <summary>
        /// The hidden action list that holds the six local actions; InitializeComponent also uses
        /// it to tie or clear actions on toolbar items.
        /// </summary>
        private VarCom10.TTntActionList ActionList1;
        /// <summary>
        /// Translates the form's controls under one module name, while ToolbarTranslator handles
        /// ClientToolBar separately under its own module string.
        /// </summary>
        private VarCom10.TVTranslator tvTranslator1;
        private VarCom10.TVTranslator ToolbarTranslator;
        public VarCom10.TVHelpInfo tvHelpInfo1;


        /// <summary>
        /// The indicator list frame and detail frame; each is passed to its state's constructor and
        /// then receives that state through SetState.
        /// </summary>
        private TVKeyPerformanceIndicatorsListFrame VKeyPerformanceIndicatorsListFrame1;
        private TVKeyPerformanceIndicatorsDetailFrame VKeyPerformanceIndicatorsDetailFrame1;


        private System.Windows.Forms.ToolStrip ClientToolBar;
        private System.Windows.Forms.ToolStripButton BackToolButton;
        private System.Windows.Forms.ToolStripButton DetailToolButton;
        private System.Windows.Forms.ToolStripSplitButton NewButton;
        private System.Windows.Forms.ToolStripButton SaveButton;
        private System.Windows.Forms.ToolStripButton DeleteButton;
        private System.Windows.Forms.ToolStripSplitButton PrintButton;
        private System.Windows.Forms.ToolStripButton FirstToolButton;
        private System.Windows.Forms.ToolStripButton UpToolButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton DownToolButton;
        private System.Windows.Forms.ToolStripButton LastToolButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;


        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// The formula and variable frames sit on tabPage1 to tabPage4, which are pages 2 to 5.
        /// </summary>
        private TVKeyPerformanceIndicatorsFormListFrame VKeyPerformanceIndicatorsFormListFrame1;
        private System.Windows.Forms.TabPage tabPage2;
        private TVKeyPerformanceIndicatorsFormDetailFrame VKeyPerformanceIndicatorsFormDetailFrame1;
        private System.Windows.Forms.TabPage tabPage3;
        private TVKeyPerformanceIndicatorsVarListFrame VKeyPerformanceIndicatorsVarListFrame1;
        private System.Windows.Forms.TabPage tabPage4;
        private TVKeyPerformanceIndicatorsVarDetailFrame VKeyPerformanceIndicatorsVarDetailFrame1;


        /// <summary>
        /// One of the six actions in ActionList1, enabled by UpdateVActions and handled by
        /// AssignAction_Execute.
        /// </summary>
        public Burkovsky.Controls.TTntAction AssignAction;
        private System.Windows.Forms.ToolStripButton AssignButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton ValidationButton;
        private System.Windows.Forms.ToolStripButton CalculationButton;
        private Burkovsky.Controls.TTntAction ValidationAction;
        private Burkovsky.Controls.TTntAction CalculationAction;
        private Burkovsky.Controls.TTntAction PrepareAction;
        private System.Windows.Forms.ToolStripButton PrepareButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton LedgerButton;
        private Burkovsky.Controls.TTntAction LedgerAction;



        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// The frames for the two short variable detail pages, on tabPage5 and tabPage6, which are
        /// pages 6 and 7.
        /// </summary>
        private TVKeyPerformanceIndicatorsVarShortDetailFrame VKeyPerformanceIndicatorsVarShortDetailFrame1;
        private System.Windows.Forms.TabPage tabPage6;
        private TVKeyPerformanceIndicatorsVarShortDetailFrame VKeyPerformanceIndicatorsVarShortDetailFrame2;

      
        public Burkovsky.Controls.TTntAction PrintServiceAction;
        private System.Windows.Forms.ToolStripButton PrintServiceButton;

        /// <summary>
        /// The designer container; DisposeChildInstances disposes it, together with the components
        /// created with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
