using System;
using System.Drawing;

namespace GUILib.ImportWizard
{
	/// <summary>
	/// Charting utility methods.
	/// </summary>
	public static class ChartingUtilities
	{
		private static readonly double[] limits125 = { 1, 2, 5, 10 };
		private static readonly double[] logLimits125 = { 0, Math.Log10(2), Math.Log10(5), 1 };
		
		/// <summary>
		/// Adjusts a range represented by its <paramref name="minimum"/> and <paramref name="maximum"/>.
		/// </summary>
		/// <param name="minimum">The desired minimum.</param>
		/// <param name="maximum">The desired maximum.</param>
		public static void AdjustRange(ref double minimum, ref double maximum)
		{
	    	const double MIN = 0.0;
			const double MAX = 1.0;
    	
			// The minimum width is 0.5% of the larger magnitude. For example, a minimum and
			// maximum of 200 give a gap of 1, so the range becomes 199..201.
			double gap = 0.005 * Math.Max(Math.Abs(maximum), Math.Abs(minimum));
	    	
			// When both ends are zero the gap is 1, so the range becomes -1..1.
			if (gap == 0.0)
			{
				gap = 1.0;
			}
	    	
			// Any infinite or NaN end replaces the whole range with 0..1.
			if (double.IsInfinity(minimum) || double.IsInfinity(maximum) ||
				double.IsNaN(minimum) || double.IsNaN(maximum))
			{
				minimum = MIN;
				maximum = MAX;
			}
			else if (maximum - minimum < gap)
			{
	    		double mid = 0.5 * (maximum + minimum);
	    		
				minimum = mid - gap;
				maximum = mid + gap;
			}
	    }
		
		/// <summary>
		/// Rounds the specified value to one of 0.125, 0.25, 0.5, 1, 2, 5, 10, 20, 50, 100, ... The value is never rounded down to zero.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public static double RoundTo125(this double value)
		{
			if (value <= 0)
			{
				return 1.0;
			}
			
			// The value is split into a decade r and a log mantissa f in [0,1), and the nearest of
			// 1, 2, 5 and 10 is chosen in log space. For 30: f≈0.477, which is closest to log 2
			// (distance 0.176), giving 2·10 = 20.
			double m = Math.Log10(value);
			double r = Math.Floor(m);
			double f = m - r;
			
			double d = double.PositiveInfinity;
			int n = -1;
			
			for (var i = 0; i < limits125.Length; i++)
			{
				double d0 = Math.Abs(logLimits125[i] - f);
				
				// The distances fall and then rise along the sorted limits, so the loop stops at
				// the first one that is not closer. On a tie the smaller limit is kept.
				if (d0 >= d)
				{
					break;
				}
				
				n = i;
				d = d0;
			}
			
			// Choosing limit 10 moves the result up to the next decade, for example 9 becomes 10.
			return limits125[n] * Math.Pow(10, r);
		}
		
		/// <summary>
		/// Trims the specified value to the specified range.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="minimum">The minimum.</param>
		/// <param name="maximum">The maximum.</param>
		/// <returns></returns>
		public static double Trim(this double value, double minimum, double maximum)
		{
			// If minimum is greater than maximum, the result is minimum.
			return Math.Max(Math.Min(value, maximum), minimum);
		}
		
		/// <summary>
		/// Alpha-blends this color with the specified color.
		/// </summary>
		/// <param name="thisColor">Extension type.</param>
		/// <param name="color">The color.</param>
		/// <returns></returns>
		public static Color Blend(this Color thisColor, Color color)
			=> thisColor.Blend(color, color.A / 255.0f);
		
		/// <summary>
		/// Alpha-blends this color with another color.
		/// </summary>
		/// <param name="thisColor">Extension type.</param>
		/// <param name="color">The color to blend with.</param>
		/// <param name="ratio">The ratio of the 'other' color that should be blended with this color.</param>
		/// <returns></returns>
		public static Color Blend(this Color thisColor, Color color, float ratio)
		{
			// The ratio is clamped to 0..1. At 0 the result is thisColor, at 1 it is color. At
			// 0.25, red channels of 200 and 100 blend to 175.
			ratio = Math.Max(Math.Min(ratio, 1.0f), 0.0f);
			
			float r1 = 1.0f - ratio;
			
			// Alpha is blended the same way as the colour channels, not combined as in
			// compositing.
			var a = r1 * thisColor.A + ratio * color.A;
			var r = r1 * thisColor.R + ratio * color.R;
			var g = r1 * thisColor.G + ratio * color.G;
			var b = r1 * thisColor.B + ratio * color.B;
			
			return Color.FromArgb((int) Math.Round(a), (int) Math.Round(r), (int) Math.Round(g), (int) Math.Round(b));
		}
	}
}
