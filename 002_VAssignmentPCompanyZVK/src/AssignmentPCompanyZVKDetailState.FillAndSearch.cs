/*
 * Builds and drives the detail page of a ZVK assignment. The constructor creates empty working
 * objects (root, history, communication, bank, recipient), which FillData overwrites from the
 * selected assignment through Assign. It also sets the cached texts that the searches compare
 * against to tell whether the user typed something new. FillData looks up the plant and the
 * recipients by object id for the valid-from date, fills the three bank rows, the history fields,
 * the contacts and the notes, and allows editing only when the list type is LIST. Each search
 * opens a shared dialog from the controller, writes the choice into the working objects under a
 * Guard, and then enables saving.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelGui;
using PersonnelWrapper;
using PForms;
using VarCom10;

namespace VAssignmentPCompanyZVK
{
    /// <summary>
    /// The rest of the detail state: construction, showing an assignment, the searches of
    /// plant, recipient and banks, the company-account rule and the homepage.
    /// </summary>
    public partial class AssignmentPCompanyZVKDetailState
    {
        public AssignmentPCompanyZVKDetailState(TVAssignmentPCompanyZVKDetailFrame frame, AssignmentPCompanyZVKController controller, DataSource<AssignmentPCompanyZVK, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
            // LIST is the default type; the form sets it again with SetListType.
            mListType = StateType.LIST;
            mRoot = new AssignmentPCompanyZVKRoot();
            mHistory = new AssignmentPCompanyZVKTP();
            mVDate = new VDate(VDate.EMPTYDATE);
            mCommunication = new Communication();
            mBank = new Bank();
            mBankAccount = new BankAccount();
            mRecipient = new Recipient();
            // These start as empty strings and not null, because FillData reads their Length and
            // SearchRecipient compares them with the typed text.
            mOidRecipient = "";
            mOidRecipientAdvice = "";
            mRecipientVEditPanelText = "";
            // Texts at fixed indexes; index 3 is the message asking for a ZVK recipient.
            mStringList = new TTntStringList();
            mStringList.Add("Zuordnung ZVK");
            mStringList.Add("Betriebsstätte");
            mStringList.Add("Empfänger");
            mStringList.Add("Bitte einen ZVK-Empfänger angeben.");
            GetFields();
        }

        public override void Initialize()
        {
            mFrame.SetState(this);
            // The certificate combo gets its entries before base.Initialize, so they are present
            // when the assignment is shown.
            mFrame.PossibleCertificateVComboBox.VItems = mController.GetPossibleCertificateEnumStringList();
            base.Initialize();
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.VTranslator1;
        }

        /// <summary>
        /// Shows the assignment: valid-from date, plant, recipient (and the bank connections
        /// it gives), the attributes, contacts and notes; editable in the list of the active
        /// assignments only.
        /// </summary>
        public override void FillData()
        {
            if (mBo == null)
                return;
            mRoot.Assign(mBo.GetRoot());
            mHistory.Assign(mBo.GetHistory());
            mCommunication.Assign(mHistory.GetCommunication());
            VDate validFrom = mBo.GetValidFrom();
            // An assignment without a valid-from date, such as a new one, takes the controller's
            // date.
            if (validFrom.IsEmpty())
                validFrom = mController.GetmVDate();
            mFrame.ValidFromVDateField.SetDate(validFrom);
            // mVDate keeps a copy of the date shown in the field.
            mVDate.op_Assign(validFrom);

            // Cleared first, so that an assignment without a plant, or a lookup that fails, leaves
            // both fields empty.
            mFrame.KeyVEditPanel.Text = "";
            mFrame.DescriptionVEdit.Text = "";
            if (mRoot.GetOidPlant().Length > 0)
            {
                try
                {
                    // The plant is read for the assignment's effective date and its valid-from
                    // date; a VException is shown and the fields stay empty.
                    PPlantFoundation plant = PPlantFoundation.GetObjectFromObjectId(mRoot.GetOidPlant(), mBo.GetEffectiveFrom(), validFrom);
                    mFrame.KeyVEditPanel.Text = plant.GetPlant().GetPlantKey();
                    mFrame.DescriptionVEdit.Text = plant.GetPlant().GetLongDescription();
                }
                catch (VException ex)
                {
                    mDocumentController.ShowException(ex);
                }
            }

            // The company-account boxes get their list before ClearFields selects their first
            // entry; they get the saved choice below.
            FillCompanyAccounts();
            ClearFields();
            // Row i takes the history's flag number i+1; for example, row 1 reads GetOverwrite2.
            for (int i = 0; i < 3; i++)
                mOverwriteVCheckBoxes[i].Checked = i == 0 ? mHistory.GetOverwrite1() : i == 1 ? mHistory.GetOverwrite2() : mHistory.GetOverwrite3();
            // Reset so that no recipient of the assignment shown before remains when this one has
            // none.
            mOidRecipient = "";
            InitializeRecipientDescription();
            // Both ZVE pages start hidden for every assignment shown.
            mFrame.PageControl1.HidePage(mFrame.TabPageZVERecipient);
            mFrame.PageControl1.HidePage(mFrame.TabPageZVEMessages);
            if (mRoot.GetOidRecipient().Length > 0)
            {
                try
                {
                    mRecipient.Assign(Recipient.GetObjectFromObjectId(mRoot.GetOidRecipient(), mBo.GetEffectiveFrom(), validFrom));
                    InitializeRecipientFollows();
                }
                catch (VException ex)
                {
                    mDocumentController.ShowException(ex);
                }
            }
            // Only rows whose overwrite box is checked get the assignment's own bank data from
            // FillBankAccount; this runs after the recipient step.
            for (int i = 0; i < 3; i++)
            {
                if (mOverwriteVCheckBoxes[i].Checked)
                    FillBankAccount(i);
            }
            mReasonOfTransferPreviousYearVEdits[0].Text = mHistory.GetReasonOfTransferPreviousYear1();
            mReasonOfTransferPreviousYearVEdits[1].Text = mHistory.GetReasonOfTransferPreviousYear2();
            mReasonOfTransferPreviousYearVEdits[2].Text = mHistory.GetReasonOfTransferPreviousYear3();
            FillCompanyAccounts();

            mFrame.IdentNumberVEdit.Text = mHistory.GetIdentNumber();
            // GetIndex turns the stored enum value into the combo's index.
            mFrame.PossibleCertificateVComboBox.SelectedIndex = mController.GetPossibleCertificateEnumStringList().GetIndex(mHistory.GetPossibleCertificate());
            mFrame.MonthlyrecapitalisationAmountVNumberField.SetFixed(mHistory.GetMonthlyrecapitalisationAmount());
            mFrame.CalculateAddContZvkVCheckBox.Checked = mHistory.GetCalculateAddContZvk();
            mFrame.CalculateAssessmZvkVCheckBox.Checked = mHistory.GetCalculateAssessmZvk();

            mFrame.ContactPersonVEdit.Text = mCommunication.GetContactPerson();
            mFrame.TelephoneNumberVEdit.Text = mCommunication.GetTelephoneNumber();
            mFrame.FaxNumberVEdit.Text = mCommunication.GetFaxNumber();
            mFrame.MobilNumberVEdit.Text = mCommunication.GetMobileNumber();
            mFrame.EMailAddressVEditPanel.Text = mCommunication.GetEmailAddress();
            mFrame.InternetAddressVEditPanel.Text = mCommunication.GetInternetAddress();

            mFrame.FileNumberVNumberField.SetInt(mHistory.GetFileNumber());
            mFrame.AdmissionVCheckBox.Checked = mHistory.GetAdmission();
            mFrame.AdmissionNumberVEdit.Text = mHistory.GetAdmissionNumber();
            mFrame.DateOfAdmissionVDateField.SetDate(mHistory.GetDateOfAdmission());
            mFrame.DateOfAdmissionMonthlyVDateField.SetDate(mHistory.GetDateOfAdmissionMonthly());
            mFrame.SenderDescriptionVEdit.Text = mHistory.GetSenderDescription();
            mFrame.SenderTextVEdit.Text = mHistory.GetSenderText();
            mOidRecipientAdvice = mHistory.GetOidRecipientAdvice();
            mFrame.RecipientAdviceVEditPanel.Text = "";
            // The advice recipient is looked up only when an object id is stored; the panel shows
            // its long description, or stays empty if the lookup fails.
            if (mOidRecipientAdvice.Length > 0)
            {
                try
                {
                    mFrame.RecipientAdviceVEditPanel.Text = Recipient.GetObjectFromObjectId(mOidRecipientAdvice, mBo.GetEffectiveFrom(), validFrom).GetHistory().GetLongDescription();
                }
                catch (VException ex)
                {
                    mDocumentController.ShowException(ex);
                }
            }

            mContactListState.SetmBos(mBo.GetContacts());
            mNoteListState.SetmBos(mBo.GetNotes());
            // Fields are editable only when the list type is LIST; IsSaveable and IsDeleteable
            // below apply the same test.
            FieldsEnabled(mListType == StateType.LIST);
            // Runs the valid-from field's leave handler once for the date just shown.
            ValidFromVDateField_Leave();
            SetRequiredFields();
            // Marked as unchanged last, after all the field writes above.
            SetChanged(false);
        }

        public override bool IsSaveable()
        {
            return mListType == StateType.LIST && base.IsSaveable();
        }

        public override bool IsDeleteable()
        {
            return mListType == StateType.LIST && base.IsDeleteable();
        }

        private VDate GetSearchDate()
        {
            VDate date = mFrame.ValidFromVDateField.GetVDate();
            // An empty valid-from date searches as of today.
            return date.IsEmpty() ? new VDate(DateTime.Today) : date;
        }

        /// <summary>
        /// Chooses the plant from the key typed (all plants when mustShow).
        /// </summary>
        public void SearchPlant(bool mustShow)
        {
            // Returns at once while mController.IsInUpdate() is true.
            if (mController.IsInUpdate())
                return;
            TVPlantSearchForm searchForm = mController.GetPlantSearchForm();
            try
            {
                // With mustShow the key passed is empty, so the dialog lists the plants of the
                // current company as of the search date.
                searchForm.ShowPlants(mustShow, mController.GetCurrentCompany().ObjectID, mustShow ? "" : mFrame.KeyVEditPanel.Text, GetSearchDate());
            }
            catch (VException ex)
            {
                mDocumentController.ShowException(ex);
                return;
            }
            // A cancelled dialog changes nothing.
            if (searchForm.DialogResult != DialogResult.OK)
                return;
            using (new Guard(mController))
            {
                // Stores the chosen plant's object id in the root and shows its key and long
                // description.
                mRoot.SetOidPlant(searchForm.GetSelected().GetObjectID());
                mFrame.KeyVEditPanel.Text = searchForm.GetSelected().GetPlant().GetPlantKey();
                mFrame.DescriptionVEdit.Text = searchForm.GetSelected().GetPlant().GetLongDescription();
            }
            EnableSave();
        }

        /// <summary>
        /// Chooses the ZVK recipient from the text typed (all when mustShow); its bank
        /// connection fills the rows not overwritten.
        /// </summary>
        public void SearchRecipient(bool mustShow)
        {
            if (mController.IsInUpdate())
                return;
            TVRecipientSearchForm searchForm = mController.GetRecipientSearchForm();
            string text = mFrame.RecipientVEditPanel.Text;
            // Without mustShow, a text equal to the last one shown starts no search, so leaving
            // the field unchanged does nothing.
            if (!mustShow && text == mRecipientVEditPanelText)
                return;
            try
            {
                // Only recipients of type ZVK, with no restriction on the mode of payment; the
                // search date is passed for both date arguments.
                searchForm.ShowRecipients(mustShow, "", mustShow ? "" : text, TypeOfRecipientEnum.ZVK, ModeOfPaymentEnum.None, GetSearchDate(), GetSearchDate());
            }
            catch (VException ex)
            {
                mDocumentController.ShowException(ex);
                return;
            }
            using (new Guard(mController))
            {
                if (searchForm.DialogResult == DialogResult.OK)
                {
                    mRecipient.Assign(searchForm.GetSelected().GetRecipient());
                    InitializeRecipientFollows();
                }
                else
                    ShowRecipientDescription();
            }
            if (searchForm.DialogResult == DialogResult.OK)
            {
                EnableSave();
                SetRequiredFields();
            }
        }

        /// <summary>
        /// Chooses the bank of row slot by sort code, BIC or name (all matches when mustShow);
        /// without a choice the row shows its bank as before.
        /// </summary>
        public void SearchBank(bool mustShow, string bankCode, string bic, string name, int slot)
        {
            if (mController.IsInUpdate())
                return;
            // Without mustShow, the search runs only if at least one of the row's three texts
            // differs from the values cached at the last choice.
            if (!mustShow && mBankCodeNumberVEdits[slot].Text == mBankCodeNumberVEditTexts[slot]
                && mBicCodeVEdits[slot].Text == mBicCodeVEditTexts[slot] && mBankVEditPanels[slot].Text == mBankVEditPanelTexts[slot])
                return;
            TVBankSearchForm searchForm = mController.GetBankSearchForm();
            try
            {
                searchForm.ShowBanks(mustShow, bankCode, bic, name, GetSearchDate());
            }
            catch (VException ex)
            {
                mDocumentController.ShowException(ex);
                return;
            }
            using (new Guard(mController))
            {
                if (searchForm.DialogResult == DialogResult.OK)
                {
                    Bank bank = searchForm.GetSelected();
                    // The chosen bank's object id and texts are cached for this slot; the three
                    // fields are then rewritten from that cache in both cases.
                    mOidBanks[slot] = bank.GetRoot().GetObjectID();
                    mBankCodeNumberVEditTexts[slot] = bank.GetHistory().GetBankCodeNumber();
                    mBicCodeVEditTexts[slot] = bank.GetHistory().GetBicCode();
                    mBankVEditPanelTexts[slot] = bank.GetHistory().GetShortDescription();
                }
                mBankCodeNumberVEdits[slot].Text = mBankCodeNumberVEditTexts[slot];
                mBicCodeVEdits[slot].Text = mBicCodeVEditTexts[slot];
                mBankVEditPanels[slot].Text = mBankVEditPanelTexts[slot];
            }
            if (searchForm.DialogResult == DialogResult.OK)
            {
                EnableSave();
                // The row now has a bank, so its company account may become required.
                SetCompanyAccountRequired(slot);
            }
        }

        /// <summary>
        /// A row with a bank connection needs the company account the payments leave from.
        /// </summary>
        public void SetCompanyAccountRequired(int slot)
        {
            // Any one of a bank object id, an account number or an IBAN counts. For example, an
            // IBAN alone with no bank chosen still makes the company account required.
            bool hasAccount = mOidBanks[slot].Length > 0 || mAccountNumberVEdits[slot].Text.Length > 0 || mIbanVEdits[slot].Text.Length > 0;
            mCompanyAccountVComboBoxes[slot].Required = hasAccount;
        }

        /// <summary>
        /// Opens the fund's homepage with the system's handler.
        /// </summary>
        public void DisplayUrlInBrowser(string url)
        {
            try
            {
                // Any exception from opening the URL is shown to the user, not thrown on.
                NetHelpers.OpenUrl(url);
            }
            catch (Exception ex)
            {
                mDocumentController.ShowException(ex);
            }
        }
    }
}
