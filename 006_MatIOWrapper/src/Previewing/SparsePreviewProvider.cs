/*
 * Lists a sparse array's stored nonzero entries one per line, each as its one-based subscripts
 * followed by the formatted value, such as (2,3) = 5. When there are no stored entries, it prints
 * an empty placeholder with the dimensions and class.
 */
using System.Text;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    abstract class SparsePreviewProvider<T> : IPreviewProvider
    {
        protected readonly MatlabSparseArray<T> array;

        #region Constructor

        public SparsePreviewProvider(MatlabSparseArray<T> array)
        {
            this.array = array;
        }

        #endregion
        #region IPreviewProvider Members

        public string Preview
        {
            get
            {
                if (array.NonZeroCount == 0)
                    return string.Format("<empty {0} {1}>", array.DimensionString, array.ClassString);
                StringBuilder sb = new StringBuilder();
                ulong i = 0;
                foreach (ulong index in array.NonZeroIndeces)
                {
                    // The counter only suppresses the line break before the first entry.
                    if (i++ > 0) sb.AppendLine();
                    Append2DIndex(sb, index);
                    sb.Append(ItemToString(index));
                }
                return sb.ToString();
            }
        }

        private void Append2DIndex(StringBuilder sb, ulong index)
        {
            sb.Append('(');

            // Every dimension prints as a subscript, unlike the dense page labels that use colons
            // for the first two dimensions.
            ulong[] indeces = array.ToIndeces(index);
            for (int i = 0; i < indeces.Length; i++)
            {
                if (i > 0) sb.Append(',');
                sb.Append(indeces[i] + 1);
            }
            sb.Append(") = ");
        }

        public abstract string ItemToString(ulong itemIndex);

        #endregion
    }
}
