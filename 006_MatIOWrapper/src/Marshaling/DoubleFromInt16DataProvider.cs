/*
 * Presents MAT int16 arrays as double arrays: reading widens each 16-bit value from native memory
 * to double, and writing narrows each double into a short buffer in HGlobal memory that FreeData
 * releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class DoubleFromInt16DataProvider
		: IFullDataProvider<double>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_INT16;

		public EnumDataType DataType => EnumDataType.MAT_T_INT16;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public double[] MarshalData(IntPtr ptr, int length)
		{
			var result = new double[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadInt16Data(ptr, length))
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
			var array = new short[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// The cast drops any fraction toward zero, so 2.7 is stored as 2 and -2.7 as -2.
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
