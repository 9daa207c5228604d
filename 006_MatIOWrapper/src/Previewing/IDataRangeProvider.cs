/*
 * Supplies minimum and maximum as strings; MatlabArray caches each after first read.
 */
namespace MatIOWrapper.Previewing
{
    interface IDataRangeProvider
    {
        string Minimum { get; }
        string Maximum { get; }
    }
}
