/*
 * Recursively fills a tree node collection from a model environment: each visible sim object
 * becomes a node whose icon index is cached per type ident, nested sim objects recurse into their
 * own child nodes, and results are appended beneath every object and connection.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

using SimX39;

namespace SimXWordAddIn{
    public partial class ModelExplorer : UserControl
    {
        void AddComponents(dynamic env, TreeNodeCollection nodes)
        {
            foreach (var component in env.SimObjects)
                if (IsVisible(component))
                {
                    string key = component.Type.Ident;
                    Bitmap img = null;
                    // Icons are built once per type ident, and a failed or null bitmap caches the
                    // generic object icon, so later components of that type never retry.
                    if (!imageIds.ContainsKey(key))
                    {
                        try
                        {
                            img = CreateBitmap(component.TreeItemPicture);
                        }
                        catch
                        {
                            img = null;
                        }
                        if (img != null)
                        {
                            imageIds[key] = imageList1.Images.Add(img,Color.White);
                        } else
                        {
                            imageIds[key] = (int)smallImgIndex.obj;
                        }
                    }
                    var imageId = imageIds[key];
                    TreeNode item = nodes.Add(component.Ident, component.Name, imageId, imageId);
                    item.ToolTipText = component.Comment;
                    // The component itself becomes the next environment, so it must expose
                    // SimObjects and Connections.
                    if (component.IsA(SimEntityClass.simSimObject) > 0)
                    {
                        AddComponents(component, item.Nodes);
                    }
                    AddResults(component,item.Nodes);
                }

            // Connections follow all components at this level, each with the fixed connection
            // icon.
            foreach (var conn in env.Connections){
                TreeNode node = nodes.Add(conn.Ident,conn.Name, (int)smallImgIndex.connection,(int)smallImgIndex.connection);
                node.ToolTipText = conn.Comment;
                AddResults(conn,node.Nodes);
            }
        }
    }
}
