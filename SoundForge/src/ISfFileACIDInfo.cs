/*
 * Holds a file's ACID loop settings as read-write properties: loop type, beat count, downbeat,
 * root note, pitch flag, tempo and meter.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SoundForge
{
	/// <summary>
	/// With no InterfaceType attribute, COM interop exposes this interface as dual by default.
	/// </summary>
	[Guid("00000021-1008-11d9-9669-00C04F68BE44"), ComVisible(true)]
	public interface ISfFileACIDInfo
	{
		ACIDLoopType Type { get; set; }
		uint BeatCount { get; set; }
		long DownbeatPosition { get; set; }
		byte RootNote { get; set; }
		bool IsPitched { get; set; }
		double Tempo { get; set; }
		ushort BeatsPerMeasure { get; set; }
		ushort BeatValue { get; set; }
	}
}
