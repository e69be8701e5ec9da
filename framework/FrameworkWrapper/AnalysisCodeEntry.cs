namespace FrameworkWrapper
{
    /// <summary>
    /// An analysis code of a table.
    /// </summary>
    public class AnalysisCodeEntry
    {
        public string Text { get; set; }

        /// <summary>
        /// Whether the code is stopped (not to be chosen any more).
        /// </summary>
        public bool Stop { get; set; }
    }
}
