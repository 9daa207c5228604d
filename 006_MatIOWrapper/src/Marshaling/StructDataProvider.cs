/*
 * Reads MAT struct arrays, for the MatlabStruct given at construction, as jagged arrays with one
 * inner array per element and one entry per field. Field names and values come from MatIOWrapper
 * calls on that struct's reference; writing and freeing throw NotSupportedException.
 */
using MatIOWrapper.Data;
using System;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class StructDataProvider
		: IFullDataProvider<MatlabArray[]>
	{
		private readonly MatlabStruct array;

		public StructDataProvider(MatlabStruct array)
		{
			this.array = array;
		}

		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_STRUCT;

		public EnumDataType DataType => EnumDataType.MAT_T_UNKNOWN;

		public EnumArrayFlags Flags => EnumArrayFlags.MAT_F_DEFAULT;

		#endregion

		/// <summary>
		/// Copies the native array of name pointers, then turns each pointer into a string through
		/// DisposableString.
		/// </summary>
		public string[] MarshalFieldNames()
		{
			var numberOfFields = MatIOWrapper.Mat_VarGetNumberOfFields(array.Reference);
			var namesPtrs = new IntPtr[numberOfFields];
			Marshal.Copy(MatIOWrapper.Mat_VarGetStructFieldnames(array.Reference), namesPtrs, 0, namesPtrs.Length);
			var names = new string[numberOfFields];
			for (int i = 0; i < namesPtrs.Length; i++)
			{
				names[i] = new DisposableString(namesPtrs[i]).Value;
			}
			return names;
		}

		public MatlabArray[][] MarshalData(IntPtr ptr, int length)
		{
			if (ptr == IntPtr.Zero)
			{
				return new MatlabArray[0][];
			}
			// All data is read into the struct through its container before any field is fetched;
			// ptr is only tested against zero.
			MatIOWrapper.Mat_VarReadDataAll(array.Container.Reference, array.Reference);
			var numberOfFields = MatIOWrapper.Mat_VarGetNumberOfFields(array.Reference);
			var data = new MatlabArray[length][];
			for (ulong row = 0; row < (ulong)length; row++)
			{
				data[row] = new MatlabArray[numberOfFields];
				for (ulong field = 0; field < numberOfFields; field++)
				{
					var fieldPtr = MatIOWrapper.Mat_VarGetStructFieldByIndex(array.Reference, (UIntPtr)field, (UIntPtr)row);
					var fieldArray = MatlabArrayFactory.FromPointer(array.Container, fieldPtr);
					// Each field wrapper records the struct as its Parent.
					fieldArray.Parent = array;
					data[row][field] = fieldArray;
				}
			}
			return data;
		}

		public IntPtr UnmarshalData(MatlabArray[][] data)
		{
			throw new NotSupportedException();
		}

		public void FreeData(IntPtr ptr)
		{
			throw new NotSupportedException();
		}
	}
}
