using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

namespace GUILib.ImportWizard {
	/// <summary>
	/// Helper methods for computing permutations.
	/// </summary>
	public static class EnumerableExtensions {
		/// <summary>
		/// Computes the indices that order the elements according to their values.
		/// </summary>
		public static IEnumerable<int> GetAscendingPermutation<T>(this IEnumerable<T> sequence) {
			return GetAscendingPermutation(sequence, Comparer<T>.Default);
		}

		/// <summary>
		/// Computes the indices that order the elements according to their values.
		/// </summary>
		public static IEnumerable<int> GetAscendingPermutation<T>(this IEnumerable<T> sequence, IComparer comparer) {
			T[] elements = sequence.ToArray();
			// The index array is ordered by element value, so element i of the result is the
			// source index of the i-th smallest value. Example: [30, 10, 20] gives 1, 2, 0.
			// OrderBy is stable, so equal values keep their source order.
			return Enumerable.Range(0, elements.Length).OrderBy(i => (object)elements[i], Comparer<object>.Create(comparer.Compare));
		}

		/// <summary>
		/// Computes the inverse indices that order the elements according to their values.
		/// </summary>
		public static IEnumerable<int> GetDescendingPermutation<T>(this IEnumerable<T> sequence) {
			return GetDescendingPermutation(sequence, Comparer<T>.Default);
		}

		/// <summary>
		/// Computes the inverse indices that order the elements according to their values.
		/// </summary>
		public static IEnumerable<int> GetDescendingPermutation<T>(this IEnumerable<T> sequence, IComparer comparer) {
			T[] elements = sequence.ToArray();
			// The order is evaluated lazily, but the elements have already been copied, so later
			// changes to the source do not affect it.
			return Enumerable.Range(0, elements.Length).OrderByDescending(i => (object)elements[i], Comparer<object>.Create(comparer.Compare));
		}
	}
}
