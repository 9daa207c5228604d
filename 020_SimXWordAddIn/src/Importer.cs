/*
 * Inserts a title paragraph and a picture from a file into a Word document, either at the
 * document's end or at the current selection, then moves the selection past the picture. The
 * single-series chart call wraps its Y values in a list and hands them to another CreateChart
 * overload.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Linq;




namespace SimXWordAddIn
{
    partial class Importer
    {

        public void CreateImage(Document doc, string title, string fileName, bool bAppend)
        {
            Range rng = null;
            int start;
            InlineShape p;
            if (bAppend == true)
            {
                object missing = Type.Missing;
                object missing2 = Type.Missing;
                // With both arguments missing, Range covers the whole document, so text inserted
                // after it lands at the end.
                rng = doc.Range(ref missing, ref missing2);
                missing2 = Type.Missing;
                missing = Type.Missing;
                rng.MoveEnd(ref missing2, ref missing);
            }
            else
            {
                Selection sel;
                sel = doc.Application.Selection;
                rng = sel.Range;
            }
            rng.InsertAfter(title);
            rng.InsertParagraphAfter();
            // The end is read after the title's paragraph mark and before the picture's own mark
            // is added, so the picture goes at the start of the new paragraph.
            start = rng.End;
            rng.InsertParagraphAfter();
            // Collapsing to a single point makes AddPicture insert rather than replace existing
            // text.
            rng.SetRange(start, start);
            p = rng.InlineShapes.AddPicture(fileName, Type.Missing, Type.Missing, Type.Missing);
            rng.Select();
            Selection sel1;
            sel1 = doc.Application.Selection;
            // Moving the selection to the next line leaves the cursor after the picture.
            sel1.GoToNext(WdGoToItem.wdGoToLine);
            if (bAppend == true)
            {
                object missing = Type.Missing;
                object missing2 = Type.Missing;
                rng = doc.Range(ref missing, ref missing2);
                missing2 = Type.Missing;
                missing = Type.Missing;
                rng.MoveEnd(ref missing2, ref missing);
                // In append mode, an empty paragraph after the picture separates it from later
                // content.
                rng.InsertParagraphAfter();
            }
        }

        public void CreateChart(Document doc, string title, dynamic XValues, dynamic YValues, bool bAppend)
        {
            List<dynamic> tmp = new List<dynamic>();
            // A single Y series becomes a one-item list.
            tmp.Add(YValues);

            CreateChart(doc, title, XValues, tmp, bAppend);
        }

    }

}
