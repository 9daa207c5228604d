/*
 * Passes MAT int8 arrays as sbyte arrays over the unsigned byte helpers, reinterpreting each
 * element between byte and sbyte with its bits unchanged; written buffers are HGlobal blocks that
 * FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class Int8DataProvider
		: IFullDataProvider<sbyte>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_INT8;

		public EnumDataType DataType => EnumDataType.MAT_T_INT8;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public sbyte[] MarshalData(IntPtr ptr, int length)
		{
			var result = new sbyte[length];
			int ix = 0;
			foreach (var value in ArrayMarshaling.ReadUInt8Data(ptr, length))
			{
				// The cast reinterprets the bits, so byte 128 reads as sbyte -128.
				result[ix++] = (sbyte)value;
			}
			return result;
		}

		public IntPtr UnmarshalData(sbyte[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			var array = new byte[data.Length];
			int ix = 0;
			foreach (var value in data)
			{
				// The cast keeps the bits, so sbyte -1 is stored as byte 255.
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
