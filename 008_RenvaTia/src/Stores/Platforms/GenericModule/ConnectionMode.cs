namespace RenvaTia.Stores.Platforms.GenericModule
{
    /// <summary>
    /// Connection mode
    /// </summary>
    public enum ConnectionMode
    {
        /// <summary>
        /// Direct is 0, so a default-initialized mode is Direct.
        /// </summary>
        Direct = 0,
        Proxy = 1
    }
}
