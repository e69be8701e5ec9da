/*
 * Backs a detail view that assigns the current company to a recipient, with three bank-account
 * rows, company accounts, communication and admission data, contacts and notes. GetFields gathers
 * each row's controls from the frame into parallel lists indexed 0 to 2, and every per-row method
 * indexes those lists. Choosing a recipient fills mRecipient, mBankAccount and mBank, and
 * InitializeBankAccount copies that account into rows whose overwrite box is clear, while
 * FillBankAccount loads a row's saved values from the history. RetrieveData writes the frame back
 * into mHistory, mRoot and mCommunication and attaches them to mBo. FillCompanyAccounts rebuilds
 * the one company-account list that all three combo boxes share before selecting the stored
 * accounts.
 */
using BaseWrapper;
using FrameworkStringLists;
using PComponents;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;

namespace VAssignmentPCompanyZVK
{
    public partial class AssignmentPCompanyZVKDetailState : VDetailState<AssignmentPCompanyZVK, EmptyData>
    {
        /// <summary>
        /// Identifier of this state, returned by GetId.
        /// </summary>
        public static String STATE_ID = "AssignmentPCompanyZVKDetailState";
        /// <summary>
        /// Frame whose controls this state reads and writes; ReleaseResources detaches it with
        /// SetState(null).
        /// </summary>
        private TVAssignmentPCompanyZVKDetailFrame mFrame;
        private AssignmentPCompanyZVKController mController;
        private CurrencyStringList mCurrencyStringList;
        private CompanyAccountStringList mCompanyAccountStringList;
        private StateType mListType;
        /// <summary>
        /// Root and history parts that RetrieveData fills from the frame and hands to mBo; Dispose
        /// disposes both.
        /// </summary>
        private readonly AssignmentPCompanyZVKRoot mRoot;
        private readonly AssignmentPCompanyZVKTP mHistory;

        private List<Contact> mContacts;
        private Contact mContact;
        private Note mNote;
        private List<Note> mNotes;
        /// <summary>
        /// Disposed last in Dispose, after every other owned object.
        /// </summary>
        internal readonly VDate mVDate;

        /// <summary>
        /// Source of the message text raised by CheckValues (entry at index 3); disposed in
        /// ReleaseResources.
        /// </summary>
        private TTntStringList mStringList;

        /// <summary>
        /// Holds contact person, phone, fax, mobile, e-mail and internet address; RetrieveData
        /// fills it and attaches it to mHistory.
        /// </summary>
        private readonly Communication mCommunication;
        /// <summary>
        /// mBank, mBankAccount and mRecipient hold the chosen recipient, its bank account and that
        /// account's bank; InitializeRecipientFollows fills them, and they are the default contents
        /// of rows whose overwrite box is clear.
        /// </summary>
        private readonly Bank mBank;
        private readonly BankAccount mBankAccount;
        private readonly Recipient mRecipient;
        /// <summary>
        /// Recipient long description, written by ShowRecipientDescription into the recipient panel
        /// and five further edit fields.
        /// </summary>
        private String mRecipientVEditPanelText;
        /// <summary>
        /// Supplied through SetNoteListState and SetContactListState; RetrieveData reads their
        /// business objects, so both must be set before it runs.
        /// </summary>
        private NoteListState mNoteListState;
        private ContactListState mContactListState;

        /// <summary>
        /// Object id of the chosen recipient; RetrieveData writes it to mRoot only while the
        /// recipient panel shows text.
        /// </summary>
        private String mOidRecipient;
        /// <summary>
        /// Object id taken from the recipient-advice search on OK; saved only while the advice
        /// panel shows text.
        /// </summary>
        private String mOidRecipientAdvice;

