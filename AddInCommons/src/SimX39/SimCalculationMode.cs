namespace SimX39
{
    /// <summary>
    /// Calculation mode of a model document, as the simulation host's automation interface numbers
    /// it (same values as the host add-in framework's SimulationXEnums.SimCalculationMode).
    /// </summary>
    public enum SimCalculationMode
    {
        simCalculationModeCurrent = -1,
        simCalculationModeTransient,
        simCalculationModeEquilibration,
        simCalculationModeSteadyState,
        simCalculationModeAnimation,
        simCalculationModeFaultTree,
        simCalculationModeInit
    }
}
