/*
 * Presents MAT int64 arrays as double arrays: reading converts each 64-bit value to double, and
 * writing narrows each double into a long buffer in HGlobal memory that FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class DoubleFromInt64DataProvider
		: IFullDataProvider<double>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_INT64;

		public EnumDataType DataType => EnumDataType.MAT_T_INT64;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public double[] MarshalData(IntPtr ptr, int length)
		{
			var result = new double[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadInt64Data(ptr, length))
			{
				result[ix++] = value;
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
				// The cast drops any fraction toward zero, so 3.5 is stored as 3 and -3.5 as -3.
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
