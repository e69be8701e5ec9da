/*
 * Draws a chart of value series with its own painting, using the Charting library only for its
 * Docking enum. Each series holds key and value pairs, the categories come from the longest
 * series, and at most mMaxVisible of them are shown at once. AddSeries, Clear and the
 * visible-count setter recompute the scroll bar, whose value is the first category shown, and then
 * request a repaint. OnPaint lays out the title, axis labels and legend and hands the remaining
 * plot rectangle to DrawPlot. DrawPlot scales the visible values, draws line series as polylines
 * and draws every other series as grouped bars.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace VBusinessGraphics
{
    /// <summary>
    /// A chart of series of values over categories (the keys of the first series), with a
    /// title, axis labels and a legend. At most ChartMaxVisibleSeriesValues categories are
    /// shown at a time; a scroll bar moves through the others.
    /// </summary>
    public class ChartControl : UserControl
    {
        private readonly List<TVBarChartSeries> mSeries = new List<TVBarChartSeries>();
        private readonly HScrollBar mScrollBar;
        /// <summary>
        /// Number of categories shown at once; the property setter keeps it at least 1.
        /// </summary>
        private int mMaxVisible = 6;

        public ChartControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            // Docked at the bottom and hidden until there are more categories than fit; moving it
            // repaints the chart from the new first category.
            mScrollBar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
            mScrollBar.ValueChanged += (s, e) => Invalidate();
            Controls.Add(mScrollBar);
        }

        public int ChartLegendColumns { get; set; }

        public string ChartLegendDockingStyle { get; set; }

        public Docking ChartLegendDockingType { get; set; } = Docking.Right;

        public string ChartTitleText { get; set; }

        /// <summary>
        /// Whether the bars are to be drawn in 3D (the chart draws them flat).
        /// </summary>
        public bool Chart3DEnabled { get; set; }

        /// <summary>
        /// Whether the chart scrolls when it has more values than it shows at once.
        /// </summary>
        public bool ChartEnableScrolling { get; set; }

        public string ChartXLabel { get; set; }

        public string ChartYLabel { get; set; }

        public int ChartMaxVisibleSeriesValues
        {
            get { return mMaxVisible; }
            set
            {
                mMaxVisible = Math.Max(1, value);
                UpdateScrollBar();
                Invalidate();
            }
        }

        /// <summary>
        /// The series shown.
        /// </summary>
        public IList<TVBarChartSeries> Series
        {
            // A read-only view, so series are added only through AddSeries and cleared only
            // through Clear, which keep the scroll bar in step.
            get { return mSeries.AsReadOnly(); }
        }

        public void Clear()
        {
            mSeries.Clear();
            UpdateScrollBar();
            Invalidate();
        }

        public void AddSeries(TVBarChartSeries series)
        {
            mSeries.Add(series);
            UpdateScrollBar();
            Invalidate();
        }

        private int CategoryCount()
        {
            // The longest series sets the number of categories; shorter series leave their last
            // slots empty.
            return mSeries.Count == 0 ? 0 : mSeries.Max(s => s.ChartValues.Length);
        }

        private void UpdateScrollBar()
        {
            int hidden = CategoryCount() - mMaxVisible;
            mScrollBar.Visible = hidden > 0;
            mScrollBar.Minimum = 0;
            // With LargeChange 1 the scroll bar can reach Maximum itself, so values run from 0 to
            // the hidden count. Example: 10 categories with 6 visible give Maximum 4, and value 4
            // shows categories 4 to 9.
            mScrollBar.LargeChange = 1;
            mScrollBar.Maximum = Math.Max(0, hidden);
            // Keeps the position within the new range after categories were removed or more became
            // visible.
            if (mScrollBar.Value > mScrollBar.Maximum)
                mScrollBar.Value = mScrollBar.Maximum;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = ClientRectangle;
            // The plot area leaves out the scroll bar while the scroll bar is visible.
            if (mScrollBar.Visible)
                area.Height -= mScrollBar.Height;
            using (Brush text = new SolidBrush(ForeColor))
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                int top = area.Top + 4;
                if (!string.IsNullOrEmpty(ChartTitleText))
                {
                    SizeF size = g.MeasureString(ChartTitleText, bold);
                    g.DrawString(ChartTitleText, bold, text, area.Left + (area.Width - size.Width) / 2, top);
                    top += (int)size.Height + 4;
                }
                int legendWidth = 0;
                // Legend space is reserved only when the legend docks right and series exist: the
                // widest name plus 30 pixels for its swatch and gaps.
                if (ChartLegendDockingType == Docking.Right && mSeries.Count > 0)
                    legendWidth = (int)mSeries.Max(s => g.MeasureString(s.Name ?? "", Font).Width) + 30;
                // The plot leaves 60 pixels at the left for the value labels, 16 below the title
                // for the y label, and 40 at the bottom for category keys and the x label. When
                // the plot would be under 20 pixels in either direction, nothing else is drawn.
                Rectangle plot = Rectangle.FromLTRB(area.Left + 60, top + 16, area.Right - 10 - legendWidth, area.Bottom - 40);
                if (plot.Width < 20 || plot.Height < 20)
                    return;
                if (!string.IsNullOrEmpty(ChartYLabel))
                    g.DrawString(ChartYLabel, Font, text, area.Left + 4, top);
                if (!string.IsNullOrEmpty(ChartXLabel))
                    g.DrawString(ChartXLabel, Font, text, plot.Left + plot.Width / 2, area.Bottom - 18);
                DrawPlot(g, plot, text);
                int y = plot.Top;
                // An empty list skips the legend when no width was reserved. Each entry is a
                // 10-pixel swatch followed by the name, with entries one font height plus 4 pixels
                // apart.
                foreach (TVBarChartSeries series in legendWidth > 0 ? mSeries : new List<TVBarChartSeries>())
                {
                    using (Brush brush = new SolidBrush(series.Color))
                        g.FillRectangle(brush, plot.Right + 14, y + 3, 10, 10);
                    g.DrawString(series.Name, Font, text, plot.Right + 26, y);
                    y += Font.Height + 4;
                }
            }
        }

        private void DrawPlot(Graphics g, Rectangle plot, Brush text)
        {
            int first = mScrollBar.Visible ? mScrollBar.Value : 0;
            // The number of categories from first to the end, capped at the visible count.
            int count = Math.Min(mMaxVisible, CategoryCount() - first);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (count <= 0)
                return;
            double[] values = mSeries.SelectMany(s => s.ChartValues.Skip(first).Take(count).Select(v => v.Value)).ToArray();
            // Zero is always inside the range so bars can start at the zero line. A flat range,
            // such as all zeros, becomes min to min + 1 so the scaling never divides by zero.
            double min = Math.Min(0, values.Min());
            double max = Math.Max(0, values.Max());
            if (max == min)
                max = min + 1;
            Func<double, float> toY = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            float step = plot.Width / (float)count;
            g.DrawString(max.ToString("N0"), Font, text, plot.Left - 58, toY(max) - 6);
            g.DrawString(min.ToString("N0"), Font, text, plot.Left - 58, toY(min) - 6);
            g.DrawLine(Pens.LightGray, plot.Left, toY(0), plot.Right, toY(0));
            // The category keys come from the first series that is as long as the longest one.
            KeyValuePair<string, double>[] keys = mSeries.First(s => s.ChartValues.Length == CategoryCount()).ChartValues;
            for (int i = 0; i < count; i++)
                g.DrawString(keys[first + i].Key ?? "", Font, text, plot.Left + i * step + 2, plot.Bottom + 4);
            int barIndex = 0;
            int bars = mSeries.Count(s => s.Style == TVBarChartStyle.BAR);
            foreach (TVBarChartSeries series in mSeries)
            {
                KeyValuePair<string, double>[] shown = series.ChartValues.Skip(first).Take(count).ToArray();
                if (series.Style == TVBarChartStyle.LINE)
                {
                    using (Pen pen = new Pen(series.Color, series.LineSeriesLineWidth))
                        for (int i = 1; i < shown.Length; i++)
                            g.DrawLine(pen, plot.Left + (i - 0.5f) * step, toY(shown[i - 1].Value), plot.Left + (i + 0.5f) * step, toY(shown[i].Value));
                    continue;
                }
                // Each slot keeps 10 percent free on either side and splits the remaining 80
                // percent among the bar series; line series take no share. Example: a step of 100
                // and two bar series give bars 40 wide, at offsets 10 and 50 within the slot.
                float width = step * 0.8f / bars;
                using (Brush brush = new SolidBrush(series.Color))
                    for (int i = 0; i < shown.Length; i++)
                    {
                        float y1 = toY(Math.Max(0, shown[i].Value));
                        float y2 = toY(Math.Min(0, shown[i].Value));
                        // Each bar runs from the zero line to its value, upward for positive
                        // values and downward for negative ones, and is at least 1 pixel high so a
                        // zero value still shows.
                        g.FillRectangle(brush, plot.Left + i * step + step * 0.1f + barIndex * width, y1, width, Math.Max(1, y2 - y1));
                    }
                barIndex++;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The layout depends on the client size, so every resize triggers a repaint.
            Invalidate();
        }
    }
}
