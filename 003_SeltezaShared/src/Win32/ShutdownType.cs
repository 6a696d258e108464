namespace Selteza.Shared.Win32
{
    /// <summary>
    /// The flags of Win32_OperatingSystem.Win32Shutdown (4, forced, is added separately)
    /// </summary>
    public enum ShutdownType
    {
        LogOff = 0,
        Shutdown = 1,
        Reboot = 2,
        PowerOff = 8
    }
}
