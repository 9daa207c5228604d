/*
 * Gathers simulation results for the model tree nodes the user has picked, resolving each node by
 * its full path through the active document's lookup, relative identifier and results collection.
 * With checkboxes off only the selected node counts; otherwise the tree is walked recursively.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SimXWordAddIn
{
    public partial class ModelExplorer : UserControl
    {
        /// <summary>
        /// Appends to the caller's list; recursion passes the same list down, so all levels add to
        /// one collection.
        /// </summary>
        private void GetCheckedComponents(ref List<dynamic> components, TreeNodeCollection nodes)
        {
            if (Globals.ThisAddIn.SimXApp != null)
            {
                // Any failure, such as an unresolvable path, silently ends collection and keeps
                // results already added.
                try
                {
                    dynamic Document = ribbon.GetActiveDocument();
                    if (Document != null)
                    {
                        // In this mode the nodes argument is ignored.
                        if (!treeView1.CheckBoxes && treeView1.SelectedNode != null)
                        {
                            var p = treeView1.SelectedNode.FullPath;

                            var Component = Document.Lookup(p);

                            var RelIdent = Component.GetRelIdent(Document);

                            var Results = Document.Results.Item(RelIdent);

                            // Keeps only simulation objects or connections; a positive IsA value
                            // counts as a match.
                            if (Results != null && (Results.IsA(SimX39.SimEntityClass.simSimObject) > 0 || Results.IsA(SimX39.SimEntityClass.simConnection) > 0))
                            {
                                components.Add(Results);
                            }
                        }
                        else
                        {
                            foreach (TreeNode childNode in nodes)
                            {
                                if (childNode.Checked)
                                {
                                    var p = childNode.FullPath;
                                    var Component = Document.Lookup(p);

                                    var RelIdent = Component.GetRelIdent(Document);

                                    var Results = Document.Results.Item(RelIdent);

                                    if (Results != null && (Results.IsA(SimX39.SimEntityClass.simSimObject) > 0 || Results.IsA(SimX39.SimEntityClass.simConnection) > 0))
                                    {
                                        components.Add(Results);
                                    }
                                }

                                // Recurses into every child, checked or not, so checked nodes
                                // under unchecked parents are still found.
                                GetCheckedComponents(ref components, childNode.Nodes);
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }
    }
}
