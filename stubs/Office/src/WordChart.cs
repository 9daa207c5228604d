// Stand-in for the chart object model of the word processor's interop API
// (Microsoft.Office.Interop.Word): a chart keeps its series and axes in memory.
// PowerPointChart.cs is the same model under the presentation program's namespace.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    public enum XlAxisType { xlCategory = 1, xlSeriesAxis = 3, xlValue = 2 }
    public enum XlAxisGroup { xlPrimary = 1, xlSecondary = 2 }
    public enum XlAxisCrosses { xlAxisCrossesAutomatic = -4105, xlAxisCrossesCustom = -4114, xlAxisCrossesMaximum = 2, xlAxisCrossesMinimum = 4 }
    public enum XlLegendPosition { xlLegendPositionBottom = -4107, xlLegendPositionCorner = 2, xlLegendPositionCustom = -4161, xlLegendPositionLeft = -4131, xlLegendPositionRight = -4152, xlLegendPositionTop = -4160 }

    public class Chart
    {
        private readonly Dictionary<(XlAxisType, XlAxisGroup), Axis> axes = new Dictionary<(XlAxisType, XlAxisGroup), Axis>();

        internal Chart(Microsoft.Office.Core.XlChartType type)
        {
            ChartType = type;
            ChartArea = new ChartArea(this);
            Series = new SeriesCollection(this);
        }

        public Microsoft.Office.Core.XlChartType ChartType { get; set; }
        public ChartArea ChartArea { get; }
        public Legend Legend { get; } = new Legend();
        public bool HasLegend { get => !Legend.Deleted; set => Legend.Deleted = !value; }
        public bool HasTitle { get; set; } = true;
        public ChartData ChartData { get; } = new ChartData();

        /// <summary>The chart's series, as SeriesCollection() returns them.</summary>
        public SeriesCollection Series { get; }

        public dynamic SeriesCollection(object Index = null)
        {
            if (Index == null || Index == Type.Missing) return Series;
            return Series[Convert.ToInt32(Index)];
        }

        public dynamic Axes(object Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary)
        {
            var key = ((XlAxisType)Convert.ToInt32(Type), AxisGroup);
            if (!axes.TryGetValue(key, out var axis)) axes[key] = axis = new Axis();
            return axis;
        }

        internal void Clear()
        {
            Series.Items.Clear();
            axes.Clear();
        }
    }

    public class ChartArea
    {
        private readonly Chart chart;
        internal ChartArea(Chart chart) { this.chart = chart; }
        public dynamic ClearContents()
        {
            chart.Clear();
            return true;
        }
    }

    public class ChartData
    {
        private Microsoft.Office.Interop.Excel.Workbook workbook;
        public bool IsActivated { get; private set; }
        public void Activate() => IsActivated = true;
        /// <summary>The chart's data sheet, in a spreadsheet program of its own.</summary>
        public dynamic Workbook => workbook ?? (workbook = new Microsoft.Office.Interop.Excel.Application().Workbooks.Add());
    }

    public class Legend
    {
        internal bool Deleted;
        public XlLegendPosition Position { get; set; } = XlLegendPosition.xlLegendPositionRight;
        public dynamic Delete()
        {
            Deleted = true;
            return true;
        }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
    }

    public class Axis
    {
        private readonly AxisTitle axisTitle = new AxisTitle();
        public bool HasTitle { get; set; }
        public AxisTitle AxisTitle => axisTitle;
        public bool HasMajorGridlines { get; set; }
        public double MinimumScale { get; set; }
        public double MaximumScale { get; set; }
        public bool MinimumScaleIsAuto { get; set; } = true;
        public bool MaximumScaleIsAuto { get; set; } = true;
        public XlAxisCrosses Crosses { get; set; } = XlAxisCrosses.xlAxisCrossesAutomatic;
    }

    public class Series
    {
        public string Name { get; set; }
        public XlAxisGroup AxisGroup { get; set; } = XlAxisGroup.xlPrimary;
        public dynamic XValues { get; set; }
        public dynamic Values { get; set; }
    }

    public class SeriesCollection : IEnumerable
    {
        internal readonly List<Series> Items = new List<Series>();
        internal SeriesCollection(Chart chart) { }

        public int Count => Items.Count;
        public Series this[int index] => Items[index - 1];

        public Series NewSeries()
        {
            var series = new Series { Name = "Series" + (Items.Count + 1) };
            Items.Add(series);
            return series;
        }

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }
}
