// Runs the parallel runner on an exported model folder: the stand-in model program (as Model.exe)
// with four variants, two workers; prints the coordinator's events and each variant's status.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Keysight.SimulationX.ExecutableModelCoordinator;
using Keysight.SimulationX.ExecutableModelCoordinator.Parallelization;

static class Program
{
    static void Main(string[] args)
    {
        // Without an argument the work folder is a fixed subfolder of the temp folder;
        // CreateDirectory does nothing when it already exists, so a rerun reuses the folder and
        // overwrites the files below.
        string dir = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "ExecutableModelExample");
        Directory.CreateDirectory(dir);
        string exe = Path.Combine(dir, "Model.exe");
        // The model program next to this example's binaries is copied in as Model.exe, the path
        // the coordinator is given; overwrite is true so a rerun replaces it.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModelProgram.exe"), exe, true);
        File.WriteAllText(Path.Combine(dir, "solversettings.txt"),
            "tStart = 0\r\ntStop = 2\r\ndtProtMin = 1\r\nthreadLimit = 1\r\nresult = Model.mass.v\r\nresult = termCond\r\n");
        // parameters.txt is tab separated, with a header row naming each varied parameter and then
        // one row per variant, so these four data rows make the four variants.
        File.WriteAllText(Path.Combine(dir, "parameters.txt"),
            "faultOn(Model.fault.faultOn)\tintensity(Model.fault.intensity)\r\n0\t0\r\n1\t0.5\r\n1\t1\r\n0\t0.25\r\n");

        var coordinator = new ExecutableModelCoordinatorClass(exe, 30, false, ProcessPriorityClass.Normal);
        // The event is set from the coordinator's event handler on WorkFinished; Main waits at
        // most 60 s for it and then reads the statuses either way.
        var done = new ManualResetEvent(false);
        coordinator.JobCoordinatorEvent += (s, e) =>
        {
            Console.WriteLine("[{0}] worker {1}: {2}", e.Type, e.WorkerNumber, e.Message.Trim());
            if (e.Type == JobCoordinatorEventArgs.EventType.WorkFinished) done.Set();
        };
        Console.WriteLine("TStop = " + coordinator.TStop);
        coordinator.RunJobs(2);
        done.WaitOne(60000);
        for (int i = 0; i < coordinator.JobStatus.Count; i++)
        {
            // An empty status string counts as done; index 2 takes the third line of outputsN.txt
            // (N counts from 1), and ReadAllLines throws if a variant wrote no such file.
            string status = coordinator.JobStatus[i] == "" ? "done" : coordinator.JobStatus[i];
            Console.WriteLine("variant {0}: {1}, {2}", i + 1, status, File.ReadAllLines(Path.Combine(dir, "outputs" + (i + 1) + ".txt"))[2]);
        }
    }
}
