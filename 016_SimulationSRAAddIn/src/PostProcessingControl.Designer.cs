namespace SimulationSRAAddIn
{
    partial class PostProcessingControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ResultsDataGridView = new System.Windows.Forms.DataGridView();
            this.PostProcessingLabel = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonApplyParameters = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveResults = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonFaultDataAnalytics = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.UpdateProgressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.ResultsDataGridView)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResultsDataGridView
            // 
            this.ResultsDataGridView.AllowUserToAddRows = false;
            this.ResultsDataGridView.AllowUserToDeleteRows = false;
            this.ResultsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.ResultsDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.ResultsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ResultsDataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.ResultsDataGridView.Location = new System.Drawing.Point(11, 32);
            this.ResultsDataGridView.MultiSelect = false;
            this.ResultsDataGridView.Name = "ResultsDataGridView";
            this.ResultsDataGridView.ReadOnly = true;
            this.ResultsDataGridView.RowHeadersWidth = 62;
            this.ResultsDataGridView.ShowCellErrors = false;
            this.ResultsDataGridView.ShowEditingIcon = false;
            this.ResultsDataGridView.ShowRowErrors = false;
            this.ResultsDataGridView.Size = new System.Drawing.Size(410, 576);
            this.ResultsDataGridView.TabIndex = 3;
            this.ResultsDataGridView.Sorted += new System.EventHandler(this.ResultsDataGridView_Sorted);
            // 
            // PostProcessingLabel
            // 
            this.PostProcessingLabel.AutoSize = true;
            this.PostProcessingLabel.Location = new System.Drawing.Point(9, 14);
            this.PostProcessingLabel.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.PostProcessingLabel.Name = "PostProcessingLabel";
            this.PostProcessingLabel.Size = new System.Drawing.Size(99, 13);
            this.PostProcessingLabel.TabIndex = 4;
            this.PostProcessingLabel.Text = "Results (Overview):";
            this.PostProcessingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonApplyParameters,
            this.toolStripButtonSaveResults});
            this.toolStrip1.Location = new System.Drawing.Point(11, 615);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(109, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonApplyParameters
            // 
            this.toolStripButtonApplyParameters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonApplyParameters.Image = global::SimulationSRAAddIn.Properties.Resources.Invoice_Tick;
            this.toolStripButtonApplyParameters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonApplyParameters.Name = "toolStripButtonApplyParameters";
            this.toolStripButtonApplyParameters.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonApplyParameters.Text = "Apply Parameters";
            this.toolStripButtonApplyParameters.ToolTipText = "Applies the selected parameter set to the model.";
            this.toolStripButtonApplyParameters.Click += new System.EventHandler(this.LoadParametersButton_Click);
            // 
            // toolStripButtonSaveResults
            // 
            this.toolStripButtonSaveResults.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveResults.Image = global::SimulationSRAAddIn.Properties.Resources.Save;
            this.toolStripButtonSaveResults.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveResults.Name = "toolStripButtonSaveResults";
            this.toolStripButtonSaveResults.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSaveResults.Text = "Save Results...";
            this.toolStripButtonSaveResults.ToolTipText = "Saves the current results.";
            this.toolStripButtonSaveResults.Click += new System.EventHandler(this.ButtonSaveResults_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ButtonFaultDataAnalytics
            // 
            this.ButtonFaultDataAnalytics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFaultDataAnalytics.AutoSize = true;
            this.ButtonFaultDataAnalytics.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonFaultDataAnalytics.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.ButtonFaultDataAnalytics.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonFaultDataAnalytics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.ButtonFaultDataAnalytics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFaultDataAnalytics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonFaultDataAnalytics.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonFaultDataAnalytics.Image = global::SimulationSRAAddIn.Properties.Resources.Fault_Tree_Analysis;
            this.ButtonFaultDataAnalytics.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFaultDataAnalytics.Location = new System.Drawing.Point(281, 619);
            this.ButtonFaultDataAnalytics.Name = "ButtonFaultDataAnalytics";
            this.ButtonFaultDataAnalytics.Size = new System.Drawing.Size(140, 25);
            this.ButtonFaultDataAnalytics.TabIndex = 6;
            this.ButtonFaultDataAnalytics.Text = "Fault Data Analytics";
            this.ButtonFaultDataAnalytics.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.ButtonFaultDataAnalytics, "Starts the Fault Data Analytics tool.");
            this.ButtonFaultDataAnalytics.UseVisualStyleBackColor = false;
            this.ButtonFaultDataAnalytics.Click += new System.EventHandler(this.btnUploadToDataScience_Click);
            // 
            // UpdateProgressBar
            // 
            this.UpdateProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateProgressBar.Location = new System.Drawing.Point(12, 33);
            this.UpdateProgressBar.Maximum = 0;
            this.UpdateProgressBar.Name = "UpdateProgressBar";
            this.UpdateProgressBar.Size = new System.Drawing.Size(409, 23);
            this.UpdateProgressBar.Step = 1;
            this.UpdateProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.UpdateProgressBar.TabIndex = 7;
            this.UpdateProgressBar.Visible = false;
            // 
            // PostProcessingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.UpdateProgressBar);
            this.Controls.Add(this.ButtonFaultDataAnalytics);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.PostProcessingLabel);
            this.Controls.Add(this.ResultsDataGridView);
            this.MinimumSize = new System.Drawing.Size(340, 480);
            this.Name = "PostProcessingControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(430, 650);
            ((System.ComponentModel.ISupportInitialize)(this.ResultsDataGridView)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView ResultsDataGridView;
        private System.Windows.Forms.Label PostProcessingLabel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonApplyParameters;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveResults;
        private System.Windows.Forms.Button ButtonFaultDataAnalytics;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ProgressBar UpdateProgressBar;
    }
}
