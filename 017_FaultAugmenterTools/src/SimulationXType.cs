/*
 * Wraps a late-bound type object together with its fault data. It exposes the type's identifier,
 * name and class code, hands out component wrappers built from the same object, and lists the
 * identifiers of its base types.
 */
using System;
using System.Collections.Generic;

namespace FaultAugmenterTools
{
    public class SimulationXType
    {
        /// <summary>
        /// Accessed through dynamic, so member lookups such as Name, Ident and BaseEntities resolve
        /// at run time and fail only when executed.
        /// </summary>
        private dynamic inComp;
        private dynamic faultData;

        private string name;
        public string Name { 
            get
            {
                return inComp.Name;
            }
            set { } }

        private string ident;
        /// <summary>
        /// Returns the value captured in the constructor; this setter, like those of Name and
        /// ModelicaClass, discards assignments.
        /// </summary>
        public string Ident { 
            get
            {
                return ident;
            }
            set { }
        }

        public int ModelicaClass { 
            get
            {
                return inComp.ModelicaClass;
            }
            set { }
        }

        public SimulationXType(object inComp, FaultData faultData)
        {
            this.inComp = inComp;
            this.faultData = faultData;
            ident = this.inComp.Ident;
            name = this.inComp.Name;
        }

        /// <summary>
        /// Each call builds a new component wrapper over the same underlying object and fault data.
        /// </summary>
        public SimulationXComponent getComp()
        {
            return new SimulationXComponentImpl(inComp, faultData);
        }

        /// <summary>
        /// Collects each base entity's type Ident in enumeration order, returning an empty list
        /// when there are no base entities.
        /// </summary>
        public List<string> getParentTypes()
        {
            List<string> parents = new List<string>();
            foreach (dynamic e in inComp.BaseEntities)
            {
                parents.Add(e.Type.Ident);
            }
            return parents;
        }
    }
}
