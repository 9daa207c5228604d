/*
 * Summarises any array as its dimension and class strings in angle brackets, and refuses per-item
 * formatting by throwing NotSupportedException.
 */
using System;
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class DefaultPreviewProvider : IPreviewProvider
    {

        private readonly MatlabArray array;

        #region Constructor

        public DefaultPreviewProvider(MatlabArray array)
        {
            this.array = array;
        }
        #endregion


        #region IPreviewProvider Members

        public string ItemToString(ulong itemIndex)
        {
            throw new NotSupportedException();
        }

        public string Preview
        {
            get { return string.Format("<{0} {1}>", array.DimensionString, array.ClassString); }
        }

        #endregion
    }
}
