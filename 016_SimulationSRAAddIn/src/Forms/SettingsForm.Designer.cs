namespace SimulationSRAAddIn.Forms
{
    partial class SettingsForm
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
            this.ParallelCheckBox = new System.Windows.Forms.CheckBox();
            this.InstancesLabel = new System.Windows.Forms.Label();
            this.InstancesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AffinityCheckBox = new System.Windows.Forms.CheckBox();
            this.PriorityLabel = new System.Windows.Forms.Label();
            this.PriorityComboBox = new System.Windows.Forms.ComboBox();
            this.WarningLabel = new System.Windows.Forms.Label();
            this.WarningNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AutoCancelLabel = new System.Windows.Forms.Label();
            this.AutoCancelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.OkButton = new System.Windows.Forms.Button();
            this.DiscardButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.InstancesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoCancelNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ParallelCheckBox
            // 
            this.ParallelCheckBox.AutoSize = true;
            this.ParallelCheckBox.Location = new System.Drawing.Point(12, 12);
            this.ParallelCheckBox.Name = "ParallelCheckBox";
            this.ParallelCheckBox.Size = new System.Drawing.Size(200, 17);
            this.ParallelCheckBox.TabIndex = 0;
            this.ParallelCheckBox.Text = "Run variants in parallel";
            this.ParallelCheckBox.UseVisualStyleBackColor = true;
            this.ParallelCheckBox.CheckedChanged += new System.EventHandler(this.ParallelCheckBox_CheckedChanged);
            // 
            // InstancesLabel
            // 
            this.InstancesLabel.AutoSize = true;
            this.InstancesLabel.Location = new System.Drawing.Point(28, 40);
            this.InstancesLabel.Name = "InstancesLabel";
            this.InstancesLabel.Size = new System.Drawing.Size(120, 13);
            this.InstancesLabel.TabIndex = 1;
            this.InstancesLabel.Text = "Number of instances:";
            // 
            // InstancesNumericUpDown
            // 
            this.InstancesNumericUpDown.Location = new System.Drawing.Point(200, 38);
            this.InstancesNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.InstancesNumericUpDown.Name = "InstancesNumericUpDown";
            this.InstancesNumericUpDown.Size = new System.Drawing.Size(70, 20);
            this.InstancesNumericUpDown.TabIndex = 2;
            this.InstancesNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // AffinityCheckBox
            // 
            this.AffinityCheckBox.AutoSize = true;
            this.AffinityCheckBox.Location = new System.Drawing.Point(31, 66);
            this.AffinityCheckBox.Name = "AffinityCheckBox";
            this.AffinityCheckBox.Size = new System.Drawing.Size(200, 17);
            this.AffinityCheckBox.TabIndex = 3;
            this.AffinityCheckBox.Text = "Use processor affinity";
            this.AffinityCheckBox.UseVisualStyleBackColor = true;
            // 
            // PriorityLabel
            // 
            this.PriorityLabel.AutoSize = true;
            this.PriorityLabel.Location = new System.Drawing.Point(28, 94);
            this.PriorityLabel.Name = "PriorityLabel";
            this.PriorityLabel.Size = new System.Drawing.Size(90, 13);
            this.PriorityLabel.TabIndex = 4;
            this.PriorityLabel.Text = "Process priority:";
            // 
            // PriorityComboBox
            // 
            this.PriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PriorityComboBox.Location = new System.Drawing.Point(200, 91);
            this.PriorityComboBox.Name = "PriorityComboBox";
            this.PriorityComboBox.Size = new System.Drawing.Size(110, 21);
            this.PriorityComboBox.TabIndex = 5;
            // 
            // WarningLabel
            // 
            this.WarningLabel.AutoSize = true;
            this.WarningLabel.Location = new System.Drawing.Point(12, 128);
            this.WarningLabel.Name = "WarningLabel";
            this.WarningLabel.Size = new System.Drawing.Size(170, 13);
            this.WarningLabel.TabIndex = 6;
            this.WarningLabel.Text = "Warn about a variant after (s):";
            // 
            // WarningNumericUpDown
            // 
            this.WarningNumericUpDown.Location = new System.Drawing.Point(200, 126);
            this.WarningNumericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.WarningNumericUpDown.Name = "WarningNumericUpDown";
            this.WarningNumericUpDown.Size = new System.Drawing.Size(70, 20);
            this.WarningNumericUpDown.TabIndex = 7;
            // 
            // AutoCancelLabel
            // 
            this.AutoCancelLabel.AutoSize = true;
            this.AutoCancelLabel.Location = new System.Drawing.Point(12, 156);
            this.AutoCancelLabel.Name = "AutoCancelLabel";
            this.AutoCancelLabel.Size = new System.Drawing.Size(170, 13);
            this.AutoCancelLabel.TabIndex = 8;
            this.AutoCancelLabel.Text = "Cancel a variant after (s):";
            // 
            // AutoCancelNumericUpDown
            // 
            this.AutoCancelNumericUpDown.Location = new System.Drawing.Point(200, 154);
            this.AutoCancelNumericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.AutoCancelNumericUpDown.Name = "AutoCancelNumericUpDown";
            this.AutoCancelNumericUpDown.Size = new System.Drawing.Size(70, 20);
            this.AutoCancelNumericUpDown.TabIndex = 9;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(136, 192);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(85, 23);
            this.OkButton.TabIndex = 10;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // DiscardButton
            // 
            this.DiscardButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.DiscardButton.Location = new System.Drawing.Point(227, 192);
            this.DiscardButton.Name = "DiscardButton";
            this.DiscardButton.Size = new System.Drawing.Size(85, 23);
            this.DiscardButton.TabIndex = 11;
            this.DiscardButton.Text = "Cancel";
            this.DiscardButton.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.DiscardButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(324, 227);
            this.Controls.Add(this.DiscardButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.AutoCancelNumericUpDown);
            this.Controls.Add(this.AutoCancelLabel);
            this.Controls.Add(this.WarningNumericUpDown);
            this.Controls.Add(this.WarningLabel);
            this.Controls.Add(this.PriorityComboBox);
            this.Controls.Add(this.PriorityLabel);
            this.Controls.Add(this.AffinityCheckBox);
            this.Controls.Add(this.InstancesNumericUpDown);
            this.Controls.Add(this.InstancesLabel);
            this.Controls.Add(this.ParallelCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.InstancesNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoCancelNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.CheckBox ParallelCheckBox;
        private System.Windows.Forms.Label InstancesLabel;
        private System.Windows.Forms.NumericUpDown InstancesNumericUpDown;
        private System.Windows.Forms.CheckBox AffinityCheckBox;
        private System.Windows.Forms.Label PriorityLabel;
        private System.Windows.Forms.ComboBox PriorityComboBox;
        private System.Windows.Forms.Label WarningLabel;
        private System.Windows.Forms.NumericUpDown WarningNumericUpDown;
        private System.Windows.Forms.Label AutoCancelLabel;
        private System.Windows.Forms.NumericUpDown AutoCancelNumericUpDown;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button DiscardButton;
    }
}
