/*
 * Event data that a job raises through SendEvent to its worker, which turns the kinds it handles
 * into WorkerEventArgs.
 */
using System;

namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    public class JobEventArgs
    {
        /// <summary>
        /// JobWorker forwards every kind except None, Error and ReadyWithCleanup, which it drops.
        /// </summary>
        public enum EventType
        {
            None,
            Started,
            Error,
            Message,
            ProgressMessage,            
            GiveBackJobData,
            TaskCanceledByError,
            ProjectCanceledByError,
            ReadyWithCleanup,
            AllIsReady
        }

        private EventType eventType;
        private string message;
        /// <summary>
        /// The state object is held by reference, so the job's later changes to it show through
        /// here.
        /// </summary>
        private JobState state;

        public EventType Type { get { return eventType; } }
        public string Message { get { return message; } }
        public JobState State { get { return state; } }

        public JobEventArgs(string message, JobState state, EventType type)
        {
            this.eventType = type;
            this.state = state;
            this.message = message;
        }
    }
}
