/*
 * Describes an HTTP request: verb, timeout, redirects, credentials, headers, body and accepted
 * status codes. It runs the request through Execute or ExecuteAsync, both yielding an
 * IHttpResponse.
 */
using System;
using System.Net;
using System.Threading.Tasks;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Settings and execution of an HTTP request
    /// </summary>
    public interface IHttpRequestSettings
    {
        bool AllowAutoRedirect { get; set; }

        string Accept { get; set; }

        bool KeepAlive { get; set; }

        WebHeaderCollection Headers { get; }

        bool PreAuthenticate { get; set; }

        TimeSpan Timeout { get; set; }

        HttpVerb Verb { get; set; }

        bool UseDefaultCredentials { get; set; }

        /// <summary>
        /// Subscribers receive ResponseEventArgs through the ResponseEventHandler delegate.
        /// </summary>
        event ResponseEventHandler AddEventHandler;

        /// <summary>
        /// Because of params, callers may pass any number of codes, including none.
        /// </summary>
        void SetAcceptedStatusCodes(params HttpStatusCode[] statusCodes);

        byte[] GetBody();

        IHttpResponse Execute();

        Task<IHttpResponse> ExecuteAsync();

        Uri RequestUri();

        long ContentLength { get; set; }
    }
}
