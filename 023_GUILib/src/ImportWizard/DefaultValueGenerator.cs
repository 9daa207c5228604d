using System;
using System.Linq;
using System.Data;

namespace GUILib.ImportWizard {
	/// <summary>
	/// Utility class to generate default values
	/// for the possibly uninitialized field of a new data fragment.
	/// </summary>
	public static class DefaultValueGenerator {
		/// <summary>
		/// Attempts to generate a new row in a dimension-constant variable.
		/// </summary>
		/// <param name="matrix">The variable that expand.</param>
		/// <param name="index">The index at which a new row should be inserted.</param>
		public static void GenerateRow(ModelicaMatrix matrix, int index) {
			int c = matrix.Columns.Count;
			int r = matrix.Rows.Count;
			// Clamps the index into [0, r], so an out-of-range index inserts at the nearest end
			// rather than throwing.
			index = Math.Min(Math.Max(0, index), r);
			object[] values = matrix.NewObjectRow();
			// Between two rows the new row is their average; at the end, with two or more rows, it
			// continues the last step linearly, e.g. 2, 4 gives 6.
			if (index > 0) {
				if (index < r) {
					 for (int k = 0; k < c; k++) {
						  values[k] = Average(matrix.Rows[index - 1][k], matrix.Rows[index][k]);
					 }
				} else if (index == r && r > 1) {
					 for (int k = 0; k < c; k++) {
						  values[k] = Successor(matrix.Rows[r - 2][k], matrix.Rows[r - 1][k]);
					 }
				} else {
					 // Reached only when r is 1; with no second row there is no step, so the
					 // single-value successor is used.
					 for (int k = 0; k < c; k++) {
						  values[k] = Successor(matrix.Rows[r - 1][k]);
					 }
				}
			} else if (index == 0 && r > 1) {
				for (int k = 0; k < c; k++) {
					 values[k] = Predecessor(matrix.Rows[0][k], matrix.Rows[1][k]);
				}
			} else {
				// When the matrix has no rows, Rows[0] throws here.
				for (int k = 0; k < c; k++) {
					 values[k] = Predecessor(matrix.Rows[0][k]);
				}
			}
			DataRow row = matrix.NewRow();
			row.ItemArray = values;
			matrix.Rows.InsertAt(row, index);
		}

		/// <summary>
		/// Attempts to generate a new column in a dimension-constant variable.
		/// </summary>
		/// <param name="matrix">The variable that expand.</param>
		/// <param name="index">The index at which a new column should be inserted.</param>
		public static void GenerateColumn(ModelicaMatrix matrix, int index) {
			int c = matrix.ItemColumns;
			index = Math.Min(Math.Max(0, index), c);
			// Renames from the back so that each new name i+2 is free when it is assigned; the new
			// column then takes the name index+1.
			for (int i = c - 1; i >= index; i--) {
				matrix.RenameColumn(i, (i + 2).ToString());
			}
			matrix.AddColumn((index + 1).ToString());
			// The added column is created at position c (the end) and moved to index, so column
			// indices in the branches below refer to the layout after insertion.
			matrix.MoveColumn(c, index);
			if (index > 0) {
				if (index < c) {
					foreach (DataRow r in matrix.Rows) {
						matrix.Apply(r, Average, index - 1, index + 1, index);
					}
				} else if (index == c && c > 1) {
					foreach (DataRow r in matrix.Rows) {
						matrix.Apply(r, Successor, c - 2, c - 1, c);
					}
				} else {
					foreach (DataRow r in matrix.Rows) {
						matrix.Apply(r, Successor, c - 1, c);
					}
				}
			} else if (index == 0 && c > 1) {
				foreach (DataRow r in matrix.Rows) {
					matrix.Apply(r, Predecessor, 1, 2, 0);
				}
			} else {
				foreach (DataRow r in matrix.Rows) {
					matrix.Apply(r, Predecessor, 1, 0);
				}
			}
		}

