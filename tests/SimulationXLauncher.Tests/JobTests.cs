/*
 * Each test inherits the Launcher fixture, which clears the registry keys and launcher settings
 * and creates a temporary folder, and the tests run one at a time. A test builds a Program with
 * shell-style arguments through Launch. It then runs it either on the test thread (Run), or in the
 * background until the started host records its arguments (RunAndWaitForHost). Finally it checks
 * the outcome: registry entries, the host's arguments, the stored preferred version or the
 * settings dialog's contents.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SimulationXLauncher.Tests
{
    /// <summary>One test per job, through Program.Run with the arguments the shell passes.</summary>
    public class JobTests : Launcher
    {
        [Fact]
        public void RegServer_RegistersModelProjectAndFmuTypesAndTheLinkProtocolsForTheMachine()
        {
            // /regserver is run on the test thread with Launch's own Run, so no window answering
            // is set up.
            Launch("/regserver").Run();

            var classes = Registry.ClassesRoot;
            var launcher = Application.ExecutablePath;
            Assert.Equal("SimulationX.Model", classes.OpenSubKey(".ism").GetValue(null));
            Assert.Equal("SimulationX.Project", classes.OpenSubKey(".isx").GetValue(null));
            Assert.Equal("SimulationX.FMUFile", classes.OpenSubKey(".fmu").GetValue(null));
            Assert.Null(classes.OpenSubKey(".mo"));
            // The open command stores the exact string with two spaces before "%1"; the print verb
            // carries /print in that place.
            Assert.Equal(launcher + @"  ""%1"" ", classes.OpenSubKey(@"SimulationX.Model\shell\open\command").GetValue(null));
            Assert.Equal(launcher + @" /print ""%1"" ", classes.OpenSubKey(@"SimulationX.Project\shell\print\command").GetValue(null));
            Assert.EndsWith("simulationx.exe,1", (string)classes.OpenSubKey(@"SimulationX.Model\DefaultIcon").GetValue(null));
            Assert.EndsWith("simulationx.exe,6", (string)classes.OpenSubKey(@"SimulationX.FMUFile\DefaultIcon").GetValue(null));
            // Each link protocol gets a display name, an empty-named "URL Protocol" value holding
            // the protocol name, and an open command that passes the link as "%1".
            foreach (var protocol in new[] { "SXLauncher", "SXLauncher4.5", "SXLauncher2026" })
            {
                Assert.Equal("URL:" + protocol + " Protocol", classes.OpenSubKey(protocol).GetValue(null));
                Assert.Equal(protocol, classes.OpenSubKey(protocol).GetValue("URL Protocol"));
                Assert.Equal(launcher + @" ""%1"" ", classes.OpenSubKey(protocol + @"\shell\open\command").GetValue(null));
            }
            // The registration goes to the machine-wide classes only; nothing is written under the
            // user's Software\Classes.
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Classes\.ism"));
        }

        [Fact]
        public void ModelFile_StartsTheInstalledVersionWithTheFile()
        {
            // InstallHost copies the host executable and registers its folder under the version
            // 4.5 setup key; it returns the exe path that is compared below.
            var host = InstallHost();
            var model = CreateFile(@"models/Pump.ism");

            // The result is the lines of the args file that the started host wrote; it is empty if
            // the host never started within the wait.
            var started = RunAndWaitForHost(Launch(model), host);

            Assert.Equal(new[] { model }, started);
            // Starting a file also stores the chosen executable's path as the preferred version.
            Assert.Equal(host, Settings.Default.PreferredVersion);
        }

        [Fact]
        public void SamplesLink_OpensTheModelFromTheSamplesFolderOfTheLinkedVersion()
        {
            var host = InstallHost();
            var samples = Path.Combine(Dir, "Samples 4.5");
            var model = CreateFile(@"Samples 4.5/Drives/Motor.isx");
            // The samples folder comes from the user-level Directories key; the path after
            // "samples/" in the link is resolved against it.
            Registry.CurrentUser.CreateSubKey(SamplesKey).SetValue("Samples", samples);

            var started = RunAndWaitForHost(Launch("sxlauncher4.5:samples/Drives/Motor.isx"), host);

            Assert.Equal(new[] { model }, started);
        }

        [Fact]
        public void NoArguments_ShowsTheSettingsDialog_AndOkStoresThePreferredVersion()
        {
            var host = InstallHost();
            Form dialog = null;

            // Setting DialogResult closes the modal dialog as if OK had been pressed; the
            // fixture's Run collects each window it answers.
            var shown = Run(Launch(), form =>
            {
                dialog = form;
                form.DialogResult = DialogResult.OK;
            });

            Assert.Single(shown);
            var versions = Assert.IsType<SettingsDialog>(dialog).Controls.Find("comboBoxVersion", true).OfType<ComboBox>().Single();
            // The version list holds the installed executable, shown as a 4.5 entry.
            Assert.Contains(versions.Items.Cast<InstalledVersion>(), v => v.FilePath == host && v.ToString().StartsWith("Simulation host stand-in 4.5"));
            Assert.Equal(host, Settings.Default.PreferredVersion);
        }
    }
}
