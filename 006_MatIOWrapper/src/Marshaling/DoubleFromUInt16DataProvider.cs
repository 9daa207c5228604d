/*
 * Presents MAT uint16 arrays as double arrays over the signed 16-bit helpers, reinterpreting each
 * value as ushort on the way in and out; written buffers live in HGlobal memory that FreeData
 * releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class DoubleFromUInt16DataProvider
		: IFullDataProvider<double>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_UINT16;

		public EnumDataType DataType => EnumDataType.MAT_T_UINT16;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public double[] MarshalData(IntPtr ptr, int length)
		{
			var result = new double[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadInt16Data(ptr, length))
			{
				// The ushort cast undoes the signed read, so short -1 becomes 65535 rather than
				// -1.
				result[ix++] = (ushort)value;
			}
			return result;
		}

		public IntPtr UnmarshalData(double[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			var array = new short[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// 65535.0 becomes ushort 65535 and then short -1, which has the same 16 bits.
				array[ix++] = (short)(ushort)value;
			}
			return ArrayMarshaling.WriteInt16Data(array);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}
	}
}
