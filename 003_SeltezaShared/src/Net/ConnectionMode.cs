namespace Selteza.Shared.Net
{
    /// <summary>
    /// Connection modes
    /// </summary>
    public enum ConnectionMode
    {
        /// <summary>
        /// Persistent and Shared both have the value 1, so they compare equal.
        /// </summary>
        Default = 0,
        Persistent = 1,
        Shared = 1
    }
}
