// Stand-in for the spreadsheet program's interop API (Microsoft.Office.Interop.Excel): an
// application holding workbooks whose worksheets are in-memory grids of cells. As in the real
// interop, indexers and object-typed members return dynamic.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_WorkbookActivateEventHandler(Workbook Wb);

    public enum XlCellType { xlCellTypeLastCell = 11, xlCellTypeConstants = 2, xlCellTypeFormulas = -4123, xlCellTypeBlanks = 4, xlCellTypeVisible = 12 }
    public enum XlDVType { xlValidateInputOnly = 0, xlValidateWholeNumber = 1, xlValidateDecimal = 2, xlValidateList = 3, xlValidateDate = 4, xlValidateTime = 5, xlValidateTextLength = 6, xlValidateCustom = 7 }
    public enum XlFormatConditionType { xlCellValue = 1, xlExpression = 2 }
    public enum XlFormatConditionOperator { xlBetween = 1, xlNotBetween = 2, xlEqual = 3, xlNotEqual = 4, xlGreater = 5, xlLess = 6, xlGreaterEqual = 7, xlLessEqual = 8 }
    public enum XlDeleteShiftDirection { xlShiftToLeft = -4159, xlShiftUp = -4162 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignGeneral = 1, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignTop = -4160 }
    public enum XlOrientation { xlDownward = -4170, xlHorizontal = -4128, xlUpward = -4171, xlVertical = -4166 }

    /// <summary>Raised where the real program refuses a call (a COM error).</summary>
    internal static class Errors
    {
        public static COMException Refused(string what) => new COMException(what, unchecked((int)0x800A03EC));
    }

    public class Application
    {
        private Workbook activeWorkbook;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }
        /// <summary>
        /// A fixed "16.0" here, while the real Version reports the running program's version.
        /// </summary>
        public string Version { get; set; } = "16.0";
        public bool Visible { get; set; }
        public string DecimalSeparator { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        public string ThousandsSeparator { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
        public bool UseSystemSeparators { get; set; } = true;

        /// <summary>True while the user edits a cell; the program then refuses to change Interactive.</summary>
        public bool CellEditMode { get; set; }

        private bool interactive = true;
        public bool Interactive
        {
            get => interactive;
            set
            {
                if (CellEditMode) throw Errors.Refused("Interactive cannot be changed while a cell is being edited.");
                interactive = value;
            }
        }

        /// <summary>Keys sent with SendKeys, oldest first.</summary>
        public List<string> SentKeys { get; } = new List<string>();
        /// <summary>
        /// The keys are only recorded here, while the real SendKeys sends the keystrokes to the
        /// active application.
        /// </summary>
        public void SendKeys(object Keys, object Wait = null) => SentKeys.Add(Convert.ToString(Keys));

        public Workbook ActiveWorkbook
        {
            get => activeWorkbook;
            internal set
            {
                if (activeWorkbook == value) return;
                activeWorkbook = value;
                if (value != null) WorkbookActivate?.Invoke(value);
            }
        }

        public dynamic ActiveSheet => activeWorkbook?.ActiveSheet;
        /// <summary>
        /// Always null here, while the real ActiveChart returns the chart that is active, when
        /// there is one.
        /// </summary>
        public Chart ActiveChart => null;

        /// <summary>The selected cells of the active sheet (a Range), as the user left them.</summary>
        public dynamic Selection => (activeWorkbook?.ActiveSheet as Worksheet)?.SelectedRange;
        public Range ActiveCell => (activeWorkbook?.ActiveSheet as Worksheet)?.ActiveCellRange;

        public Range Intersect(Range Arg1, Range Arg2, object Arg3 = null)
        {
            if (Arg1 == null || Arg2 == null || Arg1.Worksheet != Arg2.Worksheet) return null;
            int r1 = Math.Max(Arg1.Top, Arg2.Top), c1 = Math.Max(Arg1.Left, Arg2.Left);
            int r2 = Math.Min(Arg1.Bottom, Arg2.Bottom), c2 = Math.Min(Arg1.Right, Arg2.Right);
            if (r1 > r2 || c1 > c2) return null;
            return new Range(Arg1.Worksheet, r1, c1, r2, c2);
        }

        public event AppEvents_WorkbookActivateEventHandler WorkbookActivate;

        public bool HasQuit { get; private set; }
        /// <summary>
        /// Only sets the flag here, while the real Quit closes the spreadsheet program.
        /// </summary>
        public void Quit() => HasQuit = true;
    }

    public class Workbooks : IEnumerable
    {
        private readonly Application application;
        private readonly List<Workbook> items = new List<Workbook>();

        internal Workbooks(Application application) { this.application = application; }

        public int Count => items.Count;
        public dynamic this[object Index] => Index is string name ? items.First(w => w.Name == name) : items[Convert.ToInt32(Index) - 1];

        public Workbook Add(object Template = null)
        {
            var workbook = new Workbook(application, "Book" + (items.Count + 1));
            items.Add(workbook);
            workbook.Activate();
            return workbook;
        }

        public IEnumerator GetEnumerator() => items.ToList().GetEnumerator();
    }

    public class Workbook
    {
        internal Worksheet activeSheet;

        internal Workbook(Application application, string name)
        {
            Application = application;
            Name = name;
            Sheets = new Sheets(this);
            Sheets.Add();
        }

        public Application Application { get; }
        public dynamic Parent => Application;
        public string Name { get; set; }
        public Sheets Sheets { get; }
        public Sheets Worksheets => Sheets;
        public dynamic ActiveSheet => activeSheet;

        public void Activate() => Application.ActiveWorkbook = this;
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook workbook;
        internal readonly List<Worksheet> items = new List<Worksheet>();
        private int created;

        internal Sheets(Workbook workbook) { this.workbook = workbook; }

        public int Count => items.Count;

        public dynamic this[object Index] => Index is string name ? items.First(w => w.Name == name) : items[Convert.ToInt32(Index) - 1];

        /// <summary>Adds a sheet before Before, after After, or before the active sheet, and activates it.</summary>
        public dynamic Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            var sheet = new Worksheet(workbook, "Sheet" + (++created));
            int index;
            if (After is Worksheet after) index = items.IndexOf(after) + 1;
            else if (Before is Worksheet before) index = items.IndexOf(before);
            else index = workbook.activeSheet == null ? items.Count : items.IndexOf(workbook.activeSheet);
            items.Insert(index, sheet);
            sheet.Activate();
            return sheet;
        }

        public IEnumerator GetEnumerator() => items.ToList().GetEnumerator();
    }

    internal class CellData
    {
        public object Value;
        public string Formula;
        public object NumberFormat = "General";
        public object FontColor = 0;
        public object HorizontalAlignment = XlHAlign.xlHAlignGeneral;
        public object VerticalAlignment = XlVAlign.xlVAlignBottom;
        public object Orientation = XlOrientation.xlHorizontal;
        public Validation Validation;
        public bool IsUsed => Value != null || Formula != null;
    }

    public class Worksheet
    {
        internal readonly Dictionary<(int row, int col), CellData> cells = new Dictionary<(int, int), CellData>();
        internal Range SelectedRange;
        internal Range ActiveCellRange;

        internal Worksheet(Workbook workbook, string name)
        {
            Parent = workbook;
            Name = name;
            SelectedRange = ActiveCellRange = new Range(this, 1, 1, 1, 1);
        }

        public string Name { get; set; }
        public dynamic Parent { get; }
        internal Workbook Workbook => (Workbook)Parent;
        public Application Application => Workbook.Application;
        public int Index => Workbook.Sheets.items.IndexOf(this) + 1;

        public Range Cells => new Range(this, 1, 1, Range.MaxRows, Range.MaxColumns);
        /// <summary>The whole sheet; index it with two cells (or an address) as Range[Cell1, Cell2].</summary>
        public Range Range => Cells;
        public Range Rows => Cells.Rows;
        public Range Columns => Cells.Columns;

        /// <summary>The rectangle from the first to the last used cell (A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                // Only cells with a value or formula count here, while the real used range also
                // takes in cells that carry nothing but formatting.
                var used = cells.Where(c => c.Value.IsUsed).Select(c => c.Key).ToList();
                if (used.Count == 0) return new Range(this, 1, 1, 1, 1);
                return new Range(this, used.Min(k => k.row), used.Min(k => k.col), used.Max(k => k.row), used.Max(k => k.col));
            }
        }

        /// <summary>Conditional formats: each applies to a rectangle of this sheet.</summary>
        public List<FormatCondition> FormatConditionList { get; } = new List<FormatCondition>();

        /// <summary>Auto filters set on this sheet: the filtered rectangle's address, last one wins.</summary>
        public string AutoFilterAddress { get; internal set; }

        public void Activate()
        {
            Workbook.activeSheet = this;
            Workbook.Activate();
        }

        internal CellData Get(int row, int col) => cells.TryGetValue((row, col), out var data) ? data : null;

        internal CellData GetOrAdd(int row, int col)
        {
            if (!cells.TryGetValue((row, col), out var data))
                cells[(row, col)] = data = new CellData();
            return data;
        }
    }

    public class Chart
    {
        /// <summary>
        /// Empty here, while the real Refresh redraws the chart.
        /// </summary>
        public void Refresh() { }
    }

    public class Font
    {
        private readonly Range range;
        internal Font(Range range) { this.range = range; }

        public dynamic Color
        {
            get => range.FirstData?.FontColor ?? 0;
            set { foreach (var d in range.AllData()) d.FontColor = value; }
        }
    }

    public class Interior
    {
        public dynamic Color { get; set; }
    }

    public class Validation
    {
        public XlDVType Type { get; private set; }
        public dynamic Formula1 { get; private set; }
        public dynamic Formula2 { get; private set; }
        internal bool Active;

        public void Add(XlDVType Type, object AlertStyle = null, object Operator = null, object Formula1 = null, object Formula2 = null)
        {
            if (Active) throw Errors.Refused("The cell already has a validation; delete it first.");
            this.Type = Type;
            this.Formula1 = Formula1;
            this.Formula2 = Formula2;
            Active = true;
        }

        public void Delete()
        {
            Active = false;
            Formula1 = Formula2 = null;
        }
    }

    public class FormatCondition
    {
        internal FormatCondition(string appliesTo, XlFormatConditionType type, object op, object formula1)
        {
            AppliesTo = appliesTo;
            Type = type;
            Operator = op;
            Formula1 = formula1;
        }

        /// <summary>Address of the cells the condition formats.</summary>
        public string AppliesTo { get; }
        public XlFormatConditionType Type { get; }
        public dynamic Operator { get; }
        public dynamic Formula1 { get; }
        public Interior Interior { get; } = new Interior();
    }

    public class FormatConditions : IEnumerable
    {
        private readonly Range range;
        internal FormatConditions(Range range) { this.range = range; }

        private IEnumerable<FormatCondition> Mine => range.Worksheet.FormatConditionList.Where(f => f.AppliesTo == range.Address);

        public int Count => Mine.Count();

        public dynamic Add(XlFormatConditionType Type, object Operator = null, object Formula1 = null, object Formula2 = null)
        {
            var condition = new FormatCondition(range.Address, Type, Operator, Formula1);
            range.Worksheet.FormatConditionList.Add(condition);
            return condition;
        }

        /// <summary>Removes the conditions of every cell in the range.</summary>
        public void Delete()
        {
            range.Worksheet.FormatConditionList.RemoveAll(f => range.Overlaps(Excel.Range.ParseArea(range.Worksheet, f.AppliesTo)));
        }

        public IEnumerator GetEnumerator() => Mine.ToList().GetEnumerator();
    }

    /// <summary>
    /// A rectangle of cells of a worksheet. Enumerating yields cells (row by row), or rows/columns
    /// for the ranges that Rows/Columns return, as the real program does.
    /// </summary>
    public class Range : IEnumerable
    {
        internal const int MaxRows = 1048576, MaxColumns = 16384;
        private enum Mode { Cells, Rows, Columns }
        private readonly Mode mode;

        internal readonly int Top, Left, Bottom, Right;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right) : this(sheet, top, left, bottom, right, Mode.Cells) { }

        private Range(Worksheet sheet, int top, int left, int bottom, int right, Mode mode)
        {
            if (top < 1 || left < 1 || bottom > MaxRows || right > MaxColumns)
                throw Errors.Refused("The cell reference is outside the sheet.");
            Worksheet = sheet;
            Top = Math.Min(top, bottom); Bottom = Math.Max(top, bottom);
            Left = Math.Min(left, right); Right = Math.Max(left, right);
            this.mode = mode;
        }

        public Worksheet Worksheet { get; }
        public dynamic Parent => Worksheet;
        public Application Application => Worksheet.Application;

        public int Row => Top;
        public int Column => Left;
        public Range Rows => new Range(Worksheet, Top, Left, Bottom, Right, Mode.Rows);
        public Range Columns => new Range(Worksheet, Top, Left, Bottom, Right, Mode.Columns);
        public Range Cells => new Range(Worksheet, Top, Left, Bottom, Right, Mode.Cells);

        public int Count => mode == Mode.Rows ? Bottom - Top + 1 : mode == Mode.Columns ? Right - Left + 1 : (Bottom - Top + 1) * (Right - Left + 1);

        /// <summary>
        /// [row, column] is a cell relative to this range's top-left; [index] is the index-th
        /// row/column/cell; [cell1, cell2] (two ranges or addresses) is the rectangle they span.
        /// Setting writes the value.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get => Resolve(RowIndex, ColumnIndex);
            set => Resolve(RowIndex, ColumnIndex).Value = value;
        }

        private Range Resolve(object first, object second)
        {
            if (first is Range || first is string || second is Range || second is string)
            {
                var a = AsRange(first);
                var b = second == null || second == Type.Missing ? a : AsRange(second);
                return new Range(Worksheet, Math.Min(a.Top, b.Top), Math.Min(a.Left, b.Left), Math.Max(a.Bottom, b.Bottom), Math.Max(a.Right, b.Right));
            }
            int i = Convert.ToInt32(first);
            if (second == null || second == Type.Missing)
            {
                if (mode == Mode.Rows) return new Range(Worksheet, Top + i - 1, Left, Top + i - 1, Right);
                if (mode == Mode.Columns) return new Range(Worksheet, Top, Left + i - 1, Bottom, Left + i - 1);
                int width = Right - Left + 1;
                int row = Top + (i - 1) / width, col = Left + (i - 1) % width;
                return new Range(Worksheet, row, col, row, col);
            }
            int r = Top + i - 1, c = Left + Convert.ToInt32(second) - 1;
            return new Range(Worksheet, r, c, r, c);
        }

        private Range AsRange(object o)
        {
            if (o is Range range)
            {
                if (range.Worksheet != Worksheet) throw Errors.Refused("The cells are on another sheet.");
                return range;
            }
            return ParseArea(Worksheet, (string)o);
        }

        internal static Range ParseArea(Worksheet sheet, string address)
        {
            var parts = address.Replace("$", "").Split(':');
            var a = ParseCell(parts[0]);
            var b = parts.Length > 1 ? ParseCell(parts[1]) : a;
            return new Range(sheet, a.row, a.col, b.row, b.col);
        }

        private static (int row, int col) ParseCell(string cell)
        {
            int i = 0, col = 0;
            while (i < cell.Length && char.IsLetter(cell[i])) col = col * 26 + (char.ToUpperInvariant(cell[i++]) - 'A' + 1);
            if (col == 0 || i == cell.Length) throw Errors.Refused("Bad cell reference: " + cell);
            return (int.Parse(cell.Substring(i), CultureInfo.InvariantCulture), col);
        }

        internal static string ColumnName(int col)
        {
            var sb = new StringBuilder();
            for (; col > 0; col = (col - 1) / 26) sb.Insert(0, (char)('A' + (col - 1) % 26));
            return sb.ToString();
        }

        internal bool Overlaps(Range o) => o.Worksheet == Worksheet && o.Top <= Bottom && o.Bottom >= Top && o.Left <= Right && o.Right >= Left;

        private IEnumerable<(int row, int col)> Positions()
        {
            for (int r = Top; r <= Bottom; r++)
                for (int c = Left; c <= Right; c++)
                    yield return (r, c);
        }

        internal CellData FirstData => Worksheet.Get(Top, Left);
        internal IEnumerable<CellData> AllData() => Positions().Select(p => Worksheet.GetOrAdd(p.row, p.col));

        private bool IsSingleCell => Top == Bottom && Left == Right;

        private object GetEach(Func<int, int, object> cell)
        {
            if (IsSingleCell) return cell(Top, Left);
            var values = Array.CreateInstance(typeof(object), new[] { Bottom - Top + 1, Right - Left + 1 }, new[] { 1, 1 });
            foreach (var (r, c) in Positions()) values.SetValue(cell(r, c), r - Top + 1, c - Left + 1);
            return values;
        }

        /// <summary>A single cell's value, or a 1-based [rows, columns] array for several cells.</summary>
        public dynamic Value
        {
            // A formula cell reads as null here because formulas are never calculated, while the
            // real Value returns the calculated result.
            get => GetEach((r, c) => Worksheet.Get(r, c)?.Value);
            set
            {
                if (value is Array array && array.Rank == 2)
                {
                    int r0 = array.GetLowerBound(0), c0 = array.GetLowerBound(1);
                    for (int r = 0; r < array.GetLength(0) && Top + r <= Bottom; r++)
                        for (int c = 0; c < array.GetLength(1) && Left + c <= Right; c++)
                            SetCell(Top + r, Left + c, array.GetValue(r0 + r, c0 + c));
                }
                else
                {
                    foreach (var (r, c) in Positions()) SetCell(r, c, (object)value);
                }
            }
        }

        public dynamic Value2
        {
            // The same as Value here, while the real Value2 returns dates and currency as plain
            // doubles.
            get => Value;
            set => Value = value;
        }

        /// <summary>A string starting with "=" is kept as a formula (not computed); anything else is a value.</summary>
        private void SetCell(int row, int col, object value)
        {
            var data = Worksheet.GetOrAdd(row, col);
            if (value is string s && s.StartsWith("=") && s.Length > 1)
            {
                data.Formula = s;
                data.Value = null;
            }
            else
            {
                data.Formula = null;
                // A leading apostrophe only marks the entry as text; it is not part of the value.
                if (value is string q && q.StartsWith("'")) value = q.Substring(1);
                data.Value = value is string empty && empty.Length == 0 ? null : value;
            }
        }

        public dynamic Formula
        {
            get => GetEach((r, c) => Worksheet.Get(r, c)?.Formula ?? FormatInvariant(Worksheet.Get(r, c)?.Value));
            set => Value = value;
        }

        public dynamic FormulaLocal
        {
            // The same as Formula here, while the real FormulaLocal uses the user's language for
            // function names and separators.
            get => Formula;
            set => Formula = value;
        }

        public dynamic HasFormula
        {
            get
            {
                var flags = Positions().Select(p => Worksheet.Get(p.row, p.col)?.Formula != null).Distinct().ToList();
                return flags.Count == 1 ? (object)flags[0] : DBNull.Value;
            }
        }

        /// <summary>The shown text of a single cell ("" when empty).</summary>
        public dynamic Text
        {
            get
            {
                // Ignores NumberFormat and column width here, and reads only the top-left cell,
                // while the real Text shows the value as formatted on screen.
                var data = FirstData;
                if (data == null) return "";
                if (data.Value == null) return "";
                return Convert.ToString(data.Value, CultureInfo.CurrentCulture);
            }
        }

        private static string FormatInvariant(object value) => value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);

        public string Address => IsSingleCell ? CellAddress(Top, Left) : CellAddress(Top, Left) + ":" + CellAddress(Bottom, Right);
        private static string CellAddress(int row, int col) => "$" + ColumnName(col) + "$" + row;

        public dynamic NumberFormat
        {
            get => FirstData?.NumberFormat ?? "General";
            set { foreach (var d in AllData()) d.NumberFormat = value; }
        }

        public dynamic HorizontalAlignment
        {
            get => FirstData?.HorizontalAlignment ?? XlHAlign.xlHAlignGeneral;
            set { foreach (var d in AllData()) d.HorizontalAlignment = value; }
        }

        public dynamic VerticalAlignment
        {
            get => FirstData?.VerticalAlignment ?? XlVAlign.xlVAlignBottom;
            set { foreach (var d in AllData()) d.VerticalAlignment = value; }
        }

        public dynamic Orientation
        {
            get => FirstData?.Orientation ?? XlOrientation.xlHorizontal;
            set { foreach (var d in AllData()) d.Orientation = value; }
        }

        public Font Font => new Font(this);

        /// <summary>The validation of the top-left cell.</summary>
        public Validation Validation
        {
            get
            {
                // Only the top-left cell gets a validation here, while the real Validation.Add
                // applies it to every cell of the range.
                var data = Worksheet.GetOrAdd(Top, Left);
                return data.Validation ?? (data.Validation = new Validation());
            }
        }

        public FormatConditions FormatConditions => new FormatConditions(this);

        /// <summary>The last used cell of the sheet for xlCellTypeLastCell.</summary>
        public Range SpecialCells(XlCellType Type, object Value = null)
        {
            // Any other cell type throws here, while the real SpecialCells supports the other
            // XlCellType values.
            if (Type != XlCellType.xlCellTypeLastCell) throw new NotSupportedException(Type.ToString());
            var used = Worksheet.UsedRange;
            return new Range(Worksheet, used.Bottom, used.Right, used.Bottom, used.Right);
        }

        public dynamic AutoFilter(object Field = null, object Criteria1 = null, object Operator = null, object Criteria2 = null, object VisibleDropDown = null)
        {
            // Only the address is recorded here, and no rows are hidden as the real filter hides
            // them.
            Worksheet.AutoFilterAddress = Address;
            return true;
        }

        /// <summary>
        /// Does nothing here, while the real AutoFit changes column widths or row heights.
        /// </summary>
        public dynamic AutoFit() => true;

        public dynamic Select()
        {
            // Activates the sheet first here, while the real Select fails when the range's sheet
            // is not the active one.
            Worksheet.Activate();
            Worksheet.SelectedRange = this;
            Worksheet.ActiveCellRange = new Range(Worksheet, Top, Left, Top, Left);
            return true;
        }

        /// <summary>
        /// The same as Select here, while the real Activate, for a cell inside the current
        /// selection, moves only the active cell and keeps the selection.
        /// </summary>
        public dynamic Activate() => Select();

        /// <summary>Deletes the cells and moves the cells below up (or those to the right left).</summary>
        public dynamic Delete(object Shift = null)
        {
            // With no Shift the cells always move up here, while the real Delete picks the
            // direction from the shape of the range.
            bool up = Shift == null || Shift == Type.Missing || (XlDeleteShiftDirection)Convert.ToInt32(Shift) == XlDeleteShiftDirection.xlShiftUp;
            var moved = Worksheet.cells.Where(c => up
                    ? c.Key.col >= Left && c.Key.col <= Right && c.Key.row >= Top
                    : c.Key.row >= Top && c.Key.row <= Bottom && c.Key.col >= Left).ToList();
            foreach (var c in moved) Worksheet.cells.Remove(c.Key);
            int rows = Bottom - Top + 1, cols = Right - Left + 1;
            foreach (var c in moved)
            {
                if (up && c.Key.row > Bottom) Worksheet.cells[(c.Key.row - rows, c.Key.col)] = c.Value;
                if (!up && c.Key.col > Right) Worksheet.cells[(c.Key.row, c.Key.col - cols)] = c.Value;
            }
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            if (mode == Mode.Rows)
                for (int r = Top; r <= Bottom; r++) yield return new Range(Worksheet, r, Left, r, Right);
            else if (mode == Mode.Columns)
                for (int c = Left; c <= Right; c++) yield return new Range(Worksheet, Top, c, Bottom, c);
            else
                foreach (var (r, c) in Positions()) yield return new Range(Worksheet, r, c, r, c);
        }
    }
}
