using System;
using System.Collections.Generic;
using System.Linq;

namespace GUILib.ImportWizard {
	/// <summary>
	/// Represents the collected dimension requirements
	/// of a collection of tables/matrices.
	/// </summary>
	public class DimensionRequirements : IEquatable<DimensionRequirements> {
		/// <summary>
		/// The collected dimension sizes of the tables,
		/// with outer-to-inner mapping of table dimensions,
		/// starting with the pages, and ending with the columns.
		/// All tables must imply the same dimensionality (= the length of this array),
		/// or have an explicit size of 1 for missing dimensions.
		/// </summary>
		private readonly int[] dimensions;
		/// <summary>
		/// Indicates which of the dimensions has a fixed size.
		/// </summary>
		private readonly bool[] isFixed;

		/// <summary>
		/// Initializes an empty dimension requirement instance (0D).
		/// </summary>
		public DimensionRequirements() : this(new int[0], new bool[0]) { }

		/// <summary>
		/// Initializes a dimension requirement instance from sizes.
		/// Zero-sized dimensions are interpreted as missing and may be expanded.
		/// </summary>
		public DimensionRequirements(IEnumerable<int> dimensions) : this(
			dimensions.Select(d => Math.Max(1, d)), // filter zeros
			dimensions.Select(d => d > 0)
			) { }
			
		/// <summary>
		/// Initializes a dimension requirement instance from the dimension sizes
		/// and the flags telling which of them are fixed.
		/// </summary>
		public DimensionRequirements(IEnumerable<int> dimensions, IEnumerable<bool> isFixed) {
			// Copied to arrays so the sequences are enumerated once and later changes to the
			// source cannot alter this instance.
			this.dimensions = dimensions.ToArray();
			this.isFixed = isFixed.ToArray();
			if (this.dimensions.Length != this.isFixed.Length) {
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// The dimensionality of the collected tables.
		/// </summary>
		public int Dimensions { get { return dimensions.Length; } }

		/// <summary>
		/// Returns true if each table necessarily just has a single page (for 2D).
		/// </summary>
		public bool FixedPages {
			get {
				if (isFixed.Length <= 2) {
					return true;
				}
				// Every dimension other than the last two is a page dimension; the pages are fixed
				// only when all of them are fixed.
				return Enumerable.Reverse(isFixed).Skip(2).Aggregate(true, (seed, tf) => seed & tf);
			}
		}

		/// <summary>
		/// Returns the page count.
		/// </summary>
		public int Pages {
			get {
				if (dimensions.Length <= 2) {
					return 1;
				}
				// The page count is the product of all outer dimensions, e.g. sizes [2, 3, 4, 5]
				// give 2 * 3 = 6 pages.
				return Enumerable.Reverse(dimensions).Skip(2).Aggregate(1, (seed, d) => seed * d);
			}
		}

		/// <summary>
		/// Returns true if each table is necessarily 1xC for 1D or higher;
		/// if the table is 1D, returns true if it necessarily 1xColumns.
		/// </summary>
		public bool FixedRows {
			get {
				if (isFixed.Length <= 1) {
					if (isFixed.Length == 0) {
						return true;
					}
					return isFixed[0];
				}
				// For 2D and higher the rows are the second-to-last dimension; for 1D the single
				// dimension counts as rows.
				return isFixed[isFixed.Length - 2];
			}
		}

		/// <summary>
		/// Returns the collected row count;
		/// if the table is 1D, returns the column count of the table.
		/// </summary>
		public int Rows {
			get {
				if (dimensions.Length <= 1) {
					if (dimensions.Length == 0) {
						return 1;
					}
					return dimensions[0];
				}
				return dimensions[dimensions.Length - 2];
			}
		}

		/// <summary>
		/// Returns true if each table necessarily has just a single column.
		/// </summary>
		public bool FixedColumns {
			get {
				if (isFixed.Length <= 1) {
					return true;
				}
				return isFixed[isFixed.Length - 1];
			}
		}

		/// <summary>
		/// Returns the column count.
		/// </summary>
		public int Columns {
			get {
				if (dimensions.Length <= 1) {
					return 1;
				}
				return dimensions[dimensions.Length - 1];
			}
		}

		/// <summary>
		/// Returns the minimum dimension size that has to be provided to each table
		/// in order to avoid expansion. If a dimension is fixed, its fixed size is returned;
		/// otherwise, a size of 1 required.
		/// </summary>
		public DimensionRequirements Minimum {
			get {
				// Fixed sizes are kept; expandable ones drop to 1 while keeping their flags.
				return new DimensionRequirements(dimensions.Select((o, i) => isFixed[i] ? o : 1), isFixed);
			}
		}

		/// <summary>
		/// Determines equality between two instances.
		/// </summary>
		public override bool Equals(object obj) {
			return Equals(obj as DimensionRequirements);
		}

		/// <summary>
		/// Returns a hash value combining each dimension size, negated if the dimension is not fixed.
		/// </summary>
		public override int GetHashCode() {
			int hash = 29;
			for (int i = 0; i < dimensions.Length; i++) {
				// Negating unfixed sizes makes [3] fixed and [3] unfixed hash differently, in line
				// with Equals comparing both arrays.
				hash = hash * 31 + (isFixed[i] ? dimensions[i].GetHashCode() : -dimensions[i].GetHashCode());
			}
			return hash;
		}

		/// <summary>
		/// Returns a diagnostic string that shows the dimensionality.
		/// </summary>
		public override string ToString() {
			return string.Format("{0}D: {1}{2} pages, {3}{4} rows, {5}{6} columns",
				Dimensions,
				FixedPages    ? "=" : "~", Pages,
				FixedRows     ? "=" : "~", Rows,
				FixedColumns  ? "=" : "~", Columns
			);
		}

		/// <summary>
		/// Determines equality between the two instances.
		/// </summary>
		public bool Equals(DimensionRequirements other) {
			if (other == null) {
				return false;
			}
			if (!this.dimensions.SequenceEqual(other.dimensions)) {
				return false;
			}
			return this.isFixed.SequenceEqual(other.isFixed);
		}

	}
}
