using VarCom10;

namespace VBankStatementImport
{
    /// <summary>
    /// The controller of the bank statement import document. It knows whether the session in
    /// the detail is a copy of another ("new using preset") or a new one.
    /// </summary>
    public class BankStatementImportController : VDocumentController
    {
        private bool mIsDuplicate;

        public BankStatementImportController(TVBankStatementImportForm form)
            : base(form)
        {
        }

        public void SetIsDuplicate(bool isDuplicate)
        {
            mIsDuplicate = isDuplicate;
        }
    }
}
