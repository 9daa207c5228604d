/*
 * Performs the same minimum and maximum scan as the comparable variant, but the ordering comes
 * from a supplied IComparer, so element types without a natural order, such as Complex, can still
 * be ranged. Empty arrays give null, and results are formatted through the array's ItemToString.
 */
using System.Collections.Generic;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class ComparerDataRangeProvider<T> : IDataRangeProvider
    {
        private readonly GenericMatlabArray<T> array;
        /// <summary>
        /// Called for every element, so it must be set before Minimum or Maximum is read on a
        /// non-empty array.
        /// </summary>
        private readonly IComparer<T> comparer;

        #region Constructor

        public ComparerDataRangeProvider(GenericMatlabArray<T> array, IComparer<T> comparer)
        {
            this.array = array;
            this.comparer = comparer;
        }

        #endregion


        #region IDataRange Members

        public string Minimum
        {
            get
            {
                if (array.LongCount == 0)
                    return null;

                ulong minIndex = 0;
                for (ulong i = 0; i < array.LongCount; i++)
                {
                    // With the magnitude-then-phase comparer, 3+4i (magnitude 5) ranks above 4
                    // (magnitude 4), so 4 is reported as the minimum.
                    if (comparer.Compare(array[i], array[minIndex]) < 0)
                        minIndex = i;
                }

                return array.ItemToString(minIndex);
            }
        }

        public string Maximum
        {
            get
            {
                if (array.LongCount == 0)
                    return null;

                ulong maxIndex = 0;
                for (ulong i = 0; i < array.LongCount; i++)
                {
                    // Ties keep the earliest index.
                    if (comparer.Compare(array[i], array[maxIndex]) > 0)
                        maxIndex = i;
                }

                return array.ItemToString(maxIndex);
            }
        }

        #endregion
    }
}
