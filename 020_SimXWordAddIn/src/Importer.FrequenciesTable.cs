/*
 * Builds a Word table of natural frequencies from a dynamic collection, placed either at a range
 * taken from the whole document or at the current selection. It inserts a title paragraph,
 * collapses the range to its end, then adds a styled table with one header row plus one row per
 * element and five columns. Elements whose Im is not positive get a "T" label and only the last
 * column filled; the others get an "f" label and every value formatted with "g6".
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Linq;

namespace SimXWordAddIn
{
    partial class Importer
    {
        public void CreateFrequenciesTable(Microsoft.Office.Interop.Word.Document doc, string title, dynamic naturalFrequenciesObject,  bool bAppend)
        {
            Microsoft.Office.Interop.Word.Range objRange = null;
            if (bAppend)
            {
                // append at the end of the document
                object objMissing = System.Reflection.Missing.Value;
                objRange = doc.Range(ref objMissing, ref objMissing);
                objRange.MoveEnd(ref objMissing, ref objMissing);
            }
            else
            {
                // insert in current position of the cursor and move to that position
                Selection objSelection = doc.Application.Selection;
                objRange = objSelection.Range;
            }

            objRange.InsertParagraphAfter();
            objRange.InsertAfter(title);
            objRange.InsertParagraphAfter();
            // Collapsing to the end makes the table follow the title; Word's Tables.Add replaces a
            // range that is not collapsed.
            objRange.SetRange(objRange.End, objRange.End);
            int objectLength = naturalFrequenciesObject.Count;
            // One extra row holds the header, so three elements give a 4 by 5 table.
            Table table1 = objRange.Tables.Add(objRange, objectLength + 1, 5);
            object builtIn1 = WdBuiltinStyle.wdStyleTableLightShadingAccent1;
            table1.Style = builtIn1;
            table1.Columns.DistributeWidth();
           
            int col = 1;
            Microsoft.Office.Interop.Word.Range range1 = table1.Cell(1,col++).Range;
            range1.Text = SimXWordAddIn.Properties.Resources.Number;
            
            table1.Cell(1, col++).Range.Text = SimXWordAddIn.Properties.Resources.fDamped;
            table1.Cell(1, col++).Range.Text = SimXWordAddIn.Properties.Resources.fUndamped;
            table1.Cell(1, col++).Range.Text = SimXWordAddIn.Properties.Resources.D;
            table1.Cell(1, col++).Range.Text = SimXWordAddIn.Properties.Resources.T;

            // Data rows start below the header row.
            int row = 2;
            // Separate counters number the f and T labels independently, so Im values 2, -1, 3
            // yield f1, T1, f2.
            int i = 1; 
            int j = 1;
            
            foreach (var element in naturalFrequenciesObject)
            {
                int col1 = 1;
                string format = "g6";
                string ord;
                if (element.Im <= 0)
                {
                    ord = "T" + j;
                    j++;
                }
                else
                {
                    ord = "f" + i;
                    i++;
                }

                table1.Cell(row, col1++).Range.Text = ord;
                if (element.Im <= 0)
                {
                    // The blank cells still advance col1, so T always lands in column 5.
                    table1.Cell(row, col1++).Range.Text = "";
                    table1.Cell(row, col1++).Range.Text = "";
                    table1.Cell(row, col1++).Range.Text = "";
                }
                else
                {
                    table1.Cell(row, col1++).Range.Text = element.fDamped.ToString(format);
                    table1.Cell(row, col1++).Range.Text = element.fUndamped.ToString(format);
                    table1.Cell(row, col1++).Range.Text = element.D.ToString(format);
                }

                table1.Cell(row, col1++).Range.Text = element.T.ToString(format);

                row++;
                
            }
            // Only cursor insertion leaves the new table selected.
            if (!bAppend)
                table1.Select();
        }
    }
}
