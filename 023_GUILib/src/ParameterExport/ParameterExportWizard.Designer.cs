namespace GUILib.ParameterExport
{
	partial class ParameterExportWizard
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterExportWizard));
            this.pageFilters = new GUILib.ParameterExport.ParameterExportPage();
            this.SuspendLayout();
            // 
            // pageFilters
            // 
            resources.ApplyResources(this.pageFilters, "pageFilters");
            this.pageFilters.FindRecursive = false;
            this.pageFilters.IncludeBooleans = false;
            this.pageFilters.IncludeEnumerations = false;
            this.pageFilters.IncludeInactive = false;
            this.pageFilters.IncludeIntegers = false;
            this.pageFilters.IncludeReals = false;
            this.pageFilters.IncludeStrings = false;
            this.pageFilters.Name = "pageFilters";
            // 
            // ParameterExportWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::GUILib.Properties.Resources.ParameterExportWizardIcon;
            this.MaximizeBox = false;
            this.Name = "ParameterExportWizard";
            this.PageImage = global::GUILib.Properties.Resources.ParameterExportWizardPage;
            this.ResumeLayout(false);

		}

		private GUILib.ParameterExport.ParameterExportPage pageFilters;
	}
}
