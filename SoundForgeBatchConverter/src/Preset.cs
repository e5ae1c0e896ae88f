/*
 * One task-list entry: an effect or renderer preset with its owner and the output rules used when
 * rendering. The preset data lives in an ISfGenericPreset, and the owner name text, preset name,
 * bytes and owner id form what is stored in XML. Setting PresetOwner binds the blob to an effect
 * or renderer found in the host, and records a load failure message when none matches. Run reads
 * PresetOwner, PresetBlob, PresetName and the out-folder fields for each entry.
 */
using System;
using System.Xml.Serialization;
using SoundForge;

namespace SoundForge.BatchConverter
{
	public class Preset
	{
		private int ordinal;
		private string loadFailure = null;

		private string ownerNameText;
		private ISfGenericPreset presetBlob;

		private string outFolder;
		private bool outPreserveSubfolders;
		private string outFileAppend;

		[XmlIgnore]
		public int Ordinal
		{
			get { return ordinal; }
			set { ordinal = value; }
		}

		public bool LoadFailure
		{
			get { return null != loadFailure; }
		}

		[XmlIgnore]
		public ISfGenericPreset PresetBlob
		{
			get { return presetBlob; }
			// Assigning a non-null blob clears any earlier load failure.
			set { presetBlob = value; if (null != presetBlob) loadFailure=null; }
		}

		public string OwnerNameText
		{
			get { return ownerNameText; }
			set { ownerNameText = value; }
		}

		[XmlIgnore]
		public bool IsVST
		{
			get 
			{ 
				// Only an effect preset with data is checked; its owner is asked whether it is a
				// VST effect.
				if (null != presetBlob && presetBlob.Size > 0 && presetBlob.IsEffectPreset)
				{
					ISfGenericEffect e = (ISfGenericEffect)presetBlob.Owner;
					return e.IsVST;
				}
				return false;
			}
		}

		public string GetDisplayText()
		{
			if (null != loadFailure)
				return loadFailure;
			return ownerNameText;
		}


		public string PresetName
		{
			get
			{
				if (null == presetBlob) return "";
				return presetBlob.Name; 
			}
			set
			{
				// Creates the blob on first use, so the name can be set before the bytes or the
				// owner.
				if (null == presetBlob)
					presetBlob = new SfGenericPreset();
				presetBlob.Name = value;
			}
		}


		public byte[] PresetData
		{
			get { if (null == presetBlob) return null; return presetBlob.Bytes;  }
			set 
			{ 
				if (null == presetBlob)
					presetBlob = new SfGenericPreset();
				presetBlob.Bytes = value;
			}
		}

		[XmlIgnore]
		public int PresetDataSize
		{
			get {  if (null == presetBlob) return 0; else return presetBlob.Size; }
		}

		public string PresetOwner
		{
			get
			{
				// Without an owner, the stored OwnerNameText is returned. Otherwise the owner's
				// Guid is preferred, with its Name used when the Guid is null.
				if (null == presetBlob || null == presetBlob.Owner)
					return ownerNameText;
	
				if (presetBlob.IsEffectPreset)
				{
					ISfGenericEffect e = (ISfGenericEffect)presetBlob.Owner;
					if (null != e)
					{
						if (null == e.Guid)
							return e.Name;
						return e.Guid;
					}
				}
                else
                {
				    ISfRenderer r = (ISfRenderer)presetBlob.Owner;
				    if (null != r) // should be a renderer
					    if (null == r.Guid)
						    return r.Name;
					    else
						    return r.Guid;
                }
				return null;
			}
			set
			{
				// Does nothing once an owner is bound, or for the SameAsSource marker; otherwise
				// presetBlob must already exist, as the PresetName or PresetData setters create
				// it.
				if (null != presetBlob.Owner)
					return;

				if (OwnerNameText == Rules.SameAsSource)
					return;

				object o = null;
				// Effects are searched first, then renderers; a match also replaces OwnerNameText
				// with the found display name.
				ISfGenericEffect eff = Script.Application.FindEffect(value);
				if (null != eff)
				{
					OwnerNameText = eff.Name;
					o = eff;
				}
				else 
				{
					ISfRenderer r = Script.Application.FindRenderer(value, "");
					if (null != r)
					{
						OwnerNameText = r.Name;
						o = r;
					}
				}

				presetBlob.Owner = o;               
				// The failure message is what GetDisplayText returns until a non-null blob is
				// assigned.
				if (null == o)
				{  // owner was not found
					ResourceMgr rm = new ResourceMgr();
					loadFailure = String.Format(rm.GetString("bc.PresetOwner.NotFound"), ownerNameText, value);
				}

			}
		}


		public string OutFolder
		{
			get { return outFolder; }
			set { outFolder = value; }
		}
		public bool OutPreserveSubfolders
		{
			get { return outPreserveSubfolders; }
			set { outPreserveSubfolders = value; }
		}
		public string OutFileAppend
		{
			get { return outFileAppend; }
			set { outFileAppend = value; }
		}

		public Preset()
		{
		}

		public Preset ClonePreset() // this is created for copying a preset
		{
			Preset pNew = (Preset)MemberwiseClone();
			if (null != pNew.presetBlob)
				pNew.presetBlob = new SfGenericPreset(presetBlob);
			return pNew;
		}

        public override string ToString()
        {
            return String.Format("{0} - {1}", GetDisplayText(), PresetName);
        }
    }
}
