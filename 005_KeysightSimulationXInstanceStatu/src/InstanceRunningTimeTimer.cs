/*
 * Wraps a System.Timers.Timer whose interval is the timeout in milliseconds. Once started, it
 * raises InstanceRunningTimeTimerEvent, tagged with the number given at construction, each time
 * the interval passes, until StopTimer is called. The event arrives on a thread pool thread, so
 * subscribers must switch to the UI thread themselves.
 */
using System.Timers;

namespace Keysight.SimulationX.InstanceStatusControl
{
    internal class InstanceRunningTimeTimer
    {
        public InstanceRunningTimeTimer(int nr, int to)
        {
            timerNumber = nr;
            timeout = to;
            instanceTimer = new System.Timers.Timer(timeout);
            instanceTimer.Elapsed += OnInstanceTimerElapsed;
        }
        public delegate void InstanceRunningTimeTimerEventDelegate(object sender, InstanceRunningTimeTimerEventArgs args);
        public event InstanceRunningTimeTimerEventDelegate InstanceRunningTimeTimerEvent;

        public void StartTimer()
        {
            instanceTimer.Start();
        }
        public void StopTimer()
        {
            instanceTimer.Stop();
        }
        private void OnInstanceTimerElapsed(object sender, ElapsedEventArgs e)
        {
            InstanceRunningTimeTimerEventArgs TimerArgs = new InstanceRunningTimeTimerEventArgs
                (timerNumber, InstanceRunningTimeTimerEventArgs.EventType.Elapsed);
            InstanceRunningTimeTimerEvent(this, TimerArgs);
        }

        /// <summary>
        /// Sent back in every event so that one shared handler can tell which instance's timer
        /// fired.
        /// </summary>
        private int timerNumber;
        private int timeout;
        private System.Timers.Timer instanceTimer;
    }
}
