// Stand-in for the host editor: a file open in the editor. It reads a WAV file's length and
// cue points, keeps the summary in memory, and writes a line to the editor's output for each
// edit; saving writes the source's bytes. Members that nothing calls throw
// NotImplementedException.
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using SoundForge;

namespace StandInEditor
{
	public class StandInFile : ISfFileHost
	{
		private StandInApp app;
		private string filename;
		private byte[] data;
		private long length;
		private ArrayList markers = new ArrayList();
		private SfSummaryInfo summary = new SfSummaryInfo();

		public StandInFile(StandInApp appIn, string filenameIn)
		{
			app = appIn;
			filename = filenameIn;
			data = File.ReadAllBytes(filenameIn);
			// A file that is not RIFF WAVE counts a sample frame a byte.
			length = data.Length;
			if (data.Length >= 12 && Text(0) == "RIFF" && Text(8) == "WAVE")
				ReadWave();
		}

		private string Text(int pos)
		{
			return Encoding.ASCII.GetString(data, pos, 4);
		}

		private int Int(int pos)
		{
			return BitConverter.ToInt32(data, pos);
		}

		/// <summary>
		/// Length is the data chunk's size over the block size of "fmt ". Each cue point is a
		/// marker, or a region when an ltxt chunk of the adtl list gives it a length.
		/// </summary>
		private void ReadWave()
		{
			int blockAlign = 1;
			long dataSize = 0;
			ArrayList ids = new ArrayList();
			Hashtable starts = new Hashtable();
			Hashtable lengths = new Hashtable();
			int pos = 12;
			while (pos + 8 <= data.Length)
			{
				string id = Text(pos);
				int size = Int(pos + 4);
				int body = pos + 8;
				if (id == "fmt ")
					blockAlign = BitConverter.ToInt16(data, body + 12);
				else if (id == "data")
					dataSize = size;
				else if (id == "cue ")
				{
					// A cue point is 24 bytes: its id first and its sample offset last.
					for (int i = 0; i < Int(body); i++)
					{
						int cue = body + 4 + 24 * i;
						ids.Add(Int(cue));
						starts[Int(cue)] = (long)Int(cue + 20);
					}
				}
				else if (id == "LIST" && Text(body) == "adtl")
				{
					for (int sub = body + 4; sub + 8 <= body + size; sub += 8 + Int(sub + 4) + (Int(sub + 4) & 1))
					{
						if (Text(sub) == "ltxt")
							lengths[Int(sub + 8)] = (long)Int(sub + 12);
					}
				}
				pos = body + size + (size & 1);
			}
			length = dataSize / blockAlign;
			foreach (int cueId in ids)
			{
				if (lengths.ContainsKey(cueId))
					markers.Add(new SfAudioMarker((long)starts[cueId], (long)lengths[cueId]));
				else
					markers.Add(new SfAudioMarker((long)starts[cueId]));
			}
		}

		private static string PresetText(object vPreset)
		{
			ISfGenericPreset preset = vPreset as ISfGenericPreset;
			if (null != preset)
				return preset.Name;
			return vPreset as string;
		}

		public string Filename { get { return filename; } }
		public bool IsZombie { get { return false; } }
		public long Length { get { return length; } }
		public SfAudioMarkerList Markers { get { return new SfAudioMarkerList(markers); } }

		public ISfRenderer SaveFormat
		{
			get { return app.RendererOfExtension(Path.GetExtension(filename)); }
		}

		/// <summary>
		/// The setter keeps a copy and writes each field it got, as CODE=value.
		/// </summary>
		public ISfFileSummaryInfo Summary
		{
			get { return summary; }
			set
			{
				summary = new SfSummaryInfo();
				summary.SetFrom(value);
				StringBuilder sb = new StringBuilder("Summary " + filename + ":");
				foreach (uint fcc in summary)
				{
					byte[] code = BitConverter.GetBytes(fcc);
					sb.AppendFormat(" {0}={1};", Encoding.ASCII.GetString(code), summary[fcc]);
				}
				app.OutputText(sb.ToString());
			}
		}

		/// <summary>
		/// This returns Success at once, unlike the host editor, which blocks until pending
		/// processing finishes or is cancelled. The stub starts no background work to wait for.
		/// </summary>
		public SfStatus WaitForDoneOrCancel()
		{
			return SfStatus.Success;
		}

		/// <summary>
		/// Reports 0, 50 and 100 percent; a callback that returns other than 0 cancels.
		/// </summary>
		public SfStatus WaitWithProgress(SfProgressCallback pfn)
		{
			for (int pct = 0; pct <= 100; pct += 50)
			{
				if (0 != pfn(pct, "Working"))
					return SfStatus.Cancel;
			}
			return SfStatus.Success;
		}

		/// <summary>
		/// No audio is changed, unlike the host editor, which applies the effect to the selection.
		/// The stub only checks that the effect exists, logs the call and returns null instead of a
		/// preset, and the options are ignored.
		/// </summary>
		public ISfGenericPreset DoEffect(string strEffectNameOrGUID, object vPresetNameOrData, SfAudioSelection asel, EffectOptions opt)
		{
			ISfGenericEffect effect = app.FindEffect(strEffectNameOrGUID);
			if (null == effect)
				throw new COMException("No effect " + strEffectNameOrGUID, unchecked((int)0x80070057));
			app.OutputText(String.Format("DoEffect {0}: {1}, preset {2}, selection {3} {4}", filename, effect.Name, PresetText(vPresetNameOrData), asel.ccStart, asel.ccLength));
			return null;
		}

