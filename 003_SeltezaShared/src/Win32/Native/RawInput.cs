using System;
using System.Runtime.InteropServices;

namespace Selteza.Shared.Win32.Native
{
    /// <summary>
    /// RAWINPUTDEVICE: a device to receive raw input from
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [CLSCompliant(false)]
    public struct RawInputDevice
    {
        public ushort UsagePage;
        public ushort Usage;
        public uint Flags;
        public IntPtr Target;
    }

    /// <summary>
    /// RAWINPUTDEVICELIST: a handle and type of an attached device
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [CLSCompliant(false)]
    public struct RawInputDeviceList
    {
        public IntPtr Device;
        public uint Type;
    }

    /// <summary>
    /// Commands of GetRawInputDeviceInfo
    /// </summary>
    [CLSCompliant(false)]
    public enum RawInputDeviceInfoCommand : uint
    {
        PreparsedData = 0x20000005,
        DeviceName = 0x20000007,
        DeviceInfo = 0x2000000b
    }

    /// <summary>
    /// Commands of GetRawInputData
    /// </summary>
    [CLSCompliant(false)]
    public enum RawInputCommand : uint
    {
        Input = 0x10000003,
        Header = 0x10000005
    }

    /// <summary>
    /// RAWINPUTHEADER
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [CLSCompliant(false)]
    public struct RawInputHeader
    {
        public uint Type;
        public uint Size;
        public IntPtr Device;
        public IntPtr WParam;
    }

    /// <summary>
    /// RAWKEYBOARD
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [CLSCompliant(false)]
    public struct RawKeyboardData
    {
        public ushort MakeCode;
        public ushort Flags;
        public ushort Reserved;
        public ushort VirtualKey;
        public uint Message;
        public uint ExtraInformation;
    }

    /// <summary>
    /// The data of RAWINPUT, as large as its largest member (RAWMOUSE, 24 bytes)
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [CLSCompliant(false)]
    public struct RawInputData
    {
        [FieldOffset(0)]
        public RawKeyboardData Keyboard;
    }

    /// <summary>
    /// RAWINPUT: the header and the data of one input
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [CLSCompliant(false)]
    public struct RawInput
    {
        public RawInputHeader Header;
        public RawInputData Data;
    }
}
