/*
 * Toolbar handlers for a checkable result tree: the chart buttons read the checked results and
 * place charts on the single selected slide, or on new slides after it. The tree's check handler
 * keeps child and parent check states in line and enables each button only when the checked count
 * suits it. The class also disposes its designer components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;
using AddInCommons;

namespace SimXPowerPointAddIn
{
    public partial class ModelExplorer : UserControl
    {
        /// <summary>
        /// Needs exactly two checked results and exactly one selected slide. The result matching
        /// the tree's selected node goes last in the chart call, and the other result supplies the
        /// title. With no node selected, selectedVar stays null, so the comparison normally fails
        /// and the else branch runs.
        /// </summary>
        private void tsButtonNewChartYx_Click(object sender, EventArgs e) {

            dynamic doc = ribbon.GetActiveDocument();

            if (doc != null) {
                List<dynamic> selectedData = new List<dynamic>();
                GetCheckedResults(ref selectedData, treeView1.Nodes);

                if (selectedData.Count == 2) {

                    // einen Pfad aus ausgewählter SX-Komponente und Variable zusammenbauen
                    if (Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1) {

                        dynamic selectedVar = null;
                        if (treeView1.SelectedNode != null) {
                            string fullpath = treeView1.SelectedNode.FullPath;
                            // Resolves the selected node's tree path back to a document object, so
                            // it can be compared with the checked results.
                            selectedVar = doc.Lookup(fullpath);
                        }

                        if (selectedVar == selectedData[1]) {
                            // Slide mit XY-Chart befüllen
                            importer.CreateChart(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1],
                                selectedData[0].Comment, selectedData[0], selectedData[1]);
                        }
                        else {
                            // Slide mit XY-Chart befüllen
                            importer.CreateChart(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1],
                                selectedData[1].Comment, selectedData[1], selectedData[0]);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// With two checked results, draws one chart of both against the document's "t" results.
        /// Any other count gives one new slide and chart per result, and zero results does nothing.
        /// Any exception is swallowed by the empty catch.
        /// </summary>
        private void tsButtonNewChartYt_Click(object sender, EventArgs e) {

            dynamic doc = ribbon.GetActiveDocument();

            if (doc != null) {
                try {
                    List<dynamic> selectedData = new List<dynamic>();
                    GetCheckedResults(ref selectedData, treeView1.Nodes);
                    dynamic title;

                    if (selectedData.Count == 2) {
                        // Slide mit XY-Chart befüllen
                        if (Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1) {
                            title = selectedData[0].Comment;
                            importer.CreateChart(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1],
                                title, doc.Results("t"), selectedData);
                        }
                    } else {
                        if (Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1) {
                            foreach (var data in selectedData) {
                                // The insert position is read again from the current selection on
                                // each pass, after the previous GotoSlide has moved the view.
                                int rInd = Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.SlideIndex + 1;
                                Slide newSlide = Globals.ThisAddIn.Application.ActivePresentation.Slides.AddSlide(rInd, Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.CustomLayout);
                                Globals.ThisAddIn.Application.ActiveWindow.View.GotoSlide(rInd);

                                // Slide mit XY-Chart befüllen
                                importer.CreateChart(newSlide, data.Comment, doc.Results("t"), data);
                            }
                        }
                    }
                } catch { }

            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e) {
            // Only user actions cascade downward. Checked changes made in code raise AfterCheck
            // with TreeViewAction.Unknown, so the child updates cause no further cascades and no
            // repeated button refresh.
            if (e.Action == TreeViewAction.ByKeyboard || e.Action == TreeViewAction.ByMouse) {
                CheckRecursive(e.Node);
            }
            // Setting the parent's Checked fires this handler again for the parent, so an uncheck
            // clears every ancestor up to the root.
            if (!e.Node.Checked && e.Node.Parent != null) {
                e.Node.Parent.Checked = false;
            }
            if (e.Action == TreeViewAction.ByKeyboard || e.Action == TreeViewAction.ByMouse) {
                List<dynamic> selectedData = new List<dynamic>();
                GetCheckedResults(ref selectedData, treeView1.Nodes);
                List<dynamic> selectedComp = new List<dynamic>();
                GetCheckedComponents(ref selectedComp, treeView1.Nodes);

                // Chart over t needs at least one result, the XY chart exactly two, and the
                // parameter table needs tsBtnCheck toggled on plus a checked component.
                tsButtonNewChartYt.Enabled = selectedData.Count > 0;
                tsButtonNewChartYx.Enabled = selectedData.Count == 2;
                tsButtonNewParamTable.Enabled = tsBtnCheck.Checked && selectedComp.Count > 0;
            }
        }

        /// <summary>
        /// Depth-first walk that copies the parent's state to every descendant.
        /// </summary>
        private void CheckRecursive(TreeNode parent) {
            foreach (TreeNode node in parent.Nodes) {
                node.Checked = parent.Checked;
                CheckRecursive(node);
            }
        }

        /// <summary>
        /// Releases the designer's components container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
