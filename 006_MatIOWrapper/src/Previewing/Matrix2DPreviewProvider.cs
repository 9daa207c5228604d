/*
 * Lays out one 2-D page as rows separated by a semicolon and a line break with a one-space indent,
 * leaving the text of each row to subclasses through AppendRowPreview.
 */
using System.Text;
using System;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    abstract class Matrix2DPreviewProvider : Matrix2DWisePreviewProvider
    {
        #region Constructor

        public Matrix2DPreviewProvider(MatlabArray array, IFormatProvider formatProvider) :
            base(array, formatProvider)
        {

        }
        #endregion


        #region Matrix2DPreview Members

        protected override void AppendMatrix2DPreview(StringBuilder sb, ulong offset)
        {
            // Brackets are skipped only when the page holds one element, so a scalar prints bare
            // as 5 while a 1-by-2 row prints as [1 2].
            if (num2d != 1)
                sb.Append('[');
            for (ulong row = 0; row < array.RowCount; row++)
            {
                AppendRowPreview(sb, offset, row);
                if (row + 1 < array.RowCount)
                {
                    sb.AppendLine(";");
                    sb.Append(' ');
                }
            }
            if (num2d != 1)
                sb.Append(']');
        }

        #endregion

        protected abstract void AppendRowPreview(StringBuilder sb, ulong matrix2DOffset, ulong row);
    }
}
