using System.Collections.Generic;
using MatIOWrapper.Marshaling;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for Matlab arrays that store the values for each non zero elements explicity.
	/// </summary>
	public abstract class MatlabSparseArray<T> : GenericMatlabArray<T>
	{
		/// <summary>
		/// Maps each flat column-major index to its non-zero value, and is marshaled lazily.
		/// </summary>
		private IDictionary<ulong, T> data;
		private ISparseDataProvider<T> dataProvider;

		internal MatlabSparseArray(string name, IEnumerable<ulong> dimensions)
			: base(name, dimensions)
		{
		}

		private IDictionary<ulong, T> Data
		{
			get
			{
				if (data == null)
				{
					// The provider receives the row count rather than the element count, and turns
					// native row and column data into flat indices.
					data = dataProvider.MarshalData(MatlabArrayFactory.GetDataPtr(this), (int)RowCount);
				}

				return data;
			}
		}

		/// <summary>
		/// Any in-range index that is not in the map returns default(T), which is 0, false or
		/// Complex.Zero.
		/// </summary>
		public override T this[ulong index]
		{
			get
			{
				if (index >= LongCount) throw new System.ArgumentOutOfRangeException("index");
				T value;
				return Data.TryGetValue(index, out value) ? value : default(T);
			}
		}

		internal ISparseDataProvider<T> DataProvider
		{
			get { return dataProvider; }
			set { dataProvider = value; }
		}

		/// <summary>
		/// Gets the count of non zero entries.
		/// </summary>
		public ulong NonZeroCount
		{
			// Reading this property or the two below forces the native data to be marshaled.
			get { return (ulong) Data.Count; }
		}

		/// <summary>
		/// Gets all non zero entries.
		/// </summary>
		public IEnumerable<T> NonZeros
		{
			get { return Data.Values; }
		}

		/// <summary>
		/// Gets all indeces of non zero entries.
		/// </summary>
		public IEnumerable<ulong> NonZeroIndeces
		{
			get { return Data.Keys; }
		}
	}
}
