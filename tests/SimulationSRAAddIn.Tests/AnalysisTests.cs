/*
 * Tests that drive the add-in's panel through the Host helper, reaching private controls by field
 * name, setting them, clicking buttons and polling with Host.Until until background work settles.
 * They check the analysis tab's settings against the variant table written to parameters.txt and
 * against the adapter's properties. They also check the results grid, fault-tick limits, settings
 * restored from files and when the run button is enabled. Each test calls h.Connect before
 * touching the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SimulationSRAAddIn;
using Xunit;

/// <summary>
/// xUnit builds a new instance for each test, so every test gets its own Host, released by Dispose
/// afterwards.
/// </summary>
public class AnalysisTests : IDisposable
{
    readonly Host h = new Host();

    public void Dispose() => h.Dispose();

    /// <summary>
    /// Reads a grid from a private field of the given control by its name.
    /// </summary>
    static DataGridView Grid(Control c, string name) => Host.Field<DataGridView>(c, name);

    [Fact]
    public void AnalysisSettingsBecomeTheVariantTableAndTheParallelRunFillsTheResults()
    {
        FaultAugmenterAdapter f = h.Connect();
        var tabs = Host.Field<TabControl>(h.Panel, "MainTabControl");
        var analysis = Host.Field<AnalysisControl>(h.Panel, "analysisControl");
        // Index 1 is the analysis tab; the grids below are read only after switching to it.
        tabs.SelectedIndex = 1;

        DataGridView outputs = Grid(analysis, "PerformanceIndicatorsDataGridView"), faults = Grid(analysis, "FaultsDataGridView");
        Assert.Equal(new[] { "req1.rf", "req1.y", "mon1.y" }, outputs.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
        Assert.Equal(new[] { "brokenShaft1.fault.faultOn", "friction1.fault.intensity" }, faults.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
        // Two levels are asked for here, yet the table below holds intensities 0, 0.5 and 1 and
        // the adapter reports 3.
        Host.Field<NumericUpDown>(analysis, "NumberOfIntensityLevelsNumericUpDown").Value = 2;
        Host.Field<ComboBox>(analysis, "DistributionOfIntensityLevelsComboBox").SelectedItem = "Equidistant";
        // Unticks req1.y and mon1.y, leaving req1.rf as the only output.
        outputs.Rows[1].Cells[0].Value = outputs.Rows[2].Cells[0].Value = false;
        Host.Field<CheckBox>(analysis, "cbSelectAll").Checked = true;
        Host.Field<NumericUpDown>(analysis, "ConcurrentFaultsNumericUpDown").Value = 2;
        Button run = Host.Field<Button>(analysis, "RunButton");
        Assert.True(run.Enabled);

        // The running flag is already set when PerformClick returns, but the run form appears
        // later, hence the polling.
        run.PerformClick();
        Assert.True(f.AnalysisIsRunning);
        Host.Until(() => Host.Field<RunAnalysisForm>(analysis, "runAnalysisForm") != null);
        RunAnalysisForm form = Host.Field<RunAnalysisForm>(analysis, "runAnalysisForm");
        var control = Host.Field<RunAnalysisControl>(form, "RunAnalysisControl");
        Host.Until(() => control.Finished);

        // Levels 0, 0.5, 1 (faultOn 0/1); one or two faults at a time; nominal first.
        string[] table = File.ReadAllLines(Path.Combine(h.Sra, "parameters.txt"));
        // The header holds one tab-separated name(path) column per ticked fault.
        Assert.Equal("faultOn(Model1.brokenShaft1.fault.faultOn)\tintensity(Model1.friction1.fault.intensity)", table[0]);
        // Order traced: nominal (0,0); faultOn alone (1,0); intensity alone (0,0.5), (0,1); then
        // both at once (1,0.5), (1,1), which is 1+1+2+2 = 6 rows.
        Assert.Equal(new[] { "0\t0", "1\t0", "0\t0.5", "0\t1", "1\t0.5", "1\t1" }, table.Skip(1));
        Assert.Equal(3, f.NumIntensityLevels);
        Assert.Equal(2, f.MaxNumConcurrentFaults);

        // The click is marshalled onto the run form's own thread with Invoke.
        form.Invoke(new Action(() => Host.Field<Button>(control, "CloseButton").PerformClick()));
        // Closing the run form moves to tab 2 and clears the running flag; both are awaited
        // together.
        Host.Until(() => tabs.SelectedIndex == 2 && !f.AnalysisIsRunning);
        Host.Until(() => f.IsCurrentOutcomeSuccessful());
        DataGridView results = Grid(Host.Field<PostProcessingControl>(h.Panel, "postProcessingControl"), "ResultsDataGridView");
        // The stand-in program's rf is 1 + the variant's values.
        Assert.Equal(new[] { "1", "2", "1.5", "2", "2.5", "3" }, results.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["req1.rf"].Value));
        // The nominal row's req1.rf cell is expected to be coloured light green.
        Assert.Equal(Color.LightGreen, results.Rows[0].Cells["req1.rf"].Style.BackColor);
    }

    /// <summary>A left click on the check box of a grid row, as the window system delivers it (button down, button up).</summary>
    static void ClickCheckBox(DataGridView grid, int row)
    {
        Rectangle r = grid.GetCellDisplayRectangle(0, row, false);
        // lParam packs y into the high 16 bits and x into the low 16, aiming at the cell's centre;
        // a cell at X=0, Y=22, 50 by 22 gives (33 << 16) | 25.
        var at = (IntPtr)((r.Y + r.Height / 2) << 16 | (r.X + r.Width / 2));
        // wParam is 1 on button down to mark the left button as held, 0 on release; both go
        // straight to the grid's WndProc.
        foreach (int msg in new[] { 0x201, 0x202 })   // WM_LBUTTONDOWN, WM_LBUTTONUP
            Host.Call(grid, "WndProc", Message.Create(grid.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), at));
    }

    [Fact]
    public void EachFaultTickOrUntickSetsTheConcurrentFaultLimit()
    {
        h.Connect();
        var analysis = Host.Field<AnalysisControl>(h.Panel, "analysisControl");
        Host.Field<TabControl>(h.Panel, "MainTabControl").SelectedIndex = 1;
        DataGridView faults = Grid(analysis, "FaultsDataGridView");
        var limit = Host.Field<NumericUpDown>(analysis, "ConcurrentFaultsNumericUpDown");

        // Row 0 starts ticked, so ticking row 1 gives two faults and a limit maximum of 2.
        ClickCheckBox(faults, 1);
        Assert.Equal(new object[] { true, true }, faults.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        Assert.Equal(2, limit.Maximum);
        // Unticking row 0 leaves one fault, and the maximum follows down to 1.
        ClickCheckBox(faults, 0);
        Assert.Equal(new object[] { false, true }, faults.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        Assert.Equal(1, limit.Maximum);
    }

    [Fact]
    public void AReopenedModelShowsItsStoredConcurrentFaultCount()
    {
        // The files exist before Connect so the panel opens as if on a model analysed before.
        Directory.CreateDirectory(h.Sra);
        File.WriteAllText(Path.Combine(h.Sra, "parameters.txt"), "faultOn(Model1.brokenShaft1.fault.faultOn)\tintensity(Model1.friction1.fault.intensity)\r\n0\t0\r\n1\t1\r\n");
        File.WriteAllText(Path.Combine(h.Sra, "outputs1.txt"), "t [s]\tModel1.req1.rf [-]\ttermCond [-]\r\n0\t1\t0\r\n");
        // Only the stored setting gives the value 2; the two-fault table alone does not state it.
        File.WriteAllText(Path.Combine(h.Sra, "SRASettings.txt"), "MaxNumConcurrentFaults=2\r\n");
        FaultAugmenterAdapter f = h.Connect();
        var analysis = Host.Field<AnalysisControl>(h.Panel, "analysisControl");
        Host.Field<TabControl>(h.Panel, "MainTabControl").SelectedIndex = 1;

        Assert.Equal(2, Host.Field<NumericUpDown>(analysis, "ConcurrentFaultsNumericUpDown").Value);
        Assert.Equal(2, f.MaxNumConcurrentFaults);
    }

    [Fact]
    public void RunNeedsAFaultAndAnOutput()
    {
        h.Connect();
        h.Doc.Activate();
        var analysis = Host.Field<AnalysisControl>(h.Panel, "analysisControl");
        Host.Field<TabControl>(h.Panel, "MainTabControl").SelectedIndex = 1;
        Button run = Host.Field<Button>(analysis, "RunButton");
        Assert.True(run.Enabled);

        // Unchecking all faults keeps the first one: one fault, one at a time.
        Host.Field<CheckBox>(analysis, "cbSelectAll").Checked = true;
        Host.Field<CheckBox>(analysis, "cbSelectAll").Checked = false;
        Assert.Equal(new object[] { true, false }, Grid(analysis, "FaultsDataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        Assert.Equal(1, Host.Field<NumericUpDown>(analysis, "ConcurrentFaultsNumericUpDown").Maximum);
        Assert.True(run.Enabled);

        // Ticking then unticking all outputs leaves none selected, which disables the run button.
        Host.Field<CheckBox>(analysis, "cbSelectAllreq").Checked = true;
        Host.Field<CheckBox>(analysis, "cbSelectAllreq").Checked = false;
        Assert.False(run.Enabled);
    }
}
