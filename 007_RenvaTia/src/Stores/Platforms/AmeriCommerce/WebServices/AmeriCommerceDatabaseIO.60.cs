namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CartVariant_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CartVariant_Exists(int piID) {
            object[] results = this.Invoke("CartVariant_Exists", new object[] {
                        piID});
            return ((bool)(results[0]));
        }
        
        public void CartVariant_ExistsAsync(int piID) {
            this.CartVariant_ExistsAsync(piID, null);
        }
        
        public void CartVariant_ExistsAsync(int piID, object userState) {
            if ((this.CartVariant_ExistsOperationCompleted == null)) {
                this.CartVariant_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCartVariant_ExistsOperationCompleted);
            }
            this.InvokeAsync("CartVariant_Exists", new object[] {
                        piID}, this.CartVariant_ExistsOperationCompleted, userState);
        }
        
        private void OnCartVariant_ExistsOperationCompleted(object arg) {
            if ((this.CartVariant_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CartVariant_ExistsCompleted(this, new CartVariant_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CartVariant_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CartVariantTrans CartVariant_GetByKey(int piID) {
            object[] results = this.Invoke("CartVariant_GetByKey", new object[] {
                        piID});
            return ((CartVariantTrans)(results[0]));
        }
        
        public void CartVariant_GetByKeyAsync(int piID) {
            this.CartVariant_GetByKeyAsync(piID, null);
        }
        
        public void CartVariant_GetByKeyAsync(int piID, object userState) {
            if ((this.CartVariant_GetByKeyOperationCompleted == null)) {
                this.CartVariant_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCartVariant_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("CartVariant_GetByKey", new object[] {
                        piID}, this.CartVariant_GetByKeyOperationCompleted, userState);
        }
        
        private void OnCartVariant_GetByKeyOperationCompleted(object arg) {
            if ((this.CartVariant_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CartVariant_GetByKeyCompleted(this, new CartVariant_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CartVariant_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CartVariant_Save(CartVariantTrans poCartVariantTrans) {
            object[] results = this.Invoke("CartVariant_Save", new object[] {
                        poCartVariantTrans});
            return ((bool)(results[0]));
        }
        
        public void CartVariant_SaveAsync(CartVariantTrans poCartVariantTrans) {
            this.CartVariant_SaveAsync(poCartVariantTrans, null);
        }
        
        public void CartVariant_SaveAsync(CartVariantTrans poCartVariantTrans, object userState) {
            if ((this.CartVariant_SaveOperationCompleted == null)) {
                this.CartVariant_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCartVariant_SaveOperationCompleted);
            }
            this.InvokeAsync("CartVariant_Save", new object[] {
                        poCartVariantTrans}, this.CartVariant_SaveOperationCompleted, userState);
        }
        
        private void OnCartVariant_SaveOperationCompleted(object arg) {
            if ((this.CartVariant_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CartVariant_SaveCompleted(this, new CartVariant_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CartVariant_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CartVariantTrans CartVariant_SaveAndGet(CartVariantTrans poCartVariantTrans) {
            object[] results = this.Invoke("CartVariant_SaveAndGet", new object[] {
                        poCartVariantTrans});
            return ((CartVariantTrans)(results[0]));
        }
        
        public void CartVariant_SaveAndGetAsync(CartVariantTrans poCartVariantTrans) {
            this.CartVariant_SaveAndGetAsync(poCartVariantTrans, null);
        }
        
        public void CartVariant_SaveAndGetAsync(CartVariantTrans poCartVariantTrans, object userState) {
            if ((this.CartVariant_SaveAndGetOperationCompleted == null)) {
                this.CartVariant_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCartVariant_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("CartVariant_SaveAndGet", new object[] {
                        poCartVariantTrans}, this.CartVariant_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnCartVariant_SaveAndGetOperationCompleted(object arg) {
            if ((this.CartVariant_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CartVariant_SaveAndGetCompleted(this, new CartVariant_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CartVariant_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CartVariant_Validate(CartVariantTrans poCartVariantTrans) {
            object[] results = this.Invoke("CartVariant_Validate", new object[] {
                        poCartVariantTrans});
            return ((string)(results[0]));
        }
        
        public void CartVariant_ValidateAsync(CartVariantTrans poCartVariantTrans) {
            this.CartVariant_ValidateAsync(poCartVariantTrans, null);
        }
        
        public void CartVariant_ValidateAsync(CartVariantTrans poCartVariantTrans, object userState) {
            if ((this.CartVariant_ValidateOperationCompleted == null)) {
                this.CartVariant_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCartVariant_ValidateOperationCompleted);
            }
            this.InvokeAsync("CartVariant_Validate", new object[] {
                        poCartVariantTrans}, this.CartVariant_ValidateOperationCompleted, userState);
        }
        
        private void OnCartVariant_ValidateOperationCompleted(object arg) {
            if ((this.CartVariant_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CartVariant_ValidateCompleted(this, new CartVariant_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CategoryTrans Category_Clone(int picatID) {
            object[] results = this.Invoke("Category_Clone", new object[] {
                        picatID});
            return ((CategoryTrans)(results[0]));
        }
        
        public void Category_CloneAsync(int picatID) {
            this.Category_CloneAsync(picatID, null);
        }
        
        public void Category_CloneAsync(int picatID, object userState) {
            if ((this.Category_CloneOperationCompleted == null)) {
                this.Category_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_CloneOperationCompleted);
            }
            this.InvokeAsync("Category_Clone", new object[] {
                        picatID}, this.Category_CloneOperationCompleted, userState);
        }
        
        private void OnCategory_CloneOperationCompleted(object arg) {
            if ((this.Category_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_CloneCompleted(this, new Category_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Category_Delete(int picatID) {
            object[] results = this.Invoke("Category_Delete", new object[] {
                        picatID});
            return ((bool)(results[0]));
        }
        
        public void Category_DeleteAsync(int picatID) {
            this.Category_DeleteAsync(picatID, null);
        }
        
        public void Category_DeleteAsync(int picatID, object userState) {
            if ((this.Category_DeleteOperationCompleted == null)) {
                this.Category_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_DeleteOperationCompleted);
            }
            this.InvokeAsync("Category_Delete", new object[] {
                        picatID}, this.Category_DeleteOperationCompleted, userState);
        }
        
        private void OnCategory_DeleteOperationCompleted(object arg) {
            if ((this.Category_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_DeleteCompleted(this, new Category_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Category_Exists(int picatID) {
            object[] results = this.Invoke("Category_Exists", new object[] {
                        picatID});
            return ((bool)(results[0]));
        }
        
        public void Category_ExistsAsync(int picatID) {
            this.Category_ExistsAsync(picatID, null);
        }
        
        public void Category_ExistsAsync(int picatID, object userState) {
            if ((this.Category_ExistsOperationCompleted == null)) {
                this.Category_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_ExistsOperationCompleted);
            }
            this.InvokeAsync("Category_Exists", new object[] {
                        picatID}, this.Category_ExistsOperationCompleted, userState);
        }
        
        private void OnCategory_ExistsOperationCompleted(object arg) {
            if ((this.Category_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_ExistsCompleted(this, new Category_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CategoryTrans Category_GetByKey(int picatID) {
            object[] results = this.Invoke("Category_GetByKey", new object[] {
                        picatID});
            return ((CategoryTrans)(results[0]));
        }
        
        public void Category_GetByKeyAsync(int picatID) {
            this.Category_GetByKeyAsync(picatID, null);
        }
        
        public void Category_GetByKeyAsync(int picatID, object userState) {
            if ((this.Category_GetByKeyOperationCompleted == null)) {
                this.Category_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("Category_GetByKey", new object[] {
                        picatID}, this.Category_GetByKeyOperationCompleted, userState);
        }
        
        private void OnCategory_GetByKeyOperationCompleted(object arg) {
            if ((this.Category_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_GetByKeyCompleted(this, new Category_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Category_Save(CategoryTrans poCategoryTrans) {
            object[] results = this.Invoke("Category_Save", new object[] {
                        poCategoryTrans});
            return ((bool)(results[0]));
        }
        
        public void Category_SaveAsync(CategoryTrans poCategoryTrans) {
            this.Category_SaveAsync(poCategoryTrans, null);
        }
        
        public void Category_SaveAsync(CategoryTrans poCategoryTrans, object userState) {
            if ((this.Category_SaveOperationCompleted == null)) {
                this.Category_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_SaveOperationCompleted);
            }
            this.InvokeAsync("Category_Save", new object[] {
                        poCategoryTrans}, this.Category_SaveOperationCompleted, userState);
        }
        
        private void OnCategory_SaveOperationCompleted(object arg) {
            if ((this.Category_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_SaveCompleted(this, new Category_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CategoryTrans Category_SaveAndGet(CategoryTrans poCategoryTrans) {
            object[] results = this.Invoke("Category_SaveAndGet", new object[] {
                        poCategoryTrans});
            return ((CategoryTrans)(results[0]));
        }
        
        public void Category_SaveAndGetAsync(CategoryTrans poCategoryTrans) {
            this.Category_SaveAndGetAsync(poCategoryTrans, null);
        }
        
        public void Category_SaveAndGetAsync(CategoryTrans poCategoryTrans, object userState) {
            if ((this.Category_SaveAndGetOperationCompleted == null)) {
                this.Category_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("Category_SaveAndGet", new object[] {
                        poCategoryTrans}, this.Category_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnCategory_SaveAndGetOperationCompleted(object arg) {
            if ((this.Category_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_SaveAndGetCompleted(this, new Category_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Category_Validate(CategoryTrans poCategoryTrans) {
            object[] results = this.Invoke("Category_Validate", new object[] {
                        poCategoryTrans});
            return ((string)(results[0]));
        }
        
        public void Category_ValidateAsync(CategoryTrans poCategoryTrans) {
            this.Category_ValidateAsync(poCategoryTrans, null);
        }
        
        public void Category_ValidateAsync(CategoryTrans poCategoryTrans, object userState) {
            if ((this.Category_ValidateOperationCompleted == null)) {
                this.Category_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_ValidateOperationCompleted);
            }
            this.InvokeAsync("Category_Validate", new object[] {
                        poCategoryTrans}, this.Category_ValidateOperationCompleted, userState);
        }
        
        private void OnCategory_ValidateOperationCompleted(object arg) {
            if ((this.Category_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_ValidateCompleted(this, new Category_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_FillCategoryCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CategoryTrans Category_FillCategoryCollection(CategoryTrans poCategoryTrans) {
            object[] results = this.Invoke("Category_FillCategoryCollection", new object[] {
                        poCategoryTrans});
            return ((CategoryTrans)(results[0]));
        }
        
        public void Category_FillCategoryCollectionAsync(CategoryTrans poCategoryTrans) {
            this.Category_FillCategoryCollectionAsync(poCategoryTrans, null);
        }
        
        public void Category_FillCategoryCollectionAsync(CategoryTrans poCategoryTrans, object userState) {
            if ((this.Category_FillCategoryCollectionOperationCompleted == null)) {
                this.Category_FillCategoryCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_FillCategoryCollectionOperationCompleted);
            }
            this.InvokeAsync("Category_FillCategoryCollection", new object[] {
                        poCategoryTrans}, this.Category_FillCategoryCollectionOperationCompleted, userState);
        }
        
        private void OnCategory_FillCategoryCollectionOperationCompleted(object arg) {
            if ((this.Category_FillCategoryCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_FillCategoryCollectionCompleted(this, new Category_FillCategoryCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Category_FillProductCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CategoryTrans Category_FillProductCollection(CategoryTrans poCategoryTrans) {
            object[] results = this.Invoke("Category_FillProductCollection", new object[] {
                        poCategoryTrans});
            return ((CategoryTrans)(results[0]));
        }
        
        public void Category_FillProductCollectionAsync(CategoryTrans poCategoryTrans) {
            this.Category_FillProductCollectionAsync(poCategoryTrans, null);
        }
        
        public void Category_FillProductCollectionAsync(CategoryTrans poCategoryTrans, object userState) {
            if ((this.Category_FillProductCollectionOperationCompleted == null)) {
                this.Category_FillProductCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCategory_FillProductCollectionOperationCompleted);
            }
            this.InvokeAsync("Category_FillProductCollection", new object[] {
                        poCategoryTrans}, this.Category_FillProductCollectionOperationCompleted, userState);
        }
        
        private void OnCategory_FillProductCollectionOperationCompleted(object arg) {
            if ((this.Category_FillProductCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Category_FillProductCollectionCompleted(this, new Category_FillProductCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Country_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CountryTrans Country_Clone(int picountryID) {
            object[] results = this.Invoke("Country_Clone", new object[] {
                        picountryID});
            return ((CountryTrans)(results[0]));
        }
        
        public void Country_CloneAsync(int picountryID) {
            this.Country_CloneAsync(picountryID, null);
        }
        
        public void Country_CloneAsync(int picountryID, object userState) {
            if ((this.Country_CloneOperationCompleted == null)) {
                this.Country_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountry_CloneOperationCompleted);
            }
            this.InvokeAsync("Country_Clone", new object[] {
                        picountryID}, this.Country_CloneOperationCompleted, userState);
        }
        
        private void OnCountry_CloneOperationCompleted(object arg) {
            if ((this.Country_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Country_CloneCompleted(this, new Country_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Country_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Country_Delete(int picountryID) {
            object[] results = this.Invoke("Country_Delete", new object[] {
                        picountryID});
            return ((bool)(results[0]));
        }
        
        public void Country_DeleteAsync(int picountryID) {
            this.Country_DeleteAsync(picountryID, null);
        }
        
        public void Country_DeleteAsync(int picountryID, object userState) {
            if ((this.Country_DeleteOperationCompleted == null)) {
                this.Country_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountry_DeleteOperationCompleted);
            }
            this.InvokeAsync("Country_Delete", new object[] {
                        picountryID}, this.Country_DeleteOperationCompleted, userState);
        }
        
        private void OnCountry_DeleteOperationCompleted(object arg) {
            if ((this.Country_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Country_DeleteCompleted(this, new Country_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Country_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Country_Exists(int picountryID) {
            object[] results = this.Invoke("Country_Exists", new object[] {
                        picountryID});
            return ((bool)(results[0]));
        }
        
        public void Country_ExistsAsync(int picountryID) {
            this.Country_ExistsAsync(picountryID, null);
        }
        
        public void Country_ExistsAsync(int picountryID, object userState) {
            if ((this.Country_ExistsOperationCompleted == null)) {
                this.Country_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountry_ExistsOperationCompleted);
            }
            this.InvokeAsync("Country_Exists", new object[] {
                        picountryID}, this.Country_ExistsOperationCompleted, userState);
        }
    }
}
