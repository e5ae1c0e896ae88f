using System;
using System.Collections;

namespace SoundForge
{
	/// <summary>
	/// A stretch of a file in sample frames; a length of -1 runs to the end of the file.
	/// </summary>
	public class SfAudioSelection
	{
		private long start;
		private long length;

		public SfAudioSelection(long ccStart, long ccLength)
		{
			start = ccStart;
			length = ccLength;
		}

		public SfAudioSelection(SfAudioSelection asel)
			: this(asel.ccStart, asel.ccLength)
		{
		}

		public SfAudioSelection(SfAudioMarker mk)
			: this(mk.Start, mk.Length)
		{
		}

		/// <summary>
		/// The whole file.
		/// </summary>
		public static SfAudioSelection All
		{
			get { return new SfAudioSelection(0, -1); }
		}

		public long ccStart
		{
			get { return start; }
		}

		public long ccLength
		{
			get { return length; }
		}
	}


	/// <summary>
	/// A marker at one position, or a region with a start and a length.
	/// </summary>
	public class SfAudioMarker
	{
		private long start;
		private long length;
		private bool isRegion;

		public enum SetMarkerFlags
		{
		}

		public SfAudioMarker(long ccStart)
		{
			start = ccStart;
		}

		public SfAudioMarker(long ccStart, long ccLength)
		{
			start = ccStart;
			length = ccLength;
			isRegion = true;
		}

		public long Start
		{
			get { return start; }
		}

		public long Length
		{
			get { return length; }
		}

		public bool IsRegion
		{
			get { return isRegion; }
		}
	}


	/// <summary>
	/// A file's markers and regions, in the order given.
	/// </summary>
	public class SfAudioMarkerList : IEnumerable
	{
		private ArrayList markers;

		public SfAudioMarkerList(ICollection list)
		{
			markers = new ArrayList(list);
		}

		public IEnumerator GetEnumerator()
		{
			return markers.GetEnumerator();
		}
	}
}
