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
        public void TestPricingCollectionAsTransportAsync(int piItemNumber, object userState) {
            if ((this.TestPricingCollectionAsTransportOperationCompleted == null)) {
                this.TestPricingCollectionAsTransportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestPricingCollectionAsTransportOperationCompleted);
            }
            this.InvokeAsync("TestPricingCollectionAsTransport", new object[] {
                        piItemNumber}, this.TestPricingCollectionAsTransportOperationCompleted, userState);
        }

        private void OnTestPricingCollectionAsTransportOperationCompleted(object arg) {
            if ((this.TestPricingCollectionAsTransportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestPricingCollectionAsTransportCompleted(this, new TestPricingCollectionAsTransportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TestPricingCollectionAsTransportReturned", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductPricingTrans[] TestPricingCollectionAsTransportReturned(ProductPricingTrans[] poTransIn) {
            object[] results = this.Invoke("TestPricingCollectionAsTransportReturned", new object[] {
                        poTransIn});
            return ((ProductPricingTrans[])(results[0]));
        }
        
        public void TestPricingCollectionAsTransportReturnedAsync(ProductPricingTrans[] poTransIn) {
            this.TestPricingCollectionAsTransportReturnedAsync(poTransIn, null);
        }
        
        public void TestPricingCollectionAsTransportReturnedAsync(ProductPricingTrans[] poTransIn, object userState) {
            if ((this.TestPricingCollectionAsTransportReturnedOperationCompleted == null)) {
                this.TestPricingCollectionAsTransportReturnedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestPricingCollectionAsTransportReturnedOperationCompleted);
            }
            this.InvokeAsync("TestPricingCollectionAsTransportReturned", new object[] {
                        poTransIn}, this.TestPricingCollectionAsTransportReturnedOperationCompleted, userState);
        }
        
        private void OnTestPricingCollectionAsTransportReturnedOperationCompleted(object arg) {
            if ((this.TestPricingCollectionAsTransportReturnedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestPricingCollectionAsTransportReturnedCompleted(this, new TestPricingCollectionAsTransportReturnedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TestPricingCollectionAsTransportNoReturn", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestPricingCollectionAsTransportNoReturn(ProductPricingTrans[] poTransIn) {
            object[] results = this.Invoke("TestPricingCollectionAsTransportNoReturn", new object[] {
                        poTransIn});
            return ((bool)(results[0]));
        }
        
        public void TestPricingCollectionAsTransportNoReturnAsync(ProductPricingTrans[] poTransIn) {
            this.TestPricingCollectionAsTransportNoReturnAsync(poTransIn, null);
        }
        
        public void TestPricingCollectionAsTransportNoReturnAsync(ProductPricingTrans[] poTransIn, object userState) {
            if ((this.TestPricingCollectionAsTransportNoReturnOperationCompleted == null)) {
                this.TestPricingCollectionAsTransportNoReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestPricingCollectionAsTransportNoReturnOperationCompleted);
            }
            this.InvokeAsync("TestPricingCollectionAsTransportNoReturn", new object[] {
                        poTransIn}, this.TestPricingCollectionAsTransportNoReturnOperationCompleted, userState);
        }
        
        private void OnTestPricingCollectionAsTransportNoReturnOperationCompleted(object arg) {
            if ((this.TestPricingCollectionAsTransportNoReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestPricingCollectionAsTransportNoReturnCompleted(this, new TestPricingCollectionAsTransportNoReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TestDataSetAsTransportReturned", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TestDataSetAsTransportReturned(System.Data.DataSet pdsReturned) {
            object[] results = this.Invoke("TestDataSetAsTransportReturned", new object[] {
                        pdsReturned});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void TestDataSetAsTransportReturnedAsync(System.Data.DataSet pdsReturned) {
            this.TestDataSetAsTransportReturnedAsync(pdsReturned, null);
        }
        
        public void TestDataSetAsTransportReturnedAsync(System.Data.DataSet pdsReturned, object userState) {
            if ((this.TestDataSetAsTransportReturnedOperationCompleted == null)) {
                this.TestDataSetAsTransportReturnedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestDataSetAsTransportReturnedOperationCompleted);
            }
            this.InvokeAsync("TestDataSetAsTransportReturned", new object[] {
                        pdsReturned}, this.TestDataSetAsTransportReturnedOperationCompleted, userState);
        }
        
        private void OnTestDataSetAsTransportReturnedOperationCompleted(object arg) {
            if ((this.TestDataSetAsTransportReturnedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestDataSetAsTransportReturnedCompleted(this, new TestDataSetAsTransportReturnedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TestDataSetAsTransport", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public System.Data.DataSet TestDataSetAsTransport(int piItemNumber) {
            object[] results = this.Invoke("TestDataSetAsTransport", new object[] {
                        piItemNumber});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void TestDataSetAsTransportAsync(int piItemNumber) {
            this.TestDataSetAsTransportAsync(piItemNumber, null);
        }
        
        public void TestDataSetAsTransportAsync(int piItemNumber, object userState) {
            if ((this.TestDataSetAsTransportOperationCompleted == null)) {
                this.TestDataSetAsTransportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestDataSetAsTransportOperationCompleted);
            }
            this.InvokeAsync("TestDataSetAsTransport", new object[] {
                        piItemNumber}, this.TestDataSetAsTransportOperationCompleted, userState);
        }
        
        private void OnTestDataSetAsTransportOperationCompleted(object arg) {
            if ((this.TestDataSetAsTransportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestDataSetAsTransportCompleted(this, new TestDataSetAsTransportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ActiveInStore_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActiveInStoreTrans ActiveInStore_Clone(int piID) {
            object[] results = this.Invoke("ActiveInStore_Clone", new object[] {
                        piID});
            return ((ActiveInStoreTrans)(results[0]));
        }
        
        public void ActiveInStore_CloneAsync(int piID) {
            this.ActiveInStore_CloneAsync(piID, null);
        }
        
        public void ActiveInStore_CloneAsync(int piID, object userState) {
            if ((this.ActiveInStore_CloneOperationCompleted == null)) {
                this.ActiveInStore_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActiveInStore_CloneOperationCompleted);
            }
            this.InvokeAsync("ActiveInStore_Clone", new object[] {
                        piID}, this.ActiveInStore_CloneOperationCompleted, userState);
        }
        
        private void OnActiveInStore_CloneOperationCompleted(object arg) {
            if ((this.ActiveInStore_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActiveInStore_CloneCompleted(this, new ActiveInStore_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ActiveInStore_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActiveInStore_Delete(int piID) {
            object[] results = this.Invoke("ActiveInStore_Delete", new object[] {
                        piID});
            return ((bool)(results[0]));
        }
        
        public void ActiveInStore_DeleteAsync(int piID) {
            this.ActiveInStore_DeleteAsync(piID, null);
        }
        
        public void ActiveInStore_DeleteAsync(int piID, object userState) {
            if ((this.ActiveInStore_DeleteOperationCompleted == null)) {
                this.ActiveInStore_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActiveInStore_DeleteOperationCompleted);
            }
            this.InvokeAsync("ActiveInStore_Delete", new object[] {
                        piID}, this.ActiveInStore_DeleteOperationCompleted, userState);
        }
        
        private void OnActiveInStore_DeleteOperationCompleted(object arg) {
            if ((this.ActiveInStore_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActiveInStore_DeleteCompleted(this, new ActiveInStore_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ActiveInStore_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActiveInStore_Exists(int piID) {
            object[] results = this.Invoke("ActiveInStore_Exists", new object[] {
                        piID});
            return ((bool)(results[0]));
        }
        
        public void ActiveInStore_ExistsAsync(int piID) {
            this.ActiveInStore_ExistsAsync(piID, null);
        }
        
        public void ActiveInStore_ExistsAsync(int piID, object userState) {
            if ((this.ActiveInStore_ExistsOperationCompleted == null)) {
                this.ActiveInStore_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActiveInStore_ExistsOperationCompleted);
            }
            this.InvokeAsync("ActiveInStore_Exists", new object[] {
                        piID}, this.ActiveInStore_ExistsOperationCompleted, userState);
        }
        
        private void OnActiveInStore_ExistsOperationCompleted(object arg) {
            if ((this.ActiveInStore_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActiveInStore_ExistsCompleted(this, new ActiveInStore_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ActiveInStore_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActiveInStoreTrans ActiveInStore_GetByKey(int piID) {
            object[] results = this.Invoke("ActiveInStore_GetByKey", new object[] {
                        piID});
            return ((ActiveInStoreTrans)(results[0]));
        }
        
        public void ActiveInStore_GetByKeyAsync(int piID) {
            this.ActiveInStore_GetByKeyAsync(piID, null);
        }
        
        public void ActiveInStore_GetByKeyAsync(int piID, object userState) {
            if ((this.ActiveInStore_GetByKeyOperationCompleted == null)) {
                this.ActiveInStore_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActiveInStore_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("ActiveInStore_GetByKey", new object[] {
                        piID}, this.ActiveInStore_GetByKeyOperationCompleted, userState);
        }
        
        private void OnActiveInStore_GetByKeyOperationCompleted(object arg) {
            if ((this.ActiveInStore_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActiveInStore_GetByKeyCompleted(this, new ActiveInStore_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ActiveInStore_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActiveInStore_Save(ActiveInStoreTrans poActiveInStoreTrans) {
            object[] results = this.Invoke("ActiveInStore_Save", new object[] {
                        poActiveInStoreTrans});
            return ((bool)(results[0]));
        }
        
        public void ActiveInStore_SaveAsync(ActiveInStoreTrans poActiveInStoreTrans) {
            this.ActiveInStore_SaveAsync(poActiveInStoreTrans, null);
        }
        
        public void ActiveInStore_SaveAsync(ActiveInStoreTrans poActiveInStoreTrans, object userState) {
            if ((this.ActiveInStore_SaveOperationCompleted == null)) {
                this.ActiveInStore_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActiveInStore_SaveOperationCompleted);
            }
            this.InvokeAsync("ActiveInStore_Save", new object[] {
                        poActiveInStoreTrans}, this.ActiveInStore_SaveOperationCompleted, userState);
        }
        
        private void OnActiveInStore_SaveOperationCompleted(object arg) {
            if ((this.ActiveInStore_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActiveInStore_SaveCompleted(this, new ActiveInStore_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ActiveInStore_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActiveInStoreTrans ActiveInStore_SaveAndGet(ActiveInStoreTrans poActiveInStoreTrans) {
            object[] results = this.Invoke("ActiveInStore_SaveAndGet", new object[] {
                        poActiveInStoreTrans});
            return ((ActiveInStoreTrans)(results[0]));
        }
        
        public void ActiveInStore_SaveAndGetAsync(ActiveInStoreTrans poActiveInStoreTrans) {
            this.ActiveInStore_SaveAndGetAsync(poActiveInStoreTrans, null);
        }
        
        public void ActiveInStore_SaveAndGetAsync(ActiveInStoreTrans poActiveInStoreTrans, object userState) {
            if ((this.ActiveInStore_SaveAndGetOperationCompleted == null)) {
                this.ActiveInStore_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActiveInStore_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("ActiveInStore_SaveAndGet", new object[] {
                        poActiveInStoreTrans}, this.ActiveInStore_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnActiveInStore_SaveAndGetOperationCompleted(object arg) {
            if ((this.ActiveInStore_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActiveInStore_SaveAndGetCompleted(this, new ActiveInStore_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ActiveInStore_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActiveInStore_Validate(ActiveInStoreTrans poActiveInStoreTrans) {
            object[] results = this.Invoke("ActiveInStore_Validate", new object[] {
                        poActiveInStoreTrans});
            return ((string)(results[0]));
        }
        
        public void ActiveInStore_ValidateAsync(ActiveInStoreTrans poActiveInStoreTrans) {
            this.ActiveInStore_ValidateAsync(poActiveInStoreTrans, null);
        }
        
        public void ActiveInStore_ValidateAsync(ActiveInStoreTrans poActiveInStoreTrans, object userState) {
            if ((this.ActiveInStore_ValidateOperationCompleted == null)) {
                this.ActiveInStore_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActiveInStore_ValidateOperationCompleted);
            }
            this.InvokeAsync("ActiveInStore_Validate", new object[] {
                        poActiveInStoreTrans}, this.ActiveInStore_ValidateOperationCompleted, userState);
        }
        
        private void OnActiveInStore_ValidateOperationCompleted(object arg) {
            if ((this.ActiveInStore_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActiveInStore_ValidateCompleted(this, new ActiveInStore_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AdCode_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AdCodeTrans AdCode_Clone(int piadCodeID) {
            object[] results = this.Invoke("AdCode_Clone", new object[] {
                        piadCodeID});
            return ((AdCodeTrans)(results[0]));
        }
        
        public void AdCode_CloneAsync(int piadCodeID) {
            this.AdCode_CloneAsync(piadCodeID, null);
        }
        
        public void AdCode_CloneAsync(int piadCodeID, object userState) {
            if ((this.AdCode_CloneOperationCompleted == null)) {
                this.AdCode_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdCode_CloneOperationCompleted);
            }
            this.InvokeAsync("AdCode_Clone", new object[] {
                        piadCodeID}, this.AdCode_CloneOperationCompleted, userState);
        }
        
        private void OnAdCode_CloneOperationCompleted(object arg) {
            if ((this.AdCode_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdCode_CloneCompleted(this, new AdCode_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AdCode_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdCode_Delete(int piadCodeID) {
            object[] results = this.Invoke("AdCode_Delete", new object[] {
                        piadCodeID});
            return ((bool)(results[0]));
        }
        
        public void AdCode_DeleteAsync(int piadCodeID) {
            this.AdCode_DeleteAsync(piadCodeID, null);
        }
        
        public void AdCode_DeleteAsync(int piadCodeID, object userState) {
            if ((this.AdCode_DeleteOperationCompleted == null)) {
                this.AdCode_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdCode_DeleteOperationCompleted);
            }
            this.InvokeAsync("AdCode_Delete", new object[] {
                        piadCodeID}, this.AdCode_DeleteOperationCompleted, userState);
        }
        
        private void OnAdCode_DeleteOperationCompleted(object arg) {
            if ((this.AdCode_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdCode_DeleteCompleted(this, new AdCode_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AdCode_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool AdCode_Exists(int piadCodeID) {
            object[] results = this.Invoke("AdCode_Exists", new object[] {
                        piadCodeID});
            return ((bool)(results[0]));
        }
        
        public void AdCode_ExistsAsync(int piadCodeID) {
            this.AdCode_ExistsAsync(piadCodeID, null);
        }
        
        public void AdCode_ExistsAsync(int piadCodeID, object userState) {
            if ((this.AdCode_ExistsOperationCompleted == null)) {
                this.AdCode_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdCode_ExistsOperationCompleted);
            }
            this.InvokeAsync("AdCode_Exists", new object[] {
                        piadCodeID}, this.AdCode_ExistsOperationCompleted, userState);
        }
        
        private void OnAdCode_ExistsOperationCompleted(object arg) {
            if ((this.AdCode_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdCode_ExistsCompleted(this, new AdCode_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AdCode_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public AdCodeTrans AdCode_GetByKey(int piadCodeID) {
            object[] results = this.Invoke("AdCode_GetByKey", new object[] {
                        piadCodeID});
            return ((AdCodeTrans)(results[0]));
        }
        
        public void AdCode_GetByKeyAsync(int piadCodeID) {
            this.AdCode_GetByKeyAsync(piadCodeID, null);
        }
        
        public void AdCode_GetByKeyAsync(int piadCodeID, object userState) {
            if ((this.AdCode_GetByKeyOperationCompleted == null)) {
                this.AdCode_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdCode_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("AdCode_GetByKey", new object[] {
                        piadCodeID}, this.AdCode_GetByKeyOperationCompleted, userState);
        }
    }
}
