// Stand-in for the host editor: the editor object a script sees, with a few effects and save
// formats. It does no audio processing; it writes what it is asked to do to its output.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using SoundForge;
using SoundForge.BatchConverter;

namespace StandInEditor
{
	public class StandInApp : IScriptableApp
	{
		/// <summary>
		/// The error code of a file that is not there.
		/// </summary>
		public const int FileNotFound = unchecked((int)0x80070002);

		/// <summary>
		/// The key that the script's Help reads its folder from.
		/// </summary>
		public static readonly string HelpKey = ScriptHelpKey();

		private TextWriter output;
		private StandInList effects = new StandInList();
		private StandInList renderers = new StandInList();
		private StandInList files = new StandInList();
		private ISfFileHost currentFile;
		private ForgeErrorMode errorMode = ForgeErrorMode.ForgeErrorDIALOG;

		public StandInApp(TextWriter outputIn)
		{
			output = outputIn;
			effects.Add(new StandInEffect("Normalize", "{E0000001-0000-0000-0000-000000000000}", false, new string[] { "Peak -0.1 dB", "Peak -3 dB", "RMS -16 dB" }));
			effects.Add(new StandInEffect("Volume", "{E0000002-0000-0000-0000-000000000000}", false, new string[] { "Half", "Double" }));
			effects.Add(new StandInEffect("Invert", "{E0000003-0000-0000-0000-000000000000}", false, new string[0]));
			effects.Add(new StandInEffect("Noise Reduction", "{E0000004-0000-0000-0000-000000000000}", true, new string[] { "Light" }));
			effects.Add(new StandInEffect("Insert Silence", "{E0000005-0000-0000-0000-000000000000}", false, new string[] { "One second" }));
			renderers.Add(new StandInRenderer("Wave", "wav", "{F0000001-0000-0000-0000-000000000000}", false));
			renderers.Add(new StandInRenderer("AIFF", "aif", "{F0000002-0000-0000-0000-000000000000}", false));
			renderers.Add(new StandInRenderer("Raw", "raw", "{F0000003-0000-0000-0000-000000000000}", false));
			renderers.Add(new StandInRenderer("MP3", "mp3", "{F0000004-0000-0000-0000-000000000000}", true));
		}

		/// <summary>
		/// What the editor does when a user runs the script: sets Script's members, opens the
		/// files named in args and writes the help folder that the script's Help reads.
		/// </summary>
		public static StandInApp Start(string[] args, TextWriter output)
		{
			StandInApp app = new StandInApp(output);
			ArrayList pairs = new ArrayList();
			foreach (string arg in args)
			{
				if (arg.IndexOf('=') > 0)
					pairs.Add(arg);
				else
					app.OpenFile(arg, false, false);
			}
			Script.Application = app;
			Script.Forge = app;
			Script.Args = new ScriptArgs((string[])pairs.ToArray(typeof(string)));
			Script.Directory = Path.GetDirectoryName(typeof(EntryPoint).Assembly.Location);
			RegistryKey key = Registry.LocalMachine.CreateSubKey(HelpKey);
			key.SetValue("HelpFolder", Script.Directory + Path.DirectorySeparatorChar);
			key.Close();
			return app;
		}

		/// <summary>
		/// The first string that BatchForm.guiLaunchHelp loads, its registry key, taken from the
		/// script's code so that the installer's part and the script cannot differ.
		/// </summary>
		private static string ScriptHelpKey()
		{
			MethodInfo help = typeof(BatchForm).GetMethod("guiLaunchHelp", BindingFlags.Instance | BindingFlags.NonPublic);
			byte[] il = help.GetMethodBody().GetILAsByteArray();
			// ldstr is 0x72 and takes a string token, whose table byte is 0x70.
			for (int i = 0; i + 4 < il.Length; i++)
			{
				if (il[i] == 0x72 && il[i + 4] == 0x70)
					return help.Module.ResolveString(BitConverter.ToInt32(il, i + 1));
			}
			return null;
		}

		public int LocaleID
		{
			get { return CultureInfo.CurrentUICulture.LCID; }
		}

		public SfRectangle WindowRect
		{
			get
			{
				SfRectangle r = new SfRectangle();
				r.right = Screen.PrimaryScreen.Bounds.Width;
				r.bottom = Screen.PrimaryScreen.Bounds.Height;
				return r;
			}
		}

		public void OutputText(string strText)
		{
			output.WriteLine(strText);
		}

		public ISfEffectList Effects { get { return effects; } }
		public ISfRendererList Renderers { get { return renderers; } }
		public ISfFileHostList Files { get { return files; } }
		public ISfFileHost CurrentFile { get { return currentFile; } }

		public ISfGenericEffect FindEffect(string strNameOrGuid)
		{
			foreach (ISfGenericEffect e in effects)
			{
				if (e.Name == strNameOrGuid || e.Guid == strNameOrGuid)
					return e;
			}
			return null;
		}

