namespace Selteza.Shared.Net
{
    /// <summary>
    /// Security protocol modes
    /// </summary>
    public enum SecurityProtocolMode
    {
        /// <summary>
        /// Legacy is 0, the default.
        /// </summary>
        Legacy = 0,
        Modern = 1
    }
}
