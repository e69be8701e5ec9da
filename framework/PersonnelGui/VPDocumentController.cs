using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// The controller of a personnel document: besides the framework's controller it keeps the
    /// valid-from date the user works with (SetmVDate, set when a record is taken from the
    /// frame) and gives the default sort order. GetOid/SetOid keep the record to select again
    /// after a reload.
    /// </summary>
    public class VPDocumentController : VDocumentController
    {
        private readonly VDate mWorkDate = new VDate();
        private string mOidSelected = "";

        public VPDocumentController(TVDocument document)
            : base(document)
        {
        }

        /// <summary>
        /// Takes the date (a copy is kept; the caller keeps its object).
        /// </summary>
        public void SetmVDate(VDate date)
        {
            mWorkDate.op_Assign(date);
        }

        /// <summary>
        /// A copy of the valid-from date the user works with; today when none was set yet.
        /// </summary>
        public VDate GetmVDate()
        {
            return mWorkDate.IsEmpty() ? new VDate(System.DateTime.Today) : new VDate(mWorkDate);
        }

        /// <summary>
        /// The default sort order: none, the queries keep their own.
        /// </summary>
        public static void GetSortierung(ref Sortierung sortierung)
        {
            sortierung = new Sortierung();
        }

        public string GetOid()
        {
            return mOidSelected;
        }

        public void SetOid(string oid)
        {
            mOidSelected = oid ?? "";
        }

        /// <summary>
        /// Before a record valid from validFrom is saved: when that date lies in the period the
        /// payroll was journalized for already (until journalizedUntil), the user is warned and
        /// decides; "No" throws an InternalException, so nothing is saved.
        /// </summary>
        public void GetWarning(VDate validFrom, VDate journalizedUntil)
        {
            if (validFrom == null || validFrom.IsEmpty() || journalizedUntil == null || journalizedUntil.IsEmpty()
                || validFrom.op_GreaterThan(journalizedUntil))
                return;
            string text = "Das Datum gültig ab " + validFrom + " liegt im bereits abgerechneten Zeitraum (abgerechnet bis "
                + journalizedUntil + "). Soll trotzdem gespeichert werden?";
            if (TVMessageDialog.MessageDlg(text, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxButtons.YesNo, 0) != System.Windows.Forms.DialogResult.Yes)
                throw new InternalException("VPDocumentController::GetWarning");
        }
    }
}
