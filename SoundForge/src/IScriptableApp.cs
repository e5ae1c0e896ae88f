using System;

namespace SoundForge
{
	/// <summary>
	/// The editor object that the host hands to a script's entry point.
	/// </summary>
	public interface IScriptableApp
	{
		/// <summary>
		/// The editor's UI language, as a Windows locale id such as 1033.
		/// </summary>
		int LocaleID { get; }
		SfRectangle WindowRect { get; }
		/// <summary>
		/// Writes a line to the editor's output window.
		/// </summary>
		void OutputText(string strText);

		ISfEffectList Effects { get; }
		ISfRendererList Renderers { get; }
		ISfFileHostList Files { get; }
		ISfFileHost CurrentFile { get; }

		/// <summary>
		/// Null when no effect has that name or GUID.
		/// </summary>
		ISfGenericEffect FindEffect(string strNameOrGuid);
		ISfRenderer FindRenderer(string strNameOrGuid, string strExtension);
		/// <summary>
		/// The open file with that path, or null.
		/// </summary>
		ISfFileHost FindFile(string strFilename);
		ISfFileHost OpenFile(string strFilename, bool fReadOnly, bool fAllowPrompts);

		/// <summary>
		/// Whether a failed call shows the editor's error dialog or only throws.
		/// </summary>
		ForgeErrorMode ErrorMode { get; set; }
		string GetErrorCodeString(int hr);
		/// <summary>
		/// fClear resets the editor's error state after the report is taken.
		/// </summary>
		string GetErrorReport(int hr, bool fClear);
	}


	public enum ForgeErrorMode
	{
		ForgeErrorDIALOG,
		ForgeErrorIGNORE,
	}
}
