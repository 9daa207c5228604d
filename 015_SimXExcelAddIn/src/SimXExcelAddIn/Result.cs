/*
 * Holds one simulation result described by an XML element: its identifier, relative path,
 * quantity, unit with scale and offset, origin and dimension sizes. The constructor reads these
 * from attributes, and callers assign the data arrays (raw values, calibrated values, high and low
 * tube X/Y) afterwards through setters. Frozen status is derived from the identifier, and Origin
 * can only be read when the result is frozen. Dispose drops the array references.
 */
using SimXExcelAddIn;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace SimXExcelAddIn
{
	public class Result : IDisposable
	{
		private string _szIdent;

		private string _szRelPath;

		private string _szQuantity;

		private string _szUnit;

		private string _szSIUnit;

		private double _dblUnitScale;

		private double _dblUnitOffset;

		private string _szOrigin;

		private bool _bOnValidated = false;

		private bool _bIsValid;

		private double[] _darValues;

		private double[] _darCalibratedValues;

		private double[] _darHighTubeX;

		private double[] _darHighTubeY;

		private double[] _darLowTubeX;

		private double[] _darLowTubeY;

		private List<int> _lDimension = new List<int>();

		private double _dValidationProgress;

		public bool Frozen
		{
			get
			{
				// The identifier is matched on every read. The match is unanchored, so
				// "A.FrozenResults.X" counts as frozen too.
				Regex regEx = new Regex("FrozenResults\\.(.*)");
				return regEx.IsMatch(_szIdent);
			}
		}

		public bool Calibrated
		{
			get
			{
				// A calibrated array that was assigned but is empty still counts as not
				// calibrated.
				if (_darCalibratedValues == null || _darCalibratedValues.Length == 0)
				{
					return false;
				}
				return true;
			}
		}

		public bool Validated => _bOnValidated;

		public bool IsValid
		{
			get
			{
				// Reading throws until the validation flag is set. Writing is always allowed.
				if (!_bOnValidated)
				{
					throw new Exception("Start validation first with BeginValidation()!");
				}
				return _bIsValid;
			}
			set
			{
				_bIsValid = value;
			}
		}

		public string Ident
		{
			get
			{
				return _szIdent;
			}
			set
			{
				_szIdent = value;
			}
		}

		public string RelativePath => _szRelPath;

		public string Quantity => _szQuantity;

		public string Unit => _szUnit;

		public string SIUnit => _szSIUnit;

		public double UnitScale => _dblUnitScale;

		public double UnitOffset => _dblUnitOffset;

		public string Origin
		{
			get
			{
				// A non-frozen result throws here even if its XML carried an Origin attribute.
				if (Frozen)
				{
					return _szOrigin;
				}
				throw new NotFrozenException("This result is no frozen result and has no origin!");
			}
		}

		public List<int> Dimension => _lDimension;

		public double[] Values
		{
			get
			{
				return _darValues;
			}
			set
			{
				_darValues = value;
			}
		}

		public double[] CalibratedValues
		{
			get
			{
				return _darCalibratedValues;
			}
			set
			{
				_darCalibratedValues = value;
			}
		}

		public double[] HighTubeX
		{
			get
			{
				return _darHighTubeX;
			}
			set
			{
				_darHighTubeX = value;
			}
		}

		public double[] HighTubeY
		{
			get
			{
				return _darHighTubeY;
			}
			set
			{
				_darHighTubeY = value;
			}
		}

		public double[] LowTubeX
		{
			get
			{
				return _darLowTubeX;
			}
			set
			{
				_darLowTubeX = value;
			}
		}

		public double[] LowTubeY
		{
			get
			{
				return _darLowTubeY;
			}
			set
			{
				_darLowTubeY = value;
			}
		}

		public double ValidationProgress => _dValidationProgress;

		public Result(XmlElement Source)
		{
			// With the invariant culture, "1.5" parses with a dot on any machine locale.
			System.Globalization.CultureInfo enUSculture = System.Globalization.CultureInfo.InvariantCulture;
			_szIdent = Source.GetAttribute("Ident");
			_szRelPath = Source.GetAttribute("RelPath");
			_szQuantity = Source.GetAttribute("Quantity");
			_szUnit = Source.GetAttribute("Unit");
			_szSIUnit = Source.GetAttribute("SI_Unit");
			// When both attributes exist, "SIUnit" takes precedence over "SI_Unit".
			if (Source.HasAttribute("SIUnit"))
			{
				_szSIUnit = Source.GetAttribute("SIUnit");
			}
			_dblUnitScale = 1.0;
			double dblUnitScale;
			// A missing or unparseable UnitScale leaves the scale at 1.0.
			if (double.TryParse(Source.GetAttribute("UnitScale"), System.Globalization.NumberStyles.Float, enUSculture.NumberFormat, out dblUnitScale))
			{
				_dblUnitScale = dblUnitScale;
			}
			_dblUnitOffset = 0.0;
			// On failure TryParse sets its out value to 0, so the offset ends up 0.0 either way.
			double.TryParse(Source.GetAttribute("UnitOffset"), System.Globalization.NumberStyles.Float, enUSculture.NumberFormat, out _dblUnitOffset);
			_szOrigin = Source.GetAttribute("Origin");
			// For example, "3,4" gives sizes [3, 4]. A missing attribute yields "", which makes
			// int.Parse throw a FormatException.
			string[] dims = Source.GetAttribute("Dimension").ToString().Split(',');
			foreach (string Size in dims)
			{
				_lDimension.Add(int.Parse(Size));
			}
		}

		public void Dispose()
		{
			// Only the arrays are released. Identifier, units and dimensions stay readable.
			_darCalibratedValues = null;
			_darHighTubeX = null;
			_darHighTubeY = null;
			_darLowTubeX = null;
			_darLowTubeY = null;
			_darValues = null;
		}

		private class NotFrozenException : Exception
		{
			public NotFrozenException(string message)
				: base(message)
			{
			}
		}
	}
}
