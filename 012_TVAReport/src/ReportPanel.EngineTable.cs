/*
 * Writes an engine's data into a DocX document as two tables. The first is a seven-row summary of
 * the engine's dimensions and type. The second lists cylinder names and firing angles in degrees.
 * EngineTable wraps one Engine and does all its work in GetTable, which inserts the summary, a
 * blank paragraph and then the cylinder table, in that order. The cylinder table's layout depends
 * on whether the first cylinder is a V cylinder. When the engine has no cylinder list, the table
 * is filled with evenly spaced angles instead. The ReportPanel part only declares a progress
 * handler signature.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TVAReport.Tables;

namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {
        /// <summary>
        /// Handler signature for progress notifications that carry a ProgressEventArgs.
        /// </summary>
        public delegate void ProgressChanged(object sender, ProgressEventArgs e);

    }
}

namespace TVAReport.Tables
{
    public class EngineTable
    {
        /// <summary>
        /// The engine whose values fill both tables; GetTable checks it for null before use.
        /// </summary>
        Engine _engine;
        Novacode.Table _table;

        public bool Visible
        {
            get { return _bVisible; }
            set { _bVisible = value; }
        }

        public string Engine { get { return _engine.Name; } }
        public double Bore { get {return _engine.Bore;} }
        public double Stroke { get {return _engine.Stroke;} }
        public double OscillatingMass { get {return _engine.OscillatingMass;} }
        public double CrankRatio { get {return 0;} }

        /// <summary>
        /// Column count of the summary table: label, value and unit.
        /// </summary>
        int _iColumns = 3;
        private bool _bVisible = true;

        public EngineTable(Engine engine)
        {
            _engine = engine;
        }

        public Novacode.Table GetTable(Novacode.DocX document)
        {
            if (_engine == null)
            {
                return document.InsertTable(0, 0);
            }
            
            // Seven rows, one for each label filled below, from "Engine:" down to "Number of
            // Strokes".
            _table = document.AddTable(7, _iColumns);
            _table.Alignment = Novacode.Alignment.left;
            _table.AutoFit = Novacode.AutoFit.Contents;
            _table.Design = Novacode.TableDesign.TableGrid;
            Novacode.Table t = document.InsertTable(_table);

            int row = 0;
            // Merges the value and unit cells of the first row so the engine description can span
            // both.
            t.Rows[row].MergeCells(1, 2);
            t.Rows[row].Cells[0].Paragraphs.First().Append("Engine:").Bold().FontSize(9);
            t.Rows[row].Cells[1].Paragraphs.First().Append(_engine.GetDescription()).Bold().FontSize(9);

            row++;
            t.Rows[row].Cells[0].Paragraphs.First().Append("Bore").FontSize(9);
            // Bore is multiplied by 1000 and labelled mm, so a stored value of 0.086 is shown as
            // 86.
            t.Rows[row].Cells[1].Paragraphs.First().Append((_engine.Bore * 1000).ToString()).FontSize(9);
            // The post-increment moves to the next row only after the unit cell is written.
            t.Rows[row++].Cells[2].Paragraphs.First().Append("mm").FontSize(9);

            t.Rows[row].Cells[0].Paragraphs.First().Append("Stroke").FontSize(9);
            t.Rows[row].Cells[1].Paragraphs.First().Append((_engine.Stroke * 1000).ToString()).FontSize(9);
            t.Rows[row++].Cells[2].Paragraphs.First().Append("mm").FontSize(9);
            
            t.Rows[row].Cells[0].Paragraphs.First().Append("Oscillating mass").FontSize(9);
            t.Rows[row].Cells[1].Paragraphs.First().Append(_engine.OscillatingMass.ToString()).FontSize(9);
            t.Rows[row++].Cells[2].Paragraphs.First().Append("kg").FontSize(9);
            
            t.Rows[row].Cells[0].Paragraphs.First().Append("Crank ratio").FontSize(9);
            t.Rows[row++].Cells[1].Paragraphs.First().Append(_engine.Lambda.ToString()).FontSize(9);
            
            t.Rows[row].Cells[0].Paragraphs.First().Append("Design").FontSize(9);
            t.Rows[row++].Cells[1].Paragraphs.First().Append(_engine.TypeOfEngine).FontSize(9);
            
            t.Rows[row].Cells[0].Paragraphs.First().Append("Number of Strokes").FontSize(9);
            t.Rows[row].Cells[1].Paragraphs.First().Append(_engine.NumberOfStrokes.ToString()).FontSize(9);

            document.InsertParagraph();

            Boolean bDisplayDescriptions = false;
            // A V layout needs four columns: name, bank A angle, bank B angle and description. It
            // also needs an extra sub-header row, so it has Count + 3 rows. Other layouts have
            // Count + 2 rows: the header, the "deg" row and one row per cylinder.
            if (_engine.Cylinders.Count > 0)
            {
                if (_engine.Cylinders[0].IsVCylinder) 
                {
                    _table = document.AddTable(_engine.Cylinders.Count + 3, 4);
                    bDisplayDescriptions = true;
                }
                else
                {
                    _table = document.AddTable(_engine.Cylinders.Count + 2, 3);
                }
            } 
            else
            {
                _table = document.AddTable(_engine.NumberOfCylinders + 2, 3);
            }

            t = document.InsertTable(_table);
            row = 0;
            t.Rows[row].Cells[0].Paragraphs.First().Append("Name").Bold().FontSize(9);
            t.Rows[row].Cells[1].Paragraphs.First().Append("Firing Angles").Bold().FontSize(9);
            // The merge comes before the Description text is appended, so index 2 then refers to
            // the cell after the merged pair.
            if (bDisplayDescriptions) t.Rows[row].MergeCells(1, 2);
            t.Rows[row++].Cells[2].Paragraphs.First().Append("Description").Bold().FontSize(9);
            if (bDisplayDescriptions)
            {
                t.Rows[row].Cells[1].Paragraphs.First().Append("Bank A").FontSize(9);
                t.Rows[row++].Cells[2].Paragraphs.First().Append("Bank B").FontSize(9);
            }
            
            t.Rows[row].Cells[1].Paragraphs.First().Append("deg").FontSize(9);
            if (bDisplayDescriptions) t.Rows[row].MergeCells(1, 2);
            row++;

            // If any step in this loop throws, the remaining rows are left empty and the method
            // still returns.
            if (_engine.Cylinders.Count > 0)
            {
                try
                {
                    foreach (Cylinder c in _engine.Cylinders)
                    {
                        t.Rows[row].Cells[0].Paragraphs.First().Append(c.GetName()).FontSize(9);
                        // PSI values are converted from radians to whole degrees, so 1.5708
                        // becomes 90.
                        double d = Math.Round(c.PSI[0] * 180 / Math.PI, 0);
                        double d2 = Math.Round(c.PSI[1] * 180 / Math.PI, 0);
                        if (bDisplayDescriptions)
                        {
                            t.Rows[row].Cells[1].Paragraphs.First().Append(d.ToString()).FontSize(9);
                            t.Rows[row].Cells[2].Paragraphs.First().Append(d2.ToString()).FontSize(9);
                            t.Rows[row].Cells[3].Paragraphs.First().Append(c.GetDescription()).FontSize(9);
                        }
                        else
                        {
                            t.Rows[row].Cells[1].Paragraphs.First().Append($"{d}").FontSize(9);
                            t.Rows[row].Cells[2].Paragraphs.First().Append(c.GetDescription()).FontSize(9);
                        }

                        row++;
                    }
                }
                catch { }
            } 
            else 
            {
                for (int i = 0; i < _engine.NumberOfCylinders; i++)
                {
                    t.Rows[row].Cells[0].Paragraphs.First().Append(_engine.Name).FontSize(9);
                    // Without a cylinder list, the angles are spread over 4π radians (720 degrees)
                    // by the cylinder count. With four cylinders, i = 1 gives 180 and i = 3 gives
                    // 540.
                    Double psi = 4 * Math.PI / _engine.NumberOfCylinders * i;
                    psi = Math.Round(psi * 180 /Math.PI, 0);
                    t.Rows[row].Cells[1].Paragraphs.First().Append(psi.ToString()).FontSize(9);
                    t.Rows[row].Cells[2].Paragraphs.First().Append(string.Empty).FontSize(9);
                    row++;
                }
            }

            t.AutoFit = Novacode.AutoFit.Contents;
           
            // Returns the table built by AddTable for the cylinders, not the inserted table t.
            return _table;
        }
    }
}
