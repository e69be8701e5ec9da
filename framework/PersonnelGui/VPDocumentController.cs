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
        private readonly VDate mWorkDate = new VDate(VDate.EMPTYDATE);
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
        /// Warns when a record is to be valid from a date the payroll has already been run for
        /// (on or before journalizedUntil): the payroll will be recalculated.
        /// </summary>
        public void GetWarning(VDate validFrom, VDate journalizedUntil)
        {
            if (validFrom == null || journalizedUntil == null || validFrom.IsEmpty() || journalizedUntil.IsEmpty() || validFrom.op_GreaterThan(journalizedUntil))
                return;
            TVMessageDialog.MessageDlg("Das Datum gültig ab " + validFrom + " liegt im bereits abgerechneten Zeitraum (abgerechnet bis "
                + journalizedUntil + "). Die Abrechnung wird rückwirkend neu gerechnet.", System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxButtons.OK, 0);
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
    }
}
