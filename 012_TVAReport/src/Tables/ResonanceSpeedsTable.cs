/*
 * Writes resonance-speed tables for natural frequency modes into a DocX document. For each mode it
 * lists, for every harmonic order from the order step up to OrderMax, the speed at which that
 * order meets the mode's frequency. Beside it goes the magnitude of the summed cylinder deviation
 * phasors, each rotated by the order times that cylinder's angle. The caller fills
 * NaturalFrequencies and the order settings before GetTable; the engine passed to the constructor
 * supplies cylinder angles and decides whether a second bank exists. Modes are split into tables
 * of at most four.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Novacode;

namespace TVAReport.Tables
{
    public class ResonanceSpeedsTable
    {
        private bool bIsVisible = true;

        /// <summary>
        /// Highest order listed; together with the order step it sets the number of order rows in
        /// each table.
        /// </summary>
        private int iOrderMax = 12;

        private double dMinF = 0.001;

        private double dMaxF = 500;

        private double dOrderStep = 0.5;

        /// <summary>
        /// Modes to tabulate, in output order; GetTable writes nothing when this list is empty.
        /// </summary>
        private List<Frequency> lFrequencies = new List<Frequency>();

        /// <summary>
        /// Cylinder layout source: its concrete type decides one or two banks, and GetCylinder maps
        /// each deviation ident to its cylinders.
        /// </summary>
        private Engine engine;

        private object simxDoc;

        private object nf;

        public bool Visible
        {
            get
            {
                return bIsVisible;
            }
            set
            {
                bIsVisible = value;
            }
        }

        public double fMin
        {
            get
            {
                return dMinF;
            }
            set
            {
                dMinF = value;
            }
        }

        public double fMax
        {
            get
            {
                return dMaxF;
            }
            set
            {
                dMaxF = value;
            }
        }

        public int OrderMax
        {
            get
            {
                return iOrderMax;
            }
            set
            {
                iOrderMax = value;
            }
        }

        public double OrderStep
        {
            get
            {
                return dOrderStep;
            }
            set
            {
                // Only two step sizes are kept: any value of 1 or above becomes 1, and anything
                // else, including zero or a negative value, becomes 0.5.
                if (value >= 1.0)
                {
                    dOrderStep = 1;
                }
                else
                {
                    dOrderStep = 0.5;
                }
            }
        }

        public List<Frequency> NaturalFrequencies
        {
            get
            {
                return lFrequencies;
            }
            set
            {
                lFrequencies = value;
            }
        }

        public ResonanceSpeedsTable(object doc, object nf, Engine engine)
        {
            this.engine = engine;
            simxDoc = doc;
            this.nf = nf;
        }

        public void GetTable(DocX document)
        {
            // An empty list returns before any table or spacer paragraph is added.
            if (lFrequencies.Count == 0)
            {
                return;
            }

            int modesPerTable = 4;
            // One table per four modes: with 9 modes, (9 - 1) / 4 = 2, giving tables 0..2 that
            // cover modes 0-3, 4-7 and 8; with 8 modes no empty third table follows.
            int lastTableIndex = (lFrequencies.Count - 1) / modesPerTable;
            int firstMode = 0;
            for (int i = 0; i <= lastTableIndex; i++)
            {
                // Four header rows plus one per order step: OrderMax 12 with step 0.5 gives 24 + 4
                // = 28 rows, with orders 0.5 to 12 in rows 4 to 27.
                int count = Convert.ToInt32(iOrderMax / dOrderStep) + 4;
                // Two label columns, then an rpm column and a sum column per mode, so a full table
                // has 10 columns.
                int columnCount = modesPerTable * 2 + 2;
                firstMode = modesPerTable * i;
                // Only the last table can hold fewer modes: 9 modes leave 1 for the third table,
                // giving 1 * 2 + 2 = 4 columns.
                if (lFrequencies.Count - firstMode < modesPerTable)
                {
                    columnCount = (lFrequencies.Count - firstMode) * 2 + 2;
                }

                Table table = document.AddTable(count, columnCount);
                table.Alignment = Alignment.left;
                table.AutoFit = AutoFit.Contents;
                table.Design = TableDesign.TableGrid;
                Table t = document.InsertTable(table);
                int row = 0;
                int column = 0;
                double order;
                t.Rows[0].Cells[column].Paragraphs.First().Append("Mode").Bold().FontSize(9.0);
                t.Rows[1].Cells[column].Paragraphs.First().Append("Frequency [rpm]").Bold().FontSize(9.0);
                t.Rows[2].Cells[column].Paragraphs.First().Append("Order").Bold().FontSize(9.0);
                t.Rows[2].Cells[column + 1].Paragraphs.First().Append("L").Bold().FontSize(9.0);
                row = 4;
                order = dOrderStep;
                // Step sizes 0.5 and 1 are exact in binary, so repeated addition reaches OrderMax
                // exactly and the rows match the count above.
                while (order <= iOrderMax)
                {
                    try
                    {
                        t.Rows[row].Cells[0].Paragraphs.First().Append(order.ToString()).FontSize(9.0);
                        t.Rows[row].Cells[1].Paragraphs.First().Append("E").FontSize(9.0);
                    }
                    catch
                    {
                        // Leaves the label loop once the row index runs past the table, instead of
                        // failing the whole report.
                        break;
                    }

                    row++;
                    order += dOrderStep;
                }

                row = 4;
                column += 2;

                int modeCounter = 0;
                int cylinderCount = 1;
                bool isVEngine = false;
                // An exact type check, so a subclass of VEngine is treated as having a single
                // bank.
                if (engine.GetType() == typeof(VEngine))
                {
                    // A V engine gets two slots per cylinder entry: with 6 entries, slots 0 to 5
                    // hold the first bank and 6 to 11 the second, filled from PSI[0] and PSI[1].
                    cylinderCount = 2 * engine.Cylinders.Count;
                    isVEngine = true;
                }
                else
                {
                    cylinderCount = engine.Cylinders.Count;
                    isVEngine = false;
                }

                // Working arrays are allocated once per table and reused for each of its modes.
                double[] angles = new double[cylinderCount];
                double[,] polar = new double[cylinderCount, 2];
                double[,] cartesian = new double[cylinderCount, 2];
                double[,] rotation = new double[cylinderCount, 2];
                double[,] products = new double[cylinderCount, 2];
                double sumReal = 0.0;
                double sumImaginary = 0.0;
                double magnitude = 0.0;
                for (int mode = modesPerTable * i; mode < modesPerTable * (i + 1) && mode < lFrequencies.Count; mode++)
                {
                    Frequency frequency = lFrequencies[mode];
                    t.Rows[0].Cells[column].Paragraphs.First().Append((mode + 1).ToString()).Bold().FontSize(9.0);
                    // The frequency value times 60 gives the per-minute figure shown in the
                    // header, rounded to two decimals.
                    t.Rows[1].Cells[column].Paragraphs.First().Append(Math.Round(frequency.Value * 60.0, 2).ToString()).Bold().FontSize(9.0);
                    t.Rows[2].Cells[column].Paragraphs.First().Append("OMRES").Bold().FontSize(9.0);
                    t.Rows[2].Cells[column + 1].Paragraphs.First().Append("SUM").Bold().FontSize(9.0);
                    t.Rows[3].Cells[column].Paragraphs.First().Append("rpm").Bold().FontSize(9.0);
                    t.Rows[3].Cells[column + 1].Paragraphs.First().Append("PHI").Bold().FontSize(9.0);
                    int index = 0;
                    foreach (Deviation deviation in frequency.Deviations)
                    {
                        if (modeCounter >= modesPerTable)
                        {
                            break;
                        }

                        // Each cylinder returned for a deviation takes the next slot, so index
                        // counts the slots filled for this mode across all its deviations.
                        foreach (Cylinder item in engine.GetCylinder(deviation.Ident))
                        {
                            if (isVEngine)
                            {
                                angles[index] = item.PSI[0];
                                angles[index + cylinderCount / 2] = item.PSI[1];
                            }
                            else
                            {
                                angles[index] = item.PSI[0];
                            }

                            if (isVEngine)
                            {
                                polar[index, 0] = deviation.Abs;
                                polar[index + cylinderCount / 2, 0] = deviation.Abs;
                                polar[index, 1] = deviation.Arg;
                                polar[index + cylinderCount / 2, 1] = deviation.Arg;
                            }
                            else
                            {
                                polar[index, 0] = deviation.Abs;
                                polar[index, 1] = deviation.Arg;
                            }

                            // Arg is taken as degrees and converted here; Abs and Arg become the
                            // real and imaginary parts of the cylinder's phasor.
                            cartesian[index, 0] = polar[index, 0] * Math.Cos(polar[index, 1] * Math.PI / 180.0);
                            cartesian[index, 1] = polar[index, 0] * Math.Sin(polar[index, 1] * Math.PI / 180.0);
                            index++;
                        }
                    }

                    row = 4;
                    for (order = dOrderStep; order <= iOrderMax; order += dOrderStep)
                    {
                        // The resonance speed for an order is the mode's per-minute value divided
                        // by that order: a value of 25 gives 1500, so order 0.5 shows 3000 and
                        // order 2 shows 750.
                        t.Rows[row].Cells[column].Paragraphs.First().Append(Helper.FormatValue(Helper.KindOfColumn.ResSpeed, frequency.Value * 60.0 / order)).FontSize(9.0);
                        row++;
                    }

                    row = 4;
                    for (order = dOrderStep; order <= iOrderMax; order += dOrderStep)
                    {
                        sumReal = 0.0;
                        sumImaginary = 0.0;
                        // Sums each phasor times e^(-i * order * angle) over all slots, using the
                        // angles directly as radians. Two unit phasors at angles 0 and pi cancel
                        // to 0 at order 1 and add to 2 at order 2.
                        for (index = 0; index < cylinderCount; index++)
                        {
                            rotation[index, 0] = Math.Cos((0.0 - angles[index]) * order);
                            rotation[index, 1] = Math.Sin((0.0 - angles[index]) * order);
                            products[index, 0] = cartesian[index, 0] * rotation[index, 0] - cartesian[index, 1] * rotation[index, 1];
                            products[index, 1] = cartesian[index, 0] * rotation[index, 1] + cartesian[index, 1] * rotation[index, 0];
                            sumReal += products[index, 0];
                            sumImaginary += products[index, 1];
                        }

                        magnitude = Math.Sqrt(sumReal * sumReal + sumImaginary * sumImaginary);
                        t.Rows[row].Cells[column + 1].Paragraphs.First().Append(Helper.FormatValue(Helper.KindOfColumn.VectorSum, magnitude)).FontSize(9.0);
                        row++;
                    }

                    column += 2;
                    modeCounter++;
                }

                // Merges each mode's two cells in the Mode and Frequency rows so the mode number
                // and rpm span both columns; the label columns 0 and 1 are merged first.
                column = 0;
                t.Rows[0].MergeCells(column, column + 1);
                t.Rows[1].MergeCells(column, column + 1);

                // Each merge turns two cells into one, so after merging 0 and 1 the next mode's
                // pair sits at 1 and 2, then at 2 and 3; with 10 columns the loop merges at 1 to
                // 4, once per mode.
                for (column = 0, column++; column < columnCount / 2; column++)
                {
                    t.Rows[0].MergeCells(column, column + 1);
                    t.Rows[1].MergeCells(column, column + 1);
                }

                t.AutoFit = AutoFit.Contents;
                // An empty paragraph after each table keeps the next table from being placed
                // directly against it.
                document.InsertParagraph();
            }
        }

        private static void RemoveEmptyParagraphsFrom(DocXElement cell)
        {
            // The matches are collected into a list first, because removing elements while the
            // lazy Where query is still enumerating them would disturb the enumeration.
            foreach (System.Xml.Linq.XElement item in cell.Xml.Elements("Paragraph").Where((System.Xml.Linq.XElement e) => string.IsNullOrWhiteSpace(e.Value)).ToList())
            {
                item.Remove();
            }
        }
    }
}
