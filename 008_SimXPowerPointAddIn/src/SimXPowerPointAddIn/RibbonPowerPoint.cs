/*
 * Ribbon handlers that connect PowerPoint to an external simulation application through late-bound
 * `dynamic` calls and turn its models into slides. The model drop-down mirrors the application's
 * open documents and is rebuilt on each open, new or close event. Its selected item is the shared
 * state: GetActiveDocument resolves it back to a document, and Import, Update and the model
 * explorer all act on that document. Import first shows the settings dialog, then appends slides
 * section by section through the `importer` object.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using SimXPowerPointAddIn.Properties;
using AddInCommons;

namespace SimXPowerPointAddIn
{
    public partial class RibbonPowerPoint
    {
        /// <summary>
        /// Late-bound slide builder (images, parameter, result and frequency tables, updates), also
        /// handed to the model explorer through FillTree; its members are resolved only when
        /// called.
        /// </summary>
        dynamic importer = null;

        /// <summary>
        /// Each presentation has its own task pane from GetTaskPane, so on window activation the
        /// toggle is synced to that pane's visibility; with no pane the toggle keeps its state.
        /// </summary>
        private void Application_WindowActivate(Microsoft.Office.Interop.PowerPoint.Presentation Pres, Microsoft.Office.Interop.PowerPoint.DocumentWindow Wn)
        {
            Microsoft.Office.Tools.CustomTaskPane taskPane = Globals.ThisAddIn.GetTaskPane(Globals.ThisAddIn.Application.ActivePresentation);
            if (taskPane != null)
            {
                toggleButtonModelExplorer.Checked = taskPane.Visible;
            }
        }

        private void buttonConnect_Click(object sender, RibbonControlEventArgs e)
        {
            Connect();
        }

        /// <summary>
        /// Import and Update are disabled first and re-enabled only when the application exists and
        /// has at least one document, so they are off whenever the list is empty. Each item shows
        /// the document's Comment and stores its Name in Tag; GetActiveDocument later matches on
        /// both.
        /// </summary>
        void UpdateDocumentList()
        {
            buttonImport.Enabled = false;
            buttonUpdate.Enabled = false;

            dropDownModel.Items.Clear();
            dynamic simXApp = Globals.ThisAddIn.SimXApp;
            if (simXApp != null && simXApp.Documents.Count > 0)
            {
                buttonImport.Enabled = true;
                buttonUpdate.Enabled = true;

                // Stays -1 when no listed document matches the application's active document; then
                // no selection is set after the loop.
                int index = -1;
                foreach (dynamic doc in simXApp.Documents)
                {
                    var item = this.Factory.CreateRibbonDropDownItem();
                    // The .isx icon is the default; only a .ism ending swaps it, so any other
                    // extension also shows the .isx icon.
                    item.Image = SimXPowerPointAddIn.Properties.Resources.isx16;
                    item.Label = doc.Comment;
                    item.Tag = doc.Name;
                    item.ScreenTip = doc.Comment;
                    item.SuperTip = doc.FullName;
                    if (doc.FullName.EndsWith(".isx", StringComparison.CurrentCultureIgnoreCase))
                        item.Image = SimXPowerPointAddIn.Properties.Resources.isx16;
                    else
                    if (doc.FullName.EndsWith(".ism", StringComparison.CurrentCultureIgnoreCase))
                        item.Image = SimXPowerPointAddIn.Properties.Resources.ism16;
                    dropDownModel.Items.Add(item);
                    if (doc.Name == simXApp.ActiveDocument.Name)
                    {
                        index = dropDownModel.Items.Count - 1;
                        dropDownModel.Image = dropDownModel.SelectedItem.Image;
                        dropDownModel.ScreenTip = dropDownModel.SelectedItem.ScreenTip;
                    }
                }

                // The selection is set once, after all items exist, so the Items index found
                // during the loop is still valid.
                if (index >= 0)
                {
                    dropDownModel.SelectedItem = dropDownModel.Items[index];
                }
            }
        }

        /// <summary>
        /// Open, new and close events all rebuild the list so the drop-down always matches the
        /// application's document set.
        /// </summary>
        private void SimXApp_AfterOpenDocument(dynamic ThisDocument)
        {
            UpdateDocumentList();
        }

        private void SimXApp_AfterNewDocument(dynamic ThisDocument)
        {
            UpdateDocumentList();
        }

        private void SimXApp_AfterCloseDocument()
        {
            UpdateDocumentList();
        }

        /// <summary>
        /// Nothing happens on a presentation with no slides, because AddSlide takes its layout from
        /// the current slide selection.
        /// </summary>
        private void buttonImport_Click(object sender, RibbonControlEventArgs e)
        {
            if (Globals.ThisAddIn.Application.ActivePresentation.Slides.Count > 0)
                DoImport(Globals.ThisAddIn.Application.ActivePresentation);
        }

        /// <summary>
        /// Appends at the end and moves the view there: with 3 slides, the new slide goes to
        /// position 4 and the view jumps to slide 4.
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.Slide AddSlide()
        {
            int index = Globals.ThisAddIn.Application.ActivePresentation.Slides.Count;
            Microsoft.Office.Interop.PowerPoint.Slide slide = null;
            slide = Globals.ThisAddIn.Application.ActivePresentation.Slides.AddSlide(index + 1, Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.CustomLayout);
            Globals.ThisAddIn.Application.ActiveWindow.View.GotoSlide(index + 1);

            return slide;
        }

        /// <summary>
        /// DrawBars is cleared before the dialog, so bars are drawn only if the dialog sets it
        /// again; Cancel stops the import. Sections run in a fixed order and each appends slides,
        /// so slide order follows this method's order.
        /// </summary>
        void DoImport(Microsoft.Office.Interop.PowerPoint.Presentation presentation)
        {
            Settings.Default.DrawBars = false;
            if (new PropertiesReport().ShowDialog() != DialogResult.OK)
                return;

            // Holds a document, not the application; null when not connected or when no document
            // matches the drop-down selection.
            dynamic simXApp = GetActiveDocument();
            if (simXApp == null)
                return;

            if (Settings.Default.IncludeDiagramView)
            {
                // A fixed temp file name is reused and deleted after insertion; if saving the view
                // produced no file, no slide is added.
                string tmpPath = Path.GetTempPath();
                string title = tmpPath + "image.png";
                simXApp.SaveActiveView(title);
                if (File.Exists(title))
                {
                    importer.CreateImage(AddSlide(), simXApp.Comment, title);
                    File.Delete(title);
                }
            }

            if (Settings.Default.IncludeGlobalParameters)
            {
                importer.CreateParametersTable(AddSlide(), "Global Parameters", simXApp);
            }

            if (Settings.Default.IncludeElementParameters)
            {
                // One slide per element, titled with its Name; connections below follow the same
                // pattern.
                foreach (dynamic elem in simXApp.SimObjects)
                {
                    importer.CreateParametersTable(AddSlide(), elem.Name, elem);
                }
            }

            if (Settings.Default.IncludeConnectionParameters)
            {
                foreach (dynamic conn in simXApp.Connections)
                {
                    importer.CreateParametersTable(AddSlide(), conn.Name, conn);
                }
            }

            if (Settings.Default.IncludeGlobalResults)
            {
                importer.CreateResultsTable(AddSlide(), "Global Results", simXApp);
            }

            if (Settings.Default.IncludeElementResults)
            {
                foreach (dynamic elem in simXApp.SimObjects)
                {
                    importer.CreateResultsTable(AddSlide(), elem.Name, elem);
                }
            }

            if (Settings.Default.IncludeConnectionResults)
            {
                foreach (dynamic conn in simXApp.Connections)
                {
                    importer.CreateResultsTable(AddSlide(), conn.Name, conn);
                }
            }

            if (Settings.Default.IncludeFrequencies)
            {
                // The calculation runs before the summary table, then each frequency adds two
                // slides, deviation and energy, each titled with GetFTitle.
                dynamic nf = simXApp.NaturalFrequencies;
                nf.DoCalculation(false);
                importer.CreateFrequenciesTable(AddSlide(), Resources.Frequencies, nf);
                foreach (dynamic f in nf)
                {
                    importer.CreateDeviationTable(AddSlide(), Resources.Deviation + GetFTitle(f), f, simXApp, Settings.Default.DrawBars);
                    importer.CreateEnergyTable(AddSlide(), Resources.Energy + GetFTitle(f), f, simXApp, Settings.Default.DrawBars);
                }
            }

            if (Settings.Default.IncludeResultDiagrams)
            {
                // ConvertMetafiles picks the format: a .png file when set, otherwise a .emf file,
                // at the same temp path for every page.
                string tempPath = Path.GetTempPath();
                string title = tempPath;
                if (Settings.Default.ConvertMetafiles)
                    title += "image.png";
                else
                    title += "image.emf";

                foreach (dynamic disp in simXApp.ResultWindows)
                {
                    // Page index counted by hand, starting at 1, as Save takes the page by
                    // position.
                    int nPage = 1;
                    foreach (dynamic page in disp.Pages)
                    {
                        disp.Save(title, nPage);
                        if (File.Exists(title))
                        {
                            importer.CreateImage(AddSlide(), page.GetProperty("title"), title);
                            File.Delete(title);
                        }
                        nPage++;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the drop-down's image and tips from the new item, then activates the first
        /// document whose Comment equals the label. The model explorer tree is refilled only when
        /// its pane is visible.
        /// </summary>
        private void dropDownModel_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            dynamic simXApp = Globals.ThisAddIn.SimXApp;
            if (simXApp != null)
            {
                dropDownModel.Image = dropDownModel.SelectedItem.Image;
                dropDownModel.ScreenTip = dropDownModel.SelectedItem.ScreenTip;
                dropDownModel.SuperTip = dropDownModel.SelectedItem.SuperTip;
                foreach (dynamic doc in simXApp.Documents)
                {
                    if (doc.Comment == dropDownModel.SelectedItem.Label)
                    {
                        doc.Activate();
                        Microsoft.Office.Tools.CustomTaskPane taskPane = Globals.ThisAddIn.GetTaskPane(Globals.ThisAddIn.Application.ActivePresentation);
                        if (taskPane != null)
                        {
                            if (taskPane.Visible)
                            {
                                ModelExplorer modelExplorer = (ModelExplorer)taskPane.Control;
                                modelExplorer.FillTree(this, importer);
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides the active presentation's pane to match the toggle; the tree is filled
        /// only when it becomes visible.
        /// </summary>
        private void toggleButtonModelExplorer_Click(object sender, RibbonControlEventArgs e)
        {
            Microsoft.Office.Tools.CustomTaskPane taskPane = Globals.ThisAddIn.GetTaskPane(Globals.ThisAddIn.Application.ActivePresentation);
            taskPane.Visible = toggleButtonModelExplorer.Checked;
            if (taskPane.Visible)
            {
                ModelExplorer modelExplorer = (ModelExplorer)taskPane.Control;
                modelExplorer.FillTree(this, importer);
            }
        }

        /// <summary>
        /// Pushes the selected document into the importer's Update; does nothing when no document
        /// matches the selection.
        /// </summary>
        private void buttonUpdate_Click(object sender, RibbonControlEventArgs e)
        {
            dynamic doc = GetActiveDocument();
            if (doc == null)
                return;
            importer.Update(doc);
        }

        /// <summary>
        /// Opens the same settings dialog as Import, but the result is ignored and no slides are
        /// made.
        /// </summary>
        private void Reporting_DialogLauncherClick(object sender, RibbonControlEventArgs e)
        {
            new PropertiesReport().ShowDialog();
        }

        /// <summary>
        /// Any exception while creating or setting up the viewer is shown in a message box instead
        /// of leaving the ribbon handler.
        /// </summary>
        private void buttonHelp_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                HelpViewer helpViewer = new HelpViewer();
                helpViewer.HelpFileID = Resources.HelpID;
                helpViewer.HelpFile = Resources.HelpFile;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "SimulationX PowerPoint Add-In",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An imaginary part below 1E-100 counts as a real eigenvalue and yields a time constant T
        /// = -1/Re, e.g. Re = -0.5 gives " T = 2 [s]". A real part whose magnitude is not between
        /// 1E-12 and 1E+10 gives " T = 0 [s]". Otherwise the title shows fDamped in Hz. "g6" keeps
        /// six significant digits.
        /// </summary>
        public static string GetFTitle(dynamic f)
        {
            string format = "g6";
            string title;
            if (Math.Abs(f.Im) < 1E-100)
            {
                if (Math.Abs(f.Re) > 1E-12 && Math.Abs(f.Re) < 1E+10)
                {
                    double T = -1.0 / f.Re;
                    title = " T = " + T.ToString(format) + " [s]";
                }
                else
                {
                    title = " T = 0 [s]";
                }
            }
            else
            {
                title = " f = " + f.fDamped.ToString(format) + " [Hz]";
            }
            return title;
        }

        /// <summary>
        /// A document matches only when both Name equals the selected Tag and Comment equals the
        /// label. Returns null with no application or no match.
        /// </summary>
        public dynamic GetActiveDocument()
        {
            dynamic simXApp = Globals.ThisAddIn.SimXApp;
            if (simXApp != null)
            {
                foreach (dynamic doc in simXApp.Documents)
                {
                    if (doc.Name == dropDownModel.SelectedItem.Tag.ToString() && doc.Comment == dropDownModel.SelectedItem.Label)
                        return doc;
                }
            }
            return null;
        }
    }
}
