/*
 * Declares the dual COM interface for one audio data window. Scripts use it to read and move the
 * window's selection, cursor, visible range and zoom, and to reach the file host behind it.
 * Positions are long values, and each scroll call pairs a position with a DataWndScrollTo mode.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SoundForge
{
	/// <summary>
	/// The GUID and the DispId values form the binary contract seen by COM clients, so changing
	/// them breaks callers already bound to them.
	/// </summary>
	[Guid("00000011-1008-11d9-9669-00C04F68BE44"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface ISfDataWnd
	{
		string Title { get; set; }
		ISfFileHost File { get; }

		bool Active { get; set; }
		[DispId(10)] SfAudioSelection EditRegion { get; }
		[DispId(11)] SfAudioSelection Selection { get; set; }								// absolute
		long Cursor { get; set; }															// absolute
		long SelectionLength { get; set; }										// relative to current Selection

		long MarkerDropPosition { get; }

		object Tag { get; set; }

		long ViewStart { get; }
		long ViewLength { get; }
		int ViewPixels { get; }
		SfRectangle WindowRect { get; }
		IWin32Window Win32Window { get; }

		void ForwardKey(Keys eKey);
		void ScrollViewTo(long ccPos,DataWndScrollTo eTo);
		void SetCursorAndScroll(long ccPos,DataWndScrollTo eTo);
		void SetSelectionAndScroll(long ccCursor,long ccLength,DataWndScrollTo eTo);

		double Zoom { get; set; }
		void ZoomToShow(long ccStart,long ccLength);

		void RedrawWindow(bool fInvalidate);

		ISfPositionFormatter Formatter { get; }
	}
}
