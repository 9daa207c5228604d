/*
 * Event data that a JobWorker raises to the coordinator, mostly passed on from job events;
 * JobFinished and Finished come from the worker itself.
 */
using System;

namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    public class WorkerEventArgs
    {
        public enum EventType
        {
            None,
            Error,
            Message,
            ProgressMessage,
            /// <summary>
            /// Finished marks the end of a worker's task and always carries an Undefined state,
            /// while JobFinished carries the job's state after one item.
            /// </summary>
            Finished,
            GiveBackJobData,
            JobStarted,
            JobFinished,
            TaskCanceledByError,
            ProjectCanceledByError,
            ReadyWithCleanup,
            AllIsReady
        }

        private EventType eventType;
        private string message;
        private JobState state;

        public EventType Type { get { return eventType; } }
        public string Message { get { return message; } }    
        public JobState State { get { return state; } }

        public WorkerEventArgs(string message, JobState state, EventType type)
        {
            this.eventType = type;
            this.state = state;
            this.message = message;
        }
    }
}
