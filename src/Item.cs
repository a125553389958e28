/*
 * Pairs a cycle with the value computed for it.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

internal sealed class Item
{
	internal double Amount;

	internal Biorythm.Cycle Detail;

	public Item()
	{
	}
}
