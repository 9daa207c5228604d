/*
 * Runs one job object on its own task. StartWorking starts a loop that takes items from
 * GrabJobData and, for each one, calls Prepare, Run and Finish on the job; the loop stops when no
 * item comes back or cancellation was requested. Job events are handled one at a time under
 * taskLock and passed on as WorkerEventArgs, and after each item a JobFinished event carries a
 * copy of the job's state. When the task ends, its continuation clears the working flag, reports
 * Finished and lets the job clean up. Finish and StopWorking cancel the job and the shared token,
 * and CleanUp disposes the token and detaches the job.
 */
using Keysight.SimulationX.ExecutableModelCoordinator.Enums;
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    public class JobWorker
    {
        public delegate JobData JobDataDelegate();
        public event JobDataDelegate GrabJobData;

        public delegate void WorkerEventDelegate(object sender, WorkerEventArgs args);
        public event WorkerEventDelegate WorkerEvent;

        JobData jobData;
        BaseJob job;
        /// <summary>
        /// One token source serves the worker's whole lifetime: once cancelled it stays cancelled,
        /// and the job receives it in every Prepare.
        /// </summary>
        CancellationTokenSource cancelTokens = new CancellationTokenSource();        
        Task task;        
        Stopwatch jobTime = new Stopwatch();
        CancelKinds cancelKind;
        /// <summary>
        /// Set by StartWorking and cleared only in OnFinished, so it stays true until the task has
        /// ended.
        /// </summary>
        bool isWorking;
        object taskLock = new object();
        private bool allIsReady = false;

        public bool IsWorking { get { return isWorking; } }
        public int WorkerNumber { get; set; }
        public int LastStartedVariant { get; set; }
        public bool IsAllReady { get { return allIsReady; } }
        public Task ThisTask { get { return task; } }
        /// <summary>
        /// Reads the job's Data, so after CleanUp, when job is null, it throws
        /// NullReferenceException.
        /// </summary>
        public JobData CurrentJobData { get { return job.Data; } }

        public JobWorker(BaseJob job)
        {
            this.job = job;
            this.job.JobEvent += OnJobEvent;
        }

        public void StartWorking()
        {
            // A second call while a task exists does nothing.
            if (task == null)
            {
                isWorking = true;
                task = new Task(() => run(WorkerNumber), cancelTokens.Token);
                task.Start();
                // The continuation runs however the task ends, so OnFinished follows both a normal
                // end and a cancellation.
                task.ContinueWith(t => OnFinished());
            }
        }

        public void Finish(int milliseconds, CancelKinds cancelKind)
        {
            if (task != null)
            {
                // Waits up to the given time and cancels only a task that is still running
                // afterwards; 0 ms cancels a running task at once.
                if (task.Wait(milliseconds) == false)
                {
                    this.cancelKind = cancelKind;
                    job.Cancel(cancelKind);
                    cancelTokens.Cancel();
                }
            }
        }

        protected void OnFinished()
        {
            isWorking = false;
            task = null;
            // task is cleared, so StartWorking could begin again, but the token may already be
            // cancelled. Finished goes out before the clean-up, whose AllIsReady lets the
            // coordinator unbind its workers.
            WorkerEvent?.Invoke(this, new WorkerEventArgs("", new JobState(JobState.State.Undefined), WorkerEventArgs.EventType.Finished));
            WorkerCleanUpJob();
        }

        public void StopWorking(CancelKinds cancelKind)
        {
            this.cancelKind = cancelKind;
            job.Cancel(cancelKind);
            cancelTokens.Cancel();
            // Unlike Finish, this cancels without waiting and also asks the job to stop at once.
            job.FinishImmediately();            
        }

        protected void run(int nr)
        {
            WorkerNumber = nr;
            job.WorkerNumber = nr;
            // isWorking is never cleared inside this loop, so the loop ends through the break on a
            // null item.
            while (isWorking)
            {
                jobData = null;
                if (GrabJobData != null)
                {
                    // After cancellation no new item is requested, so the loop stops once the
                    // current item is done.
                    if (cancelTokens.IsCancellationRequested == false)
                    {
                        jobTime.Restart();
                        jobData = GrabJobData();
                    }
                }
                if (jobData == null) // no jobs
                {
                    break;
                }

                if (job.Prepare(jobData, cancelTokens) == true)
                {
                    job.Run();
                }
                // Finish runs whether or not Prepare succeeded, so every item taken produces
                // exactly one JobFinished event.
                job.Finish();

                JobState.State state = job.State.CurrentState;
                jobTime.Stop();
                // A new JobState holds the state value as it is now, so later changes to job.State
                // don't alter this report.
                WorkerEvent?.Invoke(this, new WorkerEventArgs("", new JobState(state), WorkerEventArgs.EventType.JobFinished));
            }
        }

        protected void WorkerCleanUpJob()
        {            
            job.JobCleanUp();
        }

        public void CleanUp()
        {
            // After this the worker can't run again, because the token is disposed and the job
            // reference is gone.
            cancelTokens.Dispose();
            jobData = null;
            job.JobEvent -= OnJobEvent;
            job = null;
        }

        public void FinishCurrentRunningJob()
        {
            job.FinishCurrentRunningJob();
        }

        // job thread
        protected void OnJobEvent(object obj, JobEventArgs jobArgs)
        {
            // The lock lets this worker handle only one event at a time, whatever thread the job
            // raises it from.
            lock (taskLock)
            {
                WorkEvent(obj, jobArgs);
            }
        }

        protected void WorkEvent(object obj, JobEventArgs jobArgs)
        {
            switch (jobArgs.Type)
            {
                case JobEventArgs.EventType.Started:
                    var startArgs = new WorkerEventArgs(jobArgs.Message, jobArgs.State, WorkerEventArgs.EventType.JobStarted);
                    int lVariant = 0;
                    // The variant number is taken from the "Variant N" part of the start message
                    // (SendEvent may prefix it with "Instance n: "). A message without it gives 0.
                    Int32.TryParse(System.Text.RegularExpressions.Regex.Match(jobArgs.Message, @"Variant (\d+)").Groups[1].Value, out lVariant);
                    // For example, "Instance 2: Variant 17 started" sets 17, and the value stays
                    // until the next Started event.
                    LastStartedVariant = lVariant;
                    WorkerEvent?.Invoke(this, startArgs);
                    break;
                case JobEventArgs.EventType.Message:
                    var messageArgs = new WorkerEventArgs(jobArgs.Message, jobArgs.State, WorkerEventArgs.EventType.Message);
                    WorkerEvent?.Invoke(this, messageArgs);
                    break;
                case JobEventArgs.EventType.ProgressMessage:
                    var progressMessageArgs = new WorkerEventArgs(jobArgs.Message, jobArgs.State, WorkerEventArgs.EventType.ProgressMessage);
                    WorkerEvent?.Invoke(this, progressMessageArgs);
                    break;
                case JobEventArgs.EventType.GiveBackJobData:
                    var giveBackJobData = new WorkerEventArgs(jobArgs.Message, jobArgs.State, WorkerEventArgs.EventType.GiveBackJobData);
                    // The worker is the sender; the coordinator requeues its CurrentJobData.
                    WorkerEvent?.Invoke(this, giveBackJobData);
                    break;
                case JobEventArgs.EventType.ProjectCanceledByError:
                    var projectCancelArgs = new WorkerEventArgs(jobArgs.Message, jobArgs.State, WorkerEventArgs.EventType.ProjectCanceledByError);
                    WorkerEvent?.Invoke(this, projectCancelArgs);
                    break;
                case JobEventArgs.EventType.TaskCanceledByError:
                    var taskCancelArgs = new WorkerEventArgs(jobArgs.Message, jobArgs.State, WorkerEventArgs.EventType.TaskCanceledByError);
                    WorkerEvent?.Invoke(this, taskCancelArgs);
                    break;
                case JobEventArgs.EventType.AllIsReady:
                    // Set before the event is forwarded, so the coordinator's IsAllReady check
                    // already counts this worker.
                    allIsReady = true;
                    var allIsReadyArgs = new WorkerEventArgs(jobArgs.Message, jobArgs.State, WorkerEventArgs.EventType.AllIsReady);
                    WorkerEvent?.Invoke(this, allIsReadyArgs);
                    break;
            }
        }
    }
}
