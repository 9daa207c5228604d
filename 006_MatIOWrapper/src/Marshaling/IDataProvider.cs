/*
 * Providers report native class, data type and flags, and convert array data between native
 * pointers and managed arrays or sparse dictionaries.
 */
namespace MatIOWrapper.Marshaling
{
	interface IDataProvider
	{
		EnumVariableClass VariableClass { get; }
		EnumDataType DataType { get; }
		EnumArrayFlags Flags { get; }
	}

	interface ISparseDataProvider<T> : IDataProvider
	{
		/// <summary>
		/// Keys are the flat element indexes that the sparse indexer looks up.
		/// </summary>
		System.Collections.Generic.IDictionary<ulong, T> MarshalData(System.IntPtr ptr, int rows);
		System.IntPtr UnmarshalData(System.Collections.Generic.IDictionary<ulong, T> data, int rows, int columns);
		void FreeData(System.IntPtr ptr);
	}

	interface IFullDataProvider<T> : IDataProvider
	{
		T[] MarshalData(System.IntPtr ptr, int length);
		System.IntPtr UnmarshalData(T[] data);
		void FreeData(System.IntPtr ptr);
	}
}
