using System;
using System.Net;
using log4net;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// The HTTP status with which a server answered a request
    /// </summary>
    public enum HttpResponseStatusCode
    {
        /// <summary>
        /// No answer came (the server could not be reached)
        /// </summary>
        None = 0,

        /// <summary>
        /// The server answered the request with success
        /// </summary>
        OK = 200
    }

    /// <summary>
    /// Requests an address through a web client and tells the status the server answers with
    /// </summary>
    public class HttpRequestSubmitter
    {
        static readonly ILog log = LogManager.GetLogger(typeof(HttpRequestSubmitter));

        readonly Uri uri;
        readonly IWebClient webClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public HttpRequestSubmitter(Uri uri, IWebClient webClient)
        {
            this.uri = uri;
            this.webClient = webClient;
        }

        /// <summary>
        /// Requests the address and hands back the status of the server's answer (None when no answer came);
        /// when logFailure is set, a request that does not succeed is logged with its reason
        /// </summary>
        public HttpResponseStatusCode GetResponse(bool logFailure)
        {
            try
            {
                using (HttpWebResponse response = (HttpWebResponse) webClient.Submit((HttpWebRequest) WebRequest.Create(uri)))
                {
                    return (HttpResponseStatusCode) (int) response.StatusCode;
                }
            }
            catch (WebException ex)
            {
                if (logFailure)
                {
                    log.Warn("Request to " + uri + " failed.", ex);
                }

                using (HttpWebResponse response = ex.Response as HttpWebResponse)
                {
                    return response == null ? HttpResponseStatusCode.None : (HttpResponseStatusCode) (int) response.StatusCode;
                }
            }
        }
    }
}
