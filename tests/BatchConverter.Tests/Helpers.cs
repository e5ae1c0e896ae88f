using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using StandInEditor;
using Xunit;

// The script's state is static (Script, the Rules text), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BatchConverter.Tests
{
	/// <summary>
	/// A folder of its own for the test's files, and the stand-in editor started over it as the
	/// host starts the script.
	/// </summary>
	public class Host : IDisposable
	{
		public readonly string Dir;
		public readonly StringWriter Output = new StringWriter();
		public StandInApp App;

		public Host()
		{
			Dir = Path.Combine(Path.GetTempPath(), "bc-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Dir);
		}

		public string File(string name)
		{
			return Path.Combine(Dir, name);
		}

		public StandInApp Start(params string[] args)
		{
			App = StandInApp.Start(args, Output);
			return App;
		}

		public string Wav(string name, int frames)
		{
			return Wav(name, frames, new long[0], new long[0]);
		}

		/// <summary>
		/// Writes a 16-bit mono WAV file with a cue point at each marker, and at each region of
		/// regions (start and length pairs), whose length an ltxt chunk gives.
		/// </summary>
		public string Wav(string name, int frames, long[] markers, long[] regions)
		{
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			w.Write(Encoding.ASCII.GetBytes("fmt "));
			w.Write(16);
			w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
			w.Write(Encoding.ASCII.GetBytes("data"));
			w.Write(frames * 2);
			w.Write(new byte[frames * 2]);
			int count = markers.Length + regions.Length / 2;
			w.Write(Encoding.ASCII.GetBytes("cue "));
			w.Write(4 + 24 * count);
			w.Write(count);
			for (int i = 0; i < count; i++)
			{
				long pos = (i < markers.Length) ? markers[i] : regions[2 * (i - markers.Length)];
				w.Write(i + 1); w.Write((int)pos); w.Write(Encoding.ASCII.GetBytes("data")); w.Write(0); w.Write(0); w.Write((int)pos);
			}
			w.Write(Encoding.ASCII.GetBytes("LIST"));
			w.Write(4 + 28 * (regions.Length / 2));
			w.Write(Encoding.ASCII.GetBytes("adtl"));
			for (int j = 0; j < regions.Length / 2; j++)
			{
				w.Write(Encoding.ASCII.GetBytes("ltxt"));
				w.Write(20);
				w.Write(markers.Length + j + 1); w.Write((int)regions[2 * j + 1]); w.Write(Encoding.ASCII.GetBytes("rgn ")); w.Write(0L);
			}
			byte[] body = ms.ToArray();
			MemoryStream file = new MemoryStream();
			BinaryWriter fw = new BinaryWriter(file);
			fw.Write(Encoding.ASCII.GetBytes("RIFF"));
			fw.Write(4 + body.Length);
			fw.Write(Encoding.ASCII.GetBytes("WAVE"));
			fw.Write(body);
			System.IO.File.WriteAllBytes(File(name), file.ToArray());
			return File(name);
		}

		public void Dispose()
		{
			Directory.Delete(Dir, true);
		}
	}


	/// <summary>
	/// Answers the modal windows that a handler opens, in order, as a user would, and keeps the
	/// caption and message of each. A window with no answer left is closed.
	/// </summary>
	public class Dialogs : IDisposable
	{
		public delegate void Act(Form f);

		public readonly ArrayList Captions = new ArrayList();
		public readonly ArrayList Messages = new ArrayList();
		private Timer timer = new Timer();
		private Queue answers = new Queue();
		private ArrayList seen = new ArrayList();

		public Dialogs()
		{
			Poll();
		}

		/// <summary>
		/// Polls on a new timer, since a timer does not tick again while its own Tick runs, and
		/// an answer may open another window.
		/// </summary>
		private void Poll()
		{
			timer.Stop();
			timer = new Timer();
			timer.Interval = 100;
			timer.Tick += new EventHandler(Tick);
			timer.Start();
		}

		/// <summary>
		/// Types text into a file dialog's name box, unless it is null, then clicks the button.
		/// </summary>
		public Dialogs Answer(string text, string button)
		{
			answers.Enqueue(new object[] { text, button });
			return this;
		}

		public Dialogs Click(string button)
		{
			return Answer(null, button);
		}

		public Dialogs Then(Act act)
		{
			answers.Enqueue(act);
			return this;
		}

		private void Tick(object sender, EventArgs e)
		{
			Form f = null;
			foreach (Form open in Application.OpenForms)
			{
				if (open.Modal && open.Visible && !seen.Contains(open))
				{
					f = open;
					break;
				}
			}
			if (null == f)
				return;
			Poll();
			seen.Add(f);
			Captions.Add(f.Text);
			FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			Messages.Add(null == text ? null : text.GetValue(f));
			if (answers.Count == 0)
			{
				f.Close();
				return;
			}
			object answer = answers.Dequeue();
			if (answer is Act)
			{
				((Act)answer)(f);
				return;
			}
			object[] typeAndClick = (object[])answer;
			if (null != typeAndClick[0])
			{
				// The file name box is the highest plain combo box of the file dialog.
				ComboBox name = null;
				foreach (Control c in f.Controls)
				{
					if (c.GetType() == typeof(ComboBox) && (null == name || c.Top < name.Top))
						name = (ComboBox)c;
				}
				name.Text = (string)typeAndClick[0];
			}
			foreach (Control c in f.Controls)
			{
				if (c is Button && c.Text == (string)typeAndClick[1])
				{
					((Button)c).PerformClick();
					return;
				}
			}
			throw new InvalidOperationException("No button " + typeAndClick[1] + " on " + f.Text);
		}

		public void Dispose()
		{
			timer.Stop();
			timer.Dispose();
		}
	}


	/// <summary>
	/// Reaches a form's controls and handlers as its own code joins them.
	/// </summary>
	public static class Gui
	{
		public static T Get<T>(object o, string name)
		{
			for (Type t = o.GetType(); null != t; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
				if (null != fi)
					return (T)fi.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		/// <summary>
		/// Calls a method that is not public, such as a control's OnKeyDown, and passes on what
		/// it throws.
		/// </summary>
		public static object Call(object o, string name, params object[] args)
		{
			try
			{
				return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>
		/// Shows the tab page that holds the button, as a user would, and clicks it.
		/// </summary>
		public static void Click(Form f, string button)
		{
			Button b = Get<Button>(f, button);
			TabPage page = b.Parent as TabPage;
			if (null != page)
				((TabControl)page.Parent).SelectedTab = page;
			b.PerformClick();
		}

		/// <summary>
		/// Clicks a button of the form's tool bar.
		/// </summary>
		public static void Tool(Form f, string button)
		{
			ToolBar bar = Get<ToolBar>(f, "toolBar");
			Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(Get<ToolBarButton>(f, button)));
		}

		public static ListView List(Form f, string name)
		{
			return Get<ListView>(f, name);
		}

		/// <summary>
		/// The text of each row's cells, joined with '|', a line a row.
		/// </summary>
		public static string Rows(Form f, string name)
		{
			StringBuilder sb = new StringBuilder();
			foreach (ListViewItem item in List(f, name).Items)
			{
				for (int i = 0; i < item.SubItems.Count; i++)
					sb.Append(i == 0 ? "" : "|").Append(item.SubItems[i].Text);
				sb.Append("\n");
			}
			return sb.ToString();
		}
	}
}
