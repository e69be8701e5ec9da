/*
 * Handles the form's lifecycle and its Import action. On load it attaches the form as an MDI child
 * of the first open form and binds the toolbar buttons to that form's shared actions. On closing
 * it asks the controller whether the form may close, and once closed it disposes the states and
 * the controller.
 */
using System;
using System.Windows.Forms;
using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;
using VarCom10;

namespace VBankStatementImport;

public partial class TVBankStatementImportForm
{
    private void FormDestroy(object Sender, FormClosedEventArgs e)
    {
        // The states are disposed before the controller they were built with. The null-conditional
        // calls cover a form that closes before Initialize has created them.
        mBankStatementImportSessionDetailState?.Dispose();

        mBankStatementImportSessionListState?.Dispose();

        mBankStatementImportController?.Dispose();

        // Clearing the field makes UpdateVActions skip its work and makes GetDocumentController
        // return null once the form is gone.
        this.mBankStatementImportController = null;
    }

    private void FormCloseQuery(object Sender, FormClosingEventArgs e)
    {
        // Closing is cancelled whenever the controller's OnClose returns false.
        e.Cancel = !mBankStatementImportController.OnClose();
    }

    private void TVBankStatementImportForm_Load(object sender, EventArgs e)
    {
        TTntActionList lActionList = null;
        MdiParent = Application.OpenForms[0];
        Icon = Application.OpenForms[0].Icon;
        // The action list is taken from the SaveAction on the first open form, and each button
        // below is bound by name to an action of that same form.
        TTntAction lAction = NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
        if (lAction != null)
            lActionList = (TTntActionList)lAction.ActionList;

        lActionList.SetAction(SaveButton, NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
        lActionList.SetAction(BackToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
        lActionList.SetAction(DetailToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
        lActionList.SetAction(NewButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
        lActionList.SetAction(DeleteButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
        lActionList.SetAction(PrintButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
        lActionList.SetAction(FirstToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
        lActionList.SetAction(UpToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
        lActionList.SetAction(DownToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
        lActionList.SetAction(LastToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
        lActionList.SetAction(ReloadToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
    }

    private void ImportActionExecute(object sender, EventArgs e)
    {
        // Import runs only while the detail state is current, the same condition UpdateVActions
        // uses to enable ImportAction.
        if (mBankStatementImportSessionDetailState.IsCurrentState())
        {
            mBankStatementImportSessionDetailState.ImportBankStatements();
        }
    }
}
