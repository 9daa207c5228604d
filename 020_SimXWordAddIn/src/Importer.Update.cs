/*
 * Refreshes the active Word document from a simulation model passed in as a dynamic object, so
 * every model call (Lookup, Parameters, Results, ProtValues and the rest) is resolved at run time.
 * Tables whose description reads "parameters:<path>" or "results:<path>" get their Value and Unit
 * cells rewritten, with rows matched by the text in their Name cell. Inline charts whose
 * alternative text starts with "chart:" are emptied and redrawn, with the first listed name as the
 * x variable and the rest as plotted series. Tables are handled before charts, and each chart's
 * alternative text is rebuilt as it is redrawn.
 */
using Microsoft.Office.Interop.Word; 
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using SimX39;
using Microsoft.Office.Tools.Word;
using System.Reflection;

namespace SimXWordAddIn
{
    partial class Importer{

        /// <summary>
        /// Walks every table and then every inline shape of the active document; anything whose
        /// description does not match one of the recognised prefixes is left unchanged.
        /// </summary>
        public void Update(dynamic model)
        {
            foreach (Table table in Globals.ThisAddIn.Application.ActiveDocument.Tables)
            {
                // Tables with no description are skipped, and Split below would fail on null.
                if(table.Descr != null)
                {
                    string[] d = table.Descr.Split(':');
                    // Exactly two parts are required, so "parameters:a:b" matches neither branch
                    // and the table is ignored.
                    if (d.Count() == 2 && d[0] == "parameters")
                    {
                        // An empty path such as "parameters:" means the model itself; Lookup is
                        // still called first, but its result is then replaced by the model.
                        var parameter = model.Lookup(d[1]);
                        if (d[1].Length == 0) parameter = model;

                        if(parameter != null)
                        {
                            // Columns are found by the ID of their first-row cell, not by the
                            // heading text. Word column indexes start at 1, so -1 means the column
                            // was not found, and the later "> 0" checks test for that.
                            if(table.Rows.Count > 0)
                            {
                                int name = -1;
                                int value = -1;
                                int unit = -1;

                                foreach (Column column in table.Columns)
                                {
                                    if(column.Cells[1].ID == "Name")
                                    {
                                        name = column.Index;
                                    }
                                    else if (column.Cells[1].ID == "Value")
                                    {
                                        value = column.Index;
                                    }
                                    else if (column.Cells[1].ID == "Unit")
                                    {
                                        unit = column.Index;
                                    }
                                }

                                // Without a Name column no row can be matched, so the whole table
                                // is skipped; Value and Unit are each optional.
                                if(name > 0)
                                {
                                    // A Word cell's Range.Text ends with a paragraph mark and an
                                    // end-of-cell marker; both must be trimmed or the name would
                                    // never match a parameter.
                                    char[] remove = { '\r', '\a' };
                                   
                                    // Starts at row 2 because row 1 holds the headings whose IDs
                                    // were read above; the bound is inclusive because Word cell
                                    // indexes start at 1.
                                    for(int r=2;r <= table.Columns[name].Cells.Count;r++)
                                    {
                                        Cell cell = table.Columns[name].Cells[r];
                                        string text = cell.Range.Text;
                                        text = text.TrimEnd(remove);

                                        // A name the parameter object does not return leaves that
                                        // row's Value and Unit cells as they were.
                                        var member = parameter.Parameters(text);

                                        if(member != null)
                                        {
                                            if(value > 0)
                                            {
                                                    // The default text is the value's own ToString;
                                                    // enumerations are replaced below by the name of
                                                    // their current entry.
                                                    string newText = (string)member.Value.ToString();
                                                    if (member.IsA(SimEntityClass.simEnumeration) > 0)
                                                    {
                                                        if (member.Current != null)
                                                        {
                                                            newText = (string)member.Current.Name;
                                                            // Boolean-like entries are written in lower case, so
                                                            // "True" becomes "true"; any other entry name is
                                                            // written unchanged.
                                                            if (newText == "True" || newText == "true")
                                                            {
                                                                newText = "true";
                                                            }
                                                            if (newText == "False" || newText == "false")
                                                            {
                                                                newText = "false";
                                                            }
                                                        }
                                                    }
                                                    // The Value cell is addressed by the Name cell's
                                                    // RowIndex, so both cells must sit in the same row.
                                                    table.Columns[value].Cells[cell.RowIndex].Range.Text = newText;
                                                
                                            }
                                            if(unit > 0)
                                            {
                                                
                                                var unitRange = table.Columns[unit].Cells[cell.RowIndex].Range;
                                                // The unit is written even when the table has no
                                                // Value column.
                                                unitRange.Text = member.Unit;

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (d.Count() == 2 && d[0] == "results")
                    {
                        // The same empty-path rule applies as for parameter tables.
                        var result = model.Lookup(d[1]);
                        if (d[1].Length == 0) result = model;

                        if (result != null)
                        {
                            if (table.Rows.Count > 0)
                            {
                                int name = -1;
                                int value = -1;
                                int unit = -1;

                                foreach (Column column in table.Columns)
                                {
                                    if (column.Cells[1].ID == "Name")
                                    {
                                        name = column.Index;
                                    }
                                    else if (column.Cells[1].ID == "Value")
                                    {
                                        value = column.Index;
                                    }
                                    else if (column.Cells[1].ID == "Unit")
                                    {
                                        unit = column.Index;
                                    }
                                }

                                if (name > 0)
                                {
                                    char[] remove = { '\r', '\a' };

                                    // Unlike the parameter loop, this visits every cell of the
                                    // Name column, including the first row, and passes its text to
                                    // Results as well.
                                    foreach (Cell cell in table.Columns[name].Cells)
                                    {
                                        string text = cell.Range.Text;
                                        text = text.TrimEnd(remove);

                                        // Only rows for which Results returns an object are
                                        // written; the others keep their text.
                                        var resultValue = result.Results(text);

                                        if (resultValue != null)
                                        {
                                            if (value > 0)
                                            {
                                                var resultValueRange = table.Columns[value].Cells[cell.RowIndex].Range;

                                                // Results supply ready-made text through
                                                // ValueString, so no enumeration handling is needed
                                                // here.
                                                resultValueRange.Text = resultValue.ValueString;

                                            }
                                            if (unit > 0)
                                            {
                                                var unitRange = table.Columns[unit].Cells[cell.RowIndex].Range;
                                                unitRange.Text = resultValue.Unit;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }

            foreach (InlineShape shape in Globals.ThisAddIn.Application.ActiveDocument.InlineShapes)
            {
                // The alternative text has the form "chart:<x>:<y1>:<y2>...". At least one y name
                // is required, so "chart:t" alone does nothing.
                var descr = shape.AlternativeText.Split(':');
                if (descr.Count() >= 3 && descr[0] == "chart")
                {

                    // If the x variable cannot be found, the chart is left untouched, including
                    // its alternative text.
                    var resultEntity = model.Lookup(descr[1]);

                    if (resultEntity != null)
                    {                        
                           
                        // The number of listed y names. It chooses between the two-axis layout
                        // (one or two names) and one shared axis (three or more).
                        int valuesCount = descr.Count() - 2;

                        // Setup actual chart
                        Microsoft.Office.Interop.Word.Chart chart = shape.Chart;

                        // Remove existing content from chart
                        chart.ChartArea.ClearContents();

                        // The alternative text is rebuilt from the identifiers the model reports;
                        // the loop below appends each y name, including those that cannot be
                        // found.
                        shape.AlternativeText = "chart:" + resultEntity.GetRelIdent(resultEntity.Document);

                        // This is the category axis, which holds the x-variable.
                        Microsoft.Office.Interop.Word.Axis axis_x = (Microsoft.Office.Interop.Word.Axis)chart.Axes(Microsoft.Office.Interop.Word.XlAxisType.xlCategory, Microsoft.Office.Interop.Word.XlAxisGroup.xlPrimary);
                        axis_x.HasMajorGridlines = true;
                        axis_x.HasTitle = true;
                        Microsoft.Office.Interop.Word.AxisTitle titlel = axis_x.AxisTitle;
                        // The x-axis title is the identifier followed by its unit in brackets, for
                        // example "t[s]".
                        titlel.Text = resultEntity.GetRelIdent(resultEntity.Document) + "[" + resultEntity.Unit + "]";

                        Microsoft.Office.Interop.Word.Axis axis_y = (Microsoft.Office.Interop.Word.Axis)chart.Axes(Microsoft.Office.Interop.Word.XlAxisType.xlValue, Microsoft.Office.Interop.Word.XlAxisGroup.xlPrimary);
                        // Both axes cross at the other axis's minimum, which keeps them at the
                        // plot's lower-left edge even when values are negative.
                        axis_y.Crosses = Microsoft.Office.Interop.Word.XlAxisCrosses.xlAxisCrossesMinimum;
                        axis_x.Crosses = Microsoft.Office.Interop.Word.XlAxisCrosses.xlAxisCrossesMinimum;

                        // These x values are shared by every series. If ProtValues returns null,
                        // no series are drawn, and the alternative text keeps only the x name.
                        Array resultValues = resultEntity.ProtValues(false);
                        int plotCount = 0;
                        if (resultValues != null)
                        {
                            for (int i = 2; i < descr.Count(); i++)
                            {

                                // Each result is looked up; a name the model no longer knows stays in the description but is not drawn.
                                var result = model.Lookup(descr[i]);
                                if (result == null)
                                {
                                    shape.AlternativeText += ":" + descr[i];
                                    continue;
                                }

                                Array seriesValues;
                                int columns;
                                // Appended before the values are read, so a found result stays
                                // listed even if plotting it fails later.
                                shape.AlternativeText += ":" + result.GetRelIdent(result.Document);

                                seriesValues = result.ProtValues(false);

                                // Every series gets as many points as the x variable has values;
                                // the vector case sizes its arrays from this count.
                                columns = resultValues.Length;

                                // A scalar result becomes one series; a vector result is split
                                // into one series per component.
                                if (result.ValueSize == 1)
                                {
                                    var series = chart.SeriesCollection(System.Type.Missing).NewSeries() as Microsoft.Office.Interop.Word.Series;

                                    // With one or two y names, the first found result uses the
                                    // primary value axis and the second uses the secondary one, so
                                    // two quantities with different units each get their own
                                    // scale.
                                    if (valuesCount <= 2 && plotCount > 0)
                                    {
                                        series.AxisGroup = Microsoft.Office.Interop.Word.XlAxisGroup.xlSecondary;
                                    }
                                    else
                                        series.AxisGroup = Microsoft.Office.Interop.Word.XlAxisGroup.xlPrimary;


                                    // When the x variable is "t", a series is named by its result
                                    // alone; otherwise it is named "y/x", for example "v/s".
                                    if (resultEntity.GetRelIdent(resultEntity.Document) == "t")
                                        series.Name = result.GetRelIdent(result.Document);
                                    else
                                        series.Name = result.GetRelIdent(result.Document) + "/" + resultEntity.GetRelIdent(resultEntity.Document);
                                    series.XValues = resultValues;
                                    series.Values = seriesValues;
                                }
                                else
                                {
                                    // One double array per component, each as long as the x
                                    // series.
                                    List<Array> allValues = new List<Array>();
                                    int index;
                                    for (index = 0; index < result.ValueSize; index++)
                                    {
                                        allValues.Add(Array.CreateInstance(typeof(double), columns));
                                    }


                                    // The values are split by position: k is the component and j
                                    // the sample. With ValueSize 3 and values a0,b0,c0,a1,b1,c1,
                                    // component 0 gets a0,a1 and component 2 gets c0,c1.
                                    int j = 0;
                                    int k = 0;
                                    foreach (double val in seriesValues)
                                    {
                                        allValues[k].SetValue(val, j);

                                        k++;

                                        if (k >= result.ValueSize)
                                        {
                                            j++;
                                            k = 0;

                                        }
                                    }

                                    for (index = 0; index < result.ValueSize; index++)
                                    {
                                        var series = chart.SeriesCollection(System.Type.Missing).NewSeries() as Microsoft.Office.Interop.Word.Series;
                                        // Every component of the same result shares the axis group
                                        // that the scalar case would choose.
                                        if (valuesCount <= 2 && plotCount > 0)
                                            series.AxisGroup = Microsoft.Office.Interop.Word.XlAxisGroup.xlSecondary;

                                        // Component series are named with their dimension label in
                                        // brackets, for example "pos[x]", plus "/x" when the x
                                        // variable is not "t".
                                        if (resultEntity.GetRelIdent(resultEntity.Document) == "t")
                                            series.Name = result.GetRelIdent(result.Document) + "[" + result.DimString[index] + "]";
                                        else
                                            series.Name = result.GetRelIdent(result.Document) + "[" + result.DimString[index] + "]" + "/" + resultEntity.GetRelIdent(resultEntity.Document);

                                        series.XValues = resultValues;
                                        series.Values = allValues[index];
                                    }
                                }

                                if (valuesCount <= 2)
                                {
                                    // plotCount is still the index of the current result, so the first
                                    // result titles the primary axis and the second the secondary.
                                    Microsoft.Office.Interop.Word.Axis axis_result = (Microsoft.Office.Interop.Word.Axis)chart.Axes(Microsoft.Office.Interop.Word.XlAxisType.xlValue, (plotCount > 0 ? Microsoft.Office.Interop.Word.XlAxisGroup.xlSecondary : Microsoft.Office.Interop.Word.XlAxisGroup.xlPrimary));
                                    axis_result.HasMajorGridlines = true;
                                    axis_result.HasTitle = true;
                                    Microsoft.Office.Interop.Word.AxisTitle title12 = axis_result.AxisTitle;
                                    title12.Text = result.GetRelIdent(result.Document) + "[" + result.Unit + "]";
                                }
                                else
                                {
                                    // With three or more y names, every series shares the primary
                                    // value axis, and its title collects every unit.
                                    Microsoft.Office.Interop.Word.Axis axis = (Microsoft.Office.Interop.Word.Axis)chart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                                    axis.HasMajorGridlines = true;
                                    string text = result.GetRelIdent(result.Document) + "[" + result.Unit + "]";
                                    if (plotCount == 0)
                                    {
                                        axis.HasTitle = true;
                                        axis.AxisTitle.Text = text;
                                    }
                                    else
                                    {
                                        // Later results extend the title, giving for example
                                        // "a[m], b[s], c[N]". This relies on the title that the
                                        // first found result enabled.
                                        axis.AxisTitle.Text += ", " + text;
                                    }
                                }
                                // Counts the processed results. It drives both the
                                // secondary-axis choice and the title appending.
                                plotCount++;
                            }

                            // Only a time axis is fixed to the entity's minimum and maximum; any
                            // other x variable keeps Word's automatic scaling.
                            if (resultEntity.GetRelIdent(resultEntity.Document) == "t")
                            {
                                axis_x.MinimumScaleIsAuto = false;
                                axis_x.MinimumScale = resultEntity.get_MinValue(false);
                                axis_x.MaximumScaleIsAuto = false;
                                axis_x.MaximumScale = resultEntity.get_MaxValue(false);
                            }
                        }

                        // The chart title is turned off; the axis titles and series names carry
                        // the labels.
                        chart.HasTitle = false;
                        // Activate opens the chart's embedded data workbook. The next line quits
                        // the application hosting it, so no data window stays open once the chart
                        // is redrawn.
                        chart.ChartData.Activate();
                        chart.ChartData.Workbook.Application.Quit();

                    }
                }
            }
        }
        
    }
}
