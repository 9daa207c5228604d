/*
 * Reads and writes a variants worksheet. Row 1 holds three fixed headings followed by one column
 * per failure name, and each later row is a variant: a top event, an index, a condition text, and
 * an "X" in each failure column it covers. Write builds the sheet from cut sets, calling
 * WriteHeader first and then writing one row per selected index. GetFailures reads the failure
 * names back from row 1, and GetVariantsDocument uses them to turn the rows into a
 * VariantsDocument. On request, GetVariantsDocument also renumbers the index column and reapplies
 * the formats and the silver shading of blank failure cells.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using SafetyDesignerExcelAddIn.Properties;
using static Microsoft.Office.Interop.Excel.XlFormatConditionOperator;
using static Microsoft.Office.Interop.Excel.XlFormatConditionType;
using static Microsoft.Office.Interop.Excel.XlDeleteShiftDirection;
using static Microsoft.Office.Interop.Excel.XlHAlign;
using static Microsoft.Office.Interop.Excel.XlVAlign;

namespace SafetyDesignerExcelAddIn
{
    public static class VariantsSheet
    {
        /// <summary>
        /// header.Length (three) is the column offset used throughout, so column header.Length + 1
        /// is the first failure column.
        /// </summary>
        private static readonly string[] header = {
            Resources.VariantsHeaderTopEvent, Resources.VariantsHeaderIndex, Resources.VariantsHeaderCondition
        };

        /// <summary>
        /// Each selected index maps to cutSets by subtracting 4, and the order of the collection
        /// sets the row order; with no selected indices only the header row is written.
        /// </summary>
        public static void Write(Worksheet ws, IList<CutSet> cutSets, ICollection<int> selectedRowIndeces)
        {
            // Sorting comes before Distinct, which compares case-sensitively, so names differing
            // only in case become separate columns, and both get an "X" because the match below
            // ignores case.
            var failures = cutSets.SelectMany(cs => cs.Failures)
                .Select(f => f.FullName)
                .OrderBy(c => c)
                .Distinct()
                .ToArray();

            WriteHeader(ws, failures);

            // This is A2, the top-left of the whole data block, not of the failure columns.
            var failuresHeadCell = ws.Cells[2, 1];
            if (selectedRowIndeces.Any())
            {
                // Column 4 is the first failure column, not the condition column.
                var conditionHeadCell = ws.Cells[2, header.Length + 1];
                // the address is absolute by default; the '$' is stripped so the condition stays relative to each cell
                failuresHeadCell.Formula = "=ISBLANK(" +
                                           conditionHeadCell.Address.Replace("$", "") +
                                           ")";
                // The formula is written only to read back its localized text; the data assignment
                // below overwrites A2.
                string formulaLocal = failuresHeadCell.FormulaLocal;

                var data = new object[selectedRowIndeces.Count, header.Length + failures.Length];
                int row = 0;
                foreach (var i in selectedRowIndeces)
                {
                    // For example, index 7 reads cutSets[3]; an index below 4 or past the end of
                    // the list throws.
                    var cutSet = cutSets[i - 4];
                    data[row, 0] = cutSet.TopEvent;
                    // A running number from 1, independent of the selected index value.
                    data[row, 1] = row + 1;
                    // The leading apostrophe makes Excel store the value as literal text.
                    data[row, 2] = "'" + Resources.FailureParameterUnboundedValue;
                    int iFailure = header.Length;
                    foreach (var failureName in failures)
                    {
                        if (cutSet.Failures.Any(f => string.Equals(f.FullName, failureName, StringComparison.InvariantCultureIgnoreCase)))
                        {
                            data[row, iFailure] = "X";
                        }
                        else
                        {
                            data[row, iFailure] = string.Empty;
                        }
                        iFailure++;
                    }

                    row++;
                }

                // The bottom-right cell of the data: data rows start at sheet row 2,
                // so the last row is count + 1, e.g. 5 variants end at row 6.
                var bottomRight = ws.Cells[data.GetLength(0) + 1, data.GetLength(1)];
                ws.Range[failuresHeadCell, bottomRight] = data;

                // Column A is formatted as text, column B as integers, and everything from column
                // C to the last failure column as text.
                ws.Range[ws.Cells[2, 1], ws.Cells[data.GetLength(0) + 1, 1]].NumberFormat = Resources.ExcelTextFormat;
                ws.Range[ws.Cells[2, 2], ws.Cells[data.GetLength(0) + 1, 2]].NumberFormat = Resources.ExcelIntegerFormat;
                ws.Range[ws.Cells[2, 3], bottomRight].NumberFormat = Resources.ExcelTextFormat;

                dynamic failureValues = ws.Range[conditionHeadCell, bottomRight];
                failureValues.HorizontalAlignment = xlHAlignCenter;

                // The relative ISBLANK(D2) rule, applied from D2, shades each blank failure cell
                // silver, marking a failure not in that variant.
                var formatConditions = failureValues.FormatConditions.Add(
                    xlExpression,
                    xlEqual,
                    formulaLocal);
                formatConditions.Interior.Color = ColorTranslator.ToOle(Color.Silver);

                // The fit starts at row 1 so the header widths are included.
                ws.Range[ws.Cells[1, 1], bottomRight].Columns.AutoFit();
            }

            // This also runs when nothing was selected, leaving A2 selected.
            failuresHeadCell.Select();
        }

        private static void WriteHeader(Worksheet ws, IList<string> failures)
        {
            // A one-row array lets the whole header go to the sheet in a single Range assignment.
            var data = new object[1, header.Length + failures.Count];
            for (var iHeaderColumn = 0; iHeaderColumn < header.Length; iHeaderColumn++)
            {
                data[0, iHeaderColumn] = header[iHeaderColumn];
            }

            for (var i = 0; i < failures.Count; i++)
            {
                data[0, i + header.Length] = failures[i];
            }

            var topLeft = ws.Cells[1, 1];
            var bottomRight = ws.Cells[data.GetLength(0), data.GetLength(1)];
            ws.Range[topLeft, bottomRight] = data;

            var conditionHeadCell = ws.Cells[1, header.Length + 1];
            // Only the failure headings are rotated upward and top-aligned; the fixed headings
            // keep their layout.
            dynamic failureHeadCells = ws.Range[conditionHeadCell, bottomRight];
            failureHeadCells.VerticalAlignment = xlVAlignTop;
            failureHeadCells.Orientation = XlOrientation.xlUpward;

            var rowHeadCells = ws.Range[topLeft, bottomRight];
            // Turns on filter drop-downs for the header row range, giving field 1 with no
            // criteria.
            rowHeadCells.AutoFilter(1);

            rowHeadCells.Columns.AutoFit();
            rowHeadCells.Rows.AutoFit();
        }

        /// <summary>
        /// Compares the displayed Text of A1 to C1 with the fixed headings, ordinally and
        /// case-sensitively; failure columns are not checked.
        /// </summary>
        public static bool MatchesHeader(Worksheet ws)
        {
            var topLeft = ws.Cells[1, 1];
            var bottomRight = ws.Cells[1, header.Length];
            dynamic headRow = ws.Range[topLeft, bottomRight];

            for (var i = 0; i < header.Length; i++)
            {
                if (!string.Equals((string)headRow[1, i + 1].Text, header[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public static List<Failure> GetFailures(Worksheet ws)
        {
            var failureHeadCell = ws.Cells[1, header.Length + 1];
            // The last used cell bounds the heading row; if it lies within the fixed columns,
            // there are no failure columns.
            Range finalCell = ws.Cells.SpecialCells(XlCellType.xlCellTypeLastCell);

            if (finalCell.Column <= header.Length)
            {
                return new List<Failure>();
            }

            var bottomRightHead = ws.Cells[1, finalCell.Column];
            dynamic failuresHeadCells = ws.Range[failureHeadCell, bottomRightHead];

            // trailing empty head cells are not part of the failure columns
            foreach (Range cell in ((IEnumerable)failuresHeadCells).Cast<Range>().Reverse())
            {
                // Walks right to left and stops on the rightmost non-null cell; if all are empty
                // it ends on D1, which then fails the empty-name check.
                bottomRightHead = cell;
                if (cell.Value != null)
                    break;
            }

            failuresHeadCells = ws.Range[failureHeadCell, bottomRightHead];
            List<Failure> missingParameterName = new List<Failure>(failuresHeadCells.Count);
            // A gap between names is not skipped: the first empty heading is activated and
            // selected, then an exception is thrown.
            foreach (dynamic cell in failuresHeadCells)
            {
                string parameterName = cell.Text;
                if (string.IsNullOrEmpty(parameterName))
                {
                    ws.Activate();
                    cell.Select();
                    throw new ArgumentException(string.Format(Resources.ErrorEmptyFailureName));
                }
                // Every returned failure has Active set to false.
                missingParameterName.Add(new Failure { FullName = parameterName, Active = false });
            }

            return missingParameterName;
        }

        public static VariantsDocument GetVariantsDocument(Worksheet ws, bool updateRowIndexes = false)
        {
            var failureHeads = GetFailures(ws);
            var parameterNames = failureHeads.Select(f => f.FullParameterName);
            // This is C2, so column 1 of tableRange is the condition column and column i + 2 is
            // failure i.
            var failureHeadCell = ws.Cells[2, header.Length];

            Range finalCell = ws.Cells.SpecialCells(XlCellType.xlCellTypeLastCell);

            dynamic tableRange = ws.Range[failureHeadCell, finalCell];
            // One slot per sheet row from 2 to the last used row; slots for empty rows stay null.
            var indexCells = new object[finalCell.Row - 1, 1];

            var builder = VariantsDocumentBuilder.CreateDocument()
                .WithParameters(parameterNames);

            // row is relative to tableRange, so row 1 is sheet row 2 and the loop reaches the last
            // used row.
            for (var row = 1; row < finalCell.Row; row++)
            {
                if (WorksheetUtilities.IsEmpty(tableRange.Rows[row]))
                    continue;

                var condition = tableRange[row, 1].Text;
                if (string.IsNullOrEmpty(condition))
                {
                    ws.Activate();
                    tableRange[row, 1].Select();
                    throw new ArgumentException(Resources.ErrorEmptyVariantCondition);
                }
                // Failure i is read from tableRange column i + 2, and any non-empty text counts as
                // selected, not only "X".
                var failuresUnderCondition = failureHeads
                    .Where((f, i) => !string.IsNullOrEmpty(tableRange[row, i + 2].Text))
                    .Select(f => f.FullParameterName)
                    .ToArray();

                builder.WithVariant(condition, failuresUnderCondition);
                // The stored number is the table row position, not a variant count, so gaps
                // remain: variants in sheet rows 2 and 4 get 1 and 3.
                indexCells[row - 1, 0] = row;
            }
            
            // finalCell.Row > 1 avoids writing a zero-row array when the sheet has only the
            // header.
            if (updateRowIndexes && finalCell.Row > 1)
            {
                // Null slots clear the index cells of empty rows.
                ws.Range[
                    ws.Cells[2, 2],
                    ws.Cells[indexCells.GetLength(0) + 1, 2]
                ] = indexCells;

                // The last non-null index plus one is the sheet row of the last variant; for
                // example, index 5 ends at row 6. With no variants the result is 1 and formatting
                // is skipped.
                var actualEndIndex = (indexCells.Cast<object>().LastOrDefault(o => o != null) as int? ?? 0) + 1;
                if (actualEndIndex > 1)
                {
                    // a temporary cell below the table yields the localized formula for the conditional format
                    dynamic tableSpacerCell = ws.Cells[actualEndIndex + 1, 1];
                    tableSpacerCell.Formula = "=ISBLANK(" +
                                           ws.Cells[2, header.Length + 1].Address.Replace("$", "") +
                                           ")";
                    string formulaLocal = tableSpacerCell.FormulaLocal;
                    // Deleting with an upward shift removes the temporary cell so no extra formula
                    // stays below the table.
                    tableSpacerCell.Delete(xlShiftUp);

                    ws.Range[
                        ws.Cells[2, 1],
                        ws.Cells[actualEndIndex, 1]
                    ].NumberFormat = Resources.ExcelTextFormat;
                    ws.Range[
                        ws.Cells[2, 2],
                        ws.Cells[actualEndIndex, 2]
                    ].NumberFormat = Resources.ExcelIntegerFormat;
                    // Column header.Length is the condition column C.
                    ws.Range[
                        ws.Cells[2, header.Length],
                        ws.Cells[actualEndIndex, header.Length]
                    ].NumberFormat = Resources.ExcelTextFormat;

                    // The failure block runs from D2 to the last variant row and the last failure
                    // column.
                    var tableCells = ws.Range[
                        ws.Cells[2, header.Length + 1],
                        ws.Cells[actualEndIndex, header.Length + failureHeads.Count]
                    ];

                    dynamic emptyFailureCells = tableCells;
                    emptyFailureCells.HorizontalAlignment = xlHAlignCenter;

                    // Existing rules are removed first so repeated calls do not add duplicate
                    // conditions.
                    emptyFailureCells.FormatConditions.Delete();

                    var formatConditions = emptyFailureCells.FormatConditions.Add(xlExpression, xlEqual, formulaLocal);
                    formatConditions.Interior.Color = ColorTranslator.ToOle(Color.Silver);
                }
            }

            return builder.Build();
        }
    }
}
