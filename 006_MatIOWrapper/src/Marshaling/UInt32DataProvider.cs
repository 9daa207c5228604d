/*
 * Passes MAT uint32 arrays as uint arrays over the signed 32-bit helpers, reinterpreting each
 * element between int and uint with its bits unchanged; written buffers are HGlobal blocks that
 * FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class UInt32DataProvider
		: IFullDataProvider<uint>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_UINT32;

		public EnumDataType DataType => EnumDataType.MAT_T_UINT32;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public uint[] MarshalData(IntPtr ptr, int length)
		{
			var result = new uint[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadInt32Data(ptr, length))
			{
				// The cast reinterprets the bits, so int -1 reads as 4294967295.
				result[ix++] = (uint)value;
			}
			return result;
		}

		public IntPtr UnmarshalData(uint[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			var array = new int[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// The cast keeps the bits, so 4294967295 is stored as int -1.
				array[ix++] = (int)value;
			}
			return ArrayMarshaling.WriteInt32Data(array);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}
	}
}
