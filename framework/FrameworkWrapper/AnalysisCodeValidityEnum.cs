namespace FrameworkWrapper
{
    /// <summary>
    /// Which values an analysis code table admits: any text (Free), only its codes
    /// (Restricted), or its codes where a blank counts as one of them (BlankValueByTableValue).
    /// </summary>
    public enum AnalysisCodeValidityEnum
    {
        Free,
        Restricted,
        BlankValueByTableValue,
    }
}
