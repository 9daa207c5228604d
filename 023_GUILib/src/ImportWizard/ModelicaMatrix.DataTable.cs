/*
 * A DataTable whose DataColumns are grouped into items of ColumnsPerItem columns each, with the
 * grouping, per-item defaults, parsing, formatting and comparers supplied by a column template
 * chosen from the ModelicaType. The matrix adds row and column editing on top of that: sorting,
 * transposing, monotony checks and filling from a flat sequence. The extension method Convert
 * builds such a matrix from an arbitrary DataTable. It calls a caller-supplied callback for each
 * source cell and may first skip a header row, which it detects by a trial conversion of the first
 * row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GUILib.Properties;

namespace GUILib.ImportWizard
{
  public class ModelicaMatrix : DataTable
  {
    /// <summary>
    /// Built once in the constructor; column adds, renames, moves and removals in this class go
    /// through it rather than through Columns directly.
    /// </summary>
    private readonly ModelicaColumnTemplate columnTemplate;

    public ModelicaMatrix(string ident, ModelicaType type)
      : base(ident)
    {
      Type = type;
      columnTemplate = ModelicaColumnTemplate.Create(type);
    }

    public ModelicaType Type { get; }

    /// <summary>
    /// Integer division: 6 DataColumns at 2 per item give 3 item columns.
    /// </summary>
    public int ItemColumns => Columns.Count / columnTemplate.ColumnsPerItem;

    public int ColumnsPerItem => columnTemplate.ColumnsPerItem;

    public IComparer GetComparer(int columnIndex) =>
      columnTemplate.GetComparer(columnIndex);

    public override string ToString()
    {
      var prefix = base.ToString();
      // A table named "T" with 3 rows, 4 columns and a curve type gives "T (3 x 4 curve)". With an
      // empty name only the parenthesis remains, and a null Type counts as not a curve.
      return $"{(string.IsNullOrEmpty(prefix) ? string.Empty : prefix + " ")}({Rows.Count} x {Columns.Count}{(Type?.IsCurve ?? false ? " curve" : string.Empty)})";
    }

    public void AddColumn()
    {
      // The title is numbered after the existing items, so with 2 items it ends in " 3";
      // AddColumn(string) still makes it unique.
      AddColumn($"{Resources.DefaultColumnName} {ItemColumns + 1}");
    }

    public void AddColumn(string title)
    {
      columnTemplate.AddColumn(this, FindNewUniqueColumnTitle(title));
    }

    private string FindNewUniqueColumnTitle(string title)
    {
      if (string.IsNullOrEmpty(title))
      {
        title = Resources.DefaultColumnName;
      }

      var uniqueTitle = title;
      var uniqueSuffix = 0;
      // If "X" is taken, this tries "X (1)", "X (2)" and so on until Columns.Contains reports the
      // name free.
      while (Columns.Contains(uniqueTitle))
      {
        uniqueTitle = $"{title} ({++uniqueSuffix})";
      }

      return uniqueTitle;
    }

    public void RenameColumn(int columnIndex, string title) =>
      columnTemplate.RenameColumn(this, columnIndex, title);

    public void MoveColumn(int oldColumnIndex, int newColumnIndex) =>
      columnTemplate.MoveColumn(this, oldColumnIndex, newColumnIndex);

    public void RemoveColumnAt(int index) =>
      columnTemplate.RemoveColumnAt(this, index);

    public DataGridViewColumn CreateColumn(DataColumn column) =>
      columnTemplate.CreateColumn(column);

    public object[] NewObjectRow()
    {
      var objectRow = new object[Columns.Count];
      // The loop runs over item indices, not DataColumn indices, matching how Convert calls
      // InsertDefaultItem with index / ColumnsPerItem.
      for (var itemColumn = 0; itemColumn < ItemColumns; itemColumn++)
      {
        InsertDefaultItem(objectRow, itemColumn);
      }
      return objectRow;
    }

    public DataRow AddRow() =>
      Rows.Add(NewObjectRow());

    public void Apply(DataRow row, Func<object, object, object> operation,
      int operand1Index, int operand2Index, int resultIndex) =>
      columnTemplate.Apply(row, operation, operand1Index, operand2Index, resultIndex);

    public void Apply(DataRow row, Func<object, object> operation,
      int operandIndex, int resultIndex) =>
      columnTemplate.Apply(row, operation, operandIndex, resultIndex);

    public void InsertDefaultItem(object[] row, int columnIndex) =>
      columnTemplate.InsertDefaultItem(row, columnIndex);

    public void ParseItem(object[] row, int columnIndex, string text) =>
      columnTemplate.ParseItem(row, columnIndex, text);

    /// <summary>
    /// GetTransposed pairs this invariant-culture text with ParseItem to copy multi-column items.
    /// </summary>
    public string ItemToString(DataRow row, int columnIndex) =>
      columnTemplate.ItemToString(row, columnIndex, CultureInfo.InvariantCulture);

    public EnumMonotony GetRowMonotony(int row)
    {
      // The whole ItemArray is compared with column 0's comparer, which is meaningful only when
      // every item is a single column; otherwise NotMonotonic is reported.
      return (ColumnsPerItem == 1)
        ? Rows[row].ItemArray.GetMonotony(GetComparer(0))
        : EnumMonotony.NotMonotonic;
    }

    public EnumMonotony GetItemColumnMonotony(int column)
    {
      return (ColumnsPerItem == 1)
        ? GetColumnMonotony(column)
        : EnumMonotony.NotMonotonic;
    }

    /// <summary>
    /// Takes a raw DataColumn index and, unlike GetItemColumnMonotony, does no ColumnsPerItem
    /// check.
    /// </summary>
    public EnumMonotony GetColumnMonotony(int column) =>
      Rows.Cast<DataRow>()
        .Select(r => r[column])
        .GetMonotony(GetComparer(column));

    public int SortRows(int referenceColumn, bool ascending, int selection = 0)
    {
      var referenceValues = Rows.Cast<DataRow>().Select(r => r[referenceColumn]);
      // The lazy reference values are materialised here, and the item arrays on the next line,
      // because Rows.Clear below would otherwise leave nothing to read.
      var permutation = ascending
        ? referenceValues.GetAscendingPermutation(GetComparer(referenceColumn)).ToArray()
        : referenceValues.GetDescendingPermutation(GetComparer(referenceColumn)).ToArray();
      var itemArrays = Rows.Cast<DataRow>().Select(r => r.ItemArray).ToArray();
      Rows.Clear();
      foreach (var itemArractIndex in permutation)
      {
        Rows.Add(itemArrays[itemArractIndex]);
      }
      // permutation[k] is the old index now at position k, so {2,0,1} with selection 0 returns 1,
      // the selected row's new position; an unknown selection yields -1.
      return Array.IndexOf(permutation, selection);
    }

    public void SortColumns(int referenceRow, bool ascending)
    {
      var referenceValues = Rows[referenceRow].ItemArray;
      // All columns are ordered with column 0's comparer, and every row gets the same permutation,
      // taken from the reference row.
      var permutation = ascending
        ? referenceValues.GetAscendingPermutation(GetComparer(0)).ToArray()
        : referenceValues.GetDescendingPermutation(GetComparer(0)).ToArray();
      foreach (DataRow row in Rows)
      {
        row.ItemArray = permutation
          .Select(i => row.ItemArray[i])
          .ToArray();
      }
    }

    public void Fill(IEnumerable values, int rows, int columns)
    {
      // Adds item columns titled "1", "2", … until there are at least as many as requested; extra
      // columns are kept.
      while (ItemColumns < columns)
      {
        AddColumn((ItemColumns + 1).ToString());
      }
      var enumerator = values.GetEnumerator();
      // Existing rows count toward rows. Values fill every DataColumn of each new row in row-major
      // order, replacing the defaults, so an empty 2×3 single-column matrix needs exactly 6
      // values. Too few values throw InvalidOperationException, and leftovers throw
      // ArgumentException.
      while (Rows.Count < rows)
      {
        var row = NewObjectRow();
        for (var i = 0; i < row.Length; i++)
        {
          if (!enumerator.MoveNext())
          {
            throw new InvalidOperationException();
          }
          row[i] = enumerator.Current;
        }
        Rows.Add(row);
      }
      if (enumerator.MoveNext())
      {
        throw new ArgumentException();
      }
    }

    public ModelicaMatrix GetTransposed()
    {
      // Each source row becomes an item column and each source item column becomes a row.
      var transposed = new ModelicaMatrix(TableName, Type);
      for (var i = 0; i < Rows.Count; i++)
      {
        transposed.AddColumn((i + 1).ToString());
      }
      for (var col = 0; col < ItemColumns; col++)
      {
        var transposedRow = transposed.NewObjectRow();
        for (var row = 0; row < Rows.Count; row++)
        {
          if (columnTemplate.ColumnsPerItem == 1)
          {
            transposedRow[row] = Rows[row][col];
          }
          else
          {
            // Multi-column items are copied by formatting and re-parsing through this matrix's
            // template, which is of the same type as the transposed one.
            var s = ItemToString(Rows[row], col);
            ParseItem(transposedRow, row, s);
          }
        }
        transposed.Rows.Add(transposedRow);
      }
      return transposed;
    }
  }

  public static class ModelicaMatrixExtensions
  {
    /// <summary>
    /// Source cells are converted one DataColumn index at a time into a row prefilled with
    /// defaults.
    /// </summary>
    public static ModelicaMatrix Convert(this DataTable dataTableSrc, Action<DataRow, object[], int> convert,
      ModelicaType type, bool silent = false, bool allowSkipHeader = false)
    {
      var matrix = CreateMatrix(dataTableSrc, type);
      // A header is skipped only when allowed and the first row fails the trial conversion; the
      // flag is cleared on the first row, so at most one row is skipped.
      allowSkipHeader &= ContainsHeader(dataTableSrc, convert);
      foreach (DataRow dataRowSrc in dataTableSrc.Rows)
      {
        if (allowSkipHeader)
        {
          allowSkipHeader = false;
          continue;
        }
        var row = matrix.NewObjectRow();
        for (var index = 0; index < dataTableSrc.Columns.Count; index++)
        {
          try
          {
            convert(dataRowSrc, row, index);
          }
          catch (Exception ex)
          {
            // A failed cell becomes a default item when silent, or when it is the first cell of
            // the first row of a curve. Any other failure is rethrown with 1-based row and column
            // numbers. The row number counts only rows already added, so a skipped header is not
            // included.
            if (silent || matrix.Type.IsCurve && (matrix.Rows.Count == 0) && (index == 0))
            {
              matrix.InsertDefaultItem(row, index / matrix.ColumnsPerItem);
            }
            else
            {
              throw new Exception(string.Format(Resources.ModelicaMatrixConversionError,
                matrix.Rows.Count + 1, index + 1, ex.Message), ex);
            }
          }
        }
        matrix.Rows.Add(row);
      }
      return matrix;
    }

    /// <summary>
    /// Converts the first row into a scratch array; any exception marks it as a header, and an
    /// empty table never has one.
    /// </summary>
    private static bool ContainsHeader(DataTable dataTable, Action<DataRow, object[], int> convert)
    {
      if (dataTable.Rows.Count == 0)
      {
        return false;
      }
      var firstDataRowSrc = dataTable.Rows[0];
      var row = new object[dataTable.Columns.Count];
      try
      {
        for (var i = 0; i < dataTable.Columns.Count; i++)
        {
          convert(firstDataRowSrc, row, i);
        }
        return false;
      }
      // ReSharper disable once EmptyGeneralCatchClause
      catch {}
      return true;
    }

    private static ModelicaMatrix CreateMatrix(DataTable dataTableSrc, ModelicaType type)
    {
      var matrix = new ModelicaMatrix(dataTableSrc.TableName, type);
      // The source column count must be a multiple of ColumnsPerItem.
      if (dataTableSrc.Columns.Count % matrix.ColumnsPerItem != 0)
      {
        throw new ArgumentException(string.Format(Resources.IOFilterRecordDimensionMismatch,
          dataTableSrc.Columns.Count, matrix.ColumnsPerItem));
      }
      for (var i = 0; i < dataTableSrc.Columns.Count / matrix.ColumnsPerItem; i++)
      {
        // Each item is named after the first column of its group, cut at the first dot ("x.re"
        // becomes "x"). A name starting with a dot is left whole.
        var columnName = dataTableSrc.Columns[i*matrix.ColumnsPerItem].ColumnName;
        var dotIndex = columnName.IndexOf('.');
        if (dotIndex > 0)
        {
          columnName = columnName.Substring(0, dotIndex);
        }
        matrix.AddColumn(columnName);
      }
      return matrix;
    }
  }
}
