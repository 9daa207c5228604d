using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using SimX39;

namespace SimXPowerPointAddIn
{
    partial class Importer
    {
        public void CreateResultsTable(Slide slide, string title, dynamic d)
        {
            dynamic results = d.Results;
            List<dynamic> resultsAsList = new List<dynamic>();


            foreach (dynamic value in results)
            {

                // A nonzero property value means the flag is set; protected and hidden results are
                // left out.
                if (value.GetProperty(SimProperty.simIsProtected) != 0)
                {
                    continue;
                }
                if (value.GetProperty(SimProperty.simIsHidden) != 0)
                {
                    continue;
                }


                // A result's identifier relative to d equals its bare name only when it belongs
                // directly to d, so results of sub-components are skipped.
                if (value.GetRelIdent(d) == value.Name)
                {
                    resultsAsList.Add(value);
                }

            }


            // With no matching results the table still gets its heading row, since AddTable
            // receives rows + 1.
            var rows = resultsAsList.Count;

            // Add a table with four columns
            // and one extra rows for the table heading.
            var shape = slide.Shapes.AddTable(rows + 1, 4,
            -1f, -1f, -1f, -1f);

            // Fill the table.
            var table = shape.Table;

            // Make the Comment column twice as wide.
            table.Columns[1].Width += table.Columns[1].Width;

            // Shrink the Name and Unit columns.
            table.Columns[2].Width -= (table.Columns[1].Width / 4);
            // Column 1 was already doubled, so each cut is half its original width: with 100 each,
            // widths become 200, 50, 50, 100, keeping the 400 total.
            table.Columns[3].Width -= (table.Columns[1].Width / 4);

            // Add the column titles
            table.Cell(1, 1).Shape.TextFrame.TextRange.Text = "Comment";
            table.Cell(1, 2).Shape.TextFrame.TextRange.Text = "Name";
            table.Cell(1, 3).Shape.TextFrame.TextRange.Text = "Unit";
            table.Cell(1, 4).Shape.TextFrame.TextRange.Text = "Current Value";

            // Table cells are 1-based and row 1 holds the headings.
            int currentRow = 2;
            foreach (dynamic result in resultsAsList)
            {
                table.Cell(currentRow, 1).Shape.TextFrame.TextRange.Text = result.Comment;
                table.Cell(currentRow, 2).Shape.TextFrame.TextRange.Text = result.Name;
                table.Cell(currentRow, 3).Shape.TextFrame.TextRange.Text = result.Unit;
                table.Cell(currentRow, 4).Shape.TextFrame.TextRange.Text = result.ValueString;
                currentRow++;
            }

            shape.Select();


        }

    }
}
