/*
 * Wraps a SOAP request/response endpoint for 23 operations on a WSE 3.0 SoapClient whose
 * destination is fixed in the constructor. Each operation offers three ways to call it. The
 * blocking method sends the request and deserializes the reply body. The Begin/End pair splits
 * that same work around an IAsyncResult. The XxxAsync overloads start the call with a cached
 * private callback that finishes it and raises the matching XxxCompleted event, either with the
 * response or with the exception caught while ending it. Every path reads the reply body with the
 * target namespace from the class-level SoapService attribute.
 */
namespace RenvaTia.Stores.Platforms.Amazon.WebServices.Associates {
    using Microsoft.Web.Services3.Messaging;
    using System.Xml.Serialization;
    using System;
    
    
    /// <summary>
    /// The SoapService namespace is the value every GetBodyObject call below reads back through
    /// SoapServiceAttribute.TargetNamespace, so it must stay equal to the Namespace on each
    /// [return: XmlElement] or replies will not be matched. The XmlInclude attributes register the
    /// three array types with the XmlSerializer, so it can handle them where a member's declared
    /// type does not name them.
    /// </summary>
    [SoapService("http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    [XmlInclude(typeof(BrowseNode[]))]
    [XmlInclude(typeof(TransactionItem[]))]
    [XmlInclude(typeof(Property[]))]
    public class AWSECommerceService : SoapClient {
        
        /// <summary>
        /// One cached AsyncCallback per operation, 23 in all, each null until the first XxxAsync
        /// call for that operation creates it. After that the same delegate is reused for every
        /// later event-based call on this instance. This one belongs to HelpAsync and points at
        /// OnHelpOperationCompleted.
        /// </summary>
        private System.AsyncCallback HelpAsyncCallback;
        
        /// <summary>
        /// Created by the two-argument ItemSearchAsync on first use and bound to
        /// OnItemSearchOperationCompleted. The blocking ItemSearch and the Begin/End pair never
        /// touch it.
        /// </summary>
        private System.AsyncCallback ItemSearchAsyncCallback;
        
        /// <summary>
        /// Holds the completion delegate for ItemLookupAsync, and stays null until that method has
        /// run once.
        /// </summary>
        private System.AsyncCallback ItemLookupAsyncCallback;
        
        /// <summary>
        /// BrowseNodeLookupAsync's lazily created callback, which targets
        /// OnBrowseNodeLookupOperationCompleted.
        /// </summary>
        private System.AsyncCallback BrowseNodeLookupAsyncCallback;
        
        /// <summary>
        /// ListSearchAsync's cached callback, null until the first event-based ListSearch call.
        /// </summary>
        private System.AsyncCallback ListSearchAsyncCallback;
        
        /// <summary>
        /// Cached completion delegate for ListLookupAsync.
        /// </summary>
        private System.AsyncCallback ListLookupAsyncCallback;
        
        /// <summary>
        /// Cached completion delegate for CustomerContentSearchAsync.
        /// </summary>
        private System.AsyncCallback CustomerContentSearchAsyncCallback;
        
        /// <summary>
        /// Cached completion delegate for CustomerContentLookupAsync.
        /// </summary>
        private System.AsyncCallback CustomerContentLookupAsyncCallback;
        
        /// <summary>
        /// Cached completion delegate for SimilarityLookupAsync.
        /// </summary>
        private System.AsyncCallback SimilarityLookupAsyncCallback;
        
        /// <summary>
        /// Cached completion delegate for SellerLookupAsync.
        /// </summary>
        private System.AsyncCallback SellerLookupAsyncCallback;
        
        /// <summary>
        /// Cached completion delegate for CartGetAsync. The five Cart fields that follow are
        /// separate, so each cart operation keeps its own callback.
        /// </summary>
        private System.AsyncCallback CartGetAsyncCallback;
        
        private System.AsyncCallback CartAddAsyncCallback;
        
        private System.AsyncCallback CartCreateAsyncCallback;
        
        private System.AsyncCallback CartModifyAsyncCallback;
        
        private System.AsyncCallback CartClearAsyncCallback;
        
        private System.AsyncCallback TransactionLookupAsyncCallback;
        
        private System.AsyncCallback SellerListingSearchAsyncCallback;
        
        private System.AsyncCallback SellerListingLookupAsyncCallback;
        
        private System.AsyncCallback TagLookupAsyncCallback;
        
        private System.AsyncCallback VehicleSearchAsyncCallback;
        
        private System.AsyncCallback VehiclePartSearchAsyncCallback;
        
        private System.AsyncCallback VehiclePartLookupAsyncCallback;
        
        /// <summary>
        /// Cached completion delegate for MultiOperationAsync, the last of the 23 per-operation
        /// callback fields.
        /// </summary>
        private System.AsyncCallback MultiOperationAsyncCallback;
        
        /// <summary>
        /// Raised only by OnHelpOperationCompleted, which means only calls started through
        /// HelpAsync reach it. A subscriber must be attached before the reply arrives, because the
        /// handler checks for subscribers when the call completes, not when it starts. Handlers run
        /// on whichever thread invokes the AsyncCallback, which need not be the thread that called
        /// HelpAsync.
        /// </summary>
        public event HelpCompletedEventHandler HelpCompleted;
        
        /// <summary>
        /// Raised by OnItemSearchOperationCompleted after an ItemSearchAsync call ends. Results[0]
        /// holds an ItemSearchResponse on success, and stays null with the exception set on
        /// failure.
        /// </summary>
        public event ItemSearchCompletedEventHandler ItemSearchCompleted;
        
        /// <summary>
        /// Fires for ItemLookupAsync completions. Calls made through BeginItemLookup with a
        /// caller-supplied callback never raise it.
        /// </summary>
        public event ItemLookupCompletedEventHandler ItemLookupCompleted;
        
        public event BrowseNodeLookupCompletedEventHandler BrowseNodeLookupCompleted;
        
        public event ListSearchCompletedEventHandler ListSearchCompleted;
        
        public event ListLookupCompletedEventHandler ListLookupCompleted;
        
        public event CustomerContentSearchCompletedEventHandler CustomerContentSearchCompleted;
        
        public event CustomerContentLookupCompletedEventHandler CustomerContentLookupCompleted;
        
        public event SimilarityLookupCompletedEventHandler SimilarityLookupCompleted;
        
        public event SellerLookupCompletedEventHandler SellerLookupCompleted;
        
        /// <summary>
        /// The five cart events follow the same contract as the others: one event per XxxAsync
        /// call, and only when the event has subscribers at completion time.
        /// </summary>
        public event CartGetCompletedEventHandler CartGetCompleted;
        
        public event CartAddCompletedEventHandler CartAddCompleted;
        
        public event CartCreateCompletedEventHandler CartCreateCompleted;
        
        public event CartModifyCompletedEventHandler CartModifyCompleted;
        
        public event CartClearCompletedEventHandler CartClearCompleted;
        
        public event TransactionLookupCompletedEventHandler TransactionLookupCompleted;
        
        public event SellerListingSearchCompletedEventHandler SellerListingSearchCompleted;
        
        public event SellerListingLookupCompletedEventHandler SellerListingLookupCompleted;
        
        public event TagLookupCompletedEventHandler TagLookupCompleted;
        
        public event VehicleSearchCompletedEventHandler VehicleSearchCompleted;
        
        public event VehiclePartSearchCompletedEventHandler VehiclePartSearchCompleted;
        
        public event VehiclePartLookupCompletedEventHandler VehiclePartLookupCompleted;
        
        /// <summary>
        /// Event for MultiOperationAsync completions, carrying a MultiOperationResponse or the
        /// exception from ending the call.
        /// </summary>
        public event MultiOperationCompletedEventHandler MultiOperationCompleted;
        
        /// <summary>
        /// Points the base SoapClient at one fixed HTTPS endpoint, so every operation on this
        /// instance goes to the same address. There is no overload taking a different Uri, so
        /// another destination needs another constructor or a subclass.
        /// </summary>
        public AWSECommerceService() : 
                base (new System.Uri("https://ecs.amazonaws.com/onca/soap?Service=AWSECommerceService")) {
        }
        
        /// <summary>
        /// The SoapMethod attribute carries the SOAP action for Help. The string "Help" passed to
        /// SendRequestResponse names this method, which is how the base class is keyed to find that
        /// action, so renaming the method without changing the string breaks the lookup. The return
        /// attribute declares the reply element name and namespace that deserialization expects.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/Help")]
        [return: XmlElement("HelpResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public HelpResponse Help(Help Help1) {
            // Blocks until the reply arrives, then deserializes the body as HelpResponse using the
            // service's target namespace. Transport errors, SOAP faults and deserialization errors
            // propagate straight to the caller, because nothing here catches them. If the body
            // object is not a HelpResponse, the cast throws InvalidCastException.
            return (HelpResponse)(base.SendRequestResponse("Help", Help1).GetBodyObject(typeof(HelpResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// First half of the caller-driven asynchronous pattern. The returned IAsyncResult must
        /// later be passed to EndHelp, and the caller's callback and state are forwarded unchanged
        /// to the base class.
        /// </summary>
        public System.IAsyncResult BeginHelp(Help Help1, System.AsyncCallback callback, object asyncState) {
            // Only sends the request. No callback field is involved, so HelpCompleted is never
            // raised for calls started here.
            return base.BeginSendRequestResponse("Help", Help1, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call begun with BeginHelp and returns its typed body. The response type is
        /// fixed by this End method, not recorded in the IAsyncResult, so ending a Help call
        /// through another operation's End method would try to read the wrong body type.
        /// </summary>
        public HelpResponse EndHelp(System.IAsyncResult asyncResult) {
            // Like the blocking Help, this rethrows any failure to the caller instead of capturing
            // it.
            return (HelpResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(HelpResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so HelpCompletedEventArgs receives
        /// null as its state.
        /// </summary>
        public void HelpAsync(Help Help1) {
            this.HelpAsync(Help1, null);
        }
        
        /// <summary>
        /// Event-based start: nothing is returned, so the result can only be observed through
        /// HelpCompleted. UserState travels as the IAsyncResult's AsyncState and comes back in the
        /// event args, which lets a caller tell several concurrent Help calls apart.
        /// </summary>
        public void HelpAsync(Help Help1, object userState) {
            // Lazily builds the callback once per instance. All later HelpAsync calls share this
            // delegate.
            if ((this.HelpAsyncCallback == null)) {
                this.HelpAsyncCallback = new System.AsyncCallback(this.OnHelpOperationCompleted);
            }
            // Passes the cached OnHelpOperationCompleted callback instead of a caller-supplied
            // one, so completion always routes through the private handler below.
            base.BeginSendRequestResponse("Help", Help1, this.HelpAsyncCallback, userState);
        }
        
        /// <summary>
        /// Completion handler for HelpAsync. It ends the call, captures either the HelpResponse or
        /// the exception, and raises HelpCompleted with both.
        /// </summary>
        private void OnHelpOperationCompleted(System.IAsyncResult asyncResult) {
            // With no subscriber the whole body is skipped, including EndSendRequestResponse, so
            // the reply is never read and any error goes unobserved.
            if ((this.HelpCompleted != null)) {
                // Returns early if the callback fires before the operation reports completion, so
                // no event is raised and EndSendRequestResponse is not called for that invocation.
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                // A one-element array because the event-args constructor takes results as an
                // object array. Slot 0 stays null when ending the call fails.
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    // Ending the call here is what retrieves the reply envelope. It is the only
                    // point where this path can surface transport or SOAP fault exceptions.
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    // Same deserialization as EndHelp: the body is read as HelpResponse in the
                    // service namespace and cast, and a failed cast is caught by the handler
                    // below.
                    results[0] = ((HelpResponse)(envelope.GetBodyObject(typeof(HelpResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    // Every exception is captured rather than rethrown, so a failure inside the
                    // callback reaches the subscriber through the event args instead of escaping
                    // on the callback thread.
                    exception = ex;
                }
                // Raised once per completed call with results, the captured exception (null on
                // success), a constant false third argument, and the original userState.
                // Subscribers should check the exception before reading the result, since
                // results[0] is null when it is set.
                this.HelpCompleted(this, new HelpCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action and method name for ItemSearch. The literal "ItemSearch" used by all three call
        /// styles below must match this method's name and the SoapMethod action it carries.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/ItemSearch")]
        [return: XmlElement("ItemSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public ItemSearchResponse ItemSearch(ItemSearch ItemSearch1) {
            // Synchronous ItemSearch: sends the request, waits, and casts the body to
            // ItemSearchResponse. Exceptions reach the caller directly.
            return (ItemSearchResponse)(base.SendRequestResponse("ItemSearch", ItemSearch1).GetBodyObject(typeof(ItemSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Caller-driven start for ItemSearch; pair the returned IAsyncResult with EndItemSearch.
        /// </summary>
        public System.IAsyncResult BeginItemSearch(ItemSearch ItemSearch1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("ItemSearch", ItemSearch1, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the ItemSearchResponse for a call begun with BeginItemSearch and rethrows any
        /// failure.
        /// </summary>
        public ItemSearchResponse EndItemSearch(System.IAsyncResult asyncResult) {
            return (ItemSearchResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(ItemSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with null state.
        /// </summary>
        public void ItemSearchAsync(ItemSearch ItemSearch1) {
            this.ItemSearchAsync(ItemSearch1, null);
        }
        
        /// <summary>
        /// Starts ItemSearch so that the outcome is delivered only through ItemSearchCompleted.
        /// </summary>
        public void ItemSearchAsync(ItemSearch ItemSearch1, object userState) {
            // First call on this instance creates the delegate to OnItemSearchOperationCompleted,
            // and later calls reuse it.
            if ((this.ItemSearchAsyncCallback == null)) {
                this.ItemSearchAsyncCallback = new System.AsyncCallback(this.OnItemSearchOperationCompleted);
            }
            base.BeginSendRequestResponse("ItemSearch", ItemSearch1, this.ItemSearchAsyncCallback, userState);
        }
        
        /// <summary>
        /// Finishes ItemSearchAsync calls: it ends the request, deserializes ItemSearchResponse
        /// into results[0], and raises ItemSearchCompleted. It does nothing at all when no
        /// subscriber is attached.
        /// </summary>
        private void OnItemSearchOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.ItemSearchCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                // Both the end of the call and the cast sit inside the try, so a fault or a wrong
                // body type becomes the exception argument instead of an unhandled error.
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((ItemSearchResponse)(envelope.GetBodyObject(typeof(ItemSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Hands back asyncResult.AsyncState, which is the userState given to
                // ItemSearchAsync, or null from the one-argument overload.
                this.ItemSearchCompleted(this, new ItemSearchCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// ItemLookup's action. The same name string appears in the blocking, Begin and Async calls
        /// and must stay in step with this method name.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/ItemLookup")]
        [return: XmlElement("ItemLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public ItemLookupResponse ItemLookup(ItemLookup ItemLookup1) {
            // Blocking ItemLookup that returns the deserialized ItemLookupResponse or throws.
            return (ItemLookupResponse)(base.SendRequestResponse("ItemLookup", ItemLookup1).GetBodyObject(typeof(ItemLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half for ItemLookup. This uses the caller's own callback, so ItemLookupCompleted
        /// is not raised.
        /// </summary>
        public System.IAsyncResult BeginItemLookup(ItemLookup ItemLookup1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("ItemLookup", ItemLookup1, callback, asyncState);
        }
        
        /// <summary>
        /// End half for ItemLookup. Supply the IAsyncResult returned by BeginItemLookup.
        /// </summary>
        public ItemLookupResponse EndItemLookup(System.IAsyncResult asyncResult) {
            return (ItemLookupResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(ItemLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void ItemLookupAsync(ItemLookup ItemLookup1) {
            this.ItemLookupAsync(ItemLookup1, null);
        }
        
        /// <summary>
        /// Event-based ItemLookup: the lazily cached callback routes completion to
        /// OnItemLookupOperationCompleted.
        /// </summary>
        public void ItemLookupAsync(ItemLookup ItemLookup1, object userState) {
            if ((this.ItemLookupAsyncCallback == null)) {
                this.ItemLookupAsyncCallback = new System.AsyncCallback(this.OnItemLookupOperationCompleted);
            }
            base.BeginSendRequestResponse("ItemLookup", ItemLookup1, this.ItemLookupAsyncCallback, userState);
        }
        
        /// <summary>
        /// Handler for ItemLookupAsync. Without subscribers, or when the result reports it is
        /// incomplete, it returns without raising anything.
        /// </summary>
        private void OnItemLookupOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.ItemLookupCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((ItemLookupResponse)(envelope.GetBodyObject(typeof(ItemLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises ItemLookupCompleted with the response or exception and the caller's
                // state.
                this.ItemLookupCompleted(this, new ItemLookupCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// BrowseNodeLookup action. This class also registers BrowseNode[] through XmlInclude for
        /// the serializer.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/BrowseNodeLookup")]
        [return: XmlElement("BrowseNodeLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public BrowseNodeLookupResponse BrowseNodeLookup(BrowseNodeLookup BrowseNodeLookup1) {
            // Synchronous BrowseNodeLookup: the body is cast to BrowseNodeLookupResponse, and
            // errors propagate.
            return (BrowseNodeLookupResponse)(base.SendRequestResponse("BrowseNodeLookup", BrowseNodeLookup1).GetBodyObject(typeof(BrowseNodeLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Starts BrowseNodeLookup for a caller-managed completion; end it with
        /// EndBrowseNodeLookup.
        /// </summary>
        public System.IAsyncResult BeginBrowseNodeLookup(BrowseNodeLookup BrowseNodeLookup1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("BrowseNodeLookup", BrowseNodeLookup1, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and returns the typed response, throwing on failure.
        /// </summary>
        public BrowseNodeLookupResponse EndBrowseNodeLookup(System.IAsyncResult asyncResult) {
            return (BrowseNodeLookupResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(BrowseNodeLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void BrowseNodeLookupAsync(BrowseNodeLookup BrowseNodeLookup1) {
            this.BrowseNodeLookupAsync(BrowseNodeLookup1, null);
        }
        
        /// <summary>
        /// Creates OnBrowseNodeLookupOperationCompleted's delegate on first use, then sends with it
        /// and the given userState.
        /// </summary>
        public void BrowseNodeLookupAsync(BrowseNodeLookup BrowseNodeLookup1, object userState) {
            if ((this.BrowseNodeLookupAsyncCallback == null)) {
                this.BrowseNodeLookupAsyncCallback = new System.AsyncCallback(this.OnBrowseNodeLookupOperationCompleted);
            }
            base.BeginSendRequestResponse("BrowseNodeLookup", BrowseNodeLookup1, this.BrowseNodeLookupAsyncCallback, userState);
        }
        
        /// <summary>
        /// Converts a finished BrowseNodeLookupAsync call into a BrowseNodeLookupCompleted event,
        /// capturing any exception from ending or deserializing.
        /// </summary>
        private void OnBrowseNodeLookupOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.BrowseNodeLookupCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((BrowseNodeLookupResponse)(envelope.GetBodyObject(typeof(BrowseNodeLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Exactly one event per completed call, and only if a subscriber existed when the
                // callback ran.
                this.BrowseNodeLookupCompleted(this, new BrowseNodeLookupCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for ListSearch. The string "ListSearch" in the calls below is tied to this method
        /// name.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/ListSearch")]
        [return: XmlElement("ListSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public ListSearchResponse ListSearch(ListSearch ListSearch1) {
            // Blocking ListSearch returning ListSearchResponse; there is no catch, so faults reach
            // the caller.
            return (ListSearchResponse)(base.SendRequestResponse("ListSearch", ListSearch1).GetBodyObject(typeof(ListSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of ListSearch; the caller's callback and state pass straight through.
        /// </summary>
        public System.IAsyncResult BeginListSearch(ListSearch ListSearch1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("ListSearch", ListSearch1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of ListSearch, which rethrows errors from the call.
        /// </summary>
        public ListSearchResponse EndListSearch(System.IAsyncResult asyncResult) {
            return (ListSearchResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(ListSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void ListSearchAsync(ListSearch ListSearch1) {
            this.ListSearchAsync(ListSearch1, null);
        }
        
        /// <summary>
        /// Event-based ListSearch. The result arrives through ListSearchCompleted together with
        /// this userState.
        /// </summary>
        public void ListSearchAsync(ListSearch ListSearch1, object userState) {
            if ((this.ListSearchAsyncCallback == null)) {
                this.ListSearchAsyncCallback = new System.AsyncCallback(this.OnListSearchOperationCompleted);
            }
            base.BeginSendRequestResponse("ListSearch", ListSearch1, this.ListSearchAsyncCallback, userState);
        }
        
        /// <summary>
        /// Completion path for ListSearchAsync, following the same checks as the other handlers:
        /// subscriber present, then IsCompleted, then end and deserialize inside a try.
        /// </summary>
        private void OnListSearchOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.ListSearchCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((ListSearchResponse)(envelope.GetBodyObject(typeof(ListSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises ListSearchCompleted; results[0] is null whenever the exception argument
                // is set.
                this.ListSearchCompleted(this, new ListSearchCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for ListLookup, matched to the "ListLookup" strings used below.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/ListLookup")]
        [return: XmlElement("ListLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public ListLookupResponse ListLookup(ListLookup ListLookup1) {
            // Synchronous ListLookup, cast to ListLookupResponse.
            return (ListLookupResponse)(base.SendRequestResponse("ListLookup", ListLookup1).GetBodyObject(typeof(ListLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Caller-driven ListLookup start; pair it with EndListLookup.
        /// </summary>
        public System.IAsyncResult BeginListLookup(ListLookup ListLookup1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("ListLookup", ListLookup1, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ListLookupResponse for a Begin call, or throws.
        /// </summary>
        public ListLookupResponse EndListLookup(System.IAsyncResult asyncResult) {
            return (ListLookupResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(ListLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void ListLookupAsync(ListLookup ListLookup1) {
            this.ListLookupAsync(ListLookup1, null);
        }
        
        /// <summary>
        /// Uses the shared ListLookup callback, created here on first use.
        /// </summary>
        public void ListLookupAsync(ListLookup ListLookup1, object userState) {
            if ((this.ListLookupAsyncCallback == null)) {
                this.ListLookupAsyncCallback = new System.AsyncCallback(this.OnListLookupOperationCompleted);
            }
            base.BeginSendRequestResponse("ListLookup", ListLookup1, this.ListLookupAsyncCallback, userState);
        }
        
        /// <summary>
        /// Ends ListLookupAsync calls and reports them through ListLookupCompleted when it has
        /// subscribers.
        /// </summary>
        private void OnListLookupOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.ListLookupCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((ListLookupResponse)(envelope.GetBodyObject(typeof(ListLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Delivers the response or exception with the state originally passed to
                // ListLookupAsync.
                this.ListLookupCompleted(this, new ListLookupCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for CustomerContentSearch; the method name doubles as the string passed to the
        /// base send methods.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/CustomerContentSearch")]
        [return: XmlElement("CustomerContentSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CustomerContentSearchResponse CustomerContentSearch(CustomerContentSearch CustomerContentSearch1) {
            // Blocking CustomerContentSearch returning CustomerContentSearchResponse or throwing.
            return (CustomerContentSearchResponse)(base.SendRequestResponse("CustomerContentSearch", CustomerContentSearch1).GetBodyObject(typeof(CustomerContentSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin for CustomerContentSearch; it never raises CustomerContentSearchCompleted.
        /// </summary>
        public System.IAsyncResult BeginCustomerContentSearch(CustomerContentSearch CustomerContentSearch1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("CustomerContentSearch", CustomerContentSearch1, callback, asyncState);
        }
        
        /// <summary>
        /// End for CustomerContentSearch; the IAsyncResult must come from
        /// BeginCustomerContentSearch.
        /// </summary>
        public CustomerContentSearchResponse EndCustomerContentSearch(System.IAsyncResult asyncResult) {
            return (CustomerContentSearchResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(CustomerContentSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void CustomerContentSearchAsync(CustomerContentSearch CustomerContentSearch1) {
            this.CustomerContentSearchAsync(CustomerContentSearch1, null);
        }
        
        /// <summary>
        /// Event-based CustomerContentSearch using the cached
        /// OnCustomerContentSearchOperationCompleted delegate.
        /// </summary>
        public void CustomerContentSearchAsync(CustomerContentSearch CustomerContentSearch1, object userState) {
            if ((this.CustomerContentSearchAsyncCallback == null)) {
                this.CustomerContentSearchAsyncCallback = new System.AsyncCallback(this.OnCustomerContentSearchOperationCompleted);
            }
            base.BeginSendRequestResponse("CustomerContentSearch", CustomerContentSearch1, this.CustomerContentSearchAsyncCallback, userState);
        }
        
        /// <summary>
        /// Turns a completed CustomerContentSearchAsync call into an event, or skips all work when
        /// no one listens.
        /// </summary>
        private void OnCustomerContentSearchOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.CustomerContentSearchCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((CustomerContentSearchResponse)(envelope.GetBodyObject(typeof(CustomerContentSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises CustomerContentSearchCompleted with a one-slot result array, the captured
                // exception and the user state.
                this.CustomerContentSearchCompleted(this, new CustomerContentSearchCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for CustomerContentLookup, kept in step with the name string used in the send
        /// calls.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/CustomerContentLookup")]
        [return: XmlElement("CustomerContentLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CustomerContentLookupResponse CustomerContentLookup(CustomerContentLookup CustomerContentLookup1) {
            // Synchronous CustomerContentLookup, deserialized in the service namespace and cast to
            // CustomerContentLookupResponse.
            return (CustomerContentLookupResponse)(base.SendRequestResponse("CustomerContentLookup", CustomerContentLookup1).GetBodyObject(typeof(CustomerContentLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half for CustomerContentLookup.
        /// </summary>
        public System.IAsyncResult BeginCustomerContentLookup(CustomerContentLookup CustomerContentLookup1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("CustomerContentLookup", CustomerContentLookup1, callback, asyncState);
        }
        
        /// <summary>
        /// End half for CustomerContentLookup, which throws on fault or a wrong body type.
        /// </summary>
        public CustomerContentLookupResponse EndCustomerContentLookup(System.IAsyncResult asyncResult) {
            return (CustomerContentLookupResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(CustomerContentLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void CustomerContentLookupAsync(CustomerContentLookup CustomerContentLookup1) {
            this.CustomerContentLookupAsync(CustomerContentLookup1, null);
        }
        
        /// <summary>
        /// Lazily caches this operation's callback and starts the send with the caller's state.
        /// </summary>
        public void CustomerContentLookupAsync(CustomerContentLookup CustomerContentLookup1, object userState) {
            if ((this.CustomerContentLookupAsyncCallback == null)) {
                this.CustomerContentLookupAsyncCallback = new System.AsyncCallback(this.OnCustomerContentLookupOperationCompleted);
            }
            base.BeginSendRequestResponse("CustomerContentLookup", CustomerContentLookup1, this.CustomerContentLookupAsyncCallback, userState);
        }
        
        /// <summary>
        /// Completion handler for CustomerContentLookupAsync, with no-subscriber and not-completed
        /// early exits.
        /// </summary>
        private void OnCustomerContentLookupOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.CustomerContentLookupCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((CustomerContentLookupResponse)(envelope.GetBodyObject(typeof(CustomerContentLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises CustomerContentLookupCompleted once the call has been ended.
                this.CustomerContentLookupCompleted(this, new CustomerContentLookupCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for SimilarityLookup, tied to the "SimilarityLookup" strings below.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/SimilarityLookup")]
        [return: XmlElement("SimilarityLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public SimilarityLookupResponse SimilarityLookup(SimilarityLookup SimilarityLookup1) {
            // Blocking SimilarityLookup returning SimilarityLookupResponse.
            return (SimilarityLookupResponse)(base.SendRequestResponse("SimilarityLookup", SimilarityLookup1).GetBodyObject(typeof(SimilarityLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Caller-managed start of SimilarityLookup.
        /// </summary>
        public System.IAsyncResult BeginSimilarityLookup(SimilarityLookup SimilarityLookup1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("SimilarityLookup", SimilarityLookup1, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a BeginSimilarityLookup call and returns the typed response.
        /// </summary>
        public SimilarityLookupResponse EndSimilarityLookup(System.IAsyncResult asyncResult) {
            return (SimilarityLookupResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(SimilarityLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void SimilarityLookupAsync(SimilarityLookup SimilarityLookup1) {
            this.SimilarityLookupAsync(SimilarityLookup1, null);
        }
        
        /// <summary>
        /// Event-based SimilarityLookup; the reply is reported through SimilarityLookupCompleted.
        /// </summary>
        public void SimilarityLookupAsync(SimilarityLookup SimilarityLookup1, object userState) {
            if ((this.SimilarityLookupAsyncCallback == null)) {
                this.SimilarityLookupAsyncCallback = new System.AsyncCallback(this.OnSimilarityLookupOperationCompleted);
            }
            base.BeginSendRequestResponse("SimilarityLookup", SimilarityLookup1, this.SimilarityLookupAsyncCallback, userState);
        }
        
        /// <summary>
        /// Ends SimilarityLookupAsync calls. Exceptions from ending or casting are caught and
        /// forwarded, not thrown.
        /// </summary>
        private void OnSimilarityLookupOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.SimilarityLookupCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((SimilarityLookupResponse)(envelope.GetBodyObject(typeof(SimilarityLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises SimilarityLookupCompleted with the result or the error.
                this.SimilarityLookupCompleted(this, new SimilarityLookupCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for SellerLookup, matched by the "SellerLookup" name string.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/SellerLookup")]
        [return: XmlElement("SellerLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public SellerLookupResponse SellerLookup(SellerLookup SellerLookup1) {
            // Synchronous SellerLookup, cast to SellerLookupResponse, with failures propagating.
            return (SellerLookupResponse)(base.SendRequestResponse("SellerLookup", SellerLookup1).GetBodyObject(typeof(SellerLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half for SellerLookup.
        /// </summary>
        public System.IAsyncResult BeginSellerLookup(SellerLookup SellerLookup1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("SellerLookup", SellerLookup1, callback, asyncState);
        }
        
        /// <summary>
        /// End half for SellerLookup, reading SellerLookupResponse.
        /// </summary>
        public SellerLookupResponse EndSellerLookup(System.IAsyncResult asyncResult) {
            return (SellerLookupResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(SellerLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void SellerLookupAsync(SellerLookup SellerLookup1) {
            this.SellerLookupAsync(SellerLookup1, null);
        }
        
        /// <summary>
        /// First call builds the SellerLookup callback, and later calls reuse it.
        /// </summary>
        public void SellerLookupAsync(SellerLookup SellerLookup1, object userState) {
            if ((this.SellerLookupAsyncCallback == null)) {
                this.SellerLookupAsyncCallback = new System.AsyncCallback(this.OnSellerLookupOperationCompleted);
            }
            base.BeginSendRequestResponse("SellerLookup", SellerLookup1, this.SellerLookupAsyncCallback, userState);
        }
        
        /// <summary>
        /// Converts a completed SellerLookupAsync call into SellerLookupCompleted, provided a
        /// handler is attached.
        /// </summary>
        private void OnSellerLookupOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.SellerLookupCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((SellerLookupResponse)(envelope.GetBodyObject(typeof(SellerLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Passes the user state back so concurrent SellerLookupAsync calls can be told
                // apart.
                this.SellerLookupCompleted(this, new SellerLookupCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for CartGet; its name string must match for the action lookup to succeed.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/CartGet")]
        [return: XmlElement("CartGetResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CartGetResponse CartGet(CartGet CartGet1) {
            // Blocking CartGet returning CartGetResponse.
            return (CartGetResponse)(base.SendRequestResponse("CartGet", CartGet1).GetBodyObject(typeof(CartGetResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of CartGet, with caller-supplied callback and state.
        /// </summary>
        public System.IAsyncResult BeginCartGet(CartGet CartGet1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("CartGet", CartGet1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of CartGet, which rethrows any error.
        /// </summary>
        public CartGetResponse EndCartGet(System.IAsyncResult asyncResult) {
            return (CartGetResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(CartGetResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void CartGetAsync(CartGet CartGet1) {
            this.CartGetAsync(CartGet1, null);
        }
        
        /// <summary>
        /// Event-based CartGet using the cached OnCartGetOperationCompleted delegate.
        /// </summary>
        public void CartGetAsync(CartGet CartGet1, object userState) {
            if ((this.CartGetAsyncCallback == null)) {
                this.CartGetAsyncCallback = new System.AsyncCallback(this.OnCartGetOperationCompleted);
            }
            base.BeginSendRequestResponse("CartGet", CartGet1, this.CartGetAsyncCallback, userState);
        }
        
        /// <summary>
        /// Handler for CartGetAsync: it checks for a subscriber, confirms completion, then ends and
        /// deserializes inside a try.
        /// </summary>
        private void OnCartGetOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.CartGetCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((CartGetResponse)(envelope.GetBodyObject(typeof(CartGetResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises CartGetCompleted with the CartGetResponse or the captured exception.
                this.CartGetCompleted(this, new CartGetCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for CartAdd, tied to the "CartAdd" strings below.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/CartAdd")]
        [return: XmlElement("CartAddResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CartAddResponse CartAdd(CartAdd CartAdd1) {
            // Synchronous CartAdd, cast to CartAddResponse.
            return (CartAddResponse)(base.SendRequestResponse("CartAdd", CartAdd1).GetBodyObject(typeof(CartAddResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of CartAdd; completion is up to the caller's callback.
        /// </summary>
        public System.IAsyncResult BeginCartAdd(CartAdd CartAdd1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("CartAdd", CartAdd1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of CartAdd, which returns the typed body or throws.
        /// </summary>
        public CartAddResponse EndCartAdd(System.IAsyncResult asyncResult) {
            return (CartAddResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(CartAddResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void CartAddAsync(CartAdd CartAdd1) {
            this.CartAddAsync(CartAdd1, null);
        }
        
        /// <summary>
        /// Event-based CartAdd; its callback is separate from the other cart operations' callbacks.
        /// </summary>
        public void CartAddAsync(CartAdd CartAdd1, object userState) {
            if ((this.CartAddAsyncCallback == null)) {
                this.CartAddAsyncCallback = new System.AsyncCallback(this.OnCartAddOperationCompleted);
            }
            base.BeginSendRequestResponse("CartAdd", CartAdd1, this.CartAddAsyncCallback, userState);
        }
        
        /// <summary>
        /// Completion path for CartAddAsync, reporting through CartAddCompleted.
        /// </summary>
        private void OnCartAddOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.CartAddCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((CartAddResponse)(envelope.GetBodyObject(typeof(CartAddResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // One event per finished CartAddAsync call, carrying the caller's state.
                this.CartAddCompleted(this, new CartAddCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for CartCreate, matched by the "CartCreate" name string.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/CartCreate")]
        [return: XmlElement("CartCreateResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CartCreateResponse CartCreate(CartCreate CartCreate1) {
            // Blocking CartCreate returning CartCreateResponse, with no error capture.
            return (CartCreateResponse)(base.SendRequestResponse("CartCreate", CartCreate1).GetBodyObject(typeof(CartCreateResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half for CartCreate.
        /// </summary>
        public System.IAsyncResult BeginCartCreate(CartCreate CartCreate1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("CartCreate", CartCreate1, callback, asyncState);
        }
        
        /// <summary>
        /// End half for CartCreate; supply the IAsyncResult from BeginCartCreate.
        /// </summary>
        public CartCreateResponse EndCartCreate(System.IAsyncResult asyncResult) {
            return (CartCreateResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(CartCreateResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void CartCreateAsync(CartCreate CartCreate1) {
            this.CartCreateAsync(CartCreate1, null);
        }
        
        /// <summary>
        /// Caches OnCartCreateOperationCompleted on first use and sends with it.
        /// </summary>
        public void CartCreateAsync(CartCreate CartCreate1, object userState) {
            if ((this.CartCreateAsyncCallback == null)) {
                this.CartCreateAsyncCallback = new System.AsyncCallback(this.OnCartCreateOperationCompleted);
            }
            base.BeginSendRequestResponse("CartCreate", CartCreate1, this.CartCreateAsyncCallback, userState);
        }
        
        /// <summary>
        /// Ends CartCreateAsync calls and raises CartCreateCompleted if it has subscribers.
        /// </summary>
        private void OnCartCreateOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.CartCreateCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((CartCreateResponse)(envelope.GetBodyObject(typeof(CartCreateResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Delivers the CartCreateResponse or the exception, with a null result in the
                // error case.
                this.CartCreateCompleted(this, new CartCreateCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for CartModify, tied to the name string in the send calls.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/CartModify")]
        [return: XmlElement("CartModifyResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CartModifyResponse CartModify(CartModify CartModify1) {
            // Synchronous CartModify, cast to CartModifyResponse.
            return (CartModifyResponse)(base.SendRequestResponse("CartModify", CartModify1).GetBodyObject(typeof(CartModifyResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of CartModify.
        /// </summary>
        public System.IAsyncResult BeginCartModify(CartModify CartModify1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("CartModify", CartModify1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of CartModify, which throws on failure.
        /// </summary>
        public CartModifyResponse EndCartModify(System.IAsyncResult asyncResult) {
            return (CartModifyResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(CartModifyResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void CartModifyAsync(CartModify CartModify1) {
            this.CartModifyAsync(CartModify1, null);
        }
        
        /// <summary>
        /// Event-based CartModify, completed only through the cached private callback.
        /// </summary>
        public void CartModifyAsync(CartModify CartModify1, object userState) {
            if ((this.CartModifyAsyncCallback == null)) {
                this.CartModifyAsyncCallback = new System.AsyncCallback(this.OnCartModifyOperationCompleted);
            }
            base.BeginSendRequestResponse("CartModify", CartModify1, this.CartModifyAsyncCallback, userState);
        }
        
        /// <summary>
        /// Handler for CartModifyAsync. It is skipped entirely when CartModifyCompleted has no
        /// subscribers.
        /// </summary>
        private void OnCartModifyOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.CartModifyCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((CartModifyResponse)(envelope.GetBodyObject(typeof(CartModifyResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises CartModifyCompleted with the result, the error and the state.
                this.CartModifyCompleted(this, new CartModifyCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for CartClear, matched to "CartClear" below.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/CartClear")]
        [return: XmlElement("CartClearResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CartClearResponse CartClear(CartClear CartClear1) {
            // Blocking CartClear returning CartClearResponse.
            return (CartClearResponse)(base.SendRequestResponse("CartClear", CartClear1).GetBodyObject(typeof(CartClearResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of CartClear.
        /// </summary>
        public System.IAsyncResult BeginCartClear(CartClear CartClear1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("CartClear", CartClear1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of CartClear, returning the typed response.
        /// </summary>
        public CartClearResponse EndCartClear(System.IAsyncResult asyncResult) {
            return (CartClearResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(CartClearResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void CartClearAsync(CartClear CartClear1) {
            this.CartClearAsync(CartClear1, null);
        }
        
        /// <summary>
        /// Lazily creates the CartClear callback and starts the event-based call.
        /// </summary>
        public void CartClearAsync(CartClear CartClear1, object userState) {
            if ((this.CartClearAsyncCallback == null)) {
                this.CartClearAsyncCallback = new System.AsyncCallback(this.OnCartClearOperationCompleted);
            }
            base.BeginSendRequestResponse("CartClear", CartClear1, this.CartClearAsyncCallback, userState);
        }
        
        /// <summary>
        /// Completion handler for CartClearAsync, capturing any exception instead of letting it
        /// escape.
        /// </summary>
        private void OnCartClearOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.CartClearCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((CartClearResponse)(envelope.GetBodyObject(typeof(CartClearResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises CartClearCompleted once per finished call.
                this.CartClearCompleted(this, new CartClearCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for TransactionLookup. TransactionItem[] is among the XmlInclude types on the
        /// class.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/TransactionLookup")]
        [return: XmlElement("TransactionLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public TransactionLookupResponse TransactionLookup(TransactionLookup TransactionLookup1) {
            // Synchronous TransactionLookup, cast to TransactionLookupResponse.
            return (TransactionLookupResponse)(base.SendRequestResponse("TransactionLookup", TransactionLookup1).GetBodyObject(typeof(TransactionLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of TransactionLookup.
        /// </summary>
        public System.IAsyncResult BeginTransactionLookup(TransactionLookup TransactionLookup1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("TransactionLookup", TransactionLookup1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of TransactionLookup, which rethrows errors.
        /// </summary>
        public TransactionLookupResponse EndTransactionLookup(System.IAsyncResult asyncResult) {
            return (TransactionLookupResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(TransactionLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void TransactionLookupAsync(TransactionLookup TransactionLookup1) {
            this.TransactionLookupAsync(TransactionLookup1, null);
        }
        
        /// <summary>
        /// Event-based TransactionLookup, using the callback cached in
        /// TransactionLookupAsyncCallback.
        /// </summary>
        public void TransactionLookupAsync(TransactionLookup TransactionLookup1, object userState) {
            if ((this.TransactionLookupAsyncCallback == null)) {
                this.TransactionLookupAsyncCallback = new System.AsyncCallback(this.OnTransactionLookupOperationCompleted);
            }
            base.BeginSendRequestResponse("TransactionLookup", TransactionLookup1, this.TransactionLookupAsyncCallback, userState);
        }
        
        /// <summary>
        /// Ends TransactionLookupAsync calls and raises the matching event when it has listeners.
        /// </summary>
        private void OnTransactionLookupOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.TransactionLookupCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((TransactionLookupResponse)(envelope.GetBodyObject(typeof(TransactionLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises TransactionLookupCompleted with the response or the exception.
                this.TransactionLookupCompleted(this, new TransactionLookupCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for SellerListingSearch, kept in step with the "SellerListingSearch" strings.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/SellerListingSearch")]
        [return: XmlElement("SellerListingSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public SellerListingSearchResponse SellerListingSearch(SellerListingSearch SellerListingSearch1) {
            // Blocking SellerListingSearch returning SellerListingSearchResponse.
            return (SellerListingSearchResponse)(base.SendRequestResponse("SellerListingSearch", SellerListingSearch1).GetBodyObject(typeof(SellerListingSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half for SellerListingSearch.
        /// </summary>
        public System.IAsyncResult BeginSellerListingSearch(SellerListingSearch SellerListingSearch1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("SellerListingSearch", SellerListingSearch1, callback, asyncState);
        }
        
        /// <summary>
        /// End half for SellerListingSearch.
        /// </summary>
        public SellerListingSearchResponse EndSellerListingSearch(System.IAsyncResult asyncResult) {
            return (SellerListingSearchResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(SellerListingSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void SellerListingSearchAsync(SellerListingSearch SellerListingSearch1) {
            this.SellerListingSearchAsync(SellerListingSearch1, null);
        }
        
        /// <summary>
        /// Event-based SellerListingSearch; the callback is created once and then reused.
        /// </summary>
        public void SellerListingSearchAsync(SellerListingSearch SellerListingSearch1, object userState) {
            if ((this.SellerListingSearchAsyncCallback == null)) {
                this.SellerListingSearchAsyncCallback = new System.AsyncCallback(this.OnSellerListingSearchOperationCompleted);
            }
            base.BeginSendRequestResponse("SellerListingSearch", SellerListingSearch1, this.SellerListingSearchAsyncCallback, userState);
        }
        
        /// <summary>
        /// Handler for SellerListingSearchAsync, with the usual subscriber and completion checks.
        /// </summary>
        private void OnSellerListingSearchOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.SellerListingSearchCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((SellerListingSearchResponse)(envelope.GetBodyObject(typeof(SellerListingSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises SellerListingSearchCompleted; the exception argument is null on success.
                this.SellerListingSearchCompleted(this, new SellerListingSearchCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for SellerListingLookup, matched by its name string.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/SellerListingLookup")]
        [return: XmlElement("SellerListingLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public SellerListingLookupResponse SellerListingLookup(SellerListingLookup SellerListingLookup1) {
            // Synchronous SellerListingLookup, cast to SellerListingLookupResponse.
            return (SellerListingLookupResponse)(base.SendRequestResponse("SellerListingLookup", SellerListingLookup1).GetBodyObject(typeof(SellerListingLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of SellerListingLookup.
        /// </summary>
        public System.IAsyncResult BeginSellerListingLookup(SellerListingLookup SellerListingLookup1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("SellerListingLookup", SellerListingLookup1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of SellerListingLookup, which throws on fault.
        /// </summary>
        public SellerListingLookupResponse EndSellerListingLookup(System.IAsyncResult asyncResult) {
            return (SellerListingLookupResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(SellerListingLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void SellerListingLookupAsync(SellerListingLookup SellerListingLookup1) {
            this.SellerListingLookupAsync(SellerListingLookup1, null);
        }
        
        /// <summary>
        /// Caches OnSellerListingLookupOperationCompleted and sends with the caller's state.
        /// </summary>
        public void SellerListingLookupAsync(SellerListingLookup SellerListingLookup1, object userState) {
            if ((this.SellerListingLookupAsyncCallback == null)) {
                this.SellerListingLookupAsyncCallback = new System.AsyncCallback(this.OnSellerListingLookupOperationCompleted);
            }
            base.BeginSendRequestResponse("SellerListingLookup", SellerListingLookup1, this.SellerListingLookupAsyncCallback, userState);
        }
        
        /// <summary>
        /// Ends SellerListingLookupAsync calls and forwards the outcome to subscribers.
        /// </summary>
        private void OnSellerListingLookupOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.SellerListingLookupCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((SellerListingLookupResponse)(envelope.GetBodyObject(typeof(SellerListingLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises SellerListingLookupCompleted with the result slot and the state.
                this.SellerListingLookupCompleted(this, new SellerListingLookupCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for TagLookup, tied to the "TagLookup" strings below.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/TagLookup")]
        [return: XmlElement("TagLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public TagLookupResponse TagLookup(TagLookup TagLookup1) {
            // Blocking TagLookup returning TagLookupResponse.
            return (TagLookupResponse)(base.SendRequestResponse("TagLookup", TagLookup1).GetBodyObject(typeof(TagLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of TagLookup.
        /// </summary>
        public System.IAsyncResult BeginTagLookup(TagLookup TagLookup1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("TagLookup", TagLookup1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of TagLookup.
        /// </summary>
        public TagLookupResponse EndTagLookup(System.IAsyncResult asyncResult) {
            return (TagLookupResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(TagLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void TagLookupAsync(TagLookup TagLookup1) {
            this.TagLookupAsync(TagLookup1, null);
        }
        
        /// <summary>
        /// Event-based TagLookup using the lazily created callback.
        /// </summary>
        public void TagLookupAsync(TagLookup TagLookup1, object userState) {
            if ((this.TagLookupAsyncCallback == null)) {
                this.TagLookupAsyncCallback = new System.AsyncCallback(this.OnTagLookupOperationCompleted);
            }
            base.BeginSendRequestResponse("TagLookup", TagLookup1, this.TagLookupAsyncCallback, userState);
        }
        
        /// <summary>
        /// Completion handler for TagLookupAsync; nothing is ended or raised without a subscriber.
        /// </summary>
        private void OnTagLookupOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.TagLookupCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((TagLookupResponse)(envelope.GetBodyObject(typeof(TagLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises TagLookupCompleted with the response or the captured exception.
                this.TagLookupCompleted(this, new TagLookupCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for VehicleSearch, matched by "VehicleSearch" in the send calls.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/VehicleSearch")]
        [return: XmlElement("VehicleSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public VehicleSearchResponse VehicleSearch(VehicleSearch VehicleSearch1) {
            // Synchronous VehicleSearch, cast to VehicleSearchResponse.
            return (VehicleSearchResponse)(base.SendRequestResponse("VehicleSearch", VehicleSearch1).GetBodyObject(typeof(VehicleSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of VehicleSearch.
        /// </summary>
        public System.IAsyncResult BeginVehicleSearch(VehicleSearch VehicleSearch1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("VehicleSearch", VehicleSearch1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of VehicleSearch, which rethrows failures.
        /// </summary>
        public VehicleSearchResponse EndVehicleSearch(System.IAsyncResult asyncResult) {
            return (VehicleSearchResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(VehicleSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void VehicleSearchAsync(VehicleSearch VehicleSearch1) {
            this.VehicleSearchAsync(VehicleSearch1, null);
        }
        
        /// <summary>
        /// Event-based VehicleSearch; the delegate is built once per instance.
        /// </summary>
        public void VehicleSearchAsync(VehicleSearch VehicleSearch1, object userState) {
            if ((this.VehicleSearchAsyncCallback == null)) {
                this.VehicleSearchAsyncCallback = new System.AsyncCallback(this.OnVehicleSearchOperationCompleted);
            }
            base.BeginSendRequestResponse("VehicleSearch", VehicleSearch1, this.VehicleSearchAsyncCallback, userState);
        }
        
        /// <summary>
        /// Ends VehicleSearchAsync calls and reports them through VehicleSearchCompleted.
        /// </summary>
        private void OnVehicleSearchOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.VehicleSearchCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((VehicleSearchResponse)(envelope.GetBodyObject(typeof(VehicleSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises VehicleSearchCompleted once the call has been ended.
                this.VehicleSearchCompleted(this, new VehicleSearchCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for VehiclePartSearch, tied to its name string.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/VehiclePartSearch")]
        [return: XmlElement("VehiclePartSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public VehiclePartSearchResponse VehiclePartSearch(VehiclePartSearch VehiclePartSearch1) {
            // Blocking VehiclePartSearch returning VehiclePartSearchResponse.
            return (VehiclePartSearchResponse)(base.SendRequestResponse("VehiclePartSearch", VehiclePartSearch1).GetBodyObject(typeof(VehiclePartSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of VehiclePartSearch.
        /// </summary>
        public System.IAsyncResult BeginVehiclePartSearch(VehiclePartSearch VehiclePartSearch1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("VehiclePartSearch", VehiclePartSearch1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of VehiclePartSearch.
        /// </summary>
        public VehiclePartSearchResponse EndVehiclePartSearch(System.IAsyncResult asyncResult) {
            return (VehiclePartSearchResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(VehiclePartSearchResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void VehiclePartSearchAsync(VehiclePartSearch VehiclePartSearch1) {
            this.VehiclePartSearchAsync(VehiclePartSearch1, null);
        }
        
        /// <summary>
        /// Event-based VehiclePartSearch through the cached callback.
        /// </summary>
        public void VehiclePartSearchAsync(VehiclePartSearch VehiclePartSearch1, object userState) {
            if ((this.VehiclePartSearchAsyncCallback == null)) {
                this.VehiclePartSearchAsyncCallback = new System.AsyncCallback(this.OnVehiclePartSearchOperationCompleted);
            }
            base.BeginSendRequestResponse("VehiclePartSearch", VehiclePartSearch1, this.VehiclePartSearchAsyncCallback, userState);
        }
        
        /// <summary>
        /// Handler for VehiclePartSearchAsync; ending and casting both happen inside the try.
        /// </summary>
        private void OnVehiclePartSearchOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.VehiclePartSearchCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((VehiclePartSearchResponse)(envelope.GetBodyObject(typeof(VehiclePartSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises VehiclePartSearchCompleted with the result, the error and the state.
                this.VehiclePartSearchCompleted(this, new VehiclePartSearchCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for VehiclePartLookup, matched by "VehiclePartLookup" below.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/VehiclePartLookup")]
        [return: XmlElement("VehiclePartLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public VehiclePartLookupResponse VehiclePartLookup(VehiclePartLookup VehiclePartLookup1) {
            // Synchronous VehiclePartLookup, cast to VehiclePartLookupResponse.
            return (VehiclePartLookupResponse)(base.SendRequestResponse("VehiclePartLookup", VehiclePartLookup1).GetBodyObject(typeof(VehiclePartLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of VehiclePartLookup.
        /// </summary>
        public System.IAsyncResult BeginVehiclePartLookup(VehiclePartLookup VehiclePartLookup1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("VehiclePartLookup", VehiclePartLookup1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of VehiclePartLookup, which throws on error.
        /// </summary>
        public VehiclePartLookupResponse EndVehiclePartLookup(System.IAsyncResult asyncResult) {
            return (VehiclePartLookupResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(VehiclePartLookupResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void VehiclePartLookupAsync(VehiclePartLookup VehiclePartLookup1) {
            this.VehiclePartLookupAsync(VehiclePartLookup1, null);
        }
        
        /// <summary>
        /// Event-based VehiclePartLookup; the callback is cached after first use.
        /// </summary>
        public void VehiclePartLookupAsync(VehiclePartLookup VehiclePartLookup1, object userState) {
            if ((this.VehiclePartLookupAsyncCallback == null)) {
                this.VehiclePartLookupAsyncCallback = new System.AsyncCallback(this.OnVehiclePartLookupOperationCompleted);
            }
            base.BeginSendRequestResponse("VehiclePartLookup", VehiclePartLookup1, this.VehiclePartLookupAsyncCallback, userState);
        }
        
        /// <summary>
        /// Completion handler for VehiclePartLookupAsync.
        /// </summary>
        private void OnVehiclePartLookupOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.VehiclePartLookupCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((VehiclePartLookupResponse)(envelope.GetBodyObject(typeof(VehiclePartLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises VehiclePartLookupCompleted with the response or the exception.
                this.VehiclePartLookupCompleted(this, new VehiclePartLookupCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
        
        /// <summary>
        /// Action for MultiOperation, the last operation. Its name string must match this method
        /// like all the others.
        /// </summary>
        [SoapMethod("http://soap.amazon.com/MultiOperation")]
        [return: XmlElement("MultiOperationResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public MultiOperationResponse MultiOperation(MultiOperation MultiOperation1) {
            // Blocking MultiOperation, deserialized and cast to MultiOperationResponse, with no
            // error capture.
            return (MultiOperationResponse)(base.SendRequestResponse("MultiOperation", MultiOperation1).GetBodyObject(typeof(MultiOperationResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        /// <summary>
        /// Begin half of MultiOperation, with caller-supplied callback and state.
        /// </summary>
        public System.IAsyncResult BeginMultiOperation(MultiOperation MultiOperation1, System.AsyncCallback callback, object asyncState) {
            return base.BeginSendRequestResponse("MultiOperation", MultiOperation1, callback, asyncState);
        }
        
        /// <summary>
        /// End half of MultiOperation, returning MultiOperationResponse.
        /// </summary>
        public MultiOperationResponse EndMultiOperation(System.IAsyncResult asyncResult) {
            return (MultiOperationResponse)(base.EndSendRequestResponse(asyncResult).GetBodyObject(typeof(MultiOperationResponse), this.SoapServiceAttribute.TargetNamespace));
        }
        
        public void MultiOperationAsync(MultiOperation MultiOperation1) {
            this.MultiOperationAsync(MultiOperation1, null);
        }
        
        /// <summary>
        /// Event-based MultiOperation; the result arrives only through MultiOperationCompleted.
        /// </summary>
        public void MultiOperationAsync(MultiOperation MultiOperation1, object userState) {
            if ((this.MultiOperationAsyncCallback == null)) {
                this.MultiOperationAsyncCallback = new System.AsyncCallback(this.OnMultiOperationOperationCompleted);
            }
            base.BeginSendRequestResponse("MultiOperation", MultiOperation1, this.MultiOperationAsyncCallback, userState);
        }
        
        /// <summary>
        /// Ends MultiOperationAsync calls, capturing the response or the exception, and raises the
        /// event only if a subscriber is present.
        /// </summary>
        private void OnMultiOperationOperationCompleted(System.IAsyncResult asyncResult) {
            if ((this.MultiOperationCompleted != null)) {
                if ((asyncResult.IsCompleted == false)) {
                    return;
                }
                object[] results = new object[1];
                System.Exception exception = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = base.EndSendRequestResponse(asyncResult);
                    results[0] = ((MultiOperationResponse)(envelope.GetBodyObject(typeof(MultiOperationResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    exception = ex;
                }
                // Raises MultiOperationCompleted with the one-element result array, the exception,
                // the constant false argument and the caller's state.
                this.MultiOperationCompleted(this, new MultiOperationCompletedEventArgs(results, exception, false, asyncResult.AsyncState));
            }
        }
    }
}
