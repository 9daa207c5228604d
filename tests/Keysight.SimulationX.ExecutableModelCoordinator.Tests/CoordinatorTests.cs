/*
 * Integration tests for ExecutableModelCoordinatorClass. Each test runs in its own temp folder
 * holding ModelProgram.exe copied as Model.exe, a fixed solversettings.txt and a parameters.txt
 * written per test. Start subscribes to JobCoordinatorEvent and records every event under a lock.
 * It runs the jobs on two workers and blocks until the WorkFinished event sets a shared
 * ManualResetEvent. Tests then read JobStatus, FinishedJobs and the outputsN.txt files the run
 * leaves behind. The optional callback lets a test cancel jobs from a pool thread while the run is
 * still going.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Keysight.SimulationX.ExecutableModelCoordinator;
using Keysight.SimulationX.ExecutableModelCoordinator.DataHandling;
using Keysight.SimulationX.ExecutableModelCoordinator.Enums;
using Keysight.SimulationX.ExecutableModelCoordinator.Parallelization;
using Xunit;

public class CoordinatorTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder and no files are
    /// shared.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "emc_" + Guid.NewGuid().ToString("N"));
    private readonly string exe;
    private readonly List<JobCoordinatorEventArgs> events = new List<JobCoordinatorEventArgs>();
    /// <summary>
    /// Set by the event handler on WorkFinished; the second-run test resets it before starting
    /// again.
    /// </summary>
    private readonly ManualResetEvent workFinished = new ManualResetEvent(false);

    // Writes a model folder the way part 017 leaves it: the program, solversettings.txt, and
    // parameters.txt with one row per variant (the last column is the stand-in's sleep seconds).
    public CoordinatorTests()
    {
        Directory.CreateDirectory(dir);
        exe = Path.Combine(dir, "Model.exe");
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModelProgram.exe"), exe);
        // Simulates from 0 to 4 with protocol step 2 on one thread, and records Model.v and
        // termCond.
        File.WriteAllText(Path.Combine(dir, "solversettings.txt"), "tStart = 0\r\ntStop = 4\r\ndtProtMin = 2\r\nthreadLimit = 1\r\nresult = Model.v\r\nresult = termCond\r\n");
    }

    public void Dispose()
    {
        // Deletion errors, for example from a file still held by an exiting worker, are ignored so
        // that cleanup does not fail the test.
        try { Directory.Delete(dir, true); } catch (IOException) { }
    }

    private void WriteVariants(params string[] rows)
    {
        // The header maps each tab-separated column to a model variable; each following row is one
        // variant.
        File.WriteAllText(Path.Combine(dir, "parameters.txt"), "intensity(Model.f.intensity)\tsleep(Model.sleep)\r\n" + string.Join("\r\n", rows) + "\r\n");
    }

    private ExecutableModelCoordinatorClass Start(int timeout, Action<ExecutableModelCoordinatorClass, JobCoordinatorEventArgs> onEvent = null)
    {
        // The timeout is the per-variant limit: a 2 here stops a variant that sleeps for 30.
        var c = new ExecutableModelCoordinatorClass(exe, timeout, false, ProcessPriorityClass.Normal);
        c.JobCoordinatorEvent += (s, e) =>
        {
            lock (events) events.Add(e);
            // The callback runs before WorkFinished is signalled, so a test's reaction is in place
            // before the asserts start.
            onEvent?.Invoke(c, e);
            if (e.Type == JobCoordinatorEventArgs.EventType.WorkFinished) workFinished.Set();
        };
        c.RunJobs(2);
        // Waits at most 60 s; on failure the message lists every recorded event with its worker
        // number.
        if (!workFinished.WaitOne(60000))
            Assert.Fail("work did not finish: " + string.Join(", ", Events().Select(e => e.Type + " " + e.WorkerNumber + " " + e.Message)));
        return c;
    }

    // Events still come in after WorkFinished (AllFinished), so they are read from a copy.
    private List<JobCoordinatorEventArgs> Events() { lock (events) return events.ToList(); }

    /// <summary>
    /// Output files are numbered per variant from 1, so Output(2) is the second variant's table.
    /// </summary>
    private string Output(int n) { return File.ReadAllText(Path.Combine(dir, "outputs" + n + ".txt")); }

    [Fact]
    public void RunsEveryVariantOnTwoWorkers()
    {
        WriteVariants("0\t0", "0.5\t0", "1\t0");
        var c = Start(30);

        Assert.Equal(4.0, c.TStop);
        // An empty status marks a variant that ran to the end normally.
        Assert.Equal(new[] { "", "", "" }, c.JobStatus);
        Assert.Equal(3, c.FinishedJobs);
        // Result 1 at tStop is 1 + sum of the variant's values.
        Assert.EndsWith("4\t1.5\t0", Output(2).Trim());
        Assert.StartsWith("t [s]\tModel.v [-]\ttermCond [-]", Output(3));
        // Two distinct worker numbers among the JobStarted events show that both workers took
        // jobs.
        Assert.Equal(2, Events().Where(e => e.Type == JobCoordinatorEventArgs.EventType.JobStarted).Select(e => e.WorkerNumber).Distinct().Count());
        Assert.Contains("Calculated variants: 3", Events().Single(e => e.Type == JobCoordinatorEventArgs.EventType.WorkFinished).Message);
        Assert.False(Directory.Exists(Path.Combine(dir, "WorkingFolders")));
    }

    [Fact]
    public void SecondRunReportsAndShutsItsWorkersDownAgain()
    {
        WriteVariants("0\t0", "1\t0");
        // Released on each AllFinished, so it counts the first and the second run separately.
        var allFinished = new SemaphoreSlim(0);
        var c = Start(30, (co, e) => { if (e.Type == JobCoordinatorEventArgs.EventType.AllFinished) allFinished.Release(); });
        Assert.True(allFinished.Wait(20000));
        // The first run's workers are cleaned up on a pool thread after AllFinished.
        Thread.Sleep(500);
        // Without the reset, the wait below would return at once on the first run's signal.
        workFinished.Reset();

        c.RunJobs(2);
        Assert.True(workFinished.WaitOne(20000), "no report of the second run");
        Assert.True(allFinished.Wait(20000), "the second run's workers were not shut down");
        // The line break pins the count to exactly 2 rather than any number that starts with 2.
        Assert.Contains("Calculated variants: 2\r\n", Events().Last(e => e.Type == JobCoordinatorEventArgs.EventType.WorkFinished).Message);
    }

    [Fact]
    public void VariantPastItsTimeoutIsMarkedAndOthersGoOn()
    {
        WriteVariants("0\t0", "0\t30", "1\t0", "0.5\t0");
        var c = Start(2);

        Assert.Equal(new[] { "", "Timeout", "", "" }, c.JobStatus);
        // A timed-out variant's output file holds only the marker text.
        Assert.Equal("<<Timeout>>", Output(2));
        Assert.Contains("Timed out variants: 1", Events().Single(e => e.Type == JobCoordinatorEventArgs.EventType.WorkFinished).Message);
    }

    [Fact]
    public void CancelOfOneWorkersJobCancelsOnlyThatVariant()
    {
        WriteVariants("0\t30", "0\t0", "1\t0");
        var c = Start(60, (co, e) =>
        {
            if (e.Type == JobCoordinatorEventArgs.EventType.JobStarted && e.Message.EndsWith("Variant 1"))
            {
                int worker = e.WorkerNumber;
                // The cancel is queued to a pool thread and delayed 0.5 s, so the event handler
                // returns first and the variant is running when it is cancelled.
                ThreadPool.QueueUserWorkItem(_ => { Thread.Sleep(500); co.CancelCurrentWorkerJob(worker); });
            }
        });

        Assert.Equal(new[] { "Canceled", "", "" }, c.JobStatus);
        // The cancelled variant leaves an empty output file.
        Assert.Equal("", Output(1));
    }

    [Fact]
    public void CancelOfAllStopsRunningVariantsAndSkipsTheRest()
    {
        WriteVariants("0\t30", "0\t30", "0\t30", "0\t30");
        int started = 0;
        var c = Start(60, (co, e) =>
        {
            // On the second start both workers are busy, so cancelling all stops those two
            // variants and skips the two still waiting.
            if (e.Type == JobCoordinatorEventArgs.EventType.JobStarted && Interlocked.Increment(ref started) == 2)
            {
                ThreadPool.QueueUserWorkItem(_ => { Thread.Sleep(500); co.CancelWork(true, CancelKinds.ByUser); });
            }
        });

        Assert.Equal(new[] { "Canceled", "Canceled", "Skipped", "Skipped" }, c.JobStatus);
        Assert.Contains("Skipped variants: 2", Events().Single(e => e.Type == JobCoordinatorEventArgs.EventType.WorkFinished).Message);
    }

    [Fact]
    public void MissingDataFolderGivesErrorTextAndNoJobs()
    {
        string missing = Path.Combine(dir, "nothing");
        // A missing folder yields no data, and ErrorText names the path.
        var dm = new DataManager(missing);
        Assert.False(dm.HasDatas);
        Assert.Contains(missing, dm.ErrorText);

        // The constructor does not throw for a program in a missing folder; it ends with no jobs
        // and TStop 0.
        var c = new ExecutableModelCoordinatorClass(Path.Combine(missing, "Model.exe"), 10, false, ProcessPriorityClass.Normal);
        Assert.Empty(c.JobStatus);
        Assert.Equal(0.0, c.TStop);
    }
}
