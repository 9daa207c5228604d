/*
 * Collects torsional elements from the document's top-level entities into a fresh table, and also
 * from the direct children of configured compound entities when the checkbox is ticked. It then
 * adds one labelled tree node for that table if any elements were found.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DocX = Novacode.DocX;
using System.Management;
using TVAReport.Tables;
using System.Security;
using System.Drawing.Printing;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Net.Sockets;
using System.Linq.Expressions;
using System.Security.Policy;
using System.Runtime.ConstrainedExecution;
using TVAReport.Properties;

namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {
        /// <summary>
        /// Returns the added node, or null when an exception occurs or no elements were collected.
        /// </summary>
        private TreeNode GetElements(TreeNode tnRoot, int iNodeNumber)
        {
            TreeNode returnValue = null;
            // The table is replaced on each call, so repeated builds do not pile up elements.
            _torsionalTable = new TorsionalTable();

            try
            {
                foreach (var ent in (dynamic)_simxDoc.Children)
                {
                    // The ".CONNECTION" test ignores case because Ident is upper-cased first.
                    if (ent == null || ent.BasedOn == null || ent.BasedOn.Ident.ToUpperInvariant().EndsWith(".CONNECTION")) continue;

                    GetTorsionalElement(ent);

                    // Only one level of children is searched, not nested compounds.
                    if (_conf.ArbitraryCompound.ContainsKey(ent.BasedOn.Ident) && bSearchElementsInsideCompounds.Checked)
                    {
                        foreach (var subent in (dynamic)ent.Children)
                            GetTorsionalElement(subent);
                    }
                }
            }
            catch (COMException ex)
            {
                MessageBox.Show(string.Format("Exception during Tree-Generation: {0}", ex.Message));
                // Elements gathered before the failure stay in the table, but no node is added.
                return returnValue;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Exception during Tree-Generation: {0}", ex.Message));
                return returnValue;
            }

            if (_torsionalTable.Elements.Count > 0)
            {
                // With iNodeNumber 3 the label is "3 Torsional System Parameters"; the increment
                // is local and not seen by the caller.
                returnValue = tnRoot.Nodes.Add(iNodeNumber++ + " Torsional System Parameters");
                returnValue.Checked = _torsionalTable.Visible;
                returnValue.Name = _torsionalTable.GetType().FullName;
                returnValue.ImageIndex = 0;
                returnValue.SelectedImageIndex = 0;
            }

            return returnValue;
        }

        /// <summary>
        /// Delegates with false as the second argument.
        /// </summary>
        private int GetTorsionalElement(dynamic ent)
        {
            return GetTorsionalElement(ent, false);
        }
    }
}
