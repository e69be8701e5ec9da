using System;
using System.Windows.Forms;
using VarCom10;

namespace VSelfservice
{
    /// <summary>
    /// The document that uploads a personal document to an employee's self-service: the input
    /// frame on its one page. Its toolbar holds the Upload action (the frame has none), the
    /// frame's New, Delete and Detail actions and the company box; the main window's commands
    /// follow the controller.
    /// </summary>
    public class TVSelfserviceForm : TVDocument
    {
        public TVToolBar ClientToolBar;
        public ToolStripButton UploadButton;
        public ToolStripButton NewButton;
        public ToolStripButton DeleteButton;
        public ToolStripButton DetailButton;
        public TVCompanyComboBox FirmaComboBox;
        public TTntActionList FormActionList;
        public Burkovsky.Controls.TTntAction UploadAction;
        public TVSelfserviceListFrame VSelfserviceListFrame1;

        public SelfserviceController mController;
        public SelfserviceListState mSelfserviceListState;

        public TVSelfserviceForm()
        {
            ID = "VSelfserviceForm";
            Text = "Self Service - Dokument hochladen";
            Width = 800;
            Height = 420;
            FormActionList = new TTntActionList { Visible = false, Name = "FormActionList" };
            UploadAction = new Burkovsky.Controls.TTntAction { Text = "Hochladen", Enabled = false };
            UploadAction.Execute += UploadActionExecute;
            FormActionList.Actions.Add(UploadAction);
            VSelfserviceListFrame1 = new TVSelfserviceListFrame { Dock = DockStyle.Fill, Name = "VSelfserviceListFrame1" };
            ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
            UploadButton = new ToolStripButton(UploadAction.Text) { Name = "UploadButton" };
            NewButton = new ToolStripButton("Neu") { Name = "NewButton" };
            DeleteButton = new ToolStripButton("Löschen") { Name = "DeleteButton" };
            DetailButton = new ToolStripButton("Detail") { Name = "DetailButton" };
            FirmaComboBox = new TVCompanyComboBox { Name = "FirmaComboBox", Width = 200 };
            ClientToolBar.Items.AddRange(new ToolStripItem[] { UploadButton, new ToolStripSeparator(), NewButton, DeleteButton, DetailButton, new ToolStripSeparator(), FirmaComboBox });
            FormActionList.SetAction(UploadButton, UploadAction);
            VSelfserviceListFrame1.ActionList1.SetAction(NewButton, VSelfserviceListFrame1.NewAction);
            VSelfserviceListFrame1.ActionList1.SetAction(DeleteButton, VSelfserviceListFrame1.DeleteAction);
            VSelfserviceListFrame1.ActionList1.SetAction(DetailButton, VSelfserviceListFrame1.DetailAction);
            Controls.Add(VSelfserviceListFrame1);
            Controls.Add(ClientToolBar);
            Controls.Add(FormActionList);
            FormClosing += (s, e) => e.Cancel = mController != null && !mController.OnClose();
            FormClosed += FormDestroy;
        }

        public override VDocumentController GetDocumentController()
        {
            return mController;
        }

        public override void Initialize()
        {
            mController = new SelfserviceController(this);
            mSelfserviceListState = new SelfserviceListState(VSelfserviceListFrame1, mController);
            mController.AddState(mSelfserviceListState);
            mController.SetState(mSelfserviceListState);
            mController.InitCompanyComboBox(FirmaComboBox);
            UpdateVActions();
        }

        public override void UpdateVActions()
        {
            if (mController == null || mSelfserviceListState == null)
                return;
            FirmaComboBox.Visible = mController.IsCompanySelectionEnabled();
            FirmaComboBox.Enabled = mController.IsCompanySelectable();
            UploadAction.Enabled = mSelfserviceListState.IsUpLoadActionEnabled();
            VSelfserviceListFrame1.NewAction.Enabled = mController.IsCreateable();
            VSelfserviceListFrame1.DeleteAction.Enabled = mController.IsDeleteable();
            VSelfserviceListFrame1.DetailAction.Enabled = mController.IsStateEnabled(StateNavigation.NEXT_STATE);
            SetNew(mController.IsCreateable());
            SetDelete(mController.IsDeleteable());
            SetDetail(mController.IsStateEnabled(StateNavigation.NEXT_STATE));
            SetBack(mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
            SetSave(mController.IsSaveable());
            SetPrint(mController.IsPrintable());
            SetReload(mController.IsReloadable());
            SetFirst(!mController.IsFirstItem());
            SetPrevious(!mController.IsFirstItem());
            SetNext(!mController.IsLastItem());
            SetLast(!mController.IsLastItem());
        }

        private void UploadActionExecute(object sender, EventArgs e)
        {
            mSelfserviceListState.UploadSingleIndividualDocument();
            mController.UpdateActions();
        }

        private void FormDestroy(object sender, FormClosedEventArgs e)
        {
            SelfserviceController controller = mController;
            mController = null;
            if (mSelfserviceListState != null)
                mSelfserviceListState.Dispose();
            if (controller != null)
                controller.Dispose();
        }
    }
}
