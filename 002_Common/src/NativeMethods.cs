/*
 * Declares SHGetFileInfo and DestroyIcon, with SHFILEINFO as ShellIconInfo.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The shell calls of ShellCommand (ClServices.cs).
/// </summary>
internal static class NativeMethods
{
	/// <summary>
	/// SHFILEINFO
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	internal struct ShellIconInfo
	{
		public IntPtr hIcon;
		public int iIcon;
		public int dwAttributes;
		/// <summary>
		/// The names are inline fixed buffers of 260 and 80 characters, so cbFileInfo should be
		/// Marshal.SizeOf of this struct.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string szDisplayName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
		public string szTypeName;
	}

	[DllImport("shell32.dll", CharSet = CharSet.Auto)]
	public static extern IntPtr SHGetFileInfo(string pszPath, int dwFileAttributes, ref ShellIconInfo psfi, int cbFileInfo, int uFlags);

	[DllImport("user32.dll")]
	public static extern bool DestroyIcon(IntPtr hIcon);
}
