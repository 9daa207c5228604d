using System.Collections.Generic;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for sparse Matlab arrays that store <see cref="double"/> values for each non zero element.
	/// </summary>
	public class MatlabSparseDoubleArray : MatlabSparseArray<double>
	{
		/// <summary>
		/// Gets the Matlab representation of an array containing <see cref="double"/> values.
		/// </summary>
		public static string ElementClassString
		{
			get { return "sparse double"; }
		}

		internal MatlabSparseDoubleArray(string name, IEnumerable<ulong> dimensions)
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
