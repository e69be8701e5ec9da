using BasicCostingWrapper;
using VarCom10;

namespace VCostCentreBase
{
    /// <summary>
    /// Runs the cost centre document: its company box, and the versions (history) of the
    /// selected cost centre. IsHistory tells whether the company keeps versions (from the
    /// costing setup of the current year, and of the cost centre's year once one is shown),
    /// IsCodeEdit whether a version's code may be changed.
    /// </summary>
    public class CostCentreBaseController : VDocumentController
    {
        public CostCentreBaseController(TVCostCentreBaseForm form)
            : base(form)
        {
        }

        private bool? mIsHistory;

        public bool IsHistory
        {
            get { return mIsHistory ?? !CostingSetup.GetCostingSetup(GetCurrentCompany().ObjectID, null).IsWithoutHistory; }
            set { mIsHistory = value; }
        }

        public bool IsCodeEdit { get; set; }

        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        /// <summary>
        /// Whether the current state leads to the versions.
        /// </summary>
        public bool IsHistoryEnabled()
        {
            return IsStateEnabled(StateNavigation.HISTORY_STATE);
        }

        /// <summary>
        /// Shows the versions of the selected cost centre.
        /// </summary>
        public void History()
        {
            if (mState != null)
                mState.NextState(StateNavigation.HISTORY_STATE);
        }
    }
}
