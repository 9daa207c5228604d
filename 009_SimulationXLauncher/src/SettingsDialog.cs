/*
 * Shows a settings window where the user picks which installed or hand-added executable to prefer
 * and whether to be asked each time, and can restore shell file associations. OnLoad fills the
 * combo box from InstalledVersion. OnFormClosing copies the combo box and check box state into
 * Settings.Default on every close, and OnFormClosed writes it to disk only when the result is OK.
 * The restore button asks for file types through RestoreLinksDialog. It then writes those types,
 * plus every name in the static Protocols list, under a classes key: the machine-wide one when
 * running as administrator and the current user's otherwise.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace SimulationXLauncher
{
    partial class SettingsDialog : Form
    {
        public SettingsDialog()
        {
            InitializeComponent();
            if (IsAdministrator) {
                // The title is prefixed so an elevated session is visible, since restoring links
                // from it writes machine-wide.
                this.Text  = Properties.Resources.AdministratorPrefix + this.Text;
            }
        }

        /// <summary>
        /// Holds the scheme names that RegisterCustomProtocol registers as URL handlers. The list
        /// is static and must be set before any registration: a null list throws inside the try
        /// block, and RegisterShellFileTypes then returns false.
        /// </summary>
        public static List<string> Protocols { get; set; }

        /// <summary>
        /// True when the current Windows identity is in the built-in Administrators role. It is
        /// evaluated afresh on each read.
        /// </summary>
        public Boolean IsAdministrator {
            get {
                var identity = System.Security.Principal.WindowsIdentity.GetCurrent();
                if (identity == null) return false;
                var principal = new System.Security.Principal.WindowsPrincipal(identity);
                return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }
        }

        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        public InstalledVersion SelectedVersion
        {
            get { return comboBoxVersion.SelectedItem as InstalledVersion; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The saved path is matched case-insensitively, and if several items match, the last
            // one wins. With no match the last item is chosen; for example, 3 items and no match
            // give index 2. With an empty list the index stays -1 and nothing is selected.
            var selectedIndex = -1;
            foreach (var installation in InstalledVersion.InstalledAndUserDefinedVersions)
            {
                comboBoxVersion.Items.Add(installation);

                if (String.Equals(installation.FilePath, Settings.Default.PreferredVersion, StringComparison.OrdinalIgnoreCase))
                    selectedIndex = comboBoxVersion.Items.Count - 1;
            }

            if (selectedIndex < 0)
                selectedIndex = comboBoxVersion.Items.Count - 1;

            if (selectedIndex >= 0)
                comboBoxVersion.SelectedIndex = selectedIndex;

            checkBoxAsk.Checked = Settings.Default.AskForVersion;
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            var preferredVersion = "";
            var userDefinedVersions = "";
            // An empty list clears both settings. Otherwise the preferred path is the selected
            // item's, and the user entries are joined in list order with the ';' separator that
            // UserDefinedVersions splits on, so removed entries are dropped.
            if (comboBoxVersion.Items.Count > 0)
            {
                preferredVersion = SelectedVersion.FilePath;
                userDefinedVersions = String.Join(";", comboBoxVersion
                    .Items.Cast<InstalledVersion>()
                    .Where(v => v.IsUserDefined)
                    .Select(v => v.FilePath));
            }

            // These writes go to the in-memory settings on every close, Cancel included. Only
            // OnFormClosed decides whether they reach the settings file.
            Settings.Default.AskForVersion = checkBoxAsk.Checked;
            Settings.Default.PreferredVersion = preferredVersion;
            Settings.Default.UserDefinedVersions = userDefinedVersions;
        }
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            // Saving after the close means Cancel leaves the stored settings file unchanged.
            if (DialogResult == DialogResult.OK)
                Settings.Default.Save();
        }


        /// <summary>
        /// This is the button message base. Adding 0x000C gives 0x160C, the Win32 message that
        /// shows or hides the UAC shield on a button.
        /// </summary>
        static readonly uint BCM_FIRST = 0x1600; //Normal button
        static readonly uint BCM_SETSHIELD = (BCM_FIRST + 0x000C);
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern UInt32 SendMessage(IntPtr hWnd, UInt32 msg, IntPtr wParam, IntPtr lParam);

        private void buttonReset_Click(object sender, EventArgs eventArgs)
        {
            var dlg = new RestoreLinksDialog();
            // When not elevated, the OK button gets the shield icon. The message only works on a
            // system-drawn button, hence FlatStyle.System. It is sent on Load because the button
            // handle must exist by then, and lParam 1 turns the shield on.
            if (!IsAdministrator) { 
                // UAC shield
                var but = dlg.AcceptButton as Button;
                but.FlatStyle = FlatStyle.System;
                dlg.Load += (object o, EventArgs e) =>
                    {
                        SendMessage(but.Handle, BCM_SETSHIELD, IntPtr.Zero, new IntPtr(0x0001));
                    };
            }

            // Nothing is written unless the user confirms.
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            try {
                Boolean registered;
                // Administrators write to the machine-wide ClassesRoot, while other users write
                // per user under HKEY_CURRENT_USER\Software\Classes.
                if (IsAdministrator) {
                    registered = RegisterShellFileTypes(dlg.ISX, dlg.ISM, dlg.MO, dlg.FMU, false);
                }
                else {
                    registered = RegisterShellFileTypes(dlg.ISX, dlg.ISM, dlg.MO, dlg.FMU, true);
                }
                // A failure shows up either as a false result or as an exception from dialog or
                // key access, and both show the same error box.
                if (!registered)
                    MessageBox.Show(Properties.Resources.RestoreLinksError, Properties.Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.RestoreLinksError, Properties.Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonAddVersion_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog
            {
                Filter = Properties.Resources.SimulationXFilter,
            };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Items.Add returns the new index, so the added path becomes the selection.
                // Through SelectedIndexChanged that also updates the Remove button. The file is
                // not checked beyond the dialog's filter.
                comboBoxVersion.SelectedIndex = comboBoxVersion.Items.Add(InstalledVersion.CreateUserDefinedVersion(ofd.FileName));
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Removing the last item moves the selection back by one; for example, removing index
            // 2 of 3 leaves 2 items and selects index 1. Any other removal keeps the index, which
            // selects the item that moved up.
            var index = comboBoxVersion.SelectedIndex;
            comboBoxVersion.Items.RemoveAt(index);
            if (index >= comboBoxVersion.Items.Count)
                index--;
            comboBoxVersion.SelectedIndex = index;
        }

        private void comboBoxVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only hand-added entries can be removed. Registry installs are enumerated again on
            // each load.
            buttonRemove.Enabled = SelectedVersion != null && SelectedVersion.IsUserDefined;
        }

        /// <summary>
        /// Writes the chosen file types and then all custom protocols into a single classes key.
        /// ISM is written before ISX whatever the parameter order. Any exception, such as denied
        /// registry access, stops the sequence and returns false, and the types already written
        /// stay in place.
        /// </summary>
        public static Boolean RegisterShellFileTypes(Boolean isx, Boolean ism, Boolean mo, Boolean fmu, Boolean bPerUser)
        {
            try
            {
                var classesKey = GetClassesKey(bPerUser);
                if (ism) RegisterISM(classesKey);
                if (isx) RegisterISX(classesKey);
                if (mo) RegisterMO(classesKey);
                if (fmu) RegisterFMU(classesKey);
                RegisterCustomProtocol(classesKey);

                return true;
            }
            catch (Exception ex)
            {
                // In case we do not have permissions to write to the registry
                Console.WriteLine("SXLauncher registry error: " + ex.Message);
                return false;
            }
        }

        static void RegisterISM(RegistryKey key)
        {
            // Each type first deletes its extension key and its earlier ProgID names, without
            // throwing when they are absent, so a rerun replaces the entries rather than merging
            // into them. The extension's default value then names the Model ProgID created below.
            key.DeleteSubKeyTree(".ism", false);    // Delete key if it exists, used for overwriting
            key.DeleteSubKeyTree("Sim.Model", false);   // Remove old incorrect registration
            key.DeleteSubKeyTree("SimX.Model", false);   // Remove old incorrect registration
            key.DeleteSubKeyTree("SimulationX.Model", false);   // Remove old incorrect registration

            // The only change to file association works only if application is run as admin, because of security setting.

            key.CreateSubKey(".ism").SetValue(null,
                "SimulationX.Model",
                RegistryValueKind.String);
            key.CreateSubKey("SimulationX.Model").
                SetValue(null,
                    Properties.Resources.ModelFile,
                    RegistryValueKind.String);
            // Uses icon index 1 inside the executable at IconPath; project files use index 2 and
            // FMU files index 6.
            key.CreateSubKey(@"SimulationX.Model\DefaultIcon").
                SetValue(null,
                    IconPath+",1",
                    RegistryValueKind.String);
            // The open and print verbs both start this launcher with the file path quoted as %1,
            // and print adds /print.
            key.CreateSubKey(@"SimulationX.Model\shell\open\command").
                SetValue(null,
                    Application.ExecutablePath + @"  ""%1"" ",
                    RegistryValueKind.String);
            key.CreateSubKey(@"SimulationX.Model\shell\print\command").
                SetValue(null,
                    Application.ExecutablePath + @" /print ""%1"" ",
                    RegistryValueKind.String);
            key.CreateSubKey(@"SimulationX.Model\CLSID").
                SetValue(null, // Used for PowerShell to get the properties when imported
                    "{69316571-880E-4439-86FF-F3CF099B64C7}",
                    RegistryValueKind.String);
        }
        /// <summary>
        /// Follows the same pattern as RegisterISM for the project extension, with icon index 2,
        /// and also adds two ShellEx entries under the extension key.
        /// </summary>
        static void RegisterISX(RegistryKey key)
        {
            key.DeleteSubKeyTree(".isx", false);    // Delete key if it exists, used for overwriting
            key.DeleteSubKeyTree("Sim.Project", false);   // Remove old incorrect registration
            key.DeleteSubKeyTree("SimX.Project", false);   // Remove old incorrect registration
            key.DeleteSubKeyTree("SimulationX.Project", false);   // Remove old incorrect registration

            // The following change to file association works only if application is run as admin, because of security settings.

            key.CreateSubKey(".isx").SetValue(null,
                "SimulationX.Project",
                RegistryValueKind.String);
            key.CreateSubKey("SimulationX.Project").
                SetValue(null,
                Properties.Resources.ProjectFile,
                RegistryValueKind.String);
            key.CreateSubKey(@"SimulationX.Project\DefaultIcon").
                SetValue(null,
                    IconPath+",2",
                    RegistryValueKind.String);
            key.CreateSubKey(@"SimulationX.Project\shell\open\command").
                SetValue(null,
                    Application.ExecutablePath + @" ""%1"" ",
                    RegistryValueKind.String);
            key.CreateSubKey(@"SimulationX.Project\shell\print\command").
                SetValue(null,
                    Application.ExecutablePath + @" /print ""%1"" ",
                    RegistryValueKind.String);
            key.CreateSubKey(@"SimulationX.Project\CLSID").
                SetValue(null, // Used for PowerShell to get the properties when imported
                    "{DA0B7E11-7466-4DB8-ACAB-5543CE95F999}",
                    RegistryValueKind.String);

            // Deactivate shell file handlers in explorer preview window and tool tips
            key.CreateSubKey(@".isx\ShellEx\8895b1c6-b41f-4c1c-a562-0d564250836f}").
                SetValue(null, // IPreviewHandler
                    "{4C7600CF-C494-4641-A596-95E3FA79078E}",   // Neutral thread dummy preview handler
                    RegistryValueKind.String);
            key.CreateSubKey(@".isx\ShellEx\E357FCCD-A995-4576-B01F-234630154E96}").
                SetValue(null, // IQueryInfo
                    "{25CA58F6-5780-4F55-8296-21EE87D4CC1B}",   // Dummy query info
                    RegistryValueKind.String);
        }

        /// <summary>
        /// Registers the .mo extension with open and print verbs, but with no icon and no CLSID.
        /// </summary>
        static void RegisterMO(RegistryKey key)
        {

            key.DeleteSubKeyTree(".mo", false);    // Delete key if it exists, used for overwriting
            key.DeleteSubKeyTree("SimX.MoFile", false);   // Remove old incorrect registration
            key.DeleteSubKeyTree("SimulationX.MoFile", false);   // Remove old incorrect registration

            key.CreateSubKey(".mo").SetValue(null,
                "SimulationX.MoFile",
                RegistryValueKind.String);
            key.CreateSubKey("SimulationX.MoFile").
                SetValue(null,
                    Properties.Resources.ModelicaFile,
                    RegistryValueKind.String);
            key.CreateSubKey(@"SimulationX.MoFile\shell\open\command").
                SetValue(null,
                    Application.ExecutablePath + @" ""%1"" ",
                    RegistryValueKind.String);
            key.CreateSubKey(@"SimulationX.MoFile\shell\print\command").
                SetValue(null,
                    Application.ExecutablePath + @" /print ""%1"" ",
                    RegistryValueKind.String);
        }

        /// <summary>
        /// FMU files get a description and an icon but no shell verbs, and the ProgID is created
        /// before the extension key that names it.
        /// </summary>
        static void RegisterFMU(RegistryKey key)
        {
            key.DeleteSubKeyTree(".fmu", false);    // Delete key if it exists, used for overwriting
            key.DeleteSubKeyTree("SimX.FMUFile", false);   // Remove old incorrect registration
            key.DeleteSubKeyTree("SimulationX.FMUFile", false);   // Remove old incorrect registration

            key.CreateSubKey(@"SimulationX.FMUFile").
                SetValue(null,
                Properties.Resources.FMUFile,
                RegistryValueKind.String);
            key.CreateSubKey(@"SimulationX.FMUFile\DefaultIcon").
                SetValue(null,
                    IconPath + ",6",
                    RegistryValueKind.String);
            key.CreateSubKey(@".fmu").SetValue(null,
                "SimulationX.FMUFile",
                RegistryValueKind.String);
        }

        static RegistryKey GetClassesKey(Boolean bPerUser)
        {
            // In per-user mode, HKEY_CURRENT_USER\Software\Classes is opened or created if
            // missing; otherwise the ClassesRoot view is returned.
            return bPerUser ? Registry.CurrentUser.CreateSubKey("Software\\Classes") : Registry.ClassesRoot;
        }

        static void RegisterCustomProtocol(RegistryKey key)
        {
            // For each scheme, the old key is deleted and then recreated. A default value of
            // "URL:<name> Protocol" plus a "URL Protocol" value mark it as a URL handler; for
            // example, the name x gives "URL:x Protocol". Opening a link runs this launcher with
            // the URL as %1.
            foreach (var protocol in Protocols)
            {
                key.DeleteSubKeyTree(protocol, false);
                var protocolKey = key.CreateSubKey(protocol);
                protocolKey.SetValue(null,
                                     @"URL:" + protocol + " Protocol",
                                     RegistryValueKind.String);
                protocolKey.SetValue(@"URL Protocol",
                                     protocol,
                                     RegistryValueKind.String);
                key.CreateSubKey(protocol + @"\DefaultIcon").
                    SetValue(null,
                        Application.ExecutablePath,
                        RegistryValueKind.String);
                key.CreateSubKey(protocol + @"\shell\open\command").
                    SetValue(null,
                        Application.ExecutablePath + @" ""%1"" ",
                        RegistryValueKind.String);
            }
        }

        /// <summary>
        /// File-type icons come from an executable in the launcher's own folder, while the protocol
        /// icon above uses the launcher itself.
        /// </summary>
        static readonly String IconPath = Path.Combine(
            Path.GetDirectoryName(Application.ExecutablePath),
            "simulationx.exe");
    }
}
