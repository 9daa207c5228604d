/*
 * Handles the model explorer's context menu for inserting tables into PowerPoint. When the menu
 * opens, the selected tree node's full path is resolved through the active document, and the two
 * insert commands are enabled only for simulation objects. Each click handler resolves the same
 * path again. It then hands the model, its name and the single selected slide to the importer,
 * which builds a parameters or results table.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AddInCommons;
using Microsoft.Office.Interop.PowerPoint;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using SimX39;

namespace SimXPowerPointAddIn
{
    public partial class ModelExplorer : UserControl
    {
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            dynamic activeDoc = ribbon.GetActiveDocument();
            // With no active document, both commands keep whatever enabled state they already had.
            if (activeDoc != null)
            {
                var fullPath = treeView1.SelectedNode != null ? treeView1.SelectedNode.FullPath : null;
                var currentModel = fullPath != null ? activeDoc.Lookup(fullPath) : null;
                bool enableCmd = false;
                if (currentModel != null)
                    enableCmd = currentModel.IsA(SimEntityClass.simSimObject) != 0;
                cmdInsertParamTable.Enabled = enableCmd;
                cmdInsertResultTable.Enabled = enableCmd;
            }
        }

        private void cmdInsertParamTable_Click(object sender, EventArgs e)
        {
            var fullPath = treeView1.SelectedNode.FullPath;
            dynamic activeDoc = ribbon.GetActiveDocument();
            if (activeDoc != null)
            {
                dynamic currentModel = activeDoc.Lookup(fullPath);
                // A table is placed only when exactly one slide is selected, and SlideRange
                // indexing starts at 1, so [1] is that slide.
                if (Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1)
                    importer.CreateParametersTable(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1], currentModel.Name, currentModel);
            }
        }

        private void cmdInsertResultTable_Click(object sender, EventArgs e)
        {
            var fullPath = treeView1.SelectedNode.FullPath;
            dynamic activeDoc = ribbon.GetActiveDocument();
            if (activeDoc != null)
            {
                dynamic currentModel = activeDoc.Lookup(fullPath);
                if (Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1)
                    importer.CreateResultsTable(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1], currentModel.Name, currentModel);
            }
        }
    }
}
