/*
 * A work item that pairs a variant with the path of the executable model it belongs to.
 */
using Keysight.SimulationX.ExecutableModelCoordinator.DataHandling;

namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    class SetVariantJobData : JobData
    {
        public Variant Variant { get; }
        public string ExecutableModelPath { get; }

        public SetVariantJobData(Variant variant, string executableModelPath)
        {
            Variant = variant;
            ExecutableModelPath = executableModelPath;
        }
    }
}
