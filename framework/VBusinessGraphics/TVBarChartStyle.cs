namespace VBusinessGraphics
{
    /// <summary>
    /// How a chart series is drawn.
    /// </summary>
    public enum TVBarChartStyle
    {
        BAR,
        LINE,
    }
}
