/*
 * A work item that carries only the path of a model to prepare.
 */
namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    class PrepareExecutableModelJobData : JobData
    {
        public string ModelPath { get; }

        public PrepareExecutableModelJobData(string path)
        {
            ModelPath = path;
        }
    }
}
