/*
 * Wraps remote theme and user operations as SOAP calls over HTTP, offering blocking and
 * event-based asynchronous forms. A blocking method passes its operation name and arguments to the
 * inherited Invoke. Invoke serializes them into a wrapped document-literal request, adds the SOAP
 * header held in the member named AmeriCommerceHeaderInfoValue, sends it, and returns the
 * deserialized response values; the method then casts the first value to its return type. An
 * asynchronous method builds its SendOrPostCallback once per client instance and starts
 * InvokeAsync. Later, the matching private On…OperationCompleted method repackages the framework's
 * InvokeCompletedEventArgs into typed event arguments and raises the public completed event. The
 * one-argument Async overloads forward to the two-argument ones with a null user state.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void Theme_ValidateAsync(ThemeTrans poThemeTrans, object userState) {
            // The callback delegate is created on the first Theme_ValidateAsync call and cached in
            // this field, so later calls on the same client reuse it instead of allocating a new
            // one.
            if ((this.Theme_ValidateOperationCompleted == null)) {
                this.Theme_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_ValidateOperationCompleted);
            }
            // InvokeAsync returns at once. The response, or the exception that ended the call,
            // arrives later through the callback, which is posted to the synchronization context
            // captured when the call started. userState travels unchanged to the completed event,
            // and HttpWebClientProtocol.CancelAsync uses it as the key to cancel this call.
            this.InvokeAsync(aiv.a("ᒽᓑᓎᓖᓎᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poThemeTrans}, this.Theme_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// SendOrPostCallback takes a single object, so the InvokeCompletedEventArgs built by the
        /// framework arrives typed as object and is cast back below.
        /// </summary>
        private void OnTheme_ValidateOperationCompleted(object arg) {
            // With no subscriber to Theme_ValidateCompleted, the results and any Error are dropped
            // here and the caller hears nothing.
            if ((this.Theme_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds a SOAP fault or transport exception instead of throwing it, because
                // no caller stack is waiting at this point. Handlers should check Error and
                // Cancelled before using the result.
                this.Theme_ValidateCompleted(this, new Theme_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_FillThemeStyleCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ThemeTrans Theme_FillThemeStyleCollection(ThemeTrans poThemeTrans) {
            // Invoke blocks the calling thread until the HTTP response arrives. A SOAP fault from
            // the service surfaces here as a SoapException, and an HTTP or network failure as a
            // WebException.
            object[] results = this.Invoke(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒼᓝᓢᓕᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans});
            // With the wrapped parameter style, the response carries one return value, so
            // results[0] is the whole answer. poThemeTrans is only serialized into the request, so
            // the filled style collection is in the returned object, not in the argument.
            return ((ThemeTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_FillThemeStyleCollectionAsync(ThemeTrans poThemeTrans) {
            // A null userState means the completed event cannot tell this call apart from other
            // calls in flight on the same client, and CancelAsync cannot target it.
            this.Theme_FillThemeStyleCollectionAsync(poThemeTrans, null);
        }
        
        /// <remarks/>
        public void Theme_FillThemeStyleCollectionAsync(ThemeTrans poThemeTrans, object userState) {
            // Only the first asynchronous style-collection request allocates the delegate; every
            // later one reads the cached field.
            if ((this.Theme_FillThemeStyleCollectionOperationCompleted == null)) {
                this.Theme_FillThemeStyleCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_FillThemeStyleCollectionOperationCompleted);
            }
            // The parameter array holds poThemeTrans alone, matching the single parameter that the
            // blocking Theme_FillThemeStyleCollection sends, and both forms use the same operation
            // name expression.
            this.InvokeAsync(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒼᓝᓢᓕᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans}, this.Theme_FillThemeStyleCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once the style-collection request finishes,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnTheme_FillThemeStyleCollectionOperationCompleted(object arg) {
            if ((this.Theme_FillThemeStyleCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments get the raw Results array, Error, Cancelled and UserState
                // exactly as the framework reported them.
                this.Theme_FillThemeStyleCollectionCompleted(this, new Theme_FillThemeStyleCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_FillThemeLayoutControlCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ThemeTrans Theme_FillThemeLayoutControlCollection(ThemeTrans poThemeTrans) {
            // Sends the whole ThemeTrans, with whatever state it already carries, and waits for
            // the theme returned with its layout control collection.
            object[] results = this.Invoke(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒵᓊᓢᓘᓞᓝᒬᓘᓗᓝᓛᓘᓕᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans});
            // A reference-type cast passes null through, so if the response holds no ThemeTrans,
            // this returns null instead of throwing.
            return ((ThemeTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_FillThemeLayoutControlCollectionAsync(ThemeTrans poThemeTrans) {
            // Delegates to the two-argument overload, which owns the callback setup.
            this.Theme_FillThemeLayoutControlCollectionAsync(poThemeTrans, null);
        }
        
        /// <remarks/>
        public void Theme_FillThemeLayoutControlCollectionAsync(ThemeTrans poThemeTrans, object userState) {
            // The cached delegate is shared by every layout-control request made through this
            // client instance.
            if ((this.Theme_FillThemeLayoutControlCollectionOperationCompleted == null)) {
                this.Theme_FillThemeLayoutControlCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_FillThemeLayoutControlCollectionOperationCompleted);
            }
            // Because the result comes back through
            // Theme_FillThemeLayoutControlCollectionCompleted, subscribe to that event before this
            // call, or the reply is lost.
            this.InvokeAsync(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒵᓊᓢᓘᓞᓝᒬᓘᓗᓝᓛᓘᓕᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans}, this.Theme_FillThemeLayoutControlCollectionOperationCompleted, userState);
        }
        
        private void OnTheme_FillThemeLayoutControlCollectionOperationCompleted(object arg) {
            // Reads the event field once per completion, so a handler added after the request
            // started still receives this result.
            if ((this.Theme_FillThemeLayoutControlCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber receives this client as sender, which lets one handler serve
                // several client instances.
                this.Theme_FillThemeLayoutControlCollectionCompleted(this, new Theme_FillThemeLayoutControlCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_FillThemePageCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ThemeTrans Theme_FillThemePageCollection(ThemeTrans poThemeTrans) {
            // Blocking page-collection request; it ties up the calling thread for the full network
            // round trip, so UI code would normally use the Async form.
            object[] results = this.Invoke(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒹᓊᓐᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans});
            // The service reply replaces nothing in the argument; callers must keep and use the
            // returned ThemeTrans.
            return ((ThemeTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_FillThemePageCollectionAsync(ThemeTrans poThemeTrans) {
            this.Theme_FillThemePageCollectionAsync(poThemeTrans, null);
        }
        
        /// <remarks/>
        public void Theme_FillThemePageCollectionAsync(ThemeTrans poThemeTrans, object userState) {
            // Lazy creation means the delegate field stays null until an asynchronous
            // page-collection call is made.
            if ((this.Theme_FillThemePageCollectionOperationCompleted == null)) {
                this.Theme_FillThemePageCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_FillThemePageCollectionOperationCompleted);
            }
            // Several page-collection calls may be in flight at once on one client; userState is
            // what separates their results in the completed event.
            this.InvokeAsync(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒹᓊᓐᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans}, this.Theme_FillThemePageCollectionOperationCompleted, userState);
        }
        
        private void OnTheme_FillThemePageCollectionOperationCompleted(object arg) {
            // Without a subscriber, a failed page-collection call raises no exception anywhere.
            if ((this.Theme_FillThemePageCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Theme_FillThemePageCollectionCompleted(this, new Theme_FillThemePageCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_FillThemeAssetBundleCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ThemeTrans Theme_FillThemeAssetBundleCollection(ThemeTrans poThemeTrans) {
            // Requests the asset bundle collection for the theme sent in poThemeTrans. Faults are
            // thrown as exceptions here rather than returned.
            object[] results = this.Invoke(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒪᓜᓜᓎᓝᒫᓞᓗᓍᓕᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans});
            // results[0] is the single return value of the wrapped response, cast to ThemeTrans.
            return ((ThemeTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_FillThemeAssetBundleCollectionAsync(ThemeTrans poThemeTrans) {
            this.Theme_FillThemeAssetBundleCollectionAsync(poThemeTrans, null);
        }
        
        /// <remarks/>
        public void Theme_FillThemeAssetBundleCollectionAsync(ThemeTrans poThemeTrans, object userState) {
            // This check-then-assign is not locked. If two threads race, each may build a
            // delegate, and both wrap the same completion method.
            if ((this.Theme_FillThemeAssetBundleCollectionOperationCompleted == null)) {
                this.Theme_FillThemeAssetBundleCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_FillThemeAssetBundleCollectionOperationCompleted);
            }
            // The completion method passed here is
            // OnTheme_FillThemeAssetBundleCollectionOperationCompleted, via the cached field.
            this.InvokeAsync(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒪᓜᓜᓎᓝᒫᓞᓗᓍᓕᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans}, this.Theme_FillThemeAssetBundleCollectionOperationCompleted, userState);
        }
        
        private void OnTheme_FillThemeAssetBundleCollectionOperationCompleted(object arg) {
            if ((this.Theme_FillThemeAssetBundleCollectionCompleted != null)) {
                // The framework always hands this callback an InvokeCompletedEventArgs, so the
                // cast does not fail for callbacks started by InvokeAsync above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Theme_FillThemeAssetBundleCollectionCompleted(this, new Theme_FillThemeAssetBundleCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_FillThemeSettingCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ThemeTrans Theme_FillThemeSettingCollection(ThemeTrans poThemeTrans) {
            // The setting-collection request goes out with the header from
            // AmeriCommerceHeaderInfoValue as its SOAP header, so that member's value at call time
            // is what the service sees.
            object[] results = this.Invoke(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒼᓎᓝᓝᓒᓗᓐᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans});
            // The returned ThemeTrans is a new object read from the response body.
            return ((ThemeTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_FillThemeSettingCollectionAsync(ThemeTrans poThemeTrans) {
            this.Theme_FillThemeSettingCollectionAsync(poThemeTrans, null);
        }
        
        /// <remarks/>
        public void Theme_FillThemeSettingCollectionAsync(ThemeTrans poThemeTrans, object userState) {
            // The delegate is created once and reused for all asynchronous setting-collection
            // calls.
            if ((this.Theme_FillThemeSettingCollectionOperationCompleted == null)) {
                this.Theme_FillThemeSettingCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_FillThemeSettingCollectionOperationCompleted);
            }
            // Arguments are captured into the array at call time; changing poThemeTrans after this
            // returns may or may not reach the request, so leave it untouched until completion.
            this.InvokeAsync(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒼᓎᓝᓝᓒᓗᓐᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans}, this.Theme_FillThemeSettingCollectionOperationCompleted, userState);
        }
        
        private void OnTheme_FillThemeSettingCollectionOperationCompleted(object arg) {
            if ((this.Theme_FillThemeSettingCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and error state reach Theme_FillThemeSettingCollectionCompleted handlers
                // on the captured synchronization context.
                this.Theme_FillThemeSettingCollectionCompleted(this, new Theme_FillThemeSettingCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_FillThemeTemplateCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ThemeTrans Theme_FillThemeTemplateCollection(ThemeTrans poThemeTrans) {
            // Attribute order differs from the other methods, but the behaviour is the same: a
            // wrapped document-literal call sent with the AmeriCommerceHeaderInfoValue header.
            object[] results = this.Invoke(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒽᓎᓖᓙᓕᓊᓝᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans});
            // The template collection comes back inside the returned ThemeTrans.
            return ((ThemeTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_FillThemeTemplateCollectionAsync(ThemeTrans poThemeTrans) {
            this.Theme_FillThemeTemplateCollectionAsync(poThemeTrans, null);
        }
        
        /// <remarks/>
        public void Theme_FillThemeTemplateCollectionAsync(ThemeTrans poThemeTrans, object userState) {
            if ((this.Theme_FillThemeTemplateCollectionOperationCompleted == null)) {
                this.Theme_FillThemeTemplateCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_FillThemeTemplateCollectionOperationCompleted);
            }
            // Starts the template-collection request without blocking, then reports it through
            // Theme_FillThemeTemplateCollectionCompleted.
            this.InvokeAsync(aiv.a("ᒽᓑᓎᓖᓎᓈᒯᓒᓕᓕᒽᓑᓎᓖᓎᒽᓎᓖᓙᓕᓊᓝᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poThemeTrans}, this.Theme_FillThemeTemplateCollectionOperationCompleted, userState);
        }
        
        private void OnTheme_FillThemeTemplateCollectionOperationCompleted(object arg) {
            // If nothing is subscribed, the completed template-collection request is silently
            // discarded.
            if ((this.Theme_FillThemeTemplateCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Theme_FillThemeTemplateCollectionCompleted(this, new Theme_FillThemeTemplateCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/User_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserTrans User_Clone(int piuserID) {
            // Only the integer piuserID goes over the wire; the service decides what the clone
            // holds.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piuserID});
            // The UserTrans returned is built entirely from the response, so it shares no
            // reference with anything on the client.
            return ((UserTrans)(results[0]));
        }
        
        /// <remarks/>
        public void User_CloneAsync(int piuserID) {
            this.User_CloneAsync(piuserID, null);
        }
        
        /// <remarks/>
        public void User_CloneAsync(int piuserID, object userState) {
            if ((this.User_CloneOperationCompleted == null)) {
                this.User_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_CloneOperationCompleted);
            }
            // The int parameter is boxed into the object array that InvokeAsync serializes.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piuserID}, this.User_CloneOperationCompleted, userState);
        }
        
        private void OnUser_CloneOperationCompleted(object arg) {
            if ((this.User_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // User_CloneCompleted handlers get the raw Results array; the typed arguments
                // class decides how to expose the UserTrans in it.
                this.User_CloneCompleted(this, new User_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/User_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool User_Delete(int piuserID) {
            // Delete request keyed only by the integer user id.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piuserID});
            // The reply is unboxed to bool. A null first result would throw NullReferenceException
            // here rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void User_DeleteAsync(int piuserID) {
            this.User_DeleteAsync(piuserID, null);
        }
        
        /// <remarks/>
        public void User_DeleteAsync(int piuserID, object userState) {
            if ((this.User_DeleteOperationCompleted == null)) {
                this.User_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_DeleteOperationCompleted);
            }
            // The outcome of the delete comes only through User_DeleteCompleted, so a caller that
            // needs it must subscribe first.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piuserID}, this.User_DeleteOperationCompleted, userState);
        }
        
        private void OnUser_DeleteOperationCompleted(object arg) {
            if ((this.User_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_DeleteCompleted(this, new User_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/User_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool User_Exists(int piuserID) {
            // Asks the service about one user id and returns its boolean reply.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piuserID});
            // Unboxing means this always yields true or false; it never returns null.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void User_ExistsAsync(int piuserID) {
            this.User_ExistsAsync(piuserID, null);
        }
        
        /// <remarks/>
        public void User_ExistsAsync(int piuserID, object userState) {
            if ((this.User_ExistsOperationCompleted == null)) {
                this.User_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_ExistsOperationCompleted);
            }
            // Starts the existence check in the background; the boolean arrives in
            // User_ExistsCompleted.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piuserID}, this.User_ExistsOperationCompleted, userState);
        }
        
        private void OnUser_ExistsOperationCompleted(object arg) {
            if ((this.User_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_ExistsCompleted(this, new User_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/User_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserTrans User_GetByKey(int piuserID) {
            // Fetches one user by its integer key, blocking until the reply is read.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piuserID});
            // If the response holds no UserTrans element, the cast yields null, and callers should
            // handle that before reading fields.
            return ((UserTrans)(results[0]));
        }
        
        /// <remarks/>
        public void User_GetByKeyAsync(int piuserID) {
            this.User_GetByKeyAsync(piuserID, null);
        }
        
        /// <remarks/>
        public void User_GetByKeyAsync(int piuserID, object userState) {
            if ((this.User_GetByKeyOperationCompleted == null)) {
                this.User_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_GetByKeyOperationCompleted);
            }
            // The user record arrives later through User_GetByKeyCompleted, together with the
            // userState given here.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piuserID}, this.User_GetByKeyOperationCompleted, userState);
        }
        
        private void OnUser_GetByKeyOperationCompleted(object arg) {
            if ((this.User_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_GetByKeyCompleted(this, new User_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/User_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool User_Save(UserTrans poUserTrans) {
            // Sends the full UserTrans; only a boolean comes back.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᓈᒼᓊᓟᓎ"), new object[] {
                        poUserTrans});
            // To get the stored record after saving, User_SaveAndGet returns a UserTrans read from
            // the response instead of this flag.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void User_SaveAsync(UserTrans poUserTrans) {
            this.User_SaveAsync(poUserTrans, null);
        }
        
        /// <remarks/>
        public void User_SaveAsync(UserTrans poUserTrans, object userState) {
            if ((this.User_SaveOperationCompleted == null)) {
                this.User_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_SaveOperationCompleted);
            }
            // The save runs asynchronously; poUserTrans is serialized when the request is built.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᓈᒼᓊᓟᓎ"), new object[] {
                        poUserTrans}, this.User_SaveOperationCompleted, userState);
        }
        
        private void OnUser_SaveOperationCompleted(object arg) {
            if ((this.User_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_SaveCompleted(this, new User_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/User_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserTrans User_SaveAndGet(UserTrans poUserTrans) {
            // Combines a save and a read in one round trip: the UserTrans sent is stored and a
            // UserTrans is read back.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poUserTrans});
            // Use the returned object rather than poUserTrans, since only the response carries
            // what the service sent back.
            return ((UserTrans)(results[0]));
        }
        
        /// <remarks/>
        public void User_SaveAndGetAsync(UserTrans poUserTrans) {
            this.User_SaveAndGetAsync(poUserTrans, null);
        }
        
        /// <remarks/>
        public void User_SaveAndGetAsync(UserTrans poUserTrans, object userState) {
            if ((this.User_SaveAndGetOperationCompleted == null)) {
                this.User_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_SaveAndGetOperationCompleted);
            }
            // The saved-and-returned user arrives through User_SaveAndGetCompleted.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poUserTrans}, this.User_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnUser_SaveAndGetOperationCompleted(object arg) {
            if ((this.User_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_SaveAndGetCompleted(this, new User_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/User_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string User_Validate(UserTrans poUserTrans) {
            // Sends the user for checking and returns the service's string reply.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poUserTrans});
            // A string cast passes null through, so a null reply reaches the caller as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void User_ValidateAsync(UserTrans poUserTrans) {
            this.User_ValidateAsync(poUserTrans, null);
        }
        
        /// <remarks/>
        public void User_ValidateAsync(UserTrans poUserTrans, object userState) {
            if ((this.User_ValidateOperationCompleted == null)) {
                this.User_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_ValidateOperationCompleted);
            }
            // The string result of the validation arrives through User_ValidateCompleted.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poUserTrans}, this.User_ValidateOperationCompleted, userState);
        }
        
        private void OnUser_ValidateOperationCompleted(object arg) {
            if ((this.User_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_ValidateCompleted(this, new User_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/User_FillUserGroupCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserTrans User_FillUserGroupCollection(UserTrans poUserTrans) {
            // Returns the user with its group collection, read from the response, not by changing
            // poUserTrans.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᓈᒯᓒᓕᓕᒾᓜᓎᓛᒰᓛᓘᓞᓙᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poUserTrans});
            return ((UserTrans)(results[0]));
        }
        
        /// <remarks/>
        public void User_FillUserGroupCollectionAsync(UserTrans poUserTrans) {
            this.User_FillUserGroupCollectionAsync(poUserTrans, null);
        }
        
        /// <remarks/>
        public void User_FillUserGroupCollectionAsync(UserTrans poUserTrans, object userState) {
            if ((this.User_FillUserGroupCollectionOperationCompleted == null)) {
                this.User_FillUserGroupCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_FillUserGroupCollectionOperationCompleted);
            }
            // The group-filled user comes back through User_FillUserGroupCollectionCompleted.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᓈᒯᓒᓕᓕᒾᓜᓎᓛᒰᓛᓘᓞᓙᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poUserTrans}, this.User_FillUserGroupCollectionOperationCompleted, userState);
        }
        
        private void OnUser_FillUserGroupCollectionOperationCompleted(object arg) {
            if ((this.User_FillUserGroupCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.User_FillUserGroupCollectionCompleted(this, new User_FillUserGroupCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/User_FillUserSettingCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserTrans User_FillUserSettingCollection(UserTrans poUserTrans) {
            // Same request shape as the group fill, but it asks for the user's setting collection;
            // the result is a new UserTrans read from the reply.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᓈᒯᓒᓕᓕᒾᓜᓎᓛᒼᓎᓝᓝᓒᓗᓐᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poUserTrans});
            return ((UserTrans)(results[0]));
        }
        
        /// <remarks/>
        public void User_FillUserSettingCollectionAsync(UserTrans poUserTrans) {
            this.User_FillUserSettingCollectionAsync(poUserTrans, null);
        }
        
        /// <remarks/>
        public void User_FillUserSettingCollectionAsync(UserTrans poUserTrans, object userState) {
            if ((this.User_FillUserSettingCollectionOperationCompleted == null)) {
                this.User_FillUserSettingCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_FillUserSettingCollectionOperationCompleted);
            }
            // The cached delegate routes the reply to
            // OnUser_FillUserSettingCollectionOperationCompleted.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᓈᒯᓒᓕᓕᒾᓜᓎᓛᒼᓎᓝᓝᓒᓗᓐᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poUserTrans}, this.User_FillUserSettingCollectionOperationCompleted, userState);
        }
        
        private void OnUser_FillUserSettingCollectionOperationCompleted(object arg) {
            if ((this.User_FillUserSettingCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so handlers match replies
                // and detect failures the same way as for the other operations.
                this.User_FillUserSettingCollectionCompleted(this, new User_FillUserSettingCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
