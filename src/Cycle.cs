using System;
using System.Drawing;

namespace Biorythm
{
	/// <summary>
	/// One biorhythm cycle: its period and the colour its curve is drawn in.
	/// </summary>
	internal sealed class Cycle
	{
		/// <summary>
		/// The length of one cycle, in days.
		/// </summary>
		internal int Period;

		internal Color Color;

		internal Cycle(int period, Color color)
		{
			this.Period = period;
			this.Color = color;
		}

		/// <summary>
		/// The cycle's value, from -1 to 1, the given number of days after birth.
		/// </summary>
		internal double ValueAt(double days)
		{
			return Math.Sin(2 * Math.PI * days / this.Period);
		}
	}
}
