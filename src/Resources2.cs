/*
 * Declares static slots for a resource manager and a culture, with an internal constructor.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// The debugger treats this class's code as non-user code.
/// </summary>
[DebuggerNonUserCode]
internal sealed class Resources2
{

	private static global::System.Resources.ResourceManager resourceMan;

	private static global::System.Globalization.CultureInfo resourceCulture;

	internal Resources2()
	{
	}
}
