/*
 * Mutable outcome of a job: its current State value plus lists of errors and messages.
 */
using System.Collections.Generic;

namespace Keysight.SimulationX.ExecutableModelCoordinator.Parallelization
{
    public class JobState
    {
        public enum State
        {
            Undefined,
            Started,
            Error,
            Timeout,
            Calculated,
            CalculationFailed,
            Finished,
            Canceled,
            Terminated
        }

        public List<string> errors = new List<string>();
        public List<string> messages = new List<string>();

        private State state;
        /// <summary>
        /// Worker events copy only the state value into a new JobState, whose errors and messages
        /// lists start out empty.
        /// </summary>
        public JobState(State state)
        {
            this.state = state;
        }

        public State CurrentState
        {
            get { return state; }
            set { state = value; }
        }
    }
}
