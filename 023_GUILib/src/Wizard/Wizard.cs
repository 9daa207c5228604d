/*
 * Runs a multi-page dialog whose pages are supplied by subclasses. On load, InitializePages fills
 * the page list through AddPage. ShowCurrentPage then swaps the page at iCurPage into
 * panelPageContent. The Back and Next handlers move iCurPage and call ShowCurrentPage again.
 * Before each swap, OnWizardPageChanging can veto the change. On the last page, Next runs the
 * page's Check(false) and then the form's Check before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GUILib.Wizard
{
	/// <summary>
	/// Represents the main wizard form.
	/// </summary>
	public partial class Wizard : Form
	{
		/// <summary>
		/// Index of the shown page in pages, or -1 when there are no pages.
		/// </summary>
		private int iCurPage = -1;
		private List<WizardPage> pages = new List<WizardPage>();

		/// <summary>
		/// Initializes a new instance of the <see cref="Wizard"/> class.
		/// </summary>
		public Wizard()
		{
			InitializeComponent();
		}

		/// <inheritdoc />
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			
			try
			{
				// Clearing first stops a repeated load from appending the subclass's pages a
				// second time.
				pages.Clear();
				
				InitializePages();
				
				iCurPage = pages.Count > 0 ? 0 : -1;
				ShowCurrentPage();
			}
			catch (Exception oEx)
			{
				// Setting DialogResult on a modal form closes it, so a failed load ends the dialog
				// as cancelled.
				DialogResult = DialogResult.Cancel;

				MessageBox.Show(this, string.Format(GUILib.Properties.Resources.WizardErrorLoadFailed, oEx.Message),
				                GUILib.Properties.Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Gets the pages.
		/// </summary>
		protected IEnumerable<WizardPage> Pages
		{
			get
			{
				// Yielding item by item exposes the pages without exposing the list, so callers
				// cannot add or remove pages behind iCurPage.
				foreach (WizardPage page in pages)
				{
					yield return page;
				}
			}
		}
		
		/// <summary>
		/// Gets the page image.
		/// </summary>
		protected Image PageImage
		{
			get
			{
				return picturePageImage.Image;
			}
			set
			{
				picturePageImage.Image = value;
			}
		}

		private void ShowCurrentPage()
		{
			// An out-of-range index shows a blank page, so the header and buttons still update
			// when there are no pages.
			WizardPage oPage = iCurPage >= 0 && iCurPage < pages.Count ? 
			                   pages[iCurPage] : new WizardPage();
			
			WizardPage oPreviousPage = panelPageContent.Controls.OfType<WizardPage>().FirstOrDefault();
			
			try
			{
				if (!OnWizardPageChanging(oPage, oPreviousPage))
				{
					// After a veto, the index returns to the position of the page still shown, or
					// to -1 if none was shown.
					iCurPage = pages.IndexOf(oPreviousPage);
					return;
				}
			}
			catch (Exception oEx)
			{
				DialogResult = DialogResult.Cancel;

				MessageBox.Show(this, string.Format(GUILib.Properties.Resources.WizardPageLoadFailed, oEx.Message),
				                GUILib.Properties.Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			panelPageContent.Controls.Clear();

			labelTitle.Text = oPage.Title;
			labelSubTitle.Text = oPage.SubTitle;

			panelPageContent.Controls.Add(oPage);
			oPage.Focus();

			if (iCurPage > 0)
			{
				buttonBack.Enabled = true;
			}
			else
			{
				buttonBack.Enabled = false;
			}

			// With 3 pages, index 2 fails 3 < 3, so the button reads Finish.
			if (iCurPage + 1 < pages.Count)
			{
				buttonNext.Text = GUILib.Properties.Resources.WizardNext;
			}
			else
			{
				buttonNext.Text = GUILib.Properties.Resources.WizardFinish;
			}
		}
		
		/// <summary>
		/// Adds the specified page.
		/// </summary>
		/// <param name="page">The page.</param>
		protected void AddPage(WizardPage page)
		{
			page.Dock = DockStyle.Fill;
			pages.Add(page);
		}

		/// <summary>
		/// Initialize the pages.
		/// </summary>
		protected virtual void InitializePages()
		{
		}

		/// <summary>
		/// Handles page changes while in the process of executing.
		/// </summary>
		/// <param name="newPage">The new page.</param>
		/// <param name="previousPage">The previous page.</param>
		/// <returns></returns>
		protected virtual bool OnWizardPageChanging(WizardPage newPage, WizardPage previousPage)
		{
			return true;
		}
		
		/// <summary>
		/// Checks this instance.
		/// </summary>
		/// <returns></returns>
		protected virtual bool Check()
		{
			return true;
		}

		private void buttonBack_Click(object sender, EventArgs e)
		{
			if (iCurPage > 0)
			{
				iCurPage--;
				ShowCurrentPage();
			}
		}

		private void buttonNext_Click(object sender, EventArgs e)
		{
			// With no pages, iCurPage is -1 and equals pages.Count - 1, so Next goes straight to
			// the form's Check.
			if (iCurPage < 0 || pages[iCurPage].Check(false))
			{
				if (iCurPage == pages.Count -1)
				{
					if (Check())
					{
						DialogResult = DialogResult.OK;
					}
				}
				else
				{
					iCurPage++;
					ShowCurrentPage();
				}
			}
		}
		
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
