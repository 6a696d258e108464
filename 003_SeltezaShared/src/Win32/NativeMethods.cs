/*
 * Win32 declarations for drawing a window's non-client area, positioning and enabling windows,
 * enumerating windows and reading physical memory, plus helpers that unpack coordinates from an
 * LParam. The caller must release the handles obtained here: a GetWindowDC result goes to
 * ReleaseDC, and regions made with CreateRectRgn go to DeleteObject. GetXLParam and GetYLParam
 * sign-extend each 16-bit half, so an lParam of 0x0064FFFF gives x = -1 and y = 100.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Win32 declarations the program's window and control code uses
    /// </summary>
    public static class NativeMethods
    {
        public const int WM_NCPAINT = 0x0085;
        /// <summary>
        /// Mode for CombineRgn in which the destination becomes the overlap of the two source
        /// regions.
        /// </summary>
        public const int RGN_AND = 1;
        /// <summary>
        /// The SWP flags are combined with OR for SetWindowPos. For example, SWP_NOSIZE |
        /// SWP_NOMOVE | SWP_NOZORDER | SWP_FRAMECHANGED is 0x27, which applies frame changes
        /// without moving, sizing or reordering the window.
        /// </summary>
        public const int SWP_NOSIZE = 0x0001;
        public const int SWP_NOMOVE = 0x0002;
        public const int SWP_NOZORDER = 0x0004;
        public const int SWP_NOACTIVATE = 0x0010;
        public const int SWP_FRAMECHANGED = 0x0020;

        /// <summary>
        /// WParam values of WM_NCPAINT
        /// </summary>
        public enum WPARAM
        {
            SIMPLEREGION = 1
        }

        /// <summary>
        /// Sequential layout lets this marshal as a RECT; the properties only read back the same
        /// four fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct NativeRect
        {
            public int left;
            public int top;
            public int right;
            public int bottom;

            public NativeRect(int left, int top, int right, int bottom)
            {
                this.left = left;
                this.top = top;
                this.right = right;
                this.bottom = bottom;
            }

            public int Left => left;
            public int Top => top;
            public int Right => right;
            public int Bottom => bottom;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct NativePoint
        {
            public int x;
            public int y;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct ScrollExtent
        {
            public int cx;
            public int cy;
        }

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

        [StructLayout(LayoutKind.Sequential)]
        private class MemoryStatusEx
        {
            /// <summary>
            /// GlobalMemoryStatusEx requires dwLength to hold the structure's size before the call;
            /// this initializer sets it on every new instance.
            /// </summary>
            public uint dwLength = (uint) Marshal.SizeOf(typeof(MemoryStatusEx));
            public uint dwMemoryLoad;
            public ulong ullTotalPhys;
            public ulong ullAvailPhys;
            public ulong ullTotalPageFile;
            public ulong ullAvailPageFile;
            public ulong ullTotalVirtual;
            public ulong ullAvailVirtual;
            public ulong ullAvailExtendedVirtual;
        }

        /// <summary>
        /// The callback returns true to keep enumerating and false to stop.
        /// </summary>
        public delegate bool EnumChildWindowsCallback(IntPtr hWnd, ref object lParam);

        public delegate bool EnumWindowsCallback(IntPtr hWnd, ref object lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Overload for messages whose lParam points to a RECT; passing it by reference lets the
        /// window fill it in.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref NativeRect lParam);

        [DllImport("gdi32.dll")]
        public static extern bool SetViewportOrgEx(IntPtr hdc, int x, int y, ref NativePoint point);

        [DllImport("user32.dll")]
        public static extern bool EnumChildWindows(IntPtr hWndParent, EnumChildWindowsCallback callback, ref object lParam);

        [DllImport("user32.dll")]
        public static extern bool EnumWindows(EnumWindowsCallback callback, ref object lParam);

        /// <summary>
        /// maxCount should not exceed the StringBuilder's capacity; the return value is the number
        /// of characters copied.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int maxCount);

        [DllImport("user32.dll")]
        public static extern int GetWindowThreadProcessId(IntPtr hWnd, out int processId);

        [DllImport("user32.dll")]
        public static extern bool IsWindowEnabled(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool EnableWindow(IntPtr hWnd, bool enable);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int command);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, int flags);

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, out NativeRect rect);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateRectRgn(int left, int top, int right, int bottom);

        [DllImport("gdi32.dll")]
        public static extern int CombineRgn(IntPtr destination, IntPtr source1, IntPtr source2, int mode);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr handle);

        [DllImport("kernel32.dll")]
        public static extern int SetErrorMode(int mode);

        /// <summary>
        /// [In, Out] copies the filled fields back into the instance that was passed.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool GlobalMemoryStatusEx([In, Out] MemoryStatusEx buffer);

        /// <summary>
        /// Total physical memory of the machine, in bytes
        /// </summary>
        public static long GetMemorySize()
        {
            MemoryStatusEx status = new MemoryStatusEx();
            // The && short-circuits, so the call is only made on Win32NT platforms. On other
            // platforms, or when the call fails, the result is 0; otherwise the unsigned total is
            // cast to long.
            return Environment.OSVersion.Platform == PlatformID.Win32NT && GlobalMemoryStatusEx(status) ? (long) status.ullTotalPhys : 0;
        }

        /// <summary>
        /// The signed x coordinate packed in the low word of an LParam
        /// </summary>
        public static int GetXLParam(IntPtr lParam) => (short) ((long) lParam & 0xFFFF);

        /// <summary>
        /// The signed y coordinate packed in the high word of an LParam
        /// </summary>
        public static int GetYLParam(IntPtr lParam) => (short) (((long) lParam >> 16) & 0xFFFF);
    }
}
