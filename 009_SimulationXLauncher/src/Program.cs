using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Web;

namespace SimulationXLauncher
{
    class Program
    {
        private static readonly string[] KnownExtensions = { ".ism", ".isx", ".mo" };

        [STAThread]
        static void Main()
        {
            new Program { Arguments = Environment.GetCommandLineArgs() }.Run();
        }

        public string[] Arguments { get; set; }
        public List<string> protocols { get; private set; }

        public void Run()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            this.protocols = new List<string>();
            this.protocols.Add("SXLauncher");
            this.protocols.Add("SXLauncher4.2");
            this.protocols.Add("SXLauncher4.3");
            this.protocols.Add("SXLauncher4.4");
            this.protocols.Add("SXLauncher4.5");
            this.protocols.Add("SXLauncher4.6");
            this.protocols.Add("SXLauncher4.7");
            this.protocols.Add("SXLauncher2026");
            // The dialog gets the same list so that registration and link handling share one set
            // of protocol names.
            SettingsDialog.Protocols = protocols;

            // Arguments[0] is the executable path, so a length of 1 means no real arguments were
            // given.
            if (Arguments.Length <= 1)
            {
                new SettingsDialog().ShowDialog();
                return;
            }

            // Only the first argument decides registration mode; /regserver registers isx, ism and
            // fmu, while a file type flag registers only the types named anywhere in the
            // arguments.
            if (IsRegServerFlag(Arguments[1]) || IsRestoreFileTypeFlag(Arguments[1]))
            {
                bool isx = IsRegServerFlag(Arguments[1]) || Arguments.Contains("/isx", StringComparer.CurrentCultureIgnoreCase);
                bool ism = IsRegServerFlag(Arguments[1]) || Arguments.Contains("/ism", StringComparer.CurrentCultureIgnoreCase);
                bool modelica = Arguments.Contains("/mo", StringComparer.CurrentCultureIgnoreCase);
                bool fmu = IsRegServerFlag(Arguments[1]) || Arguments.Contains("/fmu", StringComparer.CurrentCultureIgnoreCase);
                bool peruser = Arguments.Contains("/peruser", StringComparer.CurrentCultureIgnoreCase);
                
                SettingsDialog.RegisterShellFileTypes(isx, ism, modelica, fmu, peruser);
                
                return;
            }
            
            // When the stored preferred version no longer exists on disk, the last installed
            // version is used, falling back to the last user-defined one.
            if (!File.Exists(Settings.Default.PreferredVersion))
            {
                var version = InstalledVersion.InstalledVersions.LastOrDefault() ?? InstalledVersion.UserDefinedVersions.LastOrDefault();

                if (version == null)
                {
                    var result = MessageBox.Show(SimulationXLauncher.Properties.Resources.NoInstalledVersionError, SimulationXLauncher.Properties.Resources.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Error);

                    // Yes opens the settings dialog. No, or leaving the dialog without OK, stops
                    // launching; OK goes on with whatever preferred version the dialog stored.
                    if (result != DialogResult.Yes || new SettingsDialog().ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    Settings.Default.PreferredVersion = version.FilePath;
                }
            }

            // Any failure while opening or printing is shown to the user instead of ending the
            // process with an unhandled exception.
            try
            {
                bool print = false;
                bool versionSelected = false;
                InstanceSelector selector;
                string version = Settings.Default.PreferredVersion;

                foreach (var argument in Arguments.Skip(1))
                {
                    // Trailing slashes are stripped first because a protocol link can arrive
                    // ending in '/', which would otherwise break the file and flag checks.
                    var newArgument = argument.TrimEnd('/');
                    
                    // Modelica converts '<' and '>' to '%3C' and '%3E'; a path of an existing file stays as given
                    if (!File.Exists(newArgument))
                        newArgument = HttpUtility.UrlDecode(newArgument);

                    if (IsLaunchFileFromURL(newArgument))
                    {
                        // Protocol links always use the preferred version, even when a different
                        // version was picked for an earlier file in this call.
                        selector = new InstanceSelector(Settings.Default.PreferredVersion, this.protocols);
                        selector.OpenDocument(newArgument);
                    }
                    else if (IsPrintFlag(newArgument))
                    {
                        print = true;
                    }
                    else if (IsValidFile(newArgument))
                    {
                        // The version is chosen once for the first valid file, and every later
                        // file in the same call opens in that version without asking again.
                        if (!versionSelected && Settings.Default.AskForVersion)
                        {
                            var dlg = new VersionSelectorDialog { FilePath = newArgument };

                            if (!dlg.ShowDialog())
                                return;

                            version = dlg.SelectedVersion;
                            versionSelected = true;
                        }

                        selector = new InstanceSelector(version, this.protocols);

                        // The print flag only affects files that come after it on the command
                        // line, so "/print a.ism" prints while "a.ism /print" opens.
                        if (print)
                        {
                            selector.PrintDocument(newArgument);
                        }
                        else
                        {
                            selector.OpenDocument(newArgument);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SimulationXLauncher.Properties.Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Check whether the given argument is the /regserver flag
        /// </summary>
        /// <param name="argument">The argument to check.</param>
        /// <returns>True if the argument is the /regserver flag.</returns>
        bool IsRegServerFlag(string argument)
        {
            return string.Equals(argument, "/regserver", StringComparison.CurrentCultureIgnoreCase) || string.Equals(argument, "/registerserver", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Check whether the argument is a launch file URL.
        /// </summary>
        /// <param name="argument">The argument to check.</param>
        /// <returns>True, if the argument is a valid file URL.</returns>
        bool IsLaunchFileFromURL(string argument)
        {
            // A link matches when it starts with a protocol name plus ':', ignoring case, such as
            // "sxlauncher4.5:...".
            foreach (var protocol in protocols)
            {
                var invocation = protocol + ":";
                if (argument.StartsWith(invocation, StringComparison.CurrentCultureIgnoreCase))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Check whether the given argument is one of the /isx, /ism, /mo or /fmu flags
        /// </summary>
        /// <param name="argument">The argument to check.</param>
        /// <returns>True if the argument is one of the file type flags.</returns>
        bool IsRestoreFileTypeFlag(string argument)
        {
            return string.Equals(argument, "/isx", StringComparison.CurrentCultureIgnoreCase) || string.Equals(argument, "/ism", StringComparison.CurrentCultureIgnoreCase) || string.Equals(argument, "/mo", StringComparison.CurrentCultureIgnoreCase) || string.Equals(argument, "/fmu", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Check whether the given argument is the /print flag
        /// </summary>
        /// <param name="argument">The argument to check.</param>
        /// <returns>True if the argument is the /print flag.</returns>
        static bool IsPrintFlag(string argument)
        {
            return string.Equals(argument, "/print", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Check whether the given argument is a file which should be supported
        /// by SimulationX.
        /// </summary>
        /// <param name="argument">The argument to check.</param>
        /// <returns>True, if the argument is a valid file.</returns>
        static bool IsValidFile(string argument)
        {
            // A path must exist and end in .ism, .isx or .mo; anything else, including an .fmu
            // file, is silently skipped.
            if (!File.Exists(argument))
                return false;

            return KnownExtensions.Contains(Path.GetExtension(argument), StringComparer.InvariantCultureIgnoreCase);
        }
    }
}
