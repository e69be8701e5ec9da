namespace VCostUnit
{
    using BasicCostingWrapper;
    using VarCom10;

    /// <summary>
    /// Runs the cost unit document: its company box, the costing setup of the current company
    /// (read by the list when the company is shown) and whether a load of the list can be
    /// stopped now.
    /// </summary>
    public class CostUnitController : VDocumentController
    {
        public CostUnitController(TVCostUnitForm form)
            : base(form)
        {
        }

        /// <summary>
        /// The costing setup of the current company.
        /// </summary>
        public CostingSetup CostingSetup { get; set; } = new CostingSetup();

        /// <summary>
        /// Whether closing a cost unit dates its closing (reorganisation) day.
        /// </summary>
        public bool IsAutoClosing
        {
            get { return CostingSetup != null && CostingSetup.IsAutoClosing; }
        }

        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        /// <summary>
        /// Whether the list is loading (its load can be stopped).
        /// </summary>
        public bool IsStopLoadingEnabled()
        {
            CostUnitListState list = mState as CostUnitListState;
            return list != null && list.IsCallbackRunning();
        }
    }
}
