/*
 * Two lookup modes, by name or by index, valued 1 and 2.
 */
namespace MatIOWrapper.Marshaling
{
	enum EnumLookupType
	{
        MAT_BY_NAME = 1,
        MAT_BY_INDEX = 2
	}
}
