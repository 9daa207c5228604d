using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;

namespace SafetyDesignerExcelAddIn
{
    /// <summary>
    /// Provides utility functions for working with an Excel worksheet.
    /// </summary>
    public static class WorksheetUtilities
    {
        /// <summary>
        /// Determines whether or not Excel is in editing mode by attempting to briefly put Excel into a non-interactive state.
        /// If Excel is in editing mode, the operation fails.
        /// </summary>
        /// <param name="application">The application.</param>
        /// <returns>
        ///     <c>true</c> if Excel is in editing mode, <c>false</c> otherwise.
        /// </returns>
        public static bool IsEditing(Application application)
        {
            // Only an interactive Excel can be probed; when Interactive is already false the probe
            // is skipped and the method reports not editing.
            if (application.Interactive)
            {
                try
                {
                    // Excel refuses to change Interactive while a cell is being edited, so a throw
                    // here is the editing signal; on success the state is put straight back.
                    application.Interactive = false;
                    application.Interactive = true;
                }
                catch
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether the specified Excel range is empty.
        /// </summary>
        /// <param name="range">The range.</param>
        /// <returns>
        ///     <c>true</c> if the range is empty, <c>false</c> otherwise.
        /// </returns>
        public static bool IsEmpty(Range range)
        {
            // Stops at the first cell holding any value, so a large range that is not empty
            // returns early; a range with no cells counts as empty.
            foreach (Range cell in range.Cells)
                if (cell.Value != null)
                    return false;
            return true;
        }

        /// <summary>
        /// Finds the specified sheet in the workbook.
        /// </summary>
        /// <param name="wb">The workbook.</param>
        /// <param name="predicate">The predicate used to filter the worksheets.</param>
        /// <returns>The worksheet that satifies the predicate.</returns>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">More than one worksheet in the workbook satisfied the predicate and the active sheet is not one of them.</exception>
        /// <exception cref="System.InvalidOperationException">No worksheets in the workbook satisfied the predicate.</exception>
        public static Worksheet FindSheet(Workbook wb, Func<Worksheet, bool> predicate)
        {
            // The predicate is evaluated once per worksheet here, and again on the active sheet
            // below when several match.
            Worksheet[] worksheets = wb.Sheets.OfType<Worksheet>().Where(predicate).ToArray();
            // With several matches the active sheet breaks the tie; if it does not match, the
            // choice is ambiguous and KeyNotFoundException is raised.
            if (worksheets.Length > 1)
            {
                // There's more than one suitable sheet.  Use the ActiveSheet if that's one of them.
                if (!predicate(wb.ActiveSheet))
                    throw new System.Collections.Generic.KeyNotFoundException();

                return wb.ActiveSheet;
            }

            // At most one worksheet matches; First() throws an exception when there are none.
            return worksheets.First();
        }

        /// <summary>
        /// Append a new worksheet to the workbook and give it a name that matches the specified name format.
        /// </summary>
        /// <param name="wb">The workbook.</param>
        /// <param name="nameFormat">The name format.</param>
        /// <returns></returns>
        public static Worksheet AppendNewWorksheet(Workbook wb, string nameFormat)
        {
            // The name is chosen before the sheet is added, so the new sheet's default name never
            // takes part in the uniqueness check.
            string name = CreateWorksheetName(wb, nameFormat);
            // Adding after the last sheet appends the new sheet at the end of the workbook.
            Worksheet ws = wb.Sheets.Add(After: wb.Sheets[wb.Sheets.Count]);
            ws.Name = name;
            return ws;
        }

        /// <summary>
        /// Creates a worksheet name using the specified workbook and name format.
        /// </summary>
        /// <param name="wb">The workbook.</param>
        /// <param name="nameFormat">The name format.</param>
        /// <returns></returns>
        private static string CreateWorksheetName(Workbook wb, string nameFormat)
        {
            // Numbering starts at 1; each candidate is tested against every sheet name, e.g. with
            // "Results {0}" and sheets "Results 1" and "Results 2" present, the result is "Results
            // 3".
            int i = 0;
            bool found = true;
            while (found)
            {
                i++;
                string name = string.Format(nameFormat, i);
                found = false;
                foreach (dynamic sheet in wb.Sheets)
                {
                    // The comparison is ordinal and case-sensitive, so a sheet differing only in
                    // case does not count as taken.
                    if (string.Equals(sheet.Name, name))
                    {
                        found = true;
                        break;
                    }
                }
            }
            // The loop ends on the first unused number, so formatting with i again reproduces that
            // free name.
            return string.Format(nameFormat, i);
        }
    }
}
