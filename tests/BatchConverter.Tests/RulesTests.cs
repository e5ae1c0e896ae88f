/*
 * Exercises the classes that need no host directly: extension checks in Rules, reordering and
 * removal in TaskList with each Preset's Ordinal, keyword and summary merging in Metadata, and the
 * XML job file in BatchJobLoader. Task gives each preset a distinct owner, suffix and folder, so
 * none is taken as keeping the source. Names prints owner plus Ordinal, so one string shows both
 * order and ordinals.
 */
using System;
using System.IO;
using System.Text;
using SoundForge;
using SoundForge.BatchConverter;
using Xunit;

namespace BatchConverter.Tests
{
	/// <summary>
	/// The rules the jobs rest on that need no host: extensions, task lists, metadata merging and
	/// the job file.
	/// </summary>
	public class RulesTests
	{
		private static Preset Task(string name)
		{
			Preset p = new Preset();
			p.OwnerNameText = name;
			// A distinct suffix and folder keep ReorderRenderers from treating the preset as
			// same-as-source.
			p.OutFileAppend = "_" + name;
			p.OutFolder = "/out";
			return p;
		}

		private static string Names(TaskList list)
		{
			StringBuilder sb = new StringBuilder();
			foreach (Preset p in list)
				sb.AppendFormat("{0}{1} ", p.OwnerNameText, p.Ordinal);
			return sb.ToString().Trim();
		}

		[Fact]
		public void File_extensions_are_kept_by_the_include_list_whatever_their_case()
		{
			// Matching ignores case and needs the whole extension: "mp" does not count, and a name
			// with no extension fails.
			Rules r = new Rules();
			Assert.True(r.IsValidFileExtension("/music/song.wav"));
			Assert.True(r.IsValidFileExtension("/music/SONG.AIFF"));
			Assert.False(r.IsValidFileExtension("/music/notes.txt"));
			Assert.False(r.IsValidFileExtension("/music/README"));
			Assert.False(r.IsValidFileExtension("/music/song.mp"));
			Assert.True(r.NoCustomTemplate("VOX"));
			Assert.False(r.NoCustomTemplate("wav"));
		}

		[Fact]
		public void Tasks_move_and_are_removed_with_their_ordinals_kept_as_positions()
		{
			TaskList list = new TaskList();
			Preset a = Task("a"), b = Task("b"), c = Task("c");
			list.Add(a); list.Add(b); list.Add(c);
			// Reset so the no-op moves below can show they leave HasChanged false.
			list.HasChanged = false;

			// Moving the first task up or the last task down changes neither order nor HasChanged.
			list.MoveUp(a);
			Assert.Equal("a0 b1 c2", Names(list));
			Assert.False(list.HasChanged);
			list.MoveDown(c);
			Assert.Equal("a0 b1 c2", Names(list));

			list.MoveDown(a);
			Assert.Equal("b0 a1 c2", Names(list));
			Assert.True(list.HasChanged);
			list.MoveUp(c);
			Assert.Equal("b0 c1 a2", Names(list));

			// RemoveAt gives the task to select next: the one before, else the next, else none.
			Assert.Same(b, list.RemoveAt(c));
			Assert.Equal("b0 a1", Names(list));
			Assert.Same(a, list.RemoveAt(b));
			Assert.Equal("a0", Names(list));
			Assert.Null(list.RemoveAt(a));
		}

		[Fact]
		public void Outputs_that_keep_format_name_and_folder_move_to_the_end()
		{
			new Rules();
			TaskList list = new TaskList();
			Preset same = new Preset();
			same.OwnerNameText = Rules.SameAsSource;
			same.OutFileAppend = Rules.SameAsSource;
			same.OutFolder = Rules.SameAsSource;
			list.Add(same);
			list.Add(Task("a"));
			list.Add(Task("b"));

			// The same-as-source preset moves from position 0 to the end, and ordinals are
			// renumbered to 0, 1, 2.
			list.ReorderRenderers();

			Assert.Equal("a0 b1 " + Rules.SameAsSource + "2", Names(list));
		}

		[Fact]
		public void Keywords_merge_sorted_without_duplicates_or_empty_entries()
		{
			// Entries are trimmed, split on ";", de-duplicated, sorted and joined with "; ". Null
			// comes back when nothing non-empty remains.
			Assert.Equal("a; b; c", Metadata.MergeKeywords("b;a", "a; c"));
			Assert.Equal("a; b", Metadata.MergeKeywords("a; b", ""));
			Assert.Equal("x", Metadata.MergeKeywords(null, "x"));
			Assert.Null(Metadata.MergeKeywords("", ""));
			Assert.Null(Metadata.MergeKeywords(" ; ", ";"));
		}

