/*
 * Asks MatIO for a variable class's native byte size, narrowed to int.
 */
namespace MatIOWrapper.Marshaling
{
    internal static class EnumVariableClassExtensions
    {
        public static int GetSize(this EnumVariableClass classType)
        {
            return (int)MatIOWrapper.Mat_SizeOfClass(classType).ToUInt32();
        }
    }
}
