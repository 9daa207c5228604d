namespace SimXWordAddIn
{
    partial class PropertiesReport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesReport));
            this.checkBoxGlobalParameters = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxResultDiagrams = new System.Windows.Forms.CheckBox();
            this.checkBoxBars = new System.Windows.Forms.CheckBox();
            this.checkBoxEigen = new System.Windows.Forms.CheckBox();
            this.checkBoxConnectionResults = new System.Windows.Forms.CheckBox();
            this.checkBoxComponentResults = new System.Windows.Forms.CheckBox();
            this.checkBoxGlobalResults = new System.Windows.Forms.CheckBox();
            this.checkBoxConnectionParameters = new System.Windows.Forms.CheckBox();
            this.checkBoxComponentParameters = new System.Windows.Forms.CheckBox();
            this.checkBoxDiagramView = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxConvertMetafiles = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxGlobalParameters
            // 
            resources.ApplyResources(this.checkBoxGlobalParameters, "checkBoxGlobalParameters");
            this.checkBoxGlobalParameters.Name = "checkBoxGlobalParameters";
            this.checkBoxGlobalParameters.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.checkBoxResultDiagrams);
            this.groupBox1.Controls.Add(this.checkBoxBars);
            this.groupBox1.Controls.Add(this.checkBoxEigen);
            this.groupBox1.Controls.Add(this.checkBoxConnectionResults);
            this.groupBox1.Controls.Add(this.checkBoxComponentResults);
            this.groupBox1.Controls.Add(this.checkBoxGlobalResults);
            this.groupBox1.Controls.Add(this.checkBoxConnectionParameters);
            this.groupBox1.Controls.Add(this.checkBoxComponentParameters);
            this.groupBox1.Controls.Add(this.checkBoxDiagramView);
            this.groupBox1.Controls.Add(this.checkBoxGlobalParameters);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBoxResultDiagrams
            // 
            resources.ApplyResources(this.checkBoxResultDiagrams, "checkBoxResultDiagrams");
            this.checkBoxResultDiagrams.Name = "checkBoxResultDiagrams";
            this.checkBoxResultDiagrams.UseVisualStyleBackColor = true;
            // 
            // checkBoxBars
            // 
            resources.ApplyResources(this.checkBoxBars, "checkBoxBars");
            this.checkBoxBars.Name = "checkBoxBars";
            this.checkBoxBars.UseVisualStyleBackColor = true;
            // 
            // checkBoxEigen
            // 
            resources.ApplyResources(this.checkBoxEigen, "checkBoxEigen");
            this.checkBoxEigen.Name = "checkBoxEigen";
            this.checkBoxEigen.UseVisualStyleBackColor = true;
            this.checkBoxEigen.CheckedChanged += new System.EventHandler(this.checkBoxEigen_CheckedChanged);
            // 
            // checkBoxConnectionResults
            // 
            resources.ApplyResources(this.checkBoxConnectionResults, "checkBoxConnectionResults");
            this.checkBoxConnectionResults.Name = "checkBoxConnectionResults";
            this.checkBoxConnectionResults.UseVisualStyleBackColor = true;
            // 
            // checkBoxComponentResults
            // 
            resources.ApplyResources(this.checkBoxComponentResults, "checkBoxComponentResults");
            this.checkBoxComponentResults.Name = "checkBoxComponentResults";
            this.checkBoxComponentResults.UseVisualStyleBackColor = true;
            // 
            // checkBoxGlobalResults
            // 
            resources.ApplyResources(this.checkBoxGlobalResults, "checkBoxGlobalResults");
            this.checkBoxGlobalResults.Name = "checkBoxGlobalResults";
            this.checkBoxGlobalResults.UseVisualStyleBackColor = true;
            // 
            // checkBoxConnectionParameters
            // 
            resources.ApplyResources(this.checkBoxConnectionParameters, "checkBoxConnectionParameters");
            this.checkBoxConnectionParameters.Name = "checkBoxConnectionParameters";
            this.checkBoxConnectionParameters.UseVisualStyleBackColor = true;
            // 
            // checkBoxComponentParameters
            // 
            resources.ApplyResources(this.checkBoxComponentParameters, "checkBoxComponentParameters");
            this.checkBoxComponentParameters.Name = "checkBoxComponentParameters";
            this.checkBoxComponentParameters.UseVisualStyleBackColor = true;
            // 
            // checkBoxDiagramView
            // 
            resources.ApplyResources(this.checkBoxDiagramView, "checkBoxDiagramView");
            this.checkBoxDiagramView.Name = "checkBoxDiagramView";
            this.checkBoxDiagramView.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // checkBoxConvertMetafiles
            // 
            resources.ApplyResources(this.checkBoxConvertMetafiles, "checkBoxConvertMetafiles");
            this.checkBoxConvertMetafiles.Name = "checkBoxConvertMetafiles";
            this.checkBoxConvertMetafiles.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.checkBoxConvertMetafiles);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // PropertiesReport
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.Name = "PropertiesReport";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxGlobalParameters;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxResultDiagrams;
        private System.Windows.Forms.CheckBox checkBoxConnectionResults;
        private System.Windows.Forms.CheckBox checkBoxComponentResults;
        private System.Windows.Forms.CheckBox checkBoxGlobalResults;
        private System.Windows.Forms.CheckBox checkBoxConnectionParameters;
        private System.Windows.Forms.CheckBox checkBoxComponentParameters;
        private System.Windows.Forms.CheckBox checkBoxDiagramView;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkBoxEigen;
        private System.Windows.Forms.CheckBox checkBoxBars;
        private System.Windows.Forms.CheckBox checkBoxConvertMetafiles;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
