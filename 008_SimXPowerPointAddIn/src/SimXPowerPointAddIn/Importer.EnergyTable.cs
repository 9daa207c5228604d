/*
 * Builds a PowerPoint table on the slide from the four energy collections of f: potential,
 * kinetic, loss and added. It works in two passes. The first counts the rows so the table can be
 * created at its final size. The second fills it, starting after the heading row. Each non-empty
 * group gets a row with its name and its Sum in bold, then one row per entry whose value reaches
 * 1e-12. A third column of coloured bars is added when bIncludeBars is set. Both passes must use
 * the same group order and the same skip threshold, or rows will be left empty or run past the
 * table.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using Microsoft.Office.Interop.PowerPoint;
using System.Drawing;
using Core = Microsoft.Office.Core;

namespace SimXPowerPointAddIn
{
    partial class Importer
    {

        public void CreateEnergyTable(Slide slide, string title, dynamic f, dynamic model, bool bIncludeBars)
        {
            // Starts at 1 for the heading row. Example: three potential entries with one below
            // 1e-12, and the other groups empty, give 1 + 1 group row + 2 entries = 4 rows.
            int iRow = 1;

            dynamic potentialEnergies = f.PotentialEnergies;

            dynamic kineticEnergies = f.KineticEnergies;

            dynamic lossEnergies = f.LossEnergies;

            dynamic addedEnergies = f.AddedEnergies;

            // A group adds its name row only when it holds at least one entry, even if every entry
            // is later skipped as too small.
            if (potentialEnergies.Count > 0)
            {
                iRow++;
                foreach (var ke in potentialEnergies)
                {
                    // Entries below 1e-12, including zero and negative values, get no row. The
                    // same test appears in the fill pass below.
                    if (ke.Value < 0.000000000001) continue;
                    else iRow++;
                }
            }
            if (kineticEnergies.Count > 0)
            {
                iRow++;
                foreach (var ke in kineticEnergies)
                {
                    if (ke.Value < 0.000000000001) continue;
                    else iRow++;
                }
            }
            if (lossEnergies.Count > 0)
            {
                iRow++;
                foreach (var ke in lossEnergies)
                {
                    if (ke.Value < 0.000000000001) continue;
                    else iRow++;
                }
            }
            if (addedEnergies.Count > 0)
            {
                iRow++;
                foreach (var ke in addedEnergies)
                {
                    if (ke.Value < 0.000000000001) continue;
                    else iRow++;
                }
            }

            // Creates the table with the counted rows; the third column exists only when bars are
            // drawn.
            Microsoft.Office.Interop.PowerPoint.Shape shp =
                slide.Shapes.AddTable(iRow, bIncludeBars ? 3 : 2,
                    -1, -1, -1, -1
                    );
            Microsoft.Office.Interop.PowerPoint.Table tbl = shp.Table;

            int iCol = 1;
            tbl.Cell(1, iCol++).Shape.TextFrame.TextRange.Text = Properties.Resources.Owner;
            tbl.Cell(1, iCol++).Shape.TextFrame.TextRange.Text = Properties.Resources.Value;

            // Filling restarts below the headings and must follow the counting order exactly.
            iRow = 2;
            // Formats to at most six significant digits, so 0.123456789 prints as 0.123457.
            string valFormat = "g6";

            if (potentialEnergies.Count > 0)
            {
                tbl.Cell(iRow, 1).Shape.TextFrame.TextRange.Text = Properties.Resources.WPot;
                // The group row shows the collection's own Sum, not a total of the rows listed
                // under it.
                tbl.Cell(iRow, 2).Shape.TextFrame.TextRange.Font.Bold = Core.MsoTriState.msoTrue;
                tbl.Cell(iRow, 2).Shape.TextFrame.TextRange.Text = potentialEnergies.Sum.ToString(valFormat);
                iRow++;
                foreach (var ke in potentialEnergies)
                {
                    if (ke.Value < 0.000000000001) continue;
                    else
                    {
                        // Resets to column 1 for each entry row: the comment goes in column 1 and
                        // the value in column 2.
                        iCol = 1;
                        tbl.Cell(iRow, iCol++).Shape.TextFrame.TextRange.Text = ke.Comment;
                        tbl.Cell(iRow, iCol++).Shape.TextFrame.TextRange.Text = ke.Value.ToString(valFormat);
                        if (bIncludeBars)
                        {
                            // The bar goes in column 3 of the current row. The value is cast to
                            // float, and each group uses its own colour.
                            DrawCellBar(slide, tbl, iRow , 3, (float)ke.Value, Color.Green);
                        }
                        iRow++;
                    }
                }  
            }

            if (kineticEnergies.Count > 0)
            {
                tbl.Cell(iRow, 1).Shape.TextFrame.TextRange.Text = Properties.Resources.WKin;
                tbl.Cell(iRow, 2).Shape.TextFrame.TextRange.Font.Bold = Core.MsoTriState.msoTrue;
                tbl.Cell(iRow, 2).Shape.TextFrame.TextRange.Text = kineticEnergies.Sum.ToString(valFormat);
                iRow++;
                foreach (var ke in kineticEnergies)
                {
                    if (ke.Value < 0.000000000001) continue;
                    else
                    {
                        iCol = 1;
                        tbl.Cell(iRow, iCol++).Shape.TextFrame.TextRange.Text = ke.Comment;
                        tbl.Cell(iRow, iCol++).Shape.TextFrame.TextRange.Text = ke.Value.ToString(valFormat);
                        if (bIncludeBars)
                        {
                            // Kinetic entries are drawn in blue, using the same row and column
                            // scheme as the potential group.
                            DrawCellBar(slide, tbl, iRow , 3, (float)ke.Value, Color.Blue);
                        }
                        iRow++;
                    }
                }
            }

            if (lossEnergies.Count > 0)
            {
                tbl.Cell(iRow, 1).Shape.TextFrame.TextRange.Text = Properties.Resources.WLoss;
                tbl.Cell(iRow, 2).Shape.TextFrame.TextRange.Font.Bold = Core.MsoTriState.msoTrue;
                tbl.Cell(iRow, 2).Shape.TextFrame.TextRange.Text = lossEnergies.Sum.ToString(valFormat);
                iRow++;
                foreach (var ke in lossEnergies)
                {
                    if (ke.Value < 0.000000000001) continue;
                    else
                    {
                        iCol = 1;
                        tbl.Cell(iRow, iCol++).Shape.TextFrame.TextRange.Text = ke.Comment;
                        tbl.Cell(iRow, iCol++).Shape.TextFrame.TextRange.Text = ke.Value.ToString(valFormat);
                        if (bIncludeBars)
                        {
                            // Loss entries are drawn in orange.
                            DrawCellBar(slide, tbl, iRow , 3, (float)ke.Value, Color.Orange);
                        }
                        iRow++;
                    }
                }
            }

            if (addedEnergies.Count > 0)
            {
                tbl.Cell(iRow, 1).Shape.TextFrame.TextRange.Text = Properties.Resources.WAdd;
                tbl.Cell(iRow, 2).Shape.TextFrame.TextRange.Font.Bold = Core.MsoTriState.msoTrue;
                tbl.Cell(iRow, 2).Shape.TextFrame.TextRange.Text = addedEnergies.Sum.ToString(valFormat);
                iRow++;
                foreach (var ke in addedEnergies)
                {
                    if (ke.Value < 0.000000000001) continue;
                    else
                    {
                        iCol = 1;
                        tbl.Cell(iRow, iCol++).Shape.TextFrame.TextRange.Text = ke.Comment;
                        tbl.Cell(iRow, iCol++).Shape.TextFrame.TextRange.Text = ke.Value.ToString(valFormat);
                        if (bIncludeBars)
                        {
                            // Added entries are drawn in light blue.
                            DrawCellBar(slide, tbl, iRow, 3, (float)ke.Value, Color.LightBlue);
                        }
                        iRow++;
                    }
                }
            }
            // Selects the new table, replacing whatever was selected before.
            shp.Select(Core.MsoTriState.msoTrue);
        }
    }
}