		/// <summary>
		/// Generates the average of two values.
		/// Supports numbers, booleans, strings, and enum values, everything else assumed as =null=.
		/// </summary>
		public static object Average(object value1, object value2) {
			if (value1 is double) {
				return ((double)value1 + (double)value2) / 2;
			}
			if (value1 is int) {
				int i = (int)value1;
				int j = (int)value2;
				// Halves each operand before adding so the sum cannot overflow; (i & j & 1) puts
				// back the 1 lost when both are odd. Example: 3 and 5 give 1 + 2 + 1 = 4.
				return (i >> 1) + (j >> 1) + (i & j & 1);
			}
			if (value1 is bool) {
				return (bool)value1;
			}
			// A bool, enum value or string has no midpoint, so the neighbour's value is copied.
			if (value1 is ModelicaEnumAlternative) {
				return (ModelicaEnumAlternative)value1;
			}
			if (value2 is ModelicaEnumAlternative) {
				return (ModelicaEnumAlternative)value2;
			}
			if (value1 is string) {
				return value1;
			}
			if (value2 is string) {
				return value2;
			}
			if (IsNullOrDBNull(value1) || IsNullOrDBNull(value2)) {
				return null;
			}
			// A double or int paired with a different type throws InvalidCastException above, not
			// this exception.
			throw new ArgumentException();
		}

		/// <summary>
		/// Predecessor with '2x - y' over subsequent numbers.
		/// Supports numbers, booleans, strings, and enum values, everything else assumed as =null=.
		/// </summary>
		public static object Predecessor(object value1, object value2) {
			if (value1 is double) {
				// Extends the step backwards: 2x - y, e.g. 4 and 6 give 2.
				return (double)value1 - ((double)value2 - (double)value1);
			}
			if (value1 is int) {
				return (int)value1 - ((int)value2 - (int)value1);
			}
			if (value1 is bool) {
				return (bool)value2;
			}
			if (value1 is ModelicaEnumAlternative) {
				return (ModelicaEnumAlternative)value1;
			}
			if (value1 is string) {
				return (string)value1;
			}
			if (IsNullOrDBNull(value1)) {
				return null;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Successor with '2y - x' over subsequent numbers.
		/// Supports numbers, booleans, strings, and enum values, everything else assumed as =null=.
		/// </summary>
		public static object Successor(object value1, object value2) {
			if (value2 is double) {
				// Extends the step forwards: 2y - x, e.g. 4 and 6 give 8.
				return (double)value2 + ((double)value2 - (double)value1);
			}
			if (value2 is int) {
				return (int)value2 + ((int)value2 - (int)value1);
			}
			if (value2 is bool) {
				return value1;
			}
			if (value2 is ModelicaEnumAlternative) {
				return (ModelicaEnumAlternative)value2;
			}
			if (value2 is string) {
				return value2;
			}
			if (IsNullOrDBNull(value2)) {
				return null;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Predecessor with '0.5x' or 'x-1' over enums and so forth.
		/// Supports numbers, booleans, strings, and enum values, everything else assumed as =null=.
		/// </summary>
		public static object Predecessor(object value) {
			if (value is double) {
				// With one neighbour there is no step, so doubles are halved and ints decremented;
				// 0.0 stays 0.0.
				return 0.5 * (double)value;
			}
			if (value is int) {
				return (int)value - 1;
			}
			if (value is bool || value is ModelicaEnumAlternative || value is string) {
				return value;
			}
			if (IsNullOrDBNull(value)) {
				return null;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Successor with '2x' or 'x+1' over enums and so forth.
		/// Supports numbers, booleans, strings, and enum values, everything else assumed as =null=.
		/// </summary>
		public static object Successor(object value) {
			if (value is double) {
				return 2 * (double)value;
			}
			if (value is int) {
				return (int)value + 1;
			}
			if (value is bool || value is ModelicaEnumAlternative || value is string) {
				return value;
			}
			if (IsNullOrDBNull(value)) {
				return null;
			}
			throw new ArgumentException();
		}

		private static bool IsNullOrDBNull(object value) {
			return value == null || value == DBNull.Value;
		}
	}
}
