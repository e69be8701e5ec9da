/*
 * Edits one recipient of the BV type in a detail frame. Initialize copies the selected business
 * object's root, history, address, bank account and BV attributes into working copies that this
 * state owns. FillData pushes those copies into the frame's controls, and RetrieveData reads the
 * controls back into them and writes them onto the business object. SearchBank sets the bank oid
 * from a search dialog and remembers the shown bank texts so a cancelled search can restore them.
 * Dispose detaches the frame and then releases every working copy.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using BaseWrapper;
using static ForwardSoftware.Windows.Forms.SharedImageLists;
using FrameworkWrapper;
using PersonnelGui;
using PersonnelWrapper;
using PForms;
using VarCom10;

using FrameworkStringLists;

namespace VRecipientBV
{
  public class RecipientBVDetailState : VDetailState<PersonnelWrapper.Recipient, VarCom10.EmptyData>
  {

	private TVRecipientBVDetailFrame mFrame;
	private RecipientBVController mController;
	private CurrencyStringList mCurrencyStringList;
	public static string STATE_ID = "RecipientBVDetailState";
	/// <summary>
	/// FillData reads this value: at VIEWLIST or above it switches the top panel to VIEW. It starts
	/// as LIST and changes only through SetListType.
	/// </summary>
	private PersonnelGui.StateType mListType;

    /// <summary>
    /// These working copies are created once in the constructor and owned by this state. Dispose
    /// releases them. Initialize overwrites their contents by assignment, so the references
    /// themselves never change.
    /// </summary>
    private readonly RecipientRoot			mRoot;
    private readonly RecipientTP			mHistory;
	private readonly BV mBV;

    private readonly PersonnelWrapper.PostalAddress mAddress;
    private readonly PersonnelWrapper.BankAccount   mBankAccount;

    private VarCom10.TTntStringList mStringList;

	/// <summary>
	/// This field and the next hold the last bank code and bank name that were accepted. SearchBank
	/// puts them back into the fields when the user cancels, and FillData, SearchBank and
	/// RetrieveData refresh them.
	/// </summary>
	private string mBankCodeNumberVEditText;

	private string mBankVEditPanelText;

	internal RecipientBVDetailState(TVRecipientBVDetailFrame frame, RecipientBVController controller, DataSource<PersonnelWrapper.Recipient, VarCom10.EmptyData> dataSource)
	  : base(controller, dataSource)
	{
	  mFrame = frame;
	  mController = controller;
	  mListType = PersonnelGui.StateType.LIST;
	  mStringList = new VarCom10.TTntStringList();
	  mRoot = new RecipientRoot();
	  mHistory = new RecipientTP();
	  mBV = new BV();
	  mAddress = new PersonnelWrapper.PostalAddress();
	  mBankAccount = new PersonnelWrapper.BankAccount();
	  mBankCodeNumberVEditText = "";
	  mBankVEditPanelText = "";
	  // FillData and RetrieveData map between combo index and enum through the same controller
	  // lists. The item order set here must therefore match those lists.
	  mFrame.ModeOfPaymentVComboBox.VItems = mController.GetModeOfPaymentEnumStringList();
	  mFrame.TypeOfBankTransferVComboBox.VItems = mController.GetTypeOfBankTransferEnumStringList();
	}

	/// <summary>
	/// Takes the selected recipient and its parts (root, version, address, bank account, BV
	/// attributes) before the frame shows them.
	/// </summary>
	public override void Initialize()
	{
	  // Cleanup undoes this by setting the frame's state to null.
	  mFrame.SetState(this);
	  PersonnelWrapper.Recipient bo = mDataSource.GetSelected();
	  // With no selection, the working copies keep whatever they already held, which is fresh
	  // empty objects on the first call.
	  if (bo != null)
	  {
	    mRoot.Assign(bo.GetRoot());
	    mHistory.Assign(bo.GetHistory());
	    // Address, bank account and BV attributes are taken from the copied history, not from the
	    // business object directly.
	    mAddress.Assign(mHistory.GetAddress());
	    mBankAccount.Assign(mHistory.GetBankAccount());
	    mBV.Assign(mHistory.GetBvAttributs());
	  }
	  base.Initialize();
	}

	/// <summary>
	/// Looks up the bank by sort code or name, or by the BIC when the user typed one (mustShow:
	/// always lists the matches to choose from), and takes the one chosen into the bank
	/// account; without a choice the fields show the bank as before.
	/// </summary>
	public void SearchBank(bool mustShow, string bankCode, string name)
	{
	  PForms.TVBankSearchForm searchForm = mController.GetBankSearchForm();
	  // A BIC is searched only if the user changed it and it is not blank after trimming.
	  // Otherwise the sort code and name are passed and the BIC is left empty.
	  if (mFrame.BicCodeVEdit.IsChanged() && mFrame.BicCodeVEdit.Text.Trim().Length > 0)
	    searchForm.ShowBanks(mustShow, "", mFrame.BicCodeVEdit.Text, "", new VDate(System.DateTime.Today));
	  else
	    searchForm.ShowBanks(mustShow, bankCode, "", name, new VDate(System.DateTime.Today));
	  using (new VarCom10.Guard(mController))
	  {
	    // On cancel the remembered texts are restored, so a partly typed code disappears. The bank
	    // oid is left unchanged.
	    if (searchForm.DialogResult != DialogResult.OK)
	    {
	      mFrame.BankCodeNumberVEdit.Text = mBankCodeNumberVEditText;
	      mFrame.BankVEditPanel.Text = mBankVEditPanelText;
	      return;
	    }
	    PersonnelGlobalWrapper.Bank bank = searchForm.GetSelected();
	    // Only the oid goes into the bank account. The texts below are for display only.
	    mBankAccount.SetOidBank(bank.GetObjectID());
	    mFrame.BankVEditPanel.Text = bank.GetHistory().GetShortDescription();
	    mFrame.BankCodeNumberVEdit.Text = bank.GetHistory().GetBankCodeNumber();
	    mFrame.BicCodeVEdit.Text = bank.GetHistory().GetBicCode();
	    // The chosen bank becomes the new restore point for a later cancelled search.
	    mBankCodeNumberVEditText = mFrame.BankCodeNumberVEdit.Text;
	    mBankVEditPanelText = mFrame.BankVEditPanel.Text;
	  }
	  // This is reached only after an OK result; a cancelled search does not enable saving.
	  EnableSave();
	}

	private void Cleanup()
	{
	  // The string list is released only when its type implements IDisposable.
	  if (mStringList is IDisposable) (mStringList as IDisposable).Dispose();

	  mFrame.SetState(null);
	}

#region Overrides
	public override void FillData()
    {
      using VarCom10.Guard guard = new VarCom10.Guard(mController);

		mFrame.PTopPanel1.KeyVisible = false;
		mFrame.PTopPanel1.Type = PComponents.TopPanelValues.NewOH2H;

		// A new record shows a date built from 1, 0 and the current year, and it gets an editable
		// key. An existing record shows its internal valid-from and keeps its key read-only.
		if (mBo.IsNew())
		{
            using (VDate today = new VDate())
            using (VDate validFrom = new VDate(1, 0, today.GetYear()))
            {
                mFrame.PTopPanel1.SetVDate(validFrom);
            }

            mFrame.RecipientBVKeyVEdit.Enabled = true;
        }
		else
		{
			mFrame.PTopPanel1.SetVDate (mBo.GetInternalValidFrom());
			mFrame.RecipientBVKeyVEdit.Enabled = false;
		}
		// This check comes after the type was set to NewOH2H, so view lists override it.
		if (mListType >= PersonnelGui.StateType.VIEWLIST) {
			mFrame.PTopPanel1.Type = PComponents.TopPanelValues.VIEW;
		}
		
		mFrame.PTopPanel1.SetDescription(mHistory.GetLongDescription());
		mFrame.PTopPanel1.SetKey(mRoot.GetRecipientKey());
		
		mFrame.RecipientBVKeyVEdit.Text = mRoot.GetRecipientKey();
		mFrame.LongDescriptionVEdit.Text = mHistory.GetLongDescription();

		mFrame.PAddressPanel1.SetPostalAddress(mAddress);

		// The bank is only looked up when an oid is present; an empty oid clears the bank's fields
		// instead, so nothing from a previous record stays visible. Account number, IBAN and
		// reason for transfer are the record's own either way.
		if (mHistory.GetBankAccount().GetOidBank().Length > 0)
		{
			try
			{
              // The bank is loaded as of the record's effective and valid dates, and the using
              // below disposes it once its texts are read.
              PersonnelGlobalWrapper.Bank bank = new PersonnelGlobalWrapper.Bank
                (PersonnelGlobalWrapper.Bank.GetObjectFromObjectId(mBankAccount.GetOidBank(), mBo.GetEffectiveFrom(), mBo.GetValidFrom()));
              using (PersonnelGlobalWrapper.Bank dummy = bank)
              {
                mFrame.BankVEditPanel.Text = bank.GetHistory().GetShortDescription();
                mFrame.BankCodeNumberVEdit.Text = bank.GetHistory().GetBankCodeNumber();
                mFrame.BicCodeVEdit.Text = bank.GetHistory().GetBicCode();
                mFrame.AccountNumberVEdit.Text = mBankAccount.GetAccountNumber();
				mFrame.IbanTextBox.Text = mBankAccount.GetIban();
                mBankCodeNumberVEditText = mFrame.BankCodeNumberVEdit.Text;
                mBankVEditPanelText = mFrame.BankVEditPanel.Text;
                mFrame.ReasonForTransferVEdit.Text = mBankAccount.GetReasonForTransfer();
              }
            }
            catch (VException e)
            {
                // Fields set before the failure keep their new values, and the others keep what
                // they showed before.
                mDocumentController.ShowException(e);
            }
		}
		else
		{
			mFrame.BankVEditPanel.Text = ""; 
			mFrame.BankCodeNumberVEdit.Text = ""; 
			mFrame.BicCodeVEdit.Text = "";
			mFrame.AccountNumberVEdit.Text = mBankAccount.GetAccountNumber();
			mFrame.ReasonForTransferVEdit.Text = mBankAccount.GetReasonForTransfer();
			mFrame.IbanTextBox.Text = mBankAccount.GetIban();
		}
		mFrame.StandardCompanyNumberVEdit.Text = mHistory.GetStandardCompanyNumber();
		// GetIndex turns the stored enum into the combo position.
		mFrame.ModeOfPaymentVComboBox.SelectedIndex = mController.GetModeOfPaymentEnumStringList().GetIndex(mHistory.GetModeOfPayment());
		mFrame.TypeOfBankTransferVComboBox.SelectedIndex = mController.GetTypeOfBankTransferEnumStringList().GetIndex(mHistory.GetTypeOfBankTransferEnum());
		
		
		if (mHistory.HasBvAttributes())
		{      
			mFrame.ActiveVCheckBox.Checked				= mBV.GetActive();
			mFrame.AbvVEdit.Text		    			= mBV.GetAbv();
			mFrame.ShortdescriptionVEdit.Text			= mBV.GetShortdescription();
			mFrame.DummyMemberShipNumberVEdit.Text		= mBV.GetDummyMemberShipNumber();
			mFrame.ReportingfilterVEdit.Text			= mBV.GetReportingfilter();
			// The stored value 99 stands for the last item, and any other value is used as the
			// index. Example: with 5 items, 99 selects index 4 and 2 selects index 2.
			if(mBV.GetKeyMultiEmployment() == 99)
			  mFrame.KeyMultiEmploymentVComboBox.SelectedIndex = mFrame.KeyMultiEmploymentVComboBox.Items.Count - 1;
			else
			  mFrame.KeyMultiEmploymentVComboBox.SelectedIndex = mBV.GetKeyMultiEmployment();
			if(mBV.GetKeyAgeLimit() == 99)
			  mFrame.KeyAgeLimitVComboBox.SelectedIndex = mFrame.KeyAgeLimitVComboBox.Items.Count - 1;
			else
				mFrame.KeyAgeLimitVComboBox.SelectedIndex = mBV.GetKeyAgeLimit();
		}
		else
			InitializeBV();
		
		// Sets the visibility of the transfer type for the payment mode that was just loaded.
		ModeOfPaymentVComboBoxChange();
    }

    public override void RetrieveData()
	{
        // Without a change, neither the copies nor the business object are touched, and the
        // controller's date is left as it was.
        if (!mChanged) return;

        VDate dummy1 = null;
        // The panel fills a VDate through the ref parameter, and the using disposes it after it is
        // copied into the business object.
        mFrame.PTopPanel1.GetVDate(ref dummy1);
        using (dummy1)
          mBo.SetValidFrom(dummy1);

        // The controller gets its own VDate built from the stored valid-from.
        mController.SetmVDate(new VDate(mBo.GetValidFrom()));

		mRoot.SetRecipientKey(mFrame.RecipientBVKeyVEdit.Text);
	 
		mHistory.SetLongDescription(mFrame.LongDescriptionVEdit.Text);

        PostalAddress dummy2 = null;
		// Each call fills dummy2 with an address object that the using then disposes. That is why
		// the address is fetched again for every field copied.
		mFrame.PAddressPanel1.GetPostalAddress(ref dummy2);
        using (dummy2)
            mAddress.SetCity(dummy2.GetCity());

        dummy2 = null;
        mFrame.PAddressPanel1.GetPostalAddress(ref dummy2);
        using (dummy2)
            mAddress.SetDistrict(dummy2.GetDistrict());

        dummy2 = null;
        mFrame.PAddressPanel1.GetPostalAddress(ref dummy2);
        using (dummy2)
            mAddress.SetPostalCode(dummy2.GetPostalCode());

        dummy2 = null;
        mFrame.PAddressPanel1.GetPostalAddress(ref dummy2);
        using (dummy2)
            mAddress.SetStreet(dummy2.GetStreet());
		
		// Clearing the sort code drops the bank oid. Otherwise the oid stays as SearchBank or the
		// loaded record set it.
		if (String.IsNullOrEmpty(mFrame.BankCodeNumberVEdit.Text))
			mBankAccount.SetOidBank("");
		
		mBankAccount.SetAccountNumber(mFrame.AccountNumberVEdit.Text);
		mBankAccount.SetReasonForTransfer(mFrame.ReasonForTransferVEdit.Text);
		mBankAccount.SetIban(mFrame.IbanTextBox.Text);
        mBankCodeNumberVEditText = mFrame.BankCodeNumberVEdit.Text;
        mBankVEditPanelText = mFrame.BankVEditPanel.Text;

		mHistory.SetTypeOfRecipient (TypeOfRecipientEnum.BV);
		mHistory.SetStandardCompanyNumber(mFrame.StandardCompanyNumberVEdit.Text);
		mHistory.SetModeOfPayment (mController.GetModeOfPaymentEnumStringList().GetEnum (mFrame.ModeOfPaymentVComboBox.SelectedIndex));
		mHistory.SetTypeOfBankTransferEnum (mController.GetTypeOfBankTransferEnumStringList().GetEnum (mFrame.TypeOfBankTransferVComboBox.SelectedIndex));

		mHistory.SetTypeOfRecipient (TypeOfRecipientEnum.BV);

		mBV.SetActive(mFrame.ActiveVCheckBox.Checked);
		mBV.SetAbv(mFrame.AbvVEdit.Text);
		mBV.SetShortdescription(mFrame.ShortdescriptionVEdit.Text);
		mBV.SetDummyMemberShipNumber(mFrame.DummyMemberShipNumberVEdit.Text);
		mBV.SetReportingfilter(mFrame.ReportingfilterVEdit.Text);

		// This is the reverse of FillData: the last item is stored as 99. Example: with 5 items,
		// index 4 stores 99 and index 2 stores 2.
		if(mFrame.KeyMultiEmploymentVComboBox.SelectedIndex == mFrame.KeyMultiEmploymentVComboBox.Items.Count - 1)
		  mBV.SetKeyMultiEmployment(99);
		else
		  mBV.SetKeyMultiEmployment(mFrame.KeyMultiEmploymentVComboBox.SelectedIndex);

		if(mFrame.KeyAgeLimitVComboBox.SelectedIndex == mFrame.KeyAgeLimitVComboBox.Items.Count - 1)
		  mBV.SetKeyAgeLimit(99);
		else
			mBV.SetKeyAgeLimit(mFrame.KeyAgeLimitVComboBox.SelectedIndex);

		// The copies are set into the history first, and then history and root go onto the
		// business object.
		mHistory.SetBvAttributs(mBV);

		mHistory.SetBankAccount(mBankAccount);
		mHistory.SetAddress(mAddress);

		mBo.SetRoot(mRoot);
		mBo.SetHistory(mHistory);

        mController.SetmVDate(new VDate(mBo.GetValidFrom()));
	}

    public override string GetId()
    {
		string id = STATE_ID;
		return id;
    }

    /// <summary>
    /// The nested finally blocks let every later release run even if an earlier one throws. The
    /// order is Cleanup, base, bank account, address, BV, history, root.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          Cleanup();
        }
        finally
        {
          try
          {
            base.Dispose(true);
          }
          finally
          {
            try
            {
              mBankAccount.Dispose();
            }
            finally
            {
              try
              {
                mAddress.Dispose();
              }
              finally
              {
                try
                {
                  mBV.Dispose();
                }
                finally
                {
                  try
                  {
                    mHistory.Dispose();
                  }
                  finally
                  {
                    mRoot.Dispose();
                  }
                }
              }
            }
          }
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
#endregion

    /// <summary>
    /// The key edit is not part of this; FillData enables it only for new records.
    /// </summary>
    public void FieldsEnabled(bool enable)
    {
      mFrame.LongDescriptionVEdit.Enabled = enable;
      mFrame.PAddressPanel1.Enabled = enable;
      mFrame.BankVEditPanel.Enabled = enable;
      mFrame.BankCodeNumberVEdit.Enabled = enable;
			mFrame.IbanTextBox.Enabled = enable;
      mFrame.AccountNumberVEdit.Enabled = enable;
      mFrame.BicCodeVEdit.Enabled = enable;
      mFrame.ReasonForTransferVEdit.Enabled = enable;
      mFrame.ModeOfPaymentVComboBox.Enabled = enable;
      mFrame.TypeOfBankTransferVComboBox.Enabled = enable;
      mFrame.StandardCompanyNumberVEdit.Enabled = enable;
      mFrame.ActiveVCheckBox.Enabled = enable;
      mFrame.AbvVEdit.Enabled = enable;
      mFrame.ShortdescriptionVEdit.Enabled = enable;
      mFrame.DummyMemberShipNumberVEdit.Enabled = enable;
      mFrame.ReportingfilterVEdit.Enabled = enable;
      mFrame.KeyMultiEmploymentVComboBox.Enabled = enable;
      mFrame.KeyAgeLimitVComboBox.Enabled = enable;
	  
    }
    
	/// <summary>
	/// It takes effect on the top panel at the next FillData.
	/// </summary>
	public void SetListType(PersonnelGui.StateType type) {
		mListType = type;
	  }
	
	public void ModeOfPaymentVComboBoxChange()
	{ 
		// The transfer type label and combo are shown only for bank transfer. RetrieveData still
		// writes the hidden combo's value back.
		if (mController.GetModeOfPaymentEnumStringList().GetEnum (mFrame.ModeOfPaymentVComboBox.SelectedIndex) == ModeOfPaymentEnum.BankTransfer)
		{
			mFrame.TypeOfBankTransferVLabel.Visible = true;
			mFrame.TypeOfBankTransferVComboBox.Visible = true;
		}
		else
		{
			mFrame.TypeOfBankTransferVLabel.Visible = false;
			mFrame.TypeOfBankTransferVComboBox.Visible = false;
		}
	}
	
	/// <summary>
	/// Both keys start at index 0, and RetrieveData stores that as 0. If a combo holds only one
	/// item, index 0 is also the last, so 99 is stored instead.
	/// </summary>
	private void InitializeBV()
	{
      mFrame.ActiveVCheckBox.Checked = false;
      mFrame.AbvVEdit.Text = "";
      mFrame.ShortdescriptionVEdit.Text = "";
      mFrame.DummyMemberShipNumberVEdit.Text = "";
      mFrame.ReportingfilterVEdit.Text = "";
      mFrame.KeyMultiEmploymentVComboBox.SelectedIndex = 0;
      mFrame.KeyAgeLimitVComboBox.SelectedIndex = 0;
	}
  }  
}
