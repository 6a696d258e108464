namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void Order_GetLastOrderIDAsync(object userState) {
            if ((this.Order_GetLastOrderIDOperationCompleted == null)) {
                this.Order_GetLastOrderIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetLastOrderIDOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒰᓎᓝᒵᓊᓜᓝᒸᓛᓍᓎᓛᒲᒭ"), new object[0], this.Order_GetLastOrderIDOperationCompleted, userState);
        }
        
        private void OnOrder_GetLastOrderIDOperationCompleted(object arg) {
            if ((this.Order_GetLastOrderIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetLastOrderIDCompleted(this, new Order_GetLastOrderIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetRecentlyChangedOrders", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Order_GetRecentlyChangedOrders(System.DateTime dtEditedSince) {
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒰᓎᓝᒻᓎᓌᓎᓗᓝᓕᓢᒬᓑᓊᓗᓐᓎᓍᒸᓛᓍᓎᓛᓜ"), new object[] {
                        dtEditedSince});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void Order_GetRecentlyChangedOrdersAsync(System.DateTime dtEditedSince) {
            this.Order_GetRecentlyChangedOrdersAsync(dtEditedSince, null);
        }
        
        public void Order_GetRecentlyChangedOrdersAsync(System.DateTime dtEditedSince, object userState) {
            if ((this.Order_GetRecentlyChangedOrdersOperationCompleted == null)) {
                this.Order_GetRecentlyChangedOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetRecentlyChangedOrdersOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒰᓎᓝᒻᓎᓌᓎᓗᓝᓕᓢᒬᓑᓊᓗᓐᓎᓍᒸᓛᓍᓎᓛᓜ"), new object[] {
                        dtEditedSince}, this.Order_GetRecentlyChangedOrdersOperationCompleted, userState);
        }
        
        private void OnOrder_GetRecentlyChangedOrdersOperationCompleted(object arg) {
            if ((this.Order_GetRecentlyChangedOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetRecentlyChangedOrdersCompleted(this, new Order_GetRecentlyChangedOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByCustomerIDPreFilled", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByCustomerIDPreFilled(int piCustomerID) {
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒰᓎᓝᒫᓢᒬᓞᓜᓝᓘᓖᓎᓛᒲᒭᒹᓛᓎᒯᓒᓕᓕᓎᓍ"), new object[] {
                        piCustomerID});
            return ((OrderTrans[])(results[0]));
        }
        
        public void Order_GetByCustomerIDPreFilledAsync(int piCustomerID) {
            this.Order_GetByCustomerIDPreFilledAsync(piCustomerID, null);
        }
        
        public void Order_GetByCustomerIDPreFilledAsync(int piCustomerID, object userState) {
            if ((this.Order_GetByCustomerIDPreFilledOperationCompleted == null)) {
                this.Order_GetByCustomerIDPreFilledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByCustomerIDPreFilledOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒰᓎᓝᒫᓢᒬᓞᓜᓝᓘᓖᓎᓛᒲᒭᒹᓛᓎᒯᓒᓕᓕᓎᓍ"), new object[] {
                        piCustomerID}, this.Order_GetByCustomerIDPreFilledOperationCompleted, userState);
        }
        
        private void OnOrder_GetByCustomerIDPreFilledOperationCompleted(object arg) {
            if ((this.Order_GetByCustomerIDPreFilledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByCustomerIDPreFilledCompleted(this, new Order_GetByCustomerIDPreFilledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_AddShipment", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Result Order_AddShipment(int piOrderID, OrderShippingTrans poOrderShipping) {
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒪᓍᓍᒼᓑᓒᓙᓖᓎᓗᓝ"), new object[] {
                        piOrderID,
                        poOrderShipping});
            return ((Result)(results[0]));
        }
        
        public void Order_AddShipmentAsync(int piOrderID, OrderShippingTrans poOrderShipping) {
            this.Order_AddShipmentAsync(piOrderID, poOrderShipping, null);
        }
        
        public void Order_AddShipmentAsync(int piOrderID, OrderShippingTrans poOrderShipping, object userState) {
            if ((this.Order_AddShipmentOperationCompleted == null)) {
                this.Order_AddShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_AddShipmentOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒪᓍᓍᒼᓑᓒᓙᓖᓎᓗᓝ"), new object[] {
                        piOrderID,
                        poOrderShipping}, this.Order_AddShipmentOperationCompleted, userState);
        }
        
        private void OnOrder_AddShipmentOperationCompleted(object arg) {
            if ((this.Order_AddShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_AddShipmentCompleted(this, new Order_AddShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_AddShipmentAndChangeStatus", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Result Order_AddShipmentAndChangeStatus(int piOrderID, OrderShippingTrans poOrderShipping, int piOrderStatusID) {
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒪᓍᓍᒼᓑᓒᓙᓖᓎᓗᓝᒪᓗᓍᒬᓑᓊᓗᓐᓎᒼᓝᓊᓝᓞᓜ"), new object[] {
                        piOrderID,
                        poOrderShipping,
                        piOrderStatusID});
            return ((Result)(results[0]));
        }
        
        public void Order_AddShipmentAndChangeStatusAsync(int piOrderID, OrderShippingTrans poOrderShipping, int piOrderStatusID) {
            this.Order_AddShipmentAndChangeStatusAsync(piOrderID, poOrderShipping, piOrderStatusID, null);
        }
        
        public void Order_AddShipmentAndChangeStatusAsync(int piOrderID, OrderShippingTrans poOrderShipping, int piOrderStatusID, object userState) {
            if ((this.Order_AddShipmentAndChangeStatusOperationCompleted == null)) {
                this.Order_AddShipmentAndChangeStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_AddShipmentAndChangeStatusOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒪᓍᓍᒼᓑᓒᓙᓖᓎᓗᓝᒪᓗᓍᒬᓑᓊᓗᓐᓎᒼᓝᓊᓝᓞᓜ"), new object[] {
                        piOrderID,
                        poOrderShipping,
                        piOrderStatusID}, this.Order_AddShipmentAndChangeStatusOperationCompleted, userState);
        }
        
        private void OnOrder_AddShipmentAndChangeStatusOperationCompleted(object arg) {
            if ((this.Order_AddShipmentAndChangeStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_AddShipmentAndChangeStatusCompleted(this, new Order_AddShipmentAndChangeStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderPayment_SetCC", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrderPayment_SetCC(OrderPaymentTrans poOrderPaymentTrans, string psCreditCardNumber) {
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᒹᓊᓢᓖᓎᓗᓝᓈᒼᓎᓝᒬᒬ"), new object[] {
                        poOrderPaymentTrans,
                        psCreditCardNumber});
            return ((bool)(results[0]));
        }
        
        public void OrderPayment_SetCCAsync(OrderPaymentTrans poOrderPaymentTrans, string psCreditCardNumber) {
            this.OrderPayment_SetCCAsync(poOrderPaymentTrans, psCreditCardNumber, null);
        }
        
        public void OrderPayment_SetCCAsync(OrderPaymentTrans poOrderPaymentTrans, string psCreditCardNumber, object userState) {
            if ((this.OrderPayment_SetCCOperationCompleted == null)) {
                this.OrderPayment_SetCCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderPayment_SetCCOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᒹᓊᓢᓖᓎᓗᓝᓈᒼᓎᓝᒬᒬ"), new object[] {
                        poOrderPaymentTrans,
                        psCreditCardNumber}, this.OrderPayment_SetCCOperationCompleted, userState);
        }
        
        private void OnOrderPayment_SetCCOperationCompleted(object arg) {
            if ((this.OrderPayment_SetCCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderPayment_SetCCCompleted(this, new OrderPayment_SetCCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderPayment_GetCC", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OrderPayment_GetCC(OrderPaymentTrans poOrderPaymentTrans) {
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᒹᓊᓢᓖᓎᓗᓝᓈᒰᓎᓝᒬᒬ"), new object[] {
                        poOrderPaymentTrans});
            return ((string)(results[0]));
        }
        
        public void OrderPayment_GetCCAsync(OrderPaymentTrans poOrderPaymentTrans) {
            this.OrderPayment_GetCCAsync(poOrderPaymentTrans, null);
        }
        
        public void OrderPayment_GetCCAsync(OrderPaymentTrans poOrderPaymentTrans, object userState) {
            if ((this.OrderPayment_GetCCOperationCompleted == null)) {
                this.OrderPayment_GetCCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderPayment_GetCCOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᒹᓊᓢᓖᓎᓗᓝᓈᒰᓎᓝᒬᒬ"), new object[] {
                        poOrderPaymentTrans}, this.OrderPayment_GetCCOperationCompleted, userState);
        }
        
        private void OnOrderPayment_GetCCOperationCompleted(object arg) {
            if ((this.OrderPayment_GetCCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderPayment_GetCCCompleted(this, new OrderPayment_GetCCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderPayment_GetCVV", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OrderPayment_GetCVV(OrderPaymentTrans poOrderPaymentTrans) {
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᒹᓊᓢᓖᓎᓗᓝᓈᒰᓎᓝᒬᒿᒿ"), new object[] {
                        poOrderPaymentTrans});
            return ((string)(results[0]));
        }
        
        public void OrderPayment_GetCVVAsync(OrderPaymentTrans poOrderPaymentTrans) {
            this.OrderPayment_GetCVVAsync(poOrderPaymentTrans, null);
        }
        
        public void OrderPayment_GetCVVAsync(OrderPaymentTrans poOrderPaymentTrans, object userState) {
            if ((this.OrderPayment_GetCVVOperationCompleted == null)) {
                this.OrderPayment_GetCVVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderPayment_GetCVVOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᒹᓊᓢᓖᓎᓗᓝᓈᒰᓎᓝᒬᒿᒿ"), new object[] {
                        poOrderPaymentTrans}, this.OrderPayment_GetCVVOperationCompleted, userState);
        }
        
        private void OnOrderPayment_GetCVVOperationCompleted(object arg) {
            if ((this.OrderPayment_GetCVVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderPayment_GetCVVCompleted(this, new OrderPayment_GetCVVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_SetShippingTrackingNumberAndSettleAuthsIfComplete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Order_SetShippingTrackingNumberAndSettleAuthsIfComplete(int piOrderID, int piOrderItemIndex, int piOrderItemID, int piShippedQuantity, string psTrackingNumber, System.DateTime pdShippingDate, int piOrderStatusIDIfShippedComplete, int piOrderStatusIDIfSettledComplete) {
            this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒼᓎᓝᒼᓑᓒᓙᓙᓒᓗᓐᒽᓛᓊᓌᓔᓒᓗᓐᒷᓞᓖᓋᓎᓛᒪᓗᓍᒼᓎᓝᓝᓕᓎᒪᓞᓝᓑᓜᒲᓏᒬᓘᓖᓙᓕᓎᓝᓎ"), new object[] {
                        piOrderID,
                        piOrderItemIndex,
                        piOrderItemID,
                        piShippedQuantity,
                        psTrackingNumber,
                        pdShippingDate,
                        piOrderStatusIDIfShippedComplete,
                        piOrderStatusIDIfSettledComplete});
        }
        
        public void Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteAsync(int piOrderID, int piOrderItemIndex, int piOrderItemID, int piShippedQuantity, string psTrackingNumber, System.DateTime pdShippingDate, int piOrderStatusIDIfShippedComplete, int piOrderStatusIDIfSettledComplete) {
            this.Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteAsync(piOrderID, piOrderItemIndex, piOrderItemID, piShippedQuantity, psTrackingNumber, pdShippingDate, piOrderStatusIDIfShippedComplete, piOrderStatusIDIfSettledComplete, null);
        }
        
        public void Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteAsync(int piOrderID, int piOrderItemIndex, int piOrderItemID, int piShippedQuantity, string psTrackingNumber, System.DateTime pdShippingDate, int piOrderStatusIDIfShippedComplete, int piOrderStatusIDIfSettledComplete, object userState) {
            if ((this.Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteOperationCompleted == null)) {
                this.Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SetShippingTrackingNumberAndSettleAuthsIfCompleteOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒼᓎᓝᒼᓑᓒᓙᓙᓒᓗᓐᒽᓛᓊᓌᓔᓒᓗᓐᒷᓞᓖᓋᓎᓛᒪᓗᓍᒼᓎᓝᓝᓕᓎᒪᓞᓝᓑᓜᒲᓏᒬᓘᓖᓙᓕᓎᓝᓎ"), new object[] {
                        piOrderID,
                        piOrderItemIndex,
                        piOrderItemID,
                        piShippedQuantity,
                        psTrackingNumber,
                        pdShippingDate,
                        piOrderStatusIDIfShippedComplete,
                        piOrderStatusIDIfSettledComplete}, this.Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteOperationCompleted, userState);
        }
        
        private void OnOrder_SetShippingTrackingNumberAndSettleAuthsIfCompleteOperationCompleted(object arg) {
            if ((this.Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_SetShippingTrackingNumber", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Order_SetShippingTrackingNumber(int piOrderID, int piOrderItemIndex, int piOrderItemID, int piShippedQuantity, string psTrackingNumber, System.DateTime pdShippingDate) {
            this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒼᓎᓝᒼᓑᓒᓙᓙᓒᓗᓐᒽᓛᓊᓌᓔᓒᓗᓐᒷᓞᓖᓋᓎᓛ"), new object[] {
                        piOrderID,
                        piOrderItemIndex,
                        piOrderItemID,
                        piShippedQuantity,
                        psTrackingNumber,
                        pdShippingDate});
        }
        
        public void Order_SetShippingTrackingNumberAsync(int piOrderID, int piOrderItemIndex, int piOrderItemID, int piShippedQuantity, string psTrackingNumber, System.DateTime pdShippingDate) {
            this.Order_SetShippingTrackingNumberAsync(piOrderID, piOrderItemIndex, piOrderItemID, piShippedQuantity, psTrackingNumber, pdShippingDate, null);
        }
        
        public void Order_SetShippingTrackingNumberAsync(int piOrderID, int piOrderItemIndex, int piOrderItemID, int piShippedQuantity, string psTrackingNumber, System.DateTime pdShippingDate, object userState) {
            if ((this.Order_SetShippingTrackingNumberOperationCompleted == null)) {
                this.Order_SetShippingTrackingNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SetShippingTrackingNumberOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒼᓎᓝᒼᓑᓒᓙᓙᓒᓗᓐᒽᓛᓊᓌᓔᓒᓗᓐᒷᓞᓖᓋᓎᓛ"), new object[] {
                        piOrderID,
                        piOrderItemIndex,
                        piOrderItemID,
                        piShippedQuantity,
                        psTrackingNumber,
                        pdShippingDate}, this.Order_SetShippingTrackingNumberOperationCompleted, userState);
        }
        
        private void OnOrder_SetShippingTrackingNumberOperationCompleted(object arg) {
            if ((this.Order_SetShippingTrackingNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_SetShippingTrackingNumberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderStatus_GetByName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderStatusTrans OrderStatus_GetByName(string psOrderStatusName) {
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜᓈᒰᓎᓝᒫᓢᒷᓊᓖᓎ"), new object[] {
                        psOrderStatusName});
            return ((OrderStatusTrans)(results[0]));
        }
        
        public void OrderStatus_GetByNameAsync(string psOrderStatusName) {
            this.OrderStatus_GetByNameAsync(psOrderStatusName, null);
        }
        
        public void OrderStatus_GetByNameAsync(string psOrderStatusName, object userState) {
            if ((this.OrderStatus_GetByNameOperationCompleted == null)) {
                this.OrderStatus_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatus_GetByNameOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜᓈᒰᓎᓝᒫᓢᒷᓊᓖᓎ"), new object[] {
                        psOrderStatusName}, this.OrderStatus_GetByNameOperationCompleted, userState);
        }
        
        private void OnOrderStatus_GetByNameOperationCompleted(object arg) {
            if ((this.OrderStatus_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderStatus_GetByNameCompleted(this, new OrderStatus_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderStatus_GetAll", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderStatusTrans[] OrderStatus_GetAll() {
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜᓈᒰᓎᓝᒪᓕᓕ"), new object[0]);
            return ((OrderStatusTrans[])(results[0]));
        }
        
        public void OrderStatus_GetAllAsync() {
            this.OrderStatus_GetAllAsync(null);
        }
        
        public void OrderStatus_GetAllAsync(object userState) {
            if ((this.OrderStatus_GetAllOperationCompleted == null)) {
                this.OrderStatus_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatus_GetAllOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜᓈᒰᓎᓝᒪᓕᓕ"), new object[0], this.OrderStatus_GetAllOperationCompleted, userState);
        }
        
        private void OnOrderStatus_GetAllOperationCompleted(object arg) {
            if ((this.OrderStatus_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderStatus_GetAllCompleted(this, new OrderStatus_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PageRedirect_GetByFromUrl", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public PageRedirectTrans PageRedirect_GetByFromUrl(string psRedirectFromUrl) {
            object[] results = this.Invoke(aiv.a("ᒹᓊᓐᓎᒻᓎᓍᓒᓛᓎᓌᓝᓈᒰᓎᓝᒫᓢᒯᓛᓘᓖᒾᓛᓕ"), new object[] {
                        psRedirectFromUrl});
            return ((PageRedirectTrans)(results[0]));
        }
        
        public void PageRedirect_GetByFromUrlAsync(string psRedirectFromUrl) {
            this.PageRedirect_GetByFromUrlAsync(psRedirectFromUrl, null);
        }
        
        public void PageRedirect_GetByFromUrlAsync(string psRedirectFromUrl, object userState) {
            if ((this.PageRedirect_GetByFromUrlOperationCompleted == null)) {
                this.PageRedirect_GetByFromUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPageRedirect_GetByFromUrlOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒹᓊᓐᓎᒻᓎᓍᓒᓛᓎᓌᓝᓈᒰᓎᓝᒫᓢᒯᓛᓘᓖᒾᓛᓕ"), new object[] {
                        psRedirectFromUrl}, this.PageRedirect_GetByFromUrlOperationCompleted, userState);
        }
        
        private void OnPageRedirect_GetByFromUrlOperationCompleted(object arg) {
            if ((this.PageRedirect_GetByFromUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PageRedirect_GetByFromUrlCompleted(this, new PageRedirect_GetByFromUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_FillCustomFields", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductTrans Product_FillCustomFields(ProductTrans poProductTrans) {
            object[] results = this.Invoke(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓜ"), new object[] {
                        poProductTrans});
            return ((ProductTrans)(results[0]));
        }
        
        public void Product_FillCustomFieldsAsync(ProductTrans poProductTrans) {
            this.Product_FillCustomFieldsAsync(poProductTrans, null);
        }
        
        public void Product_FillCustomFieldsAsync(ProductTrans poProductTrans, object userState) {
            if ((this.Product_FillCustomFieldsOperationCompleted == null)) {
                this.Product_FillCustomFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_FillCustomFieldsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓜ"), new object[] {
                        poProductTrans}, this.Product_FillCustomFieldsOperationCompleted, userState);
        }
        
        private void OnProduct_FillCustomFieldsOperationCompleted(object arg) {
            if ((this.Product_FillCustomFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_FillCustomFieldsCompleted(this, new Product_FillCustomFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
