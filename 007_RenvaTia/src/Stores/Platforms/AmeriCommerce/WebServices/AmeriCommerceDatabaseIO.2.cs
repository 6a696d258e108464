/*
 * Wraps a generated SOAP client so that each call's raw request and response XML can be captured
 * and passed to an optional log entry, and so that a reply whose content type is not SOAP is
 * turned into a typed exception. The overridden hooks run in a fixed order for each call.
 * GetWriterForMessage captures the outgoing message, GetWebResponse logs it and checks the reply's
 * content type, and GetReaderForMessage captures and logs the reply. The completion events all
 * share one lock-free helper for adding and removing handlers.
 */
using System;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Net;
using System.IO;
using System.Threading;
using a;
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs the parameterless constructor first, then keeps the log entry. Passing null turns
        /// off all logging, because every hook checks logEntry for null before using it.
        /// </summary>
        internal AmeriCommerceDatabaseIO(ApiLogEntry logEntry) : this() {
            this.logEntry = logEntry;
        }

        public ApiLogEntry ApiLogEntry {
            get {
                return logEntry;
            }
        }

        /// <summary>
        /// Hands the outgoing message to rawSoap before the base writer is created, so the request
        /// XML is available when GetWebResponse logs it later in the same call.
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            rawSoap.ReadOutgoingMessage(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// Logs the request before calling base.GetWebResponse, so the request is still recorded if
        /// the network call throws.
        /// </summary>
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            if ((logEntry != null) && (rawSoap.GetRequestXml() != null)) {
                logEntry.LogRequest(rawSoap.GetRequestXml());
            }

            WebResponse webResponse = base.GetWebResponse(request);
            // A non-SOAP reply throws here. GetReaderForMessage is then never reached for this
            // call, so no response is logged for it.
            if (!IsSoap(webResponse.ContentType)) {
                RaiseInvalidSoapException(webResponse);
            }

            return webResponse;
        }

        /// <summary>
        /// The reply is captured and logged before the base reader is built, so the logged XML is
        /// the raw body and not a deserialized result.
        /// </summary>
        protected override System.Xml.XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            rawSoap.ReadIncomingMessage(message);
            if ((logEntry != null) && (rawSoap.GetResponseXml() != null)) {
                logEntry.LogResponse(rawSoap.GetResponseXml());
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <summary>
        /// Tests the content type against two prefixes obtained at run time. The first comparison
        /// uses the invariant culture ignoring case, and the second is ordinal ignoring case. A
        /// null content type would throw on StartsWith.
        /// </summary>
        bool IsSoap(string contentType) {
            return 
                contentType.StartsWith(aiv.a("ᓝᓎᓡᓝᒘᓡᓖᓕ"), StringComparison.InvariantCultureIgnoreCase) ||
                contentType.StartsWith(aiv.a("ᓊᓙᓙᓕᓒᓌᓊᓝᓒᓘᓗᒘᓜᓘᓊᓙᒔᓡᓖᓕ"), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Never returns normally. It reads the whole body so the exception can carry it, and the
        /// using blocks dispose the reader and stream as the throw unwinds.
        /// </summary>
        void RaiseInvalidSoapException(System.Net.WebResponse response) {
            using (Stream responseStream = response.GetResponseStream()) {
                using (StreamReader responseReader = new StreamReader(responseStream)) {
                    string responseBody = responseReader.ReadToEnd();

                    // These defaults, OK and an empty description, are what the exception receives
                    // when the response is not an HttpWebResponse.
                    HttpStatusCode statusCode = HttpStatusCode.OK;
                    string statusDescription = "";

                    HttpWebResponse httpWebResponse = response as HttpWebResponse;
                    if (httpWebResponse != null) {
                        statusCode = httpWebResponse.StatusCode;
                        statusDescription = httpWebResponse.StatusDescription;
                    }

                    throw new InvalidSoapResponseException(statusCode, statusDescription, responseBody);
                }
            }
        }

    /// <remarks/>
    public AmeriCommerceHeaderInfo AmeriCommerceHeaderInfoValue {
        get {
            return this.ameriCommerceHeaderInfoValueField;
        }
        set {
            this.ameriCommerceHeaderInfoValueField = value;
        }
    }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            // Switches default credentials off only when leaving a local file-system URL for a
            // non-local one, and only if the caller never set UseDefaultCredentials. For example,
            // moving from a local URL to a remote one with no explicit setting clears the flag,
            // but an explicit true set earlier is kept.
            set {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false)) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            // Marks the value as explicit so that a later Url change will not override it.
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Atomically replaces a delegate field without a lock. It reads the field, builds the
        /// combined or removed delegate, and swaps it in only if the field still holds what was
        /// read. If another thread changed the field in between, CompareExchange returns that newer
        /// value, which differs from previous, so the loop repeats on it. Combine with a null list
        /// returns the new handler alone, and removing the last handler leaves the field null.
        /// </summary>
        static void UpdateHandler<T>(ref T field, Func<Delegate, Delegate> update) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // The casts through object let one generic method serve every handler type. T must
                // really be a delegate type, or the cast fails at run time.
                T updated = (T)(object)update((Delegate)(object)previous);
                current = Interlocked.CompareExchange(ref field, updated, previous);
            } while (current != previous);
        }

    /// <remarks/>
        public event Store_FillCustomFieldsCompletedEventHandler Store_FillCustomFieldsCompleted {
            // Every event below follows this pattern, each with its own backing field, so adding
            // or removing a handler on one event never affects another.
            add { UpdateHandler(ref ktg, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktg, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Store_ApplyCustomFieldValuesCompletedEventHandler Store_ApplyCustomFieldValuesCompleted {
            add { UpdateHandler(ref kth, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref kth, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Store_ParseCustomFieldValuesCompletedEventHandler Store_ParseCustomFieldValuesCompleted {
            add { UpdateHandler(ref kti, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref kti, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Order_FullfillPreOrderEproductItemsCompletedEventHandler Order_FullfillPreOrderEproductItemsCompleted {
            add { UpdateHandler(ref ktj, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktj, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Subscription_PlaceOrderFromSubscriptionsCompletedEventHandler Subscription_PlaceOrderFromSubscriptionsCompleted {
            add { UpdateHandler(ref ktk, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktk, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event PaymentMethod_GetAllCompletedEventHandler PaymentMethod_GetAllCompleted {
            add { UpdateHandler(ref ktl, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktl, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event PaymentMethod_GetCustomMethodsCompletedEventHandler PaymentMethod_GetCustomMethodsCompleted {
            add { UpdateHandler(ref ktm, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktm, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event PaymentMethod_GetGatewaysCompletedEventHandler PaymentMethod_GetGatewaysCompleted {
            add { UpdateHandler(ref ktn, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktn, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Theme_GetByNameCompletedEventHandler Theme_GetByNameCompleted {
            add { UpdateHandler(ref kto, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref kto, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Theme_GetAllCompletedEventHandler Theme_GetAllCompleted {
            add { UpdateHandler(ref ktp, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktp, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event VariantInventory_GetByVariantInventoryItemNumberCompletedEventHandler VariantInventory_GetByVariantInventoryItemNumberCompleted {
            add { UpdateHandler(ref ktq, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktq, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Visitor_GetCountByDateRangeAndStoreIDCompletedEventHandler Visitor_GetCountByDateRangeAndStoreIDCompleted {
            add { UpdateHandler(ref ktr, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktr, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Visitor_GetNewCountByDateRangeAndStoreIDCompletedEventHandler Visitor_GetNewCountByDateRangeAndStoreIDCompleted {
            add { UpdateHandler(ref kts, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref kts, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event DoTimedEventsCompletedEventHandler DoTimedEventsCompleted {
            add { UpdateHandler(ref ktt, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktt, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event BackgroundProcess_AbortCompletedEventHandler BackgroundProcess_AbortCompleted {
            add { UpdateHandler(ref ktu, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktu, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event BackgroundProcess_GetCountCompletedEventHandler BackgroundProcess_GetCountCompleted {
            add { UpdateHandler(ref ktv, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktv, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event BackgroundProcess_GetRunningProcessKeysCompletedEventHandler BackgroundProcess_GetRunningProcessKeysCompleted {
            add { UpdateHandler(ref ktw, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktw, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event BackgroundProcess_IsRunningCompletedEventHandler BackgroundProcess_IsRunningCompleted {
            add { UpdateHandler(ref ktx, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktx, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Session_StartSessionCompletedEventHandler Session_StartSessionCompleted {
            add { UpdateHandler(ref kty, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref kty, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Cart_GetBySessionIDCompletedEventHandler Cart_GetBySessionIDCompleted {
            add { UpdateHandler(ref ktz, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref ktz, handlers => Delegate.Remove(handlers, value)); }
        }
    /// <remarks/>
        public event Cart_AddToCart_ByItemsCompletedEventHandler Cart_AddToCart_ByItemsCompleted {
            add { UpdateHandler(ref kua, handlers => Delegate.Combine(handlers, value)); }
            remove { UpdateHandler(ref kua, handlers => Delegate.Remove(handlers, value)); }
        }
    }
}
