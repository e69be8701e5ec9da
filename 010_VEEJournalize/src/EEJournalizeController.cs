using BaseWrapper;
using PersonnelGui;

namespace VEEJournalize
{
    /// <summary>
    /// The controller of the journalizing document: its one list state, the company box and
    /// the journalizing of all employees that meet the filter.
    /// </summary>
    public class EEJournalizeController : VPDocumentController
    {
        private readonly TVEEJournalizeForm mForm;

        public EEJournalizeController(TVEEJournalizeForm form)
            : base(form)
        {
            mForm = form;
        }

        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        /// <summary>
        /// Whether all employees that meet the filter may be journalized now: not while a
        /// journalizing runs.
        /// </summary>
        public bool IsJournalizeWithFilterEnabled()
        {
            return mForm.mEEJournalizeListState != null && !IsPrintStopActionEnabled();
        }

        public void JournalizeWithFilter()
        {
            try
            {
                mForm.mEEJournalizeListState.JournalizeWithFilter();
            }
            catch (VException e)
            {
                ShowException(e);
            }
            UpdateActions();
        }
    }
}
