using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SimXWordAddIn
{
    public partial class ModelExplorer : UserControl
    {
        /// <summary>
        /// Adds the recorded results of all checked nodes to results; nodes whose path is no
        /// recorded result of the active model are skipped.
        /// </summary>
        private void GetCheckedResults(ref List<dynamic> results, TreeNodeCollection nodes)
        {
            dynamic Document = ribbon.GetActiveDocument();

            if (Document != null)
            {
                foreach (TreeNode childNode in nodes)
                {
                    if (childNode.Checked)
                    {
                        try
                        {
                            var Component = Document.Lookup(childNode.FullPath);

                            var RelIdent = Component.GetRelIdent(Document);

                            var Result = Document.Results.Item(RelIdent);

                            if (Result != null && Result.Protocol == true)
                            {
                                results.Add(Result);
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Children are searched whether or not their parent is checked.
                    GetCheckedResults(ref results, childNode.Nodes);
                }
            }
        }

        /// <summary>
        /// Inserts a parameter table of each checked element or connection at the cursor.
        /// </summary>
        private void tsButtonNewParamTable_Click(object sender, EventArgs e)
        {
            dynamic doc = ribbon.GetActiveDocument();

            if (doc != null)
            {
                var checkedComponents = new List<dynamic>();
                GetCheckedComponents(ref checkedComponents, treeView1.Nodes);

                foreach (var component in checkedComponents)
                {
                    importer.CreateParametersTable(Globals.ThisAddIn.Application.ActiveDocument, component.Comment, component, false);
                }
            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only a check by the user is passed on to the children; the checks set by
            // CheckRecursive come back here with another action and stop.
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
            {
                CheckRecursive(e.Node);
            }

            // An unchecked node unchecks its parent, and so on up to the root.
            if (!e.Node.Checked && e.Node.Parent != null)
            {
                e.Node.Parent.Checked = false;
            }

            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
            {
                var checkedResults = new List<dynamic>();
                GetCheckedResults(ref checkedResults, treeView1.Nodes);

                var checkedComponents = new List<dynamic>();
                GetCheckedComponents(ref checkedComponents, treeView1.Nodes);

                tsButtonNewChartYt.Enabled = tsBtnCheck.Checked && checkedResults.Count > 0;
                tsButtonNewChartYx.Enabled = tsBtnCheck.Checked && checkedResults.Count == 2;
                tsButtonNewParamTable.Enabled = tsBtnCheck.Checked && checkedComponents.Count > 0;
            }
        }

        /// <summary>
        /// Gives all nodes below parent the check state of parent.
        /// </summary>
        private void CheckRecursive(TreeNode parent)
        {
            foreach (TreeNode node in parent.Nodes)
            {
                node.Checked = parent.Checked;
                CheckRecursive(node);
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
