namespace Keysight.SimulationX.ExecutableModelCoordinator.DataHandling
{
    /// <summary>
    /// One row of parameters.txt: its 1-based number, the parameter header and values, and the
    /// stop time from solversettings.txt.
    /// </summary>
    public class Variant
    {
        public int Number { get; }
        public string ParameterHeader { get; }
        public string ParameterValues { get; }
        public double TStop { get; }

        public Variant(int number, string parameterHeader, string parameterValues, double tStop)
        {
            Number = number;
            ParameterHeader = parameterHeader;
            ParameterValues = parameterValues;
            TStop = tStop;
        }
    }
}
