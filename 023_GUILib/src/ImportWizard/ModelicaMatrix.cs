using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GUILib.Properties;

namespace GUILib.ImportWizard
{
	/// <summary>
	/// monotony of a real data sequence
	/// </summary>
	public enum EnumMonotony
	{
		/// <summary>
		/// is not monotonic
		/// </summary>
		NotMonotonic,

		/// <summary>
		/// is monotonically increasing (each point greater or equal); allows several points at the same position
		/// </summary>
		MonotonicallyIncreasing,

		/// <summary>
		/// is monotonically decreasing (each point smaller or equal); allows several points at the same position
		/// </summary>
		MonotonicallyDecreasing,
		
		/// <summary>
		/// is strictly increasing (all points greater); doesn't allow several points at the same position
		/// </summary>
		StrictlyIncreasing,

		/// <summary>
		/// is strictly decreasing (all points smaller); doesn't allow several points at the same position
		/// </summary>
		StrictlyDecreasing,

		/// <summary>
		/// is constant
		/// </summary>
		Constant
	}
	
	/// <summary>
	/// Contains monotony extensions.
	/// </summary>
	public static class EnumMonotonyExtensions
	{
		/// <summary>
		/// Uses the default comparer of T. Types that do not implement IComparable throw on the
		/// first comparison.
		/// </summary>
		public static EnumMonotony GetMonotony<T>(this IEnumerable<T> sequence)
		{
			return sequence.GetMonotony(Comparer<T>.Default);
		}
		
		/// <summary>
		/// determines monotony of a sequence
		/// </summary>
		/// <param name="sequence"></param>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public static EnumMonotony GetMonotony(this IEnumerable sequence, IComparer comparer)
		{
			// An empty or one-element sequence is reported as Constant.
			var monotony = EnumMonotony.Constant;
			
			var enumerator = sequence.GetEnumerator();
			if(!enumerator.MoveNext())
				return monotony;
			var tmp = enumerator.Current;
			if(!enumerator.MoveNext())
				return monotony;
			var tmp1 = enumerator.Current;
			// The first pair sets the strict direction. Equal first elements leave Constant, which
			// may later become monotonic but never strict.
			var cmp = comparer.Compare(tmp, tmp1);
			if(cmp<0)
				monotony = EnumMonotony.StrictlyIncreasing;
			else if(cmp>0)
				monotony = EnumMonotony.StrictlyDecreasing;
			tmp = tmp1;
			// Stops early once NotMonotonic is reached, because no later element can change it.
			while(enumerator.MoveNext() && monotony != EnumMonotony.NotMonotonic)
			{
				tmp1 = enumerator.Current;
				// Example: 1,2,2,3 gives StrictlyIncreasing, then MonotonicallyIncreasing, which
				// stays after 3. 1,2,1 gives NotMonotonic.
				cmp = comparer.Compare(tmp, tmp1);
				if(cmp == 0)
					monotony = monotony.AppendSame();
				else if(cmp < 0)
					monotony = monotony.AppendGreater();
				else if(cmp > 0)
					monotony = monotony.AppendSmaller();

				tmp = tmp1;
			}

			return monotony;
		}
		
		/// <summary>
		/// determines whether an <see cref="EnumMonotony"/> value means that the values are constant or decreasing (not strictly)
		/// </summary>
		/// <param name="monotony"></param>
		/// <returns></returns>
		public static bool IsConstantOrDecreasing(this EnumMonotony monotony)
		{
			return monotony == EnumMonotony.Constant || monotony.IsDecreasing();
		}
		
		/// <summary>
		/// determines whether an <see cref="EnumMonotony"/> value means that the values are decreasing
		/// </summary>
		/// <param name="monotony"></param>
		/// <returns></returns>
		public static bool IsDecreasing(this EnumMonotony monotony)
		{
			return monotony == EnumMonotony.MonotonicallyDecreasing || monotony == EnumMonotony.StrictlyDecreasing;
		}
		
		/// <summary>
		/// determines whether an <see cref="EnumMonotony"/> value means that the values are constant or increasing (not strictly)
		/// </summary>
		/// <param name="monotony"></param>
		/// <returns></returns>
		public static bool IsConstantOrIncreasing(this EnumMonotony monotony)
		{
			return monotony == EnumMonotony.Constant || monotony.IsIncreasing();
		}
		
		/// <summary>
		/// determines whether an <see cref="EnumMonotony"/> value means that the values are increasing
		/// </summary>
		/// <param name="monotony"></param>
		/// <returns></returns>
		public static bool IsIncreasing(this EnumMonotony monotony)
		{
			return monotony == EnumMonotony.MonotonicallyIncreasing || monotony == EnumMonotony.StrictlyIncreasing;
		}

