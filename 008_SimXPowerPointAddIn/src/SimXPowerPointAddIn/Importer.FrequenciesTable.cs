/*
 * Builds a five-column PowerPoint table on the given slide from a dynamic collection of natural
 * frequencies, with a header row followed by one row per entry in enumeration order. Entries whose
 * imaginary part is not positive get a "T" label and only a T value. All other entries get an "f"
 * label plus damped frequency, undamped frequency, D and T values, each formatted to six
 * significant digits. The new table is selected once it is filled.
 */
using System.IO.Compression;
using System.Linq;
using System.Runtime.Remoting;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ppt = Microsoft.Office.Interop.PowerPoint;
using System.Windows.Forms;
using SimXPowerPointAddIn.Properties;

namespace SimXPowerPointAddIn
{
    partial class Importer
    {
        public void CreateFrequenciesTable(ppt.Slide slide, string title, dynamic naturalFrequenciesObject)
        {

            dynamic naturalFrequencies = naturalFrequenciesObject;
            // The collection must expose Count at runtime; the table gets one extra row for the
            // header, so an empty collection yields a header-only table.
            int numberOfNaturalFrequencies = naturalFrequencies.Count;

            // add table for frequency values
            ppt.Shape frequenciesShape = slide.Shapes.AddTable(
                NumRows: numberOfNaturalFrequencies + 1,
                NumColumns: 5);


            // copy old value and write it back to reflect the changes in the column width
            ppt.Table frequenciesShapeTable = frequenciesShape.Table;
            // A first column 200 points wide ends up 100 points wide.
            frequenciesShapeTable.Columns[1].Width -= frequenciesShapeTable.Columns[1].Width / 2;

            // table header - row 1
            frequenciesShapeTable.Cell(1, 1).Shape.TextFrame.TextRange.Text = Resources.Number;
            frequenciesShapeTable.Cell(1, 2).Shape.TextFrame.TextRange.Text = Resources.fDamped;
            frequenciesShapeTable.Cell(1, 3).Shape.TextFrame.TextRange.Text = Resources.fUndamped;
            frequenciesShapeTable.Cell(1, 4).Shape.TextFrame.TextRange.Text = Resources.D;
            frequenciesShapeTable.Cell(1, 5).Shape.TextFrame.TextRange.Text = Resources.T;

            int rowIndex = 2;
            int frequencyCounter = 1;
            int peseudoModeCounter = 1; // counts through modes whose imaginary part is not positive
            foreach (dynamic row in naturalFrequencies)
            {
                int columnIndex = 1;


                // row header
                string rowHeader;
                // The two counters number the labels independently, so entries with imaginary
                // parts 1, -0.5 and 2 are labelled f1, T1 and f2.
                if (row.Im <= 0)
                {
                    rowHeader = "T" + (peseudoModeCounter++).ToString();
                }
                else
                {
                    rowHeader = "f" + (frequencyCounter++).ToString();
                }

                ppt.Shape cell1 = frequenciesShapeTable.Cell(rowIndex, columnIndex++).Shape;
                cell1.TextFrame.TextRange.Text = rowHeader;

                // Both branches advance columnIndex by exactly three, so the T value below always
                // lands in column 5.
                if (row.Im <= 0)
                {
                    ppt.Shape emptyCells3456 = frequenciesShapeTable.Cell(rowIndex, columnIndex++).Shape;
                    ppt.Shape emptyCell4 = frequenciesShapeTable.Cell(rowIndex, columnIndex++).Shape;
                    ppt.Shape emptyCell5 = frequenciesShapeTable.Cell(rowIndex, columnIndex++).Shape;

                    emptyCells3456.TextFrame.TextRange.Text = "";
                    emptyCell4.TextFrame.TextRange.Text = "";
                    emptyCell5.TextFrame.TextRange.Text = "";
                }
                else
                {
                    ppt.Shape fDampedCell = frequenciesShapeTable.Cell(rowIndex, columnIndex++).Shape;
                    // "g6" keeps six significant digits, so 1234.5678 becomes "1234.57"; the
                    // dynamic values must accept a format string at runtime.
                    fDampedCell.TextFrame.TextRange.Text = row.fDamped.ToString("g6");

                    ppt.Shape fUndampedCell = frequenciesShapeTable.Cell(rowIndex, columnIndex++).Shape;
                    fUndampedCell.TextFrame.TextRange.Text = row.fUndamped.ToString("g6");

                    ppt.Shape DCell = frequenciesShapeTable.Cell(rowIndex, columnIndex++).Shape;
                    DCell.TextFrame.TextRange.Text = row.D.ToString("g6");
                }

                ppt.Shape TCell = frequenciesShapeTable.Cell(rowIndex, columnIndex++).Shape;
                TCell.TextFrame.TextRange.Text = row.T.ToString("g6");


                // Rows are filled in enumeration order, starting below the header at row 2.
                rowIndex++;
            }

            // select the new table
            frequenciesShape.Select(MsoTriState.msoTrue);
        }
    }
}
