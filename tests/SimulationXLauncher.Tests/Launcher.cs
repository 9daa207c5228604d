using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The launcher keeps its state in the registry and in Settings.Default: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimulationXLauncher.Tests
{
    /// <summary>
    /// Runs the launcher as the shell starts it, in a registry under temporary folders (HOME and
    /// MONO_REGISTRY_PATH come from test.runsettings), with the stand-in host executable installed.
    /// </summary>
    public abstract class Launcher : IDisposable
    {
        protected const string HostKey = @"SOFTWARE\ZalvoVio\SimulationX 4.5\Setup";
        protected const string SamplesKey = @"SOFTWARE\SimHost\SimulationX 4.5\Directories";
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "launcher-" + Guid.NewGuid().ToString("N"));
        protected static readonly string Exe = typeof(Program).Assembly.Location;

        protected Launcher()
        {
            Directory.CreateDirectory(Dir);
            foreach (var root in new[] { Registry.LocalMachine, Registry.CurrentUser, Registry.ClassesRoot })
            {
                root.DeleteSubKeyTree(@"SOFTWARE\ZalvoVio", false);
                root.DeleteSubKeyTree(@"SOFTWARE\SimHost", false);
                root.DeleteSubKeyTree(@"Software\Classes", false);
                foreach (var name in root.GetSubKeyNames().Where(n => n.StartsWith(".") || n.StartsWith("SimulationX.") || n.StartsWith("SXLauncher", StringComparison.OrdinalIgnoreCase)))
                    root.DeleteSubKeyTree(name, false);
            }
            Settings.Default.PreferredVersion = "";
            Settings.Default.AskForVersion = false;
            Settings.Default.UserDefinedVersions = "";
        }

        public void Dispose()
        {
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        /// <summary>Copies the stand-in host into a folder as SimulationX.exe and registers it as version 4.5.</summary>
        protected string InstallHost()
        {
            var installDir = Path.Combine(Dir, "install");
            Directory.CreateDirectory(installDir);
            var exe = Path.Combine(installDir, "SimulationX.exe");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimHostExe.exe"), exe);
            Registry.LocalMachine.CreateSubKey(HostKey).SetValue("InstallDir", installDir);
            return exe;
        }

        protected string CreateFile(string relativePath)
        {
            var path = Path.Combine(Dir, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "model M end M;");
            return path;
        }

        private protected static Program Launch(params string[] args)
        {
            return new Program { Arguments = new[] { Exe }.Concat(args).ToArray() };
        }

        /// <summary>
        /// Runs the launcher on this thread; each window it shows modally is handed to
        /// <paramref name="answer"/> (which closes it). Returns the texts of the windows shown.
        /// </summary>
        private protected static List<string> Run(Program program, Action<Form> answer)
        {
            var shown = new List<string>();
            var handled = new HashSet<Form>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (o, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !handled.Contains(f)).ToList())
                    {
                        handled.Add(form);
                        shown.Add(MessageText(form) ?? form.Text);
                        answer(form);
                    }
                };
                timer.Start();
                program.Run();
            }
            return shown;
        }

        /// <summary>The message of a message box (Mono's MessageBoxForm), null for other windows.</summary>
        protected static string MessageText(Form form)
        {
            return form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string;
        }

        /// <summary>
        /// Runs the launcher in the background and returns the arguments the stand-in host was started with.
        /// With no running-object table the launcher then waits for the host's instance up to its
        /// time-out; that wait stays in the background. Windows shown on the way go to <paramref name="answer"/>.
        /// </summary>
        private protected static string[] RunAndWaitForHost(Program program, string hostExe, Action<Form> answer = null)
        {
            var record = hostExe + ".args.txt";
            var thread = new Thread(() => Run(program, answer ?? (form => { }))) { IsBackground = true };
            thread.Start();
            for (int i = 0; i < 300 && !File.Exists(record) && thread.IsAlive; i++)
                Thread.Sleep(100);
            Thread.Sleep(300);
            return File.Exists(record) ? File.ReadAllLines(record) : new string[0];
        }
    }
}
