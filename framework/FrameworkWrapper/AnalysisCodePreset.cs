namespace FrameworkWrapper
{
    /// <summary>
    /// The code an entry takes for an analysis code table by default, and whether the
    /// preset is in use.
    /// </summary>
    public class AnalysisCodePreset
    {
        public string Preset { get; set; } = "";

        public bool IsActivated { get; set; }
    }
}
