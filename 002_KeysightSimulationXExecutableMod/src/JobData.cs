/*
 * Empty base type of every item that a worker takes from the coordinator's queue.
 */
namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    public class JobData
    {
        public JobData()
        {
        }
    }
}
