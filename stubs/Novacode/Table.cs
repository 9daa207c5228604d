// Stand-in for the Novacode (DocX) document library: tables, rows and cells (design, alignment,
// auto fit, added rows, merged cells, vertical alignment), worked on the document's XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Novacode
{
    public class Table : DocXElement
    {
        static readonly string[] TblPrOrder = { "tblStyle", "tblpPr", "tblOverlap", "bidiVisual", "tblStyleRowBandSize", "tblStyleColBandSize",
            "tblW", "jc", "tblCellSpacing", "tblInd", "tblBorders", "shd", "tblLayout", "tblCellMar", "tblLook" };

        internal Table(DocX document, XElement xml) : base(document, xml) { }

        internal static XElement NewRow(int columnCount)
            => new XElement(W.tr, Enumerable.Range(0, columnCount).Select(i => new XElement(W.tc,
                new XElement(W.tcPr, new XElement(W.tcW, new XAttribute(W.w, "2310"), new XAttribute(W.type, "dxa"))), new XElement(W.p))));

        XElement TblPr => W.Props(Xml, W.tblPr);

        public List<Row> Rows => Xml.Elements(W.tr).Select(r => new Row(Document, r)).ToList();
        public int RowCount => Xml.Elements(W.tr).Count();
        /// <summary>The cells of the first row (fewer after merging there).</summary>
        public int ColumnCount => RowCount == 0 ? 0 : Rows[0].Cells.Count;

        public Alignment Alignment
        {
            set => W.SetOrdered(TblPr, new XElement(W.jc, new XAttribute(W.val, value.ToString())), TblPrOrder);
        }

        public TableDesign Design
        {
            set
            {
                if (value == TableDesign.TableNormal) TblPr.Elements(W.tblStyle).Remove();
                else W.SetOrdered(TblPr, new XElement(W.tblStyle, new XAttribute(W.val, value.ToString())), TblPrOrder);
            }
        }

        /// <summary>Contents and Window let the widths follow the text (Window: full page width).</summary>
        public AutoFit AutoFit
        {
            set
            {
                bool fixedLayout = value == AutoFit.Fixed || value == AutoFit.ColumnWidth;
                W.SetOrdered(TblPr, new XElement(W.tblW, new XAttribute(W.w, value == AutoFit.Window ? "5000" : "0"),
                    new XAttribute(W.type, value == AutoFit.Window ? "pct" : "auto")), TblPrOrder);
                W.SetOrdered(TblPr, new XElement(W.tblLayout, new XAttribute(W.type, fixedLayout ? "fixed" : "autofit")), TblPrOrder);
                if (!fixedLayout)
                    foreach (XElement tcW in Xml.Descendants(W.tcW))
                    {
                        tcW.SetAttributeValue(W.w, "0");
                        tcW.SetAttributeValue(W.type, "auto");
                    }
            }
        }

        /// <summary>Appends a row of empty cells, one per grid column.</summary>
        public Row InsertRow()
        {
            int columns = Xml.Element(W.tblGrid)?.Elements(W.gridCol).Count() ?? ColumnCount;
            var tr = NewRow(columns);
            Xml.Add(tr);
            return new Row(Document, tr);
        }
    }

    public class Row : DocXElement
    {
        internal Row(DocX document, XElement xml) : base(document, xml) { }

        public List<Cell> Cells => Xml.Elements(W.tc).Select(c => new Cell(Document, c)).ToList();

        /// <summary>Merges the cells from <paramref name="startIndex"/> to <paramref name="endIndex"/> (cut at
        /// the last cell) into the first: their paragraphs move there and it spans their grid columns.</summary>
        public void MergeCells(int startIndex, int endIndex)
        {
            List<Cell> cells = Cells;
            if (startIndex < 0 || endIndex <= startIndex || startIndex >= cells.Count)
                throw new IndexOutOfRangeException();
            XElement first = cells[startIndex].Xml;
            int span = Span(first);
            foreach (Cell c in cells.Where((x, i) => i > startIndex && i <= endIndex))
            {
                span += Span(c.Xml);
                first.Add(c.Xml.Elements(W.p));
                c.Xml.Remove();
            }
            W.SetOrdered(W.Props(first, W.tcPr), new XElement(W.gridSpan, new XAttribute(W.val, span)), Cell.TcPrOrder);
        }

        static int Span(XElement tc) => (int?)tc.Element(W.tcPr)?.Element(W.gridSpan)?.Attribute(W.val) ?? 1;
    }

    public class Cell : Container
    {
        internal static readonly string[] TcPrOrder = { "cnfStyle", "tcW", "gridSpan", "hMerge", "vMerge", "tcBorders", "shd", "noWrap",
            "tcMar", "textDirection", "tcFitText", "vAlign", "hideMark" };

        internal Cell(DocX document, XElement xml) : base(document, xml) { }

        public VerticalAlignment VerticalAlignment
        {
            set => W.SetOrdered(W.Props(Xml, W.tcPr), new XElement(W.vAlign, new XAttribute(W.val, value.ToString().ToLowerInvariant())), TcPrOrder);
        }
    }
}
