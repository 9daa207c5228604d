/*
 * Builds a Word table of the results of a dynamic simulation object, either at the document end or
 * at the current selection. An optional title goes in first, then a paragraph break, and the table
 * is placed at a collapsed range at the title's end. Results are filtered in a first pass so the
 * table can be sized before it is filled. The table's description carries the object's identifier,
 * and the header cells get fixed IDs.
 */
namespace SimXWordAddIn
{
    using System;
    using SimX39;
    using System.Collections.Generic;
    using Word = Microsoft.Office.Interop.Word;

    partial class Importer
    {
        public void CreateResultsTable (Word.Document doc, string title, dynamic d, bool bAppend)
        {
            Word.Range rng = null;
            // When appending, the range spans the whole document, so the title is inserted at its
            // end.
            if (bAppend)
            {
                rng = doc.Range();
                rng.MoveEnd();
            }
            else
            {
                Word.Selection selection = doc.Application.Selection;
                rng = selection.Range;
            }
            if (title.Length > 0)
            {
                rng.InsertAfter (title);
            }
            // Collapsing to the title's end, before the new paragraph mark, gives Tables.Add an
            // empty range to work from.
            int pos = rng.End;
            rng.InsertParagraphAfter();
            rng.SetRange (pos, pos);
            List<object> found = new List<object>();
            foreach (var r in d.Results)
            {
                if (r.GetProperty (SimProperty.simIsProtected) != 0)
                {
                    continue;
                }
                if (r.GetProperty (SimProperty.simIsHidden) != 0)
                {
                    continue;
                }
                // A result is listed only if its identifier relative to d equals its own name.
                if (r.GetRelIdent (d) == r.Name)
                {
                    found.Add (r);
                }
            }
            int count = found.Count;
            Word.Table resultsTable;
            // One header row plus one row per result: 3 results give 4 rows of 4 columns.
            resultsTable = rng.Tables.Add (rng, count + 1, 4);
            resultsTable.Columns.DistributeWidth();
            // Column 1 is doubled. With widths of 100 it becomes 200, and columns 2 and 3 then
            // each lose 200 / 4 = 50.
            resultsTable.Columns[1].Width += resultsTable.Columns[1].Width;
            resultsTable.Columns[2].Width -= resultsTable.Columns[1].Width / 4;
            resultsTable.Columns[3].Width -= resultsTable.Columns[1].Width / 4;
            resultsTable.Style = Word.WdBuiltinStyle.wdStyleTableLightShadingAccent1;
            string name = d.GetRelIdent (d.Document);
            // A blank relative identifier falls back to the object's own name.
            if (string.IsNullOrEmpty (name.Trim()))
            {
                name = d.Name;
            }
            resultsTable.Descr = "results:" + name;
            resultsTable.Cell (1, 1).ID = "Comment";
            resultsTable.Cell (1, 2).ID = "Name";
            resultsTable.Cell (1, 3).ID = "Unit";
            resultsTable.Cell (1, 4).ID = "Value";
            resultsTable.Cell (1, 1).Range.Text = Properties.Resources.Comment;
            resultsTable.Cell (1, 2).Range.Text = Properties.Resources.Name;
            resultsTable.Cell (1, 3).Range.Text = Properties.Resources.Unit;
            resultsTable.Cell (1, 4).Range.Text = Properties.Resources.CurrentValue;
            int idx = 2;
            foreach (dynamic r in found)
            {
                resultsTable.Cell (idx, 1).Range.Text = r.Comment;
                resultsTable.Cell (idx, 2).Range.Text = r.Name;
                resultsTable.Cell (idx, 3).Range.Text = r.Unit;
                resultsTable.Cell (idx, 4).Range.Text = r.ValueString;
                idx++;
            }
            resultsTable.AutoFitBehavior (Word.WdAutoFitBehavior.wdAutoFitWindow);
            // The last value cell is selected, and the cursor is then moved down two lines from
            // it.
            resultsTable.Cell (count + 1, 4).Range.Select();
            Word.Selection sel = doc.Application.Selection;
            sel.GoToNext (Word.WdGoToItem.wdGoToLine);
            sel.GoToNext (Word.WdGoToItem.wdGoToLine);
            // Appending also ends the document with a new paragraph after the table.
            if (bAppend)
            {
                rng = doc.Range();
                rng.MoveEnd();
                rng.InsertParagraphAfter();
            }
        }
    }
}
