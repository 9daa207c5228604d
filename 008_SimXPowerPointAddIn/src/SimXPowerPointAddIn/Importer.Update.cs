/*
 * Refreshes tagged shapes in the active presentation from a simulation model, using each shape's
 * alternative text split on colons as its tag. A "parameters:<path>" tag marks a table. Its Name
 * column is looked up under that model element, and its Value and Unit columns are overwritten. A
 * "chart:<x>:<curve>:..." tag marks a chart that is cleared and rebuilt with the listed curves
 * plotted against the x element. The tag is then rewritten from resolved identifiers, so the next
 * call reads normalized names.
 */
using Office = Microsoft.Office.Core;
using System;
using System.Linq;
using System.Collections.Generic;

using Microsoft.Office.Interop.PowerPoint;

using SimX39;

namespace SimXPowerPointAddIn
{
    partial class Importer
    {
        #region Methods

        /// <summary>
        /// Walks every shape on every slide; model is dynamic, and each Lookup result is tested
        /// against null to mean the path was not found.
        /// </summary>
        public void Update(dynamic model)
        {
            foreach (Slide slide in Globals.ThisAddIn.Application.ActivePresentation.Slides)
            {
                foreach (Shape shape in slide.Shapes)
                {
                    // A tag without a colon gives a single part and matches neither branch;
                    // "parameters:Motor" gives ["parameters", "Motor"], while a path containing
                    // its own colon gives more than two parts and skips the table branch.
                    var alttextSplit = shape.AlternativeText.Split(':');

                    // We are setting up a parameter table here
                    if (alttextSplit.Count() == 2 && alttextSplit[0] == "parameters")
                    {
                        var table = shape.Table;
                        // Lookup runs before the empty check, so "parameters:" first looks up an
                        // empty path and then falls back to the model itself.
                        var modelElement = model.Lookup(alttextSplit[1]);

                        // defaults to model scope
                        if (alttextSplit[1].Length == 0)
                            modelElement = model;

                        // When the element is not found, continue is not reached and the shape
                        // falls through to the chart check, which cannot match a "parameters" tag.
                        if (modelElement != null)
                        {
                            if (table.Rows.Count > 0)
                            {
                                // Column and row indices are 1-based as in PowerPoint tables; -1
                                // marks a header that was not found.
                                int nameCell = -1;
                                int valueCell = -1;
                                int unitCell = -1;
                                int columnCount = 1;
                                // Data starts on row 2 while the headers are assumed to be on row
                                // 1.
                                int firstRow = 2;

                                foreach (Microsoft.Office.Interop.PowerPoint.Column col in table.Columns)
                                {
                                    // Headers must match exactly; if a header text appears twice,
                                    // the later column wins.
                                    if (col.Cells[1].Shape.TextFrame.TextRange.Text == "Name")
                                        nameCell = columnCount;

                                    if (col.Cells[1].Shape.TextFrame.TextRange.Text == "Value")
                                        valueCell = columnCount;

                                    if (col.Cells[1].Shape.TextFrame.TextRange.Text == "Unit")
                                        unitCell = columnCount;

                                    columnCount++;
                                }
                                
                                // if we dont find Name on the first row, check the second as well
                                if (nameCell < 0)
                                {
                                    // This second pass only runs when Name is missing from row 1;
                                    // Value or Unit positions found on row 1 stay unless row 2
                                    // overwrites them.
                                    columnCount = 1;
                                    foreach (Microsoft.Office.Interop.PowerPoint.Column col in table.Columns)
                                    {
                                        if (col.Cells[2].Shape.TextFrame.TextRange.Text == "Name")
                                            nameCell = columnCount;

                                        if (col.Cells[2].Shape.TextFrame.TextRange.Text == "Value")
                                            valueCell = columnCount;

                                        if (col.Cells[2].Shape.TextFrame.TextRange.Text == "Unit")
                                            unitCell = columnCount;

                                        columnCount++;
                                    }

                                    // the column headers are on the second row, so we need to start import one row later
                                    firstRow = 3;
                                }

                                // start importing only if we actually have a valid starting config
                                if (nameCell > 0)
                                {
                                    // Trailing carriage-return and bell characters are stripped
                                    // from the cell text so the name can match a model identifier.
                                    char[] charsToTrim = { '\r', '\a' };

                                    // The upper bound is inclusive because rows are 1-based, and
                                    // the row count is taken from the first column's cells.
                                    for (int i = firstRow; i <= table.Columns[1].Cells.Count; i++)
                                    {
                                        // get our current parameter name
                                        var parametername = table.Rows[i].Cells[nameCell].Shape.TextFrame.TextRange.Text as string;
                                        parametername = parametername.TrimEnd(charsToTrim);
                                        // Names are resolved relative to the tagged element, not
                                        // the model root.
                                        var modelParameter = modelElement.Lookup(parametername);

                                        // IsA returns a number, and any positive value counts as a
                                        // match; unknown names and non-parameter elements leave
                                        // their row untouched.
                                        if (modelParameter != null && modelParameter.IsA(SimEntityClass.simParameter) > 0)
                                        {
                                            if (valueCell > 0)
                                                table.Columns[valueCell].Cells[i].Shape.TextFrame.TextRange.Text = modelParameter.Value.ToString();

                                            if (unitCell > 0)
                                                table.Columns[unitCell].Cells[i].Shape.TextFrame.TextRange.Text = modelParameter.Unit;
                                        }
                                    }
                                }
                            }
                            // Skips the chart check for a table whose element resolved.
                            continue;
                        }
                    }

                    // We are setting up a chart here
                    alttextSplit = shape.AlternativeText.Split(':');
                    // At least three parts are needed: "chart", the x element, and one or more
                    // curves. "chart:t:v:a" gives x = t and curves v and a, so the curve count is
                    // 2.
                    if (alttextSplit.Count() >= 3 && alttextSplit[0] == "chart")
                    {
                        // Find our model element
                        var modelElement = model.Lookup(alttextSplit[1]);

                        // If the x element is unknown, the chart, its data and its tag are left
                        // unchanged.
                        if (modelElement != null)
                        {
                            // how many curves are to be plotted
                            int curveCount = alttextSplit.Count() - 2;

                            // create a local Chart variable
                            var chart = shape.Chart;

                            // clear chart data
                            chart.ChartArea.ClearContents();

                            // restore shape alttext info in case amount of curves have changed
                            shape.AlternativeText = "chart:" + modelElement.GetRelIdent(modelElement.Document);

                            // set chart axis titles
                            Axis axis1 = chart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
                            // The category axis is titled with the x identifier and its unit, for
                            // example "t[s]".
                            axis1.HasMajorGridlines = true;
                            axis1.HasTitle = true;
                            axis1.AxisTitle.Text = modelElement.GetRelIdent(modelElement.Document) + "[" + modelElement.Unit + "]";

                            Axis axis2 = chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                            // Each axis is set to cross the other at its minimum.
                            axis2.Crosses = XlAxisCrosses.xlAxisCrossesMinimum;
                            axis1.Crosses = XlAxisCrosses.xlAxisCrossesMinimum;

                            // If x has no recorded values, the chart stays empty, but the tag has
                            // already been reset and the x title set.
                            System.Array xValues = modelElement.ProtValues(false);
                            // plotCount counts only the curves that were found. It selects axis
                            // groups and decides whether a title is set or appended.
                            int plotCount = 0;

                            if (xValues != null)
                            {
                                // Curves start at part 2, and each one is appended to the tag that
                                // was reset to just the x element.
                                for (int curveIndex = 2; curveIndex < alttextSplit.Count(); curveIndex++)
                                {
                                    // Create another curve
                                    var parameterCurve = model.Lookup(alttextSplit[curveIndex]);

                                    // A curve the model does not contain keeps its name in the tag but is not drawn.
                                    if (parameterCurve == null)
                                    {
                                        // continue skips the plotCount increment, so a later curve
                                        // that is found still takes the primary axis.
                                        shape.AlternativeText += ":" + alttextSplit[curveIndex];
                                        continue;
                                    }

                                    // The resolved identifier, relative to the curve's document,
                                    // replaces the name as written in the tag.
                                    shape.AlternativeText += ":" + parameterCurve.GetRelIdent(parameterCurve.Document);

                                    System.Array yValues = parameterCurve.ProtValues(false);
                                    // Component arrays are sized to the number of x values.
                                    int valueCount = xValues.Length;

                                    // A curve with one value per step becomes a single series.
                                    if (parameterCurve.ValueSize == 1)
                                    {
                                        var newSeries = chart.SeriesCollection(Type.Missing).NewSeries() as Series;
                                        // With two curves, the second one found (plotCount 1) goes
                                        // on the secondary axis; with three or more, all series
                                        // share the primary axis.
                                        newSeries.AxisGroup = (curveCount <= 2 && plotCount > 0) ? XlAxisGroup.xlSecondary : XlAxisGroup.xlPrimary;

                                        // use right name
                                        if (modelElement.GetRelIdent(modelElement.Document) == "t")
                                            newSeries.Name = parameterCurve.GetRelIdent(parameterCurve.Document);
                                        else
                                            newSeries.Name = parameterCurve.GetRelIdent(parameterCurve.Document) + "/" + modelElement.GetRelIdent(modelElement.Document);

                                        // The series takes the same x array as every other series
                                        // in the chart.
                                        newSeries.XValues = xValues;
                                        newSeries.Values = yValues;
                                    }
                                    else
                                    {
                                        // A vector curve stores its components interleaved per
                                        // step and is split into one array per component.
                                        List<System.Array> curves = new List<System.Array>();

                                        for (int i = 0; i < parameterCurve.ValueSize; i++)
                                        {
                                            curves.Add(System.Array.CreateInstance(typeof(Double), valueCount));
                                        }

                                        int indexTime = 0;
                                        int indexCurve = 0;

                                        foreach (double value in yValues)
                                        {
                                            // With ValueSize 3 and values [x0, y0, z0, x1, y1,
                                            // z1], curves[0] gets x0 and x1, curves[1] gets y0 and
                                            // y1, and curves[2] gets z0 and z1.
                                            curves[indexCurve].SetValue(value, indexTime);
                                            indexCurve++;

                                            // After ValueSize values, the next step begins.
                                            if (indexCurve >= parameterCurve.ValueSize)
                                            {
                                                indexTime++;
                                                indexCurve = 0;
                                            }
                                        }

                                        // Each component becomes its own series named with its
                                        // DimString label, such as "r[x]", or "r[x]/s" when x is
                                        // not "t".
                                        for (int i = 0; i < parameterCurve.ValueSize; i++)
                                        {
                                            var newSeries = chart.SeriesCollection(Type.Missing).NewSeries() as Series;
                                            newSeries.AxisGroup = (curveCount <= 2 && plotCount > 0) ? XlAxisGroup.xlSecondary : XlAxisGroup.xlPrimary;

                                            // use right name
                                            if (modelElement.GetRelIdent(modelElement.Document) == "t")
                                                newSeries.Name = parameterCurve.GetRelIdent(parameterCurve.Document) + "[" + parameterCurve.DimString[i] + "]";
                                            else
                                                newSeries.Name = parameterCurve.GetRelIdent(parameterCurve.Document) + "[" + parameterCurve.DimString[i] + "]" + "/" + modelElement.GetRelIdent(modelElement.Document);

                                            newSeries.XValues = xValues;
                                            // Every component series shares the x values and the
                                            // axis group chosen for this curve.
                                            newSeries.Values = curves[i];
                                        }
                                    }

                                    // unit of y axes
                                    if (curveCount <= 2)
                                    {
                                        // With at most two curves, the first found curve titles
                                        // the primary value axis and the second titles the
                                        // secondary axis, for example "v[m/s]".
                                        Axis curveAxis = chart.Axes(XlAxisType.xlValue, plotCount > 0 ? XlAxisGroup.xlSecondary : XlAxisGroup.xlPrimary);
                                        curveAxis.HasMajorGridlines = true;
                                        curveAxis.HasTitle = true;
                                        curveAxis.AxisTitle.Text = parameterCurve.GetRelIdent(parameterCurve.Document) + "[" + parameterCurve.Unit + "]";
                                    }
                                    else
                                    {
                                        // With more than two curves, all titles go on the primary
                                        // axis.
                                        Axis curveAxis = chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                                        curveAxis.HasMajorGridlines = true;

                                        string axisTitle = parameterCurve.GetRelIdent(parameterCurve.Document) + "[" + parameterCurve.Unit + "]";

                                        if (plotCount == 0)
                                        {
                                            curveAxis.HasTitle = true;
                                            curveAxis.AxisTitle.Text = axisTitle;
                                        }
                                        else
                                        {
                                            // Later curves append to the title, giving "v[m/s],
                                            // a[m/s2]"; this relies on the first found curve
                                            // having turned the title on.
                                            curveAxis.AxisTitle.Text += ", " + axisTitle;
                                        }
                                    }

                                    // Counted only after a curve was actually plotted.
                                    plotCount++;
                                }

                                // When x is "t", the category axis range is fixed to the element's
                                // minimum and maximum instead of being scaled automatically.
                                if (modelElement.GetRelIdent(modelElement.Document) == "t")
                                {
                                    axis1.MinimumScaleIsAuto = false;
                                    axis1.MinimumScale = modelElement.get_MinValue(false);
                                    axis1.MaximumScaleIsAuto = false;
                                    axis1.MaximumScale = modelElement.get_MaxValue(false);
                                }
                            }

                            // The chart itself gets no title; the axis titles carry the names.
                            chart.HasTitle = false;

                            // workaround for PowerPoint2010 bug, which wont refresh chart data properly if it's in activated state
                            chart.ChartData.Activate();
                            // Quits the application hosting the chart data workbook that Activate
                            // opened, once the series have been written.
                            chart.ChartData.Workbook.Application.Quit();
                        }
                    }
                }
            }
        }

        #endregion
    }
}
