/*
 * Windows virtual-key codes as 16-bit values, for sending or matching keystrokes.
 */
namespace Selteza.Shared.Win32.Native
{
    /// <summary>
    /// Windows virtual-key codes
    /// </summary>
    public enum VirtualKeys : ushort
    {
        Tab = 0x09,
        Return = 0x0D,
        Shift = 0x10,
        Control = 0x11,
        Alt = 0x12,
        Escape = 0x1B,
        /// <summary>
        /// The digit keys are consecutive, so digit n is (VirtualKeys)(0x30 + n); 7 gives 0x37,
        /// which is Number7.
        /// </summary>
        Number0 = 0x30,
        Number1 = 0x31,
        Number2 = 0x32,
        Number3 = 0x33,
        Number4 = 0x34,
        Number5 = 0x35,
        Number6 = 0x36,
        Number7 = 0x37,
        Number8 = 0x38,
        Number9 = 0x39
    }
}
