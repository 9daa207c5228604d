/*
 * Produces a full struct listing with one line per field of every element, each written as the
 * field name, an equals sign and the long text of its value. For a struct array, each line is
 * prefixed with the element's one-based subscripts in parentheses, while a single struct omits the
 * prefix. Preview walks the elements in linear order and joins their blocks with line breaks.
 */
using System.Text;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class FullStructPreviewProvider : IPreviewProvider
    {

        private readonly MatlabStruct array;

        #region Constructor

        public FullStructPreviewProvider(MatlabStruct array)
        {
            this.array = array;
        }
        #endregion


        #region IPreviewProvider Members

        public string ItemToString(ulong itemIndex)
        {
            StringBuilder sb = new StringBuilder();
            string index = IndexToString(itemIndex);
            // The indexer returns the field values of one element.
            MatlabArray[] items = array[itemIndex];
            for (int fieldIndex = 0; fieldIndex < items.Length; fieldIndex++)
            {
                if (fieldIndex > 0) sb.AppendLine();
                // For a 2-by-1 array, linear item 1 produces lines that start with (2,1). before
                // each name = value text.
                if (array.LongCount == 1)
                    sb.AppendFormat("{0}", ItemToString(items[fieldIndex]));
                else
                    sb.AppendFormat("{0}.{1}", index, ItemToString(items[fieldIndex]));
            }
            return sb.ToString();
        }

        public string Preview
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (ulong i = 0; i < array.LongCount; i++)
                {
                    if (i > 0) sb.AppendLine();
                    sb.Append(ItemToString(i));
                }
                return sb.ToString();
            }
        }

        #endregion

        public string ItemToString(MatlabArray item)
        {
            return string.Format("{0} = {1}", item.Name, item.LongString);
        }

        #region Helper methods

        private string IndexToString(ulong itemIndex)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('(');
            // ToIndeces turns the linear index into zero-based subscripts, which are shown plus
            // one to match MATLAB's one-based indexing.
            ulong[] indeces = array.ToIndeces(itemIndex);
            for (int dim = 0; dim < array.Rank; dim++)
            {
                if (dim > 0) sb.Append(',');
                sb.Append(indeces[dim] + 1);
            }
            sb.Append(')');
            return sb.ToString();
        }

        #endregion
    }
}
