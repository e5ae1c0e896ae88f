/*
 * Write side of an audio stream: it reports the rate, channels and format it holds, takes appended
 * sample arrays and is closed with CloseOptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SoundForge
{
	[Guid("00000020-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfWriteAudioStream
	{
		string Filename { get; }
		object Tag { get; set; }

		long Length { get; }
		long Limit { get; set; }

		uint SampleRate { get; }
		uint Channels { get; }
		SfSampleType SampleType { get; }
		SfWaveFormat DataFormat { get; }

		/// <summary>
		/// Both overloads name their marshaler by string, so SoundForge.SfAudioArrayMarshaler must
		/// be loadable under that exact name when Append is called.
		/// </summary>
		int Append([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "SoundForge.SfAudioArrayMarshaler")] Array ary);
		int Append([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "SoundForge.SfAudioArrayMarshaler")] Array ary,int ixAryFirstItem,int cAryItems,SfSampleType est);

		void Close(CloseOptions opt);
		bool IsClosed { get; }
	}
}
