/*
 * Passes MAT uint64 arrays as ulong arrays over the signed 64-bit helpers, reinterpreting each
 * element between long and ulong with its bits unchanged; written buffers are HGlobal blocks that
 * FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class UInt64DataProvider
		: IFullDataProvider<ulong>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_UINT64;

		public EnumDataType DataType => EnumDataType.MAT_T_UINT64;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public ulong[] MarshalData(IntPtr ptr, int length)
		{
			var result = new ulong[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadInt64Data(ptr, length))
			{
				// The cast reinterprets the bits, so long -1 reads as 18446744073709551615.
				result[ix++] = (ulong)value;
			}
			return result;
		}

		public IntPtr UnmarshalData(ulong[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			var array = new long[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// Values above long.MaxValue are stored as negative longs, so 2^63 becomes
				// long.MinValue.
				array[ix++] = (long)value;
			}
			return ArrayMarshaling.WriteInt64Data(array);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}
	}
}
