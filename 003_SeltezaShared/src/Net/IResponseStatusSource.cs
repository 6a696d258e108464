namespace Selteza.Shared.Net
{
    /// <summary>
    /// Gets the status of a response
    /// </summary>
    public interface IResponseStatusSource
    {
        /// <summary>
        /// The status is worked out from the given certificate source.
        /// </summary>
        ResponseStatus GetStatus(ICertificateSource source);
    }
}
