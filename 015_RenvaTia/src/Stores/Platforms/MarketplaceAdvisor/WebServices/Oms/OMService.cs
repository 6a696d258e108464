/*
 * Calls the order management SOAP service over HTTP and defines the message types its operations
 * send and receive. Each public operation passes its arguments to Invoke, which serializes them
 * with XmlSerializer. Invoke writes the request through GetWriterForMessage, sends it in
 * GetWebResponse and reads the reply through GetReaderForMessage. These three overrides share one
 * RawSoap per proxy: the writer override captures the request, the send override logs what was
 * captured, and the reader override captures and logs the reply. Logging only happens when a log
 * entry was given at construction.
 */
namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.WebServices.Oms {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    // The order management (OMS) proxy and the types of its messages that Reference.cs and Reference1.cs name but do not hold.
    // Only the operations MarketplaceAdvisorWebClient calls; the Url is set by the caller.

    /// <remarks/>
    [DesignerCategory("code")]
    [WebServiceBinding(Name="OMServiceSoap", Namespace="http://www.marketworks.com")]
    public class OMService : SoapHttpClientProtocol {

        /// <summary>
        /// Null when the parameterless constructor is used; the SOAP is then still captured into
        /// rawSoap but never handed to a log.
        /// </summary>
        private readonly Selteza.Shared.Net.ApiLogEntry logEntry;

        /// <summary>
        /// One instance per proxy, shared by every call made on it, so the capture and logging
        /// overrides all read and write the same object.
        /// </summary>
        private readonly Selteza.Shared.Net.RawSoap rawSoap = new Selteza.Shared.Net.RawSoap();

        /// <remarks/>
        public OMService() {
        }

        /// <summary>A proxy that hands the raw SOAP of each call to the log entry (none when it is null).</summary>
        public OMService(Selteza.Shared.Net.ApiLogEntry logEntry) {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// Invoke asks for this writer when it serializes the request body, so the message is
        /// registered with rawSoap before any SOAP is written; the logging in GetWebResponse
        /// depends on this having run first.
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize) {
            rawSoap.SetRawSoapRequest(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// Invoke calls this only after the request body has been written, which is why the request
        /// is logged here rather than where it was captured.
        /// </summary>
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            // Logging is skipped when no log entry was given or nothing was captured; the request
            // is sent either way.
            if (logEntry != null && rawSoap.RawSoapRequest != null) {
                logEntry.LogRequest(rawSoap.RawSoapRequest);
            }
            return base.GetWebResponse(request);
        }

        /// <summary>
        /// Invoke calls this once the HTTP reply has arrived and before it deserializes the body,
        /// so the reply is captured and logged ahead of any result being built.
        /// </summary>
        protected override System.Xml.XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize) {
            rawSoap.SetRawSoapResponse(message);
            if (logEntry != null && rawSoap.RawSoapResponse != null) {
                logEntry.LogResponse(rawSoap.RawSoapResponse);
            }
            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <remarks/>
        [SoapDocumentMethod("http://www.marketworks.com/GetCustomFlags", RequestNamespace="http://www.marketworks.com", ResponseNamespace="http://www.marketworks.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OMFlags GetCustomFlags(Credentials credentials) {
            // Invoke returns the wrapped response's values in order, so index 0 is the operation's
            // return value; a SOAP fault makes Invoke throw SoapException before this cast is
            // reached.
            object[] results = this.Invoke("GetCustomFlags", new object[] {credentials});
            return ((OMFlags)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("http://www.marketworks.com/GetOrders", RequestNamespace="http://www.marketworks.com", ResponseNamespace="http://www.marketworks.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OMOrders GetOrders(Credentials credentials, OMOrderQuery query) {
            // Invoke matches arguments to message parts by position, so this array must keep the
            // method's parameter order.
            object[] results = this.Invoke("GetOrders", new object[] {credentials, query});
            return ((OMOrders)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("http://www.marketworks.com/MarkOrdersAsProcessed", RequestNamespace="http://www.marketworks.com", ResponseNamespace="http://www.marketworks.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void MarkOrdersAsProcessed(Credentials credentials, long[] orderUids, bool isProcessed) {
            // A void operation still waits for the reply; the only sign of failure is the
            // exception Invoke throws.
            this.Invoke("MarkOrdersAsProcessed", new object[] {credentials, orderUids, isProcessed});
        }

        /// <remarks/>
        [SoapDocumentMethod("http://www.marketworks.com/UpdateOrders", RequestNamespace="http://www.marketworks.com", ResponseNamespace="http://www.marketworks.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UpdateOrders(Credentials credentials, OMUpdateOrderInfo updateInfo) {
            this.Invoke("UpdateOrders", new object[] {credentials, updateInfo});
        }

        /// <remarks/>
        [SoapDocumentMethod("http://www.marketworks.com/UpdateParcels", RequestNamespace="http://www.marketworks.com", ResponseNamespace="http://www.marketworks.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UpdateParcels(Credentials credentials, OMUpdateParcelInfo updateInfo) {
            this.Invoke("UpdateParcels", new object[] {credentials, updateInfo});
        }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum FlagState {
        /// <summary>
        /// XmlSerializer writes and reads enum members by name, so renaming a member changes the
        /// text on the wire, while reordering members does not.
        /// </summary>
        NoChange,
        On,
        Off,
        Leave,
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum OrderPromoteEnum {
        /// <summary>
        /// XmlSerializer throws while reading a reply that carries an enum name it has no member
        /// for, so any value the service sends must be listed in these enums.
        /// </summary>
        NotDefined,
        SavedForLater,
        ReadyToShip,
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum OrderQueryDetailEnum {
        /// <summary>
        /// This is the only member, so the DetailLevel of a new OMOrderQuery is always
        /// DispatchableItems, the default value 0.
        /// </summary>
        DispatchableItems,
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum OrderSourceEnum { NotDefined }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum OrderPaymentTypeEnum { NotDefined }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum WeightUnitEnum { NotDefined }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum AdjustmentTypeEnum { NotDefined }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum OrderOriginEnum { NotDefined }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum OrderLineTypeEnum { NotDefined }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public class OMFlags {
        /// <summary>
        /// Each name is serialized as its own element; XmlSerializer leaves out the element of any
        /// name that is null.
        /// </summary>
        public string FlagName1 { get; set; }
        public string FlagName2 { get; set; }
        public string FlagName3 { get; set; }
        public string FlagName4 { get; set; }
        public string FlagName5 { get; set; }
        public string FlagName6 { get; set; }
        public string FlagName7 { get; set; }
        public string FlagName8 { get; set; }
        public string FlagName9 { get; set; }
        public string FlagName10 { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public class OMOrderQuery {
        public OrderQueryDetailEnum DetailLevel { get; set; }
        public OMOrderFlags Flags { get; set; }
        /// <summary>
        /// Value-type properties are always serialized, so an unset RecordsPerPage or PageNumber
        /// goes out as 0.
        /// </summary>
        public int RecordsPerPage { get; set; }
        public int PageNumber { get; set; }
        public bool RetrievePendingOnly { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public class OMLineItems {
        /// <summary>
        /// XmlSerializer writes this as a LineItems element wrapping one OMLineItem element per
        /// item; a null array leaves the element out.
        /// </summary>
        public OMLineItem[] LineItems { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public class OMOrderWorkflowSteps {
        public OMCustomWorkflowSteps CustomWorkflowSteps { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlInclude(typeof(OMAddress))]
    [XmlType(Namespace="http://www.marketworks.com")]
    public class MWAddress {
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public class InternalCredentials : Credentials {
    }

    /// <summary>
    /// These completion arguments carry only the error, the cancellation flag and the user state of
    /// AsyncCompletedEventArgs, with no result. Their internal constructors mean only this assembly
    /// can create them.
    /// </summary>
    public class GetCountriesCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetCountriesCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public class GetSellerCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetSellerCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public class GetPaymentEnumCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetPaymentEnumCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public class CreatePWSProfileCompletedEventArgs : AsyncCompletedEventArgs {
        internal CreatePWSProfileCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public class GetCustomFlagsCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetCustomFlagsCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }

    public class CreateOrderCompletedEventArgs : AsyncCompletedEventArgs {
        internal CreateOrderCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
        }
    }
}
