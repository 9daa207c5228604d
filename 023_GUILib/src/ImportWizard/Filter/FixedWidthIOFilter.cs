/*
 * Splits text lines into fixed-width columns and builds such lines back, using the column widths
 * of the FixedWidthIOSetup stored by the base class. Reading lines and building matrix rows are
 * left to TextFileImportFilter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GUILib.Properties;

namespace GUILib.ImportWizard.Filter
{
    public class FixedWidthIOFilter : TextFileImportFilter
    {
        protected override IEnumerable<string> GetItems(string line)
        {
            var beginIndex = 0;
            foreach (var columnWidth in ((FixedWidthIOSetup)currentSetup).ColumnWidths)
            {
                // Widths 3 and 4 on "abcdef" give "abc" and then the shorter remainder "def". A
                // column starting past the line end gives an empty item, so every configured
                // column yields exactly one item.
                if (beginIndex + columnWidth <= line.Length)
                {
                    yield return line.Substring(beginIndex, columnWidth).Trim();
                }
                else if (beginIndex <= line.Length)
                {
                    yield return line.Substring(beginIndex).Trim();
                }
                else
                {
                    yield return string.Empty;
                }

                beginIndex += columnWidth;
            }
        }

        protected override string GetLine(IEnumerable<string> items)
        {
            var columnWidths = ((FixedWidthIOSetup)currentSetup).ColumnWidths;
            var sb = new StringBuilder(
                columnWidths == null || columnWidths.Length == 0 ? 0 : columnWidths.Sum());
            var columnCount = 0;

            foreach (var item in items)
            {
                if (columnCount > 0)
                {
                    sb.Append(' ');
                }

                // Each item is right-aligned by padding it to its column width, so "ab" in width 5
                // becomes "   ab". Longer items are kept whole, and columns are joined by one
                // space.
                sb.AppendFormat("{0," + columnWidths[columnCount] + "}", item);
                columnCount++;
            }

            return sb.ToString();
        }
    }
}
