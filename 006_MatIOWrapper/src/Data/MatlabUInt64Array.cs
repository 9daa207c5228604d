using System;
using System.Collections.Generic;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for Matlab arrays that store the values for each array element explicitly.
	/// </summary>
	public class MatlabUInt64Array : MatlabFullArray<UInt64>
	{
		/// <summary>
		/// Gets the Matlab representation of an array containing uint64 values.
		/// </summary>
		public static string ElementClassString
		{
			get { return "uint64"; }
		}

		internal MatlabUInt64Array(string name, IEnumerable<ulong> dimensions)
			: base(name, dimensions)
		{
		}

		/// <summary>
		/// Gets a friendly name for the class of elements in the array.
		/// </summary>
		public override string ClassString
		{
			get { return ElementClassString; }
		}
	}
}
