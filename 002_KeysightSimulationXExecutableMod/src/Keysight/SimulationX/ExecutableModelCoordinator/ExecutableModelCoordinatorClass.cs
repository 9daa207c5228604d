/*
 * Adapts the job coordinator to run a model executable once for each variant. The constructor
 * reads the variants from the model's directory and creates one run item and one matching status
 * text per variant. RunJobs clears earlier results first, and each finished job updates the status
 * entry of its variant. When the run ends, the working folders are removed and a summary with
 * counts and timings goes out in the WorkFinished event.
 */
using Keysight.SimulationX.ExecutableModelCoordinator.Parallelization;
using System.Collections.Generic;
using Keysight.SimulationX.ExecutableModelCoordinator.DataHandling;
using System.IO;
using System.Diagnostics;

namespace Keysight.SimulationX.ExecutableModelCoordinator
{
    public class ExecutableModelCoordinatorClass : JobCoordinator
    {
        private string executableModelDataPath;
        private Stopwatch watch = new Stopwatch();
        private string dataExtrationTimeString = string.Empty;
        private string dataCleanupTimeString = string.Empty;
        private int dataCount;

        public double TStop { get; private set; }
        public List<string> JobStatus { get; private set; }

        public ExecutableModelCoordinatorClass(string executableModelPath, int timeout, bool useProcessorAffinity, ProcessPriorityClass processPriorityClass)
        {
            JobStatus = new List<string>();
            // Every worker gets a new ExecutableModelJob as its job object.
            JobCreator += () => new ExecutableModelJob();

            executableModelDataPath = Path.GetDirectoryName(executableModelPath);

            watch.Start();
            DataManager dataManager = new DataManager(executableModelDataPath);
            // Items are created only when data was found and no error text was set; otherwise jobs
            // stays empty and dataCount stays 0.
            if (dataManager.HasDatas && dataManager.ErrorText == string.Empty)
            {
                dataCount = dataManager.GetData().Count;
                foreach (Variant variant in dataManager.GetData())
                {
                    RunExecutableModelJobData executableModelJob = new RunExecutableModelJobData(variant, executableModelPath, timeout, useProcessorAffinity, processPriorityClass);
                    jobs.Add(executableModelJob);
                    // Each variant starts as "Skipped" and keeps that text unless a finished job
                    // reports its variant number.
                    JobStatus.Add("Skipped");
                }
            }
            watch.Stop();
            dataExtrationTimeString = "\r\nExtract data time: " + watch.Elapsed.ToString("hh\\:mm\\:ss");

            if (jobs.Count > 0)
            {
                // TStop comes from the first variant only and stays 0 when there are no jobs.
                TStop = (jobs[0] as RunExecutableModelJobData).Variant.TStop;
            }
        }

        public override void RunJobs(int numThreads)
        {
            watch.Restart();
            // With false, the outputs*.txt files of an earlier run are deleted as well as the
            // working folders.
            CleanUpDataDirectory(false);
            watch.Stop();
            dataCleanupTimeString = "\r\nCleanup old results time: " + watch.Elapsed.ToString("hh\\:mm\\:ss");
            base.RunJobs(numThreads);
        }

        protected override void OnJobFinished(int lastStartedVariant, WorkerEventArgs workerArgs)
        {
            // Variant numbers are 1-based, so variant 3 updates JobStatus[2]. A value of 0 (no
            // variant parsed) gives -1, so no entry changes, but the base class still counts the
            // outcome.
            int idx = lastStartedVariant - 1;
            if (idx >= 0)
            {
                if(workerArgs.State.CurrentState == JobState.State.Finished)
                {
                    JobStatus[idx] = "";
                }
                else if (workerArgs.State.CurrentState == JobState.State.Canceled)
                {
                    JobStatus[idx] = "Canceled";
                }
                else if (workerArgs.State.CurrentState == JobState.State.Timeout)
                {
                    JobStatus[idx] = "Timeout";
                }
                else if (workerArgs.State.CurrentState == JobState.State.Terminated)
                {
                    // Terminated clears the text just as Finished does, but the base class counts
                    // it separately.
                    JobStatus[idx] = "";
                }
                else
                {
                    JobStatus[idx] = "Failed";
                }
            }
            base.OnJobFinished(lastStartedVariant, workerArgs);
        }

        protected override void OnFinishedWork(string message)
        {
            // Stopped here because this runs once the last worker has stopped.
            workTimeWatch.Stop();
            CleanUpDataDirectory(true);

            // Skipped is what no counter took: 10 variants with 6 calculated, 1 failed and 1
            // canceled leave 2 skipped.
            string variantResults = "\r\nTotal variants: " + dataCount.ToString() +
                                    "\r\nCalculated variants: "+ finishedJobs.ToString() +
                                    "\r\nFailed variants: "+ failedJobs.ToString() +
                                    "\r\nTrue termCond variants: "+ terminatedJobs.ToString() +
                                    "\r\nCanceled variants: "+ canceledJobs.ToString() +
                                    "\r\nTimed out variants: "+ timeoutedJobs.ToString() +
                                    "\r\nSkipped variants: "+ (dataCount-(finishedJobs+failedJobs+canceledJobs+timeoutedJobs+terminatedJobs)).ToString() + "\r\n";
            string workTime = "\r\nWorking time: " + workTimeWatch.Elapsed.ToString("hh\\:mm\\:ss");

            string resultText = variantResults + dataExtrationTimeString + dataCleanupTimeString + workTime;
            base.OnFinishedWork(resultText);
        }

        private void CleanUpDataDirectory(bool onlyWorkDirectory)
        {
            // Any exception from the deletions or the checks ends the method without a report.
            try
            {
                // Cleanup old worker directories
                if (Directory.Exists(Path.Combine(executableModelDataPath, "WorkingFolders")))
                {
                    Directory.Delete(Path.Combine(executableModelDataPath, "WorkingFolders"), true);
                }

                if(onlyWorkDirectory == false)
                {
                    // Cleanup output.txt files...
                    foreach (string file in Directory.GetFiles(executableModelDataPath, "outputs*.txt", SearchOption.TopDirectoryOnly))
                    {
                        File.Delete(file);
                    }
                }

                // Check if cleanup is ok.
                bool cleanupDone = true;
                // Polls while the working folder, or (when onlyWorkDirectory is false) any
                // outputs*.txt file, still exists; cleanupDone being true means something is still
                // left.
                while (cleanupDone)
                {
                    cleanupDone = false;
                    if (Directory.Exists(Path.Combine(executableModelDataPath, "WorkingFolders")))
                    {
                        cleanupDone = true;
                    }
                    if (onlyWorkDirectory == false)
                    {
                        if (Directory.GetFiles(executableModelDataPath, "outputs*.txt", SearchOption.TopDirectoryOnly).Length > 0)
                        {
                            cleanupDone = true;
                        }
                    }
                }
            }
            catch
            {

            }          
        }

        public void CancelCurrentWorkerJob(int InstanceNumber)
        {
            // InstanceNumber is the 1-based WorkerNumber, and workers are stored in that order, so
            // instance 1 is workers[0]; a number outside the list throws.
            lock (testDataLock)
            {
                workers[InstanceNumber - 1].FinishCurrentRunningJob();
            }
        }
    }
}
