/*
 * Finds the smallest and largest elements of a typed array by a linear scan using the element
 * type's own CompareTo. The chosen elements are returned as formatted by the array's ItemToString.
 * An empty array yields null for both.
 */
using System;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class ComparableDataRangeProvider<T> : IDataRangeProvider
        where T : IComparable<T>
    {
        private readonly GenericMatlabArray<T> array;

        #region Constructor

        public ComparableDataRangeProvider(GenericMatlabArray<T> array)
        {
            this.array = array;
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
                    // Strict less-than keeps the first index on ties, so in [3, 1, 1] the minimum
                    // is reported from index 1.
                    if (array[i].CompareTo(array[minIndex]) < 0)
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
                    // Strict greater-than likewise keeps the earliest maximum; the scan starts at
                    // 0, which only compares the first element with itself.
                    if (array[i].CompareTo(array[maxIndex]) > 0)
                        maxIndex = i;
                }

                return array.ItemToString(maxIndex);
            }
        }

        #endregion
    }
}
