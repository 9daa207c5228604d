/*
 * Rebuilds the model explorer tree from the ribbon's active document and keeps the ribbon and
 * importer passed in. The image list is refilled first. A root node for the document then gets a
 * diagram view, results, components, a frequencies branch when there are natural frequencies, and
 * one branch per result window with its pages. With no active document the tree is left empty.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SimXPowerPointAddIn
{
  public partial class ModelExplorer : UserControl
  {
    public void FillTree(RibbonPowerPoint ribbon, dynamic importer)
    {
      this.ribbon = ribbon;
      this.importer = importer;

  			Cursor.Current = Cursors.WaitCursor;
			  treeView1.BeginUpdate();
			  treeView1.Nodes.Clear();
			  // The images are re-added in a fixed order because each Add sets the index that the
			  // node image arguments below refer to.
			  imageList1.Images.Clear();
			  imageList1.TransparentColor = Color.Magenta;
			  imageList1.Images.Add((Image)Properties.Resources.model);
			  imageList1.Images.Add((Image)Properties.Resources.parameter);
			  imageList1.Images.Add((Image)Properties.Resources.result);
			  imageList1.Images.Add((Image)Properties.Resources.resultNoProt);
			  imageList1.Images.Add((Image)Properties.Resources.connection);
			  imageList1.Images.Add((Image)Properties.Resources.element);
			  imageList1.Images.Add((Image)Properties.Resources.displWnd);
			  imageList1.Images.Add((Image)Properties.Resources.displPage);
			  imageList1.Images.Add((Image)Properties.Resources.diagramView);
			  imageList1.Images.Add((Image)Properties.Resources.FFT);

			  dynamic doc = ribbon.GetActiveDocument();
			  if (doc != null)
			  {
				  TreeNode component = treeView1.Nodes.Add(doc.Ident, doc.Name, iImageModel, iImageModel);
				  component.Nodes.Add(diagramView, "Diagram View", iImageDiagramView, iImageDiagramView) ;
                  AddResults(doc, component.Nodes);
                  AddComponents(doc, component.Nodes);

				  var winListFreq = doc.NaturalFrequencies;
				  // The frequencies are calculated before Count is read, so the branch appears
				  // only when the calculation yields windows.
				  winListFreq.DoCalculation(false);
				  if (winListFreq.Count > 0)
				  {
					  var wndFreq = component.Nodes.Add(EFTable, Properties.Resources.Frequencies,iImageFFT,iImageFFT);
					  // Keys get a 1-based suffix: the second frequency window gives
					  // DeviationTable plus "2" and EnergyTable plus "2".
					  int index = 1;
					  foreach (var win in winListFreq)
					  {
						  wndFreq.Nodes.Add(DeviationTable + index.ToString(), Properties.Resources.Deviation + RibbonPowerPoint.GetFTitle(win), iImageDisplPage, iImageDisplPage);
						  wndFreq.Nodes.Add(EnergyTable + index.ToString(), Properties.Resources.Energy + RibbonPowerPoint.GetFTitle(win), iImageDisplPage, iImageDisplPage);
						  index++;
					  }
				  }
			  
				  var winList = doc.ResultWindows;
				  int winIndex = 1;
				  foreach (var win in winList)
				  {
					  TreeNode node = component.Nodes.Add(displWnd + winIndex.ToString(), win.GetProperty("title").ToString(), iImageDisplWnd, iImageDisplWnd);
					  // Page numbering restarts at 1 for each window, so page keys repeat across
					  // windows and only the parent node tells them apart.
					  int pageIndex = 1;
					  foreach (var page in win.Pages)
					  {
						  node.Nodes.Add(displPage + pageIndex.ToString(), page.GetProperty("title").ToString(), iImageDisplPage, iImageDisplPage);
						  pageIndex++;
					  }
					  winIndex++;
				  }
				  component.Expand();
				  // The new root becomes the selected node; the cleared one must not stay selected.
				  treeView1.SelectedNode = component;
			  }
			  // Pairs with BeginUpdate so the tree repaints once, after all nodes are added.
			  treeView1.EndUpdate();
			  Cursor.Current = Cursors.Default;
    }


  }
}
