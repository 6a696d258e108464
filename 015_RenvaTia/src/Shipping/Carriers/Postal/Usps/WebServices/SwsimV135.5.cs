/*
 * Client-side SOAP proxy operations. Each synchronous method packs its arguments into an object
 * array in parameter order and passes that array, with the operation name, to
 * SoapHttpClientProtocol.Invoke. It then unpacks the reply array: slot 0 is the value the method
 * returns, and the later slots fill the out and ref parameters in declared order. Each pair of
 * ...Async methods forwards to an overload that also takes userState; that overload creates one
 * SendOrPostCallback per operation on first use, keeps it in a field and starts InvokeAsync. When
 * the call finishes, the matching On...OperationCompleted handler casts its argument to
 * InvokeCompletedEventArgs and, only if the Completed event has subscribers, raises it with the
 * results, error, cancel flag and user state. Most operations take an Item, sent either as a
 * Credentials element or as an Authenticator string, and return an Authenticator string that fits
 * the same Item slot on a later call.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class SwsimV135 : System.Web.Services.Protocols.SoapHttpClientProtocol, IExtendedSwsimV135, ISwsimV135, System.IDisposable {
        
        /// <summary>
        /// Runs when the EnumNetStampsLayouts asynchronous call finishes. The argument is the
        /// InvokeCompletedEventArgs that InvokeAsync produced, and its Results, Error, Cancelled
        /// and UserState are copied into the typed event arguments.
        /// </summary>
        private void OnEnumNetStampsLayoutsOperationCompleted(object arg) {
            // With no handler attached, nothing is raised, so the outcome of the call, including
            // any Error, is silently dropped.
            if ((this.EnumNetStampsLayoutsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnumNetStampsLayoutsCompleted(this, new EnumNetStampsLayoutsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/FinishAccountVerification", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string FinishAccountVerification([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string PhoneVerificationCode) {
            // Invoke looks the method up by this name to build the message from its SOAP and XML
            // attributes, so the string must match a method of this class. The array order must
            // match the parameter order. Item is written as a Credentials element or an
            // Authenticator element, chosen by its runtime type; any other type cannot be
            // serialized.
            object[] results = this.Invoke("FinishAccountVerification", new object[] {
                        Item,
                        PhoneVerificationCode});
            // Slot 0 holds the Authenticator element of the reply; with no out parameters, it is
            // the only value read.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FinishAccountVerificationAsync(object Item, string PhoneVerificationCode) {
            // Forwards with a null userState, so the completed event carries UserState null and
            // overlapping calls cannot be told apart by it.
            this.FinishAccountVerificationAsync(Item, PhoneVerificationCode, null);
        }
        
        /// <remarks/>
        public void FinishAccountVerificationAsync(object Item, string PhoneVerificationCode, object userState) {
            // The callback delegate is built on first use and kept in the field, so later calls
            // reuse the same delegate instead of allocating a new one.
            if ((this.FinishAccountVerificationOperationCompleted == null)) {
                this.FinishAccountVerificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishAccountVerificationOperationCompleted);
            }
            // InvokeAsync returns at once; the reply reaches
            // OnFinishAccountVerificationOperationCompleted through the stored callback, with
            // userState passed along unchanged.
            this.InvokeAsync("FinishAccountVerification", new object[] {
                        Item,
                        PhoneVerificationCode}, this.FinishAccountVerificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw Results array to FinishAccountVerificationCompletedEventArgs together with
        /// the error, cancel flag and user state; it raises the event only when someone has
        /// subscribed.
        /// </summary>
        private void OnFinishAccountVerificationOperationCompleted(object arg) {
            if ((this.FinishAccountVerificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinishAccountVerificationCompleted(this, new FinishAccountVerificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/FinishPasswordReset", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FinishPasswordReset(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified) {
            // This operation has no Item: the request is identified by Username and TempPassword.
            // IntegrationIdSpecified is marked XmlIgnore, so it is not sent itself; under the
            // XmlSerializer's ...Specified convention it decides whether the IntegrationId element
            // is written, and false leaves it out. The reply has no values, so the array Invoke
            // returns is discarded.
            this.Invoke("FinishPasswordReset", new object[] {
                        Username,
                        TempPassword,
                        NewPassword,
                        IntegrationId,
                        IntegrationIdSpecified});
        }
        
        /// <remarks/>
        public void FinishPasswordResetAsync(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, bool IntegrationIdSpecified) {
            // Forwards with a null userState, keeping the same argument order, including the
            // IntegrationIdSpecified flag.
            this.FinishPasswordResetAsync(Username, TempPassword, NewPassword, IntegrationId, IntegrationIdSpecified, null);
        }
        
        /// <remarks/>
        public void FinishPasswordResetAsync(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, bool IntegrationIdSpecified, object userState) {
            // The callback is created on the first asynchronous FinishPasswordReset call and
            // reused afterwards.
            if ((this.FinishPasswordResetOperationCompleted == null)) {
                this.FinishPasswordResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishPasswordResetOperationCompleted);
            }
            // The argument array mirrors the synchronous form, so IntegrationIdSpecified controls
            // the IntegrationId element here too.
            this.InvokeAsync("FinishPasswordReset", new object[] {
                        Username,
                        TempPassword,
                        NewPassword,
                        IntegrationId,
                        IntegrationIdSpecified}, this.FinishPasswordResetOperationCompleted, userState);
        }
        
        private void OnFinishPasswordResetOperationCompleted(object arg) {
            if ((this.FinishPasswordResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because the operation returns nothing;
                // subscribers get only the error, cancel flag and user state.
                this.FinishPasswordResetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetAccountInfo", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetAccountInfo([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, out AccountInfoV65 AccountInfo, out Address Address, out string CustomerEmail, out string AccountStatus, out DateAdvance DateAdvanceConfig, out string VerificationPhoneNumber, out string VerificationPhoneExtension) {
            // Only Item is sent, and all eight reply values come back together in a single array.
            object[] results = this.Invoke("GetAccountInfo", new object[] {
                        Item});
            // Slots 1 to 7 map to the out parameters in declaration order. For example, slot 5 is
            // the DateAdvance configuration and slot 7 is the verification phone extension.
            // Reordering these lines would assign values to the wrong outputs, or throw
            // InvalidCastException where the types differ.
            AccountInfo = ((AccountInfoV65)(results[1]));
            Address = ((Address)(results[2]));
            CustomerEmail = ((string)(results[3]));
            AccountStatus = ((string)(results[4]));
            DateAdvanceConfig = ((DateAdvance)(results[5]));
            VerificationPhoneNumber = ((string)(results[6]));
            VerificationPhoneExtension = ((string)(results[7]));
            // Slot 0, the Authenticator, is read last but is the method's return value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccountInfoAsync(object Item) {
            // Forwards with a null userState; the account data arrives only through
            // GetAccountInfoCompleted, not through out parameters.
            this.GetAccountInfoAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetAccountInfoAsync(object Item, object userState) {
            // The callback is built once and cached, so repeated calls reuse the same delegate.
            if ((this.GetAccountInfoOperationCompleted == null)) {
                this.GetAccountInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountInfoOperationCompleted);
            }
            this.InvokeAsync("GetAccountInfo", new object[] {
                        Item}, this.GetAccountInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Packs the full Results array, all eight slots, into GetAccountInfoCompletedEventArgs;
        /// without subscribers, the reply is dropped.
        /// </summary>
        private void OnGetAccountInfoOperationCompleted(object arg) {
            if ((this.GetAccountInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountInfoCompleted(this, new GetAccountInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetBalanceHistory", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetBalanceHistory([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> TransactionsPerPage, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool TransactionsPerPageSpecified, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime TransactionDateMin, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> TransactionDateMax, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] bool TransactionDateMaxSpecified, TransactionType[] Filters, out string BalanceHistoryToken, out int TotalTransactions, out int TotalPages, out Transaction[] Transactions) {
            // TransactionsPerPage and TransactionDateMax each travel with a ...Specified flag
            // marked XmlIgnore; the flag is not sent but tells the XmlSerializer whether to write
            // the matching element. TransactionDateMin has DataType date, so only its date part is
            // written and any time of day is lost.
            object[] results = this.Invoke("GetBalanceHistory", new object[] {
                        Item,
                        TransactionsPerPage,
                        TransactionsPerPageSpecified,
                        TransactionDateMin,
                        TransactionDateMax,
                        TransactionDateMaxSpecified,
                        Filters});
            // The BalanceHistoryToken returned here has the same name as the ref parameter that
            // GetBalanceHistoryByToken sends to fetch further pages.
            BalanceHistoryToken = ((string)(results[1]));
            // TotalTransactions and TotalPages are unboxed directly to int. For example, a reply
            // of {auth, token, 120, 3, transactions} yields 120 transactions, reported over 3
            // pages.
            TotalTransactions = ((int)(results[2]));
            TotalPages = ((int)(results[3]));
            Transactions = ((Transaction[])(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBalanceHistoryAsync(object Item, System.Nullable<int> TransactionsPerPage, bool TransactionsPerPageSpecified, System.DateTime TransactionDateMin, System.Nullable<System.DateTime> TransactionDateMax, bool TransactionDateMaxSpecified, TransactionType[] Filters) {
            // Forwards with a null userState; both Specified flags are passed through unchanged.
            this.GetBalanceHistoryAsync(Item, TransactionsPerPage, TransactionsPerPageSpecified, TransactionDateMin, TransactionDateMax, TransactionDateMaxSpecified, Filters, null);
        }
        
        /// <remarks/>
        public void GetBalanceHistoryAsync(object Item, System.Nullable<int> TransactionsPerPage, bool TransactionsPerPageSpecified, System.DateTime TransactionDateMin, System.Nullable<System.DateTime> TransactionDateMax, bool TransactionDateMaxSpecified, TransactionType[] Filters, object userState) {
            // The callback field is filled on first use and shared by every later asynchronous
            // GetBalanceHistory call.
            if ((this.GetBalanceHistoryOperationCompleted == null)) {
                this.GetBalanceHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalanceHistoryOperationCompleted);
            }
            // The argument order must match the synchronous method, because InvokeAsync builds the
            // message from that method's signature.
            this.InvokeAsync("GetBalanceHistory", new object[] {
                        Item,
                        TransactionsPerPage,
                        TransactionsPerPageSpecified,
                        TransactionDateMin,
                        TransactionDateMax,
                        TransactionDateMaxSpecified,
                        Filters}, this.GetBalanceHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetBalanceHistoryCompleted with the raw Results, so the token and page counts
        /// reach subscribers only through the event arguments.
        /// </summary>
        private void OnGetBalanceHistoryOperationCompleted(object arg) {
            if ((this.GetBalanceHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBalanceHistoryCompleted(this, new GetBalanceHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetBalanceHistoryByToken", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetBalanceHistoryByToken([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string BalanceHistoryToken, [System.ComponentModel.DefaultValueAttribute(1)] int PageNumber, out int TransactionsPerPage, out int TotalTransactions, out Transaction[] Transactions) {
            // BalanceHistoryToken is ref: the current token is sent and then replaced by the one
            // in slot 1, so a caller paging through results should keep the updated value.
            // PageNumber carries DefaultValue(1), and the XmlSerializer leaves an element out when
            // its value equals the declared default, so a PageNumber of 1 is not written to the
            // message.
            object[] results = this.Invoke("GetBalanceHistoryByToken", new object[] {
                        Item,
                        BalanceHistoryToken,
                        PageNumber});
            BalanceHistoryToken = ((string)(results[1]));
            // Unlike GetBalanceHistory, this operation returns the page size as an output instead
            // of sending it.
            TransactionsPerPage = ((int)(results[2]));
            TotalTransactions = ((int)(results[3]));
            Transactions = ((Transaction[])(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBalanceHistoryByTokenAsync(object Item, string BalanceHistoryToken, int PageNumber) {
            // The asynchronous form takes the token by value, so the refreshed token is not
            // written back to the caller's variable; it arrives only in the Results passed to the
            // completed event.
            this.GetBalanceHistoryByTokenAsync(Item, BalanceHistoryToken, PageNumber, null);
        }
        
        /// <remarks/>
        public void GetBalanceHistoryByTokenAsync(object Item, string BalanceHistoryToken, int PageNumber, object userState) {
            // The callback delegate is created once and reused for every later asynchronous call.
            if ((this.GetBalanceHistoryByTokenOperationCompleted == null)) {
                this.GetBalanceHistoryByTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalanceHistoryByTokenOperationCompleted);
            }
            // The default-value rule for PageNumber applies here too: a PageNumber of 1 is omitted
            // from the message.
            this.InvokeAsync("GetBalanceHistoryByToken", new object[] {
                        Item,
                        BalanceHistoryToken,
                        PageNumber}, this.GetBalanceHistoryByTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the reply, including the refreshed token in slot 1, into
        /// GetBalanceHistoryByTokenCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnGetBalanceHistoryByTokenOperationCompleted(object arg) {
            if ((this.GetBalanceHistoryByTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBalanceHistoryByTokenCompleted(this, new GetBalanceHistoryByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetBranding", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetBranding([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out Branding[] Brandings, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.Guid> defaultBrandingId) {
            // Only Item is sent; the reply holds the Authenticator, the brandings array and the
            // default branding id.
            object[] results = this.Invoke("GetBranding", new object[] {
                        Item});
            Brandings = ((Branding[])(results[1]));
            // defaultBrandingId is a nullable Guid marked IsNullable, so a nil element in the
            // reply gives null rather than Guid.Empty.
            defaultBrandingId = ((System.Nullable<System.Guid>)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBrandingAsync(object Item) {
            // Forwards with a null userState.
            this.GetBrandingAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetBrandingAsync(object Item, object userState) {
            // The callback is built once per proxy instance and cached in the field.
            if ((this.GetBrandingOperationCompleted == null)) {
                this.GetBrandingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBrandingOperationCompleted);
            }
            this.InvokeAsync("GetBranding", new object[] {
                        Item}, this.GetBrandingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetBrandingCompleted with the raw Results array; if nobody listens, the reply is
        /// discarded.
        /// </summary>
        private void OnGetBrandingOperationCompleted(object arg) {
            if ((this.GetBrandingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBrandingCompleted(this, new GetBrandingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetCarrierPickupList", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetCarrierPickupList([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, out CarrierPickupInformation[] Pickups) {
            // Only Item is sent; slot 1 of the reply holds the pickup array.
            object[] results = this.Invoke("GetCarrierPickupList", new object[] {
                        Item});
            Pickups = ((CarrierPickupInformation[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCarrierPickupListAsync(object Item) {
            // Forwards with a null userState.
            this.GetCarrierPickupListAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetCarrierPickupListAsync(object Item, object userState) {
            // The callback is created lazily and reused for later asynchronous
            // GetCarrierPickupList calls.
            if ((this.GetCarrierPickupListOperationCompleted == null)) {
                this.GetCarrierPickupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCarrierPickupListOperationCompleted);
            }
            this.InvokeAsync("GetCarrierPickupList", new object[] {
                        Item}, this.GetCarrierPickupListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in GetCarrierPickupListCompletedEventArgs only when the event has
        /// subscribers.
        /// </summary>
        private void OnGetCarrierPickupListOperationCompleted(object arg) {
            if ((this.GetCarrierPickupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCarrierPickupListCompleted(this, new GetCarrierPickupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetChangePlanStatus", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetChangePlanStatus([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, int TransactionID, out PurchaseStatus PurchaseStatus, out string RejectionReason) {
            // TransactionID is a plain int with no Specified flag or default value, so it is
            // always written, even when it is 0.
            object[] results = this.Invoke("GetChangePlanStatus", new object[] {
                        Item,
                        TransactionID});
            // PurchaseStatus is cast from slot 1 and RejectionReason from slot 2; the
            // Authenticator in slot 0 is returned.
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            RejectionReason = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetChangePlanStatusAsync(object Item, int TransactionID) {
            // Forwards with a null userState.
            this.GetChangePlanStatusAsync(Item, TransactionID, null);
        }
        
        /// <remarks/>
        public void GetChangePlanStatusAsync(object Item, int TransactionID, object userState) {
            // The callback field is filled on first use and reused by every later asynchronous
            // call.
            if ((this.GetChangePlanStatusOperationCompleted == null)) {
                this.GetChangePlanStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangePlanStatusOperationCompleted);
            }
            this.InvokeAsync("GetChangePlanStatus", new object[] {
                        Item,
                        TransactionID}, this.GetChangePlanStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Packs the reply into GetChangePlanStatusCompletedEventArgs for subscribers; without a
        /// handler, the status is lost.
        /// </summary>
        private void OnGetChangePlanStatusOperationCompleted(object arg) {
            if ((this.GetChangePlanStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChangePlanStatusCompleted(this, new GetChangePlanStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetCodewordQuestions", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Codeword1Question")]
        public string GetCodewordQuestions(string Username, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified, out string Codeword2Question) {
            // Unlike most operations here, this one takes a Username instead of credentials, and
            // its return value comes from the Codeword1Question element rather than an
            // Authenticator. IntegrationIdSpecified follows the same ...Specified rule as in
            // FinishPasswordReset.
            object[] results = this.Invoke("GetCodewordQuestions", new object[] {
                        Username,
                        IntegrationId,
                        IntegrationIdSpecified});
            // The second question arrives in slot 1, and the first question in slot 0 is returned.
            Codeword2Question = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCodewordQuestionsAsync(string Username, System.Guid IntegrationId, bool IntegrationIdSpecified) {
            // Forwards with a null userState, passing the IntegrationIdSpecified flag unchanged.
            this.GetCodewordQuestionsAsync(Username, IntegrationId, IntegrationIdSpecified, null);
        }
        
        /// <remarks/>
        public void GetCodewordQuestionsAsync(string Username, System.Guid IntegrationId, bool IntegrationIdSpecified, object userState) {
            // The callback is created once and reused for later asynchronous calls.
            if ((this.GetCodewordQuestionsOperationCompleted == null)) {
                this.GetCodewordQuestionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCodewordQuestionsOperationCompleted);
            }
            this.InvokeAsync("GetCodewordQuestions", new object[] {
                        Username,
                        IntegrationId,
                        IntegrationIdSpecified}, this.GetCodewordQuestionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCodewordQuestionsCompleted with both questions inside the raw Results array.
        /// </summary>
        private void OnGetCodewordQuestionsOperationCompleted(object arg) {
            if ((this.GetCodewordQuestionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCodewordQuestionsCompleted(this, new GetCodewordQuestionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetImageList", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetImageList([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out Image[] Images) {
            // Only Item is sent; slot 1 of the reply holds the image array.
            object[] results = this.Invoke("GetImageList", new object[] {
                        Item});
            Images = ((Image[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetImageListAsync(object Item) {
            // Forwards with a null userState.
            this.GetImageListAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetImageListAsync(object Item, object userState) {
            // The callback delegate is cached in the field after the first asynchronous call.
            if ((this.GetImageListOperationCompleted == null)) {
                this.GetImageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImageListOperationCompleted);
            }
            this.InvokeAsync("GetImageList", new object[] {
                        Item}, this.GetImageListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results, error, cancel flag and user state to GetImageListCompletedEventArgs when
        /// a handler exists.
        /// </summary>
        private void OnGetImageListOperationCompleted(object arg) {
            if ((this.GetImageListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetImageListCompleted(this, new GetImageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetNetStampsImages", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetNetStampsImages([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, out NetStampsImage[] NetStampsImages) {
            // Only Item is sent; slot 1 of the reply holds the NetStampsImage array.
            object[] results = this.Invoke("GetNetStampsImages", new object[] {
                        Item});
            NetStampsImages = ((NetStampsImage[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetNetStampsImagesAsync(object Item) {
            // Forwards with a null userState.
            this.GetNetStampsImagesAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetNetStampsImagesAsync(object Item, object userState) {
            // The callback delegate is built on first use and reused afterwards.
            if ((this.GetNetStampsImagesOperationCompleted == null)) {
                this.GetNetStampsImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNetStampsImagesOperationCompleted);
            }
            this.InvokeAsync("GetNetStampsImages", new object[] {
                        Item}, this.GetNetStampsImagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetNetStampsImagesCompleted with the raw reply, if a handler is attached.
        /// </summary>
        private void OnGetNetStampsImagesOperationCompleted(object arg) {
            if ((this.GetNetStampsImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNetStampsImagesCompleted(this, new GetNetStampsImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetNotificationSettings", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetNotificationSettings([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.Guid> DefaultNotificationSettingId, out NotificationSetting[] NotificationSettings) {
            // Only Item is sent, and the reply carries three values.
            object[] results = this.Invoke("GetNotificationSettings", new object[] {
                        Item});
            // The slot order is the default id first, then the settings array, which is the
            // reverse of GetBranding, where the array comes first. IsNullable lets a nil default
            // id come back as null.
            DefaultNotificationSettingId = ((System.Nullable<System.Guid>)(results[1]));
            NotificationSettings = ((NotificationSetting[])(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetNotificationSettingsAsync(object Item) {
            // Forwards with a null userState.
            this.GetNotificationSettingsAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetNotificationSettingsAsync(object Item, object userState) {
            // The callback is created once and cached in the field.
            if ((this.GetNotificationSettingsOperationCompleted == null)) {
                this.GetNotificationSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationSettingsOperationCompleted);
            }
            this.InvokeAsync("GetNotificationSettings", new object[] {
                        Item}, this.GetNotificationSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply in GetNotificationSettingsCompletedEventArgs when the event has
        /// subscribers.
        /// </summary>
        private void OnGetNotificationSettingsOperationCompleted(object arg) {
            if ((this.GetNotificationSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotificationSettingsCompleted(this, new GetNotificationSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetShipmentList", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetShipmentList([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.ComponentModel.DefaultValueAttribute("50")] [System.Xml.Serialization.XmlElementAttribute(DataType="integer")] string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields, out string ShipmentListToken, out int TotalPages, out ShipmentV39[] Shipments) {
            // ShipmentsPerPage is a string written as an XML integer. When it equals "50", its
            // DefaultValue lets the XmlSerializer omit the element, so that value never appears in
            // the message. Filters and IncludeFields are passed as they are.
            object[] results = this.Invoke("GetShipmentList", new object[] {
                        Item,
                        ShipmentsPerPage,
                        Filters,
                        IncludeFields});
            // The ShipmentListToken returned here has the same name as the ref parameter of
            // GetShipmentListByToken. This reply has no total shipment count, only TotalPages in
            // slot 2 and the shipments in slot 3.
            ShipmentListToken = ((string)(results[1]));
            TotalPages = ((int)(results[2]));
            Shipments = ((ShipmentV39[])(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetShipmentListAsync(object Item, string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields) {
            // Forwards with a null userState; ShipmentsPerPage keeps its string form.
            this.GetShipmentListAsync(Item, ShipmentsPerPage, Filters, IncludeFields, null);
        }
        
        /// <remarks/>
        public void GetShipmentListAsync(object Item, string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields, object userState) {
            // The callback delegate is built on first use and reused by later asynchronous calls.
            if ((this.GetShipmentListOperationCompleted == null)) {
                this.GetShipmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShipmentListOperationCompleted);
            }
            // The argument order must match the synchronous GetShipmentList, because InvokeAsync
            // serializes the array against that signature.
            this.InvokeAsync("GetShipmentList", new object[] {
                        Item,
                        ShipmentsPerPage,
                        Filters,
                        IncludeFields}, this.GetShipmentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetShipmentListCompleted with the raw Results, including the token and the page
        /// count.
        /// </summary>
        private void OnGetShipmentListOperationCompleted(object arg) {
            if ((this.GetShipmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShipmentListCompleted(this, new GetShipmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetShipmentListByToken", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetShipmentListByToken([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string ShipmentListToken, int PageNumber, out int ShipmentsPerPage, out int TotalPages, out ShipmentV39[] Shipments) {
            // ShipmentListToken is ref and is overwritten from slot 1. Unlike
            // GetBalanceHistoryByToken, PageNumber here has no DefaultValue, so it is always
            // written, even when it is 1.
            object[] results = this.Invoke("GetShipmentListByToken", new object[] {
                        Item,
                        ShipmentListToken,
                        PageNumber});
            ShipmentListToken = ((string)(results[1]));
            // ShipmentsPerPage comes back here as an int, while GetShipmentList sends it as a
            // string.
            ShipmentsPerPage = ((int)(results[2]));
            TotalPages = ((int)(results[3]));
            Shipments = ((ShipmentV39[])(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetShipmentListByTokenAsync(object Item, string ShipmentListToken, int PageNumber) {
            // Forwards with a null userState. The token is taken by value, so the refreshed token
            // reaches the caller only through the completed event's Results.
            this.GetShipmentListByTokenAsync(Item, ShipmentListToken, PageNumber, null);
        }
    }
}
