/*
 * Copies primitive arrays between managed arrays and unmanaged memory through Marshal.Copy. Each
 * read method creates a managed array of the requested length and fills it from a native pointer.
 * Each write method allocates an HGlobal block sized for the array, copies the values into it and
 * returns the pointer. The data providers build on these helpers, and each block a write method
 * returns belongs to its caller until Marshal.FreeHGlobal releases it, which the providers'
 * FreeData methods do.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	static class ArrayMarshaling
	{
		#region Read methods

		/// <summary>
		/// A length of zero returns an empty array without reading ptr, so a zero pointer is
		/// accepted for empty data; a negative length makes the array creation throw.
		/// </summary>
		public static double[] ReadDoubleData(IntPtr ptr, int length)
		{
			var data = new double[length];
			if (length > 0)
			{
				Marshal.Copy(ptr, data, 0, length);
			}
			return data;
		}

		public static float[] ReadSingleData(IntPtr ptr, int length)
		{
			var data = new float[length];
			if (length > 0)
			{
				Marshal.Copy(ptr, data, 0, length);
			}
			return data;
		}

		public static long[] ReadInt64Data(IntPtr ptr, int length)
		{
			var data = new long[length];
			if (length > 0)
			{
				Marshal.Copy(ptr, data, 0, length);
			}
			return data;
		}

		public static int[] ReadInt32Data(IntPtr ptr, int length)
		{
			var data = new int[length];
			if (length > 0)
			{
				Marshal.Copy(ptr, data, 0, length);
			}
			return data;
		}

		public static short[] ReadInt16Data(IntPtr ptr, int length)
		{
			var data = new short[length];
			if (length > 0)
			{
				Marshal.Copy(ptr, data, 0, length);
			}
			return data;
		}

		public static byte[] ReadUInt8Data(IntPtr ptr, int length)
		{
			var data = new byte[length];
			if (length > 0)
			{
				Marshal.Copy(ptr, data, 0, length);
			}
			return data;
		}

		public static IntPtr[] ReadIntPtrData(IntPtr ptr, int length)
		{
			var data = new IntPtr[length];
			if (length > 0)
			{
				Marshal.Copy(ptr, data, 0, length);
			}
			return data;
		}

		#endregion

		#region Write methods

		/// <summary>
		/// The byte count is element size times length, so 5 doubles take 40 bytes.
		/// </summary>
		public static IntPtr WriteDoubleData(double[] array)
		{
			var valuesPtr = Marshal.AllocHGlobal(sizeof(double) * array.Length);
			Marshal.Copy(array, 0, valuesPtr, array.Length);
			return valuesPtr;
		}

		public static IntPtr WriteSingleData(float[] array)
		{
			var valuesPtr = Marshal.AllocHGlobal(sizeof(float) * array.Length);
			Marshal.Copy(array, 0, valuesPtr, array.Length);
			return valuesPtr;
		}

		public static IntPtr WriteInt64Data(long[] array)
		{
			var valuesPtr = Marshal.AllocHGlobal(sizeof(long) * array.Length);
			Marshal.Copy(array, 0, valuesPtr, array.Length);
			return valuesPtr;
		}

		public static IntPtr WriteInt32Data(int[] array)
		{
			var valuesPtr = Marshal.AllocHGlobal(sizeof(int) * array.Length);
			Marshal.Copy(array, 0, valuesPtr, array.Length);
			return valuesPtr;
		}

		public static IntPtr WriteInt16Data(short[] array)
		{
			var valuesPtr = Marshal.AllocHGlobal(sizeof(short) * array.Length);
			Marshal.Copy(array, 0, valuesPtr, array.Length);
			return valuesPtr;
		}

		public static IntPtr WriteUInt8Data(byte[] array)
		{
			// A byte is one unit wide, so the length is already the byte count.
			var valuesPtr = Marshal.AllocHGlobal(array.Length);
			Marshal.Copy(array, 0, valuesPtr, array.Length);
			return valuesPtr;
		}

		public static IntPtr WriteIntPtrData(IntPtr[] array)
		{
			// IntPtr.Size is 4 or 8 depending on the process, so the block size follows the
			// pointer width.
			var valuesPtr = Marshal.AllocHGlobal(IntPtr.Size * array.Length);
			Marshal.Copy(array, 0, valuesPtr, array.Length);
			return valuesPtr;
		}
		#endregion
	}
}
