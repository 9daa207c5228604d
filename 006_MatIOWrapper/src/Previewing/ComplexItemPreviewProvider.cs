/*
 * Formats complex elements as a + bi in the general format, within the numeric row layout.
 */
using System;
using System.Numerics;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class ComplexItemPreviewProvider :
        NumericRowPreviewProvider
    {

        #region Constructor

        public ComplexItemPreviewProvider(GenericMatlabArray<Complex> array, IFormatProvider formatProvider)
            : base(array, formatProvider)
        {

        }
        #endregion


        #region IPreviewProvider Members

        public override string ItemToString(ulong itemIndex)
        {
            Complex c = ((GenericMatlabArray<Complex>)array)[itemIndex];
            // A negative imaginary part is printed as a minus sign followed by its absolute value,
            // giving 2 - 3i rather than 2 + -3i.
            if (c.Imaginary < 0)
                return string.Format(formatProvider, "{0:G} - {1:G}i", c.Real, -c.Imaginary);
            else
                return string.Format(formatProvider, "{0:G} + {1:G}i", c.Real, c.Imaginary);
        }

        #endregion
    }
}
