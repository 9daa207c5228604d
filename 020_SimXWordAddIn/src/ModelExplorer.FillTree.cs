/*
 * Rebuilds the explorer tree from the ribbon's active document. The tree is cleared and both chart
 * buttons are disabled, then one model node is built holding the diagram view, saved results,
 * components, natural-frequency tables and result windows with their pages. Without an active
 * document the tree stays empty.
 */
using Microsoft.CSharp;
using System.Management;
using System.Windows.Forms;

namespace SimXWordAddIn
{
  public partial class ModelExplorer : UserControl
  {
    public void FillTree(RibbonWord ribbon, object importer)
    {
      this.ribbon = ribbon;
      this.importer = (Importer)importer;
      Cursor.Current = Cursors.WaitCursor;
      treeView1.Nodes.Clear();
      tsButtonNewChartYt.Enabled = false;
      tsButtonNewChartYx.Enabled = false;
      TreeNode nRoot = new TreeNode();
      dynamic doc = ribbon.GetActiveDocument();
      if (doc != null)
      {
        nRoot = nRoot.Nodes.Add(doc.Ident, doc.Name, iImageModel, iImageModel);
        nRoot.Nodes.Add(diagramView, "Diagram View", iImageDiagramView, iImageDiagramView);
        // add saved results
        AddResults(doc, nRoot.Nodes);
        // add components
        AddComponents(doc, nRoot.Nodes);
        //add frequency analysis results
        dynamic naturalFrequencies = doc.NaturalFrequencies;
        // The calculation runs before Count is read, so the frequency node appears only when it
        // yields frequencies.
        naturalFrequencies.DoCalculation(false);
        if (naturalFrequencies.Count > 0)
        {
          TreeNode efreqNode = nRoot.Nodes.Add(EFTable, Properties.Resources.Frequencies, iImageFFT, iImageFFT);
          int i = 1;
          foreach (dynamic dev in naturalFrequencies)
          {
            // Each frequency adds two nodes sharing index i; the second frequency, for example,
            // gives keys DeviationTable+2 and EnergyTable+2.
            efreqNode.Nodes.Add(DeviationTable + i, Properties.Resources.Deviation + RibbonWord.GetFTitle(dev), iImageDisplPage, iImageDisplPage);
            efreqNode.Nodes.Add(EnergyTable + i, Properties.Resources.Energy + RibbonWord.GetFTitle(dev), iImageDisplPage, iImageDisplPage);
            i++;
          }
        }
        //add display windows
        int k = 1;
        foreach (dynamic displWindow in doc.ResultWindows)
        {
          TreeNode displNode = nRoot.Nodes.Add(displWnd + k, displWindow.GetProperty("title").ToString(), iImageDisplWnd, iImageDisplWnd);
          //add displays
          int kk = 1;
          foreach (dynamic displayPg in displWindow.Pages)
          {
            // kk restarts at 1 in each window, so page keys repeat across windows and only the
            // parent node tells them apart.
            displNode.Nodes.Add(displPage + kk, displayPg.GetProperty("title").ToString(), iImageDisplPage, iImageDisplPage);
            kk++;
          }
          k++;
        }
      }
      // With a document, the model node always has the Diagram View child, so this is false only
      // when no document was open.
      if (nRoot.Nodes.Count > 0)
      {
        treeView1.Nodes.Add(nRoot);
        treeView1.Nodes[0].Expand();
        // The new root becomes the selected node; the cleared one must not stay selected.
        treeView1.SelectedNode = nRoot;
      }
      Cursor.Current = Cursors.Default;
    }
  }
}
