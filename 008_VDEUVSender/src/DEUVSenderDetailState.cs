/*
 * Binds one DEUV sender to a WinForms detail frame, using working copies of its root, its history
 * and six communication records. Initialize fills these copies from the data source's selected
 * object, FillData shows them in the controls, and RetrieveData writes the controls back into the
 * copies and hands root and history to the business object. For existing senders, CheckValues
 * compares the main contact's data with the frame and may ask for a DSBD event date. The remaining
 * actions open a URL or mail dialog, copy company data into the form and create a file for the
 * communication server. Initialize must run first, because it sets mBo, which every later method
 * reads.
 */
using System;
using System.Windows.Forms;

using BaseWrapper;
using VarCom10;

using PersonnelGui;
using PersonnelCompassignmentWrapper;
using PersonnelWrapper;
using PersonnelStringLists;

namespace VDEUVSender
{
	/// <summary>
	/// Enthaelt den Kopf des Abrufstatus eines DEUV Sender.
	/// </summary>
	public class DEUVSenderDetailState : VDetailState<DEUVSender, EmptyData>
	{
		/// <summary>
		/// Frame whose controls this state reads and writes; Initialize registers this state with
		/// it and Dispose passes null to it again.
		/// </summary>
		private TVDEUVSenderDetailFrame mFrame = null;
		/// <summary>
		/// Supplies the valid-from date store, the action refresh and the dialogs for DSBD event
		/// dates and communication server files.
		/// </summary>
		private DEUVSenderController mController = null;
		/// <summary>
		/// Read only in Initialize, where it decides editability and whether the selected source
		/// object is overwritten; it stays STATE_INIT unless SetListType is called first.
		/// </summary>
		private StateType mListType = StateType.STATE_INIT;

		/// <summary>
		/// Has an effect only if called before Initialize, because the list type is read nowhere
		/// else.
		/// </summary>
		public void SetListType(StateType listType)
		{
		  mListType = listType;
		}

		/// <summary>
		/// The identifier GetId returns for this state.
		/// </summary>
		public static string STATE_ID = "DEUVSenderDetailState";

		/// <summary>
		/// Working copy of the sender's root: Initialize fills it by Assign and RetrieveData hands
		/// it back through SetRoot.
		/// </summary>
		private readonly PersonnelWrapper.DEUVSenderRoot mRoot = null;
		/// <summary>
		/// Working copy of the history record that FillData reads and RetrieveData writes; it also
		/// carries the six communication records, which are split out in Initialize and set back at
		/// the end of RetrieveData.
		/// </summary>
		private readonly PersonnelWrapper.DEUVSenderTP mHistory = null;
		/// <summary>
		/// Main contact's communication data; IsCommunicationChanged compares its contact person,
		/// phone and e-mail with the frame to decide whether CheckValues asks for a DSBD event
		/// date.
		/// </summary>
		private readonly PersonnelWrapper.Communication mCommunication = null;
		/// <summary>
		/// The KVDR, AAG, EEL, UV and eAU contacts each have their own communication record here,
		/// paired with their own salutation code in the history.
		/// </summary>
		private readonly PersonnelWrapper.Communication mCommunicationKVDR = null;
		private readonly PersonnelWrapper.Communication mCommunicationAAG = null;
		private readonly PersonnelWrapper.Communication mCommunicationEEL = null;
		private readonly PersonnelWrapper.Communication mCommunicationUV = null;
		private readonly PersonnelWrapper.Communication mCommunicationEAU = null;


		private TTntStringList mStringList = null;
		/// <summary>
		/// Salutation entries for the main, KVDR, AAG, EEL and UV contacts: blank, M and W.
		/// </summary>
		private TTntStringList mSexStringList = null;
		/// <summary>
		/// Salutation entries for the eAU contact: the same three plus X and D.
		/// </summary>
		private TTntStringList mErwSexStringList = null;

		/// <summary>
		/// Supplies the entries of PCompanyVComboBox; FillPCompanyFields maps the selected index
		/// back to a company object through this list.
		/// </summary>
		private PersonnelStringLists.CCompanyFoundationStringList mCCompanyFoundationStringList = null;

		private string mDEUVAbsender = "";

