/*
 * Classifies SimulationX types and components against fixed "SRA." identifier prefixes and
 * base-type names, and cuts package, domain and name strings out of type identifiers. The fault
 * checks look up a type's parent types in the base-type lists through one shared helper. The
 * combined check first requires the connector-fault prefix and a ModelicaClass of 4 or 5. Package,
 * name and domain extraction all strip the connector-fault prefix by length, so they expect
 * identifiers that start with it. The scale methods scan each parameter and its base entities for
 * the continuous fault-with-scale base type: one reports whether any match, the other builds
 * components for the matches through a factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace FaultAugmenterTools
{
    public static class FAMEComponentUtilities
    {
        public static string ReqFulfillmentPrefix = "SignalBlocks.ReqFulfillment.";
        public static string FAMEPrefix = "SRA.";
        public static string FAMEPrefixCtr = FAMEPrefix + "ConnectorFaults.";
        public static string FAMEPrefixBasics = FAMEPrefix + "BasicsSRA.";
        /// <summary>
        /// A type matches a list when any of its parent type identifiers equals any entry exactly.
        /// </summary>
        private static List<string> connectorFaultBaseTypes = new List<string>{FAMEPrefixBasics + "BrokenConnection"};
        private static List<string> connectionFaultBaseTypes = new List<string>{FAMEPrefixBasics + "AdditionalLoss"};
        private static string faultAugModelsLocation = FAMEPrefix + "ComponentFaults.";
        private static string faultScaleBaseType = FAMEPrefixBasics + "Continuous.FaultWithScale";

        public static bool isConnectorOrConnectionFault(SimulationXType t)
        {
            // Identifiers outside the connector-fault prefix return false without fetching parent
            // types.
            if (t.Ident.StartsWith(FAMEPrefixCtr))
            {
                // Only ModelicaClass values 4 or 5 go on to the parent-type check.
                if (t.ModelicaClass == 4 || t.ModelicaClass == 5)
                {
                    var parentTypes = t.getParentTypes();
                    if (areOfBaseTypes(parentTypes, connectorFaultBaseTypes) || areOfBaseTypes(parentTypes, connectionFaultBaseTypes))
                    {
                        return true;
                    }
                }
                
            }

            return false;
        }

        /// <summary>
        /// Stops at the first base type found among the parent types; an empty base list always
        /// gives false.
        /// </summary>
        private static bool areOfBaseTypes(List<string> parentTypes, List<string> baseTypes)
        {
            foreach (var baseType in baseTypes)
            {
                if (parentTypes.Contains(baseType))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Unlike the combined check, no prefix or ModelicaClass test is made here, only the
        /// connector base-type list.
        /// </summary>
        public static bool isConnectorFault(SimulationXType t)
        {
            var parentTypes = t.getParentTypes();
            return areOfBaseTypes(parentTypes, connectorFaultBaseTypes);
        }

        public static string getPackageOfFAMEType(SimulationXType t)
        {
            string subStr = t.Ident.Substring(FAMEPrefixCtr.Length);
            // After the prefix is removed, "Elec.Pin.Open" gives "Elec.Pin"; a remainder with no
            // dot is returned whole.
            return subStr.Substring(0, subStr.LastIndexOf(".") == -1? subStr.Length: subStr.LastIndexOf("."));
        }

        public static string getNameOfFAMEType(SimulationXType t)
        {
            // Keeps only the text after the last dot after the prefix, so
            // "SRA.ConnectorFaults.Elec.Pin.Open" gives "Open", not "Elec".
            var subStr = t.Ident.Substring(FAMEPrefixCtr.Length);
            return subStr.Substring(subStr.LastIndexOf(".") + 1);
        }

        public static string getFaultAugmentedVariant(SimulationXComponent el)
        {
            // Prepends "SRA.ComponentFaults." to the type identifier, so "A.B" becomes
            // "SRA.ComponentFaults.A.B".
            return faultAugModelsLocation + el.Type.Ident;
        }

        public static string getDomainOfFaultComponent(SimulationXComponent comp)
        {
            var packageStr = getPackageOfFAMEType(comp.Type);
            // The domain is the package up to its first dot, so "Elec.Pin" gives "Elec"; a dotless
            // package is returned whole.
            return packageStr.Substring(0, packageStr.IndexOf(".")==-1 ? packageStr.Length : packageStr.IndexOf("."));
        }
        
        public static List<SimulationXComponent> expandComponent(SimulationXComponent el)
        {
            var restuls = new List<SimulationXComponent>();
            return restuls;
        }

        public static bool isFaultComponentWithScale(SimulationXComponent el)
        {
            // Returns true at the first parameter that, itself or through a base entity, is based
            // on the scale type.
            foreach (var p in el.Parameters)
            {
                if ((p.BasedOn ?? null) != null && p.BasedOn.Ident == faultScaleBaseType)
                    return true;

                if (p.BasedOn != null)
                {
                    // Base entities are examined only when the parameter itself has a BasedOn
                    // value.
                    foreach (var t in p.BaseEntities)
                    {
                        if (t.BasedOn != null && t.BasedOn.Ident == faultScaleBaseType)
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Meant to return the parameter components that should be added to the component flat scheme with component variation regardless of the parameter type.
        /// </summary>
        public static HashSet<SimulationXComponent> getFaultScaleComponents(FaultData faultData, SimulationXComponent el)
        {
            // Built in a set so that components equal to one already added are not added again.
            HashSet<SimulationXComponent> expandedComponents = new HashSet<SimulationXComponent>();
            var factory = new SimulationXComponentFactory(faultData);
            foreach (var p in el.Parameters)
            {
                if ((p.BasedOn ?? null) != null && p.BasedOn.Ident == faultScaleBaseType)
                {
                    // A direct match does not skip the base-entity scan below, so one parameter
                    // can contribute several components.
                    expandedComponents.Add(factory.createComponent(p));
                }

                if ((p.BasedOn ?? null) != null)
                {
                    foreach (var t in p.BaseEntities)
                    {
                        if ((t.BasedOn ?? null) != null && t.BasedOn.Ident == faultScaleBaseType)
                        {
                            expandedComponents.Add(factory.createComponent(t));
                        }    
                    }   
                }
                
            }

            // Empty when the component has no parameters or none is based on the scale type.
            return expandedComponents;
        }
        
    }
}