        /// <summary>
        /// The lists below run in parallel with three entries each; index i holds the controls
        /// whose names end in i + 1, as built by GetFields.
        /// </summary>
        private List<TVCheckBox> mOverwriteVCheckBoxes;
        private List<TVEdit> mBankCodeNumberVEdits;
        private List<TVEdit> mBicCodeVEdits;
        private List<TVEditPanel> mBankVEditPanels;
        private List<TVEdit> mAccountNumberVEdits;
        private List<TVMaskedIbanTextBox> mIbanVEdits;
        private List<TVEdit> mReasonOfTransferCurrentYearVEdits;
        private List<TVEdit> mReasonOfTransferPreviousYearVEdits;
        private List<TVComboBox> mCompanyAccountVComboBoxes;
        /// <summary>
        /// Bank object id per row, "" when none; RetrieveData saves it only for rows whose
        /// overwrite box is checked.
        /// </summary>
        private List<String> mOidBanks;
        /// <summary>
        /// Per-row copies of the bank code, bank panel and BIC texts, taken whenever a row is
        /// loaded; ClearFields resets them to "".
        /// </summary>
        private List<String> mBankCodeNumberVEditTexts;
        private List<String> mBankVEditPanelTexts;
        private List<String> mBicCodeVEditTexts;
        /// <summary>
        /// When disposing, ReleaseResources runs first, then the base class, then the owned
        /// business objects from mRecipient back to mVDate. Each step sits in the finally of the
        /// one before, so an exception from one Dispose call does not skip the rest.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing false only the base class is called, and the owned business objects
            // are not touched.
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(disposing: true);
                    }
                    finally
                    {
                        try
                        {
                            ((IDisposable)this.mRecipient).Dispose();
                        }
                        finally
                        {
                            try
                            {
                                ((IDisposable)this.mBankAccount).Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    ((IDisposable)this.mBank).Dispose();
                                }
                                finally
                                {
                                    try
                                    {
                                        ((IDisposable)this.mCommunication).Dispose();
                                    }
                                    finally
                                    {
                                        try
                                        {
                                            ((IDisposable)this.mHistory).Dispose();
                                        }
                                        finally
                                        {
                                            try
                                            {
                                                ((IDisposable)this.mRoot).Dispose();
                                            }
                                            finally
                                            {
                                                ((IDisposable)this.mVDate).Dispose();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                base.Dispose(disposing: false);
            }
        }
        /// <summary>
        /// Disposes mStringList (when it implements IDisposable) and the current company-account
        /// list, then detaches the frame; Dispose runs this before the base class is disposed.
        /// </summary>
        void ReleaseResources()
        {
            IDisposable disposable;
            IDisposable disposable2 = this.mStringList as IDisposable;
            if (disposable2 != null)
            {
                disposable2.Dispose();
            }
            disposable = this.mCompanyAccountStringList;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            this.mFrame.SetState(null);
        }
        /// <summary>
        /// Opens the recipient search limited to TypeOfRecipientEnum.ZVEPlusDN and
        /// ModeOfPaymentEnum.None, using the valid-from date for both date arguments and the advice
        /// panel's current text as the second search text. mustShow is passed straight to
        /// ShowRecipients.
        /// </summary>
        public void SearchRecipientAdvice([MarshalAs(UnmanagedType.U1)] bool mustShow)
        {
            VException ex = null;
            // Returns without searching while the controller reports an update, so changes made by
            // code do not open the dialog.
            if (this.mController.IsInUpdate())
            {
                return;
            }
            try
            {
                // Two separate copies of the valid-from date serve as the two date arguments of
                // ShowRecipients.
                VDate vDate = new VDate(this.mFrame.ValidFromVDateField.GetVDate());
                VDate vDate2 = new VDate(this.mFrame.ValidFromVDateField.GetVDate());
                TVRecipientSearchForm recipientSearchForm = this.mController.GetRecipientSearchForm();
                String text = "";
                String text2 = this.mFrame.RecipientAdviceVEditPanel.Text;
                recipientSearchForm.ShowRecipients(mustShow, text, text2, TypeOfRecipientEnum.ZVEPlusDN, ModeOfPaymentEnum.None, vDate2, vDate);
            }
            catch (VException ex2)
            {
                // A failed search is shown to the user and leaves the stored advice oid and the
                // panel text unchanged.
                ex = ex2;
                base.mDocumentController.ShowException(ex);
                return;
            }
            // Any result other than OK keeps the previous advice selection; on OK both the oid and
            // the displayed description come from the selected entry.
            if (this.mController.GetRecipientSearchForm().DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.mOidRecipientAdvice = this.mController.GetRecipientSearchForm().GetSelected().GetOidRecipient();
                this.mFrame.RecipientAdviceVEditPanel.Text = this.mController.GetRecipientSearchForm().GetSelected().GetLongDescription();
            }
        }

        /// <summary>
        /// Runs only when mChanged is set. It copies the frame into mBo, mRoot, mHistory and
        /// mCommunication, then attaches communication to history, and history and root to mBo. The
        /// controller date is set from the stored valid-from date both before and after the
        /// copying.
        /// </summary>
        public override void RetrieveData()
        {
            if (!this.mChanged)
            {
                return;
            }
            // The valid-from date is stored first, and the controller gets a copy, so the rest of
            // the copying already sees the new date.
            this.mBo.SetValidFrom(this.mFrame.ValidFromVDateField.GetVDate());
            VDate vDate = new VDate(this.mBo.GetValidFrom());
            this.mController.SetmVDate(vDate);
            // An empty key panel clears the plant oid; a non-empty one leaves whatever oid mRoot
            // already holds.
            if (string.IsNullOrEmpty(this.mFrame.KeyVEditPanel.Text))
            {
                this.mRoot.SetOidPlant("");
            }
            // The recipient oid comes from mOidRecipient only while the panel shows text; an empty
            // panel saves "".
            if (string.IsNullOrEmpty(this.mFrame.RecipientVEditPanel.Text))
            {
                this.mRoot.SetOidRecipient("");
            }
            else
            {
                this.mRoot.SetOidRecipient(this.mOidRecipient);
            }
            this.mHistory.SetIdentNumber(mFrame.IdentNumberVEdit.Text);
            VEnumStringList<PossibleCertificateEnum> possibleCertificateEnumStringList = this.mController.GetPossibleCertificateEnumStringList();
            // The combo box's selected index is turned into the enum through the controller's
            // list, so both must keep the same order.
            this.mHistory.SetPossibleCertificate(possibleCertificateEnumStringList.GetEnum(mFrame.PossibleCertificateVComboBox.SelectedIndex));
            this.mHistory.SetMonthlyrecapitalisationAmount(mFrame.MonthlyrecapitalisationAmountVNumberField.GetFixed());
            this.mHistory.SetCalculateAddContZvk(this.mFrame.CalculateAddContZvkVCheckBox.Checked);
            this.mHistory.SetCalculateAssessmZvk(this.mFrame.CalculateAssessmZvkVCheckBox.Checked);
            // Rows 0, 1 and 2 go to the history setters ending in 1, 2 and 3. The overwrite flag
            // is always saved. Bank oid, account number, IBAN and current-year reason are saved
            // only for a checked row and are otherwise "". For example, with row 1 unchecked,
            // SetOidBank2 and SetIban2 receive "". The previous-year reason and the company
            // account are saved whatever the box state.
            int num = 0;
            this.mHistory.SetOverwrite1(this.mOverwriteVCheckBoxes[num].Checked);
            if (this.mOverwriteVCheckBoxes[num].Checked)
            {
                this.mHistory.SetOverwrite1(this.mOverwriteVCheckBoxes[num].Checked);
                this.mHistory.SetOidBank1(this.mOidBanks[num]);
                this.mHistory.SetAccountNumber1(this.mAccountNumberVEdits[num].Text);
                this.mHistory.SetIban1(this.mIbanVEdits[num].Text);
                this.mHistory.SetReasonOfTransferCurrentYear1(this.mReasonOfTransferCurrentYearVEdits[num].Text);
            }
            else
            {
                this.mHistory.SetOidBank1("");
                this.mHistory.SetAccountNumber1("");
                this.mHistory.SetIban1("");
                this.mHistory.SetReasonOfTransferCurrentYear1("");
            }
            this.mHistory.SetReasonOfTransferPreviousYear1(this.mReasonOfTransferPreviousYearVEdits[num].Text);
            // The combo index maps to a CompanyAccount through the shared list; GetObject takes
            // the index by ref.
            int num2 = this.mCompanyAccountVComboBoxes[num].SelectedIndex;
            CompanyAccount companyAccount = (CompanyAccount)this.mCompanyAccountStringList.GetObject(ref num2);
            this.mHistory.SetOidCompanyAccount1(companyAccount.GetObjectID());
            num = 1;
            this.mHistory.SetOverwrite2(this.mOverwriteVCheckBoxes[num].Checked);
            if (this.mOverwriteVCheckBoxes[num].Checked)
            {
                this.mHistory.SetOidBank2(this.mOidBanks[num]);
                this.mHistory.SetAccountNumber2(this.mAccountNumberVEdits[num].Text);
                this.mHistory.SetIban2(this.mIbanVEdits[num].Text);
                this.mHistory.SetReasonOfTransferCurrentYear2(this.mReasonOfTransferCurrentYearVEdits[num].Text);
            }
            else
            {
                this.mHistory.SetOidBank2("");
                this.mHistory.SetAccountNumber2("");
                this.mHistory.SetIban2("");
                this.mHistory.SetReasonOfTransferCurrentYear2("");
            }
            this.mHistory.SetReasonOfTransferPreviousYear2(this.mReasonOfTransferPreviousYearVEdits[num].Text);
            // Same mapping for the second row's company account.
            int index3 = this.mCompanyAccountVComboBoxes[num].SelectedIndex;
            CompanyAccount companyAccount2 = (CompanyAccount)this.mCompanyAccountStringList.GetObject(ref index3);
            this.mHistory.SetOidCompanyAccount2(companyAccount2.GetObjectID());
            num = 2;
            this.mHistory.SetOverwrite3(this.mOverwriteVCheckBoxes[num].Checked);
            if (this.mOverwriteVCheckBoxes[num].Checked)
            {
                this.mHistory.SetOidBank3(this.mOidBanks[num]);
                this.mHistory.SetAccountNumber3(this.mAccountNumberVEdits[num].Text);
                this.mHistory.SetIban3(this.mIbanVEdits[num].Text);
                this.mHistory.SetReasonOfTransferCurrentYear3(this.mReasonOfTransferCurrentYearVEdits[num].Text);
            }
            else
            {
                this.mHistory.SetOidBank3("");
                this.mHistory.SetAccountNumber3("");
                this.mHistory.SetIban3("");
                this.mHistory.SetReasonOfTransferCurrentYear3("");
            }
            this.mHistory.SetReasonOfTransferPreviousYear3(this.mReasonOfTransferPreviousYearVEdits[num].Text);
            // Same mapping for the third row's company account.
            int index = this.mCompanyAccountVComboBoxes[num].SelectedIndex;
            CompanyAccount companyAccount3 = (CompanyAccount)this.mCompanyAccountStringList.GetObject(ref index);
            this.mHistory.SetOidCompanyAccount3(companyAccount3.GetObjectID());
            // Communication fields are copied here but reach mBo only through SetCommunication
            // further down.
            this.mCommunication.SetContactPerson(this.mFrame.ContactPersonVEdit.Text);
            this.mCommunication.SetTelephoneNumber(this.mFrame.TelephoneNumberVEdit.Text);
            this.mCommunication.SetFaxNumber(this.mFrame.FaxNumberVEdit.Text);
            this.mCommunication.SetMobileNumber(this.mFrame.MobilNumberVEdit.Text);
            this.mCommunication.SetEmailAddress(this.mFrame.EMailAddressVEditPanel.Text);
            this.mCommunication.SetInternetAddress(this.mFrame.InternetAddressVEditPanel.Text);
            // The file number is read from its number field as an int.
            this.mHistory.SetFileNumber(this.mFrame.FileNumberVNumberField.GetInt());
            this.mHistory.SetAdmission(this.mFrame.AdmissionVCheckBox.Checked);
            this.mHistory.SetAdmissionNumber(this.mFrame.AdmissionNumberVEdit.Text);
            this.mHistory.SetDateOfAdmission(this.mFrame.DateOfAdmissionVDateField.GetVDate());
            this.mHistory.SetSenderDescription(this.mFrame.SenderDescriptionVEdit.Text);
            this.mHistory.SetSenderText(this.mFrame.SenderTextVEdit.Text);
            this.mHistory.SetDateOfAdmissionMonthly(this.mFrame.DateOfAdmissionMonthlyVDateField.GetVDate());
            // The advice oid is saved only while the advice panel shows text, so clearing the
            // panel removes the link.
            if (string.IsNullOrEmpty(this.mFrame.RecipientAdviceVEditPanel.Text))
            {
                this.mHistory.SetOidRecipientAdvice("");
            }
            else
            {
                this.mHistory.SetOidRecipientAdvice(this.mOidRecipientAdvice);
            }
            // Contacts and notes are replaced by the list states' current business objects.
            this.mBo.SetContacts(this.mContactListState.GetmBos());
            this.mBo.SetNotes(this.mNoteListState.GetmBos());
            // The company side of the assignment is always the controller's current company.
            this.mRoot.SetOidPCompany(this.mController.GetCurrentCompany().ObjectID);
            this.mHistory.SetCommunication(this.mCommunication);
            this.mBo.SetHistory(this.mHistory);
            this.mBo.SetRoot(this.mRoot);
            // A second copy of the stored valid-from date is handed to the controller once mBo is
            // complete.
            VDate vDate2 = new VDate(this.mBo.GetValidFrom());
            this.mController.SetmVDate(vDate2);
        }

        /// <summary>
        /// Returns STATE_ID.
        /// </summary>
        public override String GetId()
        {
            String result = AssignmentPCompanyZVKDetailState.STATE_ID;
            return result;
        }

        /// <summary>
        /// enabled is the general edit flag. The recipient itself can be edited only on a new record,
        /// so that choice is fixed once the record is saved.
        /// </summary>
        public void FieldsEnabled([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            this.mFrame.RecipientVEditPanel.Enabled = this.mBo.IsNew();
            this.mFrame.IdentNumberVEdit.Enabled = enabled;
            this.mFrame.PossibleCertificateVComboBox.Enabled = enabled;
            this.mFrame.MonthlyrecapitalisationAmountVNumberField.Enabled = enabled;
            // With editing on, the two calculation check boxes are enabled only when the
            // valid-from date is earlier than the fixed cutoff VDate built here; on or after the
            // cutoff they stay disabled.
            if (enabled)
            {
                bool flag;
                // The cutoff VDate is disposed by the using block as soon as the comparison is
                // done.
                using (VDate vDate = new VDate(1, 0, 2013))
                {
                    flag = this.mFrame.ValidFromVDateField.GetVDate().op_GreaterThanOrEqual(vDate);
                }
                if (flag)
                {
                    this.mFrame.CalculateAddContZvkVCheckBox.Enabled = false;
                    this.mFrame.CalculateAssessmZvkVCheckBox.Enabled = false;
                }
                else
                {
                    this.mFrame.CalculateAddContZvkVCheckBox.Enabled = enabled;
                    this.mFrame.CalculateAssessmZvkVCheckBox.Enabled = enabled;
                }
            }
            else
            {
                this.mFrame.CalculateAddContZvkVCheckBox.Enabled = false;
                this.mFrame.CalculateAssessmZvkVCheckBox.Enabled = false;
            }
            // For every row, the overwrite box, previous-year reason and company account follow
            // enabled; AccountEnabled also takes that row's overwrite box into account.
            for (int i = 0; i < 3; i++)
            {
                this.mOverwriteVCheckBoxes[i].Enabled = enabled;
                this.AccountEnabled(enabled, i);
                this.mReasonOfTransferPreviousYearVEdits[i].Enabled = enabled;
                this.mCompanyAccountVComboBoxes[i].Enabled = enabled;
            }
            this.mFrame.ContactPersonVEdit.Enabled = enabled;
            this.mFrame.TelephoneNumberVEdit.Enabled = enabled;
            this.mFrame.MobilNumberVEdit.Enabled = enabled;
            this.mFrame.FaxNumberVEdit.Enabled = enabled;
            this.mFrame.EMailAddressVEditPanel.Enabled = enabled;
            this.mFrame.InternetAddressVEditPanel.Enabled = enabled;
            // Contact and note grids are switched through SetGridEditable rather than Enabled.
            this.mFrame.PContactPanel1.SetGridEditable(enabled);
            this.mFrame.ValidFromVDateField.Enabled = enabled;
            this.mFrame.PNotePanel1.SetGridEditable(enabled);
            this.mFrame.RecipientAdviceVEditPanel.Enabled = enabled;
            this.mFrame.FileNumberVNumberField.Enabled = enabled;
            this.mFrame.AdmissionVCheckBox.Enabled = enabled;
            this.mFrame.AdmissionNumberVEdit.Enabled = enabled;
            this.mFrame.DateOfAdmissionVDateField.Enabled = enabled;
            this.mFrame.DateOfAdmissionMonthlyVDateField.Enabled = enabled;
            this.mFrame.SenderDescriptionVEdit.Enabled = enabled;
            this.mFrame.SenderTextVEdit.Enabled = enabled;
        }
        public void SetListType(StateType listType)
        {
            this.mListType = listType;
        }
        /// <summary>
        /// The only check is that a recipient is shown. Otherwise it switches to TabSheet1, focuses
        /// the recipient panel and throws a VException with the message at index 3 of mStringList,
        /// which the caller has to handle.
        /// </summary>
        public override void CheckValues()
        {
            if (this.mFrame.RecipientVEditPanel.Text.Length == 0)
            {
                this.mFrame.PageControl1.ActivePage = this.mFrame.TabSheet1;
                this.mFrame.RecipientVEditPanel.Focus();
                throw new VException("Priravio", this.mStringList.Strings[3], 0);
            }
        }
        /// <summary>
        /// Opens a mail dialog addressed to mailto and connects and sends only when MailDialog
        /// returns true. Exceptions from the dialog, the connect or the send are caught without any
        /// message.
        /// </summary>
        public void DisplayEmailInBrowser(String mailto)
        {
            TVMailer tVMailer = null;
            tVMailer = new TVMailer();
            tVMailer.ToAddress = mailto;
            try
            {
                if (!tVMailer.MailDialog())
                {
                    return;
                }
                tVMailer.Connect();
                tVMailer.SendMail();
            }
            catch (Exception)
            {
            }
            IDisposable disposable = tVMailer;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        /// <summary>
        /// Order matters: the first call rebuilds the list and sets the default selections, and the
        /// second then applies the stored accounts. In the other order the defaults would overwrite
        /// the stored selections.
        /// </summary>
        public void FillCompanyAccounts()
        {
            this.FillCompanyAccountVComboBoxesAuswahl();
            this.FillCompanyAccountVComboBoxesWert();
        }
        public void SetNoteListState(NoteListState v)
        {
            this.mNoteListState = v;
        }
        public void SetContactListState(ContactListState v)
        {
            this.mContactListState = v;
        }
        /// <summary>
        /// The bank and account fields of row rowIndex are editable only when that row's overwrite box
        /// is checked. Otherwise they show the recipient's bank account read-only, whatever enabled
        /// says.
        /// </summary>
        public void AccountEnabled([MarshalAs(UnmanagedType.U1)] bool enabled, int rowIndex)
        {
            if (this.mOverwriteVCheckBoxes[rowIndex].Checked)
            {
                this.mBankCodeNumberVEdits[rowIndex].Enabled = enabled;
                this.mBicCodeVEdits[rowIndex].Enabled = enabled;
                this.mBankVEditPanels[rowIndex].Enabled = enabled;
                this.mAccountNumberVEdits[rowIndex].Enabled = enabled;
                this.mIbanVEdits[rowIndex].Enabled = enabled;
                this.mReasonOfTransferCurrentYearVEdits[rowIndex].Enabled = enabled;
                return;
            }
            this.mBankCodeNumberVEdits[rowIndex].Enabled = false;
            this.mBicCodeVEdits[rowIndex].Enabled = false;
            this.mBankVEditPanels[rowIndex].Enabled = false;
            this.mAccountNumberVEdits[rowIndex].Enabled = false;
            this.mIbanVEdits[rowIndex].Enabled = false;
            this.mReasonOfTransferCurrentYearVEdits[rowIndex].Enabled = false;
        }
        /// <summary>
        /// On or after the cutoff VDate both calculation boxes are unchecked and hidden together
        /// with their labels; earlier dates show them again but do not restore their checked state.
        /// FieldsEnabled handles their Enabled state separately.
        /// </summary>
        public void ValidFromVDateField_Leave()
        {
            bool flag;
            using (VDate vDate = new VDate(1, 0, 2013))
            {
                flag = this.mFrame.ValidFromVDateField.GetVDate().op_GreaterThanOrEqual(vDate);
            }
            if (flag)
            {
                this.mFrame.CalculateAddContZvkVCheckBox.Checked = false;
                this.mFrame.CalculateAssessmZvkVCheckBox.Checked = false;
                this.mFrame.CalculateAddContZvkVLabel.Visible = false;
                this.mFrame.CalculateAddContZvkVCheckBox.Visible = false;
                this.mFrame.CalculateAssessmZvkVLabel.Visible = false;
                this.mFrame.CalculateAssessmZvkVCheckBox.Visible = false;
                return;
            }
            this.mFrame.CalculateAddContZvkVLabel.Visible = true;
            this.mFrame.CalculateAddContZvkVCheckBox.Visible = true;
            this.mFrame.CalculateAssessmZvkVLabel.Visible = true;
            this.mFrame.CalculateAssessmZvkVCheckBox.Visible = true;
        }
        /// <summary>
        /// Clears the recipient description in the panel and all five copies.
        /// </summary>
        internal void InitializeRecipientDescription()
        {
            this.mRecipientVEditPanelText = "";
            this.ShowRecipientDescription();
        }
        /// <summary>
        /// Applies SetCompanyAccountRequired to each of the three rows.
        /// </summary>
        internal void SetRequiredFields()
        {
            for (int i = 0; i < 3; i++)
            {
                this.SetCompanyAccountRequired(i);
            }
        }
        /// <summary>
        /// Copies the recipient's bank and account into a row only when its overwrite box is clear;
        /// a checked row keeps what the user entered. For example, with row 0 checked and rows 1
        /// and 2 clear, only rows 1 and 2 show the recipient's account.
        /// </summary>
        internal void InitializeBankAccount(int rowIndex)
        {
            if (!this.mOverwriteVCheckBoxes[rowIndex].Checked)
            {
                this.mBankVEditPanels[rowIndex].Text = this.mBank.GetHistory().GetShortDescription();
                this.mBankCodeNumberVEdits[rowIndex].Text = this.mBank.GetHistory().GetBankCodeNumber();
                this.mBicCodeVEdits[rowIndex].Text = this.mBank.GetHistory().GetBicCode();
                this.mBankCodeNumberVEditTexts[rowIndex] = this.mBankCodeNumberVEdits[rowIndex].Text;
                this.mBankVEditPanelTexts[rowIndex] = this.mBankVEditPanels[rowIndex].Text;
                this.mAccountNumberVEdits[rowIndex].Text = this.mBankAccount.GetAccountNumber();
                this.mIbanVEdits[rowIndex].Text = this.mBankAccount.GetIban();
                this.mReasonOfTransferCurrentYearVEdits[rowIndex].Text = this.mBankAccount.GetReasonForTransfer();
                // The row's bank oid comes from mBank's root, so RetrieveData has it ready if the
                // box is checked later.
                this.mOidBanks[rowIndex] = this.mBank.GetRoot().GetObjectID();
            }
        }
        /// <summary>
        /// Must run before any method that indexes the per-row lists. Each control is found by a
        /// composed name, such as "Overwrite1VCheckBox" or "Iban1TextBox" for i = 0, searching all
        /// nested controls. Taking [0] throws when a name is missing from the frame.
        /// </summary>
        private void GetFields()
        {
            this.mOverwriteVCheckBoxes = new List<TVCheckBox>();
            this.mBankCodeNumberVEdits = new List<TVEdit>();
            this.mBicCodeVEdits = new List<TVEdit>();
            this.mBankVEditPanels = new List<TVEditPanel>();
            this.mAccountNumberVEdits = new List<TVEdit>();
            this.mIbanVEdits = new List<TVMaskedIbanTextBox>();
            this.mReasonOfTransferCurrentYearVEdits = new List<TVEdit>();
            this.mReasonOfTransferPreviousYearVEdits = new List<TVEdit>();
            this.mCompanyAccountVComboBoxes = new List<TVComboBox>();
            this.mOidBanks = new List<String>();
            this.mBankCodeNumberVEditTexts = new List<string>();
            this.mBankVEditPanelTexts = new List<string>();
            this.mBicCodeVEditTexts = new List<string>();
            for (int i = 0; i < 3; i++)
            {
                this.mOverwriteVCheckBoxes.Add((TVCheckBox)this.mFrame.Controls.Find("Overwrite" + (i + 1).ToString() + "VCheckBox", true)[0]);
                this.mBankCodeNumberVEdits.Add((TVEdit)this.mFrame.Controls.Find("BankCodeNumber" + (i + 1).ToString() + "VEdit", true)[0]);
                this.mBicCodeVEdits.Add((TVEdit)this.mFrame.Controls.Find("BicCode" + (i + 1).ToString() + "VEdit", true)[0]);
                this.mBankVEditPanels.Add((TVEditPanel)this.mFrame.Controls.Find("Bank" + (i + 1).ToString() + "VEditPanel", true)[0]);
                this.mAccountNumberVEdits.Add((TVEdit)this.mFrame.Controls.Find("AccountNumber" + (i + 1).ToString() + "VEdit", true)[0]);
                this.mIbanVEdits.Add((TVMaskedIbanTextBox)this.mFrame.Controls.Find("Iban" + (i + 1).ToString() + "TextBox", true)[0]);
                this.mReasonOfTransferCurrentYearVEdits.Add((TVEdit)this.mFrame.Controls.Find("ReasonOfTransferCurrentYear" + (i + 1).ToString() + "VEdit", true)[0]);
                this.mReasonOfTransferPreviousYearVEdits.Add((TVEdit)this.mFrame.Controls.Find("ReasonOfTransferPreviousYear" + (i + 1).ToString() + "VEdit", true)[0]);
                this.mCompanyAccountVComboBoxes.Add((TVComboBox)this.mFrame.Controls.Find("CompanyAccount" + (i + 1).ToString() + "VComboBox", true)[0]);
                // Each string list starts with "" so that its indexes exist before any row is
                // loaded.
                this.mOidBanks.Add("");
                this.mBankCodeNumberVEditTexts.Add("");
                this.mBankVEditPanelTexts.Add("");
                this.mBicCodeVEditTexts.Add("");
            }
        }
        /// <summary>
        /// Resets all three rows while a Guard on the controller is held, and releases it at the
        /// end of the using block. Every company-account combo box goes back to its first entry.
        /// </summary>
        private void ClearFields()
        {
            Guard guard = null;
            using (guard = new Guard(this.mController))
            {
                for (int i = 0; i < 3; i++)
                {
                    this.mOverwriteVCheckBoxes[i].Checked = false;
                    this.mBankCodeNumberVEdits[i].Text = "";
                    this.mBicCodeVEdits[i].Text = "";
                    this.mBankVEditPanels[i].Text = "";
                    this.mAccountNumberVEdits[i].Text = "";
                    this.mIbanVEdits[i].Text = "";
                    this.mReasonOfTransferCurrentYearVEdits[i].Text = "";
                    this.mReasonOfTransferPreviousYearVEdits[i].Text = "";
                    this.mCompanyAccountVComboBoxes[i].SelectedIndex = 0;
                    this.mOidBanks[i] = "";
                    this.mBankCodeNumberVEditTexts[i] = "";
                    this.mBankVEditPanelTexts[i] = "";
                    this.mBicCodeVEditTexts[i] = "";
                }
            }
        }
        /// <summary>
        /// Applies InitializeBankAccount to rows 0 to 2.
        /// </summary>
        private void InitializeBankAccounts()
        {
            for (int i = 0; i < 3; i++)
            {
                this.InitializeBankAccount(i);
            }
        }
        /// <summary>
        /// Loads saved row rowIndex (0 to 2) from the history: its bank is resolved for the effective
        /// date and the valid-from date. Any other index leaves the temporary bank empty. A lookup
        /// failure is shown, and the remaining fields of the row are left as they were.
        /// </summary>
        private void FillBankAccount(int rowIndex)
        {
            // The bank oid is read from the history held by mBo, while account number, IBAN and
            // reason are read from mHistory. The bank is resolved for the effective date and the
            // valid-from date. The temporary Bank is disposed when the using block ends.
            Bank bank = null;
            VException ex = null;
            try
            {
                using (bank = new Bank())
                {
                    switch (rowIndex)
                    {
                        case 0:
                            bank.Assign((BWBoInterface)Bank.GetObjectFromObjectId(this.mBo.GetHistory().GetOidBank1(), this.mBo.GetEffectiveFrom(), this.mFrame.ValidFromVDateField.GetVDate()));
                            this.mAccountNumberVEdits[rowIndex].Text = this.mHistory.GetAccountNumber1();
                            this.mIbanVEdits[rowIndex].Text = this.mHistory.GetIban1();
                            this.mReasonOfTransferCurrentYearVEdits[rowIndex].Text = this.mHistory.GetReasonOfTransferCurrentYear1();
                            this.mOidBanks[rowIndex] = this.mBo.GetHistory().GetOidBank1();
                            break;
                        case 1:
                            bank.Assign((BWBoInterface)Bank.GetObjectFromObjectId(this.mBo.GetHistory().GetOidBank2(), this.mBo.GetEffectiveFrom(), this.mFrame.ValidFromVDateField.GetVDate()));
                            this.mAccountNumberVEdits[rowIndex].Text = this.mHistory.GetAccountNumber2();
                            this.mIbanVEdits[rowIndex].Text = this.mHistory.GetIban2();
                            this.mReasonOfTransferCurrentYearVEdits[rowIndex].Text = this.mHistory.GetReasonOfTransferCurrentYear2();
                            this.mOidBanks[rowIndex] = this.mBo.GetHistory().GetOidBank2();
                            break;
                        case 2:
                            bank.Assign((BWBoInterface)Bank.GetObjectFromObjectId(this.mBo.GetHistory().GetOidBank3(), this.mBo.GetEffectiveFrom(), this.mFrame.ValidFromVDateField.GetVDate()));
                            this.mAccountNumberVEdits[rowIndex].Text = this.mHistory.GetAccountNumber3();
                            this.mIbanVEdits[rowIndex].Text = this.mHistory.GetIban3();
                            this.mReasonOfTransferCurrentYearVEdits[rowIndex].Text = this.mHistory.GetReasonOfTransferCurrentYear3();
                            this.mOidBanks[rowIndex] = this.mBo.GetHistory().GetOidBank3();
                            break;
                    }
                    // Bank description, code and BIC come from the resolved bank, and their texts
                    // are cached per row.
                    this.mBankVEditPanels[rowIndex].Text = bank.GetHistory().GetShortDescription();
                    this.mBankCodeNumberVEdits[rowIndex].Text = bank.GetHistory().GetBankCodeNumber();
                    this.mBicCodeVEdits[rowIndex].Text = bank.GetHistory().GetBicCode();
                    this.mBankCodeNumberVEditTexts[rowIndex] = this.mBankCodeNumberVEdits[rowIndex].Text;
                    this.mBankVEditPanelTexts[rowIndex] = this.mBankVEditPanels[rowIndex].Text;
                    this.mBicCodeVEditTexts[rowIndex] = this.mBicCodeVEdits[rowIndex].Text;
                }
            }
            catch (VException ex2)
            {
                ex = ex2;
                base.mDocumentController.ShowException(ex);
            }
        }
        /// <summary>
        /// Runs once mRecipient holds the selected recipient. It shows the recipient's description,
        /// stores its oid and copies its bank account, then resolves that account's bank. Finally
        /// it loads the rows whose overwrite box is clear and picks the ZVE tab pages. A failed
        /// bank lookup is shown, and the rows are still filled from whatever mBank then holds.
        /// </summary>
        private void InitializeRecipientFollows()
        {
            VException ex = null;
            this.mRecipientVEditPanelText = this.mRecipient.GetHistory().GetLongDescription();
            this.ShowRecipientDescription();
            this.mOidRecipient = this.mRecipient.GetRoot().GetObjectID();
            this.mBankAccount.Assign((BWBoInterface)this.mRecipient.GetHistory().GetBankAccount());
            // An account without a bank oid gets an empty Bank instead of a lookup, so the rows
            // show blank bank texts.
            if (this.mBankAccount.GetOidBank().Length > 0)
            {
                try
                {
                    this.mBank.Assign((BWBoInterface)Bank.GetObjectFromObjectId(this.mBankAccount.GetOidBank(), this.mBo.GetEffectiveFrom(), this.mFrame.ValidFromVDateField.GetVDate()));
                }
                catch (VException ex2)
                {
                    ex = ex2;
                    base.mDocumentController.ShowException(ex);
                }
            }
            else
            {
                using (Bank bank = new Bank())
                {
                    this.mBank.Assign((BWBoInterface)bank);
                }
            }
            this.InitializeBankAccounts();
            this.ShowZVETabPages();
        }
        private void ShowRecipientDescription()
        {
            this.mFrame.RecipientVEditPanel.Text = this.mRecipientVEditPanelText;
            this.mFrame.RecipientVEdit1.Text = this.mRecipientVEditPanelText;
            this.mFrame.RecipientVEdit2.Text = this.mRecipientVEditPanelText;
            this.mFrame.RecipientVEdit3.Text = this.mRecipientVEditPanelText;
            this.mFrame.RecipientVEdit4.Text = this.mRecipientVEditPanelText;
            this.mFrame.RecipientVEdit5.Text = this.mRecipientVEditPanelText;
        }
        /// <summary>
        /// True only when the recipient has ZVK attributes and their type is ZVE or ZVEDN.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool RecipientIsDatenannahmestelle()
        {
            return this.mRecipient.GetHistory().HasZvkAttributes() && (this.mRecipient.GetHistory().GetZvkAttributs().GetTypeOfZvk() == TypeOfZvkEnum.ZVE || this.mRecipient.GetHistory().GetZvkAttributs().GetTypeOfZvk() == TypeOfZvkEnum.ZVEDN);
        }
        /// <summary>
        /// Three cases: a recipient of type ZVE or ZVEDN shows the recipient page and hides the
        /// messages page. Any other ZVK recipient shows the messages page instead. A recipient
        /// without ZVK attributes hides both pages.
        /// </summary>
        private void ShowZVETabPages()
        {
            if (this.mRecipient.GetHistory().HasZvkAttributes())
            {
                if (this.RecipientIsDatenannahmestelle())
                {
                    this.mFrame.PageControl1.HidePage(this.mFrame.TabPageZVEMessages);
                    this.mFrame.PageControl1.ShowPage(this.mFrame.TabPageZVERecipient);
                    return;
                }
                this.mFrame.PageControl1.HidePage(this.mFrame.TabPageZVERecipient);
                this.mFrame.PageControl1.ShowPage(this.mFrame.TabPageZVEMessages);
                return;
            }
            else
            {
                this.mFrame.PageControl1.HidePage(this.mFrame.TabPageZVERecipient);
                this.mFrame.PageControl1.HidePage(this.mFrame.TabPageZVEMessages);
            }
        }
        /// <summary>
        /// Disposes the previous list and builds a new one for the current company, using copies of
        /// the valid-from date. All three combo boxes share that one list. Each starts at index 0,
        /// but a new record with more than one entry starts at index 1. For example, with a count
        /// of 3 a new record selects 1, and a saved record selects 0.
        /// </summary>
        private void FillCompanyAccountVComboBoxesAuswahl()
        {
            IDisposable oldStringList = this.mCompanyAccountStringList;
            if (oldStringList != null)
            {
                oldStringList.Dispose();
            }
            VDate vDate2 = new VDate(this.mFrame.ValidFromVDateField.GetVDate());
            VDate vDate = new VDate(this.mFrame.ValidFromVDateField.GetVDate());
            this.mCompanyAccountStringList = new CompanyAccountStringList(this.mController.GetCurrentCompany().ObjectID, vDate, vDate2);
            for (int i = 0; i < 3; i++)
            {
                this.mCompanyAccountVComboBoxes[i].VItems = this.mCompanyAccountStringList;
                this.mCompanyAccountVComboBoxes[i].SelectedIndex = 0;
                if (this.mBo.IsNew() && this.mCompanyAccountStringList.Count > 1)
                {
                    this.mCompanyAccountVComboBoxes[i].SelectedIndex = 1;
                }
            }
        }
        /// <summary>
        /// For each row, a stored company-account oid selects its index in the shared list, and a
        /// lookup failure is shown without stopping the earlier rows. An empty oid resets a saved
        /// record's row to index 0, while a new record keeps the default chosen when the list was
        /// filled.
        /// </summary>
        private void FillCompanyAccountVComboBoxesWert()
        {
            VException ex = null;
            VException ex2 = null;
            VException ex3 = null;
            if (this.mHistory.GetOidCompanyAccount1().Length > 0)
            {
                try
                {
                    this.mCompanyAccountVComboBoxes[0].SelectedIndex = this.mCompanyAccountStringList.GetIndexByOid(this.mHistory.GetOidCompanyAccount1());
                }
                catch (VException ex4)
                {
                    ex = ex4;
                    base.mDocumentController.ShowException(ex);
                }
            }
            else if (!this.mBo.IsNew())
            {
                this.mCompanyAccountVComboBoxes[0].SelectedIndex = 0;
            }
            if (this.mHistory.GetOidCompanyAccount2().Length > 0)
            {
                try
                {
                    this.mCompanyAccountVComboBoxes[1].SelectedIndex = this.mCompanyAccountStringList.GetIndexByOid(this.mHistory.GetOidCompanyAccount2());
                }
                catch (VException ex5)
                {
                    ex2 = ex5;
                    base.mDocumentController.ShowException(ex2);
                }
            }
            else if (!this.mBo.IsNew())
            {
                this.mCompanyAccountVComboBoxes[1].SelectedIndex = 0;
            }
            // The third row is last, so both its success and failure paths return at once.
            if (this.mHistory.GetOidCompanyAccount3().Length > 0)
            {
                try
                {
                    this.mCompanyAccountVComboBoxes[2].SelectedIndex = this.mCompanyAccountStringList.GetIndexByOid(this.mHistory.GetOidCompanyAccount3());
                    return;
                }
                catch (VException ex6)
                {
                    ex3 = ex6;
                    base.mDocumentController.ShowException(ex3);
                    return;
                }
            }
            if (!this.mBo.IsNew())
            {
                this.mCompanyAccountVComboBoxes[2].SelectedIndex = 0;
            }
        }
    }
}
