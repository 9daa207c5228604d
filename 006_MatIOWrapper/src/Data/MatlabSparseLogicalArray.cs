using System.Collections.Generic;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for sparse Matlab arrays that store <see cref="bool"/> values for each non zero element.
	/// </summary>
	public class MatlabSparseLogicalArray : MatlabSparseArray<bool>
	{
		/// <summary>
		/// Gets the Matlab representation of an array containing <see cref="bool"/> values.
		/// </summary>
		public static string ElementClassString
		{
			get { return "sparse logical"; }
		}

		internal MatlabSparseLogicalArray(string name, IEnumerable<ulong> dimensions)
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
