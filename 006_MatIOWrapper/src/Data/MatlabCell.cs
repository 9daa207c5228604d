using System.Collections;
using System.Collections.Generic;
using MatIOWrapper.Marshaling;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for Matlab arrays that store the values for each arrary element explicity.
	/// </summary>
	public class MatlabCell : MatlabFullArray<MatlabArray>
	{
		/// <summary>
		/// Gets the Matlab representation of an array containing cell values.
		/// </summary>
		public static string ElementClassString
		{
			get { return "cell"; }
		}

		internal MatlabCell(string name, IEnumerable<ulong> dimensions) : base(name, dimensions)
		{

		}

		/// <summary>
		/// Gets a friendly name for the class of elements in the array.
		/// </summary>
		public override string ClassString
		{
			get
			{
				return ElementClassString;
			}
		}
	}
}
