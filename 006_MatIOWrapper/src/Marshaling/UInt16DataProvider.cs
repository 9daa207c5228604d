/*
 * Passes MAT uint16 arrays as ushort arrays over the signed 16-bit helpers, reinterpreting each
 * element between short and ushort with its bits unchanged; written buffers are HGlobal blocks
 * that FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class UInt16DataProvider
		: IFullDataProvider<ushort>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_UINT16;

		public EnumDataType DataType => EnumDataType.MAT_T_UINT16;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public ushort[] MarshalData(IntPtr ptr, int length)
		{
			var result = new ushort[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadInt16Data(ptr, length))
			{
				// The cast reinterprets the bits, so short -1 reads as 65535.
				result[ix++] = (ushort)value;
			}
			return result;
		}

		public IntPtr UnmarshalData(ushort[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			var array = new short[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// The cast keeps the bits, so 65535 is stored as short -1.
				array[ix++] = (short)value;
			}
			return ArrayMarshaling.WriteInt16Data(array);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}
	}
}
