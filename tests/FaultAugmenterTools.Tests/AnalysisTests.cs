using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using FaultAugmenterTools;
using SimHost;
using Xunit;

/// <summary>
/// Each test builds a fresh model and uses its own temporary folder.
/// </summary>
public class AnalysisTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "fat_" + Guid.NewGuid().ToString("N"));
    readonly Model m = new Model();
    readonly FaultAnalysisData analysis;
    readonly List<string> stages = new List<string>();
    readonly SimulationXComponent faultOn, intensity, w;

    public AnalysisTests()
    {
        SimEntity broken = m.App.Lookup("SRA.ConnectorFaults.Mechanics.Rotation.BrokenShaft") as SimEntity;
        // Adding a BrokenShaft instance creates the faultOn and intensity parameters looked up
        // below.
        m.Doc.AddInstance("brokenShaft1", broken, 100, 0);
        analysis = new FaultAnalysisData(m.Data);
        // The callback may arrive from a worker thread, hence the lock; start and failure flags
        // are appended as markers.
        analysis.AnalysisStageCallbackEvent += (status, finished, failed, cancelEnabled, start) => { lock (stages) stages.Add(status + (start ? " [start]" : "") + (failed ? " [failed]" : "")); };
        faultOn = m.Factory.findParameter("Model1.brokenShaft1.faultOn");
        intensity = m.Factory.findParameter("Model1.brokenShaft1.intensity");
        w = m.Factory.findResult("Model1.inertia2.w");
    }

    public void Dispose()
    {
        // DirectoryNotFoundException is an IOException, so tests that never create the folder pass
        // here quietly.
        try { Directory.Delete(dir, true); } catch (IOException) { }
    }

    static void WaitFor(Func<bool> condition)
    {
        // Polls at most 600 × 100 ms = 60 s; the last Assert fails if the condition never held.
        for (int i = 0; i < 600 && !condition(); i++) Thread.Sleep(100);
        Assert.True(condition());
    }

    [Fact]
    public void ExportWritesTheVariantTableAndTheRunIsReadIntoAnOutcome()
    {
        analysis.NumIntensityLevels = 3;
        analysis.MaxNumConcurrentFaults = 1;
        analysis.ExportAndRunModel(dir, new HashSet<SimulationXComponent> { faultOn, intensity }, new HashSet<SimulationXComponent> { w }, true);
        // Also stops on a failure, so a failed export does not wait out the full minute.
        WaitFor(() => { lock (stages) return stages.Any(s => s.StartsWith("Parallel run has been started...") || s.EndsWith("[failed]")); });
        lock (stages) Assert.Contains("Parallel run has been started... [start]", stages);

        // Nominal, then one fault at a time: faultOn 1, intensity 0.5 and 1.
        string[] table = File.ReadAllLines(Path.Combine(dir, "parameters.txt"));
        Assert.Equal("faultOn(Model1.brokenShaft1.faultOn)\tintensity(Model1.brokenShaft1.intensity)", table[0]);
        // Three levels between 0 and 1 are 0, 0.5 and 1. The level 0 is the nominal row, so only
        // faultOn 1 and intensity 0.5 and 1 add rows.
        Assert.Equal(new[] { "0\t0", "1\t0", "0\t0.5", "0\t1" }, table.Skip(1));
        Assert.True(File.Exists(Path.Combine(dir, "solversettings.txt")));

        // The runner's part: the exported program runs all variants.
        using (Process p = Process.Start(new ProcessStartInfo(Path.Combine(dir, "Model1.exe")) { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            // Output is read to the end before WaitForExit; otherwise a full stdout pipe could
            // block the program forever.
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
        }
        // null: there is no runner status list, so the outcome comes from the files alone.
        analysis.CreateCurrentExperimentOutcome(null);
        WaitFor(() => analysis.GetCurrentExperimentOutcome() != null);

        ExperimentOutcome outcome = analysis.GetCurrentExperimentOutcome();
        Assert.True(outcome.WasSuccessful());
        ResultSet r = outcome.GetResultSet();
        Assert.Equal(4, r.GetNRuns());
        Assert.Equal(new object[] { "1", "2", "1.5", "2" }, r.GetOutputValues(w));
        Assert.Equal(0.5, r.GetParameterValueInRun(intensity, 2));
    }

    [Fact]
    public void OutputsAreReadFromAResultSetWithoutParameters()
    {
        var r = new ResultSet(new Dictionary<SimulationXComponent, object[]>(), new Dictionary<SimulationXComponent, object[]> { { w, new object[] { "1", "2" } } });
        Assert.Equal("2", r.GetOutputValueInRun(w, 1));
        // w exists only as an output, and faultOn is not among the parameters; both lookups throw.
        Assert.Throws<FaultAnalyserException>(() => r.GetVariableValueInRun(w, 0));
        Assert.Throws<FaultAnalyserException>(() => r.GetParameterValueInRun(faultOn, 0));
    }

    [Fact]
    public void WithNoConcurrentFaultsTheRunEndsAsAFailedExport()
    {
        analysis.NumIntensityLevels = 2;
        analysis.MaxNumConcurrentFaults = 0;
        analysis.ExportAndRunModel(dir, new HashSet<SimulationXComponent> { faultOn }, new HashSet<SimulationXComponent> { w }, true);
        WaitFor(() => { lock (stages) return stages.Any(s => s.EndsWith("[failed]")); });
        // From "Generating simulations" on, nothing but the failure follows.
        lock (stages) Assert.Equal(new[] { "Generating simulations", "Need maximum number of concurrent faults > 0 [failed]" }, stages.Skip(stages.IndexOf("Generating simulations")));
    }

    void WriteStoredRun(params string[] outputs)
    {
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "parameters.txt"), "faultOn(Model1.brokenShaft1.faultOn)\tintensity(Model1.brokenShaft1.intensity)\r\n" +
            string.Join("\r\n", outputs.Select((o, i) => i % 2 + "\t0")) + "\r\n");
        for (int i = 0; i < outputs.Length; i++)
            if (outputs[i] != null) File.WriteAllText(Path.Combine(dir, "outputs" + (i + 1) + ".txt"), outputs[i]);
    }

    [Fact]
    public void StoredResultsKeepTimeoutsCancelsSkipsAndFailures()
    {
        const string header = "t [s]\tModel1.inertia2.w [rad/s]\ttermCond [-]\r\n";
        // Run 1 yields its last w value, 3. "<<Timeout>>" gives Timeout, an empty file Canceled, a
        // missing file Skipped, and run 5 gives 7.
        WriteStoredRun(header + "0\t0\t0\r\n1\t3\t0\r\n", "<<Timeout>>", "", null, header + "1\t7\t0\r\n");

        analysis.ReadStoredResults(dir);

        Assert.Equal(new[] { intensity, faultOn }.OrderBy(c => c.Ident), analysis.ActiveAnalysisParameters.OrderBy(c => c.Ident));
        Assert.Equal(new[] { w }, analysis.AnalysisOutputs);
        ResultSet r = analysis.GetCurrentExperimentOutcome().GetResultSet();
        Assert.Equal(new object[] { "3", "Timeout", "Canceled", "Skipped", "7" }, r.GetOutputValues(w));
        Assert.Equal(new object[] { "0", "1", "0", "1", "0" }, r.GetParameterValues(faultOn));

        // The runner's status list overrides what the files say.
        analysis.ResetCurrentExperimentOutcome();
        // Empty entries keep the file result; "Failed" replaces run 5.
        analysis.CreateCurrentExperimentOutcome(new List<string> { "", "", "", "", "Failed" });
        WaitFor(() => analysis.GetCurrentExperimentOutcome() != null);
        Assert.Equal("Failed", analysis.GetCurrentExperimentOutcome().GetResultSet().GetOutputValueInRun(w, 4));
    }

    [Fact]
    public void StoredResultsWithTheWrongColumnCountAreDropped()
    {
        // The header names two columns but the row has three.
        WriteStoredRun("t [s]\tModel1.inertia2.w [rad/s]\r\n1\t3\t4\r\n");

        analysis.ReadStoredResults(dir);

        Assert.Empty(analysis.ActiveAnalysisParameters);
        Assert.Empty(analysis.AnalysisOutputs);
    }

    static object Call(object target, string name, params object[] args)
    {
        MethodInfo mi = typeof(FaultAnalysisData).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
        // Rethrows the inner exception so Assert.Throws sees the real exception type.
        try { return mi.Invoke(target, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    static List<object> Levels(object min, int n, int ext, FaultAnalysisData.IntensityDistribution dist)
    {
        // Booleans range up to true, doubles up to 1.0.
        return (List<object>)Call(null, "GenerateListFromIntensityDistribution", min, min is bool ? (object)true : 1.0, n, ext, dist, 0.5, 0.1);
    }

    [Fact]
    public void IntensityLevelsFollowTheDistribution()
    {
        var eq = FaultAnalysisData.IntensityDistribution.Equidistant;
        // A boolean has only two levels however many are asked for.
        Assert.Equal(new object[] { 0, 1 }, Levels(false, 3, 0, eq));
        Assert.Equal(new object[] { 0 }, Levels(false, 1, 0, eq));
        Assert.Equal(new object[] { 0.0, 0.5, 1.0 }, Levels(0.0, 3, 0, eq));
        // Each level is followed by its negation, -0.0 included.
        Assert.Equal(new object[] { 0.0, -0.0, 0.5, -0.5, 1.0, -1.0 }, Levels(0.0, 3, 2, eq));
        // Random distributions keep the minimum and draw the rest per variant.
        Assert.Equal(new object[] { 0.0, "#Uniform#", "#Uniform#" }, Levels(0.0, 3, 0, FaultAnalysisData.IntensityDistribution.Uniform));
        Assert.Equal(new object[] { 0.0, "#UniformExt#", "#UniformExt#", "#UniformExt#", "#UniformExt#" }, Levels(0.0, 3, 2, FaultAnalysisData.IntensityDistribution.Uniform));
        Assert.Equal(new object[] { 0.0, "#Normal#", "#Normal#" }, Levels(0.0, 3, 0, FaultAnalysisData.IntensityDistribution.Truncated_normal));
        Assert.Equal(5, Levels(0.0, 3, 2, FaultAnalysisData.IntensityDistribution.Truncated_normal).Count(o => o is string || (double)o == 0.0));
    }

    [Fact]
    public void VariantsCombineFaultsDrawSamplesAndStopAtTheCap()
    {
        var values = new List<List<object>> {
            new List<object> { 0, 1 },
            new List<object> { 0.0, "#Uniform#", "#NormalExt#" } };
        // The second argument caps the number of faults active at once.
        var sims = (List<object[]>)Call(analysis, "GenerateSimulationList", values, 2, 0.5, 0.3);

        // nominal + 1 + 2 single faults + 1*2 pairs
        Assert.Equal(6, sims.Count);
        Assert.Equal(new object[] { 0, 0.0 }, sims[0]);
        Assert.Equal(new object[] { 1, 0.0 }, sims[1]);
        // Uniform samples lie in [0, 1]; extended normal samples lie in [-1, 1].
        Assert.InRange((double)sims[2][1], 0.0, 1.0);
        Assert.InRange((double)sims[3][1], -1.0, 1.0);
        // A cap of 1 drops the pairs: 6 − 2 = 4.
        Assert.Equal(4, ((List<object[]>)Call(analysis, "GenerateSimulationList", values, 1, 0.5, 0.3)).Count);
        Assert.Throws<FaultAnalyserException>(() => Call(analysis, "GenerateSimulationList", values, 0, 0.5, 0.3));

        // Static and shared; the finally restores 2^20 so other tests keep the normal limit.
        FieldInfo cap = typeof(FaultAnalysisData).GetField("maxNumSimulations", BindingFlags.NonPublic | BindingFlags.Static);
        Assert.Equal(1 << 20, cap.GetValue(null));
        cap.SetValue(null, 6);
        try
        {
            // Six variants reach the cap of 6 and throw, while four stay below it.
            Assert.Throws<FaultAnalyserException>(() => Call(analysis, "GenerateSimulationList", values, 2, 0.5, 0.3));
            Assert.Equal(4, ((List<object[]>)Call(analysis, "GenerateSimulationList", values, 1, 0.5, 0.3)).Count);
        }
        finally
        {
            cap.SetValue(null, 1 << 20);
        }
    }

    [Fact]
    public void WithoutLicenceTheAnalysisIsRefused()
    {
        // Without a licence the limit is 0 and asking for cores throws.
        Assert.Equal(0, analysis.GetLicenseLimit());
        Exception e = Assert.Throws<Exception>(() => analysis.GetAvailableCountOfCores());
        Assert.Contains("no valid license", e.Message);
    }
}
