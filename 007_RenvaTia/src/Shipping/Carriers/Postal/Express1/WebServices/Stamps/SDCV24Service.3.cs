/*
 * Typed client for the ISDCV24Service SOAP operations in the express1 2011/08 namespace. Each
 * operation has a blocking method that packs its inputs into an object array in declared order and
 * calls Invoke. It then unpacks the returned array, where index 0 is the string return value and
 * later indexes fill the ref parameters and then the out parameters, in declared order. Each
 * operation also has two Async overloads: they create a cached SendOrPostCallback on first use and
 * call InvokeAsync with the same array, and that callback raises the operation's Completed event
 * with the results, error, cancellation flag and user state. Url and UseDefaultCredentials wrap
 * the base properties so that leaving a localhost endpoint clears default credentials unless the
 * caller set them. Invoke goes through the base protocol, which calls the writer, response and
 * reader hooks overridden in the other part of this class.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.Stamps {
    public partial class SDCV24Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// One completion callback per operation. It stays null until the first Async call for that
        /// operation and is then reused for every later call; each one points at the matching
        /// On...OperationCompleted method.
        /// </summary>
        private System.Threading.SendOrPostCallback CreateIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTestIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CleanseAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePostageOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePostageViaProPayOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateScanFormOperationCompleted;
        
        /// <summary>
        /// Becomes true the first time UseDefaultCredentials is assigned through this class and
        /// never resets. While it is false, the Url setter may switch default credentials off.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;

        /// <summary>
        /// Hides the base Url so that every assignment passes through the credential check below;
        /// reading just returns the base value.
        /// </summary>
        public string Url {
            get {
                return base.Url;
            }
            set {
                // Default credentials are cleared only when moving from a local endpoint to a
                // non-local one with no explicit credentials choice. Example: base.Url is
                // localhost on port 8080, the flag is false, and the new value names any other
                // host. IsLocalFileSystemWebService then returns true and then false, so
                // UseDefaultCredentials becomes false. A null or empty new value also counts as
                // non-local.
                if ((((IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (IsLocalFileSystemWebService(value) == false))) {
                    // Only base.UseDefaultCredentials changes here, so the flag stays false and a
                    // later move back to localhost and away again repeats the check.
                    base.UseDefaultCredentials = false;
                }
                // Assigned after the check. When the current URL is local and the flag is false, a
                // malformed non-empty value makes the Uri constructor in that check throw before
                // the URL changes.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so that any assignment is recorded as an explicit choice.
        /// </summary>
        public bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Marks the choice as explicit even when the value is unchanged, so later Url
                // changes leave credentials alone.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each event is raised only from its matching On...OperationCompleted method after an
        /// Async call finishes; the blocking methods never raise these events.
        /// </summary>
        public event CreateIndiciumCompletedEventHandler CreateIndiciumCompleted;
        
        public event CreateTestIndiciumCompletedEventHandler CreateTestIndiciumCompleted;
        
        public event GetRatesCompletedEventHandler GetRatesCompleted;
        
        public event AuthenticateUserCompletedEventHandler AuthenticateUserCompleted;
        
        public event GetAccountInfoCompletedEventHandler GetAccountInfoCompleted;
        
        public event CleanseAddressCompletedEventHandler CleanseAddressCompleted;
        
        public event CancelIndiciumCompletedEventHandler CancelIndiciumCompleted;
        
        public event PurchasePostageCompletedEventHandler PurchasePostageCompleted;
        
        public event PurchasePostageViaProPayCompletedEventHandler PurchasePostageViaProPayCompleted;
        
        public event CreateScanFormCompletedEventHandler CreateScanFormCompleted;

        /// <summary>
        /// The SOAP action and the wrapped literal style fix the element names and namespace on the
        /// wire. The method name string passed to Invoke must match this method's name so the base
        /// class finds these attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.express1.com/2011/08/ISDCV24Service/CreateIndicium", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateIndicium(object Item, ref string IntegratorTxID, ref string TrackingNumber, ref RateV9 Rate, Address From, Address To, string CustomerID, Customs Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> horizontalOffset, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> verticalOffset, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> printDensity, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printInstructions, NonDeliveryOption nonDeliveryOption, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printMemo, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac) {
            // Sends 26 values in parameter order, ref values included; out parameters are not
            // sent. The returned array holds the string result at 0, then IntegratorTxID,
            // TrackingNumber and Rate at 1 to 3, then StampsTxID, URL, PostageBalance and Mac at 4
            // to 7.
            object[] results = this.Invoke("CreateIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        TrackingNumber,
                        Rate,
                        From,
                        To,
                        CustomerID,
                        Customs,
                        SampleOnly,
                        ImageType,
                        EltronPrinterDPIType,
                        memo,
                        cost_code_id,
                        recipient_email,
                        deliveryNotification,
                        shipmentNotificationCC,
                        shipmentNotificationCCToMain,
                        shipmentNotificationFromCompany,
                        shipmentNotificationCompanyInSubject,
                        rotationDegrees,
                        horizontalOffset,
                        verticalOffset,
                        printDensity,
                        printInstructions,
                        nonDeliveryOption,
                        printMemo});
            // Overwrites the caller's ref variables with the server's values, so the values passed
            // in are not kept.
            IntegratorTxID = ((string)(results[1]));
            TrackingNumber = ((string)(results[2]));
            Rate = ((RateV9)(results[3]));
            StampsTxID = ((System.Guid)(results[4]));
            URL = ((string)(results[5]));
            PostageBalance = ((PostageBalance)(results[6]));
            Mac = ((string)(results[7]));
            // Read last, after all ref and out values are set. If an earlier cast throws, the
            // method exits with the caller's ref variables partly overwritten.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes the ref inputs by value and passes a null user state; replies come back only
        /// through CreateIndiciumCompleted.
        /// </summary>
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV9 Rate, Address From, Address To, string CustomerID, Customs Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, System.Nullable<int> horizontalOffset, System.Nullable<int> verticalOffset, System.Nullable<int> printDensity, System.Nullable<bool> printInstructions, NonDeliveryOption nonDeliveryOption, System.Nullable<bool> printMemo) {
            this.CreateIndiciumAsync(Item, IntegratorTxID, TrackingNumber, Rate, From, To, CustomerID, Customs, SampleOnly, ImageType, EltronPrinterDPIType, memo, cost_code_id, recipient_email, deliveryNotification, shipmentNotificationCC, shipmentNotificationCCToMain, shipmentNotificationFromCompany, shipmentNotificationCompanyInSubject, rotationDegrees, horizontalOffset, verticalOffset, printDensity, printInstructions, nonDeliveryOption, printMemo, null);
        }
        
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV9 Rate, Address From, Address To, string CustomerID, Customs Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, System.Nullable<int> horizontalOffset, System.Nullable<int> verticalOffset, System.Nullable<int> printDensity, System.Nullable<bool> printInstructions, NonDeliveryOption nonDeliveryOption, System.Nullable<bool> printMemo, object userState) {
            // Creating the callback once keeps one delegate per operation instead of one per call.
            if ((this.CreateIndiciumOperationCompleted == null)) {
                this.CreateIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateIndiciumOperationCompleted);
            }
            // Uses the same 26-value array as the blocking call. The method returns before the
            // reply arrives, and the base class later calls the stored callback with an
            // InvokeCompletedEventArgs.
            this.InvokeAsync("CreateIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        TrackingNumber,
                        Rate,
                        From,
                        To,
                        CustomerID,
                        Customs,
                        SampleOnly,
                        ImageType,
                        EltronPrinterDPIType,
                        memo,
                        cost_code_id,
                        recipient_email,
                        deliveryNotification,
                        shipmentNotificationCC,
                        shipmentNotificationCCToMain,
                        shipmentNotificationFromCompany,
                        shipmentNotificationCompanyInSubject,
                        rotationDegrees,
                        horizontalOffset,
                        verticalOffset,
                        printDensity,
                        printInstructions,
                        nonDeliveryOption,
                        printMemo}, this.CreateIndiciumOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the results and any error from the call are dropped silently.
        /// </summary>
        private void OnCreateIndiciumOperationCompleted(object arg) {
            if ((this.CreateIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results array, the error, the cancelled flag and the user state to
                // the event arguments unchanged.
                this.CreateIndiciumCompleted(this, new CreateIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only 8 values; the Rate ref comes back at index 1 and URL at index 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.express1.com/2011/08/ISDCV24Service/CreateTestIndicium", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateTestIndicium(object Item, ref RateV9 Rate, Address From, Address To, Customs Customs, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, int rotationDegrees, out string URL) {
            object[] results = this.Invoke("CreateTestIndicium", new object[] {
                        Item,
                        Rate,
                        From,
                        To,
                        Customs,
                        ImageType,
                        EltronPrinterDPIType,
                        rotationDegrees});
            // Rate is overwritten with the value at index 1 even though the caller passed its own.
            Rate = ((RateV9)(results[1]));
            URL = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void CreateTestIndiciumAsync(object Item, RateV9 Rate, Address From, Address To, Customs Customs, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, int rotationDegrees) {
            this.CreateTestIndiciumAsync(Item, Rate, From, To, Customs, ImageType, EltronPrinterDPIType, rotationDegrees, null);
        }
        
        public void CreateTestIndiciumAsync(object Item, RateV9 Rate, Address From, Address To, Customs Customs, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, int rotationDegrees, object userState) {
            if ((this.CreateTestIndiciumOperationCompleted == null)) {
                this.CreateTestIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTestIndiciumOperationCompleted);
            }
            this.InvokeAsync("CreateTestIndicium", new object[] {
                        Item,
                        Rate,
                        From,
                        To,
                        Customs,
                        ImageType,
                        EltronPrinterDPIType,
                        rotationDegrees}, this.CreateTestIndiciumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same pattern as the other completion handlers: cast the argument and raise the event
        /// only if someone subscribed.
        /// </summary>
        private void OnCreateTestIndiciumOperationCompleted(object arg) {
            if ((this.CreateTestIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTestIndiciumCompleted(this, new CreateTestIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Rate is input only here and is not updated; the rates array comes back at index 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.express1.com/2011/08/ISDCV24Service/GetRates", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRates(object Item, RateV9 Rate, out RateV9[] Rates) {
            object[] results = this.Invoke("GetRates", new object[] {
                        Item,
                        Rate});
            Rates = ((RateV9[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetRatesAsync(object Item, RateV9 Rate) {
            // Passes a null user state, so the completed event's UserState is null.
            this.GetRatesAsync(Item, Rate, null);
        }
        
        public void GetRatesAsync(object Item, RateV9 Rate, object userState) {
            if ((this.GetRatesOperationCompleted == null)) {
                this.GetRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRatesOperationCompleted);
            }
            // Rate is sent as given; the reply's Rates array reaches the caller only through
            // GetRatesCompleted.
            this.InvokeAsync("GetRates", new object[] {
                        Item,
                        Rate}, this.GetRatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other handlers, this casts the argument without a type check, so it must come
        /// from InvokeAsync.
        /// </summary>
        private void OnGetRatesOperationCompleted(object arg) {
            if ((this.GetRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRatesCompleted(this, new GetRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the credentials as the only value and reads back just the string at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.express1.com/2011/08/ISDCV24Service/AuthenticateUser", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AuthenticateUser(Credentials Credentials) {
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        Credentials});
            return ((string)(results[0]));
        }
        
        public void AuthenticateUserAsync(Credentials Credentials) {
            this.AuthenticateUserAsync(Credentials, null);
        }
        
        public void AuthenticateUserAsync(Credentials Credentials, object userState) {
            if ((this.AuthenticateUserOperationCompleted == null)) {
                this.AuthenticateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserOperationCompleted);
            }
            this.InvokeAsync("AuthenticateUser", new object[] {
                        Credentials}, this.AuthenticateUserOperationCompleted, userState);
        }
        
        private void OnAuthenticateUserOperationCompleted(object arg) {
            if ((this.AuthenticateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only out value, AccountInfo, comes from index 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.express1.com/2011/08/ISDCV24Service/GetAccountInfo", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAccountInfo(object Item, out AccountInfo AccountInfo) {
            object[] results = this.Invoke("GetAccountInfo", new object[] {
                        Item});
            AccountInfo = ((AccountInfo)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetAccountInfoAsync(object Item) {
            this.GetAccountInfoAsync(Item, null);
        }
        
        public void GetAccountInfoAsync(object Item, object userState) {
            if ((this.GetAccountInfoOperationCompleted == null)) {
                this.GetAccountInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountInfoOperationCompleted);
            }
            this.InvokeAsync("GetAccountInfo", new object[] {
                        Item}, this.GetAccountInfoOperationCompleted, userState);
        }
        
        private void OnGetAccountInfoOperationCompleted(object arg) {
            if ((this.GetAccountInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountInfoCompleted(this, new GetAccountInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Address is replaced by the server's version at index 1, and indexes 2 to 6 fill the
        /// match flags, residential indicator, nullable PO box flag and candidate list. IsPOBox is
        /// nullable because its element is marked IsNullable, so a nil element yields null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.express1.com/2011/08/ISDCV24Service/CleanseAddress", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CleanseAddress(object Item, ref Address Address, out bool AddressMatch, out bool CityStateZipOK, out ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> IsPOBox, out Address[] CandidateAddresses) {
            object[] results = this.Invoke("CleanseAddress", new object[] {
                        Item,
                        Address});
            // The caller's Address reference is replaced, not edited in place.
            Address = ((Address)(results[1]));
            AddressMatch = ((bool)(results[2]));
            CityStateZipOK = ((bool)(results[3]));
            ResidentialDeliveryIndicator = ((ResidentialDeliveryIndicatorType)(results[4]));
            IsPOBox = ((System.Nullable<bool>)(results[5]));
            CandidateAddresses = ((Address[])(results[6]));
            return ((string)(results[0]));
        }
        
        public void CleanseAddressAsync(object Item, Address Address) {
            this.CleanseAddressAsync(Item, Address, null);
        }
        
        public void CleanseAddressAsync(object Item, Address Address, object userState) {
            if ((this.CleanseAddressOperationCompleted == null)) {
                this.CleanseAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCleanseAddressOperationCompleted);
            }
            this.InvokeAsync("CleanseAddress", new object[] {
                        Item,
                        Address}, this.CleanseAddressOperationCompleted, userState);
        }
        
        private void OnCleanseAddressOperationCompleted(object arg) {
            if ((this.CleanseAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CleanseAddressCompleted(this, new CleanseAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the item to cancel by a Guid, the same type CreateIndicium returns as
        /// StampsTxID; only the string at index 0 is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.express1.com/2011/08/ISDCV24Service/CancelIndicium", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CancelIndicium(object Item, System.Guid StampsTxID) {
            object[] results = this.Invoke("CancelIndicium", new object[] {
                        Item,
                        StampsTxID});
            return ((string)(results[0]));
        }
        
        public void CancelIndiciumAsync(object Item, System.Guid StampsTxID) {
            this.CancelIndiciumAsync(Item, StampsTxID, null);
        }
        
        public void CancelIndiciumAsync(object Item, System.Guid StampsTxID, object userState) {
            if ((this.CancelIndiciumOperationCompleted == null)) {
                this.CancelIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelIndiciumOperationCompleted);
            }
            this.InvokeAsync("CancelIndicium", new object[] {
                        Item,
                        StampsTxID}, this.CancelIndiciumOperationCompleted, userState);
        }
        
        private void OnCancelIndiciumOperationCompleted(object arg) {
            if ((this.CancelIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelIndiciumCompleted(this, new CancelIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends PurchaseAmount before ControlTotal; the four out values come from indexes 1 to 4.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.express1.com/2011/08/ISDCV24Service/PurchasePostage", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PurchasePostage(object Item, decimal PurchaseAmount, decimal ControlTotal, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason) {
            object[] results = this.Invoke("PurchasePostage", new object[] {
                        Item,
                        PurchaseAmount,
                        ControlTotal});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            TransactionID = ((int)(results[2]));
            PostageBalance = ((PostageBalance)(results[3]));
            RejectionReason = ((string)(results[4]));
            return ((string)(results[0]));
        }
        
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal) {
            this.PurchasePostageAsync(Item, PurchaseAmount, ControlTotal, null);
        }
        
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, object userState) {
            if ((this.PurchasePostageOperationCompleted == null)) {
                this.PurchasePostageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPurchasePostageOperationCompleted);
            }
            this.InvokeAsync("PurchasePostage", new object[] {
                        Item,
                        PurchaseAmount,
                        ControlTotal}, this.PurchasePostageOperationCompleted, userState);
        }
        
        private void OnPurchasePostageOperationCompleted(object arg) {
            if ((this.PurchasePostageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PurchasePostageCompleted(this, new PurchasePostageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike PurchasePostage, ControlTotal comes before PurchaseAmount here, in both the
        /// parameter list and the sent array. Example: PurchasePostageViaProPay(item, 100m, 20m)
        /// sends ControlTotal 100 and PurchaseAmount 20, so reusing a PurchasePostage call
        /// unchanged swaps the amounts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.express1.com/2011/08/ISDCV24Service/PurchasePostageViaProPay", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PurchasePostageViaProPay(object Item, decimal ControlTotal, decimal PurchaseAmount, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason) {
            object[] results = this.Invoke("PurchasePostageViaProPay", new object[] {
                        Item,
                        ControlTotal,
                        PurchaseAmount});
            // The results use the same index layout as PurchasePostage, whatever the input order.
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            TransactionID = ((int)(results[2]));
            PostageBalance = ((PostageBalance)(results[3]));
            RejectionReason = ((string)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Keeps the ControlTotal-then-PurchaseAmount order of the blocking call.
        /// </summary>
        public void PurchasePostageViaProPayAsync(object Item, decimal ControlTotal, decimal PurchaseAmount) {
            this.PurchasePostageViaProPayAsync(Item, ControlTotal, PurchaseAmount, null);
        }
        
        public void PurchasePostageViaProPayAsync(object Item, decimal ControlTotal, decimal PurchaseAmount, object userState) {
            if ((this.PurchasePostageViaProPayOperationCompleted == null)) {
                this.PurchasePostageViaProPayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPurchasePostageViaProPayOperationCompleted);
            }
            this.InvokeAsync("PurchasePostageViaProPay", new object[] {
                        Item,
                        ControlTotal,
                        PurchaseAmount}, this.PurchasePostageViaProPayOperationCompleted, userState);
        }
        
        private void OnPurchasePostageViaProPayOperationCompleted(object arg) {
            if ((this.PurchasePostageViaProPayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PurchasePostageViaProPayCompleted(this, new PurchasePostageViaProPayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ShipDate may be null and is then sent as a nil element; ScanFormIds and Urls come back
        /// at indexes 1 and 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.express1.com/2011/08/ISDCV24Service/CreateScanForm", RequestNamespace="http://www.express1.com/2011/08", ResponseNamespace="http://www.express1.com/2011/08", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateScanForm(object Item, System.Guid[] StampsTxIDs, from_address_v1 FromAddress, ImageType ImageType, bool PrintInstructions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> ShipDate, out string[] ScanFormIds, out string[] Urls) {
            // Sends six values; StampsTxIDs carries Guids of the same type CreateIndicium returns.
            object[] results = this.Invoke("CreateScanForm", new object[] {
                        Item,
                        StampsTxIDs,
                        FromAddress,
                        ImageType,
                        PrintInstructions,
                        ShipDate});
            ScanFormIds = ((string[])(results[1]));
            Urls = ((string[])(results[2]));
            return ((string)(results[0]));
        }
        
        public void CreateScanFormAsync(object Item, System.Guid[] StampsTxIDs, from_address_v1 FromAddress, ImageType ImageType, bool PrintInstructions, System.Nullable<System.DateTime> ShipDate) {
            this.CreateScanFormAsync(Item, StampsTxIDs, FromAddress, ImageType, PrintInstructions, ShipDate, null);
        }
        
        public void CreateScanFormAsync(object Item, System.Guid[] StampsTxIDs, from_address_v1 FromAddress, ImageType ImageType, bool PrintInstructions, System.Nullable<System.DateTime> ShipDate, object userState) {
            if ((this.CreateScanFormOperationCompleted == null)) {
                this.CreateScanFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateScanFormOperationCompleted);
            }
            // The method name selects the blocking method's metadata, so ShipDate is serialized by
            // the same nullable element rule.
            this.InvokeAsync("CreateScanForm", new object[] {
                        Item,
                        StampsTxIDs,
                        FromAddress,
                        ImageType,
                        PrintInstructions,
                        ShipDate}, this.CreateScanFormOperationCompleted, userState);
        }
        
        private void OnCreateScanFormOperationCompleted(object arg) {
            if ((this.CreateScanFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateScanFormCompleted(this, new CreateScanFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Hides the base method but only forwards to it. It cancels a pending Async call started
        /// with the same userState, and that call's Completed event then reports cancellation.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                // Empty and null count as non-local, which lets the Url setter turn default
                // credentials off when the URL is cleared.
                return false;
            }
            // A relative or malformed string throws UriFormatException here instead of returning
            // false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Any other host, including a loopback IP address, or a port below 1024 ends here.
            return false;
        }
    }
}
