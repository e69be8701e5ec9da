/*
 * Controller for the representative document that always permits company selection and carries a
 * print-as-CSV flag, false after construction, which the list state reads.
 */
using System.Windows.Forms;

using PersonalAccWrapper;


using VarCom10;

namespace WeltaTo
{
    public class RepresentativeController : VDocumentController
    {
        private TWeltaToForm mForm;

        private bool mAsCSV;

        public RepresentativeController( TWeltaToForm document )
            : base( document )
        {
            mForm = document;
            
            try
            {
                mAsCSV = false;
            }
            catch
            {
                // If construction fails, the partly built controller is disposed before the
                // exception is rethrown.
                Dispose();

                throw;
            }

        }

        public override bool IsCompanySelectionEnabled() 
        {
            return true;
        }

        public bool GetPrintAsCSV()
        {
            return mAsCSV;
        }

        public void SetPrintAsCSV(bool v)
        {
            mAsCSV = v;
        }
    }
}
