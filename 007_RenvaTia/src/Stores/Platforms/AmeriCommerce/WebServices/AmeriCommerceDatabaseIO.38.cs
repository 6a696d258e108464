namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void ShippingProvider_GetByCodeAsync(string psProviderCode, object userState) {
            if ((this.ShippingProvider_GetByCodeOperationCompleted == null)) {
                this.ShippingProvider_GetByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProvider_GetByCodeOperationCompleted);
            }
            this.InvokeAsync("ShippingProvider_GetByCode", new object[] {
                        psProviderCode}, this.ShippingProvider_GetByCodeOperationCompleted, userState);
        }
        
        private void OnShippingProvider_GetByCodeOperationCompleted(object arg) {
            if ((this.ShippingProvider_GetByCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProvider_GetByCodeCompleted(this, new ShippingProvider_GetByCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProvider_GetByName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingProviderTrans ShippingProvider_GetByName(string psProviderName) {
            object[] results = this.Invoke("ShippingProvider_GetByName", new object[] {
                        psProviderName});
            return ((ShippingProviderTrans)(results[0]));
        }
        
        public void ShippingProvider_GetByNameAsync(string psProviderName) {
            this.ShippingProvider_GetByNameAsync(psProviderName, null);
        }
        
        public void ShippingProvider_GetByNameAsync(string psProviderName, object userState) {
            if ((this.ShippingProvider_GetByNameOperationCompleted == null)) {
                this.ShippingProvider_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProvider_GetByNameOperationCompleted);
            }
            this.InvokeAsync("ShippingProvider_GetByName", new object[] {
                        psProviderName}, this.ShippingProvider_GetByNameOperationCompleted, userState);
        }
        
        private void OnShippingProvider_GetByNameOperationCompleted(object arg) {
            if ((this.ShippingProvider_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProvider_GetByNameCompleted(this, new ShippingProvider_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProviderService_GetByCode", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingProviderServiceTrans ShippingProviderService_GetByCode(string psProviderCode) {
            object[] results = this.Invoke("ShippingProviderService_GetByCode", new object[] {
                        psProviderCode});
            return ((ShippingProviderServiceTrans)(results[0]));
        }
        
        public void ShippingProviderService_GetByCodeAsync(string psProviderCode) {
            this.ShippingProviderService_GetByCodeAsync(psProviderCode, null);
        }
        
        public void ShippingProviderService_GetByCodeAsync(string psProviderCode, object userState) {
            if ((this.ShippingProviderService_GetByCodeOperationCompleted == null)) {
                this.ShippingProviderService_GetByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProviderService_GetByCodeOperationCompleted);
            }
            this.InvokeAsync("ShippingProviderService_GetByCode", new object[] {
                        psProviderCode}, this.ShippingProviderService_GetByCodeOperationCompleted, userState);
        }
        
        private void OnShippingProviderService_GetByCodeOperationCompleted(object arg) {
            if ((this.ShippingProviderService_GetByCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProviderService_GetByCodeCompleted(this, new ShippingProviderService_GetByCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProviderService_GetByDisplayName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingProviderServiceTrans ShippingProviderService_GetByDisplayName(string psProviderDisplayName) {
            object[] results = this.Invoke("ShippingProviderService_GetByDisplayName", new object[] {
                        psProviderDisplayName});
            return ((ShippingProviderServiceTrans)(results[0]));
        }
        
        public void ShippingProviderService_GetByDisplayNameAsync(string psProviderDisplayName) {
            this.ShippingProviderService_GetByDisplayNameAsync(psProviderDisplayName, null);
        }
        
        public void ShippingProviderService_GetByDisplayNameAsync(string psProviderDisplayName, object userState) {
            if ((this.ShippingProviderService_GetByDisplayNameOperationCompleted == null)) {
                this.ShippingProviderService_GetByDisplayNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProviderService_GetByDisplayNameOperationCompleted);
            }
            this.InvokeAsync("ShippingProviderService_GetByDisplayName", new object[] {
                        psProviderDisplayName}, this.ShippingProviderService_GetByDisplayNameOperationCompleted, userState);
        }
        
        private void OnShippingProviderService_GetByDisplayNameOperationCompleted(object arg) {
            if ((this.ShippingProviderService_GetByDisplayNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProviderService_GetByDisplayNameCompleted(this, new ShippingProviderService_GetByDisplayNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProviderService_GetByIdentifierName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingProviderServiceTrans ShippingProviderService_GetByIdentifierName(string psProviderIdentifierName) {
            object[] results = this.Invoke("ShippingProviderService_GetByIdentifierName", new object[] {
                        psProviderIdentifierName});
            return ((ShippingProviderServiceTrans)(results[0]));
        }
        
        public void ShippingProviderService_GetByIdentifierNameAsync(string psProviderIdentifierName) {
            this.ShippingProviderService_GetByIdentifierNameAsync(psProviderIdentifierName, null);
        }
        
        public void ShippingProviderService_GetByIdentifierNameAsync(string psProviderIdentifierName, object userState) {
            if ((this.ShippingProviderService_GetByIdentifierNameOperationCompleted == null)) {
                this.ShippingProviderService_GetByIdentifierNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProviderService_GetByIdentifierNameOperationCompleted);
            }
            this.InvokeAsync("ShippingProviderService_GetByIdentifierName", new object[] {
                        psProviderIdentifierName}, this.ShippingProviderService_GetByIdentifierNameOperationCompleted, userState);
        }
        
        private void OnShippingProviderService_GetByIdentifierNameOperationCompleted(object arg) {
            if ((this.ShippingProviderService_GetByIdentifierNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProviderService_GetByIdentifierNameCompleted(this, new ShippingProviderService_GetByIdentifierNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/State_GetByNameOrStateCode", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StateTrans State_GetByNameOrStateCode(string psStateNameOrCode) {
            object[] results = this.Invoke("State_GetByNameOrStateCode", new object[] {
                        psStateNameOrCode});
            return ((StateTrans)(results[0]));
        }
        
        public void State_GetByNameOrStateCodeAsync(string psStateNameOrCode) {
            this.State_GetByNameOrStateCodeAsync(psStateNameOrCode, null);
        }
        
        public void State_GetByNameOrStateCodeAsync(string psStateNameOrCode, object userState) {
            if ((this.State_GetByNameOrStateCodeOperationCompleted == null)) {
                this.State_GetByNameOrStateCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnState_GetByNameOrStateCodeOperationCompleted);
            }
            this.InvokeAsync("State_GetByNameOrStateCode", new object[] {
                        psStateNameOrCode}, this.State_GetByNameOrStateCodeOperationCompleted, userState);
        }
        
        private void OnState_GetByNameOrStateCodeOperationCompleted(object arg) {
            if ((this.State_GetByNameOrStateCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.State_GetByNameOrStateCodeCompleted(this, new State_GetByNameOrStateCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Store_ActivateTheme", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Store_ActivateTheme(int piStoreID, int piThemeID) {
            this.Invoke("Store_ActivateTheme", new object[] {
                        piStoreID,
                        piThemeID});
        }
        
        public void Store_ActivateThemeAsync(int piStoreID, int piThemeID) {
            this.Store_ActivateThemeAsync(piStoreID, piThemeID, null);
        }
        
        public void Store_ActivateThemeAsync(int piStoreID, int piThemeID, object userState) {
            if ((this.Store_ActivateThemeOperationCompleted == null)) {
                this.Store_ActivateThemeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStore_ActivateThemeOperationCompleted);
            }
            this.InvokeAsync("Store_ActivateTheme", new object[] {
                        piStoreID,
                        piThemeID}, this.Store_ActivateThemeOperationCompleted, userState);
        }
        
        private void OnStore_ActivateThemeOperationCompleted(object arg) {
            if ((this.Store_ActivateThemeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Store_ActivateThemeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Store_GetAll", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StoreTrans[] Store_GetAll() {
            object[] results = this.Invoke("Store_GetAll", new object[0]);
            return ((StoreTrans[])(results[0]));
        }
        
        public void Store_GetAllAsync() {
            this.Store_GetAllAsync(null);
        }
        
        public void Store_GetAllAsync(object userState) {
            if ((this.Store_GetAllOperationCompleted == null)) {
                this.Store_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStore_GetAllOperationCompleted);
            }
            this.InvokeAsync("Store_GetAll", new object[0], this.Store_GetAllOperationCompleted, userState);
        }
        
        private void OnStore_GetAllOperationCompleted(object arg) {
            if ((this.Store_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Store_GetAllCompleted(this, new Store_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Store_GetByName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StoreTrans Store_GetByName(string psStoreName) {
            object[] results = this.Invoke("Store_GetByName", new object[] {
                        psStoreName});
            return ((StoreTrans)(results[0]));
        }
        
        public void Store_GetByNameAsync(string psStoreName) {
            this.Store_GetByNameAsync(psStoreName, null);
        }
        
        public void Store_GetByNameAsync(string psStoreName, object userState) {
            if ((this.Store_GetByNameOperationCompleted == null)) {
                this.Store_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStore_GetByNameOperationCompleted);
            }
            this.InvokeAsync("Store_GetByName", new object[] {
                        psStoreName}, this.Store_GetByNameOperationCompleted, userState);
        }
        
        private void OnStore_GetByNameOperationCompleted(object arg) {
            if ((this.Store_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Store_GetByNameCompleted(this, new Store_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserRoles_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserRolesTrans UserRoles_Clone(int piuserRoleID) {
            object[] results = this.Invoke("UserRoles_Clone", new object[] {
                        piuserRoleID});
            return ((UserRolesTrans)(results[0]));
        }
        
        public void UserRoles_CloneAsync(int piuserRoleID) {
            this.UserRoles_CloneAsync(piuserRoleID, null);
        }
        
        public void UserRoles_CloneAsync(int piuserRoleID, object userState) {
            if ((this.UserRoles_CloneOperationCompleted == null)) {
                this.UserRoles_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRoles_CloneOperationCompleted);
            }
            this.InvokeAsync("UserRoles_Clone", new object[] {
                        piuserRoleID}, this.UserRoles_CloneOperationCompleted, userState);
        }
        
        private void OnUserRoles_CloneOperationCompleted(object arg) {
            if ((this.UserRoles_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserRoles_CloneCompleted(this, new UserRoles_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserRoles_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserRoles_Delete(int piuserRoleID) {
            object[] results = this.Invoke("UserRoles_Delete", new object[] {
                        piuserRoleID});
            return ((bool)(results[0]));
        }
        
        public void UserRoles_DeleteAsync(int piuserRoleID) {
            this.UserRoles_DeleteAsync(piuserRoleID, null);
        }
        
        public void UserRoles_DeleteAsync(int piuserRoleID, object userState) {
            if ((this.UserRoles_DeleteOperationCompleted == null)) {
                this.UserRoles_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRoles_DeleteOperationCompleted);
            }
            this.InvokeAsync("UserRoles_Delete", new object[] {
                        piuserRoleID}, this.UserRoles_DeleteOperationCompleted, userState);
        }
        
        private void OnUserRoles_DeleteOperationCompleted(object arg) {
            if ((this.UserRoles_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserRoles_DeleteCompleted(this, new UserRoles_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserRoles_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserRoles_Exists(int piuserRoleID) {
            object[] results = this.Invoke("UserRoles_Exists", new object[] {
                        piuserRoleID});
            return ((bool)(results[0]));
        }
        
        public void UserRoles_ExistsAsync(int piuserRoleID) {
            this.UserRoles_ExistsAsync(piuserRoleID, null);
        }
        
        public void UserRoles_ExistsAsync(int piuserRoleID, object userState) {
            if ((this.UserRoles_ExistsOperationCompleted == null)) {
                this.UserRoles_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRoles_ExistsOperationCompleted);
            }
            this.InvokeAsync("UserRoles_Exists", new object[] {
                        piuserRoleID}, this.UserRoles_ExistsOperationCompleted, userState);
        }
        
        private void OnUserRoles_ExistsOperationCompleted(object arg) {
            if ((this.UserRoles_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserRoles_ExistsCompleted(this, new UserRoles_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserRoles_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserRolesTrans UserRoles_GetByKey(int piuserRoleID) {
            object[] results = this.Invoke("UserRoles_GetByKey", new object[] {
                        piuserRoleID});
            return ((UserRolesTrans)(results[0]));
        }
        
        public void UserRoles_GetByKeyAsync(int piuserRoleID) {
            this.UserRoles_GetByKeyAsync(piuserRoleID, null);
        }
        
        public void UserRoles_GetByKeyAsync(int piuserRoleID, object userState) {
            if ((this.UserRoles_GetByKeyOperationCompleted == null)) {
                this.UserRoles_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRoles_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("UserRoles_GetByKey", new object[] {
                        piuserRoleID}, this.UserRoles_GetByKeyOperationCompleted, userState);
        }
        
        private void OnUserRoles_GetByKeyOperationCompleted(object arg) {
            if ((this.UserRoles_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserRoles_GetByKeyCompleted(this, new UserRoles_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserRoles_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserRoles_Save(UserRolesTrans poUserRolesTrans) {
            object[] results = this.Invoke("UserRoles_Save", new object[] {
                        poUserRolesTrans});
            return ((bool)(results[0]));
        }
        
        public void UserRoles_SaveAsync(UserRolesTrans poUserRolesTrans) {
            this.UserRoles_SaveAsync(poUserRolesTrans, null);
        }
        
        public void UserRoles_SaveAsync(UserRolesTrans poUserRolesTrans, object userState) {
            if ((this.UserRoles_SaveOperationCompleted == null)) {
                this.UserRoles_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRoles_SaveOperationCompleted);
            }
            this.InvokeAsync("UserRoles_Save", new object[] {
                        poUserRolesTrans}, this.UserRoles_SaveOperationCompleted, userState);
        }
        
        private void OnUserRoles_SaveOperationCompleted(object arg) {
            if ((this.UserRoles_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserRoles_SaveCompleted(this, new UserRoles_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserRoles_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserRolesTrans UserRoles_SaveAndGet(UserRolesTrans poUserRolesTrans) {
            object[] results = this.Invoke("UserRoles_SaveAndGet", new object[] {
                        poUserRolesTrans});
            return ((UserRolesTrans)(results[0]));
        }
        
        public void UserRoles_SaveAndGetAsync(UserRolesTrans poUserRolesTrans) {
            this.UserRoles_SaveAndGetAsync(poUserRolesTrans, null);
        }
        
        public void UserRoles_SaveAndGetAsync(UserRolesTrans poUserRolesTrans, object userState) {
            if ((this.UserRoles_SaveAndGetOperationCompleted == null)) {
                this.UserRoles_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRoles_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("UserRoles_SaveAndGet", new object[] {
                        poUserRolesTrans}, this.UserRoles_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnUserRoles_SaveAndGetOperationCompleted(object arg) {
            if ((this.UserRoles_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserRoles_SaveAndGetCompleted(this, new UserRoles_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserRoles_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UserRoles_Validate(UserRolesTrans poUserRolesTrans) {
            object[] results = this.Invoke("UserRoles_Validate", new object[] {
                        poUserRolesTrans});
            return ((string)(results[0]));
        }
        
        public void UserRoles_ValidateAsync(UserRolesTrans poUserRolesTrans) {
            this.UserRoles_ValidateAsync(poUserRolesTrans, null);
        }
        
        public void UserRoles_ValidateAsync(UserRolesTrans poUserRolesTrans, object userState) {
            if ((this.UserRoles_ValidateOperationCompleted == null)) {
                this.UserRoles_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRoles_ValidateOperationCompleted);
            }
            this.InvokeAsync("UserRoles_Validate", new object[] {
                        poUserRolesTrans}, this.UserRoles_ValidateOperationCompleted, userState);
        }
        
        private void OnUserRoles_ValidateOperationCompleted(object arg) {
            if ((this.UserRoles_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserRoles_ValidateCompleted(this, new UserRoles_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
