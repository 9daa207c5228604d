/*
 * Classifies SimulationX types and elements as fault models by matching their identifiers against
 * fixed "SRA." prefixes and known fault base type names, and slices those identifiers into
 * package, name and domain parts. Connector and connection faults are recognised on two paths: a
 * typed one that checks exact names from getParentTypes, and a dynamic one that prefix-matches the
 * Type.Ident of each entry in BaseEntities. The fault-scale helpers scan a component's parameters
 * for ones based on the scale base type, either directly or through their base entities, and wrap
 * the matches with SimulationXComponentFactory. All state is static strings and lists built once
 * when the class is initialised.
 */
using System;
using System.Collections.Generic;
using FaultAugmenterTools;

namespace SimulationSRAAddIn
{
    static class FAMEComponentUtilitiesCopy
    {
       public static String FAMEPrefix = "SRA.";
       /// <summary>
       /// Computed once from FAMEPrefix when the class is initialised, so reassigning the public
       /// FAMEPrefix later does not change this value or the other derived strings.
       /// </summary>
       private static String FAMEPrefixConnector = FAMEPrefix + "ConnectorFaults.";

        /// <summary>
        /// The typed check needs a parent type equal to one of these names, while isFaultBaseType
        /// accepts any base entity identifier that starts with one.
        /// </summary>
        private static List<String> connectorFaultBaseTypes = new List<String>()
        {
            "SRA.BasicsSRA.BrokenConnection"
        };

        private static List<String> connectionFaultBaseTypes = new List<String>()
        {
            "SRA.BasicsSRA.AdditionalLoss"
        };

        private static String faultAugModelsLocation = FAMEPrefix + "ComponentFaults.";

        private static String faultScaleBaseType = FAMEPrefix + "BasicsSRA.Continuous.FaultWithScale";

        /// <summary>
        /// Returns true only when all three hold: the identifier lies under the connector-fault
        /// prefix, ModelicaClass is 4 or 5, and a parent type exactly matches a connector or
        /// connection base type.
        /// </summary>
        public static bool isConnectorOrConnectionFault(SimulationXType t)
        {
            if(t.Ident.StartsWith(FAMEPrefixConnector))
            {
                if (t.ModelicaClass == 4 || t.ModelicaClass == 5)
                {
                   List<String> parentTypes = t.getParentTypes();

                   if (areOfBaseTypes(parentTypes, connectorFaultBaseTypes) || areOfBaseTypes(parentTypes, connectionFaultBaseTypes))
                   {
                       return true;
                   }
                }
                             
            }
            return false;
        }

        /// <summary>
        /// A null element gives false. Unlike the typed version, the base check here goes through
        /// isFaultBaseType and matches by prefix.
        /// </summary>
        public static bool isConnectorOrConnectionFaultDynamic(dynamic element)
        {
            if (element != null) {
                if (element.Ident.StartsWith(FAMEPrefixConnector))
                {
                    if (element.ModelicaClass == 4 || element.ModelicaClass == 5)
                    {
                        if (isFaultBaseType(element))
                        {
                            return true;
                        }
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Stops at the first base type found among the parents, and an empty baseTypes list gives
        /// false.
        /// </summary>
        private static bool areOfBaseTypes(List<String> parentTypes, List<String> baseTypes)
        {
            foreach (String baseType in baseTypes)
            {
                if (parentTypes.Contains(baseType))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks parent types only, with no prefix or ModelicaClass test.
        /// </summary>
        public static bool isConnectorFault(SimulationXType t)
        {
            return areOfBaseTypes(t.getParentTypes(), connectorFaultBaseTypes);
        }

        public static string getPackageOfFAMEType(SimulationXType t)
        {
            // Expects Ident to begin with the connector prefix. Only its length is cut off, and
            // the prefix itself is not checked.
            string fameWithoutPrefix = t.Ident.Substring(FAMEPrefixConnector.Length);
            // This cuts at the last dot, so "SRA.ConnectorFaults.Electric.Pin.Broken" gives
            // "Electric.Pin"; with no dot the whole remainder is returned.
            return fameWithoutPrefix.Substring(0, fameWithoutPrefix.LastIndexOf(".") == -1 ? fameWithoutPrefix.Length : fameWithoutPrefix.LastIndexOf("."));
        }

        public static string getNameOfFAMEType(SimulationXType t)
        {
            // This cuts at the last dot, so
            // "SRA.ConnectorFaults.Electric.Pin.Broken" gives "Broken"; with no dot the whole
            // remainder is returned.
            string fameWithoutPrefix = t.Ident.Substring(FAMEPrefixConnector.Length);
            return fameWithoutPrefix.Substring(fameWithoutPrefix.LastIndexOf(".") + 1);
        }

        public static String getFaultAugmentedVariant(SimulationXComponent el)
        {            
            // Prepends the component-fault location, so a type ident "A.B" gives
            // "SRA.ComponentFaults.A.B".
            return faultAugModelsLocation + el.Type.Ident;
        }

        public static String getDomainOfFaultComponent(SimulationXComponent comp)
        {
            String package = getPackageOfFAMEType(comp.Type);
            // Keeps the first package segment, so "Electric.Pin" gives "Electric".
            return package.Substring(0, package.IndexOf(".") == -1 ? package.Length : package.IndexOf("."));
        }

        public static List<SimulationXComponent> expandComponent(SimulationXComponent el)
        {
            return new List<SimulationXComponent>();
        }

        public static bool isFaultComponentWithScale(SimulationXComponent el)
        {
            // A parameter's base entities are only examined when the parameter's own BasedOn is
            // non-null.
            foreach (dynamic param in el.Parameters)
            {
                if (param.BasedOn != null)
                {
                    if (param.BasedOn.Ident.Equals(faultScaleBaseType))
                    {
                        return true;
                    }
                    foreach (dynamic baseEntity in param.BaseEntities)
                    {
                        if (baseEntity.BasedOn != null && baseEntity.BasedOn.Ident == faultScaleBaseType)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same selection as isFaultComponentWithScale but collects every match instead of
        /// stopping. A single parameter can contribute itself and several of its base entities, and
        /// the result is an empty set when nothing matches.
        /// </summary>
        public static HashSet<SimulationXComponent> getFaultScaleComponents(FaultData faultData, SimulationXComponent el)
        {
            HashSet<SimulationXComponent> ret = new HashSet<SimulationXComponent>();
            SimulationXComponentFactory factory = new SimulationXComponentFactory(faultData);

            foreach (dynamic param in el.Parameters)
            {
                if (param.BasedOn != null) 
                {
                    if (param.BasedOn.Ident.Equals(faultScaleBaseType))
                    {
                        ret.Add(factory.createComponent(param));
                    }
                    foreach (dynamic baseEntity in param.BaseEntities)
                    {
                        if (baseEntity.BasedOn != null && baseEntity.BasedOn.Ident == faultScaleBaseType)
                        {
                            ret.Add(factory.createComponent(baseEntity));
                        }
                    }
                }
            }
            return ret;
        }

        public static bool isFaultBaseType(dynamic element)
        {
            if (element == null)
            {
                return false;
            }
            dynamic baseEntities = element.BaseEntities;
            List<String> baseTypes = new List<String>();
            baseTypes.AddRange(connectorFaultBaseTypes);
            baseTypes.AddRange(connectionFaultBaseTypes);

            foreach (var baseEntity in baseEntities)
            {
                string ident = baseEntity.Type.Ident;
                // Find returns the first base type that is a prefix of ident, or null if there is
                // none, so identifiers that extend a base type name also count.
                var result = baseTypes.Find(t => ident.StartsWith(t));
                if (result != null)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
