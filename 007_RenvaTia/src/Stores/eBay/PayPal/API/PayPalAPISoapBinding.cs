/*
 * Acts as a SOAP client proxy: each remote operation is exposed as a blocking method plus a
 * Begin/End pair, and all of them forward to the base class's Invoke, BeginInvoke and EndInvoke by
 * operation name. A request object is serialized as the literal, unwrapped body element in the
 * urn:ebay:api:PayPalAPI namespace, and the response element is deserialized into the matching
 * response type. The instance holds two pieces of state that every call shares: the endpoint in
 * Url and the RequesterCredentials header. Both should be set before the first call. An
 * asynchronous call must be finished by passing its IAsyncResult to the matching End method.
 */
namespace RenvaTia.Stores.Platforms.PayPal.WebServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PayPalAPISoapBinding", Namespace="urn:ebay:api:PayPalAPI")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractRequestType))]
    public partial class PayPalAPISoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SOAP header field that every operation names in its SoapHeader attribute. Because
        /// the direction is InOut, its value goes out with each request, and after a call it may be
        /// replaced by the header the service returns, so re-check it before reusing the instance.
        /// </summary>
        public CustomSecurityHeaderType RequesterCredentials;
        
        /// <remarks/>
        public PayPalAPISoapBinding() {
            // Only the default endpoint; callers can assign Url afterwards, and each later Invoke
            // or BeginInvoke posts to whatever Url holds at that moment.
            this.Url = "https://fc2e.dev.paypal.com/2.0/";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RefundTransactionResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public RefundTransactionResponseType RefundTransaction([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] RefundTransactionReq RefundTransactionReq) {
            // The string passed to Invoke must equal this method's own name, because the base
            // class finds the method's SOAP attributes by that name; renaming one without the
            // other breaks the call.
            object[] results = this.Invoke("RefundTransaction", new object[] {
                        RefundTransactionReq});
            // Invoke returns the deserialized return value as element zero; a SOAP fault is thrown
            // by Invoke as an exception instead, so this cast only runs on a real response.
            return ((RefundTransactionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRefundTransaction(RefundTransactionReq RefundTransactionReq, System.AsyncCallback callback, object asyncState) {
            // Returns at once; the callback runs when the response arrives, and asyncState comes
            // back as the AsyncState of the IAsyncResult.
            return this.BeginInvoke("RefundTransaction", new object[] {
                        RefundTransactionReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public RefundTransactionResponseType EndRefundTransaction(System.IAsyncResult asyncResult) {
            // Blocks until the call started by BeginRefundTransaction completes, and rethrows any
            // fault or transport error that happened during it.
            object[] results = this.EndInvoke(asyncResult);
            return ((RefundTransactionResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTransactionDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetTransactionDetailsResponseType GetTransactionDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetTransactionDetailsReq GetTransactionDetailsReq) {
            // The request is serialized bare, so the GetTransactionDetailsReq object itself
            // becomes the body element rather than being wrapped in an operation element.
            object[] results = this.Invoke("GetTransactionDetails", new object[] {
                        GetTransactionDetailsReq});
            // The response element must be named GetTransactionDetailsResponse, as the return
            // attribute declares, to be read into this type.
            return ((GetTransactionDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTransactionDetails(GetTransactionDetailsReq GetTransactionDetailsReq, System.AsyncCallback callback, object asyncState) {
            // Same operation name as the blocking call, so both paths share one serialization
            // mapping.
            return this.BeginInvoke("GetTransactionDetails", new object[] {
                        GetTransactionDetailsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetTransactionDetailsResponseType EndGetTransactionDetails(System.IAsyncResult asyncResult) {
            // The IAsyncResult must be the one returned by BeginGetTransactionDetails on this
            // instance.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetTransactionDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BillUserResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public BillUserResponseType BillUser([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BillUserReq BillUserReq) {
            // The RequesterCredentials header is attached here as well, so billing calls use the
            // same credentials as the other operations.
            object[] results = this.Invoke("BillUser", new object[] {
                        BillUserReq});
            // Element zero holds the BillUserResponse body.
            return ((BillUserResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBillUser(BillUserReq BillUserReq, System.AsyncCallback callback, object asyncState) {
            // Pair with EndBillUser to obtain the result; the request object should not be changed
            // until the call completes.
            return this.BeginInvoke("BillUser", new object[] {
                        BillUserReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public BillUserResponseType EndBillUser(System.IAsyncResult asyncResult) {
            // Completes the call and converts the stored result the same way the blocking BillUser
            // does.
            object[] results = this.EndInvoke(asyncResult);
            return ((BillUserResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("TransactionSearchResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public TransactionSearchResponseType TransactionSearch([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] TransactionSearchReq TransactionSearchReq) {
            // Sends one TransactionSearchReq as the whole body; its filter values are whatever the
            // caller set on the object.
            object[] results = this.Invoke("TransactionSearch", new object[] {
                        TransactionSearchReq});
            // Cast to the type named by the return attribute's element, TransactionSearchResponse.
            return ((TransactionSearchResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransactionSearch(TransactionSearchReq TransactionSearchReq, System.AsyncCallback callback, object asyncState) {
            // Starts the search without blocking the calling thread.
            return this.BeginInvoke("TransactionSearch", new object[] {
                        TransactionSearchReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransactionSearchResponseType EndTransactionSearch(System.IAsyncResult asyncResult) {
            // Ends the search started by BeginTransactionSearch and returns its response.
            object[] results = this.EndInvoke(asyncResult);
            return ((TransactionSearchResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MassPayResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public MassPayResponseType MassPay([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] MassPayReq MassPayReq) {
            // One request carries the whole MassPayReq object, and the service answers with a
            // single MassPayResponse element.
            object[] results = this.Invoke("MassPay", new object[] {
                        MassPayReq});
            // Element zero is the MassPay response body.
            return ((MassPayResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMassPay(MassPayReq MassPayReq, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of MassPay; errors appear only when EndMassPay is called.
            return this.BeginInvoke("MassPay", new object[] {
                        MassPayReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public MassPayResponseType EndMassPay(System.IAsyncResult asyncResult) {
            // Rethrows any exception raised during the asynchronous MassPay call.
            object[] results = this.EndInvoke(asyncResult);
            return ((MassPayResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BAUpdateResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public BAUpdateResponseType BillAgreementUpdate([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BillAgreementUpdateReq BillAgreementUpdateReq) {
            // The operation name is BillAgreementUpdate, yet the response element is
            // BAUpdateResponse, so the method name and the return element name differ here.
            object[] results = this.Invoke("BillAgreementUpdate", new object[] {
                        BillAgreementUpdateReq});
            // The result is cast to BAUpdateResponseType, not a type named after the method.
            return ((BAUpdateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBillAgreementUpdate(BillAgreementUpdateReq BillAgreementUpdateReq, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name string as the blocking call.
            return this.BeginInvoke("BillAgreementUpdate", new object[] {
                        BillAgreementUpdateReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public BAUpdateResponseType EndBillAgreementUpdate(System.IAsyncResult asyncResult) {
            // Completes BeginBillAgreementUpdate and returns the BAUpdateResponse body.
            object[] results = this.EndInvoke(asyncResult);
            return ((BAUpdateResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddressVerifyResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public AddressVerifyResponseType AddressVerify([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] AddressVerifyReq AddressVerifyReq) {
            // Sends the AddressVerifyReq with the shared credentials header.
            object[] results = this.Invoke("AddressVerify", new object[] {
                        AddressVerifyReq});
            // Element zero holds the AddressVerifyResponse body.
            return ((AddressVerifyResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddressVerify(AddressVerifyReq AddressVerifyReq, System.AsyncCallback callback, object asyncState) {
            // The callback may run on another thread, so any state it touches must allow for that.
            return this.BeginInvoke("AddressVerify", new object[] {
                        AddressVerifyReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public AddressVerifyResponseType EndAddressVerify(System.IAsyncResult asyncResult) {
            // Waits for and returns the result of BeginAddressVerify.
            object[] results = this.EndInvoke(asyncResult);
            return ((AddressVerifyResponseType)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EnterBoardingResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public EnterBoardingResponseType EnterBoarding([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] EnterBoardingReq EnterBoardingReq) {
            // Posts the EnterBoardingReq to the current Url.
            object[] results = this.Invoke("EnterBoarding", new object[] {
                        EnterBoardingReq});
            // Cast to the type named by the EnterBoardingResponse element.
            return ((EnterBoardingResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnterBoarding(EnterBoardingReq EnterBoardingReq, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of EnterBoarding.
            return this.BeginInvoke("EnterBoarding", new object[] {
                        EnterBoardingReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public EnterBoardingResponseType EndEnterBoarding(System.IAsyncResult asyncResult) {
            // Ends the EnterBoarding call and surfaces any fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((EnterBoardingResponseType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBoardingDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetBoardingDetailsResponseType GetBoardingDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetBoardingDetailsReq GetBoardingDetailsReq) {
            // Like the other operations, the call goes through Invoke with a single-element
            // argument array built from the request.
            object[] results = this.Invoke("GetBoardingDetails", new object[] {
                        GetBoardingDetailsReq});
            // Element zero is the GetBoardingDetailsResponse body.
            return ((GetBoardingDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBoardingDetails(GetBoardingDetailsReq GetBoardingDetailsReq, System.AsyncCallback callback, object asyncState) {
            // Starts the GetBoardingDetails call; finish it with EndGetBoardingDetails.
            return this.BeginInvoke("GetBoardingDetails", new object[] {
                        GetBoardingDetailsReq}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetBoardingDetailsResponseType EndGetBoardingDetails(System.IAsyncResult asyncResult) {
            // Blocks until the asynchronous GetBoardingDetails call completes and returns its
            // result.
            object[] results = this.EndInvoke(asyncResult);
            return ((GetBoardingDetailsResponseType)(results[0]));
        }
    }
}
