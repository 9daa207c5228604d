using System;
using System.Windows.Forms;

#region SimulationSRAAddIn.Controls
namespace SimulationSRAAddIn.Controls
{
    /// <summary>
    /// Bottom strip of the panel: the current model's name and the Settings button.
    /// </summary>
    public partial class GeneralControl : UserControl
    {
        /// <summary>
        /// Raised when the Settings button is clicked.
        /// </summary>
        public delegate void SettingsClicked(object sender, EventArgs e);
        public event SettingsClicked SettingsClickedEvent;

        /// <summary>
        /// Constructor.
        /// </summary>
        public GeneralControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text of the model name label.
        /// </summary>
        public string LabelModelName
        {
            get { return ModelNameLabel.Text; }
            set { ModelNameLabel.Text = value; }
        }

        private void SettingsButton_Click(object sender, EventArgs e)
        {
            SettingsClickedEvent?.Invoke(this, e);
        }
    }
}
#endregion
