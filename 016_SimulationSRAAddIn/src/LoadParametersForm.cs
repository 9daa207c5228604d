using System.Windows.Forms;

#region SimulationSRAAddIn
namespace SimulationSRAAddIn
{
    /// <summary>
    /// Form for loading parameters display.
    /// </summary>
    public partial class LoadParametersForm : Form
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public LoadParametersForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        #region Public Methods
        /// <summary>
        /// Add line of text.
        /// </summary>
        /// <param name="text">Text to add.</param>
        public void AddText(string text)
        {
            // Forwards to the docked control, which owns the text box.
            this.LoadParametersControl.AddText(text);
        }
        #endregion
        #endregion
    }
}
#endregion
