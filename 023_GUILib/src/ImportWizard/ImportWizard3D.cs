/*
 * Builds the wizard pages for importing a set of equally sized matrices from a MATLAB .mat file or
 * an .xlsx workbook, and validates what was picked. A .mat file gets a single MATLAB page, unless
 * the type is a record. An .xlsx file gets a configuration page followed by one sheet page per
 * table that the workbook lists. Matrices uses the first page to choose the source and caches its
 * result in a field, which Check clears before it reads again. In automatic mode, leaving the
 * configuration page runs Check and sets the dialog result to OK if it passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GUILib.ImportWizard
{
	public class ImportWizard3D : ImportWizard
	{
		#region Protected Fields

		/// <summary>
		/// Cache filled by the Matrices getter on first read; null means not built yet.
		/// </summary>
		private List<ModelicaMatrix> matrices;

		private IContainer components;

		#endregion

		#region Construction and Destruction

		private ImportWizard3D()
			: this(null, null)
		{
		}

		public ImportWizard3D(ModelicaType type, string fileName)
			: base(type, fileName)
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Protected Override Methods

		protected override void InitializeImportWizardPages()
		{
			// A .mat file with a record type skips this branch and also fails the .xlsx test, so
			// no page is added for it.
			if (Type.ValueType != EnumValueType.Record && FileName.EndsWith(".mat", StringComparison.InvariantCultureIgnoreCase))
			{
				AddPage(new GUILib.ImportWizard.Pages.MatlabImportPage(Type) { FileName = this.FileName });
			}
			else if (FileName.EndsWith(".xlsx", StringComparison.InvariantCultureIgnoreCase))
			{
				AddPage(new GUILib.ImportWizard.Pages.ImportConfigurationPage());

				// This page is built only to read the workbook's table list; each listed entry
				// then gets its own page.
				var sample = new GUILib.ImportWizard.Pages.XLSXImportPage(Type, FileName);
				foreach (var item in sample.AvailableTables)
				{
					// The text before the first '/' is the worksheet and the text after the last
					// '/' is the table, e.g. "Sheet1/T1" gives "Sheet1" and "T1"; an entry without
					// '/' gives the same text for both.
					var stringParts = item.Split('/');
					AddPage(new GUILib.ImportWizard.Pages.XLSXImportPage(Type, FileName) { SelectedWorksheet = stringParts.First(), SelectedTable = stringParts.LastOrDefault() });
				}
			}
		}

		protected override bool OnImportWizardPageChanging(GUILib.ImportWizard.Pages.ImportWizardPage newPage, GUILib.ImportWizard.Pages.ImportWizardPage previousPage)
		{
			// Returning false keeps the wizard on the configuration page when the automatic check
			// fails.
			if (previousPage is GUILib.ImportWizard.Pages.ImportConfigurationPage && ((GUILib.ImportWizard.Pages.ImportConfigurationPage)previousPage).WizardMode == EnumWizardMode.Automatic)
			{
				if (Check())
				{
					this.DialogResult = DialogResult.OK;
				}
				else
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Succeeds only if the base check passes, at least one matrix is collected, and the type
		/// accepts the matrix count with the first matrix's rows and columns; any exception becomes
		/// an error box and false.
		/// </summary>
		protected override bool Check()
		{
			// Call base implementation.
			if (!base.Check()) return false;

			// Drops the cached matrices so that the current selections are read again.
			matrices = null;

			try
			{
				// Count() runs the getter, which rebuilds the list; the later reads here get the
				// cached list.
				if (Matrices.Count() > 0)
				{
					Type.DimensionMatch(Matrices.Count(), Matrices.First().Rows.Count, Matrices.First().Columns.Count);
				}
				else
				{
					// An empty selection is thrown so that it reaches the same error box as a
					// dimension failure.
					throw new ArgumentException(String.Format(Properties.Resources.DimensionRequirementMatchingEmpty, Properties.Resources.DimensionRequirementPage));
				}

				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, Properties.Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		#endregion

		#region Public Properties

		public IEnumerable<ModelicaMatrix> Matrices
		{
			get
			{
				// Cached after the first read until Check runs again. Until then later sheet changes
				// are not seen, and the report is shown at most once.
				if (matrices != null)
				{
					return matrices;
				}

				// The first page decides the source: a MATLAB page hands over its DataTables
				// unchanged, and a configuration page means the sheet pages are collected.
				var page = this.Pages.First();
				if (page is GUILib.ImportWizard.Pages.MatlabImportPage)
				{
					matrices = new List<ModelicaMatrix>(((GUILib.ImportWizard.Pages.MatlabImportPage)page).DataTables);
					return matrices;
				}

				matrices = new List<ModelicaMatrix>();
				if (page is GUILib.ImportWizard.Pages.ImportConfigurationPage)
				{
					var report = new StringBuilder();
					var refDimRow = 0;
					var refDimCol = 0;
					var refMessage = "";
					var sheets = this.Pages.OfType<GUILib.ImportWizard.Pages.XLSXImportPage>();

					foreach (GUILib.ImportWizard.Pages.XLSXImportPage sheet in sheets)
					{
						var table = sheet.SelectedTable;
						// The table name gets quotes and a leading space for the report text; an
						// empty name stays empty.
						if (!String.IsNullOrEmpty(table)) table = String.Format(" '{0}'", table);
						var m = sheet.Matrix;

						var currRow = m.Rows.Count;
						var currCol = m.Columns.Count;

						try
						{
							// Each sheet is first checked against the type's page count; on
							// failure its reason goes into the report and the sheet is skipped.
							Type.DimensionMatch(Type.Dimension.Pages, currRow, currCol);
						}
						catch (Exception ex)
						{
							report.AppendFormat(Properties.Resources.XLSXImportPageReportItem, table, sheet.SelectedWorksheet, ex.Message);
							continue;
						}

						// The first sheet that passes the type check becomes the reference; a
						// product of zero means no reference yet. E.g. sheets of 3x4, 3x5 and 2x4
						// give reference 3x4, a column report for the second sheet and a row
						// report for the third; rows are tested first, so each sheet gets at most
						// one reason.
						if (refDimRow * refDimCol == 0)
						{
							refDimRow = currRow;
							refDimCol = currCol;
							refMessage = string.Format(Properties.Resources.XLSXImportPageCommonDimensions, table, sheet.SelectedWorksheet, refDimRow, refDimCol);
						}

						if (currRow != refDimRow)
						{
							report.AppendFormat(Properties.Resources.XLSXImportPageReportItem, table, sheet.SelectedWorksheet,
								String.Format(Properties.Resources.DimensionRequirementMatchingFail, Properties.Resources.DimensionRequirementRow, refDimRow));
						}
						else if (currCol != refDimCol)
						{
							report.AppendFormat(Properties.Resources.XLSXImportPageReportItem, table, sheet.SelectedWorksheet,
								String.Format(Properties.Resources.DimensionRequirementMatchingFail, Properties.Resources.DimensionRequirementColumn, refDimCol));
						}
						else
						{
							matrices.Add(m);
						}
					}
					// Rejected sheets are only reported, as information; the accepted sheets stay
					// in the list.
					if (report.Length > 0)
					{
						// The line naming the reference sheet and its size is put first only when
						// rows or columns are not fixed by the type.
						if (!Type.Dimension.FixedColumns || !Type.Dimension.FixedRows)
						{
							report.Insert(0, refMessage);
						}

						MessageBox.Show(this, report.ToString(), Properties.Resources.MessageBoxTitleInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}

				return matrices;
			}
		}

		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ImportWizard3D
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Name = "ImportWizard3D";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
