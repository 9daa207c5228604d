/*
 * Works out fixed column widths rather than converting text. GetItems marks, in the
 * FixedWidthIOSetup, every character position that holds a non-space and yields no values. GetLine
 * widens the stored widths to fit each given row and returns null. Once any marks exist, the
 * setup's ColumnWidths getter turns them into widths through GetColumnWidths.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GUILib.ImportWizard.Filter
{
    /// <summary>
    /// Represents a <see cref="TextFileImportFilter"/> that supports files with a fixed column width.
    /// </summary>
    public class FixedWidthSetupIOFilter : TextFileImportFilter
    {
        protected override IEnumerable<string> GetItems(string line)
        {
            var setup = (FixedWidthIOSetup) currentSetup;
            setup.EnsureLineLength(line.Length);
            for (var i = 0; i < line.Length; i++)
            {
                // The |= keeps a position marked once any scanned line had a non-space there.
                setup.IsNonEmpty[i] |= line[i] != ' ';
            }
            yield break;
        }

        protected override string GetLine(IEnumerable<string> items)
        {
            var setup = (FixedWidthIOSetup) currentSetup;

            if (setup.ColumnWidths.Length == 0)
            {
                var columnWidths = new LinkedList<int>();
                foreach (var item in items)
                {
                    columnWidths.AddLast(item.Length);
                }
                setup.InitializeColumnWidths(columnWidths);
            }
            else
            {
                var i = 0;
                foreach (var item in items)
                {
                    // Each width only grows, so after all rows it fits the longest value seen in
                    // that column.
                    setup.ColumnWidths[i] = Math.Max(item.Length, setup.ColumnWidths[i]);
                    i++;
                }
            }
            return null;
        }

        /// <summary>
        /// Determines the column widths by iterating over the column nonemptyness.
        /// </summary>
        /// <param name="isNonEmpty">Determines if for each index, a nonempty character was seen.</param>
        /// <returns></returns>
        public static int[] GetColumnWidths(bool[] isNonEmpty)
        {
            return EnumerateColumnWidths(isNonEmpty).ToArray();
        }

        private static IEnumerable<int> EnumerateColumnWidths(bool[] isNonEmpty)
        {
            // A column is any leading blanks, a non-blank run and the first blank after it. The
            // marks T T F F T T (from "ab  cd") give widths 3 and 3, and trailing positions that
            // were never non-blank give no column.
            var count = 0;
            var isEmpty = true;
            foreach (var nonEmpty in isNonEmpty)
            {
                count++;
                isEmpty &= !nonEmpty;

                if (!isEmpty && !nonEmpty)
                {
                    yield return count;
                    count = 0;
                    isEmpty = true;
                }
            }

            if (!isEmpty)
            {
                yield return count;
            }
        }
    }
}
