using System.Windows.Forms;

#region SimulationSRAAddIn
namespace SimulationSRAAddIn
{
    /// <summary>
    /// User control for LoadParametersForm.
    /// </summary>
    public partial class LoadParametersControl : UserControl
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public LoadParametersControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        #region Private Methods
        /// <summary>
        /// Close button clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            // The hosting form is closed, not just this control; the control is expected to sit
            // inside a form.
            var form = FindForm();
            form.Close();
        }

        /// <summary>
        /// Check state of "Don't show ..." checkbox has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoNotShowCheckBox_CheckStateChanged(object sender, System.EventArgs e)
        {
        }
        #endregion


        #region Public Methods
        /// <summary>
        /// Add line of text.
        /// </summary>
        /// <param name="text">text to add.</param>
        public void AddText(string text)
        {
            // The newline goes in a separate call, so each AddText call ends its own line.
            this.LoadParamtersRichTextBox.AppendText(text);
            this.LoadParamtersRichTextBox.AppendText("\n");
        }
        #endregion

        /// <summary>
        /// Text of rich text box has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadParamtersRichTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Moving the caret to the end and scrolling keeps the newest message in view after
            // every append.
            this.LoadParamtersRichTextBox.SelectionStart = this.LoadParamtersRichTextBox.Text.Length;
            this.LoadParamtersRichTextBox.ScrollToCaret();
        }
        #endregion
    }
}
#endregion
