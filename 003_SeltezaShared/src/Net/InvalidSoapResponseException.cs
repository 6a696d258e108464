using System;
using System.Net;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// A service answered a SOAP call with something that is not SOAP (an HTML error page, say)
    /// </summary>
    public class InvalidSoapResponseException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InvalidSoapResponseException(HttpStatusCode statusCode, string statusDescription, string responseText)
            : base($"The service returned a response that is not SOAP ({(int) statusCode} {statusDescription}).")
        {
            StatusCode = statusCode;
            StatusDescription = statusDescription;
            ResponseText = responseText;
        }

        /// <summary>
        /// HTTP status of the response
        /// </summary>
        public HttpStatusCode StatusCode { get; }

        /// <summary>
        /// HTTP status description of the response
        /// </summary>
        public string StatusDescription { get; }

        /// <summary>
        /// The body of the response
        /// </summary>
        public string ResponseText { get; }
    }
}
