namespace RenvaTia.Stores.Platforms.Amazon.WebServices.SellerCentral
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="MerchantInterface", Namespace="http://www.amazon.com/merchants/merchant-interface/")]
    public partial class merchantinterfacedime : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        private ApiLogEntry logEntry;
        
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

        internal merchantinterfacedime(ApiLogEntry logEntry) : this()
        {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// Gets the log entry associated with this instance
        /// </summary>
        public ApiLogEntry ApiLogEntry => logEntry;

        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            // Preserver the raw request
            rawSoap.PreserveRequest(message);

            // Return the default implementation of GetWriterForMessage
            return base.GetWriterForMessage(message, bufferSize);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            if (logEntry != null && rawSoap.Request != null)
            {
                logEntry.LogRequest(rawSoap.Request);
            }

            // Execute the request
            WebResponse response = base.GetWebResponse(request);

            // Since GetReaderForMessage eats the original response stream created here, it can't be logged there if there was an error.
            // So we must raise it here.
            if (!IsSoap(response.ContentType))
            {
                RaiseInvalidSoapException(response);
            }

            return response;
        }

        /// <summary>
        /// Get a content stream that represents the SOAP response
        /// </summary>
        protected override System.Xml.XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            // Preserve the raw response
            rawSoap.PreserveResponse(message);

            if (logEntry != null && rawSoap.Response != null)
            {
                logEntry.LogResponse(rawSoap.Response);
            }

            // Return the default implementation of GetReaderForMessage
            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <summary>
        /// Indicates if the web service response was SOAP
        /// </summary>
        private bool IsSoap(string contentType)
        {
            // Ignore the charset of the result
            return contentType.StartsWith("text/xml", StringComparison.InvariantCultureIgnoreCase) ||
                contentType.StartsWith("application/soap+xml", StringComparison.OrdinalIgnoreCase);
        }

        private void RaiseInvalidSoapException(WebResponse response)
        {
            using (Stream stream = response.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    // This is here in order to capture the body of the HTML response that causes the SoapHeaderException
                    // or InvalidCastException (in some cases).  The issue is that each of them contains an InnerException
                    // that is of type XmlException, which doesn't include a reference to the HTML response.  So this has
                    // to be forwarded on to the ApiLogEntry instance in the distributor
                    string body = reader.ReadToEnd();

                    // Get the http status code to pass in
                    HttpStatusCode statusCode = HttpStatusCode.OK;
                    string statusDescription = "";
                    if (response is HttpWebResponse httpResponse)
                    {
                        statusCode = httpResponse.StatusCode;
                        statusDescription = httpResponse.StatusDescription;
                    }

                    throw new InvalidResponseSoapException(statusCode, statusDescription, body);
                }
            }
        }

        /// <remarks/>
        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocument#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7TG9yZy9pZG9veC93YXNwL3R5cGVzL1Jl" +
            "c3BvbnNlTWVzc2FnZUF0dGFjaG1lbnQ7KUxqYXZhL2xhbmcvU3RyaW5nOw==", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("string_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public string getDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string documentIdentifier, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] out ReferencedBinary doc) {
            object[] results = this.Invoke("getDocument", new object[] {
                        merchant,
                        documentIdentifier});
            doc = ((ReferencedBinary)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getDocumentAsync(Merchant merchant, string documentIdentifier) {
            this.getDocumentAsync(merchant, documentIdentifier, null);
        }
        
        /// <remarks/>
        public void getDocumentAsync(Merchant merchant, string documentIdentifier, object userState) {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocumentInterfaceConformance#KEx3YXNwY1NlcnZlci9B" +
            "bXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7TG9yZy9pZG9veC93YXNwL3R5cGVzL1Jlc3BvbnNlTWVzc2FnZUF0dGFjaG1lbnQ7KUxq" +
            "YXZhL2xhbmcvU3RyaW5nOw==", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("string_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public string getDocumentInterfaceConformance([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string documentIdentifier, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] out ReferencedBinary doc) {
            object[] results = this.Invoke("getDocumentInterfaceConformance", new object[] {
                        merchant,
                        documentIdentifier});
            doc = ((ReferencedBinary)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getDocumentInterfaceConformanceAsync(Merchant merchant, string documentIdentifier) {
            this.getDocumentInterfaceConformanceAsync(merchant, documentIdentifier, null);
        }
        
        /// <remarks/>
        public void getDocumentInterfaceConformanceAsync(Merchant merchant, string documentIdentifier, object userState) {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#postDocumentDownloadAck#KEx3YXNwY1NlcnZlci9BbXpJU0" +
            "EvTWVyY2hhbnQ7W0xqYXZhL2xhbmcvU3RyaW5nOylbTHdhc3BjU2VydmVyL0FteklTQS9Eb2N1bWVudERvd25sb2FkQWNrU3RhdHVzOw==", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("", Namespace="http://www.amazon.com/merchants/merchant-interface/", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfDocumentDownloadAckStatus_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public DocumentDownloadAckStatus[] postDocumentDownloadAck([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://systinet.com/wsdl/java/lang/", IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string[] documentIdentifierArray) {
            object[] results = this.Invoke("postDocumentDownloadAck", new object[] {
                        merchant,
                        documentIdentifierArray});
            return ((DocumentDownloadAckStatus[])(results[0]));
        }
        
        /// <remarks/>
        public void postDocumentDownloadAckAsync(Merchant merchant, string[] documentIdentifierArray) {
            this.postDocumentDownloadAckAsync(merchant, documentIdentifierArray, null);
        }
        
        /// <remarks/>
        public void postDocumentDownloadAckAsync(Merchant merchant, string[] documentIdentifierArray, object userState) {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#postDocument#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVy" +
            "Y2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7TG9yZy9pZG9veC93YXNwL3R5cGVzL1JlcXVlc3RNZXNzYWdlQXR0YWNobWVudDspTHdhc3BjU2VydmVy" +
            "L0FteklTQS9Eb2N1bWVudFN1Ym1pc3Npb25SZXNwb25zZTs=", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DocumentSubmissionResponse_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public DocumentSubmissionResponse postDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] ReferencedBinary doc) {
            object[] results = this.Invoke("postDocument", new object[] {
                        merchant,
                        messageType,
                        doc});
            return ((DocumentSubmissionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void postDocumentAsync(Merchant merchant, string messageType, ReferencedBinary doc) {
            this.postDocumentAsync(merchant, messageType, doc, null);
        }
        
        /// <remarks/>
        public void postDocumentAsync(Merchant merchant, string messageType, ReferencedBinary doc, object userState) {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#postDocumentInterfaceConformance#KEx3YXNwY1NlcnZl" +
            "ci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7TG9yZy9pZG9veC93YXNwL3R5cGVzL1JlcXVlc3RNZXNzYWdlQXR0YWNobWVudDsp" +
            "THdhc3BjU2VydmVyL0FteklTQS9Eb2N1bWVudFN1Ym1pc3Npb25SZXNwb25zZTs=", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DocumentSubmissionResponse_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public DocumentSubmissionResponse postDocumentInterfaceConformance([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] ReferencedBinary doc) {
            object[] results = this.Invoke("postDocumentInterfaceConformance", new object[] {
                        merchant,
                        messageType,
                        doc});
            return ((DocumentSubmissionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void postDocumentInterfaceConformanceAsync(Merchant merchant, string messageType, ReferencedBinary doc) {
            this.postDocumentInterfaceConformanceAsync(merchant, messageType, doc, null);
        }
        
        /// <remarks/>
        public void postDocumentInterfaceConformanceAsync(Merchant merchant, string messageType, ReferencedBinary doc, object userState) {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getLastNDocumentInfo#KEx3YXNwY1NlcnZlci9BbXpJ" +
            "U0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7SSlbTHdhc3BjU2VydmVyL0FteklTQS9NZXJjaGFudERvY3VtZW50SW5mbzs=", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("", Namespace="http://www.amazon.com/merchants/merchant-interface/", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public MerchantDocumentInfo[] getLastNDocumentInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] int howMany) {
            object[] results = this.Invoke("getLastNDocumentInfo", new object[] {
                        merchant,
                        messageType,
                        howMany});
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getLastNDocumentInfoAsync(Merchant merchant, string messageType, int howMany) {
            this.getLastNDocumentInfoAsync(merchant, messageType, howMany, null);
        }
        
        /// <remarks/>
        public void getLastNDocumentInfoAsync(Merchant merchant, string messageType, int howMany, object userState) {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getLastNPendingDocumentInfo#KEx3YXNwY1NlcnZlci9B" +
            "bXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7SSlbTHdhc3BjU2VydmVyL0FteklTQS9NZXJjaGFudERvY3VtZW50SW5mbzs=", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("", Namespace="http://www.amazon.com/merchants/merchant-interface/", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public MerchantDocumentInfo[] getLastNPendingDocumentInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] int howMany) {
            object[] results = this.Invoke("getLastNPendingDocumentInfo", new object[] {
                        merchant,
                        messageType,
                        howMany});
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getLastNPendingDocumentInfoAsync(Merchant merchant, string messageType, int howMany) {
            this.getLastNPendingDocumentInfoAsync(merchant, messageType, howMany, null);
        }
        
        /// <remarks/>
        public void getLastNPendingDocumentInfoAsync(Merchant merchant, string messageType, int howMany, object userState) {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocumentProcessingStatus#KEx3YXNwY1NlcnZlci9B" +
            "bXpJU0EvTWVyY2hhbnQ7SilMd2FzcGNTZXJ2ZXIvQW16SVNBL0RvY3VtZW50UHJvY2Vzc2luZ0luZm87", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DocumentProcessingInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public DocumentProcessingInfo getDocumentProcessingStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] long documentTransactionIdentifier) {
            object[] results = this.Invoke("getDocumentProcessingStatus", new object[] {
                        merchant,
                        documentTransactionIdentifier});
            return ((DocumentProcessingInfo)(results[0]));
        }
        
        /// <remarks/>
        public void getDocumentProcessingStatusAsync(Merchant merchant, long documentTransactionIdentifier) {
            this.getDocumentProcessingStatusAsync(merchant, documentTransactionIdentifier, null);
        }
        
        /// <remarks/>
        public void getDocumentProcessingStatusAsync(Merchant merchant, long documentTransactionIdentifier, object userState) {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getAllPendingDocumentInfo#KEx3YXNwY1NlcnZlci9B" +
            "bXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7KVtMd2FzcGNTZXJ2ZXIvQW16SVNBL01lcmNoYW50RG9jdW1lbnRJbmZvOw==", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("", Namespace="http://www.amazon.com/merchants/merchant-interface/", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public MerchantDocumentInfo[] getAllPendingDocumentInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType) {
            object[] results = this.Invoke("getAllPendingDocumentInfo", new object[] {
                        merchant,
                        messageType});
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllPendingDocumentInfoAsync(Merchant merchant, string messageType) {
            this.getAllPendingDocumentInfoAsync(merchant, messageType, null);
        }
        
        /// <remarks/>
        public void getAllPendingDocumentInfoAsync(Merchant merchant, string messageType, object userState) {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocumentInfoInterfaceConformance#KEx3YXNwY1NlcnZl" +
            "ci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7KVtMd2FzcGNTZXJ2ZXIvQW16SVNBL01lcmNoYW50RG9jdW1lbnRJbmZvOw==", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("", Namespace="http://www.amazon.com/merchants/merchant-interface/", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public MerchantDocumentInfo[] getDocumentInfoInterfaceConformance([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType) {
            object[] results = this.Invoke("getDocumentInfoInterfaceConformance", new object[] {
                        merchant,
                        messageType});
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getDocumentInfoInterfaceConformanceAsync(Merchant merchant, string messageType) {
            this.getDocumentInfoInterfaceConformanceAsync(merchant, messageType, null);
        }
        
        /// <remarks/>
        public void getDocumentInfoInterfaceConformanceAsync(Merchant merchant, string messageType, object userState) {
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
        [SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getLastNDocumentProcessingStatuses#KEx3YXNwY1NlcnZl" +
            "ci9BbXpJU0EvTWVyY2hhbnQ7SUxqYXZhL2xhbmcvU3RyaW5nOylbTHdhc3BjU2VydmVyL0FteklTQS9TdW1tYXJ5SW5mbzs=", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("", Namespace="http://www.amazon.com/merchants/merchant-interface/", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("ArrayOfSummaryInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public SummaryInfo[] getLastNDocumentProcessingStatuses([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] int numberOfStatuses, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string uploadType) {
            object[] results = this.Invoke("getLastNDocumentProcessingStatuses", new object[] {
                        merchant,
                        numberOfStatuses,
                        uploadType});
            return ((SummaryInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void getLastNDocumentProcessingStatusesAsync(Merchant merchant, int numberOfStatuses, string uploadType) {
            this.getLastNDocumentProcessingStatusesAsync(merchant, numberOfStatuses, uploadType, null);
        }
        
        /// <remarks/>
        public void getLastNDocumentProcessingStatusesAsync(Merchant merchant, int numberOfStatuses, string uploadType, object userState) {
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
        new public void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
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
