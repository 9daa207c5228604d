/*
 * Inserts a titled Word table of deviations, either at the end of the document or at the current
 * selection. Each deviation whose Abs is at least 0.0001 gets a row with its comment, magnitude
 * and angle. When bars are requested, a fourth column gets a red bar from DrawCellBar, signed by
 * the angle. Rows are counted in a first pass so the table is created at its final size, then
 * filled in a second pass.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace SimXWordAddIn
{
    internal partial class Importer
    {

        /// <summary>
        /// Creates a deviation table with optional bars for value changes.
        /// </summary>
        /// <param name="doc">The target MS Word document.</param>
        /// <param name="title">The title of the table.</param>
        /// <param name="f">File data containing deviations.</param>
        /// <param name="model">Optional model parameter.</param>
        /// <param name="bIncludeBars">Show bars inside the table highlighting change.</param>
        /// <param name="bAppend">Whether to append the table or override the current selection.</param>
        public void CreateDeviationTable(Microsoft.Office.Interop.Word.Document doc, string title, dynamic f, dynamic model, bool bIncludeBars, bool bAppend)
        {
            Microsoft.Office.Interop.Word.Range range = null;
            if (bAppend)
            {
                range = doc.Range();
                range.MoveEnd();
            }
            else
            {
                Microsoft.Office.Interop.Word.Selection selection = doc.Application.Selection;
                range = selection.Range;
            }

            range.InsertParagraphAfter();
            range.InsertAfter(title);
            range.InsertParagraphAfter();
            // Collapses the range to its end so the table is added after the title instead of
            // replacing it.
            range.SetRange(range.End, range.End);

            int length = 0;
            dynamic deviations = f.Deviations;
            foreach (dynamic d in deviations)
            {
                // Uses the exact complement of the skip test below, so the row count matches the
                // rows filled; for example, 0.00005 is neither counted nor written.
                if (!(d.Abs < 0.0001)) length++;
            }

            // The extra row holds the header.
            Microsoft.Office.Interop.Word.Table table = range.Tables.Add(range, length + 1, bIncludeBars ? 4 : 3);
            table.Style = Microsoft.Office.Interop.Word.WdBuiltinStyle.wdStyleTableLightShadingAccent1;
            table.Columns.DistributeWidth();

            bool bHeader = true;
            int col = 1;
            if (bHeader)
            {
                // Only three header texts are written, so the bar column's header stays empty.
                table.Cell(1, col++).Range.Text = Properties.Resources.Owner;
                table.Cell(1, col++).Range.Text = Properties.Resources.Abs;
                table.Cell(1, col++).Range.Text = Properties.Resources.Arg;
            }
            int row = 2;
            // Six significant digits, for example 123.456789 becomes 123.457.
            const string len = "g6";
            foreach (dynamic d in deviations)
            {

                if (d.Abs < 0.0001) continue;

                col = 1;

                table.Cell(row, col++).Range.Text = d.Comment;
                table.Cell(row, col++).Range.Text = d.Abs.ToString(len);
                table.Cell(row, col++).Range.Text = d.Arg.ToString(len);

                if (bIncludeBars)
                {
                    // Arg 120 draws a positive bar of Abs, while Arg 45 draws a negative one.
                    if (d.Arg > 90 || d.Arg <= -90)
                    {
                        DrawCellBar(doc, table, row, 4, (float)(+d.Abs), System.Drawing.Color.Red, true);
                    }
                    else
                    {
                        DrawCellBar(doc, table, row, 4, (float)(-d.Abs), System.Drawing.Color.Red, true);
                    }
                }

                row++;
            }
            // Only selection-based inserts leave the new table selected.
            if (!bAppend) table.Select();
        }
    }
}
