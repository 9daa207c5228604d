using System;
using System.Windows.Forms;

using TVAReport;

namespace TVAReportGenerator {
    /// <summary>
    /// The main window: hosts the report panel with the command line options; in batch mode it
    /// generates the report once shown and closes.
    /// </summary>
    public partial class TVAReportGenerator : Form {
        public TVAReportGenerator( CliOptions options ) {
            InitializeComponent();
            reportPanel.CliOptions = options;
        }

        private void TVAReportGenerator_Shown( object sender, EventArgs e ) {
            if( reportPanel.CliOptions.BatchMode ) {
                reportPanel.GenerateReport();
                Close();
            }
        }
    }
}
