/*
 * Formats each element with its own IFormattable.ToString and the supplied format provider, within
 * the numeric row layout.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class NumericItemPreviewProvider<T> :
        NumericRowPreviewProvider
        where T : IFormattable
    {
        #region Constructor

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "The GenericMatlabArray constructor will normally do validation.")]
        public NumericItemPreviewProvider(GenericMatlabArray<T> array, IFormatProvider formatProvider)
            : base(array, formatProvider)
        {

        }
        #endregion


        #region IPreviewProvider Members

        public override string ItemToString(ulong itemIndex)
        {
            // A null format string selects the type's default format, unlike the "G" used by the
            // floating-point variant.
            return ((GenericMatlabArray<T>)array)[itemIndex].ToString(null, formatProvider);
        }

        #endregion

    }
}
