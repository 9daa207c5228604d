/*
 * Ribbon click handlers that create, refresh and tear down bindings between Excel cells and
 * SimulationX models, using state shared on Globals.ThisAddIn (MySx, MyNode, MyDataBinder, boms,
 * ribbonShowDlg). Creating a binding needs MySx, so it is made on demand before models are built,
 * a binder is attached to the new node, and markup is evaluated against it. The removal handlers
 * delete the node tree, clear MyNode and boms, and then reuse the Refresh handler so the sheet
 * recalculates.
 */
using SimX39;
using System;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using SimXExcelAddIn.Properties;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using SimulationXExcelAddIn;
using System.ServiceModel;

namespace SimXExcelAddIn
{
    public partial class RibbonExcel
    {
        private void RibbonExcel_Load(object sender, RibbonUIEventArgs e)
        {
        }

        private void button1_Click(object sender, RibbonControlEventArgs e)
        {
            this.openInSimulationXToolStripMenuItem_Click(sender, e);
        }

        private void button3_Click(object sender, RibbonControlEventArgs e)
        {
            // Building runs only while BOMs is empty; whether or not it runs, the handler ends by
            // reloading boms from RefreshBindingResults.
            if (Globals.ThisAddIn.BOMs.Count == 0)
            {
                Excel.Worksheet activeWorksheet = ((Excel.Worksheet)Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet);
                var xLBinder = new ExcelDataBinderSimx();

                // GetFormularikName and CreateModels below both dereference MySx, so it has to
                // exist before they run.
                if (Globals.ThisAddIn.MySx == null)
                {
                    CreateSimulationXObjects();
                }

                string fileName = xLBinder.GetFormularikName(Globals.ThisAddIn.MySx);
                Globals.ThisAddIn.MyNode = Globals.ThisAddIn.MySx.CreateModels(fileName);
                Globals.ThisAddIn.MyDataBinder = new ExcelDataBinderSimx();
                // "<" and ">" are passed to SetBinder together with the freshly created node.
                Globals.ThisAddIn.MyDataBinder.SetBinder(Globals.ThisAddIn.MyNode, "<", ">");

                // When the ribbon context is a workbook the filter is null; in any other context,
                // a semicolon-separated list of type names is passed as the filter.
                string bindingFilter = this.Context is Excel.Workbook ? null : "SimEntityClass;FlexoModel;Float;Int;Bool;InputOutput;SimFileReference;Dimension;String";
                Globals.ThisAddIn.boms = Globals.ThisAddIn.MySx.EvaluateMarkupAndBindClass(Globals.ThisAddIn.MyNode, null, null, null, 0, bindingFilter);
            }
            Globals.ThisAddIn.boms = Globals.ThisAddIn.MySx.RefreshBindingResults();
        }

        private void button4_Click(object sender, RibbonControlEventArgs e)
        {
            // ActiveChart is null when no chart is selected, so the refresh is skipped in that
            // case.
            var activeChart = Globals.ThisAddIn.Application.ActiveChart;
            if (activeChart != null)
            {
                activeChart.Refresh();
            }

            // Any exception thrown while rewriting cells is caught and ignored, so the refresh
            // ends silently.
            try
            {
                var sht = (Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet;

                var usedRange = sht.UsedRange;
                foreach (var used in usedRange)
                {
                    var t = used as Excel.Range;
                    if (t != null)
                    {
                        // Assigning Formula back to itself rewrites each cell so dependent formulas
                        // and bound displays recalculate; cells with formulas keep them.
                        t.Formula = t.Formula;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void button5_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = new ExcelDataBinderSimx();
            // Startup is called when MyNode is null, before the node is dereferenced.
            if(Globals.ThisAddIn.MyNode == null)
            {
                Globals.ThisAddIn.Startup();
            }
            // Teardown order is children first, then the node's binding, then the node itself;
            // afterwards both shared references are cleared.
            Globals.ThisAddIn.MyNode.DeleteChildren();
            xl.RemoveBindingFromNode(Globals.ThisAddIn.MyNode as SimNode);
            Globals.ThisAddIn.MyNode.Delete();
            Globals.ThisAddIn.MyNode = null;
            Globals.ThisAddIn.boms = null;

            // The event args are passed as null; button4_Click never reads them.
            button4_Click(sender, null);
        }

        private void button6_Click(object sender, RibbonControlEventArgs e)
        {
            var xl = new ExcelDataBinderSimx();
            // Unlike button5, this handler first removes the bindings held in boms, so Startup
            // runs when boms is null.
            if (Globals.ThisAddIn.boms ==null)
            {
                Globals.ThisAddIn.Startup();
            }
            xl.RemoveBinding(Globals.ThisAddIn.boms);
            Globals.ThisAddIn.MyNode.DeleteChildren();
            xl.RemoveBindingFromNode(Globals.ThisAddIn.MyNode as SimNode);
            Globals.ThisAddIn.MyNode.Delete();
            Globals.ThisAddIn.MyNode = null;
            Globals.ThisAddIn.boms = null;

            button4_Click(sender, null);
        }

        private void groupExcel_DialogLauncherClick(object sender, RibbonControlEventArgs e)
        {
            // One ModelExplorer is reused while it stays open; a new one is created when none
            // exists or the previous one has been disposed.
            if (Globals.ThisAddIn.ribbonShowDlg == null || Globals.ThisAddIn.ribbonShowDlg.IsDisposed)

                Globals.ThisAddIn.ribbonShowDlg = new ModelExplorer(Globals.ThisAddIn.MySx,null);

            Globals.ThisAddIn.ribbonShowDlg.Show();
        }

        private void button7_Click(object sender, RibbonControlEventArgs e)
        {
            var root = this.Context as Excel.Workbook;
            if (root == null)
                return;

            // MakeActive is called once for every sheet in the workbook, in sheet order.
            foreach(Excel.Worksheet sheet in root.Sheets)
            {
                this.MakeActive(sheet);
            }
        }

        private void buttonRemoveMarkUp_Click(object sender, RibbonControlEventArgs e)
        {
            Excel.Worksheet activeWorksheet = ((Excel.Worksheet)Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet);

            Excel.Range activeCell = ((Excel.Range)activeWorksheet.Application.ActiveCell);

            // Only formulas holding a double quote are rewritten; the text between the first pair
            // of double quotes becomes the new cell content.
            if (activeCell.FormulaLocal.ToString().StartsWith("=") && activeCell.FormulaLocal.ToString().Contains("\""))
            {
                ForeColorActiveCell(activeCell);

                // Example: =X("abc") splits on '"' into "=X(", "abc" and ")", so the cell becomes
                // abc.
                activeCell.Formula = activeCell.FormulaLocal.ToString().Split('\"')[1];
            }
        }

        private void button8_Click(object sender, RibbonControlEventArgs e)
        {
            var root = this.Context as Excel.Workbook;
            if (root == null)
                return;

            // UnbindChildren supplies the node whose descendants are deleted first, before the
            // node itself is removed.
            SimNode node = this.UnbindChildren(root);

            this.DeleteChildrenRecursive(node);
            node.Delete();
        }

        private void groupExcel_DialogLauncherClick_1(object sender, RibbonControlEventArgs e)
        {
            // Wired to group1's dialog launcher; when MyNode is null, nothing happens.
            Globals.ThisAddIn.MyNode?.DeleteChildrenRecursive();
        }
    }
}
