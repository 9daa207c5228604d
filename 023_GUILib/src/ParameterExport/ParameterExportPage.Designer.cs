namespace GUILib.ParameterExport
{
	partial class ParameterExportPage
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterExportPage));
            this.checkBoxIncludeBoolean = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeEnum = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeString = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeInteger = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeReals = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeInactive = new System.Windows.Forms.CheckBox();
            this.checkBoxRecursive = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxIncludeBoolean
            // 
            resources.ApplyResources(this.checkBoxIncludeBoolean, "checkBoxIncludeBoolean");
            this.checkBoxIncludeBoolean.Name = "checkBoxIncludeBoolean";
            this.checkBoxIncludeBoolean.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeEnum
            // 
            resources.ApplyResources(this.checkBoxIncludeEnum, "checkBoxIncludeEnum");
            this.checkBoxIncludeEnum.Name = "checkBoxIncludeEnum";
            this.checkBoxIncludeEnum.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeString
            // 
            resources.ApplyResources(this.checkBoxIncludeString, "checkBoxIncludeString");
            this.checkBoxIncludeString.Name = "checkBoxIncludeString";
            this.checkBoxIncludeString.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeInteger
            // 
            resources.ApplyResources(this.checkBoxIncludeInteger, "checkBoxIncludeInteger");
            this.checkBoxIncludeInteger.Name = "checkBoxIncludeInteger";
            this.checkBoxIncludeInteger.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeReals
            // 
            resources.ApplyResources(this.checkBoxIncludeReals, "checkBoxIncludeReals");
            this.checkBoxIncludeReals.Name = "checkBoxIncludeReals";
            this.checkBoxIncludeReals.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeInactive
            // 
            resources.ApplyResources(this.checkBoxIncludeInactive, "checkBoxIncludeInactive");
            this.checkBoxIncludeInactive.Name = "checkBoxIncludeInactive";
            this.checkBoxIncludeInactive.UseVisualStyleBackColor = true;
            // 
            // checkBoxRecursive
            // 
            resources.ApplyResources(this.checkBoxRecursive, "checkBoxRecursive");
            this.checkBoxRecursive.Name = "checkBoxRecursive";
            this.checkBoxRecursive.UseVisualStyleBackColor = true;
            // 
            // ParameterExportPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxRecursive);
            this.Controls.Add(this.checkBoxIncludeInactive);
            this.Controls.Add(this.checkBoxIncludeEnum);
            this.Controls.Add(this.checkBoxIncludeString);
            this.Controls.Add(this.checkBoxIncludeBoolean);
            this.Controls.Add(this.checkBoxIncludeInteger);
            this.Controls.Add(this.checkBoxIncludeReals);
            this.Name = "ParameterExportPage";
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		private System.Windows.Forms.CheckBox checkBoxIncludeBoolean;
		private System.Windows.Forms.CheckBox checkBoxIncludeEnum;
		private System.Windows.Forms.CheckBox checkBoxIncludeString;
		private System.Windows.Forms.CheckBox checkBoxIncludeInteger;
		private System.Windows.Forms.CheckBox checkBoxIncludeReals;
		private System.Windows.Forms.CheckBox checkBoxIncludeInactive;
		private System.Windows.Forms.CheckBox checkBoxRecursive;
	}
}
