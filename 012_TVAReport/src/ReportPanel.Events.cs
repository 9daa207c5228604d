using System;
using System.Windows.Forms;
using TVAReport.Properties;

namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {
        /// <summary>
        /// Checks if the diagram view of the given compound is restricted.
        /// -(Active means restricted view, so displaying the entire diagram is prohibited.)
        /// Afterwards the code navigates to the document level to break the block view.
        /// </summary>
        /// <returns>True if the compound is in restricted view mode (i.e. not "Diagram View").</returns>
        private bool IsDiagramViewRestricted(string compoundName)
        {
            dynamic activeCompound = null;
            bool isInRestrictedViewMode = false;
            // An empty name skips the lookup and returns false, meaning not restricted. A null
            // name would throw here.
            if (compoundName.Length > 0)
            {
                activeCompound = _simxDoc.Lookup(compoundName);
                // This if sub checks if simx.GetActiveContainer allows us to view the
                // current compound diagram.
                if (activeCompound != null)
                {
                    // Only the text after the first dot is kept, so "Ns.Diagram" becomes "Diagram"
                    // and "a.b.c" becomes "b.c". This stripped name is what gets navigated to and
                    // compared with the active container.
                    if (compoundName.IndexOf(".") > -1)
                    {
                        // In case we are asking for sysmlNamespace.diagramName,
                        // remove the namespace from the string:
                        compoundName = compoundName.Substring(compoundName.IndexOf(".") + 1);
                    }
                    // Before checking the activeContainer (to check if we are able to
                    // navigate here), be sure that there are no other restrictions.
                    _simxDoc.Navigate(compoundName);
                    // There is not possibility to check restricted comound editors
                    // (block- or namespace editors, but at least we can
                    // reset the state by navigating to the document level.
                    Array activeContainer = (Array)_simxDoc.Execute(activeCompound, "GetActiveContainer", new object[1]);
                    // If we cannot navigate here (for whatever reason), don't get the
                    // UXF/SVG while the diagram, page or other sub-diagram is active.
                    // Else GetUXFasString/... will timeout. Attention:
                    // Navigating/Access to commands may timeout and TVAReport terminates without any responce.
                    if (!(activeContainer.GetLength(0) == 1
                        && activeContainer.GetValue(0).ToString() == compoundName))
                    {
                        // The view counts as restricted unless the active container has exactly
                        // one entry and that entry equals the stripped compound name. Zero entries
                        // or several entries both count as restricted.
                        isInRestrictedViewMode = true;
                    }
                    // Set View to diagram level.
                    _simxDoc.Navigate(".");
                }
            }
            // Stays false when the name is empty or the lookup finds nothing.
            return isInRestrictedViewMode;
        }

        #region New(Reconnect), Connect, Load Settings, Read

        /// <summary>
        /// Recreate Simx Connection, in case it got lost after a few minutes of conversion.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            // Get rid of all old entries if any:
            tvSections.Nodes.Clear();
            // Check if the connection to SimulationX is still active:
            if (_app == null)
            {
                // A new connection is made only when none exists. An existing one is reused, and
                // the sections are read again.
                ConnectToSimX();
            }
            ReadFromSimX(null);
        }

        #endregion

        #region OnClick Events

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            Generate();
        }

        #endregion

        #region Help

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The handler ignores its event arguments, so passing null is enough.
            Main_HelpRequested(sender, null);
        }

        private void Main_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            HelpViewer helpViewer = new HelpViewer();
            helpViewer.Show();
        }

        #endregion

        /// <summary>
        /// Catched Tabs, so you can select all elements on the control container per Tab
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NEXTDLGCTL)
            {
                // A zero WParam means move forward. Any other value moves backward.
                Boolean fwd = m.WParam == IntPtr.Zero;
                this.ProcessTabKey(fwd);
            }
            else
            {
                base.WndProc(ref m);
            }
        }



        #region Settings Panel

        private void btnApplyChanges_Click(object sender, EventArgs e)
        {
            /* Trigger Reconnect at this point, for the case the user changes command line inputs, after the
             * application was loaded. */
            btnReload_Click(sender, e);
            // After reconnecting, the first tab is shown again.
            tabs.SelectedIndex = 0;
            // In batch mode, settings are used but never written back to disk.
            if (!_cliOptions.BatchMode)
            {
                Settings.Default.Save();
            }
        }

        private void tvSections_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checks set by code raise this event with TreeViewAction.Unknown. Skipping those
            // keeps the child and parent updates below from re-triggering the propagation.
            if (e.Action != TreeViewAction.Unknown)
            {
                if (e.Node.Nodes.Count > 0)
                {
                    CheckAllChildNodes(e.Node, e.Node.Checked);
                }

                var parent = e.Node.Parent;
                // Upward propagation only runs when the node has at least one sibling. A single
                // child leaves its parent's state unchanged.
                if (parent != null && parent.Nodes.Count > 1)
                {
                    CheckParentNodes(e.Node, e.Node.Checked);
                }
            }
        }

        private void CheckParentNodes(TreeNode treeNode, bool bChecked)
        {
            var parent = treeNode.Parent;

            if (parent != null)
            {
                // Checking a node checks every ancestor up to the root. The recursion reaches the
                // topmost ancestor first.
                if (bChecked)
                {
                    CheckParentNodes(parent, true);
                    parent.Checked = bChecked;
                    return;
                }

                // Despite its name, this becomes true as soon as any sibling is still checked. The
                // parent is unchecked, and the walk continues upward, only when no sibling is
                // checked.
                var bAllUnchecked = false;

                foreach (TreeNode node in parent.Nodes)
                {
                    if (node.Checked)
                    {
                        bAllUnchecked = true;
                        break;
                    }
                }

                if (!bAllUnchecked)
                {
                    parent.Checked = bChecked;
                    CheckParentNodes(parent, false);
                }
            }
        }

        private void CheckAllChildNodes(TreeNode treeNode, Boolean bChecked)
        {
            // Every descendant at every depth receives the same state as the node that was
            // clicked.
            foreach (TreeNode heroNode in treeNode.Nodes)
                if (heroNode.Nodes.Count == 0)
                    heroNode.Checked = bChecked;
                else
                {
                    heroNode.Checked = bChecked;
                    CheckAllChildNodes(heroNode, bChecked);
                }
        }

        private void tvSections_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Gray nodes cannot be selected. The colour alone marks them as unavailable.
            if (System.Drawing.Color.Gray == e.Node.ForeColor)
            {
                e.Cancel = true;
            }
        }
        #endregion //Settings Panel

        #region Layout

        private void tabs_SizeChanged(object sender, EventArgs e)
        {
            if (this.Width > this.Height)
            {// Landscape format
                // Only row and column counts are swapped, so this runs once per change of
                // orientation. When width equals height, nothing changes.
                if (tableLayoutPanel1.RowCount > tableLayoutPanel1.ColumnCount)
                {
                    // Change the layout from 2 rows / 1 column to 1 row / 2 columns
                    var tmp = tableLayoutPanel1.ColumnCount;
                    tableLayoutPanel1.ColumnCount = tableLayoutPanel1.RowCount;
                    tableLayoutPanel1.RowCount = tmp;
                    return;
                }
            }
            else if (this.Width < this.Height)
            {// Portrait format
                if (tableLayoutPanel1.RowCount < tableLayoutPanel1.ColumnCount)
                {
                    // Change the layout from 1 row / 2 columns to 2 rows / 1 column
                    var tmp = tableLayoutPanel1.RowCount;
                    tableLayoutPanel1.RowCount = tableLayoutPanel1.ColumnCount;
                    tableLayoutPanel1.ColumnCount = tmp;
                    return;
                }
                else
                {
                    // The second row takes two thirds of the panel height, e.g. a height of 600
                    // gives 400. This runs only when the layout is already portrait.
                    tableLayoutPanel1.RowStyles[1].Height = (Int32)((Single)this.Height * 2 / 3);
                }
            }
        }

        #endregion

        #region Nothing

        private void lSimxCom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // If no browser or handler can open the link, the exception is shown to the user
                // instead of being raised.
                System.Diagnostics.Process.Start("https://www.simulationx.com");
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("I was not able to open www.simulationx.com. Error was: {0}", ex.Message), "Error opening homepage", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
