/*
 * Renders a cell array page by page inside braces, one row per line, with rows separated by a
 * semicolon. Each element is shown through its own ShortString.
 */
using MatIOWrapper.Data;
using System.Text;

namespace MatIOWrapper.Previewing
{
    class Cell2DPreviewProvider : Matrix2DWisePreviewProvider
    {

        #region Constructor

        public Cell2DPreviewProvider(MatlabCell array)
            : base(array, null)
        { }
        #endregion


        #region IPreviewProvider Members

        public override string ItemToString(ulong itemIndex)
        {
            return ((MatlabCell)array)[itemIndex].ShortString;
        }

        protected override void AppendMatrix2DPreview(StringBuilder sb, ulong offset)
        {
            // Braces are always written, even for a single-element page, unlike the brackets of
            // numeric matrices.
            sb.Append('{');
            for (ulong row = 0; row < array.RowCount; row++)
            {
                AppendRowPreview(sb, offset, row);
                if (row + 1 < array.RowCount)
                {
                    sb.AppendLine(";");
                    sb.Append(' ');
                }
            }
            sb.Append('}');
        }

        private void AppendRowPreview(StringBuilder sb, ulong matrix2DOffset, ulong row)
        {
            for (ulong column = 0; column < array.ColumnCount; column++)
            {
                if (column > 0) sb.Append(' ');
                // Column-major index: with 3 rows, row 1 column 2 on the page at offset 0 is
                // element 1 + 2*3 = 7.
                sb.Append(ItemToString(matrix2DOffset + row + column * array.RowCount));
            }
        }

        #endregion
    }
}
