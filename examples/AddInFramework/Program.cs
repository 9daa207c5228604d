// Plays the simulation host for part 004: docks a Panel subclass in a window (it finds no host in the
// running-object table here and stays unconnected, quietly), then opens the VarBrowser on a stand-in
// model through SupervisedSimApp, as a connected add-in would, and prints the picked variables.
// Usage: AddInFramework.exe [seconds]   (with seconds: presses OK by itself after that time)
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Keysight.SimulationX.AddIn.Framework;

class ExamplePanel : Keysight.SimulationX.AddIn.Framework.Panel { }

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var app = new SimHost.SimApplication();
        SimHost.SimDocument doc = app.Documents.Add("Model1");
        doc.AddResult("t", "s", "time", new double[] { 0, 0.5, 1 });
        SimHost.SimEntity mass = doc.AddComponent("mass1", app.AddType("Mechanics.Translation.Mass"), "mass");
        mass.AddParameter("m", 2.0, "kg", "mass");
        mass.AddResult("x", "m", "position", new double[,] { { 0, 0 }, { 0.1, 0.2 }, { 0.4, 0.8 } });
        mass.AddResult("v", "m/s", "velocity", new double[] { 0, 0.2, 0.4 });
        doc.AddConnection("Connection1", "flange");

        var host = new Form { Text = "Host window", Width = 300, Height = 200, StartPosition = FormStartPosition.CenterScreen };
        var panel = new ExamplePanel { Dock = DockStyle.Fill };
        panel.Connected += (s, a) => Console.WriteLine("connected to " + a.Document.Name);
        host.Controls.Add(panel);
        host.Shown += (s, e) =>
        {
            var t = new Timer { Interval = 1200 };   // let the panel try to connect twice
            t.Tick += (s2, e2) =>
            {
                t.Stop();
                Console.WriteLine("panel connected: " + (panel.Application != null) + ", CanStart: " + panel.CanStart());
                var simX = new SupervisedSimApp(app);
                Console.WriteLine("host " + simX.Version + ", model " + simX.ActiveDocument.Name);
                var picked = new List<Tuple<string, int>> { Tuple.Create("mass1.v", -1) };
                var browser = new VarBrowser(simX, picked, false, true, true);
                if (args.Length > 0)
                {
                    var ok = new Timer { Interval = (int)(double.Parse(args[0]) * 1000) };
                    ok.Tick += (s3, e3) => { ok.Stop(); browser.AcceptButton.PerformClick(); };
                    ok.Start();
                }
                if (browser.ShowDialog(host) == DialogResult.OK)
                    foreach (Tuple<string, int> v in browser.Vars)
                        Console.WriteLine("picked " + v.Item1 + " index " + v.Item2);
                host.Close();
            };
            t.Start();
        };
        Application.Run(host);
    }
}
