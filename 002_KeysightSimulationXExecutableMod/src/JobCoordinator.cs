/*
 * Runs a list of JobData items in parallel. RunJobs copies the items into a queue and starts one
 * JobWorker per thread, each built from a job that the JobCreator event supplies. Workers pull
 * items through GetNextJobData until the queue is empty and report back through OnWorkerEvents,
 * which relays their events as JobCoordinatorEvent, counts outcomes and detects the end of the
 * run. The queue, the counters and the worker calls made from events are guarded by testDataLock
 * on worker threads. WorkFinished is sent once, after the last worker stops, and workers are
 * cleaned up in the background once every one has reported AllIsReady.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Threading;
using Keysight.SimulationX.ExecutableModelCoordinator.Enums;

namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    public class JobCoordinator
    {
        public delegate BaseJob JobCreatorDelegate();
        public event JobCreatorDelegate JobCreator;

        public delegate void JobCoordinatorEventDelegate(object sender, JobCoordinatorEventArgs args);
        public event JobCoordinatorEventDelegate JobCoordinatorEvent;

        /// <summary>
        /// Set once the WorkFinished report is out, so later Finished events of the same run don't
        /// repeat it.
        /// </summary>
        protected bool finishIsSended = false;
        /// <summary>
        /// Makes the AllIsReady handling, and with it finishWorker, happen only once per run.
        /// </summary>
        protected bool allIsReadyDone = false;
        /// <summary>
        /// Per-run outcome counters, reset by RunJobs and incremented in OnJobFinished while
        /// testDataLock is held.
        /// </summary>
        protected int finishedJobs = 0;
        protected int failedJobs = 0;
        protected int canceledJobs = 0;
        protected int timeoutedJobs = 0;
        protected int terminatedJobs = 0;

        /// <summary>
        /// Source list of the run; RunJobs copies it into a fresh queue each time, so the same
        /// items run again on the next call.
        /// </summary>
        protected List<JobData> jobs = new List<JobData>();
        private Queue<JobData> jobQueue = new Queue<JobData>();
        protected List<JobWorker> workers = new List<JobWorker>();
        /// <summary>
        /// Monitor locks are re-entrant, so nested calls such as AddDataToJobData or
        /// CanceledByError made from inside OnWorkerEvents take this lock again without blocking.
        /// </summary>
        protected object testDataLock = new object();
        protected Stopwatch workTimeWatch = new Stopwatch();

        public JobCoordinator()
        {
        }

        public JobCoordinator(List<JobData> jobDatas)
        {
            // The list is kept as given, not copied, so later changes to it affect the next
            // RunJobs.
            jobs = jobDatas;
        }

        public int QueueLength
        {
            get
            {
                int length;
                lock (testDataLock)
                {
                    length = jobQueue.Count;
                }
                return length;
            }
        }

        public int FinishedJobs
        {
            get
            {
                int length;
                lock (testDataLock)
                {
                    length = finishedJobs;
                }
                return length;
            }
        }

        public int FailedJobs
        {
            get
            {
                int length;
                lock (testDataLock)
                {
                    length = failedJobs;
                }
                return length;
            }
        }

        /// <summary>
        /// Every worker uses this as its GrabJobData source, and the null returned on an empty
        /// queue is what ends a worker's loop.
        /// </summary>
        protected JobData GetNextJobData()
        {
            lock (testDataLock)
            {
                if (jobQueue.Count == 0)
                {
                    return null;
                }
                return jobQueue.Dequeue();
            }
        }

        protected void AddDataToJobData(dynamic element)
        {
            lock (testDataLock)
            {
                jobQueue.Enqueue(element);
            }
        }

        protected virtual void OnWorkerEvents(object sender, WorkerEventArgs workerArgs)
        {
            lock (testDataLock)
            {
                int workerNumber = ((JobWorker)sender).WorkerNumber;
                int lastVariant = ((JobWorker)sender).LastStartedVariant;
                bool hasJobsInQueue = jobQueue.Count > 0;
                switch (workerArgs.Type)
                {
                    case WorkerEventArgs.EventType.JobStarted: JobCoordinatorEvent?.Invoke(this, new JobCoordinatorEventArgs(workerNumber, hasJobsInQueue, workerArgs.Message, JobCoordinatorEventArgs.EventType.JobStarted)); break;
                    case WorkerEventArgs.EventType.ProgressMessage: JobCoordinatorEvent?.Invoke(this, new JobCoordinatorEventArgs(workerNumber, hasJobsInQueue, workerArgs.Message, JobCoordinatorEventArgs.EventType.ProgressMessage)); break;
                    // Only the last worker to stop triggers the final report, and only once per
                    // run, because finishIsSended is reset only by RunJobs.
                    case WorkerEventArgs.EventType.Finished: if (finishIsSended == false && IsBusy() == false) { OnFinishedWork(""); } break;
                    // The clean-up runs on its own task because finishWorker waits on every
                    // worker's task, including the task whose thread raised this event.
                    case WorkerEventArgs.EventType.AllIsReady: if (allIsReadyDone == false && IsAllReady() == true) { allIsReadyDone = true; _ = Task.Run(() => { finishWorker(); }); JobCoordinatorEvent?.Invoke(this, new JobCoordinatorEventArgs(workerNumber, hasJobsInQueue, "", JobCoordinatorEventArgs.EventType.AllFinished)); } break;
                    // The event is relayed before the outcome is counted, so a handler that reads
                    // FinishedJobs inside it sees the count without this job.
                    case WorkerEventArgs.EventType.JobFinished: JobCoordinatorEventArgs newArgs = new JobCoordinatorEventArgs(workerNumber, hasJobsInQueue, "", JobCoordinatorEventArgs.EventType.JobFinished); JobCoordinatorEvent?.Invoke(this, newArgs); OnJobFinished(lastVariant, workerArgs); break;
                    case WorkerEventArgs.EventType.Message: JobCoordinatorEvent?.Invoke(this, new JobCoordinatorEventArgs(workerNumber, hasJobsInQueue, workerArgs.Message, JobCoordinatorEventArgs.EventType.Message)); break;
                    // The job's data is requeued for another worker.
                    case WorkerEventArgs.EventType.GiveBackJobData: AddDataToJobData(((JobWorker)sender).CurrentJobData); break;
                    // Stops every worker that is still working with ByError; the lock taken there
                    // is already held here.
                    case WorkerEventArgs.EventType.TaskCanceledByError: CanceledByError(); break;
                    case WorkerEventArgs.EventType.ProjectCanceledByError: JobCoordinatorEvent?.Invoke(this, new JobCoordinatorEventArgs(workerNumber, hasJobsInQueue, workerArgs.Message, JobCoordinatorEventArgs.EventType.ProjectCanceledByError)); break;
                }
            }
        }

        protected virtual void OnJobFinished(int lastStartedVariant, WorkerEventArgs workerArgs)
        {
            // Each reported state falls into exactly one counter, and any state other than the
            // four named ones, such as Error or CalculationFailed, counts as failed.
            if(workerArgs.State.CurrentState == JobState.State.Finished)
            {
                finishedJobs++;
            }
            else if (workerArgs.State.CurrentState == JobState.State.Canceled)
            {
                canceledJobs++;
            }
            else if (workerArgs.State.CurrentState == JobState.State.Timeout)
            {
                timeoutedJobs++;
            }
            else if (workerArgs.State.CurrentState == JobState.State.Terminated)
            {
                terminatedJobs++;
            }
            else
            {
                failedJobs++;
            }
        }

        protected virtual void OnFinishedWork(string message)
        {
            var args = new JobCoordinatorEventArgs(0, false, message, JobCoordinatorEventArgs.EventType.WorkFinished);
            finishIsSended = true;
            // The event is raised on a thread-pool task, so its handlers run off the worker thread
            // and outside testDataLock.
            _ = Task.Run(() =>
            {
                JobCoordinatorEvent?.Invoke(this, args);
            });
        }

        public void SendMessage(string message)
        {
            var e = new JobCoordinatorEventArgs(0, false, message, JobCoordinatorEventArgs.EventType.Message);
            JobCoordinatorEvent?.Invoke(this, e);
        }

        public virtual void RunJobs(int numThreads)
        {
            // A new run can't start while any worker of the previous run still works.
            if (IsBusy() == true)
            {
                throw new Exception("Cannot run jobs, workers are still busy.");
            }
            CoordinatorCleanUpWorkers();
            allIsReadyDone = false;
            finishIsSended = false;
            finishedJobs = failedJobs = canceledJobs = timeoutedJobs = terminatedJobs = 0;
            jobQueue = new Queue<JobData>(jobs);
            // DataInfo carries the number of queued items as text, for example "12".
            JobCoordinatorEventArgs e = new JobCoordinatorEventArgs(0, false, QueueLength.ToString(), JobCoordinatorEventArgs.EventType.DataInfo);
            JobCoordinatorEvent?.Invoke(this, e);
            // There are never more workers than items: 8 threads for 3 items start 3 workers,
            // numbered 1 to 3. With no items no worker starts, so no Finished event and no
            // WorkFinished report follow.
            if (numThreads > jobQueue.Count)
            {
                numThreads = jobQueue.Count;
            }
            // Without a JobCreator handler nothing starts, though the queue and counters have
            // already been reset.
            if (JobCreator != null)
            {
                for (int nr = 0; nr < numThreads; nr++)
                {
                    var worker = new JobWorker(JobCreator());
                    worker.GrabJobData += GetNextJobData;
                    worker.WorkerEvent += OnWorkerEvents;
                    worker.WorkerNumber = nr + 1;
                    workers.Add(worker);
                }

                workTimeWatch.Restart();
                foreach (JobWorker worker in workers)
                {
                    worker.StartWorking();
                }
            }
        }

        public bool IsBusy()
        {
            bool isBusy = false;

            // Busy means that at least one worker still has IsWorking set, which lasts until the
            // continuation of its task runs.
            if (workers.Find(w => w.IsWorking) != null)
            {
                isBusy = true;
            }

            return isBusy;
        }

        public bool IsAllReady()
        {
            bool isAllReady = true;

            foreach (JobWorker worker in workers)
            {
                if (worker.IsAllReady == false)
                {
                    isAllReady = false;
                }
            }

            return isAllReady;
        }

        protected void finishWorker()
        {
            foreach (JobWorker worker in workers)
            {
                // Each worker gets 5 s to end on its own and is cancelled if it hasn't. It is then
                // stopped, and its task gets up to 20 s; ThisTask is already null for a worker
                // that has finished.
                worker.Finish(5000, CancelKinds.None);
                worker.StopWorking(CancelKinds.None);
                if (worker.ThisTask != null)
                {
                    worker.ThisTask.Wait(20000);
                }
            }
            CoordinatorCleanUpWorkers();
        }

        public void FinishJobs(int waitMilliseconds)
        {
            foreach (JobWorker worker in workers)
            {
                // Workers are waited for one after another, so the total wait can reach
                // waitMilliseconds times the number of workers; any worker still running after its
                // wait is cancelled.
                worker.Finish(waitMilliseconds, CancelKinds.None);
            }
        }

        public void CoordinatorCleanUpWorkers()
        {
            // Handlers are removed first, so the workers being cleaned up send no more events or
            // data requests to this coordinator.
            UnbindWorkers();

            foreach (JobWorker worker in workers)
            {
                worker.CleanUp();
            }

            workers.Clear();
        }

        private void UnbindWorkers()
        {
            foreach (JobWorker worker in workers)
            {
                worker.GrabJobData -= this.GetNextJobData;
                worker.WorkerEvent -= OnWorkerEvents;
            }
        }

        public void CancelWork(bool hard, CancelKinds cancelKind)
        {
            foreach (JobWorker worker in workers)
            {
                lock (testDataLock)
                {
                    if (worker != null)
                    {
                        // A hard cancel cancels the job and the token and calls FinishImmediately.
                        // A soft one calls Finish with 0 ms, which cancels the job and token of a
                        // running task without calling FinishImmediately.
                        if (hard)
                        {
                            if (worker.IsWorking)
                            {
                                worker.StopWorking(cancelKind);
                            }
                        }
                        else
                        {
                            if (worker.IsWorking)
                            {
                                worker.Finish(0, cancelKind);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like a soft CancelWork with ByError; it is also called from OnWorkerEvents while
        /// the lock is already held.
        /// </summary>
        public void CanceledByError()
        {
            foreach(JobWorker worker in workers)
            {
                lock(testDataLock)
                {
                    if (worker != null)
                    {
                        if (worker.IsWorking)
                        {
                            worker.Finish(0, CancelKinds.ByError);
                        }
                    }
                }
            }
        }
    }
}
