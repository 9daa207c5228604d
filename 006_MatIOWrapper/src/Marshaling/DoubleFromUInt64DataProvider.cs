/*
 * Presents MAT uint64 arrays as double arrays over the signed 64-bit helpers, reinterpreting each
 * value as ulong on the way in and out; written buffers live in HGlobal memory that FreeData
 * releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class DoubleFromUInt64DataProvider
		: IFullDataProvider<double>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_UINT64;

		public EnumDataType DataType => EnumDataType.MAT_T_UINT64;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public double[] MarshalData(IntPtr ptr, int length)
		{
			var result = new double[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadInt64Data(ptr, length))
			{
				// long -1 reads as ulong 18446744073709551615, which the double then rounds to
				// about 1.8446744073709552E19.
				result[ix++] = (ulong)value;
			}
			return result;
		}

		public IntPtr UnmarshalData(double[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			var array = new long[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// Going through ulong keeps the bit pattern of values at or above 2^63, which land
				// as negative longs.
				array[ix++] = (long)(ulong)value;
			}
			return ArrayMarshaling.WriteInt64Data(array);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}
	}
}
