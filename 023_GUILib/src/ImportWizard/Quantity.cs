using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GUILib.ImportWizard
{
	/// <summary>
	/// Represents a physical quantity
	/// </summary>
	public class Quantity : IEnumerable<Unit>
	{
		#region Protected Fields

		/// <summary>
		/// Keyed by unit sign. The first registration of a sign wins, and later AddUnit calls or
		/// indexer writes with the same name are ignored.
		/// </summary>
		private readonly Dictionary<string, Unit> units = new Dictionary<string, Unit>();

		#endregion

		#region Public Indexers

		/// <summary>
		/// Write-only indexer. For example, quantity["km"] = 1000 registers a unit with factor
		/// 1000, zero offset and an empty date-time format.
		/// </summary>
		public Double this[string name]
		{
			set { AddUnit(name, value, 0, ""); }
		}

		#endregion

		#region Public Methods

		public void AddUnit(string name, double factor)
		{
			// Duplicate names are ignored rather than throwing or replacing the stored unit.
			if (!units.ContainsKey(name))
			{
				units.Add(name, new Unit(name, factor, 0, ""));
			}
		}

		public void AddUnit(string name, double factor, double offset)
		{
			if (!units.ContainsKey(name))
			{
				units.Add(name, new Unit(name, factor, offset, ""));
			}
		}

		public void AddUnit(string name, double factor, double offset, string dateTimeFormat)
		{
			if (!units.ContainsKey(name))
			{
				units.Add(name, new Unit(name, factor, offset, dateTimeFormat));
			}
		}

		/// <summary>
		/// Converts the specified value from one specified unit to another specified unit.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="valueUnit">The unit of measurement of the value to convert.</param>
		/// <param name="targetUnit">The unit of measurement of the result.</param>
		/// <returns>The converted value in the <paramref name="targetUnit"/> unit.</returns>
		public double Convert(double value, string valueUnit, string targetUnit)
		{
			// Conversion always goes through SI. With km at factor 1000 and m at factor 1, 2 km
			// becomes 2000 SI, which is 2000 m.
			var siValue = ConvertToSI(value, valueUnit);
			return ConvertFromSI(siValue, targetUnit);
		}

		/// <summary>
		/// Converts the specified value from the specified unit to SI units.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="valueUnit">The unit of measurement of the value to convert.</param>
		/// <returns>The converted value in SI units.</returns>
		public double ConvertToSI(double value, string valueUnit)
		{
			// An unregistered sign throws KeyNotFoundException from the dictionary.
			return units[valueUnit].ConvertToSI(value);
		}

		/// <summary>
		/// Converts the specified value in SI units to the specifed unit.
		/// </summary>
		/// <param name="siValue">The value in SI units to be converted.</param>
		/// <param name="targetUnit">The unit of measurement of the result.</param>
		/// <returns>The converted value in the <paramref name="targetUnit"/> unit.</returns>
		public double ConvertFromSI(double siValue, string targetUnit)
		{
			return units[targetUnit].ConvertFromSI(siValue);
		}

		public string GetDateTimeFormat(string unit)
		{
			return units[unit].DateTimeFormat;
		}

		#endregion

		#region IEnumerable<Unit> Members

		/// <summary>
		/// Returns an enumerator that iterates through all known units of measurement.
		/// </summary>
		/// <returns>
		/// A <see cref="IEnumerator{T}"/> object.
		/// </returns>
		public IEnumerator<Unit> GetEnumerator()
		{
			return units.Values.GetEnumerator();
		}

		/// <summary>
		/// Returns an enumerator that iterates through all known units of measurement.
		/// </summary>
		/// <returns>
		/// An <see cref="System.Collections.IEnumerator"/> object.
		/// </returns>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		#region Object Overrides

		/// <summary>
		/// Joins units in dictionary enumeration order with ", ". An empty quantity gives an empty
		/// string.
		/// </summary>
		public override string ToString()
		{
			var buffer = new StringBuilder();
			foreach (var unit in this)
			{
				if (buffer.Length > 0) buffer.Append(", ");
				buffer.Append(unit.ToString());
			}
			return buffer.ToString();
		}

		#endregion
	}
}
