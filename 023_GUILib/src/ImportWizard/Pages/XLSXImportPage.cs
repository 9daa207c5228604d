/*
 * Imports a spreadsheet: the constructor asks `XLSXIOFilter` for the file's worksheets and their
 * tables. Choosing a worksheet fills the table list, and choosing a table sets `Range` from the
 * filter. Every assignment to `Range` re-imports that range into the grid and syncs the range
 * editor. The user can also type a range, narrow it through the context menu to the bounding box
 * of the selected cells, or reset it to the table's range. `Matrix` converts the grid data to
 * `Type` with a converter chosen per value type, and `Check` validates both the conversion and the
 * range dimensions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GUILib.ImportWizard.Filter;
using GUILib.Properties;
using MatIOWrapper;

namespace GUILib.ImportWizard.Pages
{
    public class XLSXImportPage : FileImportPage
    {
        private readonly XLSXIOFilter filter = new XLSXIOFilter();
        /// <summary>
        /// Backing field for `Range`; `menuItemApplySelection_Click` uses its origin to map grid
        /// indices back to sheet coordinates.
        /// </summary>
        private RangeRef range;
        /// <summary>
        /// Maps each worksheet name to the names of its tables; it is filled once in the
        /// constructor.
        /// </summary>
        private IDictionary<string, string[]> availableTables;
        private IContainer components;
        private GroupBox groupWorksheets;
        private GroupBox groupBox3;
        private DataGridView dataGridView1;
        private ComboBox comboBoxWorksheets;
        private Label label3;
        private Label label2;
        private ComboBox comboBoxTables;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItemApplySelection;
        private ToolStripMenuItem menuItemResetSelection;
        private RangeRefEditor rangeEditor;
        /// <summary>
        /// Copy of the selection taken on a right mouse down, and null after any other button.
        /// </summary>
        private DataGridViewCell[] selectedCells;

        private XLSXImportPage()
        {
            this.InitializeComponent();
        }

        public XLSXImportPage(ModelicaType type, string fileName)
            : this()
        {
            this.Type = type;
            this.FileName = fileName;
            this.availableTables = this.filter.GetAvailableTables(fileName);
            // The handler is detached while the list and index are set, then called once
            // explicitly. That call chains to the table list and the first import, even when the
            // file has no worksheets and the index is -1.
            this.comboBoxWorksheets.SelectedIndexChanged -= this.comboBoxWorksheets_SelectedIndexChanged;
            this.comboBoxWorksheets.DataSource = this.availableTables.Keys.ToArray();
            this.comboBoxWorksheets.SelectedIndex = this.availableTables.Any() ? 0 : -1;
            this.comboBoxWorksheets.SelectedIndexChanged += this.comboBoxWorksheets_SelectedIndexChanged;
            this.comboBoxWorksheets_SelectedIndexChanged(this.comboBoxWorksheets, EventArgs.Empty);
        }
        
        public string SelectedWorksheet
        {
            get => (string)this.comboBoxWorksheets.SelectedItem;
            set => this.comboBoxWorksheets.SelectedItem = value;
        }

        public string SelectedTable
        {
            get => (string)this.comboBoxTables.SelectedItem;
            set => this.comboBoxTables.SelectedItem = value;
        }

        public RangeRef Range
        {
            get => this.range;
            set
            {
                this.range = value;
                this.ProcessImport();
                // If the editor reports the new value back through `ValueChanged`, this equality
                // check ends the round trip instead of writing the editor again.
                if (!Equals(this.rangeEditor.Value, value))
                {
                    this.rangeEditor.Value = value;
                }
            }
        }

        public IEnumerable<string> AvailableTables
        {
            get
            {
                foreach (var kv in this.availableTables)
                {
                    // A worksheet with tables yields one "sheet/table" entry per table, for
                    // example "Sheet1/T1" and "Sheet1/T2"; a worksheet with no tables yields its
                    // name alone.
                    if (kv.Value.Length > 0)
                    {
                        foreach (var v in kv.Value)
                        {
                            yield return $"{kv.Key}/{v}";
                        }
                    }
                    else { yield return kv.Key; }
                }
            }
        }

        public override ModelicaMatrix Matrix
        {
            get
            {
                return ((ModelicaMatrix)this.dataGridView1.DataSource).Convert(this.GetConverter(this.Type), this.Type, true, true);
            }
        }

        /// <summary>
        /// Each converter reads `row[index]` and writes `objects[index]`, so source and target
        /// share the same column index.
        /// </summary>
        private Action<DataRow, object[], int> GetConverter(ModelicaType type)
        {
            switch (type.ValueType)
            {
                case EnumValueType.Boolean:
                    return (row, objects, index) => objects[index] = Convert.ToBoolean(row[index]);
                case EnumValueType.Integer:
                    return (row, objects, index) => objects[index] = Convert.ToInt32(row[index]);
                case EnumValueType.Real:
                    return (row, objects, index) => objects[index] = Convert.ToDouble(row[index]);
                case EnumValueType.String:
                    return (row, objects, index) => objects[index] = Convert.ToString(row[index]);
                case EnumValueType.Enum:
                    // An enum cell is looked up by its text among `EnumAlternatives`; a non-string
                    // cell or a text with no match throws `ArgumentException` naming the value.
                    return (row, objects, index) => objects[index] = type?.EnumAlternatives?.Find(row[index] as string) ?? throw new ArgumentException(string.Format(Resources.IOFilterEnumValueMissing, row[index]));
                case EnumValueType.Record:
                    var converters = type.RecordComponents.Select(GetConverter).ToArray();
                    // One converter per record component, chosen by column index modulo the
                    // component count; with 3 components, column 7 uses component 1.
                    return (row, objects, index) => converters[index % type.RecordComponents.Length].Invoke(row, objects, index);
                case EnumValueType.Undefined:
                default:
                    return (row, objects, index) => objects[index] = row[index];
            }
        }

        private void ProcessImport()
        {
            // The import uses the current `Type`, worksheet and range, so any of them must be set
            // before `Range` is assigned.
            var tmpMatrix = this.filter.Import(this.FileName, new XLSXImportSetup(this.Type, this.SelectedWorksheet, this.Range));
            this.dataGridView1.DataSource = tmpMatrix;
            this.dataGridView1.PerformLayout();
            tmpMatrix.AcceptChanges();
        }

        public override bool Check(bool silent)
        {
            if (!base.Check(silent)) { return false; }

            try
            {
                // Reading `Matrix` runs the full conversion, so an unconvertible cell throws here
                // and fails the check. The dimension test takes its pages from `Type` and its rows
                // and columns from `Range`.
                var matrix = this.Matrix;
                this.Type.DimensionMatch(this.Type.Dimension.Pages, this.Range.Rows, this.Range.Columns);
                return true;
            }
            catch (Exception e)
            {
                if (!silent) { MessageBox.Show(this.ParentForm, e.Message, Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                return false;
            }
        }

        private void comboBoxWorksheets_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBoxTables.SelectedIndexChanged -= this.comboBoxTables_SelectedIndexChanged;
            // A null or empty worksheet clears the table list.
            if (!string.IsNullOrEmpty(this.SelectedWorksheet))
            {
                var tables = this.availableTables[this.SelectedWorksheet];
                this.comboBoxTables.DataSource = tables;
            }
            else
            {
                this.comboBoxTables.DataSource = null;
            }
            // The first table is preselected, or -1 when there is none. The handler is then called
            // once, so `Range` is always reloaded after a worksheet change.
            if (this.comboBoxTables.Items.Count > 0)
            {
                this.comboBoxTables.SelectedIndex = 0;
            }
            else
            {
                this.comboBoxTables.SelectedIndex = -1;
            }
            this.comboBoxTables.SelectedIndexChanged += this.comboBoxTables_SelectedIndexChanged;
            this.comboBoxTables_SelectedIndexChanged(this.comboBoxTables, EventArgs.Empty);
        }

        private void comboBoxTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Range = this.filter.GetRange(this.FileName, this.SelectedWorksheet, this.SelectedTable);
        }

        private void rangeEditor_ValueChanged(object sender, EventArgs e)
        {
            this.Range = this.rangeEditor.Value;
        }

        private void dataGridView1_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.FillWeight = 1;
        }

        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Mono's grid moves the selection to the cell under a right mouse down after raising
            // MouseDown and before the menu opens, so the menu uses the selection kept here (a menu
            // opened from the keyboard uses the grid's own).
            this.selectedCells = e.Button == MouseButtons.Right ? this.dataGridView1.SelectedCells.Cast<DataGridViewCell>().ToArray() : null;
        }

        private void menuItemApplySelection_Click(object sender, EventArgs e)
        {
            // The extremes start at `int.MaxValue` and 0 so that the first cell sets all four
            // bounds.
            var left = int.MaxValue;
            var right = 0;

            var top = int.MaxValue;
            var bottom = 0;

            foreach (DataGridViewCell cell in this.selectedCells ?? this.dataGridView1.SelectedCells.Cast<DataGridViewCell>().ToArray())
            {
                left = Math.Min(left, cell.ColumnIndex);
                right = Math.Max(right, cell.ColumnIndex);
                top = Math.Min(top, cell.RowIndex);
                bottom = Math.Max(bottom, cell.RowIndex);
            }
            // Grid indices are relative to the current range; with the range at row 5, column 2,
            // cells in rows 1 to 3 and columns 0 to 1 become rows 6 to 8 and columns 2 to 3.
            this.Range = new RangeRef(this.range.Row + top, this.range.Column + left, this.range.Row + bottom, this.range.Column + right);
        }

        private void menuItemResetSelection_Click(object sender, EventArgs e)
        {
            // Restores the filter's range for the current table, discarding edits made in the
            // editor or through the menu.
            this.Range = this.filter.GetRange(this.FileName, this.SelectedWorksheet, this.SelectedTable);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUILib.ImportWizard.Pages.XLSXImportPage));
            this.groupWorksheets = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxTables = new System.Windows.Forms.ComboBox();
            this.comboBoxWorksheets = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rangeEditor = new RangeRefEditor();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemApplySelection = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemResetSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.groupWorksheets.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupWorksheets
            // 
            resources.ApplyResources(this.groupWorksheets, "groupWorksheets");
            this.groupWorksheets.Controls.Add(this.label3);
            this.groupWorksheets.Controls.Add(this.label2);
            this.groupWorksheets.Controls.Add(this.comboBoxTables);
            this.groupWorksheets.Controls.Add(this.comboBoxWorksheets);
            this.groupWorksheets.Name = "groupWorksheets";
            this.groupWorksheets.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBoxTables
            // 
            resources.ApplyResources(this.comboBoxTables, "comboBoxTables");
            this.comboBoxTables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTables.FormattingEnabled = true;
            this.comboBoxTables.Name = "comboBoxTables";
            // 
            // comboBoxWorksheets
            // 
            resources.ApplyResources(this.comboBoxWorksheets, "comboBoxWorksheets");
            this.comboBoxWorksheets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWorksheets.FormattingEnabled = true;
            this.comboBoxWorksheets.Name = "comboBoxWorksheets";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.rangeEditor);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rangeEditor
            // 
            resources.ApplyResources(this.rangeEditor, "rangeEditor");
            this.rangeEditor.Name = "rangeEditor";
            this.rangeEditor.ValueChanged += new System.EventHandler(this.rangeEditor_ValueChanged);
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnAdded);
            this.dataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemApplySelection,
            this.menuItemResetSelection});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // menuItemApplySelection
            // 
            resources.ApplyResources(this.menuItemApplySelection, "menuItemApplySelection");
            this.menuItemApplySelection.Name = "menuItemApplySelection";
            this.menuItemApplySelection.Click += new System.EventHandler(this.menuItemApplySelection_Click);
            // 
            // menuItemResetSelection
            // 
            resources.ApplyResources(this.menuItemResetSelection, "menuItemResetSelection");
            this.menuItemResetSelection.Name = "menuItemResetSelection";
            this.menuItemResetSelection.Click += new System.EventHandler(this.menuItemResetSelection_Click);
            // 
            // XLSXImportPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupWorksheets);
            this.Name = "XLSXImportPage";
            this.groupWorksheets.ResumeLayout(false);
            this.groupWorksheets.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rangeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
