namespace SafetyDesignerExcelAddIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SafetyDesignerExcelAddIn.Properties;
    using Excel = Microsoft.Office.Interop.Excel;

    public static class ParameterSheet
    {
        private static readonly String[] header = new String[] {
                Resources.FailureParameterHeaderComponent,
                Resources.FailureParameterHeaderEvent,
                Resources.FailureParameterHeaderKind,
                Resources.FailureParameterHeaderParameter };

        public static void Write(Excel.Worksheet ws, ICollection<Failure> events)
        {
            WriteHeader(ws);

            var numEvents = events.Count;

            var failureHeaderUpperLeft = ws.Cells[2, 1];

            if (numEvents > 0)
            {
                var failureValues = new object[events.Count, ParameterSheet.header.Length];
                var rowIndex = 0;
                foreach (var ev in events.OrderBy(f => f.Component, StringComparer.InvariantCultureIgnoreCase).ThenBy(f => f.Event, StringComparer.InvariantCultureIgnoreCase))
                {
                    failureValues[rowIndex, 0] = ev.Component;
                    failureValues[rowIndex, 1] = ev.Event;
                    failureValues[rowIndex, 2] = ev.Kind.ToString();
                    failureValues[rowIndex, 3] = ev.ParameterName;
                    rowIndex++;
                }

                var failureHeaderLowerRight = ws.Cells[events.Count + 1, ParameterSheet.header.Length];

                ws.Range[failureHeaderUpperLeft, failureHeaderLowerRight].Value = failureValues;

                var sheetUpperLeft = ws.Cells[1, 1];
                var failureTable = ws.Range[sheetUpperLeft, failureHeaderLowerRight];

                //EXCEL BUG FIX: Otherwise Text values (see "Prefix") would always turn into Double/Number values after extraction.
                failureTable.NumberFormat = Resources.ExcelTextFormat;

                failureTable.Columns.AutoFit();
            }
            failureHeaderUpperLeft.Select();
        }

        private static void WriteHeader(Excel.Worksheet ws)
        {
            var headerHolder = new object[1, ParameterSheet.header.Length];
            for (var i = 0; i < ParameterSheet.header.Length; ++i)
                headerHolder[0, i] = ParameterSheet.header[i];

            var failureHeaderUpperLeft = ws.Cells[1, 1];
            var failureHeaderLowerRight = ws.Cells[1, ParameterSheet.header.Length];
            ws.Range[failureHeaderUpperLeft, failureHeaderLowerRight].Value = headerHolder;

            var failureHeaderTable = ws.Range[failureHeaderUpperLeft, failureHeaderLowerRight];
            failureHeaderTable.AutoFilter(1);
            failureHeaderTable.Columns.AutoFit();

            ws.Name = Resources.FailureParameterSheetName;
        }

        public static Boolean MatchesHeader(Excel.Worksheet ws)
        {
            var failureHeaderUpperLeft = ws.Cells[1, 1];
            var failureHeaderLowerRight = ws.Cells[1, ParameterSheet.header.Length];
            var failureCells = ws.Range[failureHeaderUpperLeft, failureHeaderLowerRight];

            for (var i = 0; i < ParameterSheet.header.Length; ++i)
            {
                if (!String.Equals((String)failureCells.Cells[1, i + 1].Text, ParameterSheet.header[i]))
                    return false;
            }

            return true;
        }

        public static Dictionary<String, Failure> GetBooleanParameterMap(Excel.Worksheet ws)
        {
            var failureCellsUpperLeft = ws.Cells[2, 1];
            var failureCellsLast = ws.Cells.SpecialCells(Excel.XlCellType.xlCellTypeLastCell);

            var failureCells = ws.Range[failureCellsUpperLeft, failureCellsLast];

            var failureCount = failureCellsLast.Row - 1;

            var failureNameMap = new Dictionary<String, Failure>(failureCount);
            for (var row = 0; row < failureCount; ++row)
            {
                if (ParameterSheet.header.Where((value, column) => failureCells.Cells[row + 1, column + 1].Value != null).Any())
                {
                    try
                    {
                        var kind = EventKind.None;
                        Enum.TryParse((String)failureCells.Cells[row + 1, 3].Text, out kind);

                        var failure = new Failure
                        {
                            Component = (String)failureCells.Cells[row + 1, 1].Text,
                            Event = (String)failureCells.Cells[row + 1, 2].Text,
                            Kind = kind
                        };

                        var parameterName = failure.FullParameterName;

                        failure.ParameterName = (String)failureCells.Cells[row + 1, 4].Text;

                        failureNameMap.Add(parameterName, failure);
                    }
                    catch (Exception ex)
                    {
                        ws.Activate();

                        failureCells.Cells[row + 1, 4].Select();
                        throw ex;
                    }
                }
            }

            return failureNameMap;
        }

        public static void AppendGeneratorReport(Excel.Worksheet ws, IList<String> report)
        {
            var reportHolder = new object[report.Count + 1, 1];
            reportHolder[0, 0] = Resources.FailureParameterHeaderReport;
            for (var i = 0; i < report.Count; ++i)
                reportHolder[i + 1, 0] = report[i];

            var reportHeaderUpperLeft = ws.Cells[1, ParameterSheet.header.Length + 1];
            var reportHeaderLowerRight = ws.Cells[report.Count + 1, ParameterSheet.header.Length + 1];
            ws.Range[reportHeaderUpperLeft, reportHeaderLowerRight].Value = reportHolder;

            var reportHeaderTable = ws.Range[reportHeaderUpperLeft, reportHeaderLowerRight];
            reportHeaderTable.NumberFormat = Resources.ExcelTextFormat;

            ws.Cells[1, 1].AutoFilter();
            ws.Range[ws.Cells[1, 1], reportHeaderUpperLeft].AutoFilter(1);
            reportHeaderTable.Columns.AutoFit();
        }
    }
}
