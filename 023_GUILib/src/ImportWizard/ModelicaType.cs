/*
 * Describes one importable type: its dotted identifier, comment, default value, record components,
 * enum alternatives, quantity, unit, value kind and the data shape it accepts. DimensionMatch
 * checks a block of pages, rows and columns against the Dimension requirements and the IsCurve
 * flag, and throws with a localized message on the first mismatch. TryDimensionMatch runs the same
 * check but returns a bool.
 */
using System;

namespace GUILib.ImportWizard
{
    public class ModelicaType

    {
        public string FullIdent { get; set; }
        public string Ident
        {
            get
            {
                // A null FullIdent gives -1, so Ident is null; "a.b.c" yields "c", and a name
                // without a dot is returned whole.
                int lastDot = FullIdent?.LastIndexOf('.') ?? -1;
                if (lastDot >= 0)
                    return FullIdent.Substring(lastDot + 1);
                return FullIdent;
            }
        }
        public string Comment { get; set; }
        public DimensionRequirements Dimension { get; set; }
        /// <summary>
        /// Catches any exception and discards its message, so callers learn only pass or fail.
        /// </summary>
        public bool TryDimensionMatch(int pages, int rows, int columns)
        {
            try
            {
                this.DimensionMatch(pages, rows, columns);
                return true;
            }
            catch 
            {
                return false;
            }
        }
        /// <summary>
        /// Checks pages, then rows, then columns. Each axis must first be at least 1 and then equal
        /// the fixed size when that axis is fixed.
        /// </summary>
        public void DimensionMatch(int pages, int rows, int columns)
        {
            if (pages < 1)
                throw new ArgumentException(string.Format(Properties.Resources.DimensionRequirementMatchingEmpty, Properties.Resources.DimensionRequirementPage));
            if (Dimension.FixedPages && pages != Dimension.Pages)
                throw new ArgumentException(string.Format(Properties.Resources.DimensionRequirementMatchingFail, Properties.Resources.DimensionRequirementPage, Dimension.Pages));
            // A curve needs at least two rows, so for a curve rows = 1 fails with the "empty"
            // message even when the fixed row count is 1.
            if (rows < 1 || (IsCurve && rows < 2))
                throw new ArgumentException(string.Format(Properties.Resources.DimensionRequirementMatchingEmpty, Properties.Resources.DimensionRequirementRow));
            if (Dimension.FixedRows && rows != Dimension.Rows)
                throw new ArgumentException(string.Format(Properties.Resources.DimensionRequirementMatchingFail, Properties.Resources.DimensionRequirementRow, Dimension.Rows));
            if (columns < 1 || (IsCurve && columns < 2))
                throw new ArgumentException(string.Format(Properties.Resources.DimensionRequirementMatchingEmpty, Properties.Resources.DimensionRequirementColumn));
            if (Dimension.FixedColumns && columns != Dimension.Columns)
                throw new ArgumentException(string.Format(Properties.Resources.DimensionRequirementMatchingFail, Properties.Resources.DimensionRequirementColumn, Dimension.Columns));
        }
        
        public bool IsCurve { get; set; }
        public string DefaultValue { get; set; }
        public string RecordName { get; set; }
        public ModelicaType[] RecordComponents { get; set; }
        public ModelicaEnumAlternative[] EnumAlternatives { get; set; }
        public bool IsNumeric => ValueType == EnumValueType.Integer || ValueType == EnumValueType.Real;
        public Quantity Quantity { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Starts as Undefined, so IsNumeric stays false until Integer or Real is set.
        /// </summary>
        public EnumValueType ValueType { get; set; } = EnumValueType.Undefined;

        public ModelicaType()
        {

        }
    }
}
