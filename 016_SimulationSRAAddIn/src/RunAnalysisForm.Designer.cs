namespace SimulationSRAAddIn
{
    partial class RunAnalysisForm
    {
        System.ComponentModel.IContainer components;
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.RunAnalysisControl = new RunAnalysisControl();
            this.SuspendLayout();
            // 
            // RunAnalysisControl
            // 
            this.RunAnalysisControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RunAnalysisControl.Location = new System.Drawing.Point(0, 0);
            this.RunAnalysisControl.Margin = new System.Windows.Forms.Padding(4);
            this.RunAnalysisControl.Name = "RunAnalysisControl";
            this.RunAnalysisControl.Size = new System.Drawing.Size(410, 367);
            this.RunAnalysisControl.TabIndex = 0;
            // 
            // RunAnalysisForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 367);
            this.Controls.Add(this.RunAnalysisControl);
            this.Name = "RunAnalysisForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Run Analysis";
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ResumeLayout(false);

        }

        #endregion
        private RunAnalysisControl RunAnalysisControl;
    }
}
