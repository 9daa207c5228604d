/*
 * Prints logical elements as 1 for true and 0 for false within the numeric row layout, with no
 * format provider.
 */
using MatIOWrapper.Data;

namespace MatIOWrapper.Previewing
{
    class LogicalItemPreviewProvider :
        NumericRowPreviewProvider
    {

        #region Constructor

        public LogicalItemPreviewProvider(MatlabLogicalArray array)
            : base(array, null)
        {

        }
        #endregion


        #region IPreviewProvider Members

        public override string ItemToString(ulong itemIndex)
        {
            if (!((MatlabLogicalArray)array)[itemIndex])
                return "0";
            else
                return "1";
        }

        #endregion
    }
}
