namespace SimulationSRAAddIn
{
    partial class LoadParametersControl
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
            this.DoNotShowCheckBox = new System.Windows.Forms.CheckBox();
            this.LoadParamtersRichTextBox = new System.Windows.Forms.RichTextBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DoNotShowCheckBox
            // 
            this.DoNotShowCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DoNotShowCheckBox.AutoSize = true;
            this.DoNotShowCheckBox.Checked = true;
            this.DoNotShowCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DoNotShowCheckBox.Location = new System.Drawing.Point(13, 278);
            this.DoNotShowCheckBox.Name = "DoNotShowCheckBox";
            this.DoNotShowCheckBox.Size = new System.Drawing.Size(144, 17);
            this.DoNotShowCheckBox.TabIndex = 0;
            this.DoNotShowCheckBox.Text = "Don\'t show this Message";
            this.DoNotShowCheckBox.UseVisualStyleBackColor = true;
            this.DoNotShowCheckBox.CheckStateChanged += new System.EventHandler(this.DoNotShowCheckBox_CheckStateChanged);
            // 
            // LoadParamtersRichTextBox
            // 
            this.LoadParamtersRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadParamtersRichTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.LoadParamtersRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LoadParamtersRichTextBox.Location = new System.Drawing.Point(13, 15);
            this.LoadParamtersRichTextBox.Name = "LoadParamtersRichTextBox";
            this.LoadParamtersRichTextBox.ReadOnly = true;
            this.LoadParamtersRichTextBox.Size = new System.Drawing.Size(473, 249);
            this.LoadParamtersRichTextBox.TabIndex = 1;
            this.LoadParamtersRichTextBox.Text = "";
            this.LoadParamtersRichTextBox.TextChanged += new System.EventHandler(this.LoadParamtersRichTextBox_TextChanged);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(393, 278);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(93, 23);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // LoadParametersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.LoadParamtersRichTextBox);
            this.Controls.Add(this.DoNotShowCheckBox);
            this.Name = "LoadParametersControl";
            this.Size = new System.Drawing.Size(500, 314);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.CheckBox DoNotShowCheckBox;
        private System.Windows.Forms.RichTextBox LoadParamtersRichTextBox;
        private System.Windows.Forms.Button CloseButton;
    }
}
