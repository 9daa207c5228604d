/*
 * Adds a tree node to the given collection for each visible result of the component.
 */
using System.Windows.Forms;

namespace SimXPowerPointAddIn {
    public partial class ModelExplorer : UserControl {
        void AddResults(dynamic component, TreeNodeCollection nodes)
        {
            foreach(dynamic r in component.Results) {
                // Only results whose identifier relative to this component equals their plain name
                // are listed.
                if(r.GetRelIdent(component) == r.Name && IsVisible(r)) {
                    int image = r.Protocol ? iImageResult : iImageResultNoProt;
                    TreeNode p = nodes.Add(r.Ident, r.Name, image, image);
                }
            }
        }
    }
}
