using System;
using System.Linq;
using GUILib.ImportWizard.Filter;
using GUILib.ImportWizard.Pages;
using GUILib.Wizard;

namespace GUILib.ImportWizard
{
	public class ImportWizard2D : ImportWizard
	{
		private ImportWizard2D() : this(null, null)
		{}
		public ImportWizard2D(ModelicaType type, string fileName) : base(type, fileName)
		{
			this.InitializeComponent();
		}
		
		protected override void InitializeImportWizardPages()
		{
			// The extension check ignores case. A file matching none of these branches gets no
			// pages.
			if (this.FileName.EndsWith(".txt", StringComparison.InvariantCultureIgnoreCase) || this.FileName.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase))
			{
				this.AddPage(new CSVImportPage {Type = this.Type, FileName = this.FileName});
				this.AddPage(new CellRangeSelectionPage(this.Type));
			}
			else if (this.FileName.EndsWith(".xlsx", StringComparison.InvariantCultureIgnoreCase))
			{
				this.AddPage(new XLSXImportPage(this.Type, this.FileName));
			}
			else if (this.Type.ValueType != EnumValueType.Record && this.FileName.EndsWith(".mat", StringComparison.InvariantCultureIgnoreCase))
			{
				this.AddPage(new MatlabImportPage(this.Type) { FileName = this.FileName });
			}
			else if (this.FileName.EndsWith(".xml", StringComparison.InvariantCultureIgnoreCase))
			{
				var filter = new XMLIOFilter();
				// The XML file is parsed here, while pages are set up, so a parse error cancels
				// the whole wizard through the base class handler.
				this.AddPage(new CellRangeSelectionPage(this.Type) { Matrix = filter.Import(this.FileName, new IOSetup(this.Type)) });
			}
		}
		
		protected override bool OnImportWizardPageChanging(ImportWizardPage newPage, ImportWizardPage previousPage)
		{
			// pass the matrix forward
			if (previousPage != null)
				newPage.Matrix = previousPage.Matrix;
			return true;
		}
		
		public ModelicaMatrix Matrix
		{
			// The result comes from the last page, which holds the final matrix. It is null when
			// no pages were added.
			get { return this.Pages.OfType<ImportWizardPage>().LastOrDefault()?.Matrix; }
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
			this.SuspendLayout();
			// 
			// ImportWizard2D
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ImportWizard2D";
			this.ResumeLayout(false);
		}
	}
}
