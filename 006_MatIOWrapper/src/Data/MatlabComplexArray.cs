using System.Collections.Generic;
using System.Numerics;
using MatIOWrapper.Marshaling;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for Matlab arrays that store the values for each array element explicitly.
	/// </summary>
	public class MatlabComplexArray : MatlabFullArray<Complex>
	{
		/// <summary>
		/// The variable class of the real and imaginary parts.
		/// </summary>
		private readonly EnumVariableClass componentType;

		/// <summary>
		/// Gets the Matlab representation of an array containing <see cref="System.Numerics.Complex"/> values.
		/// </summary>
		public static string ElementClassString
		{
			get { return "complex"; }
		}

		internal MatlabComplexArray(string name, EnumVariableClass componentType, IEnumerable<ulong> dimensions)
			: base(name, dimensions)
		{
			this.componentType = componentType;	
		}

		internal EnumVariableClass ComponentType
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
