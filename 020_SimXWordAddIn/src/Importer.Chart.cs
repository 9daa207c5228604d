/*
 * Inserts an XY line chart into a Word document, plotting one x quantity against one or more y
 * quantities that are read through dynamic objects. CreateChart writes a title paragraph, adds an
 * inline chart in a new paragraph after it, and sets up the category axis from rx. It then adds
 * one series for each scalar y, or one series per component for a vector y. With at most two y
 * objects, the second one gets its own secondary value axis; with more, they all share the primary
 * axis, whose title lists every y.
 */
using System;

namespace SimXWordAddIn
{
    partial class Importer
    {
        public void CreateChart(Microsoft.Office.Interop.Word.Document doc, string title, dynamic rx, System.Collections.Generic.List<dynamic> ryList, bool bAppend)
        {
            // d decides the axis layout below: at most two y objects means separate axes, more
            // means one shared axis.
            int d = ryList.Count; // No of RYGroupObj

            Microsoft.Office.Interop.Word.Range rng = null;

            if (bAppend)
            {
                // The range covers the whole document, so InsertAfter on it appends the title at
                // the very end.
                rng = doc.Range();
                rng.MoveEnd();
            }
            else
            {
                Microsoft.Office.Interop.Word.Selection selection = doc.Application.Selection;
                rng = selection.Range;
            }

            rng.InsertAfter(title); // Chart: x:, y:
            rng.InsertParagraphAfter();

            // st is the end position after the title and its paragraph mark. The second paragraph
            // mark then creates an empty paragraph, and collapsing the range to st places the
            // chart in that paragraph.
            int st = rng.End;

            rng.InsertParagraphAfter(); // put chart in a new paragraph
            rng.SetRange(st, st);

            object chartRange = rng;

            Microsoft.Office.Interop.Word.InlineShape shape = rng.InlineShapes.AddChart(Microsoft.Office.Core.XlChartType.xlXYScatterLinesNoMarkers, ref chartRange);
            Microsoft.Office.Interop.Word.Chart chart = shape.Chart;
            // Clears the chart area so that only the series added below are shown.
            chart.ChartArea.ClearContents();
            shape.AlternativeText = "chart:" + rx.GetRelIdent( rx.Document ); // Necessary for updating feature

            Microsoft.Office.Interop.Word.Axis axis = chart.Axes(Microsoft.Office.Interop.Word.XlAxisType.xlCategory, Microsoft.Office.Interop.Word.XlAxisGroup.xlPrimary);
            // When the x identifier is "t", the axis is fixed to the min and max of x; any other x
            // keeps automatic scaling.
            if (rx.GetRelIdent( rx.Document ) == "t")
            {
                axis.MinimumScaleIsAuto = false;
                axis.MinimumScale = rx.get_MinValue(false);
                axis.MaximumScaleIsAuto = false;
                axis.MaximumScale = rx.get_MaxValue(false);
            }
            axis.HasMajorGridlines = true;

            axis.HasTitle = true;
            axis.AxisTitle.Text = rx.GetRelIdent( rx.Document ) + "[" + rx.Unit + "]";

            Microsoft.Office.Interop.Word.Axis axis2 = chart.Axes(Microsoft.Office.Interop.Word.XlAxisType.xlValue, Microsoft.Office.Interop.Word.XlAxisGroup.xlPrimary);
            // Both axes cross at each other's minimum, so they stay on the chart edges even when
            // the data has negative values.
            axis2.Crosses = Microsoft.Office.Interop.Word.XlAxisCrosses.xlAxisCrossesMinimum;

            axis.Crosses = Microsoft.Office.Interop.Word.XlAxisCrosses.xlAxisCrossesMinimum;

            System.Array @out = rx.ProtValues(false); // Value.Array

            int i = 0;
            // If x has no values, no series are added, but the legend setup and cleanup below
            // still run.
            if (@out != null)
            {
                foreach (var ry in ryList)
                {
                    // The alternative text becomes "chart:" plus the x identifier, followed by ":"
                    // and each y identifier in order.
                    shape.AlternativeText += ":" + ry.GetRelIdent( ry.Document );

                    System.Array @outy = ry.ProtValues(false); // Value.Array
                    // The number of x values is used as the point count for each component array.
                    int iYSize = @out.Length;
                    if ( ry.ValueSize == 1 ) {
                        Microsoft.Office.Interop.Word.Series series = chart.SeriesCollection(System.Type.Missing).NewSeries() as Microsoft.Office.Interop.Word.Series;

                        // With d = 2, the first y goes on the primary axis and the second on the
                        // secondary. With d = 3, all y objects stay on the primary axis.
                        series.AxisGroup = ((d <= 2) && (i > 0)) ? Microsoft.Office.Interop.Word.XlAxisGroup.xlSecondary : Microsoft.Office.Interop.Word.XlAxisGroup.xlPrimary;
                        if ( rx.GetRelIdent( rx.Document ) == "t" ) { 
                            series.Name = ry.GetRelIdent( ry.Document );
                        } else {
                            series.Name = ry.GetRelIdent( ry.Document ) + "/" + rx.GetRelIdent( rx.Document );
                        }
                        series.XValues = @out;
                        series.Values = @outy;
                    }
                    else
                    {
                        // Vector values arrive interleaved by point. For example, with ValueSize
                        // 2, the input a0 b0 a1 b1 fills vList[0] with a0 a1 and vList[1] with b0
                        // b1; n is the component and k is the point.
                        System.Collections.Generic.List<System.Array> vList = new System.Collections.Generic.List<System.Array>();

                        for (int j = 0; j < ry.ValueSize; j++)
                            vList.Add(Array.CreateInstance(typeof(double), iYSize));

                        int k = 0;
                        int n = 0;
                        foreach (double yy in @outy)
                        {
                            vList[n].SetValue(yy, k);
                            n += 1;
                            if (n >= ry.ValueSize)
                            {
                                k += 1;
                                n = 0;
                            }
                        }

                        for (int j = 0; j < ry.ValueSize; j++)
                        {
                            Microsoft.Office.Interop.Word.Series series = chart.SeriesCollection(System.Type.Missing).NewSeries() as Microsoft.Office.Interop.Word.Series;
                            series.AxisGroup = ((d <= 2) && (i > 0)) ? Microsoft.Office.Interop.Word.XlAxisGroup.xlSecondary : Microsoft.Office.Interop.Word.XlAxisGroup.xlPrimary;

                            if (rx.GetRelIdent( rx.Document ) == "t")
                            {
                                series.Name = ry.GetRelIdent( ry.Document ) + "[" + ry.DimString[j] + "]";
                            }
                            else
                            {
                                series.Name = ry.GetRelIdent( ry.Document ) + "[" + ry.DimString[j] + "]" + "/" + rx.GetRelIdent( rx.Document );
                            }

                            series.XValues = @out;
                            series.Values = vList[j];
                        }
                    }

                    // With separate axes, each y titles its own axis. With a shared axis, the
                    // first y sets the title and later ones are appended after ", ".
                    if (d <= 2)
                    {
                        Microsoft.Office.Interop.Word.Axis axisY = chart.Axes(Microsoft.Office.Interop.Word.XlAxisType.xlValue,
                            (i > 0) ? Microsoft.Office.Interop.Word.XlAxisGroup.xlSecondary : Microsoft.Office.Interop.Word.XlAxisGroup.xlPrimary);
                        axisY.HasTitle = true;
                        axisY.AxisTitle.Text = ry.GetRelIdent( ry.Document ) + "[" + ry.Unit + "]";
                    }
                    else
                    {
                        Microsoft.Office.Interop.Word.Axis axisY = chart.Axes(Microsoft.Office.Interop.Word.XlAxisType.xlValue, Microsoft.Office.Interop.Word.XlAxisGroup.xlPrimary);
                        string strYIdent = ry.GetRelIdent( ry.Document ) + "[" + ry.Unit + "]";
                        if (i == 0) {
                            axisY.HasTitle = true;
                            axisY.AxisTitle.Text = strYIdent;
                        }
                        else
                        {
                            axisY.AxisTitle.Text = axisY.AxisTitle.Text + ", " + strYIdent;
                        }
                    }

                    i += 1;
                }
            }
            // A lone scalar series needs no legend, because its name is already shown in the axis
            // title.
            if(ryList.Count == 1 && ryList[0].ValueSize == 1)
                chart.Legend.Delete();
            else
                chart.Legend.Position = Microsoft.Office.Interop.Word.XlLegendPosition.xlLegendPositionTop;

            chart.HasTitle = false;

            try
            {
                // Closes the application that holds the chart's data workbook; any failure here is
                // ignored.
                chart.ChartData.Workbook.Application.Quit();
            }
            catch
            { }

            // When inserting at the selection, the chart range is selected and the cursor is moved
            // down one line, past the chart.
            if (!bAppend)
            {
                rng.Select();
                Microsoft.Office.Interop.Word.Selection selectionEnd = doc.Application.Selection;
                selectionEnd.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToLine);
            }
        }
    }
}
