/*
 * Converts MAT sparse arrays in compressed-column form to and from dictionaries that hold only the
 * nonzero elements, keyed by column-major linear index. The native record is read and written at
 * fixed offsets, and its row indices, column starts and values sit in separate blocks, with the
 * values handled by the wrapped element provider. Each record that UnmarshalData returns must go
 * back through FreeData, which releases the record and its blocks.
 */
using MatIOWrapper.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace MatIOWrapper.Marshaling
{
	class SparseDataProvider<T>
		: ISparseDataProvider<T>
	{
		#region Memory layout

		/// <summary>
		/// Field offsets of the native record in order: nonzero count, row index pointer, row index
		/// count, column start pointer, column start count, value count, value pointer; the three
		/// pointer offsets pass through AlignStructMember.
		/// </summary>
		internal readonly static int SparseNZMaxOffset = 0;
		internal readonly static int SparseIROffset = MatIOWrapper.AlignStructMember(SparseNZMaxOffset + sizeof(int));
		internal readonly static int SparseNIROffset = SparseIROffset + IntPtr.Size;
		internal readonly static int SparseJCOffset = MatIOWrapper.AlignStructMember(SparseNIROffset + sizeof(int));
		internal readonly static int SparseNJCOffset = SparseJCOffset + IntPtr.Size;
		internal readonly static int SparseNDataOffset = SparseNJCOffset + sizeof(int);
		internal readonly static int SparseDataOffset = MatIOWrapper.AlignStructMember(SparseNDataOffset + sizeof(int));
		internal readonly static int SparseSize = SparseDataOffset + IntPtr.Size;

		#endregion

		/// <summary>
		/// Reads, writes and frees the value array, and supplies DataType and Flags.
		/// </summary>
		private readonly IFullDataProvider<T> dataProvider;

		public SparseDataProvider(IFullDataProvider<T> dataProvider)
		{
			this.dataProvider = dataProvider;
		}

		#region IDataProvider members

		public EnumVariableClass VariableClass => EnumVariableClass.MAT_C_SPARSE;

		public EnumDataType DataType
		{
			get { return dataProvider.DataType; }
		}

		public EnumArrayFlags Flags => dataProvider.Flags;

		#endregion

		#region ISparseDataProvider members

		/// <summary>
		/// Column col owns entries jc[col] up to jc[col+1], and each entry's key is row + rows *
		/// col: with rows 3, jc [0,1,3] and ir [2,0,1] the keys are 2, 3 and 4.
		/// </summary>
		public IDictionary<ulong, T> MarshalData(IntPtr ptr, int rows)
		{
			var nnz = Marshal.ReadInt32(ptr, SparseNZMaxOffset);
			var nir = Marshal.ReadInt32(ptr, SparseNIROffset);
			var ir = ArrayMarshaling.ReadInt32Data(Marshal.ReadIntPtr(ptr, SparseIROffset), nir);
			var njc = Marshal.ReadInt32(ptr, SparseNJCOffset);
			var jc = ArrayMarshaling.ReadInt32Data(Marshal.ReadIntPtr(ptr, SparseJCOffset), njc);
			// For bool, the value count comes from the nonzero count rather than the stored value
			// count.
			var ndata = typeof(T) == typeof(bool) ? nnz : Marshal.ReadInt32(ptr, SparseNDataOffset);
			var dataPtr = Marshal.ReadIntPtr(ptr, SparseDataOffset);
			var data = dataProvider.MarshalData(dataPtr, ndata);
			var result = new Dictionary<ulong, T>(nnz);
			var count = Math.Min(ir.Length, data.Length);
			for (int col = 0; col < njc - 1; col++)
			{
				var start = jc[col];
				var end = jc[col + 1];
				// Empty columns skip the range check, so their start and end are not validated.
				if (start < end && (start < 0 || end > count))
				{
					throw new InvalidDataException("Sparse column index out of range.");
				}
				for (int elt = start; elt < end; elt++)
				{
					var row = ir[elt];
					if (row < 0 || row >= rows)
					{
						throw new InvalidDataException("Sparse row index out of range.");
					}
					var index = (ulong)row + (ulong)rows * (ulong)col;
					// Two entries with the same row in one column make Add throw
					// ArgumentException.
					result.Add(index, data[elt]);
				}
			}
			return result;
		}

		/// <summary>
		/// Keys are sorted and split into row and column, and jc gains the current write position
		/// each time the column advances: keys 2, 3 and 4 with rows 3 give ir [2,0,1] and jc
		/// [0,1,3].
		/// </summary>
		public IntPtr UnmarshalData(IDictionary<ulong, T> array, int rows, int columns)
		{
			var nnz = array.Count;
			var data = new T[nnz];
			var ir = new int[nnz];
			var jc = new LinkedList<int>();
			int writeIx = 0, readIx = 0;
			jc.AddLast(readIx);
			foreach (var kv in array.OrderBy(kv => kv.Key))
			{
				// The key is divided as ulong before the cast to int, so keys above int.MaxValue
				// keep their row and column. A rows value of zero throws.
				int col = (int)(kv.Key / (ulong)rows);
				int row = (int)(kv.Key % (ulong)rows);
				while (readIx < col)
				{
					jc.AddLast(writeIx);
					readIx++;
				}
				ir[writeIx] = row;
				data[writeIx] = kv.Value;
				writeIx++;
			}
			// Pads jc for trailing empty columns, so jc ends with columns + 1 entries when every
			// key is below rows * columns.
			while (readIx < columns)
			{
				jc.AddLast(writeIx);
				readIx++;
			}
			var ptr = Marshal.AllocHGlobal(SparseSize);
			Marshal.WriteInt32(ptr, SparseNZMaxOffset, nnz);
			var irPtr = ArrayMarshaling.WriteInt32Data(ir);
			Marshal.WriteIntPtr(ptr, SparseIROffset, irPtr);
			Marshal.WriteInt32(ptr, SparseNIROffset, ir.Length);
			var jcPtr = ArrayMarshaling.WriteInt32Data(jc.ToArray());
			Marshal.WriteIntPtr(ptr, SparseJCOffset, jcPtr);
			Marshal.WriteInt32(ptr, SparseNJCOffset, jc.Count);
			Marshal.WriteInt32(ptr, SparseNDataOffset, data.Length);
			var dataPtr = dataProvider.UnmarshalData(data);
			Marshal.WriteIntPtr(ptr, SparseDataOffset, dataPtr);
			return ptr;
		}

		/// <summary>
		/// Each block pointer is read from the record before the record itself is freed, and the
		/// value block goes back through the element provider.
		/// </summary>
		public void FreeData(IntPtr ptr)
		{
			Marshal.FreeHGlobal(Marshal.ReadIntPtr(ptr, SparseIROffset));
			Marshal.WriteIntPtr(ptr, SparseIROffset, IntPtr.Zero);
			Marshal.FreeHGlobal(Marshal.ReadIntPtr(ptr, SparseJCOffset));
			Marshal.WriteIntPtr(ptr, SparseJCOffset, IntPtr.Zero);
			var dataPtr = Marshal.ReadIntPtr(ptr, SparseDataOffset);
			dataProvider.FreeData(dataPtr);
			Marshal.WriteIntPtr(ptr, SparseDataOffset, IntPtr.Zero);
			Marshal.FreeHGlobal(ptr);
		}

		#endregion
	}
}
