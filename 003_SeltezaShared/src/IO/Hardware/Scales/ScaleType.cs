namespace Selteza.Shared.IO.Hardware.Scales
{
    /// <summary>
    /// Available scale types
    /// </summary>
    public enum ScaleType
    {
        /// <summary>
        /// None is 0, the default for an unset setting.
        /// </summary>
        None,
        Usb,
        Serial,
        Cubiscan
    }
}
