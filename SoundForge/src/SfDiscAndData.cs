/*
 * Declares CD track layout data, the CD drive list and the position format codes. It also declares
 * ISfPositionFormatter, which turns long positions into seconds and text and parses them back.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace SoundForge
{
	/// <summary>
	/// A struct of nine uint fields that C# lays out sequentially by default, so the field order is
	/// its binary layout when marshaled.
	/// </summary>
	[Guid("11000002-1008-11d9-9669-00C04F68BE44"), ComVisible(true)]
	public struct SfCDDiscTrack
	{
		public uint PrerollStartFrame;
		public uint StartFrame;
		public uint LengthInFrames;
		public uint SessionNumber;
		public uint TrackNumber;

		public uint OptionFlags;			// SFCDTRACKFLAG_XXX
		public uint DataFlags;				// SFBLOCKFLAG_XXX
		public uint BytesPerFrame;			// full frame size (including non-audio bytes)
		public uint IndexCount;
	}


	[Guid("00000018-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfCDDriveList : IEnumerable
	{
		[DispId(0)] ISfCDDrive this[int index] { get; }
		[DispId(1)] int Count { get; }
		[DispId(-4)] new IEnumVARIANT _NewEnum { get; }
	}


	/// <summary>
	/// Old names reuse the new values, for example HMS = Time = 1 and HMSF75 = AudioCDTime = 17, so
	/// ToString may return either name. The values 13 and 14 are not defined, and UseDefault is -1,
	/// outside the real formats.
	/// </summary>
	[Guid("10000007-1008-11d9-9669-00C04F68BE44")]
	public enum PositionFormatType
	{
		UseDefault			= -1,
		Samples				= 0,
		Time					= 1,	// HMS
		Seconds				= 2,
		TimeAndFrames		= 3,	// HMSF
		AbsoluteFrames		= 4,	// Frames
		MeasuresAndBeats	= 5,	// Music
		SmpteNonDrop		= 6,	// HMSF29
		Smpte30				= 7,	// HMSF30
		SmpteDrop			= 8,
		SmpteEBU				= 9,	// HMSF25 - EBU, not Drop
		SmpteFilmSync		= 10,	// HMSF24 - 16mm or 35mm
		Nanotime				= 11,
		Microseconds		= 12,
		FeetAndFrames16mm	= 15,
		FeetAndFrames35mm	= 16,
		AudioCDTime			= 17,	// HMSF75
		SmpteFilmSyncIVTC	= 18,	// HMSF23

		// Old names
		HMS					= 1,
		HMSF					= 3,
		Frames				= 4,
		Music					= 5,
		HMSF29				= 6,
		HMSF30				= 7,
		HMSF25				= 9,
		HMSF24				= 10,
		HMSF23				= 18,
		HMSF75				= 17,
	}


	/// <summary>
	/// Format and the two Parse calls each have an overload without a PositionFormatType, alongside
	/// a Default property of that type. PositionToTime and TimeToPosition convert between a long
	/// position and double seconds.
	/// </summary>
	[Guid("00000007-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfPositionFormatter
	{
		uint SampleRate { get; set; }
		double FrameRate { get; set; }
		double MusicTempo { get; set; }
		ushort MusicBeatsPerMeasure { get; set; }
		ushort MusicBeatValue { get; set; }
		uint MusicTicksPerBeat { get; set; }

		double PositionToTime(long ccPos);
		long TimeToPosition(double sec);

		PositionFormatType Default { get; set; }
		string Format(long ccPos);
		string Format(PositionFormatType eFormat, long ccPos);
		string Format(PositionFormatType eFormat, long ccPos, bool fTruncate);
		long ParsePosition(string strPos);
		long ParsePosition(string strPos, PositionFormatType eFormat);
		double ParseTime(string strPos);
		double ParseTime(string strTime, PositionFormatType eFormat);
	}
}
