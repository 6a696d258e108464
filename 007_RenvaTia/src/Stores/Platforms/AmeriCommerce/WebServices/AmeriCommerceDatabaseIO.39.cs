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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/VariantInventory_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VariantInventoryTrans VariantInventory_Clone(int piVariantInventoryID) {
            object[] results = this.Invoke("VariantInventory_Clone", new object[] {
                        piVariantInventoryID});
            return ((VariantInventoryTrans)(results[0]));
        }
        
        public void VariantInventory_CloneAsync(int piVariantInventoryID) {
            this.VariantInventory_CloneAsync(piVariantInventoryID, null);
        }
        
        public void VariantInventory_CloneAsync(int piVariantInventoryID, object userState) {
            if ((this.VariantInventory_CloneOperationCompleted == null)) {
                this.VariantInventory_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVariantInventory_CloneOperationCompleted);
            }
            this.InvokeAsync("VariantInventory_Clone", new object[] {
                        piVariantInventoryID}, this.VariantInventory_CloneOperationCompleted, userState);
        }
        
        private void OnVariantInventory_CloneOperationCompleted(object arg) {
            if ((this.VariantInventory_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VariantInventory_CloneCompleted(this, new VariantInventory_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/VariantInventory_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VariantInventory_Delete(int piVariantInventoryID) {
            object[] results = this.Invoke("VariantInventory_Delete", new object[] {
                        piVariantInventoryID});
            return ((bool)(results[0]));
        }
        
        public void VariantInventory_DeleteAsync(int piVariantInventoryID) {
            this.VariantInventory_DeleteAsync(piVariantInventoryID, null);
        }
        
        public void VariantInventory_DeleteAsync(int piVariantInventoryID, object userState) {
            if ((this.VariantInventory_DeleteOperationCompleted == null)) {
                this.VariantInventory_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVariantInventory_DeleteOperationCompleted);
            }
            this.InvokeAsync("VariantInventory_Delete", new object[] {
                        piVariantInventoryID}, this.VariantInventory_DeleteOperationCompleted, userState);
        }
        
        private void OnVariantInventory_DeleteOperationCompleted(object arg) {
            if ((this.VariantInventory_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VariantInventory_DeleteCompleted(this, new VariantInventory_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/VariantInventory_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VariantInventory_Exists(int piVariantInventoryID) {
            object[] results = this.Invoke("VariantInventory_Exists", new object[] {
                        piVariantInventoryID});
            return ((bool)(results[0]));
        }
        
        public void VariantInventory_ExistsAsync(int piVariantInventoryID) {
            this.VariantInventory_ExistsAsync(piVariantInventoryID, null);
        }
        
        public void VariantInventory_ExistsAsync(int piVariantInventoryID, object userState) {
            if ((this.VariantInventory_ExistsOperationCompleted == null)) {
                this.VariantInventory_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVariantInventory_ExistsOperationCompleted);
            }
            this.InvokeAsync("VariantInventory_Exists", new object[] {
                        piVariantInventoryID}, this.VariantInventory_ExistsOperationCompleted, userState);
        }
        
        private void OnVariantInventory_ExistsOperationCompleted(object arg) {
            if ((this.VariantInventory_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VariantInventory_ExistsCompleted(this, new VariantInventory_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/VariantInventory_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VariantInventoryTrans VariantInventory_GetByKey(int piVariantInventoryID) {
            object[] results = this.Invoke("VariantInventory_GetByKey", new object[] {
                        piVariantInventoryID});
            return ((VariantInventoryTrans)(results[0]));
        }
        
        public void VariantInventory_GetByKeyAsync(int piVariantInventoryID) {
            this.VariantInventory_GetByKeyAsync(piVariantInventoryID, null);
        }
        
        public void VariantInventory_GetByKeyAsync(int piVariantInventoryID, object userState) {
            if ((this.VariantInventory_GetByKeyOperationCompleted == null)) {
                this.VariantInventory_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVariantInventory_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("VariantInventory_GetByKey", new object[] {
                        piVariantInventoryID}, this.VariantInventory_GetByKeyOperationCompleted, userState);
        }
        
        private void OnVariantInventory_GetByKeyOperationCompleted(object arg) {
            if ((this.VariantInventory_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VariantInventory_GetByKeyCompleted(this, new VariantInventory_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/VariantInventory_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VariantInventory_Save(VariantInventoryTrans poVariantInventoryTrans) {
            object[] results = this.Invoke("VariantInventory_Save", new object[] {
                        poVariantInventoryTrans});
            return ((bool)(results[0]));
        }
        
        public void VariantInventory_SaveAsync(VariantInventoryTrans poVariantInventoryTrans) {
            this.VariantInventory_SaveAsync(poVariantInventoryTrans, null);
        }
        
        public void VariantInventory_SaveAsync(VariantInventoryTrans poVariantInventoryTrans, object userState) {
            if ((this.VariantInventory_SaveOperationCompleted == null)) {
                this.VariantInventory_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVariantInventory_SaveOperationCompleted);
            }
            this.InvokeAsync("VariantInventory_Save", new object[] {
                        poVariantInventoryTrans}, this.VariantInventory_SaveOperationCompleted, userState);
        }
        
        private void OnVariantInventory_SaveOperationCompleted(object arg) {
            if ((this.VariantInventory_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VariantInventory_SaveCompleted(this, new VariantInventory_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/VariantInventory_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VariantInventoryTrans VariantInventory_SaveAndGet(VariantInventoryTrans poVariantInventoryTrans) {
            object[] results = this.Invoke("VariantInventory_SaveAndGet", new object[] {
                        poVariantInventoryTrans});
            return ((VariantInventoryTrans)(results[0]));
        }
        
        public void VariantInventory_SaveAndGetAsync(VariantInventoryTrans poVariantInventoryTrans) {
            this.VariantInventory_SaveAndGetAsync(poVariantInventoryTrans, null);
        }
        
        public void VariantInventory_SaveAndGetAsync(VariantInventoryTrans poVariantInventoryTrans, object userState) {
            if ((this.VariantInventory_SaveAndGetOperationCompleted == null)) {
                this.VariantInventory_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVariantInventory_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("VariantInventory_SaveAndGet", new object[] {
                        poVariantInventoryTrans}, this.VariantInventory_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnVariantInventory_SaveAndGetOperationCompleted(object arg) {
            if ((this.VariantInventory_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VariantInventory_SaveAndGetCompleted(this, new VariantInventory_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/VariantInventory_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VariantInventory_Validate(VariantInventoryTrans poVariantInventoryTrans) {
            object[] results = this.Invoke("VariantInventory_Validate", new object[] {
                        poVariantInventoryTrans});
            return ((string)(results[0]));
        }
        
        public void VariantInventory_ValidateAsync(VariantInventoryTrans poVariantInventoryTrans) {
            this.VariantInventory_ValidateAsync(poVariantInventoryTrans, null);
        }
        
        public void VariantInventory_ValidateAsync(VariantInventoryTrans poVariantInventoryTrans, object userState) {
            if ((this.VariantInventory_ValidateOperationCompleted == null)) {
                this.VariantInventory_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVariantInventory_ValidateOperationCompleted);
            }
            this.InvokeAsync("VariantInventory_Validate", new object[] {
                        poVariantInventoryTrans}, this.VariantInventory_ValidateOperationCompleted, userState);
        }
        
        private void OnVariantInventory_ValidateOperationCompleted(object arg) {
            if ((this.VariantInventory_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VariantInventory_ValidateCompleted(this, new VariantInventory_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/VariantInventory_FillProductPricingCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VariantInventoryTrans VariantInventory_FillProductPricingCollection(VariantInventoryTrans poVariantInventoryTrans) {
            object[] results = this.Invoke("VariantInventory_FillProductPricingCollection", new object[] {
                        poVariantInventoryTrans});
            return ((VariantInventoryTrans)(results[0]));
        }
        
        public void VariantInventory_FillProductPricingCollectionAsync(VariantInventoryTrans poVariantInventoryTrans) {
            this.VariantInventory_FillProductPricingCollectionAsync(poVariantInventoryTrans, null);
        }
        
        public void VariantInventory_FillProductPricingCollectionAsync(VariantInventoryTrans poVariantInventoryTrans, object userState) {
            if ((this.VariantInventory_FillProductPricingCollectionOperationCompleted == null)) {
                this.VariantInventory_FillProductPricingCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVariantInventory_FillProductPricingCollectionOperationCompleted);
            }
            this.InvokeAsync("VariantInventory_FillProductPricingCollection", new object[] {
                        poVariantInventoryTrans}, this.VariantInventory_FillProductPricingCollectionOperationCompleted, userState);
        }
        
        private void OnVariantInventory_FillProductPricingCollectionOperationCompleted(object arg) {
            if ((this.VariantInventory_FillProductPricingCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VariantInventory_FillProductPricingCollectionCompleted(this, new VariantInventory_FillProductPricingCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/VariantInventory_FillProductVariantCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VariantInventoryTrans VariantInventory_FillProductVariantCollection(VariantInventoryTrans poVariantInventoryTrans) {
            object[] results = this.Invoke("VariantInventory_FillProductVariantCollection", new object[] {
                        poVariantInventoryTrans});
            return ((VariantInventoryTrans)(results[0]));
        }
        
        public void VariantInventory_FillProductVariantCollectionAsync(VariantInventoryTrans poVariantInventoryTrans) {
            this.VariantInventory_FillProductVariantCollectionAsync(poVariantInventoryTrans, null);
        }
        
        public void VariantInventory_FillProductVariantCollectionAsync(VariantInventoryTrans poVariantInventoryTrans, object userState) {
            if ((this.VariantInventory_FillProductVariantCollectionOperationCompleted == null)) {
                this.VariantInventory_FillProductVariantCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVariantInventory_FillProductVariantCollectionOperationCompleted);
            }
            this.InvokeAsync("VariantInventory_FillProductVariantCollection", new object[] {
                        poVariantInventoryTrans}, this.VariantInventory_FillProductVariantCollectionOperationCompleted, userState);
        }
        
        private void OnVariantInventory_FillProductVariantCollectionOperationCompleted(object arg) {
            if ((this.VariantInventory_FillProductVariantCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VariantInventory_FillProductVariantCollectionCompleted(this, new VariantInventory_FillProductVariantCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Warehouses_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WarehousesTrans Warehouses_Clone(int piwarehouseID) {
            object[] results = this.Invoke("Warehouses_Clone", new object[] {
                        piwarehouseID});
            return ((WarehousesTrans)(results[0]));
        }
        
        public void Warehouses_CloneAsync(int piwarehouseID) {
            this.Warehouses_CloneAsync(piwarehouseID, null);
        }
        
        public void Warehouses_CloneAsync(int piwarehouseID, object userState) {
            if ((this.Warehouses_CloneOperationCompleted == null)) {
                this.Warehouses_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWarehouses_CloneOperationCompleted);
            }
            this.InvokeAsync("Warehouses_Clone", new object[] {
                        piwarehouseID}, this.Warehouses_CloneOperationCompleted, userState);
        }
        
        private void OnWarehouses_CloneOperationCompleted(object arg) {
            if ((this.Warehouses_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Warehouses_CloneCompleted(this, new Warehouses_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Warehouses_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Warehouses_Delete(int piwarehouseID) {
            object[] results = this.Invoke("Warehouses_Delete", new object[] {
                        piwarehouseID});
            return ((bool)(results[0]));
        }
        
        public void Warehouses_DeleteAsync(int piwarehouseID) {
            this.Warehouses_DeleteAsync(piwarehouseID, null);
        }
        
        public void Warehouses_DeleteAsync(int piwarehouseID, object userState) {
            if ((this.Warehouses_DeleteOperationCompleted == null)) {
                this.Warehouses_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWarehouses_DeleteOperationCompleted);
            }
            this.InvokeAsync("Warehouses_Delete", new object[] {
                        piwarehouseID}, this.Warehouses_DeleteOperationCompleted, userState);
        }
        
        private void OnWarehouses_DeleteOperationCompleted(object arg) {
            if ((this.Warehouses_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Warehouses_DeleteCompleted(this, new Warehouses_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Warehouses_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Warehouses_Exists(int piwarehouseID) {
            object[] results = this.Invoke("Warehouses_Exists", new object[] {
                        piwarehouseID});
            return ((bool)(results[0]));
        }
        
        public void Warehouses_ExistsAsync(int piwarehouseID) {
            this.Warehouses_ExistsAsync(piwarehouseID, null);
        }
        
        public void Warehouses_ExistsAsync(int piwarehouseID, object userState) {
            if ((this.Warehouses_ExistsOperationCompleted == null)) {
                this.Warehouses_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWarehouses_ExistsOperationCompleted);
            }
            this.InvokeAsync("Warehouses_Exists", new object[] {
                        piwarehouseID}, this.Warehouses_ExistsOperationCompleted, userState);
        }
        
        private void OnWarehouses_ExistsOperationCompleted(object arg) {
            if ((this.Warehouses_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Warehouses_ExistsCompleted(this, new Warehouses_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Warehouses_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WarehousesTrans Warehouses_GetByKey(int piwarehouseID) {
            object[] results = this.Invoke("Warehouses_GetByKey", new object[] {
                        piwarehouseID});
            return ((WarehousesTrans)(results[0]));
        }
        
        public void Warehouses_GetByKeyAsync(int piwarehouseID) {
            this.Warehouses_GetByKeyAsync(piwarehouseID, null);
        }
        
        public void Warehouses_GetByKeyAsync(int piwarehouseID, object userState) {
            if ((this.Warehouses_GetByKeyOperationCompleted == null)) {
                this.Warehouses_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWarehouses_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("Warehouses_GetByKey", new object[] {
                        piwarehouseID}, this.Warehouses_GetByKeyOperationCompleted, userState);
        }
        
        private void OnWarehouses_GetByKeyOperationCompleted(object arg) {
            if ((this.Warehouses_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Warehouses_GetByKeyCompleted(this, new Warehouses_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Warehouses_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Warehouses_Save(WarehousesTrans poWarehousesTrans) {
            object[] results = this.Invoke("Warehouses_Save", new object[] {
                        poWarehousesTrans});
            return ((bool)(results[0]));
        }
        
        public void Warehouses_SaveAsync(WarehousesTrans poWarehousesTrans) {
            this.Warehouses_SaveAsync(poWarehousesTrans, null);
        }
        
        public void Warehouses_SaveAsync(WarehousesTrans poWarehousesTrans, object userState) {
            if ((this.Warehouses_SaveOperationCompleted == null)) {
                this.Warehouses_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWarehouses_SaveOperationCompleted);
            }
            this.InvokeAsync("Warehouses_Save", new object[] {
                        poWarehousesTrans}, this.Warehouses_SaveOperationCompleted, userState);
        }
        
        private void OnWarehouses_SaveOperationCompleted(object arg) {
            if ((this.Warehouses_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Warehouses_SaveCompleted(this, new Warehouses_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Warehouses_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WarehousesTrans Warehouses_SaveAndGet(WarehousesTrans poWarehousesTrans) {
            object[] results = this.Invoke("Warehouses_SaveAndGet", new object[] {
                        poWarehousesTrans});
            return ((WarehousesTrans)(results[0]));
        }
        
        public void Warehouses_SaveAndGetAsync(WarehousesTrans poWarehousesTrans) {
            this.Warehouses_SaveAndGetAsync(poWarehousesTrans, null);
        }
        
        public void Warehouses_SaveAndGetAsync(WarehousesTrans poWarehousesTrans, object userState) {
            if ((this.Warehouses_SaveAndGetOperationCompleted == null)) {
                this.Warehouses_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWarehouses_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("Warehouses_SaveAndGet", new object[] {
                        poWarehousesTrans}, this.Warehouses_SaveAndGetOperationCompleted, userState);
        }
    }
}
