namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingMethod_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingMethodTrans ShippingMethod_GetByKey(int pishippingMethodID) {
            object[] results = this.Invoke("ShippingMethod_GetByKey", new object[] {
                        pishippingMethodID});
            return ((ShippingMethodTrans)(results[0]));
        }
        
        public void ShippingMethod_GetByKeyAsync(int pishippingMethodID) {
            this.ShippingMethod_GetByKeyAsync(pishippingMethodID, null);
        }
        
        public void ShippingMethod_GetByKeyAsync(int pishippingMethodID, object userState) {
            if ((this.ShippingMethod_GetByKeyOperationCompleted == null)) {
                this.ShippingMethod_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingMethod_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("ShippingMethod_GetByKey", new object[] {
                        pishippingMethodID}, this.ShippingMethod_GetByKeyOperationCompleted, userState);
        }
        
        private void OnShippingMethod_GetByKeyOperationCompleted(object arg) {
            if ((this.ShippingMethod_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingMethod_GetByKeyCompleted(this, new ShippingMethod_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingMethod_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShippingMethod_Save(ShippingMethodTrans poShippingMethodTrans) {
            object[] results = this.Invoke("ShippingMethod_Save", new object[] {
                        poShippingMethodTrans});
            return ((bool)(results[0]));
        }
        
        public void ShippingMethod_SaveAsync(ShippingMethodTrans poShippingMethodTrans) {
            this.ShippingMethod_SaveAsync(poShippingMethodTrans, null);
        }
        
        public void ShippingMethod_SaveAsync(ShippingMethodTrans poShippingMethodTrans, object userState) {
            if ((this.ShippingMethod_SaveOperationCompleted == null)) {
                this.ShippingMethod_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingMethod_SaveOperationCompleted);
            }
            this.InvokeAsync("ShippingMethod_Save", new object[] {
                        poShippingMethodTrans}, this.ShippingMethod_SaveOperationCompleted, userState);
        }
        
        private void OnShippingMethod_SaveOperationCompleted(object arg) {
            if ((this.ShippingMethod_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingMethod_SaveCompleted(this, new ShippingMethod_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingMethod_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingMethodTrans ShippingMethod_SaveAndGet(ShippingMethodTrans poShippingMethodTrans) {
            object[] results = this.Invoke("ShippingMethod_SaveAndGet", new object[] {
                        poShippingMethodTrans});
            return ((ShippingMethodTrans)(results[0]));
        }
        
        public void ShippingMethod_SaveAndGetAsync(ShippingMethodTrans poShippingMethodTrans) {
            this.ShippingMethod_SaveAndGetAsync(poShippingMethodTrans, null);
        }
        
        public void ShippingMethod_SaveAndGetAsync(ShippingMethodTrans poShippingMethodTrans, object userState) {
            if ((this.ShippingMethod_SaveAndGetOperationCompleted == null)) {
                this.ShippingMethod_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingMethod_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("ShippingMethod_SaveAndGet", new object[] {
                        poShippingMethodTrans}, this.ShippingMethod_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnShippingMethod_SaveAndGetOperationCompleted(object arg) {
            if ((this.ShippingMethod_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingMethod_SaveAndGetCompleted(this, new ShippingMethod_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingMethod_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ShippingMethod_Validate(ShippingMethodTrans poShippingMethodTrans) {
            object[] results = this.Invoke("ShippingMethod_Validate", new object[] {
                        poShippingMethodTrans});
            return ((string)(results[0]));
        }
        
        public void ShippingMethod_ValidateAsync(ShippingMethodTrans poShippingMethodTrans) {
            this.ShippingMethod_ValidateAsync(poShippingMethodTrans, null);
        }
        
        public void ShippingMethod_ValidateAsync(ShippingMethodTrans poShippingMethodTrans, object userState) {
            if ((this.ShippingMethod_ValidateOperationCompleted == null)) {
                this.ShippingMethod_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingMethod_ValidateOperationCompleted);
            }
            this.InvokeAsync("ShippingMethod_Validate", new object[] {
                        poShippingMethodTrans}, this.ShippingMethod_ValidateOperationCompleted, userState);
        }
        
        private void OnShippingMethod_ValidateOperationCompleted(object arg) {
            if ((this.ShippingMethod_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingMethod_ValidateCompleted(this, new ShippingMethod_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingMethod_FillShippingRuleCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingMethodTrans ShippingMethod_FillShippingRuleCollection(ShippingMethodTrans poShippingMethodTrans) {
            object[] results = this.Invoke("ShippingMethod_FillShippingRuleCollection", new object[] {
                        poShippingMethodTrans});
            return ((ShippingMethodTrans)(results[0]));
        }
        
        public void ShippingMethod_FillShippingRuleCollectionAsync(ShippingMethodTrans poShippingMethodTrans) {
            this.ShippingMethod_FillShippingRuleCollectionAsync(poShippingMethodTrans, null);
        }
        
        public void ShippingMethod_FillShippingRuleCollectionAsync(ShippingMethodTrans poShippingMethodTrans, object userState) {
            if ((this.ShippingMethod_FillShippingRuleCollectionOperationCompleted == null)) {
                this.ShippingMethod_FillShippingRuleCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingMethod_FillShippingRuleCollectionOperationCompleted);
            }
            this.InvokeAsync("ShippingMethod_FillShippingRuleCollection", new object[] {
                        poShippingMethodTrans}, this.ShippingMethod_FillShippingRuleCollectionOperationCompleted, userState);
        }
        
        private void OnShippingMethod_FillShippingRuleCollectionOperationCompleted(object arg) {
            if ((this.ShippingMethod_FillShippingRuleCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingMethod_FillShippingRuleCollectionCompleted(this, new ShippingMethod_FillShippingRuleCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProvider_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingProviderTrans ShippingProvider_Clone(int piproviderID) {
            object[] results = this.Invoke("ShippingProvider_Clone", new object[] {
                        piproviderID});
            return ((ShippingProviderTrans)(results[0]));
        }
        
        public void ShippingProvider_CloneAsync(int piproviderID) {
            this.ShippingProvider_CloneAsync(piproviderID, null);
        }
        
        public void ShippingProvider_CloneAsync(int piproviderID, object userState) {
            if ((this.ShippingProvider_CloneOperationCompleted == null)) {
                this.ShippingProvider_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProvider_CloneOperationCompleted);
            }
            this.InvokeAsync("ShippingProvider_Clone", new object[] {
                        piproviderID}, this.ShippingProvider_CloneOperationCompleted, userState);
        }
        
        private void OnShippingProvider_CloneOperationCompleted(object arg) {
            if ((this.ShippingProvider_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProvider_CloneCompleted(this, new ShippingProvider_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProvider_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShippingProvider_Delete(int piproviderID) {
            object[] results = this.Invoke("ShippingProvider_Delete", new object[] {
                        piproviderID});
            return ((bool)(results[0]));
        }
        
        public void ShippingProvider_DeleteAsync(int piproviderID) {
            this.ShippingProvider_DeleteAsync(piproviderID, null);
        }
        
        public void ShippingProvider_DeleteAsync(int piproviderID, object userState) {
            if ((this.ShippingProvider_DeleteOperationCompleted == null)) {
                this.ShippingProvider_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProvider_DeleteOperationCompleted);
            }
            this.InvokeAsync("ShippingProvider_Delete", new object[] {
                        piproviderID}, this.ShippingProvider_DeleteOperationCompleted, userState);
        }
        
        private void OnShippingProvider_DeleteOperationCompleted(object arg) {
            if ((this.ShippingProvider_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProvider_DeleteCompleted(this, new ShippingProvider_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProvider_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShippingProvider_Exists(int piproviderID) {
            object[] results = this.Invoke("ShippingProvider_Exists", new object[] {
                        piproviderID});
            return ((bool)(results[0]));
        }
        
        public void ShippingProvider_ExistsAsync(int piproviderID) {
            this.ShippingProvider_ExistsAsync(piproviderID, null);
        }
        
        public void ShippingProvider_ExistsAsync(int piproviderID, object userState) {
            if ((this.ShippingProvider_ExistsOperationCompleted == null)) {
                this.ShippingProvider_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProvider_ExistsOperationCompleted);
            }
            this.InvokeAsync("ShippingProvider_Exists", new object[] {
                        piproviderID}, this.ShippingProvider_ExistsOperationCompleted, userState);
        }
        
        private void OnShippingProvider_ExistsOperationCompleted(object arg) {
            if ((this.ShippingProvider_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProvider_ExistsCompleted(this, new ShippingProvider_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProvider_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingProviderTrans ShippingProvider_GetByKey(int piproviderID) {
            object[] results = this.Invoke("ShippingProvider_GetByKey", new object[] {
                        piproviderID});
            return ((ShippingProviderTrans)(results[0]));
        }
        
        public void ShippingProvider_GetByKeyAsync(int piproviderID) {
            this.ShippingProvider_GetByKeyAsync(piproviderID, null);
        }
        
        public void ShippingProvider_GetByKeyAsync(int piproviderID, object userState) {
            if ((this.ShippingProvider_GetByKeyOperationCompleted == null)) {
                this.ShippingProvider_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProvider_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("ShippingProvider_GetByKey", new object[] {
                        piproviderID}, this.ShippingProvider_GetByKeyOperationCompleted, userState);
        }
        
        private void OnShippingProvider_GetByKeyOperationCompleted(object arg) {
            if ((this.ShippingProvider_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProvider_GetByKeyCompleted(this, new ShippingProvider_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProvider_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShippingProvider_Save(ShippingProviderTrans poShippingProviderTrans) {
            object[] results = this.Invoke("ShippingProvider_Save", new object[] {
                        poShippingProviderTrans});
            return ((bool)(results[0]));
        }
        
        public void ShippingProvider_SaveAsync(ShippingProviderTrans poShippingProviderTrans) {
            this.ShippingProvider_SaveAsync(poShippingProviderTrans, null);
        }
        
        public void ShippingProvider_SaveAsync(ShippingProviderTrans poShippingProviderTrans, object userState) {
            if ((this.ShippingProvider_SaveOperationCompleted == null)) {
                this.ShippingProvider_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProvider_SaveOperationCompleted);
            }
            this.InvokeAsync("ShippingProvider_Save", new object[] {
                        poShippingProviderTrans}, this.ShippingProvider_SaveOperationCompleted, userState);
        }
        
        private void OnShippingProvider_SaveOperationCompleted(object arg) {
            if ((this.ShippingProvider_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProvider_SaveCompleted(this, new ShippingProvider_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProvider_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingProviderTrans ShippingProvider_SaveAndGet(ShippingProviderTrans poShippingProviderTrans) {
            object[] results = this.Invoke("ShippingProvider_SaveAndGet", new object[] {
                        poShippingProviderTrans});
            return ((ShippingProviderTrans)(results[0]));
        }
        
        public void ShippingProvider_SaveAndGetAsync(ShippingProviderTrans poShippingProviderTrans) {
            this.ShippingProvider_SaveAndGetAsync(poShippingProviderTrans, null);
        }
        
        public void ShippingProvider_SaveAndGetAsync(ShippingProviderTrans poShippingProviderTrans, object userState) {
            if ((this.ShippingProvider_SaveAndGetOperationCompleted == null)) {
                this.ShippingProvider_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProvider_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("ShippingProvider_SaveAndGet", new object[] {
                        poShippingProviderTrans}, this.ShippingProvider_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnShippingProvider_SaveAndGetOperationCompleted(object arg) {
            if ((this.ShippingProvider_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProvider_SaveAndGetCompleted(this, new ShippingProvider_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProvider_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ShippingProvider_Validate(ShippingProviderTrans poShippingProviderTrans) {
            object[] results = this.Invoke("ShippingProvider_Validate", new object[] {
                        poShippingProviderTrans});
            return ((string)(results[0]));
        }
        
        public void ShippingProvider_ValidateAsync(ShippingProviderTrans poShippingProviderTrans) {
            this.ShippingProvider_ValidateAsync(poShippingProviderTrans, null);
        }
        
        public void ShippingProvider_ValidateAsync(ShippingProviderTrans poShippingProviderTrans, object userState) {
            if ((this.ShippingProvider_ValidateOperationCompleted == null)) {
                this.ShippingProvider_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProvider_ValidateOperationCompleted);
            }
            this.InvokeAsync("ShippingProvider_Validate", new object[] {
                        poShippingProviderTrans}, this.ShippingProvider_ValidateOperationCompleted, userState);
        }
        
        private void OnShippingProvider_ValidateOperationCompleted(object arg) {
            if ((this.ShippingProvider_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProvider_ValidateCompleted(this, new ShippingProvider_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProviderService_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingProviderServiceTrans ShippingProviderService_Clone(int pishippingProviderServiceID) {
            object[] results = this.Invoke("ShippingProviderService_Clone", new object[] {
                        pishippingProviderServiceID});
            return ((ShippingProviderServiceTrans)(results[0]));
        }
        
        public void ShippingProviderService_CloneAsync(int pishippingProviderServiceID) {
            this.ShippingProviderService_CloneAsync(pishippingProviderServiceID, null);
        }
        
        public void ShippingProviderService_CloneAsync(int pishippingProviderServiceID, object userState) {
            if ((this.ShippingProviderService_CloneOperationCompleted == null)) {
                this.ShippingProviderService_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProviderService_CloneOperationCompleted);
            }
            this.InvokeAsync("ShippingProviderService_Clone", new object[] {
                        pishippingProviderServiceID}, this.ShippingProviderService_CloneOperationCompleted, userState);
        }
        
        private void OnShippingProviderService_CloneOperationCompleted(object arg) {
            if ((this.ShippingProviderService_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProviderService_CloneCompleted(this, new ShippingProviderService_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProviderService_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShippingProviderService_Delete(int pishippingProviderServiceID) {
            object[] results = this.Invoke("ShippingProviderService_Delete", new object[] {
                        pishippingProviderServiceID});
            return ((bool)(results[0]));
        }
        
        public void ShippingProviderService_DeleteAsync(int pishippingProviderServiceID) {
            this.ShippingProviderService_DeleteAsync(pishippingProviderServiceID, null);
        }
        
        public void ShippingProviderService_DeleteAsync(int pishippingProviderServiceID, object userState) {
            if ((this.ShippingProviderService_DeleteOperationCompleted == null)) {
                this.ShippingProviderService_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProviderService_DeleteOperationCompleted);
            }
            this.InvokeAsync("ShippingProviderService_Delete", new object[] {
                        pishippingProviderServiceID}, this.ShippingProviderService_DeleteOperationCompleted, userState);
        }
        
        private void OnShippingProviderService_DeleteOperationCompleted(object arg) {
            if ((this.ShippingProviderService_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProviderService_DeleteCompleted(this, new ShippingProviderService_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProviderService_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShippingProviderService_Exists(int pishippingProviderServiceID) {
            object[] results = this.Invoke("ShippingProviderService_Exists", new object[] {
                        pishippingProviderServiceID});
            return ((bool)(results[0]));
        }
        
        public void ShippingProviderService_ExistsAsync(int pishippingProviderServiceID) {
            this.ShippingProviderService_ExistsAsync(pishippingProviderServiceID, null);
        }
    }
}
