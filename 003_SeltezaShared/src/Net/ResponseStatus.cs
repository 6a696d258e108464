namespace Selteza.Shared.Net
{
    /// <summary>
    /// Status of a response
    /// </summary>
    public enum ResponseStatus
    {
        /// <summary>
        /// Success is 0, the default value.
        /// </summary>
        Success = 0,
        Failure = 1,
        Pending = 2
    }
}
