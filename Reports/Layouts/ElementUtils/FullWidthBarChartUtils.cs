/*
 * Adjusts a DevExpress report bar chart after its series are filled. It moves the legend below the
 * chart and makes the chart taller when there are many series. It replaces the X-axis labels with
 * one label per distinct point argument. It colours each bar series view with its first point's
 * colour. The three methods share no state and act only on the chart passed in.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;

namespace BRATAFEN.BL.Reports.Layouts.ElementUtils
{
    public static class FullWidthBarChartUtils
    {
        public static void MoveAndResizeChartLegend(XRChart chartControl, int maxSeriesCount)
        {
            var seriesCount = chartControl.Series.Count;
            if (seriesCount <= maxSeriesCount) return;

            // Integer division groups series in threes, so 9 series add (3 - 1) * 55 = 110 and 4
            // series add 0.
            var extraOffset = (seriesCount / 3 - 1) * 55;

            chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            chartControl.Legend.Direction = LegendDirection.LeftToRight;

            // Height is capped at 2000.
            chartControl.HeightF = chartControl.HeightF + extraOffset > 2000f ? 2000f : chartControl.HeightF + extraOffset;
        }

        public static void FillMissingXAxisLabels(XRChart chartControl)
        {
            var diagram = chartControl.Diagram as XYDiagram;
            // Existing custom labels are cleared first, so repeated calls do not stack duplicates.
            diagram.AxisX.CustomLabels.Clear();

            // Distinct keeps first-seen order, so labels follow series order, then point order.
            var xValues = chartControl.Series?.SelectMany(d => ((DevExpress.XtraCharts.Series) d).Points).Select(p => ((SeriesPoint)p).Argument).Distinct().ToList();

            var labels = xValues?.Select(l => new CustomAxisLabel(l, l));
            diagram.AxisX.CustomLabels.AddRange(labels.ToArray());
        }

        public static void ApplyCustomColorsToChartLegend(XRChart chartControl)
        {
            foreach (DevExpress.XtraCharts.Series series in chartControl.Series)
            {
                // Series with no points keep their current view colour.
                if (series.Points == null || !series.Points.Any()) continue;

                var color = ((SeriesPoint) series.Points.First()).Color;
                // Only the two side-by-side bar view types are recoloured; other views are left
                // unchanged.
                if (series.View is SideBySideBarSeriesView)
                {
                    ((SideBySideBarSeriesView) series.View).Color = color;
                    ((SideBySideBarSeriesView) series.View).FillStyle.FillMode = FillMode.Solid;
                }
                else
                    if (series.View is SideBySideStackedBarSeriesView)
                    {
                        ((SideBySideStackedBarSeriesView)series.View).Color = color;
                        ((SideBySideStackedBarSeriesView)series.View).FillStyle.FillMode = FillMode.Solid;
                }
            };
        }
    }
}
