/*
 * Maps MAT logical arrays, which are uint8 storage marked with the logical flag, to bool arrays
 * with one byte per element; written buffers are HGlobal blocks that FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class LogicalDataProvider
		: IFullDataProvider<bool>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_UINT8;

		public EnumDataType DataType => EnumDataType.MAT_T_UINT8;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_LOGICAL;

		#endregion


		public bool[] MarshalData(IntPtr ptr, int length)
		{
			var result = new bool[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadUInt8Data(ptr, length))
			{
				// Any nonzero byte counts as true, so 2 and 255 both read as true.
				result[ix++] = (value != 0);
			}
			return result;
		}

		public IntPtr UnmarshalData(bool[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			var array = new byte[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// Only 1 and 0 are written, so a stored 2 comes back as 1 after a round trip.
				array[ix++] = (byte)(value != false ? 1 : 0);
			}
			return ArrayMarshaling.WriteUInt8Data(array);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}
	}
}
