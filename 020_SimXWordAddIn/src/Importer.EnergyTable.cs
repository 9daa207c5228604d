/*
 * Writes a titled Word table summarising four energy groups read late-bound from f: potential,
 * kinetic, loss and added. The title goes at the end of the document or at the current selection.
 * A first pass over each group counts the rows the table needs, and a second pass fills them. Each
 * non-empty group gets a heading row with its bold Sum, then one row per entry whose Value is at
 * least 1e-12. When bIncludeBars is set, DrawCellBar draws a coloured bar for each entry in a
 * third column. Both passes must skip the same entries, or the table size and the rows written
 * would disagree.
 */
using System;
using System.Drawing;
using C = System.Drawing.Color;
using Microsoft.Office.Interop.Word;
using Object = System.Object;

using P = SimXWordAddIn.Properties;
namespace SimXWordAddIn
{
    internal partial class Importer
    {
        public void CreateEnergyTable(Microsoft.Office.Interop.Word.Document doc, string title, dynamic f, dynamic model, bool bIncludeBars, bool bAppend)
        {
            Microsoft.Office.Interop.Word.Range range;

            // Appending starts from a range over the whole document moved at its end; otherwise
            // the title and table go at the user's current selection.
            if (bAppend)
            {
                range = doc.Range(Type.Missing, Type.Missing);
                range.MoveEnd();
            }
            else
            {
                range = doc.Application.Selection.Range;
            }

            // InsertAfter and InsertParagraphAfter extend the range over the new text, so the
            // range is then collapsed to its end, which puts the table below the title rather than
            // over it.
            range.InsertParagraphAfter();
            range.InsertAfter(title);
            range.InsertParagraphAfter();
            range.SetRange(range.End, range.End);

            // Each count is one heading row plus one row per visible entry, and stays zero for an
            // empty group. Example: potential entries with values 2, 0 and 5e-13 give 1 + 1 = 2
            // rows.
            int nVisiblePotBondGroups = 0, nVisibleKinBondGroups = 0, nVisibleLossBondGroups = 0, nVisibleAddedBondGroups = 0;

            dynamic pots = f.PotentialEnergies;
            dynamic kins = f.KineticEnergies;
            dynamic losses = f.LossEnergies;
            dynamic addeds = f.AddedEnergies;

            if (pots.Count > 0)
            {
                nVisiblePotBondGroups++;
                foreach (dynamic iPotBond in pots)
                {
                    // The negated test keeps an entry unless its Value is below 1e-12, the exact
                    // complement of the skip test in the fill loop, so a NaN value is counted here
                    // and also written there.
                    if ((!(iPotBond.Value < 1e-12)))
                    {
                        nVisiblePotBondGroups++;
                    }
                }
            }

            if (kins.Count > 0)
            {
                nVisibleKinBondGroups++;
                foreach (dynamic iKinBond in kins)
                {
                    if ((!(iKinBond.Value < 1e-12)))
                    {
                        nVisibleKinBondGroups++;
                    }
                }
            }

            if (losses.Count > 0)
            {
                nVisibleLossBondGroups++;
                foreach (dynamic iLossBond in losses)
                {
                    if ((!(iLossBond.Value < 1e-12)))
                    {
                        nVisibleLossBondGroups++;
                    }
                }
            }

            if (addeds.Count > 0)
            {
                nVisibleAddedBondGroups++;
                foreach (dynamic iPropAddedBond in addeds)
                {
                    if ((!(iPropAddedBond.Value < 1e-12)))
                    {
                        nVisibleAddedBondGroups++;
                    }
                }
            }

            // Rows are the four group counts plus one header row, and columns are Owner and Value
            // plus a bar column when bIncludeBars is set. With the example above and the other
            // groups empty, this makes a 3-row table.
            Microsoft.Office.Interop.Word.Table table = range.Tables.Add(range, nVisiblePotBondGroups + nVisibleKinBondGroups + nVisibleLossBondGroups + nVisibleAddedBondGroups + 1, bIncludeBars ? 3 : 2);
            table.Style = Microsoft.Office.Interop.Word.WdBuiltinStyle.wdStyleTableLightShadingAccent1;
            table.Columns.DistributeWidth();

            bool shading = true;
            int n = 1;
            // Only the first two header cells get text; the bar column header stays blank.
            table.Cell(1, n++).Range.Text = SimXWordAddIn.Properties.Resources.Owner;
            table.Cell(1, n++).Range.Text = SimXWordAddIn.Properties.Resources.Value;

            int nRow = 2;
            // Every number is formatted with the "g6" format string, which keeps six significant
            // digits, so 0.123456789 becomes 0.123457.
            string address = "g6";

            if (pots.Count > 0)
            {
                // nRow starts at 2, below the header, and advances once per row written. The group
                // heading row holds the label and the group's Sum in bold.
                table.Cell(nRow, 1).Range.Text = P.Resources.WPot;
                table.Cell(nRow, 2).Range.Font.Bold = 1;
                table.Cell(nRow, 2).Range.Text = pots.Sum.ToString(address);
                nRow++;
                foreach (dynamic iPotBond in pots)
                {
                    // Skips exactly the entries the counting pass left out, which keeps nRow
                    // within the rows the table was created with.
                    if ((iPotBond.Value < 1e-12))
                    {
                        continue;
                    }

                    int nCol = 1;
                    table.Cell(nRow, nCol++).Range.Text = iPotBond.Comment;
                    table.Cell(nRow, nCol++).Range.Text = iPotBond.Value.ToString(address);
                    if (bIncludeBars)
                    {
                        // Draws in column 3 of the current row from the entry's Value cast to
                        // float. Each group has its own colour: green for potential, blue for
                        // kinetic, orange for loss and light blue for added.
                        DrawCellBar(doc, table, nRow, 3, (float)iPotBond.Value, Color.Green, false);
                    }

                    nRow++;
                }
            }

            if (kins.Count > 0)
            {
                table.Cell(nRow, 1).Range.Text = P.Resources.WKin;
                table.Cell(nRow, 2).Range.Font.Bold = 1;
                table.Cell(nRow, 2).Range.Text = kins.Sum.ToString(address);
                nRow++;
                foreach (dynamic iKinBond in kins)
                {
                    if ((iKinBond.Value < 1e-12))
                    {
                        continue;
                    }

                    int nCol = 1;
                    table.Cell(nRow, nCol++).Range.Text = iKinBond.Comment;
                    table.Cell(nRow, nCol++).Range.Text = iKinBond.Value.ToString(address);
                    if (bIncludeBars)
                    {
                        DrawCellBar(doc, table, nRow, 3, (float)iKinBond.Value, Color.Blue, false);
                    }

                    nRow++;
                }
            }

            if (losses.Count > 0)
            {
                table.Cell(nRow, 1).Range.Text = P.Resources.WLoss;
                table.Cell(nRow, 2).Range.Font.Bold = 1;
                table.Cell(nRow, 2).Range.Text = losses.Sum.ToString(address);
                nRow++;
                foreach (dynamic iLossBond in losses)
                {
                    if ((iLossBond.Value < 1e-12))
                    {
                        continue;
                    }

                    int nCol = 1;
                    table.Cell(nRow, nCol++).Range.Text = iLossBond.Comment;
                    table.Cell(nRow, nCol++).Range.Text = iLossBond.Value.ToString(address);
                    if (bIncludeBars)
                    {
                        DrawCellBar(doc, table, nRow, 3, (float)iLossBond.Value, Color.Orange, false);
                    }

                    nRow++;
                }
            }

            if (addeds.Count > 0)
            {
                table.Cell(nRow, 1).Range.Text = P.Resources.WAdd;
                table.Cell(nRow, 2).Range.Font.Bold = 1;
                table.Cell(nRow, 2).Range.Text = addeds.Sum.ToString(address);
                nRow++;
                foreach (dynamic iPropAddedBond in addeds)
                {
                    if ((iPropAddedBond.Value < 1e-12))
                    {
                        continue;
                    }

                    int nCol = 1;
                    table.Cell(nRow, nCol++).Range.Text = iPropAddedBond.Comment;
                    table.Cell(nRow, nCol++).Range.Text = iPropAddedBond.Value.ToString(address);
                    if (bIncludeBars)
                    {
                        DrawCellBar(doc, table, nRow, 3, (float)iPropAddedBond.Value, Color.LightBlue, false);
                    }

                    nRow++;
                }
            }

            // A table inserted at the selection becomes the new selection; an appended table
            // leaves the selection unchanged.
            if ((!(bAppend)))
            {
                table.Select();
            }
        }
    }
}