		public ISfRenderer FindRenderer(string strNameOrGuid, string strExtension)
		{
			foreach (ISfRenderer r in renderers)
			{
				if (r.Name == strNameOrGuid || r.Guid == strNameOrGuid)
					return r;
			}
			return null;
		}

		/// <summary>
		/// The renderer that saves files with this extension, such as ".wav".
		/// </summary>
		public ISfRenderer RendererOfExtension(string strExtension)
		{
			foreach (ISfRenderer r in renderers)
			{
				if (String.Compare("." + r.Extension, strExtension, true) == 0)
					return r;
			}
			return null;
		}

		public ISfFileHost FindFile(string strFilename)
		{
			string full = Path.GetFullPath(strFilename);
			foreach (ISfFileHost f in files)
			{
				if (f.Filename == full)
					return f;
			}
			return null;
		}

		/// <summary>
		/// Opens the file in a new window, which becomes the current one; a missing file throws
		/// FileNotFound.
		/// </summary>
		public ISfFileHost OpenFile(string strFilename, bool fReadOnly, bool fAllowPrompts)
		{
			string full = Path.GetFullPath(strFilename);
			if (!File.Exists(full))
				throw new COMException(GetErrorCodeString(FileNotFound) + " " + full, FileNotFound);
			StandInFile f = new StandInFile(this, full);
			files.Add(f);
			currentFile = f;
			OutputText("OpenFile " + full);
			return f;
		}

		/// <summary>
		/// Takes a closed file off the list of open files.
		/// </summary>
		public void Closed(ISfFileHost f)
		{
			files.Remove(f);
			if (currentFile == f)
				currentFile = null;
		}

		public ForgeErrorMode ErrorMode
		{
			get { return errorMode; }
			set { errorMode = value; }
		}

		public string GetErrorCodeString(int hr)
		{
			if (hr == FileNotFound)
				return "The file was not found.";
			return String.Format("Error 0x{0:X8}.", hr);
		}

		public string GetErrorReport(int hr, bool fClear)
		{
			return GetErrorCodeString(hr);
		}
	}


	/// <summary>
	/// The editor's lists: effects, save formats, open files and presets.
	/// </summary>
	public class StandInList : ISfEffectList, ISfRendererList, ISfFileHostList, ISfPresetList
	{
		private ArrayList items = new ArrayList();

		/// <summary>
		/// Presets of owner with these names, whose settings bytes are the owner's and the
		/// preset's names.
		/// </summary>
		public static StandInList Presets(object owner, string ownerName, string[] names)
		{
			StandInList list = new StandInList();
			foreach (string name in names)
			{
				SfGenericPreset preset = new SfGenericPreset(name, owner);
				preset.Bytes = Encoding.UTF8.GetBytes(ownerName + ": " + name);
				list.Add(preset);
			}
			return list;
		}

		public void Add(object item)
		{
			items.Add(item);
		}

		public void Remove(object item)
		{
			items.Remove(item);
		}

		ISfGenericEffect ISfEffectList.this[int index] { get { return (ISfGenericEffect)items[index]; } }
		ISfRenderer ISfRendererList.this[int index] { get { return (ISfRenderer)items[index]; } }
		ISfFileHost ISfFileHostList.this[int index] { get { return (ISfFileHost)items[index]; } }
		ISfGenericPreset ISfPresetList.this[int index] { get { return (ISfGenericPreset)items[index]; } }

		public int Count
		{
			get { return items.Count; }
		}

		public IEnumVARIANT _NewEnum
		{
			get { throw new NotImplementedException(); }
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		/// <summary>
		/// A copy of the preset with this index or name, or null when there is none.
		/// </summary>
		public ISfGenericPreset Find(object vNameOrIndex)
		{
			if (vNameOrIndex is int)
				return new SfGenericPreset((ISfGenericPreset)items[(int)vNameOrIndex]);
			foreach (ISfGenericPreset p in items)
			{
				if (p.Name == vNameOrIndex as string)
					return new SfGenericPreset(p);
			}
			return null;
		}

		/// <summary>
		/// What the editor's preset dialog gives back here: a copy of the preset after the one
		/// passed in, by name, or of the first when none is passed or it is the last.
		/// </summary>
		public ISfGenericPreset Next(object vInitial)
		{
			ISfGenericPreset initial = vInitial as ISfGenericPreset;
			string name = (null != initial) ? initial.Name : vInitial as string;
			int ix = 0;
			for (int i = 0; i < items.Count - 1; i++)
			{
				if (((ISfGenericPreset)items[i]).Name == name)
					ix = i + 1;
			}
			return new SfGenericPreset((ISfGenericPreset)items[ix]);
		}
	}
}
