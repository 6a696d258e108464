/*
 * Declares the UxTheme functions used to open, draw and query visual-style data, plus helpers that
 * report whether theming is in effect and read the active theme's file and color names. Callers
 * check IsAppThemedAndVisible before using GetThemeName or GetCurrentColorScheme, which both fill
 * fixed 256-character buffers through GetCurrentThemeName.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Selteza.Common.Windows.Themes;

/// <summary>
/// Wrapper for UxTheme definitions.  Not all of the API is defined - just what we currently need
/// </summary>
public class ThemeNative
{
	[DllImport("UxTheme.dll")]
	public static extern IntPtr OpenThemeData(IntPtr hwnd,
		[MarshalAs(UnmanagedType.LPTStr)] string className);

	[DllImport("UxTheme.dll")]
	public static extern int CloseThemeData(IntPtr hTheme);

	[DllImport("UxTheme.dll")]
	public static extern int DrawThemeBackground(IntPtr hTheme, IntPtr hdc, int partId, int stateId,
		ref NativeRect pRect, ref NativeRect pClipRect);

	[DllImport("UxTheme.dll")]
	public static extern bool IsThemeActive();

	[DllImport("UxTheme.dll")]
	public static extern bool IsAppThemed();

	[DllImport("UxTheme.dll", CharSet=CharSet.Unicode, ExactSpelling=true)]
	protected static extern int GetCurrentThemeName(System.Text.StringBuilder pszThemeFileName, int dwMaxNameChars,
		System.Text.StringBuilder pszColorBuff, int cchMaxColorChars,
		System.Text.StringBuilder pszSizeBuff, int cchMaxSizeChars);

	[DllImport("UxTheme.dll")]
	public static extern int DrawThemeParentBackground(IntPtr hwnd, IntPtr hdc, ref NativeRect prc);

	private ThemeNative()
	{
	}

	/// <summary>
	/// Only calls IsAppThemed on NT version 5.1 or later; for example 5.0 returns false without
	/// calling it, while 5.1 or 6.0 return whatever IsAppThemed reports.
	/// </summary>
	public static bool IsAppThemedAndVisible()
	{
		bool appThemed = false;

		OperatingSystem os = Environment.OSVersion;

		if ( os.Platform == PlatformID.Win32NT && ( ( os.Version.Major == 5 && os.Version.Minor >= 1 )
			 || os.Version.Major > 5) )
			appThemed = ThemeNative.IsAppThemed();

		return appThemed;
	}

	public static string GetThemeName()
	{
		// Names longer than 256 characters are cut to the buffer size passed below.
		StringBuilder sb = new StringBuilder(256);
		ThemeNative.GetCurrentThemeName(sb, 256, null, 0, null, 0);

		return sb.ToString();
	}

	public static string GetCurrentColorScheme()
	{
		StringBuilder sb = new StringBuilder(256);
		StringBuilder sb2 = new StringBuilder(256);
		// The first buffer is filled but discarded; only the color-scheme buffer is returned.
		ThemeNative.GetCurrentThemeName(sb, 256, sb2, 256, null, 0);

		return sb2.ToString();
	}


	public class ThemeConstants
	{
		/// <summary>
		/// These are computed once by StringDecoder.Decode when the class is first used.
		/// </summary>
		public static readonly string ThemeKeyOne = StringDecoder.Decode("ᒮᒭᒲᒽ");
		public static readonly string ThemeKeyTwo = StringDecoder.Decode("ᒵᒲᒼᒽᒿᒲᒮᓀ");
		public static readonly string ThemeKeyThree = StringDecoder.Decode("ᒽᒻᒮᒮᒿᒲᒮᓀ");
	}

	public class ThemeHelpers
	{
	}

	public class ThemeDefaults
	{
	}
}
