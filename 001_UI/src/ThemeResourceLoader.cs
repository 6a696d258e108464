/*
 * Finds the current theme's style library, or one named by the caller, loads it as a data file and
 * hands its text resource to UiSkinParser to build a SkinStyle, falling back to a default style
 * when theming is off or loading fails. The loaded module handle is shared static state: the
 * internal readers for text, bitmaps and strings all read from it, so they only work between
 * LoadThemeLibrary and UnloadThemeLibrary. The handle is freed after each parse.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

/// <summary>
/// Loads skin definitions and bitmaps from the current theme's style library.
/// </summary>
public class ThemeResourceLoader
{
	/// <summary>
	/// Handle of the loaded style library; IntPtr.Zero when none is loaded.
	/// </summary>
	private static IntPtr Dll = IntPtr.Zero;

	public ThemeResourceLoader()
	{
	}

	/// <summary>
	/// Loads the skin of the current theme, or the default skin if themes are not in use
	/// </summary>
	public static SkinStyle LoadTheme()
	{
		SkinStyle style;

		// The library is only loaded when theming is active, so the short-circuit skips file
		// access on unthemed systems.
		if ( ThemeNative.IsAppThemedAndVisible() && LoadThemeLibrary() )
		{
			// Unlike LoadThemeFrom, an exception from parsing propagates here.
			UiSkinParser parser = new UiSkinParser(ReadThemeName());
			style = parser.Parse();
			UnloadThemeLibrary();
		}
		else
		{
			style = new SkinStyle();
			style.ApplyDefaults();
			style.Initialize();
		}

		return style;
	}

	/// <summary>
	/// Loads the skin from the given style library, or the default skin if it can't be read
	/// </summary>
	public static SkinStyle LoadThemeFrom(string path)
	{
		SkinStyle style = null;

		if ( LoadThemeLibrary(path) )
		{
			try
			{
				UiSkinParser parser = new UiSkinParser(ReadThemeName());
				style = parser.Parse();
			}
			catch
			{
			}
			finally
			{
				UnloadThemeLibrary();
			}
		}

		if ( style == null )
		{
			style = new SkinStyle();
			style.ApplyDefaults();
			style.Initialize();
		}

		return style;
	}

	private static bool LoadThemeLibrary()
	{
		// Expects the theme file name to contain a backslash; for a name like
		// C:\Themes\Blue\Blue.msstyles the folder becomes C:\Themes\Blue.
		string folder = ThemeNative.GetThemeName().Substring(0, ThemeNative.GetThemeName().LastIndexOf('\\'));
		string root = folder + StringDecoder.Decode("ᓅᒼᓑᓎᓕᓕᓅ") + ThemeNative.GetCurrentColorScheme();

		string dllPath = root + StringDecoder.Decode("ᓅᓜᓑᓎᓕᓕᓜᓝᓢᓕᓎᒗᓍᓕᓕ");

		if ( !File.Exists(dllPath) )
			return false;

		// The previous error mode is saved and restored right after loading, so the change affects
		// only this LoadLibrary call.
		int err = NativeMethods.SetErrorMode(32769);
		Dll = NativeMethods.LoadLibrary(dllPath, LoadLibraryFlags.LoadAsDataFile);
		NativeMethods.SetErrorMode(err);

		return (Dll != IntPtr.Zero);
	}

	private static bool LoadThemeLibrary(string path)
	{
		// A missing file falls back to the current theme's library rather than failing outright.
		if ( !File.Exists(path) )
			return LoadThemeLibrary();

		int err = NativeMethods.SetErrorMode(32769);
		Dll = NativeMethods.LoadLibrary(path, LoadLibraryFlags.LoadAsDataFile);
		NativeMethods.SetErrorMode(err);

		return (Dll != IntPtr.Zero);
	}

	private static void UnloadThemeLibrary()
	{
		NativeMethods.FreeLibrary(Dll);
		Dll = IntPtr.Zero;
	}

	internal static string ReadThemeName()
	{
		// The resource is copied into a pinned managed buffer before freeing it, and its size
		// bytes are read as an ANSI string.
		IntPtr resource = NativeMethods.FindResource(Dll, StringDecoder.Decode("ᒌᒚ"), StringDecoder.Decode("ᒾᒲᒯᒲᒵᒮ"));
		int size = NativeMethods.SizeofResource(Dll, resource);
		IntPtr data = NativeMethods.LoadResource(Dll, resource);

		byte[] buffer = new byte[size];
		GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
		IntPtr address = Marshal.UnsafeAddrOfPinnedArrayElement(buffer, 0);

		NativeMethods.CopyMemory(address, data, size);
		NativeMethods.FreeResource(data);

		string text = Marshal.PtrToStringAnsi(address, size);
		handle.Free();

		return text;
	}

	internal static Bitmap CreateBitmapFromHandle(string id)
	{
		// The id must be a decimal integer string; int.Parse throws otherwise.
		IntPtr hBitmap = NativeMethods.LoadBitmap(Dll, (long) int.Parse(id));
		Bitmap bitmap = Image.FromHbitmap(hBitmap);

		return bitmap;
	}

	internal static Bitmap LoadBitmap(string id)
	{
		// This bitmap is used only for its width and height; the pixels come from the raw resource
		// data copied below.
		Bitmap source = Bitmap.FromResource(Dll, StringDecoder.Decode("ᒌ") + id);
		IntPtr resource = NativeMethods.FindResource(Dll, StringDecoder.Decode("ᒌ") + id, 2);
		int size = NativeMethods.SizeofResource(Dll, resource);

		// The copy below assumes the resource's pixel data is 32 bits per pixel, so size minus 40
		// should equal width times height times 4.
		Bitmap bitmap = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);

		IntPtr data = NativeMethods.LoadResource(Dll, resource);

		byte[] buffer = new byte[size];
		GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
		IntPtr address = Marshal.UnsafeAddrOfPinnedArrayElement(buffer, 0);

		NativeMethods.CopyMemory(address, data, size);
		NativeMethods.FreeResource(data);

		Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
		BitmapData bits = bitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

		// Skip the bitmap info header
		address = Marshal.UnsafeAddrOfPinnedArrayElement(buffer, 40);
		NativeMethods.CopyMemory(bits.Scan0, address, size - 40);

		handle.Free();
		bitmap.UnlockBits(bits);
		NativeMethods.GdiFlush();

		// The raw rows are copied in stored order from the top of the bitmap, so a vertical flip
		// puts them the right way up.
		bitmap.RotateFlip(RotateFlipType.RotateNoneFlipY);

		return bitmap;
	}

	/// <summary>
	/// Returns a string from the style library's resource table
	/// </summary>
	internal static string GetStringResource(int index)
	{
		// Returns null when no library is loaded, so it only works while a theme is being parsed.
		if ( Dll == IntPtr.Zero )
			return null;

		StringBuilder sb = new StringBuilder(1024);

		NativeMethods.LoadString(Dll, index, sb, 1024);

		return sb.ToString();
	}
}
