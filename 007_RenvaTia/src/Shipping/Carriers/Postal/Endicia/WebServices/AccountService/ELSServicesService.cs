namespace RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.AccountService {
    using System.Xml.Serialization;
    using System;
    using System.IO;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ELSServices.cfcSoapBinding", Namespace="http://els")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CFCInvocationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QueryBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Map))]
    public partial class ELSServicesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ApiLogEntry logEntry;

        private System.Threading.SendOrPostCallback CarrierPickupRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CarrierPickupAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback MultiLocationCarrierPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CarrierPickupChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefundRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CarrierPickupCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatusRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSignupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SCANRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransactionsListingOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        internal ELSServicesService(ApiLogEntry logEntry) : this() {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// The log entry for this request.  May be null.
        /// </summary>
        public ApiLogEntry ApiLogEntry {
            get {
                return this.logEntry;
            }
        }

        /// <summary>
        /// Get the writer for the SOAP request
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            // Save a reference so we can get the raw data once it is written
            rawSoap.ReadOutgoingMessage(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// Get the web response so we can log the SOAP data to the api log
        /// </summary>
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            if (logEntry != null && rawSoap.GetRequestXml() != null) {
                logEntry.LogRequest(rawSoap.GetRequestXml());
            }

            // Get the actual web response
            System.Net.WebResponse response = base.GetWebResponse(request);

            // We have seen Endicia handing us back an HTML stream despite setting SOAP AS their content type
            if (!this.IsSoap(response.ContentType)) {
                this.RaiseInvalidSoapException(response);
            }

            return response;
        }

        /// <summary>
        /// Get the reader for the response so we can log the raw soap response to the api log
        /// </summary>
        protected override System.Xml.XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            // Grab the raw response
            rawSoap.ReadIncomingMessage(message);

            if (logEntry != null && rawSoap.GetResponseXml() != null) {
                logEntry.LogResponse(rawSoap.GetResponseXml());
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <summary>
        /// Determines if the given string represents SOAP Content
        /// </summary>
        private bool IsSoap(string contentType) {
            return contentType.StartsWith("application/soap+xml", StringComparison.InvariantCultureIgnoreCase) ||
                   contentType.StartsWith("text/xml", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Raises an exception indicating that the web response received contains no valid SOAP content.
        /// </summary>
        private void RaiseInvalidSoapException(System.Net.WebResponse response) {
            using (Stream responseStream = response.GetResponseStream()) {
                using (StreamReader responseReader = new StreamReader(responseStream)) {
                    string responseText = responseReader.ReadToEnd();

                    System.Net.HttpStatusCode statusCode = System.Net.HttpStatusCode.OK;
                    string statusMessage = string.Empty;

                    System.Net.HttpWebResponse httpResponse = response as System.Net.HttpWebResponse;
                    if (httpResponse != null) {
                        statusCode = httpResponse.StatusCode;
                        statusMessage = httpResponse.StatusDescription;
                    }

                    throw new InvalidSoapException(statusCode, statusMessage, responseText);
                }
            }
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false)) {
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
        public event CarrierPickupRequestCompletedEventHandler CarrierPickupRequestCompleted;
        
        /// <remarks/>
        public event CarrierPickupAvailabilityCompletedEventHandler CarrierPickupAvailabilityCompleted;
        
        /// <remarks/>
        public event MultiLocationCarrierPickupCompletedEventHandler MultiLocationCarrierPickupCompleted;
        
        /// <remarks/>
        public event CarrierPickupChangeCompletedEventHandler CarrierPickupChangeCompleted;
        
        /// <remarks/>
        public event RefundRequestCompletedEventHandler RefundRequestCompleted;
        
        /// <remarks/>
        public event CarrierPickupCancelCompletedEventHandler CarrierPickupCancelCompleted;
        
        /// <remarks/>
        public event StatusRequestCompletedEventHandler StatusRequestCompleted;
        
        /// <remarks/>
        public event UserSignupCompletedEventHandler UserSignupCompleted;
        
        /// <remarks/>
        public event SCANRequestCompletedEventHandler SCANRequestCompleted;
        
        /// <remarks/>
        public event GetTransactionsListingCompletedEventHandler GetTransactionsListingCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://els", ResponseNamespace="http://els")]
        [return: System.Xml.Serialization.SoapElementAttribute("CarrierPickupRequestReturn")]
        public object CarrierPickupRequest(object XMLInput) {
            object[] results = this.Invoke("CarrierPickupRequest", new object[] {
                        XMLInput});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void CarrierPickupRequestAsync(object XMLInput) {
            this.CarrierPickupRequestAsync(XMLInput, null);
        }
        
        /// <remarks/>
        public void CarrierPickupRequestAsync(object XMLInput, object userState) {
            if ((this.CarrierPickupRequestOperationCompleted == null)) {
                this.CarrierPickupRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCarrierPickupRequestOperationCompleted);
            }
            this.InvokeAsync("CarrierPickupRequest", new object[] {
                        XMLInput}, this.CarrierPickupRequestOperationCompleted, userState);
        }
        
        private void OnCarrierPickupRequestOperationCompleted(object arg) {
            if ((this.CarrierPickupRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CarrierPickupRequestCompleted(this, new CarrierPickupRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://els", ResponseNamespace="http://els")]
        [return: System.Xml.Serialization.SoapElementAttribute("CarrierPickupAvailabilityReturn")]
        public object CarrierPickupAvailability(object XMLInput) {
            object[] results = this.Invoke("CarrierPickupAvailability", new object[] {
                        XMLInput});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void CarrierPickupAvailabilityAsync(object XMLInput) {
            this.CarrierPickupAvailabilityAsync(XMLInput, null);
        }
        
        /// <remarks/>
        public void CarrierPickupAvailabilityAsync(object XMLInput, object userState) {
            if ((this.CarrierPickupAvailabilityOperationCompleted == null)) {
                this.CarrierPickupAvailabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCarrierPickupAvailabilityOperationCompleted);
            }
            this.InvokeAsync("CarrierPickupAvailability", new object[] {
                        XMLInput}, this.CarrierPickupAvailabilityOperationCompleted, userState);
        }
        
        private void OnCarrierPickupAvailabilityOperationCompleted(object arg) {
            if ((this.CarrierPickupAvailabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CarrierPickupAvailabilityCompleted(this, new CarrierPickupAvailabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://els", ResponseNamespace="http://els")]
        [return: System.Xml.Serialization.SoapElementAttribute("MultiLocationCarrierPickupReturn")]
        public object MultiLocationCarrierPickup(object XMLInput) {
            object[] results = this.Invoke("MultiLocationCarrierPickup", new object[] {
                        XMLInput});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void MultiLocationCarrierPickupAsync(object XMLInput) {
            this.MultiLocationCarrierPickupAsync(XMLInput, null);
        }
        
        /// <remarks/>
        public void MultiLocationCarrierPickupAsync(object XMLInput, object userState) {
            if ((this.MultiLocationCarrierPickupOperationCompleted == null)) {
                this.MultiLocationCarrierPickupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiLocationCarrierPickupOperationCompleted);
            }
            this.InvokeAsync("MultiLocationCarrierPickup", new object[] {
                        XMLInput}, this.MultiLocationCarrierPickupOperationCompleted, userState);
        }
        
        private void OnMultiLocationCarrierPickupOperationCompleted(object arg) {
            if ((this.MultiLocationCarrierPickupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MultiLocationCarrierPickupCompleted(this, new MultiLocationCarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://els", ResponseNamespace="http://els")]
        [return: System.Xml.Serialization.SoapElementAttribute("CarrierPickupChangeReturn")]
        public object CarrierPickupChange(object XMLInput) {
            object[] results = this.Invoke("CarrierPickupChange", new object[] {
                        XMLInput});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void CarrierPickupChangeAsync(object XMLInput) {
            this.CarrierPickupChangeAsync(XMLInput, null);
        }
        
        /// <remarks/>
        public void CarrierPickupChangeAsync(object XMLInput, object userState) {
            if ((this.CarrierPickupChangeOperationCompleted == null)) {
                this.CarrierPickupChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCarrierPickupChangeOperationCompleted);
            }
            this.InvokeAsync("CarrierPickupChange", new object[] {
                        XMLInput}, this.CarrierPickupChangeOperationCompleted, userState);
        }
        
        private void OnCarrierPickupChangeOperationCompleted(object arg) {
            if ((this.CarrierPickupChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CarrierPickupChangeCompleted(this, new CarrierPickupChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://els", ResponseNamespace="http://els")]
        [return: System.Xml.Serialization.SoapElementAttribute("RefundRequestReturn")]
        public object RefundRequest(object XMLInput) {
            object[] results = this.Invoke("RefundRequest", new object[] {
                        XMLInput});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void RefundRequestAsync(object XMLInput) {
            this.RefundRequestAsync(XMLInput, null);
        }
        
        /// <remarks/>
        public void RefundRequestAsync(object XMLInput, object userState) {
            if ((this.RefundRequestOperationCompleted == null)) {
                this.RefundRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefundRequestOperationCompleted);
            }
            this.InvokeAsync("RefundRequest", new object[] {
                        XMLInput}, this.RefundRequestOperationCompleted, userState);
        }
        
        private void OnRefundRequestOperationCompleted(object arg) {
            if ((this.RefundRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefundRequestCompleted(this, new RefundRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://els", ResponseNamespace="http://els")]
        [return: System.Xml.Serialization.SoapElementAttribute("CarrierPickupCancelReturn")]
        public object CarrierPickupCancel(object XMLInput) {
            object[] results = this.Invoke("CarrierPickupCancel", new object[] {
                        XMLInput});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void CarrierPickupCancelAsync(object XMLInput) {
            this.CarrierPickupCancelAsync(XMLInput, null);
        }
        
        /// <remarks/>
        public void CarrierPickupCancelAsync(object XMLInput, object userState) {
            if ((this.CarrierPickupCancelOperationCompleted == null)) {
                this.CarrierPickupCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCarrierPickupCancelOperationCompleted);
            }
            this.InvokeAsync("CarrierPickupCancel", new object[] {
                        XMLInput}, this.CarrierPickupCancelOperationCompleted, userState);
        }
        
        private void OnCarrierPickupCancelOperationCompleted(object arg) {
            if ((this.CarrierPickupCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CarrierPickupCancelCompleted(this, new CarrierPickupCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://els", ResponseNamespace="http://els")]
        [return: System.Xml.Serialization.SoapElementAttribute("StatusRequestReturn")]
        public object StatusRequest(object XMLInput) {
            object[] results = this.Invoke("StatusRequest", new object[] {
                        XMLInput});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void StatusRequestAsync(object XMLInput) {
            this.StatusRequestAsync(XMLInput, null);
        }
        
        /// <remarks/>
        public void StatusRequestAsync(object XMLInput, object userState) {
            if ((this.StatusRequestOperationCompleted == null)) {
                this.StatusRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatusRequestOperationCompleted);
            }
            this.InvokeAsync("StatusRequest", new object[] {
                        XMLInput}, this.StatusRequestOperationCompleted, userState);
        }
        
        private void OnStatusRequestOperationCompleted(object arg) {
            if ((this.StatusRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatusRequestCompleted(this, new StatusRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://els", ResponseNamespace="http://els")]
        [return: System.Xml.Serialization.SoapElementAttribute("UserSignupReturn")]
        public object UserSignup(object XMLInput) {
            object[] results = this.Invoke("UserSignup", new object[] {
                        XMLInput});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void UserSignupAsync(object XMLInput) {
            this.UserSignupAsync(XMLInput, null);
        }
        
        /// <remarks/>
        public void UserSignupAsync(object XMLInput, object userState) {
            if ((this.UserSignupOperationCompleted == null)) {
                this.UserSignupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSignupOperationCompleted);
            }
            this.InvokeAsync("UserSignup", new object[] {
                        XMLInput}, this.UserSignupOperationCompleted, userState);
        }
        
        private void OnUserSignupOperationCompleted(object arg) {
            if ((this.UserSignupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserSignupCompleted(this, new UserSignupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://els", ResponseNamespace="http://els")]
        [return: System.Xml.Serialization.SoapElementAttribute("SCANRequestReturn")]
        public object SCANRequest(object XMLInput) {
            object[] results = this.Invoke("SCANRequest", new object[] {
                        XMLInput});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SCANRequestAsync(object XMLInput) {
            this.SCANRequestAsync(XMLInput, null);
        }
        
        /// <remarks/>
        public void SCANRequestAsync(object XMLInput, object userState) {
            if ((this.SCANRequestOperationCompleted == null)) {
                this.SCANRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSCANRequestOperationCompleted);
            }
            this.InvokeAsync("SCANRequest", new object[] {
                        XMLInput}, this.SCANRequestOperationCompleted, userState);
        }
        
        private void OnSCANRequestOperationCompleted(object arg) {
            if ((this.SCANRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SCANRequestCompleted(this, new SCANRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://els", ResponseNamespace="http://els")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetTransactionsListingReturn")]
        public object GetTransactionsListing(object XMLInput) {
            object[] results = this.Invoke("GetTransactionsListing", new object[] {
                        XMLInput});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void GetTransactionsListingAsync(object XMLInput) {
            this.GetTransactionsListingAsync(XMLInput, null);
        }
        
        /// <remarks/>
        public void GetTransactionsListingAsync(object XMLInput, object userState) {
            if ((this.GetTransactionsListingOperationCompleted == null)) {
                this.GetTransactionsListingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransactionsListingOperationCompleted);
            }
            this.InvokeAsync("GetTransactionsListing", new object[] {
                        XMLInput}, this.GetTransactionsListingOperationCompleted, userState);
        }
        
        private void OnGetTransactionsListingOperationCompleted(object arg) {
            if ((this.GetTransactionsListingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransactionsListingCompleted(this, new GetTransactionsListingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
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
