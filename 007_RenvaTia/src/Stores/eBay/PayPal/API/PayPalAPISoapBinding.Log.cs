// The rest of the PayPal proxy that the program's PayPal client (PayPalApiClient) calls: a binding that logs its SOAP
// messages to the given API log entry, and the GetBalance call (its request and response types were not shipped).
namespace RenvaTia.Stores.Platforms.PayPal.WebServices {

    public partial class PayPalAPISoapBinding {

        readonly Selteza.Shared.Net.ApiLogEntry logEntry;

        readonly Selteza.Shared.Net.RawSoap rawSoap = new Selteza.Shared.Net.RawSoap();

        /// <summary>
        /// A binding whose requests and responses are written to the log entry
        /// </summary>
        public PayPalAPISoapBinding(Selteza.Shared.Net.ApiLogEntry logEntry) : this() {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// Note the outgoing message, so it can be logged once sent
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            rawSoap.ReadOutgoingMessage(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// Log the request as it goes out
        /// </summary>
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            if (logEntry != null && rawSoap.GetRequestXml() != null) {
                logEntry.LogRequest(rawSoap.GetRequestXml());
            }

            return base.GetWebResponse(request);
        }

        /// <summary>
        /// Log the response before it is read
        /// </summary>
        protected override System.Xml.XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            rawSoap.ReadIncomingMessage(message);
            if (logEntry != null && rawSoap.GetResponseXml() != null) {
                logEntry.LogResponse(rawSoap.GetResponseXml());
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBalanceResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetBalanceResponseType GetBalance([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetBalanceReq GetBalanceReq) {
            object[] results = this.Invoke("GetBalance", new object[] {
                        GetBalanceReq});
            return ((GetBalanceResponseType)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetBalanceReq {

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetBalanceRequestType GetBalanceRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetBalanceRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public class GetBalanceResponseType : AbstractResponseType {
    }
}
