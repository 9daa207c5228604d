// Stand-in for the Novacode (DocX) document library: a paragraph (style, alignment, text runs with
// their formatting, pictures, page breaks, text replacement) and a picture placed in it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Novacode
{
    public class Paragraph : DocXElement
    {
        static readonly string[] PPrOrder = { "pStyle", "keepNext", "keepLines", "pageBreakBefore", "framePr", "widowControl", "numPr",
            "suppressLineNumbers", "pBdr", "shd", "tabs", "suppressAutoHyphens", "kinsoku", "wordWrap", "overflowPunct", "topLinePunct",
            "autoSpaceDE", "autoSpaceDN", "bidi", "adjustRightInd", "snapToGrid", "spacing", "ind", "contextualSpacing", "mirrorIndents",
            "suppressOverlap", "jc", "textDirection", "textAlignment", "textboxTightWrap", "outlineLvl", "divId", "cnfStyle", "rPr", "sectPr", "pPrChange" };
        static readonly string[] RPrOrder = { "rStyle", "rFonts", "b", "bCs", "i", "iCs", "caps", "smallCaps", "strike", "dstrike", "outline",
            "shadow", "emboss", "imprint", "noProof", "snapToGrid", "vanish", "webHidden", "color", "spacing", "w", "kern", "position",
            "sz", "szCs", "highlight", "u", "effect", "bdr", "shd", "fitText", "vertAlign", "rtl", "cs", "em", "lang", "eastAsianLayout", "specVanish", "oMath" };

        /// <summary>The runs of the last Append: the formatting calls apply to them.</summary>
        List<XElement> lastRuns = new List<XElement>();

        internal Paragraph(DocX document, XElement xml) : base(document, xml) { }

        public string StyleName
        {
            get => (string)Xml.Element(W.pPr)?.Element(W.pStyle)?.Attribute(W.val) ?? "Normal";
            set => W.SetOrdered(W.Props(Xml, W.pPr), new XElement(W.pStyle, new XAttribute(W.val, value)), PPrOrder);
        }

        public Alignment Alignment
        {
            get => Enum.TryParse((string)Xml.Element(W.pPr)?.Element(W.jc)?.Attribute(W.val), out Alignment a) ? a : Alignment.left;
            set => W.SetOrdered(W.Props(Xml, W.pPr), new XElement(W.jc, new XAttribute(W.val, value.ToString())), PPrOrder);
        }

        /// <summary>The paragraph's text ("\n" for a line break, "\t" for a tab).</summary>
        public string Text => string.Concat(Xml.Descendants().Select(e => e.Name == W.t ? e.Value : e.Name == W.br ? "\n" : e.Name == W.tab ? "\t" : ""));

        /// <summary>Appends a run of text ("\n" becomes a line break, "\t" a tab).</summary>
        public Paragraph Append(string text)
        {
            var run = new XElement(W.r);
            var sb = new StringBuilder();
            void Flush()
            {
                if (sb.Length == 0) return;
                run.Add(new XElement(W.t, new XAttribute(XNamespace.Xml + "space", "preserve"), sb.ToString()));
                sb.Clear();
            }
            foreach (char c in text ?? string.Empty)
            {
                if (c == '\n') { Flush(); run.Add(new XElement(W.br)); }
                else if (c == '\t') { Flush(); run.Add(new XElement(W.tab)); }
                else sb.Append(c);
            }
            Flush();
            Xml.Add(run);
            lastRuns = new List<XElement> { run };
            return this;
        }

        /// <summary>Appends text on a new line.</summary>
        public Paragraph AppendLine(string text) => Append("\n" + text);

        public Paragraph Bold() => Format(new XElement(W.b));
        public Paragraph Italic() => Format(new XElement(W.i));
        public Paragraph Color(Color c) => Format(new XElement(W.color, new XAttribute(W.val, W.Hex(c))));

        public Paragraph FontSize(double fontSize)
        {
            // Rounds the size to the nearest half point and accepts any value here, unlike DocX,
            // which throws an ArgumentException for a size that is not a whole or half number or
            // is out of range.
            string halfPoints = ((int)Math.Round(fontSize * 2)).ToString();
            Format(new XElement(W.sz, new XAttribute(W.val, halfPoints)));
            return Format(new XElement(W.szCs, new XAttribute(W.val, halfPoints)));
        }

        public Paragraph Script(Script script)
        {
            if (script == Novacode.Script.none)
            {
                foreach (XElement run in lastRuns) run.Element(W.rPr)?.Elements(W.vertAlign).Remove();
                return this;
            }
            return Format(new XElement(W.vertAlign, new XAttribute(W.val, script.ToString())));
        }

        Paragraph Format(XElement property)
        {
            foreach (XElement run in lastRuns) W.SetOrdered(W.Props(run, W.rPr), new XElement(property), RPrOrder);
            return this;
        }

        /// <summary>Places the picture at the end of the paragraph.</summary>
        public Paragraph AppendPicture(Picture picture)
        {
            var run = new XElement(W.r, picture.ToDrawing());
            Xml.Add(run);
            lastRuns = new List<XElement> { run };
            return this;
        }

        /// <summary>A page break right after this paragraph.</summary>
        public void InsertPageBreakAfterSelf()
        {
            Xml.AddAfterSelf(new XElement(W.p, new XElement(W.r, new XElement(W.br, new XAttribute(W.type, "page")))));
        }

        /// <summary>Replaces every match of the pattern in the paragraph's text, across runs: the new
        /// text goes where the match starts, the rest of the match is cut from the runs it spans.</summary>
        internal void ReplaceText(string pattern, string newValue, RegexOptions options)
        {
            List<XElement> texts = Xml.Descendants(W.t).ToList();
            string all = string.Concat(texts.Select(t => t.Value));
            MatchCollection matches = Regex.Matches(all, pattern, options);
            foreach (Match m in matches.Cast<Match>().Reverse())
            {
                if (m.Length == 0) continue;
                int pos = 0;
                bool placed = false;
                foreach (XElement t in texts)
                {
                    string v = t.Value;
                    int start = Math.Max(m.Index, pos), end = Math.Min(m.Index + m.Length, pos + v.Length);
                    if (start < end)
                    {
                        string head = v.Substring(0, start - pos), tail = v.Substring(end - pos);
                        t.Value = head + (placed ? "" : newValue) + tail;
                        t.SetAttributeValue(XNamespace.Xml + "space", "preserve");
                        placed = true;
                    }
                    pos += v.Length;
                }
            }
        }
    }

    /// <summary>A picture to place in a paragraph: size in pixels, rotation in degrees, description.</summary>
    public class Picture : DocXElement
    {
        const long EmuPerPixel = 9525;
        readonly Image image;

        internal Picture(DocX document, Image image) : base(document, null)
        {
            this.image = image;
            Width = image.Width;
            Height = image.Height;
        }

        public int Width { get; set; }
        public int Height { get; set; }
        public uint Rotation { get; set; }
        public string Description { get; set; } = string.Empty;
        public string Name { get; set; }

        internal XElement ToDrawing()
        {
            XNamespace wp = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing";
            XNamespace a = "http://schemas.openxmlformats.org/drawingml/2006/main";
            XNamespace pic = "http://schemas.openxmlformats.org/drawingml/2006/picture";
            XNamespace r = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            long cx = Width * EmuPerPixel, cy = Height * EmuPerPixel;
            int id = Document.NextPictureId();
            string name = Name ?? image.FileName;
            var xfrm = new XElement(a + "xfrm", new XElement(a + "off", new XAttribute("x", 0), new XAttribute("y", 0)),
                new XElement(a + "ext", new XAttribute("cx", cx), new XAttribute("cy", cy)));
            if (Rotation % 360 != 0) xfrm.SetAttributeValue("rot", (Rotation % 360) * 60000);
            Xml = new XElement(W.drawing,
                new XElement(wp + "inline", new XAttribute("distT", 0), new XAttribute("distB", 0), new XAttribute("distL", 0), new XAttribute("distR", 0),
                    new XElement(wp + "extent", new XAttribute("cx", cx), new XAttribute("cy", cy)),
                    new XElement(wp + "docPr", new XAttribute("id", id), new XAttribute("name", name), new XAttribute("descr", Description ?? "")),
                    new XElement(a + "graphic", new XAttribute(XNamespace.Xmlns + "a", a),
                        new XElement(a + "graphicData", new XAttribute("uri", pic.NamespaceName),
                            new XElement(pic + "pic", new XAttribute(XNamespace.Xmlns + "pic", pic),
                                new XElement(pic + "nvPicPr",
                                    new XElement(pic + "cNvPr", new XAttribute("id", id), new XAttribute("name", name), new XAttribute("descr", Description ?? "")),
                                    new XElement(pic + "cNvPicPr")),
                                new XElement(pic + "blipFill",
                                    new XElement(a + "blip", new XAttribute(r + "embed", image.Id)),
                                    new XElement(a + "stretch", new XElement(a + "fillRect"))),
                                new XElement(pic + "spPr", xfrm,
                                    new XElement(a + "prstGeom", new XAttribute("prst", "rect"), new XElement(a + "avLst"))))))));
            return Xml;
        }
    }
}
