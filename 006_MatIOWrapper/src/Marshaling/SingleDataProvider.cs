/*
 * Passes MAT single arrays between native memory and float arrays with no conversion, four bytes
 * per element; written buffers are HGlobal blocks that FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class SingleDataProvider
		: IFullDataProvider<float>
	{
		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_SINGLE;

		public EnumDataType DataType => EnumDataType.MAT_T_SINGLE;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#region IDataProvider members

		public float[] MarshalData(IntPtr ptr, int length)
		{
			// A zero pointer gives an empty array even when length is positive.
			if (ptr == IntPtr.Zero)
			{
				return new float[0];
			}
			return ArrayMarshaling.ReadSingleData(ptr, length);
		}

		public IntPtr UnmarshalData(float[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			return ArrayMarshaling.WriteSingleData(data);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}

		#endregion
	}
}
