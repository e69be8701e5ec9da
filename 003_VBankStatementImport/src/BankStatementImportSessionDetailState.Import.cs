using BaseWrapper;
using CashbookWrapper;
using VarCom10;

namespace VBankStatementImport
{
  /// <summary>
  /// The detail state's import, the switch of the format list and the enabling of the view.
  /// </summary>
  public partial class BankStatementImportSessionDetailState
  {
    /// <summary>
    /// The format combo offers the formats of the chosen kind: the ASCII transfer formats or
    /// the bank statement importer formats. The first entry (no format) is chosen.
    /// </summary>
    public void AsciiTransferFormatVComboBoxChange()
    {
      int index = mFrame.BankStatementTransferFormatVComboBox.SelectedIndex;
      if (index < 0)
        return;
      if (mBankStatementTransferFormatTypeStrings.GetEnum(index) == BankStatementTransferFormatTypeEnum.BSTFT_BANK_STATEMENT_IMPORTER)
        mFrame.AsciiTransferFormatVComboBox.VItems = mBankStatementExportFormatStringList;
      else
        mFrame.AsciiTransferFormatVComboBox.VItems = mASCIITransferFormatStringList;
      if (mFrame.AsciiTransferFormatVComboBox.Items.Count > 0)
        mFrame.AsciiTransferFormatVComboBox.SelectedIndex = 0;
    }

    /// <summary>
    /// An imported session is kept as it was imported: its settings can be read, not changed.
    /// </summary>
    public void EnableView(bool enable)
    {
      bool editable = enable && mBo != null && !mBo.IsImported();
      mFrame.NameEdit.ReadOnly = !editable;
      mFrame.NoteMemo.ReadOnly = !editable;
      foreach (System.Windows.Forms.Control control in mFrame.OptionsTabSheet.Controls)
      {
        if (!(control is TVLabel))
          control.Enabled = editable;
      }
      EnableTransactionDateVDateField();
    }

    /// <summary>
    /// Imports the bank statements of the session: pending changes are saved first, then the
    /// file is read and the posting sessions created; the view shows them.
    /// </summary>
    public void ImportBankStatements()
    {
      if (!IsValid())
        return;
      try
      {
        if (_ShouldSave(true))
          Save();
        int count = mBo.ImportBankStatements();
        mDataSource.SetSelectedBo(mBo);
        Initialize();
        mDocumentController.ShowMessage(count + " posting session(s) created.");
      }
      catch (InternalException)
      {
      }
      catch (VException e)
      {
        GeneralExceptionHandler(e);
      }
      mDocumentController.UpdateActions();
    }
  }
}