		/// <summary>
		/// Creates the empty wrapper copies that Initialize later fills, and loads the fixed
		/// salutation entries and the company list into the frame, so the frame's controls must
		/// already exist.
		/// </summary>
		public DEUVSenderDetailState(TVDEUVSenderDetailFrame frame, DEUVSenderController controller, DataSource<DEUVSender, EmptyData> dataSource)
			: base(controller, dataSource)
		{
			mFrame = frame;
			mController = controller;
			mRoot = new PersonnelWrapper.DEUVSenderRoot();
			mHistory = new PersonnelWrapper.DEUVSenderTP();
			mCommunication = new PersonnelWrapper.Communication();
			mCommunicationKVDR = new PersonnelWrapper.Communication();
			mCommunicationAAG = new PersonnelWrapper.Communication();
			mCommunicationEEL = new PersonnelWrapper.Communication();
			mCommunicationUV = new PersonnelWrapper.Communication();
			mCommunicationEAU = new PersonnelWrapper.Communication();
			// The salutation codes in the order FillData and RetrieveData map them to indices;
			// eAU knows X and D besides M and W.
			mSexStringList = new TTntStringList();
			mErwSexStringList = new TTntStringList();
			// Both lists share these three entries, so index 0 means no code, 1 means M and 2
			// means W in every salutation box; the eAU list continues with 3 for X and 4 for D.
			foreach (string text in new[] { "", "M - männlich", "W - weiblich" })
			{
				mSexStringList.Add(text);
				mErwSexStringList.Add(text);
			}
			mErwSexStringList.Add("X - unbestimmt");
			mErwSexStringList.Add("D - divers");
			// These five boxes get the short list; only the eAU box below gets the extended one.
			foreach (TVComboBox combo in new[] { mFrame.SexVComboBox, mFrame.SexKvdrVComboBox, mFrame.SexAAGVComboBox, mFrame.SexEELVComboBox, mFrame.SexUVVComboBox })
				combo.Items.AddRange(mSexStringList.Strings.ToArray());
			mFrame.SexEAUVComboBox.Items.AddRange(mErwSexStringList.Strings.ToArray());
			mCCompanyFoundationStringList = new PersonnelStringLists.CCompanyFoundationStringList();
			mFrame.PCompanyVComboBox.VItems = mCCompanyFoundationStringList;
		}

