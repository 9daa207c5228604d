using System.Collections.Generic;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for Matlab arrays that store the values for each arrary element explicity.
	/// </summary>
	public class MatlabLogicalArray : MatlabFullArray<bool>
	{
		/// <summary>
		/// Gets the Matlab representation of an array containing boolean values.
		/// </summary>
		public static string ElementClassString
		{
			get { return "logical"; }
		}

		internal MatlabLogicalArray(string name, IEnumerable<ulong> dimensions)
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
