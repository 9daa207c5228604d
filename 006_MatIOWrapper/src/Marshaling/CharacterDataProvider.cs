/*
 * Maps character arrays to and from native memory that stores one unsigned byte per character.
 * Reading widens each byte to a char. Writing keeps only the low byte of each char, so U+00E9
 * survives while U+0141 is written as 0x41.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Runtime = System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
    class CharacterDataProvider : IFullDataProvider<char>
    {
        #region IFullDataProvider<char> Members

        public EnumVariableClass VariableClass
        {
            get { return EnumVariableClass.MAT_C_CHAR; }
        }

        public EnumDataType DataType
        {
            get { return EnumDataType.MAT_T_UINT8; }
        }

        public EnumArrayFlags Flags
        {
            get { return EnumArrayFlags.MAT_F_DEFAULT; }
        }

        #region Marshal<char> Members

        public char[] MarshalData(IntPtr ptr, int length)
        {
            char[] chars = new char[length];
            int i = 0;
            // Each byte becomes the char with the same code, so 0x41 reads back as 'A'.
            foreach (byte c in ArrayMarshaling.ReadUInt8Data(ptr, length))
                chars[i++] = (char)c;
            return chars;
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public IntPtr UnmarshalData(char[] data)
        {
            // A null array gives IntPtr.Zero rather than an empty allocation.
            if (data == null)
                return IntPtr.Zero;

            byte[] chars = new byte[data.Length];
            int i = 0;
            foreach (char c in data)
                chars[i++] = (byte)c;
            return ArrayMarshaling.WriteUInt8Data(chars);
        }

        public void FreeData(IntPtr ptr)
        {
            Runtime.Marshal.FreeHGlobal(ptr);
        }

        #endregion

        #endregion
    }
}
