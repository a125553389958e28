using System;

internal sealed partial class DateRange
{
	/// <summary>
	/// The whole days from start to end.
	/// </summary>
	internal int Days
	{
		get
		{
			return (this.end - this.start).Days;
		}
	}

	private void y(DateTime value)
	{
		this.start = value;
	}

	private void z(DateTime value)
	{
		this.end = value;
	}
}
