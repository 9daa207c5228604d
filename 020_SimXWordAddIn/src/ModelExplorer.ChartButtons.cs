/*
 * Toolbar handlers that turn the tree's check mode on and off and build charts from the checked
 * result nodes. Each handler gathers the checked results again by walking treeView1.Nodes, so the
 * buttons act on whatever is checked when they are clicked. The active document comes from the
 * ribbon, and charts are inserted into Word's active document through the importer.
 */
using AddInCommons;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SimXWordAddIn
{
    public partial class ModelExplorer : UserControl
    {
        private void tsBtnCheck_Click(object sender, EventArgs e)
        {
            // Toggling check mode also shows or hides the tree checkboxes, and turning it off
            // disables all three buttons below.
            tsBtnCheck.Checked = !tsBtnCheck.Checked;
            treeView1.CheckBoxes = tsBtnCheck.Checked;

            var checkedResults = new List<dynamic>();
            GetCheckedResults(ref checkedResults, treeView1.Nodes);

            var checkedComponents = new List<dynamic>();
            GetCheckedComponents(ref checkedComponents, treeView1.Nodes);

            // Y-t needs at least one checked result, Y-x exactly two, and the parameter table at
            // least one checked component.
            tsButtonNewChartYt.Enabled = tsBtnCheck.Checked && checkedResults.Count > 0;
            tsButtonNewChartYx.Enabled = tsBtnCheck.Checked && checkedResults.Count == 2;
            tsButtonNewParamTable.Enabled = tsBtnCheck.Checked && checkedComponents.Count > 0;
        }

        private void tsButtonNewChartYt_Click(object sender, EventArgs e)
        {
            // check if a word doc is open and selected
            dynamic doc = ribbon.GetActiveDocument();

            if (doc != null)
            {
                var checkedResults = new List<dynamic>();
                GetCheckedResults(ref checkedResults, treeView1.Nodes);


                // Exactly two checked results give one shared chart titled by the first; any other
                // count gives one chart per result, each against the document's "t" results.
                if (checkedResults.Count == 2)
                {
                    importer.CreateChart(Globals.ThisAddIn.Application.ActiveDocument,
                        checkedResults[0].Comment,
                        doc.Results("t"), checkedResults, false);
                }
                else
                {
                    foreach (var result in checkedResults)
                    {
                        importer.CreateChart(Globals.ThisAddIn.Application.ActiveDocument,
                            result.Comment,
                            doc.Results("t"), result, false);
                    }
                }

            }

        }

        private void tsButtonNewChartYx_Click(object sender, EventArgs e)
        {
            // check if a word doc is open and selected
            dynamic doc = ribbon.GetActiveDocument();

            if (doc != null)
            {
                var checkedResults = new List<dynamic>();
                GetCheckedResults(ref checkedResults, treeView1.Nodes);

                if (checkedResults.Count == 2)
                {
                    // The selected tree node, looked up by its full path, picks which of the two
                    // results is passed last and titles the chart.
                    dynamic x = null;
                    if (treeView1.SelectedNode != null)
                    {
                        string xKey = treeView1.SelectedNode.FullPath;
                        x = doc.Lookup(xKey);
                    }
                    if (x == checkedResults[1])
                    {
                        importer.CreateChart(Globals.ThisAddIn.Application.ActiveDocument,
                        checkedResults[1].Comment,
                        checkedResults[0], checkedResults[1], false);
                    }
                    else
                    {
                        // Reached when nothing is selected or the selection is not the second
                        // result, so the first result titles the chart.
                        importer.CreateChart(Globals.ThisAddIn.Application.ActiveDocument,
                        checkedResults[0].Comment,
                        checkedResults[1], checkedResults[0], false);
                    }
                }
            }
        }
    }
}
