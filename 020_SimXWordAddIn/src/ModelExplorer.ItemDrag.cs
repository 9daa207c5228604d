/*
 * Handles a drag started from the model tree and inserts the dragged item into the active Word
 * document. The node's name prefix picks the branch: diagram views, results windows and their
 * pages become images, while frequency, deviation and energy nodes become tables. Other nodes are
 * resolved by tree path into variables, parameters or model objects. For most branches a
 * placeholder drag runs first, and the importer writes at the cursor only if the drop reports
 * Copy. Image branches save to a temporary file, insert it, then delete it.
 */
#pragma warning disable CS1591  //don't report missing token comments

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Tools.Word;

namespace SimXWordAddIn
{
    public partial class ModelExplorer : UserControl
    {
        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Drags started with any other mouse button are ignored.
            if (e.Button != MouseButtons.Left) return;

            dynamic currWordDoc = ribbon.GetActiveDocument();
            // Without a document from the ribbon there is nothing to export, so no drag is
            // started.
            if (currWordDoc == null) return;

            string name = ((TreeNode)e.Item).Name;
            string fullpath = ((TreeNode)e.Item).FullPath;
            // The extension is appended to the temporary path. Diagram views always get PNG, and
            // other images get EMF unless the ConvertMetafiles setting asks for PNG.
            string filename = Path.GetTempFileName();
            if (Properties.Settings.Default.ConvertMetafiles || name.StartsWith(diagramView))
                filename += ".png"; //use PNG
            else
                filename += ".emf"; //use Enhanced Metafile for Windows 

