// Stand-in for the chart object model of the word processor's interop API
// (Microsoft.Office.Interop.Word): a chart keeps its series and axes in memory.
// The model itself is shared (Chart.cs); these are its public types, as the add-ins call them.
using Microsoft.Office.Interop.Charting;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Chart passes an axis type and the group, as an int, to the shared GetAxis, and its ChartArea
    /// receives the chart's Clear method; the axis, legend and series types only add defaulted
    /// properties.
    /// </summary>
    public enum XlAxisType { xlCategory = 1, xlSeriesAxis = 3, xlValue = 2 }
    public enum XlAxisGroup { xlPrimary = 1, xlSecondary = 2 }
    public enum XlAxisCrosses { xlAxisCrossesAutomatic = -4105, xlAxisCrossesCustom = -4114, xlAxisCrossesMaximum = 2, xlAxisCrossesMinimum = 4 }
    public enum XlLegendPosition { xlLegendPositionBottom = -4107, xlLegendPositionCorner = 2, xlLegendPositionCustom = -4161, xlLegendPositionLeft = -4131, xlLegendPositionRight = -4152, xlLegendPositionTop = -4160 }

    public class Chart : ChartBase<Legend, Axis, Series, SeriesCollection>
    {
        internal Chart(Microsoft.Office.Core.XlChartType type) : base(type, new SeriesCollection())
        {
            ChartArea = new ChartArea(this);
        }

        public ChartArea ChartArea { get; }
        public ChartData ChartData { get; } = new ChartData();

        public dynamic Axes(object Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary) => GetAxis(Type, (int)AxisGroup);
    }

    public class ChartArea : ChartAreaBase
    {
        internal ChartArea(Chart chart) : base(chart.Clear) { }
    }

    public class ChartData : ChartDataBase { }

    public class Legend : LegendBase
    {
        public XlLegendPosition Position { get; set; } = XlLegendPosition.xlLegendPositionRight;
    }

    public class AxisTitle
    {
        public string Text { get; set; }
    }

    public class Axis : AxisBase
    {
        public AxisTitle AxisTitle { get; } = new AxisTitle();
        public XlAxisCrosses Crosses { get; set; } = XlAxisCrosses.xlAxisCrossesAutomatic;
    }

    public class Series : SeriesBase
    {
        public XlAxisGroup AxisGroup { get; set; } = XlAxisGroup.xlPrimary;
    }

    public class SeriesCollection : SeriesCollectionBase<Series>
    {
        internal SeriesCollection() { }
    }
}
