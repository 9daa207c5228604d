/*
 * Lets the user choose which fault parameters and which requirement or monitor outputs take part
 * in an analysis. It also sets the number of intensity steps, the intensity distribution and the
 * maximum number of concurrent faults, then starts a run through a shared FaultAugmenterAdapter.
 * SetAdapter stores the adapter. InitializeAnalysisTab and UpdateModelChanges fill the two
 * check-box grids from the adapter's lists, and every check change goes through
 * CheckRunConditionsMet to enable or disable Run. MaxNumberConcurrentFaults keeps the
 * concurrent-fault limit equal to the number of checked faults. RunButton_Click copies the choices
 * into the adapter and shows the run dialog on a background worker, whose close handler returns to
 * the GUI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FaultAugmenterTools;
using Keysight.SimulationX.AddIn.Framework;

namespace SimulationSRAAddIn
{
    public partial class AnalysisControl : UserControl
    {
        /// <summary>
        /// Shared by every method and null until SetAdapter supplies one. Many methods check for
        /// null, but RunButton_Click and CheckIntensitiesRangeChanged use it directly.
        /// </summary>
        private FaultAugmenterAdapter faAdapter;

        /// <summary>
        /// Created on the worker thread by ShowRunAnalysisForm and kept so that
        /// OnRunAnalysisFormClosed can unhook its FormClosed handler.
        /// </summary>
        private RunAnalysisForm runAnalysisForm;

        public AnalysisControl()
        {
            InitializeComponent();

            // All inputs start disabled. The numeric inputs are enabled once an adapter is
            // present, the combo box when the step count is non-zero, and Run only when
            // CheckRunConditionsMet finds its conditions met.
            RunButton.Enabled = false;
            DistributionOfIntensityLevelsComboBox.Enabled = false;
            NumberOfIntensityLevelsNumericUpDown.Enabled = false;
            ConcurrentFaultsNumericUpDown.Enabled = false;
        }

        /// <summary>
        /// Populates the intensity levels combo box.
        /// </summary>
        private void PopulateIntensityLevelsComboBox()
        {
            if (faAdapter != null)
            {
                // On a DropDownList combo box, setting Text selects the item with matching text,
                // which raises SelectedIndexChanged.
                this.DistributionOfIntensityLevelsComboBox.Text = faAdapter.IntensityDistribution;
            }
        }

        /// <summary>
        ///     Updates the analysis values in the faAdapter.
        /// </summary>
        private void UpdateAnalysisValues()
        {
            if (faAdapter == null)
            {
                return;
            }

            // The control counts steps above the zero level, so the adapter holds one more: a
            // displayed 3 is stored as 4 levels. InitializeAnalysisTab subtracts the one again
            // when reading it back.
            faAdapter.NumIntensityLevels = decimal.ToInt32(NumberOfIntensityLevelsNumericUpDown.Value) + 1;
            // The item's text is the distribution name stored in the adapter, the same text
            // PopulateIntensityLevelsComboBox matches back into the combo box.
            faAdapter.IntensityDistribution = DistributionOfIntensityLevelsComboBox.SelectedItem.ToString();
            faAdapter.MaxNumConcurrentFaults = decimal.ToInt32(ConcurrentFaultsNumericUpDown.Value);

            //lager mean- und standard deviation-Wert in aplha ab
            faAdapter.TruncatedNormalMean = decimal.ToDouble(numMean.Value);
            // Both truncated-normal values are stored whatever distribution is chosen. The
            // designer limits these inputs to 0..1 with three decimals.
            faAdapter.TruncatedNormalStandardDeviation = decimal.ToDouble(numStandardDeviation.Value);


            // Both lists are rebuilt from the grids on each call, so only rows that are checked
            // now remain in them.
            faAdapter.ActiveParameters.Clear();
            faAdapter.ActiveOutputs.Clear();
           
            //Information about the fault parameters added to the analysis
            foreach (DataGridViewRow row in FaultsDataGridView.Rows)
            {
                // Column 0 holds the check box and column 1 the name, the layout that
                // InitializeAnalysisTab and UpdateModelChanges fill.
                if ((bool)row.Cells[0].Value)//the checkbox
                {
                    faAdapter.ActiveParameters.Add(row.Cells[1].Value.ToString());//take the fault name...
                }
            }
            //Information about the monitor outputs added to the analysis
            foreach (DataGridViewRow row in PerformanceIndicatorsDataGridView.Rows)
            {
                if ((bool)row.Cells[0].Value)//if checkbox checked
                {
                    faAdapter.ActiveOutputs.Add(row.Cells[1].Value.ToString());//taking the name
                }
            }
        }



        private void RunButton_Click(object sender, EventArgs e)
        {
            // A run is refused while the adapter reports the FDA add-in as running; nothing is
            // changed in that case.
            if (faAdapter.IsFDARunning())
            {
                MessageBox.Show("The FDA Add-In has already been opened and must be closed to restart variants simulation.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Run stays disabled until OnRunAnalysisFormClosed enables it again, so a second run
            // cannot start while the dialog is open.
            RunButton.Enabled = false;

            #region convert variable nach mean

            // Any active parameter whose name ends in "intensity" and whose parent's intType
            // evaluates to 2 forces the mean to 0 and disables its input. The flag keeps the last
            // found value, so a parent without intType reuses the previous parameter's result.
            var listError = faAdapter.AnalysisData.ActiveAnalysisParameters.ToList();
            int flagEquidistant = 0;

            //checks of the active intensities are equidistant in the modell
            foreach (var error in listError)
            {
                //checks every component (error)
                if (error.Name.EndsWith(@"intensity"))
                {
                    //checks the IntType for equidistant
                    var intType = error.Parent.Parameters("intType");
                    if (intType != null)
                    {
                        flagEquidistant = intType.Eval(true);
                    }
                    if (flagEquidistant == 2)
                    {
                        this.numMean.Enabled = false;
                        this.numMean.Value = 0;
                    }
                }
            }
            #endregion

            // Must come after the mean reset above, so that a forced 0 is the value copied into
            // the adapter.
            UpdateAnalysisValues();

            // Both flags are set before the worker starts; OnRunAnalysisFormClosed clears
            // AnalysisIsRunning again.
            faAdapter.AnalysisIsRunning = true;
            faAdapter.NewAnalysisStarted = true;

            // ShowDialog blocks its thread, so it runs on a worker thread and leaves this
            // control's thread free to handle input.
            var worker = new BackgroundWorker();
            worker.DoWork += ShowRunAnalysisForm;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread, so the dialog's FormClosed event is raised on that thread
        /// too.
        /// </summary>
        private void ShowRunAnalysisForm(object sender, DoWorkEventArgs e)
        {
            runAnalysisForm = new RunAnalysisForm(faAdapter);
            runAnalysisForm.FormClosed += OnRunAnalysisFormClosed;
            runAnalysisForm.ShowDialog();
        }

        private void OnRunAnalysisFormClosed(object sender, EventArgs e)
        {
            // Switch to GUI thread
            if (InvokeRequired)
            {
                // Re-posts the same call to the control's thread. Execution then falls through to
                // the flag reset below, so the flag is cleared once on each thread.
                BeginInvoke((Action<object, EventArgs>)OnRunAnalysisFormClosed, sender, e);
            }
            else
            {
                RunButton.Enabled = true;
                try
                {
                    // The unhooking and the tab switch sit inside a try with an empty catch. Any
                    // failure, such as a missing grandparent control, is ignored, and the running
                    // flag is still cleared.
                    runAnalysisForm.FormClosed -= OnRunAnalysisFormClosed;
                    //jump to PostProcessing-Tab
                    var parent = this.Parent.Parent;
                    // Exact type comparison, so a control derived from TabControl does not match.
                    // The TabPages indexer yields null when no page has the key
                    // "PostProcessingPage".
                    if (parent.GetType() == typeof(TabControl))
                    {
                        ((TabControl)parent).SelectedTab = ((TabControl)parent).TabPages["PostProcessingPage"];
                    }
                }
                catch
                {
                }
            }
            // Reached on both passes when the handler first runs off the GUI thread.
            faAdapter.AnalysisIsRunning = false;
        }


        private void NumberOfIntensityLevelsNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Zero steps forces Equidistant and locks the choice; any other count leaves the
            // distribution free to pick.
            if (NumberOfIntensityLevelsNumericUpDown.Value == 0)
            {
                DistributionOfIntensityLevelsComboBox.SelectedItem = "Equidistant";
                DistributionOfIntensityLevelsComboBox.Enabled = false;
            }
            else
            {
                DistributionOfIntensityLevelsComboBox.Enabled = true;
            }
        }

        private void DistributionOfIntensityLevelsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var index = DistributionOfIntensityLevelsComboBox.SelectedIndex;

            // Hide unused bits of the GUI
            this.numMean.Visible = false;
            this.numStandardDeviation.Visible = false;
            this.lbMean.Visible = false;
            this.lbStandardDeviation.Visible = false;

            //Initiate GUI-Elements
            if (DistributionOfIntensityLevelsComboBox.SelectedItem.Equals("Normal (truncated)"))
            {
                // Only "Normal (truncated)" shows the mean and σ inputs; every other choice leaves
                // them hidden by the resets above.
                this.numMean.Visible = true;
                this.numStandardDeviation.Visible = true;
                this.lbMean.Visible = true;
                this.lbStandardDeviation.Visible = true;

                // The mean lock is re-evaluated each time the normal distribution is chosen,
                // because the model's intType values may have changed.
                CheckIntensitiesRangeChanged();
            }
        
        }

         /// <summary>
         /// Requires faAdapter to be set. It re-enables the mean input, then disables it again and
         /// zeroes it if an intensity parameter's parent has intType 2. Unlike RunButton_Click, it
         /// skips parameters with no parent.
         /// </summary>
         private void CheckIntensitiesRangeChanged() {
            if (numMean.Enabled == false) numMean.Enabled = true;
            var listError = faAdapter.AnalysisData.ActiveAnalysisParameters.ToList();
            int flagEquidistant = 0;

            //checks of the active intensities are equidistant in the modell
            foreach (var error in listError)
            {
                //checks every component (error)
                if (error.Name.EndsWith(@"intensity") && error.Parent != null)
                {
                //checks the IntType for equidistant
                var intType = error.Parent.Parameters("intType");
                if (intType != null)
                {
                    // The flag carries over between iterations, so a parent without intType reuses
                    // the previous parameter's result.
                    flagEquidistant = intType.Eval(true);
                }
                if (flagEquidistant == 2)
                {
                    this.numMean.Enabled = false;
                    this.numMean.Value = 0;
                }
                }
            }
        }
       
        /// <summary>
        /// Run needs a selected distribution that the adapter accepts by name; with no selection or
        /// no adapter this returns false.
        /// </summary>
        private bool CheckIntensityLevelCondition()
        {
            if (DistributionOfIntensityLevelsComboBox.SelectedItem == null)
            {
                return false;
            }
            if(faAdapter == null)
            {
                return false;
            }
            return faAdapter.IsValidIntensityDistribution(DistributionOfIntensityLevelsComboBox.SelectedItem.ToString());
        }

        /// <summary>
        /// Rows whose check cell is still null count as unchecked. The empty catch keeps whatever
        /// flags were set before a failure, which leaves Run disabled unless both were already
        /// found.
        /// </summary>
        private void CheckRunConditionsMet()
        {
            bool isFaultParameterChecked = false;
            bool isPerformanceOutputChecked = false;

            try
            {
                foreach (DataGridViewRow row in PerformanceIndicatorsDataGridView.Rows)
                {
                    if (row.Cells[0].Value != null && (bool)row.Cells[0].Value == true)//checked
                    {
                        isPerformanceOutputChecked = true;
                        break;
                    }
                }

                foreach (DataGridViewRow row in FaultsDataGridView.Rows)
                {
                    if (row.Cells[0].Value != null && (bool)row.Cells[0].Value == true)//checked
                    {
                        isFaultParameterChecked = true;
                        break;
                    }
                }
            }
            catch { }

            // Run is enabled only when all three conditions hold; for example, one checked fault
            // but no checked output keeps it disabled.
            RunButton.Enabled = CheckIntensityLevelCondition() && isPerformanceOutputChecked && isFaultParameterChecked;
        }

        /// <summary>
        /// Clears the grid views.
        /// </summary>
        private void ClearGridViews()
        {
            // Also resets cbSelectAll, whose handler then runs on an empty fault grid if the box
            // was checked. cbSelectAllreq is left as it is.
            PerformanceIndicatorsDataGridView.Rows.Clear();
            FaultsDataGridView.Rows.Clear();
            cbSelectAll.Checked = false;

            // Cleared grids mean no checked rows, so Run is disabled here without consulting
            // CheckRunConditionsMet.
            RunButton.Enabled = false;
        }


        /// <summary>
        ///     Initializes the analysis tab.
        /// </summary>
        private void UpdateModelChanges()
        {
            // Refills both grids from the adapter's current lists and restores checks from
            // ActiveOutputs and ActiveParameters. It does not reload the intensity values,
            // recompute the concurrent-fault limit or re-run CheckRunConditionsMet.
            Cursor.Current = Cursors.WaitCursor; //Client hat keine Rückmledung über die Analyse, dass sie fertig gestellt wird

            ClearGridViews();

            if (faAdapter != null)
            {
                NumberOfIntensityLevelsNumericUpDown.Enabled = true;
                ConcurrentFaultsNumericUpDown.Enabled = true;

                CheckIntensitiesRangeChanged();
                //Default PIs
                foreach (string simXCompName in faAdapter.GetAnalysisVariablesList())
                {
                    DataGridViewRow OutputPIsrow = new DataGridViewRow();
                    PerformanceIndicatorsDataGridView.Rows.Add(OutputPIsrow);
                    // The value goes into the row just added. Cell 0 is true only when the name is
                    // already among the adapter's active outputs.
                    PerformanceIndicatorsDataGridView.Rows[PerformanceIndicatorsDataGridView.Rows.Count - 1].Cells[1].Value = simXCompName;
                    if (faAdapter.ActiveOutputs.Contains(simXCompName))
                        PerformanceIndicatorsDataGridView.Rows[PerformanceIndicatorsDataGridView.Rows.Count - 1].Cells[0].Value = true;
                    else
                        PerformanceIndicatorsDataGridView.Rows[PerformanceIndicatorsDataGridView.Rows.Count - 1].Cells[0].Value = false;

                    // Row 0 is set checked on every pass, so the first output always ends checked.
                    // For example, outputs A, B with ActiveOutputs {B} end with both checked.
                    PerformanceIndicatorsDataGridView.Rows[0].Cells[0].Value = true; //Will check the 'at least one selected
                }

                //Faults
                foreach (string simXCompName in faAdapter.GetFaultsList())
                {
                    DataGridViewRow Faultsrow = new DataGridViewRow();
                    FaultsDataGridView.Rows.Add(Faultsrow);
                    FaultsDataGridView.Rows[FaultsDataGridView.Rows.Count - 1].Cells[1].Value = simXCompName;
                    if (faAdapter.ActiveParameters.Contains(simXCompName))
                        FaultsDataGridView.Rows[FaultsDataGridView.Rows.Count - 1].Cells[0].Value = true;
                    else
                        FaultsDataGridView.Rows[FaultsDataGridView.Rows.Count - 1].Cells[0].Value = false;
                    // Same rule for faults: the first fault row always ends checked, whatever
                    // ActiveParameters holds.
                    FaultsDataGridView.Rows[0].Cells[0].Value = true; //Will check the 'at least one selected
                }
            }
        }

        /// <summary>
        ///     Initializes the analysis tab.
        /// </summary>
        private void InitializeAnalysisTab()
        {
            // Full rebuild: intensity steps and distribution from the adapter, both grids, the
            // concurrent-fault limit and value, then the Run state.
            Cursor.Current = Cursors.WaitCursor; //Client hat keine Rückmledung über die Analyse, dass sie fertig gestellt wird

            ClearGridViews();

            if (faAdapter != null)
            {
                NumberOfIntensityLevelsNumericUpDown.Minimum = 0;
                
                    // Shown one lower than the adapter's level count. A value above the control's
                    // Maximum makes NumericUpDown throw ArgumentOutOfRangeException.
                    NumberOfIntensityLevelsNumericUpDown.Value = faAdapter.NumIntensityLevels-1;
            }

            // Runs after the step value is set, so its ValueChanged handler has already locked or
            // unlocked the combo box before the adapter's distribution is selected.
            PopulateIntensityLevelsComboBox();

            if (faAdapter != null)
            {
                NumberOfIntensityLevelsNumericUpDown.Enabled = true;
                ConcurrentFaultsNumericUpDown.Enabled = true;

                //Default PIs
                foreach (string simXCompName in faAdapter.GetAnalysisVariablesList())
                {
                    DataGridViewRow OutputPIsrow = new DataGridViewRow();
                    PerformanceIndicatorsDataGridView.Rows.Add(OutputPIsrow);
                    PerformanceIndicatorsDataGridView.Rows[PerformanceIndicatorsDataGridView.Rows.Count - 1].Cells[1].Value = simXCompName;
                    if (faAdapter.ActiveOutputs.Contains(simXCompName))
                        PerformanceIndicatorsDataGridView.Rows[PerformanceIndicatorsDataGridView.Rows.Count - 1].Cells[0].Value = true;
                    else
                        PerformanceIndicatorsDataGridView.Rows[PerformanceIndicatorsDataGridView.Rows.Count - 1].Cells[0].Value = false;

                    PerformanceIndicatorsDataGridView.Rows[0].Cells[0].Value = true; //Will check the 'at least one selected
                }

                //Faults
                foreach (string simXCompName in faAdapter.GetFaultsList())
                {
                    DataGridViewRow Faultsrow = new DataGridViewRow();
                    FaultsDataGridView.Rows.Add(Faultsrow);
                    FaultsDataGridView.Rows[FaultsDataGridView.Rows.Count - 1].Cells[1].Value = simXCompName;
                    if (faAdapter.ActiveParameters.Contains(simXCompName))
                        FaultsDataGridView.Rows[FaultsDataGridView.Rows.Count - 1].Cells[0].Value = true;
                    else
                        FaultsDataGridView.Rows[FaultsDataGridView.Rows.Count - 1].Cells[0].Value = false;
                    FaultsDataGridView.Rows[0].Cells[0].Value = true; //Will check the 'at least one selected

                    // Called after each added row, so when the loop ends the limit equals the
                    // number of checked fault rows.
                    MaxNumberConcurrentFaults(FaultsDataGridView);
                }

                // The adapter's stored concurrent-fault count is shown once the Maximum matches the checked faults.
                ConcurrentFaultsNumericUpDown.Value = Math.Min(Math.Max(faAdapter.MaxNumConcurrentFaults, ConcurrentFaultsNumericUpDown.Minimum), ConcurrentFaultsNumericUpDown.Maximum);
            }

            // Evaluated only after both grids and the distribution are in place.
            CheckRunConditionsMet();

            Cursor.Current = Cursors.Default;
        }


        public void CheckAllOutputs()
        {
            foreach (DataGridViewRow PerOutput in PerformanceIndicatorsDataGridView.Rows)
            {
                // Each cell set raises CellValueChanged, which re-runs CheckRunConditionsMet.
                PerOutput.Cells[0].Value = true;
            }
        }

        public void CheckAllParameters()
        {
            foreach (DataGridViewRow Fault in FaultsDataGridView.Rows)
            {
                // Does not touch the concurrent-fault limit; MaxNumberConcurrentFaults must run
                // for it to follow these checks.
                Fault.Cells[0].Value = true;
            }
        }

        public void UpdateAnalysisTab()
        {
            // A full re-initialisation happens only after a fresh augmentation, and the flag is
            // then reset. UpdateModelChanges runs in every case and fills the grids again
            // afterwards.
            if (faAdapter != null && faAdapter.NewlyAugmented)
            {
                InitializeAnalysisTab();
                faAdapter.NewlyAugmented = false;
            }
            UpdateModelChanges();
        }

        internal void UpdateContent()
        {
            // Always rebuilds, without the NewlyAugmented check that UpdateAnalysisTab makes.
            InitializeAnalysisTab();
        }

        /// <summary>
        /// Sets the adapter if there is no selection in the analysis tab.
        /// </summary>
        /// <param name="adapter">The adapter.</param>
        public void SetAdapter(FaultAugmenterAdapter adapter, bool bForce)
        {
            faAdapter = adapter;

            if (faAdapter !=null)
            {
                // The non-short-circuit | evaluates both sides but gives the same result as ||.
                // Grids are rebuilt only when both are empty or bForce is true.
                if ((PerformanceIndicatorsDataGridView.Rows.Count == 0 && FaultsDataGridView.Rows.Count == 0) | (bForce == true))
                {
                    var outputs = faAdapter.AnalysisData.AnalysisOutputs;
                    var paramter = faAdapter.AnalysisData.ActiveAnalysisParameters;
                    var array = new SimulationXComponent[outputs.Count];
                    outputs.CopyTo(array);
                    // Loading needs at least one stored output and one active parameter. Otherwise
                    // the grids keep their rows and the adapter is only stored.
                    if(array.Count()>0 &&paramter.Count>0)
                    {
                    InitializeAnalysisTab();

                    //Check Outputs
                    for (int i = 0; i < PerformanceIndicatorsDataGridView.Rows.Count; i++)
                    {
                        var outputName = PerformanceIndicatorsDataGridView.Rows[i].Cells[1].Value.ToString();
                        // A row is checked when the factory's component for that name is among the
                        // stored outputs. This overrides the checks from InitializeAnalysisTab,
                        // including the forced first row.
                        bool bIsChecked = array.Contains(faAdapter.AnalysisData.getSimulationXComponentFactory().findResult(outputName));
                        PerformanceIndicatorsDataGridView.Rows[i].Cells[0].Value = bIsChecked;
                    }

                    //Check Faults
                    for (int i = 0; i < FaultsDataGridView.Rows.Count; i++)
                    {
                        var faultName = FaultsDataGridView.Rows[i].Cells[1].Value.ToString();
                        bool bIsChecked = paramter.Contains((faAdapter.AnalysisData.getSimulationXComponentFactory().findParameter(faultName)));
                        FaultsDataGridView.Rows[i].Cells[0].Value = bIsChecked;
                    }
                    // The limit is recomputed from the new checks before the stored value is
                    // clamped. For example, 3 checked faults and a stored 5 show 3.
                    MaxNumberConcurrentFaults(FaultsDataGridView);
                    ConcurrentFaultsNumericUpDown.Value = Math.Min(Math.Max(faAdapter.MaxNumConcurrentFaults, ConcurrentFaultsNumericUpDown.Minimum), ConcurrentFaultsNumericUpDown.Maximum);

                    // Writes the rebuilt check state back into the adapter's active lists and
                    // settings.
                    UpdateAnalysisValues();
                }
                
               
                
                }
            }

            if (faAdapter == null)
            {
                // Without an adapter only the grids are emptied; the numeric inputs keep their
                // enabled state.
                ClearGridViews();
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            UpdateModelChanges();
        }

        /// <summary>
        ///     Handles the CellValueChanged event of the FaultsDataGridView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void FaultsDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CheckRunConditionsMet();
        }

        /// <summary>
        ///     Handles the CellValueChanged event of the PerformanceIndicatorsDataGridView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void PerformanceIndicatorsDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CheckRunConditionsMet();
        }

        /// <summary>
        ///     Handles the CurrentCellDirtyStateChanged event of the dataGridView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dataGridView_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            // Commits a check-box edit at once, so CellValueChanged fires on the click instead of
            // when the cell loses focus.
            if (dataGridView != null && dataGridView.IsCurrentCellDirty)
            {
                // This fires the cell value changed handler below (for the checkbox at least)
                dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Matched by the designer Name, so only the fault grid updates the
                // concurrent-fault limit.
                if (dataGridView.Name == "FaultsDataGridView")
                {
                    MaxNumberConcurrentFaults(dataGridView);
                }
            }
        }

        private void MaxNumberConcurrentFaults(DataGridView theView)
        {
            int checkedCount = 0;
            for (int i = 0; i < theView.Rows.Count; i++)
            {
                // Reads the column by its designer name. The cast expects every row's cell to hold
                // a bool, which the fill loops provide.
                if ((bool)theView.Rows[i].Cells["CheckedFaults"].Value)
                {
                    checkedCount++;
                }
            }
            // With nothing checked the limit is 0. Lowering Maximum below the current Value makes
            // NumericUpDown lower the Value with it.
            ConcurrentFaultsNumericUpDown.Maximum = checkedCount;
        }

        private void FaultsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // This fires the cell value changed handler for the checkbox at least
            FaultsDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // Mono raises no CurrentCellDirtyStateChanged for a check box click, so the limit follows the click here.
            MaxNumberConcurrentFaults(FaultsDataGridView);
        }

        private void PerformanceIndicatorsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // This fires the cell value changed handler for the checkbox at least
            PerformanceIndicatorsDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }


        private void AnalysisControl_Load(object sender, EventArgs e)
        {
            // At load the grid is usually still empty, which sets the limit to 0 until the grid is
            // filled.
            MaxNumberConcurrentFaults(FaultsDataGridView);
        }

        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            //select or deselect all faults 
            foreach (DataGridViewRow fault in FaultsDataGridView.Rows)
            {
                ((DataGridViewCheckBoxCell)fault.Cells["CheckedFaults"]).Value = cbSelectAll.Checked;
            }

            // RefreshEdit shows the new values even in a cell that is currently being edited.
            FaultsDataGridView.RefreshEdit();

            if (FaultsDataGridView.Rows.Count > 0)
            {
                if (cbSelectAll.Checked==true)
                {
                    MaxNumberConcurrentFaults(FaultsDataGridView);
                }
                else
                {
                    // After everything is unchecked, row 0 is re-checked so that one fault stays
                    // selected, and the limit is set to match that single fault.
                    ConcurrentFaultsNumericUpDown.Maximum = 1;
                    FaultsDataGridView.Rows[0].Cells[0].Value = true; //Will check the 'at least one selected
                }
               
            }
        }

        private void cbSelectAllreq_CheckedChanged(object sender, EventArgs e)
        {
            //Select or deselect all performance outputs
            foreach (DataGridViewRow perOutput in PerformanceIndicatorsDataGridView.Rows)
            {
                ((DataGridViewCheckBoxCell)perOutput.Cells["CheckedPIs"]).Value = cbSelectAllreq.Checked;
            }
            // No at-least-one rule here: unchecking all outputs leaves none checked, and
            // CellValueChanged then disables Run through CheckRunConditionsMet.
            PerformanceIndicatorsDataGridView.RefreshEdit();
        }
    }
}
