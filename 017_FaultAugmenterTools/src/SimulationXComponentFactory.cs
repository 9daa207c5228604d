/*
 * Wraps the SimulationX objects reached through faultData.SimX, mostly from its active document,
 * in SimulationXComponent objects, passing the shared FaultData to each one. Objects whose type
 * ident ends with "Connection" become SimulationXConnection and all others become
 * SimulationXComponentImpl. Lookups by ident, result, parameter, selection, type or base class all
 * go through createComponent, so each call builds fresh wrappers. The one exception is
 * getLoadedTypes, which keeps its set until it is forced to reload. The searches over SimObjects
 * can walk nested objects recursively.
 */
using System.Collections.Generic;
using System;

namespace FaultAugmenterTools
{
    public class SimulationXComponentFactory
    {
        private FaultData faultData;
        /// <summary>
        /// Holds the cached FAME-prefixed types built by getLoadedTypes; an empty set is read as
        /// "not loaded yet".
        /// </summary>
        private HashSet<SimulationXComponent> loadedTypes = new HashSet<SimulationXComponent>();

        public SimulationXComponentFactory(FaultData faultDataIn)
        {
            faultData = faultDataIn;
        }

        /// <summary>
        /// Chooses the wrapper by the suffix of the type ident. For example, a type ident such as
        /// "Foo.Connection" yields a SimulationXConnection. A null input yields null.
        /// </summary>
        public SimulationXComponent createComponent(dynamic comp)
        {
            if (comp == null) {
                return null;
            }

            if (comp.Type.Ident.EndsWith("Connection")) {
                return createConnection(comp);
            } else {
                return new SimulationXComponentImpl(comp, faultData);
            }
        }


        public HashSet<SimulationXComponent> findComponentsBelow(string compIdent)
        {
            HashSet<SimulationXComponent> components = new HashSet<SimulationXComponent>();

            // An unknown ident makes this return an empty set rather than null.
            SimulationXComponent dymComp = findComponent(compIdent);
            if (dymComp != null) {
                foreach (dynamic child in dymComp.Children) {
                    components.Add(createComponent(child));
                }
            }

            return components;
        }

        private SimulationXConnection createConnection(dynamic conn)
        {
            if (conn == null) {
                return null;
            }
            return new SimulationXConnection(conn, faultData);
        }

        public SimulationXComponent findComponent(string ident)
        {
            dynamic sxComp = faultData.SimX.ActiveDocument.Lookup(ident);
            if (sxComp != null) {
                // Connections are routed directly here, although createComponent would make the
                // same choice.
                if (sxComp != null && sxComp.Type.Ident.EndsWith("Connection")) {
                    return createConnection(sxComp);
                } else {
                    return createComponent(sxComp);
                }
            }
            return null;
		}

        public void selectComponent(string ident, bool bOpenParameterDialog)
        {
	        // The flag is passed unchanged to Selection.Set.
	        faultData.SimX.ActiveDocument.Selection.Set(ident, bOpenParameterDialog);
        }

        public SimulationXComponent findResult(string ident)
        {
            // Results are looked up by ident and wrapped just like model objects.
            dynamic sxComp = faultData.SimX.ActiveDocument.Results(ident);
            if (sxComp != null) {
                return createComponent(sxComp);
            }

            return null;
        }

        public SimulationXComponent findParameter(string ident)
        {
            // Parameters are looked up by ident and wrapped the same way as results.
            dynamic sxComp = faultData.SimX.ActiveDocument.Parameters(ident);
            if (sxComp != null) {
                return createComponent(sxComp);
            }

            return null;
        }

        public SimulationXComponent addComponent(string type, string name, int[] pos)
        {
            dynamic newComp = faultData.SimX.ActiveDocument.SimObjects.Add(type, name, pos[0], pos[1]);
            // Shifts the new object by half its extent from pos. For example, with pos (100,200),
            // X1=100, X2=140, Y1=200 and Y2=170, Move receives (80,185).
            newComp.Move(pos[0] - (newComp.X2 - newComp.X1) / 2, pos[1] - (newComp.Y1 - newComp.Y2) / 2);
            return createComponent(newComp);
        }

        public void removeComponent(SimulationXComponent comp)
        {
            // Only the ident is used; the passed wrapper itself is left untouched.
            faultData.SimX.ActiveDocument.SimObjects.Delete(comp.Ident);
        }

