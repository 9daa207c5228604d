/*
 * Keeps the faults attached to each connector next to the set of connection faults, and trims
 * duplicated fault types so that connector faults number at most one more than connection faults.
 * Faults can be added only until getConnectorFaults first succeeds; that call normalises the lists
 * once and makes any later add throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FaultAugmenterTools
{
    class ConnectionFaultContainer
    {
        private HashSet<SimulationXComponent> connFaults;
        private SortedDictionary<SimulationXComponent, List<SimulationXComponent>> ctrFaults = new SortedDictionary<SimulationXComponent, List<SimulationXComponent>>();
        /// <summary>
        /// Reverse index from a fault's type component to the connectors holding a fault of that
        /// type; a set with more than one connector marks a duplicated type.
        /// </summary>
        private SortedDictionary<SimulationXComponent, HashSet<SimulationXComponent>> ctrFaultsTypesMap = new SortedDictionary<SimulationXComponent, HashSet<SimulationXComponent>>();
        /// <summary>
        /// Once set, adds are rejected and getConnectorFaults returns the stored lists unchanged.
        /// </summary>
        private bool normalised = false;

        public ConnectionFaultContainer(HashSet<SimulationXComponent> connFaults)
        {
            this.connFaults = connFaults;
        }

        public void addCtrFaults(SimulationXComponent ctr, IEnumerable<SimulationXComponent> faults)
        {
            foreach(var fault in faults)
            {
                addCtrFault(ctr, fault);
            }
        }

        public void addCtrFault(SimulationXComponent ctr, SimulationXComponent fault)
        {
            if (!normalised)
            {
                if (!ctrFaults.ContainsKey(ctr))
                {
                    ctrFaults[ctr] = new List<SimulationXComponent>();
                }
                ctrFaults[ctr].Add(fault);

                // Index the connector under its fault's type so that duplicates across connectors
                // can be found during normalisation.
                var faultType = fault.Type.getComp();
                if (!ctrFaultsTypesMap.ContainsKey(faultType))
                {
                    ctrFaultsTypesMap[faultType] = new HashSet<SimulationXComponent>();
                }
                ctrFaultsTypesMap[faultType].Add(ctr);
            }
            else
            {
                throw new InvalidOperationException("Cannot add connector fault after container has been normalised");
            }
        }

        public HashSet<SimulationXComponent> getConnectionFaults()
        {
            return connFaults;
        }

        private Dictionary<SimulationXComponent, HashSet<SimulationXComponent>> getDuplicatedConnectorFaults()
        {
            return (from x in ctrFaultsTypesMap where x.Value.Count > 1 select x).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }

        public SortedDictionary<SimulationXComponent, List<SimulationXComponent>> getConnectorFaults()
        {
            if (!normalised)
            {
                int numConnectorFaults = 0;
                foreach (var ctr in ctrFaults.Keys)
                {
                    numConnectorFaults += ctrFaults[ctr].Count;
                }

                // Example: two connection faults and three connector faults gives 3 - 1 <= 2, so
                // nothing is removed.
                if(numConnectorFaults - 1 <= connFaults.Count)
                {
                    normalised = true;
                }
                else
                {
                    Dictionary<SimulationXComponent, HashSet<SimulationXComponent>> duplicatedConnectorFaults = getDuplicatedConnectorFaults();
                    // Example: one connection fault, connector A with types T1 and T2, connector B
                    // with T1: total 3, duplicates {T1}, so min(1, 3 - 1 - 1) = 1 removal. With no
                    // duplicated type this is 0, nothing is removed and the method throws below.
                    int numDuplicatedConnectorFaultsToRemove = Math.Min(duplicatedConnectorFaults.Keys.Count, numConnectorFaults - 1 - connFaults.Count);
                    int nCFremoved = 0;

                    if(numDuplicatedConnectorFaultsToRemove > duplicatedConnectorFaults.Keys.Count)
                    {
                        throw new InvalidOperationException("Mismatch in number of connector and connection faults for connection");
                    }

                    foreach (SimulationXComponent connFault in duplicatedConnectorFaults.Keys)
                    {
                        // Each duplicated type gives up at most one fault, taken from whichever
                        // connector its set enumerates first.
                        var arbitraryConnector = ctrFaultsTypesMap[connFault].First(); // Remove connection fault from arbitrarily chosen connector
                        ctrFaultsTypesMap[connFault].Remove(arbitraryConnector);

                        // Match by type using the map's own comparer, so that equality agrees with
                        // the sorted keys; only the first match on that connector is removed.
                        int faultIndex = ctrFaults[arbitraryConnector].FindIndex(f => ctrFaultsTypesMap.Comparer.Compare(f.Type.getComp(), connFault) == 0);
                        if (faultIndex >= 0)
                        {
                            ctrFaults[arbitraryConnector].RemoveAt(faultIndex);
                            nCFremoved++;
                            if (nCFremoved == numDuplicatedConnectorFaultsToRemove)
                            {
                                normalised = true;
                                break;
                            }
                        }
                    }
                }
            }

            // Reached when too few removals were possible; by then the reverse map has already
            // lost the chosen connectors.
            if (!normalised)
            {
                throw new InvalidOperationException("Failed to normalise connector fault list");
            }
            return ctrFaults;
        }
    }
}
