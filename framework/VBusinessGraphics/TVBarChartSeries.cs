using System.Collections.Generic;
using System.Drawing;

namespace VBusinessGraphics
{
    /// <summary>
    /// One series of a ChartControl: a value per category (key), drawn in one colour.
    /// </summary>
    public class TVBarChartSeries
    {
        public TVBarChartSeries(TVBarChartStyle style, string name, Color color)
        {
            Style = style;
            Name = name;
            Color = color;
            ChartValues = new KeyValuePair<string, double>[0];
            LineSeriesLineWidth = 1;
        }

        public TVBarChartStyle Style { get; private set; }

        public string Name { get; private set; }

        public Color Color { get; private set; }

        public KeyValuePair<string, double>[] ChartValues { get; set; }

        public int LineSeriesLineWidth { get; set; }
    }
}
