namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByDateRangeAndStoreID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByDateRangeAndStoreID(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID) {
            object[] results = this.Invoke("Order_GetByDateRangeAndStoreID", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime,
                        piStoreID});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByDateRangeAndStoreIDAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID) {
            this.Order_GetByDateRangeAndStoreIDAsync(pdtStartDateTime, pdtEndDateTime, piStoreID, null);
        }
        
        /// <remarks/>
        public void Order_GetByDateRangeAndStoreIDAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID, object userState) {
            if ((this.Order_GetByDateRangeAndStoreIDOperationCompleted == null)) {
                this.Order_GetByDateRangeAndStoreIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByDateRangeAndStoreIDOperationCompleted);
            }
            this.InvokeAsync("Order_GetByDateRangeAndStoreID", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime,
                        piStoreID}, this.Order_GetByDateRangeAndStoreIDOperationCompleted, userState);
        }
        
        private void OnOrder_GetByDateRangeAndStoreIDOperationCompleted(object arg) {
            if ((this.Order_GetByDateRangeAndStoreIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByDateRangeAndStoreIDCompleted(this, new Order_GetByDateRangeAndStoreIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByDateRangeAndStoreIDPreFilled", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByDateRangeAndStoreIDPreFilled(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID) {
            object[] results = this.Invoke("Order_GetByDateRangeAndStoreIDPreFilled", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime,
                        piStoreID});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByDateRangeAndStoreIDPreFilledAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID) {
            this.Order_GetByDateRangeAndStoreIDPreFilledAsync(pdtStartDateTime, pdtEndDateTime, piStoreID, null);
        }
        
        /// <remarks/>
        public void Order_GetByDateRangeAndStoreIDPreFilledAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID, object userState) {
            if ((this.Order_GetByDateRangeAndStoreIDPreFilledOperationCompleted == null)) {
                this.Order_GetByDateRangeAndStoreIDPreFilledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByDateRangeAndStoreIDPreFilledOperationCompleted);
            }
            this.InvokeAsync("Order_GetByDateRangeAndStoreIDPreFilled", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime,
                        piStoreID}, this.Order_GetByDateRangeAndStoreIDPreFilledOperationCompleted, userState);
        }
        
        private void OnOrder_GetByDateRangeAndStoreIDPreFilledOperationCompleted(object arg) {
            if ((this.Order_GetByDateRangeAndStoreIDPreFilledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByDateRangeAndStoreIDPreFilledCompleted(this, new Order_GetByDateRangeAndStoreIDPreFilledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByEditDateRange", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByEditDateRange(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            object[] results = this.Invoke("Order_GetByEditDateRange", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangeAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            this.Order_GetByEditDateRangeAsync(pdtStartDateTime, pdtEndDateTime, null);
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangeAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, object userState) {
            if ((this.Order_GetByEditDateRangeOperationCompleted == null)) {
                this.Order_GetByEditDateRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByEditDateRangeOperationCompleted);
            }
            this.InvokeAsync("Order_GetByEditDateRange", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime}, this.Order_GetByEditDateRangeOperationCompleted, userState);
        }
        
        private void OnOrder_GetByEditDateRangeOperationCompleted(object arg) {
            if ((this.Order_GetByEditDateRangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByEditDateRangeCompleted(this, new Order_GetByEditDateRangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByEditDateRangePreFilled", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByEditDateRangePreFilled(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            object[] results = this.Invoke("Order_GetByEditDateRangePreFilled", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangePreFilledAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            this.Order_GetByEditDateRangePreFilledAsync(pdtStartDateTime, pdtEndDateTime, null);
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangePreFilledAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, object userState) {
            if ((this.Order_GetByEditDateRangePreFilledOperationCompleted == null)) {
                this.Order_GetByEditDateRangePreFilledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByEditDateRangePreFilledOperationCompleted);
            }
            this.InvokeAsync("Order_GetByEditDateRangePreFilled", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime}, this.Order_GetByEditDateRangePreFilledOperationCompleted, userState);
        }
        
        private void OnOrder_GetByEditDateRangePreFilledOperationCompleted(object arg) {
            if ((this.Order_GetByEditDateRangePreFilledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByEditDateRangePreFilledCompleted(this, new Order_GetByEditDateRangePreFilledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByEditDateRangeAndStoreID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByEditDateRangeAndStoreID(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID) {
            object[] results = this.Invoke("Order_GetByEditDateRangeAndStoreID", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime,
                        piStoreID});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangeAndStoreIDAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID) {
            this.Order_GetByEditDateRangeAndStoreIDAsync(pdtStartDateTime, pdtEndDateTime, piStoreID, null);
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangeAndStoreIDAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID, object userState) {
            if ((this.Order_GetByEditDateRangeAndStoreIDOperationCompleted == null)) {
                this.Order_GetByEditDateRangeAndStoreIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByEditDateRangeAndStoreIDOperationCompleted);
            }
            this.InvokeAsync("Order_GetByEditDateRangeAndStoreID", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime,
                        piStoreID}, this.Order_GetByEditDateRangeAndStoreIDOperationCompleted, userState);
        }
        
        private void OnOrder_GetByEditDateRangeAndStoreIDOperationCompleted(object arg) {
            if ((this.Order_GetByEditDateRangeAndStoreIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByEditDateRangeAndStoreIDCompleted(this, new Order_GetByEditDateRangeAndStoreIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByEditDateRangeAndStoreIDPreFilled", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByEditDateRangeAndStoreIDPreFilled(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID) {
            object[] results = this.Invoke("Order_GetByEditDateRangeAndStoreIDPreFilled", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime,
                        piStoreID});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangeAndStoreIDPreFilledAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID) {
            this.Order_GetByEditDateRangeAndStoreIDPreFilledAsync(pdtStartDateTime, pdtEndDateTime, piStoreID, null);
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangeAndStoreIDPreFilledAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, int piStoreID, object userState) {
            if ((this.Order_GetByEditDateRangeAndStoreIDPreFilledOperationCompleted == null)) {
                this.Order_GetByEditDateRangeAndStoreIDPreFilledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByEditDateRangeAndStoreIDPreFilledOperationCompleted);
            }
            this.InvokeAsync("Order_GetByEditDateRangeAndStoreIDPreFilled", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime,
                        piStoreID}, this.Order_GetByEditDateRangeAndStoreIDPreFilledOperationCompleted, userState);
        }
        
        private void OnOrder_GetByEditDateRangeAndStoreIDPreFilledOperationCompleted(object arg) {
            if ((this.Order_GetByEditDateRangeAndStoreIDPreFilledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByEditDateRangeAndStoreIDPreFilledCompleted(this, new Order_GetByEditDateRangeAndStoreIDPreFilledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByEditDateRangeForCurrentStore", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByEditDateRangeForCurrentStore(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            object[] results = this.Invoke("Order_GetByEditDateRangeForCurrentStore", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangeForCurrentStoreAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            this.Order_GetByEditDateRangeForCurrentStoreAsync(pdtStartDateTime, pdtEndDateTime, null);
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangeForCurrentStoreAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, object userState) {
            if ((this.Order_GetByEditDateRangeForCurrentStoreOperationCompleted == null)) {
                this.Order_GetByEditDateRangeForCurrentStoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByEditDateRangeForCurrentStoreOperationCompleted);
            }
            this.InvokeAsync("Order_GetByEditDateRangeForCurrentStore", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime}, this.Order_GetByEditDateRangeForCurrentStoreOperationCompleted, userState);
        }
        
        private void OnOrder_GetByEditDateRangeForCurrentStoreOperationCompleted(object arg) {
            if ((this.Order_GetByEditDateRangeForCurrentStoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByEditDateRangeForCurrentStoreCompleted(this, new Order_GetByEditDateRangeForCurrentStoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByEditDateRangeForCurrentStorePreFilled", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByEditDateRangeForCurrentStorePreFilled(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            object[] results = this.Invoke("Order_GetByEditDateRangeForCurrentStorePreFilled", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangeForCurrentStorePreFilledAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            this.Order_GetByEditDateRangeForCurrentStorePreFilledAsync(pdtStartDateTime, pdtEndDateTime, null);
        }
        
        /// <remarks/>
        public void Order_GetByEditDateRangeForCurrentStorePreFilledAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, object userState) {
            if ((this.Order_GetByEditDateRangeForCurrentStorePreFilledOperationCompleted == null)) {
                this.Order_GetByEditDateRangeForCurrentStorePreFilledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByEditDateRangeForCurrentStorePreFilledOperationCompleted);
            }
            this.InvokeAsync("Order_GetByEditDateRangeForCurrentStorePreFilled", new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime}, this.Order_GetByEditDateRangeForCurrentStorePreFilledOperationCompleted, userState);
        }
        
        private void OnOrder_GetByEditDateRangeForCurrentStorePreFilledOperationCompleted(object arg) {
            if ((this.Order_GetByEditDateRangeForCurrentStorePreFilledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByEditDateRangeForCurrentStorePreFilledCompleted(this, new Order_GetByEditDateRangeForCurrentStorePreFilledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByOrderStatus", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByOrderStatus(int piOrderStatusID) {
            object[] results = this.Invoke("Order_GetByOrderStatus", new object[] {
                        piOrderStatusID});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByOrderStatusAsync(int piOrderStatusID) {
            this.Order_GetByOrderStatusAsync(piOrderStatusID, null);
        }
        
        /// <remarks/>
        public void Order_GetByOrderStatusAsync(int piOrderStatusID, object userState) {
            if ((this.Order_GetByOrderStatusOperationCompleted == null)) {
                this.Order_GetByOrderStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByOrderStatusOperationCompleted);
            }
            this.InvokeAsync("Order_GetByOrderStatus", new object[] {
                        piOrderStatusID}, this.Order_GetByOrderStatusOperationCompleted, userState);
        }
        
        private void OnOrder_GetByOrderStatusOperationCompleted(object arg) {
            if ((this.Order_GetByOrderStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByOrderStatusCompleted(this, new Order_GetByOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByOrderStatusPreFilled", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByOrderStatusPreFilled(int piOrderStatusID) {
            object[] results = this.Invoke("Order_GetByOrderStatusPreFilled", new object[] {
                        piOrderStatusID});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByOrderStatusPreFilledAsync(int piOrderStatusID) {
            this.Order_GetByOrderStatusPreFilledAsync(piOrderStatusID, null);
        }
        
        /// <remarks/>
        public void Order_GetByOrderStatusPreFilledAsync(int piOrderStatusID, object userState) {
            if ((this.Order_GetByOrderStatusPreFilledOperationCompleted == null)) {
                this.Order_GetByOrderStatusPreFilledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByOrderStatusPreFilledOperationCompleted);
            }
            this.InvokeAsync("Order_GetByOrderStatusPreFilled", new object[] {
                        piOrderStatusID}, this.Order_GetByOrderStatusPreFilledOperationCompleted, userState);
        }
        
        private void OnOrder_GetByOrderStatusPreFilledOperationCompleted(object arg) {
            if ((this.Order_GetByOrderStatusPreFilledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByOrderStatusPreFilledCompleted(this, new Order_GetByOrderStatusPreFilledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetCountByOrderStatus", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Order_GetCountByOrderStatus(int piOrderStatusID) {
            object[] results = this.Invoke("Order_GetCountByOrderStatus", new object[] {
                        piOrderStatusID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetCountByOrderStatusAsync(int piOrderStatusID) {
            this.Order_GetCountByOrderStatusAsync(piOrderStatusID, null);
        }
        
        /// <remarks/>
        public void Order_GetCountByOrderStatusAsync(int piOrderStatusID, object userState) {
            if ((this.Order_GetCountByOrderStatusOperationCompleted == null)) {
                this.Order_GetCountByOrderStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetCountByOrderStatusOperationCompleted);
            }
            this.InvokeAsync("Order_GetCountByOrderStatus", new object[] {
                        piOrderStatusID}, this.Order_GetCountByOrderStatusOperationCompleted, userState);
        }
        
        private void OnOrder_GetCountByOrderStatusOperationCompleted(object arg) {
            if ((this.Order_GetCountByOrderStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetCountByOrderStatusCompleted(this, new Order_GetCountByOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByCustomerID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByCustomerID(int piCustomerID) {
            object[] results = this.Invoke("Order_GetByCustomerID", new object[] {
                        piCustomerID});
            return ((OrderTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetByCustomerIDAsync(int piCustomerID) {
            this.Order_GetByCustomerIDAsync(piCustomerID, null);
        }
        
        /// <remarks/>
        public void Order_GetByCustomerIDAsync(int piCustomerID, object userState) {
            if ((this.Order_GetByCustomerIDOperationCompleted == null)) {
                this.Order_GetByCustomerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByCustomerIDOperationCompleted);
            }
            this.InvokeAsync("Order_GetByCustomerID", new object[] {
                        piCustomerID}, this.Order_GetByCustomerIDOperationCompleted, userState);
        }
        
        private void OnOrder_GetByCustomerIDOperationCompleted(object arg) {
            if ((this.Order_GetByCustomerIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByCustomerIDCompleted(this, new Order_GetByCustomerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetLastOrderID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Order_GetLastOrderID() {
            object[] results = this.Invoke("Order_GetLastOrderID", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetLastOrderIDAsync() {
            this.Order_GetLastOrderIDAsync(null);
        }
    }
}
