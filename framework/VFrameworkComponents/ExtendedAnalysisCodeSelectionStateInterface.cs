namespace VFrameworkComponents
{
    /// <summary>
    /// What an analysis code selection panel tells the state it belongs to.
    /// </summary>
    public interface ExtendedAnalysisCodeSelectionStateInterface
    {
        /// <summary>
        /// The user changed the selection.
        /// </summary>
        void EnableSave();

        /// <summary>
        /// The actions depend on the selection.
        /// </summary>
        void UpdateActionsPageControl();
    }
}
