/*
 * Shows a set of Modelica matrices as pages of one DataGridView that is bound to the selected
 * matrix at a time, and offers editing, inserting, removing, sorting, transposing, converting,
 * copying and pasting of cells. RowCount and ItemColumnCount hold one shape shared by all
 * matrices, and AddMatrix and EnlargeDimensions pad smaller matrices up to it. An item column may
 * span several grid columns, one per record component, so grid column indices are split into item
 * and component indices with ColumnsPerItem. For three-dimensional types the grid and status strip
 * move into the selected tab page on each tab change, and SetDataSource rebuilds the grid columns;
 * operations that change columns unbind first and rebind afterwards. Structural changes, sorts and
 * pastes raise MatricesChanged, while cell edits raise CellValueChanged.
 */
using GUILib.ImportWizard.Filter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GUILib.ImportWizard
{
  public class ModelicaMatricesView : UserControl
  {
    #region Events

    /// <summary>
    /// Raised after structural changes, sorts, pastes, conversions and page switches, so owners can
    /// refresh anything that depends on the matrices.
    /// </summary>
    public event EventHandler? MatricesChanged;

    protected void OnMatricesChanged(EventArgs e)
    {
      MatricesChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Re-raises the grid's CellValueChanged with this view as sender, so owners need not reach the
    /// inner grid.
    /// </summary>
    public event DataGridViewCellEventHandler? CellValueChanged;

    protected void OnCellValueChanged(DataGridViewCellEventArgs e)
    {
      CellValueChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Raised when the grid selection changes and also after operations that rebind the grid or
    /// restore a selection, such as page switches, conversion and transposition.
    /// </summary>
    public event EventHandler? SelectionChanged;

    protected void OnSelectionChanged(EventArgs e)
    {
      SelectionChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Subscriptions go straight to the Copy menu item's Click, so the view does nothing on Copy by
    /// itself; the subscriber decides, for example by calling CopySelectedMatrixToClipboard.
    /// </summary>
    public event EventHandler? CopyClicked
    {
      add
      {
        menuItemCopy.Click += value;
      }
      remove
      {
        menuItemCopy.Click -= value;
      }
    }

    /// <summary>
    /// Handlers are attached to the Paste menu item in the same way, so pasting only happens if a
    /// subscriber calls PasteFromClipboard or similar.
    /// </summary>
    public event EventHandler? PasteClicked
    {
      add
      {
        menuItemPaste.Click += value;
      }
      remove
      {
        menuItemPaste.Click -= value;
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// ModelicaType of this view
    /// </summary>
    public ModelicaType Type { get; set; }

    /// <summary>
    /// Number of rows on each matrix
    /// </summary>
    public int RowCount { get; set; }

    /// <summary>
    /// Number of DataGridView columns per matrix
    /// </summary>
    public int ColumnCount => dataGridView1.ColumnCount;

    /// <summary>
    /// Number of columns per matrix
    /// </summary>
    public int ItemColumnCount { get; set; }

    /// <summary>
    /// Number of DataGridView columns per column
    /// </summary>
    public int ColumnsPerItem => Matrices.FirstOrDefault()?.ColumnsPerItem ?? 1;

    /// <summary>
    /// Number of matrices in this table
    /// </summary>
    public int PageCount { get; set; }

    /// <summary>
    /// Whether to append a new row if the Tab key is pressed while last cell is selected
    /// </summary>
    public bool AppendRowOnTab { get; set; }

    /// <summary>
    /// List of all <see cref="ModelicaMatrix"/>
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ICollection<ModelicaMatrix> Matrices
    {
      get
      {
        return matrices;
      }
      set
      {
        // The handler is detached while tab pages are cleared and added, so that changes of the
        // selected index during the rebuild do not rebind the grid to a matrix that is only partly
        // added.
        tabControl1.SelectedIndexChanged -= tabControl1_SelectedIndexChanged;
        // RowCount and ItemColumnCount are not reset here, so incoming matrices smaller than the
        // previous shape are padded up to it by AddMatrix.
        matrices.Clear();
        dataGridView1.Columns.Clear();
        tabControl1.TabPages.Clear();

        // Each AddMatrix call adds a tab page and raises MatricesChanged, so the setter raises it
        // once per matrix, and UpdateSelectedMatrix may raise it once more.
        foreach (ModelicaMatrix matrix in value)
        {
          AddMatrix(matrix);
        }

        tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
        // Binds the grid to the selected matrix only after every tab exists and the handler is
        // attached again.
        UpdateSelectedMatrix();
      }
    }
    /// <summary>
    /// Backing list whose order must match tabControl1.TabPages, because SelectedMatrix indexes it
    /// with the selected tab index.
    /// </summary>
    private readonly List<ModelicaMatrix> matrices = new();

    /// <summary>
    /// Currently selected <see cref="ModelicaMatrix"/> or null
    /// </summary>
    [Browsable(false)]
    public ModelicaMatrix SelectedMatrix
    {
      get
      {
        // A negative index means no tab is selected, for example while the tab pages are empty;
        // the first matrix is returned then, or null when the list is empty.
        if (tabControl1.SelectedIndex < 0)
        {
          return Matrices.FirstOrDefault();
        }
        // Works only while the list and the tab pages are kept in the same order by every insert
        // and remove.
        return matrices[tabControl1.SelectedIndex];
      }
    }

    /// <summary>
    /// Row index of current <see cref="DataGridView"/> cell
    /// </summary>
    [Browsable(false)]
    public int SelectedRowIndex => dataGridView1.CurrentCell?.RowIndex ?? -1;

    /// <summary>
    /// Column index of current <see cref="DataGridView"/> cell
    /// </summary>
    [Browsable(false)]
    public int SelectedColumnIndex => dataGridView1.CurrentCell?.ColumnIndex ?? -1;

    /// <summary>
    /// Column index of current <see cref="ModelicaMatrix"/> item
    /// </summary>
    [Browsable(false)]
    public int SelectedItemColumnIndex => dataGridView1.CurrentCell?.ColumnIndex / ColumnsPerItem ?? -1;

    /// <summary>
    /// Zero-based index denoting current composed type component
    /// </summary>
    [Browsable(false)]
    public int SelectedRecordComponentIndex => dataGridView1.CurrentCell?.ColumnIndex % ColumnsPerItem ?? -1;

    /// <summary>
    /// Index of current page
    /// </summary>
    [Browsable(false)]
    public int SelectedMatrixIndex => tabControl1.SelectedIndex;

    /// <summary>
    /// Zero-based row indeces of current selection
    /// </summary>
    [Browsable(false)]
    public IEnumerable<int> SelectedRowIndeces => dataGridView1.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex).Distinct();

    /// <summary>
    /// Zero-based item column indeces of current selection
    /// </summary>
    [Browsable(false)]
    public IEnumerable<int> SelectedItemColumnIndeces => dataGridView1.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.ColumnIndex / ColumnsPerItem).Distinct();

    /// <summary>
    /// Type of current selection
    /// </summary>
    public ModelicaType SelectedType
    {
      get
      {
        // The component is the current grid column modulo ColumnsPerItem: with ColumnsPerItem 3
        // and current column 7 that is component 1. With no current cell the index is −1, and the
        // whole Type is returned, as it is for types without record components.
        int componentIndex = SelectedRecordComponentIndex;
        if (Type.RecordComponents != null && componentIndex >= 0 && componentIndex < Type.RecordComponents.Length)
        {
          return Type.RecordComponents[componentIndex];
        }
        return Type;
      }
    }

    #endregion

    #region Methods

    public ModelicaMatricesView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Commits the grid's pending edit and then refuses an empty current cell in a column whose
    /// DataColumn disallows DBNull, showing an error with 1-based row and column numbers and
    /// returning false. True means there is no current cell, or the edit was committed and the
    /// value is acceptable.
    /// </summary>
    public bool EndEdit()
    {
      if (!dataGridView1.EndEdit())
      {
        return false;
      }
      DataGridViewCell? cell = dataGridView1.CurrentCell;
      // Grid column i is taken to be DataColumn i, which holds because SetDataSource creates
      // exactly one grid column per DataColumn, in order.
      if (cell == null || SelectedMatrix.Columns[cell.ColumnIndex].AllowDBNull)
      {
        return true;
      }
      // Only a null or empty-string edited value counts as empty; any other value, even one that
      // is not a string, passes here.
      if (cell.EditedFormattedValue != null && !string.Empty.Equals(cell.EditedFormattedValue as string))
      {
        return true;
      }
      MessageBox.Show(ParentForm, string.Format(Properties.Resources.ModelicaMatricesViewDataError, cell.RowIndex + 1, cell.ColumnIndex + 1, Properties.Resources.ModelicaMatricesViewDBNullError),
        Properties.Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
      return false;
    }

    /// <summary>
    /// Clears current selection
    /// </summary>
    public void ClearSelection()
    {
      // Negative targets make the private overload only deselect cells and commit a pending edit,
      // without moving the current cell.
      ClearSelection(-1, -1);
    }

    /// <summary>
    /// Selects a cell
    /// </summary>
    /// <param name="iPage">page index</param>
    /// <param name="iRow">row index</param>
    /// <param name="iColumn">column index</param>
    public void SelectCell(int iPage, int iRow, int iColumn)
    {
      // Indices past the end are clamped to the last column and row; negative indices pass through
      // to ClearSelection, which then leaves the current cell where it is.
      iColumn = Math.Min(iColumn, dataGridView1.ColumnCount - 1);
      iRow = Math.Min(iRow, dataGridView1.RowCount - 1);
      // When the index actually changes, SelectedIndexChanged rebinds the grid to that page before
      // the cell is looked up.
      tabControl1.SelectedIndex = iPage;
      ClearSelection(iRow, iColumn);
      // If ClearSelection kept the old current cell, for example an empty cell in a non-nullable
      // column, it is that old cell that gets marked selected here.
      dataGridView1.CurrentCell.Selected = true;
    }

    /// <summary>
    /// Sets value to a cell
    /// </summary>
    /// <param name="row">row index</param>
    /// <param name="column">column index</param>
    /// <param name="value">value</param>
    public void SetCellValue(int row, int column, double value)
    {
      // The indices are grid indices, so for record types a column addresses one component, not a
      // whole item column.
      dataGridView1[column, row].Value = value;
    }

    /// <summary>
    /// Gets value from a cell
    /// </summary>
    /// <param name="row">row index</param>
    /// <param name="column">column index</param>
    /// <returns>value</returns>
    public double GetCellValue(int row, int column)
    {
      // The value is unboxed to double, so a cell holding DBNull or another type throws
      // InvalidCastException.
      return (double)dataGridView1[column, row].Value;
    }

    /// <summary>
    /// Adds a <see cref="ModelicaMatrix"/>
    /// </summary>
    public void AddMatrix()
    {
      AddMatrix(CreateMatrix());
    }

    /// <summary>
    /// Adds a <see cref="ModelicaMatrix"/>
    /// </summary>
    /// <param name="matrix"><see cref="ModelicaMatrix"/> to add</param>
    public void AddMatrix(ModelicaMatrix matrix)
    {
      // A wider new matrix raises the shared width and pads existing matrices with columns named
      // by their 1-based position. Example: existing matrices of 3 rows × 2 items and a new one of
      // 5 × 1 leave ItemColumnCount at 2, set RowCount to 5 and add two rows to each existing
      // matrix; EnlargeDimensions then gives the new matrix a column named "2".
      if (matrix.ItemColumns > ItemColumnCount)
      {
        ItemColumnCount = matrix.ItemColumns;
        foreach (ModelicaMatrix matrix2 in Matrices)
        {
          for (int i = matrix2.ItemColumns; i < ItemColumnCount; i++)
          {
            matrix2.AddColumn((i + 1).ToString());
          }
        }
      }
      if (matrix.Rows.Count > RowCount)
      {
        RowCount = matrix.Rows.Count;
        foreach (ModelicaMatrix matrix2 in Matrices)
        {
          for (int i = matrix2.Rows.Count; i < RowCount; i++)
          {
            matrix2.AddRow();
          }
        }
      }

      EnlargeDimensions(matrix);
      matrices.Add(matrix);
      // The matrix is added to the list first, so the tab caption is the 1-based position of the
      // new page.
      tabControl1.TabPages.Add(Matrices.Count.ToString());
      // Here PageCount is set to the list count, while InsertPageAt and RemovePageAt adjust it by
      // one.
      PageCount = Matrices.Count;

      OnMatricesChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Creates a default <see cref="ModelicaMatrix"/>
    /// </summary>
    /// <returns>new <see cref="ModelicaMatrix"/></returns>
    public ModelicaMatrix CreateMatrix()
    {
      // Named from the default table name resource and the next page number, then padded to the
      // shared shape.
      ModelicaMatrix result = new(string.Format("{0} {1}", Properties.Resources.DefaultTableName, Matrices.Count + 1), Type);
      EnlargeDimensions(result);
      return result;
    }

    /// <summary>
    /// Inserts a <see cref="ModelicaMatrix"/> (i.e. a page) at the given index
    /// </summary>
    /// <param name="index">zero-based index to insert a page at</param>
    public void InsertPageAt(int index)
    {
      matrices.Insert(index, CreateMatrix());
      // The caption is only provisional; the loop below renumbers every page from the insertion
      // point.
      tabControl1.TabPages.Insert(index, Matrices.Count.ToString());
      // Mono's tab control raises no SelectedIndexChanged when the index stays the same, so the new
      // page is selected anew.
      tabControl1.SelectedIndex = -1;
      tabControl1.SelectedIndex = index;
      // Captions and TableName become the plain 1-based page number, which replaces the default
      // name from CreateMatrix. Example: inserting at index 1 among three pages gives captions 1,
      // 2, 3, 4, and the new page is 2.
      for (int i = index; i < tabControl1.TabPages.Count; i++)
      {
        string text = (i + 1).ToString();
        matrices[i].TableName = text;
        tabControl1.TabPages[i].Text = text;
      }
      PageCount++;
      OnMatricesChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Inserts a `row` at the given index in all matrices
    /// </summary>
    /// <param name="index">zero-based index to insert a row at</param>
    public void InsertRowAt(int index)
    {
      // Rows reach the grid through the binding, so the grid stays bound; DefaultValueGenerator
      // adds the row at the same index in every matrix so their shapes stay equal.
      foreach (var matrix in Matrices)
      {
        DefaultValueGenerator.GenerateRow(matrix, index);
      }
      RowCount++;
      OnMatricesChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Inserts a `column` at the given index in all matrices
    /// </summary>
    /// <param name="index">zero-based index to insert a column at</param>
    public void InsertColumnAt(int index)
    {
      // Grid columns are built from the matrix columns only in SetDataSource, so the grid is
      // unbound before the DataTable columns change and is rebuilt afterwards.
      SetDataSource(null);
      foreach (var matrix in Matrices)
      {
        DefaultValueGenerator.GenerateColumn(matrix, index);
      }
      ItemColumnCount++;
      SetDataSource(SelectedMatrix);
      OnMatricesChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Removes the <see cref="ModelicaMatrix"/> (i.e. a page) at the given index
    /// </summary>
    /// <param name="index">page index</param>
    public void RemovePageAt(int index)
    {
      // The grid is unbound only when the page on screen is removed, so it never shows a DataTable
      // that has left the list.
      if (SelectedMatrixIndex == index)
      {
        SetDataSource(null);
      }
      matrices.RemoveAt(index);
      tabControl1.TabPages.RemoveAt(index);
      // Pages after the removed one are renumbered; removing page 2 of four leaves captions 1, 2
      // and 3.
      for (int i = index; i < tabControl1.TabPages.Count; i++)
      {
        string text = (i + 1).ToString();
        matrices[i].TableName = text;
        tabControl1.TabPages[i].Text = text;
      }
      PageCount--;
      // Mono's tab control neither shows the page now at the removed index nor raises
      // SelectedIndexChanged when the index stays the same, so that page is selected anew.
      if (dataGridView1.DataSource == null)
      {
        tabControl1.SelectedIndex = -1;
        tabControl1.SelectedIndex = index;
      }
      OnMatricesChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Removes the `rows` at the given indeces
    /// </summary>
    /// <param name="indeces">zero-based row indeces</param>
    public void RemoveRowsAt(IEnumerable<int> indeces)
    {
      // Indices are deduplicated, sorted from highest to lowest so each removal leaves the lower
      // indices valid, and capped at RowCount − 1 so at least one row remains. Example: with 5
      // rows and all of 0 to 4 selected, rows 4, 3, 2 and 1 are removed and row 0 stays; with {3,
      // 1, 3}, row 3 and then row 1 are removed.
      int[] indecesArray = indeces.Distinct().OrderByDescending(i => i).Take(RowCount - 1).ToArray();
      if (indecesArray.Length == 0)
      {
        return;
      }
      foreach (int index in indecesArray)
      {
        foreach (var matrix in Matrices)
        {
          // The same index is removed from every matrix to keep the shared shape.
          matrix.Rows.RemoveAt(index);
        }
      }
      RowCount -= indecesArray.Length;
      OnMatricesChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Removes the `columns` at the given indeces
    /// </summary>
    /// <param name="indeces">zero-based column indeces</param>
    public void RemoveColumnsAt(IEnumerable<int> indeces)
    {
      // The same rules as in RemoveRowsAt apply to item columns, with the cap at ItemColumnCount −
      // 1 so one item column remains.
      int[] indecesArray = indeces.Distinct().OrderByDescending(c => c).Take(ItemColumnCount - 1).ToArray();
      if (indecesArray.Length == 0)
      {
        return;
      }

      SetDataSource(null);
      foreach (int index in indecesArray)
      {
        foreach (var matrix in Matrices)
        {
          matrix.RemoveColumnAt(index);
        }
      }
      ItemColumnCount -= indecesArray.Length;
      // Last() is the smallest removed index because the array is descending; from there on,
      // columns are renamed to their new 1-based positions. Example: with 5 items, removing {3, 1}
      // leaves 3, and columns 1 and 2 are renamed "2" and "3".
      for (int i = indecesArray.Last(); i < ItemColumnCount; i++)
      {
        foreach (var matrix in Matrices)
        {
          matrix.RenameColumn(i, (i + 1).ToString());
        }
      }
      SetDataSource(SelectedMatrix);
      OnMatricesChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Apply conversion on each matrix in the document
    /// </summary>
    /// <param name="convert">conversion routine</param>
    public void ConvertMatrices(Action<DataRow, object?[], int> convert)
    {
      // A current cell is required here; its position and those of the other selected cells are
      // kept as grid coordinates so they can be restored on the new matrices.
      Point cursor = new(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex);
      int selectedIndex = SelectedMatrixIndex;
      Point[] selection = dataGridView1.SelectedCells
        .OfType<DataGridViewCell>()
        .Where(c => c != dataGridView1.CurrentCell).Select(c => new Point(c.ColumnIndex, c.RowIndex))
        .ToArray();

      ClearSelection();
      for (int i = 0; i < PageCount; i++)
      {
        // Converted copies are appended after the originals, and the originals are then removed as
        // one range, so the list ends up holding only the new matrices in page order. The saved
        // positions are reapplied below, which relies on each conversion keeping its matrix's
        // size.
        matrices.Add(matrices[i].Convert(convert, Type, false, false));
      }
      matrices.RemoveRange(0, PageCount);

      SetDataSource(matrices[selectedIndex]);
      dataGridView1.CurrentCell = dataGridView1[cursor.X, cursor.Y];
      foreach (var cell in selection)
      {
        dataGridView1[cell.X, cell.Y].Selected = true;
      }
      OnMatricesChanged(EventArgs.Empty);
      OnSelectionChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Transpose each matrix in the document
    /// </summary>
    public void TransposeMatrices()
    {
      // Positions are mapped through GetTransposedCursor before transposing, and the current cell
      // is left out of the other selected cells so it is not handled twice.
      Point cursor = GetTransposedCursor(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentCell.RowIndex);
      int selectedIndex = SelectedMatrixIndex;
      Point[] selection = dataGridView1.SelectedCells.OfType<DataGridViewCell>().Select(
        c => GetTransposedCursor(c.ColumnIndex, c.RowIndex)).Where(c => c != cursor)
        .ToArray();

      ClearSelection();
      for (int i = 0; i < PageCount; i++)
      {
        matrices.Add(matrices[i].GetTransposed());
      }
      matrices.RemoveRange(0, PageCount);

      SetDataSource(matrices[selectedIndex]);
      // Rows and item columns swap in a transposition, so the shared counters are taken from the
      // selected page; all pages share one shape, so any page would give the same values.
      RowCount = matrices[selectedIndex].Rows.Count;
      ItemColumnCount = matrices[selectedIndex].ItemColumns;
      dataGridView1.CurrentCell = dataGridView1[cursor.X, cursor.Y];
      foreach (var cell in selection)
      {
        dataGridView1[cell.X, cell.Y].Selected = true;
      }
      OnMatricesChanged(EventArgs.Empty);
      OnSelectionChanged(EventArgs.Empty);
    }

    private Point GetTransposedCursor(int columnIndex, int rowIndex)
    {
      // Splits a grid column into item and component, swaps item and row, and keeps the component.
      // Example: with ColumnsPerItem 2, column 5 and row 1 give item 2 and component 1, so the
      // result is column 2·1 + 1 = 3 and row 2.
      int itemColumnIndex = columnIndex / ColumnsPerItem;
      int componentColumnIndex = columnIndex - ColumnsPerItem * itemColumnIndex;
      int newRowIndex = itemColumnIndex;
      int newColumnIndex = rowIndex;
      return new(ColumnsPerItem * newColumnIndex + componentColumnIndex, newRowIndex);
    }

    /// <summary>
    /// Copies selected `cells` to clipboard
    /// </summary>
    public void CopySelectedMatrixToClipboard()
    {
      // Copies the selected cells without header text, as set by the grid's ClipboardCopyMode;
      // when the grid offers no content while a cell is being edited, the text box's own selection
      // is copied instead.
      DataObject? content = dataGridView1.GetClipboardContent();
      if (content != null)
      {
        Clipboard.SetDataObject(content);
      }
      else if (dataGridView1.IsCurrentCellInEditMode)
      {
        (dataGridView1.EditingControl as TextBox)?.Copy();
      }
    }

    /// <summary>
    /// Pastes `cells` from clipboard to table view
    /// </summary>
    public void PasteFromClipboard()
    {
      // A paste must start on the first grid column of an item: with ColumnsPerItem 2, current
      // column 3 gives 3 % 2 = 1, so the paste is refused with a message naming the current and
      // the first component.
      if (SelectedColumnIndex % ColumnsPerItem > 0)
      {
        MessageBox.Show(ParentForm, string.Format(Properties.Resources.TableEditorPasteFromClipboardWrongColumn,
          Type.RecordComponents[SelectedRecordComponentIndex].Ident, Type.RecordComponents[0].Ident),
          Properties.Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      try
      {
        ModelicaMatrix input = ReadFromClipboard();
        // The target area starts at the current cell and is cut to the grid; Right and Bottom are
        // inclusive for the loops below. Example: current column 1 and row 2, an input of 3
        // columns × 4 rows and a grid of 3 columns × 5 rows give Right = min(3, 2) = 2 and Bottom
        // = min(5, 4) = 4, so 2 columns × 3 rows are pasted and the rest is dropped.
        Rectangle selection = Rectangle.FromLTRB(SelectedColumnIndex, SelectedRowIndex,
          Math.Min(SelectedColumnIndex + input.Columns.Count - 1, ColumnCount - 1),
          Math.Min(SelectedRowIndex + input.Rows.Count - 1, RowCount - 1));
        ModelicaMatrix output = SelectedMatrix;
        for (int y = selection.Top; y <= selection.Bottom; y++)
        {
          DataRow inputRow = input.Rows[y - selection.Top];
          DataRow outputRow = output.Rows[y];
          for (int x = selection.Left; x <= selection.Right; x++)
          {
            // Values are written into the DataTable, not into grid cells, and reach the grid
            // through the binding; if an exception occurs, rows written before it stay changed and
            // the error is reported below.
            outputRow[x] = inputRow[x - selection.Left];
          }
        }
        OnMatricesChanged(EventArgs.Empty);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ParentForm, string.Format(Properties.Resources.TableEditorPasteFromClipboardFailed, ex.Message),
          Properties.Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Three-dimensional types go through the tab handler, which also moves the grid into the
    /// selected page; other types bind the grid directly.
    /// </summary>
    private void UpdateSelectedMatrix()
    {
      if (Type.Dimension.Dimensions == 3)
      {
        tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);
      }
      else
      {
        SetDataSource(SelectedMatrix);
        OnMatricesChanged(EventArgs.Empty);
        OnSelectionChanged(EventArgs.Empty);
      }
    }

    private void SetDataSource(ModelicaMatrix? matrix)
    {
      dataGridView1.Columns.Clear();
      if (matrix != null)
      {
        // For matrices with more than 200 rows, column and row autosizing are switched off before
        // binding.
        if (matrix.Rows.Count > 200)
        {
          dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
          dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
        }
        // One grid column per DataColumn is created by the matrix before DataSource is set, so
        // grid column i matches DataColumn i, which EndEdit and ClearSelection rely on.
        dataGridView1.Columns.AddRange(matrix.Columns.Cast<DataColumn>().Select(matrix.CreateColumn).ToArray());
      }
      dataGridView1.DataSource = matrix;
    }

    private void ClearSelection(int newCurrentRow, int newCurrentColumn)
    {
      // Cells are unmarked before the edit commit, so nothing stays selected even when the commit
      // fails.
      foreach (var selectedCell in dataGridView1.SelectedCells)
      {
        ((DataGridViewCell)selectedCell).Selected = false;
      }
      if (dataGridView1.IsCurrentCellInEditMode)
      {
        // A failed commit leaves the current cell and its pending edit in place.
        if (!dataGridView1.EndEdit(DataGridViewDataErrorContexts.CurrentCellChange))
        {
          return;
        }
      }
      if (newCurrentRow < 0 || newCurrentColumn < 0)
      {
        return;
      }
      DataGridViewCell cell = dataGridView1.CurrentCell;
      // An empty cell in a non-nullable column cannot be left: the current cell is not moved,
      // matching the check in EndEdit.
      if (cell != null && !SelectedMatrix.Columns[cell.ColumnIndex].AllowDBNull)
      {
        if (cell.EditedFormattedValue == null || string.Empty.Equals(cell.EditedFormattedValue as string))
        {
          return;
        }
      }
      dataGridView1.CurrentCell = dataGridView1[newCurrentColumn, newCurrentRow];
    }

    private void EnlargeDimensions(ModelicaMatrix matrix)
    {
      // Only enlarges, never shrinks. New columns get their 1-based position as name, so padding a
      // matrix of 1 item to ItemColumnCount 3 adds "2" and "3".
      for (int i = matrix.ItemColumns; i < ItemColumnCount; i++)
      {
        matrix.AddColumn((i + 1).ToString());
      }
      for (int j = matrix.Rows.Count; j < RowCount; j++)
      {
        matrix.AddRow();
      }
    }

    private ModelicaMatrix ReadFromClipboard()
    {
      // The text is parsed by CSVIOFilter as tab-separated values for this view's Type, the layout
      // the grid itself copies; parse errors propagate to PasteFromClipboard, which reports them.
      string clipboardText = Clipboard.GetText();
      using MemoryStream stream = new(Encoding.UTF8.GetBytes(clipboardText));
      CSVIOFilter importer = new();
      CSVIOSetup setup = new(Type, '\t', '.', 0);
      return importer.Import(stream, setup);
    }

    #endregion

    #region Event Handling

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // PageCount, which may be set before loading, is copied first because each AddMatrix call
      // overwrites it with the list count; default matrices are then added until that count is
      // reached.
      int pageCount = PageCount;
      for (int i = Matrices.Count; i < pageCount; i++)
      {
        AddMatrix();
      }
      // Tabs are shown only for types with three or more dimensions.
      tabControl1.Visible = Type.Dimension.Dimensions >= 3;
      UpdateSelectedMatrix();
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // With AppendRowOnTab set, Tab on the last cell first appends a row to every matrix and then
      // passes the key on to the grid's normal handling.
      if (dataGridView1.Focused && keyData == Keys.Tab &&
        SelectedRowIndex == dataGridView1.RowCount - 1 && SelectedColumnIndex == dataGridView1.ColumnCount - 1 &&
        AppendRowOnTab)
      {
        InsertRowAt(RowCount);
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
      // Header cells use index −1: column −1 with a row is the header left of that row, row −1
      // with a column is the header above that column, and both −1 is the top-left corner.
      bool isColumnHeaderClick = (e.ColumnIndex < 0 && !(e.RowIndex < 0));
      bool isRowHeaderClick = (e.RowIndex < 0 && !(e.ColumnIndex < 0));
      bool isCornerClick = (e.RowIndex < 0 && e.ColumnIndex < 0);
      bool isValueCellClick = (e.RowIndex >= 0 && !(e.ColumnIndex < 0));
      DataGridViewCell? clickedCell = isValueCellClick ? dataGridView1[e.ColumnIndex, e.RowIndex] : null;
      // A click on the header left of a row selects every cell of that row and makes its first
      // cell current.
      if (isColumnHeaderClick)
      {
        ClearSelection(e.RowIndex, 0);
        for (int i = 0; i < dataGridView1.ColumnCount; i++)
        {
          dataGridView1[i, e.RowIndex].Selected = true;
        }
      }
      else if (isRowHeaderClick)
      {
        // A click on the header above a column selects that whole column, starting from row 0.
        ClearSelection(0, e.ColumnIndex);
        for (int j = 0; j < dataGridView1.RowCount; j++)
        {
          dataGridView1[e.ColumnIndex, j].Selected = true;
        }
      }
      else if (isValueCellClick && !clickedCell.Selected)
      {
        // Clicking an unselected value cell moves to it alone; clicking one that is already
        // selected keeps the selection, so a right-click can act on several cells.
        ClearSelection(e.RowIndex, e.ColumnIndex);
        OnSelectionChanged(EventArgs.Empty);
      }
      else if (isCornerClick && e.Button == MouseButtons.Right)
      {
        // A right-click on the top-left corner selects every cell.
        ClearSelection();
        for (int k = 0; k < dataGridView1.RowCount; k++)
        {
          DataGridViewRow row = dataGridView1.Rows[k];
          for (int l = 0; l < dataGridView1.ColumnCount; l++)
          {
            row.Cells[l].Selected = true;
          }
        }
      }

      if (e.Button == MouseButtons.Right)
      {
        EnumMonotony monotony = EnumMonotony.NotMonotonic;
        if (isColumnHeaderClick)
        {
          monotony = SelectedMatrix.GetRowMonotony(e.RowIndex);
        }
        else if (isRowHeaderClick)
        {
          monotony = SelectedMatrix.GetColumnMonotony(e.ColumnIndex);
        }
        // A sort direction is offered only when the row or column is not already in that order: a
        // constant or increasing sequence disables ascending, and a constant or decreasing one
        // disables descending.
        bool enableMonotonicIncreasingSorting = !monotony.IsConstantOrIncreasing();
        bool enableMonotonicDecreasingSorting = !monotony.IsConstantOrDecreasing();
        menuItemMonotony.Image = monotony.GetImage();
        menuItemMonotony.Text =
          (isColumnHeaderClick || isRowHeaderClick) ? string.Format(Properties.Resources.ModelicaMatricesViewMonotony,
          isColumnHeaderClick ? Properties.Resources.DefaultRowName : Properties.Resources.DefaultColumnName,
          isColumnHeaderClick ? e.RowIndex + 1 : e.ColumnIndex + 1,
          monotony.GetDescription()) : string.Empty;
        // The monotony entry and first separator appear only for header clicks; row sorts appear
        // for the header above a column and column sorts for the header left of a row.
        menuItemMonotony.Visible = (isColumnHeaderClick || isRowHeaderClick);
        toolStripSeparator1.Visible = (isColumnHeaderClick || isRowHeaderClick);
        menuItemSortRowsAscending.Enabled = enableMonotonicIncreasingSorting;
        menuItemSortRowsAscending.Visible = isRowHeaderClick;
        menuItemSortRowsDescending.Enabled = enableMonotonicDecreasingSorting;
        menuItemSortRowsDescending.Visible = isRowHeaderClick;
        menuItemSortColumnsAscending.Enabled = enableMonotonicIncreasingSorting;
        menuItemSortColumnsAscending.Visible = isColumnHeaderClick;
        menuItemSortColumnsDescending.Enabled = enableMonotonicDecreasingSorting;
        menuItemSortColumnsDescending.Visible = isColumnHeaderClick;
        toolStripSeparator2.Visible = (isColumnHeaderClick || isRowHeaderClick);
        // Switching AutoSize off and on makes the strip measure its items again after their text
        // and visibility changed.
        contextMenuStrip1.AutoSize = false;
        contextMenuStrip1.AutoSize = true;
        // The menu is attached only for right-button presses and is detached on other presses and
        // on mouse up, so left clicks do not open it.
        dataGridView1.ContextMenuStrip = contextMenuStrip1;
      }
      else
      {
        dataGridView1.ContextMenuStrip = null;
      }
    }

    private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
    {
      // Mono's grid raises CellMouseDown and CellMouseUp for value cells only, so a mouse down on a
      // header is passed to the same handler here, and one beside the cells detaches the menu.
      DataGridView.HitTestInfo hit = dataGridView1.HitTest(e.X, e.Y);
      if (hit.Type == DataGridViewHitTestType.ColumnHeader || hit.Type == DataGridViewHitTestType.RowHeader ||
        hit.Type == DataGridViewHitTestType.TopLeftHeader)
      {
        dataGridView1_CellMouseDown(sender, new DataGridViewCellMouseEventArgs(hit.ColumnIndex, hit.RowIndex, e.X, e.Y, e));
      }
      else if (hit.Type != DataGridViewHitTestType.Cell)
      {
        dataGridView1.ContextMenuStrip = null;
      }
    }

    private void dataGridView1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
    {
      dataGridView1.ContextMenuStrip = null;
    }

    private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      OnCellValueChanged(e);
    }

    private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      if (e.Context == DataGridViewDataErrorContexts.CurrentCellChange)
      {
        // do not handle this type of error, since it is expected by design if at least one cell contains invalid data while a new cell gains focus
        return;
      }
      if ((e.Context & (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit)) != 0 &&
        dataGridView1.EditingControl is ComboBox comboBox)
      {
        // workaround: combobox values underlying int should not be validated twice when editing cell
        dataGridView1[e.ColumnIndex, e.RowIndex].Value = comboBox.SelectedItem;
        e.Cancel = false;
        return;
      }
      string message = e.Exception.Message;
      // Messages ending in the DBNull resource text are replaced by a clearer resource message;
      // row and column are shown 1-based.
      if (message.EndsWith(Properties.Resources.ModelicaMatricesViewDBNullException))
      {
        message = Properties.Resources.ModelicaMatricesViewDBNullError;
      }
      MessageBox.Show(ParentForm, string.Format(Properties.Resources.ModelicaMatricesViewDataError,
        e.RowIndex + 1, e.ColumnIndex + 1, message),
        Properties.Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
      // Cancelling keeps the rejected edit active so the user can correct it.
      e.Cancel = true;
    }

    private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
    {
      // Forwards grid key presses to this control's KeyDown, so handlers on the view also see keys
      // typed in the grid.
      OnKeyDown(e);
    }

    private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
      // Only rows within the matrix are numbered.
      if (e.RowIndex >= SelectedMatrix.Rows.Count)
      {
        return;
      }
      // The header is widened to fit the digits of the total row count plus 20 pixels, and it only
      // grows; row numbers are drawn 1-based, right-aligned, 5 pixels before the header's edge.
      SizeF size = e.Graphics.MeasureString(dataGridView1.Rows.Count.ToString(), Font);
      int width = (int)Math.Ceiling(size.Width + 20);
      if (dataGridView1.RowHeadersWidth < width)
      {
        dataGridView1.RowHeadersWidth = width;
      }
      Rectangle bounds = e.RowBounds;
      bounds.Width = dataGridView1.RowHeadersWidth - 5;
      e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      e.Graphics.DrawString((e.RowIndex + 1).ToString(), Font, SystemBrushes.ControlText, bounds, new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center });
    }

    #endregion

    #region Tab control

    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (tabControl1.SelectedIndex >= 0)
      {
        // SelectedMatrix is already the newly selected page here, and its pending DataTable
        // changes are accepted before it is bound.
        SelectedMatrix.AcceptChanges();
        SetDataSource(null);
        // A control has only one parent, so the grid and status strip are removed from their
        // current parent before being added to the selected page; the grid is unbound before the
        // move and rebound after it.
        dataGridView1.Parent.Controls.Remove(dataGridView1);
        statusStrip.Parent.Controls.Remove(statusStrip);
        tabControl1.SelectedTab.Controls.Add(dataGridView1);
        tabControl1.SelectedTab.Controls.Add(statusStrip);
        SetDataSource(SelectedMatrix);
        // Mono's grid sizes its columns when they are added, before the bound rows are there, and
        // sizes them to their contents again only in a layout, so one is performed here.
        dataGridView1.PerformLayout();
        OnMatricesChanged(EventArgs.Empty);
        OnSelectionChanged(EventArgs.Empty);
      }
    }

    #endregion

    #region Status Bar

    private void dataGridView1_SelectionChanged(object? sender, EventArgs e)
    {
      // The status bar shows the comment of the type under the current column, either a record
      // component or the whole Type.
      statusLabel.Text = SelectedType.Comment;
      OnSelectionChanged(EventArgs.Empty);
    }

    #endregion

    #region DateTimeFormat

    private void DataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      try
      {
        // A non-empty date-time format for the current type's quantity and unit means values are
        // seconds after the Unix epoch; multiplying by 10,000,000 ticks per second turns them into
        // a TimeSpan. Example: 90 gives 900,000,000 ticks, one minute and 30 seconds after the
        // epoch. Values that do not parse as a whole number fall to the catch and keep the default
        // display.
        String DateTimeFormat = SelectedType.Quantity.GetDateTimeFormat(SelectedType.Unit);
        if (DateTimeFormat.Length > 0)
        {
          DateTime startTimeOffset = new(1970, 1, 1, 0, 0, 0, 0);
          Int64 nanoseconds_ticks_net = Int64.Parse(e.Value.ToString()) * 10000000;
          TimeSpan tt = new(nanoseconds_ticks_net);
          startTimeOffset = startTimeOffset.Add(tt);

          // Formats in angle brackets name special outputs; only "Week" is handled, as week of the
          // year with weeks starting on Monday and week 1 the first full week, and others throw so
          // the catch keeps the default display.
          if (DateTimeFormat.StartsWith("<") && DateTimeFormat.EndsWith(">"))
          {
            DateTimeFormat = DateTimeFormat.TrimStart('<');
            DateTimeFormat = DateTimeFormat.TrimEnd('>');

            if (DateTimeFormat == "Week")
            {
              Calendar calendar = new GregorianCalendar();
              e.Value = calendar.GetWeekOfYear(startTimeOffset, CalendarWeekRule.FirstFullWeek, DayOfWeek.Monday).ToString();
              e.FormattingApplied = true;
            }
            else
            {
              throw new Exception();
            }
          }
          else
          {
            // Any other format has its '%' characters removed and is then used as a custom
            // DateTime format with the current UI culture.
            DateTimeFormat = DateTimeFormat.Replace("%", "");
            e.Value = startTimeOffset.ToString(DateTimeFormat, Thread.CurrentThread.CurrentUICulture);
            e.FormattingApplied = true;
          }
        }
      }
      catch
      {
        e.FormattingApplied = false;
      }
    }

    private void DataGridView1_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
      try
      {
        String DateTimeFormat = SelectedType.Quantity.GetDateTimeFormat(SelectedType.Unit);
        if (DateTimeFormat.Length > 0)
        {
          // Bracketed formats are not parsed here; ParsingApplied is left unset, so the grid
          // parses the text itself.
          if (DateTimeFormat.StartsWith("<") && DateTimeFormat.EndsWith(">"))
          {
            DateTimeFormat = DateTimeFormat.TrimStart('<');
            DateTimeFormat = DateTimeFormat.TrimEnd('>');
          }
          else
          {
            DateTimeFormat = DateTimeFormat.Replace("%", "");
            DateTime DT = DateTime.ParseExact(e.Value.ToString(), DateTimeFormat, Thread.CurrentThread.CurrentUICulture);
            DateTime startTimeOffset = new(1970, 1, 1, 0, 0, 0, 0);
            TimeSpan r = DT - startTimeOffset;
            // Ticks are divided as integers, so fractions of a second are dropped: a time 90.7
            // seconds after the epoch is stored as 90.
            double _seconds = r.Ticks / TimeSpan.TicksPerSecond;
            e.Value = _seconds;
            e.ParsingApplied = true;
          }
        }
      }
      catch (Exception)
      {
        e.ParsingApplied = false;
      }
    }
    #endregion

    #region Context Menu

    private void menuItemSortRowsAscending_Click(object sender, EventArgs e)
    {
      // Rows are sorted by the values in the current grid column. Mono's grid loses its current
      // cell when the rows are sorted, so the cell is selected again where its row went.
      int column = SelectedColumnIndex;
      SelectCell(SelectedMatrixIndex, SelectedMatrix.SortRows(column, true, SelectedRowIndex), column);
      OnMatricesChanged(EventArgs.Empty);
    }

    private void menuItemSortRowsDescending_Click(object sender, EventArgs e)
    {
      int column = SelectedColumnIndex;
      SelectCell(SelectedMatrixIndex, SelectedMatrix.SortRows(column, false, SelectedRowIndex), column);
      OnMatricesChanged(EventArgs.Empty);
    }

    private void menuItemSortColumnsAscending_Click(object sender, EventArgs e)
    {
      // Columns are reordered by the values in the current row; the current cell is not moved
      // afterwards.
      SelectedMatrix.SortColumns(SelectedRowIndex, true);
      OnMatricesChanged(EventArgs.Empty);
    }

    private void menuItemSortColumnsDescending_Click(object sender, EventArgs e)
    {
      SelectedMatrix.SortColumns(SelectedRowIndex, false);
      OnMatricesChanged(EventArgs.Empty);
    }

    #endregion

    /// <summary>
    /// Sorts the rows of the selected matrix in ascending order by the first column
    /// </summary>
    internal void Sort()
    {
      // Sorts by grid column 0, passing row 0 as the row to follow and discarding where it went.
      this.SelectedMatrix.SortRows(0, true, 0);
      OnMatricesChanged(EventArgs.Empty);
    }

    /// <summary>
    /// Sorts the rows of the selected matrix in ascending order by the first column
    /// </summary>
    /// <param name="selection">selection passed to the sort routine</param>
    /// <returns>selection returned by the sort routine</returns>
    internal int Sort(int selection)
    {
      // Passes the caller's row through SortRows and returns its new position, in the same way the
      // menu handlers follow the current cell.
      selection = this.SelectedMatrix.SortRows(0, true, selection);
      OnMatricesChanged(EventArgs.Empty);
      return selection;
    }

    #region Component Designer generated code

    private IContainer? components;
    /// <summary>
    /// For three-dimensional types, the selected page of this control holds the shared grid and
    /// status strip.
    /// </summary>
    private CustomTabControl tabControl1;
    /// <summary>
    /// One grid serves every page; SetDataSource rebinds it and rebuilds its columns.
    /// </summary>
    private DataGridView dataGridView1;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel statusLabel;
    private ContextMenuStrip contextMenuStrip1;
    private UnselectableToolStripMenuItem menuItemMonotony;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem menuItemSortRowsAscending;
    private ToolStripMenuItem menuItemSortRowsDescending;
    private ToolStripMenuItem menuItemSortColumnsAscending;
    private ToolStripMenuItem menuItemSortColumnsDescending;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem menuItemCopy;
    private ToolStripMenuItem menuItemPaste;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls with the grid as a direct child of the view, wires the grid and tab
    /// events and fills the context menu. The Copy and Paste items get no handler here and are
    /// reached only through CopyClicked and PasteClicked.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new(typeof(ModelicaMatricesView));
      tabControl1 = new CustomTabControl();
      dataGridView1 = new DataGridView();
      statusStrip = new StatusStrip();
      statusLabel = new ToolStripStatusLabel();
      contextMenuStrip1 = new ContextMenuStrip(components);
      menuItemMonotony = new UnselectableToolStripMenuItem();
      toolStripSeparator1 = new ToolStripSeparator();
      menuItemSortRowsAscending = new ToolStripMenuItem();
      menuItemSortRowsDescending = new ToolStripMenuItem();
      menuItemSortColumnsAscending = new ToolStripMenuItem();
      menuItemSortColumnsDescending = new ToolStripMenuItem();
      toolStripSeparator2 = new ToolStripSeparator();
      menuItemCopy = new ToolStripMenuItem();
      menuItemPaste = new ToolStripMenuItem();
      ((ISupportInitialize)dataGridView1).BeginInit();
      statusStrip.SuspendLayout();
      contextMenuStrip1.SuspendLayout();
      SuspendLayout();
      //
      // tabControl1
      //
      resources.ApplyResources(tabControl1, "tabControl1");
      tabControl1.DisplayStyle = TabStyle.Angled;
      tabControl1.DisplayStyleProvider.BorderColor = SystemColors.ControlDark;
      tabControl1.DisplayStyleProvider.BorderColorHot = SystemColors.ControlDark;
      tabControl1.DisplayStyleProvider.BorderColorSelected = Color.FromArgb(127, 157, 185);
      tabControl1.DisplayStyleProvider.CloserColor = Color.DarkGray;
      tabControl1.DisplayStyleProvider.FocusTrack = false;
      tabControl1.DisplayStyleProvider.HotTrack = true;
      tabControl1.DisplayStyleProvider.ImageAlign = ContentAlignment.MiddleRight;
      tabControl1.DisplayStyleProvider.Opacity = 1F;
      tabControl1.DisplayStyleProvider.Overlap = 7;
      tabControl1.DisplayStyleProvider.Padding = new Point(10, 3);
      tabControl1.DisplayStyleProvider.Radius = 10;
      tabControl1.DisplayStyleProvider.ShowTabCloser = false;
      tabControl1.DisplayStyleProvider.TextColor = SystemColors.ControlText;
      tabControl1.DisplayStyleProvider.TextColorDisabled = SystemColors.ControlDark;
      tabControl1.DisplayStyleProvider.TextColorSelected = SystemColors.ControlText;
      tabControl1.HotTrack = true;
      tabControl1.Name = "tabControl1";
      tabControl1.SelectedIndex = 0;
      tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
      //
      // dataGridView1
      //
      resources.ApplyResources(dataGridView1, "dataGridView1");
      dataGridView1.AllowUserToAddRows = false;
      dataGridView1.AllowUserToDeleteRows = false;
      dataGridView1.AllowUserToResizeRows = false;
      dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
      dataGridView1.BorderStyle = BorderStyle.None;
      dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
      dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridView1.Name = "dataGridView1";
      dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
      dataGridView1.CellMouseDown += dataGridView1_CellMouseDown;
      dataGridView1.MouseDown += dataGridView1_MouseDown;
      dataGridView1.CellMouseUp += dataGridView1_CellMouseUp;
      dataGridView1.CellValueChanged += dataGridView1_CellValueChanged;
      dataGridView1.CellFormatting += DataGridView1_CellFormatting;
      dataGridView1.CellParsing += DataGridView1_CellParsing;
      dataGridView1.DataError += dataGridView1_DataError;
      dataGridView1.RowPostPaint += dataGridView1_RowPostPaint;
      dataGridView1.SelectionChanged += dataGridView1_SelectionChanged;
      dataGridView1.KeyDown += dataGridView1_KeyDown;
      //
      // statusStrip
      //
      resources.ApplyResources(statusStrip, "statusStrip");
      statusStrip.BackColor = SystemColors.ControlLight;
      statusStrip.Items.AddRange(new ToolStripItem[] { statusLabel });
      statusStrip.Name = "statusStrip";
      statusStrip.SizingGrip = false;
      //
      // statusLabel
      //
      resources.ApplyResources(statusLabel, "statusLabel");
      statusLabel.Name = "statusLabel";
      //
      // contextMenuStrip1
      //
      resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
      contextMenuStrip1.Items.AddRange(new ToolStripItem[]
      {
        menuItemMonotony,
        toolStripSeparator1,
        menuItemSortRowsAscending,
        menuItemSortRowsDescending,
        menuItemSortColumnsAscending,
        menuItemSortColumnsDescending,
        toolStripSeparator2,
        menuItemCopy,
        menuItemPaste
      });
      contextMenuStrip1.Name = "contextMenuStrip1";
      //
      // menuItemMonotony
      //
      resources.ApplyResources(menuItemMonotony, "menuItemMonotony");
      menuItemMonotony.Name = "menuItemMonotony";
      //
      // toolStripSeparator1
      //
      resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
      toolStripSeparator1.Name = "toolStripSeparator1";
      //
      // menuItemSortRowsAscending
      //
      resources.ApplyResources(menuItemSortRowsAscending, "menuItemSortRowsAscending");
      menuItemSortRowsAscending.Image = Properties.Resources.SortRowsAscending;
      menuItemSortRowsAscending.Name = "menuItemSortRowsAscending";
      menuItemSortRowsAscending.Click += menuItemSortRowsAscending_Click;
      //
      // menuItemSortRowsDescending
      //
      resources.ApplyResources(menuItemSortRowsDescending, "menuItemSortRowsDescending");
      menuItemSortRowsDescending.Image = Properties.Resources.SortRowsDescending;
      menuItemSortRowsDescending.Name = "menuItemSortRowsDescending";
      menuItemSortRowsDescending.Click += menuItemSortRowsDescending_Click;
      //
      // menuItemSortColumnsAscending
      //
      resources.ApplyResources(menuItemSortColumnsAscending, "menuItemSortColumnsAscending");
      menuItemSortColumnsAscending.Image = Properties.Resources.SortColumnsAscending;
      menuItemSortColumnsAscending.Name = "menuItemSortColumnsAscending";
      menuItemSortColumnsAscending.Click += menuItemSortColumnsAscending_Click;
      //
      // menuItemSortColumnsDescending
      //
      resources.ApplyResources(menuItemSortColumnsDescending, "menuItemSortColumnsDescending");
      menuItemSortColumnsDescending.Image = Properties.Resources.SortColumnsDescending;
      menuItemSortColumnsDescending.Name = "menuItemSortColumnsDescending";
      menuItemSortColumnsDescending.Click += menuItemSortColumnsDescending_Click;
      //
      // toolStripSeparator2
      //
      resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
      toolStripSeparator2.Name = "toolStripSeparator2";
      //
      // menuItemCopy
      //
      resources.ApplyResources(menuItemCopy, "menuItemCopy");
      menuItemCopy.Image = Properties.Resources.Copy;
      menuItemCopy.Name = "menuItemCopy";
      //
      // menuItemPaste
      //
      resources.ApplyResources(menuItemPaste, "menuItemPaste");
      menuItemPaste.Image = Properties.Resources.Paste;
      menuItemPaste.Name = "menuItemPaste";
      //
      // ModelicaMatricesView
      //
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(dataGridView1);
      Controls.Add(tabControl1);
      Controls.Add(statusStrip);
      Name = "ModelicaMatricesView";
      ((ISupportInitialize)dataGridView1).EndInit();
      statusStrip.ResumeLayout(false);
      statusStrip.PerformLayout();
      contextMenuStrip1.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
