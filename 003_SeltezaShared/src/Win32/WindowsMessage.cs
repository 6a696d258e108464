namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Windows message numbers
    /// </summary>
    public enum WindowsMessage
    {
        Paint = 0x000F
    }
}