		/// <summary>
		/// The source's bytes are written unchanged whatever format or template is named, unlike
		/// the host editor, which renders the selection into the chosen format. The selection and
		/// options are ignored, and null is returned.
		/// </summary>
		public ISfGenericPreset RenderAs(string strFilename, string strFormatNameorGUID, object vTemplateNameOrData, SfAudioSelection asel, RenderOptions opt)
		{
			ISfRenderer rend = app.FindRenderer(strFormatNameorGUID, "");
			if (null == rend)
				throw new COMException("No format " + strFormatNameorGUID, unchecked((int)0x80070057));
			app.OutputText(String.Format("RenderAs {0}: {1}, template {2}, to {3}", filename, rend.Name, PresetText(vTemplateNameOrData), strFilename));
			File.WriteAllBytes(strFilename, data);
			return null;
		}

		public void Save(SaveOptions opt)
		{
			app.OutputText("Save " + filename);
			File.WriteAllBytes(filename, data);
		}

		public void Close(CloseOptions opt)
		{
			app.OutputText("Close " + filename + ": " + opt);
			app.Closed(this);
		}

		public ISfDataWnd Window { get { throw new NotImplementedException(); } }
		public bool IsCurrent { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
		public bool IsModified { get { throw new NotImplementedException(); } }
		public bool IsUntitled { get { throw new NotImplementedException(); } }
		public bool IsReadOnly { get { throw new NotImplementedException(); } }
		public bool IsVideo { get { throw new NotImplementedException(); } }
		public bool IsBusy { get { throw new NotImplementedException(); } }
		public void CancelProcessing() { throw new NotImplementedException(); }
		public object Tag { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
		public uint SampleRate { get { throw new NotImplementedException(); } }
		public uint Channels { get { throw new NotImplementedException(); } }
		public SfSampleType SampleType { get { throw new NotImplementedException(); } }
		public SfWaveFormat DataFormat { get { throw new NotImplementedException(); } }
		public double GetSample(long ccPos, uint ixChannel) { throw new NotImplementedException(); }
		public SfAudioStatistics GetStatistics(uint ixChannel) { throw new NotImplementedException(); }
		public SfStatus UpdateStatistics(SfAudioSelection asel) { throw new NotImplementedException(); }
		public bool StatisticsAreUpToDate { get { throw new NotImplementedException(); } }
		public long SnapPositionToZeroCrossing(long ccPos, int Slope, int Direction, uint ixChannel) { throw new NotImplementedException(); }
		public long FindAudioGlitch(SfAudioSelection asel, double dThreshold, double dSensitivity) { throw new NotImplementedException(); }
		public long FindAudioAbove(SfAudioSelection asel, double dThreshold, bool fAfterSilence) { throw new NotImplementedException(); }
		public long FindAudioPeak(SfAudioSelection asel) { throw new NotImplementedException(); }
		public int ReadAudio(Array ary, long ccPos) { throw new NotImplementedException(); }
		public int ReadAudio(Array ary, long ccPos, uint fuChanMask, SfSampleType eSampleType) { throw new NotImplementedException(); }
		public double PositionToSeconds(long ccPos) { throw new NotImplementedException(); }
		public long SecondsToPosition(double sec) { throw new NotImplementedException(); }
		public int SummaryCount { get { throw new NotImplementedException(); } }
		public string GetSummaryItem(uint fcc) { throw new NotImplementedException(); }
		public string SetSummaryItem(uint fcc, string strValue) { throw new NotImplementedException(); }
		public int MarkerCount { get { throw new NotImplementedException(); } }
		public SfAudioMarker GetMarker(int index) { throw new NotImplementedException(); }
		public SfAudioMarker SetMarker(int index, SfAudioMarker rgn, SfAudioMarker.SetMarkerFlags flags) { throw new NotImplementedException(); }
		public int FindMarker(SfAudioMarker rgn) { throw new NotImplementedException(); }
		public int NewMarker(SfAudioMarker rgn) { throw new NotImplementedException(); }
		public void DeleteMarkers(int ixStart, int cMarkers) { throw new NotImplementedException(); }
		public ISfFileACIDInfo ACID { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
		public ISfPositionFormatter Formatter { get { throw new NotImplementedException(); } }
		public void MuteAudio(SfAudioSelection asel) { throw new NotImplementedException(); }
		public void OverwriteAudio(long ccDst, uint fuChanMaskDst, ISfFileHost fileSrc, SfAudioSelection aselSrc) { throw new NotImplementedException(); }
		public void ReplaceAudio(SfAudioSelection aselDst, ISfFileHost fileSrc, SfAudioSelection aselSrc) { throw new NotImplementedException(); }
		public void MixAudio(SfAudioSelection aselDst, double dGainDst, double dGainSrc, ISfFileHost fileSrc, SfAudioSelection aselSrc) { throw new NotImplementedException(); }
		public void DeleteAudio(long ccStart, long ccLength) { throw new NotImplementedException(); }
		public void InsertSilence(long ccStart, long ccLength) { throw new NotImplementedException(); }
		public void CropAudio(long ccStart, long ccLength) { throw new NotImplementedException(); }
		public ISfFileHost NewFile(SfAudioSelection asel) { throw new NotImplementedException(); }
		public ISfWriteAudioStream OpenWriteAudioStream(SfSampleType estFile, uint cChannels, long ccWriteLimit) { throw new NotImplementedException(); }
		public void WriteAudio(SfAudioSelection aselDst, ISfWriteAudioStream iwasSrc) { throw new NotImplementedException(); }
		public bool UndosAreEnabled { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
		public int BeginUndo(string strLabel) { throw new NotImplementedException(); }
		public void EndUndo(int idUndo, bool fDiscardChanges) { throw new NotImplementedException(); }
		public void SaveAs(string strFilename, string strFormatNameorGUID, object vTemplateNameOrData, RenderOptions opt) { throw new NotImplementedException(); }
	}
}
