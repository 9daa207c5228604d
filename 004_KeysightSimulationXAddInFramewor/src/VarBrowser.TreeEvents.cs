/*
 * Handles the tree and list events of a variable browser over SimulationX objects, which are
 * reached through dynamic calls. Connection nodes get a placeholder child so they show an expand
 * marker. A leaf whose image matches the current mode (parameters when bParams is set, otherwise
 * results) can be double-clicked into listView1 or dragged out as a link. Delete removes list
 * entries, and OK copies the list into vars as name and index pairs. bParams and bUnique are
 * shared state that steer the image choice and duplicate handling.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Keysight.SimulationX.AddIn.Framework
{
    public partial class VarBrowser : Form
    {
        /// <summary>
        /// Adds one node per connection of parent, keyed by its Ident. An empty or whitespace find
        /// keeps all connections; otherwise the name must equal find exactly.
        /// </summary>
        private void MakeConnectionNodes(dynamic parent, TreeNode parentNode, String find)
        {
            dynamic connections = parent.GetChildrenFiltered(SimulationXEnums.SimEntityClass.simConnection, SimulationXEnums.SimChildFilter.simGetNoTypes);
            foreach (dynamic conn in connections)  // Ablauf über alle gefundenen Objekte
            {
                dynamic name = conn.Name;    // Name der Connection
                if (!(String.IsNullOrWhiteSpace(find) || name == find))
                {
                    continue;
                }

                TreeNode newnode = parentNode.Nodes.Add(conn.Ident, name, iImageConnection, iImageConnection);  // Knoten mit dem Namen der Connection
                newnode.ToolTipText = conn.Comment;
                // The placeholder carries the mode's variable image, so it matches the same image
                // test used by double-click and drag.
                TreeNode emptynode = bParams ? newnode.Nodes.Add("EmptyNode", "empty node", iImageParameter, iImageParameter) : newnode.Nodes.Add("EmptyNode", "empty node", iImageResult, iImageResult);
                emptynode.ToolTipText = "placeholder";
            }
        }

        /// <summary>
        /// Protected or hidden entities are always rejected. A non-empty find must occur in the
        /// ident relative to the active document, ignoring case.
        /// </summary>
        private Boolean IsVisible(dynamic e, String find)
        {
            if (e.GetProperty(SimulationXEnums.SimProperty.simIsProtected) != 0)
            {
                return false;
            }
            if (e.GetProperty(SimulationXEnums.SimProperty.simIsHidden) != 0)
            {
                return false;
            }
            String strRelIdent = e.GetRelIdent(simX.ActiveDocument);
            if( (find.Length > 0) && (strRelIdent.IndexOf(find, System.StringComparison.CurrentCultureIgnoreCase) < 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each element is unboxed to a byte before the buffer is decoded as an image. A null or
        /// empty array yields null.
        /// </summary>
        private Bitmap CreateBitmap(object[] objBuf)
        {
            if (objBuf == null || objBuf.Count() == 0)
            {
                return null;
            }

            byte[] bytes = new byte[objBuf.Count()];
            for (int i = 0; i < objBuf.Count(); i++)
            {
                bytes[i] = (byte)objBuf[i];
            }

            return new Bitmap(new MemoryStream(bytes));
        }

        /// <summary>
        /// Rebuilds vars from the list. A tagged item holds an array index, and its text is cut
        /// before '['. For example, "a.b[2]" with tag 2 becomes ("a.b", 2), and untagged items get
        /// -1.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            vars.Clear();
            foreach (dynamic item in listView1.Items)
            {
                int tag = -1;
                String text = item.Text;
                if (item.Tag != null)
                {
                    tag = (int)item.Tag;
                    text = text.Substring(0, text.IndexOf('['));
                }
                vars.Add(new Tuple<string, int>(text, tag));
            }
        }

        private void treeViewVar_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only leaves qualify, and of those only ones carrying the variable image of the
            // current mode.
            if (e.Node != null && e.Node.Nodes.Count == 0)  // nur wenn das Node am unter Ende der Knotenleiter angekommen ist, also ein verdecktes Knoten vorhanden ist
            {
                if (e.Node.ImageIndex == (bParams ? iImageParameter : iImageResult))  // Variableneintrag
                {
                    String byRef = e.Node.FullPath;
                    int tag = -1;
                    if( e.Node.Tag != null)
                    {
                        tag = (int)e.Node.Tag;
                    }

                    // Drops the first segment of the full path, so "M.a.b.x" gives "a.b.x".
                    String name = byRef.Substring(byRef.IndexOf('.')+1);
                    // The list item key is name. When bUnique is set, an existing key blocks the
                    // add.
                    if (listView1.Items.Find(name, false).Count() == 0 || !bUnique)  // prevent multiple
                    {
                        var text = name;
                        // For indexed entries, the last dotted segment is replaced by the bracket
                        // part. For "a.b.x[2]", '[' is at 5, so the tail is "[2]"; the last '.' is
                        // at 3, so the text becomes "a.b[2]".
                        if (tag >= 0)
                        {
                            int pos = text.IndexOf('[');
                            String tail = text.Substring(pos);
                            pos = text.LastIndexOf('.');
                            text = text.Substring(0, pos) + tail;
                        }
                        var li = listView1.Items.Add(name, text, bParams ? iImageParameter : iImageResult);
                        if (tag >= 0 && li != null)
                        {
                            li.Tag = tag;
                        }
                        // Shows the current number of list entries.
                        label1.Text = (bParams ? "Ausgewählte Parameter: " : "Ausgewählte Variablen: ") + listView1.Items.Count.ToString();
                    }
                }
            }
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Removes every selected entry when Delete is pressed.
            if (e.KeyCode == Keys.Delete)
            {
                foreach(dynamic item in listView1.SelectedItems)
                {
                    listView1.Items.Remove(item);
                }
            }
        }

        private void VarBrowser_Load(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Clears the tree first so FillTree rebuilds it from scratch.
            treeViewVar.Nodes.Clear();
            FillTree();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            treeViewVar.ExpandAll();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if( treeViewVar.Nodes.Count > 0)
            {
                // Collapses everything, then reopens only the first root so the top level stays
                // visible.
                treeViewVar.CollapseAll();
                treeViewVar.Nodes[0].Expand();
            }
        }

        private void treeViewVar_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {

        }

        private void treeViewVar_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Item != null)
            {
                TreeNode item = e.Item as TreeNode;
                if (item != null)
                {
                    // Uses the same leaf and image test as double-click, passing the TreeNode
                    // itself as drag data with a Link effect.
                    if (item.Nodes.Count == 0) // nur wenn das Node am unter Ende der Knotenleiter angekommen ist, also ein verdecktes Knoten vorhanden ist
                    {
                        if (item.ImageIndex == (bParams ? iImageParameter : iImageResult)) // Variableneintrag
                        {
                            treeViewVar.DoDragDrop(item, DragDropEffects.Link);
                        }
                    }
                }
            }
        }
    }
}
