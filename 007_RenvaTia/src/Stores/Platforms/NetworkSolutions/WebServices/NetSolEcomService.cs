using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.NetworkSolutions.WebServices
{
    /// <summary>
    /// SOAP client for the e-commerce web service
    /// </summary>
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [WebServiceBinding(Name = "NetSolEcomServiceSoap", Namespace = "urn:networksolutions:apis")]
    [XmlInclude(typeof(BaseResponseType))]
    [XmlInclude(typeof(BaseRequestType))]
    public partial class NetSolEcomService : SoapHttpClientProtocol
    {
        private ApiLogEntry logEntry;

        private SecurityCredentialType securityCredentialField;

        private SendOrPostCallback CreateWarehouseOperationCompleted;
        private SendOrPostCallback ReadWarehouseOperationCompleted;
        private SendOrPostCallback UpdateWarehouseOperationCompleted;
        private SendOrPostCallback DeleteWarehouseOperationCompleted;
        private SendOrPostCallback CreateManufacturerOperationCompleted;
        private SendOrPostCallback ReadManufacturerOperationCompleted;
        private SendOrPostCallback UpdateManufacturerOperationCompleted;
        private SendOrPostCallback DeleteManufacturerOperationCompleted;
        private SendOrPostCallback CreateCategoryOperationCompleted;
        private SendOrPostCallback ReadCategoryOperationCompleted;
        private SendOrPostCallback UpdateCategoryOperationCompleted;
        private SendOrPostCallback DeleteCategoryOperationCompleted;
        private SendOrPostCallback CreateProductOperationCompleted;
        private SendOrPostCallback ReadProductOperationCompleted;
        private SendOrPostCallback UpdateProductOperationCompleted;
        private SendOrPostCallback DeleteProductOperationCompleted;
        private SendOrPostCallback CreateCustomerOperationCompleted;
        private SendOrPostCallback ReadCustomerOperationCompleted;
        private SendOrPostCallback UpdateCustomerOperationCompleted;
        private SendOrPostCallback DeleteCustomerOperationCompleted;
        private SendOrPostCallback ReadOrderOperationCompleted;
        private SendOrPostCallback UpdateOrderOperationCompleted;
        private SendOrPostCallback CreateOrderStatusOperationCompleted;
        private SendOrPostCallback ReadOrderStatusOperationCompleted;
        private SendOrPostCallback UpdateOrderStatusOperationCompleted;
        private SendOrPostCallback DeleteOrderStatusOperationCompleted;
        private SendOrPostCallback ReadPaymentOperationCompleted;
        private SendOrPostCallback CreatePriceLevelOperationCompleted;
        private SendOrPostCallback ReadPriceLevelOperationCompleted;
        private SendOrPostCallback UpdatePriceLevelOperationCompleted;
        private SendOrPostCallback DeletePriceLevelOperationCompleted;
        private SendOrPostCallback CreateAttributeOperationCompleted;
        private SendOrPostCallback ReadAttributeOperationCompleted;
        private SendOrPostCallback UpdateAttributeOperationCompleted;
        private SendOrPostCallback DeleteAttributeOperationCompleted;
        private SendOrPostCallback UpdateInventoryOperationCompleted;
        private SendOrPostCallback PerformMultipleOperationCompleted;
        private SendOrPostCallback ReadSiteSettingOperationCompleted;
        private SendOrPostCallback GetUserTokenOperationCompleted;
        private SendOrPostCallback GetUserKeyOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <summary>
        /// Constructor that logs requests and responses to the given log entry
        /// </summary>
        internal NetSolEcomService(ApiLogEntry logEntry)
            : this()
        {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// The log entry used for the requests and responses
        /// </summary>
        public ApiLogEntry ApiLogEntry
        {
            get { return logEntry; }
        }

        /// <summary>
        /// Capture the outgoing message
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            rawSoap.ReadOutgoingMessage(message);

            return base.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// Log the request and make sure the response is SOAP
        /// </summary>
        protected override WebResponse GetWebResponse(WebRequest request)
        {
            if (logEntry != null && rawSoap.RequestXml != null)
            {
                logEntry.LogRequest(rawSoap.RequestXml);
            }

            WebResponse response = base.GetWebResponse(request);

            if (!IsSoap(response.ContentType))
            {
                RaiseInvalidSoapException(response);
            }

            return response;
        }

        /// <summary>
        /// Capture and log the incoming message
        /// </summary>
        protected override System.Xml.XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize)
        {
            rawSoap.ReadIncomingMessage(message);

            if (logEntry != null && rawSoap.ResponseXml != null)
            {
                logEntry.LogResponse(rawSoap.ResponseXml);
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <summary>
        /// Indicates if the content type is a SOAP content type
        /// </summary>
        private bool IsSoap(string contentType)
        {
            return contentType.StartsWith(ObfuscatedText.Decode("ᓝᓎᓡᓝᒘᓡᓖᓕ"), StringComparison.InvariantCultureIgnoreCase) ||
                   contentType.StartsWith(ObfuscatedText.Decode("ᓊᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᒘᓜᓘᓊᓙᒔᓡᓖᓕ"), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Throw an exception holding the details of a response that is not SOAP
        /// </summary>
        private void RaiseInvalidSoapException(WebResponse response)
        {
            using (Stream responseStream = response.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(responseStream))
                {
                    string responseText = reader.ReadToEnd();

                    HttpStatusCode statusCode = HttpStatusCode.OK;
                    string statusDescription = ObfuscatedText.Decode("");

                    HttpWebResponse httpResponse = response as HttpWebResponse;
                    if (httpResponse != null)
                    {
                        statusCode = httpResponse.StatusCode;
                        statusDescription = httpResponse.StatusDescription;
                    }

                    throw new InvalidSoapException(statusCode, statusDescription, responseText);
                }
            }
        }

        public SecurityCredentialType SecurityCredential
        {
            get { return securityCredentialField; }
            set { securityCredentialField = value; }
        }

        public new string Url
        {
            get { return base.Url; }
            set
            {
                if (IsLocalFileSystemWebService(base.Url) && !useDefaultCredentialsSetExplicitly && !IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get { return base.UseDefaultCredentials; }
            set
            {
                base.UseDefaultCredentials = value;
                useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event CreateWarehouseCompletedEventHandler CreateWarehouseCompleted;
        public event ReadWarehouseCompletedEventHandler ReadWarehouseCompleted;
        public event UpdateWarehouseCompletedEventHandler UpdateWarehouseCompleted;
        public event DeleteWarehouseCompletedEventHandler DeleteWarehouseCompleted;
        public event CreateManufacturerCompletedEventHandler CreateManufacturerCompleted;
        public event ReadManufacturerCompletedEventHandler ReadManufacturerCompleted;
        public event UpdateManufacturerCompletedEventHandler UpdateManufacturerCompleted;
        public event DeleteManufacturerCompletedEventHandler DeleteManufacturerCompleted;
        public event CreateCategoryCompletedEventHandler CreateCategoryCompleted;
        public event ReadCategoryCompletedEventHandler ReadCategoryCompleted;
        public event UpdateCategoryCompletedEventHandler UpdateCategoryCompleted;
        public event DeleteCategoryCompletedEventHandler DeleteCategoryCompleted;
        public event CreateProductCompletedEventHandler CreateProductCompleted;
        public event ReadProductCompletedEventHandler ReadProductCompleted;
        public event UpdateProductCompletedEventHandler UpdateProductCompleted;
        public event DeleteProductCompletedEventHandler DeleteProductCompleted;
        public event CreateCustomerCompletedEventHandler CreateCustomerCompleted;
        public event ReadCustomerCompletedEventHandler ReadCustomerCompleted;
        public event UpdateCustomerCompletedEventHandler UpdateCustomerCompleted;
        public event DeleteCustomerCompletedEventHandler DeleteCustomerCompleted;
        public event ReadOrderCompletedEventHandler ReadOrderCompleted;
        public event UpdateOrderCompletedEventHandler UpdateOrderCompleted;
        public event CreateOrderStatusCompletedEventHandler CreateOrderStatusCompleted;
        public event ReadOrderStatusCompletedEventHandler ReadOrderStatusCompleted;
        public event UpdateOrderStatusCompletedEventHandler UpdateOrderStatusCompleted;
        public event DeleteOrderStatusCompletedEventHandler DeleteOrderStatusCompleted;
        public event ReadPaymentCompletedEventHandler ReadPaymentCompleted;
        public event CreatePriceLevelCompletedEventHandler CreatePriceLevelCompleted;
        public event ReadPriceLevelCompletedEventHandler ReadPriceLevelCompleted;
        public event UpdatePriceLevelCompletedEventHandler UpdatePriceLevelCompleted;
        public event DeletePriceLevelCompletedEventHandler DeletePriceLevelCompleted;
        public event CreateAttributeCompletedEventHandler CreateAttributeCompleted;
        public event ReadAttributeCompletedEventHandler ReadAttributeCompleted;
        public event UpdateAttributeCompletedEventHandler UpdateAttributeCompleted;
        public event DeleteAttributeCompletedEventHandler DeleteAttributeCompleted;
        public event UpdateInventoryCompletedEventHandler UpdateInventoryCompleted;
        public event PerformMultipleCompletedEventHandler PerformMultipleCompleted;
        public event ReadSiteSettingCompletedEventHandler ReadSiteSettingCompleted;
        public event GetUserTokenCompletedEventHandler GetUserTokenCompleted;
        public event GetUserKeyCompletedEventHandler GetUserKeyCompleted;

        [SoapDocumentMethod("http://networksolutions.com/CreateWarehouse", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("CreateWarehouseResponse", Namespace = "urn:networksolutions:apis")]
        public CreateWarehouseResponseType CreateWarehouse([XmlElement(Namespace = "urn:networksolutions:apis")] CreateWarehouseRequestType CreateWarehouseRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᓀᓊᓛᓎᓑᓘᓞᓜᓎ"), new object[] { CreateWarehouseRequest });
            return (CreateWarehouseResponseType) results[0];
        }

        public void CreateWarehouseAsync(CreateWarehouseRequestType CreateWarehouseRequest)
        {
            CreateWarehouseAsync(CreateWarehouseRequest, null);
        }

        public void CreateWarehouseAsync(CreateWarehouseRequestType CreateWarehouseRequest, object userState)
        {
            if (CreateWarehouseOperationCompleted == null)
            {
                CreateWarehouseOperationCompleted = new SendOrPostCallback(OnCreateWarehouseOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᓀᓊᓛᓎᓑᓘᓞᓜᓎ"), new object[] { CreateWarehouseRequest }, CreateWarehouseOperationCompleted, userState);
        }

        private void OnCreateWarehouseOperationCompleted(object arg)
        {
            if (CreateWarehouseCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CreateWarehouseCompleted(this, new CreateWarehouseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadWarehouse", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadWarehouseResponse", Namespace = "urn:networksolutions:apis")]
        public ReadWarehouseResponseType ReadWarehouse([XmlElement(Namespace = "urn:networksolutions:apis")] ReadWarehouseRequestType ReadWarehouseRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᓀᓊᓛᓎᓑᓘᓞᓜᓎ"), new object[] { ReadWarehouseRequest });
            return (ReadWarehouseResponseType) results[0];
        }

        public void ReadWarehouseAsync(ReadWarehouseRequestType ReadWarehouseRequest)
        {
            ReadWarehouseAsync(ReadWarehouseRequest, null);
        }

        public void ReadWarehouseAsync(ReadWarehouseRequestType ReadWarehouseRequest, object userState)
        {
            if (ReadWarehouseOperationCompleted == null)
            {
                ReadWarehouseOperationCompleted = new SendOrPostCallback(OnReadWarehouseOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᓀᓊᓛᓎᓑᓘᓞᓜᓎ"), new object[] { ReadWarehouseRequest }, ReadWarehouseOperationCompleted, userState);
        }

        private void OnReadWarehouseOperationCompleted(object arg)
        {
            if (ReadWarehouseCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadWarehouseCompleted(this, new ReadWarehouseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/UpdateWarehouse", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("UpdateWarehouseResponse", Namespace = "urn:networksolutions:apis")]
        public UpdateWarehouseResponseType UpdateWarehouse([XmlElement(Namespace = "urn:networksolutions:apis")] UpdateWarehouseRequestType UpdateWarehouseRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᓀᓊᓛᓎᓑᓘᓞᓜᓎ"), new object[] { UpdateWarehouseRequest });
            return (UpdateWarehouseResponseType) results[0];
        }

        public void UpdateWarehouseAsync(UpdateWarehouseRequestType UpdateWarehouseRequest)
        {
            UpdateWarehouseAsync(UpdateWarehouseRequest, null);
        }

        public void UpdateWarehouseAsync(UpdateWarehouseRequestType UpdateWarehouseRequest, object userState)
        {
            if (UpdateWarehouseOperationCompleted == null)
            {
                UpdateWarehouseOperationCompleted = new SendOrPostCallback(OnUpdateWarehouseOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᓀᓊᓛᓎᓑᓘᓞᓜᓎ"), new object[] { UpdateWarehouseRequest }, UpdateWarehouseOperationCompleted, userState);
        }

        private void OnUpdateWarehouseOperationCompleted(object arg)
        {
            if (UpdateWarehouseCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                UpdateWarehouseCompleted(this, new UpdateWarehouseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/DeleteWarehouse", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("DeleteWarehouseResponse", Namespace = "urn:networksolutions:apis")]
        public DeleteWarehouseResponseType DeleteWarehouse([XmlElement(Namespace = "urn:networksolutions:apis")] DeleteWarehouseRequestType DeleteWarehouseRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᓀᓊᓛᓎᓑᓘᓞᓜᓎ"), new object[] { DeleteWarehouseRequest });
            return (DeleteWarehouseResponseType) results[0];
        }

        public void DeleteWarehouseAsync(DeleteWarehouseRequestType DeleteWarehouseRequest)
        {
            DeleteWarehouseAsync(DeleteWarehouseRequest, null);
        }

        public void DeleteWarehouseAsync(DeleteWarehouseRequestType DeleteWarehouseRequest, object userState)
        {
            if (DeleteWarehouseOperationCompleted == null)
            {
                DeleteWarehouseOperationCompleted = new SendOrPostCallback(OnDeleteWarehouseOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᓀᓊᓛᓎᓑᓘᓞᓜᓎ"), new object[] { DeleteWarehouseRequest }, DeleteWarehouseOperationCompleted, userState);
        }

        private void OnDeleteWarehouseOperationCompleted(object arg)
        {
            if (DeleteWarehouseCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                DeleteWarehouseCompleted(this, new DeleteWarehouseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/CreateManufacturer", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("CreateManufacturerResponse", Namespace = "urn:networksolutions:apis")]
        public CreateManufacturerResponseType CreateManufacturer([XmlElement(Namespace = "urn:networksolutions:apis")] CreateManufacturerRequestType CreateManufacturerRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛ"), new object[] { CreateManufacturerRequest });
            return (CreateManufacturerResponseType) results[0];
        }

        public void CreateManufacturerAsync(CreateManufacturerRequestType CreateManufacturerRequest)
        {
            CreateManufacturerAsync(CreateManufacturerRequest, null);
        }

        public void CreateManufacturerAsync(CreateManufacturerRequestType CreateManufacturerRequest, object userState)
        {
            if (CreateManufacturerOperationCompleted == null)
            {
                CreateManufacturerOperationCompleted = new SendOrPostCallback(OnCreateManufacturerOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛ"), new object[] { CreateManufacturerRequest }, CreateManufacturerOperationCompleted, userState);
        }

        private void OnCreateManufacturerOperationCompleted(object arg)
        {
            if (CreateManufacturerCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CreateManufacturerCompleted(this, new CreateManufacturerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadManufacturer", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadManufacturerResponse", Namespace = "urn:networksolutions:apis")]
        public ReadManufacturerResponseType ReadManufacturer([XmlElement(Namespace = "urn:networksolutions:apis")] ReadManufacturerRequestType ReadManufacturerRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛ"), new object[] { ReadManufacturerRequest });
            return (ReadManufacturerResponseType) results[0];
        }

        public void ReadManufacturerAsync(ReadManufacturerRequestType ReadManufacturerRequest)
        {
            ReadManufacturerAsync(ReadManufacturerRequest, null);
        }

        public void ReadManufacturerAsync(ReadManufacturerRequestType ReadManufacturerRequest, object userState)
        {
            if (ReadManufacturerOperationCompleted == null)
            {
                ReadManufacturerOperationCompleted = new SendOrPostCallback(OnReadManufacturerOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛ"), new object[] { ReadManufacturerRequest }, ReadManufacturerOperationCompleted, userState);
        }

        private void OnReadManufacturerOperationCompleted(object arg)
        {
            if (ReadManufacturerCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadManufacturerCompleted(this, new ReadManufacturerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/UpdateManufacturer", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("UpdateManufacturerResponse", Namespace = "urn:networksolutions:apis")]
        public UpdateManufacturerResponseType UpdateManufacturer([XmlElement(Namespace = "urn:networksolutions:apis")] UpdateManufacturerRequestType UpdateManufacturerRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛ"), new object[] { UpdateManufacturerRequest });
            return (UpdateManufacturerResponseType) results[0];
        }

        public void UpdateManufacturerAsync(UpdateManufacturerRequestType UpdateManufacturerRequest)
        {
            UpdateManufacturerAsync(UpdateManufacturerRequest, null);
        }

        public void UpdateManufacturerAsync(UpdateManufacturerRequestType UpdateManufacturerRequest, object userState)
        {
            if (UpdateManufacturerOperationCompleted == null)
            {
                UpdateManufacturerOperationCompleted = new SendOrPostCallback(OnUpdateManufacturerOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛ"), new object[] { UpdateManufacturerRequest }, UpdateManufacturerOperationCompleted, userState);
        }

        private void OnUpdateManufacturerOperationCompleted(object arg)
        {
            if (UpdateManufacturerCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                UpdateManufacturerCompleted(this, new UpdateManufacturerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/DeleteManufacturer", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("DeleteManufacturerResponse", Namespace = "urn:networksolutions:apis")]
        public DeleteManufacturerResponseType DeleteManufacturer([XmlElement(Namespace = "urn:networksolutions:apis")] DeleteManufacturerRequestType DeleteManufacturerRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛ"), new object[] { DeleteManufacturerRequest });
            return (DeleteManufacturerResponseType) results[0];
        }

        public void DeleteManufacturerAsync(DeleteManufacturerRequestType DeleteManufacturerRequest)
        {
            DeleteManufacturerAsync(DeleteManufacturerRequest, null);
        }

        public void DeleteManufacturerAsync(DeleteManufacturerRequestType DeleteManufacturerRequest, object userState)
        {
            if (DeleteManufacturerOperationCompleted == null)
            {
                DeleteManufacturerOperationCompleted = new SendOrPostCallback(OnDeleteManufacturerOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛ"), new object[] { DeleteManufacturerRequest }, DeleteManufacturerOperationCompleted, userState);
        }

        private void OnDeleteManufacturerOperationCompleted(object arg)
        {
            if (DeleteManufacturerCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                DeleteManufacturerCompleted(this, new DeleteManufacturerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/CreateCategory", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("CreateCategoryResponse", Namespace = "urn:networksolutions:apis")]
        public CreateCategoryResponseType CreateCategory([XmlElement(Namespace = "urn:networksolutions:apis")] CreateCategoryRequestType CreateCategoryRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒬᓊᓝᓎᓐᓘᓛᓢ"), new object[] { CreateCategoryRequest });
            return (CreateCategoryResponseType) results[0];
        }

        public void CreateCategoryAsync(CreateCategoryRequestType CreateCategoryRequest)
        {
            CreateCategoryAsync(CreateCategoryRequest, null);
        }

        public void CreateCategoryAsync(CreateCategoryRequestType CreateCategoryRequest, object userState)
        {
            if (CreateCategoryOperationCompleted == null)
            {
                CreateCategoryOperationCompleted = new SendOrPostCallback(OnCreateCategoryOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒬᓊᓝᓎᓐᓘᓛᓢ"), new object[] { CreateCategoryRequest }, CreateCategoryOperationCompleted, userState);
        }

        private void OnCreateCategoryOperationCompleted(object arg)
        {
            if (CreateCategoryCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CreateCategoryCompleted(this, new CreateCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadCategory", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadCategoryResponse", Namespace = "urn:networksolutions:apis")]
        public ReadCategoryResponseType ReadCategory([XmlElement(Namespace = "urn:networksolutions:apis")] ReadCategoryRequestType ReadCategoryRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᒬᓊᓝᓎᓐᓘᓛᓢ"), new object[] { ReadCategoryRequest });
            return (ReadCategoryResponseType) results[0];
        }

        public void ReadCategoryAsync(ReadCategoryRequestType ReadCategoryRequest)
        {
            ReadCategoryAsync(ReadCategoryRequest, null);
        }

        public void ReadCategoryAsync(ReadCategoryRequestType ReadCategoryRequest, object userState)
        {
            if (ReadCategoryOperationCompleted == null)
            {
                ReadCategoryOperationCompleted = new SendOrPostCallback(OnReadCategoryOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᒬᓊᓝᓎᓐᓘᓛᓢ"), new object[] { ReadCategoryRequest }, ReadCategoryOperationCompleted, userState);
        }

        private void OnReadCategoryOperationCompleted(object arg)
        {
            if (ReadCategoryCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadCategoryCompleted(this, new ReadCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/UpdateCategory", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("UpdateCategoryResponse", Namespace = "urn:networksolutions:apis")]
        public UpdateCategoryResponseType UpdateCategory([XmlElement(Namespace = "urn:networksolutions:apis")] UpdateCategoryRequestType UpdateCategoryRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒬᓊᓝᓎᓐᓘᓛᓢ"), new object[] { UpdateCategoryRequest });
            return (UpdateCategoryResponseType) results[0];
        }

        public void UpdateCategoryAsync(UpdateCategoryRequestType UpdateCategoryRequest)
        {
            UpdateCategoryAsync(UpdateCategoryRequest, null);
        }

        public void UpdateCategoryAsync(UpdateCategoryRequestType UpdateCategoryRequest, object userState)
        {
            if (UpdateCategoryOperationCompleted == null)
            {
                UpdateCategoryOperationCompleted = new SendOrPostCallback(OnUpdateCategoryOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒬᓊᓝᓎᓐᓘᓛᓢ"), new object[] { UpdateCategoryRequest }, UpdateCategoryOperationCompleted, userState);
        }

        private void OnUpdateCategoryOperationCompleted(object arg)
        {
            if (UpdateCategoryCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                UpdateCategoryCompleted(this, new UpdateCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/DeleteCategory", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("DeleteCategoryResponse", Namespace = "urn:networksolutions:apis")]
        public DeleteCategoryResponseType DeleteCategory([XmlElement(Namespace = "urn:networksolutions:apis")] DeleteCategoryRequestType DeleteCategoryRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒬᓊᓝᓎᓐᓘᓛᓢ"), new object[] { DeleteCategoryRequest });
            return (DeleteCategoryResponseType) results[0];
        }

        public void DeleteCategoryAsync(DeleteCategoryRequestType DeleteCategoryRequest)
        {
            DeleteCategoryAsync(DeleteCategoryRequest, null);
        }

        public void DeleteCategoryAsync(DeleteCategoryRequestType DeleteCategoryRequest, object userState)
        {
            if (DeleteCategoryOperationCompleted == null)
            {
                DeleteCategoryOperationCompleted = new SendOrPostCallback(OnDeleteCategoryOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒬᓊᓝᓎᓐᓘᓛᓢ"), new object[] { DeleteCategoryRequest }, DeleteCategoryOperationCompleted, userState);
        }

        private void OnDeleteCategoryOperationCompleted(object arg)
        {
            if (DeleteCategoryCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                DeleteCategoryCompleted(this, new DeleteCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/CreateProduct", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("CreateProductResponse", Namespace = "urn:networksolutions:apis")]
        public CreateProductResponseType CreateProduct([XmlElement(Namespace = "urn:networksolutions:apis")] CreateProductRequestType CreateProductRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒹᓛᓘᓍᓞᓌᓝ"), new object[] { CreateProductRequest });
            return (CreateProductResponseType) results[0];
        }

        public void CreateProductAsync(CreateProductRequestType CreateProductRequest)
        {
            CreateProductAsync(CreateProductRequest, null);
        }

        public void CreateProductAsync(CreateProductRequestType CreateProductRequest, object userState)
        {
            if (CreateProductOperationCompleted == null)
            {
                CreateProductOperationCompleted = new SendOrPostCallback(OnCreateProductOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒹᓛᓘᓍᓞᓌᓝ"), new object[] { CreateProductRequest }, CreateProductOperationCompleted, userState);
        }

        private void OnCreateProductOperationCompleted(object arg)
        {
            if (CreateProductCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CreateProductCompleted(this, new CreateProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadProduct", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadProductResponse", Namespace = "urn:networksolutions:apis")]
        public ReadProductResponseType ReadProduct([XmlElement(Namespace = "urn:networksolutions:apis")] ReadProductRequestType ReadProductRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᒹᓛᓘᓍᓞᓌᓝ"), new object[] { ReadProductRequest });
            return (ReadProductResponseType) results[0];
        }

        public void ReadProductAsync(ReadProductRequestType ReadProductRequest)
        {
            ReadProductAsync(ReadProductRequest, null);
        }

        public void ReadProductAsync(ReadProductRequestType ReadProductRequest, object userState)
        {
            if (ReadProductOperationCompleted == null)
            {
                ReadProductOperationCompleted = new SendOrPostCallback(OnReadProductOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᒹᓛᓘᓍᓞᓌᓝ"), new object[] { ReadProductRequest }, ReadProductOperationCompleted, userState);
        }

        private void OnReadProductOperationCompleted(object arg)
        {
            if (ReadProductCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadProductCompleted(this, new ReadProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/UpdateProduct", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("UpdateProductResponse", Namespace = "urn:networksolutions:apis")]
        public UpdateProductResponseType UpdateProduct([XmlElement(Namespace = "urn:networksolutions:apis")] UpdateProductRequestType UpdateProductRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒹᓛᓘᓍᓞᓌᓝ"), new object[] { UpdateProductRequest });
            return (UpdateProductResponseType) results[0];
        }

        public void UpdateProductAsync(UpdateProductRequestType UpdateProductRequest)
        {
            UpdateProductAsync(UpdateProductRequest, null);
        }

        public void UpdateProductAsync(UpdateProductRequestType UpdateProductRequest, object userState)
        {
            if (UpdateProductOperationCompleted == null)
            {
                UpdateProductOperationCompleted = new SendOrPostCallback(OnUpdateProductOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒹᓛᓘᓍᓞᓌᓝ"), new object[] { UpdateProductRequest }, UpdateProductOperationCompleted, userState);
        }

        private void OnUpdateProductOperationCompleted(object arg)
        {
            if (UpdateProductCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                UpdateProductCompleted(this, new UpdateProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/DeleteProduct", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("DeleteProductResponse", Namespace = "urn:networksolutions:apis")]
        public DeleteProductResponseType DeleteProduct([XmlElement(Namespace = "urn:networksolutions:apis")] DeleteProductRequestType DeleteProductRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒹᓛᓘᓍᓞᓌᓝ"), new object[] { DeleteProductRequest });
            return (DeleteProductResponseType) results[0];
        }

        public void DeleteProductAsync(DeleteProductRequestType DeleteProductRequest)
        {
            DeleteProductAsync(DeleteProductRequest, null);
        }

        public void DeleteProductAsync(DeleteProductRequestType DeleteProductRequest, object userState)
        {
            if (DeleteProductOperationCompleted == null)
            {
                DeleteProductOperationCompleted = new SendOrPostCallback(OnDeleteProductOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒹᓛᓘᓍᓞᓌᓝ"), new object[] { DeleteProductRequest }, DeleteProductOperationCompleted, userState);
        }

        private void OnDeleteProductOperationCompleted(object arg)
        {
            if (DeleteProductCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                DeleteProductCompleted(this, new DeleteProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/CreateCustomer", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("CreateCustomerResponse", Namespace = "urn:networksolutions:apis")]
        public CreateCustomerResponseType CreateCustomer([XmlElement(Namespace = "urn:networksolutions:apis")] CreateCustomerRequestType CreateCustomerRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒬᓞᓜᓝᓘᓖᓎᓛ"), new object[] { CreateCustomerRequest });
            return (CreateCustomerResponseType) results[0];
        }

        public void CreateCustomerAsync(CreateCustomerRequestType CreateCustomerRequest)
        {
            CreateCustomerAsync(CreateCustomerRequest, null);
        }

        public void CreateCustomerAsync(CreateCustomerRequestType CreateCustomerRequest, object userState)
        {
            if (CreateCustomerOperationCompleted == null)
            {
                CreateCustomerOperationCompleted = new SendOrPostCallback(OnCreateCustomerOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒬᓞᓜᓝᓘᓖᓎᓛ"), new object[] { CreateCustomerRequest }, CreateCustomerOperationCompleted, userState);
        }

        private void OnCreateCustomerOperationCompleted(object arg)
        {
            if (CreateCustomerCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CreateCustomerCompleted(this, new CreateCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadCustomer", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadCustomerResponse", Namespace = "urn:networksolutions:apis")]
        public ReadCustomerResponseType ReadCustomer([XmlElement(Namespace = "urn:networksolutions:apis")] ReadCustomerRequestType ReadCustomerRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᒬᓞᓜᓝᓘᓖᓎᓛ"), new object[] { ReadCustomerRequest });
            return (ReadCustomerResponseType) results[0];
        }

        public void ReadCustomerAsync(ReadCustomerRequestType ReadCustomerRequest)
        {
            ReadCustomerAsync(ReadCustomerRequest, null);
        }

        public void ReadCustomerAsync(ReadCustomerRequestType ReadCustomerRequest, object userState)
        {
            if (ReadCustomerOperationCompleted == null)
            {
                ReadCustomerOperationCompleted = new SendOrPostCallback(OnReadCustomerOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᒬᓞᓜᓝᓘᓖᓎᓛ"), new object[] { ReadCustomerRequest }, ReadCustomerOperationCompleted, userState);
        }

        private void OnReadCustomerOperationCompleted(object arg)
        {
            if (ReadCustomerCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadCustomerCompleted(this, new ReadCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/UpdateCustomer", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("UpdateCustomerResponse", Namespace = "urn:networksolutions:apis")]
        public UpdateCustomerResponseType UpdateCustomer([XmlElement(Namespace = "urn:networksolutions:apis")] UpdateCustomerRequestType UpdateCustomerRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒬᓞᓜᓝᓘᓖᓎᓛ"), new object[] { UpdateCustomerRequest });
            return (UpdateCustomerResponseType) results[0];
        }

        public void UpdateCustomerAsync(UpdateCustomerRequestType UpdateCustomerRequest)
        {
            UpdateCustomerAsync(UpdateCustomerRequest, null);
        }

        public void UpdateCustomerAsync(UpdateCustomerRequestType UpdateCustomerRequest, object userState)
        {
            if (UpdateCustomerOperationCompleted == null)
            {
                UpdateCustomerOperationCompleted = new SendOrPostCallback(OnUpdateCustomerOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒬᓞᓜᓝᓘᓖᓎᓛ"), new object[] { UpdateCustomerRequest }, UpdateCustomerOperationCompleted, userState);
        }

        private void OnUpdateCustomerOperationCompleted(object arg)
        {
            if (UpdateCustomerCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                UpdateCustomerCompleted(this, new UpdateCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/DeleteCustomer", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("DeleteCustomerResponse", Namespace = "urn:networksolutions:apis")]
        public DeleteCustomerResponseType DeleteCustomer([XmlElement(Namespace = "urn:networksolutions:apis")] DeleteCustomerRequestType DeleteCustomerRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒬᓞᓜᓝᓘᓖᓎᓛ"), new object[] { DeleteCustomerRequest });
            return (DeleteCustomerResponseType) results[0];
        }

        public void DeleteCustomerAsync(DeleteCustomerRequestType DeleteCustomerRequest)
        {
            DeleteCustomerAsync(DeleteCustomerRequest, null);
        }

        public void DeleteCustomerAsync(DeleteCustomerRequestType DeleteCustomerRequest, object userState)
        {
            if (DeleteCustomerOperationCompleted == null)
            {
                DeleteCustomerOperationCompleted = new SendOrPostCallback(OnDeleteCustomerOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒬᓞᓜᓝᓘᓖᓎᓛ"), new object[] { DeleteCustomerRequest }, DeleteCustomerOperationCompleted, userState);
        }

        private void OnDeleteCustomerOperationCompleted(object arg)
        {
            if (DeleteCustomerCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                DeleteCustomerCompleted(this, new DeleteCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadOrder", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadOrderResponse", Namespace = "urn:networksolutions:apis")]
        public ReadOrderResponseType ReadOrder([XmlElement(Namespace = "urn:networksolutions:apis")] ReadOrderRequestType ReadOrderRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᒸᓛᓍᓎᓛ"), new object[] { ReadOrderRequest });
            return (ReadOrderResponseType) results[0];
        }

        public void ReadOrderAsync(ReadOrderRequestType ReadOrderRequest)
        {
            ReadOrderAsync(ReadOrderRequest, null);
        }

        public void ReadOrderAsync(ReadOrderRequestType ReadOrderRequest, object userState)
        {
            if (ReadOrderOperationCompleted == null)
            {
                ReadOrderOperationCompleted = new SendOrPostCallback(OnReadOrderOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᒸᓛᓍᓎᓛ"), new object[] { ReadOrderRequest }, ReadOrderOperationCompleted, userState);
        }

        private void OnReadOrderOperationCompleted(object arg)
        {
            if (ReadOrderCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadOrderCompleted(this, new ReadOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/UpdateOrder", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("UpdateOrderResponse", Namespace = "urn:networksolutions:apis")]
        public UpdateOrderResponseType UpdateOrder([XmlElement(Namespace = "urn:networksolutions:apis")] UpdateOrderRequestType UpdateOrderRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒸᓛᓍᓎᓛ"), new object[] { UpdateOrderRequest });
            return (UpdateOrderResponseType) results[0];
        }

        public void UpdateOrderAsync(UpdateOrderRequestType UpdateOrderRequest)
        {
            UpdateOrderAsync(UpdateOrderRequest, null);
        }

        public void UpdateOrderAsync(UpdateOrderRequestType UpdateOrderRequest, object userState)
        {
            if (UpdateOrderOperationCompleted == null)
            {
                UpdateOrderOperationCompleted = new SendOrPostCallback(OnUpdateOrderOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒸᓛᓍᓎᓛ"), new object[] { UpdateOrderRequest }, UpdateOrderOperationCompleted, userState);
        }

        private void OnUpdateOrderOperationCompleted(object arg)
        {
            if (UpdateOrderCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                UpdateOrderCompleted(this, new UpdateOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/CreateOrderStatus", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("CreateOrderStatusResponse", Namespace = "urn:networksolutions:apis")]
        public CreateOrderStatusResponseType CreateOrderStatus([XmlElement(Namespace = "urn:networksolutions:apis")] CreateOrderStatusRequestType CreateOrderStatusRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜ"), new object[] { CreateOrderStatusRequest });
            return (CreateOrderStatusResponseType) results[0];
        }

        public void CreateOrderStatusAsync(CreateOrderStatusRequestType CreateOrderStatusRequest)
        {
            CreateOrderStatusAsync(CreateOrderStatusRequest, null);
        }

        public void CreateOrderStatusAsync(CreateOrderStatusRequestType CreateOrderStatusRequest, object userState)
        {
            if (CreateOrderStatusOperationCompleted == null)
            {
                CreateOrderStatusOperationCompleted = new SendOrPostCallback(OnCreateOrderStatusOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜ"), new object[] { CreateOrderStatusRequest }, CreateOrderStatusOperationCompleted, userState);
        }

        private void OnCreateOrderStatusOperationCompleted(object arg)
        {
            if (CreateOrderStatusCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CreateOrderStatusCompleted(this, new CreateOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadOrderStatus", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadOrderStatusResponse", Namespace = "urn:networksolutions:apis")]
        public ReadOrderStatusResponseType ReadOrderStatus([XmlElement(Namespace = "urn:networksolutions:apis")] ReadOrderStatusRequestType ReadOrderStatusRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜ"), new object[] { ReadOrderStatusRequest });
            return (ReadOrderStatusResponseType) results[0];
        }

        public void ReadOrderStatusAsync(ReadOrderStatusRequestType ReadOrderStatusRequest)
        {
            ReadOrderStatusAsync(ReadOrderStatusRequest, null);
        }

        public void ReadOrderStatusAsync(ReadOrderStatusRequestType ReadOrderStatusRequest, object userState)
        {
            if (ReadOrderStatusOperationCompleted == null)
            {
                ReadOrderStatusOperationCompleted = new SendOrPostCallback(OnReadOrderStatusOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜ"), new object[] { ReadOrderStatusRequest }, ReadOrderStatusOperationCompleted, userState);
        }

        private void OnReadOrderStatusOperationCompleted(object arg)
        {
            if (ReadOrderStatusCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadOrderStatusCompleted(this, new ReadOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/UpdateOrderStatus", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("UpdateOrderStatusResponse", Namespace = "urn:networksolutions:apis")]
        public UpdateOrderStatusResponseType UpdateOrderStatus([XmlElement(Namespace = "urn:networksolutions:apis")] UpdateOrderStatusRequestType UpdateOrderStatusRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜ"), new object[] { UpdateOrderStatusRequest });
            return (UpdateOrderStatusResponseType) results[0];
        }

        public void UpdateOrderStatusAsync(UpdateOrderStatusRequestType UpdateOrderStatusRequest)
        {
            UpdateOrderStatusAsync(UpdateOrderStatusRequest, null);
        }

        public void UpdateOrderStatusAsync(UpdateOrderStatusRequestType UpdateOrderStatusRequest, object userState)
        {
            if (UpdateOrderStatusOperationCompleted == null)
            {
                UpdateOrderStatusOperationCompleted = new SendOrPostCallback(OnUpdateOrderStatusOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜ"), new object[] { UpdateOrderStatusRequest }, UpdateOrderStatusOperationCompleted, userState);
        }

        private void OnUpdateOrderStatusOperationCompleted(object arg)
        {
            if (UpdateOrderStatusCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                UpdateOrderStatusCompleted(this, new UpdateOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/DeleteOrderStatus", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("DeleteOrderStatusResponse", Namespace = "urn:networksolutions:apis")]
        public DeleteOrderStatusResponseType DeleteOrderStatus([XmlElement(Namespace = "urn:networksolutions:apis")] DeleteOrderStatusRequestType DeleteOrderStatusRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜ"), new object[] { DeleteOrderStatusRequest });
            return (DeleteOrderStatusResponseType) results[0];
        }

        public void DeleteOrderStatusAsync(DeleteOrderStatusRequestType DeleteOrderStatusRequest)
        {
            DeleteOrderStatusAsync(DeleteOrderStatusRequest, null);
        }

        public void DeleteOrderStatusAsync(DeleteOrderStatusRequestType DeleteOrderStatusRequest, object userState)
        {
            if (DeleteOrderStatusOperationCompleted == null)
            {
                DeleteOrderStatusOperationCompleted = new SendOrPostCallback(OnDeleteOrderStatusOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒸᓛᓍᓎᓛᒼᓝᓊᓝᓞᓜ"), new object[] { DeleteOrderStatusRequest }, DeleteOrderStatusOperationCompleted, userState);
        }

        private void OnDeleteOrderStatusOperationCompleted(object arg)
        {
            if (DeleteOrderStatusCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                DeleteOrderStatusCompleted(this, new DeleteOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadPayment", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadPaymentResponse", Namespace = "urn:networksolutions:apis")]
        public ReadPaymentResponseType ReadPayment([XmlElement(Namespace = "urn:networksolutions:apis")] ReadPaymentRequestType ReadPaymentRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᒹᓊᓢᓖᓎᓗᓝ"), new object[] { ReadPaymentRequest });
            return (ReadPaymentResponseType) results[0];
        }

        public void ReadPaymentAsync(ReadPaymentRequestType ReadPaymentRequest)
        {
            ReadPaymentAsync(ReadPaymentRequest, null);
        }

        public void ReadPaymentAsync(ReadPaymentRequestType ReadPaymentRequest, object userState)
        {
            if (ReadPaymentOperationCompleted == null)
            {
                ReadPaymentOperationCompleted = new SendOrPostCallback(OnReadPaymentOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᒹᓊᓢᓖᓎᓗᓝ"), new object[] { ReadPaymentRequest }, ReadPaymentOperationCompleted, userState);
        }

        private void OnReadPaymentOperationCompleted(object arg)
        {
            if (ReadPaymentCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadPaymentCompleted(this, new ReadPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/CreatePriceLevel", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("CreatePriceLevelResponse", Namespace = "urn:networksolutions:apis")]
        public CreatePriceLevelResponseType CreatePriceLevel([XmlElement(Namespace = "urn:networksolutions:apis")] CreatePriceLevelRequestType CreatePriceLevelRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒹᓛᓒᓌᓎᒵᓎᓟᓎᓕ"), new object[] { CreatePriceLevelRequest });
            return (CreatePriceLevelResponseType) results[0];
        }

        public void CreatePriceLevelAsync(CreatePriceLevelRequestType CreatePriceLevelRequest)
        {
            CreatePriceLevelAsync(CreatePriceLevelRequest, null);
        }

        public void CreatePriceLevelAsync(CreatePriceLevelRequestType CreatePriceLevelRequest, object userState)
        {
            if (CreatePriceLevelOperationCompleted == null)
            {
                CreatePriceLevelOperationCompleted = new SendOrPostCallback(OnCreatePriceLevelOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒹᓛᓒᓌᓎᒵᓎᓟᓎᓕ"), new object[] { CreatePriceLevelRequest }, CreatePriceLevelOperationCompleted, userState);
        }

        private void OnCreatePriceLevelOperationCompleted(object arg)
        {
            if (CreatePriceLevelCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CreatePriceLevelCompleted(this, new CreatePriceLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadPriceLevel", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadPriceLevelResponse", Namespace = "urn:networksolutions:apis")]
        public ReadPriceLevelResponseType ReadPriceLevel([XmlElement(Namespace = "urn:networksolutions:apis")] ReadPriceLevelRequestType ReadPriceLevelRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᒹᓛᓒᓌᓎᒵᓎᓟᓎᓕ"), new object[] { ReadPriceLevelRequest });
            return (ReadPriceLevelResponseType) results[0];
        }

        public void ReadPriceLevelAsync(ReadPriceLevelRequestType ReadPriceLevelRequest)
        {
            ReadPriceLevelAsync(ReadPriceLevelRequest, null);
        }

        public void ReadPriceLevelAsync(ReadPriceLevelRequestType ReadPriceLevelRequest, object userState)
        {
            if (ReadPriceLevelOperationCompleted == null)
            {
                ReadPriceLevelOperationCompleted = new SendOrPostCallback(OnReadPriceLevelOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᒹᓛᓒᓌᓎᒵᓎᓟᓎᓕ"), new object[] { ReadPriceLevelRequest }, ReadPriceLevelOperationCompleted, userState);
        }

        private void OnReadPriceLevelOperationCompleted(object arg)
        {
            if (ReadPriceLevelCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadPriceLevelCompleted(this, new ReadPriceLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/UpdatePriceLevel", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("UpdatePriceLevelResponse", Namespace = "urn:networksolutions:apis")]
        public UpdatePriceLevelResponseType UpdatePriceLevel([XmlElement(Namespace = "urn:networksolutions:apis")] UpdatePriceLevelRequestType UpdatePriceLevelRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒹᓛᓒᓌᓎᒵᓎᓟᓎᓕ"), new object[] { UpdatePriceLevelRequest });
            return (UpdatePriceLevelResponseType) results[0];
        }

        public void UpdatePriceLevelAsync(UpdatePriceLevelRequestType UpdatePriceLevelRequest)
        {
            UpdatePriceLevelAsync(UpdatePriceLevelRequest, null);
        }

        public void UpdatePriceLevelAsync(UpdatePriceLevelRequestType UpdatePriceLevelRequest, object userState)
        {
            if (UpdatePriceLevelOperationCompleted == null)
            {
                UpdatePriceLevelOperationCompleted = new SendOrPostCallback(OnUpdatePriceLevelOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒹᓛᓒᓌᓎᒵᓎᓟᓎᓕ"), new object[] { UpdatePriceLevelRequest }, UpdatePriceLevelOperationCompleted, userState);
        }

        private void OnUpdatePriceLevelOperationCompleted(object arg)
        {
            if (UpdatePriceLevelCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                UpdatePriceLevelCompleted(this, new UpdatePriceLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/DeletePriceLevel", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("DeletePriceLevelResponse", Namespace = "urn:networksolutions:apis")]
        public DeletePriceLevelResponseType DeletePriceLevel([XmlElement(Namespace = "urn:networksolutions:apis")] DeletePriceLevelRequestType DeletePriceLevelRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒹᓛᓒᓌᓎᒵᓎᓟᓎᓕ"), new object[] { DeletePriceLevelRequest });
            return (DeletePriceLevelResponseType) results[0];
        }

        public void DeletePriceLevelAsync(DeletePriceLevelRequestType DeletePriceLevelRequest)
        {
            DeletePriceLevelAsync(DeletePriceLevelRequest, null);
        }

        public void DeletePriceLevelAsync(DeletePriceLevelRequestType DeletePriceLevelRequest, object userState)
        {
            if (DeletePriceLevelOperationCompleted == null)
            {
                DeletePriceLevelOperationCompleted = new SendOrPostCallback(OnDeletePriceLevelOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒹᓛᓒᓌᓎᒵᓎᓟᓎᓕ"), new object[] { DeletePriceLevelRequest }, DeletePriceLevelOperationCompleted, userState);
        }

        private void OnDeletePriceLevelOperationCompleted(object arg)
        {
            if (DeletePriceLevelCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                DeletePriceLevelCompleted(this, new DeletePriceLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/CreateAttribute", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("CreateAttributeResponse", Namespace = "urn:networksolutions:apis")]
        public CreateAttributeResponseType CreateAttribute([XmlElement(Namespace = "urn:networksolutions:apis")] CreateAttributeRequestType CreateAttributeRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒪᓝᓝᓛᓒᓋᓞᓝᓎ"), new object[] { CreateAttributeRequest });
            return (CreateAttributeResponseType) results[0];
        }

        public void CreateAttributeAsync(CreateAttributeRequestType CreateAttributeRequest)
        {
            CreateAttributeAsync(CreateAttributeRequest, null);
        }

        public void CreateAttributeAsync(CreateAttributeRequestType CreateAttributeRequest, object userState)
        {
            if (CreateAttributeOperationCompleted == null)
            {
                CreateAttributeOperationCompleted = new SendOrPostCallback(OnCreateAttributeOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒬᓛᓎᓊᓝᓎᒪᓝᓝᓛᓒᓋᓞᓝᓎ"), new object[] { CreateAttributeRequest }, CreateAttributeOperationCompleted, userState);
        }

        private void OnCreateAttributeOperationCompleted(object arg)
        {
            if (CreateAttributeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                CreateAttributeCompleted(this, new CreateAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadAttribute", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadAttributeResponse", Namespace = "urn:networksolutions:apis")]
        public ReadAttributeResponseType ReadAttribute([XmlElement(Namespace = "urn:networksolutions:apis")] ReadAttributeRequestType ReadAttributeRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᒪᓝᓝᓛᓒᓋᓞᓝᓎ"), new object[] { ReadAttributeRequest });
            return (ReadAttributeResponseType) results[0];
        }

        public void ReadAttributeAsync(ReadAttributeRequestType ReadAttributeRequest)
        {
            ReadAttributeAsync(ReadAttributeRequest, null);
        }

        public void ReadAttributeAsync(ReadAttributeRequestType ReadAttributeRequest, object userState)
        {
            if (ReadAttributeOperationCompleted == null)
            {
                ReadAttributeOperationCompleted = new SendOrPostCallback(OnReadAttributeOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᒪᓝᓝᓛᓒᓋᓞᓝᓎ"), new object[] { ReadAttributeRequest }, ReadAttributeOperationCompleted, userState);
        }

        private void OnReadAttributeOperationCompleted(object arg)
        {
            if (ReadAttributeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadAttributeCompleted(this, new ReadAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/UpdateAttribute", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("UpdateAttributeResponse", Namespace = "urn:networksolutions:apis")]
        public UpdateAttributeResponseType UpdateAttribute([XmlElement(Namespace = "urn:networksolutions:apis")] UpdateAttributeRequestType UpdateAttributeRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒪᓝᓝᓛᓒᓋᓞᓝᓎ"), new object[] { UpdateAttributeRequest });
            return (UpdateAttributeResponseType) results[0];
        }

        public void UpdateAttributeAsync(UpdateAttributeRequestType UpdateAttributeRequest)
        {
            UpdateAttributeAsync(UpdateAttributeRequest, null);
        }

        public void UpdateAttributeAsync(UpdateAttributeRequestType UpdateAttributeRequest, object userState)
        {
            if (UpdateAttributeOperationCompleted == null)
            {
                UpdateAttributeOperationCompleted = new SendOrPostCallback(OnUpdateAttributeOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒪᓝᓝᓛᓒᓋᓞᓝᓎ"), new object[] { UpdateAttributeRequest }, UpdateAttributeOperationCompleted, userState);
        }

        private void OnUpdateAttributeOperationCompleted(object arg)
        {
            if (UpdateAttributeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                UpdateAttributeCompleted(this, new UpdateAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/DeleteAttribute", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("DeleteAttributeResponse", Namespace = "urn:networksolutions:apis")]
        public DeleteAttributeResponseType DeleteAttribute([XmlElement(Namespace = "urn:networksolutions:apis")] DeleteAttributeRequestType DeleteAttributeRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒪᓝᓝᓛᓒᓋᓞᓝᓎ"), new object[] { DeleteAttributeRequest });
            return (DeleteAttributeResponseType) results[0];
        }

        public void DeleteAttributeAsync(DeleteAttributeRequestType DeleteAttributeRequest)
        {
            DeleteAttributeAsync(DeleteAttributeRequest, null);
        }

        public void DeleteAttributeAsync(DeleteAttributeRequestType DeleteAttributeRequest, object userState)
        {
            if (DeleteAttributeOperationCompleted == null)
            {
                DeleteAttributeOperationCompleted = new SendOrPostCallback(OnDeleteAttributeOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒭᓎᓕᓎᓝᓎᒪᓝᓝᓛᓒᓋᓞᓝᓎ"), new object[] { DeleteAttributeRequest }, DeleteAttributeOperationCompleted, userState);
        }

        private void OnDeleteAttributeOperationCompleted(object arg)
        {
            if (DeleteAttributeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                DeleteAttributeCompleted(this, new DeleteAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/UpdateInventory", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("UpdateInventoryResponse", Namespace = "urn:networksolutions:apis")]
        public UpdateInventoryResponseType UpdateInventory([XmlElement(Namespace = "urn:networksolutions:apis")] UpdateInventoryRequestType UpdateInventoryRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒲᓗᓟᓎᓗᓝᓘᓛᓢ"), new object[] { UpdateInventoryRequest });
            return (UpdateInventoryResponseType) results[0];
        }

        public void UpdateInventoryAsync(UpdateInventoryRequestType UpdateInventoryRequest)
        {
            UpdateInventoryAsync(UpdateInventoryRequest, null);
        }

        public void UpdateInventoryAsync(UpdateInventoryRequestType UpdateInventoryRequest, object userState)
        {
            if (UpdateInventoryOperationCompleted == null)
            {
                UpdateInventoryOperationCompleted = new SendOrPostCallback(OnUpdateInventoryOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒾᓙᓍᓊᓝᓎᒲᓗᓟᓎᓗᓝᓘᓛᓢ"), new object[] { UpdateInventoryRequest }, UpdateInventoryOperationCompleted, userState);
        }

        private void OnUpdateInventoryOperationCompleted(object arg)
        {
            if (UpdateInventoryCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                UpdateInventoryCompleted(this, new UpdateInventoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/PerformMultiple", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("PerformMultipleResponse", Namespace = "urn:networksolutions:apis")]
        public PerformMultipleResponseType PerformMultiple([XmlElement(Namespace = "urn:networksolutions:apis")] PerformMultipleRequestType PerformMultipleRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒹᓎᓛᓏᓘᓛᓖᒶᓞᓕᓝᓒᓙᓕᓎ"), new object[] { PerformMultipleRequest });
            return (PerformMultipleResponseType) results[0];
        }

        public void PerformMultipleAsync(PerformMultipleRequestType PerformMultipleRequest)
        {
            PerformMultipleAsync(PerformMultipleRequest, null);
        }

        public void PerformMultipleAsync(PerformMultipleRequestType PerformMultipleRequest, object userState)
        {
            if (PerformMultipleOperationCompleted == null)
            {
                PerformMultipleOperationCompleted = new SendOrPostCallback(OnPerformMultipleOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒹᓎᓛᓏᓘᓛᓖᒶᓞᓕᓝᓒᓙᓕᓎ"), new object[] { PerformMultipleRequest }, PerformMultipleOperationCompleted, userState);
        }

        private void OnPerformMultipleOperationCompleted(object arg)
        {
            if (PerformMultipleCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                PerformMultipleCompleted(this, new PerformMultipleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/ReadSiteSetting", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("ReadSiteSettingResponse", Namespace = "urn:networksolutions:apis")]
        public ReadSiteSettingResponseType ReadSiteSetting([XmlElement(Namespace = "urn:networksolutions:apis")] ReadSiteSettingRequestType ReadSiteSettingRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒻᓎᓊᓍᒼᓒᓝᓎᒼᓎᓝᓝᓒᓗᓐ"), new object[] { ReadSiteSettingRequest });
            return (ReadSiteSettingResponseType) results[0];
        }

        public void ReadSiteSettingAsync(ReadSiteSettingRequestType ReadSiteSettingRequest)
        {
            ReadSiteSettingAsync(ReadSiteSettingRequest, null);
        }

        public void ReadSiteSettingAsync(ReadSiteSettingRequestType ReadSiteSettingRequest, object userState)
        {
            if (ReadSiteSettingOperationCompleted == null)
            {
                ReadSiteSettingOperationCompleted = new SendOrPostCallback(OnReadSiteSettingOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒻᓎᓊᓍᒼᓒᓝᓎᒼᓎᓝᓝᓒᓗᓐ"), new object[] { ReadSiteSettingRequest }, ReadSiteSettingOperationCompleted, userState);
        }

        private void OnReadSiteSettingOperationCompleted(object arg)
        {
            if (ReadSiteSettingCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                ReadSiteSettingCompleted(this, new ReadSiteSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/GetUserToken", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("GetUserTokenResponse", Namespace = "urn:networksolutions:apis")]
        public GetUserTokenResponseType GetUserToken([XmlElement(Namespace = "urn:networksolutions:apis")] GetUserTokenRequestType GetUserTokenRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒰᓎᓝᒾᓜᓎᓛᒽᓘᓔᓎᓗ"), new object[] { GetUserTokenRequest });
            return (GetUserTokenResponseType) results[0];
        }

        public void GetUserTokenAsync(GetUserTokenRequestType GetUserTokenRequest)
        {
            GetUserTokenAsync(GetUserTokenRequest, null);
        }

        public void GetUserTokenAsync(GetUserTokenRequestType GetUserTokenRequest, object userState)
        {
            if (GetUserTokenOperationCompleted == null)
            {
                GetUserTokenOperationCompleted = new SendOrPostCallback(OnGetUserTokenOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒰᓎᓝᒾᓜᓎᓛᒽᓘᓔᓎᓗ"), new object[] { GetUserTokenRequest }, GetUserTokenOperationCompleted, userState);
        }

        private void OnGetUserTokenOperationCompleted(object arg)
        {
            if (GetUserTokenCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                GetUserTokenCompleted(this, new GetUserTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://networksolutions.com/GetUserKey", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [SoapHeader("SecurityCredential")]
        [return: XmlElement("GetUserKeyResponse", Namespace = "urn:networksolutions:apis")]
        public GetUserKeyResponseType GetUserKey([XmlElement(Namespace = "urn:networksolutions:apis")] GetUserKeyRequestType GetUserKeyRequest)
        {
            object[] results = Invoke(ObfuscatedText.Decode("ᒰᓎᓝᒾᓜᓎᓛᒴᓎᓢ"), new object[] { GetUserKeyRequest });
            return (GetUserKeyResponseType) results[0];
        }

        public void GetUserKeyAsync(GetUserKeyRequestType GetUserKeyRequest)
        {
            GetUserKeyAsync(GetUserKeyRequest, null);
        }

        public void GetUserKeyAsync(GetUserKeyRequestType GetUserKeyRequest, object userState)
        {
            if (GetUserKeyOperationCompleted == null)
            {
                GetUserKeyOperationCompleted = new SendOrPostCallback(OnGetUserKeyOperationCompleted);
            }
            InvokeAsync(ObfuscatedText.Decode("ᒰᓎᓝᒾᓜᓎᓛᒴᓎᓢ"), new object[] { GetUserKeyRequest }, GetUserKeyOperationCompleted, userState);
        }

        private void OnGetUserKeyOperationCompleted(object arg)
        {
            if (GetUserKeyCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs) arg;
                GetUserKeyCompleted(this, new GetUserKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }

            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, ObfuscatedText.Decode("ᓕᓘᓌᓊᓕᒱᓘᓜᓝ"), StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }

            return false;
        }
    }
}
