/*
 * Holds a start and end date, each cut to its calendar day when built.
 */
using System;
using System.Security.Permissions;
using System.Security.Policy;
using System.Windows.Forms;

internal sealed partial class DateRange
{
	private DateTime start;

	private DateTime end;

	internal DateRange(DateTime startDate, DateTime endDate)
	{
		// Rebuilding from year, month and day drops the time of day.
		this.SetStart(new DateTime(startDate.Year, startDate.Month, startDate.Day));
		this.SetEnd(new DateTime(endDate.Year, endDate.Month, endDate.Day));
	}
}
