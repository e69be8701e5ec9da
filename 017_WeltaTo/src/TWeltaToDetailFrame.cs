/*
 * A WinForms user control that lays out a detail editor on three tab pages: a current-address
 * page, a communication-details page and a note page. InitializeComponent builds every child
 * control and subscribes its edit, click and selection events to the private handlers below. Each
 * handler forwards the event to the RepresentativeDetailState object held in mState. Some handlers
 * cast that object to VState to enable saving, and others call state-specific actions. Until
 * SetState supplies a state, each handler does nothing.
 */
using System;

using System.ComponentModel;
using System.Drawing; 
using System.Windows.Forms; 
using System.Resources;
 
using VarCom10;
using VFrameworkComponents;
using BaseWrapper;
using VPersonalAccountDialogs;
using VFrameworkDialogs;

namespace WeltaTo
{
	public class TWeltaToDetailFrame : VarCom10.ImageListUserControl
	{
		public VarCom10.TVPageControl VPageControl1;
		public System.Windows.Forms.TabPage CurrentAddressTabSheet;
		public VarCom10.TVLabel ShortNameVLabel;
		public VarCom10.TVLabel NameVLabel;
		public VarCom10.TVLabel AddressVLabel;
		public VarCom10.TVLabel TownVLabel;
		public VarCom10.TVLabel PostalCodeVLabel;
		public VarCom10.TVLabel RepresentativeNumberVLabel;
		public VarCom10.TVLabel RegionManagerVLabel;
		public VarCom10.TVLabel CodeVLabel;
		public VarCom10.TVLabel CountryVLabel;
		public VarCom10.TVLabel RegionVLabel;
		public VarCom10.TVLabel AccountPayableVLabel;
		public VarCom10.TVLabel SupplierVLabel;
		public VarCom10.TVMemo NameVMemo;
		public VarCom10.TVMemo AddressVMemo;
		public VarCom10.TVEdit CodeVEdit;
		public VarCom10.TVEdit RepresentativeNumberVEdit;
		public VarCom10.TVComboBox CountryVComboBox;
		public VarCom10.TVEdit RegionVEdit;
		public VarCom10.TVEditPanel RepresentativeVEditPanel;
		public VarCom10.TVEditPanel ShortAddressVEditPanel;
		public VPersonalAccountDialogs.PersonalAccountShortField SupplierField;
		public VarCom10.TVCheckBox SupplierCheckBox;
		public VFrameworkDialogs.PostalCodeField DataPostalCodeEdit;
		public VFrameworkDialogs.TownField DataTownEdit;
		public System.Windows.Forms.TabPage CommunicationDetailsTabSheet;
		public VarCom10.TVLabel DateFromVLabel;
		public VarCom10.TVLabel DateToVLabel;
		public VarCom10.TVLabel HomepageVLabel;
		public VarCom10.TVLabel EMailVLabel;
		public VarCom10.TVLabel FaxNumberVLabel;
		public VarCom10.TVLabel PhoneNumberVLabel;
		public VarCom10.TVLabel ReasonVLabel;
		public VarCom10.TVLabel LanguageVLabel;
		public VarCom10.TVLabel BlockVLabel;
		public VarCom10.TVCheckBox BlockVCheckBox;
		public VarCom10.TVEdit PhoneNumberVEdit;
		public VarCom10.TVEdit VEditReason;
		public VarCom10.TVDateField DateFromVDateField;
		public VarCom10.TVDateField DateToVDateField;
		public VarCom10.TVEdit FaxNumberVEdit;
		public VarCom10.TVComboBox LanguageVComboBox;
		public VFrameworkComponents.TVEmailEditPanel EMailVEmailEditPanel;
		public VFrameworkComponents.TVHomepageEditPanel HomePageVHomepageEditPanel;
		public System.Windows.Forms.TabPage NoteTabSheet;
		public VarCom10.TVMemo NoteVMemo;
		public VarCom10.TVLabel SalesInformationLabel;
		public VarCom10.TVComboBox SalesInformationComboBox;
		public VarCom10.TVLabel UserVLabel;
		public VarCom10.TVComboBox UserVComboBox;
		public VarCom10.TVTranslator DetailTranslator;
		/// <summary>
		/// Receives every UI event this control raises; stays null until SetState is called.
		/// </summary>
		protected RepresentativeDetailState mState;
		private System.ComponentModel.Container components;	

