/*
 * Supplies a preview string and the text of each item by flat index.
 */
namespace MatIOWrapper.Previewing
{
	interface IPreviewProvider
	{
		string Preview { get; }
		string ItemToString(ulong itemIndex);
	}
}
