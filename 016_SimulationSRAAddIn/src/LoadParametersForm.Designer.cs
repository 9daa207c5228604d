namespace SimulationSRAAddIn
{
    partial class LoadParametersForm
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
            this.LoadParametersControl = new LoadParametersControl();
            this.SuspendLayout();
            // 
            // LoadParametersControl
            // 
            this.LoadParametersControl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.LoadParametersControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoadParametersControl.Location = new System.Drawing.Point(0, 0);
            this.LoadParametersControl.Name = "LoadParametersControl";
            this.LoadParametersControl.Size = new System.Drawing.Size(504, 302);
            this.LoadParametersControl.TabIndex = 0;
            // 
            // LoadParametersForm
            // 
            this.ClientSize = new System.Drawing.Size(504, 302);
            this.Controls.Add(this.LoadParametersControl);
            this.Name = "LoadParametersForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Load Parameters";
            this.ResumeLayout(false);

        }

        #endregion
        private LoadParametersControl LoadParametersControl;
    }
}
