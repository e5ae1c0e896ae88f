/*
 * Read-only COM list of effects: DispId 0 makes the indexer the default member, and DispId -4
 * gives scripts a For Each enumerator.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace SoundForge
{
	[Guid("00000012-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfEffectList : IEnumerable
	{
		[DispId(0)] ISfGenericEffect this[int index] { get; }
		[DispId(1)] int Count { get; }
		[DispId(-4)] new IEnumVARIANT _NewEnum { get; }
	}
}
