using System;
using System.Collections.Generic;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for Matlab arrays that store the values for each array element explicitly.
	/// </summary>
	public class MatlabUInt16Array : MatlabFullArray<UInt16>
	{
		/// <summary>
		/// Gets the Matlab representation of an array containing uint16 values.
		/// </summary>
		public static string ElementClassString
		{
			get { return "uint16"; }
		}

		internal MatlabUInt16Array(string name, IEnumerable<ulong> dimensions)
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
