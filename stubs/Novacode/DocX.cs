// Stand-in for the Novacode (DocX) document library: a .docx loaded from a file, its body edited as
// XML (paragraphs, tables, pictures, text replacement) and saved under a new name. The package (parts,
// relationships, pictures, styles) is handled by DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;

namespace Novacode
{
    public enum Alignment { left, center, right, both }
    public enum AutoFit { Contents, Window, ColumnWidth, Fixed }
    public enum TableDesign { TableNormal, TableGrid }
    public enum Script { superscript, subscript, none }
    public enum VerticalAlignment { Top, Center, Bottom }
    public enum MatchFormattingOptions { ExactMatch, SubsetMatch }

    /// <summary>Run formatting of a replacement (taken as given; the stand-in keeps the found text's).</summary>
    public class Formatting { }

    /// <summary>An element of the document's XML.</summary>
    public abstract class DocXElement
    {
        internal DocXElement(DocX document, XElement xml)
        {
            Document = document;
            Xml = xml;
        }

        internal DocX Document;
        public XElement Xml { get; set; }
    }

    /// <summary>Something holding paragraphs: the document body or a table cell.</summary>
    public abstract class Container : DocXElement
    {
        internal Container(DocX document, XElement xml) : base(document, xml) { }

        /// <summary>A new list of the paragraphs each time (adding to it changes nothing).</summary>
        public virtual List<Paragraph> Paragraphs => Xml.Elements(W.p).Select(p => new Paragraph(Document, p)).ToList();

        /// <summary>A new empty paragraph at the end.</summary>
        public virtual Paragraph InsertParagraph()
        {
            var p = new XElement(W.p);
            XElement sectPr = Xml.Elements(W.sectPr).LastOrDefault();
            if (sectPr != null) sectPr.AddBeforeSelf(p); else Xml.Add(p);
            return new Paragraph(Document, p);
        }
    }

    /// <summary>A word-processing document.</summary>
    public class DocX : Container, IDisposable
    {
        readonly MemoryStream stream;
        readonly WordprocessingDocument package;
        readonly XDocument main;
        int nextPictureId;

