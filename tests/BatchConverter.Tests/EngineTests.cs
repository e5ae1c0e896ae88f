/*
 * Each test builds a BatchJob from effect and output presets, passes it with a file list to
 * Engine.Run, and then checks two records. The first is the host's Output text, with one line per
 * editor call such as DoEffect, Summary, RenderAs, Save or Close. The second is the steps list,
 * filled from the engine's status and total events. The constructor subscribes all three engine
 * events before any test body runs, so each status line and index/total pair is captured in the
 * order raised. xUnit builds a fresh instance per test and calls Dispose afterwards, so every test
 * gets its own Host, Engine and steps list.
 */
using System;
using System.Collections;
using System.IO;
using SoundForge;
using SoundForge.BatchConverter;
using Xunit;

namespace BatchConverter.Tests
{
	/// <summary>
	/// Engine.Run with the stand-in editor as host, on WAV files the tests write.
	/// </summary>
	public class EngineTests : IDisposable
	{
		/// <summary>
		/// Disposed in Dispose, so the files and editor a test sets up never outlive that test.
		/// </summary>
		private Host host = new Host();
		private Engine engine = new Engine();
		/// <summary>
		/// Holds one string per event: status events as "filename|step|status|fileout" and total
		/// events as "index/total". Steps joins them for substring checks.
		/// </summary>
		private ArrayList steps = new ArrayList();
		/// <summary>
		/// Number of progress callbacks to let through before cancelling. The default -1 only moves
		/// further from 0 as it is decremented, so it never cancels.
		/// </summary>
		private int cancelAfter = -1;

		public EngineTests()
		{
			// Subscribed once here, before any Run, so no event of a run is missed.
			engine.StatusEvent += new Engine.StatusEventHandler(OnStatus);
			engine.TotalEvent += new Engine.TotalEventHandler(OnTotal);
			engine.ProgressEvent += new Engine.ProgressEventHandler(OnProgress);
			// The instance is discarded; only its constructor's effect matters, and it runs before
			// any test reads Rules members.
			new Rules();
		}

		public void Dispose()
		{
			host.Dispose();
		}

		private void OnStatus(object sender, Engine.StatusEventArgs se)
		{
			steps.Add(se.filename + "|" + se.step + "|" + se.status + "|" + se.fileout);
		}

		private void OnTotal(object sender, Engine.TotalEventArgs se)
		{
			steps.Add(se.index + "/" + se.total);
		}

		private void OnProgress(object sender, Engine.ProgressEventArgs se)
		{
			// Checked before the decrement. With cancelAfter = 1, the first callback sees 1 and
			// leaves cancel unset, and the second sees 0 and cancels.
			if (cancelAfter == 0)
				se.cancel = true;
			cancelAfter--;
		}

		private string Steps()
		{
			// The cast holds because both handlers only ever add strings.
			return String.Join("\n", (string[])steps.ToArray(typeof(string)));
		}

		private static Preset Effect(string name, string preset)
		{
			// Builds a process-list entry owned by the named effect, carrying the data of that
			// effect's preset with the given name.
			Preset p = new Preset();
			p.OwnerNameText = name;
			p.PresetBlob = Script.Application.FindEffect(name).GetPreset(preset);
			return p;
		}

		/// <summary>
		/// An output format as the Save tab makes it; null keeps the source's.
		/// </summary>
		private static Preset Output(string format, string template, string suffix, string folder)
		{
			Preset p = new Preset();
			// A null format marks both owner and preset name with SameAsSource, which is what
			// tells the run to keep the source's format.
			if (null == format)
			{
				p.OwnerNameText = Rules.SameAsSource;
				p.PresetName = Rules.SameAsSource;
			}
			else
			{
				// The template is then taken by name from this renderer, so the name must exist
				// for the format.
				ISfRenderer r = Script.Application.FindRenderer(format, "");
				p.OwnerNameText = r.Name;
				p.PresetBlob = r.GetTemplate(template);
			}
			// A null suffix keeps the source file's name and a null folder keeps the source's
			// folder, each by storing SameAsSource.
			p.OutFileAppend = (null == suffix) ? Rules.SameAsSource : suffix;
			p.OutFolder = (null == folder) ? Rules.SameAsSource : folder;
			return p;
		}

