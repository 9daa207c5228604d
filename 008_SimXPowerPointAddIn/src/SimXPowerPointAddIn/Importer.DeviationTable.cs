/*
 * Builds a PowerPoint table on the slide listing each deviation of f whose Abs is at least 0.0001,
 * showing its comment, Abs and Arg, with an optional fourth column where DrawCellBar draws a red
 * bar sized by Abs. Deviations are scanned twice, first to size the table and then to fill it, so
 * both passes must skip the same items.
 */
using Microsoft.Office.Interop.PowerPoint;
using SimXPowerPointAddIn.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace SimXPowerPointAddIn
{
    partial class Importer
    {
        public void CreateDeviationTable(Microsoft.Office.Interop.PowerPoint.Slide slide, string title, dynamic f, dynamic model, bool bIncludeBars)
        {
            int nBehDevCount = 0;
            dynamic deviations = f.Deviations;

            // *** number of relevant deviations ***
            foreach (dynamic o in deviations)
            {
                // This must match the threshold in the fill loop, or rows would be left blank or
                // overrun.
                if (o.Abs < 0.0001)
                    continue;
                nBehDevCount++;
            }

            // One header row plus one row per kept deviation, so three kept deviations with bars
            // give a 4 by 4 table.
            Microsoft.Office.Interop.PowerPoint.Shape shape = slide.Shapes.AddTable(nBehDevCount + 1, bIncludeBars == true ? 4 : 3, -1, -1, -1, -1);
            Microsoft.Office.Interop.PowerPoint.Table table = shape.Table;

            // *** header ***
            int colInd = 1;
            table.Cell(1, colInd++).Shape.TextFrame.TextRange.Text = Resources.Owner; // owner
            table.Cell(1, colInd++).Shape.TextFrame.TextRange.Text = Resources.Abs;
            table.Cell(1, colInd++).Shape.TextFrame.TextRange.Text = Resources.Arg;

            int row = 2;
            foreach (dynamic o in deviations)
            {
                if (o.Abs < 0.0001)
                    continue; // negligible deviation

                int rowCount = 1;
                // "g6" keeps up to six significant digits, so 0.123456789 shows as 0.123457.
                string s ="g6";
                table.Cell(row, rowCount++).Shape.TextFrame.TextRange.Text = o.Comment;

                table.Cell(row, rowCount++).Shape.TextFrame.TextRange.Text = o.Abs.ToString(s);
                table.Cell(row, rowCount++).Shape.TextFrame.TextRange.Text = o.Arg.ToString(s);

                // optionally, draw bar
                if (bIncludeBars)
                    DrawCellBar(slide, table, row, 4, (float) o.Abs, System.Drawing.Color.Red); // 4 is the column where the bar is supposed to be placed

                row++;
            }

            shape.Select(Microsoft.Office.Core.MsoTriState.msoTrue);
        }
    }
}
