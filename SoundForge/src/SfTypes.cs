using System;
using System.Drawing;

namespace SoundForge
{
	/// <summary>
	/// A rectangle on the screen, in pixels.
	/// </summary>
	public struct SfRectangle
	{
		public int left;
		public int top;
		public int right;
		public int bottom;

		/// <summary>
		/// Where a box of this size goes to be centred on the rectangle.
		/// </summary>
		public Point Center(int width, int height)
		{
			return new Point(left + (right - left - width) / 2, top + (bottom - top - height) / 2);
		}
	}


	public enum CloseOptions
	{
		Discard,
	}


	public enum EffectOptions
	{
		UseSelectionForIteAndOff,
	}


	// Types that only stand in signatures so far.
	public class SfWaveFormat
	{
	}

	public class SfAudioStatistics
	{
	}

	public enum DataWndScrollTo
	{
	}

	public enum ACIDLoopType
	{
	}

	public enum ForgeObjectAttributeType
	{
	}

	public interface ISfCDDrive
	{
	}
}