		/// <summary>
		/// With disposing true, releases the string lists and detaches from the frame. The nested
		/// finally blocks run base disposal and then release the wrapper copies even if an earlier
		/// step throws. The readonly wrappers are created in the constructor and never reassigned,
		/// so they are not null here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				try
				{
					if (mStringList != null)
					{
						mStringList.Dispose();
						mStringList = null;
					}

					if (mSexStringList != null)
					{
						mSexStringList.Dispose();
						mSexStringList = null;
					}

					if (mErwSexStringList != null)
					{
						mErwSexStringList.Dispose();
						mErwSexStringList = null;
					}

					if (mCCompanyFoundationStringList != null)
					{
						mCCompanyFoundationStringList.Dispose();
						mCCompanyFoundationStringList = null;
					}

					// Reverses the SetState(this) done in Initialize.
					mFrame.SetState(null);
				}
				finally
				{
					try
					{
						base.Dispose(disposing);
					}
					finally
					{
						// Released in the reverse order of their creation in the constructor,
						// after base disposal has run.
						mCommunicationEAU.Dispose();
						mCommunicationUV.Dispose();
						mCommunicationEEL.Dispose();
						mCommunicationAAG.Dispose();
						mCommunicationKVDR.Dispose();
						mCommunication.Dispose();
						mHistory.Dispose();
						mRoot.Dispose();
					}
				}
			}
			else
				base.Dispose(false);
		}


    //---------------------------------------------------------------------------
    // FillData
    //---------------------------------------------------------------------------
    public override void FillData()
		{
      using Guard guard = new Guard(mController);

			// Runs while a Guard on the controller is held, until the method returns; Initialize
			// calls it after all working copies are assigned, so the controls show the copies and
			// not mBo directly.
			mFrame.DescriptionVEdit.Text = mHistory.GetName();

			// A new sender gets a preset valid-from date built from the current year; a stored
			// sender shows its internal valid-from date.
			if (mBo.IsNew())
			{
				// The temporary VDate only supplies the current year and is disposed right after.
				using(VDate date = new VDate())
				{
					mFrame.ValidFromVDateField.SetDate( new VDate(1,0,date.GetYear()) );
				}
			}
			else
				mFrame.ValidFromVDateField.SetDate(mBo.GetInternalValidFrom());


			mFrame.StdCompanyNumberVEdit.Text = mHistory.GetStdCompanyNumber();
			mFrame.NameVMemo.Text = mHistory.GetNameRows();
			mFrame.PAddressPanel1.SetPostalAddress( mHistory.GetAddress() );
			mFrame.DateOfAdmissionVDateField.SetDate( mHistory.GetDateOfAdmission() );
			mFrame.DepartmentVEdit.Text = mHistory.GetDepartment();
			mFrame.PersonInChargeVEdit.Text = mHistory.GetPersonInCharge();
			mFrame.PerfidiaPathVEdit.Text = mHistory.GetPerfidiaPath();
			mFrame.DeclarationByBreakVCheckBox.Checked = mHistory.GetDeclarationByBreak();
			mFrame.DateOfStartZahlsVDateField.SetDate( mHistory.GetDateOfStartZahls() );

			// Index 0 is set first as the default, so an empty code or any code other than M or W
			// shows the blank entry; for example "W" ends at index 2.
			mFrame.SexVComboBox.SelectedIndex = 0;
			if (mHistory.GetSex()=="M")
				mFrame.SexVComboBox.SelectedIndex = 1;
			if (mHistory.GetSex()=="W")
				mFrame.SexVComboBox.SelectedIndex = 2;

			mFrame.ContactPersonVEdit.Text = mCommunication.GetContactPerson();
			mFrame.PhoneVEdit.Text = mCommunication.GetTelephoneNumber();
			mFrame.FaxVEdit.Text = mCommunication.GetFaxNumber();
			mFrame.EMailVEditPanel.Text = mCommunication.GetEmailAddress();
			mFrame.HomepageURLVEditPanel.Text = mCommunication.GetInternetAddress();

			mFrame.DateOfStartPensionVDateField.SetDate( mHistory.GetDateOfStartPension() );
			mFrame.DateOfStartAAGVDateField.SetDate( mHistory.GetDateOfStartAAG() );
			mFrame.DateOfStartEELVDateField.SetDate( mHistory.GetDateOfStartEEL() );
			mFrame.DateOfStartBEAVDateField.SetDate( mHistory.GetDateOfStartBEA() );

			// Same code-to-index mapping as for the main contact, applied to the KVDR code.
			mFrame.SexKvdrVComboBox.SelectedIndex = 0;
			if (mHistory.GetSexKVDR()=="M")
				mFrame.SexKvdrVComboBox.SelectedIndex = 1;
			if (mHistory.GetSexKVDR()=="W")
				mFrame.SexKvdrVComboBox.SelectedIndex = 2;

			mFrame.ContactPersonKvdrVEdit.Text = mCommunicationKVDR.GetContactPerson();
			mFrame.PhoneKvdrVEdit.Text = mCommunicationKVDR.GetTelephoneNumber();
			mFrame.FaxKvdrVEdit.Text = mCommunicationKVDR.GetFaxNumber();
			mFrame.EMailKvdrVEditPanel.Text = mCommunicationKVDR.GetEmailAddress();
			mFrame.HomepageURLKvdrVEditPanel.Text = mCommunicationKVDR.GetInternetAddress();


			mFrame.SexAAGVComboBox.SelectedIndex = 0;
			if (mHistory.GetSexAAG()=="M")
				mFrame.SexAAGVComboBox.SelectedIndex = 1;
			if (mHistory.GetSexAAG()=="W")
				mFrame.SexAAGVComboBox.SelectedIndex = 2;

			mFrame.ContactPersonAAGVEdit.Text = mCommunicationAAG.GetContactPerson();
			mFrame.PhoneAAGVEdit.Text = mCommunicationAAG.GetTelephoneNumber();
			mFrame.FaxAAGVEdit.Text = mCommunicationAAG.GetFaxNumber();
			mFrame.EMailAAGVEditPanel.Text = mCommunicationAAG.GetEmailAddress();
			mFrame.HomepageURLAAGVEditPanel.Text = mCommunicationAAG.GetInternetAddress();

			mFrame.SexEELVComboBox.SelectedIndex = 0;
			if (mHistory.GetSexEEL()=="M")
				mFrame.SexEELVComboBox.SelectedIndex = 1;
			if (mHistory.GetSexEEL()=="W")
				mFrame.SexEELVComboBox.SelectedIndex = 2;

			mFrame.ContactPersonEELVEdit.Text = mCommunicationEEL.GetContactPerson();
			mFrame.PhoneEELVEdit.Text = mCommunicationEEL.GetTelephoneNumber();
			mFrame.FaxEELVEdit.Text = mCommunicationEEL.GetFaxNumber();
			mFrame.EMailEELVEditPanel.Text = mCommunicationEEL.GetEmailAddress();
			mFrame.HomepageURLEELVEditPanel.Text = mCommunicationEEL.GetInternetAddress();


			mFrame.SexUVVComboBox.SelectedIndex = 0;
			if (mHistory.GetSexUV()=="M")
				mFrame.SexUVVComboBox.SelectedIndex = 1;
			if (mHistory.GetSexUV()=="W")
				mFrame.SexUVVComboBox.SelectedIndex = 2;

			mFrame.ContactPersonUVVEdit.Text = mCommunicationUV.GetContactPerson();
			mFrame.PhoneUVVEdit.Text = mCommunicationUV.GetTelephoneNumber();
			mFrame.FaxUVVEdit.Text = mCommunicationUV.GetFaxNumber();
			mFrame.EMailUVVEditPanel.Text = mCommunicationUV.GetEmailAddress();
			mFrame.HomepageURLUVVEditPanel.Text = mCommunicationUV.GetInternetAddress();

			// Besides M and W, the eAU box maps X to index 3 and D to index 4, matching the two
			// extra entries of mErwSexStringList.
			mFrame.SexEAUVComboBox.SelectedIndex = 0;
			if (mHistory.GetSexEAU()=="M")
				mFrame.SexEAUVComboBox.SelectedIndex = 1;
			if (mHistory.GetSexEAU()=="W")
				mFrame.SexEAUVComboBox.SelectedIndex = 2;
			if (mHistory.GetSexEAU()=="X")
				mFrame.SexEAUVComboBox.SelectedIndex = 3;
			if (mHistory.GetSexEAU()=="D")
				mFrame.SexEAUVComboBox.SelectedIndex = 4;

			mFrame.ContactPersonEAUVEdit.Text = mCommunicationEAU.GetContactPerson();
			mFrame.PhoneEAUVEdit.Text = mCommunicationEAU.GetTelephoneNumber();
			mFrame.FaxEAUVEdit.Text = mCommunicationEAU.GetFaxNumber();
			mFrame.EMailEAUVEditPanel.Text = mCommunicationEAU.GetEmailAddress();
			mFrame.HomepageURLEAUVEditPanel.Text = mCommunicationEAU.GetInternetAddress();

		}


		//---------------------------------------------------------------------------
		// RetrieveData
		//---------------------------------------------------------------------------
		public override void RetrieveData()
		{
			// Without a change flagged in the base state, nothing is written and the working
			// copies keep the values set in Initialize.
			if (!mChanged)
			{
				return;
			}

			// The valid-from date goes into the business object first, because the controller date
			// right after is built from mBo's value.
			mBo.SetValidFrom(mFrame.ValidFromVDateField.GetVDate());

      VDate vDate = new VDate(mBo.GetValidFrom());

      mController.SetmVDate(vDate);

      mHistory.SetStdCompanyNumber(mFrame.StdCompanyNumberVEdit.Text);
			mHistory.SetName(mFrame.NameVMemo.Text);
			// GetPostalAddress fills this reference; the address is passed to the history and then
			// disposed here.
			PersonnelWrapper.PostalAddress PostalAddress = null;
			mFrame.PAddressPanel1.GetPostalAddress( ref PostalAddress );
			mHistory.SetAddress( PostalAddress );
			PostalAddress.Dispose();
			mHistory.SetDateOfAdmission( mFrame.DateOfAdmissionVDateField.GetVDate() );
			mHistory.SetDepartment( mFrame.DepartmentVEdit.Text );
			mHistory.SetPersonInCharge( mFrame.PersonInChargeVEdit.Text );
			mHistory.SetPerfidiaPath( mFrame.PerfidiaPathVEdit.Text );
			mHistory.SetDeclarationByBreak(mFrame.DeclarationByBreakVCheckBox.Checked);
			mHistory.SetDateOfStartZahls( mFrame.DateOfStartZahlsVDateField.GetVDate() );

			// Reset to empty first, so index 0 or any index without a code stores ""; for example
			// index 1 stores "M".
			mHistory.SetSex("");
			if (mFrame.SexVComboBox.SelectedIndex==1)
				mHistory.SetSex("M");
			if (mFrame.SexVComboBox.SelectedIndex==2)
				mHistory.SetSex("W");

			mCommunication.SetTelephoneNumber(mFrame.PhoneVEdit.Text);
			mCommunication.SetFaxNumber(mFrame.FaxVEdit.Text);
			mCommunication.SetEmailAddress(mFrame.EMailVEditPanel.Text);
			mCommunication.SetInternetAddress(mFrame.HomepageURLVEditPanel.Text);
			mCommunication.SetContactPerson(mFrame.ContactPersonVEdit.Text);

			mHistory.SetDateOfStartPension(mFrame.DateOfStartPensionVDateField.GetVDate());
			mHistory.SetDateOfStartAAG(mFrame.DateOfStartAAGVDateField.GetVDate());
			mHistory.SetDateOfStartEEL(mFrame.DateOfStartEELVDateField.GetVDate());
			mHistory.SetDateOfStartBEA(mFrame.DateOfStartBEAVDateField.GetVDate());

			// KVDR uses the same index-to-code mapping as the main contact.
			mHistory.SetSexKVDR("");
			if (mFrame.SexKvdrVComboBox.SelectedIndex==1)
				mHistory.SetSexKVDR("M");
			if (mFrame.SexKvdrVComboBox.SelectedIndex==2)
				mHistory.SetSexKVDR("W");

			mCommunicationKVDR.SetTelephoneNumber(mFrame.PhoneKvdrVEdit.Text);
			mCommunicationKVDR.SetFaxNumber(mFrame.FaxKvdrVEdit.Text);
			mCommunicationKVDR.SetEmailAddress(mFrame.EMailKvdrVEditPanel.Text);
			mCommunicationKVDR.SetInternetAddress(mFrame.HomepageURLKvdrVEditPanel.Text);
			mCommunicationKVDR.SetContactPerson(mFrame.ContactPersonKvdrVEdit.Text);

			mHistory.SetSexAAG("");
			if (mFrame.SexAAGVComboBox.SelectedIndex==1)
				mHistory.SetSexAAG("M");
			if (mFrame.SexAAGVComboBox.SelectedIndex==2)
				mHistory.SetSexAAG("W");

			mCommunicationAAG.SetTelephoneNumber(mFrame.PhoneAAGVEdit.Text);
			mCommunicationAAG.SetFaxNumber(mFrame.FaxAAGVEdit.Text);
			mCommunicationAAG.SetEmailAddress(mFrame.EMailAAGVEditPanel.Text);
			mCommunicationAAG.SetInternetAddress(mFrame.HomepageURLAAGVEditPanel.Text);
			mCommunicationAAG.SetContactPerson(mFrame.ContactPersonAAGVEdit.Text);

			mHistory.SetSexEEL("");
			if (mFrame.SexEELVComboBox.SelectedIndex==1)
				mHistory.SetSexEEL("M");
			if (mFrame.SexEELVComboBox.SelectedIndex==2)
				mHistory.SetSexEEL("W");

			mCommunicationEEL.SetTelephoneNumber(mFrame.PhoneEELVEdit.Text);
			mCommunicationEEL.SetFaxNumber(mFrame.FaxEELVEdit.Text);
			mCommunicationEEL.SetEmailAddress(mFrame.EMailEELVEditPanel.Text);
			mCommunicationEEL.SetInternetAddress(mFrame.HomepageURLEELVEditPanel.Text);
			mCommunicationEEL.SetContactPerson(mFrame.ContactPersonEELVEdit.Text);

			mHistory.SetSexUV("");
			if (mFrame.SexUVVComboBox.SelectedIndex==1)
				mHistory.SetSexUV("M");
			if (mFrame.SexUVVComboBox.SelectedIndex==2)
				mHistory.SetSexUV("W");

			mCommunicationUV.SetTelephoneNumber(mFrame.PhoneUVVEdit.Text);
			mCommunicationUV.SetFaxNumber(mFrame.FaxUVVEdit.Text);
			mCommunicationUV.SetEmailAddress(mFrame.EMailUVVEditPanel.Text);
			mCommunicationUV.SetInternetAddress(mFrame.HomepageURLUVVEditPanel.Text);
			mCommunicationUV.SetContactPerson(mFrame.ContactPersonUVVEdit.Text);


			// The eAU box also maps index 3 to X and index 4 to D; any other index leaves the
			// empty code.
			mHistory.SetSexEAU("");
			if (mFrame.SexEAUVComboBox.SelectedIndex==1)
				mHistory.SetSexEAU("M");
			if (mFrame.SexEAUVComboBox.SelectedIndex==2)
				mHistory.SetSexEAU("W");
			if (mFrame.SexEAUVComboBox.SelectedIndex==3)
				mHistory.SetSexEAU("X");
			if (mFrame.SexEAUVComboBox.SelectedIndex==4)
				mHistory.SetSexEAU("D");

			mCommunicationEAU.SetTelephoneNumber(mFrame.PhoneEAUVEdit.Text);
			mCommunicationEAU.SetFaxNumber(mFrame.FaxEAUVEdit.Text);
			mCommunicationEAU.SetEmailAddress(mFrame.EMailEAUVEditPanel.Text);
			mCommunicationEAU.SetInternetAddress(mFrame.HomepageURLEAUVEditPanel.Text);
			mCommunicationEAU.SetContactPerson(mFrame.ContactPersonEAUVEdit.Text);

			// The communication copies are edited separately and are set back into the history
			// only here, after all their fields have been written.
			mHistory.SetComs(mCommunication);
			mHistory.SetComsKVDR(mCommunicationKVDR);
			mHistory.SetComsAAG(mCommunicationAAG);
			mHistory.SetComsEEL(mCommunicationEEL);
			mHistory.SetComsUV(mCommunicationUV);
			mHistory.SetComsEAU(mCommunicationEAU);

			// The business object receives the root and history copies only at the end; the
			// controller date is then set again from mBo's valid-from date.
			mBo.SetRoot( mRoot );
			mBo.SetHistory( mHistory );
			mController.SetmVDate(new VDate(mBo.GetValidFrom()));
		}


		/// <summary>
		/// Must run before FillData, RetrieveData and CheckValues, because this is where mBo is
		/// taken from the data source's selected object.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);

			mBo = mDataSource.GetSelected();

			// The controller's date follows the stored valid-from date as soon as the state is
			// entered.
			mController.SetmVDate(new VDate(mBo.GetValidFrom()));
			
			// Copies by Assign, so edits in the frame stay in these working copies until
			// RetrieveData hands them back.
			mRoot.Assign(mBo.GetRoot());
			mHistory.Assign(mBo.GetHistory());
			// Each communication copy is taken from the history just assigned, so this must follow
			// the history Assign.
			mCommunication.Assign(mHistory.GetComs());
			mCommunicationKVDR.Assign(mHistory.GetComsKVDR());
			mCommunicationAAG.Assign(mHistory.GetComsAAG());
			mCommunicationEEL.Assign(mHistory.GetComsEEL());
			mCommunicationUV.Assign(mHistory.GetComsUV());
			mCommunicationEAU.Assign(mHistory.GetComsEAU());

			// Makes mBo the object the document controller works on, before the data is shown.
			mDocumentController.SetBoInterface(mBo);

			FillData();

			// Action states are refreshed once mBo and the frame contents are in place.
			mController.UpdateActions();
			// Fields are editable only for list types up to LIST; this relies on the
			// declared order of StateType.
			FieldsEnabled(mListType <= StateType.LIST);

			// For LIST the selected source object is overwritten with this state's
			// copy, so both point at equal data from here on.
			if(mListType == StateType.LIST)
				mDataSource.GetSelected().Assign(mBo);

			// No company is preselected; FillPCompanyFields acts only on what the user chooses
			// later.
			mFrame.PCompanyVComboBox.SelectedIndex = -1;
		}


		//---------------------------------------------------------------------------
		// GetId
		//---------------------------------------------------------------------------
		public override string GetId()
		{
			return STATE_ID;
		}


		/// <summary>
		/// Switches the general input controls and all six contact sections together; Initialize
		/// calls it based on the list type.
		/// </summary>
		public void FieldsEnabled(bool enabled)
		{
			mFrame.ValidFromVDateField.Enabled = enabled;
			mFrame.StdCompanyNumberVEdit.Enabled = enabled;
			mFrame.NameVMemo.Enabled = enabled;
			mFrame.PAddressPanel1.Enabled = enabled;
			mFrame.DateOfAdmissionVDateField.Enabled = enabled;
			mFrame.PersonInChargeVEdit.Enabled = enabled;
			mFrame.PerfidiaPathVEdit.Enabled = enabled;
			mFrame.SexVComboBox.Enabled = enabled;
			mFrame.PhoneVEdit.Enabled = enabled;
			mFrame.FaxVEdit.Enabled = enabled;
			mFrame.EMailVEditPanel.Enabled = enabled;
			mFrame.HomepageURLVEditPanel.Enabled = enabled;
			mFrame.ContactPersonVEdit.Enabled = enabled;

			mFrame.DepartmentVEdit.Enabled = enabled;

			mFrame.PCompanyVComboBox.Enabled = enabled;

			mFrame.DateOfStartPensionVDateField.Enabled = enabled;
			mFrame.DeclarationByBreakVCheckBox.Enabled = enabled;
			mFrame.DateOfStartZahlsVDateField.Enabled = enabled;
			mFrame.DateOfStartAAGVDateField.Enabled = enabled;
			mFrame.DateOfStartEELVDateField.Enabled = enabled;
			mFrame.DateOfStartBEAVDateField.Enabled = enabled;

			mFrame.SexKvdrVComboBox.Enabled = enabled;
			mFrame.PhoneKvdrVEdit.Enabled = enabled;
			mFrame.FaxKvdrVEdit.Enabled = enabled;
			mFrame.EMailKvdrVEditPanel.Enabled = enabled;
			mFrame.HomepageURLKvdrVEditPanel.Enabled = enabled;
			mFrame.ContactPersonKvdrVEdit.Enabled = enabled;

			mFrame.SexAAGVComboBox.Enabled = enabled;
			mFrame.PhoneAAGVEdit.Enabled = enabled;
			mFrame.FaxAAGVEdit.Enabled = enabled;
			mFrame.EMailAAGVEditPanel.Enabled = enabled;
			mFrame.HomepageURLAAGVEditPanel.Enabled = enabled;
			mFrame.ContactPersonAAGVEdit.Enabled = enabled;

			mFrame.SexEELVComboBox.Enabled = enabled;
			mFrame.PhoneEELVEdit.Enabled = enabled;
			mFrame.FaxEELVEdit.Enabled = enabled;
			mFrame.EMailEELVEditPanel.Enabled = enabled;
			mFrame.HomepageURLEELVEditPanel.Enabled = enabled;
			mFrame.ContactPersonEELVEdit.Enabled = enabled;

			mFrame.SexUVVComboBox.Enabled = enabled;
			mFrame.PhoneUVVEdit.Enabled = enabled;
			mFrame.FaxUVVEdit.Enabled = enabled;
			mFrame.EMailUVVEditPanel.Enabled = enabled;
			mFrame.HomepageURLUVVEditPanel.Enabled = enabled;
			mFrame.ContactPersonUVVEdit.Enabled = enabled;

			mFrame.SexEAUVComboBox.Enabled = enabled;
			mFrame.PhoneEAUVEdit.Enabled = enabled;
			mFrame.FaxEAUVEdit.Enabled = enabled;
			mFrame.EMailEAUVEditPanel.Enabled = enabled;
			mFrame.HomepageURLEAUVEditPanel.Enabled = enabled;
			mFrame.ContactPersonEAUVEdit.Enabled = enabled;
		}
		

		#region Methods of DocumentState
		/// <summary>
		/// Only an existing sender whose main contact person, phone or e-mail has changed is
		/// checked. If the server reports the communication as used for DSBD, the user must supply
		/// an event date. Cancelling that dialog throws InternalException to the caller. If the
		/// server check itself throws, the exception is shown and the flag stays false, so no date
		/// is asked for.
		/// </summary>
		public override void CheckValues()
		{
			if (mBo.IsNew()) 
			{
				return; //Neuanlage ist nicht von Interesse
			}

			if (IsCommunicationChanged())
			{
				VWaitCursor waitCursor = null;

				bool isCommunicationUsedForDsbd = false;
				BaseWrapper.VException exception_ = null;

				try
				{
					// Asks the server, by the sender's object ID, whether this communication is
					// used for DSBD.
					isCommunicationUsedForDsbd = DEUVSender.IsCommunicationUsedForDsbd(mBo.GetObjectID());
				}
				catch(BaseWrapper.VException exc)
				{
					exception_ = exc;
					mDocumentController.ShowException(exception_);
				}
				
				if(isCommunicationUsedForDsbd)
				{
					// The same dialog instance is queried for the date afterwards, so the date is
					// read from the dialog the user just confirmed.
					DialogResult result = mController.GetAskDsbdEventDateDialog().ShowDialog();

					if(result==DialogResult.OK)
					{
						using(waitCursor = new VWaitCursor())
						{
							DateTime dsbdEventDate = mController.GetAskDsbdEventDateDialog().GetDsbdEventDate();
							// Stores the chosen event date for this sender under a wait cursor
							// that the using block disposes.
							DEUVSender.SetDateOfEventDsbd(mBo.GetObjectID(), dsbdEventDate);
						}
					}
					else
					{
						// Refusing the date stops CheckValues with an exception instead of letting
						// the check finish normally.
						throw new BaseWrapper.InternalException();
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Opens the homepage with the system's handler.
		/// </summary>
		public void DisplayUrlInBrowser(string url)
		{
			try
			{
				// Any exception from opening the URL is shown through the document controller
				// rather than passed on.
				NetHelpers.OpenUrl(url);
			}
			catch (Exception ex)
			{
				mDocumentController.ShowException(ex);
			}
		}

		/// <summary>
		/// Opens the mailer's dialog with the recipient preset, and connects and sends only when
		/// the dialog returns true. Exceptions from any step are ignored without a message, and the
		/// finally block disposes the mailer, which is created before the try.
		/// </summary>
		public void DisplayEmailInBrowser(string mailto)
		{
			TVMailer mailer = null;
		
			mailer = new TVMailer();
			mailer.ToAddress = mailto;
			
			try
			{
				if (mailer.MailDialog()) 
				{
					mailer.Connect();
					mailer.SendMail();
				}
			}
			catch(Exception)
			{
			}
			finally
			{
				if (mailer!=null)
					mailer.Dispose();
			}
		}
    //---------------------------------------------------------------------------
    // FillPCompanyFields
    //---------------------------------------------------------------------------
    public void FillPCompanyFields()
		{
			// Copies company data into the form for the company selected in PCompanyVComboBox. The
			// employer number comes from the company's employment office, and the name, address
			// and main contact data come from its foundation record. Only the main contact section
			// is overwritten; the other five sections keep their values.
			CCompanyFoundation psc = null;
			CCompanyEmploymentOffice CCompanyEmploymentOffice = null;

			BaseWrapper.VException exception_ = null;

			try 
			{
				CCompanyEmploymentOffice = new CCompanyEmploymentOffice();
				int selectedIndex = mFrame.PCompanyVComboBox.SelectedIndex;
				// The selected index is passed by reference to map the combo entry to its company
				// object; the result is wrapped in a new CCompanyFoundation that the finally block
				// disposes.
				psc = new CCompanyFoundation(mCCompanyFoundationStringList.GetObject(ref selectedIndex));
				try
				{
					// Looks up the employment office valid at the frame's valid-from date, which
					// serves as both bounds. If the lookup fails, the exception is shown and the
					// code continues with the office object as it was created.
					CCompanyEmploymentOffice.Assign(CCompanyEmploymentOffice.GetObjectFromObjectId(psc.GetObjectID(), mFrame.ValidFromVDateField.GetVDate(), mFrame.ValidFromVDateField.GetVDate() ));
				}
				catch(BaseWrapper.VException exc)
				{
					exception_ = exc;
					mDocumentController.ShowException(exception_);
				}

				// The employer number comes through the office's history and general employment
				// office.
				mFrame.StdCompanyNumberVEdit.Text = CCompanyEmploymentOffice.GetHistory().GetGeneralEmploymentOffice().GetEmployerNumber();
				mFrame.NameVMemo.Text = psc.GetCompanyFoundation().GetFoundation().GetLongDescriptionRows();
				mFrame.PAddressPanel1.SetPostalAddress( psc.GetCompanyFoundation().GetFoundation().GetCompanyPlantPostalAddress().GetPostalAddress());
				// Phone, fax, e-mail, homepage and contact person all come from the foundation's
				// plant communication record.
				mFrame.PhoneVEdit.Text = psc.GetCompanyFoundation().GetFoundation().GetCompanyPlantCommunication().GetPhone();
				mFrame.FaxVEdit.Text = psc.GetCompanyFoundation().GetFoundation().GetCompanyPlantCommunication().GetFax();
				mFrame.EMailVEditPanel.Text = psc.GetCompanyFoundation().GetFoundation().GetCompanyPlantCommunication().GetEMail();
				mFrame.HomepageURLVEditPanel.Text = psc.GetCompanyFoundation().GetFoundation().GetCompanyPlantCommunication().GetHomepageURL();
				mFrame.ContactPersonVEdit.Text = psc.GetCompanyFoundation().GetFoundation().GetCompanyPlantCommunication().GetContactPerson();
			}
			finally
			{
				// Both wrappers are disposed whether or not the copying succeeded.
				if (CCompanyEmploymentOffice!=null)
					CCompanyEmploymentOffice.Dispose();

				if (psc!=null)
					psc.Dispose();
			}
		}


		#region Actions
		/// <summary>
		/// Returning false keeps the generic delete unavailable for this state.
		/// </summary>
		public override bool IsDeleteable()
		{
			// wird ueber ein Datum geloescht
			return false;
		}
		
		
		/// <summary>
		/// Acts only if the OK/Cancel dialog returns OK. It then creates the file for the sender
		/// OID taken from mBo's history, with the licence read from the same dialog, under a wait
		/// cursor. A VException is shown through the document controller, and cancelling does
		/// nothing.
		/// </summary>
		public void CreateFileForCommunicationServerExecuted()
		{
			VWaitCursor waitcursor = null;

			BaseWrapper.VException exception_ = null;

			if(	mController.GetCreateFileForCommunicationOkCancelDialog().ShowDialog()==DialogResult.OK	)
			{
				using(waitcursor = new VWaitCursor())
				{
					try
					{
						PersonnelWrapper.DEUVSender.CreateFileForCommunicationServer(mBo.GetHistory().GetOidDEUVSender(), mController.GetCreateFileForCommunicationOkCancelDialog().GetLicence());
						return;
					}
					catch(BaseWrapper.VException exc)
					{
						exception_ = exc;
						mDocumentController.ShowException(exception_);
						return;
					}
				}
			}
		}
		
		
		/// <summary>
		/// True only when this is the current state, the state is valid and the sender is already
		/// stored, since the file is created from mBo's stored history.
		/// </summary>
		public bool IsCreateFileForCommunicationServerEnabled()
		{
			bool retVal = false;

			if(this.IsCurrentState() && IsValid() && !mBo.IsNew())
			{
				retVal = true;
			}
			return retVal;
		}


		/// <summary>
		/// Compares only the main contact's contact person, phone and e-mail with the frame; fax,
		/// homepage and the other five contact sections do not count as a change.
		/// </summary>
		private bool IsCommunicationChanged()
		{
			bool retVal = false;
			
			if (mCommunication.GetContactPerson() != mFrame.ContactPersonVEdit.Text 
				|| mCommunication.GetTelephoneNumber() != mFrame.PhoneVEdit.Text
				|| mCommunication.GetEmailAddress() != mFrame.EMailVEditPanel.Text)
			{
				retVal = true;
			}
			return retVal;
		}//IsCommunicationChanged
		#endregion
	}
}
