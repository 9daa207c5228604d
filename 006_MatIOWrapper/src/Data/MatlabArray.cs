using System;
using System.Collections.Generic;
using System.Linq;
using MatIOWrapper.Marshaling;
using MatIOWrapper.Previewing;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for a MATLAB array element.
	/// </summary>
	public class MatlabArray : IDisposable
	{		
		private IntPtr reference;
		private MatFile container;
		private MatlabArray parent;
		private IntPtr internalReference;
		private CompactPreviewProvider previewProvider;
		private readonly ulong[] dimensions;
		private IDataRangeProvider dataRangeProvider;
		private string minimum;
		private string maximum;
		private bool disposed;

		internal MatlabArray(string name, IEnumerable<ulong> dimensions)
		{
			Name = name;
			if (dimensions == null) throw new ArgumentNullException("dimensions");
			this.dimensions = dimensions.ToArray();
			// Rank 0 becomes 0x0, and rank 1 becomes an Nx1 column, so RowCount and ColumnCount
			// are always valid.
			if (Rank < 1) this.dimensions = new[] {0UL, 0UL};
			else if (Rank < 2) this.dimensions = new[] { RowCount, 1UL };
			// The product uses the original dimensions, so an empty sequence gives LongCount 1
			// even though the normalised shape is 0x0.
			LongCount = 1;
			foreach (var dimension in dimensions)
			{
				LongCount *= dimension;
			}
		}

		internal IntPtr Reference
		{
			get { return reference; }
			set { reference = value; }
		}

		internal MatFile Container
		{
			get { return container; }
			set { container = value; }
		}
		
		internal MatlabArray Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		internal IntPtr InternalReference
		{
			get { return internalReference; }
			set { internalReference = value; }
		}

		/// <summary>
		/// Gets the array name.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Gets the size (bytes) of data in the array.
		/// </summary>
		public ulong Size { get; internal set; }

		/// <summary>
		/// Gets the count of elements in the <see cref="MatlabArray"/>.
		/// </summary>
		public ulong LongCount { get; private set; }

		/// <summary>
		/// Gets the rank (number of dimensions) of the array.
		/// </summary>
		public int Rank
		{
			get
			{
				return dimensions.Length;
			}
		}

		/// <summary>
		/// Gets an enumeration of the dimension sizes in each rank of the array.
		/// </summary>
		public IEnumerable<ulong> Dimensions
		{
			get
			{
				foreach (var dimension in dimensions)
				{
					yield return dimension;
				}
			}
		}

		/// <summary>
		/// Gets the textual representation of the array size in the format d1xd2x[..]xdx.
		/// </summary>
		public string DimensionString
		{
			get
			{
				return string.Join("x", dimensions);
			}
		}

		/// <summary>
		/// Gets the number of rows in the <see cref="MatlabArray"/>.
		/// </summary>
		public ulong RowCount
		{
			get { return dimensions[0]; }
		}
		/// <summary>
		/// Gets the number of columns in the <see cref="MatlabArray"/>.
		/// </summary>
		public ulong ColumnCount
		{
			get { return dimensions[1]; }
		}

		/// <summary>
		/// Gets a friendly name for the class of elements in the array.
		/// </summary>
		public virtual string ClassString
		{
			get
			{
				return ElementClassString;
			}
		}

		/// <summary>
		/// Gets the Matlab representation of the class of elements in the array.
		/// </summary>
		public static string ElementClassString
		{
			get
			{
				return "unknown";
			}
		}

		internal CompactPreviewProvider PreviewProvider
		{
			set { previewProvider = value; }
		}

		/// <summary>
		/// Gets a short string representation of the <see cref="MatlabArray"/>.
		/// </summary>
		public string ShortString
		{
			// The preview, range and item members below throw until their providers have been
			// assigned.
			get { return previewProvider.ShortPreview; }
		}
		/// <summary>
		/// Gets a default string representation of the <see cref="MatlabArray"/>.
		/// </summary>
		public string DefaultString
		{
			get { return previewProvider.Preview; }
		}
		/// <summary>
		/// Gets a long string representation of the <see cref="MatlabArray"/>.
		/// </summary>
		public string LongString
		{
			get { return previewProvider.LongPreview; }
		}

		/// <summary>
		/// Gets a string representation of the item at the given flat index.
		/// </summary>
		public string ItemToString(ulong itemIndex)
		{
			return previewProvider.ItemToString(itemIndex);
		}

		/// <summary>
		/// Creates and returns a string representation of the <see cref="MatlabArray"/>.
		/// </summary>
		public override string ToString()
		{
			return LongString;
		}

		internal IDataRangeProvider DataRangeProvider
		{
			set { dataRangeProvider = value; }
		}

		/// <summary>
		/// Gets the minimum double-precision value in the array.
		/// </summary>
		public string Minimum
		{
			// The result is cached after the first call. A provider that returns null is queried
			// again on each call.
			get { return minimum ?? (minimum = dataRangeProvider.Minimum); }
		}

		/// <summary>
		/// Gets the maximum double-precision value in the array.
		/// </summary>
		public string Maximum
		{
			get { return maximum ?? (maximum = dataRangeProvider.Maximum); }
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				if (reference != IntPtr.Zero)
				{
					// Child variables such as cell or struct fields are never freed here, because
					// their native memory belongs to their parent.
					if (parent == null)
					{
						Marshaling.MatIOWrapper.Mat_VarFree(reference);
					}
					reference = IntPtr.Zero;
				}

				disposed = true;
			}
		}

		/// <summary>
		/// Converts an n-dimensional index array into a flat (column-major) index.
		/// </summary>
		public ulong ToIndex(ulong[] indeces)
		{
			// Trailing indices beyond Rank are allowed only when they are zero. The individual
			// indices are not range-checked here.
			if (indeces.Skip(Rank).Any(idx => idx != 0UL))
				throw new IndexOutOfRangeException();

			var index = 0UL;
			for (var i = Rank - 1; i >= 0; i--)
			{
				var idx = i >= indeces.Length ? 0UL : indeces[i];
				// Horner form of column-major order. For dimensions 3x4 and indices {1,2} the
				// result is 3*2+1 = 7.
				index = dimensions[i]*index + idx;
			}
			return index;
		}

		/// <summary>
		/// Converts a flat (column-major) index into an n-dimensional index array.
		/// </summary>
		public ulong[] ToIndeces(ulong index)
		{
			if (index >= LongCount) throw new IndexOutOfRangeException();
			var indeces = new ulong[Rank];
			for (var i = 0; i < indeces.Length; i++)
			{
				// This is the inverse of ToIndex. For dimensions 3x4, index 7 gives {7%3, (7/3)%4}
				// = {1,2}.
				indeces[i] = index % dimensions[i];
				index = index/dimensions[i];
			}
			return indeces;
		}
	}
}
