/*
 * Declares the core COM surface for open audio files. ISfFileHost carries a file's state, format,
 * analysis, markers, edits, rendering, undo and save calls, with ISfRenderer and the collection
 * interfaces alongside it. The enums supply the sample formats, marker kinds, wave tags and option
 * bits those calls take. SfStatus is the result of the wait and statistics calls.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;


namespace SoundForge
{
	/// <summary>
	/// Template lookups take an object parameter, so COM callers can pass either a name string or
	/// an integer index in the same argument.
	/// </summary>
	[Guid("00000016-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfRenderer
	{
		string Name { get; }
		string Extension { get; }
		string Guid { get; }
		object Tag { get; set; }
		bool IsUpsell { get; }
		ISfPresetList Templates { get; }
		ISfGenericPreset GetTemplate(object vPresetNameOrIndex);
		ISfGenericPreset ChooseTemplate(IntPtr hwnd, object vInitialNameOrData);
	}


	/// <summary>
	/// Codes are grouped by range: 0x1x integer WAV, 0x2x floating point, 0x3x multichannel, 0x4x
	/// AIFF and 0x8x right-aligned. Unknown is 0, the value an unset field holds.
	/// </summary>
	[Guid("10000003-1008-11d9-9669-00C04F68BE44"), ComVisible(true)]
	public enum SfSampleType : uint
	{
		Unknown			= 0,

		// Mono/Stereo/IEEE-Float
		Wav8				= 0x00000010,	// also Wav8u
		Wav16			= 0x00000011,	// aka Wav16s
		Wav24			= 0x00000012,	// aka Wav24s
		Wav32			= 0x00000013,
		WavFloat		= 0x00000020,
		WavDouble		= 0x00000021,

		// Multi-channel/Pro-Tools
		Unpacked24	= 0x00000030,
		Signed8		= 0x00000031,

		// Mac
		Aif16			= 0x00000040,	// aka Aif16s
		Aif24			= 0x00000041,	// aka Aif24s
		Aif32			= 0x00000042,	// aka Aif32s

		// SX
		RightAligned16	= 0x00000080,
		RightAligned24	= 0x00000081,
	}


	/// <summary>
	/// Values are implicit, running from Marker = 0 to CommandRegion = 5, so inserting a member
	/// renumbers every member after it.
	/// </summary>
	[Guid("10000002-1008-11d9-9669-00C04F68BE44")]
	public enum MarkerType
	{
		Marker,
		Region,
		CDIndex,
		CDTrack,
		CommandMarker,
		CommandRegion,
	}


	/// <summary>
	/// It is sized ushort like the 16-bit format tag of a WAVEFORMATEX header. PCM 1 and IEEE_FLOAT
	/// 3 match the standard WAVE_FORMAT codes.
	/// </summary>
	[Guid("10000004-1008-11d9-9669-00C04F68BE44"), ComVisible(true)]
	public enum SfWfxTag : ushort
	{
		PCM					= 0x0001,
		IEEE_FLOAT				= 0x0003,
		PCM24_UNPACKED	= 0xFE00,
		PCM_SIGNED			= 0xFE01,
		PCM_BIGENDIAN		= 0xFE02,
		PCM_RIGHT_ALIGNED	= 0xFE03,
	}


	[Guid("00000001-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfDropList : IEnumerable
	{
		[DispId(0)] object this[int index] { get; }
		[DispId(1)] int Count { get; }
		[DispId(-4)] new IEnumVARIANT _NewEnum { get; }
	}


	[Guid("00000002-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfDataWndList : IEnumerable
	{
		[DispId(0)] ISfDataWnd this[int index] { get; }
		[DispId(1)] int Count { get; }
		[DispId(-4)] new IEnumVARIANT _NewEnum { get; }
	}


	[Guid("00000003-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfFileHostList : IEnumerable
	{
		[DispId(0)] ISfFileHost this[int index] { get; }
		[DispId(1)] int Count { get; }
		[DispId(-4)] new IEnumVARIANT _NewEnum { get; }
	}


	/// <summary>
	/// The enum is not marked Flags, yet its values combine. The low four bits pick one mode, and
	/// DialogFirst is 0, so leaving them clear selects it. The higher bits add options: RenderOnly
	/// | AndClose | OverwriteExisting is 0x0001 | 0x0100 | 0x0400 = 0x0501.
	/// </summary>
	[Guid("10000013-1008-11d9-9669-00C04F68BE44"), ComVisible(true)]
	public enum RenderOptions
	{
		DialogFirst			= 0,

		// Options 0-15 are mutually exclusive

		RenderOnly			= 0x0001,
		DialogOnly			= 0x0002,
		PresetOnly			= 0x0003,

		// can use one or both
		AndClose				= 0x0100,
		Reopen				= 0x0200,

		OverwriteExisting	= 0x0400,
		FailIfExisting		= 0x0800,

		ReturnTemplate		= 0x1000,

		AllowUnlockDialog	= 0x2000,
		SaveNoCompilationCheck	= 0x4000,

		WaitForDoneOrCancel = 0x8000,
	}


	/// <summary>
	/// Composite members are ORs of the base bits: AlwaysPromptForFilename is 0x1000 | 0x2000 =
	/// 0x3000, and PromptIfBusy is 0x4000 | 0x8000 = 0xC000. As a result, HasFlag on either base
	/// bit is also true for the composite.
	/// </summary>
	[Guid("10000011-1008-11d9-9669-00C04F68BE44"), Flags, ComVisible(true)]
	public enum SaveOptions
	{
		FailIfNoFilename		= 0x1000,
		PromptIfNoFilename	= 0x2000,
		AlwaysPromptForFilename	= FailIfNoFilename | PromptIfNoFilename,

		FailIfBusy			= 0x4000,
		WaitForDoneOrCancel	= 0x8000,
		PromptIfBusy		= FailIfBusy | WaitForDoneOrCancel,

		/// <summary>
		/// Bit 0x0100 means AndClose in RenderOptions, so values must not be cast between the two
		/// enums.
		/// </summary>
		SaveNoComplationCheck	= 0x0100,
	}


	/// <summary>
	/// Success is 0 and Cancel is 1, while Fail and NotAvailable are negative. Cancelled and Error
	/// share their values with Cancel and Fail, so ToString on such a value may print either name.
	/// </summary>
	[Guid("10000014-1008-11d9-9669-00C04F68BE44"), ComVisible(true)]
	public enum SfStatus : int
	{
		Fail			= -2,
		NotAvailable	= -1,
		Success		= 0,
		Cancel		= 1,

		// Other names
		Cancelled	= Cancel,
		Error		= Fail,
	}


	/// <summary>
	/// WaitWithProgress passes this delegate as an unmanaged function pointer. The percentage
	/// arrives as a double, and the task text as a null-terminated UTF-16 string through LPWStr.
	/// </summary>
	[ComVisible(true)]
	public delegate int SfProgressCallback(double dPercentComplete,[MarshalAs(UnmanagedType.LPWStr)] string strTask);


	/// <summary>
	/// OverwriteAudio, ReplaceAudio and MixAudio each take a second ISfFileHost together with a
	/// source selection. OpenWriteAudioStream returns the ISfWriteAudioStream type that WriteAudio
	/// accepts as its source.
	/// </summary>
	[Guid("00000010-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfFileHost
	{
		string Filename { get; }
		ISfDataWnd Window { get; }

		// Windows
		bool IsCurrent { get; set; }
		bool IsModified { get; }
		bool IsUntitled { get; }
		bool IsReadOnly { get; }
		bool IsVideo { get; }
		bool IsBusy { get; }
		bool IsZombie { get; }
		SfStatus WaitForDoneOrCancel();
		SfStatus WaitWithProgress([MarshalAs(UnmanagedType.FunctionPtr)] SfProgressCallback pfn);
		void CancelProcessing();

		// User Data
		long Length { get; }
		object Tag { get; set; }

		// Audio Data
		uint SampleRate { get; }
		uint Channels { get; }
		SfSampleType SampleType { get; }
		SfWaveFormat DataFormat { get; }
		ISfRenderer SaveFormat { get; }
		double GetSample(long ccPos, uint ixChannel);
		SfAudioStatistics GetStatistics(uint ixChannel);
		SfStatus UpdateStatistics(SfAudioSelection asel);
		bool StatisticsAreUpToDate { get; }

		long SnapPositionToZeroCrossing(long ccPos, int Slope, int Direction, uint ixChannel);
		long FindAudioGlitch(SfAudioSelection asel, double dThreshold, double dSensitivity);
		long FindAudioAbove(SfAudioSelection asel, double dThreshold, bool fAfterSilence);
		long FindAudioPeak(SfAudioSelection asel);

		int ReadAudio([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "SoundForge.SfAudioArrayMarshaler")] Array ary, long ccPos);
		/// <summary>
		/// Beyond the array and position, this overload adds a uint channel mask and the sample
		/// type for the array's data.
		/// </summary>
		int ReadAudio([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "SoundForge.SfAudioArrayMarshaler")] Array ary, long ccPos, uint fuChanMask, SfSampleType eSampleType);

		double PositionToSeconds(long ccPos);
		long SecondsToPosition(double sec);

		// Summary
		ISfFileSummaryInfo Summary { get; set; }
		int SummaryCount { get; }
		string GetSummaryItem(uint fcc);
		string SetSummaryItem(uint fcc, string strValue);

		// Regions and Markers
		SfAudioMarkerList Markers { get; }
		int MarkerCount { get; }
		SfAudioMarker GetMarker(int index);
		SfAudioMarker SetMarker(int index, SfAudioMarker rgn, SfAudioMarker.SetMarkerFlags flags);
		int FindMarker(SfAudioMarker rgn);
		int NewMarker(SfAudioMarker rgn);
		void DeleteMarkers(int ixStart, int cMarkers);

		// ACID Info
		ISfFileACIDInfo ACID { get; set; }

		// Positions
		ISfPositionFormatter Formatter { get; }

		// Functions
		[DispId(10)] ISfGenericPreset DoEffect(string strEffectNameOrGUID,object vPresetNameOrData,SfAudioSelection asel,EffectOptions opt);
		[DispId(11)] ISfGenericPreset RenderAs(string strFilename,string strFormatNameorGUID,object vTemplateNameOrData,SfAudioSelection asel,RenderOptions opt);
		[DispId(12)] void MuteAudio(SfAudioSelection asel);
		[DispId(13)] void OverwriteAudio(long ccDst,uint fuChanMaskDst,ISfFileHost fileSrc,SfAudioSelection aselSrc);
		[DispId(14)] void ReplaceAudio(SfAudioSelection aselDst,ISfFileHost fileSrc,SfAudioSelection aselSrc);
		[DispId(15)] void MixAudio(SfAudioSelection aselDst,double dGainDst,double dGainSrc,ISfFileHost fileSrc,SfAudioSelection aselSrc);

		void DeleteAudio(long ccStart,long ccLength);
		void InsertSilence(long ccStart,long ccLength);
		void CropAudio(long ccStart,long ccLength);

		[DispId(16)] ISfFileHost NewFile(SfAudioSelection asel);

		ISfWriteAudioStream OpenWriteAudioStream(SfSampleType estFile,uint cChannels,long ccWriteLimit);
		[DispId(17)] void WriteAudio(SfAudioSelection aselDst,ISfWriteAudioStream iwasSrc);

		// Undo
		bool UndosAreEnabled { get; set; }
		int BeginUndo(string strLabel);
		void EndUndo(int idUndo,bool fDiscardChanges);

		void SaveAs(string strFilename,string strFormatNameorGUID,object vTemplateNameOrData,RenderOptions opt);
		void Save(SaveOptions opt);

		void Close(CloseOptions opt);
	}


	/// <summary>
	/// Declared IUnknown-only, it has no IDispatch, so late-bound script clients cannot call it and
	/// only vtable-bound callers can. ForgeObjectAttributeType selects which attribute comes back,
	/// either as a string or as a uint.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
	public interface ISfForgeObject
	{
		string AttributeS(ForgeObjectAttributeType eType);
		uint AttributeU(ForgeObjectAttributeType eType);
	}


	/// <summary>
	/// Values run on from GraphicFade = 1: TimeStretch 2, Normalize 3, Resample 4,
	/// BitDepthConverter 5, ChannelConverter 6, DCOffset 7 and AutoTrimCrop 8.
	/// </summary>
	public enum PresetFieldsID : uint
	{
		GraphicFade = 1, TimeStretch, Normalize,
		Resample, BitDepthConverter, ChannelConverter,
		DCOffset, AutoTrimCrop,
	}
}
