namespace SimulationSRAAddIn
{
    partial class StartControl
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
            this.IntroLabel = new System.Windows.Forms.Label();
            this.ContinueButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // IntroLabel
            // 
            this.IntroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IntroLabel.Location = new System.Drawing.Point(9, 14);
            this.IntroLabel.Name = "IntroLabel";
            this.IntroLabel.Size = new System.Drawing.Size(440, 480);
            this.IntroLabel.TabIndex = 0;
            this.IntroLabel.Text = "System Reliability Analysis\r\n\r\n" +
                "Analysis: choose the requirement and monitor outputs and the fault parameters of the model, " +
                "the number of concurrent faults, the variation steps and their distribution, then run the analysis.\r\n\r\n" +
                "Post-Processing: look at the results of all variants, apply the parameters of a variant to the model, " +
                "save the results or analyse them with Fault Data Analytics.";
            // 
            // ContinueButton
            // 
            this.ContinueButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ContinueButton.Location = new System.Drawing.Point(356, 515);
            this.ContinueButton.Name = "ContinueButton";
            this.ContinueButton.Size = new System.Drawing.Size(93, 25);
            this.ContinueButton.TabIndex = 1;
            this.ContinueButton.Text = "Continue";
            this.ContinueButton.UseVisualStyleBackColor = true;
            this.ContinueButton.Click += new System.EventHandler(this.ContinueButton_Click);
            // 
            // StartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ContinueButton);
            this.Controls.Add(this.IntroLabel);
            this.Name = "StartControl";
            this.Size = new System.Drawing.Size(459, 551);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Label IntroLabel;
        private System.Windows.Forms.Button ContinueButton;
    }
}
