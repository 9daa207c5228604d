/*
 * Builds tree view nodes for an entity's parameters, results, children and base classes, adding
 * parameters and results under a start node only when IsVisible approves them for the find text.
 * Child nodes get a placeholder subnode so they can be expanded, and base classes feed
 * GetNextLevelChilds.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Keysight.SimulationX.AddIn.Framework;

public partial class VarBrowser : Form
{
  private void MakeParameterNodes2(dynamic parameter, TreeNode startNode, string find)
  {
    if ((bool) IsVisible(parameter, find))
      this.AddParameterToTree(parameter, startNode.Nodes);
  }

  private void MakeResultNodes2(dynamic result, TreeNode startNode, string find)
  {
    if ((bool) this.IsVisible(result, find))
      this.AddResultToTree(result, startNode.Nodes);
  }

  private void MakeChildNode(dynamic child, TreeNode parentNode, dynamic modelicaClass)
  {
    int imageIndex = iImageElement;
    // The child's picture is tried only when modelicaClass equals 4; an exception or null bitmap
    // keeps the default element image.
    if ((bool) (modelicaClass == 4))
    {
      Bitmap bitmap = null;
      try
      {
        bitmap = this.CreateBitmap(child.TreeItemPicture);
      }
      catch
      {
        bitmap = null;
      }
      if (bitmap != null)
      {
        this.imageList1.Images.Add(bitmap);
        // The added bitmap is last, so with five earlier images the node uses index 5.
        imageIndex = this.imageList1.Images.Count - 1;
      }
    }
    dynamic name = child.Ident;
    dynamic typePath1 = child.Name;
    dynamic comment = child.Comment;
    TreeNode tn = parentNode.Nodes.Add(name, typePath1, imageIndex, imageIndex);
    tn.ToolTipText = (string) comment;
    // The placeholder gives the node a subnode so it shows as expandable.
    tn.Nodes.Add("EmptyNode", "empty node", iImageParameter, iImageParameter).ToolTipText = "placeholder";
  }
  private void DoBaseClasses(dynamic parent, TreeNode parentNode, string find)
  {
    dynamic baseClasses = parent.GetChildrenFiltered(SimulationXEnums.SimEntityClass.simEntity, SimulationXEnums.SimChildFilter.simGetBases);
    // Each base class's children go straight into parentNode, without a node of their own.
    foreach (dynamic baseClass in (IEnumerable) baseClasses)
      this.GetNextLevelChilds(baseClass, parentNode, find);
  }
}
