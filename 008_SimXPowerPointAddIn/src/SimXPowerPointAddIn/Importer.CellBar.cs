/*
 * Draws a bar inside a PowerPoint table cell as a separate borderless rectangle on the slide, with
 * its width scaled by relVal and its fill taken from a System.Drawing color; the cell's text is
 * shrunk, left-aligned and pushed down a line under the bar.
 */
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools;
using Application = Microsoft.Office.Interop.PowerPoint.Application;

namespace SimXPowerPointAddIn
{
    internal partial class Importer
    {
        private void DrawCellBar(Slide slide, Table tbl, int row, int col, float relVal, Color clr)
        {
            tbl.Cell(row, col).Shape.TextFrame.TextRange.Font.Size = 3;
            TextRange tr = tbl.Cell(row, col).Shape.TextFrame.TextRange;
            float Left = tbl.Cell(row, col).Shape.Left;
            float Top = tbl.Cell(row, col).Shape.Top;
            tr.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
            tr.ParagraphFormat.BaseLineAlignment = PpBaselineAlignment.ppBaselineAlignBaseline;
            float Offset = 0;

            // Offset adds up the widths of the columns to the left of col and uses
            // them as the bar's x-shift from the cell's Left.
            for (int ctr = 1; ctr < col; ctr++)
                Offset += tbl.Columns[ctr].Width;


            // Ten points of cell width are left unused; with a 110-point cell and relVal 0.5 the
            // bar is (110 - 10) * 0.5 = 50 points wide.
            double Wid = relVal * (tbl.Cell(row, col).Shape.Width - 10);
            float Hei = 6;
            Shape shp = slide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle,
                                            Left + Offset, Top, (float)Wid, Hei);
            shp.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            // ToWin32 gives the packed integer colour that the Office RGB property takes.
            shp.Fill.ForeColor.RGB = System.Drawing.ColorTranslator.ToWin32(clr);

            // The leading newline moves the cell's existing text down, below the 6-point bar drawn
            // at the cell's top.
            tbl.Cell(row, col).Shape.TextFrame.TextRange.InsertBefore("\n");
        }
    }
}
