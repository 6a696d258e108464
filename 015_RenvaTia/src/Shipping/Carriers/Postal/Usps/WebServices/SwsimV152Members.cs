/*
 * Adds logging and a content-type check to the SwsimV152 SOAP proxy through hooks of
 * SoapHttpClientProtocol. For each call the base class asks GetWriterForMessage for a writer while
 * sending, then GetWebResponse for the reply, then GetReaderForMessage for a reader. The rawSoap
 * field carries the captured request and response between those steps, and logEntry, when set,
 * receives both.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Web.Services.Protocols;

    // The members of the generated SwsimV152 proxy that none of its pieces holds: among them the constructor that
    // takes the API log entry, and the raw-SOAP logging and not-SOAP check its sibling versions (SwsimV39, SwsimV135) have.
    public partial class SwsimV152 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }

        /// <summary>A proxy that hands the raw SOAP of each call to the log entry (none when it is null).</summary>
        public SwsimV152(Selteza.Shared.Net.ApiLogEntry logEntry) : this() {
            this.logEntry = logEntry;
        }

        protected override System.Xml.XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize) {
            // Capturing here, while the request body is written, is what lets GetWebResponse find
            // RawSoapRequest already set when it logs.
            rawSoap.SetRawSoapRequest(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            if (logEntry != null && rawSoap.RawSoapRequest != null) {
                logEntry.LogRequest(rawSoap.RawSoapRequest);
            }
            System.Net.WebResponse response = base.GetWebResponse(request);
            // A reply that is not SOAP, such as an HTML error page, becomes an exception here
            // before the base class tries to parse it.
            if (!IsSoap(response.ContentType)) {
                RaiseInvalidSoapException(response);
            }
            return response;
        }

        protected override System.Xml.XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize) {
            // The response is captured and logged before the base class hands out its reader, so
            // the log already holds the reply if reading it later fails.
            rawSoap.SetRawSoapResponse(message);
            if (logEntry != null && rawSoap.RawSoapResponse != null) {
                logEntry.LogResponse(rawSoap.RawSoapResponse);
            }
            return base.GetReaderForMessage(message, bufferSize);
        }

        private bool IsSoap(string contentType) {
            // Accepts content types that begin with text/xml or application/soap, ignoring case,
            // so text/xml; charset=utf-8 passes and text/html fails.
            return contentType.StartsWith("text/xml", System.StringComparison.InvariantCultureIgnoreCase)
                || contentType.StartsWith("application/soap", System.StringComparison.OrdinalIgnoreCase);
        }

        private void RaiseInvalidSoapException(System.Net.WebResponse response) {
            using (System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream())) {
                string content = reader.ReadToEnd();
                // A response that is not HTTP keeps these defaults in the exception: status OK and
                // an empty description.
                System.Net.HttpStatusCode statusCode = System.Net.HttpStatusCode.OK;
                string statusDescription = "";
                if (response is System.Net.HttpWebResponse httpResponse) {
                    statusCode = httpResponse.StatusCode;
                    statusDescription = httpResponse.StatusDescription;
                }
                throw new Selteza.Shared.Net.InvalidSoapResponseException(statusCode, statusDescription, content);
            }
        }
    }
}
