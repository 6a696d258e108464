using System;
using System.Windows.Forms;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Wraps a native window handle as an IWin32Window
    /// </summary>
    public class WindowHandle : IWin32Window
    {
        private readonly IntPtr handle;

        /// <summary>
        /// Constructor
        /// </summary>
        public WindowHandle(IntPtr handle)
        {
            this.handle = handle;
        }

        /// <summary>
        /// The wrapped window handle
        /// </summary>
        public IntPtr Handle
        {
            get { return handle; }
        }
    }
}
