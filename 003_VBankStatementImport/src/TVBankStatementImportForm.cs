/*
 * Hosts a bank statement import document as a list page and a detail page, each driven by a state
 * object that shares one controller. The constructor only builds the designer controls. Initialize
 * then creates the controller and both states, links them as next and previous, ties each one to
 * its frame and page, and makes the list state current. UpdateVActions asks the controller which
 * toolbar actions apply and enables or hides them accordingly, and SetActivePageIndex switches the
 * visible page.
 */
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace VBankStatementImport;

public partial class TVBankStatementImportForm : TVDocument
{
    /// <summary>
    /// Both states stay null until Initialize runs.
    /// </summary>
    public BankStatementImportSessionListState mBankStatementImportSessionListState;
    public BankStatementImportSessionDetailState mBankStatementImportSessionDetailState;

    /// <summary>
    /// Returned by GetDocumentController and set back to null in FormDestroy.
    /// </summary>
    private BankStatementImportController mBankStatementImportController;

    private TTntStringList mAllocationStrings;

    /// <summary>
    /// Constructor.
    /// </summary>
    public TVBankStatementImportForm()
    {
        // If InitializeComponent throws, bCreator stays false and the finally block disposes the
        // partly built form before the exception propagates.
        bool bCreator = false;

        try
        {
            InitializeComponent();

            bCreator = true;
        }
        finally
        {
            if (!bCreator)
            {
                base.Dispose(true);
            }
        }
    }

    /// <summary>
    /// Called from the framework if the user wants to get the controller object of the document.
    /// </summary>
    /// <returns>Controller object</returns>
    public override VDocumentController GetDocumentController()
    {
        return mBankStatementImportController;
    }

    /// <summary>
    /// Called after the document object gets created.
    /// </summary>
    public override void Initialize()
    {
        // Create controller.
        // The 'this' object is needed to be able to use the objects that belong with the form.
        this.mBankStatementImportController = new BankStatementImportController(this);

        // Create states.
        this.mBankStatementImportSessionListState = new BankStatementImportSessionListState(VBankStatementImportSessionListFrame1,
                                                                                            mBankStatementImportController);

        // The detail state is also given the list state, and is later set to use it as its
        // navigator.
        this.mBankStatementImportSessionDetailState = new BankStatementImportSessionDetailState(VBankStatementImportSessionDetailFrame1,
                                                                                                mBankStatementImportController,
                                                                                                mBankStatementImportSessionListState);

        mBankStatementImportController.AddState(mBankStatementImportSessionListState);

        mBankStatementImportController.AddState(mBankStatementImportSessionDetailState);

        mBankStatementImportSessionDetailState.SetNavigator(mBankStatementImportSessionListState);

        // List and detail are linked both ways, so NEXT_STATE from the list leads to detail and
        // PREVIOUS_STATE from detail leads back.
        this.mBankStatementImportSessionListState.AddState(StateNavigation.NEXT_STATE, mBankStatementImportSessionDetailState);

        this.mBankStatementImportSessionDetailState.AddState(StateNavigation.PREVIOUS_STATE, mBankStatementImportSessionListState);

        // Indices 0 and 1 match the order in which ListTabSheet and DetailTabSheet were added to
        // VPageControlWithoutTabs1.
        this.mBankStatementImportSessionListState.SetPageIndex(0);

        this.mBankStatementImportSessionDetailState.SetPageIndex(1);

        // NOTE: Must be done AFTER the creation of the states.
        this.VBankStatementImportSessionListFrame1.SetState(mBankStatementImportSessionListState);

        this.VBankStatementImportSessionDetailFrame1.SetState(mBankStatementImportSessionDetailState);

        this.mBankStatementImportController.InitCompanyComboBox(this.FirmaComboBox);

        // The list state is made current last, after the frames, states and company box are wired
        // up.
        this.mBankStatementImportController.SetState(mBankStatementImportSessionListState);
    }

    /// <summary>
    /// Called when is the right time to update buttons on the form (e.g. save, close).
    /// </summary>
    public override void UpdateVActions()
    {
        if (mBankStatementImportController != null)
        {
            // The separator ToolButton2 follows the company box's visibility, so no stray
            // separator remains when the box is hidden.
            FirmaComboBox.Visible = mBankStatementImportController.IsCompanySelectionEnabled();
            ToolButton2.Visible = mBankStatementImportController.IsCompanySelectionEnabled();
            this.FirmaComboBox.Enabled = mBankStatementImportController.IsCompanySelectable();
            this.SetReload(mBankStatementImportController.IsReloadable());
            this.SetBack(mBankStatementImportController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
            this.SetDetail(mBankStatementImportController.IsStateEnabled(StateNavigation.NEXT_STATE));
            // Next and Last are disabled on the last item, and Previous and First on the first
            // item. An item reported as both first and last disables all four.
            this.SetNext(mBankStatementImportController.IsLastItem() ? false : true);
            this.SetPrevious(mBankStatementImportController.IsFirstItem() ? false : true);
            this.SetLast(mBankStatementImportController.IsLastItem() ? false : true);
            this.SetFirst(mBankStatementImportController.IsFirstItem() ? false : true);
            this.SetSave(mBankStatementImportController.IsSaveable());
            this.SetNew(mBankStatementImportController.IsCreateable());
            this.SetDelete(mBankStatementImportController.IsDeleteable());
            this.SetPrint(mBankStatementImportController.IsPrintable());
            // ImportAction is enabled only when the detail state is current and reports that
            // import is allowed.
            if (mBankStatementImportSessionDetailState.IsCurrentState() &&
                mBankStatementImportSessionDetailState.ImportActionIsEnabled())
                ImportAction.Enabled = true;
            else
                ImportAction.Enabled = false;
        }
    }

    //---------------------------------------------------
    // Document methods
    //---------------------------------------------------
    public override void SetActivePageIndex(int index)
    {
        // Index 0 shows the list page and index 1 the detail page, matching the indices assigned
        // to the states in Initialize.
        this.VPageControlWithoutTabs1.ActivePageIndex = index;
    }
}
