/*
 * Declares the summary, effect and preset interfaces: a file's text summary fields, an effect's
 * kind flags and presets, a preset's name, raw bytes and fields, and the preset list.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace SoundForge
{
	/// <summary>
	/// The indexer takes a uint four-character code, and the trailing comments give the RIFF INFO
	/// code behind each named property, such as IART for Artist.
	/// </summary>
	[Guid("00000006-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfFileSummaryInfo : IEnumerable
	{
		[DispId(0)] string this[uint fcc] { get; set; }
		[DispId(1)] int Count { get; }
		[DispId(-4)] new IEnumVARIANT _NewEnum { get; }

		string Artist { get; set; }	// IART
		string Album { get; set; }		// IALB
		string TrackNo { get; set; }	// ITRK
		string Title { get; set; }		// INAM
		string Genre { get; set; }		// IGNR
		string Subject { get; set; }	// ISBJ
		string Engineer { get; set; }	// IENG
		string Copyright { get; set; }// ICOP
		string CreationDate { get; set; }// ICRD
		string Comments { get; set; }
		string Keywords { get; set; }	// IKEY
		string Location { get; set; }	// ILOC
		string WebPage { get; set; }	// IWEB
	}


	/// <summary>
	/// The Is flags classify the effect's kind and abilities. GetPreset takes an object, so a
	/// preset name or an index fits the same parameter.
	/// </summary>
	[Guid("00000014-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfGenericEffect
	{
		string Name { get; }
		string Guid { get; }
		object Tag { get; set; }
		bool IsBuiltIn { get; }
		bool IsUpsell { get; }
		bool IsDirectX { get; }
		bool IsVST { get; }
		bool IsAutomatable { get; }
		bool IsChain { get; }
		bool HasSettings { get; }
		bool HasDialog { get; }

		ISfPresetList Presets { get; }

		ISfGenericPreset GetPreset(object szPresetNameOrIndex);
		ISfGenericPreset ChoosePreset(IntPtr hwnd, object vInitialNameOrData);
	}


	/// <summary>
	/// DispId 0 makes Name the default member for COM callers. Bytes exposes the preset data as a
	/// byte array next to its int Size.
	/// </summary>
	[Guid("00000008-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfGenericPreset
	{
		[DispId(0)] string Name { get; set; }
		[DispId(1)] int Size { get; }
		object Tag { get; set; }

		byte[] Bytes { get; set; }
		object Fields { get; }

		bool IsReadOnly { get; }
		bool IsFixedSize { get; }
		bool IsEffectPreset { get; }
		bool IsRenderTemplate { get; }

		object Owner { get; set; }
	}


	/// <summary>
	/// Unlike the other list interfaces, it has no Count member, so COM callers reach its items by
	/// index or through the DispId -4 enumerator.
	/// </summary>
	[Guid("00000013-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfPresetList : IEnumerable
	{
		[DispId(0)] ISfGenericPreset this[int index] { get; }
		[DispId(-4)] new IEnumVARIANT _NewEnum { get; }
	}

}
