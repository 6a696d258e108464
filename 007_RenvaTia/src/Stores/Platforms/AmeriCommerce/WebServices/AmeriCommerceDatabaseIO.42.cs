using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void StoreShippingOptions_SaveAsync(StoreShippingOptionsTrans poStoreShippingOptionsTrans) {
            this.StoreShippingOptions_SaveAsync(poStoreShippingOptionsTrans, null);
        }
        
        /// <remarks/>
        public void StoreShippingOptions_SaveAsync(StoreShippingOptionsTrans poStoreShippingOptionsTrans, object userState) {
            if ((this.StoreShippingOptions_SaveOperationCompleted == null)) {
                this.StoreShippingOptions_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreShippingOptions_SaveOperationCompleted);
            }
            this.InvokeAsync("StoreShippingOptions_Save", new object[] {
                        poStoreShippingOptionsTrans}, this.StoreShippingOptions_SaveOperationCompleted, userState);
        }
        
        private void OnStoreShippingOptions_SaveOperationCompleted(object arg) {
            if ((this.StoreShippingOptions_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreShippingOptions_SaveCompleted(this, new StoreShippingOptions_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StoreShippingOptions_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StoreShippingOptionsTrans StoreShippingOptions_SaveAndGet(StoreShippingOptionsTrans poStoreShippingOptionsTrans) {
            object[] results = this.Invoke("StoreShippingOptions_SaveAndGet", new object[] {
                        poStoreShippingOptionsTrans});
            return ((StoreShippingOptionsTrans)(results[0]));
        }
        
        /// <remarks/>
        public void StoreShippingOptions_SaveAndGetAsync(StoreShippingOptionsTrans poStoreShippingOptionsTrans) {
            this.StoreShippingOptions_SaveAndGetAsync(poStoreShippingOptionsTrans, null);
        }
        
        /// <remarks/>
        public void StoreShippingOptions_SaveAndGetAsync(StoreShippingOptionsTrans poStoreShippingOptionsTrans, object userState) {
            if ((this.StoreShippingOptions_SaveAndGetOperationCompleted == null)) {
                this.StoreShippingOptions_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreShippingOptions_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("StoreShippingOptions_SaveAndGet", new object[] {
                        poStoreShippingOptionsTrans}, this.StoreShippingOptions_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnStoreShippingOptions_SaveAndGetOperationCompleted(object arg) {
            if ((this.StoreShippingOptions_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreShippingOptions_SaveAndGetCompleted(this, new StoreShippingOptions_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StoreShippingOptions_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StoreShippingOptions_Validate(StoreShippingOptionsTrans poStoreShippingOptionsTrans) {
            object[] results = this.Invoke("StoreShippingOptions_Validate", new object[] {
                        poStoreShippingOptionsTrans});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void StoreShippingOptions_ValidateAsync(StoreShippingOptionsTrans poStoreShippingOptionsTrans) {
            this.StoreShippingOptions_ValidateAsync(poStoreShippingOptionsTrans, null);
        }
        
        /// <remarks/>
        public void StoreShippingOptions_ValidateAsync(StoreShippingOptionsTrans poStoreShippingOptionsTrans, object userState) {
            if ((this.StoreShippingOptions_ValidateOperationCompleted == null)) {
                this.StoreShippingOptions_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreShippingOptions_ValidateOperationCompleted);
            }
            this.InvokeAsync("StoreShippingOptions_Validate", new object[] {
                        poStoreShippingOptionsTrans}, this.StoreShippingOptions_ValidateOperationCompleted, userState);
        }
        
        private void OnStoreShippingOptions_ValidateOperationCompleted(object arg) {
            if ((this.StoreShippingOptions_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreShippingOptions_ValidateCompleted(this, new StoreShippingOptions_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TaxRates_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxRatesTrans TaxRates_Clone(int pitaxRateID) {
            object[] results = this.Invoke("TaxRates_Clone", new object[] {
                        pitaxRateID});
            return ((TaxRatesTrans)(results[0]));
        }
        
        /// <remarks/>
        public void TaxRates_CloneAsync(int pitaxRateID) {
            this.TaxRates_CloneAsync(pitaxRateID, null);
        }
        
        /// <remarks/>
        public void TaxRates_CloneAsync(int pitaxRateID, object userState) {
            if ((this.TaxRates_CloneOperationCompleted == null)) {
                this.TaxRates_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxRates_CloneOperationCompleted);
            }
            this.InvokeAsync("TaxRates_Clone", new object[] {
                        pitaxRateID}, this.TaxRates_CloneOperationCompleted, userState);
        }
        
        private void OnTaxRates_CloneOperationCompleted(object arg) {
            if ((this.TaxRates_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxRates_CloneCompleted(this, new TaxRates_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TaxRates_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TaxRates_Delete(int pitaxRateID) {
            object[] results = this.Invoke("TaxRates_Delete", new object[] {
                        pitaxRateID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TaxRates_DeleteAsync(int pitaxRateID) {
            this.TaxRates_DeleteAsync(pitaxRateID, null);
        }
        
        /// <remarks/>
        public void TaxRates_DeleteAsync(int pitaxRateID, object userState) {
            if ((this.TaxRates_DeleteOperationCompleted == null)) {
                this.TaxRates_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxRates_DeleteOperationCompleted);
            }
            this.InvokeAsync("TaxRates_Delete", new object[] {
                        pitaxRateID}, this.TaxRates_DeleteOperationCompleted, userState);
        }
        
        private void OnTaxRates_DeleteOperationCompleted(object arg) {
            if ((this.TaxRates_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxRates_DeleteCompleted(this, new TaxRates_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TaxRates_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TaxRates_Exists(int pitaxRateID) {
            object[] results = this.Invoke("TaxRates_Exists", new object[] {
                        pitaxRateID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TaxRates_ExistsAsync(int pitaxRateID) {
            this.TaxRates_ExistsAsync(pitaxRateID, null);
        }
        
        /// <remarks/>
        public void TaxRates_ExistsAsync(int pitaxRateID, object userState) {
            if ((this.TaxRates_ExistsOperationCompleted == null)) {
                this.TaxRates_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxRates_ExistsOperationCompleted);
            }
            this.InvokeAsync("TaxRates_Exists", new object[] {
                        pitaxRateID}, this.TaxRates_ExistsOperationCompleted, userState);
        }
        
        private void OnTaxRates_ExistsOperationCompleted(object arg) {
            if ((this.TaxRates_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxRates_ExistsCompleted(this, new TaxRates_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TaxRates_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxRatesTrans TaxRates_GetByKey(int pitaxRateID) {
            object[] results = this.Invoke("TaxRates_GetByKey", new object[] {
                        pitaxRateID});
            return ((TaxRatesTrans)(results[0]));
        }
        
        /// <remarks/>
        public void TaxRates_GetByKeyAsync(int pitaxRateID) {
            this.TaxRates_GetByKeyAsync(pitaxRateID, null);
        }
        
        /// <remarks/>
        public void TaxRates_GetByKeyAsync(int pitaxRateID, object userState) {
            if ((this.TaxRates_GetByKeyOperationCompleted == null)) {
                this.TaxRates_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxRates_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("TaxRates_GetByKey", new object[] {
                        pitaxRateID}, this.TaxRates_GetByKeyOperationCompleted, userState);
        }
        
        private void OnTaxRates_GetByKeyOperationCompleted(object arg) {
            if ((this.TaxRates_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxRates_GetByKeyCompleted(this, new TaxRates_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TaxRates_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TaxRates_Save(TaxRatesTrans poTaxRatesTrans) {
            object[] results = this.Invoke("TaxRates_Save", new object[] {
                        poTaxRatesTrans});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TaxRates_SaveAsync(TaxRatesTrans poTaxRatesTrans) {
            this.TaxRates_SaveAsync(poTaxRatesTrans, null);
        }
        
        /// <remarks/>
        public void TaxRates_SaveAsync(TaxRatesTrans poTaxRatesTrans, object userState) {
            if ((this.TaxRates_SaveOperationCompleted == null)) {
                this.TaxRates_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxRates_SaveOperationCompleted);
            }
            this.InvokeAsync("TaxRates_Save", new object[] {
                        poTaxRatesTrans}, this.TaxRates_SaveOperationCompleted, userState);
        }
        
        private void OnTaxRates_SaveOperationCompleted(object arg) {
            if ((this.TaxRates_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxRates_SaveCompleted(this, new TaxRates_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TaxRates_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxRatesTrans TaxRates_SaveAndGet(TaxRatesTrans poTaxRatesTrans) {
            object[] results = this.Invoke("TaxRates_SaveAndGet", new object[] {
                        poTaxRatesTrans});
            return ((TaxRatesTrans)(results[0]));
        }
        
        /// <remarks/>
        public void TaxRates_SaveAndGetAsync(TaxRatesTrans poTaxRatesTrans) {
            this.TaxRates_SaveAndGetAsync(poTaxRatesTrans, null);
        }
        
        /// <remarks/>
        public void TaxRates_SaveAndGetAsync(TaxRatesTrans poTaxRatesTrans, object userState) {
            if ((this.TaxRates_SaveAndGetOperationCompleted == null)) {
                this.TaxRates_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxRates_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("TaxRates_SaveAndGet", new object[] {
                        poTaxRatesTrans}, this.TaxRates_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnTaxRates_SaveAndGetOperationCompleted(object arg) {
            if ((this.TaxRates_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxRates_SaveAndGetCompleted(this, new TaxRates_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TaxRates_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TaxRates_Validate(TaxRatesTrans poTaxRatesTrans) {
            object[] results = this.Invoke("TaxRates_Validate", new object[] {
                        poTaxRatesTrans});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TaxRates_ValidateAsync(TaxRatesTrans poTaxRatesTrans) {
            this.TaxRates_ValidateAsync(poTaxRatesTrans, null);
        }
        
        /// <remarks/>
        public void TaxRates_ValidateAsync(TaxRatesTrans poTaxRatesTrans, object userState) {
            if ((this.TaxRates_ValidateOperationCompleted == null)) {
                this.TaxRates_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaxRates_ValidateOperationCompleted);
            }
            this.InvokeAsync("TaxRates_Validate", new object[] {
                        poTaxRatesTrans}, this.TaxRates_ValidateOperationCompleted, userState);
        }
        
        private void OnTaxRates_ValidateOperationCompleted(object arg) {
            if ((this.TaxRates_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaxRates_ValidateCompleted(this, new TaxRates_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ThemeTrans Theme_Clone(int piThemeID) {
            object[] results = this.Invoke("Theme_Clone", new object[] {
                        piThemeID});
            return ((ThemeTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_CloneAsync(int piThemeID) {
            this.Theme_CloneAsync(piThemeID, null);
        }
        
        /// <remarks/>
        public void Theme_CloneAsync(int piThemeID, object userState) {
            if ((this.Theme_CloneOperationCompleted == null)) {
                this.Theme_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_CloneOperationCompleted);
            }
            this.InvokeAsync("Theme_Clone", new object[] {
                        piThemeID}, this.Theme_CloneOperationCompleted, userState);
        }
        
        private void OnTheme_CloneOperationCompleted(object arg) {
            if ((this.Theme_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Theme_CloneCompleted(this, new Theme_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Theme_Delete(int piThemeID) {
            object[] results = this.Invoke("Theme_Delete", new object[] {
                        piThemeID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_DeleteAsync(int piThemeID) {
            this.Theme_DeleteAsync(piThemeID, null);
        }
        
        /// <remarks/>
        public void Theme_DeleteAsync(int piThemeID, object userState) {
            if ((this.Theme_DeleteOperationCompleted == null)) {
                this.Theme_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_DeleteOperationCompleted);
            }
            this.InvokeAsync("Theme_Delete", new object[] {
                        piThemeID}, this.Theme_DeleteOperationCompleted, userState);
        }
        
        private void OnTheme_DeleteOperationCompleted(object arg) {
            if ((this.Theme_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Theme_DeleteCompleted(this, new Theme_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Theme_Exists(int piThemeID) {
            object[] results = this.Invoke("Theme_Exists", new object[] {
                        piThemeID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_ExistsAsync(int piThemeID) {
            this.Theme_ExistsAsync(piThemeID, null);
        }
        
        /// <remarks/>
        public void Theme_ExistsAsync(int piThemeID, object userState) {
            if ((this.Theme_ExistsOperationCompleted == null)) {
                this.Theme_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_ExistsOperationCompleted);
            }
            this.InvokeAsync("Theme_Exists", new object[] {
                        piThemeID}, this.Theme_ExistsOperationCompleted, userState);
        }
        
        private void OnTheme_ExistsOperationCompleted(object arg) {
            if ((this.Theme_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Theme_ExistsCompleted(this, new Theme_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ThemeTrans Theme_GetByKey(int piThemeID) {
            object[] results = this.Invoke("Theme_GetByKey", new object[] {
                        piThemeID});
            return ((ThemeTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_GetByKeyAsync(int piThemeID) {
            this.Theme_GetByKeyAsync(piThemeID, null);
        }
        
        /// <remarks/>
        public void Theme_GetByKeyAsync(int piThemeID, object userState) {
            if ((this.Theme_GetByKeyOperationCompleted == null)) {
                this.Theme_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("Theme_GetByKey", new object[] {
                        piThemeID}, this.Theme_GetByKeyOperationCompleted, userState);
        }
        
        private void OnTheme_GetByKeyOperationCompleted(object arg) {
            if ((this.Theme_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Theme_GetByKeyCompleted(this, new Theme_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Theme_Save(ThemeTrans poThemeTrans) {
            object[] results = this.Invoke("Theme_Save", new object[] {
                        poThemeTrans});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_SaveAsync(ThemeTrans poThemeTrans) {
            this.Theme_SaveAsync(poThemeTrans, null);
        }
        
        /// <remarks/>
        public void Theme_SaveAsync(ThemeTrans poThemeTrans, object userState) {
            if ((this.Theme_SaveOperationCompleted == null)) {
                this.Theme_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_SaveOperationCompleted);
            }
            this.InvokeAsync("Theme_Save", new object[] {
                        poThemeTrans}, this.Theme_SaveOperationCompleted, userState);
        }
        
        private void OnTheme_SaveOperationCompleted(object arg) {
            if ((this.Theme_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Theme_SaveCompleted(this, new Theme_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ThemeTrans Theme_SaveAndGet(ThemeTrans poThemeTrans) {
            object[] results = this.Invoke("Theme_SaveAndGet", new object[] {
                        poThemeTrans});
            return ((ThemeTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_SaveAndGetAsync(ThemeTrans poThemeTrans) {
            this.Theme_SaveAndGetAsync(poThemeTrans, null);
        }
        
        /// <remarks/>
        public void Theme_SaveAndGetAsync(ThemeTrans poThemeTrans, object userState) {
            if ((this.Theme_SaveAndGetOperationCompleted == null)) {
                this.Theme_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTheme_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("Theme_SaveAndGet", new object[] {
                        poThemeTrans}, this.Theme_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnTheme_SaveAndGetOperationCompleted(object arg) {
            if ((this.Theme_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Theme_SaveAndGetCompleted(this, new Theme_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Theme_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Theme_Validate(ThemeTrans poThemeTrans) {
            object[] results = this.Invoke("Theme_Validate", new object[] {
                        poThemeTrans});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Theme_ValidateAsync(ThemeTrans poThemeTrans) {
            this.Theme_ValidateAsync(poThemeTrans, null);
        }
    }
}
