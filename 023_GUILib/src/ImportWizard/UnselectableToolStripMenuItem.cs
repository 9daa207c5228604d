using System.Drawing;
using System.Windows.Forms;

namespace GUILib.ImportWizard
{
	/// <summary>
	/// Represents a selectable item displayed in a <see cref="T:ToolStrip"/>.
	/// </summary>
	public class UnselectableToolStripMenuItem : ToolStripMenuItem
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Every constructor calls InitializeComponent, so components is set whichever overload is
		/// used. Click and DoubleClick do nothing and CanSelect is always false.
		/// </summary>
		public UnselectableToolStripMenuItem()
		{
			InitializeComponent();
		}

		public UnselectableToolStripMenuItem(Image image)
			: base(image)
		{
			InitializeComponent();
		}

		public UnselectableToolStripMenuItem(string text)
			: base(text)
		{
			InitializeComponent();
		}

		public UnselectableToolStripMenuItem(string text, Image image)
			: base(text, image)
		{
			InitializeComponent();
		}

		/// <summary>
		/// This property should always be false independent of the parameter we want to set.
		/// </summary>
		public override bool CanSelect { get { return false; } }

		#region Event Handlers

		/// <summary>
		/// Raises the <see cref="Control.Click"/> event. Has empty body because this should never happen.
		/// </summary>
		/// <param name="e">A <see cref="EventArgs"/> that contains the event data..</param>
		protected override void OnClick(System.EventArgs e) {	}

		/// <summary>
		/// Raises the <see cref="Control.DoubleClick"/> event. Has empty body because this should never happen.
		/// </summary>
		/// <param name="e">A <see cref="EventArgs"/> that contains the event data..</param>
		protected override void OnDoubleClick(System.EventArgs e) { }
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#endregion
	}
}
