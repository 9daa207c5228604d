/*
 * Event data for InstanceRunningTimeTimer: the number the timer was built with and the kind of
 * event, both fixed at construction and read-only.
 */
using System;

namespace Keysight.SimulationX.InstanceStatusControl
{
    public class InstanceRunningTimeTimerEventArgs
    {
        /// <summary>
        /// Elapsed is the only value that the timer in this document sends.
        /// </summary>
        public enum EventType
        {
            None = 0,
            Elapsed = 1,
        }
        private EventType eventType;
        private int timerNumber;
        public EventType Type
        {
            get { return eventType; }
        }
        public int TimerNumber
        {
            get { return timerNumber; }
        }
        public InstanceRunningTimeTimerEventArgs(int timerNumber, EventType type)
        {
            this.timerNumber = timerNumber;
            eventType = type;
        }
    }
}
