/*
 * Before Connect, the fixture writes the results of an earlier analysis into the SRA folder:
 * parameters for five variants, output files for variants 1–3, a timeout marker for variant 4, and
 * nothing for variant 5. Connect builds the adapter, which reads these stored results, and the
 * panel fills its results grid from them. The tests check the grid's columns, values and colours,
 * then CSV and XLSX export, then applying a selected row's parameters back to the model, and
 * finally the fault data analytics button.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using SimHost;
using SimulationSRAAddIn;
using Xunit;
using Color = System.Drawing.Color;

/// <summary>A model saved with the results of an earlier analysis in its SRA folder: the panel opens
/// it on the Post-Processing tab.</summary>
public class PostProcessingTests : IDisposable
{
    readonly Host h = new Host();
    readonly FaultAugmenterAdapter f;
    readonly PostProcessingControl post;
    readonly DataGridView grid;

    public PostProcessingTests()
    {
        Directory.CreateDirectory(h.Sra);
        // Each header cell has the form short name(Model1.path); the grid columns use the path
        // without the leading "Model1.". Each following row is one variant, numbered from 1.
        File.WriteAllText(Path.Combine(h.Sra, "parameters.txt"), "faultOn(Model1.brokenShaft1.fault.faultOn)\tintensity(Model1.friction1.fault.intensity)\r\n" +
            "0\t0\r\n1\t0\r\n0\t0.5\r\n0\t1\r\n1\t1\r\n");
        const string header = "t [s]\tModel1.req1.rf [-]\tModel1.mon1.y [-]\ttermCond [-]\r\n";
        // The grid takes the last time row of each file: variant 1 shows req1.rf 1 and mon1.y 0.5,
        // not the values of its first row.
        File.WriteAllText(Path.Combine(h.Sra, "outputs1.txt"), header + "0\t0\t0\t0\r\n1\t1\t0.5\t0\r\n");
        File.WriteAllText(Path.Combine(h.Sra, "outputs2.txt"), header + "1\t0\t2.5\t0\r\n");
        File.WriteAllText(Path.Combine(h.Sra, "outputs3.txt"), header + "1\t-1\t1\t0\r\n");
        // Variant 4's file holds only the marker and shows Timeout in every output column; variant
        // 5 has no file at all and shows Skipped.
        File.WriteAllText(Path.Combine(h.Sra, "outputs4.txt"), "<<Timeout>>");
        // Connect must come after the files are written, because the adapter reads stored results
        // while it is being set up.
        f = h.Connect();
        post = Host.Field<PostProcessingControl>(h.Panel, "postProcessingControl");
        grid = Host.Field<DataGridView>(post, "ResultsDataGridView");
    }

    public void Dispose() => h.Dispose();

    /// <summary>
    /// Column reads the cells in the grid's current display order, so its result changes after a
    /// sort.
    /// </summary>
    string[] Column(string name) => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[name].Value).ToArray();

    [Fact]
    public void StoredResultsOpenOnPostProcessingColouredByRequirement()
    {
        // Tab index 2 is the Post-Processing tab, which the panel selects because stored results
        // exist.
        Assert.Equal(2, Host.Field<TabControl>(h.Panel, "MainTabControl").SelectedIndex);
        Assert.Equal("Model1 (" + h.Doc.FullName + ")", Host.Field<SimulationSRAAddIn.Controls.GeneralControl>(h.Panel, "generalControl").LabelModelName);
        Assert.Equal(new[] { "Variant Nr.", "brokenShaft1.fault.faultOn", "friction1.fault.intensity", "req1.rf", "mon1.y" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
        Assert.Equal(new[] { "1", "0", "-1", "Timeout", "Skipped" }, Column("req1.rf"));
        Assert.Equal(new[] { "0.5", "2.5", "1", "Timeout", "Skipped" }, Column("mon1.y"));

        Color Back(int row, string col) => grid.Rows[row].Cells[col].Style.BackColor;
        // Requirement outputs are coloured by value: 1 (variant 1) gives LightGreen, 0 (variant 2)
        // gives IndianRed and -1 (variant 3) gives Gray. Monitor outputs keep an empty back
        // colour.
        Assert.Equal(new[] { Color.LightGreen, Color.IndianRed, Color.Gray }, new[] { Back(0, "req1.rf"), Back(1, "req1.rf"), Back(2, "req1.rf") });
        Assert.Equal(Color.Empty, Back(0, "mon1.y"));
        // Status markers in red, also on monitor outputs; the colours survive a sort.
        Assert.Equal(Color.IndianRed, grid.Rows[3].Cells["mon1.y"].Style.ForeColor);
        // Whether mon1.y sorts as numbers (0.5, 1, 2.5) or as text, "1" lands at index 1. That row
        // is variant 3, whose -1 stays Gray, which shows that the colour moves with its row.
        grid.Sort(grid.Columns["mon1.y"], System.ComponentModel.ListSortDirection.Ascending);
        Assert.Equal("-1", grid.Rows[1].Cells["req1.rf"].Value);
        Assert.Equal(Color.Gray, grid.Rows[1].Cells["req1.rf"].Style.BackColor);
    }

    [Fact]
    public void ResultsSavedAsCsvAndXlsxReadBack()
    {
        string csv = Path.Combine(h.Dir, "r.csv"), xlsx = Path.Combine(h.Dir, "r.xlsx");
        // Both exports are private methods that return whether the file was written.
        Assert.True((bool)Host.Call(post, "SaveAsCSV", csv));
        Assert.True((bool)Host.Call(post, "SaveAsExcel", xlsx));

        string[] lines = File.ReadAllLines(csv);
        Assert.Equal("Variant Nr.,brokenShaft1.fault.faultOn,friction1.fault.intensity,req1.rf,mon1.y", lines[0]);
        // In the CSV, markers fill both output columns: the timeout variant gets Timeout twice and
        // the missing variant gets Skipped twice.
        Assert.Equal(new[] { "1,0,0,1,0.5", "2,1,0,0,2.5", "3,0,0.5,-1,1", "4,0,1,Timeout,Timeout", "5,1,1,Skipped,Skipped" }, lines.Skip(1));

        using (SpreadsheetDocument doc = SpreadsheetDocument.Open(xlsx, false))
        {
            Sheet sheet = doc.WorkbookPart.Workbook.Sheets.Elements<Sheet>().Single();
            Assert.Equal("Results", sheet.Name.Value);
            // Each cell becomes its text, prefixed with "s:" when it is stored as a string, so
            // numbers and text can be told apart.
            var rows = ((WorksheetPart)doc.WorkbookPart.GetPartById(sheet.Id)).Worksheet.Descendants<Row>()
                .Select(r => r.Elements<Cell>().Select(c => (c.DataType?.Value == CellValues.String ? "s:" : "") + c.CellValue.Text).ToArray()).ToArray();
            // There are six rows: the header and the five variants.
            Assert.Equal(6, rows.Length);
            Assert.Equal("s:req1.rf", rows[0][3]);
            // Row 3 is variant 3, and all its values, including -1, are stored as numbers.
            Assert.Equal(new[] { "3", "0", "0.5", "-1", "1" }, rows[3]);
            Assert.Equal("s:Skipped", rows[5][4]);
        }

        // An export that cannot be written reports false (after its message).
        Func<string> box = Host.OnDialog("");
        // The folder "missing" does not exist, so the write fails; the method shows a message box
        // and then returns false.
        Assert.False((bool)Host.Call(post, "SaveAsCSV", Path.Combine(h.Dir, "missing", "r.csv")));
        Assert.NotNull(box());
    }

    [Fact]
    public void ApplyParametersSetsTheSelectedVariantOnTheModel()
    {
        // Row index 2 is variant 3: faultOn 0 and intensity 0.5.
        grid.ClearSelection();
        grid.Rows[2].Selected = true;
        Host.Call(post, "LoadParametersButton_Click", post, EventArgs.Empty);

        // The stored 0 is set on the Boolean parameter as "false", and the intensity keeps its
        // text "0.5".
        Assert.Equal("false", ((SimEntity)h.Doc.Lookup("brokenShaft1.fault.faultOn")).Value);
        Assert.Equal("0.5", ((SimEntity)h.Doc.Lookup("friction1.fault.intensity")).Value);
        // Setting parameters marks the model as changed.
        Assert.False(h.Doc.Saved);
        // Exactly one report form is open at this point; each one is closed before the next click
        // so Single can find the new form.
        Form shown = Application.OpenForms.OfType<LoadParametersForm>().Single();
        string text = Host.Field<RichTextBox>(Host.Field<LoadParametersControl>(shown, "LoadParametersControl"), "LoadParamtersRichTextBox").Text;
        // The report numbers the selected row from 1, so index 2 is reported as row 3.
        Assert.Contains("Selected row: 3\n", text);
        Assert.Contains("friction1.fault.intensity: 0.5", text);
        shown.Close();

        // A parameter gone from the model is reported, the others still set.
        h.Doc.SimObjects.Delete("friction1");
        grid.ClearSelection();
        // Row index 1 is variant 2 (faultOn 1). Its faultOn is applied as "true" even though
        // friction1 no longer exists.
        grid.Rows[1].Selected = true;
        Host.Call(post, "LoadParametersButton_Click", post, EventArgs.Empty);
        Assert.Equal("true", ((SimEntity)h.Doc.Lookup("brokenShaft1.fault.faultOn")).Value);
        shown = Application.OpenForms.OfType<LoadParametersForm>().Single();
        Assert.Contains("friction1.fault.intensity: Parameter is not available", Host.Field<RichTextBox>(Host.Field<LoadParametersControl>(shown, "LoadParametersControl"), "LoadParamtersRichTextBox").Text);
        shown.Close();

        grid.ClearSelection();
        // With no row selected, the report holds only that single line and nothing is set on the
        // model.
        Host.Call(post, "LoadParametersButton_Click", post, EventArgs.Empty);
        shown = Application.OpenForms.OfType<LoadParametersForm>().Single();
        Assert.Equal("No row selected\n", Host.Field<RichTextBox>(Host.Field<LoadParametersControl>(shown, "LoadParametersControl"), "LoadParamtersRichTextBox").Text);
        shown.Close();
    }

    [Fact]
    public void FaultDataAnalyticsIsLookedForBesideTheHostProgram()
    {
        // Its program (part 003) is looked for beside the host's executable, here Mono's.
        Assert.Equal(Path.Combine(Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName), "SRA"), f.SRAInstallDirectory);
        // The dialog handler is registered before the click, which must show a message box with
        // this title.
        Func<string> box = Host.OnDialog("SimulationX SRA");
        // The click ends in that message rather than a run: no SRAFaultData.csv is written, and
        // IsFDARunning stays false.
        Host.Field<Button>(post, "ButtonFaultDataAnalytics").PerformClick();
        Assert.NotNull(box());
        Assert.False(File.Exists(Path.Combine(h.Sra, "SRAFaultData.csv")));
        Assert.False(f.IsFDARunning());
    }
}
