/*
 * An immutable rectangle of 1-based spreadsheet rows and columns that can be parsed from and
 * printed as A1 notation such as "B3" or "A1:C10". It compares by value on all four corners.
 * Letters map to columns in bijective base 26.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using GUILib.Properties;

namespace GUILib.ImportWizard
{
  public class RangeRef : IEquatable<RangeRef>
  {
    public RangeRef(int row, int column)
      : this(row, column, row, column)
    {
    }

    /// <summary>
    /// Each corner must be at least 1, checked in the order rowFrom, rowTo, columnFrom, columnTo.
    /// From need not be at most To, and a reversed range has zero Rows or Columns.
    /// </summary>
    public RangeRef(int rowFrom, int columnFrom, int rowTo, int columnTo)
    {
      if (rowFrom < 1)
      {
        throw new ArgumentOutOfRangeException(nameof(rowFrom),
          Resources.RangeRefComponentOutOfRange);
      }
      RowFrom = rowFrom;
      if (rowTo < 1)
      {
        throw new ArgumentOutOfRangeException(nameof(rowTo),
          Resources.RangeRefComponentOutOfRange);
      }
      RowTo = rowTo;
      if (columnFrom < 1)
      {
        throw new ArgumentOutOfRangeException(nameof(columnFrom),
          Resources.RangeRefComponentOutOfRange);
      }
      ColumnFrom = columnFrom;
      if (columnTo < 1)
      {
        throw new ArgumentOutOfRangeException(nameof(columnTo),
          Resources.RangeRefComponentOutOfRange);
      }
      ColumnTo = columnTo;
    }

    public int RowFrom { get; }

    public int RowTo { get; }

    public int Row => RowFrom;

    /// <summary>
    /// Clamped at zero: RowFrom 5 and RowTo 3 give 0 rows.
    /// </summary>
    public int Rows => Math.Max(0, RowTo - RowFrom + 1);

    public int ColumnFrom { get; }

    public int ColumnTo { get; }

    public int Column => ColumnFrom;

    public int Columns => Math.Max(0, ColumnTo - ColumnFrom + 1);

    /// <summary>
    /// The multiplication is done in long, so large ranges cannot overflow int.
    /// </summary>
    public long Count => Rows*(long)Columns;

    public bool ContainsRow(int index) =>
      (index >= RowFrom) && (index <= RowTo);

    public bool ContainsColumn(int index) =>
      (index >= ColumnFrom) && (index <= ColumnTo);

    public override string ToString()
    {
      if ((RowFrom == RowTo) && (ColumnFrom == ColumnTo))
      {
        return SingleRefToString(RowFrom, ColumnFrom);
      }
      else
      {
        return $"{SingleRefToString(RowFrom, ColumnFrom)}:{SingleRefToString(RowTo, ColumnTo)}";
      }
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Overflow is allowed to wrap, and all four fields take part, as in Equals.
        return (((RowFrom*37 + ColumnFrom)*37 + RowTo)*37 + ColumnTo);
      }
    }

    public override bool Equals(object obj) =>
      Equals(obj as RangeRef);

    public bool Equals(RangeRef that)
    {
      if (that == null)
      {
        return false;
      }
      if (RowFrom != that.RowFrom)
      {
        return false;
      }
      if (ColumnFrom != that.ColumnFrom)
      {
        return false;
      }
      if (RowTo != that.RowTo)
      {
        return false;
      }
      return ColumnTo == that.ColumnTo;
    }

    /// <summary>
    /// Any exception from Parse gives false, including a null string failing in Split.
    /// </summary>
    public static bool TryParse(string rangeString, out RangeRef range)
    {
      try
      {
        range = Parse(rangeString);
        return true;
      }
      catch
      {
        range = null;
        return false;
      }
    }

    public static RangeRef Parse(string value)
    {
      // "A1" gives one part and "A1:B2" two; "A1:" gives an empty second part, which
      // ParseSingleRef rejects.
      var parts = value.Split(':');
      if (parts.Length > 2)
      {
        throw new ArgumentException(Resources.RangeRefParseMultipleColons, nameof(value));
      }
      int rowFrom, columnFrom;
      ParseSingleRef(parts[0], out rowFrom, out columnFrom);
      if (parts.Length == 1)
      {
        return new RangeRef(rowFrom, columnFrom);
      }
      int rowTo, columnTo;
      ParseSingleRef(parts[1], out rowTo, out columnTo);
      return new RangeRef(rowFrom, columnFrom, rowTo, columnTo);
    }

    public static void ParseSingleRef(string value, out int row, out int column)
    {
      var rowIndex = 0;
      for (; rowIndex < value.Length; rowIndex++)
      {
        if ((value[rowIndex] >= '0') && (value[rowIndex] <= '9'))
        {
          break;
        }
      }
      // rowIndex is the position of the first digit. A reference with no leading letters or no
      // digits is rejected, while text such as "A1B" fails later in int.Parse. Row 0 parses here,
      // but the constructor rejects it.
      if ((rowIndex == 0) || (rowIndex >= value.Length))
      {
        throw new ArgumentException(Resources.RangeRefInvalid, nameof(value));
      }
      column = ParseColumnString(value.Substring(0, rowIndex));
      row = int.Parse(value.Substring(rowIndex));
    }

    public static int ParseColumnString(string value)
    {
      var column = 0;
      foreach (var c in value)
      {
        // Only ASCII letters are accepted, in either case.
        if ((c < 'A') || ((c > 'Z') && (c < 'a')) || (c > 'z'))
        {
          throw new ArgumentException(Resources.RangeRefInvalid, nameof(value));
        }
        var cIndex = char.ToUpper(c) - 65 + 1;
        Debug.Assert((cIndex >= 1) && (cIndex <= 26));
        // "Z" gives 26 and "AA" gives 26*1+1 = 27.
        column = 26*column + cIndex;
      }
      return column;
    }

    public static string SingleRefToString(int row, int column)
    {
      return GetColumnString(column) + row;
    }

    public static string GetColumnString(int column)
    {
      return new string(ColumnCharacters(column).Reverse().ToArray());
    }

    private static IEnumerable<char> ColumnCharacters(int column)
    {
      while (column > 0)
      {
        // For 28, (27 % 26) gives 'B' and 27 / 26 leaves 1, which gives 'A'. Reversed, that is
        // "AB". A column of 0 or less yields no characters.
        yield return (char)(65 + (column - 1)%26);
        column = (column - 1)/26;
      }
    }
  }
}
