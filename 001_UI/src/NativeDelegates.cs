using System;

/// <summary>
/// Delegate signatures used for native callbacks.
/// </summary>
internal class NativeDelegates
{
    /// <summary>
    /// Callback for a windows hook procedure.
    /// </summary>
    internal delegate IntPtr HookProc(int code, IntPtr param1, IntPtr param2);

    /// <summary>
    /// Callback for MIDI device messages.
    /// </summary>
    public delegate void MidiCallback(uint dwDevice, uint dwMessage, uint dwInstance, uint dwParam1, uint dwParam2, uint dwParam3);
}
