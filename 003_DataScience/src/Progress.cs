using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace DataScience
{
    /// <summary>
    /// Shown while the analysis scripts run: shows the last line the scripts print and closes with OK
    /// when the process has ended; Cancel closes it with Cancel (the caller then ends the process).
    /// </summary>
    public class Progress : Form
    {
        readonly Process process;
        readonly Label labelStatus;
        readonly Timer timer = new Timer { Interval = 200 };
        string lastLine = "";

        public Progress(Process process, string workingDir)
        {
            this.process = process;
            Text = "Analysis running";
            ClientSize = new Size(420, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Location = new Point(12, 10), Size = new Size(396, 16), Text = "Results go to " + workingDir + @"\Resources" });
            Controls.Add(new ProgressBar { Location = new Point(12, 30), Size = new Size(396, 18), Style = ProgressBarStyle.Marquee });
            labelStatus = new Label { Location = new Point(12, 52), Size = new Size(396, 16), AutoEllipsis = true };
            Controls.Add(labelStatus);
            var buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(333, 78), Size = new Size(75, 24) };
            Controls.Add(buttonCancel);
            CancelButton = buttonCancel;

            // Standard output is read here so the scripts never block on a full pipe; standard error is
            // left to the caller.
            process.OutputDataReceived += (s, e) => { if (!string.IsNullOrWhiteSpace(e.Data)) lastLine = e.Data; };
            process.BeginOutputReadLine();
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            labelStatus.Text = lastLine;
            if (process.HasExited)
            {
                timer.Stop();
                DialogResult = DialogResult.OK;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer.Stop();
            base.OnFormClosed(e);
        }
    }
}
