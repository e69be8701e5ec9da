using System;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using PersonnelBosEEWrapper;
using System.Windows.Forms;
using PersonnelGui;
using System.IO;
using PReportsWrapper;

namespace VSelfservice
{
    //@cs:ClassComment

    //@cc:ClassComment
    //@generated
    public class SelfserviceListState
    : VListState<
      EmployeeExtended,
      EmptyData
      >
    {
        public static String STATE_ID = "SelfserviceListState";
        //@cs:Members
        //@cc:Members
        public SelfserviceController mController;
        private TVSelfserviceListFrame mFrame;
        private DataSource<EmployeeExtended, EmptyData> mDataSource;
        private PersonnelGui.StateType mListType;
        private String mOidEmployee;
        private MemoryStream mOctets;

        public SelfserviceListState(TVSelfserviceListFrame frame, SelfserviceController controller)
            : base(controller)
        {
            mController = controller;
            mFrame = frame;
            mGrid = frame.Grid;
            mDataSource = this;
            mListType = PersonnelGui.StateType.LIST;
        }
        //@cs:Operations
        //@cc:Operations
        /**
            * Detach all components form the form when {@link #dispose()} is called.
            */
        private void RemoveComponents()
        {
            mFrame.SetState(null);
            mGrid.SetState(null);
        }
        /**
        * This methods gets called when the list state is initialized or if it is loaded. Make sure you data in
        * {@link #retrieveData()} and {@link #fillData()}. Use it to update your frames and grids.
        */
        public override void Initialize()
        {
            mFrame.SetState(this);
            mGrid.SetState(this);
            Guard guard = new Guard(mDocumentController);
            try
            {
                if (!IsValid())
                {
                    mPos = -1;
                    mDocumentController.SetBoInterface(new EmptyBoInterface());
                }
                else
                {
                    mDocumentController.SetBoInterface(GetSelected());
                }
                mFrame.ServerClientVComboBox.SelectedIndex = 1;
                ((TextBox)mFrame.DestinationFileVEdit).Text = "";
                ((TextBox)mFrame.DestinationFileVEdit).Visible = false;
                ((Control)mFrame.DestinationFileVEditPanel).Visible = true;
                ((Label)mFrame.DateiNameVLabel).Text = "Pfad\\Dateiname aus Client-Sicht";
            }
            finally { ((IDisposable)guard).Dispose(); }
        }
        //@cc:Operations

        public override void FillData()
        {
        }
        public override void RetrieveData()
        {

        }
        //@cs:OperationsReusable
        //@cc:OperationsReusable
        public override String GetId()
        {
            String result = STATE_ID + Convert.ToString((int)(mListType));
            return result;
        }
        public override bool IsCreateable()
        {
            bool result = false;
            return result;
        }


        public override bool IsDeleteable()
        {
            bool result = false;
            return result;
        }
        public override bool IsCompanySelectable()
        {
            bool result = true;
            return result;
        }
        public override TVTranslator GetTranslator()
        {
            TVTranslator result = mFrame.VTranslator1;
            return result;
        }
        public override bool IsReloadable()
        {
            bool result = false;
            return result;
        }
        public override void NextState(int id)
        {
            base.NextState(id);
            if (id == StateNavigation.PREVIOUS_STATE)
            {
                ClearBos();
            }
        }
        public override bool IsPrintable()
        {
            bool result = false;
            return result;
        }
        public override void CompanySelectionChanged(int index)
        {
            ClearEmployee();
        }
        public void InitializeEmployee()
        {
            mOidEmployee = "";
            ((TextBox)mFrame.EENameVEdit).Text = "";
        }

        public void UploadSingleIndividualDocument()
        {
            VException vEx = null;
            try
            {
                if (mFrame.DestinationFileVEditPanel.Text.Length > 0)
                {
                    mOctets = GetFileContent();
                }
                else
                {
                    mOctets = new MemoryStream();
                }
                if (mFrame.ServerClientVComboBox.SelectedIndex == 0)
                {
                    PReportsWrapper.Selfservice.UploadSingleIndividualDocument(((TextBox)mFrame.DifferentEmailAddressVEdit).Text, mOidEmployee, ((TextBox)mFrame.DestinationFileVEdit).Text, mOctets, ((TextBox)mFrame.SaveFileNameVEdit).Text);
                }
                else
                {
                    PReportsWrapper.Selfservice.UploadSingleIndividualDocument(((TextBox)mFrame.DifferentEmailAddressVEdit).Text, mOidEmployee, "", mOctets, ((TextBox)mFrame.SaveFileNameVEdit).Text);
                }
                VarCom10.TVMessageDialog.MessageDlg("Dokument geladen", MessageBoxIcon.Information, MessageBoxButtons.OK, 0);
            }
            catch (VException e)
            {
                vEx = e;
                mDocumentController.ShowException(vEx);

            }
        }
        public bool IsUpLoadActionEnabled()
        {
            bool result;
            if (string.IsNullOrEmpty(mOidEmployee))
            {
                result = false;
            }

            else if (mFrame.ServerClientVComboBox.SelectedIndex == 0 && string.IsNullOrEmpty(((TextBox)mFrame.DestinationFileVEdit).Text))
            {
                result = false;
            }
            else if (mFrame.ServerClientVComboBox.SelectedIndex == 1 && string.IsNullOrEmpty(mFrame.DestinationFileVEditPanel.Text))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Looks up the employee by the personnel number typed (mustShow: the search dialog lists
        /// the matches in any case); the one chosen is the employee the document is for. A search
        /// without a choice shows the employee chosen before again.
        /// </summary>
        public void SearchReferencePno(bool mustShow)
        {
            PForms.TVEmployeeSearchForm searchForm = mController.GetEmployeeSearchForm();
            searchForm.ShowEmployees(mustShow, mController.GetCurrentCompany().ObjectID, mFrame.ReferencePnoVEditPanel.Text, "");
            if (searchForm.DialogResult == DialogResult.OK)
            {
                mOidEmployee = searchForm.GetSelected().ObjectID;
            }
            PersonnelWrapper.Employee employee = string.IsNullOrEmpty(mOidEmployee) ? null : DataStore.Current.Get<PersonnelWrapper.Employee>(mOidEmployee);
            if (employee == null)
            {
                ClearEmployee();
            }
            else
            {
                mFrame.ReferencePnoVEditPanel.Text = Convert.ToString(employee.GetRoot().GetPersonnelNumber());
                ((TextBox)mFrame.EENameVEdit).Text = employee.GetRoot().GetSurname() + ", " + employee.GetRoot().GetFirstname();
            }
        }
        private void ClearEmployee()
        {
            mFrame.ReferencePnoVEditPanel.Text = "";
            InitializeEmployee();
        }
        private MemoryStream GetFileContent()
        {
            FileStream f = null;
            MemoryStream buffer = null;
            buffer = new MemoryStream();
            if (!System.IO.File.Exists(mFrame.DestinationFileVEditPanel.Text))
                throw new BaseWrapper.VException("Priravio", "Pfad oder Datei und Name des für den Self Service hochzuladenden Dokuments ist keine reguläre Datei : " + mFrame.DestinationFileVEditPanel.Text, 0);
            f = System.IO.File.OpenRead(mFrame.DestinationFileVEditPanel.Text);
            buffer.SetLength(f.Length);
            f.Read(buffer.GetBuffer(), 0, (int)f.Length);
            buffer.Flush();
            f.Close();
            return buffer;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    RemoveComponents();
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
