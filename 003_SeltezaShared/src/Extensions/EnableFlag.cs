namespace Selteza.Shared.Extensions
{
    /// <summary>
    /// Whether something is enabled
    /// </summary>
    public enum EnableFlag
    {
        /// <summary>
        /// Values 0 and 1 allow a direct cast from an int flag.
        /// </summary>
        Disabled = 0,
        Enabled = 1
    }
}
