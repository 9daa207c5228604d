using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace GUILib.ImportWizard
{
	/// <summary>
	/// Provides a block of unit-of-measurement symbols to convert values from its displayed symbol into any other symbol belonging to the same quantity.
	/// </summary>
	public class UnitSelector : ToolStripDropDownButton, ISupportInitialize
	{
		#region Protected Fields

		private Quantity quantity;

		private IContainer components;

		#endregion

		#region Construction and Destruction

		/// <summary>
		/// Initialized a new instance of the <see cref="UnitSelector"/> class.
		/// </summary>
		public UnitSelector()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Initialized a new instance of the <see cref="UnitSelector"/> class.
		/// </summary>
		public UnitSelector(IContainer container)
		{
			container.Add(this);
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

		#region Public Properties

		[Browsable(false), DefaultValue(null)]
		public Quantity Quantity
		{
			get { return quantity; }
			set
			{
				// Reference comparison. Assigning the same Quantity again neither rebuilds the
				// drop-down nor raises QuantityChanged.
				if (quantity == value) return;
				quantity = value;
				OnQuantityChanged(EventArgs.Empty);
			}
		}

		public event EventHandler QuantityChanged;

		protected virtual void OnQuantityChanged(EventArgs e)
		{
			// Re-populate drop down
			this.DropDownItems.Clear();
			// A null quantity gives an empty list, and SelectedUnit then becomes null.
			foreach (var unit in quantity ?? new Quantity())
			{
				this.DropDownItems.Add(new ToolStripButton(unit.Sign, (System.Drawing.Image)null, dropDownItem_Click));
			}

			// Perform click on first item
			if (this.DropDownItems.Count > 0)
			{
				// Selection goes through dropDownItem_Click and SelectedUnit, so a
				// SelectedUnitChanging handler can veto it and keep the old unit.
				this.DropDownItems[0].PerformClick();
			}
			else
			{
				this.SelectedUnit = null;
			}

			// Between BeginInit and EndInit the list is still rebuilt, but neither QuantityChanged
			// nor SelectedUnitChanging is raised.
			if (!Initializing)
			{
				QuantityChanged?.Invoke(this, e);
			}
		}

		[Browsable(true), DefaultValue(null)]
		public string SelectedUnit
		{
			// The selected sign is held only in the button's Text.
			get { return this.Text; }
			set
			{
				// Setting the current sign again raises no changing event.
				if (this.Text == value) return;

				var e = new UnitChangingEventArgs(this.Text, value);
				OnSelectedUnitChanging(e);
				// A handler that sets Cancel leaves Text unchanged.
				if (e.Cancel) return;

				this.Text = value;
			}
		}

		public event UnitChangingEventHandler SelectedUnitChanging;

		protected virtual void OnSelectedUnitChanging(UnitChangingEventArgs e)
		{
			if (!Initializing)
			{
				SelectedUnitChanging?.Invoke(this, e);
			}
		}

		#endregion

		#region ISupportInitialize Members

		protected bool Initializing { get; private set; }

		public void BeginInit()
		{
			Initializing = true;
		}

		public void EndInit()
		{
			Initializing = false;
		}

		#endregion

		#region Event Handlers

		private void dropDownItem_Click(object sender, EventArgs e)
		{
			this.SelectedUnit = (sender as ToolStripItem)?.Text;
		}

		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(UnitSelector));
			resources.ApplyResources(this, "$this");
			this.Image = GUILib.Properties.Resources.Unit;
			this.Text = null;
		}

		#endregion
	}

	/// <summary>
	/// Event data class for the <see cref="UnitSelector.SelectedUnitChanging"/> event of a <see cref="UnitSelector"/> instance.
	/// </summary>
	public class UnitChangingEventArgs : CancelEventArgs
	{
		public UnitChangingEventArgs(string oldUnit, string newUnit)
		{
			OldUnit = oldUnit;
			NewUnit = newUnit;
		}

		public string OldUnit { get; private set; }

		public string NewUnit { get; private set; }
	}
}
