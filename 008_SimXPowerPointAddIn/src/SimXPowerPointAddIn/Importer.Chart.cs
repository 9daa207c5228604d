/*
 * Builds a scatter-line chart on a slide from one x signal and a list of y signals, whose values,
 * identifiers and units are read through dynamic calls. CreateChart adds an empty chart and sets
 * the x axis from the x signal. It then adds one series per y signal, or one series per component
 * when a signal has several values per sample. Axis groups and axis titles depend on how many y
 * signals are given. The shape's alternative text collects every identifier, and the data
 * workbook's application is quit once the chart is set up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using System.Reflection;

namespace SimXPowerPointAddIn
{
	partial class Importer
    {
        public void CreateChart(Slide slide, string title, dynamic rx, List<dynamic> ryList)
        {
            int ryCount = ryList.Count;
            Microsoft.Office.Interop.PowerPoint.Shape chartshape = slide.Shapes.AddChart(XlChartType.xlXYScatterLinesNoMarkers, -1, -1, -1, -1);
            Microsoft.Office.Interop.PowerPoint.Chart chart = chartshape.Chart;
            chart.ChartArea.ClearContents();
            // The alternative text starts as "chart:" plus the x identifier, and each y identifier
            // is appended below. For x "a" and y signals "b" and "c" it ends as "chart:a:b:c".
            chartshape.AlternativeText = "chart:" + rx.GetRelIdent(rx.Document);

            // The category axis of this scatter chart is the horizontal x axis.
            Microsoft.Office.Interop.PowerPoint.Axis xAxis = chart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
            // Only when the x identifier is exactly "t" are the axis limits pinned to the x
            // signal's minimum and maximum. Otherwise PowerPoint scales the axis automatically.
            if (rx.GetRelIdent(rx.Document) == "t")
            {
                xAxis.MinimumScaleIsAuto = false;
                xAxis.MinimumScale = rx.get_MinValue(false);
                xAxis.MaximumScaleIsAuto = false;
                xAxis.MaximumScale = rx.get_MaxValue(false);
            }
            xAxis.HasMajorGridlines = true;
            xAxis.HasTitle = true;
            xAxis.AxisTitle.Text = rx.GetRelIdent(rx.Document) + "[" + rx.Unit + "]";
            Microsoft.Office.Interop.PowerPoint.Axis yAxis = chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
            yAxis.Crosses = XlAxisCrosses.xlAxisCrossesMinimum;
            xAxis.Crosses = XlAxisCrosses.xlAxisCrossesMinimum;

            // If the x values are null, no series or y-axis titles are added, but the legend step
            // below still runs.
            Array rxValues = rx.ProtValues(false);
            int i = 0;
            if (rxValues != null)
            {
                foreach (dynamic ry in ryList)
                {
                    chartshape.AlternativeText += ":" + ry.GetRelIdent(ry.Document);
                    Array ryValues = ry.ProtValues(false);
                    int rxAmount = rxValues.Length;
                    if (ry.ValueSize == 1)
                    {
                        Microsoft.Office.Interop.PowerPoint.Series series = chart.SeriesCollection(Type.Missing).NewSeries() as Microsoft.Office.Interop.PowerPoint.Series;
                        // With one or two y signals, the first goes on the primary axis and the
                        // second on the secondary axis. With three or more, every series shares
                        // the primary axis.
                        series.AxisGroup = ((ryCount > 2 || i == 0) ? XlAxisGroup.xlPrimary : XlAxisGroup.xlSecondary);
                        if (rx.GetRelIdent(rx.Document) == "t")
                            series.Name = ry.GetRelIdent(ry.Document);
                        else
                            series.Name = ry.GetRelIdent(ry.Document) + "/" + rx.GetRelIdent(rx.Document);
                        series.XValues = rxValues;
                        series.Values = ryValues;
                    }
                    else
                    {
                        // One double array per component, each sized to the number of x values.
                        // Entries not filled from the y values stay 0.0.
                        var rxValues2 = new List<Array>();
                        for (int j = 0; j < ry.ValueSize; j++)
                        {
                            rxValues2.Add(Array.CreateInstance(typeof(double), rxAmount));
                        }
                        var x = 0;
                        var y = 0;
                        // The y values are interleaved per sample. With ValueSize 3 and values
                        // a0,b0,c0,a1,b1,c1, x counts samples and y counts components, giving
                        // arrays [a0,a1], [b0,b1] and [c0,c1].
                        foreach (double value in ryValues)
                        {
                            rxValues2[y].SetValue(value, x);
                            y++;
                            if (y >= ry.ValueSize) {
                                x++;
                                y = 0;
                            }
                        }

                        for (int j = 0; j < ry.ValueSize; j++)
                        {
                            var series = chart.SeriesCollection(Type.Missing).NewSeries() as Microsoft.Office.Interop.PowerPoint.Series;
                            series.AxisGroup = ((ryCount > 2 || i == 0) ? XlAxisGroup.xlPrimary : XlAxisGroup.xlSecondary);
                            if (rx.GetRelIdent(rx.Document) == "t")
                                series.Name = ry.GetRelIdent(ry.Document) + "[" + ry.DimString[j] + "]";
                            else
                                series.Name = ry.GetRelIdent(ry.Document) + "[" + ry.DimString[j] + "]" + "/" + rx.GetRelIdent(rx.Document);
                            series.XValues = rxValues;
                            series.Values = rxValues2[j];
                        }
                    }
                    // With at most two signals, each signal titles its own axis, first primary
                    // then secondary. With more, all titles are joined on the primary axis, e.g.
                    // "b[m], c[s]".
                    if (ryCount <= 2)
                    {
                        Microsoft.Office.Interop.PowerPoint.Axis secYAxis = chart.Axes(XlAxisType.xlValue, (i == 0 ? XlAxisGroup.xlPrimary : XlAxisGroup.xlSecondary));
                        secYAxis.HasTitle = true;
                        secYAxis.AxisTitle.Text = ry.GetRelIdent(ry.Document) + "[" + ry.Unit + "]";
                    }
                    else
                    {
                        Microsoft.Office.Interop.PowerPoint.Axis secYAxis = chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                        string newTitle = ry.GetRelIdent(ry.Document) + "[" + ry.Unit + "]";
                        if (i == 0)
                        {
                            secYAxis.HasTitle = true;
                            secYAxis.AxisTitle.Text = newTitle;
                        }
                        else
                        {
                            // This appends to the title that was set when i was 0.
                            secYAxis.AxisTitle.Text += ", " + newTitle;
                        }
                    }
                    i++;
                }
            }

            // The legend is removed only for a single one-component series. Every other case needs
            // series names to tell the lines apart.
            if (ryList.Count == 1 && ryList[0].ValueSize == 1)
                chart.Legend.Delete();
            else
                chart.Legend.Position = XlLegendPosition.xlLegendPositionTop;
            chart.HasTitle = false;
            // Quitting the data workbook's application comes last, after all series and axes have
            // been written.
            chart.ChartData.Workbook.Application.Quit();
        }
    }
}