		public TWeltaToDetailFrame()
		{
			// If building the child controls throws, the partly built control is disposed before
			// the exception is rethrown, so no half-initialised window handles are left behind.
			try 
			{
				InitializeComponent();
			}
			catch(Exception)
			{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Replaces any earlier state; events raised before the first call are silently dropped by
		/// the null checks.
		/// </summary>
		public void SetState(RepresentativeDetailState state)
		{
			mState = state;
		}

		/// <summary>
		/// Layout is suspended on the page control, each tab and this control while properties are
		/// set, then resumed at the end to avoid repeated relayout. Labels and checkboxes are
		/// linked both ways through CheckBox and VLabel. The postal-code and town fields hold
		/// references to each other.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = null;
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TWeltaToDetailFrame));
			VPageControl1 = new VarCom10.TVPageControl();
			CurrentAddressTabSheet = new System.Windows.Forms.TabPage();
			UserVLabel = new VarCom10.TVLabel();
			UserVComboBox = new VarCom10.TVComboBox();
			ShortNameVLabel = new VarCom10.TVLabel();
			NameVLabel = new VarCom10.TVLabel();
			AddressVLabel = new VarCom10.TVLabel();
			TownVLabel = new VarCom10.TVLabel();
			PostalCodeVLabel = new VarCom10.TVLabel();
			RepresentativeNumberVLabel = new VarCom10.TVLabel();
			RegionManagerVLabel = new VarCom10.TVLabel();
			CodeVLabel = new VarCom10.TVLabel();
			CountryVLabel = new VarCom10.TVLabel();
			RegionVLabel = new VarCom10.TVLabel();
			AccountPayableVLabel = new VarCom10.TVLabel();
			SupplierCheckBox = new VarCom10.TVCheckBox();
			SupplierVLabel = new VarCom10.TVLabel();
			NameVMemo = new VarCom10.TVMemo();
			AddressVMemo = new VarCom10.TVMemo();
			CodeVEdit = new VarCom10.TVEdit();
			RepresentativeNumberVEdit = new VarCom10.TVEdit();
			CountryVComboBox = new VarCom10.TVComboBox();
			RegionVEdit = new VarCom10.TVEdit();
			RepresentativeVEditPanel = new VarCom10.TVEditPanel();
			ShortAddressVEditPanel = new VarCom10.TVEditPanel();
			SupplierField = new VPersonalAccountDialogs.PersonalAccountShortField();
			DataPostalCodeEdit = new VFrameworkDialogs.PostalCodeField();
			DataTownEdit = new VFrameworkDialogs.TownField();
			CommunicationDetailsTabSheet = new System.Windows.Forms.TabPage();
			SalesInformationLabel = new VarCom10.TVLabel();
			SalesInformationComboBox = new VarCom10.TVComboBox();
			DateFromVLabel = new VarCom10.TVLabel();
			DateToVLabel = new VarCom10.TVLabel();
			HomepageVLabel = new VarCom10.TVLabel();
			EMailVLabel = new VarCom10.TVLabel();
			FaxNumberVLabel = new VarCom10.TVLabel();
			PhoneNumberVLabel = new VarCom10.TVLabel();
			ReasonVLabel = new VarCom10.TVLabel();
			LanguageVLabel = new VarCom10.TVLabel();
			BlockVLabel = new VarCom10.TVLabel();
			BlockVCheckBox = new VarCom10.TVCheckBox();
			PhoneNumberVEdit = new VarCom10.TVEdit();
			VEditReason = new VarCom10.TVEdit();
			DateFromVDateField = new VarCom10.TVDateField();
			DateToVDateField = new VarCom10.TVDateField();
			FaxNumberVEdit = new VarCom10.TVEdit();
			LanguageVComboBox = new VarCom10.TVComboBox();
			EMailVEmailEditPanel = new VFrameworkComponents.TVEmailEditPanel();
			HomePageVHomepageEditPanel = new VFrameworkComponents.TVHomepageEditPanel();
			NoteTabSheet = new System.Windows.Forms.TabPage();
			NoteVMemo = new VarCom10.TVMemo();
			DetailTranslator = new VarCom10.TVTranslator();
			VPageControl1.SuspendLayout();
			CurrentAddressTabSheet.SuspendLayout();
			CommunicationDetailsTabSheet.SuspendLayout();
			NoteTabSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(DetailTranslator)).BeginInit();
			this.SuspendLayout();
			//
			//VPageControl1
			//
			VPageControl1.ActivePage = CurrentAddressTabSheet;
			VPageControl1.ActivePageIndex = 0;
			VPageControl1.Controls.Add(CurrentAddressTabSheet);
			VPageControl1.Controls.Add(CommunicationDetailsTabSheet);
			VPageControl1.Controls.Add(NoteTabSheet);
			VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			VPageControl1.Location = new System.Drawing.Point(0, 0);
			VPageControl1.Name = "VPageControl1";
			VPageControl1.SelectedIndex = 0;
			VPageControl1.Size = new System.Drawing.Size(667, 397);
			VPageControl1.TabIndex = 0;
			//
			//CurrentAddressTabSheet
			//
			CurrentAddressTabSheet.Controls.Add(UserVLabel);
			CurrentAddressTabSheet.Controls.Add(UserVComboBox);
			CurrentAddressTabSheet.Controls.Add(ShortNameVLabel);
			CurrentAddressTabSheet.Controls.Add(NameVLabel);
			CurrentAddressTabSheet.Controls.Add(AddressVLabel);
			CurrentAddressTabSheet.Controls.Add(TownVLabel);
			CurrentAddressTabSheet.Controls.Add(PostalCodeVLabel);
			CurrentAddressTabSheet.Controls.Add(RepresentativeNumberVLabel);
			CurrentAddressTabSheet.Controls.Add(RegionManagerVLabel);
			CurrentAddressTabSheet.Controls.Add(CodeVLabel);
			CurrentAddressTabSheet.Controls.Add(CountryVLabel);
			CurrentAddressTabSheet.Controls.Add(RegionVLabel);
			CurrentAddressTabSheet.Controls.Add(AccountPayableVLabel);
			CurrentAddressTabSheet.Controls.Add(SupplierVLabel);
			CurrentAddressTabSheet.Controls.Add(NameVMemo);
			CurrentAddressTabSheet.Controls.Add(AddressVMemo);
			CurrentAddressTabSheet.Controls.Add(CodeVEdit);
			CurrentAddressTabSheet.Controls.Add(RepresentativeNumberVEdit);
			CurrentAddressTabSheet.Controls.Add(CountryVComboBox);
			CurrentAddressTabSheet.Controls.Add(RegionVEdit);
			CurrentAddressTabSheet.Controls.Add(RepresentativeVEditPanel);
			CurrentAddressTabSheet.Controls.Add(ShortAddressVEditPanel);
			CurrentAddressTabSheet.Controls.Add(SupplierField);
			CurrentAddressTabSheet.Controls.Add(SupplierCheckBox);
			CurrentAddressTabSheet.Controls.Add(DataPostalCodeEdit);
			CurrentAddressTabSheet.Controls.Add(DataTownEdit);
			CurrentAddressTabSheet.Location = new System.Drawing.Point(4, 22);
			CurrentAddressTabSheet.Name = "CurrentAddressTabSheet";
			CurrentAddressTabSheet.Size = new System.Drawing.Size(659, 371);
			CurrentAddressTabSheet.TabIndex = 0;
			CurrentAddressTabSheet.Text = "CurrentAddress";
			//
			//UserVLabel
			//
			UserVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			UserVLabel.AutoTruncate = true;
			UserVLabel.CheckBox = null;
			UserVLabel.FocusControl = null;
			UserVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			UserVLabel.Location = new System.Drawing.Point(92, 46);
			UserVLabel.Margin = new System.Windows.Forms.Padding(0);
			UserVLabel.Name = "UserVLabel";
			UserVLabel.Size = new System.Drawing.Size(32, 13);
			UserVLabel.TabIndex = 13;
			UserVLabel.Text = "User";
			UserVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//UserVComboBox
			//
			UserVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			UserVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			UserVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			UserVComboBox.Delimiter = '|';
			UserVComboBox.DropDownColumns = 1;
			UserVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			UserVComboBox.ItemHeight = 13;
			UserVComboBox.ItemIndex = -1;
			UserVComboBox.LicenseCode = null;
			UserVComboBox.Location = new System.Drawing.Point(126, 42);
			UserVComboBox.Name = "UserVComboBox";
			UserVComboBox.Required = true;
			UserVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			UserVComboBox.Size = new System.Drawing.Size(161, 21);
			UserVComboBox.TabIndex = 1;
			UserVComboBox.VItems = null;
			UserVComboBox.SelectionChangeCommitted += new System.EventHandler(this.UserVComboBox_SelectionChangeCommitted);
			//
			//ShortNameVLabel
			//
			ShortNameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			ShortNameVLabel.AutoTruncate = true;
			ShortNameVLabel.CheckBox = null;
			ShortNameVLabel.FocusControl = null;
			ShortNameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			ShortNameVLabel.Location = new System.Drawing.Point(58, 94);
			ShortNameVLabel.Margin = new System.Windows.Forms.Padding(0);
			ShortNameVLabel.Name = "ShortNameVLabel";
			ShortNameVLabel.Size = new System.Drawing.Size(66, 13);
			ShortNameVLabel.TabIndex = 0;
			ShortNameVLabel.Text = "Short Name";
			ShortNameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//NameVLabel
			//
			NameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			NameVLabel.AutoTruncate = true;
			NameVLabel.CheckBox = null;
			NameVLabel.FocusControl = null;
			NameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			NameVLabel.Location = new System.Drawing.Point(87, 117);
			NameVLabel.Margin = new System.Windows.Forms.Padding(0);
			NameVLabel.Name = "NameVLabel";
			NameVLabel.Size = new System.Drawing.Size(37, 13);
			NameVLabel.TabIndex = 1;
			NameVLabel.Text = "Name";
			NameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AddressVLabel
			//
			AddressVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			AddressVLabel.AutoTruncate = true;
			AddressVLabel.CheckBox = null;
			AddressVLabel.FocusControl = null;
			AddressVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			AddressVLabel.Location = new System.Drawing.Point(75, 185);
			AddressVLabel.Margin = new System.Windows.Forms.Padding(0);
			AddressVLabel.Name = "AddressVLabel";
			AddressVLabel.Size = new System.Drawing.Size(49, 13);
			AddressVLabel.TabIndex = 2;
			AddressVLabel.Text = "Address";
			AddressVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//TownVLabel
			//
			TownVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			TownVLabel.AutoTruncate = true;
			TownVLabel.CheckBox = null;
			TownVLabel.FocusControl = null;
			TownVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			TownVLabel.Location = new System.Drawing.Point(420, 284);
			TownVLabel.Margin = new System.Windows.Forms.Padding(0);
			TownVLabel.Name = "TownVLabel";
			TownVLabel.Size = new System.Drawing.Size(36, 13);
			TownVLabel.TabIndex = 3;
			TownVLabel.Text = "Town";
			TownVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PostalCodeVLabel
			//
			PostalCodeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			PostalCodeVLabel.AutoTruncate = true;
			PostalCodeVLabel.CheckBox = null;
			PostalCodeVLabel.FocusControl = null;
			PostalCodeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			PostalCodeVLabel.Location = new System.Drawing.Point(57, 284);
			PostalCodeVLabel.Margin = new System.Windows.Forms.Padding(0);
			PostalCodeVLabel.Name = "PostalCodeVLabel";
			PostalCodeVLabel.Size = new System.Drawing.Size(67, 13);
			PostalCodeVLabel.TabIndex = 4;
			PostalCodeVLabel.Text = "Postal Code";
			PostalCodeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//RepresentativeNumberVLabel
			//
			RepresentativeNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			RepresentativeNumberVLabel.AutoTruncate = true;
			RepresentativeNumberVLabel.CheckBox = null;
			RepresentativeNumberVLabel.FocusControl = null;
			RepresentativeNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			RepresentativeNumberVLabel.Location = new System.Drawing.Point(0, 307);
			RepresentativeNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			RepresentativeNumberVLabel.Name = "RepresentativeNumberVLabel";
			RepresentativeNumberVLabel.Size = new System.Drawing.Size(124, 13);
			RepresentativeNumberVLabel.TabIndex = 5;
			RepresentativeNumberVLabel.Text = "Representative Number";
			RepresentativeNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//RegionManagerVLabel
			//
			RegionManagerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			RegionManagerVLabel.AutoTruncate = true;
			RegionManagerVLabel.CheckBox = null;
			RegionManagerVLabel.FocusControl = null;
			RegionManagerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			RegionManagerVLabel.Location = new System.Drawing.Point(36, 330);
			RegionManagerVLabel.Margin = new System.Windows.Forms.Padding(0);
			RegionManagerVLabel.Name = "RegionManagerVLabel";
			RegionManagerVLabel.Size = new System.Drawing.Size(88, 13);
			RegionManagerVLabel.TabIndex = 6;
			RegionManagerVLabel.Text = "Region Manager";
			RegionManagerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//CodeVLabel
			//
			CodeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			CodeVLabel.AutoTruncate = true;
			CodeVLabel.CheckBox = null;
			CodeVLabel.FocusControl = null;
			CodeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CodeVLabel.Location = new System.Drawing.Point(89, 20);
			CodeVLabel.Margin = new System.Windows.Forms.Padding(0);
			CodeVLabel.Name = "CodeVLabel";
			CodeVLabel.Size = new System.Drawing.Size(35, 13);
			CodeVLabel.TabIndex = 7;
			CodeVLabel.Text = "Code";
			CodeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//CountryVLabel
			//
			CountryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			CountryVLabel.AutoTruncate = true;
			CountryVLabel.CheckBox = null;
			CountryVLabel.FocusControl = null;
			CountryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			CountryVLabel.Location = new System.Drawing.Point(75, 261);
			CountryVLabel.Margin = new System.Windows.Forms.Padding(0);
			CountryVLabel.Name = "CountryVLabel";
			CountryVLabel.Size = new System.Drawing.Size(49, 13);
			CountryVLabel.TabIndex = 8;
			CountryVLabel.Text = "Country";
			CountryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//RegionVLabel
			//
			RegionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			RegionVLabel.AutoTruncate = true;
			RegionVLabel.CheckBox = null;
			RegionVLabel.FocusControl = null;
			RegionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			RegionVLabel.Location = new System.Drawing.Point(413, 261);
			RegionVLabel.Margin = new System.Windows.Forms.Padding(0);
			RegionVLabel.Name = "RegionVLabel";
			RegionVLabel.Size = new System.Drawing.Size(43, 13);
			RegionVLabel.TabIndex = 9;
			RegionVLabel.Text = "Region";
			RegionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//AccountPayableVLabel
			//
			AccountPayableVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			AccountPayableVLabel.AutoTruncate = true;
			AccountPayableVLabel.CheckBox = SupplierCheckBox;
			AccountPayableVLabel.FocusControl = null;
			AccountPayableVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			AccountPayableVLabel.Location = new System.Drawing.Point(34, 71);
			AccountPayableVLabel.Margin = new System.Windows.Forms.Padding(0);
			AccountPayableVLabel.Name = "AccountPayableVLabel";
			AccountPayableVLabel.Size = new System.Drawing.Size(90, 13);
			AccountPayableVLabel.TabIndex = 10;
			AccountPayableVLabel.Text = "Account Payable";
			AccountPayableVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//SupplierCheckBox
			//
			SupplierCheckBox.Location = new System.Drawing.Point(126, 69);
			SupplierCheckBox.Name = "SupplierCheckBox";
			SupplierCheckBox.Size = new System.Drawing.Size(29, 17);
			SupplierCheckBox.TabIndex = 2;
			SupplierCheckBox.VLabel = AccountPayableVLabel;
			SupplierCheckBox.Click += new System.EventHandler(this.AccountPayable_VCheckBoxClick);
			//
			//SupplierVLabel
			//
			SupplierVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			SupplierVLabel.AutoTruncate = true;
			SupplierVLabel.CheckBox = null;
			SupplierVLabel.FocusControl = null;
			SupplierVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			SupplierVLabel.Location = new System.Drawing.Point(410, 71);
			SupplierVLabel.Margin = new System.Windows.Forms.Padding(0);
			SupplierVLabel.Name = "SupplierVLabel";
			SupplierVLabel.Size = new System.Drawing.Size(48, 13);
			SupplierVLabel.TabIndex = 11;
			SupplierVLabel.Text = "Supplier";
			SupplierVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//NameVMemo
			//
			NameVMemo.Location = new System.Drawing.Point(126, 113);
			NameVMemo.MaxLines = -1;
			NameVMemo.Multiline = true;
			NameVMemo.Name = "NameVMemo";
			NameVMemo.Required = true;
			NameVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			NameVMemo.Size = new System.Drawing.Size(494, 70);
			NameVMemo.TabIndex = 5;
			NameVMemo.WordWrap = false;
			NameVMemo.TextChanged += new System.EventHandler(this.Change);
			//
			//AddressVMemo
			//
			AddressVMemo.Location = new System.Drawing.Point(126, 185);
			AddressVMemo.MaxLines = -1;
			AddressVMemo.Multiline = true;
			AddressVMemo.Name = "AddressVMemo";
			AddressVMemo.Required = false;
			AddressVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			AddressVMemo.Size = new System.Drawing.Size(493, 70);
			AddressVMemo.TabIndex = 6;
			AddressVMemo.WordWrap = false;
			AddressVMemo.TextChanged += new System.EventHandler(this.Change);
			//
			//CodeVEdit
			//
			CodeVEdit.Location = new System.Drawing.Point(126, 16);
			CodeVEdit.Name = "CodeVEdit";
			CodeVEdit.Required = true;
			CodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			CodeVEdit.Size = new System.Drawing.Size(161, 21);
			CodeVEdit.TabIndex = 0;
			CodeVEdit.TextChanged += new System.EventHandler(this.Change);
			//
			//RepresentativeNumberVEdit
			//
			RepresentativeNumberVEdit.Location = new System.Drawing.Point(126, 303);
			RepresentativeNumberVEdit.Name = "RepresentativeNumberVEdit";
			RepresentativeNumberVEdit.Required = false;
			RepresentativeNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			RepresentativeNumberVEdit.Size = new System.Drawing.Size(161, 21);
			RepresentativeNumberVEdit.TabIndex = 11;
			RepresentativeNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			//
			//CountryVComboBox
			//
			CountryVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			CountryVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			CountryVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			CountryVComboBox.Delimiter = '|';
			CountryVComboBox.DropDownColumns = 1;
			CountryVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			CountryVComboBox.ItemHeight = 13;
			CountryVComboBox.ItemIndex = -1;
			CountryVComboBox.LicenseCode = null;
			CountryVComboBox.Location = new System.Drawing.Point(126, 257);
			CountryVComboBox.Name = "CountryVComboBox";
			CountryVComboBox.Required = true;
			CountryVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			CountryVComboBox.Size = new System.Drawing.Size(161, 21);
			CountryVComboBox.TabIndex = 7;
			CountryVComboBox.VItems = null;
			CountryVComboBox.SelectionChangeCommitted += new System.EventHandler(this.CountryVComboBoxChange);
			//
			//RegionVEdit
			//
			RegionVEdit.Location = new System.Drawing.Point(458, 257);
			RegionVEdit.Name = "RegionVEdit";
			RegionVEdit.Required = false;
			RegionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			RegionVEdit.Size = new System.Drawing.Size(161, 21);
			RegionVEdit.TabIndex = 8;
			RegionVEdit.TextChanged += new System.EventHandler(this.Change);
			//
			//RepresentativeVEditPanel
			//
			RepresentativeVEditPanel.Bitmap = null;
			RepresentativeVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			RepresentativeVEditPanel.Location = new System.Drawing.Point(126, 326);
			RepresentativeVEditPanel.MaxLength = 32767;
			RepresentativeVEditPanel.Name = "RepresentativeVEditPanel";
			RepresentativeVEditPanel.Required = false;
			RepresentativeVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			RepresentativeVEditPanel.Size = new System.Drawing.Size(161, 21);
			RepresentativeVEditPanel.TabIndex = 12;
			RepresentativeVEditPanel.OnPanelExit += new PanelExitEventHandler(RepresentativeVEditPanelPanelExit);
			RepresentativeVEditPanel.OnButtonClick += new ButtonClickEventHandler(RepresentativeVEditPanelButtonClick);
			RepresentativeVEditPanel.OnEditChange += new ChangeEventHandler(Change);
			//
			//ShortAddressVEditPanel
			//
			ShortAddressVEditPanel.Bitmap = null;
			ShortAddressVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			ShortAddressVEditPanel.Location = new System.Drawing.Point(126, 90);
			ShortAddressVEditPanel.MaxLength = 32767;
			ShortAddressVEditPanel.Name = "ShortAddressVEditPanel";
			ShortAddressVEditPanel.Required = true;
			ShortAddressVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			ShortAddressVEditPanel.Size = new System.Drawing.Size(161, 21);
			ShortAddressVEditPanel.TabIndex = 4;
			ShortAddressVEditPanel.OnPanelExit += new PanelExitEventHandler(ShortAddressVEditPanelPanelExit);
			ShortAddressVEditPanel.OnButtonClick += new ButtonClickEventHandler(ShortAddressVEditPanelButtonClick);
			//
			//SupplierField
			//
			SupplierField.Bitmap = null;
			SupplierField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			SupplierField.Location = new System.Drawing.Point(460, 67);
			SupplierField.MaxLength = 32767;
			SupplierField.Name = "SupplierField";
			SupplierField.Required = false;
			SupplierField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			SupplierField.Size = new System.Drawing.Size(161, 21);
			SupplierField.TabIndex = 3;
			SupplierField.OnBoChange += new System.EventHandler(this.SupplierFieldBoChange);
			SupplierField.OnEditChange += new ChangeEventHandler(Change);
			//
			//DataPostalCodeEdit
			//
			DataPostalCodeEdit.Bitmap = null;
			DataPostalCodeEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			DataPostalCodeEdit.Location = new System.Drawing.Point(126, 279);
			DataPostalCodeEdit.MaxLength = 32767;
			DataPostalCodeEdit.Name = "DataPostalCodeEdit";
			DataPostalCodeEdit.Required = false;
			DataPostalCodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			DataPostalCodeEdit.Size = new System.Drawing.Size(161, 22);
			DataPostalCodeEdit.TabIndex = 9;
			DataPostalCodeEdit.VTownField = DataTownEdit;
			DataPostalCodeEdit.OnBoChange += new OnBoChangePostalCode(Change);
			//
			//DataTownEdit
			//
			DataTownEdit.Bitmap = null;
			DataTownEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			DataTownEdit.Location = new System.Drawing.Point(458, 280);
			DataTownEdit.MaxLength = 32767;
			DataTownEdit.Name = "DataTownEdit";
			DataTownEdit.Required = true;
			DataTownEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			DataTownEdit.Size = new System.Drawing.Size(161, 21);
			DataTownEdit.TabIndex = 10;
			DataTownEdit.VPostalCodeField = DataPostalCodeEdit;
			DataTownEdit.VPostalcodePOBField = null;
			DataTownEdit.OnBoChange += new OnTownChangeEvent(Change);
			//
			//CommunicationDetailsTabSheet
			//
			CommunicationDetailsTabSheet.Controls.Add(SalesInformationLabel);
			CommunicationDetailsTabSheet.Controls.Add(SalesInformationComboBox);
			CommunicationDetailsTabSheet.Controls.Add(DateFromVLabel);
			CommunicationDetailsTabSheet.Controls.Add(DateToVLabel);
			CommunicationDetailsTabSheet.Controls.Add(HomepageVLabel);
			CommunicationDetailsTabSheet.Controls.Add(EMailVLabel);
			CommunicationDetailsTabSheet.Controls.Add(FaxNumberVLabel);
			CommunicationDetailsTabSheet.Controls.Add(PhoneNumberVLabel);
			CommunicationDetailsTabSheet.Controls.Add(ReasonVLabel);
			CommunicationDetailsTabSheet.Controls.Add(LanguageVLabel);
			CommunicationDetailsTabSheet.Controls.Add(BlockVLabel);
			CommunicationDetailsTabSheet.Controls.Add(BlockVCheckBox);
			CommunicationDetailsTabSheet.Controls.Add(PhoneNumberVEdit);
			CommunicationDetailsTabSheet.Controls.Add(VEditReason);
			CommunicationDetailsTabSheet.Controls.Add(DateFromVDateField);
			CommunicationDetailsTabSheet.Controls.Add(DateToVDateField);
			CommunicationDetailsTabSheet.Controls.Add(FaxNumberVEdit);
			CommunicationDetailsTabSheet.Controls.Add(LanguageVComboBox);
			CommunicationDetailsTabSheet.Controls.Add(EMailVEmailEditPanel);
			CommunicationDetailsTabSheet.Controls.Add(HomePageVHomepageEditPanel);
			CommunicationDetailsTabSheet.ImageIndex = 1;
			CommunicationDetailsTabSheet.Location = new System.Drawing.Point(4, 22);
			CommunicationDetailsTabSheet.Name = "CommunicationDetailsTabSheet";
			CommunicationDetailsTabSheet.Size = new System.Drawing.Size(659, 371);
			CommunicationDetailsTabSheet.TabIndex = 1;
			CommunicationDetailsTabSheet.Text = "Communication Details";
			//
			//SalesInformationLabel
			//
			SalesInformationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			SalesInformationLabel.AutoTruncate = true;
			SalesInformationLabel.CheckBox = null;
			SalesInformationLabel.FocusControl = null;
			SalesInformationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			SalesInformationLabel.Location = new System.Drawing.Point(271, 66);
			SalesInformationLabel.Margin = new System.Windows.Forms.Padding(0);
			SalesInformationLabel.Name = "SalesInformationLabel";
			SalesInformationLabel.Size = new System.Drawing.Size(94, 13);
			SalesInformationLabel.TabIndex = 10;
			SalesInformationLabel.Text = "Sales Information";
			SalesInformationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//SalesInformationComboBox
			//
			SalesInformationComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			SalesInformationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			SalesInformationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			SalesInformationComboBox.Delimiter = '|';
			SalesInformationComboBox.DropDownColumns = 1;
			SalesInformationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			SalesInformationComboBox.ItemHeight = 13;
			SalesInformationComboBox.ItemIndex = -1;
			SalesInformationComboBox.LicenseCode = null;
			SalesInformationComboBox.Location = new System.Drawing.Point(367, 62);
			SalesInformationComboBox.Name = "SalesInformationComboBox";
			SalesInformationComboBox.Required = false;
			SalesInformationComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			SalesInformationComboBox.Size = new System.Drawing.Size(121, 21);
			SalesInformationComboBox.TabIndex = 9;
			SalesInformationComboBox.VItems = null;
			SalesInformationComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			//
			//DateFromVLabel
			//
			DateFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			DateFromVLabel.AutoTruncate = true;
			DateFromVLabel.CheckBox = null;
			DateFromVLabel.FocusControl = null;
			DateFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			DateFromVLabel.Location = new System.Drawing.Point(66, 135);
			DateFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			DateFromVLabel.Name = "DateFromVLabel";
			DateFromVLabel.Size = new System.Drawing.Size(58, 13);
			DateFromVLabel.TabIndex = 0;
			DateFromVLabel.Text = "Date from";
			DateFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//DateToVLabel
			//
			DateToVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			DateToVLabel.AutoTruncate = true;
			DateToVLabel.CheckBox = null;
			DateToVLabel.FocusControl = null;
			DateToVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			DateToVLabel.Location = new System.Drawing.Point(319, 135);
			DateToVLabel.Margin = new System.Windows.Forms.Padding(0);
			DateToVLabel.Name = "DateToVLabel";
			DateToVLabel.Size = new System.Drawing.Size(46, 13);
			DateToVLabel.TabIndex = 1;
			DateToVLabel.Text = "Date to";
			DateToVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//HomepageVLabel
			//
			HomepageVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			HomepageVLabel.AutoTruncate = true;
			HomepageVLabel.CheckBox = null;
			HomepageVLabel.FocusControl = null;
			HomepageVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			HomepageVLabel.Location = new System.Drawing.Point(63, 89);
			HomepageVLabel.Margin = new System.Windows.Forms.Padding(0);
			HomepageVLabel.Name = "HomepageVLabel";
			HomepageVLabel.Size = new System.Drawing.Size(61, 13);
			HomepageVLabel.TabIndex = 2;
			HomepageVLabel.Text = "Homepage";
			HomepageVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//EMailVLabel
			//
			EMailVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			EMailVLabel.AutoTruncate = true;
			EMailVLabel.CheckBox = null;
			EMailVLabel.FocusControl = null;
			EMailVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EMailVLabel.Location = new System.Drawing.Point(90, 66);
			EMailVLabel.Margin = new System.Windows.Forms.Padding(0);
			EMailVLabel.Name = "EMailVLabel";
			EMailVLabel.Size = new System.Drawing.Size(34, 13);
			EMailVLabel.TabIndex = 3;
			EMailVLabel.Text = "Email";
			EMailVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//FaxNumberVLabel
			//
			FaxNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			FaxNumberVLabel.AutoTruncate = true;
			FaxNumberVLabel.CheckBox = null;
			FaxNumberVLabel.FocusControl = null;
			FaxNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			FaxNumberVLabel.Location = new System.Drawing.Point(56, 43);
			FaxNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			FaxNumberVLabel.Name = "FaxNumberVLabel";
			FaxNumberVLabel.Size = new System.Drawing.Size(68, 13);
			FaxNumberVLabel.TabIndex = 4;
			FaxNumberVLabel.Text = "Fax Number";
			FaxNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//PhoneNumberVLabel
			//
			PhoneNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			PhoneNumberVLabel.AutoTruncate = true;
			PhoneNumberVLabel.CheckBox = null;
			PhoneNumberVLabel.FocusControl = null;
			PhoneNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			PhoneNumberVLabel.Location = new System.Drawing.Point(44, 20);
			PhoneNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			PhoneNumberVLabel.Name = "PhoneNumberVLabel";
			PhoneNumberVLabel.Size = new System.Drawing.Size(80, 13);
			PhoneNumberVLabel.TabIndex = 5;
			PhoneNumberVLabel.Text = "Phone Number";
			PhoneNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//ReasonVLabel
			//
			ReasonVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			ReasonVLabel.AutoTruncate = true;
			ReasonVLabel.CheckBox = null;
			ReasonVLabel.FocusControl = null;
			ReasonVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			ReasonVLabel.Location = new System.Drawing.Point(78, 158);
			ReasonVLabel.Margin = new System.Windows.Forms.Padding(0);
			ReasonVLabel.Name = "ReasonVLabel";
			ReasonVLabel.Size = new System.Drawing.Size(46, 13);
			ReasonVLabel.TabIndex = 6;
			ReasonVLabel.Text = "Reason";
			ReasonVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//LanguageVLabel
			//
			LanguageVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			LanguageVLabel.AutoTruncate = true;
			LanguageVLabel.CheckBox = null;
			LanguageVLabel.FocusControl = null;
			LanguageVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LanguageVLabel.Location = new System.Drawing.Point(308, 20);
			LanguageVLabel.Margin = new System.Windows.Forms.Padding(0);
			LanguageVLabel.Name = "LanguageVLabel";
			LanguageVLabel.Size = new System.Drawing.Size(57, 13);
			LanguageVLabel.TabIndex = 7;
			LanguageVLabel.Text = "Language";
			LanguageVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//BlockVLabel
			//
			BlockVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			BlockVLabel.AutoTruncate = true;
			BlockVLabel.CheckBox = BlockVCheckBox;
			BlockVLabel.FocusControl = null;
			BlockVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			BlockVLabel.Location = new System.Drawing.Point(90, 112);
			BlockVLabel.Margin = new System.Windows.Forms.Padding(0);
			BlockVLabel.Name = "BlockVLabel";
			BlockVLabel.Size = new System.Drawing.Size(34, 13);
			BlockVLabel.TabIndex = 8;
			BlockVLabel.Text = "Block";
			BlockVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//BlockVCheckBox
			//
			BlockVCheckBox.Location = new System.Drawing.Point(126, 110);
			BlockVCheckBox.Name = "BlockVCheckBox";
			BlockVCheckBox.Size = new System.Drawing.Size(25, 17);
			BlockVCheckBox.TabIndex = 5;
			BlockVCheckBox.VLabel = BlockVLabel;
			BlockVCheckBox.Click += new System.EventHandler(this.BlockVCheckBoxClick);
			//
			//PhoneNumberVEdit
			//
			PhoneNumberVEdit.Location = new System.Drawing.Point(126, 16);
			PhoneNumberVEdit.Name = "PhoneNumberVEdit";
			PhoneNumberVEdit.Required = false;
			PhoneNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			PhoneNumberVEdit.Size = new System.Drawing.Size(121, 21);
			PhoneNumberVEdit.TabIndex = 0;
			PhoneNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			//
			//VEditReason
			//
			VEditReason.Location = new System.Drawing.Point(126, 154);
			VEditReason.Name = "VEditReason";
			VEditReason.Required = false;
			VEditReason.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			VEditReason.Size = new System.Drawing.Size(362, 21);
			VEditReason.TabIndex = 8;
			VEditReason.TextChanged += new System.EventHandler(this.Change);
			//
			//DateFromVDateField
			//
			DateFromVDateField.Location = new System.Drawing.Point(126, 131);
			DateFromVDateField.Name = "DateFromVDateField";
			DateFromVDateField.Required = false;
			DateFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			DateFromVDateField.Size = new System.Drawing.Size(121, 21);
			DateFromVDateField.TabIndex = 6;
			DateFromVDateField.TextChanged += new System.EventHandler(this.Change);
			//
			//DateToVDateField
			//
			DateToVDateField.Location = new System.Drawing.Point(367, 131);
			DateToVDateField.Name = "DateToVDateField";
			DateToVDateField.Required = false;
			DateToVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			DateToVDateField.Size = new System.Drawing.Size(121, 21);
			DateToVDateField.TabIndex = 7;
			DateToVDateField.TextChanged += new System.EventHandler(this.Change);
			//
			//FaxNumberVEdit
			//
			FaxNumberVEdit.Location = new System.Drawing.Point(126, 39);
			FaxNumberVEdit.Name = "FaxNumberVEdit";
			FaxNumberVEdit.Required = false;
			FaxNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			FaxNumberVEdit.Size = new System.Drawing.Size(121, 21);
			FaxNumberVEdit.TabIndex = 2;
			FaxNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			//
			//LanguageVComboBox
			//
			LanguageVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			LanguageVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			LanguageVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			LanguageVComboBox.Delimiter = '|';
			LanguageVComboBox.DropDownColumns = 1;
			LanguageVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			LanguageVComboBox.ItemHeight = 13;
			LanguageVComboBox.ItemIndex = -1;
			LanguageVComboBox.LicenseCode = null;
			LanguageVComboBox.Location = new System.Drawing.Point(367, 16);
			LanguageVComboBox.Name = "LanguageVComboBox";
			LanguageVComboBox.Required = false;
			LanguageVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			LanguageVComboBox.Size = new System.Drawing.Size(121, 21);
			LanguageVComboBox.TabIndex = 1;
			LanguageVComboBox.VItems = null;
			LanguageVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			//
			//EMailVEmailEditPanel
			//
			EMailVEmailEditPanel.Bitmap = null;
			EMailVEmailEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			EMailVEmailEditPanel.Location = new System.Drawing.Point(126, 62);
			EMailVEmailEditPanel.MaxLength = 32767;
			EMailVEmailEditPanel.Name = "EMailVEmailEditPanel";
			EMailVEmailEditPanel.Required = false;
			EMailVEmailEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			EMailVEmailEditPanel.Size = new System.Drawing.Size(121, 21);
			EMailVEmailEditPanel.TabIndex = 3;
			EMailVEmailEditPanel.OnEditChange += new ChangeEventHandler(Change);
			//
			//HomePageVHomepageEditPanel
			//
			HomePageVHomepageEditPanel.Bitmap = null;
			HomePageVHomepageEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			HomePageVHomepageEditPanel.Location = new System.Drawing.Point(126, 85);
			HomePageVHomepageEditPanel.MaxLength = 32767;
			HomePageVHomepageEditPanel.Name = "HomePageVHomepageEditPanel";
			HomePageVHomepageEditPanel.Required = false;
			HomePageVHomepageEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			HomePageVHomepageEditPanel.Size = new System.Drawing.Size(121, 21);
			HomePageVHomepageEditPanel.TabIndex = 4;
			HomePageVHomepageEditPanel.OnEditChange += new ChangeEventHandler(Change);
			//
			//NoteTabSheet
			//
			NoteTabSheet.Controls.Add(NoteVMemo);
			NoteTabSheet.ImageIndex = 2;
			NoteTabSheet.Location = new System.Drawing.Point(4, 22);
			NoteTabSheet.Name = "NoteTabSheet";
			NoteTabSheet.Size = new System.Drawing.Size(659, 371);
			NoteTabSheet.TabIndex = 2;
			NoteTabSheet.Text = "Note";
			//
			//NoteVMemo
			//
			NoteVMemo.Dock = System.Windows.Forms.DockStyle.Top;
			NoteVMemo.Location = new System.Drawing.Point(0, 0);
			NoteVMemo.MaxLines = -1;
			NoteVMemo.Multiline = true;
			NoteVMemo.Name = "NoteVMemo";
			NoteVMemo.Required = false;
			NoteVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			NoteVMemo.Size = new System.Drawing.Size(659, 89);
			NoteVMemo.TabIndex = 0;
			NoteVMemo.WordWrap = false;
			NoteVMemo.TextChanged += new System.EventHandler(this.Change);
			//
			//DetailTranslator
			//
			DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
			DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			DetailTranslator.DifferentParent = null;
			DetailTranslator.Location = new System.Drawing.Point(498, 44);
			DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			DetailTranslator.Module = "WeltaToDetailFrame";
			DetailTranslator.Name = "DetailTranslator";
			DetailTranslator.ParentControl = this;
			DetailTranslator.Size = new System.Drawing.Size(26, 26);
			DetailTranslator.TabIndex = 1;
			//
			//TWeltaToDetailFrame
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(VPageControl1);
			this.Controls.Add(DetailTranslator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "TWeltaToDetailFrame";
			this.Size = new System.Drawing.Size(667, 397);
			VPageControl1.ResumeLayout(false);
			CurrentAddressTabSheet.ResumeLayout(false);
			CurrentAddressTabSheet.PerformLayout();
			CommunicationDetailsTabSheet.ResumeLayout(false);
			CommunicationDetailsTabSheet.PerformLayout();
			NoteTabSheet.ResumeLayout(false);
			NoteTabSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(DetailTranslator)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Every handler repeats this null check, so an event arriving before SetState cannot reach
		/// a missing state.
		/// </summary>
		private void BlockVCheckBoxClick(object Sender, System.EventArgs e)
		{
			if(mState != null) 
			{
				mState.Block_VCheckBoxClick();
			}
		}

		/// <summary>
		/// This one-argument overload matches the library delegates (ChangeEventHandler,
		/// OnBoChangePostalCode, OnTownChangeEvent). The two-argument overload below serves
		/// standard EventHandler subscriptions.
		/// </summary>
		private void Change(object Sender)
		{
			if(mState != null) 
			{
				((VState)mState).EnableSave();
			}
		}

		private void Change(object Sender, System.EventArgs e)
		{
			if(mState != null) 
			{
				((VState)mState).EnableSave();
			}
		}

		private void AccountPayable_VCheckBoxClick(object Sender, System.EventArgs e)
		{
			if(mState != null) 
			{
				mState.AccountPayable_VCheckBoxClick();
			}
		}

		private void SupplierFieldBoChange(object sender, System.EventArgs e)
		{
			if(mState != null) 
			{
				mState.SupplierChanged();
			}
		}

		/// <summary>
		/// Leaving the panel searches with false and pressing its button searches with true, so the
		/// state can tell the two triggers apart.
		/// </summary>
		private void ShortAddressVEditPanelPanelExit(object Sender)
		{
			if(mState != null) 
			{
				mState.SearchShortAddress(false);
			}
		}

		private void ShortAddressVEditPanelButtonClick(object Sender)
		{
			if(mState != null) 
			{
				mState.SearchShortAddress(true);
			}
		}

		/// <summary>
		/// Uses the same false/true convention as the short-address panel.
		/// </summary>
		private void RepresentativeVEditPanelPanelExit(object Sender)
		{
			if(mState != null) 
			{
				mState.SearchRepresentative(false);
			}
		}

		private void RepresentativeVEditPanelButtonClick(object Sender)
		{
			if(mState != null) 
			{
				mState.SearchRepresentative(true);
			}
		}

		private void CountryVComboBoxChange(object Sender, System.EventArgs e)
		{
			if(mState != null) 
			{
				mState.CountryChanged();
			}
		}

		private void UserVComboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if(mState != null) 
			{
				((VState)mState).EnableSave();
				// Saving is enabled before UserChanged runs.
				mState.UserChanged();
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Disposing of components only happens when disposing is true. The finally block
			// ensures base.Dispose still runs if that step throws.
			try
			{
				if(disposing)
				{
					if(components != null)
					{
						((System.IDisposable)components).Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
