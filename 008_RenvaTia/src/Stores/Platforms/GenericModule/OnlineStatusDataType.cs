namespace RenvaTia.Stores.Platforms.GenericModule
{
    /// <summary>
    /// Online status data type
    /// </summary>
    public enum OnlineStatusDataType
    {
        /// <summary>
        /// Disabled is 0 and is what any default-initialized field holds.
        /// </summary>
        Disabled = 0,
        Enabled = 1
    }
}
