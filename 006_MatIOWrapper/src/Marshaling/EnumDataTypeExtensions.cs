/*
 * Returns a data type's native byte size from MatIO as an int.
 */
namespace MatIOWrapper.Marshaling
{
    internal static class EnumDataTypeExtensions
    {
        public static int GetSize(this EnumDataType dataType)
        {
            return (int)MatIOWrapper.Mat_SizeOf(dataType).ToUInt32();
        }
    }
}
