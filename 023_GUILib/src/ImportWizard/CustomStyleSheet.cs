/*
 * Builds a fixed SpreadsheetML stylesheet in the constructor: one Calibri 11 font, two pattern
 * fills, one empty border, a single base style format, and two cell formats, where index 0 is
 * plain and index 1 renders numbers as true/false text. Each collection takes its Count from its
 * children after they are appended, and the parts are appended in the order the stylesheet schema
 * prescribes. A private helper turns a System.Drawing color into a hex foreground color.
 */
using Color = System.Drawing.Color;
using ColorTranslator = System.Drawing.ColorTranslator;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;

namespace GUILib.ImportWizard {
	/// <summary>
	/// A minimal stylesheet for spreadsheet export.
	/// </summary>
	public class CustomStylesheet : Stylesheet {
		public CustomStylesheet() {
			Fonts fonts0 = new Fonts();

			Font font0 = new Font();
			FontName fontName0 = new FontName() { Val = StringValue.FromString("Calibri") };
			FontSize fontSize0 = new FontSize() { Val = DoubleValue.FromDouble(11) };
			font0.FontName = fontName0;
			font0.FontSize = fontSize0;

			fonts0.Append(font0);
			// Count is read after the append so it matches the children; setting it first would
			// record zero.
			fonts0.Count = (uint)fonts0.ChildElements.Count;

			Fills fills0 = new Fills();
			Fill fill0;

			fill0 = new Fill();
			PatternFill patternFill0 = new PatternFill() { PatternType = PatternValues.None };
			fill0.PatternFill = patternFill0;
			fills0.Append(fill0);

			// The fills get ids 0 (no pattern) and 1 (Gray125), so any further fill would start at
			// id 2.
			fill0 = new Fill();
			PatternFill patternFill1 = new PatternFill() { PatternType = PatternValues.Gray125 };
			fill0.PatternFill = patternFill1;
			fills0.Append(fill0);
			fills0.Count = (uint)fills0.ChildElements.Count;

			uint iExcelIndex = 164;
			Borders borders0 = new Borders();
			Border border0 = new Border() {
				LeftBorder = new LeftBorder(),
				RightBorder = new RightBorder(),
				TopBorder = new TopBorder(),
				BottomBorder = new BottomBorder(),
				DiagonalBorder = new DiagonalBorder()
			};
			borders0.Append(border0);
			borders0.Count = (UInt32Value)(uint)borders0.ChildElements.Count;

			CellStyleFormats cellStyleFormats0 = new CellStyleFormats();
			CellFormat cellFormat0 = new CellFormat() {
				NumberFormatId = 0,
				FontId = 0,
				FillId = 0,
				BorderId = 0,
			};
			cellStyleFormats0.Append(cellFormat0);
			cellStyleFormats0.Count = (UInt32Value)(uint)cellStyleFormats0.ChildElements.Count;

			NumberingFormats numberingFormats1 = new NumberingFormats();
			CellFormats cellFormats1 = new CellFormats();
			// FormatId 0 ties this cell format to the single entry in cellStyleFormats0, which the
			// Normal style also references.
			CellFormat cellFormat1 = new CellFormat() {
				NumberFormatId = 0,
				FontId = 0,
				FillId = 0,
				BorderId = 0,
				FormatId = 0
			};
			cellFormats1.Append(cellFormat1);
			// Post-increment gives this format id 164 and leaves iExcelIndex at 165; "[>0]" sends
			// values above zero to the first section, so 1 or 2.5 display "true" while 0 and -3
			// display "false".
			NumberingFormat numberingFormat4 = new NumberingFormat() {
				NumberFormatId = UInt32Value.FromUInt32(iExcelIndex++), //164u relates to the first available numberformatId
				FormatCode = StringValue.FromString("[>0]\"true\";\"false\"")
			};
			numberingFormats1.Append(numberingFormat4);
			cellFormat1 = new CellFormat() {
				NumberFormatId = numberingFormat4.NumberFormatId,
				FontId = 0,
				FillId = 0,
				BorderId = 0,
				FormatId = 0,
				ApplyNumberFormat = BooleanValue.FromBoolean(true)
			};
			cellFormats1.Append(cellFormat1);
			numberingFormats1.Count = (UInt32Value)(uint)numberingFormats1.ChildElements.Count;
			cellFormats1.Count = (UInt32Value)(uint)cellFormats1.ChildElements.Count;

			// The schema fixes the child sequence of a stylesheet, from numbering formats through
			// table styles, so reordering these appends breaks validity.
			Append(numberingFormats1);
			Append(fonts0);
			Append(fills0);
			Append(borders0);
			Append(cellStyleFormats0);
			Append(cellFormats1);

			CellStyles cellStyles0 = new CellStyles();
			CellStyle cellStyle0 = new CellStyle() {
				Name = StringValue.FromString("Normal"),
				FormatId = 0,
				BuiltinId = 0
			};
			cellStyles0.Append(cellStyle0);
			cellStyles0.Count = (UInt32Value)(uint)cellStyles0.ChildElements.Count;

			DifferentialFormats differentialFormats0 = new DifferentialFormats();
			differentialFormats0.Count = (UInt32Value)0u;

			TableStyles tableStyles0 = new TableStyles() {
				Count = (UInt32Value)0u,
				DefaultTableStyle = StringValue.FromString("TableStyleMedium9"),
				DefaultPivotStyle = StringValue.FromString("PivotStyleLight16")
			};

			Append(cellStyles0);
			Append(differentialFormats0);
			Append(tableStyles0);
		}

		/// <summary>
		/// Rebuilding via Color.FromArgb drops any known-color name, so ToHtml yields "#RRGGBB"
		/// instead of a name; alpha is omitted, e.g. (255, 255, 128, 0) gives "FF8000".
		/// </summary>
		private static ForegroundColor TranslateForeground(Color fillColor) {
			return new ForegroundColor() { Rgb = new HexBinaryValue() { Value = ColorTranslator.ToHtml(Color.FromArgb(fillColor.A, fillColor.R, fillColor.G, fillColor.B)).Replace("#", "") } };
		}
	}
}
