/*
 * A WinForms control with one grid row per simulation instance, showing its status text, a Cancel
 * button and a green fill for how far the run has got, plus an overall progress bar and an
 * optional output text box. Callers run InitInstancesControl first to build the rows, one
 * running-time timer per row and the per-row simulation-time list. SetInstanceStatusText,
 * PerformProgress and AddMessageToOutput then report from any thread and re-post themselves onto
 * the UI thread. A row's timer starts when its status reports a start, and if the timer elapses
 * before the stop, the row's status cell turns orange. Clicking a Cancel cell raises
 * InstanceStatusControlEvent with the 1-based instance number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace Keysight.SimulationX.InstanceStatusControl
{
    public partial class InstanceStatusControlClass : UserControl
    {
        private bool useOutput = true;
        private bool useProgress = true;
        private int instanceTimeout;
        private double simTStop;
        /// <summary>
        /// Current simulation time of each row as a whole number, indexed by row index (instance
        /// number minus one); RowPrePaint turns it into a fill width.
        /// </summary>
        private List<int> currentSimTimeList = new List<int>();
        /// <summary>
        /// One timer per grid row, in row order, so instance n uses entry n-1.
        /// </summary>
        private List<InstanceRunningTimeTimer> InstanceTimerList = new List<InstanceRunningTimeTimer>();
        public delegate void InstanceStatusControlEventDelegate(object sender, InstanceStatusControlEventArgs args);
        public event InstanceStatusControlEventDelegate InstanceStatusControlEvent;

        public InstanceStatusControlClass()
        {
            InitializeComponent();
            pbWorkProgress.Step = 1;
            // Double buffering reduces flicker when rows are repainted with custom progress fills.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// SetStyle is protected on Control, so reflection is used to switch styles on a child
        /// control such as the grid; if the method isn't found, nothing changes.
        /// </summary>
        private void ChangeControlStyles(Control ctrl, ControlStyles flag, bool value)
        {
            MethodInfo methodInfo = ctrl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            if (methodInfo != null)
            {
                methodInfo.Invoke(ctrl, new object[] { flag, value });
            }
        }
        private void InstanceStatusControlClass_Load(object sender, EventArgs e)
        {
            ChangeControlStyles(dgvInstanceStatus, ControlStyles.OptimizedDoubleBuffer, true);
        }
        /// <summary>
        /// Must run before any status call, because it builds the rows, timers and time list those
        /// calls index into. It re-posts itself to the UI thread with the same arguments when
        /// called from elsewhere.
        /// </summary>
        public void InitInstancesControl(int instanceCount, int dataLength, double tStop, int timeout,
                                    bool useOutput = true, bool useProgress = true)
        {

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int, int, double, int, bool, bool>(InitInstancesControl),
                    new object[] { instanceCount, dataLength, tStop, timeout, useOutput, useProgress });
                return;
            }

            this.useOutput = useOutput;
            this.useProgress = useProgress;
            if (!useProgress)
            {
                splitContainer1.Panel2Collapsed = true;
                splitContainer1.Panel2.Hide();
            }

            tbOutput.Visible = false;
            dgvInstanceStatus.Visible = true;
            tbOutput.Clear();
            instanceTimeout = timeout;
            simTStop = tStop;

            // Never more rows than jobs: with 8 instances and 3 jobs, only 3 rows are made.
            if (dataLength < instanceCount)
                instanceCount = dataLength;

            // ClearLists stops the previous run's timers before new ones are created, so old
            // timers don't keep coloring the rebuilt rows.
            dgvInstanceStatus.Rows.Clear();
            ClearLists();
            if (instanceCount > 0)
            {
                dgvInstanceStatus.Rows.Add(instanceCount);
                currentSimTimeList.Add(0);
            }

            int i = 1;
            // Rows are numbered from 1, and timer i is given the same number, which
            // OnInstanceRunningTimeTimerEvent maps back to row i-1.
            foreach (DataGridViewRow nr in dgvInstanceStatus.Rows)
            {
                nr.Cells["InstanceColumn"].Value = i;
                nr.Cells["StatusColumn"].Value = "waiting...";
                nr.Cells["ActionColumn"].Value = "Cancel";
                InstanceRunningTimeTimer tm = new InstanceRunningTimeTimer(i, instanceTimeout);
                tm.InstanceRunningTimeTimerEvent += OnInstanceRunningTimeTimerEvent;
                InstanceTimerList.Add(tm);
                currentSimTimeList.Add(0);
                i++;
            }
            // AllCells, not ColumnHeader: Mono leaves ColumnHeader columns out of the Fill share
            // and pushes Cancel outside the grid.
            dgvInstanceStatus.Columns["InstanceColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvInstanceStatus.Columns["ActionColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // With Step set to 1 in the constructor, each PerformProgress call counts one of the
            // dataLength jobs.
            pbWorkProgress.Maximum = dataLength;
            pbWorkProgress.Minimum = 0;
            pbWorkProgress.Value = 0;
            dgvInstanceStatus.ClearSelection();
        }

        /// <summary>
        /// Two modes. With isProgress, statusText is parsed for the current simulation time and
        /// only the fill is redrawn. Otherwise, statusText replaces the cell text, the time is
        /// reset, and the row's timer is started or stopped. Any exception, such as a parse
        /// failure, is swallowed.
        /// </summary>
        public void SetInstanceStatusText(int instanceNumber, bool hasJobsInQueue, string statusText, bool isStarted, bool isProgress)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<int, bool, string, bool, bool>(SetInstanceStatusText),
                        new object[] { instanceNumber, hasJobsInQueue, statusText, isStarted, isProgress });
                    return;
                }
                else if (dgvInstanceStatus.Rows.Count >= instanceNumber)
                {
                    if (isProgress)
                    {
                        if (dgvInstanceStatus.Rows[instanceNumber - 1].Cells["StatusColumn"].Value.ToString() == "")
                        {
                            currentSimTimeList[instanceNumber - 1] = 0;
                        }
                        else
                        {
                            // Takes the whole-number part before the slash: "12.75/100" splits to
                            // "12.75", then to "12", and is stored as 12.
                            string[] resultString = statusText.Split('/');
                            resultString = resultString[0].Split('.');
                            currentSimTimeList[instanceNumber - 1] = int.Parse(resultString[0].Trim());
                        }
                        // Forces RowPrePaint to redraw the fill with the new time.
                        dgvInstanceStatus.InvalidateCell(dgvInstanceStatus.Rows[instanceNumber - 1].Cells["StatusColumn"]);
                    }
                    else
                    {
                        // Resetting the time to 0 makes RowPrePaint fall back to normal painting,
                        // removing the green fill.
                        currentSimTimeList[instanceNumber - 1] = 0;
                        dgvInstanceStatus.Rows[instanceNumber - 1].Cells["StatusColumn"].Value = statusText;
                        if (isStarted)
                        {
                            // White clears any orange left by an earlier timeout.
                            dgvInstanceStatus.Rows[instanceNumber - 1].Cells["StatusColumn"].Style.BackColor = Color.White;
                            InstanceTimerList[instanceNumber - 1].StartTimer();
                        }
                        else
                        {
                            // With no queued jobs left, the button text is blanked so the row no
                            // longer shows Cancel.
                            if (!hasJobsInQueue)
                            {
                                dgvInstanceStatus.Rows[instanceNumber - 1].Cells["ActionColumn"].Value = "";
                            }
                            dgvInstanceStatus.Rows[instanceNumber - 1].Cells["StatusColumn"].Style.BackColor = Color.White;
                            InstanceTimerList[instanceNumber - 1].StopTimer();
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Appends the message as given, with no line break added. When output is off, the call
        /// returns before any thread switch.
        /// </summary>
        public void AddMessageToOutput(string message)
        {
            if (useOutput)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<string>(AddMessageToOutput), new object[] { message });
                    return;
                }
                tbOutput.Text += message;
            }
        }
        public void PerformProgress()
        {
            if (useProgress)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(PerformProgress));
                    return;
                }
                pbWorkProgress.PerformStep();
            }
        }
        /// <summary>
        /// Uses no BeginInvoke, so it is meant to be called on the UI thread. With output enabled,
        /// it swaps the grid for the output text box.
        /// </summary>
        public void ClearStatusControl()
        {
            dgvInstanceStatus.Rows.Clear();
            ClearLists();
            if(useProgress)
                pbWorkProgress.Value = 0 ;
            if (useOutput)
            {
                dgvInstanceStatus.Visible = false;
                tbOutput.Visible = true;
            }
        }
        /// <summary>
        /// Timers are stopped before the list is dropped; otherwise they would keep firing after
        /// the rows are gone.
        /// </summary>
        private void ClearLists()
        {
            foreach (InstanceRunningTimeTimer signalTimer in InstanceTimerList)
            {
                signalTimer.StopTimer();
            }
            InstanceTimerList.Clear();
            currentSimTimeList.Clear();
        }
        private void OnInstanceRunningTimeTimerEvent(object sender, InstanceRunningTimeTimerEventArgs timerArgs)
        {
            // Raised on the timer's thread pool thread, so the cell style is set on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<object, InstanceRunningTimeTimerEventArgs>(OnInstanceRunningTimeTimerEvent),
                    new object[] { sender, timerArgs });
                return;
            }
            // A callback already queued can arrive after the rows were cleared or rebuilt with
            // fewer rows.
            if (timerArgs.TimerNumber < 1 || timerArgs.TimerNumber > dgvInstanceStatus.Rows.Count)
                return;
            // Orange marks an instance that has been running longer than the timeout since it
            // started.
            dgvInstanceStatus.Rows[timerArgs.TimerNumber - 1].Cells["StatusColumn"].Style.BackColor = Color.Orange;
        }
        private void dgvInstanceStatus_OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 2 is ActionColumn, the third column added to the grid. Adding 1 to the
                // row index turns it into the instance number.
                if (e.ColumnIndex == 2)
                {
                    InstanceStatusControlEventArgs statusArgs = new InstanceStatusControlEventArgs
                        (e.RowIndex + 1, InstanceStatusControlEventArgs.EventType.StopedByUser);
                    InstanceStatusControlEvent(this, statusArgs);
                }
            }
            catch { }
            // Keeps any clicked cell from staying highlighted.
            dgvInstanceStatus.ClearSelection();
        }
        /// <summary>
        /// A time of 0 leaves painting to the grid. Otherwise, the background is painted first,
        /// then a green bar across the status column (index 1), then the cell content on top. For a
        /// 200-pixel cell at 25 percent, the bar is 200*25/100-1 = 49 pixels wide and one pixel
        /// shorter than the cell.
        /// </summary>
        private void dgvInstanceStatus_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            int percentage = (int)GetProgressPercents(e.RowIndex);
            if (percentage == 0)
            {
                e.Handled = false;
                return;
            }
            e.PaintHeader(false);
            e.PaintCellsBackground(e.ClipBounds, true);
            Rectangle newRect = dgvInstanceStatus.GetCellDisplayRectangle(1, e.RowIndex, false);
            newRect.Height--;
            newRect.Width = Math.Abs(newRect.Width * percentage / 100) - 1;
            e.Graphics.FillRectangle(new SolidBrush(Color.LightGreen), newRect);
            e.PaintCellsContent(e.ClipBounds);
            // Handled = true stops the grid from painting the row again over the fill.
            e.Handled = true;
        }
        /// <summary>
        /// Time as a percentage of the stop time, rounded down: with tStop 200 and a current time
        /// of 50, 50/(200/100.0) = 25.
        /// </summary>
        private float GetProgressPercents(int index)
        {
            return Convert.ToInt32(Math.Floor(currentSimTimeList[index] / (simTStop / 100.0)));
        }
    }
    /// <summary>
    /// Event data for a Cancel click: the 1-based instance number and the kind of event, both fixed
    /// at construction.
    /// </summary>
    public class InstanceStatusControlEventArgs
    {
        public enum EventType
        {
            None = 0,
            /// <summary>
            /// StopedByUser is the only value that dgvInstanceStatus_OnCellClick raises.
            /// </summary>
            StopedByUser = 1,
        }
        private EventType eventType;
        private int instanceNumber;
        public EventType Type
        {
            get { return eventType; }
        }
        public int InstanceNumber
        {
            get { return instanceNumber; }
        }
        public InstanceStatusControlEventArgs(int instanceNumber, EventType type)
        {
            this.instanceNumber = instanceNumber;
            eventType = type;
        }
    }
}
