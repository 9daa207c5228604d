// Stand-in for the word processor's interop API (Microsoft.Office.Interop.Word): an application
// with documents held in memory as a run of text (paragraphs end with "\r") plus tables and
// inline shapes anchored at character positions, and a selection (the cursor) per document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public delegate void ApplicationEvents4_DocumentChangeEventHandler();

    public enum WdBuiltinStyle { wdStyleNormal = -1, wdStyleTableLightShadingAccent1 = -160, wdStyleTableLightGrid = -159, wdStyleTableLightList = -158 }
    public enum WdAutoFitBehavior { wdAutoFitFixed = 0, wdAutoFitContent = 1, wdAutoFitWindow = 2 }
    public enum WdGoToItem { wdGoToPage = 1, wdGoToTable = 2, wdGoToLine = 3 }
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2, wdAlignParagraphJustify = 3 }
    public enum WdBaselineAlignment { wdBaselineAlignTop = 0, wdBaselineAlignCenter = 1, wdBaselineAlignBaseline = 2, wdBaselineAlignFarEast50 = 3, wdBaselineAlignAuto = 4 }
    public enum WdInformation { wdHorizontalPositionRelativeToPage = 5, wdVerticalPositionRelativeToPage = 6, wdWithInTable = 12 }
    public enum WdInlineShapeType { wdInlineShapePicture = 3, wdInlineShapeChart = 12 }

    public interface _Application
    {
        void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null);
    }

    public class Application : _Application
    {
        private Document activeDocument;

        public Application()
        {
            Documents = new Documents(this);
        }

        public Documents Documents { get; }
        public bool Visible { get; set; }

        public Document ActiveDocument
        {
            get => activeDocument ?? throw new COMException("This command is not available because no document is open.");
            internal set
            {
                if (activeDocument == value) return;
                activeDocument = value;
                DocumentChange?.Invoke();
            }
        }

        /// <summary>The cursor of the active document.</summary>
        public Selection Selection => ActiveDocument.Selection;

        public event ApplicationEvents4_DocumentChangeEventHandler DocumentChange;

        public bool HasQuit { get; private set; }
        /// <summary>
        /// Only sets HasQuit, whereas Word itself closes its documents and exits.
        /// </summary>
        public void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null) => HasQuit = true;
    }

    public class Documents : IEnumerable
    {
        private readonly Application application;
        internal readonly List<Document> Items = new List<Document>();
        internal Documents(Application application) { this.application = application; }

        public int Count => Items.Count;
        /// <summary>
        /// A name that matches no document makes First throw InvalidOperationException, where Word
        /// raises a COMException.
        /// </summary>
        public Document this[object Index] => Index is string name ? Items.First(d => d.Name == name || d.FullName == name) : Items[Convert.ToInt32(Index) - 1];

        public Document Add(object Template = null, object NewTemplate = null, object DocumentType = null, object Visible = null)
            => Open(null);

        /// <summary>Opens a document for the file name; its content starts empty (the file is not read).</summary>
        public Document Open(object FileName, object ConfirmConversions = null, object ReadOnly = null, object AddToRecentFiles = null)
        {
            var document = new Document(application, FileName as string ?? "Document" + (Items.Count + 1));
            Items.Add(document);
            application.ActiveDocument = document;
            return document;
        }

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    /// <summary>Something placed at a character position of a document's text.</summary>
    public abstract class Anchored
    {
        internal int Position;
        /// <summary>The table cell the object sits in, if any (its Position is then the table's).</summary>
        internal Cell InCell;
    }

    public class Document
    {
        internal readonly StringBuilder text = new StringBuilder();
        internal readonly List<Anchored> anchored = new List<Anchored>();

        internal Document(Application application, string fullName)
        {
            Application = application;
            FullName = fullName;
            Selection = new Selection(this);
        }

        public Application Application { get; }
        public string FullName { get; }
        public string Name => System.IO.Path.GetFileName(FullName);
        public Selection Selection { get; }
        public bool Saved { get; set; } = true;
        public int SaveCount { get; private set; }

        /// <summary>The whole text; the paragraphs are its "\r"-separated parts.</summary>
        public Range Content => new Range(this, 0, text.Length);
        /// <summary>
        /// A 0-based list of strings split on "\r", so "A\rB\r" gives "A", "B" and an empty last
        /// item, whereas Word's Paragraphs holds 1-based Paragraph objects.
        /// </summary>
        public IList<string> Paragraphs => text.ToString().Split('\r');

        public Tables Tables => new Tables(this, t => true);
        public InlineShapes InlineShapes => new InlineShapes(this, null, s => true);
        public TablesOfContents TablesOfContents { get; } = new TablesOfContents();

        public Range Range(object Start = null, object End = null)
        {
            int start = Start == null || Start == Type.Missing ? 0 : Convert.ToInt32(Start);
            int end = End == null || End == Type.Missing ? text.Length : Convert.ToInt32(End);
            return new Range(this, start, end);
        }

        public Range Range(ref object Start, ref object End) => Range(Start, End);

        public void Activate() => Application.ActiveDocument = this;

        /// <summary>
        /// Only flags the document as saved and counts the call, so no file is written, unlike
        /// Word.
        /// </summary>
        public void Save()
        {
            Saved = true;
            SaveCount++;
        }

        internal int Clamp(int position) => Math.Max(0, Math.Min(position, text.Length));

        /// <summary>Inserts text; objects after the point (at the point too when before is set) move along.</summary>
        internal void Insert(int position, string s, bool before)
        {
            text.Insert(position, s);
            Saved = false;
            foreach (var a in anchored)
                if (a.Position > position || (before && a.Position == position)) a.Position += s.Length;
            Selection.Shift(position, s.Length);
        }

        internal void Replace(int start, int end, string s)
        {
            text.Remove(start, end - start);
            text.Insert(start, s);
            Saved = false;
            int delta = s.Length - (end - start);
            // Objects anchored strictly inside the replaced span survive and move to its start,
            // whereas Word deletes what the replaced range covers.
            foreach (var a in anchored)
                if (a.Position >= end) a.Position += delta;
                else if (a.Position > start) a.Position = start;
            Selection.Shift(end, delta);
        }
    }

    public class TableOfContents
    {
        public int UpdateCount { get; private set; }
        public void Update() => UpdateCount++;
    }

    public class TablesOfContents : IEnumerable
    {
        internal readonly List<TableOfContents> Items = new List<TableOfContents>();
        public int Count => Items.Count;
        /// <summary>
        /// Range is ignored and nothing is inserted into the text, whereas Word puts a table of
        /// contents field there.
        /// </summary>
        public TableOfContents Add(Range Range) { var toc = new TableOfContents(); Items.Add(toc); return toc; }
        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    public class Selection
    {
        private readonly Document document;
        internal Selection(Document document) { this.document = document; }

        public int Start { get; internal set; }
        public int End { get; internal set; }
        public Range Range => new Range(document, Start, End);

        internal void Shift(int position, int delta)
        {
            if (Start > position) Start = Math.Max(position, Start + delta);
            if (End > position) End = Math.Max(position, End + delta);
        }

        /// <summary>Moves the cursor to the start of the next line (the next paragraph here).</summary>
        public Range GoToNext(WdGoToItem What)
        {
            // What is ignored, so wdGoToTable and wdGoToPage also land on the next paragraph,
            // where Word goes to the next table or page.
            string s = document.text.ToString();
            int next = s.IndexOf('\r', Math.Min(End, s.Length));
            Start = End = next < 0 ? s.Length : next + 1;
            return Range;
        }
    }

    public class Font
    {
        public int Bold { get; set; }
        public int Italic { get; set; }
        public float Size { get; set; } = 11;
        public string Name { get; set; } = "Calibri";
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
        public WdBaselineAlignment BaseLineAlignment { get; set; } = WdBaselineAlignment.wdBaselineAlignAuto;
    }

    public class RangeInformation
    {
        private readonly Range range;
        internal RangeInformation(Range range) { this.range = range; }

        /// <summary>Positions in points from the page's edge (a 72 pt margin, 14 pt lines).</summary>
        public dynamic this[WdInformation Type]
        {
            get
            {
                var cell = range.Cell;
                switch (Type)
                {
                    case WdInformation.wdWithInTable: return cell != null;
                    // Uses fixed arithmetic instead of Word's page layout: a cell in row 2, column
                    // 3 of a new three-column table on the first line gives 72 + 150 + 150 = 372
                    // here and 72 + 14 = 86 below, and other WdInformation values throw.
                    case WdInformation.wdHorizontalPositionRelativeToPage:
                        return cell == null ? 72f : 72f + Enumerable.Range(1, cell.ColumnIndex - 1).Sum(c => cell.Table.Cell(cell.RowIndex, c).Width);
                    case WdInformation.wdVerticalPositionRelativeToPage:
                        int line = range.Document.text.ToString(0, range.Document.Clamp(range.Start)).Count(ch => ch == '\r');
                        return 72f + 14f * (line + (cell == null ? 0 : cell.RowIndex - 1));
                    default: throw new NotSupportedException(Type.ToString());
                }
            }
        }
    }

    /// <summary>A stretch of a document's text, or the text of one table cell.</summary>
    public class Range
    {
        private int start, end;

        internal Range(Document document, int start, int end)
        {
            Document = document;
            this.start = document.Clamp(start);
            this.end = Math.Max(this.start, document.Clamp(end));
        }

        internal Range(Cell cell) : this(cell.Table.Document, cell.Table.Position, cell.Table.Position) { Cell = cell; }

        public Document Document { get; }
        internal Cell Cell { get; }
        public Application Application => Document.Application;

        /// <summary>
        /// For a cell, both ends report the table's position and SetRange does nothing, where Word
        /// gives the cell's own span.
        /// </summary>
        public int Start { get => Cell != null ? Cell.Table.Position : start; set => SetRange(value, Math.Max(value, end)); }
        public int End { get => Cell != null ? Cell.Table.Position : end; set => SetRange(Math.Min(start, value), value); }

        /// <summary>The text; a cell's text ends with the end-of-cell mark "\r\a", as in the real program.</summary>
        public string Text
        {
            get => Cell != null ? Cell.Text + "\r\a" : Document.text.ToString(start, end - start);
            set
            {
                if (Cell != null) { Cell.Text = value ?? ""; return; }
                Document.Replace(start, end, value ?? "");
                end = start + (value ?? "").Length;
            }
        }

        /// <summary>
        /// Outside a cell, each call returns a fresh Font (ParagraphFormat likewise), so settings
        /// made on it are lost instead of formatting the text.
        /// </summary>
        public Font Font => Cell != null ? Cell.Font : new Font();
        public ParagraphFormat ParagraphFormat => Cell != null ? Cell.ParagraphFormat : new ParagraphFormat();
        public RangeInformation Information => new RangeInformation(this);

        public Tables Tables => new Tables(Document, t => t.Position >= Start && t.Position <= End, this);
        public InlineShapes InlineShapes => new InlineShapes(Document, this, s => Cell != null ? s.InCell == Cell : s.InCell == null && s.Position >= Start && s.Position <= End);

        public void SetRange(int Start, int End)
        {
            if (Cell != null) return;
            start = Document.Clamp(Start);
            end = Math.Max(start, Document.Clamp(End));
        }

        public void InsertAfter(string Text)
        {
            if (Cell != null) { Cell.Text += Text; return; }
            Document.Insert(end, Text, false);
            end += Text.Length;
        }

        public void InsertBefore(string Text)
        {
            if (Cell != null) { Cell.Text = Text + Cell.Text; return; }
            Document.Insert(start, Text, true);
            end += Text.Length;
        }

        public void InsertParagraphAfter() => InsertAfter("\r");

        /// <summary>Moves the end by Count characters (1 by default), no further than the document's end.</summary>
        public int MoveEnd(object Unit = null, object Count = null)
        {
            // Unit is ignored and Count always counts characters, whereas Word can also move by
            // words, paragraphs and other units.
            int count = Count == null || Count == Type.Missing ? 1 : Convert.ToInt32(Count);
            int old = end;
            SetRange(start, end + count);
            return end - old;
        }

        public int MoveEnd(ref object Unit, ref object Count) => MoveEnd(Unit, Count);

        /// <summary>Puts the cursor here (at the table for a cell).</summary>
        public void Select()
        {
            Document.Selection.Start = Start;
            Document.Selection.End = End;
        }
    }

    public class Tables : IEnumerable
    {
        private readonly Document document;
        private readonly Func<Table, bool> filter;
        private readonly Range range;

        internal Tables(Document document, Func<Table, bool> filter, Range range = null)
        {
            this.document = document;
            this.filter = filter;
            this.range = range;
        }

        private List<Table> Items => document.anchored.OfType<Table>().Where(filter).OrderBy(t => t.Position).ToList();
        public int Count => Items.Count;
        public Table this[int Index] => Items[Index - 1];

        /// <summary>Adds an empty table at the start of Range.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, object DefaultTableBehavior = null, object AutoFitBehavior = null)
        {
            // The table is only anchored at Range.Start: the range's text stays and both behavior
            // arguments are ignored, while Word replaces a non-collapsed range with the table and
            // also allows tables inside cells.
            if (NumRows < 1 || NumColumns < 1) throw new COMException("A table needs at least one row and one column.");
            if (Range.Cell != null) throw new COMException("Tables inside table cells are not supported here.");
            var table = new Table(document, NumRows, NumColumns) { Position = Range.Start };
            document.anchored.Add(table);
            document.Saved = false;
            return table;
        }

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public class Table : Anchored
    {
        private readonly Cell[,] cells;
        internal readonly float[] widths;
        private object style = WdBuiltinStyle.wdStyleNormal;

        internal Table(Document document, int rows, int columns)
        {
            Document = document;
            cells = new Cell[rows, columns];
            // Shares 450 points evenly, 150 each for three columns, whereas Word sizes a new table
            // to the page.
            widths = Enumerable.Repeat(450f / columns, columns).ToArray();
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < columns; c++)
                    cells[r, c] = new Cell(this, r + 1, c + 1);
            Rows = new Rows(this);
            Columns = new Columns(this);
        }

        internal Document Document { get; }
        internal int RowCount => cells.GetLength(0);
        internal int ColumnCount => cells.GetLength(1);

        public string Descr { get; set; }
        public string Title { get; set; }
        public Rows Rows { get; }
        public Columns Columns { get; }
        /// <summary>
        /// An empty range at the table's position, not Word's span over the whole table.
        /// </summary>
        public Range Range => new Range(Document, Position, Position);
        public WdAutoFitBehavior AutoFit { get; private set; } = WdAutoFitBehavior.wdAutoFitFixed;

        public object Style { get => style; set => style = value; }
        public void set_Style(ref object prop) => style = prop;

        /// <summary>
        /// Only records the behavior, so unlike Word no column is resized.
        /// </summary>
        public void AutoFitBehavior(WdAutoFitBehavior Behavior) => AutoFit = Behavior;

        /// <summary>Puts the cursor at the table.</summary>
        public void Select() => Range.Select();

        public Cell Cell(int Row, int Column)
        {
            if (Row < 1 || Row > RowCount || Column < 1 || Column > ColumnCount) throw new COMException("The requested member of the collection does not exist.");
            return cells[Row - 1, Column - 1];
        }
    }

    public class Cell
    {
        internal Cell(Table table, int row, int column)
        {
            Table = table;
            RowIndex = row;
            ColumnIndex = column;
        }

        internal Table Table { get; }
        internal string Text = "";
        internal readonly Font Font = new Font();
        internal readonly ParagraphFormat ParagraphFormat = new ParagraphFormat();

        public string ID { get; set; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
        /// <summary>
        /// Widths are stored per column, so setting one cell's width changes its whole column,
        /// whereas Word lets cells of a column differ.
        /// </summary>
        public float Width { get => Table.widths[ColumnIndex - 1]; set => Table.widths[ColumnIndex - 1] = value; }
        public Range Range => new Range(this);
    }

    public class Cells : IEnumerable
    {
        private readonly List<Cell> items;
        internal Cells(List<Cell> items) { this.items = items; }
        public int Count => items.Count;
        public Cell this[int Index] => items[Index - 1];
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class Column
    {
        private readonly Table table;
        internal Column(Table table, int index) { this.table = table; Index = index; }
        public int Index { get; }
        public float Width { get => table.widths[Index - 1]; set => table.widths[Index - 1] = value; }
        public Cells Cells => new Cells(Enumerable.Range(1, table.RowCount).Select(r => table.Cell(r, Index)).ToList());
    }

    public class Row
    {
        private readonly Table table;
        internal Row(Table table, int index) { this.table = table; Index = index; }
        public int Index { get; }
        public Cells Cells => new Cells(Enumerable.Range(1, table.ColumnCount).Select(c => table.Cell(Index, c)).ToList());
    }

    public class Columns : IEnumerable
    {
        private readonly Table table;
        internal Columns(Table table) { this.table = table; }
        public int Count => table.ColumnCount;
        public Column this[int Index] => Index >= 1 && Index <= Count ? new Column(table, Index) : throw new COMException("The requested member of the collection does not exist.");

        /// <summary>Gives every column the same share of the table's width.</summary>
        public void DistributeWidth()
        {
            float total = table.widths.Sum();
            for (int i = 0; i < table.widths.Length; i++) table.widths[i] = total / table.widths.Length;
        }

        public IEnumerator GetEnumerator() => Enumerable.Range(1, Count).Select(i => new Column(table, i)).GetEnumerator();
    }

    public class Rows : IEnumerable
    {
        private readonly Table table;
        internal Rows(Table table) { this.table = table; }
        public int Count => table.RowCount;
        public Row this[int Index] => Index >= 1 && Index <= Count ? new Row(table, Index) : throw new COMException("The requested member of the collection does not exist.");
        public IEnumerator GetEnumerator() => Enumerable.Range(1, Count).Select(i => new Row(table, i)).GetEnumerator();
    }

    public class InlineShape : Anchored
    {
        internal InlineShape(Document document, WdInlineShapeType type) { Document = document; Type = type; }

        internal Document Document { get; }
        public WdInlineShapeType Type { get; }
        /// <summary>The file a picture was made from.</summary>
        public string PictureFile { get; internal set; }
        public string AlternativeText { get; set; } = "";
        public float Width { get; set; }
        public float Height { get; set; }
        public bool HasChart => chart != null;
        private Chart chart;
        public Chart Chart { get => chart ?? throw new COMException("This shape has no chart."); internal set => chart = value; }
        public Range Range => InCell != null ? InCell.Range : new Range(Document, Position, Position);
    }

    public class InlineShapes : IEnumerable
    {
        private readonly Document document;
        private readonly Range range;
        private readonly Func<InlineShape, bool> filter;

        internal InlineShapes(Document document, Range range, Func<InlineShape, bool> filter)
        {
            this.document = document;
            this.range = range;
            this.filter = filter;
        }

        private List<InlineShape> Items => document.anchored.OfType<InlineShape>().Where(filter).OrderBy(s => s.Position).ToList();
        public int Count => Items.Count;
        public InlineShape this[int Index] => Items[Index - 1];

        private InlineShape Place(InlineShape shape, object at)
        {
            var where = at as Range ?? range ?? document.Content;
            shape.InCell = where.Cell;
            shape.Position = where.Cell != null ? where.Cell.Table.Position : where.Start;
            document.anchored.Add(shape);
            document.Saved = false;
            return shape;
        }

        /// <summary>A picture from a file, at Range (or at this collection's range).</summary>
        public InlineShape AddPicture(string FileName, object LinkToFile = null, object SaveWithDocument = null, object Range = null)
        {
            // LinkToFile and SaveWithDocument are ignored, so a picture is never linked as Word
            // can link it.
            if (!System.IO.File.Exists(FileName)) throw new COMException("The picture file cannot be found: " + FileName);
            var shape = new InlineShape(document, WdInlineShapeType.wdInlineShapePicture) { PictureFile = FileName };
            using (var image = System.Drawing.Image.FromFile(FileName))
            {
                shape.Width = image.Width * 72f / image.HorizontalResolution;
                shape.Height = image.Height * 72f / image.VerticalResolution;
            }
            return Place(shape, Range);
        }

        public InlineShape AddChart(XlChartType Type, ref object Range)
        {
            var shape = new InlineShape(document, WdInlineShapeType.wdInlineShapeChart) { Chart = new Chart(Type), Width = 360, Height = 216 };
            return Place(shape, Range);
        }

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }
}
