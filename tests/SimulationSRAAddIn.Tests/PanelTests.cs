/*
 * Each test gets its own Host: a temporary project folder, a model with two faults, a requirement
 * and a monitor, and the SRA panel shown in a form. A test first calls Connect, which builds the
 * model's adapter and raises the panel's Connected event, and then works through private members
 * with Host.Field and Host.Call. Dialogs are answered with Host.OnDialog, and the message loop is
 * pumped with Host.Until. The tests check what ends up in the adapter, in the model's SRA folder
 * and in the panel.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SimulationSRAAddIn;
using Xunit;

public class PanelTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts from a fresh folder and
    /// model, and Dispose deletes them afterwards.
    /// </summary>
    readonly Host h = new Host();

    public void Dispose() => h.Dispose();

    [Fact]
    public void SettingsAreWrittenOnSaveAndReadBack()
    {
        FaultAugmenterAdapter f = h.Connect();
        f.NumIntensityLevels = 4;
        f.IntensityDistribution = "Normal (truncated)";
        f.MaxNumConcurrentFaults = 2;
        // The dialog handler is registered before the click, so its timer can fire while the
        // dialog is open; seen() is non-null right after the click returns only if the dialog
        // appeared and was handled.
        Func<string> seen = Host.OnDialog("Settings", dlg =>
        {
            Host.Field<CheckBox>(dlg, "ParallelCheckBox").Checked = false;
            Host.Field<NumericUpDown>(dlg, "WarningNumericUpDown").Value = 30;
            Host.Field<NumericUpDown>(dlg, "AutoCancelNumericUpDown").Value = 60;
            Host.Field<ComboBox>(dlg, "PriorityComboBox").SelectedItem = System.Diagnostics.ProcessPriorityClass.BelowNormal;
            Host.Field<Button>(dlg, "OkButton").PerformClick();
        });
        // The private click handler is invoked directly with a null sender; the OK click in the
        // dialog handler is what writes the choices back to the adapter.
        Host.Call(Host.Field<SimulationSRAAddIn.Controls.GeneralControl>(h.Panel, "generalControl"), "SettingsButton_Click", null, EventArgs.Empty);
        Assert.NotNull(seen());
        Assert.False(f.UseParallelization);
        Assert.Equal(System.Diagnostics.ProcessPriorityClass.BelowNormal, f.ProcessPriority);

        // Saving the model writes the settings into the SRA project subfolder. Only five keys are
        // written, in a fixed order; parallelization and priority, set above, are not among them.
        h.Doc.Save();
        Assert.Equal(new[] { "SRA" }, h.Doc.ProjectSubFolders);
        string file = Path.Combine(h.Sra, "SRASettings.txt");
        Assert.Equal(new[] { "NumIntensityLevels=4", "IntensityDistribution=Normal (truncated)", "MaxNumConcurrentFaults=2", "WarningAfter=30", "AutoCancelAfter=60" }, File.ReadAllLines(file));

        // A reopened model reads them back; lines without exactly one '=' or with a bad number are passed over.
        // A later line wins, and a bad number keeps the value in force (the new data's 1).
        File.AppendAllText(file, "MaxNumConcurrentFaults=x\r\nWarningAfter=1=2\r\nno setting\r\n");
        // A new adapter re-reads the file. WarningAfter=1=2 has two '=' and is skipped, so
        // WarningAfter stays 30, while MaxNumConcurrentFaults=x falls back to 1.
        FaultAugmenterAdapter g = h.Adapter();
        Assert.Equal(new object[] { 4, "Normal (truncated)", 1, 30, 60 }, new object[] { g.NumIntensityLevels, g.IntensityDistribution, g.MaxNumConcurrentFaults, g.WarningAfter, g.AutoCancelAfter });
    }

    [Fact]
    public void CloseIsRefusedWhileAnAnalysisRuns()
    {
        FaultAugmenterAdapter f = h.Connect();
        // Only the flag is set and no analysis is started; it alone makes Close refuse and show
        // the dialog titled Warning.
        f.AnalysisIsRunning = true;
        Func<string> seen = Host.OnDialog("Warning");
        Assert.False(h.Doc.Close());
        Assert.NotNull(seen());

        // Once it ended the model closes, and its adapter and name go with it.
        f.AnalysisIsRunning = false;
        // After a successful close, the panel has dropped the model's adapter from faAdapters and
        // cleared the model label.
        Assert.True(h.Doc.Close());
        Assert.Empty(h.Adapters);
        Assert.Equal("", Host.Field<SimulationSRAAddIn.Controls.GeneralControl>(h.Panel, "generalControl").LabelModelName);
    }

    [Fact]
    public void SingleThreadedRunStopsAtTheLicenceCheck()
    {
        FaultAugmenterAdapter f = h.Connect();
        f.UseParallelization = false;
        f.NumIntensityLevels = 2;
        f.ActiveParameters.Add("brokenShaft1.fault.faultOn");
        f.ActiveOutputs.Add("req1.rf");
        // The adapter runs the program itself only after the licence check, which refuses here
        // (Mono drops the exception of the posted completion; .NET would raise ThreadException).
        ThreadExceptionEventHandler handler = (s, e) => Assert.Contains("no valid license", e.Exception.Message);
        // Application.ThreadException is process-wide, so the handler is removed in finally; the
        // test passes whether or not the handler ever fires.
        Application.ThreadException += handler;
        try
        {
            using (var form = new RunAnalysisForm(f))
            {
                form.Show();
                var control = Host.Field<RunAnalysisControl>(form, "RunAnalysisControl");
                Host.Until(() => Host.Field<Label>(control, "StatusLabel").Text == "Generating simulations");
                // The generated parameters.txt must reach three lines (a header and two variant
                // rows) before the test goes on.
                Host.Until(() => File.ReadAllLines(Path.Combine(h.Sra, "parameters.txt")).Length == 3);
                // About one second of extra pumping (50 × 20 ms) lets the posted completion run
                // before the form's state is checked.
                for (int i = 0; i < 50; i++) { Application.DoEvents(); Thread.Sleep(20); }
                Assert.True(Host.Field<TextBox>(control, "OutputTextBox").Visible);
                Assert.False(control.Finished);
            }
        }
        finally
        {
            Application.ThreadException -= handler;
        }
        // The fourth line of the solver settings shows the single thread that follows from
        // UseParallelization = false.
        Assert.Equal("threadLimit = 1", File.ReadAllLines(Path.Combine(h.Sra, "solversettings.txt"))[3]);
        // No outputs files appear because the simulations never ran.
        Assert.Empty(Directory.GetFiles(h.Sra, "outputs*.txt"));
        Assert.False(f.IsRunning());
    }
}
