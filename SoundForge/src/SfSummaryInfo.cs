using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace SoundForge
{
	/// <summary>
	/// A file's summary fields, kept by four-character code. A field that is set to null is
	/// removed, and enumeration gives the codes of the fields that are set.
	/// </summary>
	public class SfSummaryInfo : ISfFileSummaryInfo
	{
		private SortedList fields = new SortedList();

		public SfSummaryInfo()
		{
		}

		/// <summary>
		/// Packs a code such as "IART" with its first character in the low byte.
		/// </summary>
		private static uint Fcc(string code)
		{
			return (uint)code[3] << 24 | (uint)code[2] << 16 | (uint)code[1] << 8 | code[0];
		}

		public string this[uint fcc]
		{
			get { return (string)fields[fcc]; }
			set
			{
				if (null == value)
					fields.Remove(fcc);
				else
					fields[fcc] = value;
			}
		}

		public int Count
		{
			get { return fields.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return fields.Keys.GetEnumerator();
		}

		public IEnumVARIANT _NewEnum
		{
			get { throw new NotImplementedException(); }
		}

		public string Artist { get { return this[Fcc("IART")]; } set { this[Fcc("IART")] = value; } }
		public string Album { get { return this[Fcc("IALB")]; } set { this[Fcc("IALB")] = value; } }
		public string TrackNo { get { return this[Fcc("ITRK")]; } set { this[Fcc("ITRK")] = value; } }
		public string Title { get { return this[Fcc("INAM")]; } set { this[Fcc("INAM")] = value; } }
		public string Genre { get { return this[Fcc("IGNR")]; } set { this[Fcc("IGNR")] = value; } }
		public string Subject { get { return this[Fcc("ISBJ")]; } set { this[Fcc("ISBJ")] = value; } }
		public string Engineer { get { return this[Fcc("IENG")]; } set { this[Fcc("IENG")] = value; } }
		public string Copyright { get { return this[Fcc("ICOP")]; } set { this[Fcc("ICOP")] = value; } }
		public string CreationDate { get { return this[Fcc("ICRD")]; } set { this[Fcc("ICRD")] = value; } }
		public string Comments { get { return this[Fcc("ICMT")]; } set { this[Fcc("ICMT")] = value; } }
		public string Keywords { get { return this[Fcc("IKEY")]; } set { this[Fcc("IKEY")] = value; } }
		public string Location { get { return this[Fcc("ILOC")]; } set { this[Fcc("ILOC")] = value; } }
		public string WebPage { get { return this[Fcc("IWEB")]; } set { this[Fcc("IWEB")] = value; } }

		/// <summary>
		/// Copies every field of info into this summary.
		/// </summary>
		public void SetFrom(ISfFileSummaryInfo info)
		{
			foreach (uint fcc in info)
				this[fcc] = info[fcc];
		}
	}
}
