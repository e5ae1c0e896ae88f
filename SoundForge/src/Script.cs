using System;
using System.Collections;

namespace SoundForge
{
	/// <summary>
	/// What the host sets before it calls a script's entry point.
	/// </summary>
	public static class Script
	{
		private static IScriptableApp application;
		private static IScriptableApp forge;
		private static ScriptArgs args = new ScriptArgs(new string[0]);
		private static string directory;

		public static IScriptableApp Application
		{
			get { return application; }
			set { application = value; }
		}

		/// <summary>
		/// The editor's error handling and error texts.
		/// </summary>
		public static IScriptableApp Forge
		{
			get { return forge; }
			set { forge = value; }
		}

		public static ScriptArgs Args
		{
			get { return args; }
			set { args = value; }
		}

		/// <summary>
		/// The folder the script was loaded from.
		/// </summary>
		public static string Directory
		{
			get { return directory; }
			set { directory = value; }
		}
	}


	/// <summary>
	/// The script's arguments, given as name=value pairs; a bare name has an empty value.
	/// </summary>
	public class ScriptArgs
	{
		private Hashtable values = new Hashtable(StringComparer.OrdinalIgnoreCase);

		public ScriptArgs(string[] pairs)
		{
			foreach (string pair in pairs)
			{
				int ix = pair.IndexOf('=');
				if (ix < 0)
					values[pair] = "";
				else
					values[pair.Substring(0, ix)] = pair.Substring(ix + 1);
			}
		}

		/// <summary>
		/// The value given for name, or null when it was not given.
		/// </summary>
		public string ValueOf(string name)
		{
			return (string)values[name];
		}

		/// <summary>
		/// True for a bare name and for the values true and 1.
		/// </summary>
		public bool AsBool(string name)
		{
			string val = ValueOf(name);
			if (null == val)
				return false;
			return val == "" || val == "1" || String.Compare(val, "true", true) == 0;
		}
	}
}