        public HashSet<SimulationXComponent> getSelectedComponents()
        {
            HashSet<SimulationXComponent> components = new HashSet<SimulationXComponent>();

            foreach(dynamic sxComp in faultData.SimX.ActiveDocument.Selection.SimObjects) {
                components.Add(createComponent(sxComp));
            }

            return components;
        }

        public HashSet<SimulationXComponent> getLoadedTypes()
        {
            return getLoadedTypes(false);
        }

        public HashSet<SimulationXComponent> getLoadedTypes(bool forceLoad)
        {
            // The set reloads when it is empty or when a reload is forced. If no type carries the
            // prefix, the set stays empty and every call rescans all types.
            if ((loadedTypes.Count == 0) | forceLoad) {
                // Clearing first makes a forced reload drop types that are no longer present.
                loadedTypes.Clear();
                foreach(dynamic type in faultData.SimX.Types) {
                    if (type.Ident.StartsWith(FAMEComponentUtilities.FAMEPrefixCtr)) {
                        loadedTypes.Add(createComponent(type));
                    }
                }
            }
            // Returns the cached set itself, so any change a caller makes to it also changes the
            // cache.
            return loadedTypes;
        }

        public HashSet<SimulationXComponent> findComponentsOfType(string type, bool bRecursive)
        {
            return findComponentsOfType(type, faultData.SimX.ActiveDocument, bRecursive);
        }

        public HashSet<SimulationXComponent> findComponentsOfType(string type, dynamic parent, bool bRecursive)
        {
            HashSet<SimulationXComponent> components = new HashSet<SimulationXComponent>();
            if (parent != null) {

                foreach(dynamic sxComp in parent.SimObjects) {
                    // Only exact ident matches count. A matching object is not searched further,
                    // so a match nested inside another match is not returned.
                    if (sxComp.Type.Ident == type) {
                        components.Add(createComponent(sxComp));
                    } else if (bRecursive) {
                        foreach(SimulationXComponent comp in findComponentsOfType(type, sxComp, true)) {
                            components.Add(comp);
                        }
                    }
                }
            }

            return components;
        }

        public HashSet<SimulationXComponent> findComponentsWithBaseClass(List<string> baseClasses, bool bRecursive)
        {
	        return findComponentsWithBaseClass(baseClasses, faultData.SimX.ActiveDocument, bRecursive);
        }

        public HashSet<SimulationXComponent> findComponentsWithBaseClass(List<string> baseClasses, dynamic parent, bool bRecursive)
        {
            HashSet<SimulationXComponent> components = new HashSet<SimulationXComponent>();

            if (parent != null) {
                foreach(dynamic sxComp in parent.SimObjects) {
                    // Unlike findComponentsOfType, this recurses into every child, including
                    // children that match themselves. Matches are therefore collected at any
                    // depth.
                    if (bRecursive) {
                        foreach (SimulationXComponent comp in findComponentsWithBaseClass(baseClasses, sxComp, true)) {
                            components.Add(comp);
                        }
                    }
                    if (IsDerivedFrom(sxComp.Type, baseClasses)) {
                        components.Add(createComponent(sxComp));
                    }
                }  
            }

            return components;
        }
        
        public static bool IsDerivedFrom(dynamic s, string ident)
        {
            // Searches depth-first through BaseEntities and follows each BasedOn chain. It returns
            // true at the first ident match at any level and skips entries whose BasedOn is null.
            foreach(dynamic baseEntity in s.BaseEntities) {
                if (baseEntity.BasedOn != null) {
                    if (ident == baseEntity.BasedOn.Ident) {
                        return true;
                    }
                    if (IsDerivedFrom(baseEntity.BasedOn, ident)) {
                        return true;
                    }
                }
            }
            return false;
        }

        public static bool IsDerivedFrom(dynamic s, List<string> idents)
        {
            // Walks the same way as the single-ident overload but matches any ident in the list.
            // An empty list walks the whole chain and returns false.
            foreach(dynamic baseEntity in s.BaseEntities) {
                if (baseEntity.BasedOn != null) {
                    if (idents.Contains(baseEntity.BasedOn.Ident)) {
                        return true;
                    }
                    if (IsDerivedFrom(baseEntity.BasedOn, idents)) {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
