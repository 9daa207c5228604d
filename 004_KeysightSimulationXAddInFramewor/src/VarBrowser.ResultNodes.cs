/*
 * Part of a form that lists model variables in a tree view: it adds result nodes, with one child
 * per element when a result holds several values, strips subscripts from identifiers, and loads a
 * node's children only when it is first expanded, replacing a placeholder child.
 */
#pragma warning disable

using System;
using System.Linq;
using System.Security;
using System.Windows.Forms;

namespace Keysight.SimulationX.AddIn.Framework
{
    public partial class VarBrowser : Form
    {
        /// <summary>
        /// Wraps the dimension text for element iIndex in brackets, so "2" becomes "[2]"; an empty
        /// dimension text is returned as it is.
        /// </summary>
        private string GetSubscriptStringForResult(dynamic r, int iIndex)
        {
            string s = r.DimString(iIndex);
            if (s.Length > 0)
                s = "[" + s + "]";
            return s;
        }

        /// <summary>
        /// The node is keyed by Ident but shows Name; each element child stores its index in Tag.
        /// </summary>
        private void AddResultToTree(dynamic r, TreeNodeCollection nodes)
        {
            var identName = r.Ident;
            var displayName = r.Name;
            var comment = r.Comment;
            TreeNode node = nodes.Add(identName, displayName, iImageResult, iImageResult);
            node.ToolTipText = (string)comment;

            int iSize = r.ValueSize;
            if (iSize > 1)
            {
                for (int iIndex = 0; iIndex < iSize; iIndex++)
                {
                    string text = "[" + r.DimString(iIndex) + "]";
                    TreeNode subNode = node.Nodes.Add(displayName + text, displayName + text, iImageResult, iImageResult);
                    subNode.ToolTipText = (string)comment;
                    subNode.Tag = iIndex;
                }
            }
        }

        /// <summary>
        /// Cuts at the first '[', so "a.b[2]" yields "a.b"; text without '[' is returned unchanged.
        /// </summary>
        private string GetIdentWithoutSubscript(string ident)
        {
            int iPosOpenBracket = ident.IndexOf('[');
            if (iPosOpenBracket >= 0)
            {
                ident = ident.Substring(0, iPosOpenBracket);
            }
            return ident;
        }

        private void treeViewVar_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
			Cursor.Current = Cursors.WaitCursor;

			string sol = toolStripTextBox1.Text;

            TreeNode node = e.Node;

            // Assumes the node has at least one child; a first child named "EmptyNode" means the
            // real children are not loaded yet.
            if (node.Nodes[0].Name == "EmptyNode")
            {
                // dummy node
                string identName = node.Name;

				// The model node is looked up by the tree node's key, which is its identifier.
				dynamic rootNode = model.Lookup(identName, 0);

                if (rootNode != null)
                {
                    // The tool strip text is passed on to GetNextLevelChilds with the node being
                    // filled.
                    GetNextLevelChilds(rootNode, node, sol);
                }
                // remove dummy node
                node.Nodes.RemoveAt(0);
            }

			Cursor.Current = Cursors.Default;

		}

        private void treeViewVar_AfterExpand(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
#pragma warning restore
