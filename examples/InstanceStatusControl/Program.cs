// Example: the status control on a form, fed from a worker thread the way a parallel runner does:
// 3 instances work through 6 jobs of 10 s simulated time each; Cancel on a row stops that instance.
using System;
using System.Threading;
using System.Windows.Forms;
using Keysight.SimulationX.InstanceStatusControl;

static class Program
{
    [STAThread]
    static void Main()
    {
        const int instances = 3, jobs = 6;
        const double tStop = 10.0;
        var form = new Form { Text = "Instance status", Width = 600, Height = 400 };
        var status = new InstanceStatusControlClass { Dock = DockStyle.Fill };
        form.Controls.Add(status);
        // The flags are indexed by instance number 1..instances, so slot 0 stays unused; the UI
        // thread sets them and the workers read them without a lock.
        var stopped = new bool[instances + 1];
        // The event comes from a row's Cancel and sets that instance's flag, which the worker loop
        // checks.
        status.InstanceStatusControlEvent += (s, e) =>
        {
            stopped[e.InstanceNumber] = true;
            status.AddMessageToOutput($"instance {e.InstanceNumber} stopped by user\r\n");
        };

        // The driver thread is a background thread, so closing the form ends the process without
        // waiting for it.
        form.Shown += (s, e) => new Thread(() =>
        {
            status.InitInstancesControl(instances, jobs, tStop, 3000);
            // The job counter is shared: Interlocked.Increment(ref next) - 1 hands out 1, 2, 3 …
            // each exactly once, and a worker stops when it draws 7, past jobs.
            int next = 1;
            var workers = new Thread[instances];
            for (int i = 1; i <= instances; i++)
            {
                // The loop variable is copied so that each lambda captures its own instance
                // number.
                int instance = i;
                workers[i - 1] = new Thread(() =>
                {
                    int job;
                    while (!stopped[instance] && (job = Interlocked.Increment(ref next) - 1) <= jobs)
                    {
                        status.SetInstanceStatusText(instance, true, $"job {job} running", true, false);
                        // Simulated time advances by 0.5 × instance every 250 ms, so instance 1
                        // shows 21 steps up to 10.0 and instance 3 shows 7 steps, from 0.0 to 9.0.
                        for (double t = 0; t <= tStop && !stopped[instance]; t += 0.5 * instance)
                        {
                            status.SetInstanceStatusText(instance, true, $"{t:0.0} / {tStop}", true, true);
                            Thread.Sleep(250);
                        }
                        // The second argument, next <= jobs, shows whether jobs remain to be
                        // handed out.
                        status.SetInstanceStatusText(instance, next <= jobs, $"job {job} done", false, false);
                        status.AddMessageToOutput($"instance {instance}: job {job} done\r\n");
                        status.PerformProgress();
                    }
                    if (stopped[instance])
                        status.SetInstanceStatusText(instance, false, "stopped", false, false);
                });
                workers[i - 1].Start();
            }
            foreach (var w in workers) w.Join();
            Thread.Sleep(1000);
            // ClearStatusControl runs on the UI thread through BeginInvoke, after a one-second
            // pause that keeps the final state visible.
            form.BeginInvoke(new Action(status.ClearStatusControl));
        }) { IsBackground = true }.Start();

        Application.Run(form);
    }
}
