/*
 * Sends label, envelope, mailing-label and NetStamps postage requests, plus account registration
 * and carrier setup, to a remote SOAP service, and maps each response back onto C# values. Each
 * full operation has a blocking method and a pair of asynchronous overloads. The blocking method
 * calls Invoke and unpacks the returned object array into its return value and its ref and out
 * parameters. The asynchronous overloads call InvokeAsync and report back through a Completed
 * event. Each operation caches one SendOrPostCallback field, created on first use. A private
 * handler turns the framework's InvokeCompletedEventArgs into an operation-specific event-args
 * object and raises the event only when a handler is attached.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SwsimV135 : System.Web.Services.Protocols.SoapHttpClientProtocol, IExtendedSwsimV135, ISwsimV135 {
        
        /// <remarks/>
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV46 Rate, Address ReturnTo, string CustomerID, CustomsV8 Customs, bool SampleOnly, PostageMode PostageMode, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, System.Nullable<int> horizontalOffset, bool horizontalOffsetSpecified, System.Nullable<int> verticalOffset, bool verticalOffsetSpecified, System.Nullable<int> printDensity, bool printDensitySpecified, System.Nullable<bool> printMemo, bool printMemoSpecified, System.Nullable<bool> printInstructions, bool printInstructionsSpecified, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OutboundTransactionID, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, bool ReturnImageDataSpecified, string InternalTransactionNumber, PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, bool PayOnPrint, System.Nullable<int> ReturnLabelExpirationDays, bool ReturnLabelExpirationDaysSpecified, ImageDpi ImageDpi, string RateToken, string OrderId, bool BypassCleanseAddress, int ImageId, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, EnclosedServiceType EnclosedServiceType, EnclosedPackageType EnclosedPackageType, OrderDetails OrderDetails, System.Nullable<System.Guid> BrandingId, bool BrandingIdSpecified, System.Nullable<System.Guid> NotificationSettingId, bool NotificationSettingIdSpecified, string GroupCode, string Description, object userState) {
            // The completion delegate is created the first time an asynchronous CreateIndicium
            // call is made and stored in the field. Later calls reuse the same delegate instead of
            // allocating a new one for every request.
            if ((this.CreateIndiciumOperationCompleted == null)) {
                // The callback points at OnCreateIndiciumOperationCompleted. InvokeAsync calls it
                // back on the synchronization context captured when the call started. In a UI
                // application this means the Completed event is raised on the UI thread.
                this.CreateIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateIndiciumOperationCompleted);
            }
            // InvokeAsync serializes this array using the SOAP metadata of the method named
            // "CreateIndicium" on this class, so the values must keep that method's parameter
            // order. Each nullable value travels with its ...Specified flag. Under the
            // XmlSerializer Specified convention, a false flag leaves the matching element out of
            // the request. For example, printDensitySpecified false sends no print density element
            // even when printDensity holds a value. The call returns at once, and userState comes
            // back with the result so overlapping requests can be told apart.
            this.InvokeAsync("CreateIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        TrackingNumber,
                        Rate,
                        ReturnTo,
                        CustomerID,
                        Customs,
                        SampleOnly,
                        PostageMode,
                        ImageType,
                        EltronPrinterDPIType,
                        memo,
                        cost_code_id,
                        deliveryNotification,
                        ShipmentNotification,
                        rotationDegrees,
                        horizontalOffset,
                        horizontalOffsetSpecified,
                        verticalOffset,
                        verticalOffsetSpecified,
                        printDensity,
                        printDensitySpecified,
                        printMemo,
                        printMemoSpecified,
                        printInstructions,
                        printInstructionsSpecified,
                        requestPostageHash,
                        nonDeliveryOption,
                        RedirectTo,
                        OutboundTransactionID,
                        OriginalPostageHash,
                        ReturnImageData,
                        ReturnImageDataSpecified,
                        InternalTransactionNumber,
                        PaperSize,
                        EmailLabelTo,
                        PayOnPrint,
                        ReturnLabelExpirationDays,
                        ReturnLabelExpirationDaysSpecified,
                        ImageDpi,
                        RateToken,
                        OrderId,
                        BypassCleanseAddress,
                        ImageId,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo,
                        EnclosedServiceType,
                        EnclosedPackageType,
                        OrderDetails,
                        BrandingId,
                        BrandingIdSpecified,
                        NotificationSettingId,
                        NotificationSettingIdSpecified,
                        GroupCode,
                        Description}, this.CreateIndiciumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous CreateIndicium call finishes. The event is raised only if a
        /// handler is attached, so a call made with no subscriber has its response, including any
        /// error, discarded.
        /// </summary>
        private void OnCreateIndiciumOperationCompleted(object arg) {
            if ((this.CreateIndiciumCompleted != null)) {
                // The framework hands over its completion data typed as object. The cast depends
                // on InvokeAsync supplying an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw response array goes into the operation-specific args together with the
                // error, cancellation flag and caller state. When Error is set or Cancelled is
                // true, the results do not hold a usable response, so handlers need to check those
                // first.
                this.CreateIndiciumCompleted(this, new CreateIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CreateEnvelopeIndicium", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateEnvelopeIndicium([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string IntegratorTxID, ref RateV46 Rate, Address ReturnTo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> PrintFromAddress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool PrintFromAddressSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> PrintToAddress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool PrintToAddressSpecified, string CustomerID, [System.ComponentModel.DefaultValueAttribute(CreateIndiciumModeV1.Normal)] CreateIndiciumModeV1 Mode, [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto)] ImageType ImageType, [System.ComponentModel.DefaultValueAttribute(((int)(0)))] int CostCodeId, [System.ComponentModel.DefaultValueAttribute(false)] bool HideFIM, string RateToken, string OrderId, [System.ComponentModel.DefaultValueAttribute("")] string memo, [System.ComponentModel.DefaultValueAttribute(false)] bool BypassCleanseAddress, [System.ComponentModel.DefaultValueAttribute(((int)(0)))] int ImageId, [System.ComponentModel.DefaultValueAttribute(((int)(0)))] int ImageId2, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, [System.ComponentModel.DefaultValueAttribute(false)] bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, [System.ComponentModel.DefaultValueAttribute(false)] bool ReturnImageData, [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageDpi.ImageDpiDefault)] ImageDpi ImageDpi, [System.ComponentModel.DefaultValueAttribute("")] out string TrackingNumber, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, 
                    out string Mac, out string PostageHash, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] IndiciumData, out byte[][] ImageData) {
            // Invoke reads the SOAP action and wrapped element names from this method's
            // attributes, serializes the array in parameter order and blocks until the response
            // arrives. A SOAP fault surfaces as an exception, and no ref or out parameter is
            // updated in that case. The array holds only input and ref parameters; out parameters
            // such as TrackingNumber are not sent. Item is written as an Authenticator element
            // when it is a string and as a Credentials element when it is a Credentials object.
            // Values marked DefaultValue are left out when they equal their default, so memo "" or
            // CostCodeId 0 sends no element.
            object[] results = this.Invoke("CreateEnvelopeIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        Rate,
                        ReturnTo,
                        PrintFromAddress,
                        PrintFromAddressSpecified,
                        PrintToAddress,
                        PrintToAddressSpecified,
                        CustomerID,
                        Mode,
                        ImageType,
                        CostCodeId,
                        HideFIM,
                        RateToken,
                        OrderId,
                        memo,
                        BypassCleanseAddress,
                        ImageId,
                        ImageId2,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo,
                        ReturnImageData,
                        ImageDpi});
            // The response array holds the return value at index 0, then the ref and out
            // parameters in declaration order. The six ref values (IntegratorTxID, Rate and
            // Reference1 to Reference4) fill indexes 1 to 6. The eight out values (TrackingNumber
            // through ImageData) fill indexes 7 to 14, giving 15 entries in all. Adding, removing
            // or reordering a ref or out parameter shifts these indexes, so the signature and
            // these assignments must change together.
            IntegratorTxID = ((string)(results[1]));
            // Rate is passed by ref, so the caller's variable is reassigned to the Rate object
            // read from the response, not to the instance that was sent.
            Rate = ((RateV46)(results[2]));
            // Reference1 to Reference4 go out with the request and are replaced by the values the
            // service returns.
            Reference1 = ((string)(results[3]));
            Reference2 = ((string)(results[4]));
            Reference3 = ((string)(results[5]));
            Reference4 = ((string)(results[6]));
            TrackingNumber = ((string)(results[7]));
            // StampsTxID is a Guid, so this cast unboxes a value type rather than converting a
            // reference.
            StampsTxID = ((System.Guid)(results[8]));
            URL = ((string)(results[9]));
            // PostageBalance is carried back as an out value on this call.
            PostageBalance = ((PostageBalance)(results[10]));
            Mac = ((string)(results[11]));
            PostageHash = ((string)(results[12]));
            // IndiciumData is declared as base64Binary, so the serializer decodes the base64 text
            // of the response into these raw bytes.
            IndiciumData = ((byte[])(results[13]));
            // ImageData is a jagged array with one byte array per image entry in the response.
            ImageData = ((byte[][])(results[14]));
            // The return value is read from the Authenticator element. That is the same element
            // name Item uses when it is a string, so the returned string fits the string form of
            // Item on a later call.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateEnvelopeIndiciumAsync(object Item, string IntegratorTxID, RateV46 Rate, Address ReturnTo, System.Nullable<bool> PrintFromAddress, bool PrintFromAddressSpecified, System.Nullable<bool> PrintToAddress, bool PrintToAddressSpecified, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM, string RateToken, string OrderId, string memo, bool BypassCleanseAddress, int ImageId, int ImageId2, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, bool ReturnImageData, ImageDpi ImageDpi) {
            // Forwards to the overload below with a null userState, so the completion event
            // carries no caller state. As in every asynchronous overload, ref parameters become
            // plain inputs and out parameters are dropped, because results arrive only through the
            // event.
            this.CreateEnvelopeIndiciumAsync(Item, IntegratorTxID, Rate, ReturnTo, PrintFromAddress, PrintFromAddressSpecified, PrintToAddress, PrintToAddressSpecified, CustomerID, Mode, ImageType, CostCodeId, HideFIM, RateToken, OrderId, memo, BypassCleanseAddress, ImageId, ImageId2, Reference1, Reference2, Reference3, Reference4, ReturnIndiciumData, ExtendedPostageInfo, ReturnImageData, ImageDpi, null);
        }
        
        /// <remarks/>
        public void CreateEnvelopeIndiciumAsync(object Item, string IntegratorTxID, RateV46 Rate, Address ReturnTo, System.Nullable<bool> PrintFromAddress, bool PrintFromAddressSpecified, System.Nullable<bool> PrintToAddress, bool PrintToAddressSpecified, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM, string RateToken, string OrderId, string memo, bool BypassCleanseAddress, int ImageId, int ImageId2, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, bool ReturnImageData, ImageDpi ImageDpi, object userState) {
            // The delegate is created once and cached, just as for CreateIndicium, so every
            // asynchronous envelope request shares the same completion callback.
            if ((this.CreateEnvelopeIndiciumOperationCompleted == null)) {
                this.CreateEnvelopeIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEnvelopeIndiciumOperationCompleted);
            }
            // These 27 values must match the input and ref parameters of the blocking
            // CreateEnvelopeIndicium in the same order. InvokeAsync serializes them with that
            // method's metadata, so a mismatch sends elements under the wrong names. The ref
            // values are sent as plain inputs, and their returned versions appear only in the
            // event's results.
            this.InvokeAsync("CreateEnvelopeIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        Rate,
                        ReturnTo,
                        PrintFromAddress,
                        PrintFromAddressSpecified,
                        PrintToAddress,
                        PrintToAddressSpecified,
                        CustomerID,
                        Mode,
                        ImageType,
                        CostCodeId,
                        HideFIM,
                        RateToken,
                        OrderId,
                        memo,
                        BypassCleanseAddress,
                        ImageId,
                        ImageId2,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo,
                        ReturnImageData,
                        ImageDpi}, this.CreateEnvelopeIndiciumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework's completion data into CreateEnvelopeIndiciumEventArgs and raises
        /// CreateEnvelopeIndiciumCompleted. When no handler is attached, nothing is raised and the
        /// result is dropped.
        /// </summary>
        private void OnCreateEnvelopeIndiciumOperationCompleted(object arg) {
            if ((this.CreateEnvelopeIndiciumCompleted != null)) {
                // The cast depends on InvokeAsync supplying an InvokeCompletedEventArgs as the
                // callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the same layout as the blocking call's response array: return
                // value first, then the ref and out values in declaration order.
                this.CreateEnvelopeIndiciumCompleted(this, new CreateEnvelopeIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CreateMailingLabelIndicia", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateMailingLabelIndicia([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string IntegratorTxId, string Layout, [System.ComponentModel.DefaultValueAttribute(false)] bool PrintToAddress, [System.ComponentModel.DefaultValueAttribute(((int)(0)))] int StartRow, [System.ComponentModel.DefaultValueAttribute(((int)(0)))] int StartColumn, IndiciumInfoV39[] IndiciumInfo, [System.ComponentModel.DefaultValueAttribute(CreateIndiciumModeV1.Normal)] CreateIndiciumModeV1 Mode, [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto)] ImageType ImageType, string RateToken, [System.ComponentModel.DefaultValueAttribute("")] string memo, [System.ComponentModel.DefaultValueAttribute(false)] bool BypassCleanseAddress, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, [System.ComponentModel.DefaultValueAttribute(false)] bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, [System.ComponentModel.DefaultValueAttribute(((int)(0)))] int ImageId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> PrintFromAddress, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool PrintFromAddressSpecified, out System.Guid StampsTxId, out string Url, out string[] ConfirmationNumbers, out PostageBalance PostageBalance, out int IssuedLabelCount, out string ErrorReason, out string Mac, out string PrintLayout, out byte[][] IndiciumData) {
            // Sends an array of IndiciumInfoV39 entries in one request, along with Layout and the
            // StartRow and StartColumn values. StartRow, StartColumn and ImageId are left out of
            // the request when they are 0, and PrintToAddress when it is false. IntegratorTxId is
            // passed by value here, unlike in CreateEnvelopeIndicium, so it is not read back from
            // the response. PrintFromAddress is sent only when PrintFromAddressSpecified is true.
            object[] results = this.Invoke("CreateMailingLabelIndicia", new object[] {
                        Item,
                        IntegratorTxId,
                        Layout,
                        PrintToAddress,
                        StartRow,
                        StartColumn,
                        IndiciumInfo,
                        Mode,
                        ImageType,
                        RateToken,
                        memo,
                        BypassCleanseAddress,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo,
                        ImageId,
                        PrintFromAddress,
                        PrintFromAddressSpecified});
            // Here only Reference1 to Reference4 are ref, so they fill indexes 1 to 4. The nine
            // out values (StampsTxId through IndiciumData) fill indexes 5 to 13, giving 14 entries
            // in all.
            Reference1 = ((string)(results[1]));
            Reference2 = ((string)(results[2]));
            Reference3 = ((string)(results[3]));
            Reference4 = ((string)(results[4]));
            // The Guid is unboxed from the response array, the same way as in the envelope
            // operation.
            StampsTxId = ((System.Guid)(results[5]));
            Url = ((string)(results[6]));
            // ConfirmationNumbers is read as a whole string array from a single response slot.
            ConfirmationNumbers = ((string[])(results[7]));
            PostageBalance = ((PostageBalance)(results[8]));
            // IssuedLabelCount is unboxed from the response as an int.
            IssuedLabelCount = ((int)(results[9]));
            // ErrorReason arrives as ordinary response data. Invoke throws only on a SOAP fault,
            // so a value here comes back without any exception being raised.
            ErrorReason = ((string)(results[10]));
            Mac = ((string)(results[11]));
            // PrintLayout is returned separately from the Layout value that was sent in the
            // request.
            PrintLayout = ((string)(results[12]));
            // IndiciumData is a jagged byte array here, unlike the single byte array returned by
            // CreateEnvelopeIndicium.
            IndiciumData = ((byte[][])(results[13]));
            // The Authenticator string is returned, as in the other operations that take Item.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateMailingLabelIndiciaAsync(object Item, string IntegratorTxId, string Layout, bool PrintToAddress, int StartRow, int StartColumn, IndiciumInfoV39[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType, string RateToken, string memo, bool BypassCleanseAddress, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, int ImageId, System.Nullable<bool> PrintFromAddress, bool PrintFromAddressSpecified) {
            // Forwards with a null userState. The out values (StampsTxId, ConfirmationNumbers,
            // IssuedLabelCount and the rest) are available only through
            // CreateMailingLabelIndiciaCompleted.
            this.CreateMailingLabelIndiciaAsync(Item, IntegratorTxId, Layout, PrintToAddress, StartRow, StartColumn, IndiciumInfo, Mode, ImageType, RateToken, memo, BypassCleanseAddress, Reference1, Reference2, Reference3, Reference4, ReturnIndiciumData, ExtendedPostageInfo, ImageId, PrintFromAddress, PrintFromAddressSpecified, null);
        }
        
        /// <remarks/>
        public void CreateMailingLabelIndiciaAsync(object Item, string IntegratorTxId, string Layout, bool PrintToAddress, int StartRow, int StartColumn, IndiciumInfoV39[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType, string RateToken, string memo, bool BypassCleanseAddress, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, int ImageId, System.Nullable<bool> PrintFromAddress, bool PrintFromAddressSpecified, object userState) {
            // The delegate is cached on first use so that repeated mailing-label calls share one
            // completion callback.
            if ((this.CreateMailingLabelIndiciaOperationCompleted == null)) {
                this.CreateMailingLabelIndiciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateMailingLabelIndiciaOperationCompleted);
            }
            // These 21 values must keep the order of the blocking CreateMailingLabelIndicia
            // parameters. PrintFromAddressSpecified goes last, immediately after the nullable
            // value it controls.
            this.InvokeAsync("CreateMailingLabelIndicia", new object[] {
                        Item,
                        IntegratorTxId,
                        Layout,
                        PrintToAddress,
                        StartRow,
                        StartColumn,
                        IndiciumInfo,
                        Mode,
                        ImageType,
                        RateToken,
                        memo,
                        BypassCleanseAddress,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo,
                        ImageId,
                        PrintFromAddress,
                        PrintFromAddressSpecified}, this.CreateMailingLabelIndiciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateMailingLabelIndiciaCompleted only when a subscriber is attached. Otherwise
        /// the finished call, including any error, is ignored.
        /// </summary>
        private void OnCreateMailingLabelIndiciaOperationCompleted(object arg) {
            if ((this.CreateMailingLabelIndiciaCompleted != null)) {
                // The cast depends on the framework delivering an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results, error, cancellation flag and userState are passed unchanged
                // into the operation-specific args.
                this.CreateMailingLabelIndiciaCompleted(this, new CreateMailingLabelIndiciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CreateNetStampsIndicia", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateNetStampsIndicia([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string IntegratorTxId, string Layout, NetStampV42[] NetStamps, Address ReturnTo, [System.ComponentModel.DefaultValueAttribute(false)] bool SampleOnly, [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto)] ImageType ImageType, [System.ComponentModel.DefaultValueAttribute(((int)(0)))] int cost_code_id, [System.ComponentModel.DefaultValueAttribute(((int)(0)))] int ImageId, [System.ComponentModel.DefaultValueAttribute(false)] bool ReturnIndiciaData, string RateToken, [System.ComponentModel.DefaultValueAttribute("")] string memo, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, ExtendedPostageInfoV1 ExtendedPostageInfo, [System.ComponentModel.DefaultValueAttribute(false)] bool ReturnImageData, [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageDpi.ImageDpiDefault)] ImageDpi ImageDpi, out System.Guid StampsTxId, out string URL, out PostageBalance PostageBalance, out NetstampsStatus NetstampsStatus, out int NetstampsIssued, out string ErrorReason, out string Mac, out IndiciumData[] IndiciaData, out string PrintLayout, out byte[][] ImageData) {
            // Sends the NetStamps array, Layout and ReturnTo in one request. IntegratorTxId and
            // Reference1 to Reference4 are ref and so are echoed back. SampleOnly, cost_code_id,
            // ImageId, ReturnIndiciaData and ReturnImageData are left out of the request when they
            // equal their defaults (false or 0). The same applies to memo when it is "" and
            // ImageDpi when it is ImageDpiDefault. There are 19 values, in the signature's order
            // of input and ref parameters.
            object[] results = this.Invoke("CreateNetStampsIndicia", new object[] {
                        Item,
                        IntegratorTxId,
                        Layout,
                        NetStamps,
                        ReturnTo,
                        SampleOnly,
                        ImageType,
                        cost_code_id,
                        ImageId,
                        ReturnIndiciaData,
                        RateToken,
                        memo,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ExtendedPostageInfo,
                        ReturnImageData,
                        ImageDpi});
            // The layout is the return value at 0, IntegratorTxId at 1, Reference1 to Reference4
            // at 2 to 5, then ten out values from StampsTxId at 6 to ImageData at 15, giving 16
            // entries in all.
            IntegratorTxId = ((string)(results[1]));
            Reference1 = ((string)(results[2]));
            Reference2 = ((string)(results[3]));
            Reference3 = ((string)(results[4]));
            Reference4 = ((string)(results[5]));
            // StampsTxId is unboxed from slot 6, since two more ref values come before it than in
            // the mailing-label call.
            StampsTxId = ((System.Guid)(results[6]));
            URL = ((string)(results[7]));
            PostageBalance = ((PostageBalance)(results[8]));
            NetstampsStatus = ((NetstampsStatus)(results[9]));
            // NetstampsIssued is unboxed as an int from slot 10.
            NetstampsIssued = ((int)(results[10]));
            // As with mailing labels, ErrorReason is returned as data rather than thrown.
            ErrorReason = ((string)(results[11]));
            Mac = ((string)(results[12]));
            // IndiciaData is an array of IndiciumData objects, not raw bytes. The out parameter
            // name IndiciaData differs from its type name IndiciumData.
            IndiciaData = ((IndiciumData[])(results[13]));
            PrintLayout = ((string)(results[14]));
            // ImageData uses the same jagged byte-array form as the envelope operation.
            ImageData = ((byte[][])(results[15]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNetStampsIndiciaAsync(object Item, string IntegratorTxId, string Layout, NetStampV42[] NetStamps, Address ReturnTo, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData, string RateToken, string memo, string Reference1, string Reference2, string Reference3, string Reference4, ExtendedPostageInfoV1 ExtendedPostageInfo, bool ReturnImageData, ImageDpi ImageDpi) {
            // Forwards with a null userState to the overload that does the work.
            this.CreateNetStampsIndiciaAsync(Item, IntegratorTxId, Layout, NetStamps, ReturnTo, SampleOnly, ImageType, cost_code_id, ImageId, ReturnIndiciaData, RateToken, memo, Reference1, Reference2, Reference3, Reference4, ExtendedPostageInfo, ReturnImageData, ImageDpi, null);
        }
        
        /// <remarks/>
        public void CreateNetStampsIndiciaAsync(object Item, string IntegratorTxId, string Layout, NetStampV42[] NetStamps, Address ReturnTo, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData, string RateToken, string memo, string Reference1, string Reference2, string Reference3, string Reference4, ExtendedPostageInfoV1 ExtendedPostageInfo, bool ReturnImageData, ImageDpi ImageDpi, object userState) {
            // The completion delegate is cached on first use, as for the other operations.
            if ((this.CreateNetStampsIndiciaOperationCompleted == null)) {
                this.CreateNetStampsIndiciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNetStampsIndiciaOperationCompleted);
            }
            // The 19 values follow the blocking CreateNetStampsIndicia order. IntegratorTxId and
            // Reference1 to Reference4 are sent as plain values, because this overload takes no
            // ref parameters.
            this.InvokeAsync("CreateNetStampsIndicia", new object[] {
                        Item,
                        IntegratorTxId,
                        Layout,
                        NetStamps,
                        ReturnTo,
                        SampleOnly,
                        ImageType,
                        cost_code_id,
                        ImageId,
                        ReturnIndiciaData,
                        RateToken,
                        memo,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ExtendedPostageInfo,
                        ReturnImageData,
                        ImageDpi}, this.CreateNetStampsIndiciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateNetStampsIndiciaCompleted only when a handler is attached, so unobserved
        /// calls leave no trace.
        /// </summary>
        private void OnCreateNetStampsIndiciaOperationCompleted(object arg) {
            if ((this.CreateNetStampsIndiciaCompleted != null)) {
                // The cast depends on InvokeAsync passing an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args wrap the 16-entry response array with the error, cancellation flag and
                // caller state.
                this.CreateNetStampsIndiciaCompleted(this, new CreateNetStampsIndiciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/RegisterAccount", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RegistrationStatus")]
        public RegistrationStatus RegisterAccount(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard))] [System.Xml.Serialization.XmlElementAttribute("AchAccount", typeof(AchAccount))] [System.Xml.Serialization.XmlElementAttribute("PPL", typeof(PPLAccount))] object Item, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> ResetPasswordAfterRegistration, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool ResetPasswordAfterRegistrationSpecified, [System.ComponentModel.DefaultValueAttribute("USD")] string UserCurrency, string IovationBlackBox, out string SuggestedUserName, out int UserId, out string PromoUrl) {
            // Unlike the other operations here, this request has no Authenticator or Credentials
            // choice. Item instead becomes a CreditCard, AchAccount or PPL element, chosen by
            // whether it is a CreditCard, AchAccount or PPLAccount at run time. Codeword1Type and
            // Codeword2Type are non-nullable, so only their Specified flags decide whether those
            // elements are sent. UserCurrency is left out of the request when it equals "USD". The
            // 22 values follow the signature's input order.
            object[] results = this.Invoke("RegisterAccount", new object[] {
                        IntegrationID,
                        UserName,
                        Password,
                        Codeword1Type,
                        Codeword1TypeSpecified,
                        Codeword1,
                        Codeword2Type,
                        Codeword2TypeSpecified,
                        Codeword2,
                        PhysicalAddress,
                        MailingAddress,
                        MachineInfo,
                        Email,
                        AccountType,
                        PromoCode,
                        Item,
                        SendEmail,
                        SendEmailSpecified,
                        ResetPasswordAfterRegistration,
                        ResetPasswordAfterRegistrationSpecified,
                        UserCurrency,
                        IovationBlackBox});
            // With no ref parameters, the out values start right after the return value:
            // SuggestedUserName at 1, UserId at 2 and PromoUrl at 3.
            SuggestedUserName = ((string)(results[1]));
            // UserId is unboxed from the response as an int.
            UserId = ((int)(results[2]));
            PromoUrl = ((string)(results[3]));
            // The result is read from the RegistrationStatus element and cast to
            // RegistrationStatus. Unlike the other operations here, no Authenticator comes back.
            return ((RegistrationStatus)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterAccountAsync(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, System.Nullable<bool> SendEmail, bool SendEmailSpecified, System.Nullable<bool> ResetPasswordAfterRegistration, bool ResetPasswordAfterRegistrationSpecified, string UserCurrency, string IovationBlackBox) {
            // Forwards with a null userState. SuggestedUserName, UserId and PromoUrl reach the
            // caller only through RegisterAccountCompleted.
            this.RegisterAccountAsync(IntegrationID, UserName, Password, Codeword1Type, Codeword1TypeSpecified, Codeword1, Codeword2Type, Codeword2TypeSpecified, Codeword2, PhysicalAddress, MailingAddress, MachineInfo, Email, AccountType, PromoCode, Item, SendEmail, SendEmailSpecified, ResetPasswordAfterRegistration, ResetPasswordAfterRegistrationSpecified, UserCurrency, IovationBlackBox, null);
        }
        
        /// <remarks/>
        public void RegisterAccountAsync(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, System.Nullable<bool> SendEmail, bool SendEmailSpecified, System.Nullable<bool> ResetPasswordAfterRegistration, bool ResetPasswordAfterRegistrationSpecified, string UserCurrency, string IovationBlackBox, object userState) {
            // The delegate is created on the first asynchronous registration and reused
            // afterwards.
            if ((this.RegisterAccountOperationCompleted == null)) {
                this.RegisterAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterAccountOperationCompleted);
            }
            // These 22 values must keep the blocking RegisterAccount order, with each ...Specified
            // flag placed directly after the value it governs.
            this.InvokeAsync("RegisterAccount", new object[] {
                        IntegrationID,
                        UserName,
                        Password,
                        Codeword1Type,
                        Codeword1TypeSpecified,
                        Codeword1,
                        Codeword2Type,
                        Codeword2TypeSpecified,
                        Codeword2,
                        PhysicalAddress,
                        MailingAddress,
                        MachineInfo,
                        Email,
                        AccountType,
                        PromoCode,
                        Item,
                        SendEmail,
                        SendEmailSpecified,
                        ResetPasswordAfterRegistration,
                        ResetPasswordAfterRegistrationSpecified,
                        UserCurrency,
                        IovationBlackBox}, this.RegisterAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegisterAccountCompleted only when a subscriber exists. Without one, the
        /// registration outcome is not reported anywhere.
        /// </summary>
        private void OnRegisterAccountOperationCompleted(object arg) {
            if ((this.RegisterAccountCompleted != null)) {
                // The cast depends on the framework's completion argument being an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args carry the raw 4-entry response array together with the error,
                // cancellation flag and caller state.
                this.RegisterAccountCompleted(this, new RegisterAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/AddCarrier", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AddCarrier([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, bool UserOwnedAccount, Carrier Carrier, string AccountNumber, string AccountZIPCode, [System.ComponentModel.DefaultValueAttribute("US")] string AccountCountry, Address Address, [System.ComponentModel.DefaultValueAttribute(false)] bool AgreeToEula, Invoice Invoice, [System.ComponentModel.DefaultValueAttribute(false)] bool NegotiatedRates, string DeviceIdentity, string ClientId, string ClientSecret, string PickupNumber, string DistributionCenter) {
            // Sends 15 input values with no ref or out parameters, so the response holds only the
            // Authenticator. Item follows the Authenticator or Credentials choice by run-time
            // type. AccountCountry is left out of the request when it equals "US". AgreeToEula and
            // NegotiatedRates are left out when false.
            object[] results = this.Invoke("AddCarrier", new object[] {
                        Item,
                        UserOwnedAccount,
                        Carrier,
                        AccountNumber,
                        AccountZIPCode,
                        AccountCountry,
                        Address,
                        AgreeToEula,
                        Invoice,
                        NegotiatedRates,
                        DeviceIdentity,
                        ClientId,
                        ClientSecret,
                        PickupNumber,
                        DistributionCenter});
            // Index 0 is the only entry read, because AddCarrier has no ref or out parameters to
            // fill.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddCarrierAsync(object Item, bool UserOwnedAccount, Carrier Carrier, string AccountNumber, string AccountZIPCode, string AccountCountry, Address Address, bool AgreeToEula, Invoice Invoice, bool NegotiatedRates, string DeviceIdentity, string ClientId, string ClientSecret, string PickupNumber, string DistributionCenter) {
            // Forwards with a null userState. The only result, the Authenticator string, arrives
            // through AddCarrierCompleted.
            this.AddCarrierAsync(Item, UserOwnedAccount, Carrier, AccountNumber, AccountZIPCode, AccountCountry, Address, AgreeToEula, Invoice, NegotiatedRates, DeviceIdentity, ClientId, ClientSecret, PickupNumber, DistributionCenter, null);
        }
        
        /// <remarks/>
        public void AddCarrierAsync(object Item, bool UserOwnedAccount, Carrier Carrier, string AccountNumber, string AccountZIPCode, string AccountCountry, Address Address, bool AgreeToEula, Invoice Invoice, bool NegotiatedRates, string DeviceIdentity, string ClientId, string ClientSecret, string PickupNumber, string DistributionCenter, object userState) {
            // The completion delegate is built once and cached, like the callbacks for the other
            // operations.
            if ((this.AddCarrierOperationCompleted == null)) {
                this.AddCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCarrierOperationCompleted);
            }
            // The 15 values follow the blocking AddCarrier parameter order, which InvokeAsync maps
            // to request elements through that method's metadata.
            this.InvokeAsync("AddCarrier", new object[] {
                        Item,
                        UserOwnedAccount,
                        Carrier,
                        AccountNumber,
                        AccountZIPCode,
                        AccountCountry,
                        Address,
                        AgreeToEula,
                        Invoice,
                        NegotiatedRates,
                        DeviceIdentity,
                        ClientId,
                        ClientSecret,
                        PickupNumber,
                        DistributionCenter}, this.AddCarrierOperationCompleted, userState);
        }
    }
}
