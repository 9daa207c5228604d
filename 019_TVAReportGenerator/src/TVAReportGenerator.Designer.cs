namespace TVAReportGenerator {
    partial class TVAReportGenerator {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.reportPanel = new global::TVAReport.ReportPanel();
            this.SuspendLayout();
            // 
            // reportPanel
            // 
            this.reportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportPanel.Name = "reportPanel";
            // 
            // TVAReportGenerator
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 800, 520 );
            this.Controls.Add( this.reportPanel );
            this.Name = "TVAReportGenerator";
            this.Text = "Torsional Vibration Analysis - Report Generator";
            this.Shown += new System.EventHandler( this.TVAReportGenerator_Shown );
            this.ResumeLayout( false );
        }

        #endregion

        internal global::TVAReport.ReportPanel reportPanel;
    }
}