		private static FileRegionCollection Files(params string[] names)
		{
			FileRegionCollection files = new FileRegionCollection();
			foreach (string name in names)
				files.Add(new FileRegion(name, SfAudioSelection.All));
			return files;
		}

		/// <summary>
		/// Three outputs cover three cases: a new format with a suffix into its own folder, the
		/// source format copied into another folder, and Raw with the source's name and folder,
		/// which lands beside the source as song.raw.
		/// </summary>
		[Fact]
		public void A_run_applies_the_effects_in_order_writes_the_metadata_and_saves_each_output()
		{
			string song = host.Wav("song.wav", 4000);
			host.Start();
			BatchJob job = new BatchJob();
			job.ProcessList.Add(Effect("Volume", "Half"));
			job.ProcessList.Add(Effect("Normalize", "Peak -3 dB"));
			job.MetadataSet.Artist = new Metadata.MetaItem("The Band", true);
			job.RenderList.Add(Output("AIFF", "22,050 Hz, 8 Bit, Mono", "_small", host.File("out")));
			job.RenderList.Add(Output(null, null, null, host.File("copies")));
			job.RenderList.Add(Output("Raw", "Default Template", null, null));

			Assert.Equal(SfStatus.Success, engine.Run(job, Files(song)));

			string output = host.Output.ToString();
			int volume = output.IndexOf("DoEffect " + song + ": Volume, preset Half, selection 0 -1");
			int normalize = output.IndexOf("DoEffect " + song + ": Normalize, preset Peak -3 dB, selection 0 -1");
			// IndexOf gives -1 when a line is missing, so requiring volume >= 0 and normalize >
			// volume checks that both effects ran and in list order.
			Assert.True(volume >= 0 && normalize > volume, output);
			Assert.Contains("Summary " + song + ": IART=The Band;", output);
			Assert.Contains("RenderAs " + song + ": AIFF, template 22,050 Hz, 8 Bit, Mono, to " + host.File("out/song_small.aif"), output);
			// The same format renders with the source's renderer and the default template.
			Assert.Contains("RenderAs " + song + ": Wave, template Default Template, to " + host.File("copies/song.wav"), output);
			Assert.Contains("RenderAs " + song + ": Raw, template Default Template, to " + host.File("song.raw"), output);
			Assert.Contains("Close " + song + ": Discard", output);
			Assert.Equal(File.ReadAllBytes(song), File.ReadAllBytes(host.File("out/song_small.aif")));
			Assert.True(File.Exists(host.File("copies/song.wav")));
			Assert.True(File.Exists(host.File("song.raw")));
			Assert.Contains("song.wav|Process 1: Volume|Success|", Steps());
			Assert.Contains("song.wav|Save 1: AIFF (.aif)|Success|" + host.File("out/song_small.aif"), Steps());
			Assert.Contains("Batch job|Job complete|", Steps());
			// The run must leave the editor's error mode as it found it, even though it may change
			// it while working.
			Assert.Equal(ForgeErrorMode.ForgeErrorDIALOG, Script.Forge.ErrorMode);
		}

		/// <summary>
		/// host.Start(song) opens the file in the editor before the run. The third FileRegion
		/// argument marks it so the run neither reopens nor closes it, and with format, name and
		/// folder all kept, the result is a Save in place instead of a RenderAs.
		/// </summary>
		[Fact]
		public void Keeping_format_name_and_folder_saves_the_source_in_place_and_a_file_open_before_stays_open()
		{
			string song = host.Wav("song.wav", 4000);
			host.Start(song);
			BatchJob job = new BatchJob();
			job.RenderList.Add(Output(null, null, null, null));
			FileRegionCollection files = new FileRegionCollection();
			files.Add(new FileRegion(song, SfAudioSelection.All, true));

			Assert.Equal(SfStatus.Success, engine.Run(job, files));

			string output = host.Output.ToString();
			Assert.Contains("Save " + song, output);
			// "\r" is stripped so the check for two OpenFile lines in a row holds whatever line
			// endings Output uses.
			Assert.DoesNotContain("OpenFile " + song + "\nOpenFile", output.Replace("\r", ""));
			Assert.DoesNotContain("Close", output);
			Assert.Contains("song.wav|Save source file|Success|" + song, Steps());
		}

