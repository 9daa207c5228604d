using System;
using System.Windows.Forms;

#region SimulationSRAAddIn
namespace SimulationSRAAddIn
{
    /// <summary>
    /// Start tab: what the add-in does, and Continue to the analysis.
    /// </summary>
    public partial class StartControl : UserControl
    {
        private FaultAugmenterAdapter faAdapter;

        /// <summary>
        /// Raised when Continue is clicked.
        /// </summary>
        public event EventHandler Continue;

        /// <summary>
        /// Constructor.
        /// </summary>
        public StartControl()
        {
            InitializeComponent();
            ContinueButton.Enabled = false;
        }

        /// <summary>
        /// Sets the adapter of the current model (null when there is none).
        /// </summary>
        public void SetAdapter(FaultAugmenterAdapter adapter)
        {
            faAdapter = adapter;
            UpdateContent();
        }

        /// <summary>
        /// Continue is possible only with a model.
        /// </summary>
        internal void UpdateContent()
        {
            ContinueButton.Enabled = faAdapter != null;
        }

        private void ContinueButton_Click(object sender, EventArgs e)
        {
            Continue?.Invoke(this, e);
        }
    }
}
#endregion
