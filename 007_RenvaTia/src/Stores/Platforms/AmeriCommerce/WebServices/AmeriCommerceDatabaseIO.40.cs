/*
 * Client methods for a remote store SOAP service, grouped in one pattern per operation: a blocking
 * method packs its arguments into an object array, sends them through the inherited Invoke, and
 * casts the first returned value to the result type, while two asynchronous overloads queue the
 * same call through InvokeAsync. When an asynchronous call finishes, the base protocol hands the
 * outcome to a private per-operation handler, which unwraps it and raises that operation's
 * completed event with a typed args object. Each operation's SendOrPostCallback field is built the
 * first time its asynchronous path runs and reused after that.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Queues the save call without blocking; userState travels untouched to the completed
        /// event's args, so a caller that starts several saves can tell their completions apart,
        /// and the same value can be given to the inherited CancelAsync to cancel that pending
        /// call.
        /// </summary>
        public void MailingListMember_SaveAndGetAsync(MailingListMemberTrans poMailingListMemberTrans, object userState) {
            // The completion delegate is made once, on the first asynchronous call, and stored in
            // the field; later calls reuse that same delegate instead of allocating a new one each
            // time.
            if ((this.MailingListMember_SaveAndGetOperationCompleted == null)) {
                this.MailingListMember_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailingListMember_SaveAndGetOperationCompleted);
            }
            // The operation name string must match the web method name exactly, because
            // InvokeAsync finds the SOAP method metadata by this name; a typo fails only at run
            // time, not at compile time.
            this.InvokeAsync("MailingListMember_SaveAndGet", new object[] {
                        poMailingListMemberTrans}, this.MailingListMember_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base protocol posts the completion through the caller's captured synchronization
        /// context, so this handler and the event it raises run on that context, for example a UI
        /// thread, rather than on a network thread.
        /// </summary>
        private void OnMailingListMember_SaveAndGetOperationCompleted(object arg) {
            // When nothing is subscribed at the moment the reply arrives, the outcome is dropped
            // here, including any Error, so a subscriber attached late never learns the result.
            if ((this.MailingListMember_SaveAndGetCompleted != null)) {
                // The base protocol passes an InvokeCompletedEventArgs through the untyped
                // callback argument, and the cast recovers its Results, Error, Cancelled and
                // UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object wraps the raw Results array; when Error is set or the call
                // was cancelled, reading its typed result is expected to throw, so a handler
                // should check Error and Cancelled first.
                this.MailingListMember_SaveAndGetCompleted(this, new MailingListMember_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute names a member of this class whose value is written into the
        /// SOAP header of the request, so that member has to be set before this call is sent; the
        /// SoapDocumentMethod attribute fixes the action, the namespaces, literal encoding and
        /// wrapped parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/MailingListMember_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MailingListMember_Validate(MailingListMemberTrans poMailingListMemberTrans) {
            // Invoke blocks until the reply is parsed; a SOAP fault or a transport failure comes
            // back as an exception instead of a return value.
            object[] results = this.Invoke("MailingListMember_Validate", new object[] {
                        poMailingListMemberTrans});
            // Under the wrapped style, the return value sits at index zero of the results array,
            // ahead of any out parameters; a null there yields a null string, not an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The one-argument overload passes a null userState, so completions started this way
        /// cannot be told apart by their args and cannot be cancelled one by one.
        /// </summary>
        public void MailingListMember_ValidateAsync(MailingListMemberTrans poMailingListMemberTrans) {
            this.MailingListMember_ValidateAsync(poMailingListMemberTrans, null);
        }
        
        /// <summary>
        /// Shares the completion delegate field with no other operation, so results of this
        /// validation never reach a different operation's handler or event.
        /// </summary>
        public void MailingListMember_ValidateAsync(MailingListMemberTrans poMailingListMemberTrans, object userState) {
            if ((this.MailingListMember_ValidateOperationCompleted == null)) {
                this.MailingListMember_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailingListMember_ValidateOperationCompleted);
            }
            // The argument array holds just the one object, in the same position the web method
            // declares it.
            this.InvokeAsync("MailingListMember_Validate", new object[] {
                        poMailingListMemberTrans}, this.MailingListMember_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the validation completed event with the same Results, Error, Cancelled and
        /// UserState that the base protocol reported.
        /// </summary>
        private void OnMailingListMember_ValidateOperationCompleted(object arg) {
            if ((this.MailingListMember_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MailingListMember_ValidateCompleted(this, new MailingListMember_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single ad code record by its code string and sends the same SOAP header
        /// member as the other operations in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AdCode_GetByCode", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AdCodeTrans AdCode_GetByCode(string psAdCode) {
            // The code string is sent as is; whether a null or empty string finds anything is
            // decided by the service.
            object[] results = this.Invoke("AdCode_GetByCode", new object[] {
                        psAdCode});
            // The cast succeeds for a null element, so a lookup that matches nothing can come back
            // as null rather than throw; callers should check for null before using the record.
            return ((AdCodeTrans)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the lookup with a null userState.
        /// </summary>
        public void AdCode_GetByCodeAsync(string psAdCode) {
            this.AdCode_GetByCodeAsync(psAdCode, null);
        }
        
        /// <summary>
        /// Same lazy creation of the completion delegate as the other asynchronous entry points,
        /// keyed to this operation's own field.
        /// </summary>
        public void AdCode_GetByCodeAsync(string psAdCode, object userState) {
            if ((this.AdCode_GetByCodeOperationCompleted == null)) {
                this.AdCode_GetByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdCode_GetByCodeOperationCompleted);
            }
            // The code is boxed into a one-element array; InvokeAsync serializes it on the
            // background request.
            this.InvokeAsync("AdCode_GetByCode", new object[] {
                        psAdCode}, this.AdCode_GetByCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion into the ad code completed event, or does nothing if no
        /// handler is attached.
        /// </summary>
        private void OnAdCode_GetByCodeOperationCompleted(object arg) {
            if ((this.AdCode_GetByCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdCode_GetByCodeCompleted(this, new AdCode_GetByCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up an affiliate by its code, using the same SOAP header and document-literal
        /// wrapped binding as the other calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Affiliate_GetByCode", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AffiliateTrans Affiliate_GetByCode(string psAffiliateCode) {
            object[] results = this.Invoke("Affiliate_GetByCode", new object[] {
                        psAffiliateCode});
            // The cast to the affiliate type passes null through, so an unknown code can show up
            // as a null return.
            return ((AffiliateTrans)(results[0]));
        }
        
        public void Affiliate_GetByCodeAsync(string psAffiliateCode) {
            this.Affiliate_GetByCodeAsync(psAffiliateCode, null);
        }
        
        /// <summary>
        /// Starts the affiliate lookup in the background; the outcome comes back only through the
        /// affiliate completed event.
        /// </summary>
        public void Affiliate_GetByCodeAsync(string psAffiliateCode, object userState) {
            if ((this.Affiliate_GetByCodeOperationCompleted == null)) {
                this.Affiliate_GetByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliate_GetByCodeOperationCompleted);
            }
            this.InvokeAsync("Affiliate_GetByCode", new object[] {
                        psAffiliateCode}, this.Affiliate_GetByCodeOperationCompleted, userState);
        }
        
        private void OnAffiliate_GetByCodeOperationCompleted(object arg) {
            if ((this.Affiliate_GetByCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Affiliate_GetByCodeCompleted(this, new Affiliate_GetByCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up an attribute by name inside one attribute group, so the same name in two groups
        /// can resolve to different records.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Attribute_GetByName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AttributeTrans Attribute_GetByName(int piAttributeGroupID, string psAttributeName) {
            // The order of elements in this array must match the web method's parameter order,
            // group ID first and name second; swapping them would bind each value to the wrong
            // parameter or fail serialization.
            object[] results = this.Invoke("Attribute_GetByName", new object[] {
                        piAttributeGroupID,
                        psAttributeName});
            return ((AttributeTrans)(results[0]));
        }
        
        /// <summary>
        /// Passes both lookup keys on with a null userState.
        /// </summary>
        public void Attribute_GetByNameAsync(int piAttributeGroupID, string psAttributeName) {
            this.Attribute_GetByNameAsync(piAttributeGroupID, psAttributeName, null);
        }
        
        public void Attribute_GetByNameAsync(int piAttributeGroupID, string psAttributeName, object userState) {
            if ((this.Attribute_GetByNameOperationCompleted == null)) {
                this.Attribute_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttribute_GetByNameOperationCompleted);
            }
            // Keeps the same group-then-name order as the blocking call.
            this.InvokeAsync("Attribute_GetByName", new object[] {
                        piAttributeGroupID,
                        psAttributeName}, this.Attribute_GetByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the attribute lookup completed event if anyone is subscribed.
        /// </summary>
        private void OnAttribute_GetByNameOperationCompleted(object arg) {
            if ((this.Attribute_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Attribute_GetByNameCompleted(this, new Attribute_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a whole attribute group by its name alone; the group ID in the returned record
        /// can then be given to Attribute_GetByName.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AttributeGroup_GetByName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AttributeGroupTrans AttributeGroup_GetByName(string psAttributeGroupName) {
            object[] results = this.Invoke("AttributeGroup_GetByName", new object[] {
                        psAttributeGroupName});
            // Returns the first result cast to the attribute group type; null passes through.
            return ((AttributeGroupTrans)(results[0]));
        }
        
        public void AttributeGroup_GetByNameAsync(string psAttributeGroupName) {
            this.AttributeGroup_GetByNameAsync(psAttributeGroupName, null);
        }
        
        public void AttributeGroup_GetByNameAsync(string psAttributeGroupName, object userState) {
            if ((this.AttributeGroup_GetByNameOperationCompleted == null)) {
                this.AttributeGroup_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttributeGroup_GetByNameOperationCompleted);
            }
            this.InvokeAsync("AttributeGroup_GetByName", new object[] {
                        psAttributeGroupName}, this.AttributeGroup_GetByNameOperationCompleted, userState);
        }
        
        private void OnAttributeGroup_GetByNameOperationCompleted(object arg) {
            if ((this.AttributeGroup_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttributeGroup_GetByNameCompleted(this, new AttributeGroup_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns a string reply from the service; only the service defines
        /// what is cached and what the text says.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cache_Reset", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Cache_Reset() {
            // An empty object array is sent because the web method takes no parameters; passing
            // null instead would not match the expected argument list.
            object[] results = this.Invoke("Cache_Reset", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the reset with no userState; it is then matched to its completion only by event
        /// order.
        /// </summary>
        public void Cache_ResetAsync() {
            this.Cache_ResetAsync(null);
        }
        
        public void Cache_ResetAsync(object userState) {
            if ((this.Cache_ResetOperationCompleted == null)) {
                this.Cache_ResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCache_ResetOperationCompleted);
            }
            // Same empty argument array as the blocking call, with the shared completion delegate
            // for this operation.
            this.InvokeAsync("Cache_Reset", new object[0], this.Cache_ResetOperationCompleted, userState);
        }
        
        private void OnCache_ResetOperationCompleted(object arg) {
            if ((this.Cache_ResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cache_ResetCompleted(this, new Cache_ResetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the products of one category as an array in a single reply, so a large category
        /// arrives as one large SOAP message.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_GetProducts", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductTrans[] Category_GetProducts(int piCategoryID) {
            object[] results = this.Invoke("Category_GetProducts", new object[] {
                        piCategoryID});
            // The cast is to an array type; a null element gives a null array, so check for null
            // as well as for zero length.
            return ((ProductTrans[])(results[0]));
        }
        
        public void Category_GetProductsAsync(int piCategoryID) {
            this.Category_GetProductsAsync(piCategoryID, null);
        }
        
        /// <summary>
        /// Background version of the category product listing; the array arrives through the
        /// category products completed event.
        /// </summary>
        public void Category_GetProductsAsync(int piCategoryID, object userState) {
            if ((this.Category_GetProductsOperationCompleted == null)) {
                this.Category_GetProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_GetProductsOperationCompleted);
            }
            this.InvokeAsync("Category_GetProducts", new object[] {
                        piCategoryID}, this.Category_GetProductsOperationCompleted, userState);
        }
        
        private void OnCategory_GetProductsOperationCompleted(object arg) {
            if ((this.Category_GetProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_GetProductsCompleted(this, new Category_GetProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a category by its name alone, without any parent, unlike
        /// Category_GetByNameIncludingParent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_GetByName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CategoryTrans Category_GetByName(string psCategoryName) {
            object[] results = this.Invoke("Category_GetByName", new object[] {
                        psCategoryName});
            return ((CategoryTrans)(results[0]));
        }
        
        public void Category_GetByNameAsync(string psCategoryName) {
            this.Category_GetByNameAsync(psCategoryName, null);
        }
        
        public void Category_GetByNameAsync(string psCategoryName, object userState) {
            if ((this.Category_GetByNameOperationCompleted == null)) {
                this.Category_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_GetByNameOperationCompleted);
            }
            this.InvokeAsync("Category_GetByName", new object[] {
                        psCategoryName}, this.Category_GetByNameOperationCompleted, userState);
        }
        
        private void OnCategory_GetByNameOperationCompleted(object arg) {
            if ((this.Category_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_GetByNameCompleted(this, new Category_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Narrows the name lookup to the children of one parent category, which helps when the
        /// same name is used under more than one parent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_GetByNameIncludingParent", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CategoryTrans Category_GetByNameIncludingParent(int piParentCategoryID, string psCategoryName) {
            // Parent ID goes first and the name second, matching the web method's parameter order.
            object[] results = this.Invoke("Category_GetByNameIncludingParent", new object[] {
                        piParentCategoryID,
                        psCategoryName});
            return ((CategoryTrans)(results[0]));
        }
        
        public void Category_GetByNameIncludingParentAsync(int piParentCategoryID, string psCategoryName) {
            this.Category_GetByNameIncludingParentAsync(piParentCategoryID, psCategoryName, null);
        }
        
        public void Category_GetByNameIncludingParentAsync(int piParentCategoryID, string psCategoryName, object userState) {
            if ((this.Category_GetByNameIncludingParentOperationCompleted == null)) {
                this.Category_GetByNameIncludingParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_GetByNameIncludingParentOperationCompleted);
            }
            this.InvokeAsync("Category_GetByNameIncludingParent", new object[] {
                        piParentCategoryID,
                        psCategoryName}, this.Category_GetByNameIncludingParentOperationCompleted, userState);
        }
        
        private void OnCategory_GetByNameIncludingParentOperationCompleted(object arg) {
            if ((this.Category_GetByNameIncludingParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_GetByNameIncludingParentCompleted(this, new Category_GetByNameIncludingParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void web method, so nothing is read from the reply; the call still blocks until the
        /// service answers, and any fault surfaces as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_RebuildCategoryTree", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Category_RebuildCategoryTree() {
            // The results array that Invoke returns is discarded because the operation has no
            // return value.
            this.Invoke("Category_RebuildCategoryTree", new object[0]);
        }
        
        public void Category_RebuildCategoryTreeAsync() {
            this.Category_RebuildCategoryTreeAsync(null);
        }
        
        /// <summary>
        /// Starts the rebuild in the background; the caller learns it has finished, or failed, only
        /// through the completed event.
        /// </summary>
        public void Category_RebuildCategoryTreeAsync(object userState) {
            if ((this.Category_RebuildCategoryTreeOperationCompleted == null)) {
                this.Category_RebuildCategoryTreeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_RebuildCategoryTreeOperationCompleted);
            }
            this.InvokeAsync("Category_RebuildCategoryTree", new object[0], this.Category_RebuildCategoryTreeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the rebuild completed event if a handler is attached.
        /// </summary>
        private void OnCategory_RebuildCategoryTreeOperationCompleted(object arg) {
            if ((this.Category_RebuildCategoryTreeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, the event uses the plain AsyncCompletedEventArgs built
                // from Error, Cancelled and UserState, and invokeArgs.Results is not passed on.
                this.Category_RebuildCategoryTreeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one string that may hold either a country name or a country code; telling the two
        /// apart is left to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Country_GetByNameOrCountryCode", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CountryTrans Country_GetByNameOrCountryCode(string psCountryNameOrCode) {
            object[] results = this.Invoke("Country_GetByNameOrCountryCode", new object[] {
                        psCountryNameOrCode});
            return ((CountryTrans)(results[0]));
        }
        
        public void Country_GetByNameOrCountryCodeAsync(string psCountryNameOrCode) {
            this.Country_GetByNameOrCountryCodeAsync(psCountryNameOrCode, null);
        }
        
        public void Country_GetByNameOrCountryCodeAsync(string psCountryNameOrCode, object userState) {
            if ((this.Country_GetByNameOrCountryCodeOperationCompleted == null)) {
                this.Country_GetByNameOrCountryCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountry_GetByNameOrCountryCodeOperationCompleted);
            }
            this.InvokeAsync("Country_GetByNameOrCountryCode", new object[] {
                        psCountryNameOrCode}, this.Country_GetByNameOrCountryCodeOperationCompleted, userState);
        }
        
        private void OnCountry_GetByNameOrCountryCodeOperationCompleted(object arg) {
            if ((this.Country_GetByNameOrCountryCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Country_GetByNameOrCountryCodeCompleted(this, new Country_GetByNameOrCountryCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service to create a product feed and returns its feed info object; the feed can
        /// still be filling after this returns, which CheckFeedPopulationStatus reports.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CreateProductFeed", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductFeedInfo CreateProductFeed() {
            // No arguments are sent; the result is the first reply element cast to the feed info
            // type.
            object[] results = this.Invoke("CreateProductFeed", new object[0]);
            return ((ProductFeedInfo)(results[0]));
        }
        
        public void CreateProductFeedAsync() {
            this.CreateProductFeedAsync(null);
        }
        
        public void CreateProductFeedAsync(object userState) {
            if ((this.CreateProductFeedOperationCompleted == null)) {
                this.CreateProductFeedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateProductFeedOperationCompleted);
            }
            this.InvokeAsync("CreateProductFeed", new object[0], this.CreateProductFeedOperationCompleted, userState);
        }
        
        private void OnCreateProductFeedOperationCompleted(object arg) {
            if ((this.CreateProductFeedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateProductFeedCompleted(this, new CreateProductFeedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns feed info as well and takes no arguments, so it can be called repeatedly after
        /// CreateProductFeed to poll the feed's population progress.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CheckFeedPopulationStatus", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductFeedInfo CheckFeedPopulationStatus() {
            // Each poll is a full blocking round trip; repeated calls in a loop block the calling
            // thread until each reply arrives.
            object[] results = this.Invoke("CheckFeedPopulationStatus", new object[0]);
            return ((ProductFeedInfo)(results[0]));
        }
        
        public void CheckFeedPopulationStatusAsync() {
            this.CheckFeedPopulationStatusAsync(null);
        }
        
        /// <summary>
        /// Background polling entry point; each completion arrives through the feed status
        /// completed event with its own userState.
        /// </summary>
        public void CheckFeedPopulationStatusAsync(object userState) {
            if ((this.CheckFeedPopulationStatusOperationCompleted == null)) {
                this.CheckFeedPopulationStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckFeedPopulationStatusOperationCompleted);
            }
            this.InvokeAsync("CheckFeedPopulationStatus", new object[0], this.CheckFeedPopulationStatusOperationCompleted, userState);
        }
        
        private void OnCheckFeedPopulationStatusOperationCompleted(object arg) {
            if ((this.CheckFeedPopulationStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckFeedPopulationStatusCompleted(this, new CheckFeedPopulationStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a customer by email address within one store ID, so the same address under two
        /// stores can map to different customer records.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_GetByEmailAndStore", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerTrans Customer_GetByEmailAndStore(string psEmailAddress, int piStoreID) {
            // Email goes first and store ID second, matching the web method's parameter order.
            object[] results = this.Invoke("Customer_GetByEmailAndStore", new object[] {
                        psEmailAddress,
                        piStoreID});
            return ((CustomerTrans)(results[0]));
        }
        
        public void Customer_GetByEmailAndStoreAsync(string psEmailAddress, int piStoreID) {
            this.Customer_GetByEmailAndStoreAsync(psEmailAddress, piStoreID, null);
        }
        
        /// <summary>
        /// Both keys are forwarded with the caller's userState to the background request.
        /// </summary>
        public void Customer_GetByEmailAndStoreAsync(string psEmailAddress, int piStoreID, object userState) {
            if ((this.Customer_GetByEmailAndStoreOperationCompleted == null)) {
                this.Customer_GetByEmailAndStoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_GetByEmailAndStoreOperationCompleted);
            }
            this.InvokeAsync("Customer_GetByEmailAndStore", new object[] {
                        psEmailAddress,
                        piStoreID}, this.Customer_GetByEmailAndStoreOperationCompleted, userState);
        }
        
        private void OnCustomer_GetByEmailAndStoreOperationCompleted(object arg) {
            if ((this.Customer_GetByEmailAndStoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Customer_GetByEmailAndStoreCompleted(this, new Customer_GetByEmailAndStoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain integer count from the service with no filter arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_GetCount", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Customer_GetCount() {
            object[] results = this.Invoke("Customer_GetCount", new object[0]);
            // The first result is unboxed to int; unboxing requires a boxed int, so a null or any
            // other type there would throw instead of returning zero.
            return ((int)(results[0]));
        }
        
        public void Customer_GetCountAsync() {
            this.Customer_GetCountAsync(null);
        }
        
        /// <summary>
        /// Starts the count request in the background and reuses the count completion delegate once
        /// it has been created.
        /// </summary>
        public void Customer_GetCountAsync(object userState) {
            if ((this.Customer_GetCountOperationCompleted == null)) {
                this.Customer_GetCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_GetCountOperationCompleted);
            }
            this.InvokeAsync("Customer_GetCount", new object[0], this.Customer_GetCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the count completed event, whose typed args wrap the raw Results array holding
        /// the boxed count.
        /// </summary>
        private void OnCustomer_GetCountOperationCompleted(object arg) {
            if ((this.Customer_GetCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Customer_GetCountCompleted(this, new Customer_GetCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