        DocX(MemoryStream stream, WordprocessingDocument package, XDocument main)
            : base(null, main.Root.Element(W.body))
        {
            Document = this;
            this.stream = stream;
            this.package = package;
            this.main = main;
            nextPictureId = main.Descendants(WP.docPr).Select(d => (int?)d.Attribute("id") ?? 0).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Loads a .docx; the file itself stays untouched until saved over.</summary>
        public static DocX Load(string filename)
        {
            var ms = new MemoryStream(File.ReadAllBytes(filename));
            WordprocessingDocument package = WordprocessingDocument.Open(ms, true);
            XDocument main;
            using (Stream s = package.MainDocumentPart.GetStream()) main = XDocument.Load(s);
            return new DocX(ms, package, main);
        }

        /// <summary>Writes the document to <paramref name="filename"/>.</summary>
        public void SaveAs(string filename)
        {
            // a table cell must end with a paragraph
            foreach (XElement tc in main.Descendants(W.tc).Where(c => !c.Elements(W.p).Any() && !c.Elements(W.tbl).Any()).ToList())
                tc.Add(new XElement(W.p));
            using (Stream s = package.MainDocumentPart.GetStream(FileMode.Create, FileAccess.Write)) main.Save(s);
            if (main.Descendants(W.tblStyle).Any(e => (string)e.Attribute(W.val) == "TableGrid")) AddTableGridStyle();
            using (package.Clone(filename)) { }
        }

        /// <summary>The grid table style (all borders single) when the document has none.</summary>
        void AddTableGridStyle()
        {
            StyleDefinitionsPart part = package.MainDocumentPart.StyleDefinitionsPart ?? package.MainDocumentPart.AddNewPart<StyleDefinitionsPart>();
            XDocument styles;
            using (Stream s = part.GetStream())
                styles = s.Length > 0 ? XDocument.Load(s) : new XDocument(new XElement(W.styles, new XAttribute(XNamespace.Xmlns + "w", W.ns)));
            if (styles.Root.Elements(W.style).Any(e => (string)e.Attribute(W.styleId) == "TableGrid")) return;
            XElement Border(XName n) => new XElement(n, new XAttribute(W.val, "single"), new XAttribute(W.sz, "4"), new XAttribute(W.space, "0"), new XAttribute(W.color, "auto"));
            styles.Root.Add(new XElement(W.style, new XAttribute(W.type, "table"), new XAttribute(W.styleId, "TableGrid"),
                new XElement(W.name, new XAttribute(W.val, "Table Grid")),
                new XElement(W.tblPr, new XElement(W.tblBorders,
                    Border(W.top), Border(W.left), Border(W.bottom), Border(W.right), Border(W.insideH), Border(W.insideV)))));
            using (Stream s = part.GetStream(FileMode.Create, FileAccess.Write)) styles.Save(s);
        }

        /// <summary>Adds a picture file to the package (PNG, BMP, JPEG, GIF or EMF, told by its bytes).</summary>
        public Image AddImage(string filename)
        {
            byte[] bytes = File.ReadAllBytes(filename);
            string contentType = ContentTypeOf(bytes);
            ImagePart part = package.MainDocumentPart.AddImagePart(contentType);
            using (var ms = new MemoryStream(bytes)) part.FeedData(ms);
            int width = 100, height = 100;
            try
            {
                using (var ms = new MemoryStream(bytes))
                using (var img = System.Drawing.Image.FromStream(ms)) { width = img.Width; height = img.Height; }
            }
            catch (Exception) { }
            return new Image(this, package.MainDocumentPart.GetIdOfPart(part), width, height, Path.GetFileName(filename));
        }

        static string ContentTypeOf(byte[] b)
        {
            if (b.Length > 4 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G') return "image/png";
            if (b.Length > 2 && b[0] == 'B' && b[1] == 'M') return "image/bmp";
            if (b.Length > 2 && b[0] == 0xFF && b[1] == 0xD8) return "image/jpeg";
            if (b.Length > 3 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F') return "image/gif";
            if (b.Length > 44 && Encoding.ASCII.GetString(b, 41, 3) == "EMF") return "image/x-emf";
            throw new NotSupportedException("Unknown picture format");
        }

        internal int NextPictureId() => nextPictureId++;

        /// <summary>A table of the given size that is not yet in the document (see InsertTable).</summary>
        public Table AddTable(int rowCount, int columnCount)
        {
            if (rowCount < 1 || columnCount < 1)
                throw new ArgumentOutOfRangeException(nameof(rowCount), "Row and Column count must be greater than zero.");
            const int width = 2310;
            var tbl = new XElement(W.tbl,
                new XElement(W.tblPr, new XElement(W.tblW, new XAttribute(W.w, "0"), new XAttribute(W.type, "auto"))),
                new XElement(W.tblGrid, Enumerable.Range(0, columnCount).Select(i => new XElement(W.gridCol, new XAttribute(W.w, width)))));
            for (int r = 0; r < rowCount; r++) tbl.Add(Table.NewRow(columnCount));
            return new Table(this, tbl);
        }

        /// <summary>Appends a copy of <paramref name="t"/> to the document and returns the copy.</summary>
        public Table InsertTable(Table t)
        {
            var copy = new XElement(t.Xml);
            XElement sectPr = Xml.Elements(W.sectPr).LastOrDefault();
            if (sectPr != null) sectPr.AddBeforeSelf(copy); else Xml.Add(copy);
            return new Table(this, copy);
        }

        public Table InsertTable(int rowCount, int columnCount) => InsertTable(AddTable(rowCount, columnCount));

        /// <summary>Replaces every match of the pattern <paramref name="searchValue"/> in the text of every
        /// paragraph (the body's, the tables', the headers' and footers'), also where the text runs
        /// across several runs; the replacement takes the formatting of the match's first run.</summary>
        public void ReplaceText(string searchValue, string newValue, bool trackChanges = false, RegexOptions options = RegexOptions.None,
            Formatting newFormatting = null, Formatting matchFormatting = null, MatchFormattingOptions fo = MatchFormattingOptions.ExactMatch)
        {
            foreach (XElement p in main.Descendants(W.p).ToList())
                new Paragraph(this, p).ReplaceText(searchValue, newValue ?? string.Empty, options);
        }

        public void Dispose()
        {
            package.Dispose();
            stream.Dispose();
        }
    }

    /// <summary>A picture file in the package, ready to be placed as a Picture.</summary>
    public class Image
    {
        readonly DocX document;
        internal Image(DocX document, string id, int width, int height, string fileName)
        {
            this.document = document;
            Id = id;
            Width = width;
            Height = height;
            FileName = fileName;
        }

        public string Id { get; }
        internal int Width, Height;
        internal string FileName;

        public Picture CreatePicture() => new Picture(document, this);
    }

    /// <summary>The names of WordprocessingML.</summary>
    static class W
    {
        public static readonly XNamespace ns = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        public static readonly XName body = ns + "body", p = ns + "p", r = ns + "r", t = ns + "t", br = ns + "br", tab = ns + "tab",
            pPr = ns + "pPr", rPr = ns + "rPr", pStyle = ns + "pStyle", jc = ns + "jc", b = ns + "b", i = ns + "i", sz = ns + "sz",
            szCs = ns + "szCs", color = ns + "color", vertAlign = ns + "vertAlign", val = ns + "val", type = ns + "type",
            tbl = ns + "tbl", tblPr = ns + "tblPr", tblGrid = ns + "tblGrid", gridCol = ns + "gridCol", tr = ns + "tr", tc = ns + "tc",
            tcPr = ns + "tcPr", tcW = ns + "tcW", gridSpan = ns + "gridSpan", vAlign = ns + "vAlign", tblW = ns + "tblW",
            tblStyle = ns + "tblStyle", tblLayout = ns + "tblLayout", w = ns + "w", sectPr = ns + "sectPr", drawing = ns + "drawing",
            styles = ns + "styles", style = ns + "style", styleId = ns + "styleId", name = ns + "name", tblBorders = ns + "tblBorders",
            top = ns + "top", left = ns + "left", bottom = ns + "bottom", right = ns + "right", insideH = ns + "insideH",
            insideV = ns + "insideV", space = ns + "space";

        /// <summary>Adds or replaces <paramref name="child"/> in <paramref name="parent"/> keeping the schema's order.</summary>
        public static void SetOrdered(XElement parent, XElement child, string[] order)
        {
            parent.Elements(child.Name).Remove();
            int rank = Array.IndexOf(order, child.Name.LocalName);
            XElement after = parent.Elements().LastOrDefault(e => Array.IndexOf(order, e.Name.LocalName) is int k && k >= 0 && k < rank);
            if (after != null) after.AddAfterSelf(child);
            else parent.AddFirst(child);
        }

        public static XElement Props(XElement owner, XName propsName)
        {
            XElement props = owner.Element(propsName);
            if (props == null) { props = new XElement(propsName); owner.AddFirst(props); }
            return props;
        }

        public static string Hex(Color c) => c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
    }

    static class WP
    {
        public static readonly XNamespace ns = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing";
        public static readonly XName docPr = ns + "docPr";
    }
}
