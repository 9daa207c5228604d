/*
 * Moves 16-bit signed integer arrays between managed and native memory with no conversion,
 * labelling them int16 class and type with default flags. Zero pointers read as empty arrays, null
 * arrays write as zero pointers, and written buffers are freed with FreeHGlobal.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Runtime = System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
    class Int16DataProvider : IFullDataProvider<Int16>
    {
        #region IFullDataProvider<Int16> Members

        public EnumVariableClass VariableClass
        {
            get { return EnumVariableClass.MAT_C_INT16; }
        }

        public EnumDataType DataType
        {
            get { return EnumDataType.MAT_T_INT16; }
        }

        public EnumArrayFlags Flags
        {
            get { return EnumArrayFlags.MAT_F_DEFAULT; }
        }

        #region Marshal<Int16> Members

        public Int16[] MarshalData(IntPtr ptr, int length)
        {
            // An empty result is returned regardless of the requested length.
            if (ptr == IntPtr.Zero)
                return new Int16[0];
            return ArrayMarshaling.ReadInt16Data(ptr, length);
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public IntPtr UnmarshalData(Int16[] data)
        {
            if (data == null)
                return IntPtr.Zero;

            return ArrayMarshaling.WriteInt16Data(data);
        }

        public void FreeData(IntPtr ptr)
        {
            Runtime.Marshal.FreeHGlobal(ptr);
        }

        #endregion
        #endregion
    }
}
