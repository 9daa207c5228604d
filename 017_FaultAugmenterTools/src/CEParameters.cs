/*
 * Bundles the active parameter and output component sets for an experiment, along with full
 * component lists, messages and a file path. Only the two sets are filled by the constructor; the
 * rest start null.
 */
using System.Collections.Generic;

namespace FaultAugmenterTools
{
   public class CEParameters
    {
        public HashSet<SimulationXComponent> ActiveParameters { get; set; }
        public HashSet<SimulationXComponent> ActiveOutputs { get; set; }
        public SimulationXComponent[] ParametersList { get; set; }
        public SimulationXComponent[] OutputsList { get; set; }
        public object[] Messages { get; set; }


        public string FilePath { get; set; }
        public CEParameters(HashSet<SimulationXComponent> activeParameters, HashSet<SimulationXComponent> activeOutputs)
        {
            ActiveParameters = activeParameters;
            ActiveOutputs = activeOutputs;
        }
    }
}
