/*
 * Writes a list of cut sets to an Excel worksheet as a filterable table, and reads cut sets and
 * failures back from a sheet with that layout. Row 1 holds a label in column A and the working
 * directory in column B. Row 3 holds the column titles. Data starts at row 4, with the fixed
 * columns first and then one column per failure. Write lays down the header through WriteHeader
 * before the data. MatchesHeader recognises such a sheet, and the Get methods read it back using
 * the same row and column positions.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SafetyDesignerExcelAddIn
{
    public static class CutSetSummarySheet
    {
        /// <summary>
        /// Fixed titles of the leading columns; their count decides where failure columns begin, so
        /// with four titles the first failure is in column 5.
        /// </summary>
        private static readonly string[] header = { Properties.Resources.CutSetSummaryHeaderTopEvent,
                                                    Properties.Resources.CutSetSummaryHeaderSize,
                                                    Properties.Resources.CutSetSummaryHeaderSeverity,
                                                    Properties.Resources.CutSetSummaryHeaderUnavailability };

        public static void Write(Worksheet ws, IList<CutSet> cutSets, string workingDir)
        {
            var numRows = cutSets.Count;
            // The widest cut set sets the table width: cut sets with 2 and 3 failures give 3
            // failure columns, 7 columns in all. An empty list gives 0 because Max throws on an
            // empty sequence.
            var maxFailures = numRows > 0 ? cutSets.Max(element => element.NumFailures) : 0;

            WriteHeader(ws, maxFailures);

            var tableHeaderStart = ws.Cells[4, 1];

            if (numRows > 0)
            {
                // The whole table is built in memory and written in one range assignment. Cells
                // past a shorter cut set's failures stay null and appear blank.
                var dataArray = new object[numRows, header.Length + maxFailures];

                for (var i = 0; i < numRows; i++)
                {
                    var cutSet = cutSets[i];

                    dataArray[i, 0] = cutSet.TopEvent;
                    dataArray[i, 1] = cutSet.CutSetSize;
                    dataArray[i, 2] = cutSet.Severity;
                    dataArray[i, 3] = cutSet.Unavailability;

                    var j = header.Length;
                    // Each cut set's Failures count must not exceed the largest NumFailures, since
                    // the array was sized from it. Sorting by name, ignoring case, makes the
                    // column order independent of the list order.
                    foreach (var failure in cutSet.Failures.OrderBy(f => f.FullName, StringComparer.InvariantCultureIgnoreCase))
                    {
                        dataArray[i, j++] = failure.FullName;
                    }
                }

                // Data starts at row 4, so 5 cut sets end at row 8 (5 + 3).
                var dataEnd = ws.Cells[dataArray.GetLength(0) + 3, dataArray.GetLength(1)];
                ws.Range[tableHeaderStart, dataEnd] = dataArray;

                ws.Range[tableHeaderStart, ws.Cells[dataArray.GetLength(0) + 3, 1]].NumberFormat = Properties.Resources.ExcelTextFormat;
                ws.Range[ws.Cells[4, 2], ws.Cells[dataArray.GetLength(0) + 3, 2]].NumberFormat = Properties.Resources.ExcelIntegerFormat;
                ws.Range[ws.Cells[4, 3], ws.Cells[dataArray.GetLength(0) + 3, 3]].NumberFormat = Properties.Resources.ExcelTextFormat;
                var numberRange = ws.Range[ws.Cells[4, 4], ws.Cells[dataArray.GetLength(0) + 3, 4]];
                // The floating format resource takes the decimal separator of ws.Parent.Parent,
                // the Excel application object above the workbook.
                numberRange.NumberFormat = string.Format(Properties.Resources.ExcelFloatingFormat, ws.Parent.Parent.DecimalSeparator);

                //  Left align the failures, cutting off the first four columns, containing general info
                ws.Range[ws.Cells[4, header.Length + 1], dataEnd].NumberFormat = Properties.Resources.ExcelTextFormat;
                // Autofit starts at row 1 so the label and titles count toward column widths.
                ws.Range[ws.Cells[1, 1], dataEnd].Columns.AutoFit();
            }

            // Written after the header so it sits beside the label in A1, even when there are no
            // cut sets.
            ws.Cells[1, 2] = workingDir;

            tableHeaderStart.Select();
        }

        private static void WriteHeader(Worksheet ws, int maxFailures)
        {
            // Three rows: the label row, a blank spacer row and the title row, as wide as the data
            // table.
            var firstRow = new object[3, maxFailures + header.Length];

            firstRow[0, 0] = Properties.Resources.CutSetWorkingDirHeader;

            for (var i = 0; i < header.Length; i++)
            {
                firstRow[2, i] = header[i];
            }

            for (var i = 0; i < maxFailures; i++)
            {
                // Failure columns get 1-based titles through the format resource.
                firstRow[2, i + header.Length] = string.Format(Properties.Resources.FailureNameFormat, i + 1);
            }

            var firstRowRangeStart = ws.Cells[1, 1];
            var firstRowRangeEnd = ws.Cells[firstRow.GetLength(0), firstRow.GetLength(1)];

            ws.Range[firstRowRangeStart, firstRowRangeEnd] = firstRow;

            var firstRowRange = ws.Range[firstRowRangeStart, firstRowRangeEnd];
            firstRowRange.NumberFormat = Properties.Resources.ExcelTextFormat;

            var cutSetStart = ws.Cells[3, 1];

            var cutSetRange = ws.Range[cutSetStart, firstRowRangeEnd];
            // The filter range begins at row 3 so the title row acts as the filter header.
            cutSetRange.AutoFilter(1);

            firstRowRange.Columns.AutoFit();

            ws.Name = Properties.Resources.CutSetSummarySheetName;
        }

        public static bool MatchesHeader(Worksheet ws)
        {
            var firstRowRangeStart = ws.Cells[1, 1];
            var tableHeaderEnd = ws.Cells[3, header.Length];

            var firstRowRange = ws.Range[firstRowRangeStart, tableHeaderEnd];

            // Compares the displayed Text, so the cells must show exactly the resource strings.
            if (!string.Equals((string)firstRowRangeStart.Text, Properties.Resources.CutSetWorkingDirHeader))
            {
                return false;
            }

            for (var i = 0; i < header.Length; i++)
            {
                // Indexes are relative to A1, so row 3 here is sheet row 3.
                if (!string.Equals((string)firstRowRange[3, i + 1].Text, header[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public static List<Failure> GetFailures(Worksheet ws)
        {
            var failures0 = ws.Cells[4, header.Length + 1];
            // The last cell of the used area can lie beyond real data, so empty cells are skipped
            // below.
            var failuresEnd = ws.Cells.SpecialCells(XlCellType.xlCellTypeLastCell);

            // No data rows or no failure columns yields an empty list.
            if (failuresEnd.Row < 4 || failuresEnd.Column <= header.Length)
            {
                return new List<Failure>();
            }

            var failuresRange = ws.Range[failures0, failuresEnd];

            var countFailures = failuresRange.Count;
            var failures = new List<Failure>(countFailures);

            // Walks every cell across all failure columns. A failure that appears in several cut
            // sets is added once for each cell it appears in.
            foreach(var failure in failuresRange)
            {
                string f = failure.Text;

                if (!string.IsNullOrEmpty(f))
                {
                    failures.Add(new Failure { FullName = f, Active = false});
                }
            }

            return failures;
        }

        public static List<CutSet> GetCutSets(Worksheet ws)
        {
            var startRange = ws.Cells[4, 1];
            var endRange = ws.Cells.SpecialCells(XlCellType.xlCellTypeLastCell);

            if (endRange.Row < 4)
            {
                return new List<CutSet>();
            }

            var cutSetsRange = ws.Range[startRange, endRange];

            var numRows = cutSetsRange.Rows.Count;
            var cutSets = new List<CutSet>(numRows);            

            // Rows inside the used area can be empty and are skipped.
            foreach (Range row in cutSetsRange.Rows)
            {
                if (!WorksheetUtilities.IsEmpty(row))
                {
                    var cutSet = GetSelectedCutSet(row);
                    cutSets.Add(cutSet);
                }
            }
            
            return cutSets;
        }

        public static CutSet GetSelectedCutSet(Range row)
        {
            var cutSet = new CutSet();

            foreach(Range cell in row.Cells)
            {
                var value = (string)cell.Text;

                // cell.Column is the absolute sheet column, which matches the layout because
                // callers pass rows that start in column A. Size and unavailability are not read
                // back, and severity stays text.
                switch (cell.Column)
                {
                    case 1:
                        cutSet.TopEvent = value;
                        break;
                    case 3:
                        cutSet.Severity = value;
                        break;
                    case 2:
                    case 4:
                        break;
                    default:
                        {
                            if (!string.IsNullOrEmpty(value))
                            {
                                cutSet.Failures.Add(new Failure { FullName = value, Active = false });
                            }
                        }
                        break;
                }
            }

            return cutSet;
        }

        public static List<string> GetFailuresOfSelectedCutSet(Range cell)
        {
            var ws = cell.Worksheet;
            var row = cell.Row;

            // Column B's size decides how many failure cells are read: a size of 3 reads columns 5
            // to 7. Blank cells in that span give empty strings, and a non-integer size returns
            // null.
            if(int.TryParse((string)ws.Cells[row, 2].Text, out int size))
            {
                var result = new List<string>(size);
                var failuresStart = ws.Cells[row, header.Length + 1];
                var failuresEnd = ws.Cells[row, header.Length + size];

                var failuresRange = ws.Range[failuresStart, failuresEnd];

                for (var i = 0; i < size; i++)
                {
                    var failureName = (string)failuresRange.Cells[1, i + 1].Text;
                    result.Add(failureName);
                }

                return result;
            }
            else
            {
                return null;
            }
        }
    }
}
