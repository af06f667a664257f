/*
 * Draws bar and line series into a user control by hand. Series are collected through AddSeries
 * and Clear, and every paint lays out the title, legend, axis labels and plot area from the
 * control's current size. A scroll bar docked at the bottom picks the first of a window of at most
 * ChartMaxVisibleSeriesValues value positions; OnPaint resets its range on every paint, and moving
 * it repaints. All series share one value scale that always includes zero, and category labels
 * come from the first series that has values.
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
    /// A chart of labelled series with title, axis labels and legend. Mono's charting control does
    /// not draw, so this control draws its series itself.
    /// </summary>
    public class ChartControl : UserControl
    {
        /// <summary>
        /// Series in the order added; legend rows and the left-to-right order of bars within a slot
        /// follow this order.
        /// </summary>
        private readonly List<TVBarChartSeries> mSeries = new List<TVBarChartSeries>();
        /// <summary>
        /// Its Value is the index of the first value position shown; OnPaint sets its range on
        /// every paint.
        /// </summary>
        private readonly HScrollBar mScrollBar = new HScrollBar();

        public string ChartTitleText { get; set; }

        public string ChartXLabel { get; set; }

        public string ChartYLabel { get; set; }

        public int ChartLegendColumns { get; set; } = 1;

        public string ChartLegendDockingStyle { get; set; }

        /// <summary>
        /// Legend side: Left and Right take the legend's width from the chart area, Top and Bottom
        /// take its height.
        /// </summary>
        public Docking ChartLegendDockingType { get; set; } = Docking.Right;

        /// <summary>The most values of a series that the chart shows at a time; its scroll bar reaches the others.</summary>
        public int ChartMaxVisibleSeriesValues { get; set; } = 12;

        public ChartControl()
        {
            // Double buffering keeps the full repaint from flickering, and ResizeRedraw repaints
            // on every resize because the whole layout is computed from Width and Height.
            DoubleBuffered = true;
            BackColor = Color.White;
            ResizeRedraw = true;
            mScrollBar.Dock = DockStyle.Bottom;
            // Moving the scroll bar repaints with the new window of values.
            mScrollBar.ValueChanged += (sender, e) => Invalidate();
            Controls.Add(mScrollBar);
        }

        public void Clear()
        {
            mSeries.Clear();
            Invalidate();
        }

        public void AddSeries(TVBarChartSeries series)
        {
            mSeries.Add(series);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            // Number of positions comes from the longest series, e.g. series of 20 and 15 values
            // give 20; no series gives 0.
            int total = mSeries.Count == 0 ? 0 : mSeries.Max(s => s.ChartValues.Length);
            // Window size is at least 1 and at most total: with the default 12 and total 20 it is
            // 12; with total 5 it is 5.
            int count = Math.Min(Math.Max(ChartMaxVisibleSeriesValues, 1), total);
            // With range 0..total-1 and a page of count, the thumb covers the window; for total 20
            // and count 12 the bar reaches Value 8.
            mScrollBar.Maximum = Math.Max(total - 1, 0);
            mScrollBar.LargeChange = Math.Max(count, 1);
            mScrollBar.Visible = total > count;
            // Clamps the window so it ends at the last value, e.g. Value 10 with total 20 and
            // count 12 gives 8; with no values it gives 0.
            int first = Math.Min(mScrollBar.Value, total - count);
            // An 8-pixel margin is left on every side, plus room for the scroll bar when it shows;
            // each element drawn below cuts its strip off this area.
            Rectangle area = new Rectangle(8, 8, Width - 16, Height - 16 - (mScrollBar.Visible ? mScrollBar.Height : 0));
            if (!string.IsNullOrEmpty(ChartTitleText))
            {
                graphics.DrawString(ChartTitleText, Font, Brushes.Black, area.X, area.Y);
                area = new Rectangle(area.X, area.Y + Font.Height + 4, area.Width, area.Height - Font.Height - 4);
            }
            // The legend is drawn before the axis labels so they are placed inside the area it
            // leaves.
            area = DrawLegend(graphics, area);
            if (!string.IsNullOrEmpty(ChartYLabel))
            {
                graphics.DrawString(ChartYLabel, Font, Brushes.Black, area.X, area.Y);
                area = new Rectangle(area.X, area.Y + Font.Height + 2, area.Width, area.Height - Font.Height - 2);
            }
            if (!string.IsNullOrEmpty(ChartXLabel))
            {
                SizeF size = graphics.MeasureString(ChartXLabel, Font);
                graphics.DrawString(ChartXLabel, Font, Brushes.Black, area.Right - size.Width, area.Bottom - size.Height);
                area = new Rectangle(area.X, area.Y, area.Width, area.Height - Font.Height - 2);
            }
            // The plot leaves 60 pixels on the left for the max and min labels and a strip at the
            // bottom for category labels.
            Rectangle plot = new Rectangle(area.X + 60, area.Y, area.Width - 64, area.Height - Font.Height - 6);
            // Drawing stops here when the control is too small or there are no values.
            if (plot.Width <= 0 || plot.Height <= 0 || count == 0)
                return;
            // Both bounds start at zero, so the zero baseline always lies inside the plot, even
            // when all values share one sign.
            double max = 0;
            double min = 0;
            foreach (TVBarChartSeries series in mSeries)
            {
                foreach (KeyValuePair<string, double> value in series.ChartValues)
                {
                    max = Math.Max(max, value.Value);
                    min = Math.Min(min, value.Value);
                }
            }
            // If every value is zero, y would divide by zero; widening to 0..1 puts the baseline
            // at the bottom.
            if (max == min)
                max = min + 1;
            // Maps a value to a pixel row: min lands on plot.Bottom and max on plot.Top; with min
            // -50, max 150 and height 200, zero is 50 pixels above the bottom.
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            // Each visible position gets an equal slot, e.g. 12 positions on 600 pixels give
            // 50-pixel slots.
            float step = (float)plot.Width / count;
            using (Pen axis = new Pen(Color.Gray))
            {
                graphics.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                graphics.DrawLine(axis, plot.Left, y(0), plot.Right, y(0));
            }
            graphics.DrawString(max.ToString("N0"), Font, Brushes.Black, area.X, plot.Top);
            graphics.DrawString(min.ToString("N0"), Font, Brushes.Black, area.X, plot.Bottom - Font.Height);
            // Labels come from the first series with any values; count above zero guarantees one
            // exists.
            KeyValuePair<string, double>[] labels = mSeries.First(s => s.ChartValues.Length > 0).ChartValues;
            // Each label is clipped to its slot, and the loop stops where that series ends.
            for (int i = 0; i < count && first + i < labels.Length; i++)
                graphics.DrawString(labels[first + i].Key, Font, Brushes.Black, new RectangleF(plot.Left + i * step, plot.Bottom + 2, step, Font.Height));
            int bars = mSeries.Count(s => s.Style == TVBarChartStyle.stylBar);
            int bar = 0;
            foreach (TVBarChartSeries series in mSeries)
            {
                // Values of this series inside the window; a series shorter than first gives zero
                // or less and draws nothing.
                int shown = Math.Min(count, series.ChartValues.Length - first);
                if (series.Style == TVBarChartStyle.stylBar)
                {
                    // Bar series split 80 percent of a slot, leaving 10 percent on each side: a
                    // 50-pixel slot with two bar series gives 20-pixel bars at offsets 5 and 25.
                    float width = step * 0.8f / bars;
                    using (Brush brush = new SolidBrush(series.Color))
                    {
                        for (int i = 0; i < shown; i++)
                        {
                            // Bars grow from the zero baseline, so a negative value's rectangle
                            // starts at the baseline and reaches down.
                            float top = Math.Min(y(series.ChartValues[first + i].Value), y(0));
                            float height = Math.Abs(y(series.ChartValues[first + i].Value) - y(0));
                            graphics.FillRectangle(brush, plot.Left + i * step + step * 0.1f + bar * width, top, width, height);
                        }
                    }
                    // Only bar series advance the bar index, so line series leave no gaps between
                    // bars.
                    bar++;
                }
                else if (shown > 1)
                {
                    // Lines are drawn only with at least two points, since Graphics.DrawLines
                    // needs two; each point sits at its slot's centre.
                    PointF[] points = new PointF[shown];
                    for (int i = 0; i < shown; i++)
                        points[i] = new PointF(plot.Left + i * step + step / 2, y(series.ChartValues[first + i].Value));
                    using (Pen pen = new Pen(series.Color, series.LineSeriesLineWidth))
                        graphics.DrawLines(pen, points);
                }
            }
        }

        /// <summary>Draws the series titles at the docking side and returns the area left for the chart.</summary>
        private Rectangle DrawLegend(Graphics graphics, Rectangle area)
        {
            if (mSeries.Count == 0)
                return area;
            // Width is the widest title plus 20 pixels for the 12-pixel swatch and the gap before
            // the text; a null title counts as empty.
            int width = (int)mSeries.Max(s => graphics.MeasureString(s.Title ?? "", Font).Width) + 20;
            int height = mSeries.Count * (Font.Height + 2);
            bool vertical = ChartLegendDockingType == Docking.Left || ChartLegendDockingType == Docking.Right;
            // Right docking places the legend against the right edge and Bottom against the bottom
            // edge; other sides start at the area's top-left corner.
            int x = ChartLegendDockingType == Docking.Right ? area.Right - width : area.X;
            int y = ChartLegendDockingType == Docking.Bottom ? area.Bottom - height : area.Y;
            for (int i = 0; i < mSeries.Count; i++)
            {
                // The swatch is inset 2 pixels from the row top and is 4 pixels shorter than the
                // font, so swatches of adjacent rows do not touch.
                using (Brush brush = new SolidBrush(mSeries[i].Color))
                    graphics.FillRectangle(brush, x, y + i * (Font.Height + 2) + 2, 12, Font.Height - 4);
                graphics.DrawString(mSeries[i].Title ?? "", Font, Brushes.Black, x + 16, y + i * (Font.Height + 2));
            }
            // The chart area loses the legend's width for Left and Right, moving its left edge for
            // Left, and its height for Top and Bottom, moving its top for Top.
            if (vertical)
                return new Rectangle(ChartLegendDockingType == Docking.Left ? area.X + width : area.X, area.Y, area.Width - width, area.Height);
            return new Rectangle(area.X, ChartLegendDockingType == Docking.Top ? area.Y + height : area.Y, area.Width, area.Height - height);
        }
    }
}
