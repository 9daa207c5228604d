/*
 * Supplies the uint8 strategy for the generic data provider: fixed class, type and default flags,
 * plus conversion between managed byte arrays and unmanaged buffers through ArrayMarshaling.
 */
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
    internal class UInt8DataProvider : IFullDataProvider<byte>
    {
        public EnumVariableClass VariableClass
        {
            get => EnumVariableClass.MAT_C_UINT8;
        }

        public EnumDataType DataType
        {
            get => EnumDataType.MAT_T_UINT8;
        }

        public EnumArrayFlags Flags
        {
            get => EnumArrayFlags.MAT_F_DEFAULT;
        }

        public byte[] MarshalData(System.IntPtr ptr, int length)
        {
            // A null native pointer yields an empty array instead of reading memory.
            if (ptr == System.IntPtr.Zero) {
                return new byte[0];
            }
            else {
                return ArrayMarshaling.ReadUInt8Data(ptr, length);
            }
        }

        public System.IntPtr UnmarshalData(byte[] data)
        {
            // A null array maps to a zero pointer, which Marshal.FreeHGlobal accepts without
            // effect.
            if (data == null)
            {
                return System.IntPtr.Zero;
            }
            else
            {
                return ArrayMarshaling.WriteUInt8Data(data);
            }
        }

        /// <summary>
        /// Releases with Marshal.FreeHGlobal, so only HGlobal allocations or zero may be passed.
        /// </summary>
        public void FreeData(System.IntPtr ptr)
        {
            Marshal.FreeHGlobal(ptr);
        }
    }
}
