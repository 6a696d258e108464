namespace RenvaTia.Stores.Platforms.PayPal.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PayPalAPIAASoapBinding", Namespace="urn:ebay:api:PayPalAPI")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractRequestType))]
    public partial class PayPalAPIAASoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CustomSecurityHeaderType requesterCredentialsField;
        
        private System.Threading.SendOrPostCallback DoExpressCheckoutPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoUATPExpressCheckoutPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAuthFlowParamOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAuthDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAccessPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAccessPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessPermissionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIncentiveEvaluationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExpressCheckoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExpressCheckoutDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoDirectPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePendingTransactionStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoCaptureOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoReauthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoVoidOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustomerBillingAgreementOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillingAgreementCustomerDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateBillingAgreementOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoReferenceTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoNonReferencedCreditOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoUATPAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRecurringPaymentsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecurringPaymentsProfileDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageRecurringPaymentsProfileStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillOutstandingAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRecurringPaymentsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReverseTransactionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public PayPalAPIAASoapBinding() {
            this.Url = aiv.a("ᓑᓝᓝᓙᓜᒣᒘᒘᓊᓙᓒᒖᓊᓊᒗᓜᓊᓗᓍᓋᓘᓡᒗᓙᓊᓢᓙᓊᓕᒗᓌᓘᓖᒘᒛᒗᒙᒘ");
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public CustomSecurityHeaderType RequesterCredentials {
            get {
                return this.requesterCredentialsField;
            }
            set {
                this.requesterCredentialsField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event DoExpressCheckoutPaymentCompletedEventHandler DoExpressCheckoutPaymentCompleted;
        
        /// <remarks/>
        public event DoUATPExpressCheckoutPaymentCompletedEventHandler DoUATPExpressCheckoutPaymentCompleted;
        
        /// <remarks/>
        public event SetAuthFlowParamCompletedEventHandler SetAuthFlowParamCompleted;
        
        /// <remarks/>
        public event GetAuthDetailsCompletedEventHandler GetAuthDetailsCompleted;
        
        /// <remarks/>
        public event SetAccessPermissionsCompletedEventHandler SetAccessPermissionsCompleted;
        
        /// <remarks/>
        public event UpdateAccessPermissionsCompletedEventHandler UpdateAccessPermissionsCompleted;
        
        /// <remarks/>
        public event GetAccessPermissionDetailsCompletedEventHandler GetAccessPermissionDetailsCompleted;
        
        /// <remarks/>
        public event GetIncentiveEvaluationCompletedEventHandler GetIncentiveEvaluationCompleted;
        
        /// <remarks/>
        public event SetExpressCheckoutCompletedEventHandler SetExpressCheckoutCompleted;
        
        /// <remarks/>
        public event GetExpressCheckoutDetailsCompletedEventHandler GetExpressCheckoutDetailsCompleted;
        
        /// <remarks/>
        public event DoDirectPaymentCompletedEventHandler DoDirectPaymentCompleted;
        
        /// <remarks/>
        public event ManagePendingTransactionStatusCompletedEventHandler ManagePendingTransactionStatusCompleted;
        
        /// <remarks/>
        public event DoCaptureCompletedEventHandler DoCaptureCompleted;
        
        /// <remarks/>
        public event DoReauthorizationCompletedEventHandler DoReauthorizationCompleted;
        
        /// <remarks/>
        public event DoVoidCompletedEventHandler DoVoidCompleted;
        
        /// <remarks/>
        public event DoAuthorizationCompletedEventHandler DoAuthorizationCompleted;
        
        /// <remarks/>
        public event SetCustomerBillingAgreementCompletedEventHandler SetCustomerBillingAgreementCompleted;
        
        /// <remarks/>
        public event GetBillingAgreementCustomerDetailsCompletedEventHandler GetBillingAgreementCustomerDetailsCompleted;
        
        /// <remarks/>
        public event CreateBillingAgreementCompletedEventHandler CreateBillingAgreementCompleted;
        
        /// <remarks/>
        public event DoReferenceTransactionCompletedEventHandler DoReferenceTransactionCompleted;
        
        /// <remarks/>
        public event DoNonReferencedCreditCompletedEventHandler DoNonReferencedCreditCompleted;
        
        /// <remarks/>
        public event DoUATPAuthorizationCompletedEventHandler DoUATPAuthorizationCompleted;
        
        /// <remarks/>
        public event CreateRecurringPaymentsProfileCompletedEventHandler CreateRecurringPaymentsProfileCompleted;
        
        /// <remarks/>
        public event GetRecurringPaymentsProfileDetailsCompletedEventHandler GetRecurringPaymentsProfileDetailsCompleted;
        
        /// <remarks/>
        public event ManageRecurringPaymentsProfileStatusCompletedEventHandler ManageRecurringPaymentsProfileStatusCompleted;
        
        /// <remarks/>
        public event BillOutstandingAmountCompletedEventHandler BillOutstandingAmountCompleted;
        
        /// <remarks/>
        public event UpdateRecurringPaymentsProfileCompletedEventHandler UpdateRecurringPaymentsProfileCompleted;
        
        /// <remarks/>
        public event ReverseTransactionCompletedEventHandler ReverseTransactionCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoExpressCheckoutPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoExpressCheckoutPaymentResponseType DoExpressCheckoutPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq) {
            object[] results = this.Invoke(aiv.a("ᒭᓘᒮᓡᓙᓛᓎᓜᓜᒬᓑᓎᓌᓔᓘᓞᓝᒹᓊᓢᓖᓎᓗᓝ"), new object[] {
                        DoExpressCheckoutPaymentReq});
            return ((DoExpressCheckoutPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoExpressCheckoutPaymentAsync(DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq) {
            this.DoExpressCheckoutPaymentAsync(DoExpressCheckoutPaymentReq, null);
        }
        
        /// <remarks/>
        public void DoExpressCheckoutPaymentAsync(DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq, object userState) {
            if ((this.DoExpressCheckoutPaymentOperationCompleted == null)) {
                this.DoExpressCheckoutPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoExpressCheckoutPaymentOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒭᓘᒮᓡᓙᓛᓎᓜᓜᒬᓑᓎᓌᓔᓘᓞᓝᒹᓊᓢᓖᓎᓗᓝ"), new object[] {
                        DoExpressCheckoutPaymentReq}, this.DoExpressCheckoutPaymentOperationCompleted, userState);
        }
        
        private void OnDoExpressCheckoutPaymentOperationCompleted(object arg) {
            if ((this.DoExpressCheckoutPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoExpressCheckoutPaymentCompleted(this, new DoExpressCheckoutPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoUATPExpressCheckoutPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoUATPExpressCheckoutPaymentResponseType DoUATPExpressCheckoutPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoUATPExpressCheckoutPaymentReq DoUATPExpressCheckoutPaymentReq) {
            object[] results = this.Invoke(aiv.a("ᒭᓘᒾᒪᒽᒹᒮᓡᓙᓛᓎᓜᓜᒬᓑᓎᓌᓔᓘᓞᓝᒹᓊᓢᓖᓎᓗᓝ"), new object[] {
                        DoUATPExpressCheckoutPaymentReq});
            return ((DoUATPExpressCheckoutPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoUATPExpressCheckoutPaymentAsync(DoUATPExpressCheckoutPaymentReq DoUATPExpressCheckoutPaymentReq) {
            this.DoUATPExpressCheckoutPaymentAsync(DoUATPExpressCheckoutPaymentReq, null);
        }
        
        /// <remarks/>
        public void DoUATPExpressCheckoutPaymentAsync(DoUATPExpressCheckoutPaymentReq DoUATPExpressCheckoutPaymentReq, object userState) {
            if ((this.DoUATPExpressCheckoutPaymentOperationCompleted == null)) {
                this.DoUATPExpressCheckoutPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoUATPExpressCheckoutPaymentOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒭᓘᒾᒪᒽᒹᒮᓡᓙᓛᓎᓜᓜᒬᓑᓎᓌᓔᓘᓞᓝᒹᓊᓢᓖᓎᓗᓝ"), new object[] {
                        DoUATPExpressCheckoutPaymentReq}, this.DoUATPExpressCheckoutPaymentOperationCompleted, userState);
        }
        
        private void OnDoUATPExpressCheckoutPaymentOperationCompleted(object arg) {
            if ((this.DoUATPExpressCheckoutPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoUATPExpressCheckoutPaymentCompleted(this, new DoUATPExpressCheckoutPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetAuthFlowParamResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public SetAuthFlowParamResponseType SetAuthFlowParam([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetAuthFlowParamReq SetAuthFlowParamReq) {
            object[] results = this.Invoke(aiv.a("ᒼᓎᓝᒪᓞᓝᓑᒯᓕᓘᓠᒹᓊᓛᓊᓖ"), new object[] {
                        SetAuthFlowParamReq});
            return ((SetAuthFlowParamResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetAuthFlowParamAsync(SetAuthFlowParamReq SetAuthFlowParamReq) {
            this.SetAuthFlowParamAsync(SetAuthFlowParamReq, null);
        }
        
        /// <remarks/>
        public void SetAuthFlowParamAsync(SetAuthFlowParamReq SetAuthFlowParamReq, object userState) {
            if ((this.SetAuthFlowParamOperationCompleted == null)) {
                this.SetAuthFlowParamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAuthFlowParamOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓎᓝᒪᓞᓝᓑᒯᓕᓘᓠᒹᓊᓛᓊᓖ"), new object[] {
                        SetAuthFlowParamReq}, this.SetAuthFlowParamOperationCompleted, userState);
        }
        
        private void OnSetAuthFlowParamOperationCompleted(object arg) {
            if ((this.SetAuthFlowParamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAuthFlowParamCompleted(this, new SetAuthFlowParamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAuthDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetAuthDetailsResponseType GetAuthDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetAuthDetailsReq GetAuthDetailsReq) {
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒪᓞᓝᓑᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetAuthDetailsReq});
            return ((GetAuthDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetAuthDetailsAsync(GetAuthDetailsReq GetAuthDetailsReq) {
            this.GetAuthDetailsAsync(GetAuthDetailsReq, null);
        }
        
        /// <remarks/>
        public void GetAuthDetailsAsync(GetAuthDetailsReq GetAuthDetailsReq, object userState) {
            if ((this.GetAuthDetailsOperationCompleted == null)) {
                this.GetAuthDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthDetailsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓎᓝᒪᓞᓝᓑᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetAuthDetailsReq}, this.GetAuthDetailsOperationCompleted, userState);
        }
        
        private void OnGetAuthDetailsOperationCompleted(object arg) {
            if ((this.GetAuthDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAuthDetailsCompleted(this, new GetAuthDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetAccessPermissionsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public SetAccessPermissionsResponseType SetAccessPermissions([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetAccessPermissionsReq SetAccessPermissionsReq) {
            object[] results = this.Invoke(aiv.a("ᒼᓎᓝᒪᓌᓌᓎᓜᓜᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓜ"), new object[] {
                        SetAccessPermissionsReq});
            return ((SetAccessPermissionsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetAccessPermissionsAsync(SetAccessPermissionsReq SetAccessPermissionsReq) {
            this.SetAccessPermissionsAsync(SetAccessPermissionsReq, null);
        }
        
        /// <remarks/>
        public void SetAccessPermissionsAsync(SetAccessPermissionsReq SetAccessPermissionsReq, object userState) {
            if ((this.SetAccessPermissionsOperationCompleted == null)) {
                this.SetAccessPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAccessPermissionsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓎᓝᒪᓌᓌᓎᓜᓜᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓜ"), new object[] {
                        SetAccessPermissionsReq}, this.SetAccessPermissionsOperationCompleted, userState);
        }
        
        private void OnSetAccessPermissionsOperationCompleted(object arg) {
            if ((this.SetAccessPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAccessPermissionsCompleted(this, new SetAccessPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateAccessPermissionsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public UpdateAccessPermissionsResponseType UpdateAccessPermissions([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] UpdateAccessPermissionsReq UpdateAccessPermissionsReq) {
            object[] results = this.Invoke(aiv.a("ᒾᓙᓍᓊᓝᓎᒪᓌᓌᓎᓜᓜᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓜ"), new object[] {
                        UpdateAccessPermissionsReq});
            return ((UpdateAccessPermissionsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAccessPermissionsAsync(UpdateAccessPermissionsReq UpdateAccessPermissionsReq) {
            this.UpdateAccessPermissionsAsync(UpdateAccessPermissionsReq, null);
        }
        
        /// <remarks/>
        public void UpdateAccessPermissionsAsync(UpdateAccessPermissionsReq UpdateAccessPermissionsReq, object userState) {
            if ((this.UpdateAccessPermissionsOperationCompleted == null)) {
                this.UpdateAccessPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAccessPermissionsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓙᓍᓊᓝᓎᒪᓌᓌᓎᓜᓜᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓜ"), new object[] {
                        UpdateAccessPermissionsReq}, this.UpdateAccessPermissionsOperationCompleted, userState);
        }
        
        private void OnUpdateAccessPermissionsOperationCompleted(object arg) {
            if ((this.UpdateAccessPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAccessPermissionsCompleted(this, new UpdateAccessPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAccessPermissionDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetAccessPermissionDetailsResponseType GetAccessPermissionDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetAccessPermissionDetailsReq GetAccessPermissionDetailsReq) {
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒪᓌᓌᓎᓜᓜᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetAccessPermissionDetailsReq});
            return ((GetAccessPermissionDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccessPermissionDetailsAsync(GetAccessPermissionDetailsReq GetAccessPermissionDetailsReq) {
            this.GetAccessPermissionDetailsAsync(GetAccessPermissionDetailsReq, null);
        }
        
        /// <remarks/>
        public void GetAccessPermissionDetailsAsync(GetAccessPermissionDetailsReq GetAccessPermissionDetailsReq, object userState) {
            if ((this.GetAccessPermissionDetailsOperationCompleted == null)) {
                this.GetAccessPermissionDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccessPermissionDetailsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓎᓝᒪᓌᓌᓎᓜᓜᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetAccessPermissionDetailsReq}, this.GetAccessPermissionDetailsOperationCompleted, userState);
        }
        
        private void OnGetAccessPermissionDetailsOperationCompleted(object arg) {
            if ((this.GetAccessPermissionDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccessPermissionDetailsCompleted(this, new GetAccessPermissionDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetIncentiveEvaluationResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetIncentiveEvaluationResponseType GetIncentiveEvaluation([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetIncentiveEvaluationReq GetIncentiveEvaluationReq) {
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒲᓗᓌᓎᓗᓝᓒᓟᓎᒮᓟᓊᓕᓞᓊᓝᓒᓘᓗ"), new object[] {
                        GetIncentiveEvaluationReq});
            return ((GetIncentiveEvaluationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetIncentiveEvaluationAsync(GetIncentiveEvaluationReq GetIncentiveEvaluationReq) {
            this.GetIncentiveEvaluationAsync(GetIncentiveEvaluationReq, null);
        }
        
        /// <remarks/>
        public void GetIncentiveEvaluationAsync(GetIncentiveEvaluationReq GetIncentiveEvaluationReq, object userState) {
            if ((this.GetIncentiveEvaluationOperationCompleted == null)) {
                this.GetIncentiveEvaluationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIncentiveEvaluationOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓎᓝᒲᓗᓌᓎᓗᓝᓒᓟᓎᒮᓟᓊᓕᓞᓊᓝᓒᓘᓗ"), new object[] {
                        GetIncentiveEvaluationReq}, this.GetIncentiveEvaluationOperationCompleted, userState);
        }
        
        private void OnGetIncentiveEvaluationOperationCompleted(object arg) {
            if ((this.GetIncentiveEvaluationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIncentiveEvaluationCompleted(this, new GetIncentiveEvaluationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetExpressCheckoutResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public SetExpressCheckoutResponseType SetExpressCheckout([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetExpressCheckoutReq SetExpressCheckoutReq) {
            object[] results = this.Invoke(aiv.a("ᒼᓎᓝᒮᓡᓙᓛᓎᓜᓜᒬᓑᓎᓌᓔᓘᓞᓝ"), new object[] {
                        SetExpressCheckoutReq});
            return ((SetExpressCheckoutResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetExpressCheckoutAsync(SetExpressCheckoutReq SetExpressCheckoutReq) {
            this.SetExpressCheckoutAsync(SetExpressCheckoutReq, null);
        }
        
        /// <remarks/>
        public void SetExpressCheckoutAsync(SetExpressCheckoutReq SetExpressCheckoutReq, object userState) {
            if ((this.SetExpressCheckoutOperationCompleted == null)) {
                this.SetExpressCheckoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetExpressCheckoutOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓎᓝᒮᓡᓙᓛᓎᓜᓜᒬᓑᓎᓌᓔᓘᓞᓝ"), new object[] {
                        SetExpressCheckoutReq}, this.SetExpressCheckoutOperationCompleted, userState);
        }
        
        private void OnSetExpressCheckoutOperationCompleted(object arg) {
            if ((this.SetExpressCheckoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetExpressCheckoutCompleted(this, new SetExpressCheckoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetExpressCheckoutDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetExpressCheckoutDetailsResponseType GetExpressCheckoutDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq) {
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒮᓡᓙᓛᓎᓜᓜᒬᓑᓎᓌᓔᓘᓞᓝᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetExpressCheckoutDetailsReq});
            return ((GetExpressCheckoutDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetExpressCheckoutDetailsAsync(GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq) {
            this.GetExpressCheckoutDetailsAsync(GetExpressCheckoutDetailsReq, null);
        }
        
        /// <remarks/>
        public void GetExpressCheckoutDetailsAsync(GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq, object userState) {
            if ((this.GetExpressCheckoutDetailsOperationCompleted == null)) {
                this.GetExpressCheckoutDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExpressCheckoutDetailsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓎᓝᒮᓡᓙᓛᓎᓜᓜᒬᓑᓎᓌᓔᓘᓞᓝᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetExpressCheckoutDetailsReq}, this.GetExpressCheckoutDetailsOperationCompleted, userState);
        }
        
        private void OnGetExpressCheckoutDetailsOperationCompleted(object arg) {
            if ((this.GetExpressCheckoutDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExpressCheckoutDetailsCompleted(this, new GetExpressCheckoutDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoDirectPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoDirectPaymentResponseType DoDirectPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoDirectPaymentReq DoDirectPaymentReq) {
            object[] results = this.Invoke(aiv.a("ᒭᓘᒭᓒᓛᓎᓌᓝᒹᓊᓢᓖᓎᓗᓝ"), new object[] {
                        DoDirectPaymentReq});
            return ((DoDirectPaymentResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoDirectPaymentAsync(DoDirectPaymentReq DoDirectPaymentReq) {
            this.DoDirectPaymentAsync(DoDirectPaymentReq, null);
        }
        
        /// <remarks/>
        public void DoDirectPaymentAsync(DoDirectPaymentReq DoDirectPaymentReq, object userState) {
            if ((this.DoDirectPaymentOperationCompleted == null)) {
                this.DoDirectPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoDirectPaymentOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒭᓘᒭᓒᓛᓎᓌᓝᒹᓊᓢᓖᓎᓗᓝ"), new object[] {
                        DoDirectPaymentReq}, this.DoDirectPaymentOperationCompleted, userState);
        }
        
        private void OnDoDirectPaymentOperationCompleted(object arg) {
            if ((this.DoDirectPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoDirectPaymentCompleted(this, new DoDirectPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ManagePendingTransactionStatusResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public ManagePendingTransactionStatusResponseType ManagePendingTransactionStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] ManagePendingTransactionStatusReq ManagePendingTransactionStatusReq) {
            object[] results = this.Invoke(aiv.a("ᒶᓊᓗᓊᓐᓎᒹᓎᓗᓍᓒᓗᓐᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒼᓝᓊᓝᓞᓜ"), new object[] {
                        ManagePendingTransactionStatusReq});
            return ((ManagePendingTransactionStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void ManagePendingTransactionStatusAsync(ManagePendingTransactionStatusReq ManagePendingTransactionStatusReq) {
            this.ManagePendingTransactionStatusAsync(ManagePendingTransactionStatusReq, null);
        }
        
        /// <remarks/>
        public void ManagePendingTransactionStatusAsync(ManagePendingTransactionStatusReq ManagePendingTransactionStatusReq, object userState) {
            if ((this.ManagePendingTransactionStatusOperationCompleted == null)) {
                this.ManagePendingTransactionStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePendingTransactionStatusOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒶᓊᓗᓊᓐᓎᒹᓎᓗᓍᓒᓗᓐᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒼᓝᓊᓝᓞᓜ"), new object[] {
                        ManagePendingTransactionStatusReq}, this.ManagePendingTransactionStatusOperationCompleted, userState);
        }
        
        private void OnManagePendingTransactionStatusOperationCompleted(object arg) {
            if ((this.ManagePendingTransactionStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePendingTransactionStatusCompleted(this, new ManagePendingTransactionStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoCaptureResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoCaptureResponseType DoCapture([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoCaptureReq DoCaptureReq) {
            object[] results = this.Invoke(aiv.a("ᒭᓘᒬᓊᓙᓝᓞᓛᓎ"), new object[] {
                        DoCaptureReq});
            return ((DoCaptureResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoCaptureAsync(DoCaptureReq DoCaptureReq) {
            this.DoCaptureAsync(DoCaptureReq, null);
        }
        
        /// <remarks/>
        public void DoCaptureAsync(DoCaptureReq DoCaptureReq, object userState) {
            if ((this.DoCaptureOperationCompleted == null)) {
                this.DoCaptureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoCaptureOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒭᓘᒬᓊᓙᓝᓞᓛᓎ"), new object[] {
                        DoCaptureReq}, this.DoCaptureOperationCompleted, userState);
        }
        
        private void OnDoCaptureOperationCompleted(object arg) {
            if ((this.DoCaptureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoCaptureCompleted(this, new DoCaptureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoReauthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoReauthorizationResponseType DoReauthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoReauthorizationReq DoReauthorizationReq) {
            object[] results = this.Invoke(aiv.a("ᒭᓘᒻᓎᓊᓞᓝᓑᓘᓛᓒᓣᓊᓝᓒᓘᓗ"), new object[] {
                        DoReauthorizationReq});
            return ((DoReauthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoReauthorizationAsync(DoReauthorizationReq DoReauthorizationReq) {
            this.DoReauthorizationAsync(DoReauthorizationReq, null);
        }
        
        /// <remarks/>
        public void DoReauthorizationAsync(DoReauthorizationReq DoReauthorizationReq, object userState) {
            if ((this.DoReauthorizationOperationCompleted == null)) {
                this.DoReauthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoReauthorizationOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒭᓘᒻᓎᓊᓞᓝᓑᓘᓛᓒᓣᓊᓝᓒᓘᓗ"), new object[] {
                        DoReauthorizationReq}, this.DoReauthorizationOperationCompleted, userState);
        }
        
        private void OnDoReauthorizationOperationCompleted(object arg) {
            if ((this.DoReauthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoReauthorizationCompleted(this, new DoReauthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoVoidResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoVoidResponseType DoVoid([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoVoidReq DoVoidReq) {
            object[] results = this.Invoke(aiv.a("ᒭᓘᒿᓘᓒᓍ"), new object[] {
                        DoVoidReq});
            return ((DoVoidResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoVoidAsync(DoVoidReq DoVoidReq) {
            this.DoVoidAsync(DoVoidReq, null);
        }
        
        /// <remarks/>
        public void DoVoidAsync(DoVoidReq DoVoidReq, object userState) {
            if ((this.DoVoidOperationCompleted == null)) {
                this.DoVoidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoVoidOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒭᓘᒿᓘᓒᓍ"), new object[] {
                        DoVoidReq}, this.DoVoidOperationCompleted, userState);
        }
        
        private void OnDoVoidOperationCompleted(object arg) {
            if ((this.DoVoidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoVoidCompleted(this, new DoVoidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoAuthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoAuthorizationResponseType DoAuthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoAuthorizationReq DoAuthorizationReq) {
            object[] results = this.Invoke(aiv.a("ᒭᓘᒪᓞᓝᓑᓘᓛᓒᓣᓊᓝᓒᓘᓗ"), new object[] {
                        DoAuthorizationReq});
            return ((DoAuthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoAuthorizationAsync(DoAuthorizationReq DoAuthorizationReq) {
            this.DoAuthorizationAsync(DoAuthorizationReq, null);
        }
        
        /// <remarks/>
        public void DoAuthorizationAsync(DoAuthorizationReq DoAuthorizationReq, object userState) {
            if ((this.DoAuthorizationOperationCompleted == null)) {
                this.DoAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoAuthorizationOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒭᓘᒪᓞᓝᓑᓘᓛᓒᓣᓊᓝᓒᓘᓗ"), new object[] {
                        DoAuthorizationReq}, this.DoAuthorizationOperationCompleted, userState);
        }
        
        private void OnDoAuthorizationOperationCompleted(object arg) {
            if ((this.DoAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoAuthorizationCompleted(this, new DoAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCustomerBillingAgreementResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public SetCustomerBillingAgreementResponseType SetCustomerBillingAgreement([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetCustomerBillingAgreementReq SetCustomerBillingAgreementReq) {
            object[] results = this.Invoke(aiv.a("ᒼᓎᓝᒬᓞᓜᓝᓘᓖᓎᓛᒫᓒᓕᓕᓒᓗᓐᒪᓐᓛᓎᓎᓖᓎᓗᓝ"), new object[] {
                        SetCustomerBillingAgreementReq});
            return ((SetCustomerBillingAgreementResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustomerBillingAgreementAsync(SetCustomerBillingAgreementReq SetCustomerBillingAgreementReq) {
            this.SetCustomerBillingAgreementAsync(SetCustomerBillingAgreementReq, null);
        }
        
        /// <remarks/>
        public void SetCustomerBillingAgreementAsync(SetCustomerBillingAgreementReq SetCustomerBillingAgreementReq, object userState) {
            if ((this.SetCustomerBillingAgreementOperationCompleted == null)) {
                this.SetCustomerBillingAgreementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustomerBillingAgreementOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓎᓝᒬᓞᓜᓝᓘᓖᓎᓛᒫᓒᓕᓕᓒᓗᓐᒪᓐᓛᓎᓎᓖᓎᓗᓝ"), new object[] {
                        SetCustomerBillingAgreementReq}, this.SetCustomerBillingAgreementOperationCompleted, userState);
        }
        
        private void OnSetCustomerBillingAgreementOperationCompleted(object arg) {
            if ((this.SetCustomerBillingAgreementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustomerBillingAgreementCompleted(this, new SetCustomerBillingAgreementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBillingAgreementCustomerDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetBillingAgreementCustomerDetailsResponseType GetBillingAgreementCustomerDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetBillingAgreementCustomerDetailsReq GetBillingAgreementCustomerDetailsReq) {
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒫᓒᓕᓕᓒᓗᓐᒪᓐᓛᓎᓎᓖᓎᓗᓝᒬᓞᓜᓝᓘᓖᓎᓛᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetBillingAgreementCustomerDetailsReq});
            return ((GetBillingAgreementCustomerDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetBillingAgreementCustomerDetailsAsync(GetBillingAgreementCustomerDetailsReq GetBillingAgreementCustomerDetailsReq) {
            this.GetBillingAgreementCustomerDetailsAsync(GetBillingAgreementCustomerDetailsReq, null);
        }
        
        /// <remarks/>
        public void GetBillingAgreementCustomerDetailsAsync(GetBillingAgreementCustomerDetailsReq GetBillingAgreementCustomerDetailsReq, object userState) {
            if ((this.GetBillingAgreementCustomerDetailsOperationCompleted == null)) {
                this.GetBillingAgreementCustomerDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillingAgreementCustomerDetailsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓎᓝᒫᓒᓕᓕᓒᓗᓐᒪᓐᓛᓎᓎᓖᓎᓗᓝᒬᓞᓜᓝᓘᓖᓎᓛᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetBillingAgreementCustomerDetailsReq}, this.GetBillingAgreementCustomerDetailsOperationCompleted, userState);
        }
        
        private void OnGetBillingAgreementCustomerDetailsOperationCompleted(object arg) {
            if ((this.GetBillingAgreementCustomerDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBillingAgreementCustomerDetailsCompleted(this, new GetBillingAgreementCustomerDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateBillingAgreementResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public CreateBillingAgreementResponseType CreateBillingAgreement([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] CreateBillingAgreementReq CreateBillingAgreementReq) {
            object[] results = this.Invoke(aiv.a("ᒬᓛᓎᓊᓝᓎᒫᓒᓕᓕᓒᓗᓐᒪᓐᓛᓎᓎᓖᓎᓗᓝ"), new object[] {
                        CreateBillingAgreementReq});
            return ((CreateBillingAgreementResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void CreateBillingAgreementAsync(CreateBillingAgreementReq CreateBillingAgreementReq) {
            this.CreateBillingAgreementAsync(CreateBillingAgreementReq, null);
        }
        
        /// <remarks/>
        public void CreateBillingAgreementAsync(CreateBillingAgreementReq CreateBillingAgreementReq, object userState) {
            if ((this.CreateBillingAgreementOperationCompleted == null)) {
                this.CreateBillingAgreementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateBillingAgreementOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓛᓎᓊᓝᓎᒫᓒᓕᓕᓒᓗᓐᒪᓐᓛᓎᓎᓖᓎᓗᓝ"), new object[] {
                        CreateBillingAgreementReq}, this.CreateBillingAgreementOperationCompleted, userState);
        }
        
        private void OnCreateBillingAgreementOperationCompleted(object arg) {
            if ((this.CreateBillingAgreementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateBillingAgreementCompleted(this, new CreateBillingAgreementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoReferenceTransactionResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoReferenceTransactionResponseType DoReferenceTransaction([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoReferenceTransactionReq DoReferenceTransactionReq) {
            object[] results = this.Invoke(aiv.a("ᒭᓘᒻᓎᓏᓎᓛᓎᓗᓌᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗ"), new object[] {
                        DoReferenceTransactionReq});
            return ((DoReferenceTransactionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoReferenceTransactionAsync(DoReferenceTransactionReq DoReferenceTransactionReq) {
            this.DoReferenceTransactionAsync(DoReferenceTransactionReq, null);
        }
        
        /// <remarks/>
        public void DoReferenceTransactionAsync(DoReferenceTransactionReq DoReferenceTransactionReq, object userState) {
            if ((this.DoReferenceTransactionOperationCompleted == null)) {
                this.DoReferenceTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoReferenceTransactionOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒭᓘᒻᓎᓏᓎᓛᓎᓗᓌᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗ"), new object[] {
                        DoReferenceTransactionReq}, this.DoReferenceTransactionOperationCompleted, userState);
        }
        
        private void OnDoReferenceTransactionOperationCompleted(object arg) {
            if ((this.DoReferenceTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoReferenceTransactionCompleted(this, new DoReferenceTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoNonReferencedCreditResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoNonReferencedCreditResponseType DoNonReferencedCredit([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoNonReferencedCreditReq DoNonReferencedCreditReq) {
            object[] results = this.Invoke(aiv.a("ᒭᓘᒷᓘᓗᒻᓎᓏᓎᓛᓎᓗᓌᓎᓍᒬᓛᓎᓍᓒᓝ"), new object[] {
                        DoNonReferencedCreditReq});
            return ((DoNonReferencedCreditResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoNonReferencedCreditAsync(DoNonReferencedCreditReq DoNonReferencedCreditReq) {
            this.DoNonReferencedCreditAsync(DoNonReferencedCreditReq, null);
        }
        
        /// <remarks/>
        public void DoNonReferencedCreditAsync(DoNonReferencedCreditReq DoNonReferencedCreditReq, object userState) {
            if ((this.DoNonReferencedCreditOperationCompleted == null)) {
                this.DoNonReferencedCreditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoNonReferencedCreditOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒭᓘᒷᓘᓗᒻᓎᓏᓎᓛᓎᓗᓌᓎᓍᒬᓛᓎᓍᓒᓝ"), new object[] {
                        DoNonReferencedCreditReq}, this.DoNonReferencedCreditOperationCompleted, userState);
        }
        
        private void OnDoNonReferencedCreditOperationCompleted(object arg) {
            if ((this.DoNonReferencedCreditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoNonReferencedCreditCompleted(this, new DoNonReferencedCreditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoUATPAuthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public DoUATPAuthorizationResponseType DoUATPAuthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoUATPAuthorizationReq DoUATPAuthorizationReq) {
            object[] results = this.Invoke(aiv.a("ᒭᓘᒾᒪᒽᒹᒪᓞᓝᓑᓘᓛᓒᓣᓊᓝᓒᓘᓗ"), new object[] {
                        DoUATPAuthorizationReq});
            return ((DoUATPAuthorizationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DoUATPAuthorizationAsync(DoUATPAuthorizationReq DoUATPAuthorizationReq) {
            this.DoUATPAuthorizationAsync(DoUATPAuthorizationReq, null);
        }
        
        /// <remarks/>
        public void DoUATPAuthorizationAsync(DoUATPAuthorizationReq DoUATPAuthorizationReq, object userState) {
            if ((this.DoUATPAuthorizationOperationCompleted == null)) {
                this.DoUATPAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoUATPAuthorizationOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒭᓘᒾᒪᒽᒹᒪᓞᓝᓑᓘᓛᓒᓣᓊᓝᓒᓘᓗ"), new object[] {
                        DoUATPAuthorizationReq}, this.DoUATPAuthorizationOperationCompleted, userState);
        }
        
        private void OnDoUATPAuthorizationOperationCompleted(object arg) {
            if ((this.DoUATPAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoUATPAuthorizationCompleted(this, new DoUATPAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateRecurringPaymentsProfileResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public CreateRecurringPaymentsProfileResponseType CreateRecurringPaymentsProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] CreateRecurringPaymentsProfileReq CreateRecurringPaymentsProfileReq) {
            object[] results = this.Invoke(aiv.a("ᒬᓛᓎᓊᓝᓎᒻᓎᓌᓞᓛᓛᓒᓗᓐᒹᓊᓢᓖᓎᓗᓝᓜᒹᓛᓘᓏᓒᓕᓎ"), new object[] {
                        CreateRecurringPaymentsProfileReq});
            return ((CreateRecurringPaymentsProfileResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void CreateRecurringPaymentsProfileAsync(CreateRecurringPaymentsProfileReq CreateRecurringPaymentsProfileReq) {
            this.CreateRecurringPaymentsProfileAsync(CreateRecurringPaymentsProfileReq, null);
        }
        
        /// <remarks/>
        public void CreateRecurringPaymentsProfileAsync(CreateRecurringPaymentsProfileReq CreateRecurringPaymentsProfileReq, object userState) {
            if ((this.CreateRecurringPaymentsProfileOperationCompleted == null)) {
                this.CreateRecurringPaymentsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRecurringPaymentsProfileOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓛᓎᓊᓝᓎᒻᓎᓌᓞᓛᓛᓒᓗᓐᒹᓊᓢᓖᓎᓗᓝᓜᒹᓛᓘᓏᓒᓕᓎ"), new object[] {
                        CreateRecurringPaymentsProfileReq}, this.CreateRecurringPaymentsProfileOperationCompleted, userState);
        }
        
        private void OnCreateRecurringPaymentsProfileOperationCompleted(object arg) {
            if ((this.CreateRecurringPaymentsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateRecurringPaymentsProfileCompleted(this, new CreateRecurringPaymentsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecurringPaymentsProfileDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetRecurringPaymentsProfileDetailsResponseType GetRecurringPaymentsProfileDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetRecurringPaymentsProfileDetailsReq GetRecurringPaymentsProfileDetailsReq) {
            object[] results = this.Invoke(aiv.a("ᒰᓎᓝᒻᓎᓌᓞᓛᓛᓒᓗᓐᒹᓊᓢᓖᓎᓗᓝᓜᒹᓛᓘᓏᓒᓕᓎᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetRecurringPaymentsProfileDetailsReq});
            return ((GetRecurringPaymentsProfileDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecurringPaymentsProfileDetailsAsync(GetRecurringPaymentsProfileDetailsReq GetRecurringPaymentsProfileDetailsReq) {
            this.GetRecurringPaymentsProfileDetailsAsync(GetRecurringPaymentsProfileDetailsReq, null);
        }
        
        /// <remarks/>
        public void GetRecurringPaymentsProfileDetailsAsync(GetRecurringPaymentsProfileDetailsReq GetRecurringPaymentsProfileDetailsReq, object userState) {
            if ((this.GetRecurringPaymentsProfileDetailsOperationCompleted == null)) {
                this.GetRecurringPaymentsProfileDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecurringPaymentsProfileDetailsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓎᓝᒻᓎᓌᓞᓛᓛᓒᓗᓐᒹᓊᓢᓖᓎᓗᓝᓜᒹᓛᓘᓏᓒᓕᓎᒭᓎᓝᓊᓒᓕᓜ"), new object[] {
                        GetRecurringPaymentsProfileDetailsReq}, this.GetRecurringPaymentsProfileDetailsOperationCompleted, userState);
        }
        
        private void OnGetRecurringPaymentsProfileDetailsOperationCompleted(object arg) {
            if ((this.GetRecurringPaymentsProfileDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecurringPaymentsProfileDetailsCompleted(this, new GetRecurringPaymentsProfileDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ManageRecurringPaymentsProfileStatusResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public ManageRecurringPaymentsProfileStatusResponseType ManageRecurringPaymentsProfileStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] ManageRecurringPaymentsProfileStatusReq ManageRecurringPaymentsProfileStatusReq) {
            object[] results = this.Invoke(aiv.a("ᒶᓊᓗᓊᓐᓎᒻᓎᓌᓞᓛᓛᓒᓗᓐᒹᓊᓢᓖᓎᓗᓝᓜᒹᓛᓘᓏᓒᓕᓎᒼᓝᓊᓝᓞᓜ"), new object[] {
                        ManageRecurringPaymentsProfileStatusReq});
            return ((ManageRecurringPaymentsProfileStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void ManageRecurringPaymentsProfileStatusAsync(ManageRecurringPaymentsProfileStatusReq ManageRecurringPaymentsProfileStatusReq) {
            this.ManageRecurringPaymentsProfileStatusAsync(ManageRecurringPaymentsProfileStatusReq, null);
        }
        
        /// <remarks/>
        public void ManageRecurringPaymentsProfileStatusAsync(ManageRecurringPaymentsProfileStatusReq ManageRecurringPaymentsProfileStatusReq, object userState) {
            if ((this.ManageRecurringPaymentsProfileStatusOperationCompleted == null)) {
                this.ManageRecurringPaymentsProfileStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageRecurringPaymentsProfileStatusOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒶᓊᓗᓊᓐᓎᒻᓎᓌᓞᓛᓛᓒᓗᓐᒹᓊᓢᓖᓎᓗᓝᓜᒹᓛᓘᓏᓒᓕᓎᒼᓝᓊᓝᓞᓜ"), new object[] {
                        ManageRecurringPaymentsProfileStatusReq}, this.ManageRecurringPaymentsProfileStatusOperationCompleted, userState);
        }
        
        private void OnManageRecurringPaymentsProfileStatusOperationCompleted(object arg) {
            if ((this.ManageRecurringPaymentsProfileStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageRecurringPaymentsProfileStatusCompleted(this, new ManageRecurringPaymentsProfileStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("BillOutstandingAmountResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public BillOutstandingAmountResponseType BillOutstandingAmount([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BillOutstandingAmountReq BillOutstandingAmountReq) {
            object[] results = this.Invoke(aiv.a("ᒫᓒᓕᓕᒸᓞᓝᓜᓝᓊᓗᓍᓒᓗᓐᒪᓖᓘᓞᓗᓝ"), new object[] {
                        BillOutstandingAmountReq});
            return ((BillOutstandingAmountResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BillOutstandingAmountAsync(BillOutstandingAmountReq BillOutstandingAmountReq) {
            this.BillOutstandingAmountAsync(BillOutstandingAmountReq, null);
        }
        
        /// <remarks/>
        public void BillOutstandingAmountAsync(BillOutstandingAmountReq BillOutstandingAmountReq, object userState) {
            if ((this.BillOutstandingAmountOperationCompleted == null)) {
                this.BillOutstandingAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBillOutstandingAmountOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒫᓒᓕᓕᒸᓞᓝᓜᓝᓊᓗᓍᓒᓗᓐᒪᓖᓘᓞᓗᓝ"), new object[] {
                        BillOutstandingAmountReq}, this.BillOutstandingAmountOperationCompleted, userState);
        }
        
        private void OnBillOutstandingAmountOperationCompleted(object arg) {
            if ((this.BillOutstandingAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BillOutstandingAmountCompleted(this, new BillOutstandingAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateRecurringPaymentsProfileResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public UpdateRecurringPaymentsProfileResponseType UpdateRecurringPaymentsProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] UpdateRecurringPaymentsProfileReq UpdateRecurringPaymentsProfileReq) {
            object[] results = this.Invoke(aiv.a("ᒾᓙᓍᓊᓝᓎᒻᓎᓌᓞᓛᓛᓒᓗᓐᒹᓊᓢᓖᓎᓗᓝᓜᒹᓛᓘᓏᓒᓕᓎ"), new object[] {
                        UpdateRecurringPaymentsProfileReq});
            return ((UpdateRecurringPaymentsProfileResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateRecurringPaymentsProfileAsync(UpdateRecurringPaymentsProfileReq UpdateRecurringPaymentsProfileReq) {
            this.UpdateRecurringPaymentsProfileAsync(UpdateRecurringPaymentsProfileReq, null);
        }
        
        /// <remarks/>
        public void UpdateRecurringPaymentsProfileAsync(UpdateRecurringPaymentsProfileReq UpdateRecurringPaymentsProfileReq, object userState) {
            if ((this.UpdateRecurringPaymentsProfileOperationCompleted == null)) {
                this.UpdateRecurringPaymentsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRecurringPaymentsProfileOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓙᓍᓊᓝᓎᒻᓎᓌᓞᓛᓛᓒᓗᓐᒹᓊᓢᓖᓎᓗᓝᓜᒹᓛᓘᓏᓒᓕᓎ"), new object[] {
                        UpdateRecurringPaymentsProfileReq}, this.UpdateRecurringPaymentsProfileOperationCompleted, userState);
        }
        
        private void OnUpdateRecurringPaymentsProfileOperationCompleted(object arg) {
            if ((this.UpdateRecurringPaymentsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRecurringPaymentsProfileCompleted(this, new UpdateRecurringPaymentsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReverseTransactionResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public ReverseTransactionResponseType ReverseTransaction([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] ReverseTransactionReq ReverseTransactionReq) {
            object[] results = this.Invoke(aiv.a("ᒻᓎᓟᓎᓛᓜᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗ"), new object[] {
                        ReverseTransactionReq});
            return ((ReverseTransactionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void ReverseTransactionAsync(ReverseTransactionReq ReverseTransactionReq) {
            this.ReverseTransactionAsync(ReverseTransactionReq, null);
        }
        
        /// <remarks/>
        public void ReverseTransactionAsync(ReverseTransactionReq ReverseTransactionReq, object userState) {
            if ((this.ReverseTransactionOperationCompleted == null)) {
                this.ReverseTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReverseTransactionOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒻᓎᓟᓎᓛᓜᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗ"), new object[] {
                        ReverseTransactionReq}, this.ReverseTransactionOperationCompleted, userState);
        }
        
        private void OnReverseTransactionOperationCompleted(object arg) {
            if ((this.ReverseTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReverseTransactionCompleted(this, new ReverseTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, aiv.a("ᓕᓘᓌᓊᓕᒱᓘᓜᓝ"), System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