		/// <summary>
		/// updates an <see cref="EnumMonotony"/> value when a new value is added that is equal to the previous one
		/// </summary>
		/// <param name="monotony">the monoton value for the previous values</param>
		/// <returns>the monoton value for the new value added</returns>
		public static EnumMonotony AppendSame(this EnumMonotony monotony)
		{
			// An equal step only weakens a strict direction. Constant, monotonic and NotMonotonic
			// stay unchanged.
			switch (monotony)
			{
				case EnumMonotony.StrictlyDecreasing:
					return EnumMonotony.MonotonicallyDecreasing;
				case EnumMonotony.StrictlyIncreasing:
					return EnumMonotony.MonotonicallyIncreasing;
				default:
					return monotony;
			}
		}
		
		/// <summary>
		/// updates an <see cref="EnumMonotony"/> value when a new value is added that is greater than the previous one
		/// </summary>
		/// <param name="monotony">the monoton value for the previous values</param>
		/// <returns>the monoton value for the new value added</returns>
		public static EnumMonotony AppendGreater(this EnumMonotony monotony)
		{
			switch (monotony)
			{
				// Constant followed by a rise becomes only monotonic, because the earlier equal
				// points rule out strict.
				case EnumMonotony.Constant:
					return EnumMonotony.MonotonicallyIncreasing;
				case EnumMonotony.MonotonicallyIncreasing:
				case EnumMonotony.StrictlyIncreasing:
					return monotony;
				default:
					return EnumMonotony.NotMonotonic;
			}
		}
		
		/// <summary>
		/// updates an <see cref="EnumMonotony"/> value when a new value is added that is smaller than the previous one
		/// </summary>
		/// <param name="monotony">the monoton value for the previous values</param>
		/// <returns>the monoton value for the new value added</returns>
		public static EnumMonotony AppendSmaller(this EnumMonotony monotony)
		{
			switch (monotony)
			{
				case EnumMonotony.Constant:
					return EnumMonotony.MonotonicallyDecreasing;
				case EnumMonotony.MonotonicallyDecreasing:
				case EnumMonotony.StrictlyDecreasing:
					return monotony;
				default:
					return EnumMonotony.NotMonotonic;
			}
		}
		
		/// <summary>
		/// combines two <see cref="EnumMonotony"/> values concatenates two ordered data sequences
		/// </summary>
		/// <param name="first">the monotony of the first part</param>
		/// <param name="second">the monotony of the second part</param>
		/// <returns>the monotony of the concatenated sequence</returns>
		public static EnumMonotony Append(this EnumMonotony first, EnumMonotony second)
		{
			switch (second)
			{
				// A non-strict second part may contain equal steps, so AppendSame is applied
				// before the direction. Example: StrictlyIncreasing plus MonotonicallyDecreasing
				// gives MonotonicallyIncreasing, then NotMonotonic.
				case EnumMonotony.MonotonicallyDecreasing:
					return first.AppendSame().AppendSmaller();
				case EnumMonotony.StrictlyDecreasing:
					return first.AppendSmaller();
				case EnumMonotony.MonotonicallyIncreasing:
					return first.AppendSame().AppendGreater();
				case EnumMonotony.StrictlyIncreasing:
					return first.AppendGreater();
				case EnumMonotony.Constant:
					return first.AppendSame();
				// NotMonotonic in the second part always makes the result NotMonotonic.
				default:
					return EnumMonotony.NotMonotonic;
			}
		}

		/// <summary>
		/// returns the localized description text of the enum value or null if it cannot be determined
		/// </summary>
		/// <param name="value">the enum value to describe</param>
		/// <returns>the description</returns>
		public static string GetDescription(this EnumMonotony value)
		{
			// The resource key is built from the enum member name, so renaming a member needs a
			// matching resource entry.
			var name = $"{nameof(EnumMonotony)}_{value}";
			return Resources.ResourceManager.GetString(name);
		}
		
		/// <summary>
		/// returns the image of the enum value or null if it cannot be determined
		/// </summary>
		/// <param name="value">the enum value to describe</param>
		/// <returns>the image</returns>
		public static Bitmap GetImage(this EnumMonotony value)
		{
			// Images use the same key with a size suffix; the cast throws if the resource is not a
			// Bitmap.
			var name = $"{nameof(EnumMonotony)}_{value}_16";
			return (Bitmap) Resources.ResourceManager.GetObject(name);
		}
	}
}
