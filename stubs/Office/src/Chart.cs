// Stand-in for the chart object model the word processor's and the presentation program's interop
// APIs share: a chart keeps its series and axes in memory. WordChart.cs and PowerPointChart.cs derive
// each program's public chart types from these and add the members typed by that program's enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Charting
{
    public abstract class ChartBase<TLegend, TAxis, TSeries, TSeriesCollection>
        where TLegend : LegendBase, new()
        where TAxis : new()
        where TSeries : SeriesBase, new()
        where TSeriesCollection : SeriesCollectionBase<TSeries>
    {
        private readonly Dictionary<(int, int), TAxis> axes = new Dictionary<(int, int), TAxis>();

        internal ChartBase(Microsoft.Office.Core.XlChartType type, TSeriesCollection series)
        {
            ChartType = type;
            Series = series;
        }

        public Microsoft.Office.Core.XlChartType ChartType { get; set; }
        public TLegend Legend { get; } = new TLegend();
        public bool HasLegend { get => !Legend.Deleted; set => Legend.Deleted = !value; }
        public bool HasTitle { get; set; } = true;

        /// <summary>The chart's series, as SeriesCollection() returns them.</summary>
        public TSeriesCollection Series { get; }

        public dynamic SeriesCollection(object Index = null)
        {
            if (Index == null || Index == Type.Missing) return Series;
            return Series[Convert.ToInt32(Index)];
        }

        /// <summary>The axis of a type and group, made on first use.</summary>
        internal TAxis GetAxis(object type, int axisGroup)
        {
            var key = (Convert.ToInt32(type), axisGroup);
            if (!axes.TryGetValue(key, out var axis)) axes[key] = axis = new TAxis();
            return axis;
        }

        internal void Clear()
        {
            Series.Items.Clear();
            axes.Clear();
        }
    }

    public abstract class ChartAreaBase
    {
        private readonly Action clear;
        internal ChartAreaBase(Action clear) { this.clear = clear; }
        public dynamic ClearContents()
        {
            clear();
            return true;
        }
    }

    public abstract class ChartDataBase
    {
        private Microsoft.Office.Interop.Excel.Workbook workbook;
        public bool IsActivated { get; private set; }
        public void Activate() => IsActivated = true;
        /// <summary>The chart's data sheet, in a spreadsheet program of its own.</summary>
        public dynamic Workbook => workbook ?? (workbook = new Microsoft.Office.Interop.Excel.Application().Workbooks.Add());
    }

    public abstract class LegendBase
    {
        internal bool Deleted;
        public dynamic Delete()
        {
            Deleted = true;
            return true;
        }
    }

    public abstract class AxisBase
    {
        public bool HasTitle { get; set; }
        public bool HasMajorGridlines { get; set; }
        public double MinimumScale { get; set; }
        public double MaximumScale { get; set; }
        public bool MinimumScaleIsAuto { get; set; } = true;
        public bool MaximumScaleIsAuto { get; set; } = true;
    }

    public abstract class SeriesBase
    {
        public string Name { get; set; }
        public dynamic XValues { get; set; }
        public dynamic Values { get; set; }
    }

    public abstract class SeriesCollectionBase<TSeries> : IEnumerable where TSeries : SeriesBase, new()
    {
        internal readonly List<TSeries> Items = new List<TSeries>();
        internal SeriesCollectionBase() { }

        public int Count => Items.Count;
        public TSeries this[int index] => Items[index - 1];

        public TSeries NewSeries()
        {
            var series = new TSeries { Name = "Series" + (Items.Count + 1) };
            Items.Add(series);
            return series;
        }

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }
}
