/*
 * Splits one text line into field values and joins values back into a line, using the column
 * separator from the current CSVIOSetup. GetItems splits on every separator first, then glues the
 * pieces back together while a quoted field is open, turning doubled quotes into single ones.
 * GetLine quotes any value that contains the separator or a quote and doubles its quotes, so that
 * its output reads back through GetItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GUILib.ImportWizard.Filter
{
    /// <summary>
    /// Represents a <see cref="TextFileImportFilter"/> that supports CSV files.
    /// </summary>
    public class CSVIOFilter : TextFileImportFilter
    {
        private const char QuoteCharacter = '"';
        private const string QuoteString = "\"";
        private const string EscapedQuoteString = "\"\"";

        protected override IEnumerable<string> GetItems(string line)
        {
            var columnSeparator = ((CSVIOSetup) currentSetup).ColumnSeparator;
            var withinString = false;
            var sb = new StringBuilder();

            // Pieces of a quoted field are collected in sb with the separator put back between
            // them; with ',' the line a,"b,c",d splits into a, "b, c" and d, and yields a, then
            // b,c, then d.
            foreach (var i in line.Split(columnSeparator))
            {
                var item = i;

                if (!withinString)
                {
                    if (item.FirstOrDefault() == QuoteCharacter)
                    {
                        withinString = true;
                        item = item.Substring(1);
                    }
                    else
                    {
                        // Unquoted fields are trimmed, while quoted fields keep their inner
                        // spaces.
                        yield return item.Trim();
                        continue;
                    }
                }
                else
                {
                    sb.Append(columnSeparator);
                }

                if (!withinString)
                {
                    continue;
                }

                // An odd run of trailing quotes means the last one closes the field and the rest
                // are escaped pairs. For "say ""hi""" the opening quote is cut, leaving say
                // ""hi""" with a run of 3, so one quote is dropped and the pairs become say "hi".
                var endQuotes = item
                    .Reverse()
                    .TakeWhile(c => c == QuoteCharacter)
                    .Count();

                if (endQuotes % 2 == 1)
                {
                    withinString = false;
                    sb.Append(item.Substring(0, item.Length - 1).Replace(EscapedQuoteString, QuoteString));
                    yield return sb.ToString();
                    sb.Clear();
                }
                else
                {
                    sb.Append(item.Replace(EscapedQuoteString, QuoteString));
                }
            }  
        }

        protected override string GetLine(IEnumerable<string> items)
        {
            var columnSeparator = ((CSVIOSetup) currentSetup).ColumnSeparator;

            var isFirst = true;
            var sb = new StringBuilder();

            foreach (var item in items)
            {
                if (!isFirst)
                {
                    sb.Append(columnSeparator);
                }
                else
                {
                    isFirst = false;
                }

                // Only values containing the separator or a quote are wrapped, so plain values are
                // written unchanged.
                if (item.Contains(columnSeparator) || item.Contains(QuoteCharacter))
                {
                    sb.Append(QuoteCharacter);
                    sb.Append(item.Replace(QuoteString, EscapedQuoteString));
                    sb.Append(QuoteCharacter);
                }
                else
                {
                    sb.Append(item);
                }
            }

            return sb.ToString();
        }
    }
}
