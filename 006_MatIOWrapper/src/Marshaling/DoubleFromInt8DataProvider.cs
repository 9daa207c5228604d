/*
 * Presents MAT int8 arrays as double arrays over the unsigned byte helpers, passing each value
 * through sbyte to keep its sign; written buffers live in HGlobal memory that FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class DoubleFromInt8DataProvider
		: IFullDataProvider<double>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_INT8;

		public EnumDataType DataType => EnumDataType.MAT_T_INT8;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public double[] MarshalData(IntPtr ptr, int length)
		{
			var result = new double[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadUInt8Data(ptr, length))
			{
				// Reinterpreting the raw byte as sbyte restores the sign, so byte 255 reads as -1.
				result[ix++] = (sbyte)value;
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
				// Going through sbyte first keeps the two's complement pattern: -1.0 becomes sbyte
				// -1 and then byte 255.
				array[ix++] = (byte)(sbyte)value;
			}
			return ArrayMarshaling.WriteUInt8Data(array);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}
	}
}
