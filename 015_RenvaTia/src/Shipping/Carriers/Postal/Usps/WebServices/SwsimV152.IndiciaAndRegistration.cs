/*
 * Sends SOAP requests over HTTP for a postage web service's operations that issue indicia (single
 * labels, envelopes, batches of mailing labels and NetStamps sheets), register an account and add
 * a payment method. Each synchronous method packs its inputs and ref values into an object array
 * in declaration order and blocks in Invoke. It then unpacks the response array, where slot 0 is
 * the return value and the later slots are the ref and out parameters in declaration order. Each
 * asynchronous pair has a short overload that passes a null userState to the full one, which
 * creates the operation's completion callback once, keeps it in a field reused by later calls, and
 * starts InvokeAsync. That callback turns the generic completion data into operation-specific
 * event args and raises the matching Completed event only when it has subscribers. The synchronous
 * operations other than RegisterAccount take the caller's Credentials or Authenticator as Item and
 * return an Authenticator string.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    public partial class SwsimV152 : SoapHttpClientProtocol, IExtendedSwsimV152, ISwsimV152, System.IDisposable
    {
        /// <remarks/>
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV50 Rate, Address ReturnTo, string CustomerID, CustomsV8 Customs, bool SampleOnly, PostageMode PostageMode, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, System.Nullable<int> horizontalOffset, bool horizontalOffsetSpecified, System.Nullable<int> verticalOffset, bool verticalOffsetSpecified, System.Nullable<int> printDensity, bool printDensitySpecified, System.Nullable<bool> printMemo, bool printMemoSpecified, System.Nullable<bool> printInstructions, bool printInstructionsSpecified, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OutboundTransactionID, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, bool ReturnImageDataSpecified, string InternalTransactionNumber, PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, bool PayOnPrint, System.Nullable<int> ReturnLabelExpirationDays, bool ReturnLabelExpirationDaysSpecified, ImageDpi ImageDpi, string RateToken, string OrderId, bool BypassCleanseAddress, int ImageId, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, EnclosedServiceType EnclosedServiceType, EnclosedPackageType EnclosedPackageType, OrderDetails OrderDetails, System.Nullable<System.Guid> BrandingId, bool BrandingIdSpecified, System.Nullable<System.Guid> NotificationSettingId, bool NotificationSettingIdSpecified, string GroupCode, string Description, object userState) {
            // The completion delegate is built on the first asynchronous CreateIndicium call and
            // kept in the field, so every later call reuses the same handler instead of allocating
            // a new one; calls are told apart only by the userState they carry.
            if ((this.CreateIndiciumOperationCompleted == null)) {
                // The delegate targets OnCreateIndiciumOperationCompleted, which InvokeAsync posts
                // to when the request finishes, through the synchronization context that was
                // current when the call started, so a UI caller gets the event back on its own
                // thread.
                this.CreateIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateIndiciumOperationCompleted);
            }
            // InvokeAsync returns at once and binds this array to the CreateIndicium operation by
            // position, so the values must stay in the operation's parameter order; each nullable
            // print setting is followed by its Specified flag as a separate slot. userState is not
            // sent; it comes back unchanged in the completed event args. Passing a non-null
            // userState equal to one used by a call still in flight makes InvokeAsync throw, so
            // concurrent calls need distinct state objects.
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
        /// Runs once for each finished CreateIndicium request, whether it succeeded, failed or was
        /// cancelled; failures arrive in the args' Error rather than as a thrown exception.
        /// </summary>
        private void OnCreateIndiciumOperationCompleted(object arg) {
            // With no subscriber the result, including any error, is dropped silently.
            if ((this.CreateIndiciumCompleted != null)) {
                // The argument posted by InvokeAsync is an InvokeCompletedEventArgs, so this cast
                // matches what the callback receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, error, cancelled flag and userState pass unchanged into the
                // operation-specific args type, so the handler sees the same slot layout a
                // synchronous call would unpack.
                this.CreateIndiciumCompleted(this, new CreateIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped document-literal style: the request body is one element named after the
        /// operation in the request namespace, with each parameter as a child element, and the
        /// response is read the same way from the response namespace. The first string is the
        /// SOAPAction header value sent with the request.
        /// </summary>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CreateEnvelopeIndicium", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateEnvelopeIndicium([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string IntegratorTxID, ref RateV50 Rate, Address ReturnTo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> PrintFromAddress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool PrintFromAddressSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> PrintToAddress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool PrintToAddressSpecified, string CustomerID, [DefaultValueAttribute(CreateIndiciumModeV1.Normal)] CreateIndiciumModeV1 Mode, [DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, int CostCodeId, bool HideFIM, string RateToken, string OrderId, [DefaultValueAttribute("")] string memo, bool BypassCleanseAddress, int ImageId, int ImageId2, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, bool ReturnImageData, [DefaultValueAttribute(ImageDpi.ImageDpiDefault)] ImageDpi ImageDpi, [DefaultValueAttribute("")] out string TrackingNumber, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] IndiciumData, out byte[][] ImageData) {
            // Invoke blocks until the response is parsed; a SOAP error response is thrown as
            // SoapException and a transport failure as WebException, in which case none of the
            // assignments below run and the ref arguments keep the caller's values. Out parameters
            // have no slot here: only the 27 inputs and ref values are sent, and
            // PrintFromAddressSpecified and PrintToAddressSpecified hold positions even though
            // XmlIgnore keeps them out of the XML.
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
            // Slot 0 is the Authenticator, slots 1 to 6 are the six ref values IntegratorTxID,
            // Rate and Reference1 to Reference4 in declaration order, and slots 7 to 14 are the
            // eight out values. Because IntegratorTxID is ref, the caller's variable is
            // overwritten with whatever the response holds.
            IntegratorTxID = ((string)(results[1]));
            // Rate is also ref, so the caller's variable now refers to the RateV50 deserialized
            // from the response rather than the object that was passed in.
            Rate = ((RateV50)(results[2]));
            // The four reference strings travel both ways: each is sent as given and then replaced
            // by the value in its response slot, 3 through 6 in order.
            Reference1 = ((string)(results[3]));
            Reference2 = ((string)(results[4]));
            Reference3 = ((string)(results[5]));
            Reference4 = ((string)(results[6]));
            // TrackingNumber is the first out value, at slot 7; the cast just reads that slot.
            TrackingNumber = ((string)(results[7]));
            // Guid and int values are unboxed, so the slot must hold exactly that boxed type or
            // the cast throws InvalidCastException.
            StampsTxID = ((System.Guid)(results[8]));
            URL = ((string)(results[9]));
            PostageBalance = ((PostageBalance)(results[10]));
            Mac = ((string)(results[11]));
            PostageHash = ((string)(results[12]));
            // IndiciumData comes from a base64Binary element, so the serializer has already
            // decoded it to raw bytes; ImageData in the next slot is a jagged array of byte
            // arrays.
            IndiciumData = ((byte[])(results[13]));
            ImageData = ((byte[][])(results[14]));
            // The return value is read last but sits in slot 0; it is the Authenticator element of
            // the response.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateEnvelopeIndiciumAsync(object Item, string IntegratorTxID, RateV50 Rate, Address ReturnTo, System.Nullable<bool> PrintFromAddress, bool PrintFromAddressSpecified, System.Nullable<bool> PrintToAddress, bool PrintToAddressSpecified, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM, string RateToken, string OrderId, string memo, bool BypassCleanseAddress, int ImageId, int ImageId2, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, bool ReturnImageData, ImageDpi ImageDpi) {
            // Forwards to the full overload with a null userState, so the completed event args
            // carry null as UserState and this call cannot be told apart from other null-state
            // calls.
            this.CreateEnvelopeIndiciumAsync(Item, IntegratorTxID, Rate, ReturnTo, PrintFromAddress, PrintFromAddressSpecified, PrintToAddress, PrintToAddressSpecified, CustomerID, Mode, ImageType, CostCodeId, HideFIM, RateToken, OrderId, memo, BypassCleanseAddress, ImageId, ImageId2, Reference1, Reference2, Reference3, Reference4, ReturnIndiciumData, ExtendedPostageInfo, ReturnImageData, ImageDpi, null);
        }
        
        /// <remarks/>
        public void CreateEnvelopeIndiciumAsync(object Item, string IntegratorTxID, RateV50 Rate, Address ReturnTo, System.Nullable<bool> PrintFromAddress, bool PrintFromAddressSpecified, System.Nullable<bool> PrintToAddress, bool PrintToAddressSpecified, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM, string RateToken, string OrderId, string memo, bool BypassCleanseAddress, int ImageId, int ImageId2, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, bool ReturnImageData, ImageDpi ImageDpi, object userState) {
            // Same one-time creation as for CreateIndicium, using this operation's own field, so
            // each operation has a separate handler and event.
            if ((this.CreateEnvelopeIndiciumOperationCompleted == null)) {
                this.CreateEnvelopeIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEnvelopeIndiciumOperationCompleted);
            }
            // The array mirrors the synchronous CreateEnvelopeIndicium argument list slot for
            // slot; parameters that are ref in the synchronous form are plain values here, and
            // their returned values reach the caller only through the completed event args.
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
        /// Invoked after each asynchronous CreateEnvelopeIndicium request ends, on the context
        /// captured when it started.
        /// </summary>
        private void OnCreateEnvelopeIndiciumOperationCompleted(object arg) {
            // Without a handler on CreateEnvelopeIndiciumCompleted, results and errors are
            // discarded.
            if ((this.CreateEnvelopeIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array passed on has the same 15-slot layout that
                // CreateEnvelopeIndicium unpacks, Authenticator first.
                this.CreateEnvelopeIndiciumCompleted(this, new CreateEnvelopeIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request goes under a CreateMailingLabelIndicia element; the DefaultValue attributes
        /// below let the serializer omit parameters equal to their defaults, such as StartRow 0 or
        /// Mode Normal.
        /// </summary>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CreateMailingLabelIndicia", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateMailingLabelIndicia([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string IntegratorTxId, string Layout, [DefaultValueAttribute(false)] bool PrintToAddress, [DefaultValueAttribute(0)] int StartRow, [DefaultValueAttribute(0)] int StartColumn, IndiciumInfoV43[] IndiciumInfo, [DefaultValueAttribute(CreateIndiciumModeV1.Normal)] CreateIndiciumModeV1 Mode, [DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, string RateToken, [DefaultValueAttribute("")] string memo, [DefaultValueAttribute(false)] bool BypassCleanseAddress, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, [DefaultValueAttribute(false)] bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, [DefaultValueAttribute(0)] int ImageId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> PrintFromAddress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool PrintFromAddressSpecified, out System.Guid StampsTxId, out string Url, out string[] ConfirmationNumbers, out PostageBalance PostageBalance, out int IssuedLabelCount, out string ErrorReason, out string Mac, out string PrintLayout, out byte[][] IndiciumData) {
            // Unlike the envelope call, IntegratorTxId is passed by value here, so it is sent but
            // not read back. PrintFromAddress and its Specified flag come last, following the
            // parameter order rather than sitting next to PrintToAddress.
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
            // With no ref IntegratorTxId the ref strings start at slot 1: Reference1 to Reference4
            // fill slots 1 to 4, and the nine out values take slots 5 to 13, for 14 slots in all.
            Reference1 = ((string)(results[1]));
            Reference2 = ((string)(results[2]));
            Reference3 = ((string)(results[3]));
            Reference4 = ((string)(results[4]));
            // StampsTxId is unboxed from slot 5; a slot holding another type throws
            // InvalidCastException.
            StampsTxId = ((System.Guid)(results[5]));
            Url = ((string)(results[6]));
            // ConfirmationNumbers and IndiciumData are taken as deserialized; nothing here ties
            // their lengths to the IndiciumInfo array that was sent.
            ConfirmationNumbers = ((string[])(results[7]));
            PostageBalance = ((PostageBalance)(results[8]));
            // IssuedLabelCount and ErrorReason are plain out values that this method never
            // inspects, so checking them falls to the caller.
            IssuedLabelCount = ((int)(results[9]));
            ErrorReason = ((string)(results[10]));
            Mac = ((string)(results[11]));
            PrintLayout = ((string)(results[12]));
            // IndiciumData here is an array of byte arrays, unlike the single byte array of the
            // envelope call.
            IndiciumData = ((byte[][])(results[13]));
            // Slot 0 holds the Authenticator returned for the batch call.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateMailingLabelIndiciaAsync(object Item, string IntegratorTxId, string Layout, bool PrintToAddress, int StartRow, int StartColumn, IndiciumInfoV43[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType, string RateToken, string memo, bool BypassCleanseAddress, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, int ImageId, System.Nullable<bool> PrintFromAddress, bool PrintFromAddressSpecified) {
            // Passes null as userState, so completions from this overload cannot be matched to a
            // particular call through UserState.
            this.CreateMailingLabelIndiciaAsync(Item, IntegratorTxId, Layout, PrintToAddress, StartRow, StartColumn, IndiciumInfo, Mode, ImageType, RateToken, memo, BypassCleanseAddress, Reference1, Reference2, Reference3, Reference4, ReturnIndiciumData, ExtendedPostageInfo, ImageId, PrintFromAddress, PrintFromAddressSpecified, null);
        }
        
        /// <remarks/>
        public void CreateMailingLabelIndiciaAsync(object Item, string IntegratorTxId, string Layout, bool PrintToAddress, int StartRow, int StartColumn, IndiciumInfoV43[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType, string RateToken, string memo, bool BypassCleanseAddress, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, int ImageId, System.Nullable<bool> PrintFromAddress, bool PrintFromAddressSpecified, object userState) {
            // Creates this operation's completion delegate once and keeps it for later calls.
            if ((this.CreateMailingLabelIndiciaOperationCompleted == null)) {
                this.CreateMailingLabelIndiciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateMailingLabelIndiciaOperationCompleted);
            }
            // Starts the request without blocking; the reference strings go out as plain inputs,
            // and their returned values, like the out values, come back only in the completed
            // args. A non-null userState already used by a pending call makes InvokeAsync throw.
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
        /// Receives each finished asynchronous CreateMailingLabelIndicia request, on the context
        /// captured at start.
        /// </summary>
        private void OnCreateMailingLabelIndiciaOperationCompleted(object arg) {
            // Nothing is raised, and the outcome is lost, when no handler is attached.
            if ((this.CreateMailingLabelIndiciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the 14-slot results array that CreateMailingLabelIndicia
                // unpacks.
                this.CreateMailingLabelIndiciaCompleted(this, new CreateMailingLabelIndiciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DefaultValue attributes below let parameters equal to their defaults, such as
        /// SampleOnly false, cost_code_id 0 or an empty memo, be left out of the
        /// CreateNetStampsIndicia request.
        /// </summary>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CreateNetStampsIndicia", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateNetStampsIndicia([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string IntegratorTxId, string Layout, NetStampV46[] NetStamps, Address ReturnTo, [DefaultValueAttribute(false)] bool SampleOnly, [DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, [DefaultValueAttribute(0)] int cost_code_id, [DefaultValueAttribute(0)] int ImageId, [DefaultValueAttribute(false)] bool ReturnIndiciaData, string RateToken, [DefaultValueAttribute("")] string memo, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, ExtendedPostageInfoV1 ExtendedPostageInfo, [DefaultValueAttribute(false)] bool ReturnImageData, [DefaultValueAttribute(ImageDpi.ImageDpiDefault)] ImageDpi ImageDpi, out System.Guid StampsTxId, out string URL, out PostageBalance PostageBalance, out NetstampsStatus NetstampsStatus, out int NetstampsIssued, out string ErrorReason, out string Mac, out IndiciumData[] IndiciaData, out string PrintLayout, out byte[][] ImageData) {
            // The sent array holds 19 values in parameter order. If Invoke throws, no out value is
            // assigned, and IntegratorTxId and the reference strings keep their caller values.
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
            // IntegratorTxId is ref here, so it takes slot 1 and moves the reference strings to
            // slots 2 to 5; the ten out values then fill slots 6 to 15.
            IntegratorTxId = ((string)(results[1]));
            Reference1 = ((string)(results[2]));
            Reference2 = ((string)(results[3]));
            Reference3 = ((string)(results[4]));
            Reference4 = ((string)(results[5]));
            // StampsTxId and NetstampsIssued are unboxed and need a boxed Guid and a boxed int in
            // their slots.
            StampsTxId = ((System.Guid)(results[6]));
            URL = ((string)(results[7]));
            PostageBalance = ((PostageBalance)(results[8]));
            // NetstampsStatus, NetstampsIssued and ErrorReason are plain out values that this
            // method never inspects, so checking the outcome falls to the caller.
            NetstampsStatus = ((NetstampsStatus)(results[9]));
            NetstampsIssued = ((int)(results[10]));
            ErrorReason = ((string)(results[11]));
            Mac = ((string)(results[12]));
            // IndiciaData is an array of IndiciumData objects, while ImageData in slot 15 is an
            // array of byte arrays.
            IndiciaData = ((IndiciumData[])(results[13]));
            PrintLayout = ((string)(results[14]));
            ImageData = ((byte[][])(results[15]));
            // The Authenticator is returned from slot 0 after all outputs are assigned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNetStampsIndiciaAsync(object Item, string IntegratorTxId, string Layout, NetStampV46[] NetStamps, Address ReturnTo, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData, string RateToken, string memo, string Reference1, string Reference2, string Reference3, string Reference4, ExtendedPostageInfoV1 ExtendedPostageInfo, bool ReturnImageData, ImageDpi ImageDpi) {
            // Short overload that supplies a null userState to the full one.
            this.CreateNetStampsIndiciaAsync(Item, IntegratorTxId, Layout, NetStamps, ReturnTo, SampleOnly, ImageType, cost_code_id, ImageId, ReturnIndiciaData, RateToken, memo, Reference1, Reference2, Reference3, Reference4, ExtendedPostageInfo, ReturnImageData, ImageDpi, null);
        }
        
        /// <remarks/>
        public void CreateNetStampsIndiciaAsync(object Item, string IntegratorTxId, string Layout, NetStampV46[] NetStamps, Address ReturnTo, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData, string RateToken, string memo, string Reference1, string Reference2, string Reference3, string Reference4, ExtendedPostageInfoV1 ExtendedPostageInfo, bool ReturnImageData, ImageDpi ImageDpi, object userState) {
            // One handler for this operation, created on first use and reused.
            if ((this.CreateNetStampsIndiciaOperationCompleted == null)) {
                this.CreateNetStampsIndiciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNetStampsIndiciaOperationCompleted);
            }
            // Same 19 values as the synchronous call, in the same order; InvokeAsync returns
            // before the response, which later reaches OnCreateNetStampsIndiciaOperationCompleted.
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
        /// Handles the end of each asynchronous CreateNetStampsIndicia request, including failure
        /// and cancellation.
        /// </summary>
        private void OnCreateNetStampsIndiciaOperationCompleted(object arg) {
            // With no subscriber nothing happens and the outcome is lost.
            if ((this.CreateNetStampsIndiciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The 16-slot results array is handed to the typed args unchanged.
                this.CreateNetStampsIndiciaCompleted(this, new CreateNetStampsIndiciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other calls, this takes no credentials. Item is the payment method instead:
        /// PPLAccount, AchAccount, CyralioPay or CreditCard, each written under its own element
        /// name. Passing "USD" as UserCurrency equals the default, so the element is omitted.
        /// Codeword1Type and Codeword2Type are sent only when their Specified flags are true.
        /// </summary>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/RegisterAccount", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RegistrationStatus")]
        public RegistrationStatus RegisterAccount(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, [System.Xml.Serialization.XmlElementAttribute("PPL", typeof(PPLAccount))] [System.Xml.Serialization.XmlElementAttribute("AchAccount", typeof(AchAccount))] [System.Xml.Serialization.XmlElementAttribute("CyralioPay", typeof(CyralioPay))] [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard))] object Item, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> ResetPasswordAfterRegistration, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool ResetPasswordAfterRegistrationSpecified, [DefaultValueAttribute("USD")] string UserCurrency, string IovationBlackBox, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> Reserved1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool Reserved1Specified, out string SuggestedUserName, out int UserId, out string PromoUrl) {
            // IntegrationID comes first, where the other calls put credentials. Each nullable
            // option is followed by its Specified flag, and the codeword types have flags too; all
            // these flags hold array positions even though XmlIgnore keeps them out of the XML, 24
            // values in all.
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
                        IovationBlackBox,
                        Reserved1,
                        Reserved1Specified});
            // Only three out values follow the return value: SuggestedUserName in slot 1, UserId
            // in slot 2 and PromoUrl in slot 3.
            SuggestedUserName = ((string)(results[1]));
            // UserId is unboxed, so slot 2 must hold a boxed int.
            UserId = ((int)(results[2]));
            PromoUrl = ((string)(results[3]));
            // The return is the RegistrationStatus element in slot 0 rather than an Authenticator
            // string.
            return ((RegistrationStatus)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterAccountAsync(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, System.Nullable<bool> SendEmail, bool SendEmailSpecified, System.Nullable<bool> ResetPasswordAfterRegistration, bool ResetPasswordAfterRegistrationSpecified, string UserCurrency, string IovationBlackBox, System.Nullable<bool> Reserved1, bool Reserved1Specified) {
            // Forwards with a null userState.
            this.RegisterAccountAsync(IntegrationID, UserName, Password, Codeword1Type, Codeword1TypeSpecified, Codeword1, Codeword2Type, Codeword2TypeSpecified, Codeword2, PhysicalAddress, MailingAddress, MachineInfo, Email, AccountType, PromoCode, Item, SendEmail, SendEmailSpecified, ResetPasswordAfterRegistration, ResetPasswordAfterRegistrationSpecified, UserCurrency, IovationBlackBox, Reserved1, Reserved1Specified, null);
        }
        
        /// <remarks/>
        public void RegisterAccountAsync(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, System.Nullable<bool> SendEmail, bool SendEmailSpecified, System.Nullable<bool> ResetPasswordAfterRegistration, bool ResetPasswordAfterRegistrationSpecified, string UserCurrency, string IovationBlackBox, System.Nullable<bool> Reserved1, bool Reserved1Specified, object userState) {
            // Builds the RegisterAccount completion delegate once and reuses it.
            if ((this.RegisterAccountOperationCompleted == null)) {
                this.RegisterAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterAccountOperationCompleted);
            }
            // Sends the same 24 values as RegisterAccount, in the same order, without blocking.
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
                        IovationBlackBox,
                        Reserved1,
                        Reserved1Specified}, this.RegisterAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous RegisterAccount request ends.
        /// </summary>
        private void OnRegisterAccountOperationCompleted(object arg) {
            // With no handler, the RegistrationStatus and any error are dropped.
            if ((this.RegisterAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the 4-slot results array: status, suggested user name,
                // user id and promo URL.
                this.RegisterAccountCompleted(this, new RegisterAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There are two polymorphic parameters. Item is the caller's Credentials or Authenticator,
        /// and Item1 is the payment method, whose runtime type picks CyralioPay, AchAccount,
        /// CreditCard or PPL. DefaultPaymentMethodType, SendEmail and Reserved1 are written only
        /// when their Specified flags are true.
        /// </summary>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/AddUserPaymentMethod", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AddUserPaymentMethod([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, MachineInfo MachineInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool DefaultPaymentMethodTypeSpecified, [System.Xml.Serialization.XmlElementAttribute("CyralioPay", typeof(CyralioPay))] [System.Xml.Serialization.XmlElementAttribute("AchAccount", typeof(AchAccount))] [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard))] [System.Xml.Serialization.XmlElementAttribute("PPL", typeof(PPLAccount))] object Item1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool SendEmailSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> Reserved1, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool Reserved1Specified, out string PaymentMethodID) {
            // Blocks until the response is parsed; an error response or transport failure is
            // thrown and leaves PaymentMethodID unassigned. The array has nine values, with Item
            // first and Item1 fifth, matching their parameter positions.
            object[] results = this.Invoke("AddUserPaymentMethod", new object[] {
                        Item,
                        MachineInfo,
                        DefaultPaymentMethodType,
                        DefaultPaymentMethodTypeSpecified,
                        Item1,
                        SendEmail,
                        SendEmailSpecified,
                        Reserved1,
                        Reserved1Specified});
            // PaymentMethodID is the only out value, in slot 1.
            PaymentMethodID = ((string)(results[1]));
            // Slot 0 is the Authenticator element returned by the service.
            return ((string)(results[0]));
        }
    }
}
