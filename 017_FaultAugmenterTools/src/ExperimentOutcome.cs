namespace FaultAugmenterTools
{
    /// <summary>
    /// Stores the outcome of an experiment; whether it was successful and if so the result set, or the error message for the experiment has failed
    /// </summary>
    public class ExperimentOutcome
    {
        /// <summary>
        /// Status is fixed at construction; there are no setters, so an outcome never changes after
        /// it is created.
        /// </summary>
        public enum ExperimentStatus {Success, Error};

        private ExperimentStatus status;
        private ResultSet resultset;
        private string lasterror;

        /// <summary>
        /// Private so that callers go through the two factory methods, which keep status, result
        /// set and error consistent.
        /// </summary>
        private ExperimentOutcome(ResultSet resultset, ExperimentStatus status, string error)
        {
            this.status = status;
            lasterror = error;

            // A result set is kept only for a successful outcome, so a failed outcome always has a
            // null result set.
            if(status == ExperimentStatus.Success)
            {
                this.resultset = resultset;
            }
        }

        public static ExperimentOutcome FromSuccessfulSimulation(ResultSet resultset)
        {
            // A successful outcome carries an empty error string rather than null.
            return new ExperimentOutcome(resultset, ExperimentStatus.Success, "");
        }

        public static ExperimentOutcome FromFailedSimulation(string error)
        {
            return new ExperimentOutcome(null, ExperimentStatus.Error, error);
        }

        public bool WasSuccessful()
        {
            return status == ExperimentStatus.Success;
        }

        /// <summary>
        /// Returns null when the experiment failed; check WasSuccessful first.
        /// </summary>
        public ResultSet GetResultSet()
        {
            return resultset;
        }

        public string GetErrorMessage()
        {
            return lasterror;
        }
    }
}
