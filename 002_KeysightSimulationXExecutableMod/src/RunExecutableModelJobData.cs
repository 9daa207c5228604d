/*
 * A work item for one model run: the variant to compute, the executable's path, and the timeout,
 * processor-affinity and priority settings. The coordinator gives every variant the same path,
 * timeout and process settings.
 */
using Keysight.SimulationX.ExecutableModelCoordinator.DataHandling;
using System.Diagnostics;

namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    class RunExecutableModelJobData : JobData
    {
        public Variant Variant { get; }
        public string ModelPath { get; }
        public int Timeout { get; }
        public bool UseProcessorAffinity { get; }
        public ProcessPriorityClass ProcessPriorityClass { get; }

        public RunExecutableModelJobData(Variant variant, string path, int timeout, bool useProcessorAffinity, ProcessPriorityClass processPriorityClass)
        {
            Variant = variant;
            ModelPath = path;
            Timeout = timeout;
            UseProcessorAffinity = useProcessorAffinity;
            ProcessPriorityClass = processPriorityClass;
        }
    }
}
