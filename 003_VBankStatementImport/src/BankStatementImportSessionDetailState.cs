/*
 * Moves one bank statement import session (mBo) between the business object and the controls of
 * its detail frame. The constructor fills the combo boxes from string lists and registers those
 * lists with the frame's translator. It takes the two format lists from the document controller,
 * or creates and adds them there. FillData copies the object into the controls and, for an
 * imported session, lists its posting sessions in a grid. RetrieveData writes the controls back
 * only when mChanged is set, and NextState checks, retrieves and saves before it switches state.
 * Dispose detaches the frame and disposes the stream and the two recognition lists.
 */
using BaseWrapper;
using CashbookWrapper;
using FrameworkStringLists;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using VarCom10;
using VCashbookStringLists;
using VPersonalAccStringLists;





namespace VBankStatementImport
{
  public partial class BankStatementImportSessionDetailState : VDetailState<BankStatementImportSession, EmptyData>
  {
    /// <summary>
    /// Frame whose controls this state reads and writes. It also supplies the translator, so it
    /// must be assigned before anything is registered.
    /// </summary>
    private TVBankStatementImportSessionDetailFrame mFrame;
    private BankStatementImportController mController;
    /// <summary>
    /// Shared with other users of the document controller under the key
    /// "ASCIITransfFormTrueStrings". It is the VItems source of AsciiTransferFormatVComboBox.
    /// </summary>
    private ASCIITransferFormatStringList mASCIITransferFormatStringList;
    /// <summary>
    /// Shared under the key "BIVFormatStrings". When the transfer format type is the bank statement
    /// importer, the index of AsciiTransferFormatVComboBox is resolved in this list instead of the
    /// ASCII list.
    /// </summary>
    private PaymentExportFormatStringList mBankStatementExportFormatStringList;
    /// <summary>
    /// Only disposed in IInitialiseVar, if set.
    /// </summary>
    private MemoryStream mStream;
    private SpecialRecognitionFunctionTypeStringList mSpecialRecognitionFunctionTypeStringList;
    private SpecialRecognitionActionTypeStringList mSpecialRecognitionActionTypeStringList;
    private BankStatementTransferImportTypeStringList mBankStatementTransferFormatTypeStrings;
    private TransactionDateTypeStringList mTransactionDateTypeStrings;

    /// <summary>
    /// Identifier returned by GetId.
    /// </summary>
    public static String STATE_ID = "BankStatementImportSessionDetailState";

    /// <summary>
    /// Builds every combo box's contents and its default selection before any data is loaded.
    /// FillData later overwrites these defaults from the object.
    /// </summary>
    public BankStatementImportSessionDetailState(TVBankStatementImportSessionDetailFrame frame, BankStatementImportController controller, DataSource<BankStatementImportSession, EmptyData> source):base(controller, source)
    {
      // Assigned first, because GetTranslator reads mFrame.DetailTranslator and the next
      // statements already call it.
      mFrame = frame;
      mController = controller;
      // If any step throws, the base part is disposed and the exception rethrown, so a half-built
      // state does not keep base resources. base.Dispose is a non-virtual call here, so
      // IInitialiseVar does not run.
      try
      {
        mBankStatementTransferFormatTypeStrings = new BankStatementTransferImportTypeStringList();
        GetTranslator().Register(this.mBankStatementTransferFormatTypeStrings, "BankStatementTransferFormatTypeStrings");
        
        mTransactionDateTypeStrings = new TransactionDateTypeStringList();
        GetTranslator().Register(this.mTransactionDateTypeStrings, "TransactionDateTypeStrings");
        mFrame.TransactionDateVComboBox.Items.AddRange(mTransactionDateTypeStrings.Strings.ToArray());
        // Index 0 is the default transaction date type.
        mFrame.TransactionDateVComboBox.SelectedIndex = 0;

        mFrame.BankStatementTransferFormatVComboBox.Items.AddRange(mBankStatementTransferFormatTypeStrings.Strings.ToArray());
        // -1 leaves the transfer format type unselected until FillData sets it.
        mFrame.BankStatementTransferFormatVComboBox.SelectedIndex = -1;
        String lKey = "ASCIITransfFormTrueStrings";
        // A null result means the list is not yet cached, so it is created and added for later
        // lookups.
        mASCIITransferFormatStringList = (ASCIITransferFormatStringList)mDocumentController.GetStringList(ref lKey);
        if (mASCIITransferFormatStringList == null)
        {
          mASCIITransferFormatStringList = new ASCIITransferFormatStringList(AsciiFormatTypeEnum.AFT_NONE,true);
          // The key is passed by ref, so it is set again before AddStringList in case the first
          // call changed it.
          lKey = "ASCIITransfFormTrueStrings";
          mDocumentController.AddStringList(ref lKey, mASCIITransferFormatStringList);
        }

        lKey = "BIVFormatStrings";
        mBankStatementExportFormatStringList = (PaymentExportFormatStringList)mDocumentController.GetStringList(ref lKey);
        if (mBankStatementExportFormatStringList == null)
        {
          // This list uses the PEFT_BANK_STATEMENT_IMPORTER variant.
          mBankStatementExportFormatStringList = new PaymentExportFormatStringList(PaymentExportFormatTypeEnum.PEFT_BANK_STATEMENT_IMPORTER, true);
          lKey = "BIVFormatStrings";
          mDocumentController.AddStringList(ref lKey, mBankStatementExportFormatStringList);
        }

        mFrame.AsciiTransferFormatVComboBox.VItems = mASCIITransferFormatStringList;
        mFrame.AsciiTransferFormatVComboBox.SelectedIndex = 0;


        // The four function priorities start as four different functions, in the order FUZZY_DOT,
        // FUZZY, FUZZY_DOT_COMA, FUZZY_COMA.
        mSpecialRecognitionFunctionTypeStringList = new SpecialRecognitionFunctionTypeStringList();
        mFrame.FunctionPriority1ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
        mFrame.FunctionPriority1ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY_DOT);

        mFrame.FunctionPriority2ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
        mFrame.FunctionPriority2ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY);

