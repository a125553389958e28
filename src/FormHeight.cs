using System.Drawing;
using System.Windows.Forms;

internal static class FormHeight
{
	/// <summary>
	/// Holds the form at its current height, so the user can't make it taller or shorter.
	/// </summary>
	internal static void Fix(Form form)
	{
		// The widest a window can be, so that the width stays free.
		form.MinimumSize = new Size(0, form.Height);
		form.MaximumSize = new Size(short.MaxValue, form.Height);
	}
}
