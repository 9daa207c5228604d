/*
 * Writes a six-column DocX table of elements: name, inertia, torsional stiffness, damping, speed
 * ratio and description. GetTable sizes the table from the visible elements, adds a bold header
 * row, then fills one row per visible element in list order. A zero value is shown as a gray dash
 * rather than as 0, and the damping cell combines up to three damping figures on separate lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Novacode;

namespace TVAReport.Tables
{
    public class TorsionalTable
    {
        private List<Element> _elements = new List<Element>();

        /// <summary>
        /// Placeholder text for cells whose value is zero.
        /// </summary>
        private readonly string _sEmpty = "-";

        private bool _bIsVisible = true;

        public List<Element> Elements
        {
            get
            {
                return _elements;
            }
            set
            {
                _elements = value;
            }
        }

        public bool Visible
        {
            get
            {
                return _bIsVisible;
            }
            set
            {
                _bIsVisible = value;
            }
        }

        public TorsionalTable()
        {
        }

        public Table GetTable(DocX document)
        {
            // Only visible elements count, so 5 elements with 2 hidden give 3 data rows plus the
            // header row.
            int rowCount = _elements.Where((Element elm) => elm.Visible).Count();

            Table table = document.AddTable(rowCount + 1, 6);
            table.Alignment = Alignment.left;
            table.Design = TableDesign.TableGrid;
            // The rows are filled through the instance that InsertTable returns.
            Table insertedTable = document.InsertTable(table);
            int row = 0;
            insertedTable.Rows[row].Cells[0].Paragraphs.First().Append("Element").FontSize(9.0).Bold();
            insertedTable.Rows[row].Cells[1].Paragraphs.First().Append("Inertia").FontSize(9.0).Bold();
            insertedTable.Rows[row].Cells[2].Paragraphs.First().Append("Torsional Stiffness").FontSize(9.0).Bold();
            insertedTable.Rows[row].Cells[3].Paragraphs.First().Append("Damping").FontSize(9.0).Bold();
            // FontSize, Script and Bold apply to the most recently appended run, so only the 12 is
            // subscripted after the plain "Ratio: i" text.
            insertedTable.Rows[row].Cells[4].Paragraphs.First().Append("Ratio: i").FontSize(9.0).Bold()
                .Append("12")
                .FontSize(9.0)
                .Script(Script.subscript)
                .Bold();
            insertedTable.Rows[row].Cells[5].Paragraphs.First().Append("Description").FontSize(9.0).Bold();
            row++;
            foreach (Element elm in _elements)
            {
                // Hidden elements are skipped without advancing row, keeping the rows contiguous
                // with the count used to size the table.
                if (!elm.Visible)
                {
                    continue;
                }

                insertedTable.Rows[row].Cells[0].Paragraphs.First().Append(elm.Name.ToString()).FontSize(9.0);
                if (elm.Inertia != 0.0)
                {
                    // Inertia is rounded to three decimals and followed by its unit string.
                    insertedTable.Rows[row].Cells[1].Paragraphs.First().Append(string.Format("{0} {1}", Math.Round(elm.Inertia, 3).ToString(), elm.UnitInertia)).FontSize(9.0);
                }
                else
                {
                    insertedTable.Rows[row].Cells[1].Paragraphs.First().Append(_sEmpty).Color(Color.Gray).FontSize(9.0);
                }

                if (elm.Stiffness != 0.0)
                {
                    insertedTable.Rows[row].Cells[2].Paragraphs.First().Append(Helper.FormatValue(Helper.KindOfColumn.TorsionalStiffness, elm.Stiffness) + " " + elm.UnitStiffness).FontSize(9.0);
                }
                else
                {
                    insertedTable.Rows[row].Cells[2].Paragraphs.First().Append(_sEmpty).Color(Color.Gray).FontSize(9.0);
                }

                // The dash appears only when all three damping values are zero; otherwise each
                // non-zero one is written.
                if (elm.Damping == 0.0 && elm.PsiDamping == 0.0 && elm.LehrDamping == 0.0)
                {
                    insertedTable.Rows[row].Cells[3].Paragraphs.First().Append(_sEmpty).Color(Color.Gray).FontSize(9.0);
                }
                else
                {
                    if (elm.Damping != 0.0)
                    {
                        insertedTable.Rows[row].Cells[3].Paragraphs.First().Append(string.Format("{0} {1}", Math.Round(elm.Damping, 2).ToString(), elm.UnitDamping)).FontSize(9.0);
                    }

                    if (elm.PsiDamping != 0.0)
                    {
                        if (elm.Damping == 0.0)
                        {
                            insertedTable.Rows[row].Cells[3].Paragraphs.Last().Append(string.Format("psi = {0}", Math.Round(elm.PsiDamping, 2).ToString())).FontSize(9.0);
                        }
                        else
                        {
                            // AppendLine is used only when an earlier damping figure is already in
                            // the cell, so the first figure never starts on a new line: Damping 0,
                            // psi 0.3 and D 0.05 give psi = 0.3 with D = 0.05 below it.
                            insertedTable.Rows[row].Cells[3].Paragraphs.Last().AppendLine(string.Format("psi = {0}", Math.Round(elm.PsiDamping, 2).ToString())).FontSize(9.0);
                        }
                    }

                    if (elm.LehrDamping != 0.0)
                    {
                        // D goes on a new line if either of the earlier figures was written.
                        if (elm.Damping != 0.0 || elm.PsiDamping != 0.0)
                        {
                            insertedTable.Rows[row].Cells[3].Paragraphs.Last().AppendLine(string.Format("D = {0}", Math.Round(elm.LehrDamping, 2).ToString())).FontSize(9.0);
                        }
                        else
                        {
                            insertedTable.Rows[row].Cells[3].Paragraphs.Last().Append(string.Format("D = {0}", Math.Round(elm.LehrDamping, 2).ToString())).FontSize(9.0);
                        }
                    }
                }

                if (elm.SpeedRatio != 0.0)
                {
                    insertedTable.Rows[row].Cells[4].Paragraphs.First().Append(Math.Round(elm.SpeedRatio, 2).ToString()).FontSize(9.0);
                }
                else
                {
                    insertedTable.Rows[row].Cells[4].Paragraphs.First().Append(_sEmpty).Color(Color.Gray).FontSize(9.0);
                }

                // An empty description leaves the cell blank rather than showing the dash.
                if (elm.Description.Length > 0)
                {
                    insertedTable.Rows[row].Cells[5].Paragraphs.First().Append(elm.Description).FontSize(9.0);
                }

                row++;
            }

            // Autofit is applied after all text is in, so column widths follow the content.
            insertedTable.AutoFit = AutoFit.Contents;
            return table;
        }
    }
}
