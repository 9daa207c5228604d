/*
 * Hosts a file-import wizard form that subclasses fill with pages for a given type and file name.
 * Page setup adds the base pages first and then calls the virtual InitializeImportWizardPages
 * hook; if that hook throws, the dialog is cancelled and the error is shown together with the file
 * name. The base wizard can veto a page change first, and only then is the
 * OnImportWizardPageChanging hook asked. Window dimensions are restored from settings on load,
 * written back while closing, and saved to disk after the form has closed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GUILib.ImportWizard.Pages;
using GUILib.Wizard;

namespace GUILib.ImportWizard
{
	public class ImportWizard : Wizard.Wizard
	{
		private ImportWizard()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Chains to the parameterless constructor so the designer components exist before the type
		/// and file name are stored.
		/// </summary>
		public ImportWizard(ModelicaType type, string fileName) : this()
		{
			this.type = type;
			this.fileName = fileName;
		}
		
		private readonly string fileName;
		public string FileName
		{
			get { return this.fileName; }
		}
		
		private readonly ModelicaType type;
		public ModelicaType Type
		{
			get { return this.type; }
		}
		
		protected override void InitializePages()
		{
			base.InitializePages();
			
			try
			{
				this.InitializeImportWizardPages();
			}
			catch (Exception ex)
			{
				// Cancel is set before the message box appears, so callers that read DialogResult
				// see a failed import. Pages added before the exception are not removed here.
				DialogResult = DialogResult.Cancel;
				var message = ex.Message;
				MessageBox.Show(this, String.Format(Properties.Resources.ImportWizardErrorImportFailed, this.fileName, message), Properties.Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
		}
		
		protected virtual void InitializeImportWizardPages()
		{
		}
		
		protected override bool OnWizardPageChanging(WizardPage newPage, WizardPage previousPage)
		{
			// Both casts require every page to be an ImportWizardPage. A null previous page casts
			// to null.
			if(!base.OnWizardPageChanging(newPage, previousPage))
				return false;
			else if(!this.OnImportWizardPageChanging((ImportWizardPage) newPage, (ImportWizardPage) previousPage))
				return false;
			return true;
		}
		
		protected virtual bool OnImportWizardPageChanging(ImportWizardPage newPage, ImportWizardPage previousPage)
		{
			return true;
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.DeserializeDimensions(Settings.Default.ImportWizardFormDimensions);
		}
		
		protected override void OnClosing(CancelEventArgs e)
		{
			Settings.Default.ImportWizardFormDimensions = this.SerializeDimensions();
			
			base.OnClosing(e);
		}
		
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			try
			{
				// Save failures are swallowed, so closing the wizard never reports an error.
				Settings.Default.Save();
			}
			catch {}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
				this.components.Dispose();
			
			base.Dispose(disposing);
		}
		
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportWizard));
			this.SuspendLayout();
			// 
			// ImportWizard
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Icon = Properties.Resources.ImportWizardIcon;
			this.Name = "ImportWizard";
			this.PageImage = GUILib.Properties.Resources.ImportWizardPage;
			this.ResumeLayout(false);
		}
	}
}
