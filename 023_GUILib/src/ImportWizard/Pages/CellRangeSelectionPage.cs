/*
 * Shows a matrix in a grid and lets the user pick which rows and which items to keep, where an
 * item is a group of `columnsPerItem` adjacent columns. Assigning `Matrix` binds the data, records
 * the item width and preselects the cells that fit the type's fixed dimensions. Every later
 * selection change is widened to whole items across all selected rows, and the label is updated to
 * match. Reading `Matrix` copies the selected rows and item groups, in grid order, into a new
 * matrix. `Check` validates the selected row and item counts against the type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using GUILib.Properties;
using MatIOWrapper;

namespace GUILib.ImportWizard.Pages
{
    public class CellRangeSelectionPage : ImportWizardPage
    {
        /// <summary>
        /// Number of adjacent grid columns that make up one item; it is taken from the bound matrix
        /// by the `Matrix` setter and is 0 when the value assigned is null.
        /// </summary>
        private int columnsPerItem;
        private System.ComponentModel.IContainer components;
        private DataGridView dataGridView1;
        private Label labelSelection;

        /// <summary>
        /// Only builds the controls; the public constructor must also set `Type`, because the
        /// preselection reads `Type.Dimension`.
        /// </summary>
        private CellRangeSelectionPage()
        {
            this.InitializeComponent();
        }

        public CellRangeSelectionPage(ModelicaType type)
            : this()
        {
            this.Type = type;
        }

        public override string Title => Resources.CellRangeSelectionPageTitle;

        public override string SubTitle => Resources.CellRangeSelectionPageSubTitle;

        public override ModelicaMatrix Matrix
        {
            get
            {
                var data = (ModelicaMatrix)this.dataGridView1.DataSource;
                var matrix = new ModelicaMatrix(data.TableName, this.Type);
                // The selection sets carry no ordering, so both are sorted to keep the output rows
                // and items in the same order as the grid.
                var selectedRowIndeces = this.SelectedRowIndeces.OrderBy(i => i).ToArray();
                var selectedItemColumnIndeces = this.SelectedItemColumnIndeces.OrderBy(i => i).ToArray();
                for (var n = 0; n < selectedItemColumnIndeces.Length; n++)
                {
                    // One output column per selected item, named "1", "2" and so on.
                    matrix.AddColumn(string.Format("{0}", n + 1));
                }
                for (var i = 0; i < selectedRowIndeces.Length; i++)
                {
                    var row = data.Rows[selectedRowIndeces[i]];
                    // for each column type zero to many inputs
                    var o = matrix.NewObjectRow();
                    for (var j = 0; j < selectedItemColumnIndeces.Length; j++)
                    {
                        for (var c = 0; c < this.columnsPerItem; c++)
                        {
                            // An item keeps its inner column order but moves to its new position;
                            // with 2 columns per item and selected items {1, 3}, item 3 (j = 1)
                            // copies source columns 6 and 7 to target columns 2 and 3.
                            var sourceIndex = this.columnsPerItem * selectedItemColumnIndeces[j] + c;
                            var targetIndex = this.columnsPerItem * j + c;
                            o[targetIndex] = row[sourceIndex];
                        }
                    }
                    matrix.Rows.Add(o);
                }
                return matrix;
            }

            set
            {
                // `columnsPerItem` must be set before `SelectRequiredCells`, which uses it both to
                // bound the preselection and, through the selection handler, to group columns into
                // items.
                this.dataGridView1.DataSource = value;
                this.columnsPerItem = value?.ColumnsPerItem ?? 0;
                this.SelectRequiredCells();
            }
        }

        public IEnumerable<int> SelectedItemColumnIndeces
        {
            // Integer division maps a cell to its item; with 3 columns per item, column 7 belongs
            // to item 2.
            get => (from DataGridViewCell c in this.dataGridView1.SelectedCells select c.ColumnIndex / this.columnsPerItem).Distinct();
        }

        public IEnumerable<int> SelectedRowIndeces
        {
            get => (from DataGridViewCell c in this.dataGridView1.SelectedCells select c.RowIndex).Distinct();
        }

        private void SelectRequiredCells()
        {
            // The handler is detached so that selecting cells one by one does not run the
            // auto-complete each time; it is reattached and run once at the end.
            this.dataGridView1.SelectionChanged -= this.dataGridView1_SelectionChanged;
            this.dataGridView1.ClearSelection();
            for (var i = 0; i < this.dataGridView1.RowCount; i++)
            {
                // With fixed rows, only the first `Dimension.Rows` rows are preselected; otherwise
                // every row is.
                if (!this.Type.Dimension.FixedRows || i < this.Type.Dimension.Rows)
                {
                    var row = this.dataGridView1.Rows[i];
                    for (var j = 0; j < this.dataGridView1.ColumnCount; j++)
                    {
                        // With fixed columns, the bound is counted in items; 2 items of 3 columns
                        // each select grid columns 0 to 5.
                        if (!this.Type.Dimension.FixedColumns || j < this.Type.Dimension.Columns * this.columnsPerItem)
                        {
                            row.Cells[j].Selected = true;
                        }
                    }
                }
            }
            this.dataGridView1.SelectionChanged += this.dataGridView1_SelectionChanged;
            this.dataGridView1_SelectionChanged(this.dataGridView1, EventArgs.Empty);
        }

        public override bool Check(bool silent)
        {
            if (!base.Check(silent)) { return false; }

            try
            {
                // The page count is fixed at 1. `DimensionMatch` reports a mismatch by throwing,
                // and the exception message is shown unless `silent` is set.
                this.Type.DimensionMatch(1, this.SelectedRowIndeces.Count(), this.SelectedItemColumnIndeces.Count());
                return true;
            }
            catch (Exception e)
            {
                if (!silent) { MessageBox.Show(this.ParentForm, e.Message, Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                return false;
            }
        }

        /// <summary>
        /// Selects every cell in the cross product of the selected rows and the selected items, so
        /// a scattered selection grows into whole items on every selected row; with 3 columns per
        /// item, cells (row 0, col 1) and (row 2, col 4) become columns 0 to 5 on rows 0 and 2.
        /// </summary>
        private void AutoCompleteSelection()
        {
            var selectedRowIndeces = this.SelectedRowIndeces.ToArray();
            var selectedItemColumnIndeces = this.SelectedItemColumnIndeces.ToArray();
            // for each row
            foreach (var rowIndex in selectedRowIndeces)
            {
                var row = this.dataGridView1.Rows[rowIndex];

                // for each column
                foreach (var selectedItemColumnIndex in selectedItemColumnIndeces)
                {
                    // complete selection
                    for (var c = 0; c < this.columnsPerItem; c++)
                    {
                        row.Cells[this.columnsPerItem * selectedItemColumnIndex + c].Selected = true;
                    }
                }
            }
            // The label shows the number of selected cells, the number of rows, and the number of
            // grid columns (items times `columnsPerItem`).
            this.labelSelection.Text = string.Format(Resources.CellRangeSelectionPageSelectionText, this.dataGridView1.SelectedCells.Count, selectedRowIndeces.Length, selectedItemColumnIndeces.Length * this.columnsPerItem);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.SelectRequiredCells();
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // The handler detaches itself while `AutoCompleteSelection` sets `Selected`, so its
            // own changes do not re-enter it.
            this.dataGridView1.SelectionChanged -= this.dataGridView1_SelectionChanged;
            this.AutoCompleteSelection();
            this.dataGridView1.SelectionChanged += this.dataGridView1_SelectionChanged;
        }

        private void dataGridView1_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // The sort-mode test makes this setup run once per column. Disabling sorting keeps
            // grid row indices aligned with `data.Rows`, which the `Matrix` getter indexes by
            // those values.
            if (e.Column.SortMode != DataGridViewColumnSortMode.NotSortable)
            {
                e.Column.FillWeight = 1;
                e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
                e.Column.ToolTipText = e.Column.Name;
            }
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < this.dataGridView1.Rows.Count)
            {
                // The width is measured for the last row's label, which has the most digits, plus
                // 20 px of padding; the header only ever grows.
                var s = $"{Resources.DefaultRowName} {this.dataGridView1.Rows.Count}";
                var size = e.Graphics.MeasureString(s, this.Font);
                var width = (int)Math.Ceiling(size.Width + 20);
                if (this.dataGridView1.RowHeadersWidth < width)
                {
                    this.dataGridView1.RowHeadersWidth = width;
                }

                var rectangle = e.RowBounds;
                // The label is right-aligned 5 px inside the header edge and numbered from 1.
                rectangle.Width = this.dataGridView1.RowHeadersWidth - 5;
                e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString($"{Resources.DefaultRowName} {e.RowIndex + 1}", this.Font, SystemBrushes.ControlText, rectangle, new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center });
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUILib.ImportWizard.Pages.CellRangeSelectionPage));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.labelSelection = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnAdded);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // labelSelection
            // 
            resources.ApplyResources(this.labelSelection, "labelSelection");
            this.labelSelection.Name = "labelSelection";
            // 
            // CellRangeSelectionPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelSelection);
            this.Controls.Add(this.dataGridView1);
            this.Name = "CellRangeSelectionPage";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