        mFrame.FunctionPriority3ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
        mFrame.FunctionPriority3ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY_DOT_COMA);

        mFrame.FunctionPriority4ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
        mFrame.FunctionPriority4ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(SpecialRecognitionFunctionTypeEnum.SRFT_FUZZY_COMA);

        // Registered after the combos are filled. TranslationStarted later refills them from this
        // same list.
        GetTranslator().Register(this.mSpecialRecognitionFunctionTypeStringList, "SpecialRecognitionFunctionStrings");

        // All four action priorities default to SRAT_NONE.
        mSpecialRecognitionActionTypeStringList = new SpecialRecognitionActionTypeStringList();
        mFrame.ActionPriority1ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
        mFrame.ActionPriority1ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(SpecialRecognitionActionTypeEnum.SRAT_NONE);

        mFrame.ActionPriority2ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
        mFrame.ActionPriority2ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(SpecialRecognitionActionTypeEnum.SRAT_NONE);

        mFrame.ActionPriority3ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
        mFrame.ActionPriority3ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(SpecialRecognitionActionTypeEnum.SRAT_NONE);

        mFrame.ActionPriority4ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
        mFrame.ActionPriority4ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(SpecialRecognitionActionTypeEnum.SRAT_NONE);

        GetTranslator().Register(this.mSpecialRecognitionActionTypeStringList, "SpecialRecognitionActionStrings");

