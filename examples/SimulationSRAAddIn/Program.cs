// Docks the SRA panel in a form as the simulation host would. It finds no host (no running-object
// table under Mono) and stays quiet; then the example plays the host: a saved stand-in model with a
// discrete and a continuous fault, a requirement and a monitor, the model's adapter set up from
// behind the licence check (which refuses on the stand-in host), and what Connect does once it found
// the host. It chooses the analysis settings, runs the variants on two parallel workers (part 002),
// shows the results and saves them as CSV. Optional argument: seconds to keep the window open.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Keysight.SimulationX.AddIn.Framework;
using SimHost;
using SimulationSRAAddIn;
using FwPanel = Keysight.SimulationX.AddIn.Framework.Panel;

static class Program
{
    /// <summary>
    /// Reads a private instance field by name and casts it. GetType() gives the runtime type, and a
    /// private field declared on a base class is not found that way, so simXApp and Connected below
    /// are looked up on FwPanel directly.
    /// </summary>
    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// Blocks while still running the message loop, so timers, Invoke calls from worker threads and
    /// UI updates keep working on this STA thread. It gives up silently after 60 seconds, and the
    /// caller's next step then runs anyway.
    /// </summary>
    static void Until(Func<bool> condition)
    {
        for (DateTime end = DateTime.Now.AddSeconds(60); !condition() && DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
    }

    [STAThread]
    static void Main(string[] args)
    {
        // Starts from an empty folder on every run, so no files from an earlier run are left
        // beside the model.
        string dir = Path.Combine(Path.GetTempPath(), "SRAExample");
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        Directory.CreateDirectory(dir);
        var app = new SimApplication();
        SimDocument doc = app.Documents.Add("Model1");
        doc.FullName = Path.Combine(dir, "Model1.isx");
        SimEntity real = app.AddModelType("Real", SimEntity.Cls.ModType), boolean = app.AddModelType("Boolean", SimEntity.Cls.ModType);
        // Registers a type of the given class with one base type of the same class, so each type
        // below carries a link to its base.
        SimEntity Type(string ident, string baseIdent, int cls)
        {
            SimEntity t = app.AddModelType(ident, cls);
            t.AddBaseEntity(app.AddModelType(baseIdent, cls));
            return t;
        }
        // The instance's "fault" parameter starts with a null value and then gets a record type
        // and a sub-parameter of its own: an on/off record with a boolean faultOn here, and an
        // intensity record with a real intensity of 0.0 for friction1 below.
        SimEntity fault = doc.AddInstance("brokenShaft1", Type("SRA.ConnectorFaults.Mechanics.Rotation.BrokenShaft", "SRA.BasicsSRA.BrokenConnection", SimEntity.Cls.ModModel), 100, 0).AddParameter("fault", null);
        fault.Type = Type("SRA.BasicsSRA.Discrete.OnOff", "SRA.BasicsSRA.Discrete.Fault", SimEntity.Cls.ModRecord);
        fault.AddParameter("faultOn", false).Type = boolean;
        fault = doc.AddInstance("friction1", Type("SRA.ConnectorFaults.Mechanics.Rotation.Friction", "SRA.BasicsSRA.AdditionalLoss", SimEntity.Cls.ModModel), 200, 0).AddParameter("fault", null);
        fault.Type = Type("SRA.BasicsSRA.Continuous.Intensity", "SRA.BasicsSRA.Continuous.Fault", SimEntity.Cls.ModRecord);
        fault.AddParameter("intensity", 0.0).Type = real;
        SimEntity req = doc.AddInstance("req1", Type("SignalBlocks.ReqFulfillment.SpeedReq", "SignalBlocks.ReqFulfillment.RFBase", SimEntity.Cls.ModBlock), 0, 100);
        SimEntity mon = doc.AddInstance("mon1", app.AddModelType("SignalBlocks.FeatureExtraction.Monitor", SimEntity.Cls.ModBlock), 100, 100);
        // Both the requirement's rf and the monitor's y get a real type and a one-element value
        // array.
        foreach (SimEntity r in new[] { req.AddResult("rf"), mon.AddResult("y") }) { r.Type = real; r.Value = new double[] { 0 }; }
        // Marks the model as having no unsaved changes before the panel looks at it.
        doc.Saved = true;

        var form = new Form { Text = "SimulationX (stand-in) - SRA", Width = 520, Height = 720 };
        var panel = new SRAAddInPanel { Dock = DockStyle.Fill };
        form.Controls.Add(panel);
        form.Show();
        Application.DoEvents();
        Console.WriteLine("Docked; connected to a host: " + (panel.Application != null));

        // The model's adapter, as InitAdapter sets it up; the licence check refuses on the stand-in.
        var simX = new SupervisedSimApp(app);
        var adapter = new FaultAugmenterAdapter();
        try { adapter.InitAdapter(simX); }
        catch (Exception e) { Console.WriteLine("Licence check: " + e.Message); }
        adapter.UserDefinedInstanceCount = 2;   // InitAdapter's lines after the check
        adapter.UseProcessorAffinity = false;
        adapter.ProcessPriority = System.Diagnostics.ProcessPriorityClass.Normal;
        // Stored results and settings are read from the adapter's working directory before
        // Initialized is set, so the adapter reports ready only once it is fully configured.
        adapter.AnalysisData.ReadStoredResults(adapter.WorkingDirectory);
        adapter.ReadSettings();
        adapter.Initialized = true;
        // Puts this adapter into the panel's private per-model dictionary, keyed by the document
        // name.
        Field<System.Collections.Generic.Dictionary<string, FaultAugmenterAdapter>>(panel, "faAdapters")[doc.Name] = adapter;

        // What the panel's Connect does once it found the host.
        typeof(FwPanel).GetField("simXApp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(panel, simX);
        // For each public event of the wrapper, attaches the panel's private handler named
        // "simXApp_" plus the event name.
        foreach (EventInfo ev in typeof(SupervisedSimApp).GetEvents())
            ev.AddEventHandler(simX, Delegate.CreateDelegate(ev.EventHandlerType, panel, typeof(FwPanel).GetMethod("simXApp_" + ev.Name, BindingFlags.NonPublic | BindingFlags.Instance)));
        ((Delegate)typeof(FwPanel).GetField("Connected", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).DynamicInvoke(panel, new PanelEventArgs(app.ActiveDocument));
        // Reading the model name back shows that the Connected handlers ran.
        Console.WriteLine("Model: " + Field<SimulationSRAAddIn.Controls.GeneralControl>(panel, "generalControl").LabelModelName);

        // Start tab: Continue. Analysis tab: all faults, one output, 2 variation steps, 2 concurrent faults.
        Field<Button>(Field<StartControl>(panel, "startControl"), "ContinueButton").PerformClick();
        var analysis = Field<AnalysisControl>(panel, "analysisControl");
        DataGridView outputs = Field<DataGridView>(analysis, "PerformanceIndicatorsDataGridView"), faults = Field<DataGridView>(analysis, "FaultsDataGridView");
        // Column 1 holds each row's name and column 0 its tick box. Unticking the second output
        // leaves one output selected.
        Console.WriteLine("Outputs: " + string.Join(", ", outputs.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value)));
        Console.WriteLine("Faults:  " + string.Join(", ", faults.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value)));
        // These settings give two intensity levels spaced evenly, every fault ticked, and up to
        // two faults active at the same time.
        Field<NumericUpDown>(analysis, "NumberOfIntensityLevelsNumericUpDown").Value = 2;
        Field<ComboBox>(analysis, "DistributionOfIntensityLevelsComboBox").SelectedItem = "Equidistant";
        outputs.Rows[1].Cells[0].Value = false;
        Field<CheckBox>(analysis, "cbSelectAll").Checked = true;
        Field<NumericUpDown>(analysis, "ConcurrentFaultsNumericUpDown").Value = 2;
        Field<Button>(analysis, "RunButton").PerformClick();

        // The run form is created after the click returns, so the code waits until the analysis
        // control's field holds it.
        Until(() => Field<RunAnalysisForm>(analysis, "runAnalysisForm") != null);
        RunAnalysisForm run = Field<RunAnalysisForm>(analysis, "runAnalysisForm");
        var runControl = Field<RunAnalysisControl>(run, "RunAnalysisControl");
        Until(() => runControl.Finished);
        // The form's own thread reads the status label through Invoke.
        Console.WriteLine("Run: " + run.Invoke(new Func<string>(() => Field<Label>(runControl, "StatusLabel").Text)));
        run.Invoke(new Action(() => Field<Button>(runControl, "CloseButton").PerformClick()));
        // Closing hands over to post-processing. The wait lasts until the outcome counts as
        // successful, no analysis is running and the third tab (index 2) is selected. Only then is
        // the results grid filled.
        Until(() => adapter.IsCurrentOutcomeSuccessful() && !adapter.AnalysisIsRunning && Field<TabControl>(panel, "MainTabControl").SelectedIndex == 2);
        Until(() => Field<DataGridView>(Field<PostProcessingControl>(panel, "postProcessingControl"), "ResultsDataGridView").Rows.Count > 0);

        var post = Field<PostProcessingControl>(panel, "postProcessingControl");
        DataGridView grid = Field<DataGridView>(post, "ResultsDataGridView");
        Console.WriteLine(string.Join(" | ", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name)));
        foreach (DataGridViewRow row in grid.Rows)
            Console.WriteLine(string.Join(" | ", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value + (c.Style.BackColor.IsEmpty ? "" : " (" + c.Style.BackColor.Name + ")"))));
        string csv = Path.Combine(dir, "Model1.csv");
        // Calls the control's private CSV export with the target path. The printed line count
        // includes any header line the export writes.
        typeof(PostProcessingControl).GetMethod("SaveAsCSV", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(post, new object[] { csv });
        Console.WriteLine("Saved " + csv + ": " + File.ReadAllLines(csv).Length + " lines");

        // Keeps the window responsive for the number of seconds given as the first argument. With
        // the default of 0 the loop ends at once.
        for (DateTime end = DateTime.Now.AddSeconds(args.Length > 0 ? int.Parse(args[0]) : 0); DateTime.Now < end; Thread.Sleep(50)) Application.DoEvents();
    }
}
