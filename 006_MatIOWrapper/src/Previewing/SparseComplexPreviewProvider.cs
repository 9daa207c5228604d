/*
 * Formats entries of a sparse complex array as a + bi in the general format, writing a - bi with
 * the absolute imaginary part when that part is negative, as in 1 - 2i.
 */
using System;
using System.Numerics;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class SparseComplexPreviewProvider :
        SparsePreviewProvider<Complex>
    {
        private readonly IFormatProvider formatProvider;

        #region Constructor

        public SparseComplexPreviewProvider(
            MatlabSparseComplexArray array,
            IFormatProvider formatProvider
            ) : base(array)
        {
            this.formatProvider = formatProvider;
        }
        #endregion


        #region SparsePreviewProvider Members

        public override string ItemToString(ulong itemIndex)
        {
            // When called from Preview, the index comes from NonZeroIndeces in the base class.
            Complex c = array[itemIndex];
            if (c.Imaginary < 0)
                return string.Format(formatProvider, "{0:G} - {1:G}i", c.Real, -c.Imaginary);
            else
                return string.Format(formatProvider, "{0:G} + {1:G}i", c.Real, c.Imaginary);
        }

        #endregion
    }
}
