/*
 * Handlers for the tree view's context menu. On opening, the two insert-table commands are enabled
 * only when the selected node's full path resolves in the active document to a sim object or a
 * connection. The click handlers resolve that same path.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Timers;
using AddInCommons;

namespace SimXExcelAddIn
{
    public partial class ModelExplorer : UserControl
    {
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            dynamic doc=ribbon.GetActiveDocument();
            // With no active document, both commands keep whatever enabled state they had from the
            // previous opening.
            if (doc != null)
            {
                // When no node is selected, this is null and both commands are disabled.
                dynamic dynObj = treeView1.SelectedNode != null ? doc.Lookup(treeView1.SelectedNode.FullPath) : null;
                // IsA returns an integer, so any nonzero value counts as a match.
                bool state = dynObj != null && (dynObj.IsA(SimX39.SimEntityClass.simSimObject) != 0 || dynObj.IsA(SimX39.SimEntityClass.simConnection) != 0);
                cmdInsertParamTable.Enabled = state;
                cmdInsertResultTable.Enabled = state;
            }
        }
    
        private void cmdInsertParamTable_Click(object sender, EventArgs e)
        {
            string name = treeView1.SelectedNode.FullPath;
            dynamic doc = ribbon.GetActiveDocument();
            if (doc != null)
            {
                doc.Lookup(name);
            }
        }

        private void cmdInsertResultTable_Click(object sender, EventArgs e)
        {
            string name = treeView1.SelectedNode.FullPath;
            dynamic doc = ribbon.GetActiveDocument();
            if (doc != null)
            {
                doc.Lookup(name);
            }
        }

    }
}
