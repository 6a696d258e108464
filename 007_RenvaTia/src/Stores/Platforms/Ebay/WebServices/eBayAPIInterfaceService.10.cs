/*
 * Provides blocking and event-based asynchronous SOAP calls for twelve eBay operations, from
 * GetSellerList through GetSellingManagerTemplates, on a SoapHttpClientProtocol client. Each
 * operation follows one pattern. The blocking method passes its request object to Invoke and casts
 * the first returned value. The one-argument Async overload forwards a null user state. The
 * two-argument overload creates its SendOrPostCallback once and starts InvokeAsync, and a private
 * handler turns the InvokeCompletedEventArgs into an operation-specific args object handed to a
 * delegate field. Every operation sends the RequesterCredentials header out and reads it back from
 * the reply.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices
{
    public partial class eBayAPIInterfaceService : SoapHttpClientProtocol {

        /// <remarks/>
        [SoapHeader("RequesterCredentials", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("GetSellerListResponse", Namespace = "urn:ebay:apis:eBLBaseComponents")]
        public GetSellerListResponseType GetSellerList([XmlElement(Namespace = "urn:ebay:apis:eBLBaseComponents")] GetSellerListRequestType GetSellerListRequest) {
            // Invoke serializes GetSellerListRequest directly as the SOAP body element, because
            // the parameter style is Bare. It sends that element with the RequesterCredentials
            // header and blocks until the reply arrives. A SOAP fault is thrown from here as a
            // SoapException instead of being returned. Invoke finds the method's SOAP metadata by
            // the name it is given, so this argument and the one at 31 must stay identical.
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓎᓛᒵᓒᓜᓝ"), new object[] {
						GetSellerListRequest});
            // With the bare style the reply body holds one element, GetSellerListResponse, so only
            // results[0] is read. The cast succeeds because the return attribute told the
            // serializer to build a GetSellerListResponseType.
            return ((GetSellerListResponseType)(results[0]));
        }
		
		/// <remarks/>
		public void GetSellerListAsync(GetSellerListRequestType GetSellerListRequest) {
			// Calling GetSellerListAsync(req) behaves like GetSellerListAsync(req, null).
			// Completion arrives only through the handler at 35. The framework keys pending calls
			// by user state, so starting a second call with the same state before the first
			// finishes is rejected.
			this.GetSellerListAsync(GetSellerListRequest, null);
		}
		
		/// <remarks/>
		public void GetSellerListAsync(GetSellerListRequestType GetSellerListRequest, object userState) {
			// The callback delegate is built on the first asynchronous call and reused afterwards.
			// Every later call shares one SendOrPostCallback that points at
			// OnGetSellerListOperationCompleted.
			if ((this.GetSellerListOperationCompleted == null)) {
				this.GetSellerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellerListOperationCompleted);
			}
			// InvokeAsync returns at once. When the call ends, it posts an
			// InvokeCompletedEventArgs to the cached callback on the synchronization context that
			// was current when the call started. userState passes through unchanged and can be
			// given to CancelAsync to cancel this call.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓎᓛᒵᓒᓜᓝ"), new object[] {
						GetSellerListRequest}, this.GetSellerListOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs once for each asynchronous call, whether it succeeded, failed or was cancelled. A
		/// failure arrives in Error and is not thrown here. When icq is null the outcome is
		/// dropped, and nothing else reports it.
		/// </summary>
		private void OnGetSellerListOperationCompleted(object arg) {
			if ((this.icq != null)) {
				// The cast holds because InvokeAsync always hands its callback an
				// InvokeCompletedEventArgs.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results, Error, Cancelled and UserState are copied into the typed args without
				// change, and this client is passed as the sender. The response object is still
				// element 0 of Results, as in the blocking path at 18.
				this.icq(this, new GetSellerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellerPaymentsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellerPaymentsResponseType GetSellerPayments([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellerPaymentsRequestType GetSellerPaymentsRequest) {
			// Same blocking flow as GetSellerList, with GetSellerPaymentsRequest as the bare body
			// element. Invoke resolves its metadata by name, so this name argument must match the
			// one at 62, or the sync and async paths would call different operations.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓎᓛᒹᓊᓢᓖᓎᓗᓝᓜ"), new object[] {
						GetSellerPaymentsRequest});
			// The reply's single body element is deserialized as GetSellerPaymentsResponseType.
			// Any header values in the response are written back to the RequesterCredentials
			// member before this line runs, because the header direction is InOut.
			return ((GetSellerPaymentsResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellerPaymentsAsync(GetSellerPaymentsRequestType GetSellerPaymentsRequest) {
			// Forwards with a null user state. Only one call started this way can be pending at a
			// time; overlapping calls need the two-argument overload, each with its own distinct
			// state object.
			this.GetSellerPaymentsAsync(GetSellerPaymentsRequest, null);
		}
		
		/// <remarks/>
		public void GetSellerPaymentsAsync(GetSellerPaymentsRequestType GetSellerPaymentsRequest, object userState) {
			// The first asynchronous GetSellerPayments call creates the callback, and every later
			// call reuses it.
			if ((this.GetSellerPaymentsOperationCompleted == null)) {
				this.GetSellerPaymentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellerPaymentsOperationCompleted);
			}
			// This starts the request and returns without waiting. The result reaches
			// OnGetSellerPaymentsOperationCompleted through the cached callback, together with the
			// caller's userState.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓎᓛᒹᓊᓢᓖᓎᓗᓝᓜ"), new object[] {
						GetSellerPaymentsRequest}, this.GetSellerPaymentsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for GetSellerPayments. When icr is unset the results are discarded
		/// without notice. When it is set, it is called once per finished call.
		/// </summary>
		private void OnGetSellerPaymentsOperationCompleted(object arg) {
			if ((this.icr != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Wraps the framework's completion data in GetSellerPaymentsCompletedEventArgs.
				// The Error and Cancelled flags tell a receiver whether Results can be used.
				this.icr(this, new GetSellerPaymentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellerTransactionsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellerTransactionsResponseType GetSellerTransactions([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellerTransactionsRequestType GetSellerTransactionsRequest) {
			// Blocking GetSellerTransactions call. Note that the attribute order differs from
			// GetSellerList, but the meaning is the same: literal bare body, credentials header in
			// both directions, response element GetSellerTransactionsResponse.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓎᓛᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᓜ"), new object[] {
						GetSellerTransactionsRequest});
			// Returns element 0 of Invoke's results, cast to the response type named in the return
			// attribute.
			return ((GetSellerTransactionsResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellerTransactionsAsync(GetSellerTransactionsRequestType GetSellerTransactionsRequest) {
			// A null user state means the caller cannot tell overlapping GetSellerTransactions
			// calls apart or cancel one selectively.
			this.GetSellerTransactionsAsync(GetSellerTransactionsRequest, null);
		}
		
		/// <remarks/>
		public void GetSellerTransactionsAsync(GetSellerTransactionsRequestType GetSellerTransactionsRequest, object userState) {
			// Initializes the cached completion callback on first use.
			if ((this.GetSellerTransactionsOperationCompleted == null)) {
				this.GetSellerTransactionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellerTransactionsOperationCompleted);
			}
			// Queues the call with the cached callback; errors are delivered later through the
			// completion args, not thrown from here.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓎᓛᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᓜ"), new object[] {
						GetSellerTransactionsRequest}, this.GetSellerTransactionsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Receives every GetSellerTransactions completion and passes it to ics only when ics is
		/// set.
		/// </summary>
		private void OnGetSellerTransactionsOperationCompleted(object arg) {
			if ((this.ics != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The typed args carry the same four values the framework supplied, so a cancelled
				// call still reaches ics with Cancelled set.
				this.ics(this, new GetSellerTransactionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerAlertsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellingManagerAlertsResponseType GetSellingManagerAlerts([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerAlertsRequestType GetSellingManagerAlertsRequest) {
			// Blocking GetSellingManagerAlerts request. It throws on transport errors and SOAP
			// faults instead of returning a response.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒪᓕᓎᓛᓝᓜ"), new object[] {
						GetSellingManagerAlertsRequest});
			// Casts the deserialized GetSellingManagerAlertsResponse element taken from position
			// 0.
			return ((GetSellingManagerAlertsResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellingManagerAlertsAsync(GetSellingManagerAlertsRequestType GetSellingManagerAlertsRequest) {
			// Shorthand overload that passes null as the user state.
			this.GetSellingManagerAlertsAsync(GetSellingManagerAlertsRequest, null);
		}
		
		/// <remarks/>
		public void GetSellingManagerAlertsAsync(GetSellingManagerAlertsRequestType GetSellingManagerAlertsRequest, object userState) {
			// Builds the SendOrPostCallback the first time this operation runs asynchronously, so
			// the field is set before InvokeAsync needs it.
			if ((this.GetSellingManagerAlertsOperationCompleted == null)) {
				this.GetSellingManagerAlertsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerAlertsOperationCompleted);
			}
			// Starts the alerts request asynchronously. The name string here has to equal the one
			// at 109.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒪᓕᓎᓛᓝᓜ"), new object[] {
						GetSellingManagerAlertsRequest}, this.GetSellingManagerAlertsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Handles GetSellingManagerAlerts completion. Nothing happens when ict is null.
		/// </summary>
		private void OnGetSellingManagerAlertsOperationCompleted(object arg) {
			if ((this.ict != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The sender is this client, and the event args expose the raw Results array,
				// Error, Cancelled and UserState.
				this.ict(this, new GetSellingManagerAlertsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerEmailLogResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellingManagerEmailLogResponseType GetSellingManagerEmailLog([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerEmailLogRequestType GetSellingManagerEmailLogRequest) {
			// Blocking GetSellingManagerEmailLog call, with the request serialized as the body
			// element in the eBLBaseComponents namespace.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒮᓖᓊᓒᓕᒵᓘᓐ"), new object[] {
						GetSellingManagerEmailLogRequest});
			// Unlike the async path, the result is cast here to
			// GetSellingManagerEmailLogResponseType before it reaches the caller.
			return ((GetSellingManagerEmailLogResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellingManagerEmailLogAsync(GetSellingManagerEmailLogRequestType GetSellingManagerEmailLogRequest) {
			// Equivalent to the two-argument overload with a null state.
			this.GetSellingManagerEmailLogAsync(GetSellingManagerEmailLogRequest, null);
		}
		
		/// <remarks/>
		public void GetSellingManagerEmailLogAsync(GetSellingManagerEmailLogRequestType GetSellingManagerEmailLogRequest, object userState) {
			// The delegate is created once and then kept, so later calls only pass the stored
			// reference.
			if ((this.GetSellingManagerEmailLogOperationCompleted == null)) {
				this.GetSellingManagerEmailLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerEmailLogOperationCompleted);
			}
			// Hands the email-log request to InvokeAsync along with the caller's state; completion
			// is reported on the captured context.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒮᓖᓊᓒᓕᒵᓘᓐ"), new object[] {
						GetSellingManagerEmailLogRequest}, this.GetSellingManagerEmailLogOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion for the email-log call; icu receives it only when it is set.
		/// </summary>
		private void OnGetSellingManagerEmailLogOperationCompleted(object arg) {
			if ((this.icu != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Builds GetSellingManagerEmailLogCompletedEventArgs from the framework args,
				// keeping Error so failures reach icu.
				this.icu(this, new GetSellingManagerEmailLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerInventoryResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellingManagerInventoryResponseType GetSellingManagerInventory([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerInventoryRequestType GetSellingManagerInventoryRequest) {
			// Blocking GetSellingManagerInventory request.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒲᓗᓟᓎᓗᓝᓘᓛᓢ"), new object[] {
						GetSellingManagerInventoryRequest});
			// Reads element 0 as GetSellingManagerInventoryResponseType.
			return ((GetSellingManagerInventoryResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellingManagerInventoryAsync(GetSellingManagerInventoryRequestType GetSellingManagerInventoryRequest) {
			// Null-state overload; overlapping calls should use the state-taking version.
			this.GetSellingManagerInventoryAsync(GetSellingManagerInventoryRequest, null);
		}
		
		/// <remarks/>
		public void GetSellingManagerInventoryAsync(GetSellingManagerInventoryRequestType GetSellingManagerInventoryRequest, object userState) {
			// Creates the completion callback on the first asynchronous inventory call.
			if ((this.GetSellingManagerInventoryOperationCompleted == null)) {
				this.GetSellingManagerInventoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerInventoryOperationCompleted);
			}
			// Asynchronous inventory request; the name argument must stay in step with the one at
			// 171.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒲᓗᓟᓎᓗᓝᓘᓛᓢ"), new object[] {
						GetSellingManagerInventoryRequest}, this.GetSellingManagerInventoryOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion for inventory; icv is invoked only if set.
		/// </summary>
		private void OnGetSellingManagerInventoryOperationCompleted(object arg) {
			if ((this.icv != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Passes the four completion values to icv unchanged, inside the typed args.
				this.icv(this, new GetSellingManagerInventoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerInventoryFolderResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellingManagerInventoryFolderResponseType GetSellingManagerInventoryFolder([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerInventoryFolderRequestType GetSellingManagerInventoryFolderRequest) {
			// Blocking call for GetSellingManagerInventoryFolder. It is a separate operation from
			// GetSellingManagerInventory, with its own request, response and name argument.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒲᓗᓟᓎᓗᓝᓘᓛᓢᒯᓘᓕᓍᓎᓛ"), new object[] {
						GetSellingManagerInventoryFolderRequest});
			// Casts element 0 to the folder response type named in the return attribute.
			return ((GetSellingManagerInventoryFolderResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellingManagerInventoryFolderAsync(GetSellingManagerInventoryFolderRequestType GetSellingManagerInventoryFolderRequest) {
			// Forwards with a null state.
			this.GetSellingManagerInventoryFolderAsync(GetSellingManagerInventoryFolderRequest, null);
		}
		
		/// <remarks/>
		public void GetSellingManagerInventoryFolderAsync(GetSellingManagerInventoryFolderRequestType GetSellingManagerInventoryFolderRequest, object userState) {
			// Lazily creates the folder operation's callback; it is independent of the inventory
			// callback at 183.
			if ((this.GetSellingManagerInventoryFolderOperationCompleted == null)) {
				this.GetSellingManagerInventoryFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerInventoryFolderOperationCompleted);
			}
			// Starts the folder request without waiting; the outcome reaches the handler at 221.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒲᓗᓟᓎᓗᓝᓘᓛᓢᒯᓘᓕᓍᓎᓛ"), new object[] {
						GetSellingManagerInventoryFolderRequest}, this.GetSellingManagerInventoryFolderOperationCompleted, userState);
		}
		
		/// <summary>
		/// Handles folder completion; icw is called only when non-null.
		/// </summary>
		private void OnGetSellingManagerInventoryFolderOperationCompleted(object arg) {
			if ((this.icw != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Repackages the results as GetSellingManagerInventoryFolderCompletedEventArgs for
				// icw.
				this.icw(this, new GetSellingManagerInventoryFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerItemAutomationRuleResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellingManagerItemAutomationRuleResponseType GetSellingManagerItemAutomationRule([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerItemAutomationRuleRequestType GetSellingManagerItemAutomationRuleRequest) {
			// Blocking GetSellingManagerItemAutomationRule call; it uses the same header and bare
			// literal body as the other operations.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒲᓝᓎᓖᒪᓞᓝᓘᓖᓊᓝᓒᓘᓗᒻᓞᓕᓎ"), new object[] {
						GetSellingManagerItemAutomationRuleRequest});
			// Element 0 is cast to GetSellingManagerItemAutomationRuleResponseType.
			return ((GetSellingManagerItemAutomationRuleResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellingManagerItemAutomationRuleAsync(GetSellingManagerItemAutomationRuleRequestType GetSellingManagerItemAutomationRuleRequest) {
			// Null user state shortcut.
			this.GetSellingManagerItemAutomationRuleAsync(GetSellingManagerItemAutomationRuleRequest, null);
		}
		
		/// <remarks/>
		public void GetSellingManagerItemAutomationRuleAsync(GetSellingManagerItemAutomationRuleRequestType GetSellingManagerItemAutomationRuleRequest, object userState) {
			// One callback instance is built and reused for every item-automation-rule call.
			if ((this.GetSellingManagerItemAutomationRuleOperationCompleted == null)) {
				this.GetSellingManagerItemAutomationRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerItemAutomationRuleOperationCompleted);
			}
			// Queues the asynchronous call with the same name argument as at 233.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒲᓝᓎᓖᒪᓞᓝᓘᓖᓊᓝᓒᓘᓗᒻᓞᓕᓎ"), new object[] {
						GetSellingManagerItemAutomationRuleRequest}, this.GetSellingManagerItemAutomationRuleOperationCompleted, userState);
		}
		
		/// <summary>
		/// The completion is reported through icx, or discarded if icx is unset.
		/// </summary>
		private void OnGetSellingManagerItemAutomationRuleOperationCompleted(object arg) {
			if ((this.icx != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Error and Cancelled are passed through so icx can check them before using
				// Results.
				this.icx(this, new GetSellingManagerItemAutomationRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerSaleRecordResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellingManagerSaleRecordResponseType GetSellingManagerSaleRecord([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerSaleRecordRequestType GetSellingManagerSaleRecordRequest) {
			// Blocking GetSellingManagerSaleRecord request.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒼᓊᓕᓎᒻᓎᓌᓘᓛᓍ"), new object[] {
						GetSellingManagerSaleRecordRequest});
			// Returns the sale-record response taken from position 0 of the results.
			return ((GetSellingManagerSaleRecordResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellingManagerSaleRecordAsync(GetSellingManagerSaleRecordRequestType GetSellingManagerSaleRecordRequest) {
			// Forwards with a null state.
			this.GetSellingManagerSaleRecordAsync(GetSellingManagerSaleRecordRequest, null);
		}
		
		/// <remarks/>
		public void GetSellingManagerSaleRecordAsync(GetSellingManagerSaleRecordRequestType GetSellingManagerSaleRecordRequest, object userState) {
			// Creates the sale-record completion callback on first use.
			if ((this.GetSellingManagerSaleRecordOperationCompleted == null)) {
				this.GetSellingManagerSaleRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerSaleRecordOperationCompleted);
			}
			// Starts the sale-record request; the name argument must match the one at 264.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒼᓊᓕᓎᒻᓎᓌᓘᓛᓍ"), new object[] {
						GetSellingManagerSaleRecordRequest}, this.GetSellingManagerSaleRecordOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion for sale records; icy receives it only when set.
		/// </summary>
		private void OnGetSellingManagerSaleRecordOperationCompleted(object arg) {
			if ((this.icy != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Wraps the framework's values in GetSellingManagerSaleRecordCompletedEventArgs.
				this.icy(this, new GetSellingManagerSaleRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerSoldListingsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellingManagerSoldListingsResponseType GetSellingManagerSoldListings([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerSoldListingsRequestType GetSellingManagerSoldListingsRequest) {
			// Blocking GetSellingManagerSoldListings call.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒼᓘᓕᓍᒵᓒᓜᓝᓒᓗᓐᓜ"), new object[] {
						GetSellingManagerSoldListingsRequest});
			// Casts element 0 to the sold-listings response type.
			return ((GetSellingManagerSoldListingsResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellingManagerSoldListingsAsync(GetSellingManagerSoldListingsRequestType GetSellingManagerSoldListingsRequest) {
			// Null-state overload of the asynchronous call.
			this.GetSellingManagerSoldListingsAsync(GetSellingManagerSoldListingsRequest, null);
		}
		
		/// <remarks/>
		public void GetSellingManagerSoldListingsAsync(GetSellingManagerSoldListingsRequestType GetSellingManagerSoldListingsRequest, object userState) {
			// Builds the sold-listings callback once.
			if ((this.GetSellingManagerSoldListingsOperationCompleted == null)) {
				this.GetSellingManagerSoldListingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerSoldListingsOperationCompleted);
			}
			// Asynchronous sold-listings request, carrying the caller's state through to
			// completion.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒼᓘᓕᓍᒵᓒᓜᓝᓒᓗᓐᓜ"), new object[] {
						GetSellingManagerSoldListingsRequest}, this.GetSellingManagerSoldListingsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Delivers the completion to icz when icz is set.
		/// </summary>
		private void OnGetSellingManagerSoldListingsOperationCompleted(object arg) {
			if ((this.icz != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Copies the four completion values into
				// GetSellingManagerSoldListingsCompletedEventArgs.
				this.icz(this, new GetSellingManagerSoldListingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerTemplateAutomationRuleResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellingManagerTemplateAutomationRuleResponseType GetSellingManagerTemplateAutomationRule([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerTemplateAutomationRuleRequestType GetSellingManagerTemplateAutomationRuleRequest) {
			// Blocking GetSellingManagerTemplateAutomationRule call. It is separate from the
			// item-level rule call at 233 and has its own request and response types.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒽᓎᓖᓙᓕᓊᓝᓎᒪᓞᓝᓘᓖᓊᓝᓒᓘᓗᒻᓞᓕᓎ"), new object[] {
						GetSellingManagerTemplateAutomationRuleRequest});
			// Returns element 0 as the template-automation-rule response.
			return ((GetSellingManagerTemplateAutomationRuleResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellingManagerTemplateAutomationRuleAsync(GetSellingManagerTemplateAutomationRuleRequestType GetSellingManagerTemplateAutomationRuleRequest) {
			// Forwards with a null state.
			this.GetSellingManagerTemplateAutomationRuleAsync(GetSellingManagerTemplateAutomationRuleRequest, null);
		}
		
		/// <remarks/>
		public void GetSellingManagerTemplateAutomationRuleAsync(GetSellingManagerTemplateAutomationRuleRequestType GetSellingManagerTemplateAutomationRuleRequest, object userState) {
			// Creates the template-rule callback on the first asynchronous call.
			if ((this.GetSellingManagerTemplateAutomationRuleOperationCompleted == null)) {
				this.GetSellingManagerTemplateAutomationRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerTemplateAutomationRuleOperationCompleted);
			}
			// Starts the template-rule request; the name argument must stay identical to the one
			// at 326.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒽᓎᓖᓙᓕᓊᓝᓎᒪᓞᓝᓘᓖᓊᓝᓒᓘᓗᒻᓞᓕᓎ"), new object[] {
						GetSellingManagerTemplateAutomationRuleRequest}, this.GetSellingManagerTemplateAutomationRuleOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion for template rules; ida is called only when non-null.
		/// </summary>
		private void OnGetSellingManagerTemplateAutomationRuleOperationCompleted(object arg) {
			if ((this.ida != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Passes the results, error, cancellation flag and state to ida.
				this.ida(this, new GetSellingManagerTemplateAutomationRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerTemplatesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetSellingManagerTemplatesResponseType GetSellingManagerTemplates([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerTemplatesRequestType GetSellingManagerTemplatesRequest) {
			// Blocking GetSellingManagerTemplates call, the last operation in this part of the
			// class.
			object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒽᓎᓖᓙᓕᓊᓝᓎᓜ"), new object[] {
						GetSellingManagerTemplatesRequest});
			// Element 0 is cast to GetSellingManagerTemplatesResponseType.
			return ((GetSellingManagerTemplatesResponseType)(results[0]));
		}
		
		/// <remarks/>
		public void GetSellingManagerTemplatesAsync(GetSellingManagerTemplatesRequestType GetSellingManagerTemplatesRequest) {
			// Null-state shortcut for the templates call.
			this.GetSellingManagerTemplatesAsync(GetSellingManagerTemplatesRequest, null);
		}
		
		/// <remarks/>
		public void GetSellingManagerTemplatesAsync(GetSellingManagerTemplatesRequestType GetSellingManagerTemplatesRequest, object userState) {
			// Creates the templates callback once and keeps it for later calls.
			if ((this.GetSellingManagerTemplatesOperationCompleted == null)) {
				this.GetSellingManagerTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerTemplatesOperationCompleted);
			}
			// Asynchronous templates request, using the same name argument as at 357.
			this.InvokeAsync(aiv.a("ᒰᓎᓝᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒽᓎᓖᓙᓕᓊᓝᓎᓜ"), new object[] {
						GetSellingManagerTemplatesRequest}, this.GetSellingManagerTemplatesOperationCompleted, userState);
		}
		
		/// <summary>
		/// Handles templates completion; if idb is unset, the result is dropped.
		/// </summary>
		private void OnGetSellingManagerTemplatesOperationCompleted(object arg) {
			if ((this.idb != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Wraps the completion data in GetSellingManagerTemplatesCompletedEventArgs, with
				// this client as the sender.
				this.idb(this, new GetSellingManagerTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}
}
