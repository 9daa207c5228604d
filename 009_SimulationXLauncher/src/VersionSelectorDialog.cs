/*
 * Shows a task dialog that lists each installed or user-defined version as a command link, so the
 * user can pick which one opens the file in FilePath. A link's click handler stores that version's
 * file path in SelectedVersion and closes the dialog with Ok. Ticking the footer checkbox turns
 * off AskForVersion, so later calls return true at once and leave SelectedVersion unset.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using SimulationXLauncher.Properties;

namespace SimulationXLauncher
{
    class VersionSelectorDialog
    {
        public string FilePath { get; set; }
        public string SelectedVersion { get; private set; }

        /// <summary>
        /// Displays a dialog to select the version to run.
        /// </summary>
        /// <returns>True if a version was successfully selected</returns>
        public bool ShowDialog()
        {
            // Skip dialog if opted for
            if (!Settings.Default.AskForVersion)
                return true;

            TaskDialog dlg = CreateTaskDialog();
            if (dlg.Show() == TaskDialogResult.Ok)
            {
                // An unset checkbox counts as unticked, so the dialog keeps being shown.
                Settings.Default.AskForVersion = !dlg.FooterCheckBoxChecked.GetValueOrDefault();
                Settings.Default.Save();
                return true;
            }
            // Cancel or dismissing the dialog ends here and leaves the setting unchanged.
            return false;
        }

        private TaskDialog CreateTaskDialog()
        {
            TaskDialog dlg = new TaskDialog()
            {
                Caption = Resources.VersionSelectorCaption,
                InstructionText = Resources.VersionSelectorInstruction,
                Text = FilePath,
                Icon = TaskDialogStandardIcon.Information,

                Cancelable = true,

                StandardButtons = TaskDialogStandardButtons.Cancel,

                FooterCheckBoxChecked = false,
                FooterCheckBoxText = Resources.VersionSelectorAsk
            };
            foreach (InstalledVersion version in InstalledVersion.InstalledAndUserDefinedVersions)
            {
                // The current control count serves as the link's id, so links get 0, 1, 2 in the
                // order they are added.
                TaskDialogCommandLink link = new TaskDialogCommandLink(dlg.Controls.Count.ToString(), version.ToString());
                link.Click += (object o, System.EventArgs e) =>
                {
                    // Each foreach iteration gets its own copy of version, so every link reports
                    // its own entry.
                    SelectedVersion = version.FilePath;
                    dlg.Close(TaskDialogResult.Ok);
                };
                dlg.Controls.Add(link);
            }
            return dlg;
        }
    }
}