            // Prefixes are tested in this order and the first match wins.
            if (name.StartsWith(diagramView))
            { //Diagram-View
                // DoDragDrop blocks until the drop ends and returns the accepted effect. The
                // single space is only a placeholder, and the real content is inserted afterwards
                // by the importer.
                DragDropEffects dde = DoDragDrop(" ", DragDropEffects.Copy);
                if (dde == DragDropEffects.Copy)
                {
                    // The view is saved to the temporary file and inserted with the document's
                    // Comment as its title, and the file is deleted once it has been inserted.
                    currWordDoc.SaveActiveView(filename);
                    importer.CreateImage(Globals.ThisAddIn.Application.ActiveDocument, currWordDoc.Comment, filename, false); //create at cursor position
                    File.Delete(filename);
                }
            }
            else if (name.StartsWith(displWnd))
            { //Results-Window
                DragDropEffects dde = DoDragDrop(" ", DragDropEffects.Copy);
                if (dde == DragDropEffects.Copy)
                {
                    // The window number follows the prefix, so a name of displWnd followed by "3"
                    // selects window 3. Int16.Parse throws on text that isn't numeric or lies
                    // outside -32768..32767.
                    int displWindow = Int16.Parse(name.Substring(displWnd.Length));
                    dynamic win = currWordDoc.ResultWindows.Item(displWindow);
                    if (win != null)
                    {
                        // col is a 1-based page counter passed to Save. Each page reuses the same
                        // temporary file, which is inserted and deleted before the next page is
                        // saved.
                        int col = 1;
                        foreach (dynamic page in win.Pages)
                        {
                            win.Save(filename, col);
                            importer.CreateImage(Globals.ThisAddIn.Application.ActiveDocument, page.GetProperty("title"), filename, false); //create at cursor position
                            File.Delete(filename);
                            col++;
                        }
                    }
                }
            }
            else if (name.StartsWith(EFTable))
            { //natural Frequencies
                DragDropEffects dde = DoDragDrop(" ", DragDropEffects.Copy);
                if (dde == DragDropEffects.Copy)
                {
                    // The whole natural-frequency collection becomes one table, titled with the
                    // Frequencies resource string.
                    importer.CreateFrequenciesTable(Globals.ThisAddIn.Application.ActiveDocument, Properties.Resources.Frequencies, currWordDoc.NaturalFrequencies, true);
                }
            }
            else if (name.StartsWith(DeviationTable))
            { //SMR Deviation Table
                DragDropEffects dde = DoDragDrop(" ", DragDropEffects.Copy);
                if (dde == DragDropEffects.Copy)
                {
                    string anaName = ((TreeNode)e.Item).Name;
                    // The suffix after the prefix is the analysis number that selects one
                    // natural-frequency entry. The table title is the Deviation resource string
                    // followed by that entry's title.
                    int anaID = Int16.Parse(anaName.Substring(DeviationTable.Length));
                    dynamic eFreq = currWordDoc.NaturalFrequencies.Item(anaID);
                    // The DrawBars setting is passed through so the importer can add bars to the
                    // table.
                    importer.CreateDeviationTable(Globals.ThisAddIn.Application.ActiveDocument,
                        Properties.Resources.Deviation + RibbonWord.GetFTitle(eFreq), eFreq, currWordDoc,
                        Properties.Settings.Default.DrawBars, true);
                }
            }
            else if (name.StartsWith(EnergyTable))
            { //SMR Mechanincal Energy Distribution Table
                DragDropEffects dde = DoDragDrop(" ", DragDropEffects.Copy);
                if (dde == DragDropEffects.Copy)
                {
                    string anaName = ((TreeNode)e.Item).Name;
                    // The analysis number is parsed the same way as for deviation tables, and the
                    // title uses the Energy resource string.
                    int anaID = Int16.Parse(anaName.Substring(EnergyTable.Length));
                    dynamic eFreq = currWordDoc.NaturalFrequencies.Item(anaID);
                    importer.CreateEnergyTable(Globals.ThisAddIn.Application.ActiveDocument,
                        Properties.Resources.Energy + RibbonWord.GetFTitle(eFreq), eFreq, currWordDoc,
                        Properties.Settings.Default.DrawBars, true);
                }
            }
            else if (name.StartsWith(displPage))
            {//Chart of results-Window: Crescent Diagram or History
                DragDropEffects dde = DoDragDrop(" ", DragDropEffects.Copy);
                if (dde == DragDropEffects.Copy)
                {
                    // A page node sits under its results-window node, so the window number comes
                    // from the parent's name and the page number from this node's name. For
                    // example, a parent named displWnd+"2" and a node named displPage+"1" insert
                    // page 1 of window 2.
                    string parent = ((TreeNode)e.Item).Parent.Name;
                    int displWindow = Int16.Parse(parent.Substring(displWnd.Length));
                    int pageId = Int16.Parse(name.Substring(displPage.Length));
                    dynamic win = currWordDoc.ResultWindows.Item(displWindow);
                    dynamic page = win.Pages.Item(pageId);
                    win.Save(filename, pageId);
                    importer.CreateImage(Globals.ThisAddIn.Application.ActiveDocument, page.GetProperty("title"), filename, false); //create at cursor position
                    File.Delete(filename);
                }
            }
            else
            {
                // Any other node is resolved by its full tree path, which joins the node texts
                // with the tree's path separator. If the path isn't found, nothing is dragged.
                dynamic currResult = currWordDoc.Lookup(fullpath);
                if (currResult != null)
                {
                    // IsA returns a positive value when the entity belongs to the given class.
                    if (currResult.IsA(SimX39.SimEntityClass.simVariable) > 0)
                    { //Export single Transfer-Function
                        dynamic relIdentifier = currResult.GetRelIdent(currWordDoc);
                        dynamic varResults = currWordDoc.Results.Item(relIdentifier);
                        // A variable with a recorded protocol is inserted as a chart against the
                        // "t" result. Otherwise only its last value is dragged as text.
                        if (varResults.Protocol)
                        {
                            DragDropEffects dde = DoDragDrop(" ", DragDropEffects.Copy);
                            if (dde == DragDropEffects.Copy)
                            {
                                importer.CreateChart(Globals.ThisAddIn.Application.ActiveDocument, varResults.Comment, currWordDoc.Results("t"), varResults, false);
                            }
                        }
                        else
                        {
                            // The text line has the form "x = 1.5 [m]" followed by a line break.
                            // It is dragged as the payload itself, so the drop target inserts it
                            // without the importer.
                            System.Text.StringBuilder sb = new System.Text.StringBuilder();
                            sb.Append(currResult.GetRelIdent(currWordDoc));
                            sb.Append(" = ");
                            sb.Append(varResults.LastValue);
                            sb.Append(" [");
                            sb.Append(varResults.Unit);
                            sb.AppendLine("]");
                            DoDragDrop(sb.ToString(), DragDropEffects.Copy);
                        }
                    }
                    else if (currResult.IsA(SimX39.SimEntityClass.simParameter) > 0)
                    { //Export single Parameter Value
                        dynamic relIdentifier = currResult.GetRelIdent(currWordDoc);
                        // A parameter is written like a variable, but it uses Value in place of
                        // LastValue.
                        dynamic paramResults = currWordDoc.Parameters.Item(relIdentifier);
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.Append(currResult.GetRelIdent(currWordDoc));
                        sb.Append(" = ");
                        sb.Append(paramResults.Value);
                        sb.Append(" [");
                        sb.Append(paramResults.Unit);
                        sb.AppendLine("]");
                        DoDragDrop(sb.ToString(), DragDropEffects.Copy);
                    }
                    else if (currResult.IsA(SimX39.SimEntityClass.simConnection) > 0 || currResult.IsA(SimX39.SimEntityClass.simSimObject) > 0 || currResult.IsA(SimX39.SimEntityClass.simSimModel) > 0)
                    { //Export TabularProtocol
                        DragDropEffects dde = DoDragDrop(" ", DragDropEffects.Copy);
                        if (dde == DragDropEffects.Copy)
                        {
                            // ModifierKeys is read after the drop has finished, so holding Shift
                            // at drop time inserts the results table. Without Shift the parameters
                            // table is inserted.
                            if (Control.ModifierKeys == Keys.Shift) //activated Shift modifier
                                importer.CreateResultsTable(Globals.ThisAddIn.Application.ActiveDocument, currResult.GetRelIdent(currWordDoc), currResult, false);
                            else
                                importer.CreateParametersTable(Globals.ThisAddIn.Application.ActiveDocument, currResult.GetRelIdent(currWordDoc), currResult, false);
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore CS1591
