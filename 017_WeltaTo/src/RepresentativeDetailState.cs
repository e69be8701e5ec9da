/*
 * Drives the detail screen for one Representative in a WeltaTo detail frame. The constructor binds
 * the frame's combo boxes to string lists and registers translatable strings. Initialize must run
 * next: it attaches this state to the frame, loads the selected object, builds working address
 * objects from it, and sets which fields are enabled before filling them. Handlers for supplier
 * changes, address or representative searches and the block checkbox replace the working address
 * objects or selections, refill the fields and call EnableSave. Dispose runs Cleanup, which
 * detaches the state from the frame and disposes the lists and dialogs created here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

using BaseWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;
using VarCom10;
using FrameworkStringLists;
using VPersonalAccStringLists;
using VPersonalAccountDialogs;

using System.Windows.Forms;

namespace WeltaTo
{
    public partial class RepresentativeDetailState : VNewDetailState<Representative, EmptyData>
    {
        /// <summary>
        /// Identifier that GetId returns for this state.
        /// </summary>
        public static string STATE_ID = "RepresentativeDetailState";
        TWeltaToDetailFrame mFrame;
        RepresentativeController mController;

        LanguageStringList mLanguageStringList = null;
        CountryShortStringList mCountryStringList = null;

        /// <summary>
        /// Working address objects that the address and communication fields are filled from.
        /// Initialize, SupplierChanged and SearchShortAddress replace them. The empty instances
        /// created in the constructor mean they are never null before Initialize runs.
        /// </summary>
        PersonalAccountAddress mPersonalAccountAddress = null;
        PostalAddress mPostalAddress = null;

        //meine Strings
        TTntStringList mRepresentativeStrings = null;

        //Dialoge
        TVSelectRepresentativeForm mSelectRepresentativeDLg = null;
        TVSelectAddressForm mSelectAddressDlg = null;

        /// <summary>
        /// Representative chosen through SearchRepresentative; its Code is written back into the
        /// representative edit panel after each search.
        /// </summary>
        RepresentativeShort mRegionManager = null;
        AddressTypeEnum mAddressType;

        private SalesInformationEnumStringList mSalesInformationEnumStringList = null;

        UserStringList mUserStringList = null;



        public RepresentativeDetailState(TWeltaToDetailFrame frame,
            RepresentativeController controller,
            DataSource<Representative, EmptyData> ds)
            : base(controller, ds)
        {
            mFrame = frame;
            mController = controller;

            mLanguageStringList = new LanguageStringList();
            mCountryStringList = new CountryShortStringList();

            mPersonalAccountAddress = new PersonalAccountAddress();
            mPostalAddress = new PostalAddress();

            //meine Strings
            mRepresentativeStrings = new TTntStringList();

            //Dialoge
            mSelectRepresentativeDLg = new TVSelectRepresentativeForm();
            mSelectAddressDlg = new TVSelectAddressForm();
            mRegionManager = new RepresentativeShort();


            // If any frame wiring below throws, the catch disposes the base state and rethrows, so
            // a half-built state does not keep base resources.
            try
            {
                mFrame.LanguageVComboBox.VItems = mLanguageStringList;
                // The language box starts on its first entry, while the country box uses -1 so
                // that no country is selected until data is filled.
                mFrame.LanguageVComboBox.SelectedIndex = 0;

                mFrame.CountryVComboBox.VItems = mCountryStringList;
                mFrame.CountryVComboBox.SelectedIndex = -1;

                //meine Strings
                mRepresentativeStrings.Add("Customer Number");
                mRepresentativeStrings.Add("Representative Number");
                mRepresentativeStrings.Add("Salesinfomation");
                mRepresentativeStrings.Add("Collection Letter");

                // Registers the list with the frame's translator under this name, so its entries
                // take part in translation.
                GetTranslator().Register(mRepresentativeStrings, "mRepresentativeStrings");

                mSelectAddressDlg.SetDocumentController(mDocumentController);

                //AccountPayable
                mFrame.SupplierField.SetCustomer(false);
                // The supplier field looks up non-customer accounts with the same document
                // controller the address dialog uses.
                mFrame.SupplierField.SetDocumentController(mDocumentController);

                mFrame.SupplierField.SetIgnoreOneOff(true);

                // SalesInformationEnum
                mSalesInformationEnumStringList = new SalesInformationEnumStringList();
                // The combo box gets the list's strings as an array, not the list itself, so
                // TranslationStarted has to reload them after translation.
                mFrame.SalesInformationComboBox.Items.AddRange(mSalesInformationEnumStringList.Strings.ToArray());
                GetTranslator().Register(mSalesInformationEnumStringList, "SalesInformationStrings");

                // mUserStringList
                mUserStringList = new UserStringList(true);

                mFrame.UserVComboBox.VItems = mUserStringList;
                mFrame.UserVComboBox.SelectedIndex = 0;

                SetPrintHelper(new VPrintHelper(this, mDocumentController));
            }
            catch
            {
                // Only the base part is disposed here; Cleanup does not run on a failed
                // construction.
                base.Dispose(true);

                throw;
            }
        }


        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool aBoolean)
        {
            // When disposing is true, Cleanup runs first and base disposal sits in finally, so it
            // still happens if Cleanup throws. The false path only forwards to the base.
            if (aBoolean)
            {
                try
                {
                    Cleanup();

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


        private void Cleanup()
        {
            // Reverses Initialize's SetState(this), so the frame stops calling into a state that
            // is being torn down.
            mFrame.SetState(null);

            //overHead
            if (mSelectRepresentativeDLg != null) mSelectRepresentativeDLg.Dispose();

            // Base
            if (mLanguageStringList != null) mLanguageStringList.Dispose();
            if (mCountryStringList != null) mCountryStringList.Dispose();

            // Base
            if (mPersonalAccountAddress as IDisposable != null) (mPersonalAccountAddress as IDisposable).Dispose();
            if (mPostalAddress as IDisposable != null) (mPostalAddress as IDisposable).Dispose();

            //meine Strings
            if (mRepresentativeStrings as IDisposable != null) (mRepresentativeStrings as IDisposable).Dispose();

            //Dialoge
            if (mSelectAddressDlg != null) mSelectAddressDlg.Dispose();

            if (mRegionManager as IDisposable != null) (mRegionManager as IDisposable).Dispose();

            if (mUserStringList != null) mUserStringList.Dispose();
        }


        public override TVTranslator GetTranslator()
        {
            return mFrame.DetailTranslator;
        }


        public override void FillData()
        {
            // Field assignments happen inside a Guard on the document controller; Initialize also
            // calls this method inside its own Guard.
            using (Guard block = new Guard(mDocumentController))
            {
                // SalesInformationEnum
                mFrame.SalesInformationComboBox.SelectedIndex = mSalesInformationEnumStringList.GetIndex(mBo.SalesInformation);

                // A representative with no user selects entry 0 of the user list; otherwise the
                // entry matching the user is looked up.
                if (mBo.UserOfRepresentative == null)
                {
                    mFrame.UserVComboBox.SelectedIndex = 0;
                }
                else
                {
                    mFrame.UserVComboBox.SelectedIndex = mUserStringList.GetIndex(mBo.UserOfRepresentative);
                }

                // Passing true makes FillCommunicationDetailFields also load the block checkbox
                // and stop fields from the object; the change handlers pass false and leave them
                // alone.
                FillFieldsOfTabSheetCurrentAddress(true);

                //Kommunikation
                FillCommunicationDetailFields(true);

                mFrame.NoteVMemo.Text = mBo.Note;

                mFrame.VPageControl1.Refresh();
            }
        }


        public override void Initialize()
        {
            CompanyShort currentCompany = null;

            mFrame.SetState(this);
            // The selected object must be non-null, because the next line reads its Address.
            mBo = mDataSource.GetSelected();

            // The working address objects are rebuilt from the loaded object, so values left by
            // earlier dialogs or supplier changes are replaced.
            mPersonalAccountAddress = new PersonalAccountAddress(mBo.Address);
            mPostalAddress = new PostalAddress(mPersonalAccountAddress.PostalAddress);

            // The current company may be null, and only the new-object branch checks it.
            currentCompany = mDocumentController.GetCurrentCompany();
            using (Guard block = new Guard(mDocumentController))
            {
                // A new object takes the company's language, starts without a supplier, shows the
                // current-address tab and focuses the code field. An existing object sets field
                // enablement from HasSupplier.
                if (mBo.IsNew())
                {
                    if (currentCompany != null)
                    {
                        mPersonalAccountAddress.CorrespondanceLanguage = currentCompany.Language;
                    }
                    mFrame.SupplierCheckBox.Checked = false;
                    // SetActivationState... blanks the address and communication fields, so it
                    // must run before FillData; called afterwards, it would erase the loaded
                    // values.
                    SetActivationStateOfFieldsDepeningOnAccountPayable_VCheckBox(false);

                    mFrame.VPageControl1.ActivePage = mFrame.CurrentAddressTabSheet;
                    mFrame.CodeVEdit.Focus();
                }
                else
                {
                    if (mBo.HasSupplier == false)
                    {
                        SetActivationStateOfFieldsDepeningOnAccountPayable_VCheckBox(false);
                    }
                    else
                    {
                        SetActivationStateOfFieldsDepeningOnAccountPayable_VCheckBox(true);
                    }
                }

                SetLook();

                // The object is handed to the document controller before FillData fills the
                // fields, and the actions are updated last, once the fields hold data.
                mDocumentController.SetBoInterface(mBo);

                FillData();

                mDocumentController.UpdateActions();
            }
        }



        #region StateAccess

        public override string GetId()
        {
            return STATE_ID;
        }



        #endregion

        public override void TranslationStarted()
        {
            // The selected index is saved, the items are reloaded from the list's translated
            // strings, and the index is restored. For example, entry 2 stays selected with its new
            // text.
            Int32 SelectedIndex = mFrame.SalesInformationComboBox.SelectedIndex;

            mFrame.SalesInformationComboBox.Items.Clear();

            mFrame.SalesInformationComboBox.Items.AddRange(mSalesInformationEnumStringList.Strings.ToArray());
            mFrame.SalesInformationComboBox.SelectedIndex = SelectedIndex;
        }



        #region ButtonsEvents

        public void SetStopControls()
        {

            // The checkbox state enables or disables both dates and the reason together. When
            // checked, they are loaded from StopPeriod and StopReason; when unchecked, their text
            // is cleared.
            bool isChecked = mFrame.BlockVCheckBox.Checked;
            mFrame.DateFromVDateField.Enabled = isChecked;
            mFrame.DateToVDateField.Enabled = isChecked;
            mFrame.VEditReason.Enabled = isChecked;

            if (isChecked)
            {
                DateTime dateTimeMax = mBo.StopPeriod.ValidFrom;
                mFrame.DateFromVDateField.SetDate(dateTimeMax);
                DateTime dateTimeMin = mBo.StopPeriod.ValidUntil;
                mFrame.DateToVDateField.SetDate(dateTimeMin);
                System.String stopReason = mBo.StopReason;
                mFrame.VEditReason.Text = stopReason;


            }
            else
            {

                mFrame.DateFromVDateField.Text = "";
                mFrame.DateToVDateField.Text = "";
                mFrame.VEditReason.Text = "";
            }

        }




        #region PrintCallback


        public override VPrintCallback GetPrintCallback()
        {
            VPrintCallback result;

            Representative rep = null;

            result = null;

            // A callback is returned only in CSV print mode when IsValid succeeds; in every other
            // case the result is null.
            if (mController.GetPrintAsCSV() == true)
            {

                if (IsValid() == true)
                {
                    rep = (Representative)mBo;
                    result = rep.ExportRepresentative();
                    // When the export finishes, HandleFinish is called, which leads to a reload.
                    result.EventFinish += new FinishHandler(HandleFinish);
                }
                else
                {
                    result = null;
                }
            }
            else
            {
                result = null;
            }

            return result;
        }

        public void HandleFinish(int count)
        {
            // The finish count is ignored. CallbackFinished is run through the document's Invoke
            // rather than directly on the caller.
            FinishDelegate finishDelegate = new FinishDelegate(CallbackFinished);
            mDocumentController.GetVDocument().Invoke(finishDelegate);
        }

        private delegate void FinishDelegate();

        public void CallbackFinished()
        {
            Reload();
        }

        #endregion


        public void Block_VCheckBoxClick()
        {
            // Returns while the document controller reports an update in progress, so the checkbox
            // change is not treated as a user edit and does not enable saving.
            if (mDocumentController.IsInUpdate() == true)
            {
                return;
            }

            SetStopControls();

            this.EnableSave();
        }


        public void SetAddressType(AddressTypeEnum mAddressType)
        {
            this.mAddressType = mAddressType;
        }

        public void SupplierChanged()
        {
            PersonalAccountShort account = null;

            // Switches to supplier mode first, which enables the supplier field, disables manual
            // address entry and blanks the fields before they are refilled.
            SetActivationStateOfFieldsDepeningOnAccountPayable_VCheckBox(true);

            account = mFrame.SupplierField.GetPersonalAccountShort();

            // With no account selected, the working address objects become empty instances, so the
            // refill leaves the fields blank.
            if (account == null)
            {
                //ClearFields
                mPersonalAccountAddress = new PersonalAccountAddress();
                mPostalAddress = new PostalAddress();
            }
            else
            {
                mPersonalAccountAddress = new PersonalAccountAddress(account.GetPersonalAccountAddress());
                mPostalAddress = new PostalAddress(mPersonalAccountAddress.PostalAddress);
            }

            FillFieldsOfTabSheetCurrentAddress(false);

            //Kommunikation
            FillCommunicationDetailFields(false);

            this.EnableSave();
        }


        public void SearchRepresentative(bool showForced)
        {
            RepresentativeFilter filter = null;
            RepresentativeShort rep = null;

            // When not forced, nothing happens unless the panel text changed. Cleared text resets
            // the selection to an empty representative without opening the dialog.
            if (showForced == false)
            {
                if (mFrame.RepresentativeVEditPanel.IsChanged() == false)
                {
                    return;
                }


                if (mFrame.RepresentativeVEditPanel.Text.Length == 0)
                {
                    mRegionManager = new RepresentativeShort();
                    return;
                }
            }

            filter = new RepresentativeFilter();
            filter.Code = mFrame.RepresentativeVEditPanel.Text;
            filter.Company = mDocumentController.GetCurrentCompany();
            // The search is limited to the typed code within the current company, with address
            // type 0 and region managers excluded.
            filter.AddressType = 0;
            filter.IsRegionManager = false;
            if (mSelectRepresentativeDLg.ShowForm(filter, showForced) == DialogResult.OK)
            {
                rep = mSelectRepresentativeDLg.GetSelectedBO();

                // Saving is enabled only when a different representative is picked.
                if (rep != null && mRegionManager.IsEqual(rep) == false)
                {
                    this.EnableSave();

                    mRegionManager = new RepresentativeShort(rep);
                }
            }

            // The panel is always reset to the stored code. For example, if "X" is typed and the
            // dialog is cancelled, the previous code comes back.
            mFrame.RepresentativeVEditPanel.Text = mRegionManager.Code;
        }

        public void SearchShortAddress(bool mustShow)
        {
            string shortAddress;

            // When not forced, the method returns if the panel is unchanged or empty, so the
            // dialog opens only for new, non-empty text.
            if (!mustShow && (!mFrame.ShortAddressVEditPanel.IsChanged() || string.IsNullOrEmpty(mFrame.ShortAddressVEditPanel.Text)))
                return;

            shortAddress = mFrame.ShortAddressVEditPanel.Text;

            if (mSelectAddressDlg.ShowForm(shortAddress, true, mustShow) == DialogResult.OK)
            {
                // A confirmed selection replaces both working address objects before the address
                // and communication fields are refilled.
                mPersonalAccountAddress = new PersonalAccountAddress(this.mSelectAddressDlg.GetSelectedAddress());
                this.mPostalAddress = new PostalAddress(this.mPersonalAccountAddress.PostalAddress);

                FillFieldsOfTabSheetCurrentAddress(false);

                //Kommunikation
                FillCommunicationDetailFields(false);

                this.EnableSave();
            }
        }


        public void FillCommunicationDetailFields(bool isFillDataCall)
        {
            // Fax and URL come from the working address object; UserChanged then runs on every
            // call, whether from FillData or a handler.
            mFrame.FaxNumberVEdit.Text = mPersonalAccountAddress.Fax;
            mFrame.HomePageVHomepageEditPanel.Text = mPersonalAccountAddress.Url;
            UserChanged();

            // The block checkbox is set from the object only on the FillData path, and
            // SetStopControls then matches the stop fields to it.
            if (isFillDataCall == true)
            {
                mFrame.BlockVCheckBox.Checked = mBo.Stop;
                SetStopControls();
            }
        }

        /*
         * EccountPayable = Supplier
         */
        public void AccountPayable_VCheckBoxClick()
        {
            if (mDocumentController.IsInUpdate() == false)
            {
                // Unchecking the supplier box puts an empty account into the supplier field; that
                // account is disposed when the using block ends.
                if (mFrame.SupplierCheckBox.Checked == false)
                {
                    using (PersonalAccountShort account = new PersonalAccountShort())
                    {
                        mFrame.SupplierField.SetPersonalAccountShort(account);
                    }

                    SetActivationStateOfFieldsDepeningOnAccountPayable_VCheckBox(false);
                }
                else
                {
                    SetActivationStateOfFieldsDepeningOnAccountPayable_VCheckBox(true);
                }
            }
        }


        /// <summary>
        /// True selects supplier mode: the supplier field is enabled and required, and manual
        /// address and communication entry is disabled. False does the opposite. Both ways clear
        /// the texts and reset the language to the current company's language.
        /// </summary>
        public void SetActivationStateOfFieldsDepeningOnAccountPayable_VCheckBox(bool @checked)
        {
            mFrame.SupplierField.Enabled = @checked;
            mFrame.SupplierField.Required = @checked;
            mFrame.SupplierField.Text = "";
            mFrame.ShortAddressVEditPanel.Text = "";

            mFrame.NameVMemo.Text = "";
            mFrame.AddressVMemo.Text = "";
            mFrame.DataTownEdit.Text = "";
            mFrame.DataPostalCodeEdit.Text = "";
            mFrame.RegionVEdit.Text = "";
            mFrame.CountryVComboBox.SelectedIndex = -1;

            mFrame.ShortAddressVEditPanel.Enabled = !@checked;
            mFrame.NameVMemo.Enabled = !@checked;
            mFrame.AddressVMemo.Enabled = !@checked;
            mFrame.DataTownEdit.Enabled = !@checked;
            mFrame.DataPostalCodeEdit.Enabled = !@checked;
            mFrame.RegionVEdit.Enabled = !@checked;
            mFrame.CountryVComboBox.Enabled = !@checked;

            // Kommunikation
            mFrame.PhoneNumberVEdit.Text = "";
            mFrame.FaxNumberVEdit.Text = "";
            mFrame.EMailVEmailEditPanel.Text = "";
            mFrame.HomePageVHomepageEditPanel.Text = "";
            // Reads the current company's Language with no null check, unlike Initialize.
            mFrame.LanguageVComboBox.SelectedIndex = mLanguageStringList.GetIndex(mDocumentController.GetCurrentCompany().Language);


            mFrame.PhoneNumberVEdit.Enabled = !@checked;
            mFrame.FaxNumberVEdit.Enabled = !@checked;
            mFrame.EMailVEmailEditPanel.Enabled = !@checked;
            mFrame.HomePageVHomepageEditPanel.Enabled = !@checked;
            mFrame.LanguageVComboBox.Enabled = !@checked;
        }


        public void CountryChanged()
        {
            CountryShort count = null;

            this.EnableSave();


            count = new CountryShort();
            try
            {
                // The selected index is passed by ref. If GetObject throws InternalException, the
                // empty CountryShort created above is kept.
                Int32 index = mFrame.CountryVComboBox.SelectedIndex;
                count = mCountryStringList.GetObject(ref index);
            }
            catch (InternalException)
            {
            }

            // The postal code and town fields always receive the same country, including the empty
            // one.
            mFrame.DataPostalCodeEdit.SetCountryShort(count);
            mFrame.DataTownEdit.SetCountryShort(count);
        }

        #endregion


    }
}
