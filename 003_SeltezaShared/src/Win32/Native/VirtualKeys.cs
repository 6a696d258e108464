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
        Number0 = 0x30,
        Number9 = 0x39
    }
}
