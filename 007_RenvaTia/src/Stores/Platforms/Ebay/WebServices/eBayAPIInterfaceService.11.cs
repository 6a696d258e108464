/*
 * Client-side SOAP operations built on SoapHttpClientProtocol, each sending one request object in
 * the urn:ebay:apis:eBLBaseComponents namespace and reading back one response object. Every
 * operation repeats one pattern: a blocking method passes its request to Invoke and casts the
 * first result, two Async overloads start the same call through InvokeAsync, and a private handler
 * turns the base class's InvokeCompletedEventArgs into an operation-specific Completed event. Each
 * operation's sync and async paths pass identical expressions as the method name, so both reach
 * the same SOAP method. The instance's RequesterCredentials member travels as a header in both
 * directions on every call, and each operation's callback field is created on first async use and
 * then reused.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// InOut means the RequesterCredentials member is written into the request header and, when
        /// the response carries that header, replaced from it, so it can differ after the call.
        /// Literal use with Bare style puts the request object itself in the body as one element,
        /// with no wrapper element, and the empty string sends an empty SOAPAction. The return
        /// attribute names the response element that deserialization expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVeROReasonCodeDetailsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetVeROReasonCodeDetailsResponseType GetVeROReasonCodeDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetVeROReasonCodeDetailsRequestType GetVeROReasonCodeDetailsRequest) {
            // Invoke blocks until the reply arrives or Timeout elapses. It uses its first argument
            // as a method name to look up this class's SOAP attributes, serializes the one-element
            // array as the body, and throws on failure (SoapException for a SOAP fault,
            // WebException for transport errors) rather than returning an error object.
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒿᓎᒻᒸᒻᓎᓊᓜᓘᓗᒬᓘᓍᓎᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetVeROReasonCodeDetailsRequest});
            // With Bare style there is a single return value, so results[0] holds the deserialized
            // response element and is the only slot read.
            return ((GetVeROReasonCodeDetailsResponseType)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so subscribers see a null UserState in the completed event
        /// args.
        /// </summary>
        public void GetVeROReasonCodeDetailsAsync(GetVeROReasonCodeDetailsRequestType GetVeROReasonCodeDetailsRequest) {
            this.GetVeROReasonCodeDetailsAsync(GetVeROReasonCodeDetailsRequest, null);
        }
        
        /// <summary>
        /// userState is carried unchanged to the completed event and is the token CancelAsync takes
        /// to cancel this particular call.
        /// </summary>
        public void GetVeROReasonCodeDetailsAsync(GetVeROReasonCodeDetailsRequestType GetVeROReasonCodeDetailsRequest, object userState) {
            // The callback delegate is built on the first async call and stored, so later calls on
            // this instance reuse it instead of allocating a new one.
            if ((this.GetVeROReasonCodeDetailsOperationCompleted == null)) {
                this.GetVeROReasonCodeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVeROReasonCodeDetailsOperationCompleted);
            }
            // InvokeAsync returns at once; the base class sends the request and later posts the
            // stored callback to the synchronization context current when the call started, such
            // as a UI thread, so the completed event runs there.
            this.InvokeAsync(aiv.a("ᒰᓎᓝᒿᓎᒻᒸᒻᓎᓊᓜᓘᓗᒬᓘᓍᓎᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetVeROReasonCodeDetailsRequest}, this.GetVeROReasonCodeDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// SendOrPostCallback passes its argument as object; the base class supplies an
        /// InvokeCompletedEventArgs, which is why the cast below holds.
        /// </summary>
        private void OnGetVeROReasonCodeDetailsOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, goes nowhere; callers using the
            // async path must subscribe before calling to see results or faults.
            if ((this.GetVeROReasonCodeDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Re-wraps Results, Error, Cancelled and UserState in typed args. Async failures
                // reach subscribers through Error instead of being thrown, unlike the blocking
                // method above.
                this.GetVeROReasonCodeDetailsCompleted(this, new GetVeROReasonCodeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same SOAP shape as the operation above: request object as the bare literal body,
        /// RequesterCredentials sent and refreshed as an InOut header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVeROReportStatusResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetVeROReportStatusResponseType GetVeROReportStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetVeROReportStatusRequestType GetVeROReportStatusRequest) {
            // Blocking call; a SOAP fault surfaces here as an exception, never as a null result.
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒿᓎᒻᒸᒻᓎᓙᓘᓛᓝᒼᓝᓊᓝᓞᓜ"), new object[] {
                        GetVeROReportStatusRequest});
            // The cast fails with InvalidCastException only if results[0] is not of the declared
            // response type; a null element casts to null.
            return ((GetVeROReportStatusResponseType)(results[0]));
        }
        
        /// <summary>
        /// Trace: GetVeROReportStatusAsync(req) calls the two-argument overload with null, which
        /// creates the callback if needed and calls InvokeAsync; when the reply arrives,
        /// OnGetVeROReportStatusOperationCompleted receives it and raises
        /// GetVeROReportStatusCompleted with UserState null.
        /// </summary>
        public void GetVeROReportStatusAsync(GetVeROReportStatusRequestType GetVeROReportStatusRequest) {
            this.GetVeROReportStatusAsync(GetVeROReportStatusRequest, null);
        }
        
        public void GetVeROReportStatusAsync(GetVeROReportStatusRequestType GetVeROReportStatusRequest, object userState) {
            // The callback field is created on first use only; every later async call on this
            // instance passes the same delegate.
            if ((this.GetVeROReportStatusOperationCompleted == null)) {
                this.GetVeROReportStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVeROReportStatusOperationCompleted);
            }
            // The array holds exactly the one request object, matching the single bare body
            // element.
            this.InvokeAsync(aiv.a("ᒰᓎᓝᒿᓎᒻᒸᒻᓎᓙᓘᓛᓝᒼᓝᓊᓝᓞᓜ"), new object[] {
                        GetVeROReportStatusRequest}, this.GetVeROReportStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when InvokeAsync was called, not necessarily the thread
        /// that received the response.
        /// </summary>
        private void OnGetVeROReportStatusOperationCompleted(object arg) {
            if ((this.GetVeROReportStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the outcome from the typed args; the base args' Results array
                // is passed through as is.
                this.GetVeROReportStatusCompleted(this, new GetVeROReportStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attribute order differs from some neighbours but has no effect; the header and
        /// document-literal binding are the same as for every operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetWantItNowPostResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetWantItNowPostResponseType GetWantItNowPost([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetWantItNowPostRequestType GetWantItNowPostRequest) {
            // Invoke finds this method's SOAP details by the name in its first argument, so that
            // value and the method it names must stay in step if either is renamed.
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᓀᓊᓗᓝᒲᓝᒷᓘᓠᒹᓘᓜᓝ"), new object[] {
                        GetWantItNowPostRequest});
            // Returns the deserialized response; the caller owns the returned object and nothing
            // on this instance keeps it.
            return ((GetWantItNowPostResponseType)(results[0]));
        }
        
        /// <summary>
        /// Forwarding overload; its only difference is the null state object.
        /// </summary>
        public void GetWantItNowPostAsync(GetWantItNowPostRequestType GetWantItNowPostRequest) {
            this.GetWantItNowPostAsync(GetWantItNowPostRequest, null);
        }
        
        public void GetWantItNowPostAsync(GetWantItNowPostRequestType GetWantItNowPostRequest, object userState) {
            // First async call on the instance installs OnGetWantItNowPostOperationCompleted as
            // the shared callback for this operation.
            if ((this.GetWantItNowPostOperationCompleted == null)) {
                this.GetWantItNowPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWantItNowPostOperationCompleted);
            }
            // Non-blocking: errors in sending or in the reply are not thrown here but delivered
            // later in the completed args.
            this.InvokeAsync(aiv.a("ᒰᓎᓝᓀᓊᓗᓝᒲᓝᒷᓘᓠᒹᓘᓜᓝ"), new object[] {
                        GetWantItNowPostRequest}, this.GetWantItNowPostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the post lookup; it converts untyped base args into the typed
        /// event.
        /// </summary>
        private void OnGetWantItNowPostOperationCompleted(object arg) {
            if ((this.GetWantItNowPostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are passed through so subscribers can tell a cancelled call
                // from a failed one.
                this.GetWantItNowPostCompleted(this, new GetWantItNowPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request for this search operation is serialized directly as the body, with
        /// RequesterCredentials added as a header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetWantItNowSearchResultsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetWantItNowSearchResultsResponseType GetWantItNowSearchResults([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetWantItNowSearchResultsRequestType GetWantItNowSearchResultsRequest) {
            // Waits synchronously for the reply; for a large result set the calling thread stays
            // blocked until the whole response is read and deserialized.
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᓀᓊᓗᓝᒲᓝᒷᓘᓠᒼᓎᓊᓛᓌᓑᒻᓎᓜᓞᓕᓝᓜ"), new object[] {
                        GetWantItNowSearchResultsRequest});
            // The single deserialized response element holds whatever results the server returned.
            return ((GetWantItNowSearchResultsResponseType)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState; use the two-argument overload to tell concurrent calls apart in
        /// the completed handler.
        /// </summary>
        public void GetWantItNowSearchResultsAsync(GetWantItNowSearchResultsRequestType GetWantItNowSearchResultsRequest) {
            this.GetWantItNowSearchResultsAsync(GetWantItNowSearchResultsRequest, null);
        }
        
        public void GetWantItNowSearchResultsAsync(GetWantItNowSearchResultsRequestType GetWantItNowSearchResultsRequest, object userState) {
            // Lazily builds the callback delegate so repeated searches reuse one instance.
            if ((this.GetWantItNowSearchResultsOperationCompleted == null)) {
                this.GetWantItNowSearchResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWantItNowSearchResultsOperationCompleted);
            }
            // The request and state object go to the base class, which keeps them until
            // completion.
            this.InvokeAsync(aiv.a("ᒰᓎᓝᓀᓊᓗᓝᒲᓝᒷᓘᓠᒼᓎᓊᓛᓌᓑᒻᓎᓜᓞᓕᓝᓜ"), new object[] {
                        GetWantItNowSearchResultsRequest}, this.GetWantItNowSearchResultsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once per finished async search, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetWantItNowSearchResultsOperationCompleted(object arg) {
            if ((this.GetWantItNowSearchResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the typed args; a call with nothing subscribed leaves no
                // trace.
                this.GetWantItNowSearchResultsCompleted(this, new GetWantItNowSearchResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same document-literal, bare binding with an InOut credentials header; the response
        /// element name comes from the return attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GeteBayDetailsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GeteBayDetailsResponseType GeteBayDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GeteBayDetailsRequestType GeteBayDetailsRequest) {
            // Synchronous call; the request's contents decide what the server returns, and this
            // method adds nothing to it.
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᓎᒫᓊᓢᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GeteBayDetailsRequest});
            // Cast to the declared response type from the first result slot.
            return ((GeteBayDetailsResponseType)(results[0]));
        }
        
        /// <summary>
        /// Null state overload; completion handlers get UserState null.
        /// </summary>
        public void GeteBayDetailsAsync(GeteBayDetailsRequestType GeteBayDetailsRequest) {
            this.GeteBayDetailsAsync(GeteBayDetailsRequest, null);
        }
        
        public void GeteBayDetailsAsync(GeteBayDetailsRequestType GeteBayDetailsRequest, object userState) {
            // Delegate created only when the field is still null, then reused by later calls.
            if ((this.GeteBayDetailsOperationCompleted == null)) {
                this.GeteBayDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeteBayDetailsOperationCompleted);
            }
            // Starts the request without waiting; the result comes later through
            // GeteBayDetailsCompleted.
            this.InvokeAsync(aiv.a("ᒰᓎᓝᓎᒫᓊᓢᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GeteBayDetailsRequest}, this.GeteBayDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the boxed InvokeCompletedEventArgs from the base class on the captured context.
        /// </summary>
        private void OnGeteBayDetailsOperationCompleted(object arg) {
            if ((this.GeteBayDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds typed args from the base args' four parts and raises the event with this
                // proxy as sender.
                this.GeteBayDetailsCompleted(this, new GeteBayDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding as above: the credentials header goes out and may come back updated.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GeteBayOfficialTimeResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GeteBayOfficialTimeResponseType GeteBayOfficialTime([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GeteBayOfficialTimeRequestType GeteBayOfficialTimeRequest) {
            // Blocks for the round trip; the time value in the reply reflects the server's clock
            // when it responded, so network delay adds to any gap from local time.
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᓎᒫᓊᓢᒸᓏᓏᓒᓌᓒᓊᓕᒽᓒᓖᓎ"), new object[] {
                        GeteBayOfficialTimeRequest});
            // The first and only result slot holds the response.
            return ((GeteBayOfficialTimeResponseType)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no state object.
        /// </summary>
        public void GeteBayOfficialTimeAsync(GeteBayOfficialTimeRequestType GeteBayOfficialTimeRequest) {
            this.GeteBayOfficialTimeAsync(GeteBayOfficialTimeRequest, null);
        }
        
        public void GeteBayOfficialTimeAsync(GeteBayOfficialTimeRequestType GeteBayOfficialTimeRequest, object userState) {
            // Installs the completion callback on the first async call.
            if ((this.GeteBayOfficialTimeOperationCompleted == null)) {
                this.GeteBayOfficialTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeteBayOfficialTimeOperationCompleted);
            }
            // Returns immediately; the reply is delivered through the stored callback.
            this.InvokeAsync(aiv.a("ᒰᓎᓝᓎᒫᓊᓢᒸᓏᓏᓒᓌᓒᓊᓕᒽᓒᓖᓎ"), new object[] {
                        GeteBayOfficialTimeRequest}, this.GeteBayOfficialTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps the base class's completion args for the official-time operation.
        /// </summary>
        private void OnGeteBayOfficialTimeOperationCompleted(object arg) {
            if ((this.GeteBayOfficialTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event only when it has subscribers; the outer null check
                // guarantees that.
                this.GeteBayOfficialTimeCompleted(this, new GeteBayOfficialTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Request sent as the bare literal body; the InOut header means credentials may be
        /// refreshed by the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("IssueRefundResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public IssueRefundResponseType IssueRefund([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] IssueRefundRequestType IssueRefundRequest) {
            // A blocking call that can change server-side state; if it throws after the request
            // was sent, the server may already have acted, so retrying needs care.
            object[] results = this.Invoke(aiv.a("ᒲᓜᓜᓞᓎᒻᓎᓏᓞᓗᓍ"), new object[] {
                        IssueRefundRequest});
            // Returns the server's reply for this request, cast from the first result.
            return ((IssueRefundResponseType)(results[0]));
        }
        
        /// <summary>
        /// No-state overload; a handler cannot tell two concurrent refund calls apart by UserState.
        /// </summary>
        public void IssueRefundAsync(IssueRefundRequestType IssueRefundRequest) {
            this.IssueRefundAsync(IssueRefundRequest, null);
        }
        
        public void IssueRefundAsync(IssueRefundRequestType IssueRefundRequest, object userState) {
            // Callback is created once per instance and reused for later refunds.
            if ((this.IssueRefundOperationCompleted == null)) {
                this.IssueRefundOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIssueRefundOperationCompleted);
            }
            // Non-blocking start; any fault appears in the completed args' Error rather than as an
            // exception here.
            this.InvokeAsync(aiv.a("ᒲᓜᓜᓞᓎᒻᓎᓏᓞᓗᓍ"), new object[] {
                        IssueRefundRequest}, this.IssueRefundOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the async refund call.
        /// </summary>
        private void OnIssueRefundOperationCompleted(object arg) {
            if ((this.IssueRefundCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should check Error and Cancelled before reading the result from the
                // typed args.
                this.IssueRefundCompleted(this, new IssueRefundCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and document-literal, bare binding; the response element name is fixed by
        /// the return attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("LeaveFeedbackResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public LeaveFeedbackResponseType LeaveFeedback([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] LeaveFeedbackRequestType LeaveFeedbackRequest) {
            // Synchronous call: the request is sent, the thread waits, and faults are thrown to
            // the caller.
            object[] results = this.Invoke(aiv.a("ᒵᓎᓊᓟᓎᒯᓎᓎᓍᓋᓊᓌᓔ"), new object[] {
                        LeaveFeedbackRequest});
            // The response object comes from the first result slot.
            return ((LeaveFeedbackResponseType)(results[0]));
        }
        
        /// <summary>
        /// Passes null state to the full overload.
        /// </summary>
        public void LeaveFeedbackAsync(LeaveFeedbackRequestType LeaveFeedbackRequest) {
            this.LeaveFeedbackAsync(LeaveFeedbackRequest, null);
        }
        
        public void LeaveFeedbackAsync(LeaveFeedbackRequestType LeaveFeedbackRequest, object userState) {
            // Lazily assigned callback, shared by every async call of this operation on the
            // instance.
            if ((this.LeaveFeedbackOperationCompleted == null)) {
                this.LeaveFeedbackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeaveFeedbackOperationCompleted);
            }
            // Returns at once; completion is posted back through the stored callback.
            this.InvokeAsync(aiv.a("ᒵᓎᓊᓟᓎᒯᓎᓎᓍᓋᓊᓌᓔ"), new object[] {
                        LeaveFeedbackRequest}, this.LeaveFeedbackOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async call of this operation finishes, in any outcome.
        /// </summary>
        private void OnLeaveFeedbackOperationCompleted(object arg) {
            if ((this.LeaveFeedbackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four parts of the base args into the typed event args.
                this.LeaveFeedbackCompleted(this, new LeaveFeedbackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding identical to the other operations: bare literal body plus InOut
        /// RequesterCredentials header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("MoveSellingManagerInventoryFolderResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public MoveSellingManagerInventoryFolderResponseType MoveSellingManagerInventoryFolder([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] MoveSellingManagerInventoryFolderRequestType MoveSellingManagerInventoryFolderRequest) {
            // Blocks while the request is sent and the reply read and deserialized.
            object[] results = this.Invoke(aiv.a("ᒶᓘᓟᓎᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒲᓗᓟᓎᓗᓝᓘᓛᓢᒯᓘᓕᓍᓎᓛ"), new object[] {
                        MoveSellingManagerInventoryFolderRequest});
            // Single response element returned from the first result slot.
            return ((MoveSellingManagerInventoryFolderResponseType)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with null userState.
        /// </summary>
        public void MoveSellingManagerInventoryFolderAsync(MoveSellingManagerInventoryFolderRequestType MoveSellingManagerInventoryFolderRequest) {
            this.MoveSellingManagerInventoryFolderAsync(MoveSellingManagerInventoryFolderRequest, null);
        }
        
        public void MoveSellingManagerInventoryFolderAsync(MoveSellingManagerInventoryFolderRequestType MoveSellingManagerInventoryFolderRequest, object userState) {
            // The null check makes delegate creation happen only once per instance for this
            // operation.
            if ((this.MoveSellingManagerInventoryFolderOperationCompleted == null)) {
                this.MoveSellingManagerInventoryFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveSellingManagerInventoryFolderOperationCompleted);
            }
            // Starts the call asynchronously, passing the shared callback and the caller's state.
            this.InvokeAsync(aiv.a("ᒶᓘᓟᓎᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒲᓗᓟᓎᓗᓝᓘᓛᓢᒯᓘᓕᓍᓎᓛ"), new object[] {
                        MoveSellingManagerInventoryFolderRequest}, this.MoveSellingManagerInventoryFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion args into the typed event for this operation.
        /// </summary>
        private void OnMoveSellingManagerInventoryFolderOperationCompleted(object arg) {
            if ((this.MoveSellingManagerInventoryFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with this proxy as sender so one handler can serve several proxy
                // instances.
                this.MoveSellingManagerInventoryFolderCompleted(this, new MoveSellingManagerInventoryFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header and binding as above; the request object is the whole body.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PlaceOfferResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public PlaceOfferResponseType PlaceOffer([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] PlaceOfferRequestType PlaceOfferRequest) {
            // Blocking call that submits an offer; exceptions here do not prove the server
            // rejected it, only that no valid reply was read.
            object[] results = this.Invoke(aiv.a("ᒹᓕᓊᓌᓎᒸᓏᓏᓎᓛ"), new object[] {
                        PlaceOfferRequest});
            // Response element taken from the first result slot.
            return ((PlaceOfferResponseType)(results[0]));
        }
        
        /// <summary>
        /// Null-state forwarding overload.
        /// </summary>
        public void PlaceOfferAsync(PlaceOfferRequestType PlaceOfferRequest) {
            this.PlaceOfferAsync(PlaceOfferRequest, null);
        }
        
        public void PlaceOfferAsync(PlaceOfferRequestType PlaceOfferRequest, object userState) {
            // Creates the completion callback on first async use.
            if ((this.PlaceOfferOperationCompleted == null)) {
                this.PlaceOfferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceOfferOperationCompleted);
            }
            // Queues the request; the handler below runs later on the captured context.
            this.InvokeAsync(aiv.a("ᒹᓕᓊᓌᓎᒸᓏᓏᓎᓛ"), new object[] {
                        PlaceOfferRequest}, this.PlaceOfferOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous offer calls.
        /// </summary>
        private void OnPlaceOfferOperationCompleted(object arg) {
            if ((this.PlaceOfferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the result, any Error, the Cancelled flag and the caller's
                // state.
                this.PlaceOfferCompleted(this, new PlaceOfferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same document-literal, bare binding with the InOut credentials header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("RelistFixedPriceItemResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public RelistFixedPriceItemResponseType RelistFixedPriceItem([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] RelistFixedPriceItemRequestType RelistFixedPriceItemRequest) {
            // Synchronous relist call; blocks until reply or timeout.
            object[] results = this.Invoke(aiv.a("ᒻᓎᓕᓒᓜᓝᒯᓒᓡᓎᓍᒹᓛᓒᓌᓎᒲᓝᓎᓖ"), new object[] {
                        RelistFixedPriceItemRequest});
            // First result slot cast to the declared response type.
            return ((RelistFixedPriceItemResponseType)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null state.
        /// </summary>
        public void RelistFixedPriceItemAsync(RelistFixedPriceItemRequestType RelistFixedPriceItemRequest) {
            this.RelistFixedPriceItemAsync(RelistFixedPriceItemRequest, null);
        }
        
        public void RelistFixedPriceItemAsync(RelistFixedPriceItemRequestType RelistFixedPriceItemRequest, object userState) {
            // Delegate field created once, then reused by later async relists.
            if ((this.RelistFixedPriceItemOperationCompleted == null)) {
                this.RelistFixedPriceItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelistFixedPriceItemOperationCompleted);
            }
            // Sends asynchronously; the completed event delivers the outcome.
            this.InvokeAsync(aiv.a("ᒻᓎᓕᓒᓜᓝᒯᓒᓡᓎᓍᒹᓛᓒᓌᓎᒲᓝᓎᓖ"), new object[] {
                        RelistFixedPriceItemRequest}, this.RelistFixedPriceItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion args for this operation.
        /// </summary>
        private void OnRelistFixedPriceItemOperationCompleted(object arg) {
            if ((this.RelistFixedPriceItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only runs when a subscriber exists, per the surrounding null check.
                this.RelistFixedPriceItemCompleted(this, new RelistFixedPriceItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header and binding match every operation in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RelistItemResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public RelistItemResponseType RelistItem([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] RelistItemRequestType RelistItemRequest) {
            // Blocking call; the name passed to Invoke must match this method so the right
            // attributes are used.
            object[] results = this.Invoke(aiv.a("ᒻᓎᓕᓒᓜᓝᒲᓝᓎᓖ"), new object[] {
                        RelistItemRequest});
            // Returns the deserialized reply from results[0].
            return ((RelistItemResponseType)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void RelistItemAsync(RelistItemRequestType RelistItemRequest) {
            this.RelistItemAsync(RelistItemRequest, null);
        }
        
        public void RelistItemAsync(RelistItemRequestType RelistItemRequest, object userState) {
            // The first async call installs the callback; later calls reuse it.
            if ((this.RelistItemOperationCompleted == null)) {
                this.RelistItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelistItemOperationCompleted);
            }
            // Returns immediately and reports through RelistItemCompleted.
            this.InvokeAsync(aiv.a("ᒻᓎᓕᓒᓜᓝᒲᓝᓎᓖ"), new object[] {
                        RelistItemRequest}, this.RelistItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Finished async relist calls arrive here with their base args.
        /// </summary>
        private void OnRelistItemOperationCompleted(object arg) {
            if ((this.RelistItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args and raises the event to subscribers.
                this.RelistItemCompleted(this, new RelistItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Request sent as a bare literal body with the credentials header, which may be updated
        /// from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("RemoveFromWatchListResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public RemoveFromWatchListResponseType RemoveFromWatchList([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] RemoveFromWatchListRequestType RemoveFromWatchListRequest) {
            // Blocks for the round trip; a SOAP fault is thrown as an exception.
            object[] results = this.Invoke(aiv.a("ᒻᓎᓖᓘᓟᓎᒯᓛᓘᓖᓀᓊᓝᓌᓑᒵᓒᓜᓝ"), new object[] {
                        RemoveFromWatchListRequest});
            // Cast of the single response element.
            return ((RemoveFromWatchListResponseType)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async call.
        /// </summary>
        public void RemoveFromWatchListAsync(RemoveFromWatchListRequestType RemoveFromWatchListRequest) {
            this.RemoveFromWatchListAsync(RemoveFromWatchListRequest, null);
        }
        
        public void RemoveFromWatchListAsync(RemoveFromWatchListRequestType RemoveFromWatchListRequest, object userState) {
            // Lazily created callback shared by this operation's async calls on the instance.
            if ((this.RemoveFromWatchListOperationCompleted == null)) {
                this.RemoveFromWatchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveFromWatchListOperationCompleted);
            }
            // Starts the call and returns; the result is posted back through the stored callback.
            this.InvokeAsync(aiv.a("ᒻᓎᓖᓘᓟᓎᒯᓛᓘᓖᓀᓊᓝᓌᓑᒵᓒᓜᓝ"), new object[] {
                        RemoveFromWatchListRequest}, this.RemoveFromWatchListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the watch-list removal.
        /// </summary>
        private void OnRemoveFromWatchListOperationCompleted(object arg) {
            if ((this.RemoveFromWatchListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome on in typed args; with no subscriber it is discarded.
                this.RemoveFromWatchListCompleted(this, new RemoveFromWatchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations: bare literal body and InOut RequesterCredentials
        /// header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("RespondToBestOfferResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public RespondToBestOfferResponseType RespondToBestOffer([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] RespondToBestOfferRequestType RespondToBestOfferRequest) {
            // Blocking call; waits for the server's answer to the offer response and throws on
            // faults.
            object[] results = this.Invoke(aiv.a("ᒻᓎᓜᓙᓘᓗᓍᒽᓘᒫᓎᓜᓝᒸᓏᓏᓎᓛ"), new object[] {
                        RespondToBestOfferRequest});
            // The reply comes from the first result slot, cast to its declared type.
            return ((RespondToBestOfferResponseType)(results[0]));
        }
        
        /// <summary>
        /// Starts the asynchronous form with a null state object, so handlers receive UserState
        /// null.
        /// </summary>
        public void RespondToBestOfferAsync(RespondToBestOfferRequestType RespondToBestOfferRequest) {
            this.RespondToBestOfferAsync(RespondToBestOfferRequest, null);
        }
    }
}
