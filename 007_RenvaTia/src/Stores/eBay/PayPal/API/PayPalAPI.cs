/*
 * Asynchronous SOAP client calls to the PayPal API, plus the credential header and request wrapper
 * types they carry. Every Begin method packs its single request object into an argument array and
 * hands it to the SoapHttpClientProtocol machinery under an operation name. It returns an
 * IAsyncResult. The matching End method passes that handle back, takes the first returned value
 * and casts it to the operation's response type. The header type and its credentials object
 * serialize as the RequesterCredentials element.
 */
namespace RenvaTia.Stores.Platforms.PayPal.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    /// <remarks/>
    public partial class PayPalAPIAASoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginSetExpressCheckout(SetExpressCheckoutReq SetExpressCheckoutReq, System.AsyncCallback callback, object asyncState) {
            // The operation name string must match the method name BeginInvoke resolves on this
            // proxy type, so renaming one without the other breaks the call. The callback and
            // asyncState are passed through unchanged and come back on the IAsyncResult.
            return this.BeginInvoke("SetExpressCheckout", new object[] {
                        SetExpressCheckoutReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetExpressCheckoutResponseType EndSetExpressCheckout(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call has finished if it has not already. It rethrows any
            // failure from the call, such as a SOAP fault, instead of returning it.
            object[] results = this.EndInvoke(asyncResult);
            // The reply body is the first element of the result array. The cast throws
            // InvalidCastException if the handle came from a Begin call for a different operation.
            return ((SetExpressCheckoutResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetExpressCheckoutDetails(GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq, System.AsyncCallback callback, object asyncState) {
            // Usually follows SetExpressCheckout, using a token from that response, to read back
            // the buyer's checkout details.
            return this.BeginInvoke("GetExpressCheckoutDetails", new object[] {
                        GetExpressCheckoutDetailsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetExpressCheckoutDetailsResponseType EndGetExpressCheckoutDetails(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginGetExpressCheckoutDetails, and only
            // once.
            object[] results = this.EndInvoke(asyncResult);
            // Only element 0 is read, because the operation returns a single response object.
            return ((GetExpressCheckoutDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoExpressCheckoutPayment(DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq, System.AsyncCallback callback, object asyncState) {
            // Completes an express checkout, so it is normally started after the details call has
            // finished.
            return this.BeginInvoke("DoExpressCheckoutPayment", new object[] {
                        DoExpressCheckoutPaymentReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoExpressCheckoutPaymentResponseType EndDoExpressCheckoutPayment(System.IAsyncResult asyncResult) {
            // If this throws, the payment outcome is not known from this call alone.
            object[] results = this.EndInvoke(asyncResult);
            return ((DoExpressCheckoutPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoDirectPayment(DoDirectPaymentReq DoDirectPaymentReq, System.AsyncCallback callback, object asyncState) {
            // Unlike the express checkout steps, this sends a single request with no earlier
            // token.
            return this.BeginInvoke("DoDirectPayment", new object[] {
                        DoDirectPaymentReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoDirectPaymentResponseType EndDoDirectPayment(System.IAsyncResult asyncResult) {
            // Pairs only with BeginDoDirectPayment; the same handle-matching rule applies as for
            // the other End methods.
            object[] results = this.EndInvoke(asyncResult);
            return ((DoDirectPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoCapture(DoCaptureReq DoCaptureReq, System.AsyncCallback callback, object asyncState) {
            // Captures funds against an earlier authorization named inside the request object.
            return this.BeginInvoke("DoCapture", new object[] {
                        DoCaptureReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoCaptureResponseType EndDoCapture(System.IAsyncResult asyncResult) {
            // Blocks the calling thread if the capture is still in flight.
            object[] results = this.EndInvoke(asyncResult);
            return ((DoCaptureResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoReauthorization(DoReauthorizationReq DoReauthorizationReq, System.AsyncCallback callback, object asyncState) {
            // Renews an existing authorization; the request carries the authorization to renew.
            return this.BeginInvoke("DoReauthorization", new object[] {
                        DoReauthorizationReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoReauthorizationResponseType EndDoReauthorization(System.IAsyncResult asyncResult) {
            // Exceptions from the remote call surface here, not in the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((DoReauthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoVoid(DoVoidReq DoVoidReq, System.AsyncCallback callback, object asyncState) {
            // Cancels an authorization; the request object identifies which one.
            return this.BeginInvoke("DoVoid", new object[] {
                        DoVoidReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoVoidResponseType EndDoVoid(System.IAsyncResult asyncResult) {
            // EndInvoke ends the call tied to this handle.
            object[] results = this.EndInvoke(asyncResult);
            return ((DoVoidResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDoAuthorization(DoAuthorizationReq DoAuthorizationReq, System.AsyncCallback callback, object asyncState) {
            // Its argument is the DoAuthorizationReq wrapper, whose only field holds the actual
            // request type.
            return this.BeginInvoke("DoAuthorization", new object[] {
                        DoAuthorizationReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public DoAuthorizationResponseType EndDoAuthorization(System.IAsyncResult asyncResult) {
            // Collects the authorization reply; call it once per BeginDoAuthorization handle.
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
