/*
 * Fills one level of the variable browser tree under a given node from a dynamic simulation
 * object. A flag chooses between listing parameters and listing result variables, and both paths
 * add child nodes in the same order: entities, then members, then base classes, then connections.
 */
using System.Windows.Forms;

namespace Keysight.SimulationX.AddIn.Framework
{
    public partial class VarBrowser: Form
    {
        /// <summary>
        /// Appends nodes to parentNode and returns nothing; find is handed to every filtering or
        /// node-building call.
        /// </summary>
        private void GetNextLevelChilds(dynamic parent, TreeNode parentNode, string find)
        {
            // The two branches differ only in which members they query and which builder they call
            // for them.
            if (bParams)
            {
                dynamic baseClasses = parent.GetChildrenFiltered(SimulationXEnums.SimEntityClass.simEntity, SimulationXEnums.SimChildFilter.simGetNoBases);

                foreach (dynamic child in baseClasses)
                {
                    dynamic modelicaClass = child.ModelicaClass;
                    // Entities whose ModelicaClass is neither 4 nor 1 are skipped, even if they
                    // would match find.
                    if ((modelicaClass == 4) || (modelicaClass == 1))
                    {
                        if (IsVisible(child, find))
                            MakeChildNode(child, parentNode, modelicaClass);
                    }
                }
                // all normal parameters, no types
                dynamic listParams = parent.GetChildrenFiltered(SimulationXEnums.SimEntityClass.simGeneralParameter, SimulationXEnums.SimChildFilter.simGetNoTypes);
                foreach (dynamic child in listParams)
                {
                    // find is passed on here instead of being checked with IsVisible, unlike
                    // entity children.
                    MakeParameterNodes2(child, parentNode, find);
                }

                // Calling this after the members puts base-class nodes below the member nodes.
                DoBaseClasses(parent, parentNode, find);

                MakeConnectionNodes(parent, parentNode, find);
            }
            else
            {
                dynamic baseClasses = parent.GetChildrenFiltered(SimulationXEnums.SimEntityClass.simEntity, SimulationXEnums.SimChildFilter.simGetNoBases);
                foreach (dynamic child in baseClasses)
                {
                    dynamic modelicaClass = child.ModelicaClass;
                    if ((modelicaClass == 4) || (modelicaClass == 1))
                    {
                        if (IsVisible(child, find))
                            MakeChildNode(child, parentNode, modelicaClass);
                    }
                }
                // all variables, no types
                dynamic variables = parent.GetChildrenFiltered(SimulationXEnums.SimEntityClass.simVariable, SimulationXEnums.SimChildFilter.simGetNoTypes);
                foreach (dynamic child in variables)
                {
                    // Result nodes come from variables, not from parameters as in the other
                    // branch.
                    MakeResultNodes2(child, parentNode, find);
                }

                DoBaseClasses(parent, parentNode, find);

                MakeConnectionNodes(parent, parentNode, find);
            }
        }
    }
}
