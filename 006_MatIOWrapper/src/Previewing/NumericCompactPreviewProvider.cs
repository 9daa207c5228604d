/*
 * Shows a numeric array in full only when it is one small 2-D page, and otherwise a short summary,
 * which by default is the generic size-and-class text.
 */
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class NumericCompactPreviewProvider : CompactPreviewProvider
    {
        protected readonly MatlabArray array;
        protected readonly ulong num2d;

        #region Constructor

        public NumericCompactPreviewProvider(MatlabArray array, IPreviewProvider longProvider)
            : this(array, longProvider, new DefaultPreviewProvider(array))
        {
        }

        public NumericCompactPreviewProvider(
            MatlabArray array,
            IPreviewProvider longProvider,
            IPreviewProvider shortProvider)
            : base(longProvider, shortProvider)
        {
            this.array = array;
            num2d = array.RowCount * array.ColumnCount;
        }
        #endregion


        #region CompactPreviewProvider Members

        public override bool IsSmall
        {
            get
            {
                // Small means 1 to 3 rows, 1 to 3 columns and no further pages; a 3-by-3 matrix
                // qualifies, while 4-by-1 and 2-by-2-by-2 (8 elements against a page of 4) do not.
                return 0 < array.RowCount && array.RowCount < 4 &&
                       0 < array.ColumnCount && array.ColumnCount < 4 &&
                       num2d == array.LongCount;
            }
        }

        #endregion
    }
}
