/*
 * Routes SimulationX ribbon actions in Excel to the connected application object and its documents
 * through late-bound dynamic calls. Selecting a model activates the document whose Comment matches
 * the dropdown label and then refreshes the simulation controls, as Start and Stop also do.
 * Results are imported through the shared importer, either from the active document or from a
 * chosen project file, into the active workbook.
 */
using System.Windows.Forms;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace SimXExcelAddIn
{
    public partial class RibbonExcel : RibbonBase
    {
        private void buttonConnect_Click(object sender, RibbonControlEventArgs e)
        {
            this.Connect("");
        }

        private void dropDownModel_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            dynamic simXApp = Globals.ThisAddIn.SimXApp;
            // Without a connected application, the dropdown's look stays unchanged and no document
            // is activated.
            if (simXApp == null) return;
            dropDownModel.Image = this.dropDownModel.SelectedItem.Image;
            dropDownModel.ScreenTip = this.dropDownModel.SelectedItem.ScreenTip;
            dropDownModel.SuperTip = this.dropDownModel.SelectedItem.SuperTip;

            // Only the first document whose Comment equals the selected label is activated. If
            // none matches, only the dropdown's image and tips change.
            foreach (dynamic doc in simXApp.Documents)
            {
                if (doc.Comment == this.dropDownModel.SelectedItem.Label)
                {
                    doc.Activate();
                    this.UpdateSimulationControls();
                    break;
                }
            }
        }

        private void toggleButtonModelExplorer_Click(object sender, RibbonControlEventArgs e)
        {
            CustomTaskPane customPane = Globals.ThisAddIn.GetModelExplorer(Globals.ThisAddIn.Application.ActiveWorkbook);

            // The tree is refilled only when a pane exists for the active workbook and is shown,
            // so a click while it is hidden does nothing here.
            if (customPane != null && customPane.Visible == true)
            {
                ModelExplorer model_explorer = (ModelExplorer)customPane.Control;
                model_explorer.FillTree(this, importer);
            }
        }

        private void buttonImportResults_Click(object sender, RibbonControlEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            importer.ImportResults(this.GetActiveDocument(), Globals.ThisAddIn.Application.ActiveWorkbook);
        }

        private void buttonImportFromFile_Click(object sender, RibbonControlEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "SimulationX Projekt Files (*.isx)|*.isx";
            // Cancelling the dialog leaves the cursor and the workbook untouched.
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                Importer.ImportResults(ofd.FileName, Globals.ThisAddIn.Application.ActiveWorkbook);
            }
        }

        private void buttonStart_Click(object sender, RibbonControlEventArgs e)
        {
            dynamic activeDocument = this.GetActiveDocument();
            if (activeDocument == null) return;
            if (activeDocument != null) {
                // Start and Stop are resolved at run time, so a document object without them
                // throws only when clicked.
                activeDocument.Start();
                this.UpdateSimulationControls();
            }
        }

        private void buttonStop_Click(object sender, RibbonControlEventArgs e)
        {
            dynamic activeDocument = this.GetActiveDocument();
            if (activeDocument == null) return;
            if (activeDocument != null) {
                activeDocument.Stop();
                this.UpdateSimulationControls();
            }
        }
    }
}
