/*
 * Each test starts the host with arguments, builds a BatchForm over Script.Application and drives
 * it through Gui, which reads the form's members by name, clicks buttons and tool items, and calls
 * protected handlers such as OnKeyDown and OnDragDrop directly. Modal windows are answered through
 * a Dialogs scope. Its Answer, Click and Then calls are set up before the Gui call that opens the
 * dialog, and its Messages and Captions record what each shown dialog said. Assertions read both
 * the list views' rows and the form's own fileList and bj objects, so the data and its display are
 * checked together.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using SoundForge;
using SoundForge.BatchConverter;
using StandInEditor;
using Xunit;

namespace BatchConverter.Tests
{
	/// <summary>
	/// The jobs that run through the batch window, with the stand-in editor as host and the
	/// window's own handlers as the program joins them.
	/// </summary>
	public class FormTests : IDisposable
	{
		private Host host = new Host();
		/// <summary>
		/// Kept so Dispose can release the last window a test opened; tests that open several
		/// dispose the earlier ones themselves.
		/// </summary>
		private BatchForm form;

		public void Dispose()
		{
			// Null when a test never opened the window through Open, as in the EntryPoint test.
			if (null != form)
				form.Dispose();
			host.Dispose();
		}

		/// <summary>
		/// Starts the editor with args and shows the batch window without waiting on it.
		/// </summary>
		private BatchForm Open(params string[] args)
		{
			// The arguments go to the host, such as file paths to open or settings like
			// "Markers=true", before the form reads them.
			host.Start(args);
			form = new BatchForm(Script.Application);
			form.Show();
			return form;
		}

		private FileRegionCollection FileList()
		{
			// Reads the form's own list, so assertions see the data and not only its rows.
			return Gui.Get<FileRegionCollection>(form, "fileList");
		}

		private BatchJob Job()
		{
			return Gui.Get<BatchJob>(form, "bj");
		}

		/// <summary>
		/// FromSoundForge does not return while the window is open, so the Then handler records its
		/// bounds and closes it.
		/// </summary>
		[Fact]
		public void Start_opens_the_window_over_the_editor_and_reports_when_it_closes()
		{
			host.Start();
			Rectangle placed = Rectangle.Empty;
			using (Dialogs dialogs = new Dialogs())
			{
				dialogs.Then(delegate(Form f) { placed = f.Bounds; f.Close(); });
				new EntryPoint().FromSoundForge(Script.Application);
				Assert.Equal("Batch Converter", dialogs.Captions[0]);
			}
			SfRectangle r = Script.Application.WindowRect;
			// The window's bottom sits a quarter of the spare height above the editor's bottom,
			// using integer division. For example, an editor from 0 to 800 and a window 400 high
			// leave 400 spare, a quarter of that is 100, and Top is 800 - 400 - 100 = 300.
			Assert.Equal(r.bottom - placed.Height - (r.bottom - r.top - placed.Height) / 4, placed.Top);
			Assert.Contains("Batch Converter closed.", host.Output.ToString());
		}

		[Fact]
		public void Files_tab_adds_files_and_folders_takes_drops_and_removes_rows()
		{
			string song = host.Wav("song.wav", 4000);
			File.WriteAllText(host.File("notes.txt"), "not audio");
			Directory.CreateDirectory(host.File("more"));
			Open();

			using (Dialogs dialogs = new Dialogs())
			{
				// Two quoted names are answered to the file dialog. notes.txt fails the extension
				// rules, so only song.wav plus the folder make the count of 2.
				dialogs.Answer("\"" + song + "\" \"" + host.File("notes.txt") + "\"", "Open");
				Gui.Click(form, "btnFileAdd");
				Gui.Get<FolderBrowserDialog>(form, "chooseFolder").SelectedPath = host.File("more");
				dialogs.Click("OK");
				Gui.Click(form, "btnAddFolder");
			}
			string rows = Gui.Rows(form, "listViewFiles");
			DateTime date = File.GetLastWriteTime(song);
			Assert.StartsWith("song.wav|" + host.Dir + "|8|" + date.ToShortDateString() + " " + date.ToShortTimeString() + "\n", rows);
			Assert.Contains("\nAll media files|" + host.File("more") + "|n/a|", rows);
			Assert.Equal(2, FileList().Count);

			// F2 edits a folder's pattern text.
			ListView list = Gui.List(form, "listViewFiles");
			list.Items[1].Selected = true;
			Gui.Call(list, "OnKeyDown", new KeyEventArgs(Keys.F2));
			// The new label of row 1 becomes that folder row's FileExt pattern.
			Gui.Call(list, "OnAfterLabelEdit", new LabelEditEventArgs(1, "*.wav"));
			Assert.Equal("*.wav", FileList()[1].FileExt);
			// Escape cancels the edit with no label, and the pattern stays.
			Gui.Call(list, "OnAfterLabelEdit", new LabelEditEventArgs(1));
			Assert.Equal("*.wav", FileList()[1].FileExt);

			// A dropped file is checked against the rules; anything else is taken as a folder.
			DataObject drop = new DataObject(DataFormats.FileDrop, new string[] { song, host.File("notes.txt"), host.File("more") });
			Gui.Call(form, "OnDragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
			// Two rows are added: song.wav passes and the folder is taken, while notes.txt is
			// dropped.
			Assert.Equal(4, FileList().Count);
			Assert.True(FileList()[3].IsFolder);
			Assert.Equal("*.*", FileList()[3].FileExt);

			using (Dialogs dialogs = new Dialogs())
			{
				// With nothing selected, Remove only shows a message and changes nothing.
				foreach (ListViewItem item in list.Items)
					item.Selected = false;
				Gui.Click(form, "btnRemove");
				Assert.Equal("Select the rows to remove.", dialogs.Messages[0]);
			}
			// Removing rows 0 and 2 leaves the first folder and the dropped folder.
			list.Items[0].Selected = true;
			list.Items[2].Selected = true;
			Gui.Click(form, "btnRemove");
			Assert.Equal(2, list.Items.Count);
			Assert.Equal(host.File("more"), FileList()[0].Filename);
			Assert.True(FileList()[1].IsFolder);
		}

		private string Selections()
		{
			string s = "";
			foreach (FileRegion fr in FileList())
				s += Path.GetFileName(fr.Filename) + " " + fr.ccStart + " " + fr.ccLength + (fr.DoNotClose ? "" : " close") + "; ";
			return s;
		}

		/// <summary>
		/// No expected entry ends in " close", so every file taken from the editor is marked to
		/// stay open. The zero-byte empty.wav is passed to the editor but never appears.
		/// </summary>
		[Fact]
		public void Files_open_in_the_editor_are_listed_whole_or_cut_at_their_regions_and_markers()
		{
			string marked = host.Wav("marked.wav", 5000, new long[] { 1000, 3000 }, new long[0]);
			string regions = host.Wav("regions.wav", 4000, new long[0], new long[] { 500, 1000 });
			File.WriteAllBytes(host.File("empty.wav"), new byte[0]);

			Open(marked, regions, host.File("empty.wav"));
			Assert.Equal("marked.wav 0 -1; regions.wav 0 -1; ", Selections());
			form.Dispose();

			// The editor's current file is the one it opened last.
			Open("CurrentFile=true", marked, regions);
			Assert.Equal("regions.wav 0 -1; ", Selections());
			form.Dispose();

			Open("Markers=true", marked, regions);
			// marked.wav, 5000 long with markers at 1000 and 3000, is cut into 0+1000, 1000+2000
			// and 3000+2000. regions.wav has no markers and is listed once, 0 to its full length
			// of 4000, instead of -1.
			Assert.Equal("marked.wav 0 1000; marked.wav 1000 2000; marked.wav 3000 2000; regions.wav 0 4000; ", Selections());
			form.Dispose();

			Open("Regions=true", "Markers=true", marked, regions);
			// With regions as well, regions.wav gives its region (500 long 1000) and the rest
			// after it from 1500, whose length is 4000 - 1500 = 2500. The part before 500 is not
			// listed.
			Assert.Equal("marked.wav 0 1000; marked.wav 1000 2000; marked.wav 3000 2000; regions.wav 500 1000; regions.wav 1500 2500; ", Selections());
			form.Dispose();

			Open("Regions=true", marked, regions);
			// With regions alone, marked.wav has none and is left out, and regions.wav yields only
			// its region.
			Assert.Equal("regions.wav 500 1000; ", Selections());
		}

		/// <summary>
		/// The title box is checked but empty, so Title is forced to "". Album is never touched and
		/// stays null. Artist is forced while Keywords is not.
		/// </summary>
		[Fact]
		public void Metadata_tab_fields_go_into_the_job_and_onto_each_file_at_run_time()
		{
			string song = host.Wav("song.wav", 4000);
			Open(song);
			Gui.Get<TextBox>(form, "txtBoxArtist").Text = "The Band";
			Gui.Get<CheckBox>(form, "chkBoxArtist").Checked = true;
			Gui.Get<TextBox>(form, "txtBoxKeywords").Text = "live";
			Gui.Get<CheckBox>(form, "chkBoxTitle").Checked = true;
			Assert.True(Job().HasChanged);

			using (Dialogs dialogs = new Dialogs())
			{
				// With no output format the run asks first.
				dialogs.Click("Yes");
				Gui.Click(form, "btnRunBatch");
				Assert.Equal("Untitled has no output formats, so nothing will be saved. Run it anyway?", dialogs.Messages[0]);
			}

			Assert.True(Job().MetadataSet.Artist.Force);
			Assert.Equal("live", Job().MetadataSet.Keywords.Text);
			Assert.Equal("", Job().MetadataSet.Title.Text);
			Assert.Null(Job().MetadataSet.Album);
			// The run writes the merged summary; Title is forced empty, so nothing for it follows
			// IKEY.
			Assert.Contains("Summary " + song + ": IART=The Band; IKEY=live;", host.Output.ToString());
			Assert.Equal("Batch complete.", Gui.Get<Label>(form, "lblStatus").Text);
			Assert.Equal("1 / 1", Gui.Get<Label>(form, "lblTotal").Text);
			Assert.Contains("song.wav|Update metadata|Success|", Gui.Rows(form, "listViewStatus"));
		}

		[Fact]
		public void Process_tab_offers_the_editors_effects_and_edits_the_effect_list()
		{
			Open();
			ComboBox effects = Gui.Get<ComboBox>(form, "comboBoxEffects");
			string names = "";
			foreach (object o in effects.Items)
				names += o + ";";
			// The combo is filled from the effects the editor offers.
			Assert.Equal("Invert;Normalize;Volume;", names);

			effects.SelectedItem = "Normalize";
			Gui.Click(form, "btnAddEffect");
			effects.SelectedItem = "Invert";
			Gui.Click(form, "btnAddEffect");
			// A new effect starts with its first preset, and Invert, which has none, shows "(no
			// settings)".
			Assert.Equal("1|Normalize|Peak -0.1 dB\n2|Invert|(no settings)\n", Gui.Rows(form, "listViewEffects"));

			ListView list = Gui.List(form, "listViewEffects");
			// The list keeps the last added row selected, so it is cleared first and row 0 alone
			// is acted on.
			list.Items[1].Selected = false;
			list.Items[0].Selected = true;
			Gui.Click(form, "btnChangePreset");
			Assert.Equal("1|Normalize|Peak -3 dB\n2|Invert|(no settings)\n", Gui.Rows(form, "listViewEffects"));
			Gui.Click(form, "btnMoveDown");
			Assert.Equal("1|Invert|(no settings)\n2|Normalize|Peak -3 dB\n", Gui.Rows(form, "listViewEffects"));
			Gui.Click(form, "btnMoveUp");
			Assert.Equal("1|Normalize|Peak -3 dB\n2|Invert|(no settings)\n", Gui.Rows(form, "listViewEffects"));
			Gui.Click(form, "btnRemoveEffect");
			Assert.Equal("1|Invert|(no settings)\n", Gui.Rows(form, "listViewEffects"));
			Assert.True(Job().HasChanged);
		}

		/// <summary>
		/// Picks a format in the output format window as a user does, which commits the choice.
		/// </summary>
		private static void PickFormat(Form f, string format)
		{
			ComboBox formats = Gui.Get<ComboBox>(f, "comboBoxRenderers");
			foreach (object o in formats.Items)
			{
				if (((RenderWrapper)o).RenderObject.Name == format)
					formats.SelectedItem = o;
			}
			Gui.Call(formats, "OnSelectionChangeCommitted", EventArgs.Empty);
		}

		private static void Press(Form f, string button)
		{
			// PerformClick runs the button's Click handlers inside the modal window.
			Gui.Get<Button>(f, button).PerformClick();
		}

		/// <summary>
		/// The first Then keeps format, name and folder. The second picks Raw, opens the template
		/// dialog and sets a suffix and a folder. That folder, "out/a/../b?", is shown as "out/b_",
		/// with the ".." step resolved and the "?" replaced.
		/// </summary>
		[Fact]
		public void Save_tab_adds_changes_and_removes_output_formats_in_the_format_window()
		{
			Open();
			string same = Rules.SameAsSource;
			Rectangle placed = Rectangle.Empty;
			string browsed = null;
			using (Dialogs dialogs = new Dialogs())
			{
				dialogs.Then(delegate(Form f)
				{
					placed = f.Bounds;
					Gui.Get<RadioButton>(f, "radioFormatSame").Checked = true;
					Gui.Get<RadioButton>(f, "radioFileNameSame").Checked = true;
					Gui.Get<RadioButton>(f, "radioFolderSame").Checked = true;
					Press(f, "btnOK");
				});
				Gui.Click(form, "btnAddRenderer");
				dialogs.Then(delegate(Form f)
				{
					PickFormat(f, "Raw");
					// Custom... opens the format's template dialog, which gives the next template.
					Press(f, "btnChangePreset");
					Gui.Get<TextBox>(f, "textBoxFileNameAppend").Text = "_raw";
					Gui.Get<TextBox>(f, "textBoxFolder").Text = host.File("out/a/../b?");
					Gui.Get<CheckBox>(f, "checkBoxPreserveSource").Checked = true;
					Press(f, "btnOK");
				});
				Gui.Click(form, "btnAddRenderer");
			}
			// The format window is centred vertically on the editor's window.
			Assert.Equal(Script.Application.WindowRect.Center(0, placed.Height).Y, placed.Y);
			// The output that keeps format, name and folder moves to the end, with a warning.
			Assert.Equal("Raw|44,100 Hz, 16 Bit, Stereo|_raw|" + host.File("out/b_") + "|Yes\n"
				+ same + "|" + same + "|" + same + "|Warning: overwrites the source file|No\n", Gui.Rows(form, "listViewRenderers"));

			ListView list = Gui.List(form, "listViewRenderers");
			using (Dialogs dialogs = new Dialogs())
			{
				dialogs.Then(delegate(Form f)
				{
					Gui.Get<RadioButton>(f, "radioFormatSame").Checked = true;
					Press(f, "btnOK");
				});
				// Row 0 is changed to keep the source's format, and its suffix and folder stay as
				// they were.
				list.Items[1].Selected = false;
				list.Items[0].Selected = true;
				Gui.Click(form, "btnChangeRenderer");
				// Cancel leaves the row as it was, after Browse filled the folder.
				dialogs.Then(delegate(Form f)
				{
					Gui.Get<TextBox>(f, "textBoxFolder").Text = host.Dir;
					dialogs.Click("OK");
					Press(f, "btnBrowse");
					browsed = Gui.Get<TextBox>(f, "textBoxFolder").Text;
					Press(f, "btnCancel");
				});
				// Row 1 stays selected after the cancelled change, so Remove deletes the
				// same-as-source row and leaves the "_raw" output.
				list.Items[0].Selected = false;
				list.Items[1].Selected = true;
				Gui.Click(form, "btnChangeRenderer");
			}
			Assert.Equal(host.Dir, browsed);
			Assert.Equal(same + "|" + same + "|_raw|" + host.File("out/b_") + "|Yes\n"
				+ same + "|" + same + "|" + same + "|Warning: overwrites the source file|No\n", Gui.Rows(form, "listViewRenderers"));

			Gui.Click(form, "btnRemoveRender");
			Assert.Equal(1, Job().RenderList.Count);
			Assert.Equal("_raw", Job().RenderList[0].OutFileAppend);
		}

		private void AddEffect(string name)
		{
			Gui.Get<ComboBox>(form, "comboBoxEffects").SelectedItem = name;
			Gui.Click(form, "btnAddEffect");
		}

		/// <summary>
		/// Messages and Captions gain an entry for every dialog, file dialogs included, hence the
		/// index 1 and the count of 4: Save As, two questions and Open.
		/// </summary>
		[Fact]
		public void Job_files_are_saved_opened_and_cleared_with_a_prompt_for_unsaved_changes()
		{
			Open();
			string path = host.File("night.bj");
			AddEffect("Normalize");
			using (Dialogs dialogs = new Dialogs())
			{
				dialogs.Answer(path, "Save");
				Gui.Tool(form, "toolSaveAs");
				Assert.Equal("Batch Converter - night.bj", form.Text);
				Assert.False(Job().HasChanged);

				AddEffect("Invert");
				dialogs.Click("Cancel");
				Gui.Tool(form, "toolNew");
				Assert.Equal("Save the changes to " + path + "?", dialogs.Messages[1]);
				Assert.Equal(2, Job().ProcessList.Count);
				// No discards the unsaved Invert, so reopening the file restores only Normalize.
				dialogs.Click("No");
				Gui.Tool(form, "toolNew");
				Assert.Equal(0, Job().ProcessList.Count);
				Assert.Equal("Batch Converter", form.Text);

				dialogs.Answer(path, "Open");
				Gui.Tool(form, "toolOpen");
				Assert.Equal(4, dialogs.Captions.Count);
			}
			Assert.Equal("Batch Converter - night.bj", form.Text);
			Assert.Equal("1|Normalize|Peak -0.1 dB\n", Gui.Rows(form, "listViewEffects"));

			// Save writes the open job in place; Open takes only .bj files.
			Gui.Get<TextBox>(form, "txtBoxGenre").Text = "Jazz";
			// The job now has a Filename, so Save writes it with no dialog.
			Gui.Tool(form, "toolSave");
			Assert.Equal("Jazz", BatchJobLoader.LoadFromFile(path).MetadataSet.Genre.Text);
			File.WriteAllText(host.File("notes.txt"), "not a job");
			using (Dialogs dialogs = new Dialogs())
			{
				dialogs.Answer(host.File("notes.txt"), "Open");
				Gui.Tool(form, "toolOpen");
				Assert.Equal("Unable to open the batch job.", dialogs.Messages[1]);
			}
			// A file that fails to load leaves the open job and its Filename unchanged.
			Assert.Equal(path, Job().Filename);
		}

		private BatchJob RawJob()
		{
			// Created before Rules.SameAsSource is read below, as the engine tests do.
			new Rules();
			BatchJob job = new BatchJob();
			Preset p = new Preset();
			p.OwnerNameText = "Raw";
			// Template 0 of Raw shows as "Default Template" in the renderer row checked later.
			p.PresetBlob = Script.Application.FindRenderer("Raw", "").GetTemplate(0);
			p.OutFileAppend = Rules.SameAsSource;
			p.OutFolder = host.File("out");
			job.RenderList.Add(p);
			return job;
		}

		[Fact]
		public void Job_argument_loads_a_bare_name_from_the_script_folder_or_its_script_menu()
		{
			host.Start();
			Directory.CreateDirectory(host.File("Script Menu"));
			BatchJobLoader.SaveToFile(RawJob(), host.File("Script Menu/nightly.bj"));
			BatchJobLoader.SaveToFile(new BatchJob(), host.File("empty.bj"));

			// Script.Directory is set before the form is built, since the form loads the job named
			// by the argument. "nightly" has no extension and is found under the "Script Menu"
			// subfolder, and "empty" in the folder itself.
			host.Start("Job=nightly");
			Script.Directory = host.Dir;
			form = new BatchForm(Script.Application);
			form.Show();
			Assert.Equal("Batch Converter - nightly.bj", form.Text);
			Assert.Equal("Raw|Default Template|" + Rules.SameAsSource + "|" + host.File("out") + "|No\n", Gui.Rows(form, "listViewRenderers"));
			form.Dispose();

			host.Start("Job=empty");
			Script.Directory = host.Dir;
			form = new BatchForm(Script.Application);
			form.Show();
			Assert.Equal("Batch Converter - empty.bj", form.Text);
		}

		[Fact]
		public void Run_argument_runs_the_loaded_job_at_once_and_closes_the_window()
		{
			string song = host.Wav("song.wav", 4000);
			host.Start();
			BatchJobLoader.SaveToFile(RawJob(), host.File("job.bj"));
			host.Start("Job=" + host.File("job.bj"), "Run=true", song);
			// The window shows while the job runs, so only what is still open after a long wait is
			// closed here: a question, or a window that the run failed to close.
			bool forced = false;
			// A WinForms Timer ticks on the UI thread, so it can fire while StartGUI's window is
			// running. It only closes forms still open after 5 seconds and records that it had to.
			using (Timer guard = new Timer())
			{
				guard.Interval = 5000;
				guard.Tick += delegate
				{
					forced = true;
					// Copied first because closing a form changes Application.OpenForms while it
					// is being walked.
					foreach (Form open in new ArrayList(Application.OpenForms))
						open.Close();
				};
				guard.Start();
				Engine.StartGUI(Script.Application);
			}
			Assert.False(forced);
			// StartGUI has returned by now, so the run finished, wrote its output and closed the
			// window on its own.
			Assert.True(File.Exists(host.File("out/song.raw")));
			Assert.Contains("Batch Converter closed.", host.Output.ToString());
		}

		[Fact]
		public void About_shows_the_version_and_copyright()
		{
			Open();
			using (Dialogs dialogs = new Dialogs())
			{
				Gui.Tool(form, "toolAbout");
				Assert.Equal("About Batch Converter", dialogs.Captions[0]);
				Version v = typeof(BatchForm).Assembly.GetName().Version;
				// "\r" is stripped so the expected text can use "\n" alone.
				Assert.Equal("Version " + v + "\nCopyright (c) the Batch Converter authors.\n\nThis program is protected by copyright law.", ((string)dialogs.Messages[0]).Replace("\r", ""));
			}
		}

		[Fact]
		public void Help_opens_the_help_file_from_the_help_folder_that_the_editor_installed()
		{
			// The key is removed with throwOnMissingSubKey false, and the test passes as long as
			// Help throws nothing without it.
			Registry.LocalMachine.DeleteSubKeyTree(StandInApp.HelpKey, false);
			Open();
			Gui.Tool(form, "toolHelp");
		}

		[Fact]
		public void Close_asks_to_save_unsaved_changes_first()
		{
			Open();
			AddEffect("Volume");
			using (Dialogs dialogs = new Dialogs())
			{
				// Cancel keeps the window open with the change still unsaved; No then closes it
				// without saving.
				dialogs.Click("Cancel");
				Gui.Click(form, "btnClose");
				Assert.Equal("Save the changes to the untitled batch job?", dialogs.Messages[0]);
				Assert.True(form.Visible);
				dialogs.Click("No");
				Gui.Click(form, "btnClose");
			}
			Assert.False(form.Visible);
		}
	}
}
