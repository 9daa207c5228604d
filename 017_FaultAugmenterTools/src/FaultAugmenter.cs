/*
 * Inserts fault components into a simulation model around a set of candidate components held in
 * FaultData. doAugment drives one run: it widens the candidate set with the connections attached
 * to each candidate, collects the connections and components whose domain is selected, and prunes
 * connections that touch fewer than two candidate pins. It then wires connector and connection
 * fault components into each remaining connection and swaps each eligible component's type for its
 * fault-augmented variant. Working state flows through two nested maps keyed by connection and
 * then by pin, holding the fault types allowed there; collection fills them and augmentation reads
 * them. Progress and failure are reported through FaultData's status callback, and the candidate
 * set is cleared at the end of every run.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.CSharp.RuntimeBinder;

namespace FaultAugmenterTools
{
    /// <summary>
    /// Keeps no run state in fields: the maps and lists of a run are created in doAugment and
    /// passed down as arguments, while the fields hold only the shared FaultData, its two helpers
    /// and the parallel threshold.
    /// </summary>
    public class FaultAugmenter
    {
        /// <summary>
        /// Shared source of the candidate set, selected domains, option flags, available fault
        /// types and the status callback; doAugment empties its candidate set after each run.
        /// </summary>
        private FaultData faultData;
        private SimulationXComponentFactory componentFactory;
        private FaultPositionComputer positionComputer;
        /// <summary>
        /// Connection count threshold: augmentConnectionsAndConnectors handles fewer than this many
        /// connections in a plain loop and hands 3 or more to Parallel.ForEach.
        /// </summary>
        private int maxConnectionsPerThread = 3;

        /// <summary>
        /// Both helpers are built from the same FaultData as this object, so all three work on the
        /// same model.
        /// </summary>
        public FaultAugmenter(FaultData faultDataIn)
        {
            this.faultData = faultDataIn;
            this.componentFactory = new SimulationXComponentFactory(faultDataIn);
            this.positionComputer = new FaultPositionComputer(faultDataIn);
        }

        /// <summary>
        /// Widens the candidate set with the connections attached to each candidate, so collection
        /// later treats those connections as candidates too.
        /// </summary>
        private void addConnectedConnections()
        {
            // The loop runs over a copy because calling UnionWith on the set being enumerated
            // would make the enumerator throw.
            HashSet<SimulationXComponent> candidatesCopy = new HashSet<SimulationXComponent>(faultData.CandidateComponents);
            foreach (SimulationXComponent el in candidatesCopy)
            {
                faultData.CandidateComponents.UnionWith(el.getConnectedConnections());
            }
        }

        /// <summary>
        /// Runs one augmentation and reports progress at 0, 25, 50, 75 and 100 percent. The order
        /// matters: connections are gathered before collection, connection and connector faults are
        /// wired before component types are swapped, and both kinds of result are then registered
        /// with FaultData.
        /// </summary>
        public void doAugment()
        {
            try
            {
                faultData.CallAugmentationStatusCallback("Initialising", 0, false);
                addConnectedConnections();
                HashSet<SimulationXComponent> candComps = faultData.CandidateComponents;
                List<String> checkedDomains = faultData.CheckedDomains;
                // With no candidates only the initialising status is reported and nothing is
                // registered.
                if (candComps.Count > 0)
                {
                    // The outer key is a connection, the inner key a candidate pin on it, and the
                    // value the fault types allowed there. SortedDictionary orders keys by the
                    // component type's own comparison, which sets the order in which connections
                    // are augmented when they run sequentially.
                    SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> possibleConnectionFaults = new SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>>();
                    SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> possibleConnectorFaults = new SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>>();
                    List<SimulationXComponent> potentialFaultyComps = new List<SimulationXComponent>();
                    List<SimulationXComponent> potentialTypeFaultyComps = new List<SimulationXComponent>();
                    List<SimulationXComponent> addedFaults = new List<SimulationXComponent>();
                    // Previously registered faulty components are cleared before this run's
                    // results are added.
                    faultData.clearFaultyComponents();
                    faultData.CallAugmentationStatusCallback("Collecting components", 25, false);
                    // Fills both maps and the list of components whose augmented variant type
                    // exists; faultData.ExpandCompounds decides whether components without a
                    // variant are opened up.
                    collectToAugmentOuter(candComps, checkedDomains, possibleConnectionFaults, possibleConnectorFaults, potentialFaultyComps, potentialTypeFaultyComps, faultData.ExpandCompounds, true);
                    faultData.CallAugmentationStatusCallback("Augmenting connections", 50, false);
                    augmentConnectionsAndConnectors(candComps, possibleConnectionFaults, possibleConnectorFaults, addedFaults);
                    faultData.CallAugmentationStatusCallback("Augmenting components", 75, false);
                    // Each collected component has its type replaced in place; the same objects
                    // are then registered as faulty.
                    foreach (SimulationXComponent el in potentialFaultyComps)
                    {
                        substiteFaultComponent(el);
                    }
                    // Connector fault components created while wiring are registered first, then
                    // the substituted components.
                    faultData.addFaultyComponents(addedFaults);
                    faultData.addFaultyComponents(potentialFaultyComps);
                    faultData.CallAugmentationStatusCallback("Finished augmentation", 100, false);
                }
            }
            catch (Exception e)
            {
                // Any exception ends up here, including a FaultAugmenterException from a
                // connection; the last argument marks the status as an error.
                faultData.CallAugmentationStatusCallback("Failed augmentation: " + e.Message, 100, true);
            }
            finally
            {
                // Runs on success and failure alike, so the next run starts from an empty
                // candidate set.
                faultData.CandidateComponents.Clear();
            }
        }
        /// <summary>
        /// Returns the type ident up to its last dot; for example
        /// "Electricity.Analog.Basics.Resistor" gives "Electricity.Analog.Basics". An ident with no
        /// dot is returned whole.
        /// </summary>
        private String getParentPackage(SimulationXComponent comp)
        {
            String faultIdent = comp.Type.Ident;
            return faultIdent.Substring(0, faultIdent.LastIndexOf(".") == -1 ? faultIdent.Length : faultIdent.LastIndexOf("."));
        }

        /// <summary>
        /// The result keys AvailableConnectionFaults. For an ident such as "Electricity.Connection"
        /// the parent is "Electricity" and the ident ends in ".Connection", so "Electricity.Analog"
        /// is returned; any other connection keeps its parent package.
        /// </summary>
        private String getConnectorFaultsPackageFromConnection(SimulationXComponent conn)
        {
            String parentPackage = getParentPackage(conn);
            return (parentPackage == "Electricity" && conn.Type.Ident.EndsWith(".Connection")
                ? "Electricity.Analog"
                : parentPackage); //we want "Electricity.Analog.ConnectionFaults" rather than "Electricity.ConnectionFaults"      
        }

        /// <summary>
        /// Same mapping for a pin: an ident in package "Electricity" that ends in ".Pin" is looked
        /// up under "Electricity.Analog", and any other pin uses its parent package unchanged.
        /// </summary>
        private String getConnectorFaultsPackageFromConnector(SimulationXComponent ctr)
        {
            String parentPackage = getParentPackage(ctr);
            return (parentPackage == "Electricity" && ctr.Type.Ident.EndsWith(".Pin")
                ? "Electricity.Analog"
                : parentPackage); //we want "Electricity.Analog.ConnectorFaults" rather than "Electricity.ConnectorFaults"                
        }

        /// <summary>
        /// Returns the connection fault types filed under the connection's package that pass
        /// canAddConnectionFault, or all of them when IgnoreConnectorFaultRules is set. A package
        /// with no entry yields an empty list. The result is the same for every pin of a
        /// connection, because only the connection is examined.
        /// </summary>
        private List<SimulationXComponent> getPossibleConnectionFaults(SimulationXConnection conn, SortedDictionary<String, List<SimulationXComponent>> availableFaults)
        {
            List<SimulationXComponent> availableTypesForDomain = new List<SimulationXComponent>();
            String connectorFaultsPackage = getConnectorFaultsPackageFromConnection(conn);
            //Check that fault types exist for that type of component
            if (availableFaults.ContainsKey(connectorFaultsPackage))
            {
                List<SimulationXComponent> connectorFaultsAvailableForPackage = availableFaults[connectorFaultsPackage];
                //Check each available connector faults for that type of component to see if it can be attached to this connector
                foreach (SimulationXComponent availableFault in connectorFaultsAvailableForPackage)
                {
                    // The rule check runs first even when rules are ignored; the flag only decides
                    // whether a rejected type is still added.
                    if (canAddConnectionFault(conn, availableFault) || faultData.IgnoreConnectorFaultRules == true)
                    {
                        availableTypesForDomain.Add(availableFault);
                    }

                }
            }
            return availableTypesForDomain;
        }

        /// <summary>
        /// Works like getPossibleConnectionFaults, but the package comes from the pin and each type
        /// is filtered by canAddConnectorFault.
        /// </summary>
        private List<SimulationXComponent> getPossibleConnectorFaults(SimulationXConnection conn, SimulationXComponent ctr, SortedDictionary<String, List<SimulationXComponent>> availableFaults)
        {
            List<SimulationXComponent> availableTypesForDomain = new List<SimulationXComponent>();
            String connectorFaultsPackage = getConnectorFaultsPackageFromConnector(ctr);
            //Check that fault types exist for that type of component
            if (availableFaults.ContainsKey(connectorFaultsPackage))
            {
                List<SimulationXComponent> connectorFaultsAvailableForPackage = availableFaults[connectorFaultsPackage];
                //Check each available connector faults for that type of component to see if it can be attached to this connector
                foreach (SimulationXComponent availableFault in connectorFaultsAvailableForPackage)
                {
                    if (canAddConnectorFault(conn, ctr, availableFault) || faultData.IgnoreConnectorFaultRules == true)
                    {
                        availableTypesForDomain.Add(availableFault);
                    }

                }
            }
            return availableTypesForDomain;
        }

        /// <summary>
        /// True if the parent type ident of any pin on the connection satisfies pred; a connection
        /// with no pins gives false.
        /// </summary>
        private bool connContainsComponents(SimulationXConnection conn, Predicate<String> pred)
        {
            foreach (SimulationXComponent p in conn.getConnectedPins())
            {
                if (pred(p.Parent.Type.Ident))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The first rule whose fault ident matches decides. Mechanics connector faults are refused
        /// beside a Mechanics component whose ident ends in "Source", ShortToGround beside an
        /// analog voltage source, and Obstruction beside Hydraulics.Basics.QSource. Any other fault
        /// type is allowed.
        /// </summary>
        private Boolean canAddConnectorFault(SimulationXConnection conn, SimulationXComponent ctr, SimulationXComponent fault)
        {
            // This uses Contains rather than equality, so every fault ident that includes the
            // prefixed "Mechanics" text falls under this rule.
            if (fault.Type.Ident.Contains(FAMEComponentUtilities.FAMEPrefixCtr + "Mechanics"))
            {
                return !connContainsComponents(conn, (s) => s.StartsWith("Mechanics.") && s.EndsWith("Source"));
            }
            if (fault.Type.Ident == FAMEComponentUtilities.FAMEPrefixCtr + "Electricity.Analog.ShortToGround")
            {
                return !connContainsComponents(conn, (s) => s.StartsWith("Electricity.Analog.Sources") && s.EndsWith("Voltage"));
            }
            if (fault.Type.Ident == FAMEComponentUtilities.FAMEPrefixCtr + "Hydraulics.Obstruction")
            {
                return !connContainsComponents(conn, (s) => s == "Hydraulics.Basics.QSource");
            }
            return true;
        }

        /// <summary>
        /// Same pattern for connection faults: Mechanics faults are refused beside a Mechanics
        /// source, and Leakage is refused beside Hydraulics.Basics.PressureSource or
        /// Hydraulics.Basics.Tank. Other types are allowed.
        /// </summary>
        private Boolean canAddConnectionFault(SimulationXConnection conn, SimulationXComponent fault)
        {
            if (fault.Type.Ident.Contains(FAMEComponentUtilities.FAMEPrefixCtr + "Mechanics"))
            {
                return !connContainsComponents(conn, (s) => s.StartsWith("Mechanics.") && s.EndsWith("Source"));
            }
            if (fault.Type.Ident == FAMEComponentUtilities.FAMEPrefixCtr + "Hydraulics.Leakage")
            {
                return !connContainsComponents(conn, (s) => s == "Hydraulics.Basics.PressureSource" || s == "Hydraulics.Basics.Tank");
            }
            return true;
        }

        /// <summary>
        /// Only augment components that belong to the checked domains
        /// </summary>
        private Boolean isOfSelectedDomain(SimulationXComponent el, List<String> checkedDomains)
        {
            // The domain is the ident text before the first dot, so "Hydraulics.Basics.Tank" is
            // checked as "Hydraulics"; the match against checkedDomains is exact and
            // case-sensitive.
            String elIdent = el.Type.Ident;
            return checkedDomains.Contains(elIdent.Substring(0, elIdent.IndexOf(".")));
        }

        /// <summary>
        /// A connection (or connected pin) is already faulted if a connector or connection fault is connected to it
        /// </summary>
        private Boolean isAlreadyFaulted(SimulationXConnection conn)
        {
            // A fault counts whether it is the pin itself or the component owning the pin; this
            // keeps a later run from inserting faults into a connection that was already
            // augmented.
            return conn.getConnectedPins().Any(ctr => (FAMEComponentUtilities.isConnectorOrConnectionFault(ctr.Type) || FAMEComponentUtilities.isConnectorOrConnectionFault(ctr.Parent.Type)));
        }

        /// <summary>
        /// Get the connections, connected pins, connected pins' connectors and their associated fault types
        /// </summary>
        private void addConnectionsAndConnectedConnectors(SimulationXComponent conn, HashSet<SimulationXComponent> candComps, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectorFaults, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectionFaults)
        {
            // Non-connection components are ignored.
            if (conn is SimulationXConnection)
            {
                List<SimulationXComponent> connPins = ((SimulationXConnection)conn).getConnectedPins(true);
                //do not include any connections (and their connected ctrs) that are already attached to fault components
                if (!isAlreadyFaulted(((SimulationXConnection)conn)))
                {
                    List<SimulationXComponent> possConnFaultTypes = getPossibleConnectionFaults(((SimulationXConnection)conn), faultData.AvailableConnectionFaults);
                    // Both maps get their entry for a connection together, tested on
                    // connectorFaults, so they keep matching keys; PruneConnections and
                    // augmentConnectionAndConnectors rely on that.
                    if (!connectorFaults.Keys.Contains(conn))
                    {
                        connectionFaults.Add(conn, new SortedDictionary<SimulationXComponent, List<SimulationXComponent>>());
                        connectorFaults.Add(conn, new SortedDictionary<SimulationXComponent, List<SimulationXComponent>>());

                    }
                    ConnectionFaultContainer cfc = new ConnectionFaultContainer(new HashSet<SimulationXComponent>(possConnFaultTypes));
                    //Process connected connectors of Connection
                    foreach (SimulationXComponent ctr in connPins)
                    {
                        // Only pins whose owning component is a candidate get entries; pins of
                        // other components stay out of the inner maps and receive no faults.
                        if (candComps.Contains(ctr.Parent))
                        {
                            connectorFaults[conn].Add(ctr, getPossibleConnectorFaults(((SimulationXConnection)conn), ctr, faultData.AvailableConnectorFaults));
                            connectionFaults[conn].Add(ctr, getPossibleConnectionFaults(((SimulationXConnection)conn), faultData.AvailableConnectionFaults));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Swaps el's type for its fault-augmented variant. A throwaway instance of the variant is
        /// created first so its default parameter expressions can be read, and it is always removed
        /// afterwards. Errors during the swap are rethrown, so the run is reported as failed.
        /// </summary>
        private void substiteFaultComponent(SimulationXComponent el)
        {
            // The position is a zeroed two-element array and the name is empty; this instance
            // exists only to read the variant's parameter defaults.
            SimulationXComponent newComp = componentFactory.addComponent(FAMEComponentUtilities.getFaultAugmentedVariant(el), "", new int[2]);
            List<string[]> changedParamDefault = new List<string[]>();
            try
            {

                foreach (var par in newComp.Parameters)
                {
                    if (par.Value is string)
                    {
                        string def = (string)par.Value;
                        // Only string defaults containing "ChangeParameter(" are rewritten; other
                        // parameters take the variant's defaults after the type change.
                        if (def.IndexOf("ChangeParameter(") != -1)
                        {
                            // en-US formatting keeps a dot as the decimal separator, so the value
                            // reads the same inside the expression whatever the machine culture
                            // is.
                            IFormatProvider nd = new CultureInfo("en-US");
                            // el's value of the same-named parameter is read here, while el still
                            // has its original type.
                            string transl = el.Parameters[par.Name].Eval.ToString(nd);
                            // The text from the first "(" up to the first "," is replaced by el's
                            // value. For a default "ChangeParameter(k,rest)" and a value of 2.5
                            // this gives "ChangeParameter(2.5,rest)", which is then prefixed with
                            // "SRA.BasicsSRA.Continuous." when that text is missing.
                            var instr = def.Substring(0, def.IndexOf("(") + 1) + transl + def.Substring(def.IndexOf(","));
                            if (instr.IndexOf("SRA.BasicsSRA.Continuous.") == -1)
                            {
                                instr = instr.Insert(0, "SRA.BasicsSRA.Continuous.");
                            }
                            // Each entry keeps the parameter name, the plain value as a fallback
                            // and the rewritten expression.
                            changedParamDefault.Add(new string[] { par.Name, transl, instr });
                        }
                    }
                }

                // The type is changed only after every value has been read from the original type.
                el.ChangeType(FAMEComponentUtilities.getFaultAugmentedVariant(el));
                foreach (String[] par in changedParamDefault)
                {
                    try
                    {
                        // If the expression is refused, the plain evaluated value is set instead,
                        // so the parameter still keeps el's original value.
                        el.Parameters[par[0]].Value = par[2];
                    }
                    catch (Exception e)
                    {
                        el.Parameters[par[0]].Value = par[1];
                    }
                }
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                // Removed whether or not the swap succeeded.
                componentFactory.removeComponent(newComp);
            }
        }
        /// <summary>
        /// Collect all connections and components in a single connection network of FAMEComponents
        /// </summary>
        private void collectToAugmentOuter(HashSet<SimulationXComponent> candComps, List<String> checkedDomains, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectionFaults, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectorFaults, List<SimulationXComponent> componentFaults, List<SimulationXComponent> addedTypes, Boolean expandComponents, Boolean atTopLevel)
        {
            // Each candidate is visited with atTopLevel set to true, and faultData.ExpandCompounds
            // decides expansion.
            foreach (SimulationXComponent el in candComps)
            {
                collectToAugment(el, candComps, checkedDomains, connectionFaults, connectorFaults, componentFaults, addedTypes,faultData.ExpandCompounds, true);
            }
            // Pruning waits until every candidate is collected, because it counts candidate pins
            // against the full set.
            PruneConnections(candComps, connectionFaults, connectorFaults);
        }

        /// <summary>
        /// Sorts one component into the maps or the list. A connection in a selected domain goes to
        /// addConnectionsAndConnectedConnectors when IncludeConnections is set. Any other
        /// component, when IncludeComponents is set, is listed for type substitution if SimX knows
        /// its fault-augmented variant type. Otherwise, with expansion on, each part from
        /// expandComponent is handled the same way, recursively, and must itself pass the domain
        /// check.
        /// </summary>
        private void collectToAugment(SimulationXComponent el, HashSet<SimulationXComponent> candComps, List<String> checkedDomains, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectionFaults, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectorFaults, List<SimulationXComponent> componentFaults, List<SimulationXComponent> addedTypes, Boolean expandComponents, Boolean atTopLevel)
        {
            String elIdent = el.Type.Ident;
            if (isOfSelectedDomain(el, checkedDomains))
            {
                if (el is SimulationXConnection)
                {
                    if (faultData.IncludeConnections)
                    {
                        addConnectionsAndConnectedConnectors(el, candComps, connectorFaults, connectionFaults);
                    }
                }
                else
                {
                    if (faultData.IncludeComponents)
                    {
                        if (faultData.SimX.Types[FAMEComponentUtilities.getFaultAugmentedVariant(el)] != null)
                        {
                            componentFaults.Add(el);
                        }
                        else
                        {
                            if (expandComponents)
                            {
                                foreach (SimulationXComponent expandedEl in FAMEComponentUtilities.expandComponent(el))
                                {
                                    collectToAugment(expandedEl, candComps, checkedDomains, connectionFaults, connectorFaults, componentFaults, addedTypes, expandComponents, false);

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Identify connections and components that are connected to multiple candidate type components
        /// </summary>
        private Boolean ConnectionContainsMultipleCandidateComponents(HashSet<SimulationXComponent> candComps, SimulationXConnection connection)
        {
            // Counts pins, not distinct components, so two candidate-owned pins of one component
            // already count as 2.
            int nCandComps = 0;
            foreach (SimulationXComponent p in connection.getConnectedPins())
            {
                if (candComps.Contains(p.Parent))
                {
                    nCandComps++;
                }
            }
            // True means at least two candidate pins, which is what FindPrimaryConnectors needs to
            // pick two primaries.
            return nCandComps > 1;
        }

        /// <summary>
        /// Remove connections that are not connected to multiple candidate type components
        /// </summary>
        private void PruneConnections(HashSet<SimulationXComponent> candComps, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectionFaults, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectorFaults)
        {
            // Keys are gathered first and removed afterwards, because removing from a
            // SortedDictionary while enumerating its keys throws.
            List<SimulationXComponent> removeConnectionFaults = new List<SimulationXComponent>();
            List<SimulationXComponent> removeConnectorFaults = new List<SimulationXComponent>();
            foreach (SimulationXComponent el in connectionFaults.Keys)
            {
                if (!ConnectionContainsMultipleCandidateComponents(candComps, ((SimulationXConnection)el)))
                {
                    removeConnectionFaults.Add(el);
                }
            }
            // Both maps are filtered with the same test, so entries created together in
            // addConnectionsAndConnectedConnectors are removed together.
            foreach (SimulationXComponent el in connectorFaults.Keys)
            {
                if (!ConnectionContainsMultipleCandidateComponents(candComps, ((SimulationXConnection)el)))
                {
                    removeConnectorFaults.Add(el);
                }
            }
            foreach (SimulationXComponent el in removeConnectionFaults)
            {
                connectionFaults.Remove(el);
            }
            foreach (SimulationXComponent el in removeConnectorFaults)
            {
                connectorFaults.Remove(el);
            }


        }

        /// <summary>
        /// Adds up the sizes of every fault type list given: one list per pin in connectionFaults,
        /// every inner list in connectorFaults, plus one per listed component. For example, lists
        /// of 2 and 1, an inner list of 3 and 4 components give 10.
        /// </summary>
        private Int32 getNCurrentFaults(SortedDictionary<SimulationXComponent, List<SimulationXComponent>> connectionFaults, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectorFaults, List<SimulationXComponent> componentFaults)
        {
            Int32 sum = 0;
            foreach (List<SimulationXComponent> val in connectionFaults.Values)
            {
                sum += val.Count;
            }
            foreach (SortedDictionary<SimulationXComponent, List<SimulationXComponent>> val in connectorFaults.Values)
            {
                foreach (List<SimulationXComponent> val2 in val.Values)
                {
                    sum += val2.Count;
                }
            }
            sum += componentFaults.Count;
            return sum;
        }

        /// <summary>
        /// Creates the fault component and wires its connector at index 1 to the named pin on the
        /// connection.
        /// </summary>
        private SimulationXComponent addConnectionFault(SimulationXConnection conn, String faultType, String name, int[] pos, String ctr)
        {
            SimulationXComponent ccp = componentFactory.addComponent(faultType, name, pos);
            conn.connectPins(ctr, ccp.Connectors[1].Ident);
            return ccp;
        }

        /// <summary>
        /// Same as the overload above, but passes 0 to connectPins in place of a pin ident.
        /// </summary>
        private SimulationXComponent addConnectionFault(SimulationXConnection conn, String faultType, String name, int[] pos)
        {
            SimulationXComponent ccp = componentFactory.addComponent(faultType, name, pos);
            conn.connectPins(0, ccp.Connectors[1].Ident);
            return ccp;
        }

        /// <summary>
        /// Only creates the fault component at pos; the caller does the wiring.
        /// </summary>
        private SimulationXComponent addConnectorFault(SimulationXComponent conn, String faultType, String name, int[] pos)
        {
            return componentFactory.addComponent(faultType, name, pos);
        }

        /// <summary>
        /// Sums the fault type counts over every pin key of one connection's inner map.
        /// </summary>
        private Int32 getNConnectorFaultsForConnection(SortedDictionary<SimulationXComponent, List<SimulationXComponent>> ctrFaultTypesForConn)
        {
            Int32 nCtrFaultTypes = 0;
            foreach (SimulationXComponent key in ctrFaultTypesForConn.Keys)
            {
                nCtrFaultTypes += ctrFaultTypesForConn[key].Count;
            }
            return nCtrFaultTypes;
        }

        /// <summary>
        /// Split the candidate pins of a connection into two primary connectors and the remaining secondary connectors
        /// </summary>        
        private void FindPrimaryConnectors(HashSet<SimulationXComponent> candComps, SimulationXConnection conn, ref List<SimulationXComponent> primaries, ref List<SimulationXComponent> secondaries)
        {
            // Uses the same filter as ConnectionContainsMultipleCandidateComponents, so a
            // connection kept by PruneConnections has at least two entries here.
            List<SimulationXComponent> connectiblePins = conn.getConnectedPins().Where(p => candComps.Contains(p.Parent)).ToList();
            // With exactly two, both become primaries and there are no secondaries. With fewer
            // than two, both lists are left as given.
            if (connectiblePins.Count == 2)
            {
                primaries.AddRange(connectiblePins);
                return;
            }
            if (connectiblePins.Count > 2)
            {
                //more than 2 candidate pins: take the first pair whose alignment is None or Y,
                //otherwise take the first two pins
                for (int i = 0; i < connectiblePins.Count - 1; i++)
                {
                    for (int j = i + 1; j < connectiblePins.Count; j++)
                    {
                        // The first pair, in pin order, whose alignment is None or Y is
                        // chosen; for example with four pins the pairs are tried in the order
                        // (0,1), (0,2), (0,3), (1,2) and so on.
                        FaultPositionComputer.AlignDirection align = positionComputer.ComputePairwiseAlignment(connectiblePins.ElementAt(i).Parent, connectiblePins.ElementAt(j).Parent);
                        if (align == FaultPositionComputer.AlignDirection.None || align == FaultPositionComputer.AlignDirection.Y)
                        {
                            primaries.Add(connectiblePins.ElementAt(i));
                            primaries.Add(connectiblePins.ElementAt(j));
                            secondaries.AddRange(connectiblePins.Except(primaries));
                            return;
                        }
                    }
                }
                // Reached only when no pair had alignment None or Y, so primaries is still empty
                // and the first two pins are used.
                if (primaries.Count == 0)
                {
                    primaries.Add(connectiblePins.ElementAt(0));
                    primaries.Add(connectiblePins.ElementAt(1));
                }
                // Secondaries keep their pin order; Except also drops duplicates.
                secondaries.AddRange(connectiblePins.Except(primaries));
            }
        }

        /// <summary>
        /// Pins absent from possCtrFaults add nothing; for example, primaries with 2 and 0 fault
        /// types plus one pin not in the map give 2.
        /// </summary>
        private Int32 GetNConnectorFaultsForConnectionAndConnectors(SortedDictionary<SimulationXComponent, List<SimulationXComponent>> possCtrFaults, List<SimulationXComponent> connectors)
        {
            Int32 nCtrFaults = 0;
            foreach (SimulationXComponent ctr in connectors)
            {
                if (possCtrFaults.ContainsKey(ctr))
                {
                    nCtrFaults += possCtrFaults[ctr].Count;
                }
            }
            return nCtrFaults;
        }

        /// <summary>
        /// Find the connection in a connection list that is defined by 2 connectors
        /// </summary>
        private SimulationXConnection FindConnectionBetweenConnectors(List<SimulationXConnection> conns, SimulationXComponent ctr1, SimulationXComponent ctr2)
        {
            // Returns the first connection in list order that links both connectors, or null when
            // none does.
            foreach (var conn in conns)
            {
                if (conn.ConnectsConnector(ctr1) && conn.ConnectsConnector(ctr2))
                {
                    return conn;
                }
            }
            return null;
        }

        /// <summary>
        /// Find one of the pins that is connected to the given connection as a primary or as a secondary
        /// </summary>
        private void FindPrimaryOrSecondaryInConnection(List<SimulationXComponent> primaries, List<SimulationXComponent> secondaries, SimulationXConnection conn, out SimulationXComponent ctr)
        {
            // Pins are matched by Ident. A match among the primaries wins over a secondary, and
            // the result is null when neither list has a pin on conn.
            foreach (var p in primaries)
            {
                foreach (var pin in conn.getConnectedPins(true))
                {
                    if (pin.Ident == p.Ident)
                    {
                        ctr = p;
                        return;
                    }
                }
            }
            foreach (var s in secondaries)
            {
                foreach (var pin in conn.getConnectedPins(true))
                {
                    if (pin.Ident == s.Ident)
                    {
                        ctr = s;
                        return;
                    }
                }
            }
            ctr = null;
        }

        /// <summary>
        /// Insert the possible connector faults of the primary and secondary connectors into a connection
        /// and, if enabled, the possible connection faults on the resulting connections
        /// </summary> 
        private List<SimulationXComponent> augmentConnectionAndConnectors(HashSet<SimulationXComponent> candComps, SimulationXConnection conn, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> possConnFaults, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> possCtrFaults)
        {
            // The returned list holds only the connector fault components created here; connection
            // faults are wired but not returned. A connection already touching a fault component
            // gives an empty list.
            List<SimulationXComponent> addedFaults = new List<SimulationXComponent>();
            List<SimulationXConnection> toMoveConnections = new List<SimulationXConnection>();
            SimulationXConnection providedConnection;
            try
            {
                if (!isAlreadyFaulted(conn))
                {
                    List<SimulationXComponent> primaries = new List<SimulationXComponent>();
                    List<SimulationXComponent> secondaries = new List<SimulationXComponent>();
                    List<SimulationXComponent> conns = new List<SimulationXComponent>();
                    conns.Add(conn);
                    providedConnection = conn;

                    List<SimulationXComponent> addedConnFaults = new List<SimulationXComponent>();
                    // A copy of this connection's pin-to-fault-types map. Indexing possCtrFaults
                    // with conn needs the connection to be a key, which
                    // addConnectionsAndConnectedConnectors and pruning keep in step with
                    // possConnFaults.
                    SortedDictionary<SimulationXComponent, List<SimulationXComponent>> possibleCtrsWithPossibles = new SortedDictionary<SimulationXComponent, List<SimulationXComponent>>(possCtrFaults[conn]);
                    FindPrimaryConnectors(candComps, conn, ref primaries, ref secondaries);
                    // Discrete insertion runs when any primary or secondary has connector fault
                    // types, though positions are computed only for the primaries' count.
                    Int32 primariesAvailableConnectorFaults = GetNConnectorFaultsForConnectionAndConnectors(possibleCtrsWithPossibles, primaries) + GetNConnectorFaultsForConnectionAndConnectors(possibleCtrsWithPossibles, secondaries);

                    if (faultData.AddDiscreteFaults && primariesAvailableConnectorFaults > 0)
                    {
                        Int32 nPrimariesAvailableCtrFaults = GetNConnectorFaultsForConnectionAndConnectors(possibleCtrsWithPossibles, primaries);
                        // One position per primary fault type; index i runs through the first
                        // primary's faults and then the second's.
                        List<int[]> positions = positionComputer.ComputeConnectorFaultPositions(primaries[0], primaries[1], nPrimariesAvailableCtrFaults);

                        List<SimulationXComponent> discCtrsInAVConn = new List<SimulationXComponent>();
                        List<SimulationXComponent> ctrsInAugmentedConns = new List<SimulationXComponent>();
                        Int32 i = 0;
                        string firstPrimaryIdent = primaries.ElementAt(0).Ident;
                        SimulationXComponent firstPrimary = primaries.ElementAt(0);
                        if (possibleCtrsWithPossibles.ContainsKey(primaries.ElementAt(0)) && possibleCtrsWithPossibles[primaries.ElementAt(0)].Count > 0)
                        {
                            // Builds a chain in series between the first primary and the original
                            // connection. For pin P with faults F1 and F2: conn's line from P
                            // moves to F1 connector 2 and a clone links P to F1 connector 1. Then
                            // the line moves to F2 connector 2 and a clone links F1 connector 2 to
                            // F2 connector 1, giving P, F1, F2, conn in that order.
                            foreach (SimulationXComponent faultCtr in possibleCtrsWithPossibles[primaries.ElementAt(0)])
                            {
                                SimulationXComponent newConnectorFault = addConnectorFault(conn, faultCtr.Ident, "", positions[i]);
                                conn.moveLine(firstPrimaryIdent, newConnectorFault.Connectors[2].Ident);
                                toMoveConnections.Add(conn.cloneConnectionAndConnect("", firstPrimaryIdent, newConnectorFault.Connectors[1].Ident));
                                // The chain end advances, so the next fault is inserted after this
                                // one.
                                firstPrimaryIdent = newConnectorFault.Connectors[2].Ident;
                                discCtrsInAVConn.Add(newConnectorFault);
                                addedFaults.Add(newConnectorFault);
                                i++;
                            }
                            if (discCtrsInAVConn.Count > 0)
                            {
                                // The component owning the last fault's connector 2, looked up by
                                // ident, stands in for the first primary when the provided
                                // connection is found.
                                firstPrimary = componentFactory.findComponent(discCtrsInAVConn.ElementAt(discCtrsInAVConn.Count - 1).Connectors[2].Ident);
                            }
                        }
                        foreach (SimulationXComponent secondary in secondaries)
                        {
                            // Secondary pins are detached from the original connection here; they
                            // are joined again later through providedConnection, either directly
                            // or through their own fault chains.
                            conn.RemoveLine(secondary.Ident);
                        }
                        // The second primary gets a chain only when there are secondaries. Its
                        // chain continues from the first primary's chain end, not from the second
                        // primary's own pin.
                        if (possibleCtrsWithPossibles.ContainsKey(primaries.ElementAt(1)) && possibleCtrsWithPossibles[primaries.ElementAt(1)].Count > 0 && secondaries.Count() > 0)
                        {
                            foreach (SimulationXComponent faultCtr in possibleCtrsWithPossibles[primaries.ElementAt(1)])
                            {
                                SimulationXComponent newConnectorFault = addConnectorFault(conn, faultCtr.Ident, "", positions[i]);
                                conn.moveLine(firstPrimaryIdent, newConnectorFault.Connectors[2].Ident);
                                toMoveConnections.Add(conn.cloneConnectionAndConnect("", firstPrimaryIdent, newConnectorFault.Connectors[1].Ident));
                                firstPrimaryIdent = newConnectorFault.Connectors[2].Ident;
                                ctrsInAugmentedConns.Add(newConnectorFault);
                                addedFaults.Add(newConnectorFault);
                                i++;
                            }
                            if (ctrsInAugmentedConns.Count > 0)
                            {
                                SimulationXComponent secondPrimary = componentFactory.findComponent(ctrsInAugmentedConns.ElementAt(0).Connectors[1].Ident);
                                // The cloned connection joining firstPrimary and the second
                                // chain's first fault becomes the one that secondaries are joined
                                // to; it is null if no clone links both.
                                providedConnection = FindConnectionBetweenConnectors(toMoveConnections, firstPrimary, secondPrimary);
                            }
                        }
                        // When it is null, the secondary chains and the rejoining are skipped.
                        if (providedConnection != null)
                        {
                            foreach (SimulationXComponent secondary in secondaries)
                            {
                                if (possibleCtrsWithPossibles.ContainsKey(secondary) && possibleCtrsWithPossibles[secondary].Count > 0)
                                {
                                    Boolean mustBeReversed;
                                    // Positions come from the primary pair and this secondary;
                                    // mustBeReversed swaps which fault connector faces the
                                    // secondary.
                                    List<int[]> secPositions = positionComputer.FindSecondaryConnectorCtrFaultSpacing(primaries.ElementAt(0), primaries.ElementAt(1), secondary, possibleCtrsWithPossibles[secondary].Count, out mustBeReversed);
                                    Int32 j = 0;
                                    firstPrimaryIdent = secondary.Ident;
                                    SimulationXComponent secondCtr;
                                    foreach (SimulationXComponent faultCtr in possibleCtrsWithPossibles[secondary])
                                    {
                                        SimulationXComponent newConnectorFault = addConnectorFault(conn, faultCtr.Ident, "", secPositions[j]);
                                        // Without reversal, each clone links the chain end to the
                                        // fault's connector 1 and the end moves to connector 2;
                                        // when reversed, connectors 2 and 1 swap roles. Only
                                        // clones are used here, since the secondary's line was
                                        // already removed.
                                        toMoveConnections.Add(conn.cloneConnectionAndConnect("", firstPrimaryIdent, newConnectorFault.Connectors[mustBeReversed ? 2 : 1].Ident));
                                        firstPrimaryIdent = newConnectorFault.Connectors[mustBeReversed ? 1 : 2].Ident;
                                        addedFaults.Add(newConnectorFault);
                                        j++;
                                    }
                                    // The free end of the secondary's chain is what gets joined to
                                    // providedConnection.
                                    secondCtr = componentFactory.findComponent(addedFaults.Last<SimulationXComponent>().Connectors[mustBeReversed ? 1 : 2].Ident);
                                    addedConnFaults.Add(secondCtr);
                                }
                                else
                                {
                                    // A secondary with no fault types is joined directly.
                                    addedConnFaults.Add(secondary);
                                }
                            }
                            // The cloned connections join the list, so connection faults can be
                            // placed on each of them.
                            conns.AddRange(toMoveConnections);
                        }
                    }

                    // When discrete faults were not added, conns holds only the original
                    // connection, and that connection is augmented itself.
                    if (faultData.AddContinuesFaults)
                    {
                        foreach (SimulationXConnection discSplitConn in conns)
                        {
                            // Every split connection except providedConnection is augmented; with
                            // a single entry, the test lets the original through even though it
                            // equals providedConnection.
                            if (discSplitConn.Ident != providedConnection.Ident || conns.Count == 1)
                            {
                                // The count sums connection fault types over all pins of this
                                // split connection, looked up in the original connection's map,
                                // and sets how many positions are requested.
                                int nCtrFaultsForConnection = GetNConnectorFaultsForConnectionAndConnectors(possConnFaults[((SimulationXConnection)conn)], discSplitConn.getConnectedPins(true));
                                SimulationXComponent ctr;
                                FindPrimaryOrSecondaryInConnection(primaries, secondaries, discSplitConn, out ctr);

                                // Split connections with no primary or secondary pin, or with no
                                // fault types, get nothing.
                                if (ctr != null && nCtrFaultsForConnection > 0)
                                {
                                    List<int[]> compToCompPos = positionComputer.findPositionsOnConnection(discSplitConn, nCtrFaultsForConnection);
                                    int i = 0;
                                    // Only the fault types recorded for the found pin are placed,
                                    // each at the next position and wired to that pin.
                                    foreach (SimulationXComponent faultComp in possConnFaults[((SimulationXConnection)conn)][ctr])
                                    {

                                        addConnectionFault(discSplitConn, faultComp.Ident, "", compToCompPos[i], ctr.Ident);
                                        i++;
                                    }
                                }

                            }
                        }
                    }
                    foreach (SimulationXComponent ctrc in addedConnFaults)
                    {
                        // Joins each recorded chain end or untouched secondary to
                        // providedConnection.
                        providedConnection.connectPins(0, ctrc.Ident);
                    }
                }
            }
            catch (Exception e)
            {
                // Any error is replaced by a FaultAugmenterException naming the connection, and
                // doAugment reports its message.
                throw new FaultAugmenterException(("Failed to augment connection: " + conn.Ident));
            }

            return addedFaults;
        }

        /// <summary>
        /// Augment connections and connectors in augmentation network list
        /// </summary>
        private void augmentConnectionsAndConnectors(HashSet<SimulationXComponent> candComps, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> possConnFaults, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> possCtrFaults, List<SimulationXComponent> addedFaults)
        {
            // Guards addedFaults, the only list the parallel branch writes to from several
            // threads; List<T> does not support concurrent writes.
            Object lockMe = new object();
            // For example, 2 connections are processed in sorted key order, while 3 or more go
            // through Parallel.ForEach, where results are appended in completion order.
            if (possConnFaults.Keys.Count < maxConnectionsPerThread)
            {
                foreach (SimulationXConnection conn in possConnFaults.Keys)
                {
                    addedFaults.AddRange(augmentConnectionAndConnectors(candComps, conn, possConnFaults, possCtrFaults));
                }
            }
            else
            {
                // Each task gets its own connection and only reads the shared maps, since each
                // call copies its connector map before use. An exception in any task surfaces as
                // an AggregateException, which doAugment catches like any other.
                Parallel.ForEach(possConnFaults.Keys, conn => {
                    List<SimulationXComponent> addedConnectedFaults = augmentConnectionAndConnectors(candComps, (SimulationXConnection)conn, possConnFaults, possCtrFaults);
                    lock (lockMe)
                    {
                        addedFaults.AddRange(addedConnectedFaults);
                    }
                });
            }
        }


    }

}
