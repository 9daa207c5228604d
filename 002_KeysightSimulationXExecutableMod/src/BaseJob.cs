/*
 * Base class for the work a JobWorker runs over and over. For each data item the worker calls
 * Prepare, calls Run only when Prepare returns true, then calls Finish and reads State. The job
 * reports to its worker through SendEvent, which raises JobEvent; the worker subscribes to it in
 * its constructor.
 */
using Keysight.SimulationX.ExecutableModelCoordinator.Enums;
using System.Threading;

namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    public abstract class BaseJob
    {
        /// <summary>
        /// One State object serves the whole job instance, and workers copy its CurrentState into a
        /// new JobState when they report a finished item.
        /// </summary>
        public JobState State { get; } = new JobState(JobState.State.Undefined);

        public delegate void JobEventDelegate(object sender, JobEventArgs args);
        public event JobEventDelegate JobEvent;
        
        protected abstract JobData GetJobData();
        public JobData Data { get { return GetJobData(); } }
        public int WorkerNumber { get; set; }

        public CancelKinds CancelKind { get; protected set; }

        protected void RaiseJobEvent(object sender, JobEventArgs args)
        {
            JobEvent(sender, args);
        }

        public virtual bool Prepare(JobData jobData, CancellationTokenSource token)
        {
            // Returning false makes the worker skip Run and go straight to Finish.
            return false;
        }

        public virtual void Run()
        {

        }

        public virtual void Cancel(CancelKinds cancelKind)
        {
            CancelKind = cancelKind;
        }

        public virtual void Finish()
        {
            // Only an untouched state becomes Finished, so a result a subclass has already set,
            // such as Timeout, is kept.
            if(State.CurrentState == JobState.State.Undefined)
            {
                State.CurrentState = JobState.State.Finished;
            }
        }

        public virtual void FinishImmediately()
        {

        }

        public virtual void FinishCurrentRunningJob()
        {

        }

        public virtual void JobCleanUp()
        {

        }

        public virtual void SendEvent(string message, JobState state, JobEventArgs.EventType typ, bool addInstanceNumber = true)
        {
            string outText = "";
            if (addInstanceNumber == true)
            {
                outText = "Instance {0}: {1}";
                // With the prefix, WorkerNumber 2 and "done" give "Instance 2: done", while an
                // empty message gives empty text rather than a bare prefix.
                if (message != "")
                {
                    outText = string.Format(outText, WorkerNumber, message);
                }
                else
                {
                    outText = "";
                }
            }
            else
            {
                outText = message;
            }
            RaiseJobEvent(this, new JobEventArgs(outText, state, typ));
        }
    }
}
