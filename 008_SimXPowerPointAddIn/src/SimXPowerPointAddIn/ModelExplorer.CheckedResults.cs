/*
 * Collects checked items from the model tree of the active document and turns them into PowerPoint
 * content. GetCheckedResults walks the node tree recursively and resolves each checked node's full
 * path into a document result. The new-parameter-table button gathers checked items into a list
 * and adds one new slide with a parameters table for each item, placed after the selected slide.
 */
using AddInCommons;
using Microsoft.Office.Interop.PowerPoint;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SimXPowerPointAddIn
{
    public partial class ModelExplorer : UserControl
    {
        /// <summary>
        /// Descends into every node's children whether or not the node itself is checked. Nodes
        /// whose lookup or result access throws are skipped silently, and only results whose
        /// Protocol is true are appended.
        /// </summary>
        void GetCheckedResults(ref List<dynamic> results, TreeNodeCollection nodes)
        {
            var doc = ribbon.GetActiveDocument();

            if (doc != null)
            {
                foreach (TreeNode x in nodes)
                {
                    if (x.Checked)
                    {
                        string path = x.FullPath;
                        try
                        {

                            // The node's FullPath is resolved to an object, then to a relative
                            // identifier that indexes the document's Results collection.
                            var callResult = doc.Lookup(path);
                            dynamic relIdent = callResult.GetRelIdent(doc);
                            dynamic scriptResult = doc.Results.Item(relIdent);

                            if ((scriptResult != null) && (scriptResult.Protocol == true))
                            {
                                results.Add(scriptResult);
                            }
                        }
                        catch { }
                    }

                    GetCheckedResults(ref results, x.Nodes);
                }
            }
        }

        private void tsBtnCheck_Click(object sender, EventArgs e)
        {
            // Shows or hides the tree's checkboxes to match the toggle button's checked state.
            treeView1.CheckBoxes = tsBtnCheck.Checked;
        }

        private void tsButtonNewParamTable_Click(object sender, EventArgs e)
        {
            var doc = ribbon.GetActiveDocument();

            if (doc != null)
            {

                List<dynamic> results = new List<dynamic>();

                GetCheckedComponents(ref results, treeView1.Nodes);

                if (results.Count > 0)
                {
                    foreach (dynamic r in results)
                    {
                        // The index is read on each pass from the current selection, so each new
                        // slide goes right after whichever slide is selected at that moment and
                        // reuses its custom layout.
                        int index = Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.SlideIndex + 1;

                        Microsoft.Office.Interop.PowerPoint.Slide slide = Globals.ThisAddIn.Application.ActivePresentation.Slides.AddSlide(index, Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.CustomLayout);
                        Globals.ThisAddIn.Application.ActiveWindow.View.GotoSlide(index);
                        importer.CreateParametersTable(slide, r.Comment, r);

                    }
                }

            }
        }
    }
}
