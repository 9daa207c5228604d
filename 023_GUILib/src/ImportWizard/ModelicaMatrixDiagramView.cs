/*
 * Plots a ModelicaMatrix (a DataRow table of numbers) in one of three child controls: msChart2D
 * for bars, curves, points and closed or filled shapes, c1Chart3D for a surface, or label1 when
 * the values fall outside what the chosen chart can scale. The owner sets Matrix, XArgument,
 * YValues and DiagramStyle, then calls BindChart, which builds series or grid data, scales the
 * axes through ScaleChart and ScaleAxis, and picks the visible control through ShowChart. The
 * mouse handlers let the user drag a data point between MouseDown and MouseUp, with
 * selectedDataPoint as the shared drag state. Each drag step raises SelectedYValueChanged and,
 * where X may move, SelectedXValueChanged. UpdateCellValue pushes single cell edits back into the
 * bound chart, and msChart2D_Resize reshapes the plot area whenever axes are locked to equal
 * scaling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using GUILib.Properties;
using System.Linq;

namespace GUILib.ImportWizard
{
    /// <summary>
    /// A UserControl whose three children (msChart2D, c1Chart3D and label1) fill the same area,
    /// with ShowChart keeping exactly one of them visible.
    /// </summary>
    public class ModelicaMatrixDiagramView : UserControl
    {
        /// <summary>
        /// Raised on MouseDown after a data point is hit and recorded in selectedDataPoint,
        /// SelectedXIndex and SelectedSeriesIndex.
        /// </summary>
        public event EventHandler SelectedDataPointChanged;

        protected virtual void OnSelectedDataPointChanged(EventArgs e)
        {
            if (SelectedDataPointChanged != null)
                SelectedDataPointChanged(this, e);
        }

        /// <summary>
        /// Raised during a drag with the new X value, but only when the drag may move X, as decided
        /// in msChart2D_MouseMove.
        /// </summary>
        public event ValueChangedEventHandler SelectedXValueChanged;

        protected virtual void OnSelectedXValueChanged(ValueChangedEventArgs e)
        {
            if (SelectedXValueChanged != null)
                SelectedXValueChanged(this, e);
        }

        /// <summary>
        /// Raised on every drag step with the new Y value, which has already been written into the
        /// dragged point.
        /// </summary>
        public event ValueChangedEventHandler SelectedYValueChanged;

        protected virtual void OnSelectedYValueChanged(ValueChangedEventArgs e)
        {
            if (SelectedYValueChanged != null)
                SelectedYValueChanged(this, e);
        }

        public event EventHandler EnableZoomingChanged;

        /// <summary>
        /// Syncs the menu check mark and the chart's rectangle selection with the new mode before
        /// listeners run. Listeners therefore see the chart already in the new mode.
        /// </summary>
        protected virtual void OnEnableZoomingChanged(EventArgs e)
        {
            menuItemZoom.Checked = EnableZooming;
            chartArea.CursorX.IsUserSelectionEnabled = EnableZooming;
            chartArea.CursorY.IsUserSelectionEnabled = EnableZooming;

            if (EnableZoomingChanged != null)
                EnableZoomingChanged(this, e);
        }

        public event EventHandler LockAxesChanged;

        /// <summary>
        /// Swaps the menu icon and reruns the resize logic. Turning the lock on reshapes the plot
        /// area; turning it off lets the resize handler restore the automatic plot position.
        /// </summary>
        protected virtual void OnLockAxesChanged(EventArgs e)
        {
            menuItemLockAxes.Checked = LockAxes;
            menuItemLockAxes.Image = (Image)(LockAxes ? Resources.LockAxes : Resources.UnlockAxes);
            msChart2D_Resize(msChart2D, EventArgs.Empty);

            if (LockAxesChanged != null)
                LockAxesChanged(this, e);
        }

        /// <summary>
        /// Zero-based row index of the last clicked point, or -1 when none has been clicked. It is
        /// shared by all series: PostPaint fills the marker at this index in every series, and a
        /// drag moves the X value at this index in every series.
        /// </summary>
        public int SelectedXIndex { get; set; } = -1;
        /// <summary>
        /// Position of the clicked series in msChart2D.Series, or -1 until a point has been hit.
        /// </summary>
        public int SelectedSeriesIndex { get; private set; } = -1;

        /// <summary>
        /// Non-null only between a MouseDown that hits a point and the following MouseUp. MouseMove
        /// uses it to tell a drag from plain hovering, and UpdateCellValue ignores 2D edits while
        /// it is set.
        /// </summary>
        private DataPoint selectedDataPoint = null;

        /// <summary>
        /// Limits for msChart2D: both axis ends must lie within plus or minus 3e28, and the span
        /// must be at least 1e-27. Otherwise ScaleChart shows label1 instead of the chart.
        /// </summary>
        const double MSChartAxisMinimum = -3e28;
        const double MSChartAxisMaximum = 3e28;
        const double MSChartAxisMinimumRange = 1e-27;

        /// <summary>
        /// Limits for c1Chart3D: values must lie within plus or minus 1e307. The minimal span is
        /// checked separately, and only in UpdateCellValue.
        /// </summary>
        const double C1ChartAxisMinimum = -1e307;
        const double C1ChartAxisMaximum = 1e307;
        const double C1ChartAxisMinimumRange = 2e-308;

        public ModelicaMatrixDiagramView()
        {
            InitializeComponent();
        }
         
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ModelicaMatrix Matrix { get; set; }

        /// <summary>
        /// Builds a new array on each access, indexed [column, row], so the matrix is transposed
        /// relative to the DataRow layout. Each dimension is at least 2 so the surface always has a
        /// grid of two by two or larger. For example, 1 row and 3 columns gives a [3,2] array, and
        /// the copy loop below fills row slot 1 with row 0.
        /// </summary>
        private double[,] GridData
        {
            get
            {
                if (Matrix == null)
                    return null;

                double[,] result = new double[Math.Max(2, Matrix.Columns.Count),
                                              Math.Max(2, Matrix.Rows.Count)];
                for (int rowIndex = 0; rowIndex < Matrix.Rows.Count; rowIndex++)
                {
                    DataRow currentRow = Matrix.Rows[rowIndex];

                    for (int columnIndex = 0; columnIndex < Matrix.Columns.Count; columnIndex++)
                    {
                        result[columnIndex, rowIndex] = Convert.ToDouble(currentRow[columnIndex]);
                    }
                }

                // A single data row or column is duplicated into slot 1, giving a flat strip
                // instead of a degenerate grid. With an empty matrix, both checks copy zeros.
                if (Matrix.Rows.Count < 2)
                {
                    for(int columnIndex = 0; columnIndex < result.GetLength(0); columnIndex++)
                        result[columnIndex, 1] = result[columnIndex, 0];
                }
                if (Matrix.Columns.Count < 2)
                {
                    for (int rowIndex = 0; rowIndex < result.GetLength(1); rowIndex++)
                        result[1, rowIndex] = result[0, rowIndex];
                }

                return result;
            }
        }

        /// <summary>
        /// One-based column number used as the X values. Zero, or any value above the column count,
        /// means no X column; BindChart2D then creates no series.
        /// </summary>
        public int XArgument { get; set; }
        /// <summary>
        /// One-based column numbers plotted as Y series. Entries that are zero, negative or above
        /// the column count are skipped when binding and scaling.
        /// </summary>
        public int[] YValues { get; set; }
        /// <summary>
        /// Read when binding, painting, scaling and handling the mouse. Setting it does not rebind,
        /// so BindChart must be called afterwards.
        /// </summary>
        public EnumDiagramStyle DiagramStyle { get; set; }
        public bool EnableZooming
        {
            get { return enableZooming; }
            set
            {
                // The equality check means the changed event and its menu and cursor updates run
                // only on a real change.
                if (enableZooming == value)
                    return;

                enableZooming = value;
                OnEnableZoomingChanged(EventArgs.Empty);
            }
        }
        private bool enableZooming = false;

        public bool LockAxes
        {
            get { return lockAxes; }
            set
            {
                // As with EnableZooming, returning on an unchanged value avoids rerunning the
                // aspect-ratio layout in OnLockAxesChanged.
                if (lockAxes == value)
                    return;

                lockAxes = value;
                OnLockAxesChanged(EventArgs.Empty);
            }
        }
        private bool lockAxes = false;

        /// <summary>
        /// Draws on top of what msChart2D rendered. For closed and filled styles it draws the
        /// outline path itself, and for every style except Bar it draws square markers, since
        /// BindChart2D turns off the chart's own markers for tables of 100 rows or fewer.
        /// </summary>
        private void msChart2D_PostPaint(object sender, ChartPaintEventArgs e)
        {
            if (DiagramStyle == EnumDiagramStyle.ClosedCurve || DiagramStyle == EnumDiagramStyle.FilledShape)
            {
                foreach (Series currentSeries in msChart2D.Series)
                {
                    Pen borderPen = new Pen(currentSeries.Color);
                    HatchBrush fillBrush = new HatchBrush(HatchStyle.WideDownwardDiagonal, currentSeries.Color, Color.Transparent);

                    GraphicsPath borderPath = new GraphicsPath();

                    // Each window of three consecutive points adds its two edges to one figure,
                    // and CloseFigure then joins the end back to the start. A series with fewer
                    // than three points adds no lines.
                    for (int pointIndex = 2; pointIndex < currentSeries.Points.Count; pointIndex++)
                    {
                        PointF[] currentTriangle = { PointF.Empty, PointF.Empty, PointF.Empty };

                        // GetPositionFromAxis returns chart-relative coordinates as percentages;
                        // GetAbsolutePoint below turns them into pixels for the Graphics calls.
                        currentTriangle[0].X = (float)e.ChartGraphics.GetPositionFromAxis(chartArea.Name, AxisName.X, currentSeries.Points[pointIndex - 2].XValue);
                        currentTriangle[0].Y = (float)e.ChartGraphics.GetPositionFromAxis(chartArea.Name, AxisName.Y, currentSeries.Points[pointIndex - 2].YValues[0]);
                        currentTriangle[1].X = (float)e.ChartGraphics.GetPositionFromAxis(chartArea.Name, AxisName.X, currentSeries.Points[pointIndex - 1].XValue);
                        currentTriangle[1].Y = (float)e.ChartGraphics.GetPositionFromAxis(chartArea.Name, AxisName.Y, currentSeries.Points[pointIndex - 1].YValues[0]);
                        currentTriangle[2].X = (float)e.ChartGraphics.GetPositionFromAxis(chartArea.Name, AxisName.X, currentSeries.Points[pointIndex].XValue);
                        currentTriangle[2].Y = (float)e.ChartGraphics.GetPositionFromAxis(chartArea.Name, AxisName.Y, currentSeries.Points[pointIndex].YValues[0]);

                        currentTriangle[0] = e.ChartGraphics.GetAbsolutePoint(currentTriangle[0]);
                        currentTriangle[1] = e.ChartGraphics.GetAbsolutePoint(currentTriangle[1]);
                        currentTriangle[2] = e.ChartGraphics.GetAbsolutePoint(currentTriangle[2]);

                        borderPath.AddLine(currentTriangle[0], currentTriangle[1]);
                        borderPath.AddLine(currentTriangle[1], currentTriangle[2]);
                    }

                    borderPath.CloseFigure();

                    // Set the clipping region to the plotting area:
                    RectangleF fullArea = e.ChartGraphics.Graphics.VisibleClipBounds;

                    float left;
                    float right;
                    // A visible scroll bar means the axis is zoomed, so clipping uses the pixel
                    // edges of the current view and keeps the path out of the axis margins.
                    // Without a zoom, the whole visible clip area is used.
                    if (chartArea.AxisX.ScrollBar.IsVisible)
                    {
                        left = (float)chartArea.AxisX.ValueToPixelPosition(chartArea.AxisX.ScaleView.ViewMinimum);
                        right = (float)chartArea.AxisX.ValueToPixelPosition(chartArea.AxisX.ScaleView.ViewMaximum) - 1.0f;
                    }
                    else
                    {
                        left = fullArea.Left;
                        right = fullArea.Right;
                    }

                    float top;
                    float bottom;
                    if (chartArea.AxisY.ScrollBar.IsVisible)
                    {
                        // Pixel Y grows downward, so the top edge comes from the view maximum and
                        // the bottom edge from the view minimum.
                        top = (float)chartArea.AxisY.ValueToPixelPosition(chartArea.AxisY.ScaleView.ViewMaximum);
                        bottom = (float)chartArea.AxisY.ValueToPixelPosition(chartArea.AxisY.ScaleView.ViewMinimum) - 1.0f;
                    }
                    else
                    {
                        top = fullArea.Top;
                        bottom = fullArea.Bottom;
                    }

                    e.ChartGraphics.Graphics.SetClip(RectangleF.FromLTRB(left, top, right, bottom));

                    if (DiagramStyle == EnumDiagramStyle.FilledShape)
                        e.ChartGraphics.Graphics.FillPath(fillBrush, borderPath);
                    e.ChartGraphics.Graphics.DrawPath(borderPen, borderPath);

                    // Restoring the full clip keeps this series' clip from affecting the next
                    // series and the marker pass below.
                    e.ChartGraphics.Graphics.SetClip(fullArea);
                }
            }

            if (DiagramStyle != EnumDiagramStyle.Bar)
            {
                foreach (Series currentSeries in msChart2D.Series)
                {
                    // FastLine series are the ones BindChart2D creates for more than 100 rows;
                    // skipping them avoids drawing a marker for every point of a large table.
                    if (currentSeries.ChartType == SeriesChartType.FastLine)
                        continue;

                    SolidBrush fillBrush = new SolidBrush(currentSeries.Color);
                    Pen borderPen = new Pen(currentSeries.Color);

                    for(int pointIndex = 0; pointIndex < currentSeries.Points.Count; pointIndex++)
                    {
                        DataPoint currentPoint = currentSeries.Points[pointIndex];

                        double xValue = currentPoint.XValue;

                        // Points outside the current zoom view are skipped so markers are not
                        // drawn over the axes.
                        if (xValue > chartArea.AxisX.ScaleView.ViewMaximum ||
                            xValue < chartArea.AxisX.ScaleView.ViewMinimum)
                            continue;

                        double yValue = currentPoint.YValues[0];

                        if (yValue > chartArea.AxisY.ScaleView.ViewMaximum ||
                            yValue < chartArea.AxisY.ScaleView.ViewMinimum)
                            continue;

                        PointF markerPosition = PointF.Empty;

                        markerPosition.X = (float)e.ChartGraphics.GetPositionFromAxis(chartArea.Name, AxisName.X, xValue);
                        markerPosition.Y = (float)e.ChartGraphics.GetPositionFromAxis(chartArea.Name, AxisName.Y, yValue);

                        markerPosition = e.ChartGraphics.GetAbsolutePoint(markerPosition);

                        // A zero-size rectangle at the point, inflated by 4 on each side, gives an
                        // 8 by 8 pixel marker centred on the data point.
                        Rectangle markerRect = new Rectangle((int)markerPosition.X, (int)markerPosition.Y, 0, 0);
                        markerRect.Inflate(4, 4);

                        // The marker at the selected row is filled with the series colour, and
                        // every other marker is filled white. Both kinds get a border in the
                        // series colour.
                        if(SelectedXIndex == pointIndex)
                        {
                            e.ChartGraphics.Graphics.FillRectangle(fillBrush, markerRect);
                            e.ChartGraphics.Graphics.DrawRectangle(borderPen, markerRect);
                        }
                        else
                        {
                            e.ChartGraphics.Graphics.FillRectangle(Brushes.White, markerRect);
                            e.ChartGraphics.Graphics.DrawRectangle(borderPen, markerRect);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the chart's selection cursors in step with zoom mode when the chart raises Customize.
        /// </summary>
        private void msChart2D_Customize(object sender, EventArgs e)
        {
            chartArea.CursorX.IsUserSelectionEnabled = EnableZooming;
            chartArea.CursorY.IsUserSelectionEnabled = EnableZooming;
        }

        /// <summary>
        /// Runs on real resizes and is also called directly after zoom, lock and data changes. It
        /// first restores the automatic plot position so the aspect calculation starts from the
        /// chart's own layout rather than a previously shrunk one. With LockAxes set, it shrinks
        /// the plot area in one direction so one data unit covers the same number of pixels on both
        /// axes.
        /// </summary>
        private void msChart2D_Resize(object sender, EventArgs e)
        {
            if(!chartArea.InnerPlotPosition.Auto)
            {
                chartArea.InnerPlotPosition.Auto = true;
                chartArea.RecalculateAxesScale();
                msChart2D.Refresh();
            }

            if (!LockAxes)
                return;

            double minimumX = chartArea.AxisX.Minimum;
            double maximumX = chartArea.AxisX.Maximum;

            double rangeX = maximumX - minimumX;

            double minimumY = chartArea.AxisY.Minimum;
            double maximumY = chartArea.AxisY.Maximum;

            double rangeY = maximumY - minimumY;

            double ratioData = rangeX / rangeY;

            // A 0/0 ratio, for example when both axis spans are zero, gives NaN, and the layout is
            // left unchanged.
            if (Double.IsNaN(ratioData) || Double.IsNaN(1.0 / ratioData))
                return;

            double x0;
            double x1;
            double y0;
            double y1;
            try
            { 
                x0 = chartArea.AxisX.ValueToPixelPosition(minimumX);
                x1 = chartArea.AxisX.ValueToPixelPosition(maximumX);

                y0 = chartArea.AxisY.ValueToPixelPosition(minimumY);
                y1 = chartArea.AxisY.ValueToPixelPosition(maximumY);
            }
            catch
            {
                // The chart is not yet fully initialized:
                return;
            }

            double rangeXPixel = x1 - x0;
            // Subtracting in this order gives a positive pixel height even though screen Y grows
            // downward.
            double rangeYPixel = y0 - y1; // y axis increases from bottom up and x axis from left to right

            double ratioPixel = rangeXPixel / rangeYPixel;

            if (Double.IsNaN(ratioPixel) || Double.IsNaN(1.0 / ratioPixel))
                return;

            RectangleF interiorPlot = chartArea.InnerPlotPosition.ToRectangleF();

            // Example: data spans 10 along X and 5 along Y (ratio 2), and the plot is 400 by 400
            // pixels (ratio 1). Then heightRatio is 0.5 and offset is 0.25, so the plot moves down
            // a quarter of its height and keeps half of it, centred.
            if (ratioPixel < ratioData)
            {
                double heightRatio = ratioPixel / ratioData;

                double offset = (1.0 - heightRatio) / 2.0;

                interiorPlot.Y += (float)(offset * interiorPlot.Height);
                interiorPlot.Height *= (float)heightRatio;
            }
            else
            {
                double widthRatio = ratioData / ratioPixel;

                double offset = (1.0 - widthRatio) / 2.0;

                interiorPlot.X += (float)(offset * interiorPlot.Width);
                interiorPlot.Width *= (float)widthRatio;
            }

            // InnerPlotPosition is in percent of the chart area, the same units ToRectangleF
            // returned, so the shrunk rectangle can be assigned back directly. Assigning it turns
            // Auto off, which the next resize call undoes first.
            chartArea.InnerPlotPosition = new ElementPosition(interiorPlot.X,
                                                              interiorPlot.Y,
                                                              interiorPlot.Width,
                                                              interiorPlot.Height);
        } 

        /// <summary>
        /// A double click resets the zoom in either mode. In zoom mode, single clicks are left to
        /// the chart's rectangle selection, so no point is picked.
        /// </summary>
        private void msChart2D_MouseDown(object sender, MouseEventArgs e)
        {
            if(e.Clicks == 2)
            {
                ResetZoom();
                return;
            }

            if (EnableZooming)
                return;

            // Cleared before the hit test so a click on empty space leaves no drag in progress.
            selectedDataPoint = null;

            HitTestResult hitTest = msChart2D.HitTest(e.X, e.Y);

            if (hitTest.ChartElementType != ChartElementType.DataPoint)
                return;

            selectedDataPoint = (DataPoint)hitTest.Object;

            SelectedXIndex = hitTest.PointIndex;
            SelectedSeriesIndex = msChart2D.Series.IndexOf(hitTest.Series);

            // The value label stays visible only while dragging; MouseUp hides it again.
            selectedDataPoint.IsValueShownAsLabel = true;
            OnSelectedDataPointChanged(EventArgs.Empty);
        }

        private void msChart2D_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove might occur when the mouse is positioned under the splitter bar:
            Point position = new Point(Math.Max(Math.Min(e.X, msChart2D.Width - 1), 0),
                                       Math.Max(Math.Min(e.Y, msChart2D.Height - 1), 0));

            // While dragging, the mouse pixel is converted to data values limited by the visible
            // view. For integer matrices both values are rounded to whole numbers.
            if(selectedDataPoint != null)
            {
                double xValue = ChartingUtilities.Trim(chartArea.AxisX.PixelPositionToValue(position.X), 
                                                       chartArea.AxisX.ScaleView.ViewMinimum, 
                                                       chartArea.AxisX.ScaleView.ViewMaximum);

                double yValue = ChartingUtilities.Trim(chartArea.AxisY.PixelPositionToValue(position.Y), 
                                                       chartArea.AxisY.ScaleView.ViewMinimum, 
                                                       chartArea.AxisY.ScaleView.ViewMaximum);

                if (Matrix.Type.ValueType == EnumValueType.Integer)
                {
                    xValue = Math.Round(xValue);
                    yValue = Math.Round(yValue);
                }

                // Y always follows the mouse. The new Y is stored straight into the DataPoint, so
                // the chart shows it before any listener updates the matrix.
                selectedDataPoint.YValues[0] = yValue;
                OnSelectedYValueChanged(new ValueChangedEventArgs(yValue));

                // X is left alone while Control is held, and for Bar and CurveConstant, where X is
                // the row position. Otherwise X moves at the selected row in every series, because
                // all series share one X column.
                if (ModifierKeys != Keys.Control && DiagramStyle != EnumDiagramStyle.Bar && DiagramStyle != EnumDiagramStyle.CurveConstant)
                {
                    foreach (Series currentSeries in msChart2D.Series)
                    {
                        currentSeries.Points[SelectedXIndex].XValue = xValue;
                    }

                    OnSelectedXValueChanged(new ValueChangedEventArgs(xValue));
                }

                InvalidateChart();
                return;
            }

            // Without a drag, only the cursor changes. In zoom mode it is a cross inside the
            // visible view; otherwise it hints at a drag over data points, vertical only for bars.
            if (EnableZooming)
            {
                if (chartArea.AxisX.PixelPositionToValue(position.X) >= chartArea.AxisX.ScaleView.ViewMinimum &&
                    chartArea.AxisX.PixelPositionToValue(position.X) <= chartArea.AxisX.ScaleView.ViewMaximum &&
                    chartArea.AxisY.PixelPositionToValue(position.Y) >= chartArea.AxisY.ScaleView.ViewMinimum &&
                    chartArea.AxisY.PixelPositionToValue(position.Y) <= chartArea.AxisY.ScaleView.ViewMaximum)
                {
                    msChart2D.Cursor = Cursors.Cross;
                }
                else
                {
                    msChart2D.Cursor = Cursors.Default;
                }
            }
            else
            {
                if (msChart2D.HitTest(position.X, position.Y).ChartElementType == ChartElementType.DataPoint)
                    msChart2D.Cursor = DiagramStyle == EnumDiagramStyle.Bar ? Cursors.SizeNS : Cursors.SizeAll;
                else
                    msChart2D.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Ends a drag: it hides the label, clears the drag state, and rescales the axes so the
        /// moved value fits, then redraws.
        /// </summary>
        private void msChart2D_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectedDataPoint == null)
                return;

            selectedDataPoint.IsValueShownAsLabel = false;
            selectedDataPoint = null;

            ScaleChart();
            InvalidateChart();
            msChart2D.Cursor = Cursors.Default;
        }

        private void menuItemZoom_Click(object sender, EventArgs e)
        {
            EnableZooming = !EnableZooming;
        }

        private void menuItemUndoZoom_Click(object sender, EventArgs e)
        {
            UndoZoom();
        }

        private void menuItemLockAxes_Click(object sender, EventArgs e)
        {
            LockAxes = !LockAxes;
        }

        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            CopyDiagram();
        }

        private void menuItemSaveAs_Click(object sender, EventArgs e)
        {
            SaveDiagram();
        }

        /// <summary>
        /// Renders whichever chart is visible to an in-memory BMP and puts it on the clipboard as a
        /// Bitmap. The clipboard is cleared first, so when only label1 is showing it ends up empty.
        /// </summary>
        public void CopyDiagram()
        {
            using (MemoryStream targetStream = new MemoryStream())
            {
                Clipboard.Clear();

                if (msChart2D.Visible)
                    msChart2D.SaveImage(targetStream, System.Drawing.Imaging.ImageFormat.Bmp);
                else if (c1Chart3D.Visible)
                    c1Chart3D.SaveImage(targetStream, System.Drawing.Imaging.ImageFormat.Bmp);
                else
                    return;

                Clipboard.SetImage(new Bitmap(targetStream));
            }
        }

        /// <summary>
        /// Does nothing while label1 is showing, since there is no chart to save. The file name is
        /// blanked so the dialog opens without a previous name.
        /// </summary>
        public void SaveDiagram()
        {
            if (label1.Visible)
                return;

            saveDialog1.FileName = "";
            if (saveDialog1.ShowDialog(ParentForm) != DialogResult.OK)
                return;

            // The format follows the chosen file's extension, compared without regard to case. Any
            // extension not listed here falls back to BMP.
            ImageFormat imageFormat = ImageFormat.Bmp;
            if (saveDialog1.FileName.EndsWith(".bmp", StringComparison.InvariantCultureIgnoreCase))
                imageFormat = ImageFormat.Bmp;
            else if (saveDialog1.FileName.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase))
                imageFormat = ImageFormat.Jpeg;
            else if (saveDialog1.FileName.EndsWith(".emf", StringComparison.InvariantCultureIgnoreCase))
                imageFormat = ImageFormat.Emf;
            else if (saveDialog1.FileName.EndsWith(".gif", StringComparison.InvariantCultureIgnoreCase))
                imageFormat = ImageFormat.Gif;
            else if (saveDialog1.FileName.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase))
                imageFormat = ImageFormat.Png;
            else if (saveDialog1.FileName.EndsWith(".tif", StringComparison.InvariantCultureIgnoreCase))
                imageFormat = ImageFormat.Tiff;

            if (msChart2D.Visible)
                msChart2D.SaveImage(saveDialog1.FileName, imageFormat);
            else if (c1Chart3D.Visible)
                c1Chart3D.SaveImage(saveDialog1.FileName, imageFormat);
        }

        /// <summary>
        /// ZoomReset(0) discards every stored zoom step and returns to the full axis range; the
        /// resize call then reapplies the axis lock for that range.
        /// </summary>
        public void ResetZoom()
        {
            chartArea.AxisX.ScaleView.ZoomReset(0);
            chartArea.AxisY.ScaleView.ZoomReset(0);

            msChart2D_Resize(msChart2D, EventArgs.Empty);
        }

        /// <summary>
        /// ZoomReset() without an argument steps back one stored zoom level only.
        /// </summary>
        public void UndoZoom()
        {
            chartArea.AxisX.ScaleView.ZoomReset();
            chartArea.AxisY.ScaleView.ZoomReset();

            msChart2D_Resize(msChart2D, EventArgs.Empty);
        }

        /// <summary>
        /// Takes a zero-based column and row of Matrix that has changed and updates the bound chart
        /// in place instead of rebinding. Cells holding DBNull are ignored.
        /// </summary>
        public void UpdateCellValue(int columnIndex, int rowIndex)
        {
            if (DiagramStyle == EnumDiagramStyle.ThreeDChart)
            {
                object cellValue = Matrix.Rows[rowIndex][columnIndex];
                if (cellValue == DBNull.Value)
                    return;

                double yValue = Convert.ToDouble(cellValue);
                c1Chart3D.ChartGroups[0].ChartData.SetGrid.SetValue(columnIndex, rowIndex, yValue);

                // The grid is rebuilt from Matrix to get the full minimum and maximum. A perfectly
                // flat surface passes, but a nonzero spread smaller than C1ChartAxisMinimumRange
                // does not.
                double[,] gridData = GridData;
                double minimum = gridData.Cast<double>().Min();
                double maximum = gridData.Cast<double>().Max();

                bool rangeOK = (maximum == minimum || maximum - minimum >= C1ChartAxisMinimumRange);

                // If the label is already showing, the whole data range decides whether the 3D
                // chart can come back. Otherwise only the new value's magnitude is checked,
                // together with the spread.
                if (label1.Visible)
                {
                    if (CheckC1ChartRange(minimum, maximum) && rangeOK)
                        ShowChart(c1Chart3D);
                    else
                        ShowChart(label1);
                }
                else
                {
                    if (CheckC1ChartRange(yValue, yValue) && rangeOK)
                        ShowChart(c1Chart3D);
                    else
                        ShowChart(label1);
                }

                return;
            }

            // During a drag, msChart2D already holds the new value, so the edit is not applied
            // again. Rows beyond the table are also skipped.
            if (selectedDataPoint != null || rowIndex >= Matrix.Rows.Count)
                return;

            // Zero stands for the X column and k for the k-th entry of YValues; -1 means the
            // column is not plotted.
            int seriesIndex = GetSeriesIndex(columnIndex);
            if (seriesIndex < 0 || seriesIndex > msChart2D.Series.Count)
                return;

            // Index 0 is the X column, which is read from columnIndex like the Y columns.
            object objValue = Matrix.Rows[rowIndex][columnIndex];
            if (objValue == DBNull.Value)
                return;

            double value = Convert.ToDouble(objValue);

            if(seriesIndex == 0)
            {
                // An X edit moves the point at this row in every series, keeping the shared X
                // column consistent.
                foreach (Series currentSeries in msChart2D.Series)
                {
                    if (rowIndex < currentSeries.Points.Count)
                        currentSeries.Points[rowIndex].XValue = value;
                }
            }
            else
            {
                Series currentSeries = msChart2D.Series[seriesIndex - 1];
                if (rowIndex < currentSeries.Points.Count)
                     currentSeries.Points[rowIndex].YValues[0] = value;
            }

            // Rescaling can change the axis spans, so the aspect lock is recalculated afterwards.
            ScaleChart();
            msChart2D_Resize(msChart2D, EventArgs.Empty);   
        }

        public void InvalidateChart()
        {
            msChart2D.Invalidate();
        }

        /// <summary>
        /// Rebuilds the display from Matrix, XArgument, YValues and DiagramStyle. It must be called
        /// after any of these change. ResetZoom at the end drops any zoom left from the previous
        /// data.
        /// </summary>
        public void BindChart()
        {
            switch (DiagramStyle)
            {
                case EnumDiagramStyle.ThreeDChart:
                    BindChart3D();
                    break;
                case EnumDiagramStyle.Curve:
                    BindChart2D(true, false);
                    break;
                case EnumDiagramStyle.CurveConstant:
                    // Curves over the row number: the X column is implicit, like the bars' X.
                    BindChart2D(true, false);
                    foreach (Series currentSeries in msChart2D.Series)
                        currentSeries.IsXValueIndexed = true;
                    break;
                case EnumDiagramStyle.Points:
                    BindChart2D(false, false);
                    break;
                case EnumDiagramStyle.ClosedCurve:
                case EnumDiagramStyle.FilledShape:
                    BindChart2D(true, true);
                    break;
                // Bar and any unlisted style both use the column chart.
                case EnumDiagramStyle.Bar:
                default:
                    BindChart1D();
                    break;
            }

            ResetZoom();
        }

        /// <summary>
        /// continuous picks line series over point series; closeFigure makes the chart draw nothing
        /// itself so PostPaint can draw the path. Series are bound to Matrix by column name and
        /// named after their one-based column number.
        /// </summary>
        private void BindChart2D(bool continuous, bool closeFigure)
        {
            SuspendLayout();

            msChart2D.DataSource = Matrix;
            msChart2D.Series.Clear();

            if (XArgument > 0 && XArgument <= Matrix.Columns.Count)
            {
                foreach (int yValue in YValues)
                {
                    if (yValue <= 0 || yValue > Matrix.Columns.Count)
                        continue;

                    Series currentSeries = msChart2D.Series.Add(yValue.ToString());
                    currentSeries.XValueMember = XArgument > 0 ? Matrix.Columns[XArgument - 1].ColumnName : "";
                    currentSeries.YValueMembers = Matrix.Columns[yValue - 1].ColumnName;

                    // For up to 100 rows the chart's own markers are off and PostPaint draws the
                    // markers. Larger tables use FastLine, which PostPaint skips, or Point with
                    // the chart's default markers.
                    if (Matrix.Rows.Count <= 100)
                    {
                        if (closeFigure)
                        {
                            currentSeries.ChartType = SeriesChartType.Point;
                            currentSeries.MarkerStyle = MarkerStyle.None;
                        }
                        else
                        {
                            currentSeries.ChartType = continuous ? SeriesChartType.Line : SeriesChartType.Point;
                            currentSeries.MarkerStyle = MarkerStyle.None;
                        }

                        currentSeries.MarkerSize = 8;
                    }
                    else
                    {
                        currentSeries.ChartType = continuous ? SeriesChartType.FastLine : SeriesChartType.Point;
                    }
                    currentSeries.BorderWidth = 2;
                }
            }

            ScaleChart();
            ResumeLayout();
        }

        /// <summary>
        /// Creates one column series per valid Y column, with X taken from the row position rather
        /// than from any column, so XArgument is not used.
        /// </summary>
        private void BindChart1D()
        {
            SuspendLayout();

            msChart2D.DataSource = Matrix;
            msChart2D.Series.Clear();
            foreach (int yValue in YValues)
            {
                if (yValue <= 0 || yValue > Matrix.Columns.Count)
                    continue;

                Series currentSeries = msChart2D.Series.Add(yValue.ToString());
                currentSeries.IsXValueIndexed = true;
                currentSeries.YValueMembers = Matrix.Columns[yValue - 1].ColumnName;
                currentSeries.ChartType = SeriesChartType.Column;
            }

            ScaleChart();
            ResumeLayout();
        }

        /// <summary>
        /// Sets up a zoned contour colour scheme and loads the transposed grid. The origins of 1
        /// number rows and columns from 1 on the axes. Each GridData access below builds the array
        /// again.
        /// </summary>
        private void BindChart3D()
        {
            c1Chart3D.ChartGroups.ContourStyles.ColorSet = C1.Win.C1Chart3D.ColorSetEnum.RevRainbow;
            C1.Win.C1Chart3D.Chart3DGroup defaultGroup = c1Chart3D.ChartGroups[0];
            defaultGroup.Contour.IsZoned = true;

            C1.Win.C1Chart3D.Chart3DDataSetGrid setGrid = defaultGroup.ChartData.SetGrid;
            setGrid.GridData = GridData;
            setGrid.ColumnOrigin = 1;
            setGrid.RowOrigin = 1;

            if (CheckC1ChartRange(GridData.Cast<double>().Min(), 
                                  GridData.Cast<double>().Max()))
                ShowChart(c1Chart3D);
            else
                ShowChart(label1);
        }

        /// <summary>
        /// Finds the data extent for both axes, decides between msChart2D and label1, and applies
        /// rounded axis limits. Without a valid X column (and not Bar), the bounds stay at their
        /// infinite start values.
        /// </summary>
        private void ScaleChart()
        {
            double minimumX = double.PositiveInfinity;
            double maximumX = double.NegativeInfinity;
            double minimumY = double.PositiveInfinity;
            double maximumY = double.NegativeInfinity;

            if (DiagramStyle == EnumDiagramStyle.Bar ||
                (XArgument > 0 && XArgument <= Matrix.Columns.Count))
            {
                // Row-position styles span 0 to row count + 1, leaving one unit of room around the
                // indexed points. Bar also starts Y at 0..0, so the Y range always includes the
                // zero baseline of the bars.
                if (DiagramStyle == EnumDiagramStyle.Bar || DiagramStyle == EnumDiagramStyle.CurveConstant)
                {
                    minimumX = 0;
                    maximumX = Matrix.Rows.Count + 1;

                    minimumY = DiagramStyle == EnumDiagramStyle.Bar ? 0 : minimumY;
                    maximumY = DiagramStyle == EnumDiagramStyle.Bar ? 0 : maximumY;
                }
                else
                { 
                    // Cells that cannot be converted to double are skipped by the empty catch and
                    // do not affect the bounds.
                    foreach (DataRow row in Matrix.Rows)
                    {
                        try
                        {
                            double xValue = Convert.ToDouble(row[XArgument - 1]);
                            minimumX = Math.Min(minimumX, xValue);
                            maximumX = Math.Max(maximumX, xValue);
                        }
                        catch { }
                    }
                }

                foreach (DataRow row in Matrix.Rows)
                {
                    foreach (int yIndex in YValues)
                    {
                        if (yIndex <= 0 || yIndex > Matrix.Columns.Count)
                            continue;

                        try
                        {
                            double yValue = Convert.ToDouble(row[yIndex - 1]);
                            minimumY = Math.Min(minimumY, yValue);
                            maximumY = Math.Max(maximumY, yValue);
                        }
                        catch { }
                    }
                }
            }

            ChartingUtilities.AdjustRange(ref minimumX, ref maximumX);
            ChartingUtilities.AdjustRange(ref minimumY, ref maximumY);

            // The check runs after AdjustRange, on the values that ScaleAxis will use.
            if (CheckMSChartRange(minimumX, maximumX) && CheckMSChartRange(minimumY, maximumY))
                ShowChart(msChart2D);
            else
                ShowChart(label1);

            ScaleAxis(chartArea.AxisX, minimumX, maximumX);
            // The selection cursor snaps to the smallest allowed zoom size, so a zoom rectangle
            // cannot be narrower than one step.
            chartArea.CursorX.Interval = chartArea.AxisX.ScaleView.MinSize;

            ScaleAxis(chartArea.AxisY, minimumY, maximumY);
            chartArea.CursorY.Interval = chartArea.AxisY.ScaleView.MinSize;
        }

        /// <summary>
        /// Makes chartControl the only visible child and adapts the context menu. Copy and Save
        /// need a chart, and the zoom and lock items apply only to msChart2D.
        /// </summary>
        private void ShowChart(Control chartControl)
        {
            foreach (Control currentControl in Controls)
            {
                currentControl.Visible = (currentControl == chartControl);
            }

            menuItemCopy.Visible = (chartControl != label1);
            menuItemSaveAs.Visible = (chartControl != label1);

            toolStripSeparator1.Visible = (chartControl == msChart2D);
            menuItemZoom.Visible = (chartControl == msChart2D);
            menuItemUndoZoom.Visible = (chartControl == msChart2D);
            menuItemLockAxes.Visible = (chartControl == msChart2D);
        }

        /// <summary>
        /// Example: a Y range of 0 to 1e-30 fails the minimum span, and a maximum of 5e28 fails the
        /// upper limit; either one sends ScaleChart to label1.
        /// </summary>
        private static bool CheckMSChartRange(double minimum, double maximum)
        {
            return minimum >= MSChartAxisMinimum && maximum <= MSChartAxisMaximum
                && maximum - minimum >= MSChartAxisMinimumRange;
        }

        private static bool CheckC1ChartRange(double minimum, double maximum)
        {
            return minimum >= C1ChartAxisMinimum && maximum <= C1ChartAxisMaximum;
        }

        /// <summary>
        /// Splits the span into about five steps, rounds the step with RoundTo125, and widens the
        /// limits out to multiples of that step. For instance, with a rounded step of 2, a range
        /// from 0.3 to 9.1 becomes 0 to 10.
        /// </summary>
        private static void ScaleAxis(Axis axis, double minimum, double maximum)
        {
            double rangeStep1 = (maximum - minimum) / 5.0;
            double rangeStep2 = ChartingUtilities.RoundTo125(rangeStep1);

            minimum = rangeStep2 * Math.Floor(minimum / rangeStep2);
            maximum = rangeStep2 * Math.Ceiling(maximum / rangeStep2);

            axis.Minimum = minimum; 
            axis.Maximum = maximum;

            // The smallest zoom is 0.05% of the axis span; for a span of 10, that is 0.005.
            double minSize = (maximum - minimum) * 0.0005;

            axis.ScaleView.MinSize = minSize;
            axis.ScaleView.MinSizeType = DateTimeIntervalType.Number;

            axis.ScaleView.SmallScrollMinSize = minSize;

            // Gray line at zero: 
            axis.StripLines.Clear();
            axis.StripLines.Add(new StripLine()
            {
                Interval = 0,
                StripWidth = 0,
                BorderColor = Color.Silver,
                IntervalOffset = 0
            });
        }

        /// <summary>
        /// columnIndex is zero-based, while XArgument and YValues hold one-based column numbers.
        /// Example: with XArgument 1 and YValues {3, 2}, column 0 gives 0, column 2 gives 1, column
        /// 1 gives 2, and column 3 gives -1. For Bar and CurveConstant the X column is never index
        /// 0.
        /// </summary>
        private int GetSeriesIndex(int columnIndex)
        {
            if (columnIndex + 1 == XArgument && DiagramStyle != EnumDiagramStyle.Bar && DiagramStyle != EnumDiagramStyle.CurveConstant)
                return 0;

            int index = 1;
            foreach (int yIndex in YValues)
            {
                if (columnIndex + 1 == yIndex)
                    return index;

                index++;
            }

            return -1;
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base control
        /// disposes its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The single plotting area of msChart2D. Its axes, cursors, scale views and inner plot
        /// position are what the scaling, zoom and lock code works on.
        /// </summary>
        private ChartArea chartArea;
        private Chart msChart2D;
        private C1.Win.C1Chart3D.C1Chart3D c1Chart3D;
        /// <summary>
        /// Shown in place of a chart whenever the data cannot be plotted, as decided by ScaleChart,
        /// BindChart3D or UpdateCellValue.
        /// </summary>
        private Label label1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelicaMatrixDiagramView));
            this.chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.msChart2D = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.c1Chart3D = new C1.Win.C1Chart3D.C1Chart3D();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemUndoZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemLockAxes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.msChart2D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart3D)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartArea
            // 
            this.chartArea.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            this.chartArea.AxisX.IsMarginVisible = true;
            this.chartArea.AxisX.IsStartedFromZero = false;
            this.chartArea.AxisX.LabelAutoFitMaxFontSize = (int)System.Drawing.SystemFonts.DefaultFont.Size;
            this.chartArea.AxisX.LabelAutoFitMinFontSize = (int)System.Drawing.SystemFonts.DefaultFont.Size;
            this.chartArea.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            this.chartArea.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            this.chartArea.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            this.chartArea.AxisY.IsMarginVisible = true;
            this.chartArea.AxisY.IsStartedFromZero = false;
            this.chartArea.AxisY.LabelAutoFitMaxFontSize = (int)System.Drawing.SystemFonts.DefaultFont.Size;
            this.chartArea.AxisY.LabelAutoFitMinFontSize = (int)System.Drawing.SystemFonts.DefaultFont.Size;
            this.chartArea.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            this.chartArea.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            this.chartArea.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chartArea.Name = "chartArea";
            resources.ApplyResources(this.msChart2D, "msChart2D");
            this.msChart2D.BorderlineColor = System.Drawing.Color.DarkGray;
            this.msChart2D.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.msChart2D.ChartAreas.Add(this.chartArea);
            this.msChart2D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msChart2D.Name = "msChart2D";
            this.msChart2D.Customize += new System.EventHandler(this.msChart2D_Customize);
            this.msChart2D.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msChart2D_MouseDown);
            this.msChart2D.MouseMove += new System.Windows.Forms.MouseEventHandler(this.msChart2D_MouseMove);
            this.msChart2D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msChart2D_MouseUp);
            this.msChart2D.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.msChart2D_PostPaint);
            this.msChart2D.Resize += new System.EventHandler(this.msChart2D_Resize);
            // 
            // c1Chart3D
            // 
            this.c1Chart3D.BackColor = System.Drawing.SystemColors.Window;
            this.c1Chart3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1Chart3D.InteractionData = "Zoom,False,Left,Alt;Scale,False,Left,Control;Rotate,True,Middle,None;Translate,Fa" +
    "lse,Left,Shift";
            this.c1Chart3D.Name = "c1Chart3D";
            this.c1Chart3D.PropBag = "<?xml version=\"1.0\"?><Chart3DPropBag Version=\"4.0.20111.21027\"><AxisX /><AxisY />" +
    "<AxisZ /><View IsInteractive=\"True\" /><ChartGroupsCollection><Chart3DGroup><Elev" +
    "ation MeshTopColor=\"DarkRed\" MeshBottomColor=\"DarkBlue\" ShadedTopColor=\"MistyRose" +
    "\" ShadedBottomColor=\"LightBlue\" /><ChartData><Set type=\"Chart3DDataSetGrid\" RowCo" +
    "unt=\"11\" ColumnCount=\"11\" RowDelta=\"1\" ColumnDelta=\"1\" RowOrigin=\"0\" ColumnOrigin" +
    "=\"0\" Hole=\"3.4028234663852886E+38\"><Data>0 1 0 1 0 1 0 1</Data></Set></ChartDat" +
    "a></Chart3DGroup></ChartGroupsCollection><ContourStyles ColorSet=\"RevRainbow\" />" +
    "<StyleCollection><NamedStyle Name=\"Area.default\" ParentName=\"Control\" StyleData=\"" +
    "AlignVert=Top;Border=None,Transparent,1;\" /><NamedStyle Name=\"Legend.default\" Pare" +
    "ntName=\"Control\" StyleData=\"AlignVert=Top;Border=None,Transparent,1;Wrap=False;\" /" +
    "><NamedStyle Name=\"Control.default\" ParentName=\"\" StyleData=\"BackColor=Control;Bor" +
    "der=None,Transparent,1;ForeColor=ControlText;\" /><NamedStyle Name=\"Control\" Parent" +
    "Name=\"Control.default\" StyleData=\"BackColor=White;Border=Solid,ControlDark,1;\" /><" +
    "NamedStyle Name=\"Legend\" ParentName=\"Legend.default\" /><NamedStyle Name=\"Footer\" Pa" +
    "rentName=\"Control\" StyleData=\"Border=None,Transparent,1;\" /><NamedStyle Name=\"Area" +
    "\" ParentName=\"Area.default\" StyleData=\"BackColor=Window;Border=None,ControlDark,1;" +
    "ForeColor=ControlDarkDark;\" /><NamedStyle Name=\"LabelStyleDefault\" ParentName=\"Cont" +
    "rol\" StyleData=\"BackColor=Transparent;Border=None,Transparent,1;\" /><NamedStyle Name" +
    "=\"Header\" ParentName=\"Control\" StyleData=\"Border=None,Transparent,1;\" /></StyleColl" +
    "ection><LegendData Compass=\"East\" /><FooterData Compass=\"South\" /><HeaderData Compas" +
    "s=\"North\" /><AreaData /></Chart3DPropBag>";
            this.c1Chart3D.Visible = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.SystemColors.Window;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Name = "label1";
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemZoom,
            this.menuItemUndoZoom,
            this.menuItemLockAxes,
            this.toolStripSeparator1,
            this.menuItemCopy,
            this.menuItemSaveAs});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // menuItemZoom
            // 
            resources.ApplyResources(this.menuItemZoom, "menuItemZoom");
            this.menuItemZoom.Image = global::GUILib.Properties.Resources.Zoom;
            this.menuItemZoom.Name = "menuItemZoom";
            this.menuItemZoom.Click += new System.EventHandler(this.menuItemZoom_Click);
            // 
            // menuItemUndoZoom
            // 
            resources.ApplyResources(this.menuItemUndoZoom, "menuItemUndoZoom");
            this.menuItemUndoZoom.Image = global::GUILib.Properties.Resources.Undo;
            this.menuItemUndoZoom.Name = "menuItemUndoZoom";
            this.menuItemUndoZoom.Click += new System.EventHandler(this.menuItemUndoZoom_Click);
            // 
            // menuItemLockAxes
            // 
            resources.ApplyResources(this.menuItemLockAxes, "menuItemLockAxes");
            this.menuItemLockAxes.Image = global::GUILib.Properties.Resources.UnlockAxes;
            this.menuItemLockAxes.Name = "menuItemLockAxes";
            this.menuItemLockAxes.Click += new System.EventHandler(this.menuItemLockAxes_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // menuItemCopy
            // 
            resources.ApplyResources(this.menuItemCopy, "menuItemCopy");
            this.menuItemCopy.Image = global::GUILib.Properties.Resources.Copy;
            this.menuItemCopy.Name = "menuItemCopy";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // menuItemSaveAs
            // 
            resources.ApplyResources(this.menuItemSaveAs, "menuItemSaveAs");
            this.menuItemSaveAs.Image = global::GUILib.Properties.Resources.Save;
            this.menuItemSaveAs.Name = "menuItemSaveAs";
            this.menuItemSaveAs.Click += new System.EventHandler(this.menuItemSaveAs_Click);
            // 
            // saveDialog1
            // 
            resources.ApplyResources(this.saveDialog1, "saveDialog1");
            this.saveDialog1.FilterIndex = 2;
            this.saveDialog1.RestoreDirectory = true;
            // 
            // ModelicaMatrixDiagramView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.msChart2D);
            this.Controls.Add(this.c1Chart3D);
            this.Controls.Add(this.label1);
            this.Name = "ModelicaMatrixDiagramView";
            ((System.ComponentModel.ISupportInitialize)(this.msChart2D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart3D)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The context menu is attached to the whole control. ShowChart hides the items that do not
        /// apply to the visible child.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItemZoom;
        private ToolStripMenuItem menuItemUndoZoom;
        private ToolStripMenuItem menuItemLockAxes;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItemCopy;
        private ToolStripMenuItem menuItemSaveAs;
        /// <summary>
        /// Its FileName is cleared before each use in SaveDiagram, and the chosen extension picks
        /// the image format.
        /// </summary>
        private SaveFileDialog saveDialog1;
    }
}