		[Fact]
		public void Summary_merge_fills_empty_fields_overwrites_or_clears_forced_ones_and_merges_keywords()
		{
			SfSummaryInfo file = new SfSummaryInfo();
			file[Metadata.fccTitle] = "Old title";
			file[Metadata.fccAlbum] = "Old album";
			file[Metadata.fccGenre] = "Old genre";
			file[Metadata.fccKeywords] = "live; demo";
			file[Metadata.fccComments] = "Kept";

			Metadata meta = new Metadata();
			meta.Title = new Metadata.MetaItem("New title", false);
			meta.Artist = new Metadata.MetaItem("New artist", false);
			meta.Album = new Metadata.MetaItem("", true);
			meta.Genre = new Metadata.MetaItem("Rock", true);
			meta.Keywords = new Metadata.MetaItem("best; demo", false);
			meta.Subject = new Metadata.MetaItem("", false);

			// Title is not forced and the file has one, so it is kept. Artist fills an empty
			// field. A forced empty Album clears it to null. A forced Genre overwrites. Unforced
			// Keywords merge. An empty unforced Subject stays null, and Comments is not in meta
			// and passes through.
			SfSummaryInfo merged = meta.GetSummaryInfo(file);

			Assert.Equal("Old title", merged[Metadata.fccTitle]);
			Assert.Equal("New artist", merged[Metadata.fccArtist]);
			Assert.Null(merged[Metadata.fccAlbum]);
			Assert.Equal("Rock", merged[Metadata.fccGenre]);
			Assert.Equal("best; demo; live", merged[Metadata.fccKeywords]);
			Assert.Null(merged[Metadata.fccSubject]);
			Assert.Equal("Kept", merged[Metadata.fccComments]);
			// The four are the fields whose value changed: Artist, Album, Genre and Keywords.
			Assert.Equal(4, meta.ChangeCount);
			// The file's own summary is left as it was.
			Assert.Equal("Old album", file[Metadata.fccAlbum]);

			// Forced keywords replace the file's list instead of merging with it.
			meta.Keywords = new Metadata.MetaItem("only", true);
			Assert.Equal("only", meta.GetSummaryInfo(file)[Metadata.fccKeywords]);
		}

		[Fact]
		public void A_job_reads_back_as_it_was_saved_and_unchanged()
		{
			new Rules();
			BatchJob job = new BatchJob();
			job.MetadataSet.Artist = new Metadata.MetaItem("Artist", true);
			job.MetadataSet.Keywords = new Metadata.MetaItem("a; b", false);
			Preset same = new Preset();
			same.OwnerNameText = Rules.SameAsSource;
			same.PresetName = Rules.SameAsSource;
			same.OutFileAppend = "_copy";
			same.OutFolder = "/out";
			same.OutPreserveSubfolders = true;
			job.RenderList.Add(same);
			// An effect with no preset chosen yet has no data to write.
			job.ProcessList.Add(new Preset());
			Assert.True(job.HasChanged);

			MemoryStream stm = new MemoryStream();
			// Writing clears HasChanged on the job written, and the job read back also starts
			// unchanged.
			Assert.True(BatchJobLoader.XmlSerialize(stm, job));
			Assert.False(job.HasChanged);
			stm.Position = 0;
			BatchJob back = BatchJobLoader.XmlDeSerialize(stm);

			Assert.False(back.HasChanged);
			Assert.Equal("Artist", back.MetadataSet.Artist.Text);
			Assert.True(back.MetadataSet.Artist.Force);
			Assert.False(back.MetadataSet.Keywords.Force);
			// Title was never set, so it reads back as null, not empty.
			Assert.Null(back.MetadataSet.Title);
			Preset p = back.RenderList[0];
			Assert.Equal(Rules.SameAsSource, p.OwnerNameText);
			Assert.Equal(Rules.SameAsSource, p.PresetName);
			Assert.Equal("_copy", p.OutFileAppend);
			Assert.Equal("/out", p.OutFolder);
			Assert.True(p.OutPreserveSubfolders);
			Assert.False(p.LoadFailure);
		}

		[Fact]
		public void Saving_over_a_job_file_keeps_the_old_file_when_the_job_cannot_be_written()
		{
			new Rules();
			// A unique temp name keeps parallel runs from sharing a file.
			string file = Path.Combine(Path.GetTempPath(), "bc-" + Guid.NewGuid().ToString("N") + ".bj");
			BatchJob job = new BatchJob();
			job.MetadataSet.Title = new Metadata.MetaItem("Old", true);
			Assert.True(BatchJobLoader.SaveToFile(job, file));

			// A title cut in the middle of an emoji cannot be written as XML.
			job.MetadataSet.Title = new Metadata.MetaItem("New \uD83C", true);
			// A failed save returns false, and the old file stays readable with no ".tmp" left
			// behind.
			Assert.False(BatchJobLoader.SaveToFile(job, file));

			Assert.Equal("Old", BatchJobLoader.LoadFromFile(file).MetadataSet.Title.Text);
			Assert.False(File.Exists(file + ".tmp"));
			File.Delete(file);
		}

		[Fact]
		public void A_file_that_is_not_a_job_reads_as_null()
		{
			// Malformed XML gives null instead of an exception.
			Assert.Null(BatchJobLoader.XmlDeSerialize(new MemoryStream(Encoding.UTF8.GetBytes("<notajob"))));
		}
	}
}
