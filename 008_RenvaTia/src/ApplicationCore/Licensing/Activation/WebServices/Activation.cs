namespace RenvaTia.ApplicationCore.Licensing.Activation.WebServices
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    // The activation service's proxy, which InsurancePolicyProvider and ActivationClient name but the program does not
    // hold. Only the operation they call; the caller sets the Url (the environment's ActivationUrl).

    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ActivationSoap")]
    public class Activation : SoapHttpClientProtocol
    {
        private readonly Selteza.Shared.Net.ApiLogEntry logEntry;

        private readonly Selteza.Shared.Net.RawSoap rawSoap = new Selteza.Shared.Net.RawSoap();

        public Activation(Selteza.Shared.Net.ApiLogEntry logEntry)
        {
            this.logEntry = logEntry;
        }

        protected override System.Xml.XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            rawSoap.SetRawSoapRequest(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request)
        {
            if (logEntry != null && rawSoap.RawSoapRequest != null)
            {
                logEntry.LogRequest(rawSoap.RawSoapRequest);
            }
            return base.GetWebResponse(request);
        }

        protected override System.Xml.XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize)
        {
            rawSoap.SetRawSoapResponse(message);
            if (logEntry != null && rawSoap.RawSoapResponse != null)
            {
                logEntry.LogResponse(rawSoap.RawSoapResponse);
            }
            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <summary>
        /// The licence of the customer with the given account
        /// </summary>
        [SoapDocumentMethod(Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public CustomerLicenseInfoV1 GetCustomerLicenseInfo(string email, string password)
        {
            object[] results = Invoke("GetCustomerLicenseInfo", new object[] { email, password });
            return (CustomerLicenseInfoV1) results[0];
        }
    }

    /// <summary>
    /// The activation service's answer: the customer's licence
    /// </summary>
    public class CustomerLicenseInfoV1
    {
        /// <summary>
        /// The customer's licence key
        /// </summary>
        public string Key { get; set; }
    }
}
