/*
 * Supplies a fixed default date, parsed from a stored string with invariant-culture rules so user
 * locale cannot change it.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

internal sealed class DefaultText
{
	private string defaultValue = StringDecoder.GetString(-886608510);

	public DefaultText()
	{
	}

	internal DateTime ToDate()
	{
		return DateTime.Parse(this.defaultValue, CultureInfo.InvariantCulture);
	}
}
