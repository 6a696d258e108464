/*
 * Sends the Express1 RegisterCustomer SOAP call, defines the XML shape of its request and reply,
 * and logs the raw request and response of each call. During one Invoke the SOAP runtime calls the
 * three overrides in this order: GetWriterForMessage while the request is serialized,
 * GetWebResponse before the reply is fetched, and GetReaderForMessage while the reply is read. All
 * three share the single rawSoap held by the instance.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.CustomerService {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    // The Express1 customer service proxy and the message types that Express1RegistrationBase.cs names but no file
    // holds: only the operation it calls, the members it sets and reads. The Url is set by the caller.

    /// <remarks/>
    [DesignerCategory("code")]
    [WebServiceBinding(Name="CustomerServiceSoap", Namespace="http://www.express1.com/2011/08")]
    public class CustomerService : SoapHttpClientProtocol {

        /// <summary>
        /// Stays null when the caller passes null, and every log call below checks it first, so a
        /// null entry only turns logging off.
        /// </summary>
        private readonly Selteza.Shared.Net.ApiLogEntry logEntry;

        /// <summary>
        /// Created with the proxy and reused by every call on this instance, so it holds what the
        /// latest call captured.
        /// </summary>
        private readonly Selteza.Shared.Net.RawSoap rawSoap = new Selteza.Shared.Net.RawSoap();

        /// <summary>A proxy that hands the raw SOAP of each call to the log entry (none when it is null).</summary>
        public CustomerService(Selteza.Shared.Net.ApiLogEntry logEntry) {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// Runs while the request envelope is being serialized, before any reply exists. The
        /// message goes to rawSoap first, and the writer is still the base class's, so
        /// serialization itself is left to the base.
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize) {
            rawSoap.SetRawSoapRequest(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            // This point is reached after the request has been written, so the captured request is
            // logged here. If either check fails, logging is skipped instead of passing null on.
            if (logEntry != null && rawSoap.RawSoapRequest != null) {
                logEntry.LogRequest(rawSoap.RawSoapRequest);
            }
            // If the base call throws, the request is already logged but GetReaderForMessage never
            // runs, so no response is logged for that call.
            return base.GetWebResponse(request);
        }

        protected override System.Xml.XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize) {
            // The reply goes to rawSoap before the base reader is created, so the log receives the
            // response before XmlSerializer reads it.
            rawSoap.SetRawSoapResponse(message);
            if (logEntry != null && rawSoap.RawSoapResponse != null) {
                logEntry.LogResponse(rawSoap.RawSoapResponse);
            }
            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <remarks/>
        [SoapDocumentMethod("http://www.express1.com/2011/08/RegisterCustomer", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("RegisterCustomerResult")]
        public CustomerCredentials RegisterCustomer(string clientVersion, string authToken, CustomerRegistrationData registrationData) {
            // Invoke writes the three arguments, in this order, as children of the wrapped
            // RegisterCustomer element, posts them and returns the deserialized results. A SOAP
            // fault surfaces as an exception thrown here, so the cast below never sees it.
            object[] results = this.Invoke("RegisterCustomer", new object[] {clientVersion, authToken, registrationData});
            // In the wrapped style, results[0] holds the RegisterCustomerResult element. A reply
            // without that element gives null, which the cast passes through.
            return ((CustomerCredentials)(results[0]));
        }
    }

    /// <remarks/>
    [XmlType(Namespace="http://www.express1.com/2011/08")]
    public class CustomerRegistrationData {
        public string Email { get; set; }
        public string Phone { get; set; }
        public string ContactName { get; set; }
        public string CompanyName { get; set; }
        public AddressInfo MailingAddress { get; set; }
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// XmlSerializer writes PaymentType only when this flag is true. Left false, the element is
        /// omitted even though PaymentType defaults to CreditCard.
        /// </summary>
        [XmlIgnore]
        public bool PaymentTypeSpecified { get; set; }
        public CreditCardInfo CreditCard { get; set; }
        public SecurityInfo SecurityInfo { get; set; }
        public bool TermsAccepted { get; set; }
        /// <summary>
        /// The same rule applies to TermsAccepted: if TermsAccepted is true but this flag is false,
        /// no TermsAccepted element is sent at all.
        /// </summary>
        [XmlIgnore]
        public bool TermsAcceptedSpecified { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="http://www.express1.com/2011/08")]
    public class AddressInfo {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="http://www.express1.com/2011/08")]
    public enum PaymentType {
        /// <summary>
        /// This is the only member and has value 0, so it is also the default of every PaymentType
        /// field. It is written to the XML as the text CreditCard.
        /// </summary>
        CreditCard,
    }

    /// <remarks/>
    [XmlType(Namespace="http://www.express1.com/2011/08")]
    public class CreditCardInfo {
        public CreditCardTypeEnum CardType { get; set; }
        /// <summary>
        /// CardType is sent only when this flag is true, so a card whose flag is left false goes
        /// out without a type.
        /// </summary>
        [XmlIgnore]
        public bool CardTypeSpecified { get; set; }
        public string CardNumber { get; set; }
        public string NameOnCard { get; set; }
        public string ExpirationMonth { get; set; }
        public string ExpirationYear { get; set; }
        public AddressInfo BillingAddress { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="http://www.express1.com/2011/08")]
    public class SecurityInfo {
        public string RemoteIPAddress { get; set; }
        public string SessionID { get; set; }
        public string UserAgent { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="http://www.express1.com/2011/08")]
    public class CustomerCredentials {
        /// <summary>
        /// Both members are filled from child elements of the reply, and any element the reply
        /// lacks leaves its member null.
        /// </summary>
        public string AccountID { get; set; }
        public string PassPhrase { get; set; }
    }
}
