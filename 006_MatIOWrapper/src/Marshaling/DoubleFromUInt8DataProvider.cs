/*
 * Presents MAT uint8 arrays as double arrays: reading widens each byte to double, and writing
 * narrows each double into a byte buffer in HGlobal memory that FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class DoubleFromUInt8DataProvider
		: IFullDataProvider<double>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_UINT8;
		
		public EnumDataType DataType => EnumDataType.MAT_T_UINT8;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public double[] MarshalData(IntPtr ptr, int length)
		{
			var result = new double[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadUInt8Data(ptr, length))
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
			var array = new byte[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// The cast drops any fraction toward zero, so 200.9 is stored as 200.
				array[ix++] = (byte)value;
			}
			return ArrayMarshaling.WriteUInt8Data(array);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}
	}
}
