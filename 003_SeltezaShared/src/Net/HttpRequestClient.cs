namespace Selteza.Shared.Net
{
    /// <summary>
    /// Hands out new web requests that post their variables (the Tango shipment update, the InsureShip calls);
    /// the caller sets the address and variables
    /// </summary>
    public interface HttpRequestClient
    {
        /// <summary>
        /// A new posting request (the Tango shipment update's name)
        /// </summary>
        HttpRequest2 CreateUpdateShipmentRequest();

        /// <summary>
        /// A new posting request (the InsureShip client's name)
        /// </summary>
        HttpRequest2 GetHttpTextPostRequestSubmitter();

        /// <summary>
        /// A new request that posts the text as the given content type
        /// </summary>
        HttpRequest2 GetHttpTextPostRequestSubmitter(string text, string contentType);
    }

    /// <summary>
    /// The HttpRequestClient the container hands out
    /// </summary>
    public class HttpClientService : HttpRequestClient
    {
        /// <summary>
        /// A new posting request
        /// </summary>
        public HttpRequest2 CreateUpdateShipmentRequest() => new HttpRequest2 { Verb = HttpVerb.Post };

        /// <summary>
        /// A new posting request
        /// </summary>
        public HttpRequest2 GetHttpTextPostRequestSubmitter() => CreateUpdateShipmentRequest();

        /// <summary>
        /// A new request that posts the text as the given content type
        /// </summary>
        public HttpRequest2 GetHttpTextPostRequestSubmitter(string text, string contentType) =>
            new HttpRequest2 { Verb = HttpVerb.Post, Text = text, ContentType = contentType };
    }
}
