using System.Collections.Generic;
using System.Drawing;

namespace VBusinessGraphics
{
    /// <summary>One series of a chart: labelled values drawn as bars or as a line in one colour.</summary>
    public class TVBarChartSeries
    {
        public TVBarChartStyle Style { get; }

        public string Title { get; }

        public Color Color { get; }

        public KeyValuePair<string, double>[] ChartValues { get; set; } = new KeyValuePair<string, double>[0];

        public int LineSeriesLineWidth { get; set; } = 1;

        public TVBarChartSeries(TVBarChartStyle style, string title, Color color)
        {
            Style = style;
            Title = title;
            Color = color;
        }
    }
}
