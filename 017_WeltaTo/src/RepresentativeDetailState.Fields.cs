using System;
using BaseWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;

namespace WeltaTo
{
    public partial class RepresentativeDetailState
    {
        /// <summary>
        /// The user chosen as responsible for the representative (ObjectID), or null.
        /// </summary>
        private string mUserOfRepresentative;

        /// <summary>
        /// Fills the fields of the current-address tab from the held address; with
        /// isFillDataCall the representative's own fields (code, number, supplier, region
        /// manager) too.
        /// </summary>
        private void FillFieldsOfTabSheetCurrentAddress(bool isFillDataCall)
        {
            if (isFillDataCall)
            {
                mFrame.CodeVEdit.Text = mBo.Code;
                mFrame.RepresentativeNumberVEdit.Text = mBo.RepresentativeNumber;
                mFrame.SupplierCheckBox.Checked = mBo.HasSupplier;
                mFrame.SupplierField.SetPersonalAccountShort(mBo.Supplier);
                mRegionManager = new RepresentativeShort(mBo.RegionManager);
                mFrame.RepresentativeVEditPanel.Text = mRegionManager.Code;
            }

            mFrame.ShortAddressVEditPanel.Text = mPersonalAccountAddress.ShortName;
            mFrame.NameVMemo.Text = mPostalAddress.Name;
            mFrame.AddressVMemo.Text = mPostalAddress.Street;
            mFrame.DataPostalCodeEdit.Text = mPostalAddress.PostalCode;
            mFrame.DataTownEdit.Text = mPostalAddress.Town;
            mFrame.RegionVEdit.Text = mPostalAddress.Region;
            mFrame.CountryVComboBox.SelectedIndex = mCountryStringList.GetIndex(mPostalAddress.Country);
            mFrame.DataPostalCodeEdit.SetCountryShort(mPostalAddress.Country);
            mFrame.DataTownEdit.SetCountryShort(mPostalAddress.Country);

            mFrame.PhoneNumberVEdit.Text = mPersonalAccountAddress.Phone;
            mFrame.EMailVEmailEditPanel.Text = mPersonalAccountAddress.Email;
            mFrame.LanguageVComboBox.SelectedIndex = mLanguageStringList.GetIndex(mPersonalAccountAddress.CorrespondanceLanguage);
        }

        /// <summary>
        /// The captions that depend on the address type: a collector has a customer number and
        /// collection letters where a representative has its number and the sales information.
        /// </summary>
        private void SetLook()
        {
            bool collector = mAddressType == AddressTypeEnum.Collector;
            mFrame.RepresentativeNumberVLabel.Text = mRepresentativeStrings.Strings[collector ? 0 : 1];
            mFrame.SalesInformationLabel.Text = mRepresentativeStrings.Strings[collector ? 3 : 2];
        }

        /// <summary>
        /// Takes the user chosen in the user box as the responsible one.
        /// </summary>
        public void UserChanged()
        {
            int index = mFrame.UserVComboBox.SelectedIndex;
            User user = index < 0 ? null : mUserStringList.GetObject(ref index);
            mUserOfRepresentative = user == null ? null : user.ObjectID;
        }

        /// <summary>
        /// Takes the values of the frame into the representative.
        /// </summary>
        public override void RetrieveData()
        {
            if (mBo.IsNew())
                mBo.OidCompany = mDocumentController.GetCurrentCompany().ObjectID;

            mBo.Code = mFrame.CodeVEdit.Text;
            mBo.RepresentativeNumber = mFrame.RepresentativeNumberVEdit.Text;
            mBo.SalesInformation = mSalesInformationEnumStringList.GetEnum(Math.Max(0, mFrame.SalesInformationComboBox.SelectedIndex));
            mBo.UserOfRepresentative = mUserOfRepresentative;
            mBo.Supplier = mFrame.SupplierCheckBox.Checked ? mFrame.SupplierField.GetPersonalAccountShort() : null;
            mBo.RegionManager = string.IsNullOrEmpty(mRegionManager.ObjectID) ? null : new RepresentativeShort(mRegionManager);

            PersonalAccountAddress address = new PersonalAccountAddress(mPersonalAccountAddress);
            address.ShortName = mFrame.ShortAddressVEditPanel.Text;
            address.PostalAddress.Name = mFrame.NameVMemo.Text;
            address.PostalAddress.Street = mFrame.AddressVMemo.Text;
            address.PostalAddress.PostalCode = mFrame.DataPostalCodeEdit.Text;
            address.PostalAddress.Town = mFrame.DataTownEdit.Text;
            address.PostalAddress.Region = mFrame.RegionVEdit.Text;
            int country = mFrame.CountryVComboBox.SelectedIndex;
            address.PostalAddress.Country = country < 0 ? null : mCountryStringList.GetObject(ref country);
            address.Phone = mFrame.PhoneNumberVEdit.Text;
            address.Fax = mFrame.FaxNumberVEdit.Text;
            address.Email = mFrame.EMailVEmailEditPanel.Text;
            address.Url = mFrame.HomePageVHomepageEditPanel.Text;
            int language = mFrame.LanguageVComboBox.SelectedIndex;
            address.CorrespondanceLanguage = language < 0 ? null : mLanguageStringList.GetObject(ref language);
            mBo.Address = address;
            // The held copies (shown by FillData, the start of the next RetrieveData) take the
            // address given to the representative, so that the detail shown after Save keeps it.
            mPersonalAccountAddress = new PersonalAccountAddress(address);
            mPostalAddress = new PostalAddress(address.PostalAddress);

            mBo.Stop = mFrame.BlockVCheckBox.Checked;
            mBo.StopPeriod.ValidFrom = mBo.Stop ? mFrame.DateFromVDateField.GetDate() : VDate.EMPTYDATE;
            mBo.StopPeriod.ValidUntil = mBo.Stop ? mFrame.DateToVDateField.GetDate() : VDate.EMPTYDATE;
            mBo.StopReason = mBo.Stop ? mFrame.VEditReason.Text : null;
            mBo.Note = mFrame.NoteVMemo.Text;
        }
    }
}
