using System.Collections.Generic;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for Matlab arrays that store the values for each array element explicitly.
	/// </summary>
	public class MatlabUInt8Array : MatlabFullArray<byte>
	{
		/// <summary>
		/// Gets the Matlab representation of an array containing byte values.
		/// </summary>
		public static string ElementClassString
		{
			get { return "uint8"; }
		}

		internal MatlabUInt8Array(string name, IEnumerable<ulong> dimensions)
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
