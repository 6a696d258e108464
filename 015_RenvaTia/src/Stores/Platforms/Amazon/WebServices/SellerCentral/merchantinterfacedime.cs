namespace RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MerchantInterface", Namespace="http://www.amazon.com/merchants/merchant-interface/")]
    public class merchantinterfacedime : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Instance to log APIs requests to
        /// </summary>
        private Selteza.Shared.Net.IApiLogEntry logEntry;
        
        /// <summary>
        /// Only log on magic keys
        /// </summary>
        private bool onlyLogOnMagicKeys;
        
        private System.Threading.SendOrPostCallback getDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentInterfaceConformanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback postDocumentDownloadAckOperationCompleted;
        
        private System.Threading.SendOrPostCallback postDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback postDocumentInterfaceConformanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLastNDocumentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLastNPendingDocumentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentProcessingStatusOperationCompleted;

        private System.Threading.SendOrPostCallback getAllPendingDocumentInfoOperationCompleted;

        private System.Threading.SendOrPostCallback getDocumentInfoInterfaceConformanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLastNDocumentProcessingStatusesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <summary>
        /// Holds the raw request/response soap
        /// </summary>
        private Selteza.Shared.Net.RawSoap rawSoap = new Selteza.Shared.Net.RawSoap();

        /// <summary>
        /// Public constructor that takes a logEntry for logging
        /// </summary>
        public merchantinterfacedime(Selteza.Shared.Net.IApiLogEntry logEntry) : 
                this() {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// Get/Set to only log on magic keys
        /// </summary>
        public bool OnlyLogOnMagicKeys
        {
            get
            {
                return this.onlyLogOnMagicKeys;
            }

            set
            {
                onlyLogOnMagicKeys = value;
            }
        }

        /// <summary>
        /// Raw SOAP data
        /// </summary>
        public Selteza.Shared.Net.RawSoap RawSoap
        {
            get
            {
                return this.rawSoap;
            }
        }

        /// <summary>
        /// The log entry being used to log API requests
        /// </summary>
        public Selteza.Shared.Net.IApiLogEntry ApiLogEntry
        {
            get
            {
                return logEntry;
            }
        }

        /// <summary>
        /// Saves the raw xml request being sent to the API
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            // Raw Soap is just used to get the raw request/response soap
            rawSoap.SaveRequest(message);

            return base.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// Logs the raw xml request and makes sure the response is soap
        /// </summary>
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request)
        {
            if (this.logEntry != null && rawSoap.GetRequestXml() != null)
            {
                if (RenvaTia.ApplicationCore.MagicKeys.AreDown() || !this.OnlyLogOnMagicKeys)
                {
                    logEntry.LogRequest(rawSoap.GetRequestXml());
                }
            }

            System.Net.WebResponse response = base.GetWebResponse(request);

            if (!IsSoap(response.ContentType))
            {
                this.RaiseInvalidSoapException(response);
            }

            return response;
        }

        /// <summary>
        /// Saves and logs the raw xml response being sent back from the API
        /// </summary>
        protected override System.Xml.XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            // Raw Soap is just used to get the raw request/response soap
            rawSoap.SaveResponse(message);

            // Log the raw response
            if (this.logEntry != null && rawSoap.GetResponseXml() != null)
            {
                if (RenvaTia.ApplicationCore.MagicKeys.AreDown() || !this.OnlyLogOnMagicKeys)
                {
                    logEntry.LogResponse(rawSoap.GetResponseXml());
                }
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <summary>
        /// Determines if the response is soap
        /// </summary>
        private bool IsSoap(string contentType)
        {
            return contentType.StartsWith("text/xml", System.StringComparison.InvariantCultureIgnoreCase) ||
                   contentType.StartsWith("application/soap+xml", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Throws an invalid soap exception
        /// </summary>
        private void RaiseInvalidSoapException(System.Net.WebResponse response)
        {
            using (System.IO.Stream str = response.GetResponseStream())
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(str))
                {
                    string response_text = reader.ReadToEnd();

                    System.Net.HttpStatusCode code = System.Net.HttpStatusCode.OK;
                    string statusDescription = "";

                    if (response is System.Net.HttpWebResponse)
                    {
                        System.Net.HttpWebResponse errorResponse = (System.Net.HttpWebResponse)response;
                        code = errorResponse.StatusCode;
                        statusDescription = errorResponse.StatusDescription;
                    }

                    throw new Selteza.Shared.Net.InvalidSoapException(code, statusDescription, response_text);
                }
            }
        }

        /// <remarks/>
        public merchantinterfacedime() {
            this.Url = "http://merchant-api.amazon.com/gateway/merchant-interface-dime/";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event getDocumentCompletedEventHandler getDocumentCompleted;
        
        /// <remarks/>
        public event getDocumentInterfaceConformanceCompletedEventHandler getDocumentInterfaceConformanceCompleted;
        
        /// <remarks/>
        public event postDocumentDownloadAckCompletedEventHandler postDocumentDownloadAckCompleted;
        
        /// <remarks/>
        public event postDocumentCompletedEventHandler postDocumentCompleted;
        
        /// <remarks/>
        public event postDocumentInterfaceConformanceCompletedEventHandler postDocumentInterfaceConformanceCompleted;
        
        /// <remarks/>
        public event getLastNDocumentInfoCompletedEventHandler getLastNDocumentInfoCompleted;
        
        /// <remarks/>
        public event getLastNPendingDocumentInfoCompletedEventHandler getLastNPendingDocumentInfoCompleted;
        
        /// <remarks/>
        public event getDocumentProcessingStatusCompletedEventHandler getDocumentProcessingStatusCompleted;

        /// <remarks/>
        public event getAllPendingDocumentInfoCompletedEventHandler getAllPendingDocumentInfoCompleted;

        /// <remarks/>
        public event getDocumentInfoInterfaceConformanceCompletedEventHandler getDocumentInfoInterfaceConformanceCompleted;
        
        /// <remarks/>
        public event getLastNDocumentProcessingStatusesCompletedEventHandler getLastNDocumentProcessingStatusesCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocument" +
            "#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7TG9yZy9pZG9veC93YXNwL3R5" +
            "cGVzL1Jlc3BvbnNlTWVzc2FnZUF0dGFjaG1lbnQ7KUxqYXZhL2xhbmcvU3RyaW5nOw==", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("string_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public string getDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string documentIdentifier, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] out RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.ReferencedBinary doc) {
            object[] results = this.Invoke("getDocument", new object[] {
                        merchant,
                        documentIdentifier});
            doc = ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.ReferencedBinary)(results[1]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getDocumentAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string documentIdentifier) {
            this.getDocumentAsync(merchant, documentIdentifier, null);
        }
        
        /// <remarks/>
        public void getDocumentAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string documentIdentifier, object userState) {
            if ((this.getDocumentOperationCompleted == null)) {
                this.getDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentOperationCompleted);
            }
            this.InvokeAsync("getDocument", new object[] {
                        merchant,
                        documentIdentifier}, this.getDocumentOperationCompleted, userState);
        }
        
        private void OngetDocumentOperationCompleted(object arg) {
            if ((this.getDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentCompleted(this, new getDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocumentInte" +
            "rfaceConformance#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFu" +
            "Zy9TdHJpbmc7TG9yZy9pZG9veC93YXNwL3R5cGVzL1Jlc3BvbnNlTWVzc2FnZUF0dGFjaG1l" +
            "bnQ7KUxqYXZhL2xhbmcvU3RyaW5nOw==", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("string_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public string getDocumentInterfaceConformance([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string documentIdentifier, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] out RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.ReferencedBinary doc) {
            object[] results = this.Invoke("getDocumentInterfaceConformance", new object[] {
                        merchant,
                        documentIdentifier});
            doc = ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.ReferencedBinary)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getDocumentInterfaceConformanceAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string documentIdentifier) {
            this.getDocumentInterfaceConformanceAsync(merchant, documentIdentifier, null);
        }
        
        /// <remarks/>
        public void getDocumentInterfaceConformanceAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string documentIdentifier, object userState) {
            if ((this.getDocumentInterfaceConformanceOperationCompleted == null)) {
                this.getDocumentInterfaceConformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentInterfaceConformanceOperationCompleted);
            }
            this.InvokeAsync("getDocumentInterfaceConformance", new object[] {
                        merchant,
                        documentIdentifier}, this.getDocumentInterfaceConformanceOperationCompleted, userState);
        }
        
        private void OngetDocumentInterfaceConformanceOperationCompleted(object arg) {
            if ((this.getDocumentInterfaceConformanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentInterfaceConformanceCompleted(this, new getDocumentInterfaceConformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#postDocumentDow" +
            "nloadAck#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7W0xqYXZhL2xhbmcv" +
            "U3RyaW5nOylbTHdhc3BjU2VydmVyL0FteklTQS9Eb2N1bWVudERvd25sb2FkQWNrU3RhdHVzOw=" +
            "=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfDocumentDownloadAckStatus_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.DocumentDownloadAckStatus[] postDocumentDownloadAck([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://systinet.com/wsdl/java/lang/")] string[] documentIdentifierArray) {
            object[] results = this.Invoke("postDocumentDownloadAck", new object[] {
                        merchant,
                        documentIdentifierArray});
            return ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.DocumentDownloadAckStatus[])(results[0]));
        }
        
        /// <remarks/>
        public void postDocumentDownloadAckAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string[] documentIdentifierArray) {
            this.postDocumentDownloadAckAsync(merchant, documentIdentifierArray, null);
        }
        
        /// <remarks/>
        public void postDocumentDownloadAckAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string[] documentIdentifierArray, object userState) {
            if ((this.postDocumentDownloadAckOperationCompleted == null)) {
                this.postDocumentDownloadAckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpostDocumentDownloadAckOperationCompleted);
            }
            this.InvokeAsync("postDocumentDownloadAck", new object[] {
                        merchant,
                        documentIdentifierArray}, this.postDocumentDownloadAckOperationCompleted, userState);
        }
        
        private void OnpostDocumentDownloadAckOperationCompleted(object arg) {
            if ((this.postDocumentDownloadAckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.postDocumentDownloadAckCompleted(this, new postDocumentDownloadAckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#postDocument#" +
            "KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7TG9y" +
            "Zy9pZG9veC93YXNwL3R5cGVzL1JlcXVlc3RNZXNzYWdlQXR0YWNobWVudDspTHdhc3BjU2VydmVy" +
            "L0FteklTQS9Eb2N1bWVudFN1Ym1pc3Npb25SZXNwb25zZTs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DocumentSubmissionResponse_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.DocumentSubmissionResponse postDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.ReferencedBinary doc) {
            object[] results = this.Invoke("postDocument", new object[] {
                        merchant,
                        messageType,
                        doc});
            return ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.DocumentSubmissionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void postDocumentAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType, RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.ReferencedBinary doc) {
            this.postDocumentAsync(merchant, messageType, doc, null);
        }
        
        /// <remarks/>
        public void postDocumentAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType, RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.ReferencedBinary doc, object userState) {
            if ((this.postDocumentOperationCompleted == null)) {
                this.postDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpostDocumentOperationCompleted);
            }
            this.InvokeAsync("postDocument", new object[] {
                        merchant,
                        messageType,
                        doc}, this.postDocumentOperationCompleted, userState);
        }
        
        private void OnpostDocumentOperationCompleted(object arg) {
            if ((this.postDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.postDocumentCompleted(this, new postDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#postDocumentInt" +
            "erfaceConformance#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFu" +
            "Zy9TdHJpbmc7TG9yZy9pZG9veC93YXNwL3R5cGVzL1JlcXVlc3RNZXNzYWdlQXR0YWNobWVu" +
            "dDspTHdhc3BjU2VydmVyL0FteklTQS9Eb2N1bWVudFN1Ym1pc3Npb25SZXNwb25zZTs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DocumentSubmissionResponse_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.DocumentSubmissionResponse postDocumentInterfaceConformance([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.ReferencedBinary doc) {
            object[] results = this.Invoke("postDocumentInterfaceConformance", new object[] {
                        merchant,
                        messageType,
                        doc});
            return ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.DocumentSubmissionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void postDocumentInterfaceConformanceAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType, RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.ReferencedBinary doc) {
            this.postDocumentInterfaceConformanceAsync(merchant, messageType, doc, null);
        }
        
        /// <remarks/>
        public void postDocumentInterfaceConformanceAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType, RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.ReferencedBinary doc, object userState) {
            if ((this.postDocumentInterfaceConformanceOperationCompleted == null)) {
                this.postDocumentInterfaceConformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpostDocumentInterfaceConformanceOperationCompleted);
            }
            this.InvokeAsync("postDocumentInterfaceConformance", new object[] {
                        merchant,
                        messageType,
                        doc}, this.postDocumentInterfaceConformanceOperationCompleted, userState);
        }
        
        private void OnpostDocumentInterfaceConformanceOperationCompleted(object arg) {
            if ((this.postDocumentInterfaceConformanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.postDocumentInterfaceConformanceCompleted(this, new postDocumentInterfaceConformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getLastNDocumentI" +
            "nfo#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7" +
            "SSlbTHdhc3BjU2VydmVyL0FteklTQS9NZXJjaGFudERvY3VtZW50SW5mbzs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.MerchantDocumentInfo[] getLastNDocumentInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] int howMany) {
            object[] results = this.Invoke("getLastNDocumentInfo", new object[] {
                        merchant,
                        messageType,
                        howMany});
            return ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.MerchantDocumentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getLastNDocumentInfoAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType, int howMany) {
            this.getLastNDocumentInfoAsync(merchant, messageType, howMany, null);
        }
        
        /// <remarks/>
        public void getLastNDocumentInfoAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType, int howMany, object userState) {
            if ((this.getLastNDocumentInfoOperationCompleted == null)) {
                this.getLastNDocumentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLastNDocumentInfoOperationCompleted);
            }
            this.InvokeAsync("getLastNDocumentInfo", new object[] {
                        merchant,
                        messageType,
                        howMany}, this.getLastNDocumentInfoOperationCompleted, userState);
        }
        
        private void OngetLastNDocumentInfoOperationCompleted(object arg) {
            if ((this.getLastNDocumentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLastNDocumentInfoCompleted(this, new getLastNDocumentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getLastNPendingD" +
            "ocumentInfo#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9T" +
            "dHJpbmc7SSlbTHdhc3BjU2VydmVyL0FteklTQS9NZXJjaGFudERvY3VtZW50SW5mbzs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.MerchantDocumentInfo[] getLastNPendingDocumentInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] int howMany) {
            object[] results = this.Invoke("getLastNPendingDocumentInfo", new object[] {
                        merchant,
                        messageType,
                        howMany});
            return ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.MerchantDocumentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getLastNPendingDocumentInfoAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType, int howMany) {
            this.getLastNPendingDocumentInfoAsync(merchant, messageType, howMany, null);
        }
        
        /// <remarks/>
        public void getLastNPendingDocumentInfoAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType, int howMany, object userState) {
            if ((this.getLastNPendingDocumentInfoOperationCompleted == null)) {
                this.getLastNPendingDocumentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLastNPendingDocumentInfoOperationCompleted);
            }
            this.InvokeAsync("getLastNPendingDocumentInfo", new object[] {
                        merchant,
                        messageType,
                        howMany}, this.getLastNPendingDocumentInfoOperationCompleted, userState);
        }
        
        private void OngetLastNPendingDocumentInfoOperationCompleted(object arg) {
            if ((this.getLastNPendingDocumentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLastNPendingDocumentInfoCompleted(this, new getLastNPendingDocumentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocumentProces" +
            "singStatus#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7SilMd2FzcGNTZXJ2" +
            "ZXIvQW16SVNBL0RvY3VtZW50UHJvY2Vzc2luZ0luZm87", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DocumentProcessingInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.DocumentProcessingInfo getDocumentProcessingStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] long documentTransactionIdentifier) {
            object[] results = this.Invoke("getDocumentProcessingStatus", new object[] {
                        merchant,
                        documentTransactionIdentifier});
            return ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.DocumentProcessingInfo)(results[0]));
        }

        /// <remarks/>
        public void getDocumentProcessingStatusAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, long documentTransactionIdentifier) {
            this.getDocumentProcessingStatusAsync(merchant, documentTransactionIdentifier, null);
        }
        
        /// <remarks/>
        public void getDocumentProcessingStatusAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, long documentTransactionIdentifier, object userState) {
            if ((this.getDocumentProcessingStatusOperationCompleted == null)) {
                this.getDocumentProcessingStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentProcessingStatusOperationCompleted);
            }
            this.InvokeAsync("getDocumentProcessingStatus", new object[] {
                        merchant,
                        documentTransactionIdentifier}, this.getDocumentProcessingStatusOperationCompleted, userState);
        }
        
        private void OngetDocumentProcessingStatusOperationCompleted(object arg) {
            if ((this.getDocumentProcessingStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentProcessingStatusCompleted(this, new getDocumentProcessingStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getAllPendingDoc" +
            "umentInfo#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9T" +
            "dHJpbmc7KVtMd2FzcGNTZXJ2ZXIvQW16SVNBL01lcmNoYW50RG9jdW1lbnRJbmZvOw==", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.MerchantDocumentInfo[] getAllPendingDocumentInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType) {
            object[] results = this.Invoke("getAllPendingDocumentInfo", new object[] {
                        merchant,
                        messageType});
            return ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.MerchantDocumentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllPendingDocumentInfoAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType) {
            this.getAllPendingDocumentInfoAsync(merchant, messageType, null);
        }
        
        /// <remarks/>
        public void getAllPendingDocumentInfoAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType, object userState) {
            if ((this.getAllPendingDocumentInfoOperationCompleted == null)) {
                this.getAllPendingDocumentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPendingDocumentInfoOperationCompleted);
            }
            this.InvokeAsync("getAllPendingDocumentInfo", new object[] {
                        merchant,
                        messageType}, this.getAllPendingDocumentInfoOperationCompleted, userState);
        }
        
        private void OngetAllPendingDocumentInfoOperationCompleted(object arg) {
            if ((this.getAllPendingDocumentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllPendingDocumentInfoCompleted(this, new getAllPendingDocumentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocumentInfoI" +
            "nterfaceConformance#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFu" +
            "Zy9TdHJpbmc7KVtMd2FzcGNTZXJ2ZXIvQW16SVNBL01lcmNoYW50RG9jdW1lbnRJbmZvOw==", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        public RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.MerchantDocumentInfo[] getDocumentInfoInterfaceConformance([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType) {
            object[] results = this.Invoke("getDocumentInfoInterfaceConformance", new object[] {
                        merchant,
                        messageType});
            return ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.MerchantDocumentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getDocumentInfoInterfaceConformanceAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType) {
            this.getDocumentInfoInterfaceConformanceAsync(merchant, messageType, null);
        }
        
        /// <remarks/>
        public void getDocumentInfoInterfaceConformanceAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, string messageType, object userState) {
            if ((this.getDocumentInfoInterfaceConformanceOperationCompleted == null)) {
                this.getDocumentInfoInterfaceConformanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDocumentInfoInterfaceConformanceOperationCompleted);
            }
            this.InvokeAsync("getDocumentInfoInterfaceConformance", new object[] {
                        merchant,
                        messageType}, this.getDocumentInfoInterfaceConformanceOperationCompleted, userState);
        }
        
        private void OngetDocumentInfoInterfaceConformanceOperationCompleted(object arg) {
            if ((this.getDocumentInfoInterfaceConformanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDocumentInfoInterfaceConformanceCompleted(this, new getDocumentInfoInterfaceConformanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getLastNDocumen" +
            "tProcessingStatuses#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7SUxqYXZh" +
            "L2xhbmcvU3RyaW5nOylbTHdhc3BjU2VydmVyL0FteklTQS9TdW1tYXJ5SW5mbzs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfSummaryInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.SummaryInfo[] getLastNDocumentProcessingStatuses([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] int numberOfStatuses, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string uploadType) {
            object[] results = this.Invoke("getLastNDocumentProcessingStatuses", new object[] {
                        merchant,
                        numberOfStatuses,
                        uploadType});
            return ((RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.SummaryInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getLastNDocumentProcessingStatusesAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, int numberOfStatuses, string uploadType) {
            this.getLastNDocumentProcessingStatusesAsync(merchant, numberOfStatuses, uploadType, null);
        }
        
        /// <remarks/>
        public void getLastNDocumentProcessingStatusesAsync(RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral.Merchant merchant, int numberOfStatuses, string uploadType, object userState) {
            if ((this.getLastNDocumentProcessingStatusesOperationCompleted == null)) {
                this.getLastNDocumentProcessingStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLastNDocumentProcessingStatusesOperationCompleted);
            }
            this.InvokeAsync("getLastNDocumentProcessingStatuses", new object[] {
                        merchant,
                        numberOfStatuses,
                        uploadType}, this.getLastNDocumentProcessingStatusesOperationCompleted, userState);
        }
        
        private void OngetLastNDocumentProcessingStatusesOperationCompleted(object arg) {
            if ((this.getLastNDocumentProcessingStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLastNDocumentProcessingStatusesCompleted(this, new getLastNDocumentProcessingStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        /// <summary>
        /// Determines if the WebService is a Local File System Web Service
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