        SetPrintHelper(new VPrintHelper(this, mDocumentController));
      }
      catch
      {
        base.Dispose(true);
        throw;
      };
    }

    /// <summary>
    /// Cleanup for Dispose(true). It passes null to mFrame.SetState, then disposes the stream and
    /// the two recognition lists. The ?. calls skip fields that were never assigned. The other
    /// string lists are not disposed here.
    /// </summary>
    private void IInitialiseVar()
    {
        mFrame.SetState((BankStatementImportSessionDetailState)null);
        mStream?.Dispose();
        this.mSpecialRecognitionFunctionTypeStringList?.Dispose();
        this.mSpecialRecognitionActionTypeStringList?.Dispose();
    }

    /// <summary>
    /// The translator belongs to the frame, not to this state.
    /// </summary>
    public override TVTranslator GetTranslator()
    {
      TVTranslator result = mFrame.DetailTranslator;
      return result;
    }

    /// <summary>
    /// Copies the object into the controls inside a Guard built on the document controller; the
    /// Guard is disposed in the finally block even when a read fails. It ends by calling
    /// EnableView(true).
    /// </summary>
    public override void FillData()
    {
      Guard lGuard = null;
      List<BankStatementImportPostingSession> lBankStatementImportPostingSessions = null;
      lGuard = new Guard(mDocumentController);
      try
      {
        this.mFrame.NoteMemo.Text = mBo.GetNote().ToString();
        this.mFrame.PostingTextVMemo.Text = mBo.GetPostingText().ToString();
        this.mFrame.NameEdit.Text = mBo.GetCode().ToString();
        // A new object has no stored creator or creation date. The panels show the current user ID
        // and a freshly constructed VDate instead.
        if (mBo.IsNew())
        {
          this.mFrame.CreatorPanel.Caption = Priravio.Instance().GetUserID().ToString();
          using VDate lValue = new VDate();
          this.mFrame.DatePanel.Caption = DateHelper.GetViewDate(lValue);
        }
        else
        {
          this.mFrame.CreatorPanel.Caption = mBo.GetCreator().ToString();
          this.mFrame.DatePanel.Caption = DateHelper.GetViewDate(mBo.GetCreationDate());
        }
        this.mFrame.ValueDateField.SetDate(mBo.GetValueDate());
        this.mFrame.TransactionDateVDateField.SetDate(mBo.GetTransactionDate());
        this.mFrame.TransferFileNamePanel.Text = mBo.GetFileName().ToString();
        this.mFrame.BackupDirEditPanel.Text = mBo.GetBackupDirectory().ToString();
        this.mFrame.TransactionDateVComboBox.SelectedIndex = this.mTransactionDateTypeStrings.GetIndex(mBo.GetTransactionDateType());
        this.mFrame.BankStatementTransferFormatVComboBox.SelectedIndex = this.mBankStatementTransferFormatTypeStrings.GetIndex(mBo.GetBankStatementTransferFormatType());
        // Called after the transfer format type combo is set and before the format index is
        // picked, so it runs against the loaded type.
        AsciiTransferFormatVComboBoxChange();
        // The ASCII format wins if present. Otherwise the importer format's index in the export
        // list is used, and with neither set, index 0 is selected.
        if (mBo.HasASCIITransferFormat())
        {
          mFrame.AsciiTransferFormatVComboBox.SelectedIndex = this.mASCIITransferFormatStringList.GetIndex(mBo.GetASCIITransferFormat());
        }
        else
        {
          if (mBo.HasBankStatementTransferFormat())
          {
            mFrame.AsciiTransferFormatVComboBox.SelectedIndex = this.mBankStatementExportFormatStringList.GetIndex(mBo.GetBankStatementTransferFormat());
          }
          else
          {
            mFrame.AsciiTransferFormatVComboBox.SelectedIndex = 0;
          }
        }
        // An absent tolerance is shown as empty text. RetrieveData maps empty text back to
        // ClearToleranceAmount, so the absence survives a load/save round trip.
        if (mBo.HasToleranceAmount())
        {
          mFrame.ToleranceAmountVNumberField.SetFixed(mBo.GetToleranceAmount());
        }
        else
        {
          this.mFrame.ToleranceAmountVNumberField.Text = "";
        }
        if (mBo.HasTolerancePercent())
        {
          this.mFrame.TolerancePercentVNumberField.SetFixed(mBo.GetTolerancePercent());
        }
        else
        {
          this.mFrame.TolerancePercentVNumberField.Text = "";
        }
        this.mFrame.RecognitionOfBankDetailsVCheckBox.Checked = mBo.GetRecognitionOfBankDetails();

        // Each of the four recognition priorities is shown as a function combo and an action
        // combo, with enums mapped to indexes through the shared lists.
        this.mFrame.FunctionPriority1ComboBox.SelectedIndex = this.mSpecialRecognitionFunctionTypeStringList.GetIndex(mBo.GetRecognitionPriority1().GetFunctionType());
        this.mFrame.FunctionPriority2ComboBox.SelectedIndex = this.mSpecialRecognitionFunctionTypeStringList.GetIndex(mBo.GetRecognitionPriority2().GetFunctionType());
        this.mFrame.FunctionPriority3ComboBox.SelectedIndex = this.mSpecialRecognitionFunctionTypeStringList.GetIndex(mBo.GetRecognitionPriority3().GetFunctionType());
        this.mFrame.FunctionPriority4ComboBox.SelectedIndex = this.mSpecialRecognitionFunctionTypeStringList.GetIndex(mBo.GetRecognitionPriority4().GetFunctionType());

        this.mFrame.ActionPriority1ComboBox.SelectedIndex = this.mSpecialRecognitionActionTypeStringList.GetIndex(mBo.GetRecognitionPriority1().GetActionType());
        this.mFrame.ActionPriority2ComboBox.SelectedIndex = this.mSpecialRecognitionActionTypeStringList.GetIndex(mBo.GetRecognitionPriority2().GetActionType());
        this.mFrame.ActionPriority3ComboBox.SelectedIndex = this.mSpecialRecognitionActionTypeStringList.GetIndex(mBo.GetRecognitionPriority3().GetActionType());
        this.mFrame.ActionPriority4ComboBox.SelectedIndex = this.mSpecialRecognitionActionTypeStringList.GetIndex(mBo.GetRecognitionPriority4().GetActionType());

        this.mFrame.ImportedCheckBox.Checked = mBo.IsImported();

        // Fetched for every session, but the grid is only filled, and the list only handed to
        // delVec, when the session is imported.
        lBankStatementImportPostingSessions = mBo.GetBankStatementImportPostingSessions();
        // The posting sessions tab is shown only for imported sessions and hidden otherwise.
        if (mBo.IsImported())
        {
          this.mFrame.PageControl1.ShowPage(mFrame.ImportPostingSessionsTabSheet);
          mFrame.BankStatementImportPostingSessionGrid.Empty();
          mFrame.BankStatementImportPostingSessionGrid.BeginUpdate();
          // Row 0 is written without appending, and each later index appends one row first. With
          // three sessions: row 0 is filled directly, then AppendRow(false) at i=1 and
          // AppendRow(true) at i=2, so only the last append passes true.
          for (int i = 0; i < lBankStatementImportPostingSessions.Count; i++)
          {
            if (i > 0)
            {
              mFrame.BankStatementImportPostingSessionGrid.AppendRow(i == lBankStatementImportPostingSessions.Count - 1 ? true : false);
            }
            mFrame.BankStatementImportPostingSessionGrid.SetCellValue(
              (int)BankStatementImportPostingSessionGridColumnEnum.BSIPSGC_COMPANY_NAME,
              i,
              lBankStatementImportPostingSessions[i].GetCompanyShortName()
            );
            mFrame.BankStatementImportPostingSessionGrid.SetCellValue(
              (int)BankStatementImportPostingSessionGridColumnEnum.BSIPSGC_POSTING_SESSION_NAME,
              i,
              lBankStatementImportPostingSessions[i].GetBankStatementPostingSessionName()
            );
            mFrame.BankStatementImportPostingSessionGrid.SetCellValue(
              (int)BankStatementImportPostingSessionGridColumnEnum.BSIPSGC_BANK_ACCOUNT_CODE,
              i,
              lBankStatementImportPostingSessions[i].GetBankAccountCode()
            );
            mFrame.BankStatementImportPostingSessionGrid.SetCellValue(
              (int)BankStatementImportPostingSessionGridColumnEnum.BSIPSGC_BANK_ACCOUNT_NAME,
              i,
              lBankStatementImportPostingSessions[i].GetBankAccountShortName()
            );
          }
          mFrame.BankStatementImportPostingSessionGrid.EndUpdate();
          // Called after every cell value has been read from the list.
          NetHelpers.delVec<BankStatementImportPostingSession>(ref lBankStatementImportPostingSessions);
        }
        else
        {
          this.mFrame.PageControl1.HidePage(mFrame.ImportPostingSessionsTabSheet);
        }
        EnableView(true);
      }
      finally
      {
        lGuard.Dispose();
      }
    }

    /// <summary>
    /// Writes controls back into the object only when mChanged is set; otherwise the object is left
    /// untouched. Each VString is a using declaration, disposed when the if block ends, after its
    /// setter has run.
    /// </summary>
    public override void RetrieveData()
    {
      if (this.mChanged)
      {
        using VString value = new VString(mFrame.NameEdit.Text);
        mBo.SetCode(value);
        using VString value2 = new VString(mFrame.NoteMemo.Text);
        mBo.SetNote(value2);
        using VString value3 = new VString(mFrame.PostingTextVMemo.Text);
        mBo.SetPostingText(value3);
        using VString value4 = new VString(mFrame.TransferFileNamePanel.Text);
        mBo.SetFileName(value4);
        using VString value5 = new VString(mFrame.BackupDirEditPanel.Text.ToString());
        mBo.SetBackupDirectory(value5);
        mBo.SetValueDate(mFrame.ValueDateField.GetVDate());
        mBo.SetTransactionDate(mFrame.TransactionDateVDateField.GetVDate());
        // Combo indexes are mapped back to enums through the same lists FillData used to map enums
        // to indexes.
        mBo.SetTransactionDateType(mTransactionDateTypeStrings.GetEnum(mFrame.TransactionDateVComboBox.SelectedIndex));
        mBo.SetBankStatementTransferFormatType(mBankStatementTransferFormatTypeStrings.GetEnum(mFrame.BankStatementTransferFormatVComboBox.SelectedIndex));
        int bankStatementTransferFormatTypeStringIndex = mFrame.BankStatementTransferFormatVComboBox.SelectedIndex;
        // Index 0 of the format combo first clears the ASCII format, and the type branch below may
        // then set it again. For example, with type ASCII and index 0, it is cleared and then set
        // to GetObject(0) of the ASCII list.
        if (mFrame.AsciiTransferFormatVComboBox.SelectedIndex == 0)
        {
          mBo.ClearASCIITransferFormat();
        }
        // One combo index feeds two lists. Type ASCII resolves it in the ASCII list, type bank
        // statement importer resolves it in the export list, and any other type clears the ASCII
        // format. GetObject takes the index by ref, hence the local copies.
        if (mBankStatementTransferFormatTypeStrings.GetEnum(bankStatementTransferFormatTypeStringIndex) == BankStatementTransferFormatTypeEnum.BSTFT_ASCII)
        {
          int asciiTransferFormatIndex = mFrame.AsciiTransferFormatVComboBox.SelectedIndex;
          mBo.SetASCIITransferFormat(mASCIITransferFormatStringList.GetObject(ref asciiTransferFormatIndex));
        } else
        {
          if (mBankStatementTransferFormatTypeStrings.GetEnum(bankStatementTransferFormatTypeStringIndex) == BankStatementTransferFormatTypeEnum.BSTFT_BANK_STATEMENT_IMPORTER)
          {
            int paymentExportFormatIndex = mFrame.AsciiTransferFormatVComboBox.SelectedIndex;
            mBo.SetBankStatementTransferFormat(mBankStatementExportFormatStringList.GetObject(ref paymentExportFormatIndex));
          }
          else
          {
            mBo.ClearASCIITransferFormat();
          }
        }
        
        




        // Empty text clears the tolerance; any other text is read with GetFixed.
        if (string.IsNullOrEmpty(this.mFrame.ToleranceAmountVNumberField.Text))
        {
          mBo.ClearToleranceAmount();
        }
        else
        {
          mBo.SetToleranceAmount(mFrame.ToleranceAmountVNumberField.GetFixed());
        }
        if (string.IsNullOrEmpty(this.mFrame.TolerancePercentVNumberField.Text))
        {
          mBo.ClearTolerancePercent();
        }
        else
        {
          mBo.SetTolerancePercent(mFrame.TolerancePercentVNumberField.GetFixed());
        }
        mBo.SetRecognitionOfBankDetails(this.mFrame.RecognitionOfBankDetailsVCheckBox.Checked);
        // Each priority is copied from the object's current value, and its function and action are
        // replaced from the combos. The copy is set back and disposed when the using block ends.
        using (SpecialRecognition lSpecialRecognition = new SpecialRecognition(mBo.GetRecognitionPriority1()))
        {
          lSpecialRecognition.SetFunctionType(mSpecialRecognitionFunctionTypeStringList.GetEnum(mFrame.FunctionPriority1ComboBox.SelectedIndex));
          lSpecialRecognition.SetActionType(mSpecialRecognitionActionTypeStringList.GetEnum(mFrame.ActionPriority1ComboBox.SelectedIndex));
          mBo.SetRecognitionPriority1(lSpecialRecognition);
        }
        using (SpecialRecognition lSpecialRecognition = new SpecialRecognition(mBo.GetRecognitionPriority2()))
        {
          lSpecialRecognition.SetFunctionType(mSpecialRecognitionFunctionTypeStringList.GetEnum(mFrame.FunctionPriority2ComboBox.SelectedIndex));
          lSpecialRecognition.SetActionType(mSpecialRecognitionActionTypeStringList.GetEnum(mFrame.ActionPriority2ComboBox.SelectedIndex));
          mBo.SetRecognitionPriority2(lSpecialRecognition);
        }
        using (SpecialRecognition lSpecialRecognition = new SpecialRecognition(mBo.GetRecognitionPriority3()))
        {
          lSpecialRecognition.SetFunctionType(mSpecialRecognitionFunctionTypeStringList.GetEnum(mFrame.FunctionPriority3ComboBox.SelectedIndex));
          lSpecialRecognition.SetActionType(mSpecialRecognitionActionTypeStringList.GetEnum(mFrame.ActionPriority3ComboBox.SelectedIndex));
          mBo.SetRecognitionPriority3(lSpecialRecognition);
        }
        using (SpecialRecognition lSpecialRecognition = new SpecialRecognition(mBo.GetRecognitionPriority4()))
        {
          lSpecialRecognition.SetFunctionType(mSpecialRecognitionFunctionTypeStringList.GetEnum(mFrame.FunctionPriority4ComboBox.SelectedIndex));
          lSpecialRecognition.SetActionType(mSpecialRecognitionActionTypeStringList.GetEnum(mFrame.ActionPriority4ComboBox.SelectedIndex));
          mBo.SetRecognitionPriority4(lSpecialRecognition);
        }
      }
    }

    /// <summary>
    /// Returns STATE_ID, the identifier this state is known by.
    /// </summary>
    public override String GetId()
    {
      return STATE_ID;
    }

    /// <summary>
    /// The date field is enabled only when an object exists, it is not imported, and the
    /// transaction date type is TDT_PROVIDE. For any other type the field is also set to EMPTYDATE,
    /// whether or not the object exists.
    /// </summary>
    public void EnableTransactionDateVDateField()
    {
      bool transactionDateVDateFieldEnabled = mBo != null && !mBo.IsImported();
      bool valueDateGivesPostingDate = this.mTransactionDateTypeStrings.GetEnum(mFrame.TransactionDateVComboBox.SelectedIndex) == TransactionDateTypeEnum.TDT_PROVIDE;
      this.mFrame.TransactionDateVDateField.Enabled = transactionDateVDateFieldEnabled && valueDateGivesPostingDate;
      if (!valueDateGivesPostingDate)
      {
        using VDate lValue = new VDate();
        this.mFrame.TransactionDateVDateField.SetDate(VDate.EMPTYDATE);
      }
    }

    /// <summary>
    /// Reloads the business object itself.
    /// </summary>
    public override void ReloadImpl()
    {
      mBo.Reload();
    }

    /// <summary>
    /// After the base reload, the previous state's FillData is called so that it shows the reloaded
    /// data.
    /// </summary>
    public override void Reload()
    {
      base.Reload();
      this.GetState(VarCom10.StateNavigation.PREVIOUS_STATE).FillData();
    }

    /// <summary>
    /// Leaves for another state only after an optional check, retrieve and save have all succeeded.
    /// An unknown state id returns at once without saving.
    /// </summary>
    public override void NextState(int stateId)
    {
      // True when moving to the next state with an unsaved object; _ShouldSave receives its
      // negation.
      Boolean lNewState = stateId == VarCom10.StateNavigation.NEXT_STATE && mBo.IsNew();
      VException lE = null;
      if (GetState(stateId) == null)
      {
        return;
      }
      try
      {
        // CheckValues runs before RetrieveData, so a rejected input stops the move before the
        // object is changed.
        if (_ShouldSave(!lNewState))
        {
          this.CheckValues();
          this.RetrieveData();
          this.Save();
        }
      }
      catch (InternalException)
      {
        return;
      }
      catch (VException e)
      {
        lE = e;
        this.GeneralExceptionHandler(lE);
        return;
      }
      // Reached only when no exception occurred.
      this.mDocumentController.SetState(this.GetState(stateId));
    }

    /// <summary>
    /// Refills each combo from its string list so that translated text is shown, saving and
    /// restoring the selected index around Clear. AsciiTransferFormatVComboBox gets its items
    /// through VItems and is not refilled here.
    /// </summary>
    public override void TranslationStarted()
    {
      int lIndex;
      lIndex = mFrame.FunctionPriority1ComboBox.SelectedIndex;
      mFrame.FunctionPriority1ComboBox.Items.Clear();
      mFrame.FunctionPriority1ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
      mFrame.FunctionPriority1ComboBox.SelectedIndex = lIndex;

      lIndex = mFrame.FunctionPriority2ComboBox.SelectedIndex;
      mFrame.FunctionPriority2ComboBox.Items.Clear();
      mFrame.FunctionPriority2ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
      mFrame.FunctionPriority2ComboBox.SelectedIndex = lIndex;

      lIndex = mFrame.FunctionPriority3ComboBox.SelectedIndex;
      mFrame.FunctionPriority3ComboBox.Items.Clear();
      mFrame.FunctionPriority3ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
      mFrame.FunctionPriority3ComboBox.SelectedIndex = lIndex;

      lIndex = mFrame.FunctionPriority4ComboBox.SelectedIndex;
      mFrame.FunctionPriority4ComboBox.Items.Clear();
      mFrame.FunctionPriority4ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
      mFrame.FunctionPriority4ComboBox.SelectedIndex = lIndex;

      lIndex = mFrame.ActionPriority1ComboBox.SelectedIndex;
      mFrame.ActionPriority1ComboBox.Items.Clear();
      mFrame.ActionPriority1ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
      mFrame.ActionPriority1ComboBox.SelectedIndex = lIndex;

      lIndex = mFrame.ActionPriority2ComboBox.SelectedIndex;
      mFrame.ActionPriority2ComboBox.Items.Clear();
      mFrame.ActionPriority2ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
      mFrame.ActionPriority2ComboBox.SelectedIndex = lIndex;

      lIndex = mFrame.ActionPriority3ComboBox.SelectedIndex;
      mFrame.ActionPriority3ComboBox.Items.Clear();
      mFrame.ActionPriority3ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
      mFrame.ActionPriority3ComboBox.SelectedIndex = lIndex;

      lIndex = mFrame.ActionPriority4ComboBox.SelectedIndex;
      mFrame.ActionPriority4ComboBox.Items.Clear();
      mFrame.ActionPriority4ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
      mFrame.ActionPriority4ComboBox.SelectedIndex = lIndex;

      lIndex = mFrame.TransactionDateVComboBox.SelectedIndex;
      mFrame.TransactionDateVComboBox.Items.Clear();
      mFrame.TransactionDateVComboBox.Items.AddRange(mTransactionDateTypeStrings.Strings.ToArray());
      mFrame.TransactionDateVComboBox.SelectedIndex = lIndex;

      lIndex = mFrame.BankStatementTransferFormatVComboBox.SelectedIndex;
      mFrame.BankStatementTransferFormatVComboBox.Items.Clear();
      mFrame.BankStatementTransferFormatVComboBox.Items.AddRange(mBankStatementTransferFormatTypeStrings.Strings.ToArray());
      mFrame.BankStatementTransferFormatVComboBox.SelectedIndex = lIndex;
    }

    /// <summary>
    /// Only sets the file name text. Unlike the backup directory picker, it does not call
    /// EnableSave.
    /// </summary>
    public void LoadDataFile(String fileName)
    {
      mFrame.TransferFileNamePanel.Text = fileName;
    }
    
    /// <summary>
    /// Opens a folder browser rooted at My Computer. Only an OK result updates the backup directory
    /// text and enables saving.
    /// </summary>
    public void BackupDirEditPanelButtonClick()
    {
      FolderBrowserDialog dialog = null;
      dialog = new FolderBrowserDialog();
      dialog.RootFolder = Environment.SpecialFolder.MyComputer;
      if (dialog.ShowDialog() == DialogResult.OK)
      {
        mFrame.BackupDirEditPanel.Text = dialog.SelectedPath;
        this.EnableSave();
      }
    }

    /// <summary>
    /// True only for a session that has been saved and not yet imported.
    /// </summary>
    public Boolean ImportActionIsEnabled()
    {
      Boolean result = !mBo.IsImported() && !mBo.IsNew();
      return result;
    }

    /// <summary>
    /// With disposing true, IInitialiseVar runs first and base.Dispose(true) runs in finally, even
    /// if that cleanup throws. Otherwise only the base is disposed, with false.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
      if (disposing)
      {
        try
        {
          this.IInitialiseVar();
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
