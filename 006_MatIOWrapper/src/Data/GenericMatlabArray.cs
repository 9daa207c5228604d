using System;
using System.Collections;
using System.Collections.Generic;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for a MATLAB generic array of a given type.
	/// </summary>
	public abstract class GenericMatlabArray<T> : MatlabArray, ICollection, ICollection<T>
	{
		/// <summary>
		/// Gets the element at the specified flat index.
		/// </summary>
		/// <param name="index">The zero-based flat element index.</param>
		/// <returns>The element at the specified position.</returns>
		public abstract T this[ulong index] { get; }

		internal GenericMatlabArray(string name, IEnumerable<ulong> dimensions)
			: base(name, dimensions)
		{
		}

		/// <summary>
		/// Gets the element at the specified multidimensional location.
		/// </summary>
		/// <param name="indeces">The zero-based element indeces.</param>
		/// <returns>The element at the specified position in the multidimensional array.</returns>
		public T this[ulong[] indeces]
		{
			// The multidimensional index is first converted to a column-major flat index, then
			// bounds-checked by the flat indexer.
			get { return this[ToIndex(indeces)]; }
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Returns an object that can be used to iterate through the collection.
		/// </summary>
		/// <returns>A <see cref="System.Collections.Generic.IEnumerator{T}"/> object that is a two or higher dimensional
		/// representation of the collection.</returns>
		public IEnumerator<T> GetEnumerator()
		{
			// Enumerates every element in flat column-major order, with sparse gaps yielding
			// default values.
			return new GenericMatlabArrayEnumerator(this);
		}

		/// <summary>
		/// Copies the elements of the collection to an <see cref="System.Array"/>, starting at a particular <see cref="System.Array"/> index.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="System.Array"/> that is the destination of the elements copied from the collection. The<see cref="System.Array"/> must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in <paramref name="array"/> at which copying begins.</param>
		public void CopyTo(Array array, int index)
		{
			foreach (var item in this)
			{
				// There is no capacity check, so the destination must have room for Count items
				// from index onward.
				array.SetValue(item, index++);
			}
		}

		/// <summary>
		/// Safely returns the count of elements of the collection.
		/// </summary>
		public int Count
		{
			// The cast wraps when LongCount is above int.MaxValue, so this value is only reliable
			// for smaller arrays.
			get { return (int) LongCount; }
		}

		/// <summary>
		/// Always returns false to indicate thread safety problems.
		/// </summary>
		public bool IsSynchronized
		{
			get { return false; }
		}

		/// <summary>
		/// Returns this instance to provide a synchroniztion object.
		/// </summary>
		public object SyncRoot { get { return this; } }

		/// <summary>
		/// Walks the flat indices 0 to LongCount-1. Current throws before the first MoveNext and
		/// after the end has been passed.
		/// </summary>
		private class GenericMatlabArrayEnumerator : IEnumerator<T>
		{
			private readonly GenericMatlabArray<T> array;
			private ulong index;
			private bool initialized;

			public GenericMatlabArrayEnumerator(GenericMatlabArray<T> array)
			{
				this.array = array;
				Reset();
			}

			public T Current
			{
				get
				{
					if (!initialized || index >= array.LongCount) throw new InvalidOperationException();
					return array[index];
				}
			}

			public void Dispose()
			{
		    }

			object IEnumerator.Current
			{
				get { return Current; }
			}

			public bool MoveNext()
			{
				if (!initialized)
				{
					initialized = true;
					index = 0;
					// The first call positions the enumerator at index 0 and fails at once for an
					// empty array.
					return array.LongCount != 0;
				}

				return ++index < array.LongCount;
			}

			public void Reset()
			{
				index = 0;
				initialized = false;
			}
		}

		public void Add(T item)
		{
			throw new NotSupportedException();
		}

		public void Clear()
		{
			throw new NotSupportedException();
		}

		public bool Contains(T item)
		{
			// This is a linear scan that uses object.Equals, so it marshals all of the data.
			foreach (var i in this)
			{
				if (Equals(item, i)) return true;
			}

			return false;
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			foreach (var item in this)
			{
				array[arrayIndex++] = item;
			}
		}

		public bool IsReadOnly
		{
			get { return true; }
		}

		public bool Remove(T item)
		{
			throw new NotSupportedException();
		}
	}
}
