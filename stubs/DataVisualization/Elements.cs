// Stands in for the chart elements of System.Windows.Forms.DataVisualization.Charting (areas, axes, zoom views,
// cursors, strip lines, series and data points): they keep their settings and data for Chart to lay out and paint.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea
    {
        internal Chart Chart;

        public ChartArea()
        {
            AxisX = new Axis(this, AxisName.X);
            AxisY = new Axis(this, AxisName.Y);
            CursorX = new Cursor();
            CursorY = new Cursor();
            InnerPlotPosition = new ElementPosition();
        }

        public string Name { get; set; } = "ChartArea1";
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Cursor CursorX { get; private set; }
        public Cursor CursorY { get; private set; }
        public ChartDashStyle BorderDashStyle { get; set; }

        private ElementPosition innerPlotPosition;

        /// <summary>The plot rectangle in percent of the chart area; while Auto it reports the laid-out rectangle.</summary>
        public ElementPosition InnerPlotPosition
        {
            get { return innerPlotPosition; }
            set
            {
                innerPlotPosition = value ?? new ElementPosition();
                innerPlotPosition.Area = this;
                Chart?.Invalidate();
            }
        }

        /// <summary>Axis scales are computed from the data each time they are read; nothing is cached.</summary>
        public void RecalculateAxesScale() { }

        /// <summary>The automatic plot rectangle in percent: room for labels at the left and the bottom.</summary>
        internal RectangleF AutoPlotPercent()
        {
            var size = Chart == null ? new Size(400, 300) : Chart.ClientSize;
            float w = Math.Max(1, size.Width), h = Math.Max(1, size.Height);
            float left = 64 / w * 100, right = 12 / w * 100, top = 10 / h * 100, bottom = 28 / h * 100;
            return new RectangleF(left, top, Math.Max(1, 100 - left - right), Math.Max(1, 100 - top - bottom));
        }

        /// <summary>The plot rectangle in pixels of the chart.</summary>
        internal RectangleF PlotPixels()
        {
            var size = Chart == null ? Size.Empty : Chart.ClientSize;
            if (size.Width <= 0 || size.Height <= 0)
                throw new InvalidOperationException("The chart has no layout yet.");
            var p = InnerPlotPosition.ToRectangleF();
            return new RectangleF(p.X * size.Width / 100, p.Y * size.Height / 100, p.Width * size.Width / 100, p.Height * size.Height / 100);
        }
    }

    public class ElementPosition
    {
        private float x, y, width, height;
        private bool auto = true;
        internal ChartArea Area;

        public ElementPosition() { }

        public ElementPosition(float x, float y, float width, float height)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
            auto = false;
        }

        public bool Auto
        {
            get { return auto; }
            set { auto = value; Area?.Chart?.Invalidate(); }
        }

        public float X { get { return ToRectangleF().X; } }
        public float Y { get { return ToRectangleF().Y; } }
        public float Width { get { return ToRectangleF().Width; } }
        public float Height { get { return ToRectangleF().Height; } }

        public RectangleF ToRectangleF()
        {
            if (auto)
                return Area == null ? new RectangleF(0, 0, 100, 100) : Area.AutoPlotPercent();
            return new RectangleF(x, y, width, height);
        }
    }

    public class Cursor
    {
        public bool IsUserSelectionEnabled { get; set; }
        public double Interval { get; set; } = 1;
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    /// <summary>
    /// IsVisible is read-only here and simply follows the zoom state. In the library it is a
    /// settable property that decides whether the scroll bar may show.
    /// </summary>
    public class AxisScrollBar
    {
        private readonly Axis axis;
        internal AxisScrollBar(Axis axis) { this.axis = axis; }

        /// <summary>The scroll bar shows while the axis is zoomed.</summary>
        public bool IsVisible { get { return axis.ScaleView.IsZoomed; } }
    }

    public class StripLine
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public Color BorderColor { get; set; }
    }

    public class StripLinesCollection : List<StripLine> { }

    public class Axis
    {
        private readonly ChartArea area;
        internal readonly AxisName Name;

        internal Axis(ChartArea area, AxisName name)
        {
            this.area = area;
            Name = name;
            ScaleView = new AxisScaleView(this);
            ScrollBar = new AxisScrollBar(this);
            MajorGrid = new Grid();
            StripLines = new StripLinesCollection();
        }

        internal ChartArea Area { get { return area; } }

        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public AxisScaleView ScaleView { get; private set; }
        public AxisScrollBar ScrollBar { get; private set; }
        public Grid MajorGrid { get; private set; }
        public StripLinesCollection StripLines { get; private set; }
        /// <summary>
        /// IntervalAutoMode, IsMarginVisible, IsStartedFromZero and the label auto-fit font sizes
        /// are only stored; no code in this stub reads them. In the library they shape the axis
        /// scale and its labels.
        /// </summary>
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsMarginVisible { get; set; }
        public bool IsStartedFromZero { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; }
        public int LabelAutoFitMinFontSize { get; set; }

        /// <summary>Minimum, or the smallest value of the data when it is not set.</summary>
        internal double ScaleMinimum { get { return double.IsNaN(Minimum) ? DataRange().Item1 : Minimum; } }
        internal double ScaleMaximum { get { return double.IsNaN(Maximum) ? DataRange().Item2 : Maximum; } }

        /// <summary>
        /// Without a set Minimum or Maximum, the view spans exactly the smallest and largest data
        /// values. With no data it spans 0 to 1, and with a single value it spans one unit either
        /// side. The library instead widens the range with margins, rounds it to its interval and
        /// by default starts it from zero.
        /// </summary>
        private Tuple<double, double> DataRange()
        {
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            if (area.Chart != null)
                foreach (Series s in area.Chart.Series)
                    foreach (var p in s.Points)
                    {
                        var v = Name == AxisName.X ? p.XValue : p.YValues[0];
                        if (double.IsNaN(v)) continue;
                        min = Math.Min(min, v); max = Math.Max(max, v);
                    }
            if (double.IsInfinity(min)) return Tuple.Create(0.0, 1.0);
            if (min == max) return Tuple.Create(min - 1, max + 1);
            return Tuple.Create(min, max);
        }

        private RectangleF Plot { get { return area.PlotPixels(); } }

        /// <summary>Converts an axis value to a pixel position in the chart, within the current view.</summary>
        public double ValueToPixelPosition(double value)
        {
            var plot = Plot;
            double min = ScaleView.ViewMinimum, max = ScaleView.ViewMaximum;
            double f = (value - min) / (max - min);
            return Name == AxisName.X ? plot.Left + f * plot.Width : plot.Bottom - f * plot.Height;
        }

        /// <summary>Converts a pixel position in the chart to an axis value, within the current view.</summary>
        public double PixelPositionToValue(double position)
        {
            var plot = Plot;
            double min = ScaleView.ViewMinimum, max = ScaleView.ViewMaximum;
            double f = Name == AxisName.X ? (position - plot.Left) / plot.Width : (plot.Bottom - position) / plot.Height;
            return min + f * (max - min);
        }
    }

    public class AxisScaleView
    {
        private readonly Axis axis;
        private readonly Stack<Tuple<double, double>> history = new Stack<Tuple<double, double>>();

        internal AxisScaleView(Axis axis) { this.axis = axis; }

        public double Position { get; set; } = double.NaN;
        public double Size { get; set; } = double.NaN;
        public double MinSize { get; set; } = double.NaN;
        public DateTimeIntervalType MinSizeType { get; set; }
        public double SmallScrollMinSize { get; set; }

        public bool IsZoomed { get { return !double.IsNaN(Position) && !double.IsNaN(Size); } }

        public double ViewMinimum { get { return IsZoomed ? Position : axis.ScaleMinimum; } }
        public double ViewMaximum { get { return IsZoomed ? Position + Size : axis.ScaleMaximum; } }

        /// <summary>Shows the range from viewStart to viewEnd (at least MinSize wide) and remembers the view before.</summary>
        public void Zoom(double viewStart, double viewEnd)
        {
            if (viewEnd < viewStart) { var t = viewStart; viewStart = viewEnd; viewEnd = t; }
            if (!double.IsNaN(MinSize) && viewEnd - viewStart < MinSize)
            {
                double mid = (viewStart + viewEnd) / 2;
                viewStart = mid - MinSize / 2; viewEnd = mid + MinSize / 2;
            }
            history.Push(Tuple.Create(Position, Size));
            Position = viewStart;
            Size = viewEnd - viewStart;
            axis.Area.Chart?.Invalidate();
        }

        /// <summary>Goes back one zoom step.</summary>
        public void ZoomReset() { ZoomReset(1); }

        /// <summary>Goes back the given number of zoom steps; 0 goes back to the full axis.</summary>
        public void ZoomReset(int numberOfViews)
        {
            if (numberOfViews <= 0) numberOfViews = history.Count;
            for (var i = 0; i < numberOfViews && history.Count > 0; i++)
            {
                var view = history.Pop();
                Position = view.Item1;
                Size = view.Item2;
            }
            axis.Area.Chart?.Invalidate();
        }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsValueShownAsLabel { get; set; }
    }

    public class DataPointCollection : List<DataPoint> { }

    public class Series
    {
        internal Chart Chart;
        private readonly DataPointCollection points = new DataPointCollection();
        private string xValueMember, yValueMembers;
        private bool isXValueIndexed;

        public Series(string name) { Name = name; }

        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; }

        public string XValueMember { get { return xValueMember; } set { xValueMember = value; Chart?.MarkUnbound(); } }
        public string YValueMembers { get { return yValueMembers; } set { yValueMembers = value; Chart?.MarkUnbound(); } }
        public bool IsXValueIndexed { get { return isXValueIndexed; } set { isXValueIndexed = value; Chart?.MarkUnbound(); } }

        /// <summary>The points; bound from the chart's data source first when that changed.</summary>
        public DataPointCollection Points
        {
            get
            {
                Chart?.DataBind(false);
                return points;
            }
        }

        internal DataPointCollection RawPoints { get { return points; } }
    }

    public class SeriesCollection : List<Series>
    {
        private readonly Chart chart;
        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public Series Add(string name)
        {
            var series = new Series(name) { Chart = chart };
            Add(series);
            chart.MarkUnbound();
            return series;
        }
    }

    public class ChartAreaCollection : List<ChartArea>
    {
        private readonly Chart chart;
        internal ChartAreaCollection(Chart chart) { this.chart = chart; }

        public new void Add(ChartArea area)
        {
            area.Chart = chart;
            area.InnerPlotPosition.Area = area;
            base.Add(area);
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public object Object { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }

    public class ChartPaintEventArgs : EventArgs
    {
        internal ChartPaintEventArgs(Chart chart, ChartGraphics graphics)
        {
            Chart = chart;
            ChartGraphics = graphics;
        }

        public Chart Chart { get; private set; }
        public ChartGraphics ChartGraphics { get; private set; }
    }

    /// <summary>Drawing surface handed to PostPaint; positions are in percent of the chart.</summary>
    public class ChartGraphics
    {
        private readonly Chart chart;
        private readonly Size size;

        internal ChartGraphics(Chart chart, Graphics graphics, Size size)
        {
            this.chart = chart;
            Graphics = graphics;
            this.size = size;
        }

        public Graphics Graphics { get; private set; }

        public double GetPositionFromAxis(string chartAreaName, AxisName axis, double axisValue)
        {
            var area = chart.ChartAreas.Find(a => a.Name == chartAreaName) ?? chart.ChartAreas[0];
            // This stub has no secondary axes, so X2 is answered with the primary X axis and any
            // other name, including Y2, with the primary Y axis. The library maps X2 and Y2 to the
            // secondary axes.
            if (axis == AxisName.X || axis == AxisName.X2)
                return area.AxisX.ValueToPixelPosition(axisValue) * 100.0 / size.Width;
            return area.AxisY.ValueToPixelPosition(axisValue) * 100.0 / size.Height;
        }

        public PointF GetAbsolutePoint(PointF point)
        {
            return new PointF(point.X * size.Width / 100f, point.Y * size.Height / 100f);
        }
    }
}
