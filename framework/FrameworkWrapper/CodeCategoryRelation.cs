namespace FrameworkWrapper
{
    /// <summary>
    /// An analysis code table that applies to a category, and how cost accounting uses it.
    /// </summary>
    public class CodeCategoryRelation
    {
        public string OidAnalysisCodeTable { get; set; }

        public CostingUseEnum CostingUse { get; set; }

        public AnalysisCodeTable GetAnalysisCodeTable()
        {
            return AnalysisCodeTable.GetAnalysisCodeTable(OidAnalysisCodeTable);
        }
    }
}
