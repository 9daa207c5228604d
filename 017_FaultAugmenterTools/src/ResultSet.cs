/*
 * Holds the values of a set of runs, one object array per component, with parameters and outputs
 * kept in separate dictionaries. Run i of a variable is element i of its array. Lookups by run
 * index check bounds against the first array in the relevant dictionary, and failures raise
 * FaultAnalyserException.
 */
using System.Collections.Generic;
using System.Linq;

namespace FaultAugmenterTools
{
    public class ResultSet
    {
        private Dictionary<SimulationXComponent, object[]> _parameters;
        private Dictionary<SimulationXComponent, object[]> _piResults;
        
        public ResultSet(Dictionary<SimulationXComponent, object[]> parameters, Dictionary<SimulationXComponent, object[]> results) {
            _parameters = parameters;
            _piResults = results;
        }
        /// <summary>
        /// Each get builds a new list of the keys; assigning to these properties has no effect.
        /// </summary>
        public List<SimulationXComponent> Parameters { get { return _parameters.Keys.ToList(); } set { } }
        public List<SimulationXComponent> Outputs { get { return _piResults.Keys.ToList(); } set { } }
        public int GetNRuns ()
        {
            // The run count is the length of the first output array in dictionary enumeration
            // order, or 0 when there are no outputs.
            if (_piResults.Count () == 0) return 0;
            return _piResults.ElementAt(0).Value.Count();
        }

        public object GetVariableValueInRun(SimulationXComponent comp, int i)
        {
            // The bound comes from the first parameter entry. When there are no parameters the
            // message reports a run count of 0.
            // Negative indices are not checked here.
            if (_parameters.Count() == 0 || i >= _parameters.ElementAt(0).Value.Count())
                throw new FaultAnalyserException("Requested run index (" + i + ") outside range of current number of runs (" + (_parameters.Count() == 0 ? 0 : _parameters.ElementAt(0).Value.Count()));
            // Parameters are checked before outputs, so a component present in both resolves to
            // its parameter value. Outputs get a second bound check against the output arrays.
            if (_parameters.ContainsKey(comp))
                return GetParameterValueInRun(comp, i);
            if (_piResults.ContainsKey(comp))
                return GetOutputValueInRun(comp, i);
            throw new FaultAnalyserException("Unknown variable (" + comp.Ident + ") requested");
        }

        public object GetParameterValueInRun (SimulationXComponent comp, int i)
        {
            // The bound comes from the first parameter array, not from the array of the requested
            // component.
            if (_parameters.Count() == 0 || i >= _parameters.ElementAt(0).Value.Count())
                throw new FaultAnalyserException("Requested run index (" + i + ") outside range of current number of runs (" + (_parameters.Count() == 0 ? 0 : _parameters.ElementAt(0).Value.Count()));
            if (_parameters.ContainsKey(comp))
                return _parameters [comp] [i];
            throw new FaultAnalyserException("Unknown parameter (" + comp.Ident + ") requested");
        }
        public object GetOutputValueInRun(SimulationXComponent comp, int i)
        {
            // Requires at least one output entry, since the value is read from outputs.
            if (_piResults.Count() == 0 || i >= _piResults.ElementAt(0).Value.Count())
                throw new FaultAnalyserException("Requested run index (" + i + ") outside range of current number of runs (" + GetNRuns());
            if (_piResults.ContainsKey(comp))
                return _piResults[comp][i];
            throw new FaultAnalyserException("Unknown output (" + comp.Ident + ") requested");
        }

        /// <summary>
        /// Unlike the run lookups, these return the whole stored array, the same instance held
        /// here, with no bound check, so changes to it show up in this ResultSet.
        /// </summary>
        public object[] GetVariableValues(SimulationXComponent comp)
        {
            if (_parameters.ContainsKey(comp))
                return GetParameterValues(comp);
            if (_piResults.ContainsKey(comp))
                return GetOutputValues(comp);
            throw new FaultAnalyserException("Unknown variable (" + comp.Ident + ") requested");
        }
        public object[] GetParameterValues(SimulationXComponent comp)
        {
            if (_parameters.ContainsKey(comp))
                return _parameters[comp];
            throw new FaultAnalyserException("Unknown parameter (" + comp.Ident + ") requested");
        }
        public object[] GetOutputValues(SimulationXComponent comp)
        {
            if (_piResults.ContainsKey(comp))
                return _piResults[comp];
            throw new FaultAnalyserException("Unknown output (" + comp.Ident + ") requested");
        }
    }

}
