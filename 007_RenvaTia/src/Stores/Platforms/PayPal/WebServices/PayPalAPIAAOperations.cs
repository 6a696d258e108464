// Request wrappers, request and response types and completion events of the PayPal operations that
// PayPalAPIAASoapBinding names but that were not shipped with it.
namespace RenvaTia.Stores.Platforms.PayPal.WebServices {

    /// <summary>
    /// Signature for the handler of the bill-outstanding-amount completion event. Sender is the
    /// object that raised the event, and e carries the outcome.
    /// </summary>
    public delegate void BillOutstandingAmountCompletedEventHandler(object sender, BillOutstandingAmountCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class BillOutstandingAmountReq {

        /// <summary>
        /// Written as a child element named after this property in the PayPalAPI namespace, because
        /// XmlElement without a name keeps the property name. A null value leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public BillOutstandingAmountRequestType BillOutstandingAmountRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class BillOutstandingAmountResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the create-billing-agreement completion. Check e.Error and e.Cancelled before
    /// reading e.Result, which throws in either case.
    /// </summary>
    public delegate void CreateBillingAgreementCompletedEventHandler(object sender, CreateBillingAgreementCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class CreateBillingAgreementReq {

        /// <summary>
        /// Holds the request body. Leaving it null sends a wrapper with no request element inside.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CreateBillingAgreementRequestType CreateBillingAgreementRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class CreateBillingAgreementResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the create-recurring-payments-profile completion. e.Result gives the response
    /// only when the call neither failed nor was cancelled.
    /// </summary>
    public delegate void CreateRecurringPaymentsProfileCompletedEventHandler(object sender, CreateRecurringPaymentsProfileCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class CreateRecurringPaymentsProfileReq {

        /// <summary>
        /// The request element inside the wrapper, named after the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CreateRecurringPaymentsProfileRequestType CreateRecurringPaymentsProfileRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class CreateRecurringPaymentsProfileResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the authorization completion. e.Result is a DoAuthorizationResponseType taken
    /// from the first results slot.
    /// </summary>
    public delegate void DoAuthorizationCompletedEventHandler(object sender, DoAuthorizationCompletedEventArgs e);

    /// <summary>
    /// Handler for the capture completion. e.UserState returns the object given to the args
    /// constructor, so one handler can tell calls apart.
    /// </summary>
    public delegate void DoCaptureCompletedEventHandler(object sender, DoCaptureCompletedEventArgs e);

    /// <summary>
    /// Handler for the direct-payment completion. A failure arrives in e.Error, and e.Result
    /// rethrows it wrapped.
    /// </summary>
    public delegate void DoDirectPaymentCompletedEventHandler(object sender, DoDirectPaymentCompletedEventArgs e);

    /// <summary>
    /// Handler for the express-checkout-payment completion. e.Result throws
    /// InvalidOperationException if the call was cancelled.
    /// </summary>
    public delegate void DoExpressCheckoutPaymentCompletedEventHandler(object sender, DoExpressCheckoutPaymentCompletedEventArgs e);

    /// <summary>
    /// Handler for the non-referenced-credit completion. Only e.Result needs a successful call;
    /// Error, Cancelled and UserState can always be read.
    /// </summary>
    public delegate void DoNonReferencedCreditCompletedEventHandler(object sender, DoNonReferencedCreditCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoNonReferencedCreditReq {

        /// <summary>
        /// Carries the credit request. A null value omits the element from the serialized wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public DoNonReferencedCreditRequestType DoNonReferencedCreditRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoNonReferencedCreditResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the reauthorization completion. e.Result is cast from the first results slot on
    /// every read.
    /// </summary>
    public delegate void DoReauthorizationCompletedEventHandler(object sender, DoReauthorizationCompletedEventArgs e);

    /// <summary>
    /// Handler for the reference-transaction completion. Sender and e arrive in that order, as the
    /// event pattern of AsyncCompletedEventArgs expects.
    /// </summary>
    public delegate void DoReferenceTransactionCompletedEventHandler(object sender, DoReferenceTransactionCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoReferenceTransactionReq {

        /// <summary>
        /// The reference-transaction request, serialized as an element with the property's name in
        /// the PayPalAPI namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public DoReferenceTransactionRequestType DoReferenceTransactionRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoReferenceTransactionResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the UATP authorization completion. e.Result gives a
    /// DoUATPAuthorizationResponseType.
    /// </summary>
    public delegate void DoUATPAuthorizationCompletedEventHandler(object sender, DoUATPAuthorizationCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoUATPAuthorizationReq {

        /// <summary>
        /// The request element of the UATP authorization wrapper. Null leaves the wrapper empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public DoUATPAuthorizationRequestType DoUATPAuthorizationRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoUATPAuthorizationResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the UATP express-checkout-payment completion. Test e.Error before reading
    /// e.Result.
    /// </summary>
    public delegate void DoUATPExpressCheckoutPaymentCompletedEventHandler(object sender, DoUATPExpressCheckoutPaymentCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoUATPExpressCheckoutPaymentReq {

        /// <summary>
        /// Holds the UATP express-checkout-payment request, written in the PayPalAPI namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public DoUATPExpressCheckoutPaymentRequestType DoUATPExpressCheckoutPaymentRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoUATPExpressCheckoutPaymentResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the void completion. e.Result is a DoVoidResponseType when the call succeeded.
    /// </summary>
    public delegate void DoVoidCompletedEventHandler(object sender, DoVoidCompletedEventArgs e);

    /// <summary>
    /// Handler for the access-permission-details completion. A cancelled call leaves e.Cancelled
    /// true and makes e.Result throw.
    /// </summary>
    public delegate void GetAccessPermissionDetailsCompletedEventHandler(object sender, GetAccessPermissionDetailsCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetAccessPermissionDetailsReq {

        /// <summary>
        /// The details request inside its wrapper. The element name comes from the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetAccessPermissionDetailsRequestType GetAccessPermissionDetailsRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetAccessPermissionDetailsResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the auth-details completion. e.Result holds the response object from the first
    /// results slot.
    /// </summary>
    public delegate void GetAuthDetailsCompletedEventHandler(object sender, GetAuthDetailsCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetAuthDetailsReq {

        /// <summary>
        /// The auth-details request element. It is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetAuthDetailsRequestType GetAuthDetailsRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetAuthDetailsResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the billing-agreement-customer-details completion. Read e.Result only after
    /// checking e.Error.
    /// </summary>
    public delegate void GetBillingAgreementCustomerDetailsCompletedEventHandler(object sender, GetBillingAgreementCustomerDetailsCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetBillingAgreementCustomerDetailsReq {

        /// <summary>
        /// Holds the customer-details request. It serializes as one child element of the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetBillingAgreementCustomerDetailsRequestType GetBillingAgreementCustomerDetailsRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetBillingAgreementCustomerDetailsResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the express-checkout-details completion. e.Result is a
    /// GetExpressCheckoutDetailsResponseType.
    /// </summary>
    public delegate void GetExpressCheckoutDetailsCompletedEventHandler(object sender, GetExpressCheckoutDetailsCompletedEventArgs e);

    /// <summary>
    /// Handler for the incentive-evaluation completion. e.Result throws when e.Error is set.
    /// </summary>
    public delegate void GetIncentiveEvaluationCompletedEventHandler(object sender, GetIncentiveEvaluationCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetIncentiveEvaluationReq {

        /// <summary>
        /// The incentive-evaluation request element, named after the property in the PayPalAPI
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetIncentiveEvaluationRequestType GetIncentiveEvaluationRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetIncentiveEvaluationResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the recurring-payments-profile-details completion. e.Result gives the profile
    /// details response.
    /// </summary>
    public delegate void GetRecurringPaymentsProfileDetailsCompletedEventHandler(object sender, GetRecurringPaymentsProfileDetailsCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetRecurringPaymentsProfileDetailsReq {

        /// <summary>
        /// Holds the profile-details request. A null value writes no request element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetRecurringPaymentsProfileDetailsRequestType GetRecurringPaymentsProfileDetailsRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetRecurringPaymentsProfileDetailsResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the pending-transaction-status completion. e carries error, cancellation and
    /// user state alongside the result.
    /// </summary>
    public delegate void ManagePendingTransactionStatusCompletedEventHandler(object sender, ManagePendingTransactionStatusCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class ManagePendingTransactionStatusReq {

        /// <summary>
        /// The pending-transaction-status request, written as the wrapper's child element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public ManagePendingTransactionStatusRequestType ManagePendingTransactionStatusRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class ManagePendingTransactionStatusResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the recurring-payments-profile-status completion. The args type named here is
    /// the one its event passes.
    /// </summary>
    public delegate void ManageRecurringPaymentsProfileStatusCompletedEventHandler(object sender, ManageRecurringPaymentsProfileStatusCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class ManageRecurringPaymentsProfileStatusReq {

        /// <summary>
        /// Holds the profile-status request. The element takes the property's name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public ManageRecurringPaymentsProfileStatusRequestType ManageRecurringPaymentsProfileStatusRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class ManageRecurringPaymentsProfileStatusResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the reverse-transaction completion. e.Error holds a failure that e.Result would
    /// rethrow wrapped.
    /// </summary>
    public delegate void ReverseTransactionCompletedEventHandler(object sender, ReverseTransactionCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class ReverseTransactionReq {

        /// <summary>
        /// The reverse-transaction request element. It is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public ReverseTransactionRequestType ReverseTransactionRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class ReverseTransactionResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the set-access-permissions completion. e.Result is a
    /// SetAccessPermissionsResponseType.
    /// </summary>
    public delegate void SetAccessPermissionsCompletedEventHandler(object sender, SetAccessPermissionsCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetAccessPermissionsReq {

        /// <summary>
        /// Holds the set-access-permissions request, in the PayPalAPI namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public SetAccessPermissionsRequestType SetAccessPermissionsRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetAccessPermissionsResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the auth-flow-parameter completion. Reading e.Result after a cancellation throws
    /// InvalidOperationException.
    /// </summary>
    public delegate void SetAuthFlowParamCompletedEventHandler(object sender, SetAuthFlowParamCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetAuthFlowParamReq {

        /// <summary>
        /// The auth-flow-parameter request element inside its wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public SetAuthFlowParamRequestType SetAuthFlowParamRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetAuthFlowParamResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the customer-billing-agreement completion. e.Result holds the agreement response
    /// from slot 0.
    /// </summary>
    public delegate void SetCustomerBillingAgreementCompletedEventHandler(object sender, SetCustomerBillingAgreementCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetCustomerBillingAgreementReq {

        /// <summary>
        /// Holds the customer-billing-agreement request. Null leaves the wrapper without a child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public SetCustomerBillingAgreementRequestType SetCustomerBillingAgreementRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetCustomerBillingAgreementResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the set-express-checkout completion. e.Result is a
    /// SetExpressCheckoutResponseType.
    /// </summary>
    public delegate void SetExpressCheckoutCompletedEventHandler(object sender, SetExpressCheckoutCompletedEventArgs e);

    /// <summary>
    /// Handler for the update-access-permissions completion. Check e.Error and e.Cancelled before
    /// e.Result.
    /// </summary>
    public delegate void UpdateAccessPermissionsCompletedEventHandler(object sender, UpdateAccessPermissionsCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class UpdateAccessPermissionsReq {

        /// <summary>
        /// The update-access-permissions request, written as an element with the property's name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public UpdateAccessPermissionsRequestType UpdateAccessPermissionsRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class UpdateAccessPermissionsResponseType : AbstractResponseType {
    }

    /// <summary>
    /// Handler for the update-recurring-payments-profile completion. It gets the sender and its
    /// completion args.
    /// </summary>
    public delegate void UpdateRecurringPaymentsProfileCompletedEventHandler(object sender, UpdateRecurringPaymentsProfileCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class UpdateRecurringPaymentsProfileReq {

        /// <summary>
        /// Holds the profile-update request. A null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public UpdateRecurringPaymentsProfileRequestType UpdateRecurringPaymentsProfileRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class UpdateRecurringPaymentsProfileResponseType : AbstractResponseType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class BillOutstandingAmountRequestType : AbstractRequestType {
    }

    public partial class CreateBillingAgreementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Values returned by the finished call, kept as passed. Result reads only slot 0.
        /// </summary>
        private object[] results;

        internal CreateBillingAgreementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CreateBillingAgreementResponseType Result {
            get {
                // Throws TargetInvocationException wrapping Error when the call failed, and
                // otherwise InvalidOperationException when it was cancelled; Error is checked
                // first.
                this.RaiseExceptionIfNecessary();
                // A direct cast: a slot of another type throws InvalidCastException, and a null
                // slot gives a null response.
                return ((CreateBillingAgreementResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class CreateBillingAgreementRequestType : AbstractRequestType {
    }

    public partial class CreateRecurringPaymentsProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Internal, so only this assembly creates the args. The exception, cancelled flag and user
        /// state become Error, Cancelled and UserState.
        /// </summary>
        internal CreateRecurringPaymentsProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public CreateRecurringPaymentsProfileResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reached only when the call neither failed nor was cancelled. A null results
                // array throws NullReferenceException here.
                return ((CreateRecurringPaymentsProfileResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class CreateRecurringPaymentsProfileRequestType : AbstractRequestType {
    }

    public partial class DoAuthorizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Stored by reference, so later changes to the array show through Result.
        /// </summary>
        private object[] results;

        internal DoAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public DoAuthorizationResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty results array throws IndexOutOfRangeException rather than giving null.
                return ((DoAuthorizationResponseType)(this.results[0]));
            }
        }
    }

    public partial class DoCaptureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DoCaptureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read repeats the check and the cast; nothing is cached.
        /// </summary>
        public DoCaptureResponseType Result {
            get {
                // When both an exception and cancellation are given, the wrapped exception is what
                // surfaces.
                this.RaiseExceptionIfNecessary();
                return ((DoCaptureResponseType)(this.results[0]));
            }
        }
    }

    public partial class DoDirectPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Once a non-null exception is passed in, every later read of Result throws.
        /// </summary>
        internal DoDirectPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public DoDirectPaymentResponseType Result {
            // The getter is the only member that touches the results array.
            get {
                this.RaiseExceptionIfNecessary();
                return ((DoDirectPaymentResponseType)(this.results[0]));
            }
        }
    }

    public partial class DoExpressCheckoutPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Slot 0 holds the response, and any further slots are never read.
        /// </summary>
        private object[] results;

        internal DoExpressCheckoutPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public DoExpressCheckoutPaymentResponseType Result {
            get {
                // A handler that reads Result without checking Error gets the failure back inside
                // a TargetInvocationException, with the original as InnerException.
                this.RaiseExceptionIfNecessary();
                return ((DoExpressCheckoutPaymentResponseType)(this.results[0]));
            }
        }
    }

    public partial class DoNonReferencedCreditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Cancelled true with a null exception still blocks Result.
        /// </summary>
        internal DoNonReferencedCreditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public DoNonReferencedCreditResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A response of a derived type casts successfully; only unrelated types fail.
                return ((DoNonReferencedCreditResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoNonReferencedCreditRequestType : AbstractRequestType {
    }

    public partial class DoReauthorizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DoReauthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Read-only, so the response can be read but not replaced through the args.
        /// </summary>
        public DoReauthorizationResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null in slot 0 passes the cast and reaches the handler as a null response.
                return ((DoReauthorizationResponseType)(this.results[0]));
            }
        }
    }

    public partial class DoReferenceTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// userState is handed to the base unchanged and comes back as UserState.
        /// </summary>
        internal DoReferenceTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public DoReferenceTransactionResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast from the first slot each time Result is read.
                return ((DoReferenceTransactionResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoReferenceTransactionRequestType : AbstractRequestType {
    }

    public partial class DoUATPAuthorizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The exception given here is what Result rethrows wrapped.
        /// </summary>
        internal DoUATPAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public DoUATPAuthorizationResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast does not convert values: slot 0 must already hold this response type.
                return ((DoUATPAuthorizationResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoUATPAuthorizationRequestType : AbstractRequestType {
    }

    public partial class DoUATPExpressCheckoutPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Cancelled comes from this constructor and cannot change afterwards.
        /// </summary>
        internal DoUATPExpressCheckoutPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public DoUATPExpressCheckoutPaymentResponseType Result {
            get {
                // Performs the failure check and the cancellation check, in that order, before any
                // slot is touched.
                this.RaiseExceptionIfNecessary();
                return ((DoUATPExpressCheckoutPaymentResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoUATPExpressCheckoutPaymentRequestType : AbstractRequestType {
    }

    public partial class DoVoidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// With no exception and cancelled false, Result returns whatever slot 0 holds.
        /// </summary>
        internal DoVoidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public DoVoidResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 of a null array throws NullReferenceException.
                return ((DoVoidResponseType)(this.results[0]));
            }
        }
    }

    public partial class GetAccessPermissionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Internal constructor; handlers only receive these args and never build them.
        /// </summary>
        internal GetAccessPermissionDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetAccessPermissionDetailsResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The response type is fixed by this cast, whatever slot 0 holds.
                return ((GetAccessPermissionDetailsResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetAccessPermissionDetailsRequestType : AbstractRequestType {
    }

    public partial class GetAuthDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Stores the results array itself; Result reads it later.
        /// </summary>
        internal GetAuthDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetAuthDetailsResponseType Result {
            get {
                // Rethrows a stored failure before the cast can run.
                this.RaiseExceptionIfNecessary();
                return ((GetAuthDetailsResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetAuthDetailsRequestType : AbstractRequestType {
    }

    public partial class GetBillingAgreementCustomerDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Error, Cancelled and UserState come from the base; only the results are kept here.
        /// </summary>
        internal GetBillingAgreementCustomerDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetBillingAgreementCustomerDetailsResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Gives null when slot 0 is null, so handlers should allow for a null response.
                return ((GetBillingAgreementCustomerDetailsResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetBillingAgreementCustomerDetailsRequestType : AbstractRequestType {
    }

    public partial class GetExpressCheckoutDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The array can hold more slots, but only the first is used.
        /// </summary>
        internal GetExpressCheckoutDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetExpressCheckoutDetailsResponseType Result {
            get {
                // A cancelled call throws here even when slot 0 holds a response.
                this.RaiseExceptionIfNecessary();
                return ((GetExpressCheckoutDetailsResponseType)(this.results[0]));
            }
        }
    }

    public partial class GetIncentiveEvaluationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// A null results array is accepted here and fails only when Result is read.
        /// </summary>
        internal GetIncentiveEvaluationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetIncentiveEvaluationResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // InvalidCastException if slot 0 holds some other type.
                return ((GetIncentiveEvaluationResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetIncentiveEvaluationRequestType : AbstractRequestType {
    }

    public partial class GetRecurringPaymentsProfileDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The exception and flags go to the base constructor before the results are stored.
        /// </summary>
        internal GetRecurringPaymentsProfileDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public GetRecurringPaymentsProfileDetailsResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 once the failure and cancellation checks pass.
                return ((GetRecurringPaymentsProfileDetailsResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetRecurringPaymentsProfileDetailsRequestType : AbstractRequestType {
    }

    public partial class ManagePendingTransactionStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The results array is not checked here; Result's cast is the only check.
        /// </summary>
        internal ManagePendingTransactionStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ManagePendingTransactionStatusResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A success with a null slot gives null rather than throwing.
                return ((ManagePendingTransactionStatusResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class ManagePendingTransactionStatusRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class ManageRecurringPaymentsProfileStatusRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class ReverseTransactionRequestType : AbstractRequestType {
    }

    public partial class SetAccessPermissionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Built once per completed call; nothing in these args changes after construction.
        /// </summary>
        internal SetAccessPermissionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public SetAccessPermissionsResponseType Result {
            get {
                // Rethrows a failure wrapped, so catch TargetInvocationException and read its
                // InnerException.
                this.RaiseExceptionIfNecessary();
                return ((SetAccessPermissionsResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetAccessPermissionsRequestType : AbstractRequestType {
    }

    public partial class SetAuthFlowParamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The same object array the call produced, with the response first.
        /// </summary>
        internal SetAuthFlowParamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public SetAuthFlowParamResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast from slot 0 as SetAuthFlowParamResponseType.
                return ((SetAuthFlowParamResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetAuthFlowParamRequestType : AbstractRequestType {
    }

    public partial class SetCustomerBillingAgreementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Internal, so only this assembly creates the args and fills the results.
        /// </summary>
        internal SetCustomerBillingAgreementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public SetCustomerBillingAgreementResponseType Result {
            get {
                // Cancellation throws InvalidOperationException before the response can be read.
                this.RaiseExceptionIfNecessary();
                return ((SetCustomerBillingAgreementResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetCustomerBillingAgreementRequestType : AbstractRequestType {
    }

    public partial class SetExpressCheckoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Holds the exception, cancellation flag and state used by Result's check.
        /// </summary>
        internal SetExpressCheckoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public SetExpressCheckoutResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty array throws IndexOutOfRangeException here.
                return ((SetExpressCheckoutResponseType)(this.results[0]));
            }
        }
    }

    public partial class UpdateAccessPermissionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The results are stored as given, with no copy and no check.
        /// </summary>
        internal UpdateAccessPermissionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UpdateAccessPermissionsResponseType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 once Error and Cancelled allow it; a null slot gives a null
                // response.
                return ((UpdateAccessPermissionsResponseType)(this.results[0]));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class UpdateAccessPermissionsRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class UpdateRecurringPaymentsProfileRequestType : AbstractRequestType {
    }

}
