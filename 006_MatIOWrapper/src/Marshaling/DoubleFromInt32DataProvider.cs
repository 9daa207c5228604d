/*
 * Presents MAT int32 arrays as double arrays: reading widens each 32-bit value to double, and
 * writing narrows each double into an int buffer in HGlobal memory that FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class DoubleFromInt32DataProvider
		: IFullDataProvider<double>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_INT32;

		public EnumDataType DataType => EnumDataType.MAT_T_INT32;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public double[] MarshalData(IntPtr ptr, int length)
		{
			var result = new double[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadInt32Data(ptr, length))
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
			var array = new int[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// The cast drops any fraction toward zero, so 1.9 is stored as 1 and -1.9 as -1.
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
