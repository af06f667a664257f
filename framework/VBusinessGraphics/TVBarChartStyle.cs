/*
 * Selects whether ChartControl draws a series as bars or as a line.
 */
namespace VBusinessGraphics
{
    public enum TVBarChartStyle
    {
        stylBar,
        stylLine
    }
}
