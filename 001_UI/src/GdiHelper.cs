/*
 * Declares the Windows structures, user32 and gdi32 calls and OLE entry points that the UI
 * controls pass to native code. Each structure uses sequential layout, so field order must stay as
 * declared to match the native memory layout. The class has a private constructor and only static
 * and nested members, and the structures' summaries name the native types they stand for.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The Windows (GDI, user32, OLE) calls and structures of the UI controls.
/// </summary>
public sealed class GdiHelper
{
	/// <summary>
	/// The private constructor keeps the class from being instantiated.
	/// </summary>
	private GdiHelper()
	{
	}

	/// <summary>RECT</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ScreenRect
	{
		/// <summary>
		/// Field order Left, Top, Right, Bottom matches RECT's layout and must not be changed.
		/// </summary>
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;
	}

	/// <summary>POINT</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NativePoint
	{
		public int X;
		public int Y;
	}

	/// <summary>SIZE</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ScrollExtent
	{
		public int cx;
		public int cy;
	}

	/// <summary>OLEINPLACEFRAMEINFO</summary>
	[StructLayout(LayoutKind.Sequential)]
	public class FrameInfo
	{
		/// <summary>
		/// Native callers of this structure expect cb to hold its size in bytes.
		/// </summary>
		public int cb;
		/// <summary>
		/// A bool field marshals as a 4-byte Windows BOOL by default, which keeps the following
		/// fields aligned.
		/// </summary>
		public bool fMDIApp;
		public IntPtr hwndFrame;
		public IntPtr haccel;
		public int cAccelEntries;
	}

	/// <summary>FORMATETC</summary>
	[StructLayout(LayoutKind.Sequential)]
	public class DataFormat
	{
		public short cfFormat;
		public IntPtr ptd;
		public int dwAspect;
		public int lindex;
		public int tymed;
	}

	/// <summary>STGMEDIUM</summary>
	[StructLayout(LayoutKind.Sequential)]
	public class StorageMedium
	{
		public int tymed;
		public IntPtr unionmember;
		public IntPtr pUnkForRelease;
	}

	/// <summary>MSG</summary>
	[StructLayout(LayoutKind.Sequential)]
	public class NativeMessage
	{
		public IntPtr hwnd;
		public int message;
		public IntPtr wParam;
		public IntPtr lParam;
		public int time;
		public int pt_x;
		public int pt_y;
	}

	/// <summary>OLEMENUGROUPWIDTHS</summary>
	[StructLayout(LayoutKind.Sequential)]
	public class MenuGroupWidths
	{
		/// <summary>
		/// ByValArray with SizeConst 6 lays the six ints inline, and the initialiser gives the
		/// array that same length so marshalling has six values to copy.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public int[] widths = new int[6];
	}

	/// <summary>OLECMD: a = the command id, b = its OLECMDF flags</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct OleCommand
	{
		public int a;
		public int b;
	}

	/// <summary>OLECMDTEXT: a = flags, b = characters written, c = buffer size, d = the text</summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public class OleCommandText
	{
		public int a;
		public int b;
		public int c;
		/// <summary>
		/// The text is marshalled inline as a fixed field of SizeConst = 1 Unicode character.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
		public string d;
	}

	/// <summary>
	/// The int array is passed as a pointer to its first element in lParam.
	/// </summary>
	[DllImport("user32.dll", CharSet = CharSet.Auto)]
	public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int[] lParam);

	[DllImport("gdi32.dll")]
	public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hObject);

	[DllImport("gdi32.dll")]
	public static extern bool DeleteObject(IntPtr hObject);

	[DllImport("gdi32.dll")]
	public static extern int SetBkMode(IntPtr hdc, int mode);

	[DllImport("gdi32.dll")]
	public static extern int SetTextColor(IntPtr hdc, int color);

	/// <summary>
	/// The rectangle is passed by reference, so the native call reads it and can write back into
	/// it.
	/// </summary>
	[DllImport("user32.dll", CharSet = CharSet.Auto)]
	public static extern int DrawText(IntPtr hdc, string text, int count, ref ScreenRect rect, int format);

	[DllImport("user32.dll")]
	public static extern IntPtr GetForegroundWindow();

	[DllImport("user32.dll")]
	public static extern IntPtr GetFocus();

	[DllImport("user32.dll")]
	public static extern bool IsChild(IntPtr hWndParent, IntPtr hWnd);

	/// <summary>
	/// Count is the number of points at the reference, which is one here because only a single
	/// NativePoint is passed.
	/// </summary>
	[DllImport("user32.dll")]
	public static extern int MapWindowPoints(IntPtr hWndFrom, IntPtr hWndTo, ref NativePoint point, int count);

	/// <summary>
	/// The value is passed by reference so SystemParametersInfo can write the setting it reads back
	/// into it.
	/// </summary>
	[DllImport("user32.dll")]
	public static extern bool SystemParametersInfo(int action, int param, ref int value, int winIni);

	/// <summary>CreateURLMoniker</summary>
	[DllImport("urlmon.dll", EntryPoint = "CreateURLMoniker", CharSet = CharSet.Unicode)]
	public static extern int CreateURLMoniker(UCOMIMoniker context, string url, ref UCOMIMoniker moniker);

	/// <summary>CreateBindCtx</summary>
	[DllImport("ole32.dll", EntryPoint = "CreateBindCtx")]
	public static extern int CreateBindCtx(int reserved, ref UCOMIBindCtx bindContext);
}
