using System;
using System.Diagnostics.CodeAnalysis;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    /// <summary>
    /// Formats dense floating-point elements with the general "G" format under the given culture.
    /// </summary>
    class FloatingPointItemPreviewProvider<T> :
        NumericRowPreviewProvider
        where T : IFormattable
    {

        #region Constructor

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "The GenericMatlabArray constructor will normally do validation.")]
        public FloatingPointItemPreviewProvider(GenericMatlabArray<T> array, IFormatProvider formatProvider)
            : base(array, formatProvider)
        {

        }
        #endregion


        #region IPreviewProvider Members

        public override string ItemToString(ulong itemIndex)
        {
            // "G" gives the shortest general form, e.g. 0.5 rather than padded decimals.
            return ((GenericMatlabArray<T>)array)[itemIndex].ToString("G", formatProvider);
        }

        #endregion
    }
}
