/*
 * Gives a one-line struct summary in angle brackets that shows the dimension and class strings
 * followed by the comma-separated field names. Per-item text is always empty.
 */
using MatIOWrapper.Data;
using System.Text;

namespace MatIOWrapper.Previewing
{
    class DefaultStructPreviewProvider : IPreviewProvider
    {
        private readonly MatlabStruct array;

        #region Constructor

        public DefaultStructPreviewProvider(MatlabStruct array)
        {
            this.array = array;
        }

        #endregion


        #region IPreviewProvider Members

        public string ItemToString(ulong itemIndex)
        {
            return string.Empty;
        }

        public string Preview
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("<{0} {1} with fields ",
                    array.DimensionString, array.ClassString);

                int i = 0;
                foreach (string fieldName in array.FieldNames)
                {
                    // The counter only decides whether a comma goes before a name, so fields x, y,
                    // z appear as x, y, z; with no fields the text ends straight after "with
                    // fields".
                    if (i == 0)
                        sb.Append(fieldName);
                    else
                        sb.AppendFormat(", {0}", fieldName);
                    i++;
                }
                sb.Append('>');

                return sb.ToString();
            }
        }

        #endregion

    }
}
