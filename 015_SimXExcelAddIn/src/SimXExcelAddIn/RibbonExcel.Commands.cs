/*
 * Ribbon command handlers for the Excel add-in that drive a SimulationX document chosen in the
 * model drop-down. They reset it, show the model or file explorer task panes for the active
 * workbook, and open a help viewer. They also keep the Start, Stop and Reset buttons in step with
 * the document's solution state. GetActiveDocument resolves the chosen document for the other
 * commands, and a pair of helpers detects whether Excel is busy editing a cell.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;

using AddInCommons;

namespace SimXExcelAddIn
{
    public partial class RibbonExcel : RibbonBase
    {
        /// <summary>
        /// The ribbon base must be built from the add-in's ribbon factory before the
        /// designer-generated controls are created.
        /// </summary>
        public RibbonExcel()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the
        /// ribbon base release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region addin UI commands
        private void buttonReset_Click(object sender, RibbonControlEventArgs e)
        {
            // test, if thre is an open document; if not just return
            dynamic doc = GetActiveDocument();
            if (doc == null)
            {
                return;
            }

            if (doc != null)
            {
                // After the reset, the buttons are refreshed so they reflect the document's new
                // solution state.
                doc.Reset();
                UpdateSimulationControls();
            }
        }

        private void buttonSelectFromModel_Click(object sender, RibbonControlEventArgs e)
        {
            CustomTaskPane pane = Globals.ThisAddIn.GetModelExplorer(Globals.ThisAddIn.Application.ActiveWorkbook);
            if (pane != null)
            {
                pane.Visible = true;
                ModelExplorer modelExplorer = (ModelExplorer)pane.Control;
                // The explorer fills its tree from this ribbon and its importer.
                modelExplorer.FillTree(this, importer);
            }
        }

        private void buttonSelectFromFile_Click(object sender, RibbonControlEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "SimulationX Projekt Files (*.isx)|*.isx";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            CustomTaskPane pane = Globals.ThisAddIn.GetFileExplorer(Globals.ThisAddIn.Application.ActiveWorkbook);
            if (pane != null)
            {
                pane.Visible = true;
                FileExplorer explorer = (FileExplorer)pane.Control;
                explorer.InitTree(dialog.FileName);

                // The model opened from the chosen project file lives only for this block, and
                // BeginReadResults is called before its Results are enumerated into the explorer.
                using (Model model = new Model(dialog.FileName))
                {
                    model.BeginReadResults();
                    Microsoft.Office.Interop.Excel.Worksheet activeSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;

                    foreach (KeyValuePair<string, Result> item in model.Results)
                    {
                        explorer.AddItem(item);                        
                    }
                }
            }
        }

        private void UpdateSimulationControls()
        {
            UpdateSimulationControls(GetActiveDocument());
        }

        /// <summary>
        /// Maps the solution state to button availability. NotSolved enables only Start. Solved or
        /// SimulationError enables only Reset. Any other state enables only Stop. A null document
        /// leaves the buttons unchanged.
        /// </summary>
        private void UpdateSimulationControls(dynamic doc)
        {
            if (doc == null)
            {
                return;
            }

            // SolutionState comes through a dynamic object, so it is cast to int to compare
            // against the ModelState values.
            switch ((int)doc.SolutionState)
            {
                case (int)Model.ModelState.NotSolved:
                    {
                        buttonStart.Enabled = true;
                        buttonStop.Enabled = false;
                        buttonReset.Enabled = false;

                        break;
                    }
                case (int)Model.ModelState.SimulationError:
                case (int)Model.ModelState.Solved:
                    {
                        buttonStart.Enabled = false;
                        buttonStop.Enabled = false;
                        buttonReset.Enabled = true;
                        break;
                    }
                default:
                    {
                        buttonStart.Enabled = false;
                        buttonStop.Enabled = true;
                        buttonReset.Enabled = false;
                        break;
                    }
            }
        }

        private void buttonHelp_Click(object sender, RibbonControlEventArgs e)
        {
            // Errors from creating the viewer or reading its resource paths are shown to the user
            // rather than propagated out of the ribbon event.
            try
            {
                HelpViewer helpWindow = new HelpViewer();
                helpWindow.HelpFileID = Properties.Resources.HelpID;// Pfad zur txt mit helpIDs für Tooltips
                helpWindow.HelpFile = Properties.Resources.HelpFile;// Pfad zum Shfb *.chm file
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SimulationX Excel Add-In", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Returns the first document of the SimulationX application whose Name equals the selected
        /// drop-down item's Tag text and whose Comment equals its Label. It returns null when there
        /// is no application or no document matches.
        /// </summary>
        public dynamic GetActiveDocument()
        {
            dynamic importerDynamic = Globals.ThisAddIn.SimXApp;
            if (importerDynamic != null)
            {
                foreach (dynamic doc in (System.Collections.IEnumerable)importerDynamic.Documents)
                {
                    if (doc.Name == dropDownModel.SelectedItem.Tag.ToString() && doc.Comment == dropDownModel.SelectedItem.Label)
                    {
                        return doc;
                    }
                }
            }
            return null;
        }

        #region private methods
        /// <summary>
        /// Warns the user and returns true when Excel is in edit mode, so a caller can abandon its
        /// command.
        /// </summary>
        private bool CheckExcelEditMode()
        {
            if (IsInEditMode())
            {
                MessageBox.Show(Properties.Resources.WarningExcelIsInEditMode, "SimulationX Excel-AddIn", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        } // CheckExcelEditMode

        /// <summary>
        /// Probes edit mode by switching Excel's Interactive flag off. A failure of that call is
        /// treated as edit mode. If the flag is already off, false is returned without changes.
        /// Otherwise the flag is switched back on.
        /// </summary>
        private bool IsInEditMode()
        {
            try
            {
                if (Globals.ThisAddIn.Application.Interactive)
                {
                    Globals.ThisAddIn.Application.Interactive = false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return true;
            }
            Globals.ThisAddIn.Application.Interactive = true;

            return false;
        } // IsInEditMode
        #endregion
    }
}