		/// <summary>
		/// Each output fails in its own way. Keeping format and name in the source's own folder
		/// would overwrite the source. The Raw folder sits under a plain file, so the save fails.
		/// MP3 is refused before any render.
		/// </summary>
		[Fact]
		public void An_output_that_would_be_the_source_needs_an_upsell_format_or_has_no_folder_is_not_written()
		{
			string song = host.Wav("song.wav", 4000);
			File.WriteAllText(host.File("notafolder"), "");
			host.Start();
			byte[] before = File.ReadAllBytes(song);
			BatchJob job = new BatchJob();
			job.RenderList.Add(Output(null, null, null, host.Dir));
			job.RenderList.Add(Output("Raw", "Default Template", null, host.File("notafolder/out")));
			job.RenderList.Add(Output("MP3", "Default Template", null, null));

			engine.Run(job, Files(song));

			Assert.Contains("song.wav|The output file is the source file.|Failed|" + song, Steps());
			Assert.Contains("song.wav|Save failed: ", Steps());
			Assert.Contains("|Failed|" + host.File("notafolder/out/song.raw"), Steps());
			Assert.Contains("Close " + song + ": Discard", host.Output.ToString());
			Assert.Equal(ForgeErrorMode.ForgeErrorDIALOG, Script.Forge.ErrorMode);
			Assert.Contains("song.wav|Save 3: MP3 (.mp3): MP3 is not available|Failed|" + host.File("song.mp3"), Steps());
			Assert.False(File.Exists(host.File("song.mp3")));
			Assert.DoesNotContain("RenderAs", host.Output.ToString());
			// None of the failing outputs touched the source file's bytes.
			Assert.Equal(before, File.ReadAllBytes(song));
		}

		/// <summary>
		/// An empty file list is refused before the job is even examined.
		/// </summary>
		[Fact]
		public void Checks_stop_the_run_before_any_file_is_opened()
		{
			host.Wav("song.wav", 4000);
			host.Start();
			BatchJob job = new BatchJob();
			Assert.Equal(SfStatus.Cancelled, engine.Run(job, new FileRegionCollection()));
			Assert.Contains("Error|Add files on the Files tab.|Batch cancelled|", Steps());

			// Presets whose owner is not in the editor failed to load.
			engine.Clear();
			steps.Clear();
			Preset effect = Effect("Volume", "Half");
			Preset lost = new Preset();
			lost.OwnerNameText = "Old Effect";
			lost.PresetName = "Old";
			lost.PresetOwner = "{00000000-0000-0000-0000-0000000000FF}";
			job.ProcessList.Add(lost);
			job.RenderList.Add(Output("Wave", "Default Template", "_x", null));
			Preset lostFormat = new Preset();
			lostFormat.OwnerNameText = "Old Format";
			lostFormat.PresetName = "Old";
			lostFormat.PresetOwner = "{00000000-0000-0000-0000-0000000000FE}";
			job.RenderList.Add(lostFormat);

			Assert.Equal(SfStatus.Cancelled, engine.Run(job, Files(host.File("song.wav"))));

			// Both the output format check and the effect check are reported for one run, so
			// checking does not stop at the first failure.
			Assert.Contains("Error|An output format on the Save tab did not load.|Batch cancelled|", Steps());
			Assert.Contains("Error|An effect preset on the Process tab did not load.|Batch cancelled|", Steps());
			Assert.Equal("Old Effect not found ({00000000-0000-0000-0000-0000000000FF})", lost.GetDisplayText());
			// Empty Output proves the editor was never called: no file was opened before the
			// checks failed.
			Assert.Equal("", host.Output.ToString());
		}

		/// <summary>
		/// The missing file comes first. The later "2/2" total and song.raw show the run carried on
		/// to the second file.
		/// </summary>
		[Fact]
		public void A_file_that_cannot_be_opened_is_reported_and_the_others_still_run()
		{
			string song = host.Wav("song.wav", 4000);
			host.Start();
			BatchJob job = new BatchJob();
			job.RenderList.Add(Output("Raw", "Default Template", null, null));

			engine.Run(job, Files(host.File("gone.wav"), song));

			Assert.Contains("gone.wav|Open failed: The file was not found.|Failed|", Steps());
			Assert.Contains("2/2", Steps());
			Assert.True(File.Exists(host.File("song.raw")));
		}

