/*
 * Inserts fault models into a SimulationX model around the candidate components held in FaultData.
 * doAugment first adds the connections attached to each candidate. collectToAugment then sorts the
 * candidates, expanding compounds recursively when allowed. Connections get per-connection lists
 * of connection faults and connector faults, and components with a fault-augmented type variant
 * are queued for retyping. augmentConnectionsAndConnectors places and wires new fault blocks on
 * each connection, and substiteFaultComponent retypes each queued component while carrying over
 * its ChangeParameter values. Progress and failures go through the FaultData status callback, and
 * the candidate set is emptied after every run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FaultAugmenterTools
{
    public class Augmenter
    {
        /// <summary>
        /// Shared with the factory and position computer; supplies the candidates, option flags and
        /// available fault types, and receives the list of faulty components.
        /// </summary>
        private FaultData faultData;
        private SimulationXComponentFactory componentFactory;
        private FaultPositionComputer positionComputer;

        public Augmenter(FaultData faultDataIn)
        {
            faultData = faultDataIn;
            componentFactory = new SimulationXComponentFactory(faultDataIn);
            positionComputer = new FaultPositionComputer(faultDataIn);
        }

        /// <summary>
        /// Loops over a copy of the candidate set because UnionWith grows the set being enumerated.
        /// Only connections of the original candidates are added, not connections reached through
        /// the newly added ones.
        /// </summary>
        private void addConnectedConnections()
        {
            foreach (var el in new HashSet<SimulationXComponent>(faultData.CandidateComponents))
            {
                faultData.CandidateComponents.UnionWith(el.getConnectedConnections());
            }
        }

        /// <summary>
        /// Runs collection, connection augmentation and component augmentation in that order,
        /// reporting progress at 0, 25, 50, 75 and 100. Any exception is reported through the
        /// callback with the error flag set rather than rethrown.
        /// </summary>
        public void doAugment()
        {
            try
            {
                faultData.CallAugmentationStatusCallback("Initialising", 0);

                addConnectedConnections();

                var canditateComponents = faultData.CandidateComponents;
                var checkedDomains = faultData.CheckedDomains;
                
                if (canditateComponents.Count > 0)
                {
                    // Sorted by component, so the connections are later augmented in a fixed
                    // order; the nested map holds, per connection, a fault-type list for each pin.
                    var connectionFaults = new SortedDictionary<SimulationXComponent, List<SimulationXComponent>>();
                    var connectorFaults = new SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>>();
                    var componentFaults = new List<SimulationXComponent>();
                    var addedTypes = new List<SimulationXComponent>();
                    var addedFaults = new List<SimulationXComponent>();

                    // Emptied first so that the faulty-components list ends up holding only what
                    // this run adds.
                    faultData.clearFaultyComponents();

                    faultData.CallAugmentationStatusCallback("Collecting components", 25);
                    foreach (var comp in canditateComponents)
                    {
                        collectToAugment(comp, checkedDomains, connectionFaults, connectorFaults, componentFaults, addedTypes, faultData.ExpandCompounds, true);
                    }

                    faultData.CallAugmentationStatusCallback("Augmenting connections", 50);
                    augmentConnectionsAndConnectors(connectionFaults, connectorFaults, addedFaults);

                    faultData.CallAugmentationStatusCallback("Augmenting components", 75);
                    foreach (var el in componentFaults)
                    {
                        substiteFaultComponent(el);
                    }

                    // addedFaults holds newly created fault blocks, while componentFaults holds
                    // the original components that were retyped in place.
                    faultData.addFaultyComponents(addedFaults);
                    faultData.addFaultyComponents(componentFaults);

                    faultData.CallAugmentationStatusCallback("Augmenting components", 100);

                }
            }
            catch (Exception ex)
            {
                faultData.CallAugmentationStatusCallback("Failed augmentation: " + ex.ToString(), 100,true);
            }
            finally
            {
                // Runs on success and failure alike, so the next call needs a fresh candidate
                // selection.
                faultData.CandidateComponents.Clear();
            }
        }

        /// <summary>
        /// Cuts the type ident at its last dot, so "Electricity.Analog.Pin" gives
        /// "Electricity.Analog". An ident with no dot is returned whole.
        /// </summary>
        private string getParentPackage(SimulationXComponent comp)
        {
            var type = comp.Type.Ident;
            return type.Substring(0, type.LastIndexOf(".") == -1 ? type.Length : type.LastIndexOf("."));
        }

        /// <summary>
        /// A connection whose type sits directly in the Electricity package and ends in
        /// ".Connection" is looked up under "Electricity.Analog". Every other package name passes
        /// through unchanged.
        /// </summary>
        private string getConnectorFaultsPackageFromConnection(SimulationXComponent conn)
        {
            var packageName = getParentPackage(conn);
            if (packageName == "Electricity" && conn.Type.Ident.EndsWith(".Connection"))
            {
                return "Electricity.Analog";
            }

            return packageName;
        }

        /// <summary>
        /// Same mapping for connectors: a ".Pin" type directly under Electricity is treated as
        /// "Electricity.Analog".
        /// </summary>
        private string getConnectorFaultsPackageFromConnector(SimulationXComponent ctr)
        {
            var packageName = getParentPackage(ctr);
            if (packageName == "Electricity" && ctr.Type.Ident.EndsWith(".Pin"))
            {
                return "Electricity.Analog";
            }

            return packageName;
        }

        /// <summary>
        /// Looks up the fault types registered for the connection's package and keeps those that
        /// canAddConnectionFault accepts. If the package has no entry, an empty list is returned.
        /// </summary>
        private List<SimulationXComponent> getPossibleConnectionFaults(SimulationXConnection conn, SortedDictionary<string, List<SimulationXComponent>> availableFaults)
        {
            List<SimulationXComponent> faultTypesForConn = new List<SimulationXComponent>();

            var pkgName = getConnectorFaultsPackageFromConnection(conn);
            if (availableFaults.ContainsKey(pkgName))
            {
                foreach (var el in availableFaults[pkgName])
                {
                    if(canAddConnectionFault(conn, el))
                    {
                        faultTypesForConn.Add(el);
                    }
                }
            }
            return faultTypesForConn;
        }

        /// <summary>
        /// Like getPossibleConnectionFaults, but the package comes from the pin itself, while the
        /// filter still inspects the whole connection.
        /// </summary>
        private List<SimulationXComponent> getPossibleConnectorFaults(SimulationXConnection conn, SimulationXComponent ctr, SortedDictionary<string, List<SimulationXComponent>> availableFaults)
        {
            List<SimulationXComponent> faultTypesForConn = new List<SimulationXComponent>();

            var pkgName = getConnectorFaultsPackageFromConnector(ctr);
            if (availableFaults.ContainsKey(pkgName))
            {
                foreach (var el in availableFaults[pkgName])
                {
                    if (canAddConnectorFault(conn, ctr, el))
                    {
                        faultTypesForConn.Add(el);
                    }
                }
            }
            return faultTypesForConn;
        }

        /// <summary>
        /// True as soon as the parent component type of any connected pin matches; a connection
        /// without pins gives false.
        /// </summary>
        private bool connContainsComponents(SimulationXConnection conn, Predicate<string> pred)
        {
            var connectedCtrs = conn.getConnectedPins();

            foreach (var ctr in connectedCtrs)
            {
                if (pred(ctr.Parent.Type.Ident))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rejects connector faults that would sit next to a source. Mechanics faults are matched
        /// by substring and are barred beside any "Mechanics.*Source". ShortToGround is barred
        /// beside an Electricity.Analog.Sources voltage source, and Obstruction beside
        /// Hydraulics.Basics.QSource. All other fault types are allowed.
        /// </summary>
        private bool canAddConnectorFault(SimulationXConnection conn, SimulationXComponent ctr, SimulationXComponent fault)
        {
            if (fault.Type.Ident.Contains(FAMEComponentUtilities.FAMEPrefixCtr + "Mechanics"))
            {
                return !connContainsComponents(conn, s => s.StartsWith("Mechanics.") && s.EndsWith("Source"));
            }

            if (fault.Type.Ident == FAMEComponentUtilities.FAMEPrefixCtr + "Electricity.Analog.ShortToGround")
            {
                return !connContainsComponents(conn, s => s.StartsWith("Electricity.Analog.Sources") && s.EndsWith("Voltage"));
            }

            if (fault.Type.Ident == FAMEComponentUtilities.FAMEPrefixCtr + "Hydraulics.Obstruction")
            {
                return !connContainsComponents(conn, s => s == "Hydraulics.Basics.QSource");
            }

            return true;
        }

        /// <summary>
        /// Connection-fault counterpart: the same Mechanics source rule, and Leakage is barred on
        /// connections touching a PressureSource or a Tank.
        /// </summary>
        private bool canAddConnectionFault(SimulationXConnection conn, SimulationXComponent fault)
        {
            if (fault.Type.Ident.Contains(FAMEComponentUtilities.FAMEPrefixCtr + "Mechanics"))
            {
                return !connContainsComponents(conn, s => s.StartsWith("Mechanics.") && s.EndsWith("Source"));
            }

            if (fault.Type.Ident == FAMEComponentUtilities.FAMEPrefixCtr + "Hydraulics.Leakage")
            {
                return !connContainsComponents(conn, s => s == "Hydraulics.Basics.PressureSource" || s == "Hydraulics.Basics.Tank");
            }

            return true;
        }

        /// <summary>
        /// The domain is the ident text before the first dot, so "Hydraulics.Basics.Tank" gives
        /// "Hydraulics". An ident without a dot makes Substring throw, and doAugment then reports
        /// the failure.
        /// </summary>
        private bool isOfSelectedDomain(SimulationXComponent el, List<string> checkedDomains)
        {
            var type = el.Type.Ident;
            return checkedDomains.Contains(type.Substring(0, type.IndexOf(".")));
        }

        /// <summary>
        /// A connection counts as faulted when any connected pin, or that pin's parent, is itself a
        /// connector or connection fault type. This keeps an already augmented link from receiving
        /// a second set.
        /// </summary>
        private bool isAlreadyFaulted(SimulationXConnection conn)
        {
            return conn.getConnectedPins().Any(ctr => FAMEComponentUtilities.isConnectorOrConnectionFault(ctr.Type) || FAMEComponentUtilities.isConnectorOrConnectionFault(ctr.Parent.Type));
        }

        /// <summary>
        /// Handles only SimulationXConnection instances; anything else is ignored. Dictionary.Add
        /// on connectionFaults throws if the same connection is collected twice.
        /// </summary>
        private void addConnectionsAndConnectedConnectors(SimulationXComponent conn, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectorFaults, SortedDictionary<SimulationXComponent, List<SimulationXComponent>> connectionFaults)
        {
            if (conn is SimulationXConnection)
            {
                var ctrs = ((SimulationXConnection)conn).getConnectedPins();

                if (!isAlreadyFaulted((SimulationXConnection)conn))
                {
                    var connFaultsForConn = getPossibleConnectionFaults((SimulationXConnection)conn, faultData.AvailableConnectionFaults);

                    connectionFaults.Add(conn, connFaultsForConn);

                    if (!connectorFaults.Keys.Contains(conn))
                    {
                        connectorFaults.Add(conn, new SortedDictionary<SimulationXComponent, List<SimulationXComponent>>());
                    }



                    // The container starts from the connection faults chosen for this connection
                    // and collects each pin's connector-fault list. Its result replaces the entry
                    // in connectorFaults.
                    var ctrFaultContainer = new ConnectionFaultContainer(new HashSet<SimulationXComponent>(connFaultsForConn));

                    foreach (var ctr in ctrs)
                    {
                        ctrFaultContainer.addCtrFaults(ctr, getPossibleConnectorFaults((SimulationXConnection)conn, ctr, faultData.AvailableConnectorFaults));
                    }

                    connectorFaults[conn] = ctrFaultContainer.getConnectorFaults();
                }
            }
        }

        /// <summary>
        /// Builds a temporary instance of the augmented type to read its default parameter texts,
        /// then retypes the original component. For a string default such as "ChangeParameter(0,
        /// k)" and an original value "R1", the first argument is swapped, giving
        /// "ChangeParameter(R1, k)", and the prefix then makes it "FAME.Basic.ChangeParameter(R1,
        /// k)". The default must contain a comma, or Substring throws.
        /// </summary>
        private void substiteFaultComponent(SimulationXComponent el)
        {
            var tempComponent = componentFactory.addComponent(FAMEComponentUtilities.getFaultAugmentedVariant(el), "tempComp", new int[] { 0, 0 });
            var connectionPars = new List<String[]>();
            try
            {
                foreach (var param in tempComponent.Parameters)
                {
                    if (param.Value is string)
                    {
                        var desc = (string)param.Value;
                        if (desc.IndexOf("ChangeParameter(") != -1)
                        {
                            // Reads the original component's parameter of the same name before the
                            // type change, since retyping could replace its value.
                            string replacedValueString = el.Parameters[param.Name].Value.ToString();
                            var newDesc = desc.Substring(0, desc.IndexOf("(") + 1) + replacedValueString + desc.Substring(desc.IndexOf(","));
                            if (newDesc.IndexOf("FAME.Basic.") == -1)
                            {
                                newDesc = newDesc.Insert(0, "FAME.Basic.");
                            }
                            connectionPars.Add(new string[] { param.Name, replacedValueString, newDesc });
                        }
                    }
                }

                // Each triple holds the parameter name, the old value and the new expression. If
                // the expression cannot be assigned, the plain old value is written instead.
                el.ChangeType(FAMEComponentUtilities.getFaultAugmentedVariant(el));
                foreach (var par in connectionPars)
                {
                    try
                    {
                        el.Parameters[par[0]].Value = par[2];
                    }
                    catch (Exception)
                    {
                        el.Parameters[par[0]].Value = par[1];
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The temporary component is removed from the model even when reading or retyping
                // fails.
                componentFactory.removeComponent(tempComponent);
            }
        }

        /// <summary>
        /// Components outside the checked domains are skipped together with anything nested in
        /// them. A component whose augmented type exists in SimX.Types is queued whole. Otherwise,
        /// if expansion is enabled, its children are visited recursively with atTopLevel false.
        /// Connections are collected only when IncludeConnections is set.
        /// </summary>
        private void collectToAugment(SimulationXComponent el, List<string> checkedDomains, SortedDictionary<SimulationXComponent, List<SimulationXComponent>> connectionFaults, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectorFaults, List<SimulationXComponent> componentFaults, List<SimulationXComponent> addedTypes, bool expandComponents, bool atTopLevel)
        {
            var type = el.Type.Ident;
            if (isOfSelectedDomain(el, checkedDomains))
            {
                if (el is SimulationXConnection)
                {
                    if (faultData.IncludeConnections)
                    {
                        addConnectionsAndConnectedConnectors(el, connectorFaults, connectionFaults);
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
                                foreach (var comp in FAMEComponentUtilities.expandComponent(el))
                                {
                                    collectToAugment(comp, checkedDomains, connectionFaults, connectorFaults, componentFaults, addedTypes, expandComponents, false);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums every queued fault: for example, 2 connection faults, 3 connector faults and 1
        /// component give 6.
        /// </summary>
        private int getNCurrentFaults(SortedDictionary<SimulationXComponent, List<SimulationXComponent>> connectionFaults, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> connectorFaults, List<SimulationXComponent> componentFaults)
        {
            int nFaultsToBeAdded = 0;
            foreach (var el in connectionFaults.Values)
            {
                nFaultsToBeAdded += el.Count;
            }

            foreach (var el in connectorFaults.Values)
            {
                foreach (var el2 in el.Values)
                {
                    nFaultsToBeAdded += el2.Count;
                }
            }

            nFaultsToBeAdded += componentFaults.Count;

            return nFaultsToBeAdded;
        }

        /// <summary>
        /// Creates the fault block and calls connectPins on the connection with index 0 and the
        /// block's connector at index 1.
        /// </summary>
        private SimulationXComponent addConnectionFault(SimulationXConnection conn, string faultType, string name, int[] pos)
        {
            var fault = componentFactory.addComponent(faultType, name, pos);
            conn.connectPins(0, fault.Connectors[1].Ident);

            return fault;
        }

        /// <summary>
        /// The connection argument is not used here; the caller does all the wiring.
        /// </summary>
        private SimulationXComponent addConnectorFault(SimulationXComponent conn, string faultType, string name, int[] pos)
        {
            return componentFactory.addComponent(faultType, name, pos);
        }

        /// <summary>
        /// Total connector faults over all pins of one connection, used to request that many
        /// placement positions.
        /// </summary>
        private int getNConnectorFaultsForConnection(SortedDictionary<SimulationXComponent, List<SimulationXComponent>> ctrFaultTypesForConn)
        {
            int nCtrFaults = 0;
            foreach (var ctr in ctrFaultTypesForConn.Keys)
            {
                nCtrFaults += ctrFaultTypesForConn[ctr].Count;
            }
            return nCtrFaults;
        }

        /// <summary>
        /// For each connection, connector faults are chained in series and connection faults are
        /// then attached. Example with original pins P0, P1, P2 and connector faults F1, F2: the
        /// line end at index 1 moves to F1 connector 1, a clone joins F1 connector 2 to F2
        /// connector 1, and two clones join F2 connector 2 to P1 and P2. That yields 3 added
        /// connections.
        /// </summary>
        private void augmentConnectionsAndConnectors(SortedDictionary<SimulationXComponent, List<SimulationXComponent>> possConnFaults, SortedDictionary<SimulationXComponent, SortedDictionary<SimulationXComponent, List<SimulationXComponent>>> possCtrFaults, List<SimulationXComponent> addedFaults)
        {
            foreach (SimulationXConnection conn in possConnFaults.Keys)
            {
                // Checked again at insertion time, so a connection whose pins have become fault
                // blocks since collection is skipped.
                if (!isAlreadyFaulted(conn))
                {
                    List<SimulationXConnection> addedConnections = new List<SimulationXConnection>();

                    if (faultData.AddDiscreteFaults)
                    {

                        // One position per connector fault, consumed in the same pin-then-fault
                        // order as the loop below via counter.
                        var positions = positionComputer.ComputeConnectorFaultPositions(conn, getNConnectorFaultsForConnection(possCtrFaults[conn]));

                        var addedCtrFaults = new List<SimulationXComponent>();
                        int counter = 0;
                        foreach(var ctr in possCtrFaults[conn].Keys)
                        {
                            foreach (var fault in possCtrFaults[conn][ctr])
                            {
                                String name = "";
                                var newFault = addConnectorFault(conn, fault.Ident, name, positions[counter]);
                                addedCtrFaults.Add(newFault);
                                counter++;
                            }
                        }

                        if (addedCtrFaults.Count > 0)
                        {

                            // Read before moveLine, so oCtrs still lists the original pins; those
                            // from index 1 onward are rewired to the end of the chain.
                            var oCtrs = conn.getConnectedPins();
                            conn.moveLine(1, addedCtrFaults[0].Connectors[1].Ident);

                            for (int i = 1; i < addedCtrFaults.Count; i++)
                            {
                                String name = "";
                                addedConnections.Add(conn.cloneConnectionAndConnect(name, addedCtrFaults[i - 1].Connectors[2].Ident, addedCtrFaults[i].Connectors[1].Ident));
                            }

                            for (int i = 1; i < oCtrs.Count; i++)
                            {
                                String name = "";
                                addedConnections.Add(conn.cloneConnectionAndConnect(name, addedCtrFaults[addedCtrFaults.Count - 1].Connectors[2].Ident, oCtrs[i].Ident));
                            }
                            addedFaults.AddRange(addedCtrFaults);
                        }
                    }

                    // Connection faults first go one apiece onto the clones made above, using a
                    // single position on each clone. The rest go on the original connection. For
                    // example, 3 connection faults and 2 clones put faults 0 and 1 on the clones
                    // and fault 2 on the connection at positions[0]. When discrete faults are off,
                    // no clones exist and every fault goes on the original connection.
                    if (faultData.AddContinuesFaults)
                    {
                        List<int[]> positions;
                        int i = 0;
                        for (; i < addedConnections.Count && i < possConnFaults[conn].Count; i++)
                        {
                            var newConn = addedConnections[i];
                            positions = positionComputer.findPositionsOnConnection(newConn, 1);
                            String name = "";
                            var newFault = addConnectionFault(newConn, possConnFaults[conn][i].Ident, name, positions[0]);
                            addedFaults.Add(newFault);
                        }

                        // Asks only for the positions still needed. When the clones have absorbed
                        // every fault, the count is 0 and the loop below does not run.
                        positions = positionComputer.findPositionsOnConnection(conn, possConnFaults[conn].Count - i);
                        for (int j = i; j < possConnFaults[conn].Count; j++)
                        {
                            String name = "";
                            var newFault = addConnectionFault(conn, possConnFaults[conn][j].Ident, name, positions[j - i]);
                            addedFaults.Add(newFault);
                        }
                    }
                }
            }
        }
    }
}
