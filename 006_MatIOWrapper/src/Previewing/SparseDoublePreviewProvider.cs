/*
 * Formats each entry of a sparse double array with the general format and the supplied format
 * provider, within the base class's sparse listing.
 */
using System;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class SparseDoublePreviewProvider :
        SparsePreviewProvider<double>
    {
        private readonly IFormatProvider formatProvider;

        #region Constructor

        public SparseDoublePreviewProvider(
            MatlabSparseDoubleArray array,
            IFormatProvider formatProvider
            ) : base(array)
        {
            this.formatProvider = formatProvider;
        }
        #endregion


        #region SparsePreviewProvider Members

        public override string ItemToString(ulong itemIndex)
        {
            return array[itemIndex].ToString("G", formatProvider);
        }

        #endregion
    }
}
