namespace Keysight.SimulationX.ExecutableModelCoordinator.Enums
{
    /// <summary>
    /// Why a job or worker is cancelled: None when the coordinator shuts its workers down after
    /// the work, ByUser when the caller cancels, ByError when a job reported an error.
    /// </summary>
    public enum CancelKinds
    {
        None,
        ByUser,
        ByError
    }
}
