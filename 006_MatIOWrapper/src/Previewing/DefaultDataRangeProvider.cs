/*
 * Range provider for data with no defined order; both bounds are always null.
 */
namespace MatIOWrapper.Previewing
{
    class DefaultDataRangeProvider : IDataRangeProvider
    {
        #region IDataRange Members

        public string Minimum
        {
            get { return null; }
        }

        public string Maximum
        {
            get { return null; }
        }

        #endregion
    }
}
