// Stand-in for the presentation program's interop API (Microsoft.Office.Interop.PowerPoint): an
// application with presentations that hold slides of shapes (pictures, tables, charts,
// rectangles) in memory, and a window whose selection is the current slide.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public delegate void EApplication_WindowActivateEventHandler(Presentation Pres, DocumentWindow Wn);

    public enum PpParagraphAlignment { ppAlignmentMixed = -2, ppAlignLeft = 1, ppAlignCenter = 2, ppAlignRight = 3, ppAlignJustify = 4 }
    public enum PpBaselineAlignment { ppBaselineAlignMixed = -2, ppBaselineAlignBaseline = 1, ppBaselineAlignTop = 2, ppBaselineAlignCenter = 3, ppBaselineAlignFarEast50 = 4 }

    public class Application
    {
        private Presentation activePresentation;

        public Application()
        {
            Presentations = new Presentations(this);
        }

        public Presentations Presentations { get; }
        /// <summary>
        /// Visible is a bool in this stub and setting it changes nothing, whereas PowerPoint's
        /// Application.Visible is an MsoTriState that shows or hides the program window.
        /// </summary>
        public bool Visible { get; set; }

        public Presentation ActivePresentation
        {
            get => activePresentation ?? throw new COMException("No presentation is open.");
            internal set
            {
                activePresentation = value;
                // PowerPoint raises WindowActivate when a document window gets the focus; this
                // stub raises it whenever ActivePresentation is set, which Presentations.Add does
                // for each new presentation.
                WindowActivate?.Invoke(value, value.Window);
            }
        }

        public DocumentWindow ActiveWindow => ActivePresentation.Window;

        public event EApplication_WindowActivateEventHandler WindowActivate;
    }

    public class Presentations : IEnumerable
    {
        private readonly Application application;
        private readonly List<Presentation> items = new List<Presentation>();
        internal Presentations(Application application) { this.application = application; }

        public int Count => items.Count;
        public Presentation this[object index] => items[Convert.ToInt32(index) - 1];

        public Presentation Add(MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            // WithWindow is ignored here, so every presentation gets a window, whereas in
            // PowerPoint msoFalse opens the presentation without a window.
            var presentation = new Presentation(application, "Presentation" + (items.Count + 1));
            items.Add(presentation);
            application.ActivePresentation = presentation;
            return presentation;
        }

        public IEnumerator GetEnumerator() => items.ToList().GetEnumerator();
    }

    public class Presentation
    {
        internal Presentation(Application application, string name)
        {
            Application = application;
            Name = name;
            Slides = new Slides(this);
            Window = new DocumentWindow(this);
            SlideMaster = new Master();
        }

        public Application Application { get; }
        public string Name { get; set; }
        public Slides Slides { get; }
        public Master SlideMaster { get; }
        public PageSetup PageSetup { get; } = new PageSetup();
        internal DocumentWindow Window { get; }
    }

    public class PageSetup
    {
        public float SlideWidth { get; set; } = 720;
        public float SlideHeight { get; set; } = 540;
    }

    public class Master
    {
        public CustomLayouts CustomLayouts { get; } = new CustomLayouts();
    }

    public class CustomLayouts : IEnumerable
    {
        /// <summary>
        /// The layouts are a fixed list of four names, whereas in PowerPoint a presentation's
        /// custom layouts come from its slide master and can be added, renamed or deleted.
        /// </summary>
        private readonly List<CustomLayout> items = new List<CustomLayout>
        {
            new CustomLayout("Title Slide"), new CustomLayout("Title and Content"), new CustomLayout("Title Only"), new CustomLayout("Blank"),
        };
        public int Count => items.Count;
        public CustomLayout this[object index] => items[Convert.ToInt32(index) - 1];
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class CustomLayout
    {
        internal CustomLayout(string name) { Name = name; }
        public string Name { get; }
    }

    public class Slides : IEnumerable
    {
        private readonly Presentation presentation;
        internal readonly List<Slide> Items = new List<Slide>();
        internal Slides(Presentation presentation) { this.presentation = presentation; }

        public int Count => Items.Count;
        public Slide this[object index] => Items[Convert.ToInt32(index) - 1];

        /// <summary>Inserts a slide at the 1-based Index (Count + 1 appends).</summary>
        public Slide AddSlide(int Index, CustomLayout pCustomLayout)
        {
            if (Index < 1 || Index > Items.Count + 1) throw new COMException("Slides.AddSlide: index out of range.");
            if (pCustomLayout == null) throw new ArgumentNullException(nameof(pCustomLayout));
            // The new slide starts with no shapes here, whereas in PowerPoint a slide added with a
            // layout such as "Title Slide" starts with that layout's placeholders in its Shapes.
            var slide = new Slide(presentation, pCustomLayout);
            Items.Insert(Index - 1, slide);
            if (presentation.Window.CurrentSlide == null) presentation.Window.CurrentSlide = slide;
            return slide;
        }

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    public class Slide
    {
        internal Slide(Presentation presentation, CustomLayout layout)
        {
            Presentation = presentation;
            CustomLayout = layout;
            Shapes = new Shapes(this);
        }

        internal Presentation Presentation { get; }
        public Application Application => Presentation.Application;
        public CustomLayout CustomLayout { get; set; }
        public int SlideIndex => Presentation.Slides.Items.IndexOf(this) + 1;
        public Shapes Shapes { get; }
    }

    public class DocumentWindow
    {
        private readonly Presentation presentation;
        internal Slide CurrentSlide;

        internal DocumentWindow(Presentation presentation)
        {
            this.presentation = presentation;
            Selection = new Selection(this);
            View = new View(this);
        }

        public Presentation Presentation => presentation;
        public Selection Selection { get; }
        public View View { get; }
        internal List<Shape> SelectedShapes = new List<Shape>();
        internal Slide Current => CurrentSlide != null && presentation.Slides.Items.Contains(CurrentSlide) ? CurrentSlide : null;
    }

    public class View
    {
        private readonly DocumentWindow window;
        internal View(DocumentWindow window) { this.window = window; }

        public void GotoSlide(int Index)
        {
            window.CurrentSlide = window.Presentation.Slides[Index];
            window.SelectedShapes.Clear();
        }
    }

    public class Selection
    {
        private readonly DocumentWindow window;
        internal Selection(DocumentWindow window) { this.window = window; }

        /// <summary>The current slide of the window (none when the presentation has no slides).</summary>
        public SlideRange SlideRange => new SlideRange(window.Current);
        public ShapeRange ShapeRange => new ShapeRange(window.SelectedShapes.ToList());
    }

    public class SlideRange : IEnumerable
    {
        private readonly Slide slide;
        internal SlideRange(Slide slide) { this.slide = slide; }

        public int Count => slide == null ? 0 : 1;
        public Slide this[object index] => Count == 1 && Convert.ToInt32(index) == 1 ? slide : throw new COMException("SlideRange: index out of range.");
        private Slide Single => slide ?? throw new COMException("Nothing is selected.");
        public int SlideIndex => Single.SlideIndex;
        public CustomLayout CustomLayout => Single.CustomLayout;
        public Shapes Shapes => Single.Shapes;
        public IEnumerator GetEnumerator() => (slide == null ? new Slide[0] : new[] { slide }).GetEnumerator();
    }

    public class ShapeRange : IEnumerable
    {
        private readonly List<Shape> shapes;
        internal ShapeRange(List<Shape> shapes) { this.shapes = shapes; }

        public int Count => shapes.Count;
        public Shape this[object index] => shapes[Convert.ToInt32(index) - 1];

        /// <summary>Aligns the shapes to each other, or to the slide when RelativeTo is true.</summary>
        public void Align(MsoAlignCmd AlignCmd, MsoTriState RelativeTo)
        {
            if (shapes.Count == 0) throw new COMException("Nothing is selected.");
            bool toSlide = RelativeTo != MsoTriState.msoFalse;
            var setup = shapes[0].Slide.Presentation.PageSetup;
            float left = toSlide ? 0 : shapes.Min(s => s.Left), right = toSlide ? setup.SlideWidth : shapes.Max(s => s.Left + s.Width);
            float top = toSlide ? 0 : shapes.Min(s => s.Top), bottom = toSlide ? setup.SlideHeight : shapes.Max(s => s.Top + s.Height);
            foreach (var s in shapes)
            {
                switch (AlignCmd)
                {
                    case MsoAlignCmd.msoAlignLefts: s.Left = left; break;
                    case MsoAlignCmd.msoAlignCenters: s.Left = (left + right - s.Width) / 2; break;
                    case MsoAlignCmd.msoAlignRights: s.Left = right - s.Width; break;
                    case MsoAlignCmd.msoAlignTops: s.Top = top; break;
                    case MsoAlignCmd.msoAlignMiddles: s.Top = (top + bottom - s.Height) / 2; break;
                    case MsoAlignCmd.msoAlignBottoms: s.Top = bottom - s.Height; break;
                }
            }
        }

        public IEnumerator GetEnumerator() => shapes.GetEnumerator();
    }

    public class Shapes : IEnumerable
    {
        private readonly Slide slide;
        internal readonly List<Shape> Items = new List<Shape>();
        internal Shapes(Slide slide) { this.slide = slide; }

        public int Count => Items.Count;
        public Shape this[object index] => Items[Convert.ToInt32(index) - 1];

        private Shape Add(Shape shape)
        {
            Items.Add(shape);
            return shape;
        }

        /// <summary>A picture from a file; Width/Height -1 keep the picture's own size.</summary>
        public Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width = -1, float Height = -1)
        {
            // LinkToFile and SaveWithDocument are ignored in this stub, which keeps only the
            // file's path; in PowerPoint SaveWithDocument must be msoTrue when LinkToFile is
            // msoFalse.
            if (!System.IO.File.Exists(FileName)) throw new COMException("The picture file cannot be found: " + FileName);
            if (Width < 0 || Height < 0)
            {
                using (var image = System.Drawing.Image.FromFile(FileName))
                {
                    if (Width < 0) Width = image.Width * 72f / image.HorizontalResolution;
                    if (Height < 0) Height = image.Height * 72f / image.VerticalResolution;
                }
            }
            return Add(new Shape(slide, MsoShapeType.msoPicture, Left, Top, Width, Height) { PictureFile = FileName });
        }

        public Shape AddChart(XlChartType Type = XlChartType.xlXYScatterLinesNoMarkers, float Left = -1, float Top = -1, float Width = -1, float Height = -1)
        {
            var setup = slide.Presentation.PageSetup;
            if (Width < 0) Width = setup.SlideWidth * 0.8f;
            if (Height < 0) Height = setup.SlideHeight * 0.7f;
            if (Left < 0) Left = (setup.SlideWidth - Width) / 2;
            if (Top < 0) Top = (setup.SlideHeight - Height) / 2;
            return Add(new Shape(slide, MsoShapeType.msoChart, Left, Top, Width, Height) { Chart = new Chart(Type) });
        }

        public Shape AddTable(int NumRows, int NumColumns, float Left = -1, float Top = -1, float Width = -1, float Height = -1)
        {
            if (NumRows < 1 || NumColumns < 1) throw new COMException("A table needs at least one row and one column.");
            var setup = slide.Presentation.PageSetup;
            if (Width < 0) Width = setup.SlideWidth * 0.8f;
            if (Height < 0) Height = 20f * NumRows;
            if (Left < 0) Left = (setup.SlideWidth - Width) / 2;
            if (Top < 0) Top = (setup.SlideHeight - Height) / 2;
            var shape = new Shape(slide, MsoShapeType.msoTable, Left, Top, Width, Height);
            shape.Table = new Table(shape, NumRows, NumColumns);
            return Add(shape);
        }

        public Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
            => Add(new Shape(slide, MsoShapeType.msoAutoShape, Left, Top, Width, Height) { AutoShapeType = Type });

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    public enum MsoShapeType { msoAutoShape = 1, msoChart = 3, msoPicture = 13, msoTable = 19, msoTextBox = 17 }

    public class Shape
    {
        internal Shape(Slide slide, MsoShapeType type, float left, float top, float width, float height)
        {
            Slide = slide;
            Type = type;
            Left = left; Top = top; Width = width; Height = height;
            TextFrame = new TextFrame(this);
        }

        internal Slide Slide { get; }
        public MsoShapeType Type { get; }
        public MsoAutoShapeType AutoShapeType { get; internal set; } = MsoAutoShapeType.msoShapeNotPrimitive;
        /// <summary>The file a picture was made from.</summary>
        public string PictureFile { get; internal set; }
        /// <summary>
        /// Name stays null until it is set in this stub, whereas PowerPoint gives each new shape a
        /// name made of its kind and a number.
        /// </summary>
        public string Name { get; set; }
        public string AlternativeText { get; set; } = "";
        private float left, top, width, height;
        /// <summary>The cell whose shape this is (a cell's place follows its table).</summary>
        internal Cell OwnerCell;
        public float Left
        {
            get => OwnerCell == null ? left : OwnerCell.Table.ColumnLeft(OwnerCell.ColumnIndex);
            set => left = value;
        }
        public float Top
        {
            get => OwnerCell == null ? top : OwnerCell.Table.Shape.Top + (OwnerCell.RowIndex - 1) * OwnerCell.Table.Shape.Height / OwnerCell.Table.RowCount;
            set => top = value;
        }
        public float Width
        {
            get => OwnerCell == null ? width : OwnerCell.Table.ColumnWidth(OwnerCell.ColumnIndex);
            set { if (OwnerCell == null) width = value; else OwnerCell.Table.SetColumnWidth(OwnerCell.ColumnIndex, value); }
        }
        public float Height
        {
            get => OwnerCell == null ? height : OwnerCell.Table.Shape.Height / OwnerCell.Table.RowCount;
            set => height = value;
        }
        public MsoTriState HasTable => Table != null ? MsoTriState.msoTrue : MsoTriState.msoFalse;
        public MsoTriState HasChart => Chart != null ? MsoTriState.msoTrue : MsoTriState.msoFalse;
        private Table table;
        public Table Table { get => table ?? throw new COMException("This shape has no table."); internal set => table = value; }
        private Chart chart;
        public Chart Chart { get => chart ?? throw new COMException("This shape has no chart."); internal set => chart = value; }
        public TextFrame TextFrame { get; }
        public LineFormat Line { get; } = new LineFormat();
        public FillFormat Fill { get; } = new FillFormat();

        public void IncrementLeft(float Increment) => Left += Increment;

        /// <summary>Selects the shape in the window (replacing the selection unless Replace is false).</summary>
        public void Select(MsoTriState Replace = MsoTriState.msoTrue)
        {
            var window = Slide.Presentation.Window;
            window.CurrentSlide = Slide;
            if (Replace != MsoTriState.msoFalse) window.SelectedShapes.Clear();
            if (!window.SelectedShapes.Contains(this)) window.SelectedShapes.Add(this);
        }
    }

    public class LineFormat
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;
    }

    public class ColorFormat
    {
        public int RGB { get; set; }
    }

    public class FillFormat
    {
        public ColorFormat ForeColor { get; } = new ColorFormat();
    }

    public class TextFrame
    {
        internal TextFrame(Shape shape) { TextRange = new TextRange(shape); }
        public TextRange TextRange { get; }
    }

    public class Font
    {
        public float Size { get; set; } = 18;
        public MsoTriState Bold { get; set; } = MsoTriState.msoFalse;
        public MsoTriState Italic { get; set; } = MsoTriState.msoFalse;
    }

    public class ParagraphFormat
    {
        public PpParagraphAlignment Alignment { get; set; } = PpParagraphAlignment.ppAlignLeft;
        public PpBaselineAlignment BaseLineAlignment { get; set; } = PpBaselineAlignment.ppBaselineAlignBaseline;
    }

    public class TextRange
    {
        private readonly Shape shape;
        internal TextRange(Shape shape) { this.shape = shape; }

        public string Text { get; set; } = "";
        public Font Font { get; } = new Font();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();

        /// <summary>Width of the text in points: about half the font size per character of the longest line.</summary>
        public float BoundWidth => Text.Split('\r', '\n').Max(l => l.Length) * Font.Size * 0.5f;

        public TextRange InsertBefore(string NewText = "")
        {
            Text = NewText + Text;
            return this;
        }

        public TextRange InsertAfter(string NewText = "")
        {
            Text += NewText;
            return this;
        }
    }

    public class Table
    {
        private readonly Cell[,] cells;
        private readonly float[] widths;

        internal Table(Shape shape, int rows, int columns)
        {
            Shape = shape;
            cells = new Cell[rows, columns];
            widths = Enumerable.Repeat(shape.Width / columns, columns).ToArray();
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < columns; c++)
                    cells[r, c] = new Cell(this, r + 1, c + 1);
            Rows = new Rows(this);
            Columns = new Columns(this);
        }

        internal Shape Shape { get; }
        internal int RowCount => cells.GetLength(0);
        internal int ColumnCount => cells.GetLength(1);
        internal float ColumnWidth(int column) => widths[column - 1];
        internal void SetColumnWidth(int column, float width) => widths[column - 1] = width;
        internal float ColumnLeft(int column) => Shape.Left + widths.Take(column - 1).Sum();

        public Rows Rows { get; }
        public Columns Columns { get; }
        /// <summary>The alternative text of the table's frame (its shape).</summary>
        public string AlternativeText { get => Shape.AlternativeText; set => Shape.AlternativeText = value; }

        public Cell Cell(int Row, int Column)
        {
            if (Row < 1 || Row > RowCount || Column < 1 || Column > ColumnCount) throw new COMException("Table.Cell: index out of range.");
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
            shape = new Shape(table.Shape.Slide, MsoShapeType.msoTextBox, 0, 0, 0, 0) { OwnerCell = this };
        }

        private readonly Shape shape;
        private Cell mergedInto;
        internal Table Table { get; }
        internal int RowIndex { get; }
        internal int ColumnIndex { get; }
        /// <summary>The cell's shape; merged cells share the shape of the merge's first cell.</summary>
        public Shape Shape => mergedInto?.shape ?? shape;

        /// <summary>Merges the rectangle from this cell to MergedCell into this cell.</summary>
        public void Merge(Cell MergedCell)
        {
            if (MergedCell.Table != Table) throw new COMException("The cells are in different tables.");
            for (int r = Math.Min(RowIndex, MergedCell.RowIndex); r <= Math.Max(RowIndex, MergedCell.RowIndex); r++)
                for (int c = Math.Min(ColumnIndex, MergedCell.ColumnIndex); c <= Math.Max(ColumnIndex, MergedCell.ColumnIndex); c++)
                {
                    var cell = Table.Cell(r, c);
                    if (cell != this) cell.mergedInto = this;
                }
        }
    }

    public class CellRange : IEnumerable
    {
        private readonly List<Cell> cells;
        internal CellRange(List<Cell> cells) { this.cells = cells; }
        public int Count => cells.Count;
        public Cell this[int index] => cells[index - 1];
        public IEnumerator GetEnumerator() => cells.GetEnumerator();
    }

    public class Column
    {
        private readonly Table table;
        private readonly int index;
        internal Column(Table table, int index) { this.table = table; this.index = index; }
        public float Width { get => table.ColumnWidth(index); set => table.SetColumnWidth(index, value); }
        public CellRange Cells => new CellRange(Enumerable.Range(1, table.RowCount).Select(r => table.Cell(r, index)).ToList());
    }

    public class Row
    {
        private readonly Table table;
        private readonly int index;
        internal Row(Table table, int index) { this.table = table; this.index = index; }
        public CellRange Cells => new CellRange(Enumerable.Range(1, table.ColumnCount).Select(c => table.Cell(index, c)).ToList());
    }

    public class Columns : IEnumerable
    {
        private readonly Table table;
        internal Columns(Table table) { this.table = table; }
        public int Count => table.ColumnCount;
        public Column this[int index] => index >= 1 && index <= Count ? new Column(table, index) : throw new COMException("Columns: index out of range.");
        public IEnumerator GetEnumerator() => Enumerable.Range(1, Count).Select(i => new Column(table, i)).GetEnumerator();
    }

    public class Rows : IEnumerable
    {
        private readonly Table table;
        internal Rows(Table table) { this.table = table; }
        public int Count => table.RowCount;
        public Row this[int index] => index >= 1 && index <= Count ? new Row(table, index) : throw new COMException("Rows: index out of range.");
        public IEnumerator GetEnumerator() => Enumerable.Range(1, Count).Select(i => new Row(table, i)).GetEnumerator();
    }
}
