using System;

namespace Selteza.Shared.Win32.Native
{
    /// <summary>
    /// HID usage values used when registering raw input devices
    /// </summary>
    [CLSCompliant(false)]
    public static class HidUsages
    {
        /// <summary>
        /// Generic desktop usages
        /// </summary>
        public struct HidUsage
        {
            /// <summary>
            /// The generic desktop usage page
            /// </summary>
            public static ushort UsagePage
            {
                get { return 1; }
            }

            /// <summary>
            /// The keyboard usage
            /// </summary>
            public static ushort KeyboardUsage
            {
                get { return 6; }
            }
        }
    }
}
