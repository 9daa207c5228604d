/*
 * Passes MAT int64 arrays between native memory and long arrays with no conversion, through the
 * int64 helpers; written buffers are HGlobal blocks that FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class Int64DataProvider
		: IFullDataProvider<long>
	{
		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_INT64;

		public EnumDataType DataType => EnumDataType.MAT_T_INT64;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		public long[] MarshalData(IntPtr ptr, int length)
		{
			// A zero pointer gives an empty array whatever length is asked for, so Marshal.Copy
			// never sees it.
			if (ptr == IntPtr.Zero)
			{
				return new long[0];
			}
			return ArrayMarshaling.ReadInt64Data(ptr, length);
		}

		public IntPtr UnmarshalData(long[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			return ArrayMarshaling.WriteInt64Data(data);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}
	}
}
