/*
 * Checks the launcher's rules one at a time by staging registry keys, files and settings, running
 * a launch, and then reading back either the files the host program was started with or the texts
 * of the windows that were shown. Tests that reach the host call InstallHost first, and
 * RunAndWaitForHost returns the started files in order. Run passes each form it shows to a
 * callback that closes it or answers it. The versions under test come from the registry: a samples
 * list under SamplesKey, and an install folder per version under LocalMachine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SimulationXLauncher.Tests
{
    /// <summary>The rules the jobs rest on: flags, file types, version switching, samples paths, no version.</summary>
    public class RuleTests : Launcher
    {
        [Fact]
        public void FileTypeFlags_RegisterOnlyTheNamedTypes_AndPerUserWritesTheUsersClasses()
        {
            // The flags name the types to register, and "/ISM" in upper case still registers
            // ".ism", so flag matching ignores case; "/peruser" sends every write to the current
            // user's Software\Classes.
            Launch("/mo", "/ISM", "/peruser").Run();

            var user = Registry.CurrentUser.OpenSubKey(@"Software\Classes");
            Assert.Equal("SimulationX.MoFile", user.OpenSubKey(".mo").GetValue(null));
            Assert.Equal("SimulationX.Model", user.OpenSubKey(".ism").GetValue(null));
            // ".isx" and ".fmu" were not named, so they must stay unregistered.
            Assert.Null(user.OpenSubKey(".isx"));
            Assert.Null(user.OpenSubKey(".fmu"));
            // The SXLauncher protocol key is written with these flags too, and its "URL Protocol"
            // value holds the scheme name.
            Assert.Equal("SXLauncher", user.OpenSubKey("SXLauncher").GetValue("URL Protocol"));
            // The per-user write must not show up under ClassesRoot here.
            Assert.Null(Registry.ClassesRoot.OpenSubKey(".mo"));
        }

        [Fact]
        public void OnlyExistingFilesOfTheKnownTypesAreOpened_WhateverTheirCase()
        {
            var host = InstallHost();
            var fmu = CreateFile("a.fmu");
            var text = CreateFile("notes.txt");
            // a plus sign in a file's name is not decoded to a space
            var modelica = CreateFile("B+1.MO");

            // Of the four arguments, only B+1.MO is passed on: "a.fmu" and "notes.txt" exist but
            // are not opened, "missing.ism" does not exist, and the upper-case ".MO" still counts
            // as Modelica.
            var started = RunAndWaitForHost(Launch(fmu, Path.Combine(Dir, "missing.ism"), text, modelica), host);

            Assert.Equal(new[] { modelica }, started);
        }

        [Fact]
        public void SamplesLink_TriesEachListedSamplesFolder_AfterDecodingAndTrimmingTheLink()
        {
            var host = InstallHost();
            var model = CreateFile(@"second/My Lib/Motor.isx");
            // The samples value lists two folders, separated by "; ", so the space after the
            // semicolon must be trimmed. The model exists only in the second folder, so the first
            // folder must be tried and skipped.
            Registry.CurrentUser.CreateSubKey(SamplesKey).SetValue("Samples", Path.Combine(Dir, "first") + "; " + Path.Combine(Dir, "second"));

            // "%20" must be decoded to a space and the trailing "/" dropped, giving second/My
            // Lib/Motor.isx.
            var started = RunAndWaitForHost(Launch("SXLauncher4.5:samples/My%20Lib/Motor.isx/"), host);

            Assert.Equal(new[] { model }, started);
        }

        [Fact]
        public void SamplesLink_ReplacesOnlyItsPrefix_WhateverItsCase()
        {
            // the path rule alone: a launch leaves its wait for the host running past the test
            var selector = new InstanceSelector(InstallHost(), new List<string>());
            Registry.CurrentUser.CreateSubKey(SamplesKey).SetValue("Samples", Path.Combine(Dir, "samples45"));

            // Calls the private path builder directly, with the link, its prefix, the version and
            // the host name; it returns one candidate path for each listed samples folder.
            var paths = typeof(InstanceSelector).GetMethod("GetSamplesPathForSXVersion", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(selector, new object[] { "sxlauncher4.5:Samples/samples/Motor.isx", "sxlauncher4.5:", "4.5", "SimHost" });

            // "Samples" is matched with any case and only at the prefix, so the later "samples"
            // segment stays. The forward slashes of the link are kept after the folder.
            Assert.Equal(new[] { Path.Combine(Dir, "samples45") + "/samples/Motor.isx" }, paths);
        }

        [Fact]
        public void LinkOfAnotherVersion_SwitchesToThatInstalledVersion()
        {
            var host = InstallHost();
            var model = CreateFile(@"samples45/Motor.isx");
            Registry.CurrentUser.CreateSubKey(SamplesKey).SetValue("Samples", Path.Combine(Dir, "samples45"));
            // the preferred program is of version 1.0 (the launcher's own file)
            Settings.Default.PreferredVersion = Exe;

            // The link asks for 4.5 while the preferred program is 1.0, so the launch has to move
            // to the installed 4.5 host.
            var started = RunAndWaitForHost(Launch("sxlauncher4.5:samples/Motor.isx"), host);

            Assert.Equal(new[] { model }, started);
        }

        [Fact]
        public void Versions38And39_AreFoundByTheirOlderExecutableName()
        {
            var installDir = Path.Combine(Dir, "install39");
            Directory.CreateDirectory(installDir);
            // Versions 3.8 and 3.9 look for "simx.exe" in the registry's InstallDir, not for the
            // newer file name.
            var exe = Path.Combine(installDir, "simx.exe");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimHostExe.exe"), exe);
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ZalvoVio\SimulationX 3.9\Setup").SetValue("InstallDir", installDir);

            Assert.Contains(InstalledVersion.InstalledVersions, v => v.FilePath == exe);
        }

        [Fact]
        public void ProgramWithoutVersionInfo_HasNoCompany()
        {
            // a user-defined program with no version resource, so no company name
            Assert.Equal("", new SimulationXVersion(CreateFile("tool.exe")).Company);
        }

        [Fact]
        public void AskForVersion_OpensTheFileInThePickedVersion_AndTickingDontAskAgainClearsTheSetting()
        {
            var host = InstallHost();
            var model = CreateFile("Pump.ism");
            Settings.Default.AskForVersion = true;
            Form dialog = null;

            // The callback gets the version dialog, ticks its only check box, and clicks the
            // button whose text starts with the 4.5 host's label.
            var started = RunAndWaitForHost(Launch(model), host, form =>
            {
                dialog = form;
                form.Controls.OfType<CheckBox>().Single().Checked = true;
                form.Controls.OfType<Button>().First(b => b.Text.StartsWith("Simulation host stand-in 4.5")).PerformClick();
            });

            Assert.Equal("Select SimulationX version", dialog.Text);
            Assert.Equal(new[] { model }, started);
            // Ticking the check box before the pick turns asking off for later launches.
            Assert.False(Settings.Default.AskForVersion);
        }

        [Fact]
        public void LinkOfAVersionNotInstalled_IsRefusedNamingTheVersion()
        {
            var host = InstallHost();

            // 4.4 is not installed, so the only form shown is the refusal, which is closed with
            // OK.
            var shown = Run(Launch("sxlauncher4.4:samples/Motor.isx"), form => form.DialogResult = DialogResult.OK);

            Assert.Equal(new[] { "Please install a version supported by this tool.\n\nSupported version: 4.4." }, shown);
            // No arguments file exists beside the host, so the host was never started.
            Assert.False(File.Exists(host + ".args.txt"));
        }

        [Fact]
        public void NoInstalledVersion_AnsweringNoOrCancellingTheSettings_StopsLaunching()
        {
            var model = CreateFile("Pump.ism");

            // No host is installed; answering No to the message ends the launch after that one
            // message.
            var shown = Run(Launch(model), form => form.DialogResult = DialogResult.No);
            Assert.Equal(new[] { "No versions of SimulationX are installed in %ProgramFiles%." }, shown);

            // Answering Yes opens the SettingsDialog; cancelling it also stops the launch, so
            // exactly two forms were shown, and the second is the settings window.
            shown = Run(Launch(model), form => form.DialogResult = form is SettingsDialog ? DialogResult.Cancel : DialogResult.Yes);
            Assert.Equal(2, shown.Count);
            Assert.EndsWith("Launcher settings", shown[1]);
        }
    }
}
