namespace SimulationSRAAddIn {
    partial class SRAAddInPanel {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.StartPage = new System.Windows.Forms.TabPage();
            this.AnalysisPage = new System.Windows.Forms.TabPage();
            this.PostProcessingPage = new System.Windows.Forms.TabPage();
            this.startControl = new StartControl();
            this.analysisControl = new AnalysisControl();
            this.postProcessingControl = new PostProcessingControl();
            this.generalControl = new SimulationSRAAddIn.Controls.GeneralControl();
            this.MainTabControl.SuspendLayout();
            this.StartPage.SuspendLayout();
            this.AnalysisPage.SuspendLayout();
            this.PostProcessingPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.StartPage);
            this.MainTabControl.Controls.Add(this.AnalysisPage);
            this.MainTabControl.Controls.Add(this.PostProcessingPage);
            this.MainTabControl.Location = new System.Drawing.Point(10, 10);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(473, 583);
            this.MainTabControl.TabIndex = 2;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // StartPage
            // 
            this.StartPage.Controls.Add(this.startControl);
            this.StartPage.Location = new System.Drawing.Point(4, 22);
            this.StartPage.Name = "StartPage";
            this.StartPage.Padding = new System.Windows.Forms.Padding(3);
            this.StartPage.Size = new System.Drawing.Size(465, 557);
            this.StartPage.TabIndex = 0;
            this.StartPage.Text = "Start";
            this.StartPage.UseVisualStyleBackColor = true;
            // 
            // AnalysisPage
            // 
            this.AnalysisPage.Controls.Add(this.analysisControl);
            this.AnalysisPage.Location = new System.Drawing.Point(4, 22);
            this.AnalysisPage.Name = "AnalysisPage";
            this.AnalysisPage.Padding = new System.Windows.Forms.Padding(3);
            this.AnalysisPage.Size = new System.Drawing.Size(465, 557);
            this.AnalysisPage.TabIndex = 1;
            this.AnalysisPage.Text = "Analysis";
            this.AnalysisPage.UseVisualStyleBackColor = true;
            // 
            // PostProcessingPage
            // 
            this.PostProcessingPage.Controls.Add(this.postProcessingControl);
            this.PostProcessingPage.Location = new System.Drawing.Point(4, 22);
            this.PostProcessingPage.Name = "PostProcessingPage";
            this.PostProcessingPage.Size = new System.Drawing.Size(465, 557);
            this.PostProcessingPage.TabIndex = 2;
            this.PostProcessingPage.Text = "Post-Processing";
            this.PostProcessingPage.UseVisualStyleBackColor = true;
            // 
            // startControl
            // 
            this.startControl.BackColor = System.Drawing.Color.White;
            this.startControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startControl.Location = new System.Drawing.Point(3, 3);
            this.startControl.Name = "startControl";
            this.startControl.Padding = new System.Windows.Forms.Padding(3);
            this.startControl.Size = new System.Drawing.Size(459, 551);
            this.startControl.TabIndex = 1;
            // 
            // analysisControl
            // 
            this.analysisControl.BackColor = System.Drawing.Color.White;
            this.analysisControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisControl.Location = new System.Drawing.Point(3, 3);
            this.analysisControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.analysisControl.Name = "analysisControl";
            this.analysisControl.Padding = new System.Windows.Forms.Padding(3);
            this.analysisControl.Size = new System.Drawing.Size(459, 551);
            this.analysisControl.TabIndex = 1;
            // 
            // postProcessingControl
            // 
            this.postProcessingControl.BackColor = System.Drawing.Color.White;
            this.postProcessingControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.postProcessingControl.Location = new System.Drawing.Point(0, 0);
            this.postProcessingControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.postProcessingControl.Name = "postProcessingControl";
            this.postProcessingControl.Padding = new System.Windows.Forms.Padding(3);
            this.postProcessingControl.Size = new System.Drawing.Size(465, 557);
            this.postProcessingControl.TabIndex = 2;
            // 
            // generalControl
            // 
            this.generalControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.generalControl.BackColor = System.Drawing.Color.White;
            this.generalControl.LabelModelName = "";
            this.generalControl.Location = new System.Drawing.Point(10, 601);
            this.generalControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.generalControl.Name = "generalControl";
            this.generalControl.Size = new System.Drawing.Size(469, 69);
            this.generalControl.TabIndex = 0;
            // 
            // SRAAddInPanel
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.generalControl);
            this.MinimumSize = new System.Drawing.Size(280, 453);
            this.Name = "SRAAddInPanel";
            this.Size = new System.Drawing.Size(490, 675);
            this.MainTabControl.ResumeLayout(false);
            this.StartPage.ResumeLayout(false);
            this.AnalysisPage.ResumeLayout(false);
            this.PostProcessingPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage StartPage;
        private System.Windows.Forms.TabPage AnalysisPage;
        private System.Windows.Forms.TabPage PostProcessingPage;
        private StartControl startControl;
        private AnalysisControl analysisControl;
        private PostProcessingControl postProcessingControl;
        private SimulationSRAAddIn.Controls.GeneralControl generalControl;
    }
}
