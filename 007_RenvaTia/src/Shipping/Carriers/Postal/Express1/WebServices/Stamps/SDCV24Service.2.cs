/*
 * Adds optional request and response logging and a content-type check to the SOAP client.
 * GetWriterForMessage passes each outgoing message to rawSoap.a before serialization.
 * GetWebResponse runs after the request is sent: it logs rawSoap.a() when both that value and the
 * logger are non-null, then fetches the response and throws InvalidSoapResponseException if IsSoap
 * rejects its content type. GetReaderForMessage passes the incoming message to rawSoap.b and logs
 * rawSoap.b() before the base reader deserializes it. With no logger, only the content-type check
 * remains.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.Stamps
{
    public partial class SDCV24Service
    {
        /// <summary>
        /// Assigned in the internal constructor. Every logging path checks it for null first, so a
        /// null logger just means nothing is logged.
        /// </summary>
        private ApiLogger logEntry;

        /// <summary>
        /// Constructor
        /// </summary>
        internal SDCV24Service(ApiLogger logEntry) : this()
        {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// The log entry
        /// </summary>
        public ApiLogger ApiLogEntry
        {
            get { return logEntry; }
        }

        /// <summary>
        /// Log the requests
        /// </summary>
        protected override XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            rawSoap.a(message);

            return base.GetWriterForMessage(message, bufferSize);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // The request has been sent, we have begun to receive the response

            if (logEntry != null && rawSoap.a() != null)
            {
                logEntry.LogRequest(rawSoap.a());
            }

            WebResponse response = base.GetWebResponse(request);

            // A response whose content type starts with neither accepted prefix never reaches
            // GetReaderForMessage, because the exception thrown below replaces it.
            if (!this.IsSoap(response.ContentType))
            {
                this.RaiseInvalidSoapException(response);
            }

            return response;
        }

        /// <summary>
        /// Log the responses.
        /// </summary>
        protected override XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            rawSoap.b(message);

            if (logEntry != null && rawSoap.b() != null)
            {
                logEntry.LogResponse(rawSoap.b());
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        private bool IsSoap(string contentType)
        {
            return contentType.StartsWith(LookupTable.a("ᓝᓎᓡᓝᒘᓡᓖᓕ"), StringComparison.InvariantCultureIgnoreCase) ||
                contentType.StartsWith(LookupTable.a("ᓊᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᒘᓜᓘᓊᓙᒔᓡᓖᓕ"), StringComparison.OrdinalIgnoreCase);
        }

        private void RaiseInvalidSoapException(WebResponse response)
        {
            using (Stream stream = response.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    string rawResponse = reader.ReadToEnd();

                    // These defaults stay in place when the response is not an HttpWebResponse, so
                    // the exception still carries the raw body.
                    HttpStatusCode statusCode = HttpStatusCode.OK;
                    string statusDescription = LookupTable.a("");

                    // See if we can get them from an HttpWebResponse
                    HttpWebResponse httpWebResponse = response as HttpWebResponse;
                    if (httpWebResponse != null)
                    {
                        statusCode = httpWebResponse.StatusCode;
                        statusDescription = httpWebResponse.StatusDescription;
                    }

                    throw new InvalidSoapResponseException(statusCode, statusDescription, rawResponse);
                }
            }
        }
    }
}
