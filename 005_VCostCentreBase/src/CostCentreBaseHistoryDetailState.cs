/*
 * Shows one version of a cost centre in a detail frame and writes edits back into it. Initialize
 * takes the selected version from the data source and passes it to the document controller. It
 * makes the code field read-only unless the controller allows code editing, then fills the frame
 * and refreshes the actions. RetrieveData copies the frame's fields back into the same object, but
 * only when the state has been marked as changed. FillData and RetrieveData read mBo, so they do
 * nothing until Initialize has assigned it.
 */
using System;
using System.Windows.Forms;
using BasicCostingWrapper;
using VarCom10;
using VFrameworkComponents;
using Framework.BusinessObjects;
using BaseWrapper;
using VCostingHelper;
using VFrameworkDialogs;
namespace VCostCentreBase
{
    /// <summary>
    /// State for details of Cost CentreBases
    /// </summary>
    public class CostCentreBaseHistoryDetailState : VNewDetailState<CostCentreIdentifier, EmptyData>
    {
        /// <summary>
        /// Registered State
        /// </summary>
        public static string STATE_ID = "CostCentreBaseHistoryDetailState";
        /// <summary>
        /// Frame whose edit controls this state fills and reads; Dispose clears its state
        /// reference.
        /// </summary>
        private TVCostCentreBaseHistoryDetailFrame mFrame;
        private readonly CostCentreBaseController mController;

        public CostCentreBaseHistoryDetailState(TVCostCentreBaseHistoryDetailFrame frame, CostCentreBaseController controller, DataSource<CostCentreIdentifier, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The frame is detached first, and the finally block still runs the base
                    // cleanup if detaching throws.
                    mFrame.SetState(null);
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
                base.Dispose(disposing);
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.Translator;
        }

        public override void FillData()
        {
            // All control writes happen inside the guard's scope, which ends when the using block
            // disposes it, even if a write throws.
            using (var guard = new Guard(mController))
            {
                if (mBo != null)
                {
                    mFrame.HistoryCodeEdit.Text = mBo.Code;
                    mFrame.AddressHistoryShortnameEdit.Text = mBo.Shortname;
                    // The language grid gets its language set first, and only then receives the
                    // description strings.
                    var lsl = Language.GetLanguagesUsedForDependentText();
                    mFrame.HistoryLanguageGrid.SetLanguages(lsl, true);
                    mFrame.HistoryLanguageGrid.SetStrings(mBo.Description);
                    // The valid-from field shows the current date and time, not the version's
                    // FromDate. RetrieveData then writes whatever date the field holds into
                    // FromDate.
                    DateTime date = DateTime.Now;
                    mFrame.HistoryValidEdit.SetDate(date);
                    mFrame.VCheckBoxCompletelyFix.Checked = mBo.IsCompletelyFix;
                }
            }
        }

        public override void RetrieveData()
        {
            // Without the changed flag nothing is copied, so an unedited version keeps all its
            // values.
            if (mChanged)
            {
                if (mBo != null)
                {
                    mBo.Code = mFrame.HistoryCodeEdit.Text;
                    mBo.Shortname = mFrame.AddressHistoryShortnameEdit.Text;
                    mBo.Description = mFrame.HistoryLanguageGrid.GetStrings();
                    mBo.FromDate = mFrame.HistoryValidEdit.GetDate();
                    mBo.IsCompletelyFix = mFrame.VCheckBoxCompletelyFix.Checked;
                }
            }
        }

        public override void Initialize()
        {
            var bo = mDataSource.GetSelected();
            mBo = bo;
            mDocumentController.SetBoInterface(bo);
            // The code can be edited only when the controller's IsCodeEdit is true.
            mFrame.HistoryCodeEdit.ReadOnly = (!mController.IsCodeEdit);
            // FillData runs after mBo is assigned, because it writes nothing while mBo is null.
            FillData();
            mController.UpdateActions();
        }

        public override string GetId()
        {
            return STATE_ID;
        }
    }
}
