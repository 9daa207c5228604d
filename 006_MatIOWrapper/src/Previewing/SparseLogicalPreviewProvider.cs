/*
 * Prints the entries of a sparse logical array as 1 for true and 0 for false in the base class's
 * index listing.
 */
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class SparseLogicalPreviewProvider :
        SparsePreviewProvider<bool>
    {
        #region Constructor

        public SparseLogicalPreviewProvider(
            MatlabSparseLogicalArray array
            ) : base(array)
        {

        }
        #endregion


        #region SparsePreviewProvider Members

        public override string ItemToString(ulong itemIndex)
        {
            if (!array[itemIndex])
                return "0";
            else
                return "1";
        }

        #endregion
    }
}
