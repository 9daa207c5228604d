/*
 * Rebuilds the tree view from the document the ribbon reports as active. It adds a root node for
 * the document, then the document's own parameters and results, each sim object and each
 * connection, and under every one of these its own parameters and results. The image list is
 * rebuilt alongside, with six fixed icons followed by one extra bitmap for each sim object that
 * supplies a picture. Passing true for bResultsOnly leaves out every parameter node. If there is
 * no SimXApp or no active document, the tree and image list stay empty.
 */
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace SimXExcelAddIn
{
    public partial class ModelExplorer : UserControl
    {

        public void FillTree(bool bResultsOnly)
        {
            // The wait cursor stays up while the tree is rebuilt and is reset to the default after
            // EndUpdate.
            Cursor.Current = Cursors.WaitCursor;

            // Suspends repainting while many nodes are added; EndUpdate below runs on every path,
            // even when no document exists.
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            // The list must be cleared so the fixed icons land again at indices 0 to 5, and so
            // per-object bitmaps from earlier fills do not pile up.
            imageList1.Images.Clear();

            // Magenta pixels in the icons are drawn as transparent.
            imageList1.TransparentColor = Color.Magenta;
            imageList1.Images.Add(SimXExcelAddIn.Properties.Resources.model); // index 0
            imageList1.Images.Add(SimXExcelAddIn.Properties.Resources.parameter); // index 1
            imageList1.Images.Add(SimXExcelAddIn.Properties.Resources.result); // index 2
            imageList1.Images.Add(SimXExcelAddIn.Properties.Resources.connection); // index 3
            imageList1.Images.Add(SimXExcelAddIn.Properties.Resources.element); // index 4
            imageList1.Images.Add(SimXExcelAddIn.Properties.Resources.resultProt); // index 5

            if (Globals.ThisAddIn.SimXApp != null)
            {
                dynamic doc = ribbon.GetActiveDocument();
                if (doc != null)
                {
                    // Each node is keyed by Ident and shows Name, with the same image index for
                    // its normal and selected states.
                    TreeNode nodeRoot = treeView1.Nodes.Add(doc.Ident, doc.Name, 0, 0);

                    if (!bResultsOnly)
                    {
                        foreach (var param in doc.Parameters)
                        {
                            // A parameter is listed only if its identifier relative to the
                            // document equals its Name and IsVisible accepts it.
                            if (param.GetRelIdent(doc) == param.Name && IsVisible(param))
                            {
                                var nodeParam = nodeRoot.Nodes.Add(param.Ident, param.Name, 1, 1);
                                nodeParam.ToolTipText = (string)param.Comment;
                            }
                        }
                    }
                    // Results are listed whatever the value of bResultsOnly.
                    foreach (var result in doc.Results)
                    {
                        if (result.GetRelIdent(doc) == result.Name && IsVisible(result))
                        {
                            // Results with Protocol set get icon 5; the rest get icon 2.
                            int nIndexImg = (result.Protocol ? 5 : 2);
                            var nodeResult = nodeRoot.Nodes.Add(result.Ident, result.Name, nIndexImg, nIndexImg);
                            nodeResult.ToolTipText = (string)result.Comment;
                        }
                    }

                    foreach (var simObject in doc.SimObjects)
                    {
                        // Icon 4 is the fallback used when CreateBitmap returns null for the
                        // object's picture.
                        int nIndexImg = 4;

                        Bitmap bmp = CreateBitmap(simObject.TreeItemPicture);
                        if (bmp != null)
                        {
                            imageList1.Images.Add(bmp);
                            // The new bitmap is the last entry in the list, so with six fixed
                            // icons the first object picture gets index 6, the next one 7, and so
                            // on.
                            nIndexImg = imageList1.Images.Count - 1;
                        }

                        var nodeSimObject = nodeRoot.Nodes.Add(simObject.Ident, simObject.Name, nIndexImg, nIndexImg);
                        nodeSimObject.ToolTipText = (string)simObject.Comment;
                        if (!bResultsOnly)
                        {
                            foreach (var param in simObject.Parameters)
                            {
                                // The same filter as for document parameters applies, but
                                // identifiers are taken relative to the owning sim object.
                                if (param.GetRelIdent(simObject) == param.Name && IsVisible(param))
                                {
                                    TreeNode nodeParam = nodeSimObject.Nodes.Add(param.Ident, param.Name, 1, 1);
                                    nodeParam.ToolTipText = (string)param.Comment;
                                }
                            }
                        }
                        foreach (var result in simObject.Results)
                        {
                            if (result.GetRelIdent(simObject) == result.Name && IsVisible(result))
                            {
                                int nIndexImg2 = (result.Protocol ? 5 : 2);
                                TreeNode nodeResult = nodeSimObject.Nodes.Add(result.Ident, result.Name, nIndexImg2, nIndexImg2);
                                nodeResult.ToolTipText = (string)result.Comment;
                            }
                        }
                    }

                    foreach (var connection in doc.Connections)
                    {
                        // A connection node is added even when none of its parameters or results
                        // pass the filter.
                        var nodeConnection = nodeRoot.Nodes.Add(connection.Ident, connection.Name, 3, 3);
                        nodeConnection.ToolTipText = (string)connection.Comment;
                        if (!bResultsOnly)
                        {
                            foreach (var param in connection.Parameters)
                            {
                                if (param.GetRelIdent(connection) == param.Name && IsVisible(param))
                                {
                                    var nodeParam = nodeConnection.Nodes.Add(param.Ident, param.Name, 1, 1);
                                    nodeParam.ToolTipText = (string)param.Comment;
                                }
                            }
                        }
                        foreach (var result in connection.Results)
                        {
                            if (result.GetRelIdent(connection) == result.Name && IsVisible(result))
                            {
                                int nIndexImg = (result.Protocol ? 5 : 2);
                                var nodeResult = nodeConnection.Nodes.Add(result.Ident, result.Name, nIndexImg, nIndexImg);
                                nodeResult.ToolTipText = (string)result.Comment;
                            }
                        }
                    }

                    // Only the root is expanded, so the child nodes' own entries stay collapsed.
                    nodeRoot.Expand();
                    // The new root is selected, as in a focused tree: the context menu reads the
                    // selected node, which must not be one of the cleared nodes (or none).
                    treeView1.SelectedNode = nodeRoot;
                }
            }
            treeView1.EndUpdate();
            Cursor.Current = Cursors.Default;
        }
    }
}
