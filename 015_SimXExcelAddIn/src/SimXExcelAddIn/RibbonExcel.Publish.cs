using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using SimX39;
using System.Linq;
using System.Drawing;
using Microsoft.Win32;
using System.Globalization;
using  SimXExcelAddIn.Properties;

namespace SimXExcelAddIn
{
    public partial class RibbonExcel
    {
        /// <summary>
        /// Ribbon handler that pushes worksheet rows back into the active model: column 1 is the
        /// parameter name, 2 the description, 3 the unit and 4 the value, with data starting in row
        /// 2 under a header row.
        /// </summary>
        private void Publish_Click(object sender, RibbonControlEventArgs e)
        {
            dynamic activeDocument = GetActiveDocument();
            if (activeDocument == null) { return; }

            if (CheckExcelEditMode()) { return; }

            Cursor.Current = Cursors.WaitCursor;

            Workbook workbook = Globals.ThisAddIn.Application.ActiveWorkbook;
            Worksheet activeworksheet = workbook.ActiveSheet;
            StringBuilder errorStringBuilder = new StringBuilder();
            bool modified = false;
            bool smSaved = false;
            int i;
            Dictionary<int, ValueGroup> variableReferences = new Dictionary<int, ValueGroup>();

            //Look up the parameters named in the first column of the excel sheet in the model.
            for (i = 2; activeworksheet.Cells[i, 1].Value != null; i++)
            {
                string parameterFullName = activeworksheet.Cells[i, 1].Value;
                //Ignore empty names
                if (parameterFullName.Length == 0)
                {
                    // An empty name ends the scan, like a blank cell, so rows below it are not
                    // read.
                    break;
                }

                try
                {
                    ValueGroup vg = new ValueGroup();
                    vg.p = activeDocument.Parameters.Item(parameterFullName);

                    //if parameter not found, drop error mex, continue with next line
                    if (vg.p == null)
                    {
                        MessageBox.Show(string.Format(Resources.WarningSimXParameterNotFound, parameterFullName),
                            "SimulationX Excel-AddIn",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        // font red
                        activeworksheet.Cells[i, 1].Font.Color = System.Drawing.ColorTranslator.ToOle(Color.Red);
                        // Unknown names are still stored with a null parameter so that the row
                        // sequence stays unbroken for the second pass, which skips them.
                        variableReferences.Add(i, vg);
                        continue;
                    }

                    //editable valuegroup of found parameter
                    vg.val = vg.p.Value.ToString();

                    //color black, in case it was red before
                    activeworksheet.Cells[i, 1].Font.Color = System.Drawing.ColorTranslator.ToOle(Color.Black);

                    // Add everything
                    variableReferences.Add(i, vg);
                }
                catch (Exception ex)
                {
                    variableReferences[i] = new ValueGroup();
                    MessageBox.Show(ex.Message, "SimulationX Excel-AddIn", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            //Get the correct data from the excel sheets into the SimulationX model.
            //For all read variables
            for (i = 2; ; i++)
            {
                // Rows are looked up by consecutive number, so the second pass stops at the first
                // row number missing from the dictionary. A row whose lookup threw is stored
                // with a null parameter and skipped, so rows after it are still written.
                variableReferences.TryGetValue(i, out var values);
                if (values == null) break;

                dynamic parameter = values.p;
                if (activeworksheet.Cells[i, 4].Value == null || parameter == null)
                {
                    continue;
                }

                string cellValueFormatted;
                //If Excel interprets value as double
                try
                {
                    // Numeric cells are written with the invariant culture, so 1,5 on a German
                    // sheet becomes "1.5" for the model. Text cells fail the double conversion and
                    // fall back to their raw text.
                    double val = activeworksheet.Cells[i, 4].Value;
                    cellValueFormatted = val.ToString(CultureInfo.InvariantCulture);
                }
                catch // Catch value that cannot be seen as double due to egde cases
                {
                    cellValueFormatted = activeworksheet.Cells[i, 4].Value.ToString();
                }

                try
                {
                    // Description and unit are written even if the value does not change. A
                    // failure here or later in the row is collected, and the remaining rows still
                    // run.
                    if (parameter.Comment != activeworksheet.Cells[i, 2].Value)
                    {
                        //replace the comment of the parameter through the description of excelsheet if different.
                        parameter.Comment = activeworksheet.Cells[i, 2].Value;
                    }

                    if (parameter.Unit != activeworksheet.Cells[i, 3].Value)
                    {
                        parameter.Unit = activeworksheet.Cells[i, 3].Value;
                    }

                    if (parameter.IsA(SimEntityClass.simEnumeration) > 0)
                    {
                        if (parameter.Current != null)
                        {
                            // Enumerations compare the cell text with the name of the current
                            // choice rather than with the stored value string. These changes set
                            // only smSaved, so they trigger the model update but not the parameter
                            // grid refresh.
                            if ((string)parameter.Current.Name != cellValueFormatted)
                            {
                                parameter.Value = cellValueFormatted;
                                smSaved = true;
                            }
                        }
                        continue;
                    }

                    if (parameter.IsA(SimEntityClass.simString) > 0)
                    {
                        if (values.val != cellValueFormatted)
                        {
                            // Surrounding quotes are removed and then added again, so both abc and
                            // "abc" become "abc" in the model.
                            cellValueFormatted = cellValueFormatted.Trim(new char[] { '"' });
                            parameter.Value = "\"" + cellValueFormatted + "\"";
                            modified = true;
                        }
                        continue;
                    }

                    string val1 = values.val;
                    if (val1 != cellValueFormatted)
                    {
                        try
                        {
                            // Compare converted strings due to floating point innacuracry
                            var modelValue = Convert.ToDouble(val1, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                            // Both sides are parsed and then printed again, so that text like
                            // "1.50" and "1.5" counts as equal and no write happens. Text that is
                            // not numeric throws FormatException, and the value is then written
                            // without comparison.
                            var excelValue = Convert.ToDouble(cellValueFormatted, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                            if (excelValue != modelValue)
                            {
                                parameter.Value = cellValueFormatted;
                                modified = true;
                            }
                        }
                        catch (System.FormatException)
                        {
                            parameter.Value = cellValueFormatted;
                            modified = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorStringBuilder.Append(ex.Message + "\n");
                }
            }

            variableReferences.Clear();

            if (modified)
            {
                // Refresh parameter dataGrid, because the user may have changed values manually
                RefreshParameters(true);
            }

            if (smSaved || modified)
            {
                // The model is only updated when some value changed. It is then marked as saved,
                // so publishing alone does not prompt a save.
                activeDocument.Update();
                // Model has changed
                // No more save after publish
                activeDocument.Saved = true;
            }

            //Return focus to file and move cursor up.
            Globals.ThisAddIn.Application.SendKeys("{UP}");

            // Errors from all rows are shown together in one message after the loop.
            if (errorStringBuilder.Length > 0)
            {
                MessageBox.Show(errorStringBuilder.ToString());
            }
        }

    }
}
