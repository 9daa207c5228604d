/*
 * Holds text-file import and export settings: the number of lines to skip, the decimal separator
 * and the culture derived from it, plus a column separator for CSV.
 */
using System;
using System.Globalization;
using GUILib.Properties;

namespace GUILib.ImportWizard.Filter
{
    public class CSVIOSetup : TextFileIOSetup
    {
        public CSVIOSetup(ModelicaType type, char columnSeparator, char decimalSeparator,
            int skippedLines) : base(type, decimalSeparator, skippedLines)
        {
            ColumnSeparator = columnSeparator;
        }

        public char ColumnSeparator { get; }
    }

    public class TextFileIOSetup : IOSetup
    {
        public TextFileIOSetup(ModelicaType type, char decimalSeparator, int skippedLines) : base(type)
        {
            DecimalSeparator = decimalSeparator;
            Culture = SelectCulture(decimalSeparator);
            SkippedLines = skippedLines;
        }

        /// <summary>
        /// Only ',' and '.' are accepted. A comma selects German formatting, where ',' is the
        /// decimal mark, and a point selects the invariant culture; any other character makes the
        /// constructor throw.
        /// </summary>
        private static CultureInfo SelectCulture(char decimalSeparator)
        {
            switch (decimalSeparator)
            {
                case ',':
                    return CultureInfo.GetCultureInfo("de");
                case '.':
                    return CultureInfo.InvariantCulture;
                default:
                    throw new ArgumentException(
                        string.Format(Resources.TextFileIOSetupInvalidDecimalSeparator, decimalSeparator),
                        nameof(decimalSeparator));
            }
        }

        public char DecimalSeparator { get; }
        public CultureInfo Culture { get; }
        public int SkippedLines { get; }
    }
}
