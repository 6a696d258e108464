namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void GiftCertificate_SaveAndGetAsync(GiftCertificateTrans poGiftCertificateTrans, object userState) {
            if ((this.GiftCertificate_SaveAndGetOperationCompleted == null)) {
                this.GiftCertificate_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("GiftCertificate_SaveAndGet", new object[] {
                        poGiftCertificateTrans}, this.GiftCertificate_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnGiftCertificate_SaveAndGetOperationCompleted(object arg) {
            if ((this.GiftCertificate_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificate_SaveAndGetCompleted(this, new GiftCertificate_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GiftCertificate_Validate(GiftCertificateTrans poGiftCertificateTrans) {
            object[] results = this.Invoke("GiftCertificate_Validate", new object[] {
                        poGiftCertificateTrans});
            return ((string)(results[0]));
        }
        
        public void GiftCertificate_ValidateAsync(GiftCertificateTrans poGiftCertificateTrans) {
            this.GiftCertificate_ValidateAsync(poGiftCertificateTrans, null);
        }
        
        public void GiftCertificate_ValidateAsync(GiftCertificateTrans poGiftCertificateTrans, object userState) {
            if ((this.GiftCertificate_ValidateOperationCompleted == null)) {
                this.GiftCertificate_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_ValidateOperationCompleted);
            }
            this.InvokeAsync("GiftCertificate_Validate", new object[] {
                        poGiftCertificateTrans}, this.GiftCertificate_ValidateOperationCompleted, userState);
        }
        
        private void OnGiftCertificate_ValidateOperationCompleted(object arg) {
            if ((this.GiftCertificate_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificate_ValidateCompleted(this, new GiftCertificate_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_FillGiftCertificateTransactionHistoryC" +
            "ollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTrans GiftCertificate_FillGiftCertificateTransactionHistoryCollection(GiftCertificateTrans poGiftCertificateTrans) {
            object[] results = this.Invoke("GiftCertificate_FillGiftCertificateTransactionHistoryCollection", new object[] {
                        poGiftCertificateTrans});
            return ((GiftCertificateTrans)(results[0]));
        }
        
        public void GiftCertificate_FillGiftCertificateTransactionHistoryCollectionAsync(GiftCertificateTrans poGiftCertificateTrans) {
            this.GiftCertificate_FillGiftCertificateTransactionHistoryCollectionAsync(poGiftCertificateTrans, null);
        }
        
        public void GiftCertificate_FillGiftCertificateTransactionHistoryCollectionAsync(GiftCertificateTrans poGiftCertificateTrans, object userState) {
            if ((this.GiftCertificate_FillGiftCertificateTransactionHistoryCollectionOperationCompleted == null)) {
                this.GiftCertificate_FillGiftCertificateTransactionHistoryCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_FillGiftCertificateTransactionHistoryCollectionOperationCompleted);
            }
            this.InvokeAsync("GiftCertificate_FillGiftCertificateTransactionHistoryCollection", new object[] {
                        poGiftCertificateTrans}, this.GiftCertificate_FillGiftCertificateTransactionHistoryCollectionOperationCompleted, userState);
        }
        
        private void OnGiftCertificate_FillGiftCertificateTransactionHistoryCollectionOperationCompleted(object arg) {
            if ((this.GiftCertificate_FillGiftCertificateTransactionHistoryCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificate_FillGiftCertificateTransactionHistoryCollectionCompleted(this, new GiftCertificate_FillGiftCertificateTransactionHistoryCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateBatch_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateBatchTrans GiftCertificateBatch_Clone(int piGiftCertificateBatchID) {
            object[] results = this.Invoke("GiftCertificateBatch_Clone", new object[] {
                        piGiftCertificateBatchID});
            return ((GiftCertificateBatchTrans)(results[0]));
        }
        
        public void GiftCertificateBatch_CloneAsync(int piGiftCertificateBatchID) {
            this.GiftCertificateBatch_CloneAsync(piGiftCertificateBatchID, null);
        }
        
        public void GiftCertificateBatch_CloneAsync(int piGiftCertificateBatchID, object userState) {
            if ((this.GiftCertificateBatch_CloneOperationCompleted == null)) {
                this.GiftCertificateBatch_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateBatch_CloneOperationCompleted);
            }
            this.InvokeAsync("GiftCertificateBatch_Clone", new object[] {
                        piGiftCertificateBatchID}, this.GiftCertificateBatch_CloneOperationCompleted, userState);
        }
        
        private void OnGiftCertificateBatch_CloneOperationCompleted(object arg) {
            if ((this.GiftCertificateBatch_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateBatch_CloneCompleted(this, new GiftCertificateBatch_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AttributeGroup_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string AttributeGroup_Validate(AttributeGroupTrans poAttributeGroupTrans) {
            object[] results = this.Invoke("AttributeGroup_Validate", new object[] {
                        poAttributeGroupTrans});
            return ((string)(results[0]));
        }
        
        public void AttributeGroup_ValidateAsync(AttributeGroupTrans poAttributeGroupTrans) {
            this.AttributeGroup_ValidateAsync(poAttributeGroupTrans, null);
        }
        
        public void AttributeGroup_ValidateAsync(AttributeGroupTrans poAttributeGroupTrans, object userState) {
            if ((this.AttributeGroup_ValidateOperationCompleted == null)) {
                this.AttributeGroup_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttributeGroup_ValidateOperationCompleted);
            }
            this.InvokeAsync("AttributeGroup_Validate", new object[] {
                        poAttributeGroupTrans}, this.AttributeGroup_ValidateOperationCompleted, userState);
        }
        
        private void OnAttributeGroup_ValidateOperationCompleted(object arg) {
            if ((this.AttributeGroup_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttributeGroup_ValidateCompleted(this, new AttributeGroup_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AttributeGroup_FillAttributeCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AttributeGroupTrans AttributeGroup_FillAttributeCollection(AttributeGroupTrans poAttributeGroupTrans) {
            object[] results = this.Invoke("AttributeGroup_FillAttributeCollection", new object[] {
                        poAttributeGroupTrans});
            return ((AttributeGroupTrans)(results[0]));
        }
        
        public void AttributeGroup_FillAttributeCollectionAsync(AttributeGroupTrans poAttributeGroupTrans) {
            this.AttributeGroup_FillAttributeCollectionAsync(poAttributeGroupTrans, null);
        }
        
        public void AttributeGroup_FillAttributeCollectionAsync(AttributeGroupTrans poAttributeGroupTrans, object userState) {
            if ((this.AttributeGroup_FillAttributeCollectionOperationCompleted == null)) {
                this.AttributeGroup_FillAttributeCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttributeGroup_FillAttributeCollectionOperationCompleted);
            }
            this.InvokeAsync("AttributeGroup_FillAttributeCollection", new object[] {
                        poAttributeGroupTrans}, this.AttributeGroup_FillAttributeCollectionOperationCompleted, userState);
        }
        
        private void OnAttributeGroup_FillAttributeCollectionOperationCompleted(object arg) {
            if ((this.AttributeGroup_FillAttributeCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttributeGroup_FillAttributeCollectionCompleted(this, new AttributeGroup_FillAttributeCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CartTrans Cart_Clone(int piID) {
            object[] results = this.Invoke("Cart_Clone", new object[] {
                        piID});
            return ((CartTrans)(results[0]));
        }
        
        public void Cart_CloneAsync(int piID) {
            this.Cart_CloneAsync(piID, null);
        }
        
        public void Cart_CloneAsync(int piID, object userState) {
            if ((this.Cart_CloneOperationCompleted == null)) {
                this.Cart_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_CloneOperationCompleted);
            }
            this.InvokeAsync("Cart_Clone", new object[] {
                        piID}, this.Cart_CloneOperationCompleted, userState);
        }
        
        private void OnCart_CloneOperationCompleted(object arg) {
            if ((this.Cart_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cart_CloneCompleted(this, new Cart_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Cart_Delete(int piID) {
            object[] results = this.Invoke("Cart_Delete", new object[] {
                        piID});
            return ((bool)(results[0]));
        }
        
        public void Cart_DeleteAsync(int piID) {
            this.Cart_DeleteAsync(piID, null);
        }
        
        public void Cart_DeleteAsync(int piID, object userState) {
            if ((this.Cart_DeleteOperationCompleted == null)) {
                this.Cart_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_DeleteOperationCompleted);
            }
            this.InvokeAsync("Cart_Delete", new object[] {
                        piID}, this.Cart_DeleteOperationCompleted, userState);
        }
        
        private void OnCart_DeleteOperationCompleted(object arg) {
            if ((this.Cart_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cart_DeleteCompleted(this, new Cart_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Cart_Exists(int piID) {
            object[] results = this.Invoke("Cart_Exists", new object[] {
                        piID});
            return ((bool)(results[0]));
        }
        
        public void Cart_ExistsAsync(int piID) {
            this.Cart_ExistsAsync(piID, null);
        }
        
        public void Cart_ExistsAsync(int piID, object userState) {
            if ((this.Cart_ExistsOperationCompleted == null)) {
                this.Cart_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_ExistsOperationCompleted);
            }
            this.InvokeAsync("Cart_Exists", new object[] {
                        piID}, this.Cart_ExistsOperationCompleted, userState);
        }
        
        private void OnCart_ExistsOperationCompleted(object arg) {
            if ((this.Cart_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cart_ExistsCompleted(this, new Cart_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CartTrans Cart_GetByKey(int piID) {
            object[] results = this.Invoke("Cart_GetByKey", new object[] {
                        piID});
            return ((CartTrans)(results[0]));
        }
        
        public void Cart_GetByKeyAsync(int piID) {
            this.Cart_GetByKeyAsync(piID, null);
        }
        
        public void Cart_GetByKeyAsync(int piID, object userState) {
            if ((this.Cart_GetByKeyOperationCompleted == null)) {
                this.Cart_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("Cart_GetByKey", new object[] {
                        piID}, this.Cart_GetByKeyOperationCompleted, userState);
        }
        
        private void OnCart_GetByKeyOperationCompleted(object arg) {
            if ((this.Cart_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cart_GetByKeyCompleted(this, new Cart_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Cart_Save(CartTrans poCartTrans) {
            object[] results = this.Invoke("Cart_Save", new object[] {
                        poCartTrans});
            return ((bool)(results[0]));
        }
        
        public void Cart_SaveAsync(CartTrans poCartTrans) {
            this.Cart_SaveAsync(poCartTrans, null);
        }
        
        public void Cart_SaveAsync(CartTrans poCartTrans, object userState) {
            if ((this.Cart_SaveOperationCompleted == null)) {
                this.Cart_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_SaveOperationCompleted);
            }
            this.InvokeAsync("Cart_Save", new object[] {
                        poCartTrans}, this.Cart_SaveOperationCompleted, userState);
        }
        
        private void OnCart_SaveOperationCompleted(object arg) {
            if ((this.Cart_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cart_SaveCompleted(this, new Cart_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CartTrans Cart_SaveAndGet(CartTrans poCartTrans) {
            object[] results = this.Invoke("Cart_SaveAndGet", new object[] {
                        poCartTrans});
            return ((CartTrans)(results[0]));
        }
        
        public void Cart_SaveAndGetAsync(CartTrans poCartTrans) {
            this.Cart_SaveAndGetAsync(poCartTrans, null);
        }
        
        public void Cart_SaveAndGetAsync(CartTrans poCartTrans, object userState) {
            if ((this.Cart_SaveAndGetOperationCompleted == null)) {
                this.Cart_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("Cart_SaveAndGet", new object[] {
                        poCartTrans}, this.Cart_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnCart_SaveAndGetOperationCompleted(object arg) {
            if ((this.Cart_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cart_SaveAndGetCompleted(this, new Cart_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string Cart_Validate(CartTrans poCartTrans) {
            object[] results = this.Invoke("Cart_Validate", new object[] {
                        poCartTrans});
            return ((string)(results[0]));
        }
        
        public void Cart_ValidateAsync(CartTrans poCartTrans) {
            this.Cart_ValidateAsync(poCartTrans, null);
        }
        
        public void Cart_ValidateAsync(CartTrans poCartTrans, object userState) {
            if ((this.Cart_ValidateOperationCompleted == null)) {
                this.Cart_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_ValidateOperationCompleted);
            }
            this.InvokeAsync("Cart_Validate", new object[] {
                        poCartTrans}, this.Cart_ValidateOperationCompleted, userState);
        }
        
        private void OnCart_ValidateOperationCompleted(object arg) {
            if ((this.Cart_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cart_ValidateCompleted(this, new Cart_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_FillCartVariantCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public CartTrans Cart_FillCartVariantCollection(CartTrans poCartTrans) {
            object[] results = this.Invoke("Cart_FillCartVariantCollection", new object[] {
                        poCartTrans});
            return ((CartTrans)(results[0]));
        }
        
        public void Cart_FillCartVariantCollectionAsync(CartTrans poCartTrans) {
            this.Cart_FillCartVariantCollectionAsync(poCartTrans, null);
        }
        
        public void Cart_FillCartVariantCollectionAsync(CartTrans poCartTrans, object userState) {
            if ((this.Cart_FillCartVariantCollectionOperationCompleted == null)) {
                this.Cart_FillCartVariantCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_FillCartVariantCollectionOperationCompleted);
            }
            this.InvokeAsync("Cart_FillCartVariantCollection", new object[] {
                        poCartTrans}, this.Cart_FillCartVariantCollectionOperationCompleted, userState);
        }
        
        private void OnCart_FillCartVariantCollectionOperationCompleted(object arg) {
            if ((this.Cart_FillCartVariantCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cart_FillCartVariantCollectionCompleted(this, new Cart_FillCartVariantCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_FillCartChildCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CartTrans Cart_FillCartChildCollection(CartTrans poCartTrans) {
            object[] results = this.Invoke("Cart_FillCartChildCollection", new object[] {
                        poCartTrans});
            return ((CartTrans)(results[0]));
        }
        
        public void Cart_FillCartChildCollectionAsync(CartTrans poCartTrans) {
            this.Cart_FillCartChildCollectionAsync(poCartTrans, null);
        }
        
        public void Cart_FillCartChildCollectionAsync(CartTrans poCartTrans, object userState) {
            if ((this.Cart_FillCartChildCollectionOperationCompleted == null)) {
                this.Cart_FillCartChildCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_FillCartChildCollectionOperationCompleted);
            }
            this.InvokeAsync("Cart_FillCartChildCollection", new object[] {
                        poCartTrans}, this.Cart_FillCartChildCollectionOperationCompleted, userState);
        }
        
        private void OnCart_FillCartChildCollectionOperationCompleted(object arg) {
            if ((this.Cart_FillCartChildCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Cart_FillCartChildCollectionCompleted(this, new Cart_FillCartChildCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CreditCard_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreditCardTrans CreditCard_Clone(int picardID) {
            object[] results = this.Invoke("CreditCard_Clone", new object[] {
                        picardID});
            return ((CreditCardTrans)(results[0]));
        }
        
        public void CreditCard_CloneAsync(int picardID) {
            this.CreditCard_CloneAsync(picardID, null);
        }
        
        public void CreditCard_CloneAsync(int picardID, object userState) {
            if ((this.CreditCard_CloneOperationCompleted == null)) {
                this.CreditCard_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreditCard_CloneOperationCompleted);
            }
            this.InvokeAsync("CreditCard_Clone", new object[] {
                        picardID}, this.CreditCard_CloneOperationCompleted, userState);
        }
    }
}
