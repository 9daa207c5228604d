/*
 * Read-only event data that the coordinator raises to its listeners: the kind of event, a message,
 * the number of the reporting worker and whether items were still queued.
 */
using System;

namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    public class JobCoordinatorEventArgs
    {
        public enum EventType
        {
            None,
            Message,
            ProgressMessage,
            DataInfo,
            JobStarted,
            AllFinished,
            WorkFinished,
            JobFinished,
            ProjectCanceledByError
        }

        private EventType eventType;
        private string message;
        /// <summary>
        /// 1-based for events relayed from a worker, and 0 for the coordinator's own reports such
        /// as DataInfo, Message and WorkFinished.
        /// </summary>
        private int workerNumber;
        private bool hasJobsInQueue;

        public EventType Type { get { return eventType; } }
        public string Message { get { return message; } }
        public int WorkerNumber { get { return workerNumber; } }
        public bool HasJobsInQueue { get { return hasJobsInQueue; } }

        public JobCoordinatorEventArgs(int workerNumber, bool hasJobsInQueue, string message, EventType type)
        {
            this.workerNumber = workerNumber;
            this.hasJobsInQueue = hasJobsInQueue;
            this.eventType = type;
            this.message = message;
        }
    }
}
