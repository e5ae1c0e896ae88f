/*
 * Read-only COM list of renderers: the DispId 0 indexer is the default member, and the DispId -4
 * enumerator serves For Each.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace SoundForge
{
	[Guid("00000015-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfRendererList : IEnumerable
	{
		[DispId(0)] ISfRenderer this[int index] { get; }
		[DispId(1)] int Count { get; }
		[DispId(-4)] new IEnumVARIANT _NewEnum { get; }
	}
}
