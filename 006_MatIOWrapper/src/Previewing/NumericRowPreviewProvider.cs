/*
 * Writes a row as the formatted elements separated by single spaces, leaving each element's text
 * to ItemToString in subclasses.
 */
using System;
using System.Text;

namespace MatIOWrapper.Previewing
{
    abstract class NumericRowPreviewProvider : Matrix2DPreviewProvider
    {

        #region Constructor

        public NumericRowPreviewProvider(global::MatIOWrapper.Data.MatlabArray array, IFormatProvider formatProvider)
            : base(array, formatProvider)
        {

        }
        #endregion


        #region Matrix2DPreview Members

        protected override void AppendRowPreview(StringBuilder sb, ulong matrix2DOffset, ulong row)
        {
            for (ulong column = 0; column < array.ColumnCount; column++)
            {
                if (column > 0)
                    sb.Append(' ');
                // Column-major lookup: in a 2-row page at offset 0, row 1 column 2 reads element 1
                // + 2*2 = 5.
                sb.Append(ItemToString(matrix2DOffset + row + column * array.RowCount));
            }
        }

        #endregion
    }
}
