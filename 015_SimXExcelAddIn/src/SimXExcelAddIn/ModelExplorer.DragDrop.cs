/*
 * Lets the user drag items from the model tree out as text. On a left-button drag, the node's path
 * is looked up in the active document. A parameter is dragged as its relative identifier followed
 * by its value. A variable whose result has a protocol is dragged as that result formatted by
 * importer; with Ctrl held, the result named "t" is formatted along with it.
 */
using SimX39;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SimXExcelAddIn;
using System.Management;
using Microsoft.Office.Core;

namespace SimXExcelAddIn
{
    public partial class ModelExplorer : UserControl
    {
        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                string fPath = ((TreeNode)e.Item).FullPath;

                dynamic doc = ribbon.GetActiveDocument();
                // With no active document, the drag is ignored.
                if (doc != null)
                {



                    // The tree's FullPath is used directly as the lookup key; if no entity
                    // matches, nothing is dragged.
                    dynamic entity = doc.Lookup(fPath);
                    if (entity != null)
                    {

                        // IsA returns a number, and any positive value counts as a match.
                        // Parameters are tested first and return, so they never reach the variable
                        // branch.
                        if (entity.IsA(SimEntityClass.simParameter) > 0)
                        {
                            dynamic parameter = entity;
                            StringBuilder sb = new StringBuilder();
                            // The identifier and the value are appended with no separator between
                            // them.
                            sb.Append(entity.GetRelIdent(doc));
                            sb.Append(parameter.Value);
                            this.DoDragDrop(sb.ToString(), DragDropEffects.Copy);
                            return;
                        }
                        if (entity.IsA(SimEntityClass.simVariable) > 0)
                        {
                            dynamic ident = entity.GetRelIdent(doc);
                            dynamic result = doc.Results.Item(ident);
                            if (result.Protocol)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // The test is for Ctrl alone; Ctrl with Shift or Alt falls through
                                // to the single-result drag.
                                if (Control.ModifierKeys == Keys.Control)
                                {
                                    List<object> ar = new List<object>();
                                    // "t" is added before the variable, so it comes first in the
                                    // list given to importer.ToString.
                                    ar.Add(doc.Results.Item("t"));
                                    ar.Add(result);
                                    Cursor.Current = Cursors.WaitCursor;
                                    this.DoDragDrop(importer.ToString(ar, doc), DragDropEffects.Copy);
                                    return;
                                }
                                Cursor.Current = Cursors.WaitCursor;
                                this.DoDragDrop(importer.ToString(result, doc), DragDropEffects.Copy);
                                return;
                            }
                            StringBuilder sbValue = new StringBuilder();


                            sbValue.Append(result.LastValue);
                        }
                    }
                }
            }
        }
    }
}
