/*
 * Base class for previews that print an array as a series of 2-D pages. Preview steps through the
 * column-major data one page at a time, each page being RowCount times ColumnCount elements. When
 * there is more than one page, each page is labelled with its position in the higher dimensions.
 * The page body is left to AppendMatrix2DPreview. Empty arrays print a short placeholder with the
 * class string.
 */
using System;
using System.Text;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    abstract class Matrix2DWisePreviewProvider : IPreviewProvider
    {
        protected readonly MatlabArray array;
        protected readonly IFormatProvider formatProvider;
        /// <summary>
        /// Elements per 2-D page, set once in the constructor.
        /// </summary>
        protected readonly ulong num2d;

        #region Constructor

        public Matrix2DWisePreviewProvider(
            MatlabArray array,
            IFormatProvider formatProvider
            )
        {
            this.array = array;
            this.formatProvider = formatProvider;
            num2d = array.RowCount * array.ColumnCount;
        }

        #endregion

        #region IPreviewProvider Members

        public string Preview
        {
            get
            {
                if (array.LongCount == 0)
                    return string.Format("<empty {0}>", array.ClassString);

                StringBuilder sb = new StringBuilder();
                ulong offset;
                // For a 2-by-2-by-3 array num2d is 4, so pages start at offsets 0, 4 and 8.
                for (offset = 0; offset < array.LongCount; offset += num2d)
                {
                    // A page label appears only when the data spans more than one page.
                    if (array.LongCount > num2d)
                        Append2DIndex(sb, offset);
                    AppendMatrix2DPreview(sb, offset);
                    if (offset + num2d < array.LongCount)
                        sb.AppendLine();
                }
                return sb.ToString();
            }
        }

        protected abstract void AppendMatrix2DPreview(StringBuilder sb, ulong offset);

        public abstract string ItemToString(ulong itemIndex);

        #endregion

        #region Helper methods

        private void Append2DIndex(StringBuilder sb, ulong index)
        {
            sb.Append('(');

            ulong[] indeces = array.ToIndeces(index);
            int dim = 0;
            foreach (ulong length in array.Dimensions)
            {
                // The first two dimensions print as colons and later ones as one-based subscripts,
                // so offset 4 of a 2-by-2-by-3 array is labelled (:,:,2) =.
                if (dim >= 2)
                    sb.Append(indeces[dim] + 1);
                else
                    sb.Append(':');
                dim++;
                if (dim < array.Rank)
                    sb.Append(',');
            }
            sb.AppendLine(") =");
        }

        #endregion
    }
}
