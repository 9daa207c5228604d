/*
 * Builds the tree entry for one parameter and, when its value is a one- or two-dimensional array,
 * adds one child node per element whose Tag holds that element's flat position.
 */
using System.Windows.Forms;

namespace Keysight.SimulationX.AddIn.Framework {
    public partial class VarBrowser : Form {
        private void AddParameterToTree(dynamic p, TreeNodeCollection nodes) {
            TreeNode treeNode = nodes.Add(p.Ident, p.Name, iImageParameter, iImageParameter);
            treeNode.ToolTipText = p.Comment;
            dynamic val = p.Eval;
            // Null values, non-array values and arrays of rank three or more get no child nodes.
            if (val != null && val.GetType().IsArray)
                if (val.Rank == 1) {
                    int lowerBound = val.GetLowerBound(0);
                    int tag = 0;
                    for (int index = lowerBound; index <= val.GetUpperBound(0); ++index) {
                        // The label is the index plus one, so index 0 shows as "[1]".
                        string str = "[" + (index + 1).ToString() + "]";
                        TreeNode node = treeNode.Nodes.Add(p.Name + str, p.Name + str, iImageParameter, iImageParameter);
                        node.ToolTipText = p.Comment;
                        // Tag counts from zero in element order, whatever the array's lower bound.
                        node.Tag = tag;
                        ++tag;
                    }
                } else if (val.Rank == 2) {
                    int lowerBound1 = val.GetLowerBound(0);
                    int tag = 0;
                    for (int index1 = lowerBound1; index1 <= val.GetUpperBound(0); ++index1) {
                        int lowerBound2 = val.GetLowerBound(1);
                        for (int index2 = lowerBound2; index2 <= val.GetUpperBound(1); ++index2) {
                            string str = "[" + (index1 + 1).ToString() + "," + (index2 + 1).ToString() + "]";
                            TreeNode node = treeNode.Nodes.Add(p.Name + str, p.Name + str, iImageParameter, iImageParameter);
                            node.ToolTipText = p.Comment;
                            // Tag runs row by row: in a 2-by-3 array, indices 1,0 (label "[2,1]")
                            // get tag 1*3+0 = 3.
                            node.Tag = tag;
                            ++tag;
                        }
                    }
                }
        }
    }
}
