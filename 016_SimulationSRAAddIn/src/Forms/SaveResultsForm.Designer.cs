namespace SimulationSRAAddIn.Forms
{
    partial class SaveResultsForm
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
            this.MessageLabel = new System.Windows.Forms.Label();
            this.OpenFileCheckBox = new System.Windows.Forms.CheckBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Location = new System.Drawing.Point(12, 15);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(250, 13);
            this.MessageLabel.TabIndex = 0;
            // 
            // OpenFileCheckBox
            // 
            this.OpenFileCheckBox.AutoSize = true;
            this.OpenFileCheckBox.Location = new System.Drawing.Point(15, 42);
            this.OpenFileCheckBox.Name = "OpenFileCheckBox";
            this.OpenFileCheckBox.Size = new System.Drawing.Size(120, 17);
            this.OpenFileCheckBox.TabIndex = 1;
            this.OpenFileCheckBox.Text = "Open the file now";
            this.OpenFileCheckBox.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(197, 70);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(85, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // SaveResultsForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(294, 105);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.OpenFileCheckBox);
            this.Controls.Add(this.MessageLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveResultsForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save Results";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.CheckBox OpenFileCheckBox;
        private System.Windows.Forms.Button OkButton;
    }
}
