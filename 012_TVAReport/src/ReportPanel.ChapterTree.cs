/*
 * Builds the panel's chapter tree. GenerateTree fills tvSections with a root node and numbered
 * chapter nodes, pulling model data through helper methods and the SimulationX COM document, and
 * reports progress at fixed percentages along the way. One counter numbers the chapters in the
 * order they are added. CheckUncheckTreeNode later reads those number prefixes back to apply the
 * command-line enable list. Progress goes to the tool strip when ShowProgress is set and is passed
 * on to OnProgressChanged subscribers. EnableInterface finishes the build outside batch mode.
 */
namespace TVAReport
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// UserControl to generate a report
    /// </summary>
    public partial class ReportPanel : UserControl
    {
        /// <summary>
        /// Generates a TreeView in UserControl. Every chapter as TreeNode with childs.
        /// </summary>
        private void GenerateTree()
        {
            CheckValues();

            txtTemplate.Text = this._word.WordTemplate;
            txtIniFile.Text = this._conf.Path;

            // Chapter counter. Each chapter takes the current value and then increments it, so
            // optional chapters shift every later number. With both optional diagram chapters
            // present the elements chapter gets 6; with neither it gets 4.
            var intChapterStructure = 1;
            this.tvSections.Nodes.Clear();
            var nodes = this.tvSections.Nodes;
            // The root takes number 1 and is named with the full type name of Report. Every other
            // chapter is added beneath it.
            var trFinalReport = nodes.Add(intChapterStructure++ + " Final Report contains ...");
            trFinalReport.ImageIndex = 2;
            trFinalReport.SelectedImageIndex = 2;
            trFinalReport.Name = typeof(Report).FullName;
            trFinalReport.Checked = true;

            this.ProcessProgress("Loading diagram views ...", 25);

            // Structure View
            var trStructureView = new TreeNode(intChapterStructure++ + " Diagram Views");
            trStructureView.Name = "StructureView";
            trStructureView.Checked = true;
            trStructureView.ImageIndex = 1;
            trStructureView.SelectedImageIndex = 1;
            trFinalReport.Nodes.Add(trStructureView);
            var trTotalStructureView = new TreeNode(intChapterStructure++ + " Total Diagram View");
            trTotalStructureView.Name = "TotalStructureView";
            trTotalStructureView.Checked = true;
            trTotalStructureView.ImageIndex = 1;
            trTotalStructureView.SelectedImageIndex = 1;
            trStructureView.Nodes.Add(trTotalStructureView);

            // The engine and compound diagram chapters are added only when the model has such
            // diagram views. Only then do they consume a number.
            if (this.IsModelContainingEnginesWithAvailableDiagramView())
            {
                var trEngineStructureView = new TreeNode(intChapterStructure++ + " Diagram Views of Engines (Compounds)");
                trEngineStructureView.Name = "EngineStructureView";
                trEngineStructureView.Checked = true;
                trEngineStructureView.ImageIndex = 1;
                trEngineStructureView.SelectedImageIndex = 1;
                trStructureView.Nodes.Add(trEngineStructureView);
            }

            if (this.IsModelContainingCompoundsWithAvailableDiagramView())
            {
                var trCompoundStructureView = new TreeNode(intChapterStructure++ + " Diagram Views of Arbitrary Substructures (Compounds)");
                trCompoundStructureView.Name = "CompoundStructureView";
                trCompoundStructureView.Checked = true;
                trCompoundStructureView.ImageIndex = 1;
                trCompoundStructureView.SelectedImageIndex = 1;
                trStructureView.Nodes.Add(trCompoundStructureView);
            }

            this.tvSections.ExpandAll();

            this.ProcessProgress("Loading element parameters ...", 30);

            // Element Overview
            this.GetElements(trFinalReport, intChapterStructure++);
            this.tvSections.ExpandAll();

            this.ProcessProgress("Loading engine data ...", 40);

            // Engine
            var trEngine = this.GetEngine(trFinalReport);
            // GetEngine may return null. In that case no number is used and the next chapter takes
            // this one.
            if (trEngine != null)
            {
                trEngine.Text = intChapterStructure++ + " " + trEngine.Text;
                this.tvSections.ExpandAll();
            }

            this.ProcessProgress("Loading results of natural frequency analysis ...", 60);

            // Vibration Modes
            TreeNode trVibrationModes = null;

            dynamic objSimulationData = null;

            // If reading NaturalFrequencies throws, objSimulationData stays null and the vibration
            // and speed chapters are skipped. If only DoCalculation throws, the object is already
            // set and GetVibrationModes still runs. Both failures are swallowed here.
            try
            {
                objSimulationData = this._simxDoc.NaturalFrequencies;
                objSimulationData.DoCalculation();
            }
            catch (COMException)
            {
            }
            try
            {
                if (objSimulationData != null)
                {
                    trVibrationModes = this.GetVibrationModes(trFinalReport, objSimulationData);
                    this.tvSections.ExpandAll();
                }
            }
            catch (COMException)
            {
                // A grey placeholder replaces the vibration chapter. Because trVibrationModes is
                // no longer null, the placeholder still receives a chapter number below.
                trVibrationModes = new TreeNode("Cannot process natural frequency analysis!");
                trVibrationModes.ForeColor = System.Drawing.Color.Gray;
                trFinalReport.Nodes.Add(trVibrationModes);

                // In batch mode the message goes to standard error rather than a modal dialog, so
                // the run is not held waiting for a click.
                if (this._cliOptions.BatchMode)
                {
                    Console.Error.WriteLine("The results of a natural frequency analysis can not be loaded. Please try to reopen the model in SimulationX!");
                }
                else
                {
                    MessageBox.Show("The results of a natural frequency analysis can not be loaded. Please try to reopen the model in SimulationX!");
                }
            }

            if (trVibrationModes != null)
            {
                trVibrationModes.Text = intChapterStructure++ + " " + trVibrationModes.Text;
                this.tvSections.ExpandAll();
            }

            // Speeds
            if (objSimulationData != null)
            {
                this.ProcessProgress("Compute resonance speeds ...", 75);
                TreeNode trSpeeds = this.GetSpeeds(trFinalReport, objSimulationData);
                if (trSpeeds != null)
                {
                    trSpeeds.Text = intChapterStructure++ + " " + trSpeeds.Text;
                    this.tvSections.ExpandAll();
                }
            }

            this.ProcessProgress("Check Model for existing Result Plots ...", 100);

            // Detect available diagrams
            this.SearchForExistingSeries();

            // Results Windows
            var trResults = trFinalReport.Nodes.Add("Result Plots");
            trResults.Checked = true;
            trResults.Name = "ResultWindows";
            trResults.ImageIndex = 1;
            trResults.SelectedImageIndex = 1;
            trResults.Text = intChapterStructure++ + " " + trResults.Text;

            var blSteadyState = false;
            var blTransient = false;

            // Steady State - Input
            var trSteadyState = trResults.Nodes.Add("Steady State Result Plots");
            // The steady-state child stays active if existing series were found, or if printing
            // for all active protocols is ticked and a protocol is available. Otherwise it becomes
            // a grey, unchecked placeholder whose Name ends in "False".
            if (this._hsExistingSteadyStateSerie.Count > 0 
                || (this.bPrintSteadyStateResultsForAllActiveProtocols.Checked && this.IsProtocolAvailable()))
            {
                trSteadyState.Checked = true;
                trSteadyState.Name = "SSResultWindows";
                trSteadyState.ImageIndex = 1;
                trSteadyState.SelectedImageIndex = 1;
                blSteadyState = true;
            }
            else
            {
                trSteadyState.Text = "There are no Steady State Result Plots available.";
                trSteadyState.Checked = false;
                trSteadyState.ForeColor = System.Drawing.Color.Gray;
                trSteadyState.Name = "SSResultWindowsFalse";
                trSteadyState.ImageIndex = 1;
                trSteadyState.SelectedImageIndex = 1;
                blSteadyState = false;
            }

            trSteadyState.Text = intChapterStructure++ + " " + trSteadyState.Text;
            this.tvSections.ExpandAll();

            // Transient  - Input
            var trTransient = trResults.Nodes.Add("Transient Result Plots");
            // Uses the same rule as the steady-state child, applied to transient series and the
            // transient option.
            if (this._hsExistingTransientSerie.Count > 0
                || (this.bPrintTransientResultsForAllActiveProtocols.Checked && this.IsProtocolAvailable()))
            {
                trTransient.Checked = true;
                trTransient.Name = "TResultWindows";
                trTransient.ImageIndex = 1;
                trTransient.SelectedImageIndex = 1;
                blTransient = true;
            }
            else
            {
                trTransient.Text = "There are no Transient Result Plots available.";
                trTransient.Checked = false;
                trTransient.ForeColor = System.Drawing.Color.Gray;
                trTransient.Name = "TResultWindowsFalse";
                trTransient.ImageIndex = 1;
                trTransient.SelectedImageIndex = 1;
                blTransient = false;
            }

            trTransient.Text = intChapterStructure++ + " " + trTransient.Text;
            this.tvSections.ExpandAll();

            // Uncheck Result Plots node, if there is no Steady State and Transient result plot found
            if (!blSteadyState && !blTransient)
            {
                trResults.Checked = false;
                trResults.ForeColor = System.Drawing.Color.Gray;
            }

            // Handle of parameter -enable_...
            this.CheckUncheckTreeNode(trFinalReport.Nodes);

            this.EnableInterface();
        }

        /// <summary>
        /// Check or Un-Check CheckBoxes by given parameter -enable_&lt;treenode_id&gt;
        /// </summary>
        /// <param name="trNodeCollection">TreeNodeCollection</param>
        private void CheckUncheckTreeNode(TreeNodeCollection trNodeCollection)
        {
            // With no enable list given, the default check states built above remain.
            if (this._cliOptions.EnabledTreeNodes == null
                || !this._cliOptions.EnabledTreeNodes.Any())
            {
                return;
            }

            foreach (TreeNode trNode in trNodeCollection)
            {
                // The id is the first two characters, trimmed. "3 Total Diagram View" gives "3"
                // and "12 Result Plots" gives "12". Nodes without a number prefix are compared the
                // same way.
                var trNodeId = trNode.Text.Substring(0, 2).Trim();

                // Every visited node is set explicitly. Nodes whose id is not in the list are
                // unchecked, including those that were checked by default.
                if (this._cliOptions.EnabledTreeNodes != null && this._cliOptions.EnabledTreeNodes.Contains(trNodeId))
                {
                    // -enable
                    trNode.Checked = true;
                }
                else
                {
                    // default
                    trNode.Checked = false;
                }

                // Recurses depth-first so grandchildren are matched against the same list.
                if (trNode.Nodes.Count > 0)
                {
                    this.CheckUncheckTreeNode(trNode.Nodes);
                }
            }
        }

        #region Progress

        /// <summary>
        /// Occures by change of the progress state.
        /// </summary>
        public event ProgressChanged OnProgressChanged;

        /// <summary>
        /// Reports the message with position 0.
        /// </summary>
        private void FireProgressChanged(string p)
        {
            this.FireProgressChanged(p, 0);
        }

        private void FireProgressChanged(string p, int nPos)
        {
            // With no subscribers nothing is raised.
            if (this.OnProgressChanged != null)
            {
                this.OnProgressChanged(this, new ProgressEventArgs(p, nPos));
            }
        }

        /// <summary>
        /// Resets the tool strip only when it is shown. It always reports completion as position
        /// 100 with an empty message.
        /// </summary>
        private void StopProgress()
        {
            if (this.ShowProgress)
            {
                this.toolLabel.Text = string.Empty;
                this.toolProgress.Value = 0;
                this.toolProgress.Visible = false;
            }

            this.FireProgressChanged(string.Empty, 100);
        }

        /// <summary>
        /// Start progress
        /// </summary>
        /// <param name="p"></param>
        /// <param name="bMarquee"></param>
        private void StartProgress(string p, bool bMarquee)
        {
            // Marquee style shows activity without a fill level. Continuous style is driven by
            // ProcessProgress values.
            if (this.ShowProgress)
            {
                this.toolProgress.Style = bMarquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
                this.toolLabel.Text = p;
                this.toolProgress.Visible = true;
                this.toolProgress.Value = 0;
            }

            // Both branches report position 0, because the one-argument overload passes 0.
            if (bMarquee)
            {
                this.FireProgressChanged(p);
            }
            else
            {
                this.FireProgressChanged(p, 0);
            }
        }

        /// <summary>
        /// Set progress
        /// </summary>
        /// <param name="p"></param>
        /// <param name="nStep"></param>
        private void ProcessProgress(string p, int nStep)
        {
            if (this.ShowProgress)
            {
                this.toolLabel.Text = p;
                // nStep goes straight into the bar's Value. It must lie within the bar's Minimum
                // to Maximum range, or WinForms throws. GenerateTree uses 25, 30, 40, 60, 75 and
                // 100.
                this.toolProgress.Value = nStep;
            }

            this.FireProgressChanged(p, nStep);
        }
        #endregion

        #region Helper
        /// <summary>
        /// Enables necessary buttons and default text
        /// </summary>
        private void EnableInterface()
        {
            // In batch mode nothing here runs: the progress is not stopped and the buttons stay as
            // they were.
            if (!this.CliOptions.BatchMode)
            {
                this.toolLabel.Text = string.Empty;

                if (this._simxDoc != null)
                {
                    try
                    {
                        string strName = this._simxDoc.Name;
                        string strPath = this._simxDoc.FullName;

                        // With a saved path the label reads "Name(FullName)". With an empty path
                        // it shows only the name.
                        if (strPath.Length > 0)
                        {
                            this.toolLabel.Text = strName + "(" + strPath + ")";
                        }
                        else
                        {
                            this.toolLabel.Text = strName;
                        }
                    }
                    catch (COMException)
                    {
                        // A COM failure only shows this dialog. Execution continues, so progress
                        // is still stopped and both buttons are enabled.
                        MessageBox.Show(
                            "Error in COM-Interface. SimulationX connection failed.",
                            "Please close SimulationX and restart again",
                            MessageBoxButtons.OK);
                    }
                }

                this.StopProgress();
                this.btnReload.Enabled = true;
                this.btnGenerate.Enabled = true;
            }
        }
        #endregion
    }
}
