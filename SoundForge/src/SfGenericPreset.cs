using System;

namespace SoundForge
{
	/// <summary>
	/// A preset that a script makes itself: a name, the settings bytes, and the effect or
	/// renderer that owns it.
	/// </summary>
	public class SfGenericPreset : ISfGenericPreset
	{
		private string name;
		private byte[] bytes;
		private object tag;
		private object owner;

		public SfGenericPreset()
		{
		}

		/// <summary>
		/// A copy with bytes of its own, so changing one preset leaves the other as it was.
		/// </summary>
		public SfGenericPreset(ISfGenericPreset preset)
		{
			name = preset.Name;
			owner = preset.Owner;
			tag = preset.Tag;
			if (null != preset.Bytes)
				bytes = (byte[])preset.Bytes.Clone();
		}

		public SfGenericPreset(string strName, object objOwner)
		{
			name = strName;
			owner = objOwner;
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public int Size
		{
			get { return (null == bytes) ? 0 : bytes.Length; }
		}

		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		public byte[] Bytes
		{
			get { return bytes; }
			set { bytes = value; }
		}

		public object Fields
		{
			get { throw new NotImplementedException(); }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool IsFixedSize
		{
			get { return false; }
		}

		public bool IsEffectPreset
		{
			get { return owner is ISfGenericEffect; }
		}

		public bool IsRenderTemplate
		{
			get { return owner is ISfRenderer; }
		}

		public object Owner
		{
			get { return owner; }
			set { owner = value; }
		}
	}
}
