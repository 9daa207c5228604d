using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MatIOWrapper.Marshaling;
using MatIOWrapper.Previewing;

namespace MatIOWrapper.Data
{
	/// <summary>
	/// Defines the interface for Matlab arrays that store the values for each arrary element explicity.
	/// </summary>
	public class MatlabStruct : MatlabFullArray<MatlabArray[]>
	{
		private string[] fieldNames;

		/// <summary>
		/// Gets the fields with the specified name from all elements of the struct array.
		/// </summary>
		public IEnumerable<MatlabArray> this[string fieldName]
		{
			get
			{
				using (var enumerator = GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						var structField = enumerator.Current;
						// Field names are matched with ordinal, case-sensitive equality. Elements
						// that do not have the field contribute nothing.
						foreach (var field in structField.Where(field => string.Equals(fieldName, field.Name)))
						{
							yield return field;
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets the fieldnames of the struct.
		/// </summary>
		public IEnumerable<string> FieldNames
		{
			get
			{
				// This only works when DataProvider is a StructDataProvider. Any other provider
				// makes the cast throw.
				return fieldNames ?? (fieldNames = ((StructDataProvider)DataProvider).MarshalFieldNames());
			}
		}

		/// <summary>
		/// Gets the Matlab representation of an array containing struct values.
		/// </summary>
		public static string ElementClassString
		{
			get { return "struct"; }
		}

		internal MatlabStruct(string name, IEnumerable<ulong> dimensions)
			: base(name, dimensions)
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
