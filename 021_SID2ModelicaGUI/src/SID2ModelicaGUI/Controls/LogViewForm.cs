/*
 * A 600 by 400 dialog that shows a header label over a scrollable, read-only log, with an OK
 * button below.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SID2ModelicaGUI.Controls
{
    /// <summary>
    /// Shows a header line above a read-only log text, with an OK button.
    /// </summary>
    public class LogViewForm : Form
    {
        public LogViewForm(string header, string logText)
        {
            Text = "Log";
            ClientSize = new Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            var textBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = logText };
            var label = new Label { Text = header, Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // The Fill box goes in first, so the Top label and the Bottom button take their edges
            // and the box gets the rest.
            Controls.Add(textBox);
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
