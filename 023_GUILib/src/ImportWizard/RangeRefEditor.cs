/*
 * A user control that edits a RangeRef with four up-down boxes for the first and last row and
 * column, and shows the range's text in a read-only box. Setting Value writes the range into the
 * boxes inside an init bracket, so the boxes' change handlers do not rebuild the value while it is
 * being written. Editing a box goes the other way and builds a new RangeRef from all four boxes. A
 * null value disables the boxes, and RefreshValue uses that read-only state to keep the value
 * null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GUILib.ImportWizard
{
	/// <summary>
	/// The <see cref="RangeRefEditor" /> class lets the user control the properties of a <see cref="T:RangeRef" /> instance.
	/// </summary>
	public class RangeRefEditor : UserControl, ISupportInitialize
	{
		/// <summary>
		/// Null means no range; the boxes are then read-only and pinned to 0.
		/// </summary>
		private RangeRef value;

		private IContainer components;
		private TextBox textRange;
		private Label label5;
		private Label label4;
		private Label label3;
		private Label label1;
		private Label label2;
		private NumericUpDown upDownRowTo;
		private NumericUpDown upDownRowFrom;
		private NumericUpDown upDownColumnTo;
		private NumericUpDown upDownColumnFrom;

		/// <summary>
		/// Initialized a new instance of the <see cref="RangeRefEditor" /> class.
		/// </summary>
		public RangeRefEditor()
		{
			InitializeComponent();
		}

		private int RowFrom { get { return (int) upDownRowFrom.Value; } set { upDownRowFrom.Value = value; } }

		private int RowTo { get { return (int) upDownRowTo.Value; } set { upDownRowTo.Value = value; } }

		private int ColumnFrom { get { return (int) upDownColumnFrom.Value; } set { upDownColumnFrom.Value = value; } }

		private int ColumnTo { get { return (int) upDownColumnTo.Value; } set { upDownColumnTo.Value = value; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RangeRef Value
		{
			get { return value; }
			set
			{
				// Only an outermost bracket is ended here, so a BeginInit already made by the
				// caller stays in effect.
				var wasInitializing = Initializing;
				if (!wasInitializing) BeginInit();
				this.value = value;
				RefreshControls();
				if (!wasInitializing) EndInit();

				// Raised on every assignment, including the ones made by RefreshValue after a user
				// edit.
				OnValueChanged(EventArgs.Empty);
			}
		}

		public event EventHandler ValueChanged;

		/// <summary>
		/// Raises the <see cref="ValueChanged" /> event.
		/// </summary>
		/// <param name="e">A <see cref="EventArgs" /> that contains the event data..</param>
		protected void OnValueChanged(EventArgs e)
		{
			ValueChanged?.Invoke(this, e);
		}

		private void RefreshValue()
		{
			// The read-only flag on the row-from box marks the disabled, null state.
			if (upDownRowFrom.ReadOnly)
			{
				Value = null;
				return;
			}

			// The setter then writes the same four numbers back into the boxes while the handlers
			// are suppressed.
			Value = new RangeRef(RowFrom, ColumnFrom, RowTo, ColumnTo);
		}

		private void RefreshControls()
		{
			if (value == null)
			{
				DisableUpDownControls();
				textRange.Text = "";
				return;
			}

			EnableUpDownControls();
			this.RowFrom = value.RowFrom;
			this.RowTo = value.RowTo;
			this.ColumnFrom = value.ColumnFrom;
			this.ColumnTo = value.ColumnTo;
			textRange.Text = value.ToString();
		}

		private void DisableUpDownControls()
		{
			DisableUpDownControl(upDownRowFrom);
			DisableUpDownControl(upDownColumnFrom);
			DisableUpDownControl(upDownRowTo);
			DisableUpDownControl(upDownColumnTo);
		}

		private void EnableUpDownControls()
		{
			EnableUpDownControl(upDownRowFrom);
			EnableUpDownControl(upDownColumnFrom);
			EnableUpDownControl(upDownRowTo);
			EnableUpDownControl(upDownColumnTo);
		}

		/// <summary>
		/// Minimum goes to 0 before Value is set to 0, because NumericUpDown throws for a Value
		/// outside Minimum..Maximum.
		/// </summary>
		private void DisableUpDownControl(NumericUpDown control)
		{
			control.ReadOnly = true;
			control.Minimum = 0;
			control.Value = 0;
			control.Maximum = 0;
		}

		/// <summary>
		/// The order keeps each assignment in bounds: starting from 0..0, Maximum goes to
		/// int.MaxValue, then Value to 1, then Minimum to 1.
		/// </summary>
		private void EnableUpDownControl(NumericUpDown control)
		{
			control.ReadOnly = false;
			control.Maximum = int.MaxValue;
			control.Value = 1;
			control.Minimum = 1;
		}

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

		/// <summary>
		/// Skipped while initializing, so the box updates made by RefreshControls do not feed back
		/// into Value.
		/// </summary>
		private void upDown_ValueChanged(object sender, EventArgs e)
		{
			if (Initializing) return;
			RefreshValue();
		}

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
			var resources = new ComponentResourceManager(typeof(RangeRefEditor));
			this.textRange = new TextBox();
			this.label5 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.label1 = new Label();
			this.label2 = new Label();
			this.upDownRowTo = new NumericUpDown();
			this.upDownRowFrom = new NumericUpDown();
			this.upDownColumnTo = new NumericUpDown();
			this.upDownColumnFrom = new NumericUpDown();
			((ISupportInitialize)(this.upDownRowTo)).BeginInit();
			((ISupportInitialize)(this.upDownRowFrom)).BeginInit();
			((ISupportInitialize)(this.upDownColumnTo)).BeginInit();
			((ISupportInitialize)(this.upDownColumnFrom)).BeginInit();
			this.SuspendLayout();
			// 
			// textRange
			// 
			resources.ApplyResources(this.textRange, "textRange");
			this.textRange.Name = "textRange";
			this.textRange.ReadOnly = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// upDownRowTo
			// 
			resources.ApplyResources(this.upDownRowTo, "upDownRowTo");
			this.upDownRowTo.Maximum = int.MaxValue;
			this.upDownRowTo.Minimum = 1;
			this.upDownRowTo.Name = "upDownRowTo";
			this.upDownRowTo.Value = 1;
			this.upDownRowTo.ValueChanged += new EventHandler(this.upDown_ValueChanged);
			// 
			// upDownRowFrom
			// 
			resources.ApplyResources(this.upDownRowFrom, "upDownRowFrom");
			this.upDownRowFrom.Maximum = int.MaxValue;
			this.upDownRowFrom.Minimum = 1;
			this.upDownRowFrom.Name = "upDownRowFrom";
			this.upDownRowFrom.Value = 1;
			this.upDownRowFrom.ValueChanged += new EventHandler(this.upDown_ValueChanged);
			// 
			// upDownColumnTo
			// 
			resources.ApplyResources(this.upDownColumnTo, "upDownColumnTo");
			this.upDownColumnTo.Maximum = int.MaxValue;
			this.upDownColumnTo.Minimum = 1;
			this.upDownColumnTo.Name = "upDownColumnTo";
			this.upDownColumnTo.Value = 1;
			this.upDownColumnTo.ValueChanged += new EventHandler(this.upDown_ValueChanged);
			// 
			// upDownColumnFrom
			// 
			resources.ApplyResources(this.upDownColumnFrom, "upDownColumnFrom");
			this.upDownColumnFrom.Maximum = int.MaxValue;
			this.upDownColumnFrom.Minimum = 1;
			this.upDownColumnFrom.Name = "upDownColumnFrom";
			this.upDownColumnFrom.Value = 1;
			this.upDownColumnFrom.ValueChanged += new EventHandler(this.upDown_ValueChanged);
			// 
			// RangeRefEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.upDownRowTo);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.upDownColumnTo);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.upDownRowFrom);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.upDownColumnFrom);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textRange);
			this.Controls.Add(this.label1);
			this.Name = "RangeRefEditor";
			((ISupportInitialize)(this.upDownRowTo)).EndInit();
			((ISupportInitialize)(this.upDownRowFrom)).EndInit();
			((ISupportInitialize)(this.upDownColumnTo)).EndInit();
			((ISupportInitialize)(this.upDownColumnFrom)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
