/*
 * Fills the active Word document with content from documents of the application held in
 * `Globals.ThisAddIn.SimXApp`, and keeps the ribbon in step with that application and with Word.
 * `UpdateDocumentList` rebuilds the model drop-down whenever documents open, are created or close.
 * The item selected there is the shared key: `GetActiveDocument` resolves it back to a document
 * object, and `DoImport` and `buttonUpdate_Click` work on that object. The `importer` field
 * performs every write into Word and is also handed to the model explorer pane. The pane's
 * visibility is mirrored in the toggle button on each Word document change.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using Microsoft.Office.Interop.Word;

namespace SimXWordAddIn
{
    using Microsoft.Office.Tools.Ribbon;


    public partial class RibbonWord
    {
        /// <summary>
        /// Late-bound helper that creates the images and tables in Word and performs updates; it is
        /// also passed to `ModelExplorer.FillTree`, so both share one instance.
        /// </summary>
        private dynamic importer = null;

        /// <summary>
        /// Keeps the toggle button matching the task pane of the newly active Word document, since
        /// each document has its own pane. With no documents open, or no pane, the button is left
        /// as it was.
        /// </summary>
        private void Application_DocumentChange()
        {
            if (Globals.ThisAddIn.Application.Documents.Count > 0)
            {
                Microsoft.Office.Tools.CustomTaskPane ctp = Globals.ThisAddIn.GetTaskPane(Globals.ThisAddIn.Application.ActiveDocument);

                if (ctp != null)
                {
                    toggleButtonModelExplorer.Checked = ctp.Visible;
                }
            }
        }
        
        private void Reporting_DialogLauncherClick(object sender, RibbonControlEventArgs e)
        {
            new PropertiesReport().ShowDialog();
        }

        /// <summary>
        /// The dialog lets the user choose sections, and the saved settings are then read. Sections
        /// are written in a fixed order: diagram view, parameters (global, element, connection),
        /// results (global, element, connection), natural frequencies, then result diagrams.
        /// Cancelling the dialog or having no selected model leaves the document untouched.
        /// </summary>
        private void DoImport(Microsoft.Office.Interop.Word.Document doc)
        {
            PropertiesReport pr = new PropertiesReport();

            // Show selection dialog
            if (pr.ShowDialog() != DialogResult.OK) return;

            dynamic root = GetActiveDocument();

            if (root == null) return;

            if (Properties.Settings.Default.IncludeDiagramView)
            {
                // The view is written to a fixed temporary file, inserted, then deleted. If saving
                // produced no file, the image is skipped without any message.
                String path = System.IO.Path.GetTempPath();
                String fileName = path + "image.png";

                root.SaveActiveView(fileName);
                
                if (File.Exists(fileName))
                {                
                    importer.CreateImage(doc, root.Comment, fileName, true);

                    File.Delete(fileName);
                }
            }

            if (Properties.Settings.Default.IncludeGlobalParameters)
            {
				importer.CreateParametersTable(doc, Properties.Resources.GlobalParameters, root, true);
            }

            if (Properties.Settings.Default.IncludeElementParameters)
            {
                // One table per element, titled by the element's name, in the order the model
                // enumerates them.
                foreach (dynamic element in root.SimObjects)
                {
                    importer.CreateParametersTable(doc, element.Name, element, true);
                }
            }

            if (Properties.Settings.Default.IncludeConnectionParameters)
            {
                foreach (dynamic connection in root.Connections)
                {
                    importer.CreateParametersTable(doc, connection.Name, connection, true);
                }
            }

            if (Properties.Settings.Default.IncludeGlobalResults)
            {
				importer.CreateResultsTable(doc, Properties.Resources.GlobalResults, root, true);
            }

            if (Properties.Settings.Default.IncludeElementResults)
            {
                foreach (dynamic element in root.SimObjects)
                {
                    importer.CreateResultsTable(doc, element.Name, element, true);
                }
            }

            if (Properties.Settings.Default.IncludeConnectionResults)
            {
                foreach (var connection in root.Connections)
                {
                    importer.CreateResultsTable(doc, connection.Name, connection, true);
                }
            }

			if (Properties.Settings.Default.IncludeFrequencies)
            {
				// The frequencies are calculated before they are read, so the table and the
				// per-mode tables below reflect the current model.
				dynamic freq = root.NaturalFrequencies;

				freq.DoCalculation(false);

				importer.CreateFrequenciesTable(doc, Properties.Resources.Frequencies, freq, true);

				// For each mode, a deviation table and an energy table are written, with titles
				// built by `GetFTitle`. `DrawBars` is passed through to both.
				foreach (dynamic mode in freq)
				{
					importer.CreateDeviationTable(doc, Properties.Resources.Deviation + GetFTitle(mode), mode, root, Properties.Settings.Default.DrawBars, true);

					importer.CreateEnergyTable(doc, Properties.Resources.Energy + GetFTitle(mode), mode, root, Properties.Settings.Default.DrawBars, true);
				}
			}

            if (Properties.Settings.Default.IncludeResultDiagrams)
            {
                String path = System.IO.Path.GetTempPath();
                // `ConvertMetafiles` decides whether pages are saved as PNG or as EMF; both use
                // the same reused temporary name.
                String extension = Properties.Settings.Default.ConvertMetafiles ? ".png" : ".emf";
                String fileName = path + "image" + extension;

                foreach (var window in root.ResultWindows)
                {
                    // Counts pages in step with the enumeration, because Save addresses a page by
                    // its position in the window, from 1.
                    int pageIndex = 1;

                    foreach (var page in window.Pages)
                    {
                        window.Save(fileName, pageIndex);

                        if (File.Exists(fileName))
                        {
                            importer.CreateImage(doc, page.GetProperty("title"), fileName, true);

                            File.Delete(fileName);
                        }

                        pageIndex++;
                    }
                }
            }
        }

        private void buttonImport_Click(object sender, RibbonControlEventArgs e)
        {
            DoImport(Globals.ThisAddIn.Application.ActiveDocument);
        }

        private void buttonConnect_Click(object sender, RibbonControlEventArgs e)
        {
            Connect();
        }

        /// <summary>
        /// Both action buttons stay disabled unless a connected application has at least one
        /// document. Each item keeps the document's `Name` in `Tag` and its `Comment` as the label,
        /// and `GetActiveDocument` later matches on both values. Null entries are skipped.
        /// </summary>
        private void UpdateDocumentList()
        {
            buttonImport.Enabled = false;
            buttonUpdate.Enabled = false;

            dropDownModel.Items.Clear();

            if (Globals.ThisAddIn.SimXApp != null && Globals.ThisAddIn.SimXApp.Documents.Count > 0)
            {
                buttonImport.Enabled = true;
                buttonUpdate.Enabled = true;
                dropDownModel.Items.Clear();

                int selectedIndex = -1;

                foreach (var document in Globals.ThisAddIn.SimXApp.Documents)
                {
                    if (document == null) continue;

                    RibbonDropDownItem item = Factory.CreateRibbonDropDownItem();

                    item.Image = Properties.Resources.isx16;
                    item.Tag = document.Name;
                    item.Label = document.Comment;
                    item.ScreenTip = document.FullName;
                    item.SuperTip = document.Comment;

                    if (document.FullName.EndsWith(".isx", StringComparison.CurrentCultureIgnoreCase)) item.Image = Properties.Resources.isx16; else if (document.FullName.EndsWith(".ism", StringComparison.CurrentCultureIgnoreCase)) item.Image = Properties.Resources.ism16;

                    dropDownModel.Items.Add(item);

                    // The application's active document becomes the selection, so after a rebuild
                    // the drop-down points at the model that is already active.
                    if (document == Globals.ThisAddIn.SimXApp.ActiveDocument)
                    {
                        selectedIndex = dropDownModel.Items.Count - 1;

                        dropDownModel.Image = dropDownModel.SelectedItem.Image;
                        dropDownModel.ScreenTip = dropDownModel.SelectedItem.ScreenTip;
                    }
                }

                if (selectedIndex >= 0)
                {
                    dropDownModel.SelectedItem = dropDownModel.Items[selectedIndex];
                }
            }
        }

        /// <summary>
        /// Finds the first document whose comment equals the selected label and activates it. If
        /// two documents share a comment, the first one in enumeration order wins. If the explorer
        /// pane is visible, it is refilled so it shows the newly chosen model.
        /// </summary>
        private void dropDownModel_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            if (Globals.ThisAddIn.SimXApp == null) return;

            dropDownModel.Image = dropDownModel.SelectedItem.Image;
            dropDownModel.ScreenTip = dropDownModel.SelectedItem.ScreenTip;
            dropDownModel.SuperTip = dropDownModel.SelectedItem.SuperTip;

            foreach (var document in Globals.ThisAddIn.SimXApp.Documents)
            {
                if (document.Comment == dropDownModel.SelectedItem.Label)
                {
                    document.Activate();

                    Microsoft.Office.Tools.CustomTaskPane ctp = Globals.ThisAddIn.GetTaskPane(Globals.ThisAddIn.Application.ActiveDocument);

                    if (ctp != null)
                    {
                        if (ctp.Visible)
                        {
                            ModelExplorer me = (ModelExplorer)ctp.Control;

                            me.FillTree(this, importer);
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Shows or hides the current Word document's pane to match the toggle. The tree is filled
        /// only when the pane becomes visible.
        /// </summary>
        private void toggleButtonModelExplorer_Click(object sender, RibbonControlEventArgs e)
        {
            Microsoft.Office.Tools.CustomTaskPane ctp = Globals.ThisAddIn.GetTaskPane(Globals.ThisAddIn.Application.ActiveDocument);

            if (ctp != null)
            {
                ctp.Visible = toggleButtonModelExplorer.Checked;

                if (ctp.Visible)
                {
                    ModelExplorer me = (ModelExplorer)ctp.Control;

                    me.FillTree(this, importer);
                }
            }
        }

        /// <summary>
        /// Hands the selected model to the importer, which updates the document; nothing happens
        /// when no model matches the selection.
        /// </summary>
        private void buttonUpdate_Click(object sender, RibbonControlEventArgs e)
        {
            dynamic root = GetActiveDocument();

            if (root == null) return;

            importer.Update(root);
        }

        /// <summary>
        /// Any exception raised while the help viewer is set up is shown to the user in an error
        /// box, not thrown on into the ribbon.
        /// </summary>
        private void button1_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                AddInCommons.HelpViewer helpViewer = new AddInCommons.HelpViewer();
                helpViewer.HelpFileID = Properties.Resources.HelpID;
                helpViewer.HelpFile = Properties.Resources.HelpFile;
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "SimulationX Word Add-In", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the title suffix for a mode. A mode whose imaginary part is effectively zero is
        /// labelled by the time constant T = -1/Re. For example, Re = -0.5 gives " T = 2 [s]". When
        /// |Re| is at or below 1e-12, or at or above 1e10, the title is " T = 0 [s]". Oscillating
        /// modes use the damped frequency in hertz instead. All numbers use the "g6" format, which
        /// gives six significant digits.
        /// </summary>
        public static String GetFTitle(dynamic f) 
        {
            String format = "g6";
            String returnValue;

            if (Math.Abs(f.Im) < 1e-100)
            {
                if (Math.Abs(f.Re) > 1e-12 && Math.Abs(f.Re) < 1e10)
                {
                    double T = -1.0 / f.Re;
                    returnValue = " T = " + T.ToString(format) + " [s]";
                }
                else
                {
                    returnValue = " T = 0 [s]";
                }
            }
            else
            {
                returnValue = " f = " + f.fDamped.ToString(format) + " [Hz]";
            }

            return returnValue;
        }

        /// <summary>
        /// All three document events rebuild the list in full, not just the changed item.
        /// </summary>
        private void SimXApp_AfterOpenDocument(object ThisDocument)
        {
            UpdateDocumentList();
        }

        private void SimXApp_AfterNewDocument(object ThisDocument)
        {
            UpdateDocumentList();
        }

        private void SimXApp_AfterCloseDocument()
        {
            UpdateDocumentList();
        }


        /// <summary>
        /// Returns the document whose name and comment both match the selected drop-down item, or
        /// null when no application is connected or nothing matches. The caller has to handle null.
        /// </summary>
        public object GetActiveDocument()
        {
            object root = null;

            if (Globals.ThisAddIn.SimXApp != null)
            {
                foreach (var document in Globals.ThisAddIn.SimXApp.Documents)
                {
                    if (document.Name == dropDownModel.SelectedItem.Tag.ToString() && document.Comment == dropDownModel.SelectedItem.Label)
                    {
                        root = document;
                        break;
                    }
                }
            }

            return root;
        }
    }
}