		[Fact]
		public void Cancel_from_the_progress_stops_the_batch_and_closes_the_file_it_opened()
		{
			string one = host.Wav("one.wav", 4000);
			string two = host.Wav("two.wav", 4000);
			host.Start();
			BatchJob job = new BatchJob();
			job.ProcessList.Add(Effect("Volume", "Half"));
			job.RenderList.Add(Output("Raw", "Default Template", null, null));
			// The second progress callback cancels, while the first file is still in its Volume
			// effect. So the first file is closed unrendered and the second is never opened.
			cancelAfter = 1;

			Assert.Equal(SfStatus.Cancelled, engine.Run(job, Files(one, two)));

			string output = host.Output.ToString();
			Assert.Contains("Close " + one, output);
			Assert.DoesNotContain("RenderAs", output);
			Assert.DoesNotContain(two, output);
			// Cancel stays true after Run returns.
			Assert.True(engine.Cancel);
		}

		/// <summary>
		/// A FileRegion with IsFolder is replaced by the media files in that folder, so notes.txt
		/// is skipped by the extension rules. The region on part.wav reaches DoEffect as its start
		/// and length, 500 and 1000.
		/// </summary>
		[Fact]
		public void A_folder_is_expanded_to_its_media_files_and_a_region_keeps_its_selection()
		{
			Directory.CreateDirectory(host.File("in"));
			string song = host.Wav("in/song.wav", 4000);
			File.WriteAllText(host.File("in/notes.txt"), "not audio");
			string part = host.Wav("part.wav", 4000);
			host.Start();
			BatchJob job = new BatchJob();
			job.ProcessList.Add(Effect("Volume", "Double"));
			FileRegionCollection files = new FileRegionCollection();
			FileRegion folder = new FileRegion(host.File("in"), SfAudioSelection.All);
			folder.IsFolder = true;
			files.Add(folder);
			files.Add(new FileRegion(part, new SfAudioSelection(500, 1000)));

			engine.Run(job, files);

			string output = host.Output.ToString();
			Assert.Contains("DoEffect " + song + ": Volume, preset Double, selection 0 -1", output);
			Assert.Contains("DoEffect " + part + ": Volume, preset Double, selection 500 1000", output);
			Assert.DoesNotContain("notes.txt", output);
		}

		/// <summary>
		/// Saves a job and loads it back through Engine.LoadJobFromFile. Presets are matched back
		/// to the very effect and renderer objects in the editor, by owner and preset name.
		/// Invert's empty generic preset reads back with a data size of 0.
		/// </summary>
		[Fact]
		public void A_saved_job_finds_its_presets_again_by_their_owner()
		{
			host.Start();
			BatchJob job = new BatchJob();
			job.ProcessList.Add(Effect("Normalize", "RMS -16 dB"));
			Preset invert = new Preset();
			invert.OwnerNameText = "Invert";
			invert.PresetBlob = new SfGenericPreset("", Script.Application.FindEffect("Invert"));
			job.ProcessList.Add(invert);
			job.RenderList.Add(Output("AIFF", "44,100 Hz, 16 Bit, Stereo", "_x", "/out"));
			string path = host.File("job.bj");

			Assert.True(BatchJobLoader.SaveToFile(job, path));
			BatchJob back = Engine.LoadJobFromFile(path);

			Assert.Equal(path, back.Filename);
			Preset normalize = back.ProcessList[0];
			Assert.Same(Script.Application.FindEffect("Normalize"), normalize.PresetBlob.Owner);
			Assert.Equal("RMS -16 dB", normalize.PresetName);
			Assert.Equal(job.ProcessList[0].PresetData, normalize.PresetData);
			Assert.Same(Script.Application.FindEffect("Invert"), back.ProcessList[1].PresetBlob.Owner);
			Assert.Equal(0, back.ProcessList[1].PresetDataSize);
			Preset aiff = back.RenderList[0];
			Assert.Same(Script.Application.FindRenderer("AIFF", ""), aiff.PresetBlob.Owner);
			Assert.Equal("AIFF", aiff.OwnerNameText);
			Assert.Equal("44,100 Hz, 16 Bit, Stereo", aiff.PresetName);
			// CheckForErrors on both lists summing to 0 means no preset failed to load.
			Assert.Equal(0, back.ProcessList.CheckForErrors() + back.RenderList.CheckForErrors());
		}
	}
}
