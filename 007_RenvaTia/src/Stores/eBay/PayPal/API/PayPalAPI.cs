namespace RenvaTia.Stores.eBay.PayPal.API {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PayPalAPIAASoapBinding", Namespace="urn:ebay:api:PayPalAPI")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractRequestType))]
    public partial class PayPalAPIAASoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Sent with every operation below and read back after each call, because the header
        /// direction is InOut.
        /// </summary>
        public CustomSecurityHeaderType RequesterCredentials;
        
        /// <remarks/>
        public PayPalAPIAASoapBinding() {
            // Points at the sandbox endpoint by default; callers must set Url to reach any other
            // endpoint.
            this.Url = "https://api-3t.sandbox.paypal.com/2.0/";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetExpressCheckoutResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public SetExpressCheckoutResponseType SetExpressCheckout([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetExpressCheckoutReq SetExpressCheckoutReq) {
            // Document/literal with bare parameters, so the request object is serialized directly
            // as the body element in the PayPalAPI namespace.
            object[] results = this.Invoke("SetExpressCheckout", new object[] {
                        SetExpressCheckoutReq});
            // The reply carries a single element, so index 0 is the typed response.
            return ((SetExpressCheckoutResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetExpressCheckout(SetExpressCheckoutReq SetExpressCheckoutReq, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of SetExpressCheckout; it must be completed with
            // EndSetExpressCheckout using the IAsyncResult returned here.
            return this.BeginInvoke("SetExpressCheckout", new object[] {
                        SetExpressCheckoutReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetExpressCheckoutResponseType EndSetExpressCheckout(System.IAsyncResult asyncResult) {
            // Rethrows any SOAP fault or transport error raised during the asynchronous call.
            object[] results = this.EndInvoke(asyncResult);
            return ((SetExpressCheckoutResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetExpressCheckoutDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetExpressCheckoutDetailsResponseType GetExpressCheckoutDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq) {
            // Uses the same credentials header and bare document/literal style as
            // SetExpressCheckout.
            object[] results = this.Invoke("GetExpressCheckoutDetails", new object[] {
                        GetExpressCheckoutDetailsReq});
            return ((GetExpressCheckoutDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetExpressCheckoutDetails(GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetExpressCheckoutDetails", new object[] {
                        GetExpressCheckoutDetailsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetExpressCheckoutDetailsResponseType EndGetExpressCheckoutDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetExpressCheckoutDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoExpressCheckoutPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoExpressCheckoutPaymentResponseType DoExpressCheckoutPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq) {
            // Same call pattern as the other operations; the element name sent on the wire comes
            // from the parameter type.
            object[] results = this.Invoke("DoExpressCheckoutPayment", new object[] {
                        DoExpressCheckoutPaymentReq});
            return ((DoExpressCheckoutPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoExpressCheckoutPayment(DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoExpressCheckoutPayment", new object[] {
                        DoExpressCheckoutPaymentReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoExpressCheckoutPaymentResponseType EndDoExpressCheckoutPayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoExpressCheckoutPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoDirectPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoDirectPaymentResponseType DoDirectPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoDirectPaymentReq DoDirectPaymentReq) {
            // The attribute order differs here, but the behaviour is the same as for the other
            // operations.
            object[] results = this.Invoke("DoDirectPayment", new object[] {
                        DoDirectPaymentReq});
            return ((DoDirectPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoDirectPayment(DoDirectPaymentReq DoDirectPaymentReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoDirectPayment", new object[] {
                        DoDirectPaymentReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoDirectPaymentResponseType EndDoDirectPayment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoDirectPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoCaptureResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoCaptureResponseType DoCapture([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoCaptureReq DoCaptureReq) {
            // Operation names in the Invoke calls must match the method names, since
            // SoapHttpClientProtocol looks up each operation's metadata by method name.
            object[] results = this.Invoke("DoCapture", new object[] {
                        DoCaptureReq});
            return ((DoCaptureResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoCapture(DoCaptureReq DoCaptureReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoCapture", new object[] {
                        DoCaptureReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoCaptureResponseType EndDoCapture(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoCaptureResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoReauthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoReauthorizationResponseType DoReauthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoReauthorizationReq DoReauthorizationReq) {
            // Follows the same pattern; the response is cast from the first element of the result
            // array.
            object[] results = this.Invoke("DoReauthorization", new object[] {
                        DoReauthorizationReq});
            return ((DoReauthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoReauthorization(DoReauthorizationReq DoReauthorizationReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoReauthorization", new object[] {
                        DoReauthorizationReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoReauthorizationResponseType EndDoReauthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoReauthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoVoidResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoVoidResponseType DoVoid([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoVoidReq DoVoidReq) {
            // The attribute order differs here, but the behaviour is the same as for the other
            // operations.
            object[] results = this.Invoke("DoVoid", new object[] {
                        DoVoidReq});
            return ((DoVoidResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoVoid(DoVoidReq DoVoidReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoVoid", new object[] {
                        DoVoidReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoVoidResponseType EndDoVoid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoVoidResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoAuthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoAuthorizationResponseType DoAuthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoAuthorizationReq DoAuthorizationReq) {
            // The request wraps a DoAuthorizationRequestType inside the DoAuthorizationReq
            // element.
            object[] results = this.Invoke("DoAuthorization", new object[] {
                        DoAuthorizationReq});
            return ((DoAuthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoAuthorization(DoAuthorizationReq DoAuthorizationReq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DoAuthorization", new object[] {
                        DoAuthorizationReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoAuthorizationResponseType EndDoAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DoAuthorizationResponseType)(results[0]));
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    [System.Xml.Serialization.XmlRootAttribute("RequesterCredentials", Namespace="urn:ebay:api:PayPalAPI", IsNullable=false)]
    public partial class CustomSecurityHeaderType : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string eBayAuthToken;
        
        /// <remarks/>
        public string HardExpirationWarning;
        
        /// <remarks/>
        public UserIdPasswordType Credentials;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class UserIdPasswordType {
        
        /// <remarks/>
        public string AppId;
        
        /// <remarks/>
        public string DevId;
        
        /// <remarks/>
        public string AuthCert;
        
        /// <remarks/>
        public string Username;
        
        /// <remarks/>
        public string Password;
        
        /// <remarks/>
        public string Signature;
        
        /// <remarks/>
        public string Subject;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoAuthorizationReq {
        
        /// <remarks/>
        public DoAuthorizationRequestType DoAuthorizationRequest;
    }
}
