using System;
using System.Windows.Forms;

#region SimulationSRAAddIn.Forms
namespace SimulationSRAAddIn.Forms
{
    /// <summary>
    /// Tells that the results were saved and asks whether to open the file.
    /// </summary>
    public partial class SaveResultsForm : Form
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="isExcel">True for an Excel workbook, false for a CSV file.</param>
        public SaveResultsForm(bool isExcel)
        {
            InitializeComponent();
            MessageLabel.Text = "The results have been saved as " + (isExcel ? "Excel workbook." : "CSV file.");
        }

        /// <summary>
        /// True when the saved file is to be opened.
        /// </summary>
        public bool OpenFile
        {
            get { return OpenFileCheckBox.Checked; }
        }
    }
}
#endregion
