/*
 * Edits the run settings of a FaultAugmenterAdapter. The constructor loads the adapter's values
 * into the controls, ParallelCheckBox_CheckedChanged enables the worker controls only while
 * parallel runs are checked, and OkButton_Click writes every control back to the adapter held in
 * faAdapter before closing with OK. Cancel closes the form without writing anything back.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

#region SimulationSRAAddIn.Forms
namespace SimulationSRAAddIn.Forms
{
    /// <summary>
    /// Run settings of a model's analysis: parallel workers, their affinity and priority, and the
    /// warning and auto-cancel times of a variant.
    /// </summary>
    public partial class SettingsForm : Form
    {
        private FaultAugmenterAdapter faAdapter;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="adapter">The adapter whose settings are edited.</param>
        public SettingsForm(ref FaultAugmenterAdapter adapter)
        {
            InitializeComponent();
            faAdapter = adapter;

            PriorityComboBox.Items.AddRange(new object[] { ProcessPriorityClass.Idle, ProcessPriorityClass.BelowNormal, ProcessPriorityClass.Normal,
                ProcessPriorityClass.AboveNormal, ProcessPriorityClass.High });
            // No more workers than licensed cores.
            InstancesNumericUpDown.Maximum = Math.Max(1, Math.Min(Environment.ProcessorCount, faAdapter.GetLicenseLimit()));
            // Clamps the stored count into the range the control now allows, e.g. a stored 0 shows
            // as 1, and a stored 12 with 8 cores and a license limit of 4 shows as 4.
            InstancesNumericUpDown.Value = Math.Min(InstancesNumericUpDown.Maximum, Math.Max(1, faAdapter.UserDefinedInstanceCount));
            ParallelCheckBox.Checked = faAdapter.UseParallelization;
            AffinityCheckBox.Checked = faAdapter.UseProcessorAffinity;
            PriorityComboBox.SelectedItem = faAdapter.ProcessPriority;
            WarningNumericUpDown.Value = faAdapter.WarningAfter;
            AutoCancelNumericUpDown.Value = faAdapter.AutoCancelAfter;
            // Called by hand because setting Checked to false, its starting value, raises no
            // CheckedChanged, so the enabled state would otherwise not follow the loaded value.
            ParallelCheckBox_CheckedChanged(this, EventArgs.Empty);
        }

        private void ParallelCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            InstancesNumericUpDown.Enabled = ParallelCheckBox.Checked;
            AffinityCheckBox.Enabled = ParallelCheckBox.Checked;
            PriorityComboBox.Enabled = ParallelCheckBox.Checked;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            faAdapter.UseParallelization = ParallelCheckBox.Checked;
            faAdapter.UserDefinedInstanceCount = decimal.ToInt32(InstancesNumericUpDown.Value);
            faAdapter.UseProcessorAffinity = AffinityCheckBox.Checked;
            faAdapter.ProcessPriority = (ProcessPriorityClass)PriorityComboBox.SelectedItem;
            faAdapter.WarningAfter = decimal.ToInt32(WarningNumericUpDown.Value);
            faAdapter.AutoCancelAfter = decimal.ToInt32(AutoCancelNumericUpDown.Value);
            // OkButton has no DialogResult of its own, so it is set here for the caller of
            // ShowDialog to see OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
#endregion
