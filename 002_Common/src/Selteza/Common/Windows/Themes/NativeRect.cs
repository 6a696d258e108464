using System.Runtime.InteropServices;

namespace Selteza.Common.Windows.Themes
{
	/// <summary>
	/// RECT, as the theme (UxTheme) calls take it
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeRect
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;
	}
}
