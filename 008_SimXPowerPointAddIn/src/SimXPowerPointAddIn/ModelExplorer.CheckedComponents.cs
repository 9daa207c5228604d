/*
 * Recursively walks a tree of model nodes and resolves each checked node's path in the active
 * document. It adds the matching result entity to the caller's list, but only when that result is
 * an object or a connection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools.Ribbon;
using SimX39;

namespace SimXPowerPointAddIn
{
    public partial class ModelExplorer : System.Windows.Forms.UserControl
    {
        void GetCheckedComponents(ref List<dynamic> components, System.Windows.Forms.TreeNodeCollection nodes)
        {
            // If there is no active document, nothing is added and no child level is visited.
            dynamic doc = ribbon.GetActiveDocument();

            if (doc != null)
            {
                foreach (System.Windows.Forms.TreeNode node in nodes)
                {
                    // If any lookup or result access fails, only this node is skipped, and the
                    // recursion below still runs for its children.
                    try
                    {
                        if (node.Checked == true)
                        {
                            // FullPath joins the node texts with the tree's path separator, so the
                            // node texts must match names that Lookup resolves.
                            string fullPath = node.FullPath;
                            dynamic sim = doc.Lookup(fullPath);
                            dynamic ident = sim.GetRelIdent(doc);

                            dynamic res = doc.Results.Item(ident);
                            if (res != null)
                            {
                                // only objects, connections
                                if ((res.IsA(SimEntityClass.simSimObject) > 0) ||
                                    (res.IsA(SimEntityClass.simConnection) > 0))
                                {
                                    // only results
                                    components.Add(res);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    // Children are visited whether or not this node is checked, so checked
                    // descendants of unchecked parents are still collected, parents before
                    // children.
                    GetCheckedComponents(ref components, node.Nodes);
                }
            }
        }
    }
}
