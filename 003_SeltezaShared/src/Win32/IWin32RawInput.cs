using System;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32.Native;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Raw input devices: their names, and registering to receive their input
    /// </summary>
    [CLSCompliant(false)]
    public interface IWin32RawDevice
    {
        string GetDeviceName(IntPtr deviceHandle);

        bool RegisterDevice(RawInputDevice device);
    }

    /// <summary>
    /// Raw keyboard input: reading it and turning keys into text
    /// </summary>
    [CLSCompliant(false)]
    public interface IWin32RawKeyboard
    {
        string TranslateKey(VirtualKeys virtualKey, bool leftShiftPressed, bool rightShiftPressed, bool ctrlPressed);

        Result2<RawInput> ReadRawInput(IntPtr lParam, RawInputCommand command);
    }
}
