namespace SimX39
{
    /// <summary>
    /// Modelica class kind of a component type, as the simulation host's automation interface
    /// numbers it (same order as the host add-in framework's SimulationXEnums.SimModelicaClass).
    /// </summary>
    public enum SimModelicaClass
    {
        simModClass,
        simModRecord,
        simModType,
        simModConnector,
        simModModel,
        simModBlock,
        simModPackage,
        simModFunction
    }
}
