/*
 * Fills a tree node collection, recursively, with the visible simulation objects of an environment
 * and then its connections, with result nodes added under each one. Each object gets its own icon
 * in the shared image list when a bitmap can be built.
 */
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Office.Tools.Ribbon;
using SimX39;
using System.Management;

namespace SimXPowerPointAddIn
{
    public partial class ModelExplorer : UserControl
    {
        private void AddComponents(dynamic env, TreeNodeCollection nodes)
        {
            foreach (dynamic obj in env.SimObjects)
            {
                if (IsVisible(obj))
                {
                    // Default element icon, kept when no bitmap is built.
                    int iconID = iImageElement;

                    Bitmap icon = null;
                    // If building the picture fails, the default icon is used and the tree fill
                    // goes on.
                    try
                    {
                        icon = CreateBitmap(obj.TreeItemPicture);
                    }
                    catch
                    {
                        icon = null;
                    }

                    if (icon != null)
                    {
                        // White becomes transparent, and the new image is last in the list, so
                        // with 5 images its index is 4.
                        imageList1.Images.Add(icon, Color.White);
                        iconID = (imageList1.Images.Count - 1);
                    }

                    TreeNode newNode = nodes.Add(obj.Ident, obj.Name, iconID, iconID);
                    // Only objects where IsA returns a positive value are searched for nested
                    // objects.
                    if (obj.IsA(SimEntityClass.simSimObject)>0)
                    {
                        AddComponents(obj, newNode.Nodes);
                    }
                    AddResults(obj, newNode.Nodes);
                }
            }

            // Connections skip the IsVisible check and always use the connection icon.
            foreach (dynamic con in env.Connections)
            {
                TreeNode newNode = nodes.Add(con.Ident, con.Name, iImageConnection, iImageConnection);

                AddResults(con, newNode.Nodes);
            }

        }
    }    
}
