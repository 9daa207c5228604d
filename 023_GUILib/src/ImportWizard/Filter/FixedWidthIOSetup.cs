using System.Collections.Generic;
using System.Linq;

namespace GUILib.ImportWizard.Filter
{
    /// <summary>
    /// Represents a <see cref="TextFileIOSetup"/> for fixed-width files.
    /// </summary>
    public class FixedWidthIOSetup : TextFileIOSetup
    {
        /// <summary>
        /// Once IsNonEmpty holds data, ColumnWidths derives the widths from it. Until then these
        /// are the widths from InitializeColumnWidths or the empty array.
        /// </summary>
        private int[] columnWidths;

        /// <summary>
        /// Creates a new <see cref="FixedWidthIOSetup"/> with the given information.
        /// </summary>
        /// <param name="type">The type of the imported data.</param>
        /// <param name="decimalSeparator">The decimal separator.</param>
        /// <param name="skippedLines">The lines to skip.</param>
        public FixedWidthIOSetup(ModelicaType type, char decimalSeparator, int skippedLines)
            : base(type, decimalSeparator, skippedLines)
        {
            columnWidths = new int[0];
            IsNonEmpty = new bool[0];
        }

        /// <summary>
        /// The widths of the columns.
        /// </summary>
        public int[] ColumnWidths
        {
            get
            {
                // The widths are derived on the first read after scanning, and IsNonEmpty is then
                // cleared. Any line scanned later starts a fresh derivation that replaces the
                // cached widths.
                if (IsNonEmpty.Length != 0)
                {
                    columnWidths = FixedWidthSetupIOFilter.GetColumnWidths(IsNonEmpty);
                    IsNonEmpty = new bool[0];
                }
                return columnWidths;
            }
        }

        /// <summary>
        /// Determines which columns are nonempty. This is used to calculate the column widths.
        /// </summary>
        public bool[] IsNonEmpty { get; private set; }

        /// <summary>
        /// Ensures that the line is at least the given length. Used to count characters of all lines to calculate the column widths.
        /// </summary>
        /// <param name="length">The minimum length of the line.</param>
        public void EnsureLineLength(int length)
        {
            // Only grows the array, copying the flags already set, so a short line never drops
            // columns seen in longer lines.
            if (IsNonEmpty.Length < length)
            {
                var extended = new bool[length];
                System.Array.Copy(IsNonEmpty, extended, IsNonEmpty.Length);
                IsNonEmpty = extended;
            }
        }

        /// <summary>
        /// Initialize the column widths with the given items.
        /// </summary>
        /// <param name="widths"></param>
        public void InitializeColumnWidths(IEnumerable<int> widths)
        {
            columnWidths = widths.ToArray();
            IsNonEmpty = new bool[0];
        }
    }
}
