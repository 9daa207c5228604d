/*
 * Wraps a SimulationX connection object so callers can clone it between two connectors, rewire its
 * ends and ask which connector pins it joins. Most operations first rebuild the pin list with
 * getConnectedPins. That method asks the wrapped object for "ConnectedPins", resolves each
 * identifier through a SimulationXComponentFactory and sorts the pins by horizontal position.
 * Integer indices given to connectPins and moveLine refer to that sorted order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

//SimulationX component internal representation for Connections
namespace FaultAugmenterTools
{
    class SimulationXConnection : SimulationXComponentImpl
    {

        /// <summary>
        /// Holds the result of the latest getConnectedPins call and is replaced each time that
        /// method runs.
        /// </summary>
        List<SimulationXComponent> connectedPins;

        /// <summary>
        /// Copies the identifier from the wrapped object and builds a SimulationXType from its
        /// Type, using the same faultData.
        /// </summary>
        public SimulationXConnection(Object comp, dynamic faultData)
        {
            this.faultData = faultData;
            inComp = comp;
            ident = inComp.Ident;
            ty = new SimulationXType(inComp.Type, faultData);
        }

        //creates a clone of The given connection in SimulationX and connects the clone to connectors with names ctr1 and ctr2
        public SimulationXConnection cloneConnectionAndConnect(string name, string ctr1, string ctr2)
        {
            // The new connection is created in the active document between ctr1 and ctr2; a null
            // result is treated as failure and raises FaultAugmenterException below.
            dynamic copy = faultData.SimX.ActiveDocument.Connections.Add(ctr1, ctr2, name);

            List<string> set = new List<string>();
            //if null the connection failed
            if (copy != null) {
                // Copies each parameter value by name when the new connection has a parameter of
                // that name; other names are collected in set.
                foreach (dynamic o in getComp().Parameters)
                {
                    if (copy.Parameters[o.Name] != null) { copy.Parameters[o.Name].Value = o.Value; }
                    else { set.Add(o.Name); }
                }
            }
            else { throw new FaultAugmenterException("Unable to create connection between " + ctr1 + " and " + ctr2); }

            return new SimulationXConnection(copy, faultData);

        }

        public void connectPins(int ctrIndex, string newConnector)
        {
            List<SimulationXComponent> pins = getConnectedPins();
            // The index selects a pin in position-sorted order, so index 0 is the leftmost pin; an
            // index outside the list makes the List indexer throw.
            getComp().ConnectPins(newConnector, pins[ctrIndex].Ident, pins.Count);
            
        }

        public void connectPins(string ctrIdent, string newConnector)
        {
            var ctrIndex = FindCtrIndex(ctrIdent);
            // An identifier not found among the connected pins falls back to index 0, the leftmost
            // pin.
            if(ctrIndex == -1)
            {
                ctrIndex = 0;
            }
            connectPins(ctrIndex, newConnector);
        }

        public void moveLine(int ctrIndex, string newCtrIdent)
        {
            List<SimulationXComponent> pins = getConnectedPins();
            // ctrIndex is looked up in the freshly sorted pin list, so it follows the same
            // left-to-right order as connectPins.
            getComp().MoveLine(pins[ctrIndex].Ident, newCtrIdent);    
        }

        public void moveLine(string oldCtrIdent, string newCtrIdent)
        {
            getComp().MoveLine(oldCtrIdent, newCtrIdent);
        }

        public bool RemoveLine(string ctrIdent)
        {
            List<SimulationXComponent> pins = getConnectedPins();
            // The line is removed only when ctrIdent is one of the connected pins; otherwise the
            // method returns false and leaves the object untouched.
            int ctrIndex = FindCtrIndex(ctrIdent);
            if(ctrIndex == -1)
            {
                return false;
            }
            getComp().RemoveLine(ctrIdent);
            return true;
            
        }

        private int FindCtrIndex(string ctrIdent)
        {
            // Linear search that returns the first pin with a matching Ident, or -1 when none
            // matches.
            var foundIndex = -1;
            List<SimulationXComponent> pins = getConnectedPins();
            for(int i = 0; i < pins.Count; i++)
            {
                if(pins[i].Ident == ctrIdent)
                {
                    foundIndex = i;
                    break;
                }
            }
            return foundIndex;
        }

        public List<SimulationXComponent> GetConnectedPinsFilterPassthroughs()
        {
            List<SimulationXComponent> pins = getConnectedPins();
            // Maps each parent component to whether it appeared more than once; for pins A.p1,
            // B.p1 and B.p2 the map holds A→false and B→true.
            System.Collections.Generic.SortedDictionary<SimulationXComponent, bool> componentCtrMap = new System.Collections.Generic.SortedDictionary<SimulationXComponent, bool>();
            foreach(SimulationXComponent pin in pins)
            {
                if (componentCtrMap.ContainsKey(pin.Parent))
                {
                    componentCtrMap[pin.Parent] = true;
                } else
                {
                    componentCtrMap.Add(pin.Parent, false);
                }
            }
            // Keeps only pins whose parent appeared once, so the example above returns just A.p1.
            var passthroughRemovedPins = pins.Where(pin => !componentCtrMap.ContainsKey(pin.Parent) || !componentCtrMap[pin.Parent]).ToList();
            return passthroughRemovedPins;
        }

        public List<SimulationXComponent> getConnectedPins(bool filterPassthroughs)
        {
            if (filterPassthroughs)
            {
                return GetConnectedPinsFilterPassthroughs();
            }
            else
            {
                return getConnectedPins();
            }
        }

        private int GetXPos(SimulationXComponent o)
        {
            // Prefers the parent's X, then the pin's own X, and uses 0 when both lookups throw.
            var xpos = 0;
            try
            {
                xpos = o.Parent.X;
            } catch
            {
                try
                {
                    xpos = o.X;
                }catch
                {

                }
            }
            return xpos;
        }

        public List<SimulationXComponent> getConnectedPins()
        {
            SimulationXComponentFactory factory = new SimulationXComponentFactory(faultData);
            connectedPins = new List<SimulationXComponent>();
            // Execute returns an array whose elements are cast to identifier strings and resolved
            // to components one by one.
            foreach(Object o in (Object[])getComp().Execute("ConnectedPins", new object[0]))
            {
                connectedPins.Add(factory.findComponent((string)o));
            }
            // OrderBy is stable, so pins with equal X keep the order reported by SimulationX.
            connectedPins = connectedPins.OrderBy(o => GetXPos(o)).ToList();
            return connectedPins;
        }

        public override HashSet<SimulationXComponent> getConnectedConnections()
        {
            return new HashSet<SimulationXComponent>();
        }

        /// <summary>
        /// returns true if this connections is connected to the given component
        /// </summary>
        public bool ConnectsConnector(SimulationXComponent ctrcomp)
        {
            // Matching is by Ident, against a pin list re-queried on each call.
            foreach(var pin in this.getConnectedPins())
            {
                if(pin.Ident == ctrcomp.Ident)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
