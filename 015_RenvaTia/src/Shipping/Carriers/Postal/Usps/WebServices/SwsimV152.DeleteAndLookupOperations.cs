/*
 * Wraps a set of SOAP operations of a postal web service as client methods on the partial
 * SwsimV152 proxy, each offered in a blocking form and an event-based form. The blocking method
 * passes its arguments to the inherited Invoke, which serializes them as a document-literal
 * wrapped request using the attributes on that same method. Invoke then returns the reply parts as
 * an object array: index 0 is the return value, and later indexes hold the out and ref values in
 * signature order. Each Async pair funnels into the overload taking userState, which lazily
 * creates a SendOrPostCallback field and calls InvokeAsync. On completion the matching private
 * handler wraps the results in event args and raises the operation's Completed event if anyone has
 * subscribed.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    
    
    #pragma warning disable 1591

    public partial class SwsimV152 : System.Web.Services.Protocols.SoapHttpClientProtocol, IExtendedSwsimV152, ISwsimV152 {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/DeleteImage", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string DeleteImage([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, int ImageId) {
            // Invoke finds the SOAP mapping by the operation name given here, so the string must
            // match this method's name. The array supplies the parameters in declaration order.
            // Item's runtime type picks the request element: a string is written as Authenticator
            // and a Credentials object as Credentials, as the two XmlElement choices declare. A
            // value of any other type has no matching element and cannot be serialized.
            object[] results = this.Invoke("DeleteImage", new object[] {
                        Item,
                        ImageId});
            // Index 0 of the reply array is the wrapped return value, named Authenticator by the
            // return attribute. DeleteImage declares no out parameters, so nothing else is read
            // from the array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteImageAsync(object Item, int ImageId) {
            // Passing null as userState means completion events from overlapping calls carry no
            // state that tells them apart. Use the other overload with a distinct object when that
            // matters.
            this.DeleteImageAsync(Item, ImageId, null);
        }
        
        /// <remarks/>
        public void DeleteImageAsync(object Item, int ImageId, object userState) {
            // The delegate is built only on the first async call and then kept in the field. Every
            // later DeleteImage completion on this proxy reuses the same handler instead of
            // allocating a new one.
            if ((this.DeleteImageOperationCompleted == null)) {
                this.DeleteImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteImageOperationCompleted);
            }
            // InvokeAsync returns at once. The reply, or any fault, reaches the callback later
            // together with userState instead of being thrown here, which is why failures must be
            // read from the event args.
            this.InvokeAsync("DeleteImage", new object[] {
                        Item,
                        ImageId}, this.DeleteImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback for DeleteImage; arg is the InvokeCompletedEventArgs that
        /// InvokeAsync builds for the finished call.
        /// </summary>
        private void OnDeleteImageOperationCompleted(object arg) {
            // With no subscriber attached, the finished call's results and any error are dropped
            // without notice.
            if ((this.DeleteImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the same layout as in the blocking call, with index 0 holding the
                // authenticator. Error, Cancelled and UserState are copied across so a handler can
                // check for failure and match the call before it reads the result.
                this.DeleteImageCompleted(this, new DeleteImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/DeleteNotificationSetting", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string DeleteNotificationSetting([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, System.Guid NotificationSettingId) {
            // The Guid is written as its standard text form inside the NotificationSettingId
            // element. Item follows the same string-or-Credentials choice as the other
            // authenticated operations.
            object[] results = this.Invoke("DeleteNotificationSetting", new object[] {
                        Item,
                        NotificationSettingId});
            // Only the Authenticator comes back; the operation defines no out values.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteNotificationSettingAsync(object Item, System.Guid NotificationSettingId) {
            // Forwards with a null userState, so the completion event cannot identify which call
            // it belongs to.
            this.DeleteNotificationSettingAsync(Item, NotificationSettingId, null);
        }
        
        /// <remarks/>
        public void DeleteNotificationSettingAsync(object Item, System.Guid NotificationSettingId, object userState) {
            // Lazily creates the completion delegate once per proxy instance and reuses it for
            // later calls of this operation.
            if ((this.DeleteNotificationSettingOperationCompleted == null)) {
                this.DeleteNotificationSettingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteNotificationSettingOperationCompleted);
            }
            // Queues the request and returns at once; errors surface only through
            // DeleteNotificationSettingCompleted.
            this.InvokeAsync("DeleteNotificationSetting", new object[] {
                        Item,
                        NotificationSettingId}, this.DeleteNotificationSettingOperationCompleted, userState);
        }
        
        private void OnDeleteNotificationSettingOperationCompleted(object arg) {
            // Without a subscriber the outcome of the call, including any fault, is discarded.
            if ((this.DeleteNotificationSettingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array so that index 0, the authenticator, is exposed to
                // event handlers along with the error and cancellation flags.
                this.DeleteNotificationSettingCompleted(this, new DeleteNotificationSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/DeleteUserPaymentMethod", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string DeleteUserPaymentMethod([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string PaymentMethodID) {
            // PaymentMethodID is a plain string element. A null value is left out of the request
            // by the serializer rather than sent as nil, because no IsNullable is set on it.
            object[] results = this.Invoke("DeleteUserPaymentMethod", new object[] {
                        Item,
                        PaymentMethodID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteUserPaymentMethodAsync(object Item, string PaymentMethodID) {
            // Forwards with a null userState, like the other two-argument wrappers.
            this.DeleteUserPaymentMethodAsync(Item, PaymentMethodID, null);
        }
        
        /// <remarks/>
        public void DeleteUserPaymentMethodAsync(object Item, string PaymentMethodID, object userState) {
            // Builds the completion delegate on first use only; later calls reuse the stored
            // instance.
            if ((this.DeleteUserPaymentMethodOperationCompleted == null)) {
                this.DeleteUserPaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPaymentMethodOperationCompleted);
            }
            // The call runs in the background, and its outcome is delivered to
            // OnDeleteUserPaymentMethodOperationCompleted.
            this.InvokeAsync("DeleteUserPaymentMethod", new object[] {
                        Item,
                        PaymentMethodID}, this.DeleteUserPaymentMethodOperationCompleted, userState);
        }
        
        private void OnDeleteUserPaymentMethodOperationCompleted(object arg) {
            // A call finished with no subscriber has its result and error ignored.
            if ((this.DeleteUserPaymentMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Event args receive the full Results array, whose index 0 is the authenticator
                // string from the reply.
                this.DeleteUserPaymentMethodCompleted(this, new DeleteUserPaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/EnumCodeWordTypes", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("CodeWords")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("CodewordV2")]
        public Codeword[] EnumCodeWordTypes() {
            // Takes no authenticator or credentials. An empty array is sent, so the request
            // wrapper element has no children.
            object[] results = this.Invoke("EnumCodeWordTypes", new object[0]);
            // The reply's CodeWords element wraps CodewordV2 items, as the return attributes
            // declare, and the serializer builds a Codeword array from them at index 0.
            return ((Codeword[])(results[0]));
        }
        
        /// <remarks/>
        public void EnumCodeWordTypesAsync() {
            // Forwards with a null userState, since the operation has no other inputs.
            this.EnumCodeWordTypesAsync(null);
        }
        
        /// <remarks/>
        public void EnumCodeWordTypesAsync(object userState) {
            // Creates the completion delegate once and keeps it in the field for later calls.
            if ((this.EnumCodeWordTypesOperationCompleted == null)) {
                this.EnumCodeWordTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnumCodeWordTypesOperationCompleted);
            }
            // An empty parameter array matches the blocking form; the result arrives through
            // EnumCodeWordTypesCompleted.
            this.InvokeAsync("EnumCodeWordTypes", new object[0], this.EnumCodeWordTypesOperationCompleted, userState);
        }
        
        private void OnEnumCodeWordTypesOperationCompleted(object arg) {
            // No subscriber means the returned code words and any error are discarded.
            if ((this.EnumCodeWordTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the Codeword array for handlers to read.
                this.EnumCodeWordTypesCompleted(this, new EnumCodeWordTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/EnumCostCodes", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string EnumCostCodes([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlArrayItemAttribute("CostCodes")] out cost_code_info_v1[] CostCodes) {
            // Only Item is sent. CostCodes is out-only, so it has no slot in the request array but
            // comes back in the reply.
            object[] results = this.Invoke("EnumCostCodes", new object[] {
                        Item});
            // Index 1 is the first out value. Each array entry arrives as an element named
            // CostCodes, per the XmlArrayItem attribute.
            CostCodes = ((cost_code_info_v1[])(results[1]));
            // Index 0 is the Authenticator returned with the cost codes.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EnumCostCodesAsync(object Item) {
            // Forwards with a null userState.
            this.EnumCostCodesAsync(Item, null);
        }
        
        /// <remarks/>
        public void EnumCostCodesAsync(object Item, object userState) {
            // The completion delegate is created lazily and shared by all EnumCostCodes async
            // calls on this instance.
            if ((this.EnumCostCodesOperationCompleted == null)) {
                this.EnumCostCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnumCostCodesOperationCompleted);
            }
            // The async request carries the same single Item as the blocking form.
            this.InvokeAsync("EnumCostCodes", new object[] {
                        Item}, this.EnumCostCodesOperationCompleted, userState);
        }
        
        private void OnEnumCostCodesOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.EnumCostCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the authenticator at index 0 and the cost code array at index 1
                // for the event args to expose.
                this.EnumCostCodesCompleted(this, new EnumCostCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/EnumNetStampsLayouts", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string EnumNetStampsLayouts([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out NetStampsLayout[] Layouts) {
            // Sends only Item; the layouts come back as an out value.
            object[] results = this.Invoke("EnumNetStampsLayouts", new object[] {
                        Item});
            // Index 1 holds the layout array and index 0 the authenticator, matching the out
            // parameter order.
            Layouts = ((NetStampsLayout[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EnumNetStampsLayoutsAsync(object Item) {
            // Forwards with a null userState.
            this.EnumNetStampsLayoutsAsync(Item, null);
        }
        
        /// <remarks/>
        public void EnumNetStampsLayoutsAsync(object Item, object userState) {
            // Builds the callback delegate on first use and reuses it afterwards.
            if ((this.EnumNetStampsLayoutsOperationCompleted == null)) {
                this.EnumNetStampsLayoutsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnumNetStampsLayoutsOperationCompleted);
            }
            // Runs the same request in the background; completion goes to
            // OnEnumNetStampsLayoutsOperationCompleted.
            this.InvokeAsync("EnumNetStampsLayouts", new object[] {
                        Item}, this.EnumNetStampsLayoutsOperationCompleted, userState);
        }
        
        private void OnEnumNetStampsLayoutsOperationCompleted(object arg) {
            // Skips raising the event when nobody listens.
            if ((this.EnumNetStampsLayoutsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the two-slot Results array, authenticator then layouts, to the event
                // args.
                this.EnumNetStampsLayoutsCompleted(this, new EnumNetStampsLayoutsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/FinishPasswordReset", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FinishPasswordReset(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified) {
            // Five values are supplied, but IntegrationIdSpecified is XmlIgnore and is not written
            // itself. It only decides whether IntegrationId appears: when false, the Guid element
            // is left out whatever its value. The operation returns nothing, so the reply array is
            // not read, and faults are thrown from Invoke.
            this.Invoke("FinishPasswordReset", new object[] {
                        Username,
                        TempPassword,
                        NewPassword,
                        IntegrationId,
                        IntegrationIdSpecified});
        }
        
        /// <remarks/>
        public void FinishPasswordResetAsync(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, bool IntegrationIdSpecified) {
            // Forwards with a null userState.
            this.FinishPasswordResetAsync(Username, TempPassword, NewPassword, IntegrationId, IntegrationIdSpecified, null);
        }
        
        /// <remarks/>
        public void FinishPasswordResetAsync(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, bool IntegrationIdSpecified, object userState) {
            // Lazily creates the completion delegate once per proxy.
            if ((this.FinishPasswordResetOperationCompleted == null)) {
                this.FinishPasswordResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishPasswordResetOperationCompleted);
            }
            // The argument order, including the Specified flag after IntegrationId, must match the
            // blocking form so that the same mapping applies.
            this.InvokeAsync("FinishPasswordReset", new object[] {
                        Username,
                        TempPassword,
                        NewPassword,
                        IntegrationId,
                        IntegrationIdSpecified}, this.FinishPasswordResetOperationCompleted, userState);
        }
        
        private void OnFinishPasswordResetOperationCompleted(object arg) {
            // Without a subscriber, any error from the reset is lost.
            if ((this.FinishPasswordResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return or out values, so plain AsyncCompletedEventArgs
                // carries only error, cancellation and state, and invokeArgs.Results is not used.
                this.FinishPasswordResetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetBalanceHistory", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetBalanceHistory([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> TransactionsPerPage, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool TransactionsPerPageSpecified, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime TransactionDateMin, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> TransactionDateMax, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] bool TransactionDateMaxSpecified, TransactionType[] Filters, out string BalanceHistoryToken, out int TotalTransactions, out int TotalPages, out Transaction[] Transactions) {
            // TransactionsPerPageSpecified and TransactionDateMaxSpecified are XmlIgnore flags
            // that decide whether their partner elements are written. When a flag is true and the
            // nullable partner is null, IsNullable makes the element go out as nil instead of
            // being dropped. Both dates use the xs:date type, so any time of day is not sent.
            // TransactionDateMin has no flag and is always written.
            object[] results = this.Invoke("GetBalanceHistory", new object[] {
                        Item,
                        TransactionsPerPage,
                        TransactionsPerPageSpecified,
                        TransactionDateMin,
                        TransactionDateMax,
                        TransactionDateMaxSpecified,
                        Filters});
            // Out values follow signature order: index 1 is the token, 2 the total transaction
            // count, 3 the page count and 4 the transactions. Reordering the out parameters would
            // shift these indexes.
            BalanceHistoryToken = ((string)(results[1]));
            // The int casts unbox the values the serializer read from the reply.
            TotalTransactions = ((int)(results[2]));
            TotalPages = ((int)(results[3]));
            Transactions = ((Transaction[])(results[4]));
            // Index 0 is the Authenticator returned alongside the history page.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBalanceHistoryAsync(object Item, System.Nullable<int> TransactionsPerPage, bool TransactionsPerPageSpecified, System.DateTime TransactionDateMin, System.Nullable<System.DateTime> TransactionDateMax, bool TransactionDateMaxSpecified, TransactionType[] Filters) {
            // Forwards every filter argument unchanged with a null userState.
            this.GetBalanceHistoryAsync(Item, TransactionsPerPage, TransactionsPerPageSpecified, TransactionDateMin, TransactionDateMax, TransactionDateMaxSpecified, Filters, null);
        }
        
        /// <remarks/>
        public void GetBalanceHistoryAsync(object Item, System.Nullable<int> TransactionsPerPage, bool TransactionsPerPageSpecified, System.DateTime TransactionDateMin, System.Nullable<System.DateTime> TransactionDateMax, bool TransactionDateMaxSpecified, TransactionType[] Filters, object userState) {
            // Creates the completion delegate once and reuses it for later balance-history calls.
            if ((this.GetBalanceHistoryOperationCompleted == null)) {
                this.GetBalanceHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalanceHistoryOperationCompleted);
            }
            // Uses the same seven-value array as the blocking call, so the Specified flags behave
            // identically here.
            this.InvokeAsync("GetBalanceHistory", new object[] {
                        Item,
                        TransactionsPerPage,
                        TransactionsPerPageSpecified,
                        TransactionDateMin,
                        TransactionDateMax,
                        TransactionDateMaxSpecified,
                        Filters}, this.GetBalanceHistoryOperationCompleted, userState);
        }
        
        private void OnGetBalanceHistoryOperationCompleted(object arg) {
            // With no subscriber, the page of transactions and any error are discarded.
            if ((this.GetBalanceHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the authenticator at index 0 and the four out values at indexes 1
                // to 4, in the same order as the blocking call.
                this.GetBalanceHistoryCompleted(this, new GetBalanceHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetBalanceHistoryByToken", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetBalanceHistoryByToken([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string BalanceHistoryToken, [System.ComponentModel.DefaultValueAttribute(1)] int PageNumber, out int TransactionsPerPage, out int TotalTransactions, out Transaction[] Transactions) {
            // BalanceHistoryToken is ref, so it is both sent and replaced from the reply.
            // PageNumber carries a default of 1, which lets the serializer omit the element when
            // the value is 1. The three out values are not sent.
            object[] results = this.Invoke("GetBalanceHistoryByToken", new object[] {
                        Item,
                        BalanceHistoryToken,
                        PageNumber});
            // The token sent is overwritten with the one the reply returns at index 1, so the
            // caller's variable always ends holding the reply's token.
            BalanceHistoryToken = ((string)(results[1]));
            // Indexes 2 to 4 follow the order of the out parameters: page size, total count, then
            // the transactions.
            TransactionsPerPage = ((int)(results[2]));
            TotalTransactions = ((int)(results[3]));
            Transactions = ((Transaction[])(results[4]));
            // Index 0 is the Authenticator; Item's element order lists Credentials first here, but
            // the runtime type still decides which element is written.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBalanceHistoryByTokenAsync(object Item, string BalanceHistoryToken, int PageNumber) {
            // The async form takes the token by value; the reply's token is read from the event
            // args rather than a ref variable.
            this.GetBalanceHistoryByTokenAsync(Item, BalanceHistoryToken, PageNumber, null);
        }
        
        /// <remarks/>
        public void GetBalanceHistoryByTokenAsync(object Item, string BalanceHistoryToken, int PageNumber, object userState) {
            // Builds the completion delegate on first use.
            if ((this.GetBalanceHistoryByTokenOperationCompleted == null)) {
                this.GetBalanceHistoryByTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalanceHistoryByTokenOperationCompleted);
            }
            // Sends Item, the token and PageNumber, the same three values as the blocking form.
            this.InvokeAsync("GetBalanceHistoryByToken", new object[] {
                        Item,
                        BalanceHistoryToken,
                        PageNumber}, this.GetBalanceHistoryByTokenOperationCompleted, userState);
        }
        
        private void OnGetBalanceHistoryByTokenOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.GetBalanceHistoryByTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the returned token at index 1, so handlers must read it from
                // there to continue paging.
                this.GetBalanceHistoryByTokenCompleted(this, new GetBalanceHistoryByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetBranding", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetBranding([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out Branding[] Brandings, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.Guid> defaultBrandingId) {
            // Only Item is sent; both the brandings and the default id are out values.
            object[] results = this.Invoke("GetBranding", new object[] {
                        Item});
            // Index 1 is the branding array.
            Brandings = ((Branding[])(results[1]));
            // A nil defaultBrandingId element comes back as null and unboxes to a Nullable<Guid>
            // with HasValue false; otherwise the Guid is wrapped.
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
            // Creates the completion delegate once per instance.
            if ((this.GetBrandingOperationCompleted == null)) {
                this.GetBrandingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBrandingOperationCompleted);
            }
            // The async request mirrors the blocking one with just Item.
            this.InvokeAsync("GetBranding", new object[] {
                        Item}, this.GetBrandingOperationCompleted, userState);
        }
        
        private void OnGetBrandingOperationCompleted(object arg) {
            // Skips raising the event when no handler is attached.
            if ((this.GetBrandingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the authenticator, the brandings and the nullable default id, at
                // indexes 0 to 2.
                this.GetBrandingCompleted(this, new GetBrandingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetCarrierPickupList", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetCarrierPickupList([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, out CarrierPickupInformation[] Pickups) {
            // Item lists Credentials before Authenticator here. The order of the two choices does
            // not matter, because the runtime type selects the element.
            object[] results = this.Invoke("GetCarrierPickupList", new object[] {
                        Item});
            // Index 1 holds the pickup array, and index 0 the authenticator.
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
            // Lazily builds and stores the completion delegate.
            if ((this.GetCarrierPickupListOperationCompleted == null)) {
                this.GetCarrierPickupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCarrierPickupListOperationCompleted);
            }
            // Runs the pickup list request in the background.
            this.InvokeAsync("GetCarrierPickupList", new object[] {
                        Item}, this.GetCarrierPickupListOperationCompleted, userState);
        }
        
        private void OnGetCarrierPickupListOperationCompleted(object arg) {
            // The result is dropped if nobody subscribes.
            if ((this.GetCarrierPickupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the authenticator and pickup array to the event args in reply order.
                this.GetCarrierPickupListCompleted(this, new GetCarrierPickupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetChangePlanStatus", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetChangePlanStatus([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, int TransactionID, out PurchaseStatus PurchaseStatus, out string RejectionReason) {
            // TransactionID is sent as an int element next to Item; both out values arrive only in
            // the reply.
            object[] results = this.Invoke("GetChangePlanStatus", new object[] {
                        Item,
                        TransactionID});
            // PurchaseStatus is unboxed from the enum value the serializer parsed from the reply's
            // text at index 1. RejectionReason follows at index 2.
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
            // Creates the completion delegate once and reuses it.
            if ((this.GetChangePlanStatusOperationCompleted == null)) {
                this.GetChangePlanStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangePlanStatusOperationCompleted);
            }
            // The same two values as the blocking form are sent asynchronously.
            this.InvokeAsync("GetChangePlanStatus", new object[] {
                        Item,
                        TransactionID}, this.GetChangePlanStatusOperationCompleted, userState);
        }
        
        private void OnGetChangePlanStatusOperationCompleted(object arg) {
            // No event is raised without a subscriber.
            if ((this.GetChangePlanStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results places the status at index 1 and the rejection reason at index 2.
                this.GetChangePlanStatusCompleted(this, new GetChangePlanStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetCodewordQuestions", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Codeword1Question")]
        public string GetCodewordQuestions(string Username, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified, out string Codeword2Question) {
            // Takes a username instead of an authenticator or credentials. IntegrationIdSpecified
            // decides whether IntegrationId is written: with false, the Guid element is left out.
            object[] results = this.Invoke("GetCodewordQuestions", new object[] {
                        Username,
                        IntegrationId,
                        IntegrationIdSpecified});
            // The return element is named Codeword1Question, so index 0 is the first question and
            // index 1 the second.
            Codeword2Question = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCodewordQuestionsAsync(string Username, System.Guid IntegrationId, bool IntegrationIdSpecified) {
            // Forwards with a null userState.
            this.GetCodewordQuestionsAsync(Username, IntegrationId, IntegrationIdSpecified, null);
        }
        
        /// <remarks/>
        public void GetCodewordQuestionsAsync(string Username, System.Guid IntegrationId, bool IntegrationIdSpecified, object userState) {
            // Lazily sets up the completion delegate.
            if ((this.GetCodewordQuestionsOperationCompleted == null)) {
                this.GetCodewordQuestionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCodewordQuestionsOperationCompleted);
            }
            // The Specified flag is passed along, so IntegrationId is omitted asynchronously under
            // the same rule.
            this.InvokeAsync("GetCodewordQuestions", new object[] {
                        Username,
                        IntegrationId,
                        IntegrationIdSpecified}, this.GetCodewordQuestionsOperationCompleted, userState);
        }
        
        private void OnGetCodewordQuestionsOperationCompleted(object arg) {
            // Questions returned to a call with no subscriber are discarded.
            if ((this.GetCodewordQuestionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the first question at index 0 and the second at index 1.
                this.GetCodewordQuestionsCompleted(this, new GetCodewordQuestionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetImageList", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetImageList([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out Image[] Images) {
            // Sends only Item; the image list is an out value.
            object[] results = this.Invoke("GetImageList", new object[] {
                        Item});
            // Index 1 is the Image array and index 0 the authenticator.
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
            // Builds the completion delegate on first use and keeps it.
            if ((this.GetImageListOperationCompleted == null)) {
                this.GetImageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImageListOperationCompleted);
            }
            // Queues the image list request; the reply goes to OnGetImageListOperationCompleted.
            this.InvokeAsync("GetImageList", new object[] {
                        Item}, this.GetImageListOperationCompleted, userState);
        }
        
        private void OnGetImageListOperationCompleted(object arg) {
            // Nothing happens on completion when no handler is attached.
            if ((this.GetImageListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the authenticator at index 0 and the images at index 1.
                this.GetImageListCompleted(this, new GetImageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetNetStampsImages", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetNetStampsImages([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out NetStampsImage[] NetStampsImages) {
            // Item alone forms the request; the images arrive as an out value.
            object[] results = this.Invoke("GetNetStampsImages", new object[] {
                        Item});
            // Index 1 holds the NetStampsImage array, and index 0 the authenticator.
            NetStampsImages = ((NetStampsImage[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetNetStampsImagesAsync(object Item) {
            // Forwards with a null userState, like the other single-argument wrappers.
            this.GetNetStampsImagesAsync(Item, null);
        }
    }

#pragma warning restore 1591
}
