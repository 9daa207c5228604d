/*
 * Base for dense typed arrays: the flat indexer checks the index against LongCount, then reads an
 * element array that is marshaled once, on first use, through the assigned provider.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MatIOWrapper.Marshaling;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for Matlab arrays that store the values for each arrary element explicitly.
	/// </summary>
	public abstract class MatlabFullArray<T> : GenericMatlabArray<T>
	{
		private T[] data;
		private IFullDataProvider<T> dataProvider;

		internal MatlabFullArray(string name, IEnumerable<ulong> dimensions)
			: base(name, dimensions)
		{
		}

		private T[] Data
		{
			get
			{
				if (data == null)
				{
					// DataProvider must be set before the first element read; the length passed is
					// the total element count.
					data = dataProvider.MarshalData(MatlabArrayFactory.GetDataPtr(this), (int) Count);
				}

				return data;
			}
		}

		public override T this[ulong index]
		{
			get
			{
				if (index >= LongCount) throw new ArgumentOutOfRangeException("index");
				return Data[index];
			}
		}

		internal IFullDataProvider<T> DataProvider
		{
			get { return dataProvider; }
			set { dataProvider = value; }
		}
	}
}
