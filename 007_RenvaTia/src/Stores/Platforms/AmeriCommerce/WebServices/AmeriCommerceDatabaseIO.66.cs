namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void AnalyticRule_CloneAsync(int piAnalyticRuleID, object userState) {
            if ((this.AnalyticRule_CloneOperationCompleted == null)) {
                this.AnalyticRule_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalyticRule_CloneOperationCompleted);
            }
            this.InvokeAsync("AnalyticRule_Clone", new object[] {
                        piAnalyticRuleID}, this.AnalyticRule_CloneOperationCompleted, userState);
        }
        
        private void OnAnalyticRule_CloneOperationCompleted(object arg) {
            if ((this.AnalyticRule_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalyticRule_CloneCompleted(this, new AnalyticRule_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AnalyticRule_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnalyticRule_Delete(int piAnalyticRuleID) {
            object[] results = this.Invoke("AnalyticRule_Delete", new object[] {
                        piAnalyticRuleID});
            return ((bool)(results[0]));
        }

        public void AnalyticRule_DeleteAsync(int piAnalyticRuleID) {
            this.AnalyticRule_DeleteAsync(piAnalyticRuleID, null);
        }
        
        /// <remarks/>
        public void AnalyticRule_DeleteAsync(int piAnalyticRuleID, object userState) {
            if ((this.AnalyticRule_DeleteOperationCompleted == null)) {
                this.AnalyticRule_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalyticRule_DeleteOperationCompleted);
            }
            this.InvokeAsync("AnalyticRule_Delete", new object[] {
                        piAnalyticRuleID}, this.AnalyticRule_DeleteOperationCompleted, userState);
        }
        
        private void OnAnalyticRule_DeleteOperationCompleted(object arg) {
            if ((this.AnalyticRule_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalyticRule_DeleteCompleted(this, new AnalyticRule_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AnalyticRule_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnalyticRule_Exists(int piAnalyticRuleID) {
            object[] results = this.Invoke("AnalyticRule_Exists", new object[] {
                        piAnalyticRuleID});
            return ((bool)(results[0]));
        }

        public void AnalyticRule_ExistsAsync(int piAnalyticRuleID) {
            this.AnalyticRule_ExistsAsync(piAnalyticRuleID, null);
        }
        
        /// <remarks/>
        public void AnalyticRule_ExistsAsync(int piAnalyticRuleID, object userState) {
            if ((this.AnalyticRule_ExistsOperationCompleted == null)) {
                this.AnalyticRule_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalyticRule_ExistsOperationCompleted);
            }
            this.InvokeAsync("AnalyticRule_Exists", new object[] {
                        piAnalyticRuleID}, this.AnalyticRule_ExistsOperationCompleted, userState);
        }
        
        private void OnAnalyticRule_ExistsOperationCompleted(object arg) {
            if ((this.AnalyticRule_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalyticRule_ExistsCompleted(this, new AnalyticRule_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AnalyticRule_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnalyticRuleTrans AnalyticRule_GetByKey(int piAnalyticRuleID) {
            object[] results = this.Invoke("AnalyticRule_GetByKey", new object[] {
                        piAnalyticRuleID});
            return ((AnalyticRuleTrans)(results[0]));
        }

        public void AnalyticRule_GetByKeyAsync(int piAnalyticRuleID) {
            this.AnalyticRule_GetByKeyAsync(piAnalyticRuleID, null);
        }
        
        /// <remarks/>
        public void AnalyticRule_GetByKeyAsync(int piAnalyticRuleID, object userState) {
            if ((this.AnalyticRule_GetByKeyOperationCompleted == null)) {
                this.AnalyticRule_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalyticRule_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("AnalyticRule_GetByKey", new object[] {
                        piAnalyticRuleID}, this.AnalyticRule_GetByKeyOperationCompleted, userState);
        }
        
        private void OnAnalyticRule_GetByKeyOperationCompleted(object arg) {
            if ((this.AnalyticRule_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalyticRule_GetByKeyCompleted(this, new AnalyticRule_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AnalyticRule_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnalyticRule_Save(AnalyticRuleTrans poAnalyticRuleTrans) {
            object[] results = this.Invoke("AnalyticRule_Save", new object[] {
                        poAnalyticRuleTrans});
            return ((bool)(results[0]));
        }

        public void AnalyticRule_SaveAsync(AnalyticRuleTrans poAnalyticRuleTrans) {
            this.AnalyticRule_SaveAsync(poAnalyticRuleTrans, null);
        }
        
        /// <remarks/>
        public void AnalyticRule_SaveAsync(AnalyticRuleTrans poAnalyticRuleTrans, object userState) {
            if ((this.AnalyticRule_SaveOperationCompleted == null)) {
                this.AnalyticRule_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalyticRule_SaveOperationCompleted);
            }
            this.InvokeAsync("AnalyticRule_Save", new object[] {
                        poAnalyticRuleTrans}, this.AnalyticRule_SaveOperationCompleted, userState);
        }
        
        private void OnAnalyticRule_SaveOperationCompleted(object arg) {
            if ((this.AnalyticRule_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalyticRule_SaveCompleted(this, new AnalyticRule_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AnalyticRule_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnalyticRuleTrans AnalyticRule_SaveAndGet(AnalyticRuleTrans poAnalyticRuleTrans) {
            object[] results = this.Invoke("AnalyticRule_SaveAndGet", new object[] {
                        poAnalyticRuleTrans});
            return ((AnalyticRuleTrans)(results[0]));
        }

        public void AnalyticRule_SaveAndGetAsync(AnalyticRuleTrans poAnalyticRuleTrans) {
            this.AnalyticRule_SaveAndGetAsync(poAnalyticRuleTrans, null);
        }
        
        /// <remarks/>
        public void AnalyticRule_SaveAndGetAsync(AnalyticRuleTrans poAnalyticRuleTrans, object userState) {
            if ((this.AnalyticRule_SaveAndGetOperationCompleted == null)) {
                this.AnalyticRule_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalyticRule_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("AnalyticRule_SaveAndGet", new object[] {
                        poAnalyticRuleTrans}, this.AnalyticRule_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnAnalyticRule_SaveAndGetOperationCompleted(object arg) {
            if ((this.AnalyticRule_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalyticRule_SaveAndGetCompleted(this, new AnalyticRule_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AnalyticRule_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AnalyticRule_Validate(AnalyticRuleTrans poAnalyticRuleTrans) {
            object[] results = this.Invoke("AnalyticRule_Validate", new object[] {
                        poAnalyticRuleTrans});
            return ((string)(results[0]));
        }

        public void AnalyticRule_ValidateAsync(AnalyticRuleTrans poAnalyticRuleTrans) {
            this.AnalyticRule_ValidateAsync(poAnalyticRuleTrans, null);
        }
        
        /// <remarks/>
        public void AnalyticRule_ValidateAsync(AnalyticRuleTrans poAnalyticRuleTrans, object userState) {
            if ((this.AnalyticRule_ValidateOperationCompleted == null)) {
                this.AnalyticRule_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalyticRule_ValidateOperationCompleted);
            }
            this.InvokeAsync("AnalyticRule_Validate", new object[] {
                        poAnalyticRuleTrans}, this.AnalyticRule_ValidateOperationCompleted, userState);
        }
        
        private void OnAnalyticRule_ValidateOperationCompleted(object arg) {
            if ((this.AnalyticRule_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalyticRule_ValidateCompleted(this, new AnalyticRule_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AnalyticRule_FillAnalyticActionCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnalyticRuleTrans AnalyticRule_FillAnalyticActionCollection(AnalyticRuleTrans poAnalyticRuleTrans) {
            object[] results = this.Invoke("AnalyticRule_FillAnalyticActionCollection", new object[] {
                        poAnalyticRuleTrans});
            return ((AnalyticRuleTrans)(results[0]));
        }

        public void AnalyticRule_FillAnalyticActionCollectionAsync(AnalyticRuleTrans poAnalyticRuleTrans) {
            this.AnalyticRule_FillAnalyticActionCollectionAsync(poAnalyticRuleTrans, null);
        }
        
        /// <remarks/>
        public void AnalyticRule_FillAnalyticActionCollectionAsync(AnalyticRuleTrans poAnalyticRuleTrans, object userState) {
            if ((this.AnalyticRule_FillAnalyticActionCollectionOperationCompleted == null)) {
                this.AnalyticRule_FillAnalyticActionCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalyticRule_FillAnalyticActionCollectionOperationCompleted);
            }
            this.InvokeAsync("AnalyticRule_FillAnalyticActionCollection", new object[] {
                        poAnalyticRuleTrans}, this.AnalyticRule_FillAnalyticActionCollectionOperationCompleted, userState);
        }
        
        private void OnAnalyticRule_FillAnalyticActionCollectionOperationCompleted(object arg) {
            if ((this.AnalyticRule_FillAnalyticActionCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalyticRule_FillAnalyticActionCollectionCompleted(this, new AnalyticRule_FillAnalyticActionCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AnalyticRule_FillAnalyticConditionCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnalyticRuleTrans AnalyticRule_FillAnalyticConditionCollection(AnalyticRuleTrans poAnalyticRuleTrans) {
            object[] results = this.Invoke("AnalyticRule_FillAnalyticConditionCollection", new object[] {
                        poAnalyticRuleTrans});
            return ((AnalyticRuleTrans)(results[0]));
        }

        public void AnalyticRule_FillAnalyticConditionCollectionAsync(AnalyticRuleTrans poAnalyticRuleTrans) {
            this.AnalyticRule_FillAnalyticConditionCollectionAsync(poAnalyticRuleTrans, null);
        }
        
        /// <remarks/>
        public void AnalyticRule_FillAnalyticConditionCollectionAsync(AnalyticRuleTrans poAnalyticRuleTrans, object userState) {
            if ((this.AnalyticRule_FillAnalyticConditionCollectionOperationCompleted == null)) {
                this.AnalyticRule_FillAnalyticConditionCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalyticRule_FillAnalyticConditionCollectionOperationCompleted);
            }
            this.InvokeAsync("AnalyticRule_FillAnalyticConditionCollection", new object[] {
                        poAnalyticRuleTrans}, this.AnalyticRule_FillAnalyticConditionCollectionOperationCompleted, userState);
        }
        
        private void OnAnalyticRule_FillAnalyticConditionCollectionOperationCompleted(object arg) {
            if ((this.AnalyticRule_FillAnalyticConditionCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalyticRule_FillAnalyticConditionCollectionCompleted(this, new AnalyticRule_FillAnalyticConditionCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Attribute_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AttributeTrans Attribute_Clone(int piAttributeID) {
            object[] results = this.Invoke("Attribute_Clone", new object[] {
                        piAttributeID});
            return ((AttributeTrans)(results[0]));
        }

        public void Attribute_CloneAsync(int piAttributeID) {
            this.Attribute_CloneAsync(piAttributeID, null);
        }
        
        /// <remarks/>
        public void Attribute_CloneAsync(int piAttributeID, object userState) {
            if ((this.Attribute_CloneOperationCompleted == null)) {
                this.Attribute_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttribute_CloneOperationCompleted);
            }
            this.InvokeAsync("Attribute_Clone", new object[] {
                        piAttributeID}, this.Attribute_CloneOperationCompleted, userState);
        }
        
        private void OnAttribute_CloneOperationCompleted(object arg) {
            if ((this.Attribute_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Attribute_CloneCompleted(this, new Attribute_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Attribute_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Attribute_Delete(int piAttributeID) {
            object[] results = this.Invoke("Attribute_Delete", new object[] {
                        piAttributeID});
            return ((bool)(results[0]));
        }

        public void Attribute_DeleteAsync(int piAttributeID) {
            this.Attribute_DeleteAsync(piAttributeID, null);
        }
        
        /// <remarks/>
        public void Attribute_DeleteAsync(int piAttributeID, object userState) {
            if ((this.Attribute_DeleteOperationCompleted == null)) {
                this.Attribute_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttribute_DeleteOperationCompleted);
            }
            this.InvokeAsync("Attribute_Delete", new object[] {
                        piAttributeID}, this.Attribute_DeleteOperationCompleted, userState);
        }
        
        private void OnAttribute_DeleteOperationCompleted(object arg) {
            if ((this.Attribute_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Attribute_DeleteCompleted(this, new Attribute_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Attribute_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Attribute_Exists(int piAttributeID) {
            object[] results = this.Invoke("Attribute_Exists", new object[] {
                        piAttributeID});
            return ((bool)(results[0]));
        }

        public void Attribute_ExistsAsync(int piAttributeID) {
            this.Attribute_ExistsAsync(piAttributeID, null);
        }
        
        /// <remarks/>
        public void Attribute_ExistsAsync(int piAttributeID, object userState) {
            if ((this.Attribute_ExistsOperationCompleted == null)) {
                this.Attribute_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttribute_ExistsOperationCompleted);
            }
            this.InvokeAsync("Attribute_Exists", new object[] {
                        piAttributeID}, this.Attribute_ExistsOperationCompleted, userState);
        }
        
        private void OnAttribute_ExistsOperationCompleted(object arg) {
            if ((this.Attribute_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Attribute_ExistsCompleted(this, new Attribute_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Attribute_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AttributeTrans Attribute_GetByKey(int piAttributeID) {
            object[] results = this.Invoke("Attribute_GetByKey", new object[] {
                        piAttributeID});
            return ((AttributeTrans)(results[0]));
        }

        public void Attribute_GetByKeyAsync(int piAttributeID) {
            this.Attribute_GetByKeyAsync(piAttributeID, null);
        }
        
        /// <remarks/>
        public void Attribute_GetByKeyAsync(int piAttributeID, object userState) {
            if ((this.Attribute_GetByKeyOperationCompleted == null)) {
                this.Attribute_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttribute_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("Attribute_GetByKey", new object[] {
                        piAttributeID}, this.Attribute_GetByKeyOperationCompleted, userState);
        }
        
        private void OnAttribute_GetByKeyOperationCompleted(object arg) {
            if ((this.Attribute_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Attribute_GetByKeyCompleted(this, new Attribute_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Attribute_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Attribute_Save(AttributeTrans poAttributeTrans) {
            object[] results = this.Invoke("Attribute_Save", new object[] {
                        poAttributeTrans});
            return ((bool)(results[0]));
        }

        public void Attribute_SaveAsync(AttributeTrans poAttributeTrans) {
            this.Attribute_SaveAsync(poAttributeTrans, null);
        }
        
        /// <remarks/>
        public void Attribute_SaveAsync(AttributeTrans poAttributeTrans, object userState) {
            if ((this.Attribute_SaveOperationCompleted == null)) {
                this.Attribute_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttribute_SaveOperationCompleted);
            }
            this.InvokeAsync("Attribute_Save", new object[] {
                        poAttributeTrans}, this.Attribute_SaveOperationCompleted, userState);
        }
        
        private void OnAttribute_SaveOperationCompleted(object arg) {
            if ((this.Attribute_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Attribute_SaveCompleted(this, new Attribute_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Attribute_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AttributeTrans Attribute_SaveAndGet(AttributeTrans poAttributeTrans) {
            object[] results = this.Invoke("Attribute_SaveAndGet", new object[] {
                        poAttributeTrans});
            return ((AttributeTrans)(results[0]));
        }

        public void Attribute_SaveAndGetAsync(AttributeTrans poAttributeTrans) {
            this.Attribute_SaveAndGetAsync(poAttributeTrans, null);
        }
        
        /// <remarks/>
        public void Attribute_SaveAndGetAsync(AttributeTrans poAttributeTrans, object userState) {
            if ((this.Attribute_SaveAndGetOperationCompleted == null)) {
                this.Attribute_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttribute_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("Attribute_SaveAndGet", new object[] {
                        poAttributeTrans}, this.Attribute_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnAttribute_SaveAndGetOperationCompleted(object arg) {
            if ((this.Attribute_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Attribute_SaveAndGetCompleted(this, new Attribute_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Attribute_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Attribute_Validate(AttributeTrans poAttributeTrans) {
            object[] results = this.Invoke("Attribute_Validate", new object[] {
                        poAttributeTrans});
            return ((string)(results[0]));
        }

        public void Attribute_ValidateAsync(AttributeTrans poAttributeTrans) {
            this.Attribute_ValidateAsync(poAttributeTrans, null);
        }
    }
}
