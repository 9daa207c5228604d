/*
 * Previews character arrays with each row printed as one quoted run of characters, taking the
 * bracket, semicolon and page layout from Matrix2DPreviewProvider. A 2-by-3 page whose rows read
 * abc and def is stored as a,d,b,e,c,f and shows as ['abc'; with ' 'def'] on the next line.
 */
using MatIOWrapper.Data;
using System.Text;

namespace MatIOWrapper.Previewing
{
    class CharacterRowPreviewProvider : Matrix2DPreviewProvider
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CharacterRowPreviewProvider"/> class.
        /// </summary>
        /// <param name="array">The array.</param>
        public CharacterRowPreviewProvider(
            MatlabCharacterArray array
            ) : base(array, null)
        {

        }

        #endregion


        #region IPreviewProvider Members

        public override string ItemToString(ulong itemIndex)
        {
            // A single item is quoted on its own, for example 'x'.
            return string.Format("'{0}'", ((MatlabCharacterArray)array)[itemIndex]);
        }

        #region Matrix2DPreview Members

        protected override void AppendRowPreview(
            StringBuilder sb,
            ulong matrix2DOffset,
            ulong row)
        {
            sb.Append('\'');
            for (ulong column = 0; column < array.ColumnCount; column++)
            {

                // Characters are appended without separators, and the index walks column-major, so
                // row r column c is the offset plus r plus c times RowCount.
                sb.Append(((MatlabCharacterArray)array)[
                    matrix2DOffset +
                    row +
                    (ulong)column * array.RowCount]);
            }
            sb.Append('\'');
        }

        #endregion

        #endregion

    }
}
