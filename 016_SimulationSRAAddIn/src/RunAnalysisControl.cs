/*
 * Runs the analysis of the set adapter and shows its progress. On load the control resets the
 * experiment and has the adapter export and run the model; the adapter then reports stages, output
 * lines and errors through the handlers that SetAdapter subscribes. A stage flagged startAnalysis
 * switches to the parallel path: a coordinator is built around the exported executable, its events
 * drive the instance status control, and when the work finishes the job statuses go back to the
 * adapter to build the outcome. Whether coordinator is null decides which path Cancel and the
 * cancel button take. Handlers are removed by Detach when a finished stage arrives or the control
 * is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Keysight.SimulationX.ExecutableModelCoordinator;
using Keysight.SimulationX.ExecutableModelCoordinator.Enums;
using Keysight.SimulationX.ExecutableModelCoordinator.Parallelization;
using Keysight.SimulationX.InstanceStatusControl;

#region SimulationSRAAddIn
namespace SimulationSRAAddIn
{
    /// <summary>
    /// User control for RunAnalysisForm: exports the model through the adapter and runs the
    /// variants, single-threaded by the adapter or on parallel workers, showing stages and output.
    /// </summary>
    public partial class RunAnalysisControl : UserControl
    {
        #region Fields
        /// <summary>
        /// Source of the run settings and of the stage and output events; its handlers stay
        /// subscribed while it is set.
        /// </summary>
        private FaultAugmenterAdapter faAdapter;
        /// <summary>
        /// Stays null on the single-threaded path; once set, cancelling goes through it instead of
        /// the adapter.
        /// </summary>
        private ExecutableModelCoordinatorClass coordinator;
        /// <summary>
        /// Worker count given to RunJobs and reused when DataInfo sizes the status control.
        /// </summary>
        private int instanceCount;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public RunAnalysisControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// True once the run and the reading of its results have ended.
        /// </summary>
        public bool Finished { get; private set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Sets the adapter whose analysis this control runs once it is loaded.
        /// </summary>
        /// <param name="adapter">Fault augmenter adapter.</param>
        public void SetAdapter(FaultAugmenterAdapter adapter)
        {
            // Unsubscribing from the previous adapter first keeps an old adapter from calling into
            // this control and keeps handlers from being added twice when the same adapter is set
            // again.
            Detach();
            faAdapter = adapter;
            if (faAdapter != null)
            {
                faAdapter.UpdateAnalysisStageCallback += OnAnalysisStage;
                faAdapter.AnalysisRunStandardOutUpdateEvent += OnStandardOut;
                faAdapter.AnalysisRunStandardErrorUpdateEvent += OnStandardError;
            }
        }
        #endregion

        #region Private Methods
        private void Detach()
        {
            if (faAdapter != null)
            {
                faAdapter.UpdateAnalysisStageCallback -= OnAnalysisStage;
                faAdapter.AnalysisRunStandardOutUpdateEvent -= OnStandardOut;
                faAdapter.AnalysisRunStandardErrorUpdateEvent -= OnStandardError;
            }
        }

        private void RunAnalysisControl_Load(object sender, EventArgs e)
        {
            if (faAdapter == null)
            {
                return;
            }
            // Both views share the same bounds, so only the one for the chosen run mode is shown.
            instanceStatusControl.Visible = faAdapter.UseParallelization;
            OutputTextBox.Visible = !faAdapter.UseParallelization;
            // A failure in reset or export is reported as a finished, failed stage, so Close
            // becomes enabled and the handlers are removed.
            try
            {
                faAdapter.ResetCurrentExperiment();
                faAdapter.ExportAndRunModel();
            }
            catch (Exception ex)
            {
                OnAnalysisStage(ex.Message, true, true, false, false);
            }
        }

        private void OnAnalysisStage(string status, bool finished, bool failed, bool cancelEnabled, bool startAnalysis)
        {
            // Stages can arrive on other threads; the call is re-posted to the UI thread with the
            // same arguments, and the rest of the method runs only there.
            if (InvokeRequired)
            {
                BeginInvoke(new FaultAugmenterAdapter.AnalysisStageCallback(OnAnalysisStage), status, finished, failed, cancelEnabled, startAnalysis);
                return;
            }
            StatusLabel.Text = status;
            if (failed)
            {
                // A failure is also written to the output box, so the message stays visible after
                // the label changes.
                AddOutput(status);
            }
            if (startAnalysis)
            {
                // Returning here skips the finished handling, so a stage that starts the analysis
                // never ends the run.
                StartParallelRun();
                return;
            }
            // While parallel workers run, only the coordinator decides about cancelling.
            if (coordinator == null)
            {
                // Example: cancelEnabled true with finished false enables the button; finished
                // true always disables it.
                CancelButton.Enabled = cancelEnabled && !finished;
            }
            if (finished)
            {
                Finished = true;
                CancelButton.Enabled = false;
                CloseButton.Enabled = true;
                Detach();
            }
        }

        private void StartParallelRun()
        {
            // The executable is looked up in the adapter's working directory.
            string exe = Path.Combine(faAdapter.WorkingDirectory, faAdapter.GetExecutableName());
            coordinator = new ExecutableModelCoordinatorClass(exe, faAdapter.AutoCancelAfter, faAdapter.UseProcessorAffinity, faAdapter.ProcessPriority);
            coordinator.JobCoordinatorEvent += OnCoordinatorEvent;
            instanceStatusControl.InstanceStatusControlEvent += OnInstanceStatusControlEvent;
            // Gives at least one worker; a count of 0 or -3 becomes 1.
            instanceCount = Math.Max(1, faAdapter.UserDefinedInstanceCount);
            CancelButton.Enabled = true;
            coordinator.RunJobs(instanceCount);
        }

        private void OnCoordinatorEvent(object sender, JobCoordinatorEventArgs args)
        {
            switch (args.Type)
            {
                case JobCoordinatorEventArgs.EventType.DataInfo:
                    // The message must hold an integer, or int.Parse throws; WarningAfter is
                    // scaled by 1000, so 30 becomes 30000.
                    instanceStatusControl.InitInstancesControl(instanceCount, int.Parse(args.Message), coordinator.TStop, faAdapter.WarningAfter * 1000);
                    break;
                case JobCoordinatorEventArgs.EventType.JobStarted:
                    // Started and progress events differ only in the last flag; each finished job
                    // resets its text and advances the progress once.
                    instanceStatusControl.SetInstanceStatusText(args.WorkerNumber, args.HasJobsInQueue, args.Message, true, false);
                    break;
                case JobCoordinatorEventArgs.EventType.ProgressMessage:
                    instanceStatusControl.SetInstanceStatusText(args.WorkerNumber, args.HasJobsInQueue, args.Message, true, true);
                    break;
                case JobCoordinatorEventArgs.EventType.JobFinished:
                    instanceStatusControl.SetInstanceStatusText(args.WorkerNumber, args.HasJobsInQueue, "finished", false, false);
                    instanceStatusControl.PerformProgress();
                    break;
                case JobCoordinatorEventArgs.EventType.Message:
                case JobCoordinatorEventArgs.EventType.ProjectCanceledByError:
                    instanceStatusControl.AddMessageToOutput(args.Message + "\r\n");
                    break;
                case JobCoordinatorEventArgs.EventType.WorkFinished:
                    // The outcome is built through BeginInvoke, so OnWorkFinished runs on the UI
                    // thread.
                    BeginInvoke(new Action<string>(OnWorkFinished), args.Message);
                    break;
            }
        }

        private void OnWorkFinished(string report)
        {
            instanceStatusControl.ClearStatusControl();
            instanceStatusControl.AddMessageToOutput(report);
            // The job statuses are copied into a new list before they are handed to the adapter.
            CancelButton.Enabled = false;
            // The runner's status per variant (Canceled, Timeout, Failed, Skipped) goes into the
            // outcome; reading ends with the finished stage.
            faAdapter.CreateCurrentExperimentOutcome(new List<string>(coordinator.JobStatus));
        }

        private void OnInstanceStatusControlEvent(object sender, InstanceStatusControlEventArgs args)
        {
            // Only a stop by the user is handled, and it cancels the current job of that one
            // worker, not the whole run.
            if (args.Type == InstanceStatusControlEventArgs.EventType.StopedByUser && coordinator != null)
            {
                coordinator.CancelCurrentWorkerJob(args.InstanceNumber);
            }
        }

        private void OnStandardOut(string data)
        {
            AddOutput(data);
        }

        private void OnStandardError(string data)
        {
            AddOutput(data);
        }

        private void AddOutput(string line)
        {
            // Null lines are dropped before any marshalling.
            if (line == null)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(AddOutput), line);
                return;
            }
            // Each line gets a CRLF so the multiline box shows one entry per line.
            OutputTextBox.AppendText(line + "\r\n");
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Disabling first prevents a second cancel; with a coordinator all parallel work is
            // cancelled as a user cancel, otherwise the adapter's own run is.
            CancelButton.Enabled = false;
            if (coordinator != null)
            {
                coordinator.CancelWork(true, CancelKinds.ByUser);
            }
            else
            {
                faAdapter.Cancel();
            }
            (FindForm() as RunAnalysisForm)?.SetCanceledStatus(true);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closing the form disposes this control, and Dispose calls Detach.
            FindForm().Close();
        }
        #endregion
    }
}
#endregion
