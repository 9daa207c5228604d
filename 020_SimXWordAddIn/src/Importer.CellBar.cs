/*
 * Draws a horizontal bar for a relative value into one Word table cell. It shrinks the cell's
 * font, sets the paragraph alignment, paints the bar into a 100×8 bitmap with GDI+, saves that as
 * a temporary file, inserts it as an inline picture and deletes the file. In centered mode, x = 50
 * in the bitmap stands for zero: negative values fill leftward from it and positive values fill
 * rightward. Otherwise the bar grows from the left edge.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using LinkLabel = System.Windows.Forms.LinkLabel;
using Task = System.Threading.Tasks.Task;

namespace SimXWordAddIn
{
    partial class Importer
    {
        #region DrawCellBar
        private void DrawCellBar(Microsoft.Office.Interop.Word.Document doc, Microsoft.Office.Interop.Word.Table tbl, int row, int col, float relVal, Color clr, bool bCenter)
        {
            tbl.Cell(row, col).Range.Font.Size = 3;
            Microsoft.Office.Interop.Word.Range rng = tbl.Cell(row, col).Range;
            float ptX = (float)rng.Information[WdInformation.wdHorizontalPositionRelativeToPage];
            float ptY = (float)rng.Information[WdInformation.wdVerticalPositionRelativeToPage];


            if (bCenter)
                rng.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            else
                rng.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            rng.ParagraphFormat.BaseLineAlignment = WdBaselineAlignment.wdBaselineAlignCenter;
            float xOfs = 0;

            for (int i=1; i<col; i++) xOfs += tbl.Cell(row, i).Width;
            double barLen = Math.Abs(relVal) * (tbl.Cell(row, col).Width - 10);

            Bitmap b = new Bitmap(100,8);
            Graphics gr = Graphics.FromImage(b);
            SolidBrush brush=new SolidBrush(clr);
            SolidBrush transparent = new SolidBrush(Color.Transparent);

            if (bCenter)
            { 
                if (relVal < 0)
                {
                    float x = 0;
                    // With relVal = -0.4, the strips are 30 px transparent, then 20 px filled (x
                    // 30 to 50), then 20 px and 30 px transparent, so the bar ends at the
                    // midpoint.
                    gr.FillRectangle(transparent, new RectangleF(x, 0, (1.0f + relVal) * 50, 8)); x += (1.0f + relVal) * 50;
                    gr.FillRectangle(brush, new RectangleF(x, 0, (-relVal) * 50, 8)); x += (-relVal) * 50;
                    gr.FillRectangle(transparent, new RectangleF(x, 0, (-relVal) * 50, 8)); x += (-relVal) * 50;
                    gr.FillRectangle(transparent, new RectangleF(x, 0, (1.0f + relVal) * 50, 8));
                }
                else
                {
                    float x = 0;
                    // With relVal = 0.4, the strips are 30 px and 20 px transparent (up to x 50),
                    // then 20 px filled (50 to 70), then 30 px transparent.
                    gr.FillRectangle(transparent, new RectangleF(x, 0, (1.0f - relVal) * 50, 8)); x += (1.0f - relVal) * 50;
                    gr.FillRectangle(transparent, new RectangleF(x, 0, (relVal) * 50, 8)); x += (relVal) * 50;
                    gr.FillRectangle(brush, new RectangleF(x, 0, (relVal) * 50, 8)); x += (relVal) * 50;
                    gr.FillRectangle(transparent, new RectangleF(x, 0, (1.0f - relVal) * 50, 8));
                }
            } else
            {
                // The filled width is |relVal|·100 px, so 0.25 fills x 0 to 25.
                gr.FillRectangle(brush, new RectangleF(0,0,(float)Math.Abs(relVal)*100,8));
                gr.FillRectangle(transparent, new RectangleF((float)Math.Abs(relVal) * 100, 0, (float)Math.Abs(1.0f - relVal) * 100, 8));
            }



            gr.Flush();

            var docPath = Path.GetTempPath();            
            // A fixed name in the temp folder is reused on each call, so the file is deleted right
            // after AddPicture has read it.
            string path = docPath + "image.png";
            b.Save(path);
            InlineShape shp = rng.InlineShapes.AddPicture(path);            
            File.Delete(path);


            rng.InsertBefore("\n");

        }
        #endregion
    }
}
