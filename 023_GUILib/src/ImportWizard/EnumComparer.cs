using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GUILib.ImportWizard {
	/// <summary>
	/// Comparer class that orders ModelicaEnumAlternatives
	/// by the index given by Modelica.
	/// </summary>
	public class EnumComparer : IComparer<ModelicaEnumAlternative>, IComparer {

		/// <summary>
		/// Dictionary of EnumType vs. index.
		/// </summary>
		private readonly Dictionary<ModelicaEnumAlternative, int> lookup;

		/// <summary>
		/// Takes in the list of possible values of the enumeration.
		/// </summary>
		public EnumComparer(IEnumerable<ModelicaEnumAlternative> enumValues) {
			// create lookup dictionary ordered according to the evaluation order of the possible enum indices:
			this.lookup = (enumValues ?? Enumerable.Empty<ModelicaEnumAlternative>()).Select((v, i) => Tuple.Create(v, i)).ToDictionary(t => t.Item1, t => t.Item2);
		}

		/// <summary>
		/// Generic comparison method.
		/// </summary>
		public int Compare(ModelicaEnumAlternative x, ModelicaEnumAlternative y) {
			// Throws KeyNotFoundException for a value that was not passed in, and a null key also
			// throws.
			int ix = this.lookup[x];
			int iy = this.lookup[y];
			return ix.CompareTo(iy);
		}

		/// <summary>
		/// Weakly typed version of Compare; ill-defined for non-ModelicaEnumAlternative, may throw.
		/// </summary>
		public int Compare(object x, object y) {
			// Objects of any other type become null and therefore throw in the lookup.
			return Compare(x as ModelicaEnumAlternative, y as ModelicaEnumAlternative);
		}
	}
}
