/*
 * Builds a PowerPoint table on a slide that lists the visible parameters of a simulation entity.
 * Parameters are first filtered into a list, and its count sets the table's row count; the table
 * is then tagged, resized, titled and filled row by row, and finally selected.
 */
using System;
using System.Collections.Generic;
using Ppt = Microsoft.Office.Interop.PowerPoint;
using SimX39;

namespace SimXPowerPointAddIn
{
    partial class Importer
    {
        /// <summary>
        /// Creates a new table with all parameter comments, names, units and values of the given model.
        /// </summary>
        /// <param name="slide">Slide to add the table to</param>
        /// <param name="title">Title of the table (not used)</param>
        /// <param name="d">SimulationX entity, which contains the relevant parameters</param>
        public void CreateParametersTable(Ppt.Slide slide, String title, dynamic d)
        {
            List<dynamic> params1 = new List<dynamic>();

            foreach (dynamic parameter in d.Parameters)
            {
                // A nonzero property value marks a parameter as protected here, or as hidden in
                // the next check, and either one is left out of the table.
                if (parameter.GetProperty(SimProperty.simIsProtected) != 0)
                    continue;
                if (parameter.GetProperty(SimProperty.simIsHidden) != 0)
                    continue;

                // Only keep entities whose relative identifier equals their name
                if (parameter.GetRelIdent(d) != parameter.Name)
                    continue;

                params1.Add(parameter);
            }

            // The table gets two rows more than this, one for the title and one for the headers,
            // so 5 kept parameters make a 7-row table.
            int iRow = params1.Count;

            // The -1 arguments leave the table's position and size to PowerPoint's defaults.
            Ppt.Shape tableShape = slide.Shapes.AddTable(iRow + 2, 4, -1, -1, -1, -1);
            Ppt.Table tabelle = tableShape.Table;

            // The alternative text tags the shape with the entity's identifier, or with its name
            // when that identifier is blank.
            dynamic altName = d.GetRelIdent(d.Document);
            if (String.IsNullOrEmpty(altName.Trim()))
                altName = d.Name;

            tableShape.AlternativeText = "parameters:" + altName;

            //Resize Table for better increasing size:
            tabelle.Columns[1].Width += tabelle.Columns[1].Width;
            // Column 1 was just doubled, so with an original width of 100, columns 2 and 3 each
            // lose 50, column 4 gains 100, and the table moves 50 to the left.
            tabelle.Columns[2].Width -= tabelle.Columns[1].Width / 4;
            tabelle.Columns[3].Width -= tabelle.Columns[1].Width / 4;
            tabelle.Columns[4].Width += tabelle.Columns[1].Width / 2;
            tableShape.IncrementLeft(-tabelle.Columns[1].Width / 4);

            string documentName = d.GetRelIdent(d.Document);
            // An empty identifier is shown as "Global Parameters" in the title row.
            if (documentName.Length == 0)
                documentName = "Global Parameters";

            tabelle.Cell(1, 1).Shape.TextFrame.TextRange.Text = documentName;
            // The merge makes the title span all four columns.
            tabelle.Cell(1, 1).Merge(tabelle.Cell(1, 4));
            tabelle.Cell(2, 1).Shape.TextFrame.TextRange.Text = "Comment";
            tabelle.Cell(2, 2).Shape.TextFrame.TextRange.Text = "Name";
            tabelle.Cell(2, 3).Shape.TextFrame.TextRange.Text = "Unit";
            tabelle.Cell(2, 4).Shape.TextFrame.TextRange.Text = "Value";
            for (int i = 1; i <= 4; i++)
            {
                tabelle.Cell(2, i).Shape.TextFrame.TextRange.Font.Italic = Microsoft.Office.Core.MsoTriState.msoTrue;
            }

            // Data rows start at row 3, below the title and header rows, in the order the
            // parameters were collected.
            int counter = 3;
            foreach (dynamic p in params1)
            {
                tabelle.Cell(counter, 1).Shape.TextFrame.TextRange.Text = p.Comment;
                tabelle.Cell(counter, 2).Shape.TextFrame.TextRange.Text = p.Name;
                tabelle.Cell(counter, 3).Shape.TextFrame.TextRange.Text = p.Unit;
                // Only the value is converted with ToString; the other cells take the dynamic
                // values as they are.
                tabelle.Cell(counter, 4).Shape.TextFrame.TextRange.Text = p.Value.ToString();
                counter++;
            }

            tableShape.Select(Microsoft.Office.Core.MsoTriState.msoTrue);
        }
    }
}
