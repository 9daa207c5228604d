/*
 * Orders complex numbers by magnitude and breaks ties by phase; 1 and i both have magnitude 1 and
 * phases 0 and about 1.571, so 1 comes first.
 */
using System.Collections.Generic;
using System.Numerics;

namespace MatIOWrapper.Previewing
{
    class ComplexComparer : IComparer<Complex>
    {
        #region IComparer<Complex> Members

        public int Compare(Complex x, Complex y)
        {
            int magn = x.Magnitude.CompareTo(y.Magnitude);
            if (magn == 0)
                return x.Phase.CompareTo(y.Phase);
            else
                return magn;
        }

        #endregion
    }
}
