/*
 * Fallback compact preview whose long and short forms are both the generic size-and-class summary;
 * IsSmall is fixed at false, so the short form is always shown.
 */
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class DefaultCompactPreviewProvider : CompactPreviewProvider
    {

        #region Constructor

        public DefaultCompactPreviewProvider(MatlabArray array) :
            base(new DefaultPreviewProvider(array), new DefaultPreviewProvider(array))
        { }
        #endregion


        #region CompactPreviewProvider Members

        public override bool IsSmall
        {
            get { return false; }
        }

        #endregion
    }
}
