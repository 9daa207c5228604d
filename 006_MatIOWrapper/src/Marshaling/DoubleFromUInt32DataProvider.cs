/*
 * Presents MAT uint32 arrays as double arrays over the signed 32-bit helpers, reinterpreting each
 * value as uint on the way in and out; written buffers live in HGlobal memory that FreeData
 * releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class DoubleFromUInt32DataProvider
		: IFullDataProvider<double>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_UINT32;

		public EnumDataType DataType => EnumDataType.MAT_T_UINT32;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public double[] MarshalData(IntPtr ptr, int length)
		{
			var result = new double[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadInt32Data(ptr, length))
			{
				// The uint cast undoes the signed read, so int -1 becomes 4294967295.
				result[ix++] = (uint)value;
			}
			return result;
		}

		public IntPtr UnmarshalData(double[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			var array = new int[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// 4294967295.0 becomes uint 4294967295 and then int -1, which has the same bit
				// pattern.
				array[ix++] = (int)(uint)value;
			}
			return ArrayMarshaling.WriteInt32Data(array);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}
	}
}
