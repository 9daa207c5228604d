/*
 * Builds a Word table listing the visible parameters of a SimX object, placed either at the end of
 * the document or at the current selection. CreateParametersTable first inserts an optional title.
 * It then collects the parameters that are neither protected nor hidden and whose identifier
 * relative to the object is just their own name. Next it fills a four-column table with a header
 * row and one row per kept parameter, tagging the table's description with the object's
 * identifier. Finally it moves the selection below the table and, in append mode, adds a trailing
 * paragraph.
 */
using SimX39;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using SimXWordAddIn.Properties;
using SimXWordAddIn;


namespace SimXWordAddIn
{
    partial class Importer //Importer-Klasse
    {
        public void CreateParametersTable(Microsoft.Office.Interop.Word.Document doc, string title, dynamic d, bool bAppend)
        {
            Microsoft.Office.Interop.Word.Range Rng = null;

            // When appending, the range covers the whole document and is moved to its end;
            // otherwise the table goes at the user's selection.
            if (bAppend)
            {
                Rng = doc.Range();
                Rng.MoveEnd(Type.Missing, Type.Missing);
            }
            else
            {
                Selection Selection =
                    doc.Application.Selection;
                Rng = Selection.Range;
            }

            if (title.Length > 0)
              Rng.InsertAfter(title);
            // The range is collapsed to the point recorded before the paragraph break, so the
            // table is added there instead of replacing the inserted text.
            int Idx = Rng.End;
            Rng.InsertParagraphAfter();
            Rng.SetRange(Idx, Idx);

            List<object> Properties = new List<object>();

            foreach (dynamic Parameter in d.Parameters)
                if (Parameter.GetProperty(SimProperty.simIsProtected) == 0 && Parameter.GetProperty(SimProperty.simIsHidden) == 0)
                    if (Parameter.GetRelIdent(d) == Parameter.Name)
                        Properties.Add(Parameter);

            int iPropertyCount = Properties.Count;

            // One header row plus one row per kept parameter: three parameters give a 4-by-4
            // table.
            Microsoft.Office.Interop.Word.Table table = Rng.Tables.Add(Rng, iPropertyCount + 1, 4, Type.Missing, Type.Missing);

            dynamic RelIdent = d.GetRelIdent(d.Document);
            // Falls back to the object's name when its identifier relative to its document is
            // empty or whitespace.
            if (string.IsNullOrEmpty(RelIdent.Trim()))
                RelIdent = d.Name;

            table.Descr = "parameters:" + RelIdent;

            table.Columns.DistributeWidth();
            // With each column evenly at width w, column 1 becomes 2w and columns 2 and 3 each
            // lose w/2, giving 2w, w/2, w/2, w.
            table.Columns[1].Width = table.Columns[1].Width + table.Columns[1].Width;
            table.Columns[2].Width = table.Columns[2].Width - (table.Columns[1].Width / 4);
            table.Columns[3].Width = table.Columns[3].Width - (table.Columns[1].Width / 4);
            table.Style = Microsoft.Office.Interop.Word.WdBuiltinStyle.wdStyleTableLightShadingAccent1;

            table.Cell(1, 1).ID = "Comment";
            table.Cell(1, 2).ID = "Name";
            table.Cell(1, 3).ID = "Unit";
            table.Cell(1, 4).ID = "Value";

            table.Cell(1, 1).Range.Text = Resources.Comment;
            table.Cell(1, 2).Range.Text = Resources.Name;
            table.Cell(1, 3).Range.Text = Resources.Unit;
            table.Cell(1, 4).Range.Text = Resources.Value;

            int Index = 2;
            foreach (dynamic Parameter in Properties)
            {
                Microsoft.Office.Interop.Word.Range rng;
                rng = table.Cell(Index, 1).Range;
                rng.Text = Parameter.Comment;
                rng = table.Cell(Index, 2).Range;
                rng.Text = Parameter.Name;
                rng = table.Cell(Index, 3).Range;
                rng.Text = Parameter.Unit;

                string txt = Parameter.Value.ToString();
                // For enumerations the current item's name replaces the value, with True/False
                // written in lower case; without a current item the value text stays.
                if (Parameter.IsA(SimEntityClass.simEnumeration) > 0)
                {
                    if (Parameter.Current != null)
                    {
                        txt = Parameter.Current.Name;
                        if (txt == "True" || txt == "true")
                        {
                            txt = "true";
                        }
                        else if (txt == "False" || txt=="false")
                        {
                            txt = "false";
                        }
                    }
                }

                table.Cell(Index, 4).Range.Text = txt;

                Index++;
            }
            table.AutoFitBehavior(WdAutoFitBehavior.wdAutoFitWindow);
            // Selecting the last cell and moving down two lines leaves the cursor below the table.
            table.Cell(iPropertyCount + 1, 4).Range.Select();
            Selection Sel = doc.Application.Selection;
            Sel.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToLine);
            Sel.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToLine);

            if (bAppend)
            {
                Rng = doc.Range(Type.Missing, Type.Missing);
                Rng.MoveEnd(Type.Missing, Type.Missing);
                Rng.InsertParagraphAfter();
            }
        }
    }
}
