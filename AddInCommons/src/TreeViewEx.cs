using System.Windows.Forms;

namespace AddInCommons
{
    /// <summary>
    /// The add-ins' model/file explorer tree; they use it as a plain TreeView.
    /// </summary>
    public class TreeViewEx : TreeView
    {
    }
}
