/*
 * Adds a tree node for each visible result whose relative identifier equals its name, with an icon
 * that depends on whether the result is protocolled.
 */
using System.Windows.Forms;

namespace SimXWordAddIn
{
    public partial class ModelExplorer : UserControl
    {
        private void AddResults(dynamic component, TreeNodeCollection nodes)
        {
            foreach (var result in component.Results)
            {
                if (result.GetRelIdent(component) == result.Name && IsVisible(result))
                {
                    int imageIndex = iImageResultNoProt;
                    // Protocolled results get the result icon; all others keep the no-protocol
                    // icon.
                    if (result.Protocol)
                        imageIndex = iImageResult;

                    // The node key is the result's identifier, and its label is the name.
                    TreeNode node = nodes.Add(result.Ident, result.Name, imageIndex, imageIndex);
                    node.ToolTipText = result.Comment;
                }
            }

         }
    }
}
