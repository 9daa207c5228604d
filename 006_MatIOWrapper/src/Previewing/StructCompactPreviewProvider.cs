/*
 * Shows a single struct in full, field by field, and any other element count, including zero, as
 * the one-line field-name summary.
 */
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class StructCompactPreviewProvider : CompactPreviewProvider
    {
        private readonly MatlabStruct array;

        #region Constructor

        public StructCompactPreviewProvider(MatlabStruct array)
            : base(
                new FullStructPreviewProvider(array),
                new DefaultStructPreviewProvider(array))
        {
            this.array = array;
        }
        #endregion


        #region CompactPreviewProvider Members

        public override bool IsSmall
        {
            get { return array.LongCount == 1; }
        }

        #endregion
    }
}
