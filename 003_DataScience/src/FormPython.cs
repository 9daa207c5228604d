/*
 * Builds the same fixed dialog as the Graphviz one in code, with a Python message. Settings opens
 * the add-in's settings, and Close, also bound to Esc, ends the dialog with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataScience
{
    /// <summary>
    /// Tells that Python (python.exe) is not in the directory set, and opens the settings to set it.
    /// </summary>
    public class FormPython : Form
    {
        readonly DataScienceAddIn addIn;

        public FormPython(DataScienceAddIn addIn)
        {
            this.addIn = addIn;
            Text = "Python not found";
            ClientSize = new Size(420, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Location = new Point(12, 12), Size = new Size(396, 64), Text = "python.exe was not found in the Python directory set. The analysis runs in a Python environment with scikit-learn. Install it and set its directory in the settings." });
            var buttonSettings = new Button { Text = "Settings...", Location = new Point(252, 86), Size = new Size(75, 24) };
            buttonSettings.Click += ButtonSettings_Click;
            var buttonClose = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Location = new Point(333, 86), Size = new Size(75, 24) };
            Controls.Add(buttonSettings);
            Controls.Add(buttonClose);
            CancelButton = buttonClose;
        }

        private void ButtonSettings_Click(object sender, EventArgs e)
        {
            // The caller receives OK. When the form is shown modally, it stays open until the
            // settings dialog returns, because the form closes only after this handler ends.
            DialogResult = DialogResult.OK;
            addIn.ShowSettings();
        }
    }
}
