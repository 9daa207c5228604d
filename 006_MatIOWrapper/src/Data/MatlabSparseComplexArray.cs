using System.Collections.Generic;
using System.Numerics;
using MatIOWrapper.Marshaling;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for Matlab arrays that store the real and imaginary parts for each element as <see cref="double"/>.
	/// </summary>
	public class MatlabSparseComplexArray : MatlabSparseArray<Complex>
	{
		/// <summary>
		/// The native data type of the real and imaginary parts. Note that this is an EnumDataType,
		/// while the dense complex type uses EnumVariableClass.
		/// </summary>
		private readonly EnumDataType componentType;

		/// <summary>
		/// Gets the Matlab representation of an array containing sparse <see cref="System.Numerics.Complex"/> values.
		/// </summary>
		public static string ElementClassString
		{
			get { return "sparse complex"; }
		}

		internal MatlabSparseComplexArray(string name, EnumDataType componentType, IEnumerable<ulong> dimensions)
			: base(name, dimensions)
		{
			this.componentType = componentType;
		}

		internal EnumDataType ComponentType
		{
			get { return componentType; }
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
