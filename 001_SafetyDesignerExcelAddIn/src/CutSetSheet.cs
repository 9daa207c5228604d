/*
 * Writes a list of failure names to a worksheet and reads edited failures back from it. The sheet
 * has a title in A1, a model path in B1 and filtered column headers in row 3, with one failure per
 * row from row 4. Write lays out the header block and then the data rows. MatchesHeader checks
 * that a sheet has the same title and headers before GetFailures parses its rows into Failure
 * objects. The shared header array sets the column count that all three methods use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Excel;

namespace SafetyDesignerExcelAddIn
{
    public static class CutSetSheet
    {
        private static readonly string[] header = new[] { Properties.Resources.CutSetHeaderName, Properties.Resources.CutSetHeaderActive, Properties.Resources.CutSetHeaderOnTime, Properties.Resources.CutSetHeaderOffTime };

        public static void Write(Worksheet ws, ICollection<string> failures, string workingDir)
        {
            WriteHeader(ws);

            // One row per failure. The time columns stay null, so new rows start with empty on and
            // off times, and column 2 marks every failure active.
            var values = new object[failures.Count, header.Length];
            var valuesRow = 0;
            // Names are sorted case-insensitively with the invariant culture, so the row order
            // does not depend on the user's locale.
            foreach (var failure in failures.OrderBy(f => f, StringComparer.InvariantCultureIgnoreCase))
            {
                values[valuesRow, 0] = failure;
                values[valuesRow, 1] = true;
                valuesRow++;
            }

            var first = ws.Cells[4, 1];
            // The offset of 3 puts the data below the header block. For example, two failures fill
            // A4:D5.
            var last = ws.Cells[values.GetLength(0) + 3, values.GetLength(1)];
            ws.Range[first, last] = values;
            (ws.Range[first, ws.Cells[failures.Count + 3, 1]]).NumberFormat = Properties.Resources.ExcelTextFormat;
            (ws.Range[ws.Cells[1, 1], last]).Columns.AutoFit();
            // B1 is written after the AutoFit, so the length of the path does not widen column B.
            ws.Cells[1, 2] = Path.Combine(workingDir, ws.Name + ".ism");

            first.Select();
        }

        private static void WriteHeader(Worksheet ws)
        {
            // A three-row block: the title goes in A1, row 2 stays blank, and the header names go
            // in row 3.
            var values = new object[3, header.Length];
            values[0, 0] = Properties.Resources.CutSetAnaModelHeader;
            for (int i = 0; i < header.Length; i++)
            {
                values[2, i] = header[i];
            }

            var first = ws.Cells[1, 1];
            var last = ws.Cells[values.GetLength(0), values.GetLength(1)];
            ws.Range[first, last] = values;
            var xlFirsCells = ws.Range[first, last];
            xlFirsCells.NumberFormat = Properties.Resources.ExcelTextFormat;
            var xlHeaderCells = ws.Range[ws.Cells[3, 1], last];
            // The filter is anchored on row 3, so the header names act as filter buttons over the
            // data rows.
            xlHeaderCells.AutoFilter(1);
            xlFirsCells.Columns.AutoFit();
        }

        public static bool MatchesHeader(Worksheet ws)
        {
            var first = ws.Cells[1, 1];
            var last = ws.Cells[3, header.Length];
            Range xlFirsCells = (Range)ws.Range[first, last];

            // The comparison uses the displayed Text and is exact and case-sensitive.
            if (!string.Equals((string)first.Text, Properties.Resources.CutSetAnaModelHeader))
            {
                return false;
            }

            for (int i = 0; i < header.Length; i++)
            {
                // xlFirsCells is indexed relative to A1, so [3, i + 1] reads row 3.
                if (!string.Equals((string)xlFirsCells[3, i + 1].Text, header[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public static List<Failure> GetFailures(Worksheet ws)
        {
            var first = ws.Cells[4, 1];
            var last = ws.Cells.SpecialCells(XlCellType.xlCellTypeLastCell);
            var failureCells = ws.Range[first, last];
            // The row count comes from the last used cell minus the three header rows. For
            // example, a last cell in row 10 gives 7 rows.
            var rows = last.Row - 3;
            var failures = new List<Failure>(rows);
            for (var row = 0; row < failures.Capacity; row++)
            {
                // A row whose four cells are all empty is skipped, so blank gaps between entries
                // are ignored.
                if (header.Where((string value, int column) => failureCells[row + 1, column + 1].Value != null).Any())
                {
                    Failure failure = new Failure();
                    var cell = failureCells[row + 1, 1];
                    var value = cell.Value;
                    failure.FullName = (string)cell.Text;
                    cell = failureCells[row + 1, 2];
                    value = cell.Value;
                    // The Active cell must hold a real boolean. Otherwise the error reports the
                    // cell's text and its address without dollar signs, such as B5.
                    if (!(value is bool))
                    {
                        throw new FormatException(string.Format(Properties.Resources.ErrorConvertToBoolean, cell.Text, cell.Address.Replace("$", "")));
                    }
                    failure.Active = (bool)value;
                    cell = failureCells[row + 1, 3];
                    value = cell.Value;
                    // Times are optional: an empty cell leaves the Failure's default. Any value
                    // that is present must be numeric.
                    if (value != null && !(value is double))
                    {
                        throw new FormatException(string.Format(Properties.Resources.ErrorConvertToFloatingPoint, cell.Text, cell.Address.Replace("$", "")));
                    }
                    if (value != null)
                    {
                        failure.OnTime = (double)value;
                    }
                    cell = failureCells[row + 1, 4];
                    value = cell.Value;
                    if (value != null && !(value is double))
                    {
                        throw new FormatException(string.Format(Properties.Resources.ErrorConvertToFloatingPoint, cell.Text, cell.Address.Replace("$", "")));
                    }
                    if (value != null)
                    {
                        failure.OffTime = (double)value;
                    }
                    failures.Add(failure);
                }
            }

            return failures;
        }
    }
}
