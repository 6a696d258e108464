namespace RenvaTia.Stores.Platforms.ChannelAdvisor.WebServices.Inventory {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="InventoryServiceSoap", Namespace="http://api.channeladvisor.com/webservices/")]
    public class InventoryService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private Selteza.Shared.Net.ApiLogEntry logEntry;

        Selteza.Shared.Net.RawSoap rawSoap = new Selteza.Shared.Net.RawSoap();

        private bool onlyLogOnMagicKeys = false;

        private APICredentials aPICredentialsValueField;
        private System.Threading.SendOrPostCallback DoesSkuExistOperationCompleted;
        private System.Threading.SendOrPostCallback DoesSkuExistListOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryItemListOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryItemListWithFullDetailOperationCompleted;
        private System.Threading.SendOrPostCallback GetFilteredInventoryItemListOperationCompleted;
        private System.Threading.SendOrPostCallback GetFilteredSkuListOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryItemShippingInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryItemQuantityInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetClassificationConfigurationInformationOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryItemAttributeListOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryItemVariationInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryItemStoreInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryItemImageListOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryQuantityOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryQuantityListOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteInventoryItemOperationCompleted;
        private System.Threading.SendOrPostCallback SynchInventoryItemOperationCompleted;
        private System.Threading.SendOrPostCallback SynchInventoryItemListOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateInventoryItemQuantityAndPriceOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateInventoryItemQuantityAndPriceListOperationCompleted;
        private System.Threading.SendOrPostCallback AssignLabelListToInventoryItemListOperationCompleted;
        private System.Threading.SendOrPostCallback RemoveLabelListFromInventoryItemListOperationCompleted;
        private System.Threading.SendOrPostCallback AddUpsellRelationshipOperationCompleted;
        private System.Threading.SendOrPostCallback GetUpsellRelationshipOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteUpsellRelationshipOperationCompleted;
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        public InventoryService(Selteza.Shared.Net.ApiLogEntry logEntry) : this() {
            this.logEntry = logEntry;
        }

        public bool OnlyLogOnMagicKeys {
            get {
                return onlyLogOnMagicKeys;
            }
            set {
                onlyLogOnMagicKeys = value;
            }
        }

        public Selteza.Shared.Net.RawSoap RawSoap {
            get {
                return rawSoap;
            }
        }

        public Selteza.Shared.Net.ApiLogEntry ApiLogEntry {
            get {
                return logEntry;
            }
        }

        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            // set the stream before the request is created (just to be safe)
            rawSoap.SetRequestInfo(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            if (logEntry != null && (rawSoap.RequestXml != null)) {
                if (RenvaTia.ApplicationCore.MagicKeys.AreDown() || !this.OnlyLogOnMagicKeys) {
                    this.logEntry.LogRequest(rawSoap.RequestXml);
                }
            }

            // Do the real work of getting the response
            System.Net.WebResponse webResponse = base.GetWebResponse(request);

            // If its not a soap response expect trouble
            if (!IsSoap(webResponse.ContentType)) {
                RaiseInvalidSoapException(webResponse);
            }

            return webResponse;
        }

        protected override System.Xml.XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            // Set the stream before the request is created (just to be safe)
            rawSoap.SetResponseInfo(message);

            if (!(logEntry == null)) {
                if ((rawSoap.ResponseXml != null)) {
                    if (RenvaTia.ApplicationCore.MagicKeys.AreDown() || !OnlyLogOnMagicKeys) {
                        logEntry.LogResponse(rawSoap.ResponseXml);
                    }
                }
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <summary>
        /// Determine if the content-type is SOAP
        /// </summary>
        private bool IsSoap(string contentType) {
            return contentType.StartsWith("text/xml", StringComparison.InvariantCultureIgnoreCase) || contentType.StartsWith("application/soap+xml", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// If the response was not SOAP it is an invalid soap exception.
        /// </summary>
        private void RaiseInvalidSoapException(System.Net.WebResponse response) {
            // Read the entire response body as a string to include in the exception
            using (System.IO.Stream stream = response.GetResponseStream()) {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream)) {
                    string resultText = reader.ReadToEnd();

                    // Get HTTP status information
                    System.Net.HttpStatusCode status = System.Net.HttpStatusCode.OK;
                    string statusDescription = "";

                    System.Net.HttpWebResponse httpResponse = response as System.Net.HttpWebResponse;
                    if (httpResponse != null) {
                        status = httpResponse.StatusCode;
                        statusDescription = httpResponse.StatusDescription;
                    }

                    throw new Selteza.Shared.Net.InvalidSoapException(status, statusDescription, resultText);
                }
            }
        }

        /// <remarks/>
        public InventoryService() {
            this.Url = "https://api.channeladvisor.com/ChannelAdvisorAPI/v6/InventoryService.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public APICredentials APICredentialsValue {
            get {
                return this.aPICredentialsValueField;
            }
            set {
                this.aPICredentialsValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && ((this.useDefaultCredentialsSetExplicitly == false) 
                            && (this.IsLocalFileSystemWebService(value) == false)))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event DoesSkuExistCompletedEventHandler DoesSkuExistCompleted;
        
        /// <remarks/>
        public event DoesSkuExistListCompletedEventHandler DoesSkuExistListCompleted;
        
        /// <remarks/>
        public event GetInventoryItemListCompletedEventHandler GetInventoryItemListCompleted;
        
        /// <remarks/>
        public event GetInventoryItemListWithFullDetailCompletedEventHandler GetInventoryItemListWithFullDetailCompleted;
        
        /// <remarks/>
        public event GetFilteredInventoryItemListCompletedEventHandler GetFilteredInventoryItemListCompleted;
        
        /// <remarks/>
        public event GetFilteredSkuListCompletedEventHandler GetFilteredSkuListCompleted;
        
        /// <remarks/>
        public event GetInventoryItemShippingInfoCompletedEventHandler GetInventoryItemShippingInfoCompleted;
        
        /// <remarks/>
        public event GetInventoryItemQuantityInfoCompletedEventHandler GetInventoryItemQuantityInfoCompleted;
        
        /// <remarks/>
        public event GetClassificationConfigurationInformationCompletedEventHandler GetClassificationConfigurationInformationCompleted;
        
        /// <remarks/>
        public event GetInventoryItemAttributeListCompletedEventHandler GetInventoryItemAttributeListCompleted;
        
        /// <remarks/>
        public event GetInventoryItemVariationInfoCompletedEventHandler GetInventoryItemVariationInfoCompleted;
        
        /// <remarks/>
        public event GetInventoryItemStoreInfoCompletedEventHandler GetInventoryItemStoreInfoCompleted;
        
        /// <remarks/>
        public event GetInventoryItemImageListCompletedEventHandler GetInventoryItemImageListCompleted;
        
        /// <remarks/>
        public event GetInventoryQuantityCompletedEventHandler GetInventoryQuantityCompleted;
        
        /// <remarks/>
        public event GetInventoryQuantityListCompletedEventHandler GetInventoryQuantityListCompleted;
        
        /// <remarks/>
        public event DeleteInventoryItemCompletedEventHandler DeleteInventoryItemCompleted;
        
        /// <remarks/>
        public event SynchInventoryItemCompletedEventHandler SynchInventoryItemCompleted;
        
        /// <remarks/>
        public event SynchInventoryItemListCompletedEventHandler SynchInventoryItemListCompleted;
        
        /// <remarks/>
        public event UpdateInventoryItemQuantityAndPriceCompletedEventHandler UpdateInventoryItemQuantityAndPriceCompleted;
        
        /// <remarks/>
        public event UpdateInventoryItemQuantityAndPriceListCompletedEventHandler UpdateInventoryItemQuantityAndPriceListCompleted;
        
        /// <remarks/>
        public event AssignLabelListToInventoryItemListCompletedEventHandler AssignLabelListToInventoryItemListCompleted;
        
        /// <remarks/>
        public event RemoveLabelListFromInventoryItemListCompletedEventHandler RemoveLabelListFromInventoryItemListCompleted;
        
        /// <remarks/>
        public event AddUpsellRelationshipCompletedEventHandler AddUpsellRelationshipCompleted;
        
        /// <remarks/>
        public event GetUpsellRelationshipCompletedEventHandler GetUpsellRelationshipCompleted;
        
        /// <remarks/>
        public event DeleteUpsellRelationshipCompletedEventHandler DeleteUpsellRelationshipCompleted;
        
        /// <remarks/>
        public event PingCompletedEventHandler PingCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/DoesSkuExist", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfBoolean DoesSkuExist([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sku) {
            object[] results = this.Invoke("DoesSkuExist", new object[] {
                        accountID,
                        sku});
            return ((APIResultOfBoolean)(results[0]));
        }
        
        /// <remarks/>
        public void DoesSkuExistAsync(string accountID, string sku) {
            this.DoesSkuExistAsync(accountID, sku, null);
        }
        
        /// <remarks/>
        public void DoesSkuExistAsync(string accountID, string sku, object userState) {
            if ((this.DoesSkuExistOperationCompleted == null)) {
                this.DoesSkuExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoesSkuExistOperationCompleted);
            }
            this.InvokeAsync("DoesSkuExist", new object[] {
                        accountID,
                        sku}, this.DoesSkuExistOperationCompleted, userState);
        }
        
        private void OnDoesSkuExistOperationCompleted(object arg) {
            if ((this.DoesSkuExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoesSkuExistCompleted(this, new DoesSkuExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/DoesSkuExistList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfArrayOfDoesSkuExistResponse DoesSkuExistList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, string[] skuList) {
            object[] results = this.Invoke("DoesSkuExistList", new object[] {
                        accountID,
                        skuList});
            return ((APIResultOfArrayOfDoesSkuExistResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DoesSkuExistListAsync(string accountID, string[] skuList) {
            this.DoesSkuExistListAsync(accountID, skuList, null);
        }
        
        /// <remarks/>
        public void DoesSkuExistListAsync(string accountID, string[] skuList, object userState) {
            if ((this.DoesSkuExistListOperationCompleted == null)) {
                this.DoesSkuExistListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoesSkuExistListOperationCompleted);
            }
            this.InvokeAsync("DoesSkuExistList", new object[] {
                        accountID,
                        skuList}, this.DoesSkuExistListOperationCompleted, userState);
        }
        
        private void OnDoesSkuExistListOperationCompleted(object arg) {
            if ((this.DoesSkuExistListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoesSkuExistListCompleted(this, new DoesSkuExistListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetInventoryItemList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfArrayOfInventoryItemResponse GetInventoryItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, string[] skuList) {
            object[] results = this.Invoke("GetInventoryItemList", new object[] {
                        accountID,
                        skuList});
            return ((APIResultOfArrayOfInventoryItemResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryItemListAsync(string accountID, string[] skuList) {
            this.GetInventoryItemListAsync(accountID, skuList, null);
        }
        
        /// <remarks/>
        public void GetInventoryItemListAsync(string accountID, string[] skuList, object userState) {
            if ((this.GetInventoryItemListOperationCompleted == null)) {
                this.GetInventoryItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryItemListOperationCompleted);
            }
            this.InvokeAsync("GetInventoryItemList", new object[] {
                        accountID,
                        skuList}, this.GetInventoryItemListOperationCompleted, userState);
        }
        
        private void OnGetInventoryItemListOperationCompleted(object arg) {
            if ((this.GetInventoryItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventoryItemListCompleted(this, new GetInventoryItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetInventoryItemListWithFullDetail", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfArrayOfInventoryItemResponse GetInventoryItemListWithFullDetail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, string[] skuList) {
            object[] results = this.Invoke("GetInventoryItemListWithFullDetail", new object[] {
                        accountID,
                        skuList});
            return ((APIResultOfArrayOfInventoryItemResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryItemListWithFullDetailAsync(string accountID, string[] skuList) {
            this.GetInventoryItemListWithFullDetailAsync(accountID, skuList, null);
        }
        
        /// <remarks/>
        public void GetInventoryItemListWithFullDetailAsync(string accountID, string[] skuList, object userState) {
            if ((this.GetInventoryItemListWithFullDetailOperationCompleted == null)) {
                this.GetInventoryItemListWithFullDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryItemListWithFullDetailOperationCompleted);
            }
            this.InvokeAsync("GetInventoryItemListWithFullDetail", new object[] {
                        accountID,
                        skuList}, this.GetInventoryItemListWithFullDetailOperationCompleted, userState);
        }
        
        private void OnGetInventoryItemListWithFullDetailOperationCompleted(object arg) {
            if ((this.GetInventoryItemListWithFullDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventoryItemListWithFullDetailCompleted(this, new GetInventoryItemListWithFullDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetFilteredInventoryItemList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfArrayOfInventoryItemResponse GetFilteredInventoryItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InventoryItemCriteria itemCriteria, InventoryItemDetailLevel detailLevel, string sortField, string sortDirection) {
            object[] results = this.Invoke("GetFilteredInventoryItemList", new object[] {
                        accountID,
                        itemCriteria,
                        detailLevel,
                        sortField,
                        sortDirection});
            return ((APIResultOfArrayOfInventoryItemResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetFilteredInventoryItemListAsync(string accountID, InventoryItemCriteria itemCriteria, InventoryItemDetailLevel detailLevel, string sortField, string sortDirection) {
            this.GetFilteredInventoryItemListAsync(accountID, itemCriteria, detailLevel, sortField, sortDirection, null);
        }
        
        /// <remarks/>
        public void GetFilteredInventoryItemListAsync(string accountID, InventoryItemCriteria itemCriteria, InventoryItemDetailLevel detailLevel, string sortField, string sortDirection, object userState) {
            if ((this.GetFilteredInventoryItemListOperationCompleted == null)) {
                this.GetFilteredInventoryItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFilteredInventoryItemListOperationCompleted);
            }
            this.InvokeAsync("GetFilteredInventoryItemList", new object[] {
                        accountID,
                        itemCriteria,
                        detailLevel,
                        sortField,
                        sortDirection}, this.GetFilteredInventoryItemListOperationCompleted, userState);
        }
        
        private void OnGetFilteredInventoryItemListOperationCompleted(object arg) {
            if ((this.GetFilteredInventoryItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFilteredInventoryItemListCompleted(this, new GetFilteredInventoryItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetFilteredSkuList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfArrayOfString GetFilteredSkuList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InventoryItemCriteria itemCriteria, string sortField, string sortDirection) {
            object[] results = this.Invoke("GetFilteredSkuList", new object[] {
                        accountID,
                        itemCriteria,
                        sortField,
                        sortDirection});
            return ((APIResultOfArrayOfString)(results[0]));
        }
        
        /// <remarks/>
        public void GetFilteredSkuListAsync(string accountID, InventoryItemCriteria itemCriteria, string sortField, string sortDirection) {
            this.GetFilteredSkuListAsync(accountID, itemCriteria, sortField, sortDirection, null);
        }
        
        /// <remarks/>
        public void GetFilteredSkuListAsync(string accountID, InventoryItemCriteria itemCriteria, string sortField, string sortDirection, object userState) {
            if ((this.GetFilteredSkuListOperationCompleted == null)) {
                this.GetFilteredSkuListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFilteredSkuListOperationCompleted);
            }
            this.InvokeAsync("GetFilteredSkuList", new object[] {
                        accountID,
                        itemCriteria,
                        sortField,
                        sortDirection}, this.GetFilteredSkuListOperationCompleted, userState);
        }
        
        private void OnGetFilteredSkuListOperationCompleted(object arg) {
            if ((this.GetFilteredSkuListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFilteredSkuListCompleted(this, new GetFilteredSkuListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetInventoryItemShippingInfo", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfArrayOfShippingRateInfo GetInventoryItemShippingInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sku) {
            object[] results = this.Invoke("GetInventoryItemShippingInfo", new object[] {
                        accountID,
                        sku});
            return ((APIResultOfArrayOfShippingRateInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryItemShippingInfoAsync(string accountID, string sku) {
            this.GetInventoryItemShippingInfoAsync(accountID, sku, null);
        }
        
        /// <remarks/>
        public void GetInventoryItemShippingInfoAsync(string accountID, string sku, object userState) {
            if ((this.GetInventoryItemShippingInfoOperationCompleted == null)) {
                this.GetInventoryItemShippingInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryItemShippingInfoOperationCompleted);
            }
            this.InvokeAsync("GetInventoryItemShippingInfo", new object[] {
                        accountID,
                        sku}, this.GetInventoryItemShippingInfoOperationCompleted, userState);
        }
        
        private void OnGetInventoryItemShippingInfoOperationCompleted(object arg) {
            if ((this.GetInventoryItemShippingInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventoryItemShippingInfoCompleted(this, new GetInventoryItemShippingInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetInventoryItemQuantityInfo", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfQuantityInfoResponse GetInventoryItemQuantityInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sku) {
            object[] results = this.Invoke("GetInventoryItemQuantityInfo", new object[] {
                        accountID,
                        sku});
            return ((APIResultOfQuantityInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryItemQuantityInfoAsync(string accountID, string sku) {
            this.GetInventoryItemQuantityInfoAsync(accountID, sku, null);
        }
        
        /// <remarks/>
        public void GetInventoryItemQuantityInfoAsync(string accountID, string sku, object userState) {
            if ((this.GetInventoryItemQuantityInfoOperationCompleted == null)) {
                this.GetInventoryItemQuantityInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryItemQuantityInfoOperationCompleted);
            }
            this.InvokeAsync("GetInventoryItemQuantityInfo", new object[] {
                        accountID,
                        sku}, this.GetInventoryItemQuantityInfoOperationCompleted, userState);
        }
        
        private void OnGetInventoryItemQuantityInfoOperationCompleted(object arg) {
            if ((this.GetInventoryItemQuantityInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventoryItemQuantityInfoCompleted(this, new GetInventoryItemQuantityInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetClassificationConfigurationInformation", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfArrayOfClassificationConfigurationInformation GetClassificationConfigurationInformation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID) {
            object[] results = this.Invoke("GetClassificationConfigurationInformation", new object[] {
                        accountID});
            return ((APIResultOfArrayOfClassificationConfigurationInformation)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassificationConfigurationInformationAsync(string accountID) {
            this.GetClassificationConfigurationInformationAsync(accountID, null);
        }
        
        /// <remarks/>
        public void GetClassificationConfigurationInformationAsync(string accountID, object userState) {
            if ((this.GetClassificationConfigurationInformationOperationCompleted == null)) {
                this.GetClassificationConfigurationInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassificationConfigurationInformationOperationCompleted);
            }
            this.InvokeAsync("GetClassificationConfigurationInformation", new object[] {
                        accountID}, this.GetClassificationConfigurationInformationOperationCompleted, userState);
        }
        
        private void OnGetClassificationConfigurationInformationOperationCompleted(object arg) {
            if ((this.GetClassificationConfigurationInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClassificationConfigurationInformationCompleted(this, new GetClassificationConfigurationInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetInventoryItemAttributeList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfArrayOfAttributeInfo GetInventoryItemAttributeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sku) {
            object[] results = this.Invoke("GetInventoryItemAttributeList", new object[] {
                        accountID,
                        sku});
            return ((APIResultOfArrayOfAttributeInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryItemAttributeListAsync(string accountID, string sku) {
            this.GetInventoryItemAttributeListAsync(accountID, sku, null);
        }
        
        /// <remarks/>
        public void GetInventoryItemAttributeListAsync(string accountID, string sku, object userState) {
            if ((this.GetInventoryItemAttributeListOperationCompleted == null)) {
                this.GetInventoryItemAttributeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryItemAttributeListOperationCompleted);
            }
            this.InvokeAsync("GetInventoryItemAttributeList", new object[] {
                        accountID,
                        sku}, this.GetInventoryItemAttributeListOperationCompleted, userState);
        }
        
        private void OnGetInventoryItemAttributeListOperationCompleted(object arg) {
            if ((this.GetInventoryItemAttributeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventoryItemAttributeListCompleted(this, new GetInventoryItemAttributeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetInventoryItemVariationInfo", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfVariationInfo GetInventoryItemVariationInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sku) {
            object[] results = this.Invoke("GetInventoryItemVariationInfo", new object[] {
                        accountID,
                        sku});
            return ((APIResultOfVariationInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryItemVariationInfoAsync(string accountID, string sku) {
            this.GetInventoryItemVariationInfoAsync(accountID, sku, null);
        }
        
        /// <remarks/>
        public void GetInventoryItemVariationInfoAsync(string accountID, string sku, object userState) {
            if ((this.GetInventoryItemVariationInfoOperationCompleted == null)) {
                this.GetInventoryItemVariationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryItemVariationInfoOperationCompleted);
            }
            this.InvokeAsync("GetInventoryItemVariationInfo", new object[] {
                        accountID,
                        sku}, this.GetInventoryItemVariationInfoOperationCompleted, userState);
        }
        
        private void OnGetInventoryItemVariationInfoOperationCompleted(object arg) {
            if ((this.GetInventoryItemVariationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventoryItemVariationInfoCompleted(this, new GetInventoryItemVariationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetInventoryItemStoreInfo", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfStoreInfo GetInventoryItemStoreInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sku) {
            object[] results = this.Invoke("GetInventoryItemStoreInfo", new object[] {
                        accountID,
                        sku});
            return ((APIResultOfStoreInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryItemStoreInfoAsync(string accountID, string sku) {
            this.GetInventoryItemStoreInfoAsync(accountID, sku, null);
        }
        
        /// <remarks/>
        public void GetInventoryItemStoreInfoAsync(string accountID, string sku, object userState) {
            if ((this.GetInventoryItemStoreInfoOperationCompleted == null)) {
                this.GetInventoryItemStoreInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryItemStoreInfoOperationCompleted);
            }
            this.InvokeAsync("GetInventoryItemStoreInfo", new object[] {
                        accountID,
                        sku}, this.GetInventoryItemStoreInfoOperationCompleted, userState);
        }
        
        private void OnGetInventoryItemStoreInfoOperationCompleted(object arg) {
            if ((this.GetInventoryItemStoreInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventoryItemStoreInfoCompleted(this, new GetInventoryItemStoreInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetInventoryItemImageList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfArrayOfImageInfoResponse GetInventoryItemImageList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sku) {
            object[] results = this.Invoke("GetInventoryItemImageList", new object[] {
                        accountID,
                        sku});
            return ((APIResultOfArrayOfImageInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryItemImageListAsync(string accountID, string sku) {
            this.GetInventoryItemImageListAsync(accountID, sku, null);
        }
        
        /// <remarks/>
        public void GetInventoryItemImageListAsync(string accountID, string sku, object userState) {
            if ((this.GetInventoryItemImageListOperationCompleted == null)) {
                this.GetInventoryItemImageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryItemImageListOperationCompleted);
            }
            this.InvokeAsync("GetInventoryItemImageList", new object[] {
                        accountID,
                        sku}, this.GetInventoryItemImageListOperationCompleted, userState);
        }
        
        private void OnGetInventoryItemImageListOperationCompleted(object arg) {
            if ((this.GetInventoryItemImageListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventoryItemImageListCompleted(this, new GetInventoryItemImageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetInventoryQuantity", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfInt32 GetInventoryQuantity([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sku) {
            object[] results = this.Invoke("GetInventoryQuantity", new object[] {
                        accountID,
                        sku});
            return ((APIResultOfInt32)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryQuantityAsync(string accountID, string sku) {
            this.GetInventoryQuantityAsync(accountID, sku, null);
        }
        
        /// <remarks/>
        public void GetInventoryQuantityAsync(string accountID, string sku, object userState) {
            if ((this.GetInventoryQuantityOperationCompleted == null)) {
                this.GetInventoryQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryQuantityOperationCompleted);
            }
            this.InvokeAsync("GetInventoryQuantity", new object[] {
                        accountID,
                        sku}, this.GetInventoryQuantityOperationCompleted, userState);
        }
        
        private void OnGetInventoryQuantityOperationCompleted(object arg) {
            if ((this.GetInventoryQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventoryQuantityCompleted(this, new GetInventoryQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetInventoryQuantityList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfArrayOfInventoryQuantityResponse GetInventoryQuantityList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, string[] skuList) {
            object[] results = this.Invoke("GetInventoryQuantityList", new object[] {
                        accountID,
                        skuList});
            return ((APIResultOfArrayOfInventoryQuantityResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryQuantityListAsync(string accountID, string[] skuList) {
            this.GetInventoryQuantityListAsync(accountID, skuList, null);
        }
        
        /// <remarks/>
        public void GetInventoryQuantityListAsync(string accountID, string[] skuList, object userState) {
            if ((this.GetInventoryQuantityListOperationCompleted == null)) {
                this.GetInventoryQuantityListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryQuantityListOperationCompleted);
            }
            this.InvokeAsync("GetInventoryQuantityList", new object[] {
                        accountID,
                        skuList}, this.GetInventoryQuantityListOperationCompleted, userState);
        }
        
        private void OnGetInventoryQuantityListOperationCompleted(object arg) {
            if ((this.GetInventoryQuantityListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInventoryQuantityListCompleted(this, new GetInventoryQuantityListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/DeleteInventoryItem", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfBoolean DeleteInventoryItem([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sku) {
            object[] results = this.Invoke("DeleteInventoryItem", new object[] {
                        accountID,
                        sku});
            return ((APIResultOfBoolean)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteInventoryItemAsync(string accountID, string sku) {
            this.DeleteInventoryItemAsync(accountID, sku, null);
        }
        
        /// <remarks/>
        public void DeleteInventoryItemAsync(string accountID, string sku, object userState) {
            if ((this.DeleteInventoryItemOperationCompleted == null)) {
                this.DeleteInventoryItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteInventoryItemOperationCompleted);
            }
            this.InvokeAsync("DeleteInventoryItem", new object[] {
                        accountID,
                        sku}, this.DeleteInventoryItemOperationCompleted, userState);
        }
        
        private void OnDeleteInventoryItemOperationCompleted(object arg) {
            if ((this.DeleteInventoryItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteInventoryItemCompleted(this, new DeleteInventoryItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/SynchInventoryItem", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfBoolean SynchInventoryItem([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InventoryItemSubmit item) {
            object[] results = this.Invoke("SynchInventoryItem", new object[] {
                        accountID,
                        item});
            return ((APIResultOfBoolean)(results[0]));
        }
        
        /// <remarks/>
        public void SynchInventoryItemAsync(string accountID, InventoryItemSubmit item) {
            this.SynchInventoryItemAsync(accountID, item, null);
        }
        
        /// <remarks/>
        public void SynchInventoryItemAsync(string accountID, InventoryItemSubmit item, object userState) {
            if ((this.SynchInventoryItemOperationCompleted == null)) {
                this.SynchInventoryItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchInventoryItemOperationCompleted);
            }
            this.InvokeAsync("SynchInventoryItem", new object[] {
                        accountID,
                        item}, this.SynchInventoryItemOperationCompleted, userState);
        }
        
        private void OnSynchInventoryItemOperationCompleted(object arg) {
            if ((this.SynchInventoryItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SynchInventoryItemCompleted(this, new SynchInventoryItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/SynchInventoryItemList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfArrayOfSynchInventoryItemResponse SynchInventoryItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, InventoryItemSubmit[] itemList) {
            object[] results = this.Invoke("SynchInventoryItemList", new object[] {
                        accountID,
                        itemList});
            return ((APIResultOfArrayOfSynchInventoryItemResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SynchInventoryItemListAsync(string accountID, InventoryItemSubmit[] itemList) {
            this.SynchInventoryItemListAsync(accountID, itemList, null);
        }
        
        /// <remarks/>
        public void SynchInventoryItemListAsync(string accountID, InventoryItemSubmit[] itemList, object userState) {
            if ((this.SynchInventoryItemListOperationCompleted == null)) {
                this.SynchInventoryItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchInventoryItemListOperationCompleted);
            }
            this.InvokeAsync("SynchInventoryItemList", new object[] {
                        accountID,
                        itemList}, this.SynchInventoryItemListOperationCompleted, userState);
        }
        
        private void OnSynchInventoryItemListOperationCompleted(object arg) {
            if ((this.SynchInventoryItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SynchInventoryItemListCompleted(this, new SynchInventoryItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/UpdateInventoryItemQuantityAndPrice", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfBoolean UpdateInventoryItemQuantityAndPrice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InventoryItemQuantityAndPrice itemQuantityAndPrice) {
            object[] results = this.Invoke("UpdateInventoryItemQuantityAndPrice", new object[] {
                        accountID,
                        itemQuantityAndPrice});
            return ((APIResultOfBoolean)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateInventoryItemQuantityAndPriceAsync(string accountID, InventoryItemQuantityAndPrice itemQuantityAndPrice) {
            this.UpdateInventoryItemQuantityAndPriceAsync(accountID, itemQuantityAndPrice, null);
        }
        
        /// <remarks/>
        public void UpdateInventoryItemQuantityAndPriceAsync(string accountID, InventoryItemQuantityAndPrice itemQuantityAndPrice, object userState) {
            if ((this.UpdateInventoryItemQuantityAndPriceOperationCompleted == null)) {
                this.UpdateInventoryItemQuantityAndPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateInventoryItemQuantityAndPriceOperationCompleted);
            }
            this.InvokeAsync("UpdateInventoryItemQuantityAndPrice", new object[] {
                        accountID,
                        itemQuantityAndPrice}, this.UpdateInventoryItemQuantityAndPriceOperationCompleted, userState);
        }
        
        private void OnUpdateInventoryItemQuantityAndPriceOperationCompleted(object arg) {
            if ((this.UpdateInventoryItemQuantityAndPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateInventoryItemQuantityAndPriceCompleted(this, new UpdateInventoryItemQuantityAndPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/UpdateInventoryItemQuantityAndPriceList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfArrayOfUpdateInventoryItemResponse UpdateInventoryItemQuantityAndPriceList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, InventoryItemQuantityAndPrice[] itemQuantityAndPriceList) {
            object[] results = this.Invoke("UpdateInventoryItemQuantityAndPriceList", new object[] {
                        accountID,
                        itemQuantityAndPriceList});
            return ((APIResultOfArrayOfUpdateInventoryItemResponse)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateInventoryItemQuantityAndPriceListAsync(string accountID, InventoryItemQuantityAndPrice[] itemQuantityAndPriceList) {
            this.UpdateInventoryItemQuantityAndPriceListAsync(accountID, itemQuantityAndPriceList, null);
        }
        
        /// <remarks/>
        public void UpdateInventoryItemQuantityAndPriceListAsync(string accountID, InventoryItemQuantityAndPrice[] itemQuantityAndPriceList, object userState) {
            if ((this.UpdateInventoryItemQuantityAndPriceListOperationCompleted == null)) {
                this.UpdateInventoryItemQuantityAndPriceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateInventoryItemQuantityAndPriceListOperationCompleted);
            }
            this.InvokeAsync("UpdateInventoryItemQuantityAndPriceList", new object[] {
                        accountID,
                        itemQuantityAndPriceList}, this.UpdateInventoryItemQuantityAndPriceListOperationCompleted, userState);
        }
        
        private void OnUpdateInventoryItemQuantityAndPriceListOperationCompleted(object arg) {
            if ((this.UpdateInventoryItemQuantityAndPriceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateInventoryItemQuantityAndPriceListCompleted(this, new UpdateInventoryItemQuantityAndPriceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/AssignLabelListToInventoryItemList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfBoolean AssignLabelListToInventoryItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, string[] labelList, bool createLabelIfNotExist, string[] skuList, string assignReasonDesc) {
            object[] results = this.Invoke("AssignLabelListToInventoryItemList", new object[] {
                        accountID,
                        labelList,
                        createLabelIfNotExist,
                        skuList,
                        assignReasonDesc});
            return ((APIResultOfBoolean)(results[0]));
        }
        
        /// <remarks/>
        public void AssignLabelListToInventoryItemListAsync(string accountID, string[] labelList, bool createLabelIfNotExist, string[] skuList, string assignReasonDesc) {
            this.AssignLabelListToInventoryItemListAsync(accountID, labelList, createLabelIfNotExist, skuList, assignReasonDesc, null);
        }
        
        /// <remarks/>
        public void AssignLabelListToInventoryItemListAsync(string accountID, string[] labelList, bool createLabelIfNotExist, string[] skuList, string assignReasonDesc, object userState) {
            if ((this.AssignLabelListToInventoryItemListOperationCompleted == null)) {
                this.AssignLabelListToInventoryItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignLabelListToInventoryItemListOperationCompleted);
            }
            this.InvokeAsync("AssignLabelListToInventoryItemList", new object[] {
                        accountID,
                        labelList,
                        createLabelIfNotExist,
                        skuList,
                        assignReasonDesc}, this.AssignLabelListToInventoryItemListOperationCompleted, userState);
        }
        
        private void OnAssignLabelListToInventoryItemListOperationCompleted(object arg) {
            if ((this.AssignLabelListToInventoryItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignLabelListToInventoryItemListCompleted(this, new AssignLabelListToInventoryItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/RemoveLabelListFromInventoryItemList", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfBoolean RemoveLabelListFromInventoryItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, string[] labelList, string[] skuList, string removeReasonDesc) {
            object[] results = this.Invoke("RemoveLabelListFromInventoryItemList", new object[] {
                        accountID,
                        labelList,
                        skuList,
                        removeReasonDesc});
            return ((APIResultOfBoolean)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveLabelListFromInventoryItemListAsync(string accountID, string[] labelList, string[] skuList, string removeReasonDesc) {
            this.RemoveLabelListFromInventoryItemListAsync(accountID, labelList, skuList, removeReasonDesc, null);
        }
        
        /// <remarks/>
        public void RemoveLabelListFromInventoryItemListAsync(string accountID, string[] labelList, string[] skuList, string removeReasonDesc, object userState) {
            if ((this.RemoveLabelListFromInventoryItemListOperationCompleted == null)) {
                this.RemoveLabelListFromInventoryItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLabelListFromInventoryItemListOperationCompleted);
            }
            this.InvokeAsync("RemoveLabelListFromInventoryItemList", new object[] {
                        accountID,
                        labelList,
                        skuList,
                        removeReasonDesc}, this.RemoveLabelListFromInventoryItemListOperationCompleted, userState);
        }
        
        private void OnRemoveLabelListFromInventoryItemListOperationCompleted(object arg) {
            if ((this.RemoveLabelListFromInventoryItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveLabelListFromInventoryItemListCompleted(this, new RemoveLabelListFromInventoryItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/AddUpsellRelationship", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfArrayOfArrayOfBoolean AddUpsellRelationship([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, InventoryUpsellInfoSubmit[] upsellInfoList) {
            object[] results = this.Invoke("AddUpsellRelationship", new object[] {
                        accountID,
                        upsellInfoList});
            return ((APIResultOfArrayOfArrayOfBoolean)(results[0]));
        }
        
        /// <remarks/>
        public void AddUpsellRelationshipAsync(string accountID, InventoryUpsellInfoSubmit[] upsellInfoList) {
            this.AddUpsellRelationshipAsync(accountID, upsellInfoList, null);
        }
        
        /// <remarks/>
        public void AddUpsellRelationshipAsync(string accountID, InventoryUpsellInfoSubmit[] upsellInfoList, object userState) {
            if ((this.AddUpsellRelationshipOperationCompleted == null)) {
                this.AddUpsellRelationshipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUpsellRelationshipOperationCompleted);
            }
            this.InvokeAsync("AddUpsellRelationship", new object[] {
                        accountID,
                        upsellInfoList}, this.AddUpsellRelationshipOperationCompleted, userState);
        }
        
        private void OnAddUpsellRelationshipOperationCompleted(object arg) {
            if ((this.AddUpsellRelationshipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUpsellRelationshipCompleted(this, new AddUpsellRelationshipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/GetUpsellRelationship", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfArrayOfInventoryUpsellInfoResponse GetUpsellRelationship([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, string[] parentSKUList) {
            object[] results = this.Invoke("GetUpsellRelationship", new object[] {
                        accountID,
                        parentSKUList});
            return ((APIResultOfArrayOfInventoryUpsellInfoResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetUpsellRelationshipAsync(string accountID, string[] parentSKUList) {
            this.GetUpsellRelationshipAsync(accountID, parentSKUList, null);
        }
        
        /// <remarks/>
        public void GetUpsellRelationshipAsync(string accountID, string[] parentSKUList, object userState) {
            if ((this.GetUpsellRelationshipOperationCompleted == null)) {
                this.GetUpsellRelationshipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpsellRelationshipOperationCompleted);
            }
            this.InvokeAsync("GetUpsellRelationship", new object[] {
                        accountID,
                        parentSKUList}, this.GetUpsellRelationshipOperationCompleted, userState);
        }
        
        private void OnGetUpsellRelationshipOperationCompleted(object arg) {
            if ((this.GetUpsellRelationshipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpsellRelationshipCompleted(this, new GetUpsellRelationshipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/DeleteUpsellRelationship", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        public APIResultOfArrayOfBoolean DeleteUpsellRelationship([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accountID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string parentSKU, string[] childSKUList) {
            object[] results = this.Invoke("DeleteUpsellRelationship", new object[] {
                        accountID,
                        parentSKU,
                        childSKUList});
            return ((APIResultOfArrayOfBoolean)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteUpsellRelationshipAsync(string accountID, string parentSKU, string[] childSKUList) {
            this.DeleteUpsellRelationshipAsync(accountID, parentSKU, childSKUList, null);
        }
        
        /// <remarks/>
        public void DeleteUpsellRelationshipAsync(string accountID, string parentSKU, string[] childSKUList, object userState) {
            if ((this.DeleteUpsellRelationshipOperationCompleted == null)) {
                this.DeleteUpsellRelationshipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUpsellRelationshipOperationCompleted);
            }
            this.InvokeAsync("DeleteUpsellRelationship", new object[] {
                        accountID,
                        parentSKU,
                        childSKUList}, this.DeleteUpsellRelationshipOperationCompleted, userState);
        }
        
        private void OnDeleteUpsellRelationshipOperationCompleted(object arg) {
            if ((this.DeleteUpsellRelationshipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUpsellRelationshipCompleted(this, new DeleteUpsellRelationshipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("APICredentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.channeladvisor.com/webservices/Ping", RequestNamespace="http://api.channeladvisor.com/webservices/", ResponseNamespace="http://api.channeladvisor.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public APIResultOfString Ping() {
            object[] results = this.Invoke("Ping", new object[0]);
            return ((APIResultOfString)(results[0]));
        }
        
        /// <remarks/>
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        /// <remarks/>
        public void PingAsync(object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            if ((this.PingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PingCompleted(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
