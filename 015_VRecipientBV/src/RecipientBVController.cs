/*
 * Coordinates the recipient document form with its helper dialogs and enum string lists, all of
 * which the constructor creates once and the getters hand out as the same instances for the form's
 * lifetime. Action enabling depends on the current state object: the import and HE actions are
 * only available while the list state is active. Disposal releases the bank search form and both
 * string lists before the base cleanup runs.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using PersonnelGui;
using PersonnelWrapper;
using PersonnelStringLists;
using PersonnelGlobalWrapper;
using PForms;

namespace VRecipientBV
{
	/// <summary>
	/// Summary description for RecipientBVController.
	/// </summary>
	public class RecipientBVController : VPDocumentController
  {
    private TVRecipientBVForm mForm;
    private TVBankSearchForm mVBankSearchForm;
    private TVDesignationsSearchForm mDesignationsSearchForm;
    private ModeOfPaymentEnumStringList mModeOfPaymentEnumStringList;
    private TypeOfBankTransferEnumStringList mTypeOfBankTransferEnumStringList;
    private TVImportMessageForm mImportMessageForm;
    private TVMemoMessageForm mMemoMessageForm;
    private TVProxyMessageForm mProxyMessageForm;

    #region Constructor
    /// <summary>
    /// If any helper fails to construct, the base resources are released and the original exception
    /// is rethrown, so the caller never receives a half-built controller.
    /// </summary>
    public RecipientBVController(TVRecipientBVForm document) : base(document)
    {
      mForm = document;
      mImportMessageForm = null;
      try
      {
        mVBankSearchForm = new TVBankSearchForm();
        mVBankSearchForm.DialogResult = DialogResult.OK;

        mDesignationsSearchForm = new TVDesignationsSearchForm();
        mDesignationsSearchForm.DialogResult = DialogResult.OK;

        mModeOfPaymentEnumStringList = new ModeOfPaymentEnumStringList();
        mTypeOfBankTransferEnumStringList = new TypeOfBankTransferEnumStringList();
        mImportMessageForm = new TVImportMessageForm();
        mMemoMessageForm = new TVMemoMessageForm();
        mProxyMessageForm = new TVProxyMessageForm();
      }
      catch(Exception)
      {
        // Calls the base implementation directly rather than this class's Dispose override.
        base.Dispose(true);
        throw;
      }
    }
    #endregion Constructor

    #region Dispose
    /// <summary>
    /// Only the bank search form and the two enum string lists are disposed here; the other helper
    /// forms are left to the base class or their owners.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing)
			{
			  if(mVBankSearchForm != null)
          mVBankSearchForm.Dispose();

        if(mModeOfPaymentEnumStringList != null)
          mModeOfPaymentEnumStringList.Dispose();

        if(mTypeOfBankTransferEnumStringList != null)
          mTypeOfBankTransferEnumStringList.Dispose();
			}
      base.Dispose(disposing);
    }
    #endregion Dispose

    public TVBankSearchForm 
      GetBankSearchForm()
    {
      return mVBankSearchForm;
    }

    public TVDesignationsSearchForm
      GetDesignationsSearchForm()
    {
      return mDesignationsSearchForm;
    }

    public ModeOfPaymentEnumStringList GetModeOfPaymentEnumStringList()
    {
      return mModeOfPaymentEnumStringList;
    }

    public TypeOfBankTransferEnumStringList GetTypeOfBankTransferEnumStringList()
    {
      return mTypeOfBankTransferEnumStringList;
    }

    /// <summary>
    /// Hides the base static method and hands the caller a fresh sorting object; the caller's
    /// reference is overwritten only after construction succeeds, and any object it held before is
    /// not disposed here.
    /// </summary>
    public static new void GetSortierung(ref BaseWrapper.Sortierung sortierung)
    {
      BaseWrapper.Sortierung tmp = null;
      try
      {     
        tmp = new BaseWrapper.Sortierung();
        sortierung = tmp;
      }
      catch
      {
        // tmp stays null if the constructor itself throws, so this guards against disposing
        // nothing.
        if(tmp != null)
          tmp.Dispose();
        throw;
      }
    }

    /// <summary>
    /// Company selection is switched off for this document regardless of state.
    /// </summary>
    public override bool IsCompanySelectionEnabled()
    {
      return false;
    }

    public bool IsHEEnabled()
    {
      // The id check must come before the cast, because only the list state with this id is known
      // to be a RecipientBVListState; any other state, or no state, yields false.
      if((mState != null) && (mState.GetId() == "RecipientBVListState0"))
      {
        return ((RecipientBVListState)mState).IsValid();
      }
      return false;
    }

    /// <summary>
    /// Shows a modal error box with a single OK button and returns nothing, despite the Get prefix.
    /// </summary>
    public void GetErrorMassage(string Error)
    {
      VarCom10.TVMessageDialog.MessageDlg(Error, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxButtons.OK);
    }

    public bool IsImportXmlActionEnabled()
    {
      // Same state check as IsHEEnabled, but without asking the state whether it is valid.
      if ((mState != null) && (mState.GetId() == "RecipientBVListState0"))
      {
        return true;
      }
      return false;
    }

    public TVImportMessageForm GetImportMessageForm()
    {
      return mImportMessageForm;
    }

    public TVMemoMessageForm GetMemoMessageForm()
    {
      return mMemoMessageForm;
    }

    public TVProxyMessageForm GetProxyMessageForm()
    {
      return mProxyMessageForm;
    }
  }
}
