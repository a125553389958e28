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

	private void SetStart(DateTime value)
	{
		this.start = value;
	}

	private void SetEnd(DateTime value)
	{
		this.end = value;
	}
}
