namespace SID2Modelica
{
    /// <summary>
    /// Logger that discards every message, for runs where no output or collection is wanted.
    /// </summary>
    public class NoLogger : Logger
    {
        public void Error(string message)
        {
            // intentionally do nothing
        }

        public void Info(string message)
        {
            // intentionally do nothing
        }

        public void Warn(string message)
        {
            // intentionally do nothing
        }
    }
}
