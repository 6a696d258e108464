/*
 * Builds request settings from raw bytes or from text plus a content type. CreateResponseHandler
 * yields client settings instead.
 */
namespace Selteza.Shared.Net
{
    /// <summary>
    /// Creates requests
    /// </summary>
    public interface IRequestFactory
    {
        IHttpRequestSettings CreateFromBytes(byte[] content);

        IHttpRequestSettings CreateFromText(string content, string contentType);

        IHttpClientSettings CreateResponseHandler();
    }
}
