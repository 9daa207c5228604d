// Stands in for System.Windows.Forms.DataVisualization.Charting.Chart: binds its series to a DataTable, lays out one
// chart area, converts between axis values and pixels, zooms by mouse selection, hit-tests points and paints the
// series plainly with GDI+ (lines, step lines, points, columns), then raises PostPaint.
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146),
            Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105), Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221)
        };

        private object dataSource;
        private bool bound;
        private Point? selectionStart;
        private Point selectionEnd;

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; bound = false; }
        }

        public event EventHandler Customize;
        public event EventHandler<ChartPaintEventArgs> PostPaint;

        public void BeginInit() { }
        public void EndInit() { }

        internal void MarkUnbound() { bound = false; }

        /// <summary>Fills the points of every series from the rows of the data source.</summary>
        public void DataBind() { DataBind(true); }

        internal void DataBind(bool force)
        {
            if (bound && !force) return;
            bound = true;
            // Only a DataTable, or the table behind a DataView, is read. Any other data source
            // leaves every series empty. The library chart also binds lists, data readers and
            // other enumerables.
            var table = dataSource as DataTable ?? (dataSource as DataView)?.Table;
            for (var s = 0; s < Series.Count; s++)
            {
                var series = Series[s];
                if (series.Color.IsEmpty) series.Color = Palette[s % Palette.Length];
                series.RawPoints.Clear();
                // YValueMembers is used as a single column name. The library reads it as a
                // comma-separated list of columns for points with several Y values, which this
                // stub does not split.
                if (table == null || string.IsNullOrEmpty(series.YValueMembers)) continue;
                var indexed = series.IsXValueIndexed || string.IsNullOrEmpty(series.XValueMember);
                for (var r = 0; r < table.Rows.Count; r++)
                {
                    var row = table.Rows[r];
                    var x = indexed ? r + 1 : ToDouble(row[series.XValueMember]);
                    series.RawPoints.Add(new DataPoint(x, ToDouble(row[series.YValueMembers])));
                }
            }
        }

        private static double ToDouble(object value)
        {
            try { return value == null || value == DBNull.Value ? double.NaN : Convert.ToDouble(value, CultureInfo.InvariantCulture); }
            catch (FormatException) { return double.NaN; }
            catch (InvalidCastException) { return double.NaN; }
        }

        private ChartArea Area { get { return ChartAreas.Count > 0 ? ChartAreas[0] : null; } }

        /// <summary>Finds the data point (within 5 pixels, or inside its column) or the plot area under a pixel.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            // This stub reports only a data point, the plotting area or nothing. The library's
            // HitTest also reports axes, labels, gridlines, legends and other chart elements.
            var result = new HitTestResult { ChartElementType = ChartElementType.Nothing };
            var area = Area;
            if (area == null || Width <= 0 || Height <= 0) return result;
            DataBind(false);
            var plot = area.PlotPixels();
            for (var s = Series.Count - 1; s >= 0; s--)
            {
                var series = Series[s];
                for (var i = 0; i < series.RawPoints.Count; i++)
                {
                    var p = series.RawPoints[i];
                    if (double.IsNaN(p.XValue) || double.IsNaN(p.YValues[0])) continue;
                    bool hit;
                    if (series.ChartType == SeriesChartType.Column)
                        hit = ColumnRect(area, s, p).Contains(x, y);
                    else
                    {
                        var px = area.AxisX.ValueToPixelPosition(p.XValue);
                        var py = area.AxisY.ValueToPixelPosition(p.YValues[0]);
                        hit = Math.Abs(px - x) <= 5 && Math.Abs(py - y) <= 5;
                    }
                    if (hit)
                        return new HitTestResult { ChartElementType = ChartElementType.DataPoint, Object = p, Series = series, PointIndex = i };
                }
            }
            if (plot.Contains(x, y)) result.ChartElementType = ChartElementType.PlottingArea;
            return result;
        }

        private RectangleF ColumnRect(ChartArea area, int seriesIndex, DataPoint p)
        {
            var columns = Math.Max(1, Series.FindAll(s => s.ChartType == SeriesChartType.Column).Count);
            var unit = Math.Abs(area.AxisX.ValueToPixelPosition(1) - area.AxisX.ValueToPixelPosition(0));
            var width = (float)(unit * 0.8 / columns);
            var left = (float)(area.AxisX.ValueToPixelPosition(p.XValue) - unit * 0.4) + width * seriesIndex;
            var y0 = (float)area.AxisY.ValueToPixelPosition(Math.Max(area.AxisY.ScaleView.ViewMinimum, Math.Min(0, area.AxisY.ScaleView.ViewMaximum)));
            var y1 = (float)area.AxisY.ValueToPixelPosition(p.YValues[0]);
            return RectangleF.FromLTRB(left, Math.Min(y0, y1), left + width, Math.Max(y0, y1));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var area = Area;
            if (area != null && e.Button == MouseButtons.Left && (area.CursorX.IsUserSelectionEnabled || area.CursorY.IsUserSelectionEnabled)
                && area.PlotPixels().Contains(e.Location))
                selectionStart = selectionEnd = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (selectionStart.HasValue)
            {
                selectionEnd = e.Location;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (selectionStart.HasValue)
            {
                var area = Area;
                var start = selectionStart.Value;
                selectionStart = null;
                if (area.CursorX.IsUserSelectionEnabled && Math.Abs(e.X - start.X) > 3)
                    area.AxisX.ScaleView.Zoom(area.AxisX.PixelPositionToValue(start.X), area.AxisX.PixelPositionToValue(e.X));
                if (area.CursorY.IsUserSelectionEnabled && Math.Abs(e.Y - start.Y) > 3)
                    area.AxisY.ScaleView.Zoom(area.AxisY.PixelPositionToValue(start.Y), area.AxisY.PixelPositionToValue(e.Y));
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Render(e.Graphics);
        }

        public void SaveImage(Stream imageStream, ImageFormat format)
        {
            using (var bitmap = RenderBitmap()) bitmap.Save(imageStream, format);
        }

        public void SaveImage(string imageFileName, ImageFormat format)
        {
            using (var bitmap = RenderBitmap()) bitmap.Save(imageFileName, format);
        }

        private Bitmap RenderBitmap()
        {
            var bitmap = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height));
            using (var g = Graphics.FromImage(bitmap)) Render(g);
            return bitmap;
        }

        private void Render(Graphics g)
        {
            if (!selectionStart.HasValue) Customize?.Invoke(this, EventArgs.Empty);
            g.Clear(BackColor);
            var area = Area;
            if (area == null || ClientSize.Width < 10 || ClientSize.Height < 10) return;
            DataBind(false);
            var plot = area.PlotPixels();

            DrawAxis(g, area.AxisX, plot);
            DrawAxis(g, area.AxisY, plot);

            var clip = g.Clip;
            g.SetClip(plot);
            foreach (var axis in new[] { area.AxisX, area.AxisY })
                foreach (var strip in axis.StripLines)
                    using (var pen = new Pen(strip.BorderColor.IsEmpty ? Color.Gray : strip.BorderColor))
                    {
                        // Each strip line is drawn once, as a thin line at IntervalOffset, and
                        // Interval and StripWidth are ignored. The library repeats strips every
                        // Interval and fills bands StripWidth wide.
                        var pos = (float)axis.ValueToPixelPosition(strip.IntervalOffset);
                        if (axis == area.AxisX) g.DrawLine(pen, pos, plot.Top, pos, plot.Bottom);
                        else g.DrawLine(pen, plot.Left, pos, plot.Right, pos);
                    }
            for (var s = 0; s < Series.Count; s++)
                DrawSeries(g, area, s);
            g.Clip = clip;

            g.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);
            if (BorderlineDashStyle != ChartDashStyle.NotSet && !BorderlineColor.IsEmpty)
                using (var pen = new Pen(BorderlineColor))
                    g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);

            PostPaint?.Invoke(this, new ChartPaintEventArgs(this, new ChartGraphics(this, g, ClientSize)));

            if (selectionStart.HasValue)
                using (var brush = new SolidBrush(Color.FromArgb(60, Color.SteelBlue)))
                {
                    var r = Rectangle.FromLTRB(Math.Min(selectionStart.Value.X, selectionEnd.X), Math.Min(selectionStart.Value.Y, selectionEnd.Y),
                                               Math.Max(selectionStart.Value.X, selectionEnd.X), Math.Max(selectionStart.Value.Y, selectionEnd.Y));
                    if (!area.CursorY.IsUserSelectionEnabled) r = Rectangle.FromLTRB(r.Left, (int)plot.Top, r.Right, (int)plot.Bottom);
                    if (!area.CursorX.IsUserSelectionEnabled) r = Rectangle.FromLTRB((int)plot.Left, r.Top, (int)plot.Right, r.Bottom);
                    g.FillRectangle(brush, r);
                }
        }

        private void DrawAxis(Graphics g, Axis axis, RectangleF plot)
        {
            double min = axis.ScaleView.ViewMinimum, max = axis.ScaleView.ViewMaximum;
            if (!(max > min) || double.IsInfinity(max - min)) return;
            double step = NiceStep((max - min) / 5);
            using (var pen = new Pen(axis.MajorGrid.LineColor) { DashStyle = ToDashStyle(axis.MajorGrid.LineDashStyle) })
                for (double v = Math.Ceiling(min / step) * step; v <= max + step * 1e-9; v += step)
                {
                    var text = (Math.Abs(v) < step * 1e-9 ? 0 : v).ToString("G6", CultureInfo.CurrentCulture);
                    var pos = (float)axis.ValueToPixelPosition(v);
                    var size = g.MeasureString(text, Font);
                    if (axis.Name == AxisName.X)
                    {
                        g.DrawLine(pen, pos, plot.Top, pos, plot.Bottom);
                        g.DrawString(text, Font, Brushes.Black, pos - size.Width / 2, plot.Bottom + 4);
                    }
                    else
                    {
                        g.DrawLine(pen, plot.Left, pos, plot.Right, pos);
                        g.DrawString(text, Font, Brushes.Black, plot.Left - size.Width - 4, pos - size.Height / 2);
                    }
                }
        }

        private static double NiceStep(double raw)
        {
            var decade = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            var f = raw / decade;
            return (f < 1.5 ? 1 : f < 3.5 ? 2 : f < 7.5 ? 5 : 10) * decade;
        }

        private static DashStyle ToDashStyle(ChartDashStyle style)
        {
            switch (style)
            {
                case ChartDashStyle.Dash: return DashStyle.Dash;
                case ChartDashStyle.DashDot: return DashStyle.DashDot;
                case ChartDashStyle.DashDotDot: return DashStyle.DashDotDot;
                case ChartDashStyle.Dot: return DashStyle.Dot;
                default: return DashStyle.Solid;
            }
        }

        private void DrawSeries(Graphics g, ChartArea area, int index)
        {
            var series = Series[index];
            using (var pen = new Pen(series.Color, Math.Max(1, series.BorderWidth)))
            using (var brush = new SolidBrush(series.Color))
            {
                PointF? previous = null;
                foreach (var p in series.RawPoints)
                {
                    if (double.IsNaN(p.XValue) || double.IsNaN(p.YValues[0])) { previous = null; continue; }
                    var pt = new PointF((float)area.AxisX.ValueToPixelPosition(p.XValue), (float)area.AxisY.ValueToPixelPosition(p.YValues[0]));
                    switch (series.ChartType)
                    {
                        case SeriesChartType.Column:
                            var r = ColumnRect(area, index, p);
                            g.FillRectangle(brush, r);
                            break;
                        case SeriesChartType.Line:
                        case SeriesChartType.FastLine:
                        // Spline is drawn with straight segments here, the same as Line. The
                        // library draws a smoothed curve through the points.
                        case SeriesChartType.Spline:
                            if (previous.HasValue) g.DrawLine(pen, previous.Value, pt);
                            break;
                        case SeriesChartType.StepLine:
                            if (previous.HasValue)
                            {
                                g.DrawLine(pen, previous.Value, new PointF(pt.X, previous.Value.Y));
                                g.DrawLine(pen, new PointF(pt.X, previous.Value.Y), pt);
                            }
                            break;
                    }
                    if (series.MarkerStyle != MarkerStyle.None && series.ChartType != SeriesChartType.Column)
                        g.FillRectangle(brush, pt.X - series.MarkerSize / 2f, pt.Y - series.MarkerSize / 2f, series.MarkerSize, series.MarkerSize);
                    if (p.IsValueShownAsLabel)
                        g.DrawString(p.YValues[0].ToString("G6", CultureInfo.CurrentCulture), Font, Brushes.Black, pt.X + 6, pt.Y - 18);
                    previous = pt;
                }
            }
        }
    }
}
