/*
 * Handles a left-button drag from the model explorer tree and, when the drop ends with a Copy
 * effect, inserts content from the active simulation document into the single selected PowerPoint
 * slide. The prefix of the dragged node's Name chooses the content: a diagram view image, every
 * page of a result window, one result page, a natural frequency table, or a deviation or energy
 * table for one numbered frequency result. Any other node is resolved by its tree path as a model
 * entity. Such an entity becomes a chart, a "name = value [unit]" text line, or a parameters
 * table. Images go through a temporary file that is saved, passed to importer and then deleted.
 */
using System;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace SimXPowerPointAddIn
{
    public partial class ModelExplorer : UserControl
    {
        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Other mouse buttons start no drag at all.
            if (e.Button == MouseButtons.Left)
            {
                // With no active simulation document, the method does nothing and no drag begins.
                dynamic slSim = ribbon.GetActiveDocument();
                if ( slSim != null )
                {
                    string displayName = (e.Item as TreeNode).Name;
                    string fullTypeName = (e.Item as TreeNode).FullPath;
                    // The extension is appended to the name GetTempFileName returns. Diagram views
                    // get .png and every other branch gets .emf.
                    string tempFileName = System.IO.Path.GetTempFileName();
                    if ( displayName.StartsWith(diagramView) )
                        tempFileName += ".png";
                    else
                        tempFileName += ".emf";
                    if ( displayName.StartsWith(diagramView) )
                    {
                        // The drag data is just a single space. DoDragDrop blocks until the drop
                        // finishes, and the content is only built afterwards, when the target
                        // accepted a Copy.
                        DragDropEffects e2 = DoDragDrop(" ", DragDropEffects.Copy);
                        if ( e2 == DragDropEffects.Copy )
                        {
                            // The image must exist on disk before CreateImage reads it from
                            // tempFileName.
                            slSim.SaveActiveView(tempFileName); // Creates png file
                            // Content is inserted only when exactly one slide is selected. With no
                            // slide or several slides selected, nothing is inserted, yet the temp
                            // file is still deleted below.
                            if ( Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1 )
                            {
                                importer.CreateImage(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1], slSim.Comment, tempFileName);
                            }
                            File.Delete(tempFileName);
                        }
                    }
                    else if ( displayName.StartsWith(displWnd) )
                    {
                        DragDropEffects e2 = DoDragDrop(" ", DragDropEffects.Copy);
                        if ( e2 == DragDropEffects.Copy )
                        {
                            // The window number is the Name text after the prefix. For example,
                            // displWnd followed by "2" gives window 2. Int16.Parse throws if the
                            // suffix is not numeric or exceeds 32767.
                            int displWndN = Int16.Parse(displayName.Substring(displWnd.Length));
                            dynamic resWin = slSim.ResultWindows.Item(displWndN);
                            if ( resWin != null )
                            {
                                // cnt is the page index passed to Save. It starts at 1 and rises
                                // on every iteration, even when the slide check fails, so it stays
                                // matched to the enumerated page.
                                int cnt = 1;
                                foreach ( dynamic page in resWin.Pages )
                                {
                                    if ( Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1 )
                                    {
                                        // The same temp path is reused for every page. Deleting it
                                        // after each import lets the next Save write a fresh file.
                                        resWin.Save(tempFileName, cnt);
                                        importer.CreateImage(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1], page.GetProperty("title"), tempFileName);
                                        File.Delete(tempFileName);
                                    }
                                    cnt++;
                                }
                            }
                        }
                    }
                    else if ( displayName.StartsWith(EFTable) )
                    {
                        DragDropEffects e2 = DoDragDrop(" ", DragDropEffects.Copy);
                        if ( e2 == DragDropEffects.Copy )
                        {
                            if ( Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1 )
                            {
                                // The frequencies table is built from the whole NaturalFrequencies
                                // collection, not from a single entry.
                                importer.CreateFrequenciesTable(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1], Properties.Resources.Frequencies,  slSim.NaturalFrequencies);
                            }
                        }
                    }
                    else if ( displayName.StartsWith(DeviationTable) )
                    {
                        DragDropEffects e2 = DoDragDrop(" ", DragDropEffects.Copy);
                        if ( e2 == DragDropEffects.Copy )
                        {
                            string info = (e.Item as TreeNode).Name;
                            // The suffix after DeviationTable selects one entry of
                            // NaturalFrequencies. That entry supplies both the table data and its
                            // title suffix via GetFTitle.
                            int auxResNr = Int16.Parse(info.Substring(DeviationTable.Length));
                            dynamic auxRes = slSim.NaturalFrequencies.Item(auxResNr);
                            if ( Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1 )
                            {
                                // The DrawBars user setting is passed through to decide how the
                                // table is drawn.
                                importer.CreateDeviationTable(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1], Properties.Resources.Deviation + RibbonPowerPoint.GetFTitle(auxRes), auxRes,  slSim, Properties.Settings.Default.DrawBars);
                            }
                        }
                    }
                    else if ( displayName.StartsWith(EnergyTable) )
                    {
                        DragDropEffects e2 = DoDragDrop(" ", DragDropEffects.Copy);
                        if ( e2 == DragDropEffects.Copy )
                        {
                            string info = (e.Item as TreeNode).Name;
                            // The index is parsed from the Name as in the deviation branch, but
                            // the result feeds an energy table instead.
                            int auxResNr = Int16.Parse(info.Substring(EnergyTable.Length));
                            dynamic auxRes = slSim.NaturalFrequencies.Item(auxResNr);
                            if ( Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1 )
                            {
                                importer.CreateEnergyTable(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1], Properties.Resources.Energy + RibbonPowerPoint.GetFTitle(auxRes), auxRes,  slSim, Properties.Settings.Default.DrawBars);
                            }
                        }
                    }
                    else if ( displayName.StartsWith(displPage) )
                    {
                        DragDropEffects e2 = DoDragDrop(" ", DragDropEffects.Copy);
                        if ( e2 == DragDropEffects.Copy )
                        {
                            // A page node sits under its result window node, so the window number
                            // comes from the parent's Name and the page number from this node's
                            // Name. For example, a parent named displWnd + "2" and a node named
                            // displPage + "5" save page 5 of window 2.
                            string info = (e.Item as TreeNode).Parent.Name;
                            int displWndN = Int16.Parse(info.Substring(displWnd.Length));
                            int displPageN = Int16.Parse(displayName.Substring(displPage.Length));

                            dynamic resWin = slSim.ResultWindows.Item(displWndN);
                            dynamic page = resWin.Pages.Item(displPageN);
                            if ( Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1 )
                            {
                                resWin.Save(tempFileName, displPageN);
                                importer.CreateImage(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1], page.GetProperty("title"), tempFileName);
                                File.Delete(tempFileName);
                            }
                        }
                    }
                    else
                    {
                        // Nodes without a known prefix are looked up by their full tree path. A
                        // null result means nothing is dragged.
                        dynamic aux = slSim.Lookup(fullTypeName);
                        if ( aux != null )
                        {
                            // A return value of IsA greater than zero counts as a match. If a
                            // variable with protocol is not dropped as Copy, control falls through
                            // to the parameter and object checks below.
                            if ( aux.IsA(SimX39.SimEntityClass.simVariable) > 0 )
                            {
                                dynamic name = aux.GetRelIdent(slSim);
                                dynamic sr = slSim.Results.Item(name);
                                // A variable with a recorded protocol becomes a chart. Without
                                // one, only its last value is dragged as text.
                                if ( sr.Protocol )
                                {
                                    DragDropEffects e2 = DoDragDrop("", DragDropEffects.Copy);
                                    if ( e2 == DragDropEffects.Copy )
                                    {
                                        if ( Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1 )
                                        {
                                            // The chart plots this result against the result named
                                            // "t", with the result's comment as its title.
                                            importer.CreateChart(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1], sr.Comment, slSim.Results("t"), sr);
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // The text is built as identifier, value and unit, for example
                                    // "x = 1.5 [m]" followed by a line break. The drop target
                                    // receives it as plain text, and the returned effect is
                                    // ignored.
                                    StringBuilder t = new StringBuilder();
                                    t.Append(aux.GetRelIdent(slSim));
                                    t.Append(" = ");
                                    t.Append(sr.LastValue);
                                    t.Append(" [");
                                    t.Append(sr.Unit);
                                    t.AppendLine("]");
                                    this.DoDragDrop(t.ToString(), DragDropEffects.Copy);
                                    return;
                                }
                            }
                            // A parameter is always dragged as text in the same "name = value
                            // [unit]" form, using its Value rather than a last result.
                            if ( aux.IsA(SimX39.SimEntityClass.simParameter) > 0 )
                            {
                                dynamic name = aux.GetRelIdent(slSim);
                                dynamic pr = slSim.Parameters.Item(name);
                                StringBuilder t = new StringBuilder();
                                t.Append(aux.GetRelIdent(slSim));
                                t.Append(" = ");
                                t.Append(pr.Value);
                                t.Append(" [");
                                t.Append(pr.Unit);
                                t.AppendLine("]");
                                this.DoDragDrop(t.ToString(), DragDropEffects.Copy);
                                return;
                            }
                            // Connections, simulation objects and models become a parameters table
                            // titled by their identifier relative to the document.
                            if ( aux.IsA(SimX39.SimEntityClass.simConnection) > 0 || aux.IsA(SimX39.SimEntityClass.simSimObject) > 0 ||  aux.IsA(SimX39.SimEntityClass.simSimModel) > 0 )
                            {
                                DragDropEffects e2 = DoDragDrop("", DragDropEffects.Copy);
                                if ( e2 == DragDropEffects.Copy )
                                {
                                    if ( Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange.Count == 1 )
                                    {
                                        importer.CreateParametersTable(Globals.ThisAddIn.Application.ActiveWindow.Selection.SlideRange[1], aux.GetRelIdent(slSim),  aux);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
