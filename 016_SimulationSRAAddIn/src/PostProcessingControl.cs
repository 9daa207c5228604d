/*
 * Turns the adapter's current simulation results into a string-typed DataTable shown in a
 * read-only grid with one row per variant, and offers saving, parameter re-application and a
 * hand-off to the Fault Data Analytics tool. Nothing is shown until SetAdapter supplies the
 * adapter and UpdatePostProcessingTab (directly or through UpdateContent) builds the table. The
 * table field is shared by the CSV and Excel writers, the colouring pass and the parameter loader,
 * so all of them read whatever the last rebuild left in it. The toolbar and analytics buttons are
 * enabled only after a successful rebuild that produced rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using SimulationSRAAddIn.Forms;
using System.Drawing;
using Color = System.Drawing.Color;
using DataTableExtensions = System.Data.DataTableExtensions;
using EnumerableRowCollectionExtensions = System.Data.EnumerableRowCollectionExtensions;

namespace SimulationSRAAddIn
{
    public partial class PostProcessingControl : UserControl
    {
        /// <summary>
        /// Source of results, parameter lists and model actions; null until SetAdapter is called,
        /// and the save and analytics handlers check for that.
        /// </summary>
        FaultAugmenterAdapter faAdapter = null;
        /// <summary>
        /// Table bound to the grid; its column order is "Variant Nr.", then every parameter, then
        /// every output expanded to one column per element.
        /// </summary>
        DataTable dt = null;

        /// <summary>
        /// Single full-row selection lets a selected row map to exactly one variant, which the
        /// parameter loader relies on.
        /// </summary>
        public PostProcessingControl()
        {
            InitializeComponent();
            ResultsDataGridView.MultiSelect = false;
            ResultsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Opens the report form without blocking, then writes every cell of the selected row whose
        /// column name is an active parameter back into the model and records each outcome.
        /// </summary>
        private void LoadParametersButton_Click(object sender, EventArgs e)
        {
            var lpf = new LoadParametersForm();
            lpf.Show();

            // Output columns and the variant number column are skipped below, because only names
            // found in ActiveParameters are applied.
            if (ResultsDataGridView.SelectedRows.Count == 1)
            {
                DataGridViewRow row = ResultsDataGridView.SelectedRows[0];

                lpf.AddText("Selected row: " + row.Cells[0].Value.ToString() + "\n");
                lpf.AddText("The following parameters have been set: \n");

                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (faAdapter.ActiveParameters.Contains(ResultsDataGridView.Columns[i].Name))
                    {
                        // A false return means the adapter could not set that parameter; the text
                        // reports it and the loop goes on with the other columns.
                        if (faAdapter.SetParameterValue(ResultsDataGridView.Columns[i].Name, row.Cells[i].Value))
                        {
                            lpf.AddText(ResultsDataGridView.Columns[i].Name + ": " + row.Cells[i].Value.ToString());
                        }
                        else
                        {
                            lpf.AddText(ResultsDataGridView.Columns[i].Name + ": Parameter is not available");
                        }
                    }
                }
            }
            else
            {
                lpf.AddText("No row selected");
            }
        }
        /// <summary>
        /// Does nothing when no adapter is set; otherwise picks the format from the chosen
        /// extension and, after a successful write, offers to open the file.
        /// </summary>
        private void ButtonSaveResults_Click(object sender, EventArgs e)
        {
            if (faAdapter != null)
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel Workbook (*.xlsx)|*.xlsx|Comma Delimited File (*.csv)|*.csv";
                sfd.AddExtension = true; 
                sfd.FileName = "SRAResults";
                // The default name is the model file's name without its extension, or "SRAResults"
                // when the model has no name.
                if (faAdapter.GetModelFullName().Length > 0)
                {
                    sfd.FileName = System.IO.Path.GetFileNameWithoutExtension(faAdapter.GetModelFullName());
                }
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    bool isExcel = false;
                    bool success = false;
                    // An extension other than .xlsx or .csv leaves success false, so no file is
                    // written and no follow-up dialog appears.
                    if (sfd.FileName.EndsWith(".xlsx", StringComparison.InvariantCulture))
                    {
                        success = this.SaveAsExcel(sfd.FileName);
                        isExcel = true;
                    }
                    else if (sfd.FileName.EndsWith(".csv", StringComparison.InvariantCulture))
                    {
                        success = this.SaveAsCSV(sfd.FileName);
                    }
                    if (success)
                    {
                        var srf = new SaveResultsForm(isExcel);
                        if (srf.ShowDialog() == DialogResult.OK)
                        {
                            if (srf.OpenFile)
                                System.Diagnostics.Process.Start(sfd.FileName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the table as comma-separated text: one header line of column names, then one line
        /// per row, with values written as they are and without quoting.
        /// </summary>
        private bool SaveAsCSV(string filePath)
        {
            try
            {
                // Deleting first means the writer starts from an empty file; File.Delete does not
                // throw when the file is absent.
                File.Delete(filePath);
                StreamWriter fileWriter = new StreamWriter(filePath);
                System.Text.StringBuilder headerLine = new System.Text.StringBuilder();
                string[] columnNames = dt.Columns.Cast<DataColumn>().
                                                  Select(column => column.ColumnName).
                                                  ToArray();
                for (int i = 0; i < columnNames.Count(); i++)
                {
                    if (i > 0)
                    {
                        headerLine.Append(',');
                    }
                    headerLine.Append(columnNames[i]);
                }

                fileWriter.WriteLine(headerLine.ToString());
                // Each ItemArray holds one value per column in the order of columnNames, so index
                // i lines up with the header.
                foreach (var dataRow in dt.AsEnumerable().Select(dataRow => dataRow.ItemArray))
                {
                    headerLine.Clear();
                    object[] items = dataRow;

                    for (int i = 0; i < columnNames.Count(); i++)
                    {
                        if (i > 0)
                        {
                            headerLine.Append(',');
                        }
                        headerLine.Append(items[i]);
                    }
                    fileWriter.WriteLine(headerLine.ToString());
                }
                fileWriter.Close();
            }
            catch (Exception ex)
            {    
                // Any I/O or table error is shown to the user and reported as false so the caller
                // skips the open-file prompt.
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a one-sheet workbook named "Results" with the header row as text cells and one
        /// row per table row.
        /// </summary>
        private bool SaveAsExcel(string filePath)
        {
            try
            {
                File.Delete(Path.Combine(filePath));
                SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook);
                var wbp = spreadsheetDocument.AddWorkbookPart();
                wbp.Workbook = new Workbook();

                var wsp = wbp.AddNewPart<WorksheetPart>();
                wsp.Worksheet = new Worksheet(new SheetData());

                // The Sheet entry links the workbook to the worksheet part by its relationship id;
                // without it the sheet data would not appear in the workbook.
                spreadsheetDocument.WorkbookPart.
                Workbook.AppendChild<Sheets>(new Sheets()).Append(
                  new Sheet()
                  {
                      Id = spreadsheetDocument.WorkbookPart.GetIdOfPart(wsp),
                      SheetId = 1,
                      Name = "Results"
                  }
                  );

                var sheetData = wsp.Worksheet.GetFirstChild<SheetData>();

                string[] columnNames = dt.Columns.Cast<DataColumn>().
                                                  Select(column => column.ColumnName).
                                                  ToArray();
                Row row = sheetData.AppendChild(new Row());

                for (int i = 0; i < columnNames.Count(); i++)
                {
                    var cell = row.AppendChild(new Cell());
                    cell.CellValue = new CellValue(columnNames[i]);
                    cell.DataType = CellValues.String;
                }

                // Values were stored with en-US formatting, so the invariant-culture parse below
                // recognises them; for example "0.25" becomes a number cell while "Failed" stays
                // text.
                foreach (var dataRow in dt.AsEnumerable().Select(dataRow => dataRow.ItemArray))
                {
                    row = sheetData.AppendChild(new Row());
                    object[] items = dataRow;

                    for (int i = 0; i < columnNames.Count(); i++)
                    {
                        var cell = row.AppendChild(new Cell());
                        cell.CellValue = new CellValue(items[i].ToString());
                        // Status markers (Failed, Skipped, ...) are text, not numbers.
                        cell.DataType = double.TryParse(items[i].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? CellValues.Number : CellValues.String;
                    }
                }
                // Disposing the document writes the package to disk; an exception before this line
                // goes to the catch and returns false.
                spreadsheetDocument.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates or truncates the file and writes the table as comma-separated text with a
        /// header, returning the same path it was given.
        /// </summary>
        private string WriteResults(string filePath)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Create))
            {
                using (StreamWriter streamWriter = new StreamWriter(fs))
                {
                    WriteResults(streamWriter, true, ",");
                }
            }

            return filePath;
        }

        /// <summary>
        /// Collects the optional header line and every row, each joined with colSep, before writing
        /// them to the writer in order.
        /// </summary>
        private void WriteResults(StreamWriter writer, bool bIncludeHeader, string colSep)
        {
            List<string> outputLines = new List<string>();

            if (bIncludeHeader)
            {
                string[] columnNames = dt.Columns.Cast<DataColumn>().
                                     Select(column => column.ColumnName).
                                     ToArray();

                string headerLine = string.Join(colSep, columnNames);
                outputLines.Add(headerLine);
            }

            // string.Join over ItemArray writes each value's ToString, so a three-column row
            // "1","0.5","Failed" becomes "1,0.5,Failed" with ",".
            var resultLines = dt.AsEnumerable()
                                .Select(row => string.Join(colSep, row.ItemArray));

            outputLines.AddRange(resultLines);

            foreach (var line in outputLines)
            {
                writer.WriteLine(line);
            }
        }

        /// <summary>
        /// Writes a JSON-style description naming the data file and listing every table column with
        /// internalType "double"; names are inserted as they are.
        /// </summary>
        private void WriteSchema(StreamWriter writer, string fileName)
        {
            string[] columnNames = dt.Columns.Cast<DataColumn>().
                                    Select(column => column.ColumnName).
                                    ToArray();
            writer.WriteLine("{");
            writer.WriteLine("\t\"dataFile\":\"" + fileName + "\",");
            writer.WriteLine("\t\"columns\":[");
            for (int i = 0; i < columnNames.Count(); i++)
            {
                writer.WriteLine("\t{");
                writer.WriteLine("\t\t\"name\":\"" + columnNames[i] + "\",");
                writer.WriteLine("\t\t\"internalType\":\"double\"");
                writer.WriteLine("\t\t");
                // A comma follows every column entry except the last, keeping the array well
                // formed.
                if (i < columnNames.Count() - 1)
                {
                    writer.WriteLine("\t},");
                }
                else
                {
                    writer.WriteLine("\t}");
                }
            }
            writer.WriteLine("\t]");
            writer.WriteLine("}");
        }

        /// <summary>
        /// Starts the analytics tool only when its executable exists in the SRA install directory;
        /// if the tool is already running the click does nothing.
        /// </summary>
        private void btnUploadToDataScience_Click(object sender, EventArgs e)
        {
            if (faAdapter != null && faAdapter.SRAInstallDirectory != string.Empty && File.Exists(Path.Combine(faAdapter.SRAInstallDirectory, "DataScience.exe")))
            {
                if (!faAdapter.IsFDARunning())
                {
                    string fileName = "SRAFaultData";
                    string sourceFile = Path.Combine(faAdapter.WorkingDirectory, fileName + ".csv");
                    // The tool is given the base name "SRAFaultData", which matches the CSV just
                    // written into the adapter's working directory.
                    SaveAsCSV(sourceFile);
                    faAdapter.StartFDA(fileName);
                }
            }
            else
            {
                MessageBox.Show($"The Fault Data Analytics could not be found. Please contact the support.",
                                "SimulationX SRA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Must be called before any rebuild; with no adapter UpdatePostProcessingTab leaves the
        /// grid as it is and the buttons disabled.
        /// </summary>
        public void SetAdapter(FaultAugmenterAdapter adapter)
        {
            faAdapter = adapter;
        }

        /// <summary>
        /// Apply Parameters also needs exactly one selected row at the time of the call.
        /// </summary>
        private void EnableButtons(bool enable)
        {
            toolStripButtonSaveResults.Enabled = enable;
            toolStripButtonApplyParameters.Enabled = enable && ResultsDataGridView.SelectedRows.Count == 1;
            ButtonFaultDataAnalytics.Enabled = enable;
        }

        /// <summary>
        /// Empties the existing table in place before rebuilding; the grid still holds that table
        /// as its DataSource, so if the rebuild finds no successful results the grid shows empty
        /// instead of stale data.
        /// </summary>
        internal void UpdateContent()
        {
            if (dt != null)
            {
                dt.Clear();
                dt.Columns.Clear();
                dt.Rows.Clear();
            }

            UpdatePostProcessingTab();
        }
        /// <summary>
        /// Rebuilds the table from the adapter's current results while the grid is hidden and its
        /// layout suspended, then binds, colours and re-enables the controls.
        /// </summary>
        public void UpdatePostProcessingTab()
        {
            // A fixed en-US culture gives every number a '.' decimal separator regardless of the
            // user's locale, which the Excel writer's invariant parse depends on.
            System.IFormatProvider provider = new System.Globalization.CultureInfo("en-US");

            ResultsDataGridView.Visible = false;
            ResultsDataGridView.SuspendLayout();

            Cursor.Current = Cursors.WaitCursor;
            EnableButtons(false);
            if (faAdapter != null && faAdapter.IsCurrentOutcomeSuccessful())
            {
                var results = faAdapter.GetCurrentResults();
                var resultsParams = faAdapter.GetCurrentResultsParameters();
                var resultsOutputs = faAdapter.GetCurrentResultsOutputs();
                var resultsOutputsLengths = faAdapter.GetCurrentResultsOutputsLengths();

                // results appears to be keyed by parameter or output name, each value holding one
                // entry per variant; the first entry's count sets the number of rows.
                if (results.Count > 0)
                {
                    dt = new DataTable("results");
                    dt.Columns.Add("Variant Nr.", Type.GetType("System.String"));

                    foreach (string rP in resultsParams)
                    {
                        dt.Columns.Add(rP, Type.GetType("System.String"));
                    }

                    int index = 0;
                    foreach (string rO in resultsOutputs)
                    {
                        index = resultsOutputs.IndexOf(rO);
                        // Outputs of length 0 or 1 get one column named as the output; length 3
                        // for "x" gives "x[1]", "x[2]", "x[3]".
                        if (resultsOutputsLengths[index] < 2)
                        {
                            dt.Columns.Add(rO, Type.GetType("System.String"));
                        }
                        else
                        {
                            for (int j = 1; j <= resultsOutputsLengths[index]; j++)
                            {
                                string outputString = rO + "[" + j.ToString() + "]";
                                dt.Columns.Add(outputString, Type.GetType("System.String"));
                            }
                        }
                    }

                    // Columns reject null, which is why the loop below fills every null slot with
                    // "Failed" before adding a row.
                    foreach (DataColumn dtc in dt.Columns)
                    {
                        dtc.AllowDBNull = false;
                    }

                    UpdateProgressBar.Value = 0;
                    UpdateProgressBar.Visible = true;
                    // Step is 1 and each variant calls PerformStep once, so the bar is full after
                    // the last row.
                    UpdateProgressBar.Maximum = results.ElementAt(0).Value.Count();

                    //Populate table with results
                    for (int i = 0; i < results.ElementAt(0).Value.Count(); i++)
                    {
                        UpdateProgressBar.PerformStep();

                        int cellIndex = 0;
                        object[] o = new object[dt.Columns.Count];
                        // The first cell is the one-based variant number, so the first variant
                        // shows "1".
                        o[cellIndex] = (i + 1).ToString();
                        cellIndex++;

                        foreach (string rP in resultsParams)
                        {
                            // Parameters are parsed and reformatted with en-US culture; a value
                            // that cannot convert throws out of this method.
                            double updvar = Convert.ToDouble(results[rP][i], provider);
                            o[cellIndex] = updvar.ToString(provider);
                            cellIndex++;
                        }

                        foreach (string rO in resultsOutputs)
                        {
                            // Width is at least 1, so marker handling below always moves cellIndex
                            // across the whole block of this output.
                            int outputWidth = Math.Max(resultsOutputsLengths[resultsOutputs.IndexOf(rO)], 1);
                            if (results[rO][i] == null)
                            {
                                o[cellIndex] = "Failed";
                                // The marker lands in the block's first cell; with cellIndex +=
                                // width - 1 and the ++ at the end of the loop, a width-3 "Skipped"
                                // output fills one cell and leaves two null, which later become
                                // "Failed".
                                cellIndex += outputWidth - 1;
                            }
                            else if (results[rO][i].ToString() == "Canceled")
                            {
                                o[cellIndex] = "Canceled";
                                cellIndex += outputWidth - 1;
                            }
                            else if (results[rO][i].ToString() == "Skipped")
                            {
                                o[cellIndex] = "Skipped";
                                cellIndex += outputWidth - 1;
                            }
                            else
                            {
                                // Here index is reused as the output's element count, not a list
                                // position.
                                index = resultsOutputsLengths[resultsOutputs.IndexOf(rO)];
                                if (index > 1)
                                {
                                    for (int k = 0; k < index; k++)
                                    {
                                        // Array outputs are expected as object[] with one element
                                        // per expanded column.
                                        object[] arrayout = results[rO][i] as object[];
                                        try
                                        {
                                            double tc = Convert.ToDouble(arrayout[k], provider);
                                            o[cellIndex] = tc.ToString(provider);
                                        }
                                        catch
                                        {
                                            o[cellIndex] = arrayout[k];
                                        }

                                        // cellIndex stops on the last element so that the shared
                                        // ++ after this branch moves to the next output's first
                                        // column.
                                        if (k < index - 1)
                                            cellIndex++;

                                    }
                                }
                                else
                                {
                                    // Numeric values are normalised to en-US text; anything that
                                    // cannot convert is stored unchanged.
                                    try
                                    {
                                        double tc = Convert.ToDouble(results[rO][i], provider);
                                        o[cellIndex] = tc.ToString(provider);
                                    }
                                    catch
                                    {
                                        o[cellIndex] = results[rO][i];
                                    }
                                }
                            }

                            cellIndex++;
                        }

                        // Covers cells left empty by marker outputs, since a null would be
                        // rejected by the non-null columns.
                        for (int d = 0; d < o.Length; d++)
                        {
                            if (o[d] == null)
                            {
                                o[d] = "Failed";
                            }
                        }

                        dt.Rows.Add(o);
                    }

                    UpdateProgressBar.Value = 0;
                    UpdateProgressBar.Visible = false;
                    // The grid creates its columns from the table here, so column styling can only
                    // run after this binding.
                    ResultsDataGridView.DataSource = dt;

                    UpdateCellColouring();

                    // The variant number column takes the header background so it reads as a row
                    // label while row headers are hidden.
                    ResultsDataGridView.Columns[0].DefaultCellStyle.BackColor = ResultsDataGridView.ColumnHeadersDefaultCellStyle.BackColor;
                    ResultsDataGridView.EnableHeadersVisualStyles = false;
                    ResultsDataGridView.RowHeadersVisible = false;

                    EnableButtons(true);
                }
            }

            Cursor.Current = Cursors.Default;
            ResultsDataGridView.ResumeLayout(true);
            ResultsDataGridView.Visible = true; ;
        }
        /// <summary>
        /// Applies alternating column text colours and per-cell colours for status markers and
        /// ".rf" outputs, based on the current cell values.
        /// </summary>
        private void UpdateCellColouring()
        {
            var resultsParams = faAdapter.GetCurrentResultsParameters();
            var resultsOutputs = faAdapter.GetCurrentResultsOutputs();
            var resultsOutputsLengths = faAdapter.GetCurrentResultsOutputsLengths();
            // One entry per expanded output column, so entry n names the output behind table
            // column parameter count + 1 + n.
            List<string> columnRefs = new List<string>();
            for (int i = 0; i < resultsOutputsLengths.Count; i++)
            {
                for (int j = 0; j < resultsOutputsLengths[i]; j++)
                {
                    columnRefs.Add(resultsOutputs[i]);
                }
            }

            foreach (DataGridViewColumn dgvc in ResultsDataGridView.Columns)
            {
                // Odd-indexed columns are black and even-indexed ones blue, so the variant number
                // column is blue.
                dgvc.DefaultCellStyle.ForeColor = (dgvc.Index % 2 == 1) ? Color.Black : Color.Blue;
                dgvc.HeaderCell.Style.ForeColor = dgvc.DefaultCellStyle.ForeColor;
            }

            foreach (DataGridViewRow dgr in ResultsDataGridView.Rows)
            {
                // Only output columns are scanned; the variant number and parameter columns are
                // skipped by starting after them.
                for (int i = resultsParams.Count + 1; i < resultsParams.Count + columnRefs.Count + 1; i++)
                {
                    string columnRef = columnRefs[i - resultsParams.Count - 1];
                    DataGridViewCell dgc = dgr.Cells[i];
                    // For ".rf" outputs, "1" is green, "0" red and "-1" gray; other values keep
                    // their current colours.
                    if (columnRef.EndsWith(".rf"))
                    {
                        string cellValue = dgc.Value.ToString();
                        Color backcolor = dgc.Style.BackColor;
                        Color forecolor = dgc.Style.ForeColor;
                        switch (cellValue)
                        {
                            case "1":
                                backcolor = Color.LightGreen;
                                forecolor = Color.Black;
                                break;
                            case "0":
                                backcolor = Color.IndianRed;
                                forecolor = Color.White;
                                break;
                            case "-1":
                                backcolor = Color.Gray;
                                forecolor = Color.Black;
                                break;
                        }
                        dgc.Style.BackColor = backcolor;
                        dgc.Style.ForeColor = forecolor;
                    }
                    // Status markers, including "Timeout", get red text in any output column,
                    // after any ".rf" colouring so the red text applies.
                    if (dgc.Value.Equals("Canceled") || dgc.Value.Equals("Skipped") || dgc.Value.Equals("Failed") || dgc.Value.Equals("Timeout"))
                    {
                        dgc.Style.ForeColor = Color.IndianRed;
                    }
                }
            }
        }

        /// <summary>
        /// Reapplies the colouring after a sort so the colours follow each value to its new row
        /// position.
        /// </summary>
        private void ResultsDataGridView_Sorted(object sender, EventArgs e)
        {
            UpdateCellColouring();
        }
    }
}
