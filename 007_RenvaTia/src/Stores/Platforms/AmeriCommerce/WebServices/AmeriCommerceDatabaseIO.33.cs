#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// SoapHeaderAttribute makes the proxy write the current value of the member it names into
        /// the SOAP header of this request. With the Literal use and Wrapped parameter style, the
        /// arguments travel as child elements of one request element whose name and namespace come
        /// from SoapDocumentMethodAttribute, not from the C# method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_GenerateBasedOnCustomerOrderTotal", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificate_GenerateBasedOnCustomerOrderTotal(double pdMultiplier, double pdGiftCertificateAmount, string psLastMultipleCustomerCustomFieldKey, string psGiftCertificateCodePattern, bool pbIsPreTaxDiscount, bool pbExpires, System.DateTime pdtExpirationDate, string psGiftMessage, int piStoreID) {
            // Invoke blocks until the response arrives and finds this method's SOAP settings by
            // the name passed first, so the value aiv.a returns here has to match a method of this
            // class carrying SoapDocumentMethodAttribute. The array is serialized by position
            // against the parameters: swapping pdMultiplier and pdGiftCertificateAmount in it
            // would silently send each number under the other's element. A SOAP fault from the
            // service comes back as a SoapException thrown from this call.
            object[] all = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒰᓎᓗᓎᓛᓊᓝᓎᒫᓊᓜᓎᓍᒸᓗᒬᓞᓜᓝᓘᓖᓎᓛᒸᓛᓍᓎᓛᒽᓘᓝᓊᓕ"), new object[] {
                        pdMultiplier,
                        pdGiftCertificateAmount,
                        psLastMultipleCustomerCustomFieldKey,
                        psGiftCertificateCodePattern,
                        pbIsPreTaxDiscount,
                        pbExpires,
                        pdtExpirationDate,
                        psGiftMessage,
                        piStoreID});
            // Invoke returns the response's values with the return value first, so index 0 holds
            // the service's bool; any out or ref parameters would follow it.
            return ((bool)(all[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion args carry null in UserState and overlapping
        /// calls cannot be told apart by state.
        /// </summary>
        public void GiftCertificate_GenerateBasedOnCustomerOrderTotalAsync(double pdMultiplier, double pdGiftCertificateAmount, string psLastMultipleCustomerCustomFieldKey, string psGiftCertificateCodePattern, bool pbIsPreTaxDiscount, bool pbExpires, System.DateTime pdtExpirationDate, string psGiftMessage, int piStoreID) {
            this.GiftCertificate_GenerateBasedOnCustomerOrderTotalAsync(pdMultiplier, pdGiftCertificateAmount, psLastMultipleCustomerCustomFieldKey, psGiftCertificateCodePattern, pbIsPreTaxDiscount, pbExpires, pdtExpirationDate, psGiftMessage, piStoreID, null);
        }
        
        public void GiftCertificate_GenerateBasedOnCustomerOrderTotalAsync(double pdMultiplier, double pdGiftCertificateAmount, string psLastMultipleCustomerCustomFieldKey, string psGiftCertificateCodePattern, bool pbIsPreTaxDiscount, bool pbExpires, System.DateTime pdtExpirationDate, string psGiftMessage, int piStoreID, object userState) {
            // The callback is created on the first async call and cached in the field, so later
            // calls reuse one delegate instead of allocating a new one each time.
            if ((this.GiftCertificate_GenerateBasedOnCustomerOrderTotalOperationCompleted == null)) {
                this.GiftCertificate_GenerateBasedOnCustomerOrderTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_GenerateBasedOnCustomerOrderTotalOperationCompleted);
            }
            // InvokeAsync returns at once; when the exchange finishes, the base class posts the
            // cached callback through the synchronization context current at this call, so in a UI
            // application the handler below runs on the calling thread. userState is handed back
            // untouched in the completion args.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒰᓎᓗᓎᓛᓊᓝᓎᒫᓊᓜᓎᓍᒸᓗᒬᓞᓜᓝᓘᓖᓎᓛᒸᓛᓍᓎᓛᒽᓘᓝᓊᓕ"), new object[] {
                        pdMultiplier,
                        pdGiftCertificateAmount,
                        psLastMultipleCustomerCustomFieldKey,
                        psGiftCertificateCodePattern,
                        pbIsPreTaxDiscount,
                        pbExpires,
                        pdtExpirationDate,
                        psGiftMessage,
                        piStoreID}, this.GiftCertificate_GenerateBasedOnCustomerOrderTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs built by the base class; its Results array has the
        /// bool at index 0 on success, while Error or Cancelled is set instead when the call failed
        /// or was cancelled.
        /// </summary>
        private void OnGiftCertificate_GenerateBasedOnCustomerOrderTotalOperationCompleted(object arg) {
            // When kux is null the completion stops here, so neither the result nor any Error is
            // passed anywhere.
            if ((this.kux != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so the receiver
                // sees the same state object that was given to the Async call.
                this.kux.Invoke(this, new GiftCertificate_GenerateBasedOnCustomerOrderTotalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same header and wrapped document binding as the other operations; only the
        /// three int IDs differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Email_SendTemplate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Email_SendTemplate(int piCustomerID, int piEmailTemplateID, int piSendingUserID) {
            // All three arguments are ints, so an order mix-up still serializes without error:
            // with customer ID 42 and template ID 7 swapped in the array, the service would
            // receive customer 7 and template 42.
            object[] all = this.Invoke(aiv.a("ᒮᓖᓊᓒᓕᓈᒼᓎᓗᓍᒽᓎᓖᓙᓕᓊᓝᓎ"), new object[] {
                        piCustomerID,
                        piEmailTemplateID,
                        piSendingUserID});
            // Unboxes the bool at index 0 of the response values.
            return ((bool)(all[0]));
        }
        
        public void Email_SendTemplateAsync(int piCustomerID, int piEmailTemplateID, int piSendingUserID) {
            // Forwards with null userState; the completion will carry null in UserState.
            this.Email_SendTemplateAsync(piCustomerID, piEmailTemplateID, piSendingUserID, null);
        }
        
        public void Email_SendTemplateAsync(int piCustomerID, int piEmailTemplateID, int piSendingUserID, object userState) {
            // Builds the completion delegate only once, keeping it in the field for later calls.
            if ((this.Email_SendTemplateOperationCompleted == null)) {
                this.Email_SendTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmail_SendTemplateOperationCompleted);
            }
            // The array must list the arguments in the same order as the blocking
            // Email_SendTemplate, because InvokeAsync looks up the settings by name and serializes
            // them by position against that method's parameters.
            this.InvokeAsync(aiv.a("ᒮᓖᓊᓒᓕᓈᒼᓎᓗᓍᒽᓎᓖᓙᓕᓊᓝᓎ"), new object[] {
                        piCustomerID,
                        piEmailTemplateID,
                        piSendingUserID}, this.Email_SendTemplateOperationCompleted, userState);
        }
        
        private void OnEmail_SendTemplateOperationCompleted(object arg) {
            // Hands the completion on only when kuy is set; otherwise the outcome, success or
            // error, is discarded here.
            if ((this.kuy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array so the receiver reads the bool through
                // Email_SendTemplateCompletedEventArgs.
                this.kuy.Invoke(this, new Email_SendTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Here a string comes first, followed by two int IDs, all wrapped in one request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Email_SendOrderTemplate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Email_SendOrderTemplate(string psToEmail, int piOrderID, int piEmailTemplateID) {
            // psToEmail, piOrderID and piEmailTemplateID are serialized in that order; the
            // response's first value is the bool result.
            object[] all = this.Invoke(aiv.a("ᒮᓖᓊᓒᓕᓈᒼᓎᓗᓍᒸᓛᓍᓎᓛᒽᓎᓖᓙᓕᓊᓝᓎ"), new object[] {
                        psToEmail,
                        piOrderID,
                        piEmailTemplateID});
            return ((bool)(all[0]));
        }
        
        public void Email_SendOrderTemplateAsync(string psToEmail, int piOrderID, int piEmailTemplateID) {
            // Same call with a null state object.
            this.Email_SendOrderTemplateAsync(psToEmail, piOrderID, piEmailTemplateID, null);
        }
        
        public void Email_SendOrderTemplateAsync(string psToEmail, int piOrderID, int piEmailTemplateID, object userState) {
            // Lazily creates the completion delegate once per proxy instance.
            if ((this.Email_SendOrderTemplateOperationCompleted == null)) {
                this.Email_SendOrderTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmail_SendOrderTemplateOperationCompleted);
            }
            // Sends the same positional array as the blocking method; the call returns before the
            // response arrives.
            this.InvokeAsync(aiv.a("ᒮᓖᓊᓒᓕᓈᒼᓎᓗᓍᒸᓛᓍᓎᓛᒽᓎᓖᓙᓕᓊᓝᓎ"), new object[] {
                        psToEmail,
                        piOrderID,
                        piEmailTemplateID}, this.Email_SendOrderTemplateOperationCompleted, userState);
        }
        
        private void OnEmail_SendOrderTemplateOperationCompleted(object arg) {
            // Skips delivery entirely when kuz is null.
            if ((this.kuz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the untouched Results array and state to
                // Email_SendOrderTemplateCompletedEventArgs.
                this.kuz.Invoke(this, new Email_SendOrderTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The base64Binary data type makes XmlSerializer write poImageByteArray as base64 text
        /// inside its element, which grows it by a third: every 3 bytes become 4 characters, so a
        /// 300,000-byte image becomes 400,000 characters of request body plus the envelope.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/File_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool File_Save(string psDestinationPathWithoutFileFromStoreRoot, string psDestinationFileName, bool pbOverwriteIfExisting, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] poImageByteArray) {
            // The four values go out in the order of File_Save's parameters, with
            // pbOverwriteIfExisting as a boolean element and the byte array last.
            object[] all = this.Invoke(aiv.a("ᒯᓒᓕᓎᓈᒼᓊᓟᓎ"), new object[] {
                        psDestinationPathWithoutFileFromStoreRoot,
                        psDestinationFileName,
                        pbOverwriteIfExisting,
                        poImageByteArray});
            // The bool at index 0 is whatever the service returns for the save.
            return ((bool)(all[0]));
        }
        
        public void File_SaveAsync(string psDestinationPathWithoutFileFromStoreRoot, string psDestinationFileName, bool pbOverwriteIfExisting, byte[] poImageByteArray) {
            // Starts the upload asynchronously with no state object.
            this.File_SaveAsync(psDestinationPathWithoutFileFromStoreRoot, psDestinationFileName, pbOverwriteIfExisting, poImageByteArray, null);
        }
        
        public void File_SaveAsync(string psDestinationPathWithoutFileFromStoreRoot, string psDestinationFileName, bool pbOverwriteIfExisting, byte[] poImageByteArray, object userState) {
            // The completion delegate for uploads is created once and kept.
            if ((this.File_SaveOperationCompleted == null)) {
                this.File_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFile_SaveOperationCompleted);
            }
            // The byte array is put into the parameter array as is and serialized to base64 when
            // the request is written.
            this.InvokeAsync(aiv.a("ᒯᓒᓕᓎᓈᒼᓊᓟᓎ"), new object[] {
                        psDestinationPathWithoutFileFromStoreRoot,
                        psDestinationFileName,
                        pbOverwriteIfExisting,
                        poImageByteArray}, this.File_SaveOperationCompleted, userState);
        }
        
        private void OnFile_SaveOperationCompleted(object arg) {
            // Nothing is delivered if kva is null, including an Error from a failed upload.
            if ((this.kva != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // File_SaveCompletedEventArgs receives the raw Results, whose first element is the
                // bool.
                this.kva.Invoke(this, new File_SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless operation under the same header and binding settings.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Manufacturer_GetAll", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManufacturerTrans[] Manufacturer_GetAll() {
            // With no parameters the array is empty, giving a wrapped request element with no
            // children.
            object[] all = this.Invoke(aiv.a("ᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛᓈᒰᓎᓝᒪᓕᓕ"), new object[0]);
            // The first response value is cast to an array of ManufacturerTrans as deserialized
            // from the response.
            return ((ManufacturerTrans[])(all[0]));
        }
        
        public void Manufacturer_GetAllAsync() {
            // Only a null userState is added here.
            this.Manufacturer_GetAllAsync(null);
        }
        
        public void Manufacturer_GetAllAsync(object userState) {
            // Caches the delegate on first use, as the other operations do.
            if ((this.Manufacturer_GetAllOperationCompleted == null)) {
                this.Manufacturer_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManufacturer_GetAllOperationCompleted);
            }
            // Passes a fresh empty argument array, matching the blocking call.
            this.InvokeAsync(aiv.a("ᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛᓈᒰᓎᓝᒪᓕᓕ"), new object[0], this.Manufacturer_GetAllOperationCompleted, userState);
        }
        
        private void OnManufacturer_GetAllOperationCompleted(object arg) {
            // Forwards to kvb only when it is non-null.
            if ((this.kvb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array result stays inside Results until the typed args object reads it.
                this.kvb.Invoke(this, new Manufacturer_GetAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A single string parameter selects what to look up.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Manufacturer_GetByManufacturerName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManufacturerTrans Manufacturer_GetByManufacturerName(string psManufacturerName) {
            // psManufacturerName is the only child element of the request.
            object[] all = this.Invoke(aiv.a("ᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛᓈᒰᓎᓝᒫᓢᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛᒷᓊᓖᓎ"), new object[] {
                        psManufacturerName});
            // One ManufacturerTrans comes back at index 0, cast from the deserialized response.
            return ((ManufacturerTrans)(all[0]));
        }
        
        public void Manufacturer_GetByManufacturerNameAsync(string psManufacturerName) {
            // Delegates with null userState.
            this.Manufacturer_GetByManufacturerNameAsync(psManufacturerName, null);
        }
        
        public void Manufacturer_GetByManufacturerNameAsync(string psManufacturerName, object userState) {
            // Builds the completion delegate once and stores it.
            if ((this.Manufacturer_GetByManufacturerNameOperationCompleted == null)) {
                this.Manufacturer_GetByManufacturerNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManufacturer_GetByManufacturerNameOperationCompleted);
            }
            // The one-element array mirrors the blocking method's single parameter.
            this.InvokeAsync(aiv.a("ᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛᓈᒰᓎᓝᒫᓢᒶᓊᓗᓞᓏᓊᓌᓝᓞᓛᓎᓛᒷᓊᓖᓎ"), new object[] {
                        psManufacturerName}, this.Manufacturer_GetByManufacturerNameOperationCompleted, userState);
        }
        
        private void OnManufacturer_GetByManufacturerNameOperationCompleted(object arg) {
            // Delivery to kvc is skipped when it is null.
            if ((this.kvc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kvc.Invoke(this, new Manufacturer_GetByManufacturerNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: the response carries no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_ChangeStatusAndProcess", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Order_ChangeStatusAndProcess(int piOrderID, int piOrderStatusID) {
            // Invoke's returned array is ignored because there is nothing to return; only an
            // exception from Invoke signals failure.
            this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒬᓑᓊᓗᓐᓎᒼᓝᓊᓝᓞᓜᒪᓗᓍᒹᓛᓘᓌᓎᓜᓜ"), new object[] {
                        piOrderID,
                        piOrderStatusID});
        }
        
        public void Order_ChangeStatusAndProcessAsync(int piOrderID, int piOrderStatusID) {
            // Starts the status change asynchronously with no state object.
            this.Order_ChangeStatusAndProcessAsync(piOrderID, piOrderStatusID, null);
        }
        
        public void Order_ChangeStatusAndProcessAsync(int piOrderID, int piOrderStatusID, object userState) {
            // Created once, then reused for every later asynchronous status change.
            if ((this.Order_ChangeStatusAndProcessOperationCompleted == null)) {
                this.Order_ChangeStatusAndProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ChangeStatusAndProcessOperationCompleted);
            }
            // piOrderID precedes piOrderStatusID, matching the blocking method.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒬᓑᓊᓗᓐᓎᒼᓝᓊᓝᓞᓜᒪᓗᓍᒹᓛᓘᓌᓎᓜᓜ"), new object[] {
                        piOrderID,
                        piOrderStatusID}, this.Order_ChangeStatusAndProcessOperationCompleted, userState);
        }
        
        private void OnOrder_ChangeStatusAndProcessOperationCompleted(object arg) {
            // Nothing is forwarded unless kvd is set.
            if ((this.kvd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there are no Results to carry, so a plain
                // AsyncCompletedEventArgs holds only Error, Cancelled and UserState.
                this.kvd.Invoke(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole OrderTrans and receives an OrderTrans back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_FillCustomFields", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans Order_FillCustomFields(OrderTrans poOrderTrans) {
            // poOrderTrans is serialized in full into the request.
            object[] all = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓜ"), new object[] {
                        poOrderTrans});
            // The returned OrderTrans is a new object deserialized from the response, not the
            // instance passed in, so changes made by the service show up only in this return
            // value.
            return ((OrderTrans)(all[0]));
        }
        
        public void Order_FillCustomFieldsAsync(OrderTrans poOrderTrans) {
            // Asynchronous form with no state object.
            this.Order_FillCustomFieldsAsync(poOrderTrans, null);
        }
        
        public void Order_FillCustomFieldsAsync(OrderTrans poOrderTrans, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.Order_FillCustomFieldsOperationCompleted == null)) {
                this.Order_FillCustomFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_FillCustomFieldsOperationCompleted);
            }
            // The order object is serialized when the asynchronous request is written.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓜ"), new object[] {
                        poOrderTrans}, this.Order_FillCustomFieldsOperationCompleted, userState);
        }
        
        private void OnOrder_FillCustomFieldsOperationCompleted(object arg) {
            // Completion is dropped when kve is null.
            if ((this.kve != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new OrderTrans from the response stays inside Results for the typed args to
                // expose.
                this.kve.Invoke(this, new Order_FillCustomFieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable=false on the array items tells XmlSerializer to leave null entries of
        /// poFields out instead of writing nil elements, so an array of three fields with one null
        /// arrives as two.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_ApplyCustomFieldValues", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans Order_ApplyCustomFieldValues([System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] CustomFieldData[] poFields, OrderTrans poOrderTrans) {
            // poFields comes first and poOrderTrans second, matching the parameter order.
            object[] all = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒪᓙᓙᓕᓢᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓜ"), new object[] {
                        poFields,
                        poOrderTrans});
            // Index 0 is the OrderTrans sent back by the service, a separate instance from
            // poOrderTrans.
            return ((OrderTrans)(all[0]));
        }
        
        public void Order_ApplyCustomFieldValuesAsync(CustomFieldData[] poFields, OrderTrans poOrderTrans) {
            // Adds a null userState and delegates.
            this.Order_ApplyCustomFieldValuesAsync(poFields, poOrderTrans, null);
        }
        
        public void Order_ApplyCustomFieldValuesAsync(CustomFieldData[] poFields, OrderTrans poOrderTrans, object userState) {
            // Creates the completion delegate only on the first call.
            if ((this.Order_ApplyCustomFieldValuesOperationCompleted == null)) {
                this.Order_ApplyCustomFieldValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ApplyCustomFieldValuesOperationCompleted);
            }
            // Both arguments go in the same order as in the blocking method.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒪᓙᓙᓕᓢᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓜ"), new object[] {
                        poFields,
                        poOrderTrans}, this.Order_ApplyCustomFieldValuesOperationCompleted, userState);
        }
        
        private void OnOrder_ApplyCustomFieldValuesOperationCompleted(object arg) {
            // Hands off to kvf only if it is non-null.
            if ((this.kvf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through so the typed args can read the OrderTrans.
                this.kvf.Invoke(this, new Order_ApplyCustomFieldValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// DataTable implements IXmlSerializable, so pdtOrders writes its own schema and rows into
        /// its parameter element; a table without a TableName cannot be serialized this way and the
        /// call fails.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_Import", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ImportResults Order_Import(System.Data.DataTable pdtOrders, bool pbValidateOnly) {
            // pbValidateOnly is sent alongside the table as a boolean element.
            object[] all = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒲᓖᓙᓘᓛᓝ"), new object[] {
                        pdtOrders,
                        pbValidateOnly});
            // The ImportResults at index 0 is the service's report for the request.
            return ((ImportResults)(all[0]));
        }
        
        public void Order_ImportAsync(System.Data.DataTable pdtOrders, bool pbValidateOnly) {
            // Asynchronous import with no state object.
            this.Order_ImportAsync(pdtOrders, pbValidateOnly, null);
        }
        
        public void Order_ImportAsync(System.Data.DataTable pdtOrders, bool pbValidateOnly, object userState) {
            // The delegate is built once and reused for later imports.
            if ((this.Order_ImportOperationCompleted == null)) {
                this.Order_ImportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ImportOperationCompleted);
            }
            // The table and flag are queued for asynchronous sending in the same order as the
            // blocking call.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒲᓖᓙᓘᓛᓝ"), new object[] {
                        pdtOrders,
                        pbValidateOnly}, this.Order_ImportOperationCompleted, userState);
        }
        
        private void OnOrder_ImportOperationCompleted(object arg) {
            // An import completion is discarded when kvg is null.
            if ((this.kvg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results so the receiver can read the ImportResults.
                this.kvg.Invoke(this, new Order_ImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute applies IsNullable=false to the items of the response array,
        /// matching the setting used for poFields in Order_ApplyCustomFieldValues.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_ParseCustomFieldValues", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CustomFieldData[] Order_ParseCustomFieldValues(OrderTrans poOrderTrans) {
            // Only the order object is sent; the custom field values come back separately.
            object[] all = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒹᓊᓛᓜᓎᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓜ"), new object[] {
                        poOrderTrans});
            // Casts the first response value to the CustomFieldData array.
            return ((CustomFieldData[])(all[0]));
        }
        
        public void Order_ParseCustomFieldValuesAsync(OrderTrans poOrderTrans) {
            // Forwards with no state object.
            this.Order_ParseCustomFieldValuesAsync(poOrderTrans, null);
        }
        
        public void Order_ParseCustomFieldValuesAsync(OrderTrans poOrderTrans, object userState) {
            // Lazy, one-time creation of the completion delegate.
            if ((this.Order_ParseCustomFieldValuesOperationCompleted == null)) {
                this.Order_ParseCustomFieldValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ParseCustomFieldValuesOperationCompleted);
            }
            // Sends the single order argument asynchronously.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒹᓊᓛᓜᓎᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓜ"), new object[] {
                        poOrderTrans}, this.Order_ParseCustomFieldValuesOperationCompleted, userState);
        }
        
        private void OnOrder_ParseCustomFieldValuesOperationCompleted(object arg) {
            // Only a non-null kvh receives the completion.
            if ((this.kvh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The CustomFieldData array remains inside Results for the typed args.
                this.kvh.Invoke(this, new Order_ParseCustomFieldValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Both DateTime values go out as xsd:dateTime text, and XmlSerializer writes each one's
        /// offset from its Kind: the local offset for Local, Z for Utc, none for Unspecified.
        /// Passing bounds of mixed Kind can therefore shift the range the service sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByDateRange", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByDateRange(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            // The start bound is sent before the end bound.
            object[] all = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒰᓎᓝᒫᓢᒭᓊᓝᓎᒻᓊᓗᓐᓎ"), new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime});
            // The first response value is cast to an array of OrderTrans.
            return ((OrderTrans[])(all[0]));
        }
        
        public void Order_GetByDateRangeAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            // Starts the range query with a null state object.
            this.Order_GetByDateRangeAsync(pdtStartDateTime, pdtEndDateTime, null);
        }
        
        public void Order_GetByDateRangeAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, object userState) {
            // Built on first use and kept in the field.
            if ((this.Order_GetByDateRangeOperationCompleted == null)) {
                this.Order_GetByDateRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByDateRangeOperationCompleted);
            }
            // Same two bounds, in the same order, as the blocking query.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒰᓎᓝᒫᓢᒭᓊᓝᓎᒻᓊᓗᓐᓎ"), new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime}, this.Order_GetByDateRangeOperationCompleted, userState);
        }
        
        private void OnOrder_GetByDateRangeOperationCompleted(object arg) {
            // The range result is not delivered when kvi is null.
            if ((this.kvi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array and state on to
                // Order_GetByDateRangeCompletedEventArgs.
                this.kvi.Invoke(this, new Order_GetByDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same two DateTime parameters as Order_GetByDateRange but targets a separately
        /// named remote operation under its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByDateRangePreFilled", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans[] Order_GetByDateRangePreFilled(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            // The request layout matches Order_GetByDateRange; only the operation name passed to
            // Invoke differs.
            object[] all = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᓈᒰᓎᓝᒫᓢᒭᓊᓝᓎᒻᓊᓗᓐᓎᒹᓛᓎᒯᓒᓕᓕᓎᓍ"), new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime});
            // Returns the OrderTrans array found at index 0.
            return ((OrderTrans[])(all[0]));
        }
        
        public void Order_GetByDateRangePreFilledAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime) {
            // Asynchronous form with null userState.
            this.Order_GetByDateRangePreFilledAsync(pdtStartDateTime, pdtEndDateTime, null);
        }
        
        public void Order_GetByDateRangePreFilledAsync(System.DateTime pdtStartDateTime, System.DateTime pdtEndDateTime, object userState) {
            // One completion delegate is created and cached for this query.
            if ((this.Order_GetByDateRangePreFilledOperationCompleted == null)) {
                this.Order_GetByDateRangePreFilledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByDateRangePreFilledOperationCompleted);
            }
            // Start and end bounds are passed in the same order as the blocking method.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᓈᒰᓎᓝᒫᓢᒭᓊᓝᓎᒻᓊᓗᓐᓎᒹᓛᓎᒯᓒᓕᓕᓎᓍ"), new object[] {
                        pdtStartDateTime,
                        pdtEndDateTime}, this.Order_GetByDateRangePreFilledOperationCompleted, userState);
        }
        
        private void OnOrder_GetByDateRangePreFilledOperationCompleted(object arg) {
            // Delivery happens only when kvj is non-null.
            if ((this.kvj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Order_GetByDateRangePreFilledCompletedEventArgs receives the raw Results, Error,
                // Cancelled flag and state.
                this.kvj.Invoke(this, new Order_GetByDateRangePreFilledCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}

#pragma warning restore 1591
