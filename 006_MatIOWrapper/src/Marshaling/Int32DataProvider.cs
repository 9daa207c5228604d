/*
 * Passes MAT int32 arrays between native memory and int arrays with no conversion, through the
 * int32 helpers; written buffers are HGlobal blocks that FreeData releases.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class Int32DataProvider
		: IFullDataProvider<int>
	{
		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_INT32;

		public EnumDataType DataType => EnumDataType.MAT_T_INT32;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#region IDataProvider members

		public int[] MarshalData(IntPtr ptr, int length)
		{
			// A zero pointer gives an empty array whatever length is asked for, so Marshal.Copy
			// never sees it.
			if (ptr == IntPtr.Zero)
			{
				return new int[0];
			}
			return ArrayMarshaling.ReadInt32Data(ptr, length);
		}

		public IntPtr UnmarshalData(int[] data)
		{
			if (data == null)
			{
				return IntPtr.Zero;
			}
			return ArrayMarshaling.WriteInt32Data(data);
		}

		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(ptr);
		}

		#endregion
	}
}
