/*
 * Wraps the kernel32, user32 and gdi32 calls used to open a module, read its resources, bitmaps
 * and strings, and release it. LoadLibrary and the numeric LoadBitmap are the public entry points
 * over private imports, fixing parameters that callers never vary.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// How LoadLibraryEx maps a module
/// </summary>
internal enum LoadLibraryFlags
{
	/// <summary>LOAD_LIBRARY_AS_DATAFILE: only its resources are mapped</summary>
	LoadAsDataFile = 2
}

/// <summary>
/// The kernel32/user32/gdi32 calls of ThemeResourceLoader.
/// </summary>
internal static class NativeMethods
{
	[DllImport("kernel32.dll")]
	public static extern int SetErrorMode(int mode);

	/// <summary>
	/// SetLastError lets Marshal.GetLastWin32Error report the cause when a zero handle comes back.
	/// </summary>
	[DllImport("kernel32.dll", EntryPoint = "LoadLibraryExW", CharSet = CharSet.Unicode, SetLastError = true)]
	private static extern IntPtr LoadLibraryEx(string fileName, IntPtr file, int flags);

	public static IntPtr LoadLibrary(string fileName, LoadLibraryFlags flags)
	{
		// The reserved file-handle argument is always zero, and the enum is cast to the raw flag
		// value.
		return LoadLibraryEx(fileName, IntPtr.Zero, (int)flags);
	}

	[DllImport("kernel32.dll")]
	public static extern bool FreeLibrary(IntPtr module);

	[DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
	public static extern IntPtr FindResource(IntPtr module, string name, string type);

	/// <summary>
	/// The int overload lets a predefined numeric resource type be passed where a type name string
	/// would otherwise go.
	/// </summary>
	[DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
	public static extern IntPtr FindResource(IntPtr module, string name, int type);

	[DllImport("kernel32.dll")]
	public static extern int SizeofResource(IntPtr module, IntPtr resource);

	[DllImport("kernel32.dll")]
	public static extern IntPtr LoadResource(IntPtr module, IntPtr resource);

	[DllImport("kernel32.dll")]
	public static extern bool FreeResource(IntPtr data);

	/// <summary>
	/// Copies length bytes from source to destination, for example from a loaded resource into
	/// managed memory.
	/// </summary>
	[DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
	public static extern void CopyMemory(IntPtr destination, IntPtr source, int length);

	[DllImport("user32.dll", EntryPoint = "LoadBitmapW")]
	private static extern IntPtr LoadBitmap(IntPtr instance, IntPtr name);

	/// <summary>LoadBitmap with a numeric resource id</summary>
	public static IntPtr LoadBitmap(IntPtr instance, long id)
	{
		return LoadBitmap(instance, new IntPtr(id));
	}

	[DllImport("gdi32.dll")]
	public static extern bool GdiFlush();

	/// <summary>
	/// bufferMax is the capacity of the buffer in characters.
	/// </summary>
	[DllImport("user32.dll", CharSet = CharSet.Unicode)]
	public static extern int LoadString(IntPtr instance, int id, StringBuilder buffer, int bufferMax);
}
