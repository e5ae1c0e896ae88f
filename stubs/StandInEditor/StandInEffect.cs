// Stand-in for the host editor: its effects and save formats, with presets and templates kept
// in memory. Members that nothing calls throw NotImplementedException.
using System;
using SoundForge;

namespace StandInEditor
{
	public class StandInEffect : ISfGenericEffect
	{
		private string name;
		private string guid;
		private bool isUpsell;
		private StandInList presets;

		/// <summary>
		/// An effect with no preset names has no settings.
		/// </summary>
		public StandInEffect(string nameIn, string guidIn, bool isUpsellIn, string[] presetNames)
		{
			name = nameIn;
			guid = guidIn;
			isUpsell = isUpsellIn;
			presets = StandInList.Presets(this, nameIn, presetNames);
		}

		public string Name { get { return name; } }
		public string Guid { get { return guid; } }
		public bool IsUpsell { get { return isUpsell; } }
		public bool IsVST { get { return false; } }
		public bool HasSettings { get { return presets.Count > 0; } }
		public ISfPresetList Presets { get { return presets; } }

		public ISfGenericPreset GetPreset(object szPresetNameOrIndex)
		{
			return presets.Find(szPresetNameOrIndex);
		}

		/// <summary>
		/// ChoosePreset ignores the window handle and shows no dialog, unlike the host editor,
		/// where the user picks a preset. Here it returns whatever presets.Next gives for the
		/// initial value.
		/// </summary>
		public ISfGenericPreset ChoosePreset(IntPtr hwnd, object vInitialNameOrData)
		{
			return presets.Next(vInitialNameOrData);
		}

		public object Tag { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
		public bool IsBuiltIn { get { throw new NotImplementedException(); } }
		public bool IsDirectX { get { throw new NotImplementedException(); } }
		public bool IsAutomatable { get { throw new NotImplementedException(); } }
		public bool IsChain { get { throw new NotImplementedException(); } }
		public bool HasDialog { get { throw new NotImplementedException(); } }
	}


	public class StandInRenderer : ISfRenderer
	{
		private string name;
		private string extension;
		private string guid;
		private bool isUpsell;
		private StandInList templates;

		public StandInRenderer(string nameIn, string extensionIn, string guidIn, bool isUpsellIn)
		{
			name = nameIn;
			extension = extensionIn;
			guid = guidIn;
			isUpsell = isUpsellIn;
			templates = StandInList.Presets(this, nameIn, new string[] { "Default Template", "44,100 Hz, 16 Bit, Stereo", "22,050 Hz, 8 Bit, Mono" });
		}

		public string Name { get { return name; } }
		public string Extension { get { return extension; } }
		public string Guid { get { return guid; } }
		public bool IsUpsell { get { return isUpsell; } }
		public ISfPresetList Templates { get { return templates; } }

		public ISfGenericPreset GetTemplate(object vPresetNameOrIndex)
		{
			return templates.Find(vPresetNameOrIndex);
		}

		public ISfGenericPreset ChooseTemplate(IntPtr hwnd, object vInitialNameOrData)
		{
			return templates.Next(vInitialNameOrData);
		}

		public object Tag { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
	}
}
