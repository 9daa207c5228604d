using System;
using System.Linq;

namespace GUILib.ImportWizard
{
	/// <summary>
	/// Represents a unit of measurement.
	/// </summary>
	public struct Unit
	{
		/// <summary>
		/// Chaining to this() lets a struct assign its auto-properties inside the constructor body.
		/// </summary>
		public Unit(string sign, double factor, double offset, string dateTimeFormat)
			: this()
		{
			Sign = sign;
			Factor = factor;
			Offset = offset;
			DateTimeFormat = dateTimeFormat;
		}

		/// <summary>
		/// Gets the symbol of the unit of measurement.
		/// </summary>
		public string Sign { get; private set; }

		/// <summary>
		/// Gets the date time format string.
		/// </summary>
		public string DateTimeFormat { get; private set; }

		/// <summary>
		/// Gets the factor to convert values measured in this unit of measurement into the corresponding values measured in SI units.
		/// </summary>
		public double Factor { get; private set; }

		/// <summary>
		/// Gets the offset to convert values measured in this unit of measurement into the corresponding values measured in SI units.
		/// </summary>
		public double Offset { get; private set; }

		/// <summary>
		/// Gets whether this unit is an SI unit.
		/// </summary>
		public bool IsSI { get { return Factor == 1 && Offset == 0; } }

		/// <summary>
		/// Converts the specified value from this unit of measurement into the corresponding SI value.
		/// </summary>
		/// <param name="value">The value measured in this unit of measurement.</param>
		/// <returns>The corresponding SI value.</returns>
		public double ConvertToSI(double value)
		{
			// Linear map: SI = value * Factor + Offset. With Factor 1 and Offset 273.15, 20
			// becomes 293.15.
			return value * Factor + Offset;
		}

		/// <summary>
		/// Converts the specified SI value into its corresponding value measured in this unit of measurement.
		/// </summary>
		/// <param name="siValue">The SI value.</param>
		/// <returns>The corresponding value measured in this unit of measurement.</returns>
		public double ConvertFromSI(double siValue)
		{
			// Inverse of ConvertToSI. A zero Factor, as in default(Unit), gives infinity or NaN,
			// because double division does not throw.
			return (siValue - Offset) / Factor;
		}

		#region System.Object Members

		/// <summary>
		/// Returns a <see cref="string"/> that represents the current object.
		/// </summary>
		/// <returns>
		/// A <see cref="string"/> that represents the current object.
		/// </returns>
		public override string ToString()
		{
			var str = string.Format("[SI] = {0:R}*[{1}]", Factor, Sign);
			// A negative offset prints its own minus sign, and a zero offset is omitted. For
			// example, Factor 1, Offset 273.15 gives "[SI] = 1*[K]+273.15".
			if (Offset < 0) str += Offset.ToString("R");
			else if (Offset > 0) str += "+" + Offset.ToString("R");
			return str;
		}

		#endregion
	}
}
