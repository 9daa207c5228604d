namespace SimulationXLauncher
{
    partial class RestoreLinksDialog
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreLinksDialog));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxMO = new System.Windows.Forms.CheckBox();
            this.checkBoxISM = new System.Windows.Forms.CheckBox();
            this.checkBoxISX = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxFMU = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.checkBoxMO);
            this.groupBox1.Controls.Add(this.checkBoxISM);
            this.groupBox1.Controls.Add(this.checkBoxISX);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBoxMO
            // 
            resources.ApplyResources(this.checkBoxMO, "checkBoxMO");
            this.checkBoxMO.Checked = false;
            this.checkBoxMO.Name = "checkBoxMO";
            this.checkBoxMO.UseVisualStyleBackColor = true;
            // 
            // checkBoxISM
            // 
            resources.ApplyResources(this.checkBoxISM, "checkBoxISM");
            this.checkBoxISM.Checked = true;
            this.checkBoxISM.Name = "checkBoxISM";
            this.checkBoxISM.UseVisualStyleBackColor = true;
            // 
            // checkBoxISX
            // 
            resources.ApplyResources(this.checkBoxISX, "checkBoxISX");
            this.checkBoxISX.Checked = true;
            this.checkBoxISX.Name = "checkBoxISX";
            this.checkBoxISX.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.checkBoxFMU);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // checkBoxFMU
            // 
            resources.ApplyResources(this.checkBoxFMU, "checkBoxFMU");
            this.checkBoxFMU.Checked = true;
            this.checkBoxFMU.Name = "checkBoxFMU";
            this.checkBoxFMU.UseVisualStyleBackColor = true;
            // 
            // RestoreLinksDialog
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoreLinksDialog";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxMO;
        private System.Windows.Forms.CheckBox checkBoxISM;
        private System.Windows.Forms.CheckBox checkBoxISX;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxFMU;
    }
}
